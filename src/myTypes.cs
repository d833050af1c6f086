namespace eBookReader
{
    /// <summary>
    /// MustReRead lays the book out again for the panel before redrawing; NoReRead only redraws.
    /// </summary>
    public enum myShowMode
    {
        MustReRead,
        NoReRead
    }

    /// <summary>
    /// LineMode takes a position as an index in ListFileLines; AbsolutPositionMode as a character
    /// index in eFileContent.
    /// </summary>
    public enum myDrawMode
    {
        LineMode,
        AbsolutPositionMode
    }

    /// <summary>
    /// One laid-out line: id is its first character in eFileContent; ret is 1 on the first line of
    /// a paragraph, 0 otherwise.
    /// </summary>
    public struct arrayFileLines
    {
        public long id;
        public int ret;

        public arrayFileLines(long id, int ret)
        {
            this.id = id;
            this.ret = ret;
        }
    }

    /// <summary>
    /// A chapter title and its first character in eFileContent.
    /// </summary>
    public class TxtStru
    {
        public string title;
        public int position;
    }

    /// <summary>
    /// A book of the book list: the name shown and its full path.
    /// </summary>
    public class ListBoxBookData
    {
        public string name;
        public string path;

        public override string ToString()
        {
            return name;
        }
    }

    /// <summary>
    /// A bookmark: the text shown for it and its character position in the book.
    /// </summary>
    public class arrayBookMarks
    {
        public string name;
        public int position;

        public override string ToString()
        {
            return name;
        }
    }
}

namespace eBookReader.KnowLedgeCenter
{
    /// <summary>
    /// frmmain.cs imports this namespace; nothing of the reader lives in it yet.
    /// </summary>
    internal static class KnowLedgeCenterInfo
    {
    }
}
