/*
 * Menu, toolbar and context-menu handlers for the main reader form. Most of them flip a flag on
 * globalSysVar and then apply it to a control, or redraw through ShowAfterParaChanged or
 * ReReadAndShowFile. Check marks and bar states are not kept by the click handlers alone:
 * BottomStripScrollMenu_Opening and setMenuTripStatus rebuild them from globalSysVar, and the
 * VisibleChanged handlers copy bar visibility back into it while the form is shown. Many handlers
 * only forward to other handlers on the form. A go-to-percent panel takes a typed or slid
 * percentage, and myProgressBarNewPos turns it into a character offset in the loaded text and
 * draws from there.
 */
using System;
using System.IO;
using System.Drawing;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
namespace eBookReader
{
    public partial class frmmain : System.Windows.Forms.Form
    {
        /// <summary>
        /// The interval handlers store the same number that appears in their item's name.
        /// BottomStripScrollMenu_Opening reads that number back out of the name to choose the check
        /// mark, so a new interval item needs a name holding its value followed by 秒 and a handler
        /// setting that same value.
        /// </summary>
        private void 时间间隔15秒ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            globalSysVar.AutoScrollTimes = 15;
        }

        private void 时间间隔30秒ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            globalSysVar.AutoScrollTimes = 30;            
        }

        private void 时间间隔45秒ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            globalSysVar.AutoScrollTimes = 45;            
        }

        private void 时间间隔60秒ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            globalSysVar.AutoScrollTimes = 60;
        }

        private void 时间间隔90秒ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            globalSysVar.AutoScrollTimes = 90;            
        }

        private void 时间间隔120秒ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            globalSysVar.AutoScrollTimes = 120;            
        }

        /// <summary>
        /// Rebuilds every check mark in the scroll menu from globalSysVar each time the menu opens,
        /// so the click handlers never have to manage checks themselves.
        /// </summary>
        private void BottomStripScrollMenu_Opening(object sender, CancelEventArgs e)
        {
            this.toolStripMenuItem50.Checked = globalSysVar.IsAutoScrollByParagraph;


            // Paragraph mode and the line-count modes exclude each other, so in paragraph mode
            // none of the three line items is checked, whatever AutoScrollLines holds.
            if (globalSysVar.IsAutoScrollByParagraph)
            {
                this.每次滚动1行ToolStripMenuItem.Checked = false;
                this.每次滚动3行ToolStripMenuItem.Checked = false;
                this.每次滚动1屏ToolStripMenuItem.Checked = false;
            }
            else
            {
                switch (globalSysVar.AutoScrollLines)
                {
                    case 1:
                        this.每次滚动1行ToolStripMenuItem.Checked = true;
                        this.每次滚动3行ToolStripMenuItem.Checked = false;
                        this.每次滚动1屏ToolStripMenuItem.Checked = false;
                        break;
                    case 3:
                        this.每次滚动1行ToolStripMenuItem.Checked = false;
                        this.每次滚动3行ToolStripMenuItem.Checked = true;
                        this.每次滚动1屏ToolStripMenuItem.Checked = false;
                        break;
                    // Any line count other than 1 or 3 shows the screen item as checked.
                    default :
                        this.每次滚动1行ToolStripMenuItem.Checked = false;
                        this.每次滚动3行ToolStripMenuItem.Checked = false;
                        this.每次滚动1屏ToolStripMenuItem.Checked = true;
                        break;
                }
            }

            // Every interval item is unchecked first and then only the one whose number matches is
            // checked. For example, with AutoScrollTimes at 45 only 时间间隔45秒 ends up checked. If no
            // item's number matches, none is checked.
            for (int i = 0; i < BottomStripScrollMenu.Items.Count; i++)
            {
                // GetType().ToString() gives the full type name, which lets separators and other
                // non-menu items fall out before the cast below.
                string myType = BottomStripScrollMenu.Items[i].GetType().ToString();
                // Only names containing 秒 are considered. The minute items (时间间隔1分钟 and
                // 时间间隔2分钟) are named 时间间隔60秒 and 时间间隔120秒, so they are checked too.
                if (myType.Contains("ToolStripMenuItem") && BottomStripScrollMenu.Items[i].Name.Contains("秒"))
                {
                    ToolStripMenuItem tsItem = (ToolStripMenuItem)BottomStripScrollMenu.Items[i];
                    tsItem.Checked = false;

                    if (GetValueFromString(BottomStripScrollMenu.Items[i].Name) == globalSysVar.AutoScrollTimes)
                    {
                        tsItem.Checked = true;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the first run of decimal digits in strVal as an int. For
        /// "时间间隔15秒ToolStripMenuItem", n1 lands on index 4 ('1'), the second loop stops at index 6
        /// ('秒') so n2 is 5, and Substring(4, 2) parses to 15.
        /// </summary>
        private int GetValueFromString(string strVal)
        {
            int myVal = 0;
            int n1 = 0;
            int n2 = 0;
            for (int i = 0; i < strVal.Length; i++)
            {
                if (strVal[i] >= '0' && strVal[i] <= '9')
                {
                    n1 = i;
                    break;
                }
            }
            // The scan starts one past the first digit, so n2 is set only when a non-digit follows
            // the digit run. If the digits run to the end of the string, n2 stays 0.
            for (int i = n1 + 1; i < strVal.Length; i++)
            {
                if (!(strVal[i] >= '0' && strVal[i] <= '9'))
                {
                    n2 = i - 1;
                    break;
                }
            }

            // When n2 is still below n1 the check fails and 0 is returned instead of parsing.
            if (n1 < strVal.Length && (n2 - n1) >= 0)
            {
                myVal = int.Parse(strVal.Substring(n1, n2 - n1 + 1));
            }

            return myVal;
        }

        /// <summary>
        /// When the toolbar is turned on, the main menu is hidden so only one bar shows.
        /// IsShowMainMenu is not written here; menuStrip1_VisibleChanged records the change while
        /// the form is visible.
        /// </summary>
        private void 隐藏面板ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            globalSysVar.IsShowToolStripMain = !globalSysVar.IsShowToolStripMain;
            toolStripMain.Visible = globalSysVar.IsShowToolStripMain;

            if (toolStripMain.Visible)
            {
                this.menuStrip1.Visible = false;
            }
        }

        private void 隐藏面板ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            globalSysVar.IsShowBottomBar = !globalSysVar.IsShowBottomBar;
            panelBottom.Visible = globalSysVar.IsShowBottomBar;
        }

        /// <summary>
        /// Toggles the flag first, so ShowTopCmdText applies the new state.
        /// </summary>
        private void 显示隐藏文字ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            globalSysVar.IsShowTopCmdText = !globalSysVar.IsShowTopCmdText;
            ShowTopCmdText();
        }

        /// <summary>
        /// Switches the ten top toolbar buttons between icon only and icon with caption, according
        /// to IsShowTopCmdText. A button added to the toolbar must also be listed here to follow
        /// the setting.
        /// </summary>
        private void ShowTopCmdText()
        {
            ToolStripItemDisplayStyle tmpStyle = ToolStripItemDisplayStyle.Image;

            if (globalSysVar.IsShowTopCmdText)
            {
                tmpStyle = ToolStripItemDisplayStyle.ImageAndText;
            }

            this.toolStripButton8.DisplayStyle = tmpStyle;
            this.toolStripButton10.DisplayStyle = tmpStyle;
            this.toolStripButton6.DisplayStyle = tmpStyle;
            this.toolStripButton2.DisplayStyle = tmpStyle;
            this.toolStripButton9.DisplayStyle = tmpStyle;
            this.toolStripButton7.DisplayStyle = tmpStyle;
            this.toolStripButton4.DisplayStyle = tmpStyle;
            this.toolStripButton3.DisplayStyle = tmpStyle;
            this.toolStripButton5.DisplayStyle = tmpStyle;
            this.toolStripButton1.DisplayStyle = tmpStyle;
        }

        /// <summary>
        /// Starts reading aloud in a separate frmSpeech window. The guards run in order: the
        /// interop library must sit next to the executable, no reading may already be running, a
        /// file must be loaded, and its content must be at least 20 characters long.
        /// </summary>
        private void SpeechTheArticle()
        {
            string tmpfilename = "";
            // LastIndexOf returns the index of the final backslash, and adding 1 keeps that
            // backslash in the directory prefix. For example, "C:\app\reader.exe" gives "C:\app\".
            int n1 = System.Windows.Forms.Application.ExecutablePath.LastIndexOf("\\") + 1;
            tmpfilename = System.Windows.Forms.Application.ExecutablePath.Substring(0, n1) + "Interop.SpeechLib.dll";
            if (!File.Exists(tmpfilename))
            {
                MessageBox.Show("语音动态库不存在！");
                return;
            }

            if (globalSysVar.IsNowSpeech)
            {
                return;
            }
            if (globalSysVar.eFileName == "")
            {
                return;
            }
            if (globalSysVar.eFileContent.Length < 20)
            {
                MessageBox.Show("文件太短！");
                return;
            }
            // Auto scroll is switched off while reading, and its status label is painted in the
            // text background colour.
            globalSysVar.IsCanAutoScroll = false;
            ToolLbAutoScroll.BackColor = globalSysVar.TextDrawBKColor;

            // The flag is raised before the window is created, so a second request arriving during
            // setup returns at the check above.
            globalSysVar.IsNowSpeech = true;
            // Any earlier speech window is disposed before a new one is made. Exceptions here,
            // such as when no window exists yet, are ignored.
            try
            {
                this.frmspeech.Dispose();
            }
            catch
            {
            }
            // The main window is hidden during reading unless IsOsVersion7 is set.
            if (!globalSysVar.IsOsVersion7)
            {
                this.Visible = false;
            }
            try
            {
                this.frmspeech = new frmSpeech();
                this.frmspeech.Show();
            }
            catch (System.Exception ex)
            {
                // Without a speech window the reader comes back, and reading can be started again.
                globalSysVar.IsNowSpeech = false;
                this.Visible = true;
                MessageBox.Show("无法支持语音朗读！" + ex.ToString());
            }
        }

        private void toolStripButton10_Click(object sender, System.EventArgs e)
        {
            SpeechTheArticle();
        }

        /// <summary>
        /// The visibility of cmdExitFullScreen serves as the full-screen state. When it is hidden,
        /// mode 1 is requested; when it is shown, mode 2.
        /// </summary>
        private void 全屏显示ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!cmdExitFullScreen.Visible)
            {
                ShowFullScreenOrExit(1);
            }
            else
            {
                ShowFullScreenOrExit(2);
            }
        }

        /// <summary>
        /// Toggles the registration for .txt files through IniFile. Unlike the _1 variant below, it
        /// does not update the item's caption.
        /// </summary>
        private void 加入右键菜单ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (IniFile.CheckRightMenu())
            {
                IniFile.DeleteRightMenu();
            }
            else
            {
                IniFile.SetRightMenu(Application.ExecutablePath, ".txt");
            }
        }

        /// <summary>
        /// The file is read again because joining broken lines changes the parsed text. The check
        /// mark is set only after the reload.
        /// </summary>
        private void 自动判断错误的换行ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            globalSysVar.IsAutoConnectParagraph = !globalSysVar.IsAutoConnectParagraph;
            ReReadAndShowFile();
            自动判读换行ToolStripMenuItem.Checked = globalSysVar.IsAutoConnectParagraph;
        }

        /// <summary>
        /// One Google window is reused. A new one is created only after the previous one has been
        /// disposed, for example by closing it.
        /// </summary>
        private void toolStripMenuItem33_Click(object sender, EventArgs e)
        {
            if (globalSysVar.myFrmGoogle.IsDisposed)
            {
                globalSysVar.myFrmGoogle = new FrmGoogle();
            }
            globalSysVar.myFrmGoogle.Show();


        }

        private void 分屏显示ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Animation is turned off before the layout switches to or from two screens. The check
            // mark then mirrors IsTwoScreenMode as ChangeShowTwoScreen left it.
            globalSysVar.IsNeedOrCanAnimation = false;
            ChangeShowTwoScreen();
            this.分屏显示ToolStripMenuItem.Checked = globalSysVar.IsTwoScreenMode;
            this.TopMost = false;
        }

        private void 电子书列表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowFormBookList();
        }

        private void 打开电子书ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.打开文件ToolStripMenuItem_Click(sender, null);
        }

        private void 阅读参数设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            globalSysVar.SettingsClass.SaveFileHistory();
            globalSysVar.myFrmSettings.Show();
        }

        private void 本地电子书ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.toolStripButton7_Click(sender, null);
        }

        private void 阅读历史ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.toolStripButton3_Click(sender, null);
        }

        private void 书籍收藏夹ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.toolStripButton2_Click(sender, null);
        }

        /// <summary>
        /// While IsPageMiniContentShow is set, this command calls PageMiniContentShow and returns
        /// without closing the form.
        /// </summary>
        private void 退出系统ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (globalSysVar.IsPageMiniContentShow)
            {
                this.PageMiniContentShow();
                return;
            }
            this.Close();
        }

        private void 下一页ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.下一页ToolStripMenuItem_Click(sender, null);
        }

        private void 上一页ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.上一页ToolStripMenuItem_Click(sender, null);
        }

        private void 全屏显示ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (!cmdExitFullScreen.Visible)
            {
                ShowFullScreenOrExit(1);
            }
            else
            {
                ShowFullScreenOrExit(2);
            }
        }

        /// <summary>
        /// The panel layout is set before the compact view is toggled. TopMost is cleared
        /// afterwards, as in the split-screen handler.
        /// </summary>
        private void 简洁显示ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            setPanelPosition();
            PageMiniContentShow();
            this.TopMost = false;
        }

        /// <summary>
        /// Ignored in compact view. Showing the toolbar hides the main menu and clears
        /// IsShowMainMenu. IsShowToolStripMain is then recorded by toolStripMain_VisibleChanged.
        /// </summary>
        private void 显示顶部面板ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (globalSysVar.IsPageMiniContentShow)
            {
                return;
            }


            toolStripMain.Visible = !toolStripMain.Visible;
            if (toolStripMain.Visible)
            {
                this.menuStrip1.Visible = false;
                globalSysVar.IsShowMainMenu = false;
            }

        }

        /// <summary>
        /// Ignored in compact view. After the bottom bar is toggled, setPanelPosition re-lays the
        /// panels so the reading area takes up or gives back its space.
        /// </summary>
        private void 显示底部面板ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (globalSysVar.IsPageMiniContentShow)
            {
                return;
            }
            globalSysVar.IsShowBottomBar = !globalSysVar.IsShowBottomBar;
            panelBottom.Visible = globalSysVar.IsShowBottomBar;
            setPanelPosition();
        }

        private void 关于ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowFormAbout();
        }
        //程序更新
        private void 检查更新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens two web pages in the default browser. Any failure to start the browser is
            // ignored.
            try
            {                
                BrowserStart.Open("http://reader-home.example/");
                BrowserStart.Open("http://wt.duote.com/soft/1499.html");
            }
            catch
            {
            }
        }

        /// <summary>
        /// Turning the picture on clears BKPicFileName. The image is then prepared before the
        /// colours are applied and the page is redrawn without reading the file again.
        /// </summary>
        private void 显示背景ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            globalSysVar.IsShowBKPicture = !globalSysVar.IsShowBKPicture;
            if (globalSysVar.IsShowBKPicture)
            {
                globalSysVar.BKPicFileName = "";
            }

            globalDrawVar.SetBackgroundImg();
            this.SetAllBackColor();
            this.ShowAfterParaChanged(myShowMode.NoReRead);
        }

        private void 主页ToolStripMenuItem_Click(object sender, EventArgs e)
        {
           

            BrowserStart.Open("http://reader-home.example/");
        }


        private void 默认配色方案ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.默认模式ToolStripMenuItem_Click(sender, null);
        }

        private void 夜间配色方案ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.夜间模式ToolStripMenuItem_Click(sender, null);
        }

        private void 存为偏爱方案ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.保存为最爱方案ToolStripMenuItem_Click(sender, null);
        }

        private void 载入偏爱ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.载入最爱方案ToolStripMenuItem_Click(sender, null);
        }

        private void 允许鼠标翻页ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            globalSysVar.IsCanMouseControl = !globalSysVar.IsCanMouseControl;
            this.允许鼠标翻页ToolStripMenuItem1.Checked = globalSysVar.IsCanMouseControl;
        }

        private void 允许鼠标拖动ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            globalSysVar.IsCanMouseMoveWindow = !globalSysVar.IsCanMouseMoveWindow;
            允许鼠标拖动ToolStripMenuItem1.Checked = globalSysVar.IsCanMouseMoveWindow;
        }

        private void 翻页动画效果ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            globalSysVar.IsAnimationEffect = !globalSysVar.IsAnimationEffect;
            翻页动画效果ToolStripMenuItem.Checked = globalSysVar.IsAnimationEffect;
        }

        /// <summary>
        /// Toggles the shell context-menu entry and sets the caption to the action that a second
        /// click would take. setMenuTripStatus sets the same caption at its own call.
        /// </summary>
        private void 加入右键菜单ToolStripMenuItem1_Click_1(object sender, EventArgs e)
        {
            if (IniFile.CheckRightMenu())
            {
                IniFile.DeleteRightMenu();
                this.加入右键菜单ToolStripMenuItem1.Text = "加入右键菜单";
            }
            else
            {
                IniFile.SetRightMenu(Application.ExecutablePath, ".txt");
                this.加入右键菜单ToolStripMenuItem1.Text = "取消右键菜单";
            }
        }

        /// <summary>
        /// Copies the current settings into the check marks and the context-menu caption. It must
        /// be called again after settings change outside these handlers, or the menus will show
        /// stale state.
        /// </summary>
        private void setMenuTripStatus()
        {
            段间保留空行ToolStripMenuItem1.Checked = globalSysVar.IsParagraphBlank;
            自动判读换行ToolStripMenuItem.Checked = globalSysVar.IsAutoConnectParagraph;
            自动滚屏ToolStripMenuItem1.Checked = globalSysVar.IsCanAutoScroll;
            粗体字ToolStripMenuItem1.Checked = globalSysVar.IsFontBold;
            斜体字ToolStripMenuItem1.Checked = globalSysVar.IsFontItalic;

            if (IniFile.CheckRightMenu())
            {
                this.加入右键菜单ToolStripMenuItem1.Text = "取消右键菜单";
            }
            else
            {
                this.加入右键菜单ToolStripMenuItem1.Text = "加入右键菜单";
            }

            允许鼠标翻页ToolStripMenuItem1.Checked = globalSysVar.IsCanMouseControl;
            允许鼠标拖动ToolStripMenuItem1.Checked = globalSysVar.IsCanMouseMoveWindow;
            翻页动画效果ToolStripMenuItem.Checked = globalSysVar.IsAnimationEffect;
        }

        /// <summary>
        /// Toggles from the stored flag. Unless IsShowMenuAndTrips allows both bars together,
        /// showing the menu hides the toolbar.
        /// </summary>
        private void 显示隐藏主菜单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            globalSysVar.IsShowMainMenu = !globalSysVar.IsShowMainMenu;
            this.menuStrip1.Visible = globalSysVar.IsShowMainMenu;
            if (menuStrip1.Visible && !globalSysVar.IsShowMenuAndTrips)
            {
                toolStripMain.Visible = false;
            }

        }

        /// <summary>
        /// Toggles from the control's own visibility rather than from a flag. Because the toolbar
        /// is hidden through code here, IsShowToolStripMain is cleared explicitly as well.
        /// </summary>
        private void 显示隐藏主菜单ToolStripMenuItem1_Click(object sender, System.EventArgs e)
        {
            this.menuStrip1.Visible = !this.menuStrip1.Visible;
            if (menuStrip1.Visible && !globalSysVar.IsShowMenuAndTrips)
            {
                globalSysVar.IsShowToolStripMain = false;
                toolStripMain.Visible = false;
            }
        }

        private void 阴影字ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            globalSysVar.IsShowFontShadow = !globalSysVar.IsShowFontShadow;
            this.ShowAfterParaChanged(myShowMode.NoReRead);
        }

        /// <summary>
        /// Saves the absolute offset of the first character on the page under the file's name with
        /// the fixed key Position1, so a new bookmark replaces the earlier one for the same file.
        /// </summary>
        internal void 加入书签ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            globalSysVar.IniBookMarks.IniWriteValue(globalSysVar.eFileName, "Position1", globalSysVar.PageFirstCharAbsolutePos.ToString());
        }

        /// <summary>
        /// The bookmark window is modal and is disposed as soon as it closes. A fresh one is built
        /// on each call.
        /// </summary>
        private void 书签管理ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmBookmarks myfrm = new FrmBookmarks();
            myfrm.ShowDialog();
            myfrm.Dispose();
        }

        private void 书签设置管理ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmBookmarks myfrm = new FrmBookmarks();
            myfrm.ShowDialog();
            myfrm.Dispose();
        }

        /// <summary>
        /// Giving focus to the panel under the pointer sends keyboard and wheel input to the area
        /// being read.
        /// </summary>
        private void panelReadArea_MouseEnter(object sender, EventArgs e)
        {
            panelReadArea.Focus();
        }

        private void splitContainer1_Panel1_MouseEnter(object sender, EventArgs e)
        {
            splitContainer1.Panel1.Focus();
        }

        private void splitContainer1_Panel2_MouseEnter(object sender, EventArgs e)
        {
            splitContainer1.Panel2.Focus();
        }

        private void toolStripMenuItem44_Click(object sender, EventArgs e)
        {
            globalSysVar.SettingsClass.SaveFileHistory();
            globalSysVar.myFrmSettings.Show();
        }

        private void Menu_HeadChar_Click(object sender, EventArgs e)
        {
            globalSysVar.IsHeadCharLager = !globalSysVar.IsHeadCharLager;
            ShowAfterParaChanged(myShowMode.NoReRead);
        }

        private void toolStripStatusLabel1_Click(object sender, EventArgs e)
        {
            this.下一页ToolStripMenuItem_Click(sender, e);
        }

        private void toolStripStatusLabel2_Click(object sender, EventArgs e)
        {
            this.上一页ToolStripMenuItem_Click(sender, e);
        }

        private void toolStripMain_VisibleChanged(object sender, EventArgs e)
        {
            // Mono raises this also while the window is hidden, as compact mode and full screen
            // hide it to change the bars; Windows does not, so the setting outlasts those modes.
            if (this.Visible)
            {
                globalSysVar.IsShowToolStripMain = toolStripMain.Visible;
            }
        }

        /// <summary>
        /// Uses the same guard as toolStripMain_VisibleChanged, for the same reason.
        /// </summary>
        private void menuStrip1_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                globalSysVar.IsShowMainMenu = menuStrip1.Visible;
            }
        }

        /// <summary>
        /// After the colour-change flag is toggled and the page is redrawn, Set_middle_line(true)
        /// is called.
        /// </summary>
        private void toolStripMenuItem_cc_Click(object sender, EventArgs e)
        {
            globalSysVar.IsSnowChangedColor = !globalSysVar.IsSnowChangedColor;

            this.ShowAfterParaChanged(myShowMode.NoReRead);
            Set_middle_line(true);
        }

        /// <summary>
        /// Unlike most colour handlers, this one rereads the file (MustReRead) once the modal
        /// two-colour dialog closes.
        /// </summary>
        public void SetBackTwoColors()
        {
            Form myfrm = new FrmTwoColors();
            myfrm.ShowDialog();
            myfrm.Dispose();

            this.ShowAfterParaChanged(myShowMode.MustReRead);
        }

        /// <summary>
        /// Sets one fixed background colour and turns off both the background picture and the
        /// changing colour, which would otherwise draw over it.
        /// </summary>
        private void toolStripMenuItem_color_Click(object sender, EventArgs e)
        {
            globalSysVar.TextDrawBKColor = Color.FromArgb(177, 157, 147);

            globalSysVar.IsShowBKPicture = false;
            globalSysVar.IsSnowChangedColor = false;
            this.ShowAfterParaChanged(myShowMode.NoReRead);
        }

        /// <summary>
        /// The dialog's Color is applied whatever button closes it. On Cancel, that is the colour
        /// the dialog already held.
        /// </summary>
        private void 设置背景颜色ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.colorDialog_top.ShowDialog();
            globalSysVar.TextPanelTopColor = colorDialog_top.Color;
            this.toolStripMain.BackColor = globalSysVar.TextPanelTopColor;
        }

        private void 设置面板背景颜色ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.colorDialog_button.ShowDialog();
            globalSysVar.TextPanelButtonColor = colorDialog_button.Color;
            this.statusStripLast.BackColor = globalSysVar.TextPanelButtonColor;
            this.panelProgressBar.BackColor = globalSysVar.TextPanelButtonColor;
        }

        /// <summary>
        /// The file name is wrapped in quotes so that a path with spaces reaches notepad as one
        /// argument. A failure to start is reported in a message box.
        /// </summary>
        private void toolStripM_Edit_Click(object sender, EventArgs e)
        {
            ProcessStartInfo myProcessInfo = new ProcessStartInfo();

            myProcessInfo.FileName = "notepad.exe";
            myProcessInfo.Arguments = "\"" + globalSysVar.eFileName + "\"";
            try
            {
                Process.Start(myProcessInfo);
            }
            catch
            {
                MessageBox.Show("系统找不到指定的程序文件", "错误提示！");
            }
        }

        private void toolStripM_Reload_Click(object sender, EventArgs e)
        {
            ReReadAndShowFile();
        }

        private void 显示隐藏顶部面板ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.隐藏顶部面板ToolStripMenuItem_Click(sender, e);
        }

        private void 显示隐藏主菜单ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            this.显示隐藏主菜单ToolStripMenuItem1_Click(sender, e);
        }

        /// <summary>
        /// Only items whose type is exactly ToolStripButton are switched. Any relation other than
        /// ImageBeforeText becomes ImageBeforeText, and ImageBeforeText becomes ImageAboveText.
        /// </summary>
        private void toolStripMenuItem47_Click(object sender, EventArgs e)
        {
            foreach (System.Windows.Forms.ToolStripItem myToolMenu in toolStripMain.Items)
            {
                if (myToolMenu.GetType() == typeof(System.Windows.Forms.ToolStripButton))
                {
                    if (myToolMenu.TextImageRelation != TextImageRelation.ImageBeforeText)
                    {
                        myToolMenu.TextImageRelation = TextImageRelation.ImageBeforeText;
                    }
                    else
                    {
                        myToolMenu.TextImageRelation = TextImageRelation.ImageAboveText;
                    }
                }
            }
        }

        /// <summary>
        /// The help window is reused in the same way as the Google window.
        /// </summary>
        private void 帮助ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (globalSysVar.myfrmHelp.IsDisposed)
            {
                globalSysVar.myfrmHelp = new FrmHelp();
            }

            globalSysVar.myfrmHelp.Show();
        }

        private void 语音阅读ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SpeechTheArticle();
        }

        private void toolStripMenuItem10_Click(object sender, EventArgs e)
        {
            SpeechTheArticle();
        }

        private void 显示关闭主菜单ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.显示隐藏主菜单ToolStripMenuItem1_Click(sender, e);
        }

        private void 显示关闭快捷面板ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.隐藏顶部面板ToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        /// The click toggles the go-to-percent panel. On opening, the panel is placed 10 px from
        /// the left and 5 px above the bottom panel. The slider works in fifths of a percent: 37.40
        /// % becomes slider value 187.
        /// </summary>
        private void myprogressbar_Click(object sender, EventArgs e)
        {
            if (this.panel_new_persont.Visible)
            {
                this.panel_new_persont.Visible = false;
                return;
            }
            this.panel_new_persont.Left = 10;
            this.panel_new_persont.Top = this.panelBottom.Top - 5 - this.panel_new_persont.Height;
            this.panel_new_persont.Visible = true;
            this.tb_new_persent.Text = String.Format("{0:0.00}", globalSysVar.myprogressbar.GetValue());
            this.tr_new_persent.Value = (int)(globalSysVar.myprogressbar.GetValue() * 5);
            this.panel_new_persont.BringToFront();
        }

        /// <summary>
        /// Converts slider steps back to percent, for example 187 * 0.2 = 37.4, and jumps there at
        /// once.
        /// </summary>
        private void tr_new_persent_Scroll(object sender, EventArgs e)
        {
            this.tb_new_persent.Text = (this.tr_new_persent.Value * 0.2f).ToString();
            this.myProgressBarNewPos();
        }


        /// <summary>
        /// Moves the reading position to the percentage in the text box. It does nothing without a
        /// loaded file that still exists on disk. Empty or unparsable text counts as 0, and values
        /// above 100 are clamped to 100.
        /// </summary>
        public void myProgressBarNewPos()
        {
            if (globalSysVar.eFileName == "")
            {
                return;
            }

            if (!File.Exists(globalSysVar.eFileName))
            {
                return;
            }

            if (this.tb_new_persent.Text.Trim().Length == 0)
            {
                this.tb_new_persent.Text = "0";
            }
            string myValue = this.tb_new_persent.Text.Trim();
            float myPerVal = 0.0f;
            if (float.TryParse(myValue, out myPerVal))
            {
                myPerVal = float.Parse(myValue);
            }
            else
            {
                myPerVal = 0;
            }

            if (myPerVal > 100)
            {
                myPerVal = 100;
            }

            // The box is rewritten with two decimals, so the user sees the value actually used.
            this.tb_new_persent.Text = String.Format("{0:0.00}", myPerVal);
            globalSysVar.myprogressbar.setValue(myPerVal);

            // The offset is a proportion of the loaded content. For example, 37.4 % of 50,000
            // characters gives 18,700. A negative percentage gives a negative offset, which is
            // raised to 0 below.
            globalSysVar.PageFirstCharAbsolutePos = (int)(myPerVal * globalSysVar.eFileContent.Length / 100);
            if (globalSysVar.PageFirstCharAbsolutePos > globalSysVar.eFileContent.Length)
            {
                globalSysVar.PageFirstCharAbsolutePos = globalSysVar.eFileContent.Length - 200;
            }
            if (globalSysVar.PageFirstCharAbsolutePos < 0)
            {
                globalSysVar.PageFirstCharAbsolutePos = 0;
            }
            // The page is drawn from the absolute character offset, and then the status bar is
            // refreshed to show the new position.
            myTextReadAndCheck.showBylines(globalSysVar.PageFirstCharAbsolutePos, myDrawMode.AbsolutPositionMode);

            showStatusBar();

        }

        /// <summary>
        /// Unlike the slider and the Enter key, this button rejects input it cannot parse and
        /// leaves the panel open. A valid value is applied and then the panel closes.
        /// </summary>
        private void bt_moveNewPos_Click(object sender, EventArgs e)
        {
            if (this.tb_new_persent.Text.Trim().Length == 0)
            {
                this.tb_new_persent.Text = "0";
            }
            string myValue = this.tb_new_persent.Text.Trim();
            float myPerVal = 0.0f;
            if (float.TryParse(myValue, out myPerVal))
            {
                myPerVal = float.Parse(myValue);
            }
            else
            {
                MessageBox.Show("输入不正确！");
                return;
            }
            globalSysVar.myprogressbar.setValue(myPerVal);
            myProgressBarNewPos();
            this.panel_new_persont.Visible = false;
        }

        private void tb_new_persent_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter jumps without closing the panel.
            if (e.KeyCode == Keys.Enter)
            {
                myProgressBarNewPos();
            }
        }

        private void bt_new_pos_exit_Click(object sender, System.EventArgs e)
        {
            this.panel_new_persont.Visible = false;
        }

        private void panel_new_persont_MouseMove(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Stores where the left button went down, in the panel's own coordinates, in
        /// panel_new_Point.
        /// </summary>
        private void panel_new_persont_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.panel_new_Point.X = e.X;
                this.panel_new_Point.Y = e.Y;
            }
        }

        /// <summary>
        /// Only the flag changes here. The check mark on this item and on the line-count items is
        /// set the next time BottomStripScrollMenu_Opening runs.
        /// </summary>
        private void toolStripMenuItem50_Click(object sender, EventArgs e)
        {
            globalSysVar.IsAutoScrollByParagraph = !globalSysVar.IsAutoScrollByParagraph;

        }

    }
}
