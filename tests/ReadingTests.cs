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
        public void J2_GbkAndUtf8BooksOpenWithTheirPagesAndWords()
        {
            Ui.Run(() =>
            {
                string text = Reader.ChineseText();
                string gbk = Reader.WriteBook("gbk.txt", text, Encoding.GetEncoding(936));
                frmmain main = Reader.Open(gbk);
                try
                {
                    Assert.Equal(text.Replace("\r\n", "\n"), new string(globalSysVar.eFileContent));
                    int pages = (globalSysVar.ListFileLines.Count + globalSysVar.PageRowNum - 1) / globalSysVar.PageRowNum;
                    Assert.Equal("向下翻页,第1页,共" + pages + "页。", Reader.Status(main));
                    Assert.True(pages > 5);
                    Assert.Contains(gbk, main.Text);
                    Assert.Equal("全文" + text.Replace("\r\n", "").Replace("　", "").Replace(" ", "").Length + "字", Reader.Member<ToolStripStatusLabel>(main, "toolStripS_WD").Text);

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
    }
}
