/*
 * Drives the reader's help, About, translation lookup, home page, update check and edit menus on a
 * newly opened main window, and checks what each shows or launches. Launched commands are checked
 * through opened.log. Opened clears that log, runs the action, then waits until the log holds the
 * expected text. Each test opens its window with Reader.Open and closes it in a finally block, so
 * a failed assertion still disposes it.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using eBookReader;
using Xunit;

namespace eBookReader.Tests
{
    public class HelpAndWebTests
    {
        /// <summary>
        /// Lies in the test output folder, which the Reader class also makes the working folder.
        /// </summary>
        private static readonly string OpenedLog = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "opened.log");

        /// <summary>
        /// Waits until the stand-in has logged what it was asked to open, and returns its log.
        /// </summary>
        private static string Opened(Action open, string expected)
        {
            // Deleting first means an entry left by an earlier test cannot satisfy the wait below.
            File.Delete(OpenedLog);
            open();
            // Stops after 100 rounds of Ui.Pump(50), or as soon as the log holds expected. If no
            // log is ever written the result is an empty string, so the caller's assertion fails
            // rather than this method throwing.
            for (int i = 0; i < 100 && !(File.Exists(OpenedLog) && File.ReadAllText(OpenedLog).Contains(expected)); i++)
            {
                Ui.Pump(50);
            }
            return File.Exists(OpenedLog) ? File.ReadAllText(OpenedLog) : "";
        }

        [Fact]
        public void TheLookUpAsksTheBrowserForTheEscapedWords()
        {
            Ui.Run(() =>
            {
                frmmain main = Reader.Open(Reader.ChineseBook());
                try
                {
                    Reader.Click(main, "网络电子书ToolStripMenuItem");
                    FrmGoogle google = globalSysVar.myFrmGoogle;
                    Assert.True(google.Visible);
                    Reader.Member<TextBox>(google, "txtWords").Text = "hello 你好";
                    // The expected query is the typed words percent-encoded as UTF-8, with the
                    // space as %20. The wait matches it without the newline.
                    string opened = Opened(() => Reader.Member<Button>(google, "btnLookUp").PerformClick(), "text=hello%20%E4%BD%A0%E5%A5%BD");
                    Assert.StartsWith("xdg-open https://translate.google.com/", opened);
                    // The trailing newline shows that text is the last thing on the logged command
                    // line.
                    Assert.Contains("text=hello%20%E4%BD%A0%E5%A5%BD\n", opened);

                    string said = null;
                    // A lone space must not be looked up. Instead the test expects a message box,
                    // whose text is captured through the callback.
                    Reader.Member<TextBox>(google, "txtWords").Text = " ";
                    Ui.AnswerMessageBox(text => said = text);
                    Reader.Member<Button>(google, "btnLookUp").PerformClick();
                    Assert.Equal("请输入要查询的单词或句子！", said);
                    google.Close();
                }
                finally
                {
                    Reader.Close(main);
                }
            });
        }

        [Fact]
        public void HelpAndAboutOpenFromTheirMenusAndClose()
        {
            Ui.Run(() =>
            {
                frmmain main = Reader.Open(Reader.ChineseBook());
                try
                {
                    // A second round checks that the menu still works after the close button has
                    // disposed the first help window.
                    for (int time = 0; time < 2; time++)
                    {
                        Reader.Click(main, "帮助ToolStripMenuItem1");
                        Assert.True(globalSysVar.myfrmHelp.Visible);
                        Reader.Member<Button>(globalSysVar.myfrmHelp, "btnClose").PerformClick();
                        Assert.True(globalSysVar.myfrmHelp.IsDisposed);
                    }

                    Reader.Click(main, "关于ToolStripMenuItem");
                    Assert.True(main.frmabout.Visible);
                    Assert.Equal(globalSysVar.mProgramName, Reader.Member<Label>(main.frmabout, "lblName").Text);
                    Reader.Member<Button>(main.frmabout, "btnClose").PerformClick();
                    Assert.True(main.frmabout.IsDisposed);
                }
                finally
                {
                    Reader.Close(main);
                }
            });
        }

        [Fact]
        public void TheHomePageAndUpdateCheckOpenInTheBrowser()
        {
            Ui.Run(() =>
            {
                frmmain main = Reader.Open(Reader.ChineseBook());
                try
                {
                    string home = "xdg-open http://reader-home.example/\n";
                    // Equal, not Contains: the home page item must log exactly one command line.
                    Assert.Equal(home, Opened(() => Reader.Click(main, "主页ToolStripMenuItem"), home));
                    // Contains allows the update check to log more than the home page line, but it
                    // must include it.
                    Assert.Contains(home, Opened(() => Reader.Click(main, "检查更新ToolStripMenuItem"), home));
                }
                finally
                {
                    Reader.Close(main);
                }
            });
        }

        [Fact]
        public void EditOpensTheBookInNotepad()
        {
            Ui.Run(() =>
            {
                string book = Reader.ChineseBook();
                frmmain main = Reader.Open(book);
                try
                {
                    // The book's full path goes on the command line unquoted.
                    string edit = "notepad.exe " + book + "\n";
                    Assert.Equal(edit, Opened(() => Reader.Click(main, "toolStripM_Edit"), edit));
                }
                finally
                {
                    Reader.Close(main);
                }
            });
        }
    }
}
