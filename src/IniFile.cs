/*
 * Reads and writes the reader's settings in an INI file through the Win32 profile-string
 * functions, and registers the program with Windows Explorer through the registry. Every read or
 * write goes through IniReadValue or IniWriteValue against Path. The settings methods copy values
 * between that file and the shared static state in globalSysVar and globalDrawVar, and that state
 * is what SaveSettings, GetParaments and the favorite-settings pair exchange. Booleans are stored
 * as "True"/"False", colors as signed ARGB integers and numbers in their ToString form; each is
 * parsed back and some are held to a range. GetParaments disposes and rebuilds fonts and brushes,
 * so those objects must exist before it runs; OpenLastFile then uses the restored path and
 * position to load the last book.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Collections;
using System.Drawing;
using Microsoft.Win32;



namespace eBookReader
{
    /// <summary>
    /// Holds the path of one INI file and wraps the kernel32 profile functions for it. It also
    /// carries the application's save/restore routines, which work on the static globalSysVar and
    /// globalDrawVar state rather than on fields of this instance.
    /// </summary>
    public class IniFile   //class name 
    {
        /// <summary>
        /// Passed as the file argument to every profile call made by the instance methods. The
        /// existence guards in GetParaments, OpenLastFile and SetWindowPos test
        /// globalSysVar.SettingFile instead, while their reads still go to this path.
        /// </summary>
        public string Path;

        /// <summary>
        /// Writes one key into one section, creating the file, section or key when they are absent.
        /// Each IniWriteValue call is a separate write to the file, so SaveSettings performs dozens
        /// of them in sequence.
        /// </summary>
        [DllImport("kernel32")]
        static extern long WritePrivateProfileString(string section, string key, string val, string filePath);
        /// <summary>
        /// ANSI variant that fills a raw byte buffer; ReadKeys calls it with a null key name so
        /// that the result is the list of key names rather than a single value.
        /// </summary>
        [DllImport("kernel32")]
        public static extern int GetPrivateProfileStringA(string segName, string keyName, string sDefault, byte[] buffer, int iLen, string fileName);
        /// <summary>
        /// With no CharSet given, strings are marshaled as ANSI. This overload returns the value as
        /// text, and the buffer size caps how many characters come back.
        /// </summary>
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string defVal, StringBuilder retVal, int size, string filePath);
        /// <summary>
        /// Same function returning the raw bytes, zero-padded past the value, with no length
        /// reported to the caller.
        /// </summary>
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string defVal, byte[] retVal, int size, string filePath);

        /// <summary>
        /// Only stores the path; nothing touches the file until a read or write method is called.
        /// </summary>
        public IniFile(string path)
        {
            Path = path;
        }

        //------------------

        public void IniWriteValue(string section, string key, string iValue)  //Write ini Value 
        {
            // The return value is ignored, so a failed write is not reported to the caller.
            WritePrivateProfileString(section, key, iValue, this.Path);
        }
        //------------------
        public string IniReadValue(string section, string key)   //read a Value
        {
            // Capacity and size are both 255, so at most 254 characters plus the terminator come
            // back; a longer stored value is cut off. A missing section or key yields the empty
            // default "", which is what the many Length > 0 checks below rely on.
            StringBuilder temp = new StringBuilder(255);
            GetPrivateProfileString(section, key, "", temp, 255, this.Path);
            return temp.ToString();
        }


        public byte[] IniReadValues(string section, string key)  //read a string
        {
            // Returns the whole 255-byte buffer: the value's bytes followed by zeros, with no
            // length, so the caller has to find the first zero itself.
            byte[] temp = new byte[255];
            GetPrivateProfileString(section, key, "", temp, 255, this.Path);
            return (temp);
        }

        /// <summary>
        /// Returns every non-empty key name in the section, decoded with the system ANSI code page
        /// to match the A function. The list is empty when the section is missing or has no keys.
        /// </summary>
        public ArrayList ReadKeys(string sectionName)    //read keys name
        {
            byte[] rStr = new byte[2560000];
            // With a null key, the function writes all key names, each ending in a zero byte, and
            // returns the count of bytes written without the final terminator. The size passed is
            // GetUpperBound(0), one less than the 2,560,000-byte length.
            int len = GetPrivateProfileStringA(sectionName, null, "", rStr, rStr.GetUpperBound(0), this.Path);
            ArrayList KeyList = new ArrayList();

            if (len > 0)
            {
                int i = 0;
                int j = 0;
                // Splits on zero bytes, with j marking the start of the current name. For the
                // buffer "A\0BC\0\0" and len 5, i=1 yields "A" and sets j=2, then i=4 yields "BC";
                // the closing terminator lies past len.
                for (i = 0; i < len; i++)
                {   // []包括 [数组下标]
                    if (rStr[i] == 0)
                    {
                        // Trim plus the empty check below drops blank names. Duplicates are not
                        // filtered out here.
                        string KeyName = System.Text.Encoding.Default.GetString(rStr, j, i - j).Trim();
                        j = i + 1;
                        if (KeyName != "")
                        {
                            KeyList.Add(KeyName);
                        }
                    }
                }
            }
            return (KeyList);
        }

        /// <summary>
        /// 以下是混杂的设置功能函数  //mixed operators
        /// </summary>

        public void SaveSettings()   //保存全局设置参数
        {
            // Every value is written as text. Booleans become "True"/"False", which the restore
            // code compares against exactly.
            IniWriteValue("FontAndColor", "FontDist", globalSysVar.FontDist.ToString());
            IniWriteValue("FontAndColor", "LineHeight", globalSysVar.LineHeight.ToString());
            IniWriteValue("FontAndColor", "Leftx", globalSysVar.Leftx.ToString());
            IniWriteValue("FontAndColor", "Lefty", globalSysVar.Lefty.ToString());
            IniWriteValue("FontAndColor", "RightX", globalSysVar.RightX.ToString());
            IniWriteValue("FontAndColor", "HeadCharSpecial", globalSysVar.IsHeadCharSpecial.ToString());
            IniWriteValue("FontAndColor", "showLineNum", globalSysVar.IsShowLineNum.ToString());
            IniWriteValue("FontAndColor", "showUnderLine", globalSysVar.IsShowUnderLine.ToString());
            IniWriteValue("FontAndColor", "FontSize", globalSysVar.FontSize.ToString());
            IniWriteValue("FontAndColor", "FontName", globalSysVar.FontName);
            // ToArgb packs alpha, red, green and blue into one signed int, so opaque white is
            // stored as -1; GetParaments turns it back with Color.FromArgb(int).
            IniWriteValue("FontAndColor", "TextDrawBKColor", globalSysVar.TextDrawBKColor.ToArgb().ToString());
            IniWriteValue("FontAndColor", "TextDrawColor", globalSysVar.TextDrawColor.ToArgb().ToString());
            IniWriteValue("FontAndColor", "TextShadowColor", globalSysVar.TextShadowColor.ToArgb().ToString());
            IniWriteValue("FontAndColor", "BackTwoColorA", globalSysVar.BackTwoColorA.ToArgb().ToString());
            IniWriteValue("FontAndColor", "BackTwoColorB", globalSysVar.BackTwoColorB.ToArgb().ToString());
            IniWriteValue("FontAndColor", "TextPanelTopColor", globalSysVar.TextPanelTopColor.ToArgb().ToString());
            IniWriteValue("FontAndColor", "TextPanelButtonColor", globalSysVar.TextPanelButtonColor.ToArgb().ToString());

            IniWriteValue("FontAndColor", "FontDist", globalSysVar.FontDist.ToString());
            IniWriteValue("FontAndColor", "IsFontBold", globalSysVar.IsFontBold.ToString());
            IniWriteValue("FontAndColor", "IsFontItalic", globalSysVar.IsFontItalic.ToString());

            IniWriteValue("FontAndColor", "IsShowFontShadow", globalSysVar.IsShowFontShadow.ToString());
            IniWriteValue("FontAndColor", "IsHeadCharLager", globalSysVar.IsHeadCharLager.ToString());

            IniWriteValue("FontAndColor", "IsSnowChangedColor", globalSysVar.IsSnowChangedColor.ToString());
            // The key name FontStretchSize is paired with the FontStrechHeight field, and
            // GetParaments reads it under the same key. float ToString here and float.Parse there
            // both use the current culture.
            IniWriteValue("FontAndColor", "FontStretchSize", globalSysVar.FontStrechHeight.ToString());

            // The background picture is kept as a file name only; when it is empty, GetParaments
            // leaves the current picture setting untouched.
            IniWriteValue("Background", "picture", globalSysVar.BKPicFileName);
            IniWriteValue("Background", "Mode", globalSysVar.showBKPicMode.ToString());
            IniWriteValue("Background", "showBKPicture", globalSysVar.IsShowBKPicture.ToString());

            IniWriteValue("Others", "TwoScreenMode", globalSysVar.IsTwoScreenMode.ToString());
            IniWriteValue("Others", "MiniScreenMode", globalSysVar.IsPageMiniContentShow.ToString());
            IniWriteValue("Others", "IsShowBottomBar", globalSysVar.IsShowBottomBar.ToString());
            IniWriteValue("Others", "IsRightToLeftTopBar", globalSysVar.IsRightToLeftTopBar.ToString());
            IniWriteValue("Others", "IsParagraphBlank", globalSysVar.IsParagraphBlank.ToString());
            IniWriteValue("Others", "IsShowTopCmdText", globalSysVar.IsShowTopCmdText.ToString());
            IniWriteValue("Others", "IsAutoConnectParagraph", globalSysVar.IsAutoConnectParagraph.ToString());
            IniWriteValue("Others", "IsShowMiddleLine", globalSysVar.IsShowMiddleLine.ToString());
            if (IniReadValue("FontAndColor", "IsHeadCharLager") == "True")
            {
                globalSysVar.IsHeadCharLager = true;
            }


            // This key name and the one on the next line begin with a space. Lookups must use the
            // exact same string, as GetParaments does for " IsShowToolStripMain".
            IniWriteValue("Others", " IsShowMainMenu", globalSysVar.IsShowMainMenu.ToString());
            IniWriteValue("Others", " IsShowToolStripMain", globalSysVar.IsShowToolStripMain.ToString());

            // DashStyle's ToString gives names such as "Solid" or "Dot"; GetParaments maps back
            // only Solid, Dot, Dash and DashDot.
            IniWriteValue("UnderLineSetting", "Style", globalDrawVar.penUnderLineStyle.ToString());
            IniWriteValue("UnderLineSetting", "Color", globalDrawVar.penUnderLineColor.ToArgb().ToString());

            IniWriteValue("FileAndPath", "Directory", globalSysVar.FilePath);
            IniWriteValue("FileAndPath", "LastOpenFile", globalSysVar.eFileName);
            // Stores the absolute character position of the page's first character; OpenLastFile
            // reads it back to reopen the book at that point.
            IniWriteValue("FileAndPath", "Position", globalSysVar.PageFirstCharAbsolutePos.ToString());
        }


        /// <summary>
        /// 根据保存的值，恢复设置参数
        /// </summary>
        public void GetParaments()
        {
            // Without a settings file every value keeps its current, built-in default, and no font
            // or brush is replaced.
            if (!File.Exists(globalSysVar.SettingFile))
            {
                return;
            }
            int i = 0;


            // TryParse screens the text so that the int.Parse below, which reads the same key
            // again, cannot throw. A missing or non-numeric value leaves the field unchanged.
            if (int.TryParse(IniReadValue("FontAndColor", "FontDist"), out i))
            {
                globalSysVar.FontDist = int.Parse(IniReadValue("FontAndColor", "FontDist"));
                // FontDist is held to -10..24; a stored 30 becomes 24.
                if (globalSysVar.FontDist < -10)
                {
                    globalSysVar.FontDist = -10;
                }
                if (globalSysVar.FontDist > 24)
                {
                    globalSysVar.FontDist = 24;
                }
            }

            if (int.TryParse(IniReadValue("FontAndColor", "LineHeight"), out i))
            {
                globalSysVar.LineHeight = int.Parse(IniReadValue("FontAndColor", "LineHeight"));
                // LineHeight is held to 15..80, so a stored 100 is restored as 80.
                if (globalSysVar.LineHeight < 15)
                {
                    globalSysVar.LineHeight = 15;
                }
                if (globalSysVar.LineHeight > 80)
                {
                    globalSysVar.LineHeight = 80;
                }
            }

            // The margins Leftx, Lefty and RightX are taken as stored, with no range check.
            if (int.TryParse(IniReadValue("FontAndColor", "Leftx"), out i))
            {
                globalSysVar.Leftx = int.Parse(IniReadValue("FontAndColor", "Leftx"));
            }
            if (int.TryParse(IniReadValue("FontAndColor", "Lefty"), out i))
            {
                globalSysVar.Lefty = int.Parse(IniReadValue("FontAndColor", "Lefty"));
            }
            if (int.TryParse(IniReadValue("FontAndColor", "RightX"), out i))
            {
                globalSysVar.RightX = int.Parse(IniReadValue("FontAndColor", "RightX"));
            }


            // FontSize must be restored before the font is rebuilt below, because the new Font
            // uses it. It is held to 6..60, so a stored 72 becomes 60.
            if (int.TryParse(IniReadValue("FontAndColor", "FontSize"), out i))
            {
                globalSysVar.FontSize = int.Parse(IniReadValue("FontAndColor", "FontSize"));
                if (globalSysVar.FontSize < 6)
                {
                    globalSysVar.FontSize = 6;
                }
                if (globalSysVar.FontSize > 60)
                {
                    globalSysVar.FontSize = 60;
                }

            }

            // Mode //
            if (int.TryParse(IniReadValue("Background", "Mode"), out i))
            {
                // The background mode is taken as any integer, with no check against the modes the
                // drawing code knows.
                globalSysVar.showBKPicMode = int.Parse(IniReadValue("Background", "Mode"));
            }




            /// 字体  //Font
            if (IniReadValue("FontAndColor", "FontName").Length > 0)
            {
                globalSysVar.FontName = IniReadValue("FontAndColor", "FontName");

                // Disposes the current font before replacing it, so TextDrawFont must already hold
                // a font when this runs. The new font is built from name and size only; bold and
                // italic are worked out further down into globalSysVar.FontStyle and not applied
                // here.
                globalDrawVar.TextDrawFont.Dispose();
                globalDrawVar.TextDrawFont = new Font(globalSysVar.FontName, globalSysVar.FontSize);
            }
            else
            {
                // Used only when no font name is stored and the IsOsVersion7 flag is set; it
                // builds a font from a fixed family name at the restored size.
                if (globalSysVar.IsOsVersion7)
                {
                    globalDrawVar.TextDrawFont = new Font("微软雅黑", globalSysVar.FontSize);
                }
            }
            /// 读取 图片  //Picture
            if (IniReadValue("Background", "picture").Length > 0)
            {
                globalSysVar.BKPicFileName = IniReadValue("Background", "picture");

            }


            // BackgroundColor
            string ColorBK;
            // Each color block below runs only when the key has text, and changes the color only
            // when that text is an integer.
            if (IniReadValue("FontAndColor", "TextDrawBKColor").Length > 0)
            {
                ColorBK = IniReadValue("FontAndColor", "TextDrawBKColor");
                if (int.TryParse(ColorBK, out i))
                {
                    globalSysVar.TextDrawBKColor = Color.FromArgb(int.Parse(ColorBK));
                }
                // The brush is rebuilt from whatever TextDrawBKColor holds, whether or not the
                // stored text parsed, so it always matches the current background color.
                globalDrawVar.TextdrawBrush.Dispose();
                globalDrawVar.TextdrawBrush = new SolidBrush(globalSysVar.TextDrawBKColor);
            }

            // Font Color//
            string StrColorFont;
            if (IniReadValue("FontAndColor", "TextDrawColor").Length > 0)
            {
                // The text color is only stored here; no brush or pen is rebuilt for it in this
                // method.
                StrColorFont = IniReadValue("FontAndColor", "TextDrawColor");
                if (int.TryParse(StrColorFont, out i))
                {
                    globalSysVar.TextDrawColor = Color.FromArgb(int.Parse(StrColorFont));
                }
            }

            /// 背景颜色2
            string Str;
            if (IniReadValue("FontAndColor", "BackTwoColorA").Length > 0)
            {
                Str = IniReadValue("FontAndColor", "BackTwoColorA");
                if (int.TryParse(Str, out i))
                {
                    globalSysVar.BackTwoColorA = Color.FromArgb(int.Parse(Str));
                }
            }
            if (IniReadValue("FontAndColor", "BackTwoColorB").Length > 0)
            {
                Str = IniReadValue("FontAndColor", "BackTwoColorB");
                if (int.TryParse(Str, out i))
                {
                    globalSysVar.BackTwoColorB = Color.FromArgb(int.Parse(Str));
                }
            }

            string StrStretch;
            float fValue;
            if (IniReadValue("FontAndColor", "FontStretchSize").Length > 0)
            {
                // The stretch factor is parsed as a float with the current culture, matching how
                // SaveSettings wrote it.
                StrStretch = IniReadValue("FontAndColor", "FontStretchSize");
                if (float.TryParse(StrStretch, out fValue))
                {
                    globalSysVar.FontStrechHeight = float.Parse(StrStretch);
                }
            }




            /// 字体阴影颜色  //Text shadow color
            string ColorShadow;
            if (IniReadValue("FontAndColor", "TextShadowColor").Length > 0)
            {
                ColorShadow = IniReadValue("FontAndColor", "TextShadowColor");
                if (int.TryParse(ColorShadow, out i))
                {
                    globalSysVar.TextShadowColor = Color.FromArgb(int.Parse(ColorShadow));
                }
                // As with the background brush, the old shadow brush must exist because it is
                // disposed before being replaced.
                globalDrawVar.Brush_FontShadow.Dispose();
                globalDrawVar.Brush_FontShadow = new SolidBrush(globalSysVar.TextShadowColor);
            }



            /// 面板背景颜色  //Panel background color
            string StrPanelTopColor;
            if (IniReadValue("FontAndColor", "TextPanelTopColor").Length > 0)
            {
                StrPanelTopColor = IniReadValue("FontAndColor", "TextPanelTopColor");
                if (int.TryParse(StrPanelTopColor, out i))
                {
                    globalSysVar.TextPanelTopColor = Color.FromArgb(int.Parse(StrPanelTopColor));
                }
            }
            string StrPanelButtonColor;
            if (IniReadValue("FontAndColor", "TextPanelButtonColor").Length > 0)
            {
                StrPanelButtonColor = IniReadValue("FontAndColor", "TextPanelButtonColor");
                if (int.TryParse(StrPanelButtonColor, out i))
                {
                    globalSysVar.TextPanelButtonColor = Color.FromArgb(int.Parse(StrPanelButtonColor));
                }
            }

            // 首字加大处理  //First Character Stretch//
            if (IniReadValue("FontAndColor", "HeadCharSpecial") == "True")
            {
                globalSysVar.IsHeadCharSpecial = true;
            }
            else
            {
                globalSysVar.IsHeadCharSpecial = false;
            }


            /// 降雪变色处理  //Change Color When Snown Comes

            if (IniReadValue("FontAndColor", "IsSnowChangedColor") == "True")
            {
                globalSysVar.IsSnowChangedColor = true;
            }
            else

            {
                globalSysVar.IsSnowChangedColor = false;
            }

            /// 是否显示行号

            if (IniReadValue("FontAndColor", "showLineNum") == "True")
            {
                globalSysVar.IsShowLineNum = true;
            }
            else

            {
                globalSysVar.IsShowLineNum = false;
            }




            // UnderLine //
            if (IniReadValue("FontAndColor", "showUnderLine") == "True")
            {
                globalSysVar.IsShowUnderLine = true;
            }
            else

            {
                globalSysVar.IsShowUnderLine = false;
            }

            /// 载入字符阴影 //is show font shadow

            if (IniReadValue("FontAndColor", "IsShowFontShadow") == "True")
            {
                globalSysVar.IsShowFontShadow = true;
            }
            else

            {
                globalSysVar.IsShowFontShadow = false;
            }

            /// 首页特大 //head wordds are show larger

            if (IniReadValue("FontAndColor", "IsHeadCharLager") == "True")
            {
                globalSysVar.IsHeadCharLager = true;
            }
            else

            {
                globalSysVar.IsHeadCharLager = false;
            }




            /// 是否加粗字体
            if (IniReadValue("FontAndColor", "IsFontBold") == "True")
            {
                globalSysVar.IsFontBold = true;
            }
            else
            {
                globalSysVar.IsFontBold = false;
            }

            /// 是否是斜体
            if (IniReadValue("FontAndColor", "IsFontItalic") == "True")
            {
                globalSysVar.IsFontItalic = true;
            }
            else
            {
                globalSysVar.IsFontItalic = false;
            }

            // Each flag maps to its own FontStyle so they can be combined with OR. Since Regular
            // is 0, italic only gives Italic, bold only gives Bold, and both give Bold|Italic.
            if (globalSysVar.IsFontItalic)
            {
                globalSysVar.FontItalic = FontStyle.Italic;
            }
            else
            {
                globalSysVar.FontItalic = FontStyle.Regular;
            }

            if (globalSysVar.IsFontBold)
            {
                globalSysVar.FontBold = FontStyle.Bold;
            }
            else
            {
                globalSysVar.FontBold = FontStyle.Regular;
            }
            globalSysVar.FontStyle = globalSysVar.FontItalic | globalSysVar.FontBold;



            /// 双屏模式
            if (IniReadValue("Others", "TwoScreenMode") == "True")
            {
                globalSysVar.IsTwoScreenMode = true;
            }
            else
            {
                globalSysVar.IsTwoScreenMode = false;
            }
            if (IniReadValue("Others", "IsShowTopCmdText") == "True")
            {
                globalSysVar.IsShowTopCmdText = true;
            }
            else
            {
                globalSysVar.IsShowTopCmdText = false;
            }

            /// 是否显示菜单
            if (IniReadValue("Others", " IsShowToolStripMain") == "False")
            {
                globalSysVar.IsShowToolStripMain = false;
            }
            else
            {
                globalSysVar.IsShowToolStripMain = true;
            }


            /// 是否强行显示行之间插空处理
            if (IniReadValue("Others", " IsShowMiddleLine") == "False")
            {
                globalSysVar.IsShowMiddleLine = false;
            }
            else
            {
                globalSysVar.IsShowMiddleLine = true;
            }


            /// 是否行间插空显示
            if (IniReadValue("Others", "IsParagraphBlank") == "False")
            {
                globalSysVar.IsParagraphBlank = false;
            }

            /// 底部栏是否显示
            if (IniReadValue("Others", "IsShowBottomBar") == "True")
            {
                globalSysVar.IsShowBottomBar = true;
            }
            else
            {
                globalSysVar.IsShowBottomBar = false;
            }


            /// 是否显示主菜单
            if (IniReadValue("Others", "IsShowMainMenu") == "False")
            {
                globalSysVar.IsShowMainMenu = false;
            }
            else
            {
                globalSysVar.IsShowMainMenu = true;
            }


            /// 简洁模式
            if (IniReadValue("Others", "MiniScreenMode") == "True")
            {
                globalSysVar.IsPageMiniContentShow = true;
            }
            else
            {
                globalSysVar.IsPageMiniContentShow = false;
            }

            /// 自动连接段落，经常用
            if (IniReadValue("Others", "IsAutoConnectParagraph") == "True")
            {
                globalSysVar.IsAutoConnectParagraph = true;
            }
            else
            {
                globalSysVar.IsAutoConnectParagraph = false;
            }


            /// 是否开启顶栏右向左显示
            if (IniReadValue("Others", "IsRightToLeftTopBar") == "True")
            {
                globalSysVar.IsRightToLeftTopBar = true;
            }
            else
            {
                globalSysVar.IsRightToLeftTopBar = false;
            }




            ///带图背景////
            if (IniReadValue("Background", "showBKPicture") == "True")
            {
                globalSysVar.IsShowBKPicture = true;
            }
            else
            {
                globalSysVar.IsShowBKPicture = false;
            }

            /////下划线处理
            int idraw;

            // 下划线颜色//
            if (int.TryParse(IniReadValue("UnderLineSetting", "Color"), out idraw))
            {
                globalDrawVar.penUnderLineColor = Color.FromArgb(int.Parse(IniReadValue("UnderLineSetting", "Color")));
            }

            string StrUnderLineStyle = "";
            StrUnderLineStyle = IniReadValue("UnderLineSetting", "Style");
            // Only the four names below are recognised. Any other text, including an empty one,
            // keeps the current underline style.
            if (StrUnderLineStyle == "Solid")
            {
                globalDrawVar.penUnderLineStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            }
            if (StrUnderLineStyle == "Dot")
            {
                globalDrawVar.penUnderLineStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            }
            if (StrUnderLineStyle == "Dash")
            {
                globalDrawVar.penUnderLineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            }
            if (StrUnderLineStyle == "DashDot")
            {
                globalDrawVar.penUnderLineStyle = System.Drawing.Drawing2D.DashStyle.DashDot;
            }

        }//----

 


        /// <summary>
        /// 启动时打开上次打开的文件
        /// </summary>
        /// 
        /// start open last open file 
        public void OpenLastFile(Control control)   //启动时打开上次打开的文件       
        {
            // Restores the last book: folder and file name first, then the saved position. The
            // book is opened only when that position parses and the file still exists.
            if (!File.Exists(globalSysVar.SettingFile))
            {
                return;
            }
            // The directory and file name are replaced only when stored text is non-empty, so the
            // current values survive a missing key.
            if (IniReadValue("FileAndPath", "Directory").Length > 0)
            {
                globalSysVar.FilePath = IniReadValue("FileAndPath", "Directory");

            }
            if (IniReadValue("FileAndPath", "LastOpenFile").Length > 0)
            {
                globalSysVar.eFileName = IniReadValue("FileAndPath", "LastOpenFile");

            }


            int i;
            // If Position is missing or not an integer, nothing is opened and eFileName keeps the
            // name just restored.
            if (int.TryParse(IniReadValue("FileAndPath", "Position"), out i))
            {
                int position;
                if (int.TryParse(IniReadValue("FileAndPath", "Position"), out position))
                {
                    position = int.Parse(IniReadValue("FileAndPath", "Position"));

                }
                else
                {
                    position = 0;
                }




                if (File.Exists(globalSysVar.eFileName))
                {
                    
                    // The order matters: the text is read first, then split into lines for the
                    // left panel. Only then can the absolute position be mapped to a line number
                    // and the page drawn from it.
                    TextFileRead.eTextReader();
                    myTextReadAndCheck.getBookLines(globalSysVar.panelBookLeft);
                    globalSysVar.NowBeginPos = TextFileRead.GetLineNumByAbsoluPos(position);

                    // The position is passed as an absolute character position, the same kind of
                    // value SaveSettings stores from PageFirstCharAbsolutePos.
                    myTextReadAndCheck.showBylines(position, myDrawMode.AbsolutPositionMode);

                }
                else
                {
                    // Clearing the name when the file is gone makes a later SaveFileHistory return
                    // at once instead of writing an entry for a missing book.
                    globalSysVar.eFileName = "";
                }

            }

        }

        /// <summary>
        /// 直接保存此文件打开的最后位置到历史文件
        /// </summary>
        /// started when colose the eBook Reader
        public void SaveFileHistory()   // 启动退出时保存文件位置至HISTORY来维护历史记录
        {
            // Called when the reader closes. It writes nothing when no book is open.
            if (globalSysVar.eFileName.Length == 0)
            {
                return;
            }
            // A negative start line is raised to 0 so it can serve as a list index.
            if (globalSysVar.NowBeginPos < 0)
            {
                globalSysVar.NowBeginPos = 0;
            }

// write out a match point
            if (globalSysVar.NowBeginPos < globalSysVar.ListFileLines.Count)
            {
                int i = (int)globalSysVar.ListFileLines[globalSysVar.NowBeginPos].id;
                // The book's file name is the key in HistoryFiles, so reopening a book overwrites
                // its single entry with the id of the line now at the top of the page.
                IniWriteValue("HistoryFiles", globalSysVar.eFileName, i.ToString());
            }

        }



        /// <summary>
        /// 保存窗口位置
        /// </summary>
        /// 记录窗口位置 

        public void SaveWindowPos(Form f)
        {

            // Saves the outer bounds of the form as plain integers; SetWindowPos reads the same
            // four keys.
            IniWriteValue("WindowPosition", "Left", f.Left.ToString());
            IniWriteValue("WindowPosition", "Top", f.Top.ToString());
            IniWriteValue("WindowPosition", "Width", f.Width.ToString());
            IniWriteValue("WindowPosition", "Height", f.Height.ToString());

        }

        /// <summary>
        /// 恢复窗口的位置
        /// </summary>
        public void SetWindowPos(Form f)

        {
            // Leaves the form as it is when there is no settings file.
            if (!File.Exists(globalSysVar.SettingFile))
            {
                return;
            }

            string sLeft = IniReadValue("WindowPosition", "Left");
            string sTop = IniReadValue("WindowPosition", "Top");
            string sWidth = IniReadValue("WindowPosition", "Width");
            string sHeight = IniReadValue("WindowPosition", "Height");

            // Missing values fall back to 0, 0, 800 and 600. Text that is present but not an
            // integer makes the int.Parse calls below throw.
            if (sLeft.Length == 0)
            {
                sLeft = "0";
            }
            if (sTop.Length == 0)
            {
                sTop = "0";
            }

            if (sWidth.Length == 0)
            {
                sWidth = "800";
            }
            if (sHeight.Length == 0)
            {
                sHeight = "600";
            }

            // 检查参数合法性  //check the paraments regulazation//////
            if (int.Parse(sLeft) < 0)
            {
                sLeft = "0";
            }
            if (int.Parse(sTop) < 0)
            {
                sTop = "0";
            }
            if (int.Parse(sWidth) < 400)
            {
                sWidth = "400";
            }
            if (int.Parse(sHeight) < 200)
            {
                sHeight = "200";
            }




            int width = int.Parse(sWidth);
            int height = int.Parse(sHeight);
            // The form is maximized, and its bounds left unset, only when both saved sizes exceed
            // the primary working area minus 10. With a 1920×1040 area, 1915×1035 maximizes, while
            // 1915×700 is restored as stored.
            if (width > Screen.PrimaryScreen.WorkingArea.Width - 10)
            {
                if (height > Screen.PrimaryScreen.WorkingArea.Height - 10)
                {
                    f.WindowState = System.Windows.Forms.FormWindowState.Maximized;
                    return;
                }
            }







            f.Left = int.Parse(sLeft);
            f.Top = int.Parse(sTop);
            f.Width = int.Parse(sWidth);
            f.Height = int.Parse(sHeight);


        }

        /// <summary>
        /// 设置显示右键菜单
        /// </summary>
        public static void SetRightMenu(string myprog, string ext)  //设置右键菜单
        {
            // The menu entry's key name comes from shared state, so SetRightMenu, DeleteRightMenu
            // and CheckRightMenu must all see the same globalSysVar.mRightMenuName.
            string strMenuName = globalSysVar.mRightMenuName;


            // HKEY_CLASSES_ROOT\*\shell applies to files of every type. Opening it for writing
            // needs registry rights, and CreateSubKey reuses existing keys, so calling again just
            // rewrites the command.
            RegistryKey rootKey = Registry.ClassesRoot.OpenSubKey("*\\shell", true);
            RegistryKey newKey = rootKey.CreateSubKey(strMenuName);
            RegistryKey cKey = newKey.CreateSubKey("command");
            // Setting the empty name writes the key's default value, which Explorer reads as the
            // command to run; both paths are quoted, as either may hold spaces.
            cKey.SetValue("", "\"" + myprog + "\" \"%1\"");
            // The keys are closed child first, ending with the shell key.
            cKey.Close();
            newKey.Close();
            rootKey.Close();
        }

        /// <summary>
        /// 删除右键菜单
        /// </summary>   
        public static void DeleteRightMenu()  //  删除右键菜单
        {
            // The existence check comes first because DeleteSubKeyTree throws when the named
            // subkey is absent.
            if (!CheckRightMenu())
            {
                return;
            }
            string strMenuName = globalSysVar.mRightMenuName;
            RegistryKey rootKey = Registry.ClassesRoot.OpenSubKey("*\\shell", true);
            // Removes the menu key together with its command subkey.
            rootKey.DeleteSubKeyTree(strMenuName);
            rootKey.Close();
        }

        ////////////


        /// <summary>
        /// 检查右键菜单是否存在
        /// </summary>
        public static bool CheckRightMenu()  //检查
        {
            string strMenuName = globalSysVar.mRightMenuName;
            // Opened read-only; a null result means the menu entry is absent.
            RegistryKey rootKey = Registry.ClassesRoot.OpenSubKey("*\\shell\\" + strMenuName);
            if (rootKey == null)
            {
                return false;
            }
            rootKey.Close();
            return true;
        }

        /// <summary>
        /// TXT固定关联直接打开模式
        /// </summary>
        public static void SetAsDefaultOpen()   /// 关联文件打开
        {
            // Works under HKEY_CURRENT_USER, so the association applies to the current user only.
            string strOption = @"Software\Microsoft\Windows\CurrentVersion\Explorer\FileExts\.txt";
            RegistryKey rootKey = Registry.CurrentUser.OpenSubKey(strOption, true);
            // OpenWithList and UserChoice are each created and closed first; UserChoice serves as
            // the probe for write permission.
            rootKey.CreateSubKey("OpenWithList").Close();
            try
            {
                // Windows may deny creating UserChoice. The association cannot be set then: the
                // error is recorded and shown, and nothing more is changed.
                rootKey.CreateSubKey("UserChoice").Close();
            }
            catch (Exception ex)
            {
                globalSysVar.ProgError = ex.Message;
                MessageBox.Show("无写入注册表权限！");
                rootKey.Close();
                return;
            }

            // Deleting and recreating both subkeys empties them, so no earlier list entries or
            // choice remain when the new values are written.
            rootKey.DeleteSubKey("OpenWithList");
            rootKey.DeleteSubKey("UserChoice");
            rootKey.CreateSubKey("OpenWithList").Close();
            rootKey.CreateSubKey("UserChoice").Close();
            rootKey.Close();
            //获取软件名////
            int pos = Application.ExecutablePath.LastIndexOf('\\') + 1;
            string sFilename = Application.ExecutablePath.Substring(pos);

            rootKey = Registry.CurrentUser.OpenSubKey(strOption + @"\OpenWithList", true);
            // The entry is stored under the letter "b", and MRUList "b" lists that entry first.
            rootKey.SetValue("b", sFilename);
            rootKey.SetValue("MRUList", "b");
            rootKey.Close();
            // Registry key names ignore case, so "userchoice" opens the UserChoice key recreated
            // above.
            rootKey = Registry.CurrentUser.OpenSubKey(strOption + @"\userchoice", true);
            // The progid points to Applications\<exe name>, the key whose open command is written
            // below.
            rootKey.SetValue("progid", "Applications\\" + sFilename);
            rootKey.Close();
            strOption = @"Software\Classes\Applications\";
            rootKey = Registry.CurrentUser.OpenSubKey(strOption, true);
            try
            {
                // Removes any earlier open command before recreating it. A missing key makes this
                // throw, and that error is only recorded before the key is created anew.
                rootKey.DeleteSubKey(sFilename + @"\shell\open\command");
            }
            catch (Exception ex)
            {
                globalSysVar.ProgError = ex.Message;
            }

            rootKey.CreateSubKey(sFilename + @"\shell\open\command").Close();
            rootKey.Close();
            rootKey = Registry.CurrentUser.OpenSubKey(strOption + sFilename + @"\shell\open\command", true);
            try
            {
                // Writes the default value of shell\open\command as the quoted program path
                // followed by the quoted "%1" file argument.
                rootKey.SetValue("", "\"" + Application.ExecutablePath + "\" \"%1\"");
            }
            catch (Exception ex)
            {
                globalSysVar.ProgError = ex.Message;
                MessageBox.Show("无写入注册表权限！");
            }
            rootKey.Close();
        }


        /// <summary>
        /// 保存自定义常用配置  /// 用于保存常用功能，和下次快速加载 //New Added Feature
        /// </summary>
        public void SaveFavoriteSettings()  //保存我的配置
        {
            // Saves a small named set of display settings in its own MyFavoriteSettings section of
            // the same file, apart from the main settings that SaveSettings keeps.
            IniWriteValue("MyFavoriteSettings", "FontDist", globalSysVar.FontDist.ToString());
            IniWriteValue("MyFavoriteSettings", "LineHeight", globalSysVar.LineHeight.ToString());
            IniWriteValue("MyFavoriteSettings", "FontSize", globalSysVar.FontSize.ToString());
            IniWriteValue("MyFavoriteSettings", "FontName", globalSysVar.FontName);
            IniWriteValue("MyFavoriteSettings", "TextDrawBKColor", globalSysVar.TextDrawBKColor.ToArgb().ToString());
            IniWriteValue("MyFavoriteSettings", "TextDrawColor", globalSysVar.TextDrawColor.ToArgb().ToString());
            IniWriteValue("MyFavoriteSettings", "BKPicFileName", globalSysVar.BKPicFileName);
            IniWriteValue("MyFavoriteSettings", "showBKPicture", globalSysVar.IsShowBKPicture.ToString());

        }

        /// <summary>
        /// 从配置文件复原我的设置
        /// </summary>
        public void restoreFavoriteSettings()
        {

            // Reads the MyFavoriteSettings section back. Unlike GetParaments, it checks no file
            // existence and applies no range limits to the numbers.
            int i = 0;
            if (int.TryParse(IniReadValue("MyFavoriteSettings", "FontDist"), out i))
            {
                globalSysVar.FontDist = int.Parse(IniReadValue("MyFavoriteSettings", "FontDist"));

            }
            if (int.TryParse(IniReadValue("MyFavoriteSettings", "LineHeight"), out i))
            {
                globalSysVar.LineHeight = int.Parse(IniReadValue("MyFavoriteSettings", "LineHeight"));

            }
            if (int.TryParse(IniReadValue("MyFavoriteSettings", "FontSize"), out i))
            {

                // FontSize is restored before the font is rebuilt so the new Font gets the
                // favorite size.
                globalSysVar.FontSize = int.Parse(IniReadValue("MyFavoriteSettings", "FontSize"));

            }


            /// 字体 / / font part
            if (IniReadValue("MyFavoriteSettings", "FontName").Length > 0)
            {
                globalSysVar.FontName = IniReadValue("MyFavoriteSettings", "FontName");

                // The current font is disposed and replaced, so TextDrawFont must already hold a
                // font.
                globalDrawVar.TextDrawFont.Dispose();
                globalDrawVar.TextDrawFont = new Font(globalSysVar.FontName, globalSysVar.FontSize);


            }



            /// 自动读取 图片 //// read littlepicture

            if (IniReadValue("MyFavoriteSettings", "BKPicFileName").Length > 0)
            {
                globalSysVar.BKPicFileName = IniReadValue("MyFavoriteSettings", "BKPicFileName");

            }

            // BackgroundColor
            if (IniReadValue("MyFavoriteSettings", "TextDrawBKColor").Length > 0)
            {
                string ColorBK = IniReadValue("MyFavoriteSettings", "TextDrawBKColor");
                if (int.TryParse(ColorBK, out i))
                {
                    // Only the color value changes here; the background brush is not rebuilt in
                    // this method.
                    globalSysVar.TextDrawBKColor = Color.FromArgb(int.Parse(ColorBK));
                }
            }

            // Font Color//
            if (IniReadValue("MyFavoriteSettings", "TextDrawColor").Length > 0)
            {
                string StrColorFont = IniReadValue("MyFavoriteSettings", "TextDrawColor");
                if (int.TryParse(StrColorFont, out i))
                {
                    globalSysVar.TextDrawColor = Color.FromArgb(int.Parse(StrColorFont));
                }
            }

            // Only the exact text "True" turns the background picture on; anything else, including
            // a missing key, turns it off.
            if (IniReadValue("MyFavoriteSettings", "showBKPicture") == "True")
            {
                globalSysVar.IsShowBKPicture = true;


            }
            else
            {
                globalSysVar.IsShowBKPicture = false;
            }
        }



    }//
} //
