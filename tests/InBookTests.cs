/*
 * Checks moving within an opened five-chapter book: choosing a chapter from the title list, the
 * find dialog with its match, miss and empty-field cases, and adding, going to and removing a
 * bookmark. Dialog work is passed to Ui.Answer as a callback before the menu click that opens the
 * dialog. Results are then read back from globalSysVar, the bookmarks ini file and
 * Reader.FirstLine.
 */
using System.Windows.Forms;
using eBookReader;
using Xunit;

namespace eBookReader.Tests
{
    public class InBookTests
    {
        [Fact]
        public void AChapterChosenShowsItsTitleOnThePagesFirstLine()
        {
            Ui.Run(() =>
            {
                frmmain main = Reader.Open(Reader.ChineseBook());
                try
                {
                    Reader.Click(main, "转到指定章节ToolStripMenuItem1");
                    ListBox titles = Reader.Member<ListBox>(main.frmparagaph, "listTitles");
                    // The list holds exactly the five chapter titles that ChineseText writes, in
                    // book order.
                    Assert.Equal(new[] { "第1章 山村1", "第2章 山村2", "第3章 山村3", "第4章 山村4", "第5章 山村5" }, new System.Collections.ArrayList(titles.Items).ToArray());
                    titles.SelectedIndex = 2;
                    Reader.Member<Button>(main.frmparagaph, "btnOpen").PerformClick();
                    // Choosing index 2 puts the third title on the page's first line.
                    Assert.Equal("第3章 山村3", Reader.FirstLine());
                }
                finally
                {
                    // The null-conditional call skips closing when no chapter window was created.
                    main.frmparagaph?.Close();
                    Reader.Close(main);
                }
            });
        }

        [Fact]
        public void FindMovesThePageToTheNextMatch()
        {
            Ui.Run(() =>
            {
                frmmain main = Reader.Open(Reader.ChineseBook());
                try
                {
                    Ui.Answer<FrmFindDialog>(find =>
                    {
                        Reader.Member<TextBox>(find, "txtFind").Text = "第3章第5段";
                        Reader.Member<Button>(find, "btnFind").PerformClick();
                    });
                    Reader.Click(main, "全文查找ToolStripMenuItem");
                    // IndexOf gives the absolute character position of the first occurrence. The
                    // page is expected to begin one line above the line that holds it.
                    int match = new string(globalSysVar.eFileContent).IndexOf("第3章第5段");
                    Assert.Equal(TextFileRead.GetLineNumByAbsoluPos(match) - 1, globalSysVar.NowBeginPos);
                    // The search text stays in MyFindStrng, and the next find dialog opens with
                    // it.
                    Assert.Equal("第3章第5段", globalSysVar.MyFindStrng);
                }
                finally
                {
                    Reader.Close(main);
                }
            });
        }

        [Fact]
        public void AMissOrAnEmptyFieldIsSaidAndThePageStays()
        {
            Ui.Run(() =>
            {
                frmmain main = Reader.Open(Reader.ChineseBook());
                try
                {
                    Reader.Click(main, "下一页ToolStripMenuItem1");
                    // This is the page reached by one turn. It must be unchanged after both failed
                    // searches.
                    int place = globalSysVar.NowBeginPos;
                    string missed = null, empty = null;
                    Ui.Answer<FrmFindDialog>(find =>
                    {
                        TextBox words = Reader.Member<TextBox>(find, "txtFind");
                        // The field opens filled from MyFindStrng, which is set just before the
                        // menu click.
                        Assert.Equal("第3章第5段", words.Text);
                        // This paragraph lies on the book's first page, before the page now shown.
                        // The test expects it to be reported as not found.
                        words.Text = "第1章第1段";
                        Ui.AnswerMessageBox(text => missed = text);
                        Reader.Member<Button>(find, "btnFind").PerformClick();
                        words.Text = "";
                        Ui.AnswerMessageBox(text => empty = text);
                        Reader.Member<Button>(find, "btnFind").PerformClick();
                    });
                    // Setting it here means the prefilled text does not depend on an earlier test
                    // having searched.
                    globalSysVar.MyFindStrng = "第3章第5段";
                    Reader.Click(main, "查找ToolStripMenuItem");
                    Assert.Equal("没有找到“第1章第1段”！", missed);
                    Assert.Equal("请输入要查找的内容！", empty);
                    Assert.False(globalSysVar.IsReturnKeyOk);
                    Assert.Equal(place, globalSysVar.NowBeginPos);
                }
                finally
                {
                    Reader.Close(main);
                }
            });
        }

        [Fact]
        public void ABookmarkIsAddedGoneToAndDeleted()
        {
            Ui.Run(() =>
            {
                string book = Reader.ChineseBook();
                frmmain main = Reader.Open(book);
                try
                {
                    Reader.Click(main, "下一页ToolStripMenuItem1");
                    Reader.Click(main, "下一页ToolStripMenuItem1");
                    // After two turns the position is not 0, so the later Home key and the return
                    // to the bookmark can be told apart.
                    int place = globalSysVar.PageFirstCharAbsolutePos;
                    Ui.Answer<FrmBookmarks>(marks => Reader.Member<Button>(marks, "btnAdd").PerformClick());
                    Reader.Click(main, "书签设置管理ToolStripMenuItem");
                    // Reader.Open deleted the bookmarks file, so this is the first mark. Its
                    // section is the book's full path, its key is Position1 and its value is the
                    // page's first absolute character position.
                    Assert.Equal(place.ToString(), globalSysVar.IniBookMarks.IniReadValue(book, "Position1"));

                    // Home moves away from the mark, so opening it has something to restore.
                    Reader.Key(main, Keys.Home);
                    Ui.Answer<FrmBookmarks>(marks => Reader.Member<Button>(marks, "btnOpen").PerformClick());
                    Reader.Click(main, "书签管理ToolStripMenuItem");
                    Assert.Equal(place, globalSysVar.PageFirstCharAbsolutePos);

                    Ui.Answer<FrmBookmarks>(marks => Reader.Member<Button>(marks, "btnRemove").PerformClick());
                    Reader.Click(main, "书签管理ToolStripMenuItem");
                    // Removal clears both the ini entry, which then reads back as an empty string,
                    // and the in-memory MyBookMarks list.
                    Assert.Equal("", globalSysVar.IniBookMarks.IniReadValue(book, "Position1"));
                    Assert.Empty(globalSysVar.MyBookMarks);
                }
                finally
                {
                    Reader.Close(main);
                }
            });
        }
    }
}
