/*
 * xUnit tests of each way a book is chosen: the history dialog, the favourites dialog, the
 * books-folder list and the local-books dialog. Each test runs inside Ui.Run, opens the Chinese
 * sample book with Reader.Open and calls Reader.Close in finally, so a failed assertion still
 * closes the main form. A dialog is answered by handing Ui.Answer a handler before the click that
 * shows it, and the handler picks an entry through Choose. In most tests a second book is opened
 * first, so the assertions show that eFileName comes from the choice and not from the book already
 * open.
 */
using System.IO;
using System.Text;
using System.Windows.Forms;
using eBookReader;
using Xunit;

namespace eBookReader.Tests
{
    public class BookChoiceTests
    {
        /// <summary>
        /// Writes a second book as UTF-8 without a byte order mark and returns its path. Its first
        /// line, 第1章 另一本, shows which book is on screen.
        /// </summary>
        private static string OtherBook()
        {
            return Reader.WriteBook("另一本.txt", "第1章 另一本\r\n　　另一本书的第一段。\r\n", new UTF8Encoding(false));
        }

        /// <summary>
        /// Selects the entry whose text matches exactly, then presses btnOpen. If FindStringExact
        /// finds nothing it returns -1, which clears the selection.
        /// </summary>
        private static void Choose(Form dialog, string list, string book)
        {
            ListBox books = Reader.Member<ListBox>(dialog, list);
            books.SelectedIndex = books.FindStringExact(book);
            Reader.Member<Button>(dialog, "btnOpen").PerformClick();
        }

        [Fact]
        public void ABookChosenFromTheHistoryOpensAtItsSavedPlace()
        {
            Ui.Run(() =>
            {
                string book = Reader.ChineseBook();
                frmmain main = Reader.Open(book);
                try
                {
                    // Two page turns move the place off the start, so the saved position differs
                    // from that of a freshly opened book.
                    Reader.Click(main, "下一页ToolStripMenuItem1");
                    Reader.Click(main, "下一页ToolStripMenuItem1");
                    int place = globalSysVar.PageFirstCharAbsolutePos;
                    // The history is saved while this book is current. Another book is then
                    // opened, so the first can come back only through the history.
                    globalSysVar.SettingsClass.SaveFileHistory();
                    globalSysVar.eFileName = OtherBook();
                    main.ReReadAndShowFile();

                    // The answer is registered before the toolStripButton3 click that shows the
                    // history dialog.
                    Ui.Answer<frmHistory>(history => Choose(history, "listBooks", book));
                    Reader.Click(main, "toolStripButton3");
                    Assert.Equal(book, globalSysVar.eFileName);
                    // The restored first character matches the one recorded after the two page
                    // turns.
                    Assert.Equal(place, globalSysVar.PageFirstCharAbsolutePos);
                }
                finally
                {
                    Reader.Close(main);
                }
            });
        }

        [Fact]
        public void FavouritesAreAddedOpenedAndRemoved()
        {
            Ui.Run(() =>
            {
                string book = Reader.ChineseBook();
                frmmain main = Reader.Open(book);
                try
                {
                    // When the dialog opens from the menu, btnAdd adds the open book to the
                    // favourites.
                    Ui.Answer<FrmFavorite>(favorites => Reader.Member<Button>(favorites, "btnAdd").PerformClick());
                    Reader.Click(main, "书籍收藏夹ToolStripMenuItem");
                    globalSysVar.eFileName = OtherBook();
                    main.ReReadAndShowFile();

                    Ui.Answer<FrmFavorite>(favorites => Choose(favorites, "listBooks", book));
                    Reader.Click(main, "toolStripButton2");
                    Assert.Equal(book, globalSysVar.eFileName);
                    Assert.StartsWith("第1章 山村1", Reader.FirstLine());

                    // Starts at -1 so the assertion fails if the handler never ran.
                    int kept = -1;
                    Ui.Answer<FrmFavorite>(favorites =>
                    {
                        ListBox books = Reader.Member<ListBox>(favorites, "listBooks");
                        books.SelectedIndex = 0;
                        Reader.Member<Button>(favorites, "btnRemove").PerformClick();
                        kept = books.Items.Count;
                    });
                    Reader.Click(main, "toolStripButton2");
                    Assert.Equal(0, kept);
                    // The removal must reach IniLocalBooks, not only the list box.
                    Assert.Empty(globalSysVar.IniLocalBooks.ReadKeys("FavoriteBooks"));
                }
                finally
                {
                    Reader.Close(main);
                }
            });
        }

