/*
 * Exercises reading an opened book: decoding GBK and UTF-8 files, paging by menu, keys, End, Home
 * and a typed percentage, an animated turn on a tiny page, copying a page, two-page mode, blank
 * lines and line joining, and auto scroll. NowBeginPos and NowEndPos are line indexes into
 * ListFileLines, while PageFirstCharAbsolutePos indexes eFileContent; TextFileRead converts
 * between the two. Settings that Reader.ResetSettings does not restore are put back in finally
 * blocks, since globalSysVar's static state carries into the next test.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using eBookReader;
using Xunit;

namespace eBookReader.Tests
{
    public class ReadingTests
    {
        [Fact]
        public void GbkAndUtf8BooksOpenWithTheirPagesAndWords()
        {
            Ui.Run(() =>
            {
                string text = Reader.ChineseText();
                // Code page 936 is GBK. The same text is later written as UTF-8 without a BOM, and
                // both files must decode alike.
                string gbk = Reader.WriteBook("gbk.txt", text, Encoding.GetEncoding(936));
                frmmain main = Reader.Open(gbk);
                try
                {
                    Assert.Equal(text.Replace("\r\n", "\n"), new string(globalSysVar.eFileContent));
                    // The page count is the line count divided by rows per page, rounded up. For
                    // example, 170 lines at 20 rows give (170 + 19) / 20 = 9 pages.
                    int pages = (globalSysVar.ListFileLines.Count + globalSysVar.PageRowNum - 1) / globalSysVar.PageRowNum;
                    Assert.Equal("向下翻页,第1页,共" + pages + "页。", Reader.Status(main));
                    Assert.True(pages > 5);
                    Assert.Contains(gbk, main.Text);
                    // The word count leaves out line breaks, full-width spaces and ASCII spaces. A
                    // title such as 第1章 山村1 therefore counts 6.
                    Assert.Equal("全文" + text.Replace("\r\n", "").Replace("　", "").Replace(" ", "").Length + "字", Reader.Member<ToolStripStatusLabel>(main, "toolStripS_WD").Text);

                    // Pointing eFileName at the UTF-8 copy and calling ReReadAndShowFile reloads
                    // the book in the same window.
                    globalSysVar.eFileName = Reader.WriteBook("utf8.txt", text, new UTF8Encoding(false));
                    main.ReReadAndShowFile();
                    Assert.Equal(text.Replace("\r\n", "\n"), new string(globalSysVar.eFileContent));
                    Assert.Equal("向下翻页,第1页,共" + pages + "页。", Reader.Status(main));
                }
                finally
                {
                    Reader.Close(main);
                }
            });
        }

        [Fact]
        public void PagesMoveByMenuKeysEndAndATypedPercentage()
        {
            Ui.Run(() =>
            {
                frmmain main = Reader.Open(Reader.ChineseBook());
                try
                {
                    int rows = globalSysVar.PageRowNum;
                    Reader.Click(main, "下一页ToolStripMenuItem1");
                    Assert.Equal(rows, globalSysVar.NowBeginPos);
                    Assert.StartsWith("向下翻页,第2页", Reader.Status(main));
                    Reader.Key(main, Keys.PageDown);
                    Assert.Equal(2 * rows, globalSysVar.NowBeginPos);
                    // Left goes back one page, and the status then shows the upward text.
                    Reader.Key(main, Keys.Left);
                    Assert.Equal(rows, globalSysVar.NowBeginPos);
                    Assert.StartsWith("向上翻页,第2页", Reader.Status(main));

                    Reader.Key(main, Keys.End);
                    Assert.Equal(globalSysVar.ListFileLines.Count - rows, globalSysVar.NowBeginPos);
                    Reader.Key(main, Keys.Home);
                    Assert.Equal(0, globalSysVar.NowBeginPos);

                    Reader.Call(globalSysVar.myprogressbar, "OnClick", EventArgs.Empty);
                    Assert.True(Reader.Member<Panel>(main, "panel_new_persont").Visible);
                    TextBox percent = Reader.Member<TextBox>(main, "tb_new_persent");
                    percent.Text = "50";
                    Reader.Call(main, "tb_new_persent_KeyDown", percent, new KeyEventArgs(Keys.Enter));
                    // Enter jumps to the line that holds the content's middle character.
                    Assert.Equal(TextFileRead.GetLineNumByAbsoluPos(globalSysVar.eFileContent.Length / 2), globalSysVar.NowBeginPos);
                    // The range allows for the page beginning at the start of that line, slightly
                    // before the exact midpoint.
                    Assert.InRange(globalSysVar.myprogressbar.GetValue(), 49f, 50f);

                    // The jump panel opens on the track bar at the place read: 0.2 % a step.
                    Reader.Call(globalSysVar.myprogressbar, "OnClick", EventArgs.Empty);
                    Reader.Call(globalSysVar.myprogressbar, "OnClick", EventArgs.Empty);
                    // The cast truncates. For example, a reading of 49.9 gives 249.5, which
                    // becomes a track bar value of 249.
                    Assert.Equal((int)(globalSysVar.myprogressbar.GetValue() * 5), Reader.Member<TrackBar>(main, "tr_new_persent").Value);
                }
                finally
                {
                    Reader.Close(main);
                }
            });
        }

        [Fact]
        public void AnAnimatedPageTurnEndsOnAPageOnlyAFewPixelsHigh()
        {
            Ui.Run(() =>
            {
                frmmain main = Reader.Open(Reader.ChineseBook());
                try
                {
                    Reader.Click(main, "翻页动画效果ToolStripMenuItem");
                    Panel page = Reader.Member<Panel>(main, "panelReadArea");
                    // This shrinks the window by all but 5 pixels of the page's height. For
                    // example, a 500-pixel page takes 495 off the window.
                    main.Height -= page.Height - 5;
                    Ui.Pump(300);
                    Assert.InRange(page.Height, 1, 9);
                    Reader.Key(main, Keys.PageDown);
                    // Even on so small a page, the turn must finish with its drawing flag cleared.
                    Assert.False(globalSysVar.IsGrBimMapNowDrawing);
                }
                finally
                {
                    // Reader.ResetSettings does not restore the animation flag, so it is cleared
                    // here for the next test.
                    globalSysVar.IsAnimationEffect = false;
                    Reader.Close(main);
                }
            });
        }

        [Fact]
        public void CopyPagePutsThePagesTextOnTheClipboard()
        {
            Ui.Run(() =>
            {
                frmmain main = Reader.Open(Reader.ChineseBook());
                try
                {
                    Reader.Click(main, "下一页ToolStripMenuItem1");
                    Reader.Click(main, "复制本页ToolStripMenuItem1");
                    int begin = globalSysVar.PageFirstCharAbsolutePos;
                    int end = TextFileRead.GetAbsoluPosByLineNumber(globalSysVar.NowEndPos);
                    // The copied text runs from the page's first character up to the start of line
                    // NowEndPos, with newlines included.
                    Assert.Equal(new string(globalSysVar.eFileContent, begin, end - begin), Clipboard.GetText());
                }
                finally
                {
                    Reader.Close(main);
                }
            });
        }

        [Fact]
        public void TwoPageModeShowsConsecutivePages()
        {
            Ui.Run(() =>
            {
                frmmain main = Reader.Open(Reader.ChineseBook());
                try
                {
                    Reader.Click(main, "分屏显示ToolStripMenuItem1");
                    Assert.True(globalSysVar.IsTwoScreenMode);
                    Reader.Click(main, "下一页ToolStripMenuItem1");
                    int rows = globalSysVar.PageRowNum;
                    // In two-page mode a turn moves two pages, PageRowNum lines for each half.
                    Assert.Equal(2 * rows, globalSysVar.NowBeginPos);
                    Assert.Equal(4 * rows, globalSysVar.NowEndPos);
                    // The right page was drawn last, from the line after the left page.
                    Assert.Equal(3 * rows, globalDrawVar.BeginPos);

                    Reader.Click(main, "分屏显示ToolStripMenuItem1");
                    Assert.False(globalSysVar.IsTwoScreenMode);
                    Assert.Same(Reader.Member<Panel>(main, "panelReadArea"), globalSysVar.panelBookLeft);
                }
                finally
                {
                    Reader.Close(main);
                }
            });
        }

        [Fact]
        public void BlankLinesAndLineJoiningChangeTheLines()
        {
            Ui.Run(() =>
            {
                string book = Reader.WriteBook("wrapped.txt", "第1章 开始\r\n天色渐渐暗了\r\n下来。\r\n远处的山峦。\r\n", new UTF8Encoding(false));
                frmmain main = Reader.Open(book);
                try
                {
                    // ResetSettings turns IsParagraphBlank on, so each of the four lines is
                    // followed by a blank one, giving 8.
                    Assert.Equal(8, globalSysVar.ListFileLines.Count);
                    Reader.Click(main, "段间保留空行ToolStripMenuItem1");
                    Assert.Equal(4, globalSysVar.ListFileLines.Count);

                    Reader.Click(main, "自动判读换行ToolStripMenuItem");
                    Assert.Equal("第1章 开始\n天色渐渐暗了下来。\n远处的山峦。\n", new string(globalSysVar.eFileContent));
                    // With blank lines now off, the three lines of the joined text give 3.
                    Assert.Equal(3, globalSysVar.ListFileLines.Count);
                }
                finally
                {
                    // ResetSettings does not reset line joining, so it is switched off here.
                    globalSysVar.IsAutoConnectParagraph = false;
                    Reader.Close(main);
                }
            });
        }

        [Fact]
        public void AutoScrollMovesThePageOneTickPastTheInterval()
        {
            Ui.Run(() =>
            {
                frmmain main = Reader.Open(Reader.ChineseBook());
                try
                {
                    // The timer is stopped so that only the direct OnTimedEvent calls below move
                    // the page.
                    Reader.Member<System.Timers.Timer>(main, "aTimer").Enabled = false;
                    Reader.Click(main, "时间间隔5秒ToolStripMenuItem");
                    Reader.Click(main, "每次滚动3行ToolStripMenuItem");
                    Reader.Click(main, "自动滚屏ToolStripMenuItem1");
                    Assert.True(globalSysVar.IsCanAutoScroll);
                    Reader.Call(main, "OnTimedEvent", null, EventArgs.Empty);
                    Assert.Equal(0, globalSysVar.NowBeginPos);
                    Reader.Call(main, "OnTimedEvent", null, EventArgs.Empty);
                    Assert.Equal(3, globalSysVar.NowBeginPos);

                    Reader.Click(main, "自动滚屏ToolStripMenuItem1");
                    Reader.Call(main, "OnTimedEvent", null, EventArgs.Empty);
                    Reader.Call(main, "OnTimedEvent", null, EventArgs.Empty);
                    Assert.Equal(3, globalSysVar.NowBeginPos);
                }
                finally
                {
                    // ResetSettings restores neither the scroll line count nor scrolling by
                    // paragraph, so they are set back to 1 and true here.
                    globalSysVar.AutoScrollLines = 1;
                    globalSysVar.IsAutoScrollByParagraph = true;
                    Reader.Close(main);
                }
            });
        }
    }
}
