using System;
using System.Windows.Forms;

namespace eBookReader
{
    /// <summary>
    /// 章节标题 / 转到指定章节: the chapter titles of the open book, kept in globalSysVar.myTxtStru and
    /// read again when the window is shown for another book. Choosing one shows the page that
    /// starts at that chapter.
    /// </summary>
    public partial class FrmParagraph : Form
    {
        /// <summary>
        /// The text the titles were read from; a book read again gets a new array.
        /// </summary>
        private char[] titlesOf;

        public FrmParagraph()
        {
            InitializeComponent();
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.VisibleChanged += new EventHandler(this.FrmParagraph_VisibleChanged);
        }

        private void FrmParagraph_VisibleChanged(object sender, EventArgs e)
        {
            if (!this.Visible || titlesOf == globalSysVar.eFileContent)
            {
                return;
            }
            titlesOf = globalSysVar.eFileContent;
            globalSysVar.myTxtStru.Clear();
            this.listTitles.Items.Clear();
            if (titlesOf == null)
            {
                return;
            }
            int lineStart = 0;
            while (lineStart < titlesOf.Length)
            {
                int lineEnd = Array.IndexOf(titlesOf, '\n', lineStart);
                if (lineEnd < 0)
                {
                    lineEnd = titlesOf.Length;
                }
                string line = new string(titlesOf, lineStart, lineEnd - lineStart);
                if (TextFileRead.checkTitle(line))
                {
                    TxtStru title = new TxtStru();
                    title.title = line.Trim(' ', '\u3000', '\t');
                    title.position = lineStart;
                    globalSysVar.myTxtStru.Add(title);
                    this.listTitles.Items.Add(title.title);
                }
                lineStart = lineEnd + 1;
            }
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            if (this.listTitles.SelectedIndex < 0)
            {
                return;
            }
            myTextReadAndCheck.showBylines(globalSysVar.myTxtStru[this.listTitles.SelectedIndex].position, myDrawMode.AbsolutPositionMode);
            globalSysVar.myFrmMain.showStatusBar();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
