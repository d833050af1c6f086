using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace eBookReader
{
    /// <summary>
    /// 书籍列表: the .txt books under the Books folder (globalSysVar.FilePath), read again each time
    /// the window is shown. Built by globalSysVar's type initialiser, so the constructor reads no
    /// settings.
    /// </summary>
    public partial class FrmBookList : Form
    {
        public FrmBookList()
        {
            InitializeComponent();
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.VisibleChanged += new EventHandler(this.FrmBookList_VisibleChanged);
        }

        /// <summary>
        /// The .txt files of a folder, and of its sub-folders when asked; none for a missing folder.
        /// </summary>
        internal static List<ListBoxBookData> ReadBooks(string folder, bool withSubFolders)
        {
            List<ListBoxBookData> books = new List<ListBoxBookData>();
            if (!Directory.Exists(folder))
            {
                return books;
            }
            string[] files = Directory.GetFiles(folder, "*.txt", withSubFolders ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly);
            Array.Sort(files, StringComparer.CurrentCulture);
            foreach (string file in files)
            {
                ListBoxBookData book = new ListBoxBookData();
                book.name = Path.GetFileName(file);
                book.path = file;
                books.Add(book);
            }
            return books;
        }

        private void FrmBookList_VisibleChanged(object sender, EventArgs e)
        {
            if (!this.Visible)
            {
                return;
            }
            globalSysVar.listboxbookdata = ReadBooks(globalSysVar.FilePath, globalSysVar.IsReadSubFolder);
            this.listBooks.Items.Clear();
            foreach (ListBoxBookData book in globalSysVar.listboxbookdata)
            {
                this.listBooks.Items.Add(book);
            }
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            ListBoxBookData book = this.listBooks.SelectedItem as ListBoxBookData;
            if (book == null)
            {
                return;
            }
            globalSysVar.SettingsClass.SaveFileHistory();
            globalSysVar.eFileName = book.path;
            globalSysVar.myFrmMain.ReReadAndShowFile();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
