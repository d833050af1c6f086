/*
 * Holds the reader's process-wide state as public static fields: the main form and the help, book
 * list, settings and search form instances, the page panels, the INI-backed stores for settings,
 * local books and bookmarks, the loaded text buffer, and the layout, font, color and paging
 * values. Every field is set by the static initializer on the first touch of any member, in the
 * order written. That first touch also builds four forms and a progress bar, so it should happen
 * on the UI thread. If any of those constructors throws, every later access fails with a
 * TypeInitializationException. Nothing here synchronizes access; callers read and change these
 * values directly.
 */
using System;

namespace eBookReader
{
    public static class globalSysVar
    {
        /// <summary>
        /// Starts null and nothing in this class assigns it, so reading it before another part of
        /// the program sets it yields null.
        /// </summary>
        public static frmmain myFrmMain;

        public static System.Windows.Forms.Panel panelBookLeft;

        public static System.Windows.Forms.Panel panelBookRight;

        public static System.Windows.Forms.Panel panelBookNow;

        /// <summary>
        /// Has no initializer, so it is null until a file is loaded, unlike the lists further down,
        /// which start empty.
        /// </summary>
        public static char[] eFileContent;

        public static uint MsgSysGetFileName = 9191u;

        /// <summary>
        /// One instance per process, created during type initialization rather than when the form
        /// is first shown.
        /// </summary>
        public static FrmHelp myfrmHelp = new FrmHelp();

        public static FrmBookList myFrmBookList = new FrmBookList();

        public static FrmSettings myFrmSettings = new FrmSettings();

        public static FrmGoogle myFrmGoogle = new FrmGoogle();

        public static string mProgramName = "TXT电子书阅读器(博众系列软件)";

        public static string mRightMenuName = "用TXT电子书阅读器阅读(博众系列软件)";

        public static string ProgError = "";

        /// <summary>
        /// Built from Application.StartupPath, so the file sits beside the executable. This line
        /// must stay above SettingsClass, because static initializers run in textual order and a
        /// later position would pass IniFile a null path.
        /// </summary>
        public static string SettingFile = System.Windows.Forms.Application.StartupPath + "\\settings.ini";

        public static IniFile SettingsClass = new IniFile(SettingFile);

        public static string LocalBooksIniFile = System.Windows.Forms.Application.StartupPath + "\\localBooks.ini";

        /// <summary>
        /// The same ordering rule applies here and to IniBookMarks: each path string is declared
        /// before the IniFile that takes it.
        /// </summary>
        public static IniFile IniLocalBooks = new IniFile(LocalBooksIniFile);

        public static string BookMarkIniFile = System.Windows.Forms.Application.StartupPath + "\\BookMarks.ini";

        public static IniFile IniBookMarks = new IniFile(BookMarkIniFile);

        public static long FileWordsNumber = 0L;

        public static string SysParaments = "";

        public static int Voice_rate = 0;

        public static int Voice_volumn = 60;

        public static bool IsReadSubFolder = true;

        public static bool IsModeChinOrEn = true;

        public static bool IsCanAutoScroll = false;

        public static bool IsFontBold = false;

        public static bool IsFontItalic = false;

        public static bool IsShowMainMenu = true;

        public static bool IsHeadCharLager = true;

        public static bool IsSnowChangedColor = true;

        public static bool IsGrBimMapNowDrawing = false;

        public static bool IsAutoHideSettings = false;

        public static bool IsAnimationEffect = false;

        public static bool IsParagraphBlank = true;

        public static bool IsNeedOrCanAnimation = false;

        public static bool IsPageMiniContentShow = false;

        public static bool IsShowBottomBar = true;

        public static bool IsCanMouseMoveWindow = false;

        public static bool IsDragRightFile = false;

        public static bool IsRightToLeftTopBar = false;

        public static bool IsNowSpeech = false;

        public static bool IsNowSpeechWord = false;

        public static bool IsShowTopCmdText = true;

        public static bool IsAutoConnectParagraph = false;

        public static bool IsShowToolStripMain = true; //显示主菜单工具栏

        public static bool IsShowMiddleLine = true; //显示中间分割线

        public static bool IsShowFontShadow = false; //显示文字阴影

        public static bool IsOsVersion7 = System.Environment.OSVersion.Platform == PlatformID.Win32NT
        && System.Environment.OSVersion.Version.Major >= 6; //vista系统以上

        public static string MyFindStrng = "";

        public static string FilePath = "";

        public static string eFileName = "";

        public static string BKPicFileName = "";

        /// <summary>
        /// Also built eagerly during type initialization, so it exists before any form uses it.
        /// </summary>
        public static MyProgressBar myprogressbar = new MyProgressBar();

        public static int AutoScrollLines = 1;

        public static bool IsAutoScrollByParagraph = true;

        public static int AutoScrollTimes = 2;

        public static int AutoScrollCounts = 0;

        public static bool IsShowBKPicture = true;

        public static int showBKPicMode = 1;

        public static int EnterCount = 0;

        public static bool IsTwoScreenMode = false;

