/*
 * Shows at most one bookmark for the open book and lets the user add, delete or jump to it. The
 * bookmark is stored in IniBookMarks under the book's path as Position1. The constructor fills the
 * list through ShowBookMarks. Add and delete first change the ini, then call ShowBookMarks again,
 * so the list always shows what the ini now holds.
 */
using System;
using System.Windows.Forms;

namespace eBookReader
{
    /// <summary>
    /// 书签管理: the current book's bookmark in BookMarks.ini (section = the book's path, key
    /// Position1): add or change it at the current page, go to it, delete it.
    /// </summary>
    public partial class FrmBookmarks : Form
    {
        public FrmBookmarks()
        {
            InitializeComponent();
            ShowBookMarks();
        }

        /// <summary>
        /// Rebuilds the shared globalSysVar.MyBookMarks and the list box from the ini, replacing
        /// whatever they held before.
        /// </summary>
        private void ShowBookMarks()
        {
            globalSysVar.MyBookMarks.Clear();
            int position;
            // With no book open the ini is not read. A missing or non-numeric Position1 fails
            // TryParse and leaves the list empty.
            if (globalSysVar.eFileName.Length > 0
                && int.TryParse(globalSysVar.IniBookMarks.IniReadValue(globalSysVar.eFileName, "Position1"), out position))
            {
                arrayBookMarks mark = new arrayBookMarks();
                mark.position = position;
                mark.name = "书签1：" + TextAt(position);
                globalSysVar.MyBookMarks.Add(mark);
            }
            this.listBookMarks.Items.Clear();
            foreach (arrayBookMarks mark in globalSysVar.MyBookMarks)
            {
                this.listBookMarks.Items.Add(mark);
            }
            // Selecting the first entry lets Open work without a click first.
            if (this.listBookMarks.Items.Count > 0)
            {
                this.listBookMarks.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// The first words of the book at a position, to name the bookmark by.
        /// </summary>
        private static string TextAt(int position)
        {
            char[] text = globalSysVar.eFileContent;
            if (text == null || position < 0 || position >= text.Length)
            {
                return "";
            }
            // Takes up to 20 characters. For example, position 100 in a 110-character book gives
            // Math.Min(20, 10) = 10 characters; newlines become spaces before trimming.
            return new string(text, position, Math.Min(20, text.Length - position)).Replace('\n', ' ').Trim();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (globalSysVar.eFileName.Length == 0)
            {
                return;
            }
            // The main form's menu handler stores the bookmark at the current page; relisting
            // afterwards picks up the new value.
            globalSysVar.myFrmMain.加入书签ToolStripMenuItem_Click(sender, e);
            ShowBookMarks();
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (globalSysVar.MyBookMarks.Count == 0)
            {
                return;
            }
            globalSysVar.IniBookMarks.IniWriteValue(globalSysVar.eFileName, "Position1", null);
            ShowBookMarks();
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            arrayBookMarks mark = this.listBookMarks.SelectedItem as arrayBookMarks;
            if (mark == null)
            {
                return;
            }
            // Jumps by absolute character position, then refreshes the status bar before closing.
            myTextReadAndCheck.showBylines(mark.position, myDrawMode.AbsolutPositionMode);
            globalSysVar.myFrmMain.showStatusBar();
            this.Close();
        }
    }
}
