using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using eBookReader;

namespace eBookReader.Tests
{
    /// <summary>
    /// Starts the reader's main window on a book as Program.Main does, and reaches its menu items,
    /// buttons and keys.
    /// </summary>
    internal static class Reader
    {
        public static readonly string Folder = Path.Combine(Path.GetTempPath(), "eBookReaderTests");

        /// <summary>
        /// Under the test host the program's folder is the SDK's: the settings files go to the
        /// tests' own folder instead, the clock may set its label from its own thread as Program.Main
        /// allows, the working folder is the tests' output folder (where the
        /// reader looks for Interop.SpeechLib.dll and the stand-ins log), and stubs/bin is on PATH.
        /// </summary>
        static Reader()
        {
            Directory.CreateDirectory(Folder);
            Control.CheckForIllegalCrossThreadCalls = false;
            globalSysVar.SettingFile = globalSysVar.SettingsClass.Path = Path.Combine(Folder, "settings.ini");
            globalSysVar.LocalBooksIniFile = globalSysVar.IniLocalBooks.Path = Path.Combine(Folder, "localBooks.ini");
            globalSysVar.BookMarkIniFile = globalSysVar.IniBookMarks.Path = Path.Combine(Folder, "BookMarks.ini");
            string output = AppDomain.CurrentDomain.BaseDirectory;
            Environment.CurrentDirectory = output;
            string stubs = Path.GetFullPath(Path.Combine(output, "..", "..", "..", "..", "stubs", "bin"));
            Environment.SetEnvironmentVariable("PATH", stubs + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
        }

        /// <summary>
        /// The settings a reader has after its first run, so that no start shows the first-run
        /// About window; every test starts from them.
        /// </summary>
        private const string Settings = "[FontAndColor]\nFontSize=18\nLineHeight=32\nFontDist=-6\nHeadCharSpecial=True\n" +
            "IsHeadCharLager=True\nIsSnowChangedColor=True\n[Background]\nMode=1\nshowBKPicture=True\n" +
            "[Others]\nTwoScreenMode=False\nIsShowBottomBar=True\nIsParagraphBlank=True\nIsAutoConnectParagraph=False\n" +
            "IsShowTopCmdText=True\n[WindowPosition]\nLeft=0\nTop=0\nWidth=800\nHeight=600\n";

        /// <summary>
        /// A Chinese book of five chapters, each a title and 30 paragraphs.
        /// </summary>
        public static string ChineseText()
        {
            StringBuilder text = new StringBuilder();
            for (int chapter = 1; chapter <= 5; chapter++)
            {
                text.Append("第" + chapter + "章 山村" + chapter + "\r\n");
                for (int paragraph = 1; paragraph <= 30; paragraph++)
                {
                    text.Append("　　第" + chapter + "章第" + paragraph + "段。天色渐渐暗了下来，远处的山峦笼罩在一片薄雾之中，村子里升起了袅袅炊烟。\r\n");
                }
            }
            return text.ToString();
        }

        public static string WriteBook(string name, string text, Encoding encoding)
        {
            Directory.CreateDirectory(Folder);
            string path = Path.Combine(Folder, name);
            File.WriteAllBytes(path, encoding.GetBytes(text));
            return path;
        }

        public static string ChineseBook()
        {
            return WriteBook("山村.txt", ChineseText(), new UTF8Encoding(false));
        }

        /// <summary>
        /// Starts from the standard settings, with no favourites or bookmarks and no book read,
        /// as a new run of the program does.
        /// </summary>
        public static void ResetSettings()
        {
            File.Delete(globalSysVar.LocalBooksIniFile);
            File.Delete(globalSysVar.BookMarkIniFile);
            File.WriteAllText(globalSysVar.SettingFile, Settings);
            ForgetBook();
            globalSysVar.IsModeChinOrEn = true;
            globalSysVar.IsParagraphBlank = true;
            globalSysVar.IsCanAutoScroll = false;
            globalSysVar.IsPageToUppePlace = false;
            // A started reader owns the one progress bar, and closing it disposes the bar: each
            // start gets a new one, as each run of the program does.
            globalSysVar.myprogressbar = new MyProgressBar();
        }

        /// <summary>
        /// No book is read, as at the start of a run of the program.
        /// </summary>
        public static void ForgetBook()
        {
            globalSysVar.eFileName = "";
            globalSysVar.eFileContent = null;
            globalSysVar.eFileLength = 0;
            globalSysVar.ListFileLines.Clear();
            globalSysVar.PageFirstCharAbsolutePos = 0;
        }

        /// <summary>
        /// Shows a new main window started with book as its argument (none for null).
        /// </summary>
        public static frmmain Open(string book, bool keepSettings = false)
        {
            if (!keepSettings)
            {
                ResetSettings();
            }
            globalSysVar.myprogressbar = new MyProgressBar();
            globalSysVar.SysParaments = book ?? "";
            frmmain main = new frmmain();
            globalSysVar.myFrmMain = main;
            main.Show();
            Ui.Pump(300);
            return main;
        }

        public static void Close(frmmain main)
        {
            if (!main.IsDisposed)
            {
                main.Close();
                main.Dispose();
            }
            Ui.Pump(100);
        }

        public static T Member<T>(object owner, string name)
        {
            FieldInfo field = owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            return (T)field.GetValue(owner);
        }

        /// <summary>
        /// Calls a method of the reader's that is not public, such as an event handler.
        /// </summary>
        public static object Call(object owner, string method, params object[] arguments)
        {
            return owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, arguments);
        }

        /// <summary>
        /// Clicks a menu item or toolbar button of the main window, by its field name.
        /// </summary>
        public static void Click(frmmain main, string item)
        {
            Member<ToolStripItem>(main, item).PerformClick();
            Ui.Pump(100);
        }

        /// <summary>
        /// Presses a key on the reading page.
        /// </summary>
        public static void Key(frmmain main, Keys key)
        {
            Call(main, "FastKey", (int)key);
            Ui.Pump(100);
        }

        public static string Status(frmmain main)
        {
            return main.lblShowNowPages.Text;
        }

        /// <summary>
        /// The text of the page's first line.
        /// </summary>
        public static string FirstLine()
        {
            int begin = TextFileRead.GetAbsoluPosByLineNumber(globalSysVar.NowBeginPos);
            int end = TextFileRead.GetAbsoluPosByLineNumber(globalSysVar.NowBeginPos + 1);
            return new string(globalSysVar.eFileContent, begin, Math.Min(end, globalSysVar.eFileContent.Length) - begin);
        }
    }
}