        /// <summary>
        /// All four lists start empty rather than null, so callers can add to them or iterate over
        /// them before any book is loaded.
        /// </summary>
        public static System.Collections.Generic.List<arrayFileLines> ListFileLines = new System.Collections.Generic.List<arrayFileLines>();

        public static System.Collections.Generic.List<TxtStru> myTxtStru = new System.Collections.Generic.List<TxtStru>();

        public static System.Collections.Generic.List<ListBoxBookData> listboxbookdata = new System.Collections.Generic.List<ListBoxBookData>();

        public static System.Collections.Generic.List<arrayBookMarks> MyBookMarks = new System.Collections.Generic.List<arrayBookMarks>();

        public static long eFileLength = 0L;

        /// <summary>
        /// Closing punctuation in both full-width and ASCII forms, held as a plain char array for
        /// character lookups.
        /// </summary>
        public static char[] ArrEndPunction = new char[] { '。', '~', '，', '；',
            '’', '\'', '？', '；', '”', '、', '；', '、', '?', '：', '.', ')', '）', '!', '！', '"', ';', '》'
        };

        /// <summary>
        /// Opening marks, including both the ASCII hyphen and the full-width dash.
        /// </summary>
        public static char[] ArrTopPunction = new char[] { '“', '<', '《', '<', '（', '(', '‘', '-', '－' };

        public static int TopDistance = 10;

        public static int BottomDistance = 10;

        public static int FontWidth = 30;

        public static int FontHeight = 20;

        /// <summary>
        /// Negative, so any spacing that adds this value shrinks the gap by 6 instead of widening
        /// it.
        /// </summary>
        public static int FontDist = -6;

        public static int LineHeight = 32;

        public static int FolderWidth = 240; //设置按钮列表宽度

        /// <summary>
        /// Written as 12 * 2, which gives a left margin of 24, twice Lefty's 12.
        /// </summary>
        public static int Leftx = 12 * 2;

        public static int Lefty = 12;

        public static int RightX = 36;

        public static int PageRowNum = 0;

        public static int NowBeginPos = 0; //当前显示页起始位置

        public static int NowEndPos = 0;

        public static int PageFirstCharAbsolutePos = 0;

        public static int PageFirstCharAbsolutePosPre = 0;

        public static bool IsReturnKeyOk = false; //是否回车定位成功

        public static float NowBeginPerc = 0; //当前显示页起始位置百分比

        public static bool IsPageToUppePlace = false;

        public static bool IsCanMouseControl = true;

        public static bool IsHeadCharSpecial = true; //首字是否特殊

        /// <summary>
        /// Sized at 15 pixels because GraphicsUnit.Pixel is passed. Font objects are immutable, so
        /// later changes to FontSize or FontName do not alter this shared instance; a new Font must
        /// be assigned instead.
        /// </summary>
        public static System.Drawing.Font font_HeadSpecial = new System.Drawing.Font("宋体", 15, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);

        public static int LineCount = 0; //当前行数计数器，用作画数据行数和页数定位功能

        public static int CharNumInLine = 0;

        public static int LineCharMaxCnt = 320; //一行最大字符数量

        public static bool IsShowLineNum = false;

        public static bool IsShowUnderLine = false;

        //全局变量
        public static int FontSize = 18; //字体大小

        public static System.String FontName = "宋体";

        public static System.Drawing.FontStyle FontStyle = System.Drawing.FontStyle.Regular;

        public static System.Drawing.FontStyle FontBold = System.Drawing.FontStyle.Regular; //宋体粗体        

        public static System.Drawing.FontStyle FontItalic = System.Drawing.FontStyle.Regular; //宋体斜体

        /// <summary>
        /// Fixed at 13 pixels in the same way and shared by every reader; replace it rather than
        /// dispose it, or other users keep a disposed font.
        /// </summary>
        public static System.Drawing.Font myVistaMenuFont = new System.Drawing.Font("微软雅黑", 13, System.Drawing.GraphicsUnit.Pixel);       

        public static System.Drawing.Color TextDrawBKColor = System.Drawing.Color.WhiteSmoke;

        /// <summary>
        /// RGB 0, 64, 64, a dark blue-green, set opaque because FromArgb with three arguments uses
        /// full alpha.
        /// </summary>
        public static System.Drawing.Color TextDrawColor = System.Drawing.Color.FromArgb(0, 64, 64);

        public static System.Drawing.Color TextShadowColor = System.Drawing.Color.FromArgb(185, 185, 185); //阴影颜色

        public static System.Drawing.Color TextPanelTopColor = System.Drawing.Color.White;

        public static System.Drawing.Color TextPanelButtonColor = System.Drawing.Color.White;

        //可设置参数
        public static float TwoFontDistanct = 0.6f;

        /// <summary>
        /// Paired with BackTwoColorB as the two colors of a two-tone background.
        /// </summary>
        public static System.Drawing.Color BackTwoColorA = System.Drawing.Color.SkyBlue;

        public static System.Drawing.Color BackTwoColorB = System.Drawing.Color.White;

        public static bool IsUseSkin = true;

        public static bool IsShowMenuAndTrips = true;

        public static string readerVoiceClassStr = "";

        public static float FontStrechHeight = 1f;

        public static bool IsWaterMark = true;
    }
}
