using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace eBookReader
{
    /// <summary>
    /// Lays the book out into globalSysVar.ListFileLines for a panel and shows pages from it.
    /// </summary>
    public static class myTextReadAndCheck
    {
        /// <summary>
        /// Measures the current font, sets the rows of a page from the panel's height, and breaks
        /// eFileContent into lines for the panel's width.
        /// </summary>
        public static void getBookLines(Control panel)
        {
            if (panel == null)
            {
                return;
            }
            using (Bitmap measureBitmap = new Bitmap(1, 1))
            using (Graphics gr = Graphics.FromImage(measureBitmap))
            {
                // The width of a full-width character with the 1/6 em that GDI+ pads on each side,
                // which the default FontDist of -6 takes back at the default size.
                SizeF size = gr.MeasureString("中", globalDrawVar.TextDrawFont, new PointF(0, 0), StringFormat.GenericTypographic);
                globalSysVar.FontWidth = (int)Math.Ceiling(size.Width + globalDrawVar.TextDrawFont.Size / 3);
                globalSysVar.FontHeight = (int)Math.Ceiling(size.Height);

                globalSysVar.PageRowNum = Math.Max(1, (panel.Height - globalSysVar.Lefty - globalSysVar.TopDistance
                    - globalSysVar.BottomDistance) / globalSysVar.LineHeight);

                globalSysVar.ListFileLines.Clear();
                char[] text = globalSysVar.eFileContent;
                if (text == null)
                {
                    return;
                }
                int width = panel.Width - globalSysVar.Leftx - globalSysVar.RightX;
                int paragraphStart = 0;
                while (paragraphStart < text.Length)
                {
                    int paragraphEnd = Array.IndexOf(text, '\n', paragraphStart);
                    if (paragraphEnd < 0)
                    {
                        paragraphEnd = text.Length;
                    }
                    bool isBlankParagraph = new string(text, paragraphStart, paragraphEnd - paragraphStart).Trim(' ', '\u3000', '\t').Length == 0;
                    // With 段间保留空行 the book's own blank lines give way to one blank line after
                    // each paragraph.
                    if (!(isBlankParagraph && globalSysVar.IsParagraphBlank))
                    {
                        AddParagraphLines(gr, text, paragraphStart, paragraphEnd, width);
                        if (globalSysVar.IsParagraphBlank)
                        {
                            // The blank line holds the paragraph's '\n' (and any blank lines of
                            // the book after it), so it draws nothing.
                            globalSysVar.ListFileLines.Add(new arrayFileLines(paragraphEnd, 0));
                        }
                    }
                    paragraphStart = paragraphEnd + 1;
                }
            }
        }

        /// <summary>
        /// Adds the lines of one paragraph, text[start..end), the first with ret 1. In Chinese
        /// layout each character takes FontWidth + FontDist; in English layout lines break at
        /// spaces by measured width.
        /// </summary>
        private static void AddParagraphLines(Graphics gr, char[] text, int start, int end, int width)
        {
            int lineStart = start;
            int charsPerLine = Math.Max(1, Math.Min(globalSysVar.LineCharMaxCnt, width / Math.Max(1, globalSysVar.FontWidth + globalSysVar.FontDist)));
            do
            {
                globalSysVar.ListFileLines.Add(new arrayFileLines(lineStart, lineStart == start ? 1 : 0));
                int next;
                if (globalSysVar.IsModeChinOrEn)
                {
                    next = lineStart + charsPerLine;
                }
                else
                {
                    next = EnglishLineEnd(gr, text, lineStart, end, width);
                }
                lineStart = next;
            } while (lineStart < end);
        }

        /// <summary>
        /// Where the English line that starts at lineStart ends: after the last space that keeps
        /// it within width, or where a word longer than the line must be cut.
        /// </summary>
        private static int EnglishLineEnd(Graphics gr, char[] text, int lineStart, int end, int width)
        {
            int limit = Math.Min(end, lineStart + globalSysVar.LineCharMaxCnt);
            int lastBreak = -1;
            int pos = lineStart;
            while (pos < limit)
            {
                int wordEnd = pos;
                while (wordEnd < limit && text[wordEnd] != ' ')
                {
                    wordEnd++;
                }
                float lineWidth = gr.MeasureString(new string(text, lineStart, wordEnd - lineStart), globalDrawVar.TextDrawFont).Width;
                if (lineWidth > width)
                {
                    if (lastBreak > lineStart)
                    {
                        return lastBreak;
                    }
                    // One word wider than the line: cut it where it stops fitting.
                    int cut = lineStart + 1;
                    while (cut < wordEnd && gr.MeasureString(new string(text, lineStart, cut + 1 - lineStart), globalDrawVar.TextDrawFont).Width <= width)
                    {
                        cut++;
                    }
                    return cut;
                }
                pos = wordEnd + 1;
                lastBreak = Math.Min(pos, limit);
            }
            return limit;
        }

        /// <summary>
        /// Shows the page from pos on panelBookLeft and, in two-page mode, the next PageRowNum
        /// lines on panelBookRight. NowBeginPos is left on the left page's first line and
        /// NowEndPos two pages on. A line past the end keeps the page where it is.
        /// </summary>
        public static void showBylines(int pos, myDrawMode mode)
        {
            int firstLine = mode == myDrawMode.AbsolutPositionMode ? TextFileRead.GetLineNumByAbsoluPos(pos) : pos;
            if (firstLine > globalSysVar.ListFileLines.Count - 1)
            {
                firstLine = globalSysVar.NowBeginPos;
            }
            if (firstLine < 0)
            {
                firstLine = 0;
            }
            if (globalSysVar.ListFileLines.Count > 0 && firstLine < globalSysVar.ListFileLines.Count)
            {
                globalSysVar.PageFirstCharAbsolutePosPre = (int)globalSysVar.ListFileLines[firstLine].id;
            }
            globalDrawVar.showBylineOneScreen(globalSysVar.panelBookLeft, firstLine, myDrawMode.LineMode);
            if (globalSysVar.IsTwoScreenMode && globalSysVar.panelBookRight != null)
            {
                int leftBegin = globalSysVar.NowBeginPos;
                globalDrawVar.showBylineOneScreen(globalSysVar.panelBookRight, leftBegin + globalSysVar.PageRowNum, myDrawMode.LineMode);
                globalSysVar.NowBeginPos = leftBegin;
                globalSysVar.NowEndPos = leftBegin + globalSysVar.PageRowNum * 2;
            }
        }
    }
}