        [Fact]
        public void AFavouriteThatNoLongerExistsIsNotOpened()
        {
            Ui.Run(() =>
            {
                // WriteBook gives a real path. The file is deleted after it is put into
                // FavoriteBooks, so the entry names a book that no longer exists.
                string gone = Reader.WriteBook("已删除.txt", "", Encoding.ASCII);
                string book = Reader.ChineseBook();
                frmmain main = Reader.Open(book);
                try
                {
                    globalSysVar.IniLocalBooks.IniWriteValue("FavoriteBooks", gone, "已删除.txt");
                    File.Delete(gone);
                    string said = null;
                    // The message-box answer is set before Choose, so the box raised by its click
                    // is captured.
                    Ui.Answer<FrmFavorite>(favorites =>
                    {
                        Ui.AnswerMessageBox(text => said = text);
                        Choose(favorites, "listBooks", gone);
                    });
                    Reader.Click(main, "toolStripButton2");
                    Assert.Equal("文件" + gone + "不存在！", said);
                    // The book that was open stays current.
                    Assert.Equal(book, globalSysVar.eFileName);
                }
                finally
                {
                    Reader.Close(main);
                }
            });
        }

        [Fact]
        public void TheBookListShowsTheBooksFolderAndItsSubFoldersAndOpensOne()
        {
            Ui.Run(() =>
            {
                // One book sits in a subfolder and one at the top, so a count of 2 shows that the
                // list reaches into subfolders.
                string books = Path.Combine(Reader.Folder, "Books");
                Directory.CreateDirectory(Path.Combine(books, "武侠"));
                string nested = Path.Combine(books, "武侠", "江湖.txt");
                File.WriteAllText(nested, "第1章 江湖\n　　江湖很远。\n");
                File.WriteAllText(Path.Combine(books, "田园.txt"), "田园。\n");
                frmmain main = Reader.Open(Reader.ChineseBook());
                try
                {
                    globalSysVar.FilePath = books;
                    Reader.Click(main, "电子书列表ToolStripMenuItem");
                    ListBox list = Reader.Member<ListBox>(main.frmbooklist, "listBooks");
                    Assert.Equal(2, list.Items.Count);
                    Choose(main.frmbooklist, "listBooks", "江湖.txt");
                    Assert.Equal(nested, globalSysVar.eFileName);
                    Assert.StartsWith("第1章 江湖", Reader.FirstLine());

                    // With a folder that does not exist, toolStripButton5 must empty the list
                    // without throwing.
                    main.frmbooklist.Hide();
                    globalSysVar.FilePath = Path.Combine(Reader.Folder, "没有这个目录");
                    Reader.Click(main, "toolStripButton5");
                    Assert.Empty(list.Items);
                }
                finally
                {
                    // frmbooklist can be null when the test fails before the list is shown.
                    main.frmbooklist?.Close();
                    Reader.Close(main);
                }
            });
        }

        [Fact]
        public void TheLocalBooksAreTheTxtFilesBesideTheCurrentBook()
        {
            Ui.Run(() =>
            {
                string other = OtherBook();
                frmmain main = Reader.Open(Reader.ChineseBook());
                try
                {
                    int count = 0;
                    Ui.Answer<FrmLocalBooks>(local =>
                    {
                        count = Reader.Member<ListBox>(local, "listBooks").Items.Count;
                        Choose(local, "listBooks", "另一本.txt");
                    });
                    Reader.Click(main, "本地电子书ToolStripMenuItem");
                    // The count is every .txt file in the folder, including books written there by
                    // earlier calls such as OtherBook.
                    Assert.Equal(Directory.GetFiles(Reader.Folder, "*.txt").Length, count);
                    Assert.Equal(other, globalSysVar.eFileName);
                    Assert.StartsWith("第1章 另一本", Reader.FirstLine());
                }
                finally
                {
                    Reader.Close(main);
                }
            });
        }
    }
}
