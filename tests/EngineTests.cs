/*
 * Drives TextFileRead and myTextReadAndCheck directly on the shared static state of globalSysVar,
 * without a main form. Read writes raw bytes to a book file and runs eTextReader on it. The layout
 * tests set eFileContent, the font and the mode flags, lay the text out for a Panel of known size,
 * and check the ids and ret flags left in ListFileLines. The English test sets the mode flags back
 * to true in finally, because later tests read the same static settings.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using eBookReader;
using Xunit;

namespace eBookReader.Tests
{
    /// <summary>
    /// The rules the text engine rests on: encodings, chapter titles, line breaking and the
    /// mapping between characters and lines.
    /// </summary>
    public class EngineTests
    {
        private static string Read(byte[] bytes)
        {
            // WriteBook is used only to get a path in the test folder. The raw bytes then replace
            // its content, so any encoding can be tried.
            globalSysVar.eFileName = Reader.WriteBook("encoded.txt", "", Encoding.ASCII);
            System.IO.File.WriteAllBytes(globalSysVar.eFileName, bytes);
            TextFileRead.eTextReader();
            return new string(globalSysVar.eFileContent);
        }

        /// <summary>
        /// Puts a byte order mark in front of the encoded text.
        /// </summary>
        private static byte[] Join(byte[] first, byte[] second)
        {
            byte[] joined = new byte[first.Length + second.Length];
            first.CopyTo(joined, 0);
            second.CopyTo(joined, first.Length);
            return joined;
        }

        [Fact]
        public void BooksAreDecodedByBomThenUtf8ThenGbkAndLineEndsBecomeNewlines()
        {
            Ui.Run(() =>
            {
                string text = "第一章 天下\r\n山川。\rEnd\n";
                string expected = "第一章 天下\n山川。\nEnd\n";
                // The same text, with a CRLF, a lone CR and an LF, is checked as UTF-16 LE and BE
                // with marks, UTF-8 with and without a mark, and code page 936. Every form must
                // decode to the same string, with each line end turned into '\n'.
                Assert.Equal(expected, Read(Join(new byte[] { 0xFF, 0xFE }, Encoding.Unicode.GetBytes(text))));
                Assert.Equal(expected, Read(Join(new byte[] { 0xFE, 0xFF }, Encoding.BigEndianUnicode.GetBytes(text))));
                Assert.Equal(expected, Read(Join(new byte[] { 0xEF, 0xBB, 0xBF }, Encoding.UTF8.GetBytes(text))));
                Assert.Equal(expected, Read(Encoding.UTF8.GetBytes(text)));
                Assert.Equal(expected, Read(Encoding.GetEncoding(936).GetBytes(text)));
                // 11 equals the characters other than spaces and line ends in the last book read:
                // 第一章 3, 天下 2, 山川。 3, End 3.
                Assert.Equal(11, globalSysVar.FileWordsNumber);
            });
        }

        [Fact]
        public void ChapterTitlesAreShortLinesOfTheFormDiNumberZhang()
        {
            Ui.Run(() =>
            {
                // Accepted: 第, then a number in Chinese or Arabic digits, then 章, 回 or 卷, with
                // leading full-width spaces and a trailing newline allowed. Rejected: a long
                // sentence, a line not starting with 第, 几 in place of a number, and the empty
                // string.
                Assert.True(TextFileRead.checkTitle("第十二章 归来"));
                Assert.True(TextFileRead.checkTitle("　　第3回 \n"));
                Assert.True(TextFileRead.checkTitle("第一百零八卷"));
                Assert.False(TextFileRead.checkTitle("第一章里说过，天色渐渐暗了下来，远处的山峦笼罩在一片薄雾之中，村子里升起了袅袅炊烟。"));
                Assert.False(TextFileRead.checkTitle("这是第一章"));
                Assert.False(TextFileRead.checkTitle("第几章"));
                Assert.False(TextFileRead.checkTitle(""));
            });
        }

        [Fact]
        public void PositionsMapToTheLineHoldingThem()
        {
            Ui.Run(() =>
            {
                globalSysVar.ListFileLines.Clear();
                Assert.Equal(0, TextFileRead.GetLineNumByAbsoluPos(5));
                globalSysVar.eFileLength = 20;
                globalSysVar.ListFileLines.Add(new arrayFileLines(0, 1));
                globalSysVar.ListFileLines.Add(new arrayFileLines(5, 0));
                globalSysVar.ListFileLines.Add(new arrayFileLines(9, 0));
                Assert.Equal(0, TextFileRead.GetLineNumByAbsoluPos(0));
                Assert.Equal(1, TextFileRead.GetLineNumByAbsoluPos(8));
                Assert.Equal(2, TextFileRead.GetLineNumByAbsoluPos(9));
                Assert.Equal(2, TextFileRead.GetLineNumByAbsoluPos(1000));
                Assert.Equal(5, TextFileRead.GetAbsoluPosByLineNumber(1));
                Assert.Equal(20, TextFileRead.GetAbsoluPosByLineNumber(3));
            });
        }

        [Fact]
        public void ChineseLinesHoldAFixedNumberOfCharactersAndParagraphsAreMarked()
        {
            Ui.Run(() =>
            {
                globalSysVar.FontSize = 18;
                globalSysVar.FontDist = -6;
                globalDrawVar.SetFontAndBrush();
                globalSysVar.eFileContent = (new string('天', 25) + "\n\n" + new string('地', 3) + "\n").ToCharArray();
                globalSysVar.IsModeChinOrEn = true;
                Panel page = new Panel();
                // Room for ten characters of the 18 px font, 24 px wide less FontDist's 6.
                page.Size = new Size(globalSysVar.Leftx + globalSysVar.RightX + 10 * 18, 400);
                globalSysVar.IsParagraphBlank = false;
                myTextReadAndCheck.getBookLines(page);
                // Without blank paragraphs, the 25 天 give lines at 0, 10 and 20. The book's empty
                // line at 26 still gets a line of its own, and 地 starts at 27; both are paragraph
                // starts with ret 1.
                Assert.Equal(new long[] { 0, 10, 20, 26, 27 }, globalSysVar.ListFileLines.ConvertAll(line => line.id).ToArray());
                Assert.Equal(new[] { 1, 0, 0, 1, 1 }, globalSysVar.ListFileLines.ConvertAll(line => line.ret).ToArray());

                globalSysVar.IsParagraphBlank = true;
                myTextReadAndCheck.getBookLines(page);
                // With blank paragraphs, a ret-0 line at 25 holds the first '\n'. The book's own
                // empty paragraph at 26 is dropped, and 地 at 27 is followed by its blank line at
                // 30.
                Assert.Equal(new long[] { 0, 10, 20, 25, 27, 30 }, globalSysVar.ListFileLines.ConvertAll(line => line.id).ToArray());
                Assert.Equal(new[] { 1, 0, 0, 0, 1, 0 }, globalSysVar.ListFileLines.ConvertAll(line => line.ret).ToArray());
                Assert.Equal((400 - globalSysVar.Lefty - globalSysVar.TopDistance - globalSysVar.BottomDistance) / globalSysVar.LineHeight, globalSysVar.PageRowNum);
            });
        }

        [Fact]
        public void EnglishLinesBreakAtSpacesWithinTheWidth()
        {
            Ui.Run(() =>
            {
                // Short words lead into a 400-letter word, so the layout must both break at spaces
                // and cut a word that is wider than the line.
                string text = "The quick brown fox jumps over the lazy dog and runs far away into the woods " + new string('x', 400) + "\n";
                globalSysVar.eFileContent = text.ToCharArray();
                globalSysVar.IsModeChinOrEn = false;
                globalSysVar.IsParagraphBlank = false;
                Panel page = new Panel();
                page.Size = new Size(300, 400);
                try
                {
                    myTextReadAndCheck.getBookLines(page);
                }
                finally
                {
                    globalSysVar.IsModeChinOrEn = true;
                    globalSysVar.IsParagraphBlank = true;
                }
                int width = page.Width - globalSysVar.Leftx - globalSysVar.RightX;
                using (Bitmap bitmap = new Bitmap(1, 1))
                using (Graphics gr = Graphics.FromImage(bitmap))
                {
                    for (int i = 0; i < globalSysVar.ListFileLines.Count; i++)
                    {
                        int begin = (int)globalSysVar.ListFileLines[i].id;
                        int end = i + 1 < globalSysVar.ListFileLines.Count ? (int)globalSysVar.ListFileLines[i + 1].id : text.Length;
                        string line = text.Substring(begin, end - begin);
                        // Each line, trimmed of the space it ends on, fits the width and holds at
                        // most LineCharMaxCnt characters.
                        Assert.True(gr.MeasureString(line.Trim(), globalDrawVar.TextDrawFont).Width <= width, line);
                        Assert.True(line.Length <= globalSysVar.LineCharMaxCnt);
                        // Before the long word, every line after the first begins right after a
                        // space, so no word of the sentence is split.
                        if (begin > 0 && begin < text.IndexOf('x'))
                        {
                            Assert.Equal(' ', text[begin - 1]);
                        }
                    }
                }
                Assert.True(globalSysVar.ListFileLines.Count > 3);
            });
        }
    }
}
