using System;
using System.IO;
using System.Windows.Forms;

namespace eBookReader
{
    /// <summary>
    /// 硬盘书籍 / 本地电子书: the .txt files in the current book's folder. Choosing one sets
    /// eFileName and IsReturnKeyOk.
    /// </summary>
    public partial class FrmLocalBooks : Form
    {
        public FrmLocalBooks()
        {
            InitializeComponent();
            globalSysVar.IsReturnKeyOk = false;
            if (globalSysVar.eFileName.Length > 0)
            {
                foreach (ListBoxBookData book in FrmBookList.ReadBooks(Path.GetDirectoryName(globalSysVar.eFileName), false))
                {
                    this.listBooks.Items.Add(book);
                }
            }
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            ListBoxBookData book = this.listBooks.SelectedItem as ListBoxBookData;
            if (book == null)
            {
                return;
            }
            globalSysVar.eFileName = book.path;
            globalSysVar.IsReturnKeyOk = true;
            this.Close();
        }
    }
}
