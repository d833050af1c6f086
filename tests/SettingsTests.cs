/*
 * Drives the reader's settings window through its command buttons and checks what each press does
 * to the shared globalSysVar values and to the page. Press finds a button in the window's
 * panelCommands by its caption, clicks it and pumps messages, so the assertion after it sees the
 * settled result. The first test works through font size, line height, the books folder, the
 * background picture and the gradient colour, then reopens the window. The second test sets each
 * value next to its limit and presses twice to show the second press stops at the bound. Both
 * tests put shared values back in finally, because the UI thread and the static settings carry
 * over to later tests.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using eBookReader;
using Xunit;

namespace eBookReader.Tests
{
    public class SettingsTests
    {
        private static void Press(string command)
        {
            FlowLayoutPanel commands = Reader.Member<FlowLayoutPanel>(globalSysVar.myFrmSettings, "panelCommands");
            // Single throws when no caption or more than one caption matches, so a renamed or
            // duplicated button fails the test here instead of a wrong button being clicked.
            commands.Controls.Cast<Button>().Single(button => button.Text == command).PerformClick();
            Ui.Pump(100);
        }

        [Fact]
        public void TheSettingsWindowsButtonsChangeThePage()
        {
            Ui.Run(() =>
            {
                // One long paragraph is made from a full-width indent and a sentence repeated
                // eight times; the next line repeats it forty times, so the book spans many pages.
                string paragraph = "　　" + string.Concat(Enumerable.Repeat("天色渐渐暗了下来，远处的山峦笼罩在一片薄雾之中。", 8)) + "\n";
                frmmain main = Reader.Open(Reader.WriteBook("长段落.txt", string.Concat(Enumerable.Repeat(paragraph, 40)), new System.Text.UTF8Encoding(false)));
                try
                {
                    Reader.Click(main, "toolStripButton1");
                    Assert.True(globalSysVar.myFrmSettings.Visible);

                    // The status text is captured before the press so the assertion below can show
                    // the press changed what the status bar reports.
                    string pages = Reader.Status(main);
                    Press("加大字号");
                    Assert.Equal(19, globalSysVar.FontSize);
                    Assert.NotEqual(pages, Reader.Status(main));

                    // Taller lines leave fewer rows on the page, which is why PageRowNum is
                    // checked with a strict less-than.
                    int rows = globalSysVar.PageRowNum;
                    Press("加大行距");
                    Assert.Equal(34, globalSysVar.LineHeight);
                    Assert.True(globalSysVar.PageRowNum < rows);

                    string books = Path.Combine(Reader.Folder, "Books");
                    Directory.CreateDirectory(books);
                    // The folder dialog is preset to Books, and the timer on the next line accepts
                    // whichever open form comes from the WinForms assembly, so the reader's own
                    // windows are never matched.
                    Reader.Member<FolderBrowserDialog>(main, "folderBrowserDialog_OpenDir").SelectedPath = books;
                    Ui.Answer<Form>(dialog => dialog.AcceptButton.PerformClick(), dialog => dialog.GetType().Assembly == typeof(Form).Assembly);
                    Press("书籍目录");
                    Assert.Equal(books, globalSysVar.FilePath);

                    // One press is expected to turn the picture off, so this relies on it being on
                    // beforehand.
                    Press("显示/取消背景图片");
                    Assert.False(globalSysVar.IsShowBKPicture);
                    // Answer is armed before Press because the colour window is modal: Press does
                    // not return until it closes, and the timer acts from inside its loop.
                    Ui.Answer<FrmTwoColors>(colors =>
                    {
                        Reader.Member<Button>(colors, "btnColorA").BackColor = Color.Red;
                        Reader.Member<Button>(colors, "btnOk").PerformClick();
                    });
                    Press("渐变背景颜色");
                    Assert.Equal(Color.Red.ToArgb(), globalSysVar.BackTwoColorA.ToArgb());
                    // The test reads the canvas's top-left pixel and expects it to be mostly red
                    // once colour A is red; the pixel's text serves as the failure message.
                    Color top = globalDrawVar.BitmapCav.GetPixel(1, 1);
                    Assert.True(top.R > 200 && top.G < 60 && top.B < 60, top.ToString());

                    // Close must only hide the settings window, because the menu item below shows
                    // the same instance again.
                    globalSysVar.myFrmSettings.Close();
                    Assert.False(globalSysVar.myFrmSettings.IsDisposed);
                    Reader.Click(main, "阅读参数设置ToolStripMenuItem");
                    Assert.True(globalSysVar.myFrmSettings.Visible);
                }
                finally
                {
                    globalSysVar.myFrmSettings.Hide();
                    globalSysVar.BackTwoColorA = Color.SkyBlue;
                    Reader.Close(main);
                }
            });
        }

        [Fact]
        public void SizeLineHeightAndSpacingStopAtTheirBounds()
        {
            Ui.Run(() =>
            {
                frmmain main = Reader.Open(Reader.ChineseBook());
                try
                {
                    Reader.Click(main, "toolStripButton1");
                    globalSysVar.FontSize = 8;
                    Press("缩小字号");
                    Press("缩小字号");
                    // Starting from 8, the first press reaches 7 and the second press is refused.
                    Assert.Equal(7, globalSysVar.FontSize);

                    globalSysVar.LineHeight = 18;
                    Press("缩小行距");
                    Press("缩小行距");
                    Assert.Equal(16, globalSysVar.LineHeight);

                    globalSysVar.FontDist = 9;
                    Press("加大字距");
                    Press("加大字距");
                    // Starting from 9, the first press reaches 10 and the second stops at that
                    // upper bound.
                    Assert.Equal(10, globalSysVar.FontDist);

                    // The lower bound is minus half the font width, truncated toward zero; for
                    // example, a width of 15 gives -(int)7.5 = -7.
                    int least = -(int)(globalSysVar.FontWidth * 0.5);
                    globalSysVar.FontDist = least + 1;
                    Press("缩小字距");
                    Press("缩小字距");
                    Assert.Equal(least, globalSysVar.FontDist);
                }
                finally
                {
                    globalSysVar.myFrmSettings.Hide();
                    globalSysVar.FontDist = -6;
                    Reader.Close(main);
                }
            });
        }
    }
}
