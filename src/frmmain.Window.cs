/*
 * Runs the reader's main window: on the first Load it picks either the single reading panel or the
 * two-panel split, restores the saved settings and window position, opens the file named in
 * SysParaments or else the last one read, and starts a one-second timer for the clock and
 * auto-scroll. Mouse clicks, toolbar commands and resizes change shared values in globalSysVar,
 * then call ShowAfterParaChanged. That method re-splits the text into lines when the layout
 * changed and redraws from the first character of the current page. Page moves go through
 * myTextReadAndCheck.showBylines, either by line index or by absolute character position, and are
 * followed by showStatusBar to refresh the page count, title and progress bar.
 * globalSysVar.panelBookLeft and panelBookRight must point at the right panels before any split,
 * because getBookLines always measures the left one.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Diagnostics;
using System.Timers;

namespace eBookReader
{
    public partial class frmmain : Form
    {
        /// <summary>
        /// The timer is created stopped; Load attaches OnTimedEvent, sets a 1000 ms interval and
        /// SynchronizingObject, and only then enables it. FormClosing disposes it.
        /// </summary>
        System.Timers.Timer aTimer = new System.Timers.Timer();//时间栏中显示的时间与自动滚屏，均使用此进行定时
        /// <summary>
        /// The speech window is created with the main window and is closed and disposed in
        /// frmmain_FormClosing.
        /// </summary>
        frmSpeech frmspeech = new frmSpeech();

        /// <summary>
        /// WinForms lays out docked controls from the back of the z-order to the front. Sending the
        /// bars back lets them claim their edges first, so the fill-docked reading panel and split
        /// container get only the space left over.
        /// </summary>
        void setPanelPosition()
        {
            this.toolStripMain.SendToBack();
            this.menuStrip1.SendToBack();
            this.panelBottom.SendToBack();
            this.panelReadArea.BringToFront();
            this.splitContainer1.BringToFront();
            this.panelProgressBar.SendToBack();
        }

        //设置菜单的字体，以使菜单在win7下字体与系统一致。
        void SetMenuFont()
        {
            // On any other system the menus and strips keep their designer fonts.
            if (globalSysVar.IsOsVersion7)
            {
                this.menuStrip1.Font = globalSysVar.myVistaMenuFont;
                this.contextMenuMain.Font = globalSysVar.myVistaMenuFont;
                this.contextMenuStripMMenu.Font = globalSysVar.myVistaMenuFont;
                this.contextMenuTop.Font = globalSysVar.myVistaMenuFont;
                this.toolStripMain.Font = globalSysVar.myVistaMenuFont;
                this.BottomStripScrollMenu.Font = globalSysVar.myVistaMenuFont;
            }
        }


        /// <summary>
        /// Hides the divider unless all of these hold: two-panel mode, the middle-line setting is
        /// on, mini mode is off, and the caller passes true. It also stays hidden when the snow
        /// colour is in use without a background picture. When shown, it sits over the centre of
        /// the split container.
        /// </summary>
        public void Set_middle_line(Boolean myVisible)
        {
            if (!globalSysVar.IsTwoScreenMode || !globalSysVar.IsShowMiddleLine
                ||globalSysVar.IsPageMiniContentShow || !myVisible
                || (globalSysVar.IsSnowChangedColor && !globalSysVar.IsShowBKPicture))
            {
                this.panel_middle_line.Visible = false;
                return;
            }
            // The line is hidden while it is resized and moved, then shown again and brought above
            // the two panels it overlaps.
            this.panel_middle_line.Visible = false;
            this.panel_middle_line.Top = this.splitContainer1.Top + 2;
            this.panel_middle_line.Left = (this.splitContainer1.Width) / 2 - 2;
            this.panel_middle_line.Height = this.splitContainer1.Height - 4;
            this.panel_middle_line.Visible = true;
            this.panel_middle_line.BringToFront();
        }

        //构造函数
        public frmmain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Mono raises Load again whenever the window's handle is made anew, as compact mode and
        /// full screen do; the reader sets itself up on the first Load only, as on Windows.
        /// </summary>
        private bool isLoaded;

        //窗体装载时处理
        private void frmmain_Load(object sender, EventArgs e)
        {
            if (isLoaded)
            {
                return;
            }
            // Because of this guard, the progress bar below is added and its Click handler
            // attached only once, even when Load fires again.
            isLoaded = true;

            SetMenuFont();//设置菜单的字体，以使菜单在win7下字体与系统一致。

            //为状态栏加上进度条
            this.panelProgressBar.Controls.Add(globalSysVar.myprogressbar);
            globalSysVar.myprogressbar.Click += new EventHandler(myprogressbar_Click);


            // The panels are chosen here from the two-screen flag as it stands before the settings
            // are read. They are chosen again after GetParaments, which may change that flag.
            if (!globalSysVar.IsTwoScreenMode)
            {
                //单屏幕模式
                globalSysVar.panelBookLeft = this.panelReadArea;
                globalSysVar.panelBookRight = null;
                Set_middle_line(false);
            }
            else
            { 
                //双屏幕模式
                globalSysVar.panelBookLeft = this.splitContainer1.Panel1;
                globalSysVar.panelBookRight = this.splitContainer1.Panel2;
                Set_middle_line(true);

            }
            //读取文本的控件，设为铺满
            this.panelReadArea.Dock = DockStyle.Fill;
            this.splitContainer1.Dock = DockStyle.Fill;

            //设置文件夹打开对话框的初始化目录
            folderBrowserDialog_OpenDir.SelectedPath = Application.StartupPath + "\\Books";

            //插入图片的对话框设初始目录
            openFileDialog_choicePic.InitialDirectory = Application.StartupPath + "\\background";

            //设置文件目录的路径变量
            globalSysVar.FilePath = Application.StartupPath + "\\Books";

            //移动与改变窗体大小到适当位置
            globalSysVar.SettingsClass.SetWindowPos(this);

            //读取参数
            globalSysVar.SettingsClass.GetParaments();
            // Called after GetParaments so that the menu check marks show the values just loaded,
            // not the defaults.
            setMenuTripStatus();


            //按设置显示菜单与工具条
            this.menuStrip1.Visible = globalSysVar.IsShowMainMenu;
            // With the menu shown and the combined menu-and-toolbar setting off, the toolbar is
            // hidden. Its flag is cleared too, so the state saved on exit matches what is on
            // screen.
            if (this.menuStrip1.Visible && !globalSysVar.IsShowMenuAndTrips)
            {
                this.toolStripMain.Visible = false;
                globalSysVar.IsShowToolStripMain = false;
            }
            else
            {
                this.toolStripMain.Visible = globalSysVar.IsShowToolStripMain;
            }
            this.toolStripMain.BackColor = globalSysVar.TextPanelTopColor;
            this.statusStripLast.BackColor = globalSysVar.TextPanelButtonColor;
            this.panelProgressBar.BackColor = globalSysVar.TextPanelButtonColor;
            colorDialog_top.Color = globalSysVar.TextPanelTopColor;
            colorDialog_button.Color = globalSysVar.TextPanelButtonColor;
            this.panelBottom.Visible = globalSysVar.IsShowBottomBar;

            if (globalSysVar.IsTwoScreenMode)
            {
                this.splitContainer1.Visible = true;
                this.panelReadArea.Visible = false;
                // Skipped while the container has no usable width, so SplitterDistance is never
                // given a negative value. Worked example: width 805 with a 5-pixel splitter gives
                // a distance of 400.
                if (this.splitContainer1.Width - this.splitContainer1.SplitterWidth > 0)
                {
                    this.splitContainer1.SplitterDistance = (this.splitContainer1.Width - this.splitContainer1.SplitterWidth) / 2;
                }
                globalSysVar.panelBookLeft = this.splitContainer1.Panel1;
                globalSysVar.panelBookRight = this.splitContainer1.Panel2;
                Set_middle_line(true);
            }
            else
            {
                this.splitContainer1.Visible = false;
                this.panelReadArea.Visible = true;
                globalSysVar.panelBookLeft = this.panelReadArea;
                globalSysVar.panelBookRight = null;
                Set_middle_line(false);
            }

            //设置文字的大小和行距
            globalDrawVar.Resetting();

            //设置所有控件的背景色统一变化
            SetAllBackColor();

            //将工具条的内容更换为指定的文本
            ShowTopCmdText();

            //设置底部工具条上文字的位置
            SetTopBarRightOrLeft();

            //ini文件不存在时，弹出窗口显示使用说明，选择文本文件打开
            if (!System.IO.File.Exists(globalSysVar.SettingFile))
            {
                // A missing settings file is treated as a first run. The window, toolbar, menu and
                // bottom bar are all forced visible, the about window is shown modally, and then
                // the open-file command runs as if chosen from the menu.
                this.Visible = true;
                this.toolStripMain.Visible = true;
                this.menuStrip1.Visible = true;
                this.panelBottom.Visible = true;
                frmabout = new FrmAbout();
                frmabout.ShowDialog();
                打开文件ToolStripMenuItem_Click(null, null);

            }


            //显示软件启动后默认的打开文件，并显示前次阅读的位置
            if (globalSysVar.SysParaments == "")
            {
                // An empty SysParaments means no file was passed in, so the last file read is
                // reopened. A path that does not exist falls back to the same thing.
                globalSysVar.SettingsClass.OpenLastFile(globalSysVar.panelBookLeft);
            }
            else
            {
                if (System.IO.File.Exists(globalSysVar.SysParaments))
                {
                    globalSysVar.eFileName = globalSysVar.SysParaments;
                    //读入文件内容到字符串变量全局变量TextFileContent中
                    ReReadAndShowFile();
                }
                else
                {
                    globalSysVar.SettingsClass.OpenLastFile(globalSysVar.panelBookLeft);
                }
            }

            //首次打开程序时，如果是处于迷你模式，则恢复到标准大小，并重做一次迷你模式。
            if (globalSysVar.IsPageMiniContentShow)
            {
                // Mini mode is restored from settings as a flag only. The flag is cleared first so
                // that PageMiniContentShow starts from the normal-size state and applies mini mode
                // again.
                globalSysVar.IsPageMiniContentShow = false;
                PageMiniContentShow();
            }

            //生成时间控件,用于显示系统时间、自动滚屏等功能
            aTimer.Elapsed += new ElapsedEventHandler(OnTimedEvent);

            //设置间隔时间为1000毫秒（1秒）   
            aTimer.Interval = 1000;

            // Each tick runs on this window's thread, which owns the controls it changes.
            aTimer.SynchronizingObject = this;

            //设置是否执行System.Timers.Timer.Elapsed 事件   
            aTimer.Enabled = true;

            // The final redraw re-splits the text, because the fonts, colours and panel sizes were
            // all set after the file was first shown.
            ShowAfterParaChanged(myShowMode.MustReRead);

        }

        //间隔时间的事件实现,用于显示系统时间、自动滚屏等功能
        private void OnTimedEvent(object sender, EventArgs e)
        {
            // Runs on the window's thread because of SynchronizingObject. It refreshes the clock
            // every second and counts seconds toward the next auto-scroll step.
            try
            {
                this.LblTimeShow.Text = System.DateTime.Now.ToLongTimeString();
                if (globalSysVar.IsCanAutoScroll)
                {
                    globalSysVar.AutoScrollCounts = globalSysVar.AutoScrollCounts + 1;
                    // AutoScrollCounts must pass AutoScrollTimes before the text moves, so each
                    // step waits AutoScrollTimes + 1 ticks. Worked example: with AutoScrollTimes
                    // 3, the counts 1, 2 and 3 only wait, and count 4 moves the text by
                    // AutoScrollLines and resets to 0.
                    if (globalSysVar.AutoScrollCounts > globalSysVar.AutoScrollTimes)
                    {
                        globalSysVar.AutoScrollCounts = 0;
                        // The direction follows the last page-turn direction. cmdAutoScroll_Click
                        // sets it to downward when auto-scroll is turned on.
                        if (globalSysVar.IsPageToUppePlace)
                        {
                            myTextReadAndCheck.showBylines(globalSysVar.NowBeginPos - globalSysVar.AutoScrollLines, myDrawMode.LineMode);
                        }
                        else
                        {
                            myTextReadAndCheck.showBylines(globalSysVar.NowBeginPos + globalSysVar.AutoScrollLines, myDrawMode.LineMode);
                        }
                        showStatusBar();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception raised during a tick is caught and discarded, so the timer keeps
                // ticking.
                ex.Message.ToString();
            }
        }


        //用户用鼠标翻页或试用快捷键翻页情况下，文本显示的处理
        private void panelReadArea_MouseClick(object sender, MouseEventArgs e)
        {
            //用鼠标进行上翻与下翻，按文档内容设定的开始阅读行、一页的行数、
            //全文分为几页来进行相应的处理
            if (!globalSysVar.IsCanMouseControl)
            { return; }
            // The click counts only if the pointer is released exactly where mousePoint was
            // stored. Any drag, such as moving the window, is therefore not taken as a page turn.
            if (e.X != mousePoint.X || e.Y != mousePoint.Y)
            {
                return;
            }

            this.panelReadArea.Focus();
            //判断是否是鼠标左键按下
            if (e.Button != MouseButtons.Left)
            {
                return;
            }

            bool isPageWillChanged = false;
            // Animation is allowed for mouse page turns. ShowAfterParaChanged switches it off
            // again for redraws caused by setting changes.
            globalSysVar.IsNeedOrCanAnimation = true;
            //判断是否处下于翻页区，如果处于下翻区与上翻区中间来时退出
            if (e.Y < (int)(panelReadArea.Height * 0.6) && e.Y > (int)(panelReadArea.Height * 0.4))
            {
                return;
            }

            // The panel is split into three bands by height. Clicks above 40% page back, clicks in
            // the open band between 40% and 60% do nothing, and the rest pages forward. Worked
            // example: with height 500, y 150 pages back, y 250 is ignored, and y 200 or 300 (on a
            // border) pages forward.
            if (e.Y < (int)(panelReadArea.Height * 0.4))
            {
                globalSysVar.IsPageToUppePlace = true;
                isPageWillChanged = true;
            }
            else
            {
                globalSysVar.IsPageToUppePlace = false;
                isPageWillChanged = true;
            }

            if (isPageWillChanged)
            {
                if (globalSysVar.IsPageToUppePlace)
                {
                    // showBylines gets a line index in LineMode, so one page here is PageRowNum
                    // lines before or after the current first line.
                    myTextReadAndCheck.showBylines(globalSysVar.NowBeginPos - globalSysVar.PageRowNum, myDrawMode.LineMode);
                }
                else
                {
                    myTextReadAndCheck.showBylines(globalSysVar.NowBeginPos + globalSysVar.PageRowNum, myDrawMode.LineMode);
                }
            }
            this.panelReadArea.Focus();
            showStatusBar();
        }


        internal void cmdFont_Click(object sender, EventArgs e)
        {//设置字体
            //使用一个专门做字体的窗体来进行设置
            frmfont myfrmfont = new frmfont();
            // The font dialog only updates globalSysVar, and the drawing font is built from those
            // values after it closes. The size is taken in pixels.
            myfrmfont.ShowDialog();
            try
            {
                globalDrawVar.TextDrawFont = new Font(globalSysVar.FontName, globalSysVar.FontSize, globalSysVar.FontStyle, GraphicsUnit.Pixel);
            }
            catch (Exception ex)
            {
                // If the chosen font cannot be created, the message is kept in ProgError and a
                // fixed fallback face is used with the same size and style.
                globalSysVar.ProgError = ex.Message;
                globalDrawVar.TextDrawFont = new Font("宋体", globalSysVar.FontSize, globalSysVar.FontStyle, GraphicsUnit.Pixel);
            }

            globalDrawVar.SetFontAndBrush();
            // MustReRead is used because a new font changes how many characters fit on each line.
            ShowAfterParaChanged(myShowMode.MustReRead);
        }


        internal void cmdFontSizeUp_Click(object sender, EventArgs e)
        {//加大字号与行距
            // There is no upper limit here. The lower limit of 7 is applied only by
            // cmdFontSizeDown_Click.
            globalSysVar.FontSize++;
            globalDrawVar.SetFontAndBrush();
            ShowAfterParaChanged(myShowMode.MustReRead);
        }

        internal void cmdFontSizeDown_Click(object sender, EventArgs e)
        {//缩小字号与行距
            globalSysVar.FontSize -= 1;
            // Worked example: at size 7 a decrement gives 6, which is raised back to 7, so the
            // size never drops below 7 through this command.
            if (globalSysVar.FontSize < 7)
            {
                globalSysVar.FontSize = 7;
            }
            globalDrawVar.SetFontAndBrush();
            ShowAfterParaChanged(myShowMode.MustReRead);
        }

        internal void cmdTextColor_Click(object sender, EventArgs e)
        {//选择字体颜色
            TextColorDialog.Color = globalSysVar.TextDrawColor;
            TextColorDialog.ShowDialog();
            // Whatever colour the dialog holds afterwards is applied, whichever button closed it.
            globalSysVar.TextDrawColor = TextColorDialog.Color;
            SetAllBackColor();
            globalDrawVar.SetFontAndBrush();
            // NoReRead: a colour change does not move line breaks, so the existing split is simply
            // redrawn.
            ShowAfterParaChanged(myShowMode.NoReRead);
        }

        //设置所有控件的背景色统一变化
        public void SetAllBackColor()
        {

            // The window, single panel and split container share one background colour, so no gap
            // between them shows a different colour.
            this.BackColor = globalSysVar.TextDrawBKColor;
            this.panelReadArea.BackColor = globalSysVar.TextDrawBKColor;
            this.splitContainer1.BackColor = globalSysVar.TextDrawBKColor;
            // The auto-scroll label follows the bottom panel's colour unless auto-scroll is on, in
            // which case it turns a fixed light red as an on/off indicator.
            this.ToolLbAutoScroll.BackColor = this.panelBottom.BackColor;

            if (globalSysVar.IsCanAutoScroll)
            {
                this.ToolLbAutoScroll.BackColor = Color.FromArgb(255, 128, 128);
            }
        }
        //设置显示框的背景图片
        public void SetPanelBackImg(Image img)
        {

        }

        internal void cmdBackColor_Click(object sender, EventArgs e)
        {//设置文字背景色
            // Only the controls' background is changed here. The text itself is not redrawn until
            // the next redraw.
            BkColorDialog.Color = globalSysVar.TextDrawBKColor;
            BkColorDialog.ShowDialog();
            globalSysVar.TextDrawBKColor = BkColorDialog.Color;
            SetAllBackColor();
        }

        internal void cmdLineHeightUp_Click(object sender, EventArgs e)
        {//加大行距（明细按钮）
            // Each step changes the line height by 2, and the text is re-split because the number
            // of lines per page changes.
            globalSysVar.LineHeight += 2;
            ShowAfterParaChanged(myShowMode.MustReRead);

        }

        internal void cmdLineHeightDown_Click(object sender, EventArgs e)
        {//缩小行距（明细按钮）
            globalSysVar.LineHeight -= 2;
            // Worked example: 17 - 2 = 15 is raised to 16, so the line height never goes below 16
            // through this command.
            if (globalSysVar.LineHeight < 16)
            {
                globalSysVar.LineHeight = 16;
            }
            ShowAfterParaChanged(myShowMode.MustReRead);
        }

        internal void cmdLineNum_Click(object sender, EventArgs e)
        {//设置是否显示行号
            globalSysVar.IsShowLineNum = !globalSysVar.IsShowLineNum;
            // Line numbers are toggled without re-splitting the text.
            ShowAfterParaChanged(myShowMode.NoReRead);
        }

        /// <summary>
        /// Sets the cursor to match the click bands used by panelReadArea_MouseClick. When mouse
        /// control is off, it shows a hand cursor instead, and in mini mode a left-button drag
        /// moves the window.
        /// </summary>
        private void panelReadArea_MouseMove(object sender, MouseEventArgs e)
        {
            //用于改变鼠标的形状
            if (!globalSysVar.IsCanMouseControl)
            {
                panelReadArea.Cursor = Cursors.Hand;
                //用于移动迷你显示时的窗口
                if (e.Button == MouseButtons.Left && globalSysVar.IsPageMiniContentShow)
                {
                    // The window moves by the pointer's offset from mousePoint. Worked example:
                    // with mousePoint (10, 10) and the pointer at (15, 12), the window moves 5
                    // right and 2 down.
                    this.Top = this.Top + e.Y - mousePoint.Y;
                    this.Left = this.Left + e.X - mousePoint.X;
                }
                return;
            }

            if (e.Y < (int)(panelReadArea.Height * 0.6) && e.Y > (int)(panelReadArea.Height * 0.4))
            {
                panelReadArea.Cursor = Cursors.SizeAll;
                // In the middle band, dragging moves the window only when window dragging is
                // allowed and mini mode is on.
                if (e.Button == MouseButtons.Left && globalSysVar.IsCanMouseMoveWindow && globalSysVar.IsPageMiniContentShow)
                {
                    this.Top = this.Top + e.Y - mousePoint.Y;
                    this.Left = this.Left + e.X - mousePoint.X;
                }
            }
            // Exactly 40% of the height already shows the upward cursor, and exactly 60% the
            // downward one.
            if (e.Y <= (int)(panelReadArea.Height * 0.4))
            {
                panelReadArea.Cursor = Cursors.PanNorth;
                return;
            }
            if (e.Y >= (int)(panelReadArea.Height * 0.6))
            {
                panelReadArea.Cursor = Cursors.PanSouth;
            }
            return;

        }

        /// <summary>
        /// Loads globalSysVar.eFileName from the start. If the file is missing, only a message is
        /// set and nothing else changes. Auto-scroll is switched off and its label reset before
        /// loading.
        /// </summary>
        public void ReReadAndShowFile()
        {//用于全局性重做
            if (!File.Exists(globalSysVar.eFileName))
            { this.statusStripLast.Text = "文件" + globalSysVar.eFileName + "不存在！"; return; }
            globalSysVar.IsCanAutoScroll = false;
            ToolLbAutoScroll.BackColor = this.panelBottom.BackColor;
            this.Text = "正在读取文件" + globalSysVar.eFileName;

            globalSysVar.NowBeginPos = 0;
            int accessPos;
            // The HistoryFiles section keeps the last absolute character position for each file
            // name. A missing or non-numeric entry starts reading at character 0.
            if (int.TryParse(globalSysVar.SettingsClass.IniReadValue("HistoryFiles", globalSysVar.eFileName), out accessPos))
            {
                accessPos = int.Parse(globalSysVar.SettingsClass.IniReadValue("HistoryFiles", globalSysVar.eFileName));
            }
            else
            {
                accessPos = 0;
            }
            globalSysVar.NowBeginPos = TextFileRead.GetLineNumByAbsoluPos(accessPos);
            // The text must be read before getBookLines splits it for the left panel. showBylines
            // then opens at the saved character position, not at a line index.
            TextFileRead.eTextReader();
            myTextReadAndCheck.getBookLines(globalSysVar.panelBookLeft);
            myTextReadAndCheck.showBylines(accessPos, myDrawMode.AbsolutPositionMode);
            this.Text = globalSysVar.eFileName;
            showStatusBar();
        }

        internal void cmdBooksFolder_Click(object sender, EventArgs e)
        {//设置文本文件的路径，以用于快速选择文件
            folderBrowserDialog_OpenDir.ShowNewFolderButton = false;
            folderBrowserDialog_OpenDir.ShowDialog();
            // An empty path leaves FilePath unchanged.
            if (folderBrowserDialog_OpenDir.SelectedPath == "")
            {
                return;
            }
            globalSysVar.FilePath = folderBrowserDialog_OpenDir.SelectedPath;
        }


        /// <summary>
        /// Every setting change ends here. The redraw always starts at PageFirstCharAbsolutePos, so
        /// the same character stays first on the page even when the lines are split again.
        /// </summary>
        public void ShowAfterParaChanged(myShowMode mode)
        {//用于响应参数的变化，各个菜单改变以后，所有的picturebox控件都需要重显

            globalSysVar.IsNeedOrCanAnimation = false;
            if (mode == myShowMode.MustReRead)
            {//对文本重新分页后再重显
                // getBookLines re-splits the whole text to fit the left panel. Only the MustReRead
                // callers need this, because their changes alter line lengths or page size.
                myTextReadAndCheck.getBookLines(globalSysVar.panelBookLeft);
            }
            myTextReadAndCheck.showBylines(globalSysVar.PageFirstCharAbsolutePos, myDrawMode.AbsolutPositionMode);
            showStatusBar();

        }
        internal void cmdWidthUp_Click(object sender, EventArgs e)
        {//加大主窗体的宽度
            // Width changes re-split the text because they change the line length. Each step is 60
            // pixels, and the minimum width is 500.
            this.Width += 60;
            ShowAfterParaChanged(myShowMode.MustReRead);
        }

        internal void cmdWidthDown_Click(object sender, EventArgs e)
        {//缩小主窗体的宽度
            this.Width -= 60;
            if (this.Width < 500) { this.Width = 500; }
            ShowAfterParaChanged(myShowMode.MustReRead);
        }

        internal void cmdHeightUp_Click(object sender, EventArgs e)
        {//加大主窗体的高度
            // Height changes use NoReRead, so line breaks stay the same. Each step is 20 pixels,
            // and the minimum height is 320.
            this.Height += 20;
            ShowAfterParaChanged(myShowMode.NoReRead);
        }

        internal void cmdHeightDown_Click(object sender, EventArgs e)
        {//缩小主窗体的高度
            this.Height -= 20;
            if (this.Height < 320) { this.Height = 320; }
            ShowAfterParaChanged(myShowMode.NoReRead);
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {//系统设置
            // The reading position is saved to history before the settings window opens.
            globalSysVar.SettingsClass.SaveFileHistory();
            globalSysVar.myFrmSettings.Show();
        }

        private void frmmain_FormClosing(object sender, FormClosingEventArgs e)
        {//上次运行时退出，需要将各参数保存
            // The timer is disposed first, so no tick touches the controls while the window
            // closes.
            this.aTimer.Dispose();
            if (globalSysVar.IsShowToolStripMain && !globalSysVar.IsShowMenuAndTrips && !globalSysVar.IsShowMenuAndTrips)
            {//如果显示工具条时没有菜单，则退出时保存此状态
                globalSysVar.IsShowMainMenu = false;
            }
            // Settings, window position and reading history are all saved before the line lists
            // are cleared, while the current position is still known.
            globalSysVar.SettingsClass.SaveSettings();
            globalSysVar.SettingsClass.SaveWindowPos(this);
            globalSysVar.SettingsClass.SaveFileHistory();
            globalSysVar.ListFileLines.Clear();

            globalSysVar.myTxtStru.Clear();
            // Any failure while closing the speech window is recorded in ProgError rather than
            // stopping the close.
            try
            {
                frmspeech.Close();
                frmspeech.Dispose();
            }
            catch (Exception ex)
            {
                globalSysVar.ProgError = ex.Message;
            }

        }

        internal void cmdBackPictureMode_Click(object sender, EventArgs e)
        {//改变文字边界填充方式
            // Switches between modes 1 and 2. Any other stored value becomes 1.
            if (globalSysVar.showBKPicMode == 1)
            {
                globalSysVar.showBKPicMode = 2;
            }
            else
            {
                globalSysVar.showBKPicMode = 1;
            }
            ShowAfterParaChanged(myShowMode.NoReRead);
        }

        internal void cmdBackPicture_Click(object sender, EventArgs e)
        {//选择文字的背景图片
            // The dialog opens on the current picture. If the resulting name is not an existing
            // file, the setting is left as it was.
            openFileDialog_choicePic.FileName = globalSysVar.BKPicFileName;
            openFileDialog_choicePic.ShowDialog();
            string fileName = openFileDialog_choicePic.FileName;
            if (!File.Exists(fileName))
            {
                return;
            }
            globalSysVar.BKPicFileName = fileName;
            globalSysVar.IsShowBKPicture = true;
            globalDrawVar.SetBackgroundImg();
            SetAllBackColor();
            // The page is redrawn at the current first line without re-splitting, because a
            // picture does not change the layout.
            myTextReadAndCheck.showBylines(globalSysVar.NowBeginPos, myDrawMode.LineMode);
        }

        private void toolStripButton5_Click(object sender, EventArgs e)
        {//打开电子书列表
            ShowFormBookList();
            
        }
        //选择主内容显示窗口字体特性
        internal void cmdFontDistUp_Click(object sender, EventArgs e)
        {//加大横向字距
            globalSysVar.FontDist++;
            // The character spacing is capped at 10 pixels.
            if (globalSysVar.FontDist > 10)
            {
                globalSysVar.FontDist = 10;
            }
            ShowAfterParaChanged(myShowMode.MustReRead);
        }

        internal void cmdFontDistDown_Click(object sender, EventArgs e)
        {//缩小横向字距
            globalSysVar.FontDist--;
            // The lower limit is minus half the character width, truncated. Worked example: with
            // FontWidth 15, the limit is 7, so going from -7 to -8 gives |-8| > 7 and the spacing
            // is reset to -7.
            if (Math.Abs(globalSysVar.FontDist) > (int)(globalSysVar.FontWidth * 0.5))
            {
                globalSysVar.FontDist = -(int)(globalSysVar.FontWidth * 0.5);
            }
            ShowAfterParaChanged(myShowMode.MustReRead);
        }

        internal void cmdShowBackPicture_Click(object sender, EventArgs e)
        {//设置是否显示背景图片
            // Showing or hiding the background picture needs no re-split.
            globalSysVar.IsShowBKPicture = !globalSysVar.IsShowBKPicture;
            SetAllBackColor();
            ShowAfterParaChanged(myShowMode.NoReRead);
        }

        /// <summary>
        /// Mode 1 enters full screen; any other value exits through cmdExitFullScreen_Click. The
        /// exit button's visibility is what other code checks to tell whether the window is in full
        /// screen.
        /// </summary>
        void ShowFullScreenOrExit(int mode)
        {//进入与退出全屏（如果是进入，则状态栏也要显示）
            if (mode == 1)
            {//进入全屏
                // IsGrBimMapNowDrawing is held true while the window is hidden, maximised and
                // stripped of its border and control box. It is set false before SetSize and the
                // re-split for the new size.
                globalSysVar.IsGrBimMapNowDrawing = true;
                this.SuspendLayout();
                this.WindowState = FormWindowState.Maximized;
                this.Visible = false;
                this.Text = "";
                this.ControlBox = false;
                this.panelBottom.Visible = true;
                this.toolStripMain.Visible = false;
                this.cmdExitFullScreen.Visible = true;
                this.FormBorderStyle = FormBorderStyle.None;
                this.ResumeLayout();
                this.Focus();
                this.TopMost = true; this.Visible = true;
                globalSysVar.IsGrBimMapNowDrawing = false;
                globalDrawVar.SetSize();
                ShowAfterParaChanged(myShowMode.MustReRead);
                if (globalSysVar.myFrmSettings.Visible)
                {
                    return;
                }
            }
            else
            {//退出全屏
                cmdExitFullScreen_Click(this, null);
            }
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {//查看历史阅读记录并选择
            // The current position is saved first so the history list includes it. The file is
            // reloaded only if the dialog set IsReturnKeyOk.
            globalSysVar.SettingsClass.SaveFileHistory();
            frmHistory frmHis = new frmHistory();
            frmHis.ShowDialog();
            frmHis.Dispose();
            if (globalSysVar.IsReturnKeyOk)
            {
                ReReadAndShowFile();
            }
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {//查看收藏夹并选择
            globalSysVar.SettingsClass.SaveFileHistory();
            FrmFavorite frmFav = new FrmFavorite();
            frmFav.ShowDialog();
            frmFav.Dispose();
            // Unlike the history and local-book commands, the favourites command reloads
            // globalSysVar.eFileName whatever the dialog returned.
            ReReadAndShowFile();
        }

        private void toolStripButton8_Click(object sender, EventArgs e)
        {//关于窗口显示
            ShowFormAbout();
             
        }



        /// <summary>
        /// Keeps a single about window: a new one is created only when none exists or the old one
        /// was closed and disposed.
        /// </summary>
        private void ShowFormAbout()
        {
            if (frmabout == null || frmabout.IsDisposed)
            {
                frmabout = new FrmAbout();
            }
            frmabout.Show();
            
        }

        private void ShowFormBookList()
        {
            // Keeps a single book-list window and restores it from minimised each time it is
            // shown.
            if (frmbooklist == null || frmbooklist.IsDisposed)
            {
                frmbooklist = new FrmBookList();
            }
            frmbooklist.Show();
            frmbooklist.WindowState = FormWindowState.Normal;

        }


        private  void ShowFormParagaph()
        {
            // Keeps a single paragraph window and restores it from minimised each time it is
            // shown.
            if (frmparagaph == null || frmparagaph.IsDisposed)
            {
                frmparagaph = new FrmParagraph();
            }
            frmparagaph.Show();
            frmparagaph.WindowState = FormWindowState.Normal;
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {//用窗体显示当前段落内容
            // The position is saved first so that the paragraph window sees the current one.
            globalSysVar.SettingsClass.SaveFileHistory();
            ShowFormParagaph();
        }


        private void toolStripButton7_Click(object sender, EventArgs e)
        {//打开本地电子书列表（取同目录的所有txt文件列表）
            globalSysVar.SettingsClass.SaveFileHistory();
            // The local book list opens modally. A new file is loaded only if the dialog confirmed
            // a choice through IsReturnKeyOk.
            FrmLocalBooks frmLocalBooks = new FrmLocalBooks();
            frmLocalBooks.ShowDialog();
            frmLocalBooks.Dispose();

            if (globalSysVar.IsReturnKeyOk)
            {
                ReReadAndShowFile();
            }
        }

        internal void cmdChinOrEn_Click(object sender, EventArgs e)
        {//设置中英文切换模式
            globalSysVar.IsModeChinOrEn = !globalSysVar.IsModeChinOrEn;
            // After the language mode is toggled, the whole file is reloaded through
            // ReReadAndShowFile, reopening it at the saved history position.
            ReReadAndShowFile();

        }

        private void cmdFunction_Click(object sender, EventArgs e)
        {//设置是否显示菜单工具条
            // Ignored while ControlBox is off, which is the case in full screen.
            if (!this.ControlBox)
            {
                return;
            }
            this.SuspendLayout();
            globalSysVar.IsShowToolStripMain = !globalSysVar.IsShowToolStripMain;
            this.toolStripMain.Visible = globalSysVar.IsShowToolStripMain;
            // Showing the toolbar while the combined menu-and-toolbar setting is off hides the
            // main menu and clears its flag, so only one of the two is shown.
            if (this.toolStripMain.Visible && !globalSysVar.IsShowMenuAndTrips)
            {
                this.menuStrip1.Visible = false;
                globalSysVar.IsShowMainMenu = false;
            }
            this.ResumeLayout();

        }

        private void cmdAutoScroll_Click(object sender, EventArgs e)
        {//自动滚屏设置
            // Auto-scroll is not offered in two-panel mode. It is forced off there, and its label
            // is reset to the status strip colour.
            if (globalSysVar.IsTwoScreenMode)
            {//双屏模式现在窗口太小，暂不提供此功能
                globalSysVar.IsCanAutoScroll = false;
                ToolLbAutoScroll.BackColor = statusStripLast.BackColor;
                return;
            }
            globalSysVar.IsCanAutoScroll = !globalSysVar.IsCanAutoScroll;
            this.自动滚屏ToolStripMenuItem1.Checked = globalSysVar.IsCanAutoScroll;
            if (globalSysVar.IsCanAutoScroll)
            {
                globalSysVar.IsPageToUppePlace = false;
                ToolLbAutoScroll.BackColor = Color.FromArgb(255, 128, 128);
                // The count starts one below the limit, so the first step comes two ticks later.
                // Worked example: with AutoScrollTimes 3 the count starts at 2; tick one brings it
                // to 3, which does not pass the limit, and tick two brings it to 4, which does.
                globalSysVar.AutoScrollCounts = globalSysVar.AutoScrollTimes - 1;
            }
            else
            {
                ToolLbAutoScroll.BackColor = panelBottom.BackColor;
            }

        }
        private void cmdExitFullScreen_Click(object sender, EventArgs e)
        {//退出全屏，回复到标准大小
            this.SuspendLayout();
            // Leaving full screen always returns to a fixed 960 by 640 window with its border,
            // control box and icon restored.
            this.Width = 960;
            this.Height = 640;
            this.WindowState = FormWindowState.Normal;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.ControlBox = true;
            this.cmdExitFullScreen.Visible = false;
            this.Icon = eBookReader.Properties.Resources.books;
            this.ShowIcon = true;
            this.toolStripMain.Visible = globalSysVar.IsShowToolStripMain;
            this.panelBottom.Visible = globalSysVar.IsShowBottomBar;
            this.ResumeLayout();
            this.TopMost = false;
            this.Focus();
            // Mini mode is cleared, and frmmain_SizeChanged is called directly to reposition the
            // middle line for the new size.
            globalDrawVar.SetSize();
            globalSysVar.IsPageMiniContentShow = false;
            frmmain_SizeChanged(sender, null);
        }

        private void panelReadArea_DoubleClick(object sender, EventArgs e)
        {//双击时作相应处理
            if (!globalSysVar.IsCanMouseControl)
            { return; }
            // A double-click never animates, and it does nothing in mini mode.
            globalSysVar.IsNeedOrCanAnimation = false;

            if (globalSysVar.IsPageMiniContentShow)
            { return; }

            bool isPageWillChanged = false;

            //获取当前按键的参数
            MouseEventArgs e1 = (MouseEventArgs)e;

            //判断是否处于中间区域，处于中间区域时切换全屏

            if (e1.Y < (int)(panelReadArea.Height * 0.6) && e1.Y > (int)(panelReadArea.Height * 0.4))
            {
                isPageWillChanged = true;
            }

            if (isPageWillChanged)
            {
                // A double-click in the middle band (between 40% and 60% of the height) toggles
                // full screen.
                if (!cmdExitFullScreen.Visible)
                {//如果不能显示此控件则表示当前不是全屏，则可进入全屏，否则退出全屏
                    ShowFullScreenOrExit(1);
                }
                else
                {
                    cmdExitFullScreen_Click(sender, e);
                }
            }

        }

        private void toolStripButton9_Click(object sender, EventArgs e)
        {//调用Google的词典查询服务，并翻译
            // The Google lookup window is rebuilt only after it has been disposed; otherwise the
            // same instance is shown again.
            if (globalSysVar.myFrmGoogle.IsDisposed)
            {
                globalSysVar.myFrmGoogle = new FrmGoogle();
            }
            globalSysVar.myFrmGoogle.Show();
        }

        /// <summary>
        /// Switches between one panel and two. It does nothing when no readable file is open, and
        /// it stops auto-scroll because two-panel mode does not support it.
        /// </summary>
        private void ChangeShowTwoScreen()
        {//翻转阅读方式
            if (!File.Exists(globalSysVar.eFileName))
            {
                return;
            }
            globalSysVar.IsCanAutoScroll = false;
            ToolLbAutoScroll.BackColor = statusStripLast.BackColor;
            globalSysVar.IsTwoScreenMode = !globalSysVar.IsTwoScreenMode;
            this.panelReadArea.Visible = !globalSysVar.IsTwoScreenMode;
            this.splitContainer1.Visible = globalSysVar.IsTwoScreenMode;

            // The z-order is reset after the visibility swap, so docking gives the newly visible
            // panel the space between the bars.
            setPanelPosition();

            if (globalSysVar.IsTwoScreenMode)
            {
                //设置双屏幕时左右合成分割条在显示框的中间处
                if (this.splitContainer1.Width - this.splitContainer1.SplitterWidth > 0)
                {
                    this.splitContainer1.SplitterDistance = (this.splitContainer1.Width - this.splitContainer1.SplitterWidth) / 2;
                }
                // The panels are reassigned and resized before getBookLines, because the split
                // depends on the left panel's size.
                globalSysVar.panelBookLeft = this.splitContainer1.Panel1;
                globalSysVar.panelBookRight = this.splitContainer1.Panel2;
                globalDrawVar.SetSize();
                myTextReadAndCheck.getBookLines(globalSysVar.panelBookLeft);

            }
            else
            {
                globalSysVar.panelBookLeft = this.panelReadArea;
                globalSysVar.panelBookRight = null;
                globalDrawVar.SetSize();
                myTextReadAndCheck.getBookLines(globalSysVar.panelBookLeft);
                // In single mode the page is drawn directly from PageFirstCharAbsolutePos, so the
                // reader stays at the same character after the switch.
                globalDrawVar.showBylineOneScreen(globalSysVar.panelBookLeft,
                    globalSysVar.PageFirstCharAbsolutePos, myDrawMode.AbsolutPositionMode);
                Set_middle_line(false);
            }

            SetAllBackColor();
            globalSysVar.panelBookLeft.Focus();
        }

        private void toolStripLabel11_Click(object sender, EventArgs e)
        {//软件主页链接处
            // Opens the program's web pages in the browser. Any failure to start it is ignored.
            try
            {
                BrowserStart.Open("http://www.softhome.example/");
                BrowserStart.Open("http://wt.duote.com/soft/1499.html");
             }
            catch
            {
            }
        }

        private void splitContainer1_Panel1_MouseClick(object sender, MouseEventArgs e)
        {//两个panel正常显示的情况下，鼠标点击时的响应处理
            //用鼠标进行上翻与下翻，按文档内容设定的开始阅读行、一页的行数、
            //全文分为几页来进行相应的处理
            if (!globalSysVar.IsCanMouseControl)
            { return; }

            //判断是否是鼠标左键按下
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            // As in single-panel mode, a click counts only when released at mousePoint.
            if (e.X != mousePoint.X || e.Y != mousePoint.Y)
            {
                return;
            }

            //判断上翻部分点击
            if (e.Y > splitContainer1.Panel1.Height / 3)
            {
                return;
            }
            globalSysVar.IsPageToUppePlace = true;
            globalSysVar.IsNeedOrCanAnimation = true;
            myTextReadAndCheck.showBylines((globalSysVar.NowEndPos - globalSysVar.PageRowNum * 4), myDrawMode.LineMode);
            showStatusBar();
        }


        private void splitContainer1_Panel2_MouseClick(object sender, MouseEventArgs e)
        {//两个panel正常显示的情况下，鼠标点击时的响应处理
            //用鼠标进行上翻与下翻，按文档内容设定的开始阅读行、一页的行数、
            //全文分为几页来进行相应的处理
            if (!globalSysVar.IsCanMouseControl)
            {
                splitContainer1.Panel2.Cursor = Cursors.Arrow;
                return;
            }
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            if (e.X != mousePoint.X || e.Y != mousePoint.Y)
            {
                return;
            }

            //判断下翻部分点击
            if (e.Y < splitContainer1.Panel2.Height / 3 * 2)
            {
                return;
            }
            globalSysVar.IsPageToUppePlace = false;
            globalSysVar.IsNeedOrCanAnimation = true;
            // Paging forward starts the next view at NowEndPos, the line after the last one shown.
            myTextReadAndCheck.showBylines(globalSysVar.NowEndPos, myDrawMode.LineMode);
            showStatusBar();
        }

        private void panelReadArea_Paint(object sender, PaintEventArgs e)
        {//为重新显示时所需
            //为在未前台显示时极小化时、不重新绘制图形，提高速度	
            if (!globalSysVar.myFrmMain.Visible)
            {
                return;
            }
            if (this.WindowState == FormWindowState.Minimized)
            {
                return;
            }
            if (globalSysVar.IsTwoScreenMode)
            {//两连面时的重绘在splitcontainer1的绘制中去做
                return;
            }
            // Each paint of the single panel redraws the text from PageFirstCharAbsolutePos
            // without re-splitting it.
            ShowAfterParaChanged(myShowMode.NoReRead);

        }


        /// <summary>
        /// Refreshes the status bar, title and progress bar from shared state. It also clamps
        /// NowEndPos and NowBeginPos to the number of lines.
        /// </summary>
        public void showStatusBar()
        {

            int nowWindowX = 0;
            int nowTotalPages;
            if (globalSysVar.ListFileLines.Count > 0 && globalSysVar.PageRowNum > 0)
            {
                // The page number rounds NowBeginPos / PageRowNum up and adds 1. The total rounds
                // the line count / PageRowNum up. Worked example: with PageRowNum 30, NowBeginPos
                // 45 gives 1, then 2, then page 3; 100 lines give 3 plus 1 for a partial page, so
                // 4 pages in all.
                nowWindowX = globalSysVar.NowBeginPos / globalSysVar.PageRowNum;
                if (globalSysVar.NowBeginPos % globalSysVar.PageRowNum != 0)
                {
                    nowWindowX++;
                }

                nowTotalPages = globalSysVar.ListFileLines.Count / globalSysVar.PageRowNum;
                if (globalSysVar.ListFileLines.Count % globalSysVar.PageRowNum != 0)
                {
                    nowTotalPages++;
                }
                nowWindowX++;
            }
            else
            {
                // With no lines, or a page size of zero, both numbers show as 0, and no division
                // by zero takes place.
                nowWindowX = 0;
                nowTotalPages = 0;
            }
            // End and start positions past the line count are clamped to the count.
            if (globalSysVar.NowEndPos > globalSysVar.ListFileLines.Count)
            {
                globalSysVar.NowEndPos = globalSysVar.ListFileLines.Count;
            }

            //更改状态栏的显示模式（可按当前为上翻页还是下翻页来确定）
            if (globalSysVar.IsPageToUppePlace)
            {
                this.lblShowNowPages.Text = "向上翻页,第" + nowWindowX.ToString() + "页,共" + nowTotalPages.ToString() + "页。";
            }
            else
            {
                this.lblShowNowPages.Text = "向下翻页,第" + nowWindowX.ToString() + "页,共" + nowTotalPages.ToString() + "页。";
            }
            if (globalSysVar.ListFileLines.Count > 0)
            {
                if (globalSysVar.ListFileLines.Count < 1)
                {
                    return;
                }
                if (globalSysVar.NowBeginPos > globalSysVar.ListFileLines.Count)
                {
                    globalSysVar.NowBeginPos = globalSysVar.ListFileLines.Count;
                }
            }

            //窗体标题的栏目中显示当前阅读的文件名
            if (globalSysVar.eFileName != "")
            {
                this.Text = "TXT电子书阅读器 (示例系列软件)－" + globalSysVar.eFileName;
            }
            else
            {
                this.Text = "TXT电子书阅读器(示例系列软件)－请选择文件";
            }

            //下方状况条显示阅读进度条
            float per;
            try
            {
                // Progress is the first visible character as a percentage of the whole text; a
                // missing text throws here and shows 0, an empty one gives NaN, shown as 0 below.
                per = ((float)(globalSysVar.PageFirstCharAbsolutePos) * 100 / globalSysVar.eFileContent.Length);
            }
            catch
            {
                per = 0;
            }

            if (per < 0 || float.IsNaN(per))
            {
                per = 0;
            }
            // A position past the end of the text is shown as 100%. Worked example: character 2500
            // of a 10000-character text shows 25%.
            if (per > 100)
            {
                per = 100;
            }
            globalSysVar.myprogressbar.setValue(per);

            //显示全文的字数
            toolStripS_WD.Text = "全文" + globalSysVar.FileWordsNumber.ToString() + "字";
        }

        private void frmmain_SizeChanged(object sender, EventArgs e)
        {
            // Every resize of the window hides panel_new_persont and re-places the middle line to
            // fit the new size.
            panel_new_persont.Visible = false;
            Set_middle_line(true);
        }

        private void panelReadArea_SizeChanged(object sender, EventArgs e)
        {//解决最大化与最小化时不停写入Log的问题（需要1）panel的尺寸不为0 2）窗口状态不为最小化）
            // Nothing is recalculated while minimised or in two-panel mode.
            if (this.WindowState == FormWindowState.Minimized)
            {
                return;
            }
            globalSysVar.IsNeedOrCanAnimation = false;
            if (globalSysVar.IsTwoScreenMode)
            { return; }

            //单屏
            globalSysVar.panelBookLeft = this.panelReadArea;
            globalSysVar.panelBookRight = null;

            //作相应的重绘
            globalDrawVar.bwidth = this.panelReadArea.Width;
            globalDrawVar.bheight = this.panelReadArea.Height;
            globalDrawVar.SetSize();
            ShowAfterParaChanged(myShowMode.MustReRead);
        }



    }
}
