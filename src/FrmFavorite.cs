/*
 * Lists the favourite books, which are the keys of section FavoriteBooks in IniLocalBooks. Each
 * key is a book's full path and its value is the file name. Add and delete write to that section,
 * then ShowBooks reads the keys again. Open only sets eFileName and closes, so the caller must
 * reload the book.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace eBookReader
{
    /// <summary>
    /// 书籍收藏夹: the kept list of favourite books, in localBooks.ini (section FavoriteBooks, one key
    /// a book's path). Opening one sets eFileName; the caller then reloads the book.
    /// </summary>
    public partial class FrmFavorite : Form
    {
        private const string FavoriteSection = "FavoriteBooks";

        public FrmFavorite()
        {
            InitializeComponent();
            ShowBooks();
        }

        private void ShowBooks()
        {
            this.listBooks.Items.Clear();
            // The items are the keys themselves, so ToString on a selected item gives the path
            // used by delete and open.
            foreach (object book in globalSysVar.IniLocalBooks.ReadKeys(FavoriteSection))
            {
                this.listBooks.Items.Add(book);
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (globalSysVar.eFileName.Length == 0)
            {
                return;
            }
            // The key is the full path and the value only the file name, so the list shows full
            // paths.
            globalSysVar.IniLocalBooks.IniWriteValue(FavoriteSection, globalSysVar.eFileName, Path.GetFileName(globalSysVar.eFileName));
            ShowBooks();
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (this.listBooks.SelectedItem == null)
            {
                return;
            }
            globalSysVar.IniLocalBooks.IniWriteValue(FavoriteSection, this.listBooks.SelectedItem.ToString(), null);
            ShowBooks();
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            if (this.listBooks.SelectedItem == null)
            {
                return;
            }
            string book = this.listBooks.SelectedItem.ToString();
            // A favourite may point to a file that has since moved or been deleted; the dialog
            // then stays open.
            if (!File.Exists(book))
            {
                MessageBox.Show("文件" + book + "不存在！");
                return;
            }
            globalSysVar.eFileName = book;
            this.Close();
        }
    }
}
