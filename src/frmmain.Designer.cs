using System;
using System.Media;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Collections.Generic;
using SpeechLib;

namespace eBookReader
{
    public partial class frmmain : Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmmain));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.contextMenuStripMMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.显示隐藏主菜单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem46 = new System.Windows.Forms.ToolStripSeparator();
            this.显示隐藏顶部面板ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.文件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.电子书列表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.打开电子书ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem23 = new System.Windows.Forms.ToolStripSeparator();
            this.网络电子书ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.本地电子书ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem25 = new System.Windows.Forms.ToolStripSeparator();
            this.阅读历史ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.书籍收藏夹ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem39 = new System.Windows.Forms.ToolStripSeparator();
            this.退出系统ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.阅读ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.上一页ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.下一页ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem27 = new System.Windows.Forms.ToolStripSeparator();
            this.复制本页ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.全文查找ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem34 = new System.Windows.Forms.ToolStripSeparator();
            this.转到指定章节ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem42 = new System.Windows.Forms.ToolStripSeparator();
            this.书签设置管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem28 = new System.Windows.Forms.ToolStripSeparator();
            this.粗体字ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.斜体字ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem29 = new System.Windows.Forms.ToolStripSeparator();
            this.段间保留空行ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.自动判读换行ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem26 = new System.Windows.Forms.ToolStripSeparator();
            this.语音阅读ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem32 = new System.Windows.Forms.ToolStripSeparator();
            this.自动滚屏ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.窗口ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.分屏显示ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.全屏显示ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.简洁显示ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem22 = new System.Windows.Forms.ToolStripSeparator();
            this.显示顶部面板ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.显示底部面板ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.阅读参数设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem30 = new System.Windows.Forms.ToolStripSeparator();
            this.显示背景ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem35 = new System.Windows.Forms.ToolStripSeparator();
            this.默认配色方案ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.夜间配色方案ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem41 = new System.Windows.Forms.ToolStripSeparator();
            this.存为偏爱方案ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem36 = new System.Windows.Forms.ToolStripSeparator();
            this.载入偏爱ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem37 = new System.Windows.Forms.ToolStripSeparator();
            this.允许鼠标翻页ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem31 = new System.Windows.Forms.ToolStripSeparator();
            this.允许鼠标拖动ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem38 = new System.Windows.Forms.ToolStripSeparator();
            this.翻页动画效果ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem40 = new System.Windows.Forms.ToolStripSeparator();
            this.加入右键菜单ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.帮助ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.关于ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem24 = new System.Windows.Forms.ToolStripSeparator();
            this.帮助ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem33 = new System.Windows.Forms.ToolStripSeparator();
            this.主页ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem48 = new System.Windows.Forms.ToolStripSeparator();
            this.检查更新ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TextColorDialog = new System.Windows.Forms.ColorDialog();
            this.BkColorDialog = new System.Windows.Forms.ColorDialog();
            this.folderBrowserDialog_OpenDir = new System.Windows.Forms.FolderBrowserDialog();
            this.openFileDialog_choicePic = new System.Windows.Forms.OpenFileDialog();
            this.toolStripMain = new System.Windows.Forms.ToolStrip();
            this.contextMenuTop = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.显示隐藏文字ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem47 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem20 = new System.Windows.Forms.ToolStripSeparator();
            this.加入右键菜单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem21 = new System.Windows.Forms.ToolStripSeparator();
            this.从右到左放置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
            this.隐藏面板ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.设置背景颜色ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem43 = new System.Windows.Forms.ToolStripSeparator();
            this.显示隐藏主菜单ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton9 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton10 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.panelReadArea = new System.Windows.Forms.Panel();
            this.contextMenuMain = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.下一页ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.上一页ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem44 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem45 = new System.Windows.Forms.ToolStripSeparator();
            this.转到指定章节ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.书签管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.查找ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.复制本页ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripM_Edit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripM_Reload = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem16 = new System.Windows.Forms.ToolStripSeparator();
            this.粗体字ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.斜体字ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.阴影字ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_cc = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_HeadChar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.段间保留空行ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.自动判断错误的换行ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.分屏显示ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.简洁显示ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.全屏显示ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
            this.允许鼠标翻页ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.允许鼠标拖动ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.动画效果ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripMenuItem();
            this.夜间模式ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.默认模式ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.默认背景图片ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.保存为最爱方案ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.载入最爱方案ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem_color = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripMenuItem();
            this.显示隐藏主菜单ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.隐藏顶部面板ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.隐藏底部面板ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripSeparator();
            this.显示书籍列表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem17 = new System.Windows.Forms.ToolStripSeparator();
            this.自动滚屏ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.打开文件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.退出电子书阅读器ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.statusStripLast = new System.Windows.Forms.StatusStrip();
            this.BottomStripScrollMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem50 = new System.Windows.Forms.ToolStripMenuItem();
            this.每次滚动1行ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.每次滚动3行ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.每次滚动1屏ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem15 = new System.Windows.Forms.ToolStripSeparator();
            this.时间间隔2秒ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.时间间隔5秒ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.时间间隔10秒ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.时间间隔15秒ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.时间间隔30秒ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.时间间隔45秒ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.时间间隔60秒ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.时间间隔90秒ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.时间间隔120秒ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem19 = new System.Windows.Forms.ToolStripSeparator();
            this.隐藏面板ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem18 = new System.Windows.Forms.ToolStripSeparator();
            this.设置面板背景颜色ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem49 = new System.Windows.Forms.ToolStripSeparator();
            this.显示关闭主菜单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.显示关闭快捷面板ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LblTimeShow = new System.Windows.Forms.ToolStripStatusLabel();
            this.ToolLbAutoScroll = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblShowNowPages = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripS_WD = new System.Windows.Forms.ToolStripStatusLabel();
            this.tstripsHelp = new System.Windows.Forms.ToolStripStatusLabel();
            this.cmdExitFullScreen = new System.Windows.Forms.ToolStripStatusLabel();
            this.panelProgressBar = new System.Windows.Forms.Panel();
            this.openFileDialog_singleFile = new System.Windows.Forms.OpenFileDialog();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.colorDialog_top = new System.Windows.Forms.ColorDialog();
            this.colorDialog_button = new System.Windows.Forms.ColorDialog();
            this.panel_middle_line = new System.Windows.Forms.Panel();
            this.panel_new_persont = new System.Windows.Forms.Panel();
            this.bt_new_pos_exit = new System.Windows.Forms.Button();
            this.tr_new_persent = new System.Windows.Forms.TrackBar();
            this.tb_new_persent = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.menuStrip1.SuspendLayout();
            this.contextMenuStripMMenu.SuspendLayout();
            this.toolStripMain.SuspendLayout();
            this.contextMenuTop.SuspendLayout();
            this.contextMenuMain.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.statusStripLast.SuspendLayout();
            this.BottomStripScrollMenu.SuspendLayout();
            this.panel_new_persont.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tr_new_persent)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.AutoSize = false;
            this.menuStrip1.BackColor = System.Drawing.Color.White;
            this.menuStrip1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("menuStrip1.BackgroundImage")));
            this.menuStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.menuStrip1.ContextMenuStrip = this.contextMenuStripMMenu;
            this.menuStrip1.Font = new System.Drawing.Font("宋体", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.文件ToolStripMenuItem,
            this.阅读ToolStripMenuItem,
            this.窗口ToolStripMenuItem,
            this.设置ToolStripMenuItem,
            this.帮助ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(5, 2, 0, 2);
            this.menuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.menuStrip1.Size = new System.Drawing.Size(945, 32);
            this.menuStrip1.Stretch = false;
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.VisibleChanged += new System.EventHandler(this.menuStrip1_VisibleChanged);
            // 
            // contextMenuStripMMenu
            // 
            this.contextMenuStripMMenu.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("contextMenuStripMMenu.BackgroundImage")));
            this.contextMenuStripMMenu.Font = new System.Drawing.Font("宋体", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.contextMenuStripMMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.显示隐藏主菜单ToolStripMenuItem,
            this.toolStripMenuItem46,
            this.显示隐藏顶部面板ToolStripMenuItem});
            this.contextMenuStripMMenu.Name = "contextMenuStripMMenu";
            this.contextMenuStripMMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.contextMenuStripMMenu.Size = new System.Drawing.Size(194, 54);
            // 
            // 显示隐藏主菜单ToolStripMenuItem
            // 
            this.显示隐藏主菜单ToolStripMenuItem.Name = "显示隐藏主菜单ToolStripMenuItem";
            this.显示隐藏主菜单ToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.显示隐藏主菜单ToolStripMenuItem.Text = "显示/隐藏主菜单";
            this.显示隐藏主菜单ToolStripMenuItem.Click += new System.EventHandler(this.显示隐藏主菜单ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem46
            // 
            this.toolStripMenuItem46.Name = "toolStripMenuItem46";
            this.toolStripMenuItem46.Size = new System.Drawing.Size(190, 6);
            // 
            // 显示隐藏顶部面板ToolStripMenuItem
            // 
            this.显示隐藏顶部面板ToolStripMenuItem.Name = "显示隐藏顶部面板ToolStripMenuItem";
            this.显示隐藏顶部面板ToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.显示隐藏顶部面板ToolStripMenuItem.Text = "显示/隐藏顶部面板";
            this.显示隐藏顶部面板ToolStripMenuItem.Click += new System.EventHandler(this.显示隐藏顶部面板ToolStripMenuItem_Click);
            // 
            // 文件ToolStripMenuItem
            // 
            this.文件ToolStripMenuItem.BackColor = System.Drawing.Color.White;
            this.文件ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.电子书列表ToolStripMenuItem,
            this.打开电子书ToolStripMenuItem,
            this.toolStripMenuItem23,
            this.网络电子书ToolStripMenuItem,
            this.本地电子书ToolStripMenuItem,
            this.toolStripMenuItem25,
            this.阅读历史ToolStripMenuItem1,
            this.书籍收藏夹ToolStripMenuItem,
            this.toolStripMenuItem39,
            this.退出系统ToolStripMenuItem});
            this.文件ToolStripMenuItem.Name = "文件ToolStripMenuItem";
            this.文件ToolStripMenuItem.Size = new System.Drawing.Size(47, 28);
            this.文件ToolStripMenuItem.Text = "文件";
            // 
            // 电子书列表ToolStripMenuItem
            // 
            this.电子书列表ToolStripMenuItem.Name = "电子书列表ToolStripMenuItem";
            this.电子书列表ToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.电子书列表ToolStripMenuItem.Text = "电子书列表";
            this.电子书列表ToolStripMenuItem.Click += new System.EventHandler(this.电子书列表ToolStripMenuItem_Click);
            // 
            // 打开电子书ToolStripMenuItem
            // 
            this.打开电子书ToolStripMenuItem.Name = "打开电子书ToolStripMenuItem";
            this.打开电子书ToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.打开电子书ToolStripMenuItem.Text = "打开电子书";
            this.打开电子书ToolStripMenuItem.Click += new System.EventHandler(this.打开电子书ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem23
            // 
            this.toolStripMenuItem23.Name = "toolStripMenuItem23";
            this.toolStripMenuItem23.Size = new System.Drawing.Size(141, 6);
            // 
            // 网络电子书ToolStripMenuItem
            // 
            this.网络电子书ToolStripMenuItem.Name = "网络电子书ToolStripMenuItem";
            this.网络电子书ToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.网络电子书ToolStripMenuItem.Text = "网络电子书";
            this.网络电子书ToolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItem33_Click);
            // 
            // 本地电子书ToolStripMenuItem
            // 
            this.本地电子书ToolStripMenuItem.Name = "本地电子书ToolStripMenuItem";
            this.本地电子书ToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.本地电子书ToolStripMenuItem.Text = "本地电子书";
            this.本地电子书ToolStripMenuItem.Click += new System.EventHandler(this.本地电子书ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem25
            // 
            this.toolStripMenuItem25.Name = "toolStripMenuItem25";
            this.toolStripMenuItem25.Size = new System.Drawing.Size(141, 6);
            // 
            // 阅读历史ToolStripMenuItem1
            // 
            this.阅读历史ToolStripMenuItem1.Name = "阅读历史ToolStripMenuItem1";
            this.阅读历史ToolStripMenuItem1.Size = new System.Drawing.Size(144, 22);
            this.阅读历史ToolStripMenuItem1.Text = "阅读历史";
            this.阅读历史ToolStripMenuItem1.Click += new System.EventHandler(this.阅读历史ToolStripMenuItem1_Click);
            // 
            // 书籍收藏夹ToolStripMenuItem
            // 
            this.书籍收藏夹ToolStripMenuItem.Name = "书籍收藏夹ToolStripMenuItem";
            this.书籍收藏夹ToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.书籍收藏夹ToolStripMenuItem.Text = "书籍收藏夹";
            this.书籍收藏夹ToolStripMenuItem.Click += new System.EventHandler(this.书籍收藏夹ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem39
            // 
            this.toolStripMenuItem39.Name = "toolStripMenuItem39";
            this.toolStripMenuItem39.Size = new System.Drawing.Size(141, 6);
            // 
            // 退出系统ToolStripMenuItem
            // 
            this.退出系统ToolStripMenuItem.Name = "退出系统ToolStripMenuItem";
            this.退出系统ToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.退出系统ToolStripMenuItem.Text = "退出系统";
            this.退出系统ToolStripMenuItem.Click += new System.EventHandler(this.退出系统ToolStripMenuItem_Click);
            // 
            // 阅读ToolStripMenuItem
            // 
            this.阅读ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.上一页ToolStripMenuItem1,
            this.下一页ToolStripMenuItem1,
            this.toolStripMenuItem27,
            this.复制本页ToolStripMenuItem1,
            this.全文查找ToolStripMenuItem,
            this.toolStripMenuItem34,
            this.转到指定章节ToolStripMenuItem1,
            this.toolStripMenuItem42,
            this.书签设置管理ToolStripMenuItem,
            this.toolStripMenuItem28,
            this.粗体字ToolStripMenuItem1,
            this.斜体字ToolStripMenuItem1,
            this.toolStripMenuItem29,
            this.段间保留空行ToolStripMenuItem1,
            this.自动判读换行ToolStripMenuItem,
            this.toolStripMenuItem26,
            this.语音阅读ToolStripMenuItem,
            this.toolStripMenuItem32,
            this.自动滚屏ToolStripMenuItem1});
            this.阅读ToolStripMenuItem.Name = "阅读ToolStripMenuItem";
            this.阅读ToolStripMenuItem.Size = new System.Drawing.Size(47, 28);
            this.阅读ToolStripMenuItem.Text = "阅读";
            // 
            // 上一页ToolStripMenuItem1
            // 
            this.上一页ToolStripMenuItem1.Name = "上一页ToolStripMenuItem1";
            this.上一页ToolStripMenuItem1.Size = new System.Drawing.Size(158, 22);
            this.上一页ToolStripMenuItem1.Text = "上一页";
            this.上一页ToolStripMenuItem1.Click += new System.EventHandler(this.上一页ToolStripMenuItem1_Click);
            // 
            // 下一页ToolStripMenuItem1
            // 
            this.下一页ToolStripMenuItem1.Name = "下一页ToolStripMenuItem1";
            this.下一页ToolStripMenuItem1.Size = new System.Drawing.Size(158, 22);
            this.下一页ToolStripMenuItem1.Text = "下一页";
            this.下一页ToolStripMenuItem1.Click += new System.EventHandler(this.下一页ToolStripMenuItem1_Click);
            // 
            // toolStripMenuItem27
            // 
            this.toolStripMenuItem27.Name = "toolStripMenuItem27";
            this.toolStripMenuItem27.Size = new System.Drawing.Size(155, 6);
            // 
            // 复制本页ToolStripMenuItem1
            // 
            this.复制本页ToolStripMenuItem1.Name = "复制本页ToolStripMenuItem1";
            this.复制本页ToolStripMenuItem1.Size = new System.Drawing.Size(158, 22);
            this.复制本页ToolStripMenuItem1.Text = "复制本页";
            this.复制本页ToolStripMenuItem1.Click += new System.EventHandler(this.复制本页ToolStripMenuItem_Click);
            // 
            // 全文查找ToolStripMenuItem
            // 
            this.全文查找ToolStripMenuItem.Name = "全文查找ToolStripMenuItem";
            this.全文查找ToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.全文查找ToolStripMenuItem.Text = "全文查找";
            this.全文查找ToolStripMenuItem.Click += new System.EventHandler(this.查找ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem34
            // 
            this.toolStripMenuItem34.Name = "toolStripMenuItem34";
            this.toolStripMenuItem34.Size = new System.Drawing.Size(155, 6);
            // 
            // 转到指定章节ToolStripMenuItem1
            // 
            this.转到指定章节ToolStripMenuItem1.Name = "转到指定章节ToolStripMenuItem1";
            this.转到指定章节ToolStripMenuItem1.Size = new System.Drawing.Size(158, 22);
            this.转到指定章节ToolStripMenuItem1.Text = "转到指定章节";
            this.转到指定章节ToolStripMenuItem1.Click += new System.EventHandler(this.转到指定章节ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem42
            // 
            this.toolStripMenuItem42.Name = "toolStripMenuItem42";
            this.toolStripMenuItem42.Size = new System.Drawing.Size(155, 6);
            // 
            // 书签设置管理ToolStripMenuItem
            // 
            this.书签设置管理ToolStripMenuItem.Name = "书签设置管理ToolStripMenuItem";
            this.书签设置管理ToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.书签设置管理ToolStripMenuItem.Text = "加入修改书签";
            this.书签设置管理ToolStripMenuItem.Click += new System.EventHandler(this.书签设置管理ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem28
            // 
            this.toolStripMenuItem28.Name = "toolStripMenuItem28";
            this.toolStripMenuItem28.Size = new System.Drawing.Size(155, 6);
            // 
            // 粗体字ToolStripMenuItem1
            // 
            this.粗体字ToolStripMenuItem1.Name = "粗体字ToolStripMenuItem1";
            this.粗体字ToolStripMenuItem1.Size = new System.Drawing.Size(158, 22);
            this.粗体字ToolStripMenuItem1.Text = "粗体字";
            this.粗体字ToolStripMenuItem1.Click += new System.EventHandler(this.粗体字ToolStripMenuItem_Click);
            // 
            // 斜体字ToolStripMenuItem1
            // 
            this.斜体字ToolStripMenuItem1.Name = "斜体字ToolStripMenuItem1";
            this.斜体字ToolStripMenuItem1.Size = new System.Drawing.Size(158, 22);
            this.斜体字ToolStripMenuItem1.Text = "斜体字";
            this.斜体字ToolStripMenuItem1.Click += new System.EventHandler(this.斜体字ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem29
            // 
            this.toolStripMenuItem29.Name = "toolStripMenuItem29";
            this.toolStripMenuItem29.Size = new System.Drawing.Size(155, 6);
            // 
            // 段间保留空行ToolStripMenuItem1
            // 
            this.段间保留空行ToolStripMenuItem1.Name = "段间保留空行ToolStripMenuItem1";
            this.段间保留空行ToolStripMenuItem1.Size = new System.Drawing.Size(158, 22);
            this.段间保留空行ToolStripMenuItem1.Text = "段间保留空行";
            this.段间保留空行ToolStripMenuItem1.Click += new System.EventHandler(this.段间保留空行ToolStripMenuItem_Click);
            // 
            // 自动判读换行ToolStripMenuItem
            // 
            this.自动判读换行ToolStripMenuItem.Name = "自动判读换行ToolStripMenuItem";
            this.自动判读换行ToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.自动判读换行ToolStripMenuItem.Text = "自动判断换行";
            this.自动判读换行ToolStripMenuItem.Click += new System.EventHandler(this.自动判断错误的换行ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem26
            // 
            this.toolStripMenuItem26.Name = "toolStripMenuItem26";
            this.toolStripMenuItem26.Size = new System.Drawing.Size(155, 6);
            // 
            // 语音阅读ToolStripMenuItem
            // 
            this.语音阅读ToolStripMenuItem.Name = "语音阅读ToolStripMenuItem";
            this.语音阅读ToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.语音阅读ToolStripMenuItem.Text = "语音阅读";
            this.语音阅读ToolStripMenuItem.Click += new System.EventHandler(this.语音阅读ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem32
            // 
            this.toolStripMenuItem32.Name = "toolStripMenuItem32";
            this.toolStripMenuItem32.Size = new System.Drawing.Size(155, 6);
            // 
            // 自动滚屏ToolStripMenuItem1
            // 
            this.自动滚屏ToolStripMenuItem1.Name = "自动滚屏ToolStripMenuItem1";
            this.自动滚屏ToolStripMenuItem1.Size = new System.Drawing.Size(158, 22);
            this.自动滚屏ToolStripMenuItem1.Text = "自动滚屏";
            this.自动滚屏ToolStripMenuItem1.Click += new System.EventHandler(this.cmdAutoScroll_Click);
            // 
            // 窗口ToolStripMenuItem
            // 
            this.窗口ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.分屏显示ToolStripMenuItem1,
            this.全屏显示ToolStripMenuItem1,
            this.简洁显示ToolStripMenuItem1,
            this.toolStripMenuItem22,
            this.显示顶部面板ToolStripMenuItem,
            this.显示底部面板ToolStripMenuItem});
            this.窗口ToolStripMenuItem.Name = "窗口ToolStripMenuItem";
            this.窗口ToolStripMenuItem.Size = new System.Drawing.Size(47, 28);
            this.窗口ToolStripMenuItem.Text = "窗口";
            // 
            // 分屏显示ToolStripMenuItem1
            // 
            this.分屏显示ToolStripMenuItem1.Name = "分屏显示ToolStripMenuItem1";
            this.分屏显示ToolStripMenuItem1.Size = new System.Drawing.Size(193, 22);
            this.分屏显示ToolStripMenuItem1.Text = "单屏/分屏显示模式";
            this.分屏显示ToolStripMenuItem1.Click += new System.EventHandler(this.分屏显示ToolStripMenuItem1_Click);
            // 
            // 全屏显示ToolStripMenuItem1
            // 
            this.全屏显示ToolStripMenuItem1.Name = "全屏显示ToolStripMenuItem1";
            this.全屏显示ToolStripMenuItem1.Size = new System.Drawing.Size(193, 22);
            this.全屏显示ToolStripMenuItem1.Text = "窗口/全屏显示模式";
            this.全屏显示ToolStripMenuItem1.Click += new System.EventHandler(this.全屏显示ToolStripMenuItem1_Click);
            // 
            // 简洁显示ToolStripMenuItem1
            // 
            this.简洁显示ToolStripMenuItem1.Name = "简洁显示ToolStripMenuItem1";
            this.简洁显示ToolStripMenuItem1.Size = new System.Drawing.Size(193, 22);
            this.简洁显示ToolStripMenuItem1.Text = "正常/简洁显示模式";
            this.简洁显示ToolStripMenuItem1.Click += new System.EventHandler(this.简洁显示ToolStripMenuItem1_Click);
            // 
            // toolStripMenuItem22
            // 
            this.toolStripMenuItem22.Name = "toolStripMenuItem22";
            this.toolStripMenuItem22.Size = new System.Drawing.Size(190, 6);
            // 
            // 显示顶部面板ToolStripMenuItem
            // 
            this.显示顶部面板ToolStripMenuItem.Name = "显示顶部面板ToolStripMenuItem";
            this.显示顶部面板ToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.显示顶部面板ToolStripMenuItem.Text = "显示/隐藏顶部面板";
            this.显示顶部面板ToolStripMenuItem.Click += new System.EventHandler(this.显示顶部面板ToolStripMenuItem_Click);
            // 
            // 显示底部面板ToolStripMenuItem
            // 
            this.显示底部面板ToolStripMenuItem.Name = "显示底部面板ToolStripMenuItem";
            this.显示底部面板ToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.显示底部面板ToolStripMenuItem.Text = "显示/隐藏底部面板";
            this.显示底部面板ToolStripMenuItem.Click += new System.EventHandler(this.显示底部面板ToolStripMenuItem_Click);
            // 
            // 设置ToolStripMenuItem
            // 
            this.设置ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.阅读参数设置ToolStripMenuItem,
            this.toolStripMenuItem30,
            this.显示背景ToolStripMenuItem,
            this.toolStripMenuItem35,
            this.默认配色方案ToolStripMenuItem,
            this.夜间配色方案ToolStripMenuItem,
            this.toolStripMenuItem41,
            this.存为偏爱方案ToolStripMenuItem,
            this.toolStripMenuItem36,
            this.载入偏爱ToolStripMenuItem,
            this.toolStripMenuItem37,
            this.允许鼠标翻页ToolStripMenuItem1,
            this.toolStripMenuItem31,
            this.允许鼠标拖动ToolStripMenuItem1,
            this.toolStripMenuItem38,
            this.翻页动画效果ToolStripMenuItem,
            this.toolStripMenuItem40,
            this.加入右键菜单ToolStripMenuItem1});
            this.设置ToolStripMenuItem.Name = "设置ToolStripMenuItem";
            this.设置ToolStripMenuItem.Size = new System.Drawing.Size(47, 28);
            this.设置ToolStripMenuItem.Text = "设置";
            // 
            // 阅读参数设置ToolStripMenuItem
            // 
            this.阅读参数设置ToolStripMenuItem.Name = "阅读参数设置ToolStripMenuItem";
            this.阅读参数设置ToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.阅读参数设置ToolStripMenuItem.Text = "阅读参数设置";
            this.阅读参数设置ToolStripMenuItem.Click += new System.EventHandler(this.阅读参数设置ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem30
            // 
            this.toolStripMenuItem30.Name = "toolStripMenuItem30";
            this.toolStripMenuItem30.Size = new System.Drawing.Size(162, 6);
            // 
            // 显示背景ToolStripMenuItem
            // 
            this.显示背景ToolStripMenuItem.Name = "显示背景ToolStripMenuItem";
            this.显示背景ToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.显示背景ToolStripMenuItem.Text = "显示/取消背景";
            this.显示背景ToolStripMenuItem.Click += new System.EventHandler(this.显示背景ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem35
            // 
            this.toolStripMenuItem35.Name = "toolStripMenuItem35";
            this.toolStripMenuItem35.Size = new System.Drawing.Size(162, 6);
            // 
            // 默认配色方案ToolStripMenuItem
            // 
            this.默认配色方案ToolStripMenuItem.Name = "默认配色方案ToolStripMenuItem";
            this.默认配色方案ToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.默认配色方案ToolStripMenuItem.Text = "默认配色方案";
            this.默认配色方案ToolStripMenuItem.Click += new System.EventHandler(this.默认配色方案ToolStripMenuItem_Click);
            // 
            // 夜间配色方案ToolStripMenuItem
            // 
            this.夜间配色方案ToolStripMenuItem.Name = "夜间配色方案ToolStripMenuItem";
            this.夜间配色方案ToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.夜间配色方案ToolStripMenuItem.Text = "夜间配色方案";
            this.夜间配色方案ToolStripMenuItem.Click += new System.EventHandler(this.夜间配色方案ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem41
            // 
            this.toolStripMenuItem41.Name = "toolStripMenuItem41";
            this.toolStripMenuItem41.Size = new System.Drawing.Size(162, 6);
            // 
            // 存为偏爱方案ToolStripMenuItem
            // 
            this.存为偏爱方案ToolStripMenuItem.Name = "存为偏爱方案ToolStripMenuItem";
            this.存为偏爱方案ToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.存为偏爱方案ToolStripMenuItem.Text = "存为偏爱方案";
            this.存为偏爱方案ToolStripMenuItem.Click += new System.EventHandler(this.存为偏爱方案ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem36
            // 
            this.toolStripMenuItem36.Name = "toolStripMenuItem36";
            this.toolStripMenuItem36.Size = new System.Drawing.Size(162, 6);
            // 
            // 载入偏爱ToolStripMenuItem
            // 
            this.载入偏爱ToolStripMenuItem.Name = "载入偏爱ToolStripMenuItem";
            this.载入偏爱ToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.载入偏爱ToolStripMenuItem.Text = "载入偏爱方案";
            this.载入偏爱ToolStripMenuItem.Click += new System.EventHandler(this.载入偏爱ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem37
            // 
            this.toolStripMenuItem37.Name = "toolStripMenuItem37";
            this.toolStripMenuItem37.Size = new System.Drawing.Size(162, 6);
            // 
            // 允许鼠标翻页ToolStripMenuItem1
            // 
            this.允许鼠标翻页ToolStripMenuItem1.Name = "允许鼠标翻页ToolStripMenuItem1";
            this.允许鼠标翻页ToolStripMenuItem1.Size = new System.Drawing.Size(165, 22);
            this.允许鼠标翻页ToolStripMenuItem1.Text = "允许鼠标翻页";
            this.允许鼠标翻页ToolStripMenuItem1.Click += new System.EventHandler(this.允许鼠标翻页ToolStripMenuItem1_Click);
            // 
            // toolStripMenuItem31
            // 
            this.toolStripMenuItem31.Name = "toolStripMenuItem31";
            this.toolStripMenuItem31.Size = new System.Drawing.Size(162, 6);
            // 
            // 允许鼠标拖动ToolStripMenuItem1
            // 
            this.允许鼠标拖动ToolStripMenuItem1.Name = "允许鼠标拖动ToolStripMenuItem1";
            this.允许鼠标拖动ToolStripMenuItem1.Size = new System.Drawing.Size(165, 22);
            this.允许鼠标拖动ToolStripMenuItem1.Text = "允许鼠标拖动 ";
            this.允许鼠标拖动ToolStripMenuItem1.Click += new System.EventHandler(this.允许鼠标拖动ToolStripMenuItem1_Click);
            // 
            // toolStripMenuItem38
            // 
            this.toolStripMenuItem38.Name = "toolStripMenuItem38";
            this.toolStripMenuItem38.Size = new System.Drawing.Size(162, 6);
            // 
            // 翻页动画效果ToolStripMenuItem
            // 
            this.翻页动画效果ToolStripMenuItem.Name = "翻页动画效果ToolStripMenuItem";
            this.翻页动画效果ToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.翻页动画效果ToolStripMenuItem.Text = "翻页动画效果";
            this.翻页动画效果ToolStripMenuItem.Click += new System.EventHandler(this.翻页动画效果ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem40
            // 
            this.toolStripMenuItem40.Name = "toolStripMenuItem40";
            this.toolStripMenuItem40.Size = new System.Drawing.Size(162, 6);
            // 
            // 加入右键菜单ToolStripMenuItem1
            // 
            this.加入右键菜单ToolStripMenuItem1.Name = "加入右键菜单ToolStripMenuItem1";
            this.加入右键菜单ToolStripMenuItem1.Size = new System.Drawing.Size(165, 22);
            this.加入右键菜单ToolStripMenuItem1.Text = "加入右键菜单";
            this.加入右键菜单ToolStripMenuItem1.Click += new System.EventHandler(this.加入右键菜单ToolStripMenuItem1_Click_1);
            // 
            // 帮助ToolStripMenuItem
            // 
            this.帮助ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.关于ToolStripMenuItem,
            this.toolStripMenuItem24,
            this.帮助ToolStripMenuItem1,
            this.toolStripMenuItem33,
            this.主页ToolStripMenuItem,
            this.toolStripMenuItem48,
            this.检查更新ToolStripMenuItem});
            this.帮助ToolStripMenuItem.Name = "帮助ToolStripMenuItem";
            this.帮助ToolStripMenuItem.Size = new System.Drawing.Size(47, 28);
            this.帮助ToolStripMenuItem.Text = "帮助";
            // 
            // 关于ToolStripMenuItem
            // 
            this.关于ToolStripMenuItem.Name = "关于ToolStripMenuItem";
            this.关于ToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.关于ToolStripMenuItem.Text = "关于本软件";
            this.关于ToolStripMenuItem.Click += new System.EventHandler(this.关于ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem24
            // 
            this.toolStripMenuItem24.Name = "toolStripMenuItem24";
            this.toolStripMenuItem24.Size = new System.Drawing.Size(155, 6);
            // 
            // 帮助ToolStripMenuItem1
            // 
            this.帮助ToolStripMenuItem1.Name = "帮助ToolStripMenuItem1";
            this.帮助ToolStripMenuItem1.Size = new System.Drawing.Size(158, 22);
            this.帮助ToolStripMenuItem1.Text = "软件帮助";
            this.帮助ToolStripMenuItem1.Click += new System.EventHandler(this.帮助ToolStripMenuItem1_Click);
            // 
            // toolStripMenuItem33
            // 
            this.toolStripMenuItem33.Name = "toolStripMenuItem33";
            this.toolStripMenuItem33.Size = new System.Drawing.Size(155, 6);
            this.toolStripMenuItem33.Click += new System.EventHandler(this.toolStripMenuItem33_Click);
            // 
            // 主页ToolStripMenuItem
            // 
            this.主页ToolStripMenuItem.Name = "主页ToolStripMenuItem";
            this.主页ToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.主页ToolStripMenuItem.Text = "访问官方主页";
            this.主页ToolStripMenuItem.Click += new System.EventHandler(this.主页ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem48
            // 
            this.toolStripMenuItem48.Name = "toolStripMenuItem48";
            this.toolStripMenuItem48.Size = new System.Drawing.Size(155, 6);
            // 
            // 检查更新ToolStripMenuItem
            // 
            this.检查更新ToolStripMenuItem.Name = "检查更新ToolStripMenuItem";
            this.检查更新ToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.检查更新ToolStripMenuItem.Text = "检查更新";
            this.检查更新ToolStripMenuItem.Click += new System.EventHandler(this.检查更新ToolStripMenuItem_Click);
            // 
            // TextColorDialog
            // 
            this.TextColorDialog.Color = System.Drawing.Color.Green;
            // 
            // BkColorDialog
            // 
            this.BkColorDialog.Color = System.Drawing.Color.White;
            // 
            // openFileDialog_choicePic
            // 
            this.openFileDialog_choicePic.Filter = "图片文件|*.bmp;*.jpg;*.gif;*.png";
            // 
            // toolStripMain
            // 
            this.toolStripMain.AllowItemReorder = true;
            this.toolStripMain.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.toolStripMain.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("toolStripMain.BackgroundImage")));
            this.toolStripMain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStripMain.ContextMenuStrip = this.contextMenuTop;
            this.toolStripMain.Font = new System.Drawing.Font("宋体", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.toolStripMain.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolStripMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton5,
            this.toolStripButton4,
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripButton7,
            this.toolStripButton9,
            this.toolStripButton10,
            this.toolStripButton6,
            this.toolStripButton8,
            this.toolStripLabel1});
            this.toolStripMain.Location = new System.Drawing.Point(0, 32);
            this.toolStripMain.Name = "toolStripMain";
            this.toolStripMain.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStripMain.Size = new System.Drawing.Size(945, 39);
            this.toolStripMain.TabIndex = 1;
            this.toolStripMain.VisibleChanged += new System.EventHandler(this.toolStripMain_VisibleChanged);
            // 
            // contextMenuTop
            // 
            this.contextMenuTop.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("contextMenuTop.BackgroundImage")));
            this.contextMenuTop.Font = new System.Drawing.Font("宋体", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.contextMenuTop.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.显示隐藏文字ToolStripMenuItem,
            this.toolStripMenuItem47,
            this.toolStripMenuItem20,
            this.加入右键菜单ToolStripMenuItem,
            this.toolStripMenuItem21,
            this.从右到左放置ToolStripMenuItem,
            this.toolStripMenuItem8,
            this.隐藏面板ToolStripMenuItem,
            this.设置背景颜色ToolStripMenuItem,
            this.toolStripMenuItem43,
            this.显示隐藏主菜单ToolStripMenuItem2});
            this.contextMenuTop.Name = "contextMenuTop";
            this.contextMenuTop.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.contextMenuTop.Size = new System.Drawing.Size(194, 182);
            this.contextMenuTop.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuTop_Opening);
            // 
            // 显示隐藏文字ToolStripMenuItem
            // 
            this.显示隐藏文字ToolStripMenuItem.Name = "显示隐藏文字ToolStripMenuItem";
            this.显示隐藏文字ToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.显示隐藏文字ToolStripMenuItem.Text = "显示/隐藏文字";
            this.显示隐藏文字ToolStripMenuItem.Click += new System.EventHandler(this.显示隐藏文字ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem47
            // 
            this.toolStripMenuItem47.Name = "toolStripMenuItem47";
            this.toolStripMenuItem47.Size = new System.Drawing.Size(193, 22);
            this.toolStripMenuItem47.Text = "下方/右方显示文字";
            this.toolStripMenuItem47.Click += new System.EventHandler(this.toolStripMenuItem47_Click);
            // 
            // toolStripMenuItem20
            // 
            this.toolStripMenuItem20.Name = "toolStripMenuItem20";
            this.toolStripMenuItem20.Size = new System.Drawing.Size(190, 6);
            // 
            // 加入右键菜单ToolStripMenuItem
            // 
            this.加入右键菜单ToolStripMenuItem.Name = "加入右键菜单ToolStripMenuItem";
            this.加入右键菜单ToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.加入右键菜单ToolStripMenuItem.Text = "加入右键菜单";
            this.加入右键菜单ToolStripMenuItem.Click += new System.EventHandler(this.加入右键菜单ToolStripMenuItem1_Click);
            // 
            // toolStripMenuItem21
            // 
            this.toolStripMenuItem21.Name = "toolStripMenuItem21";
            this.toolStripMenuItem21.Size = new System.Drawing.Size(190, 6);
            // 
            // 从右到左放置ToolStripMenuItem
            // 
            this.从右到左放置ToolStripMenuItem.Name = "从右到左放置ToolStripMenuItem";
            this.从右到左放置ToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.从右到左放置ToolStripMenuItem.Text = "从右到左放置";
            this.从右到左放置ToolStripMenuItem.Click += new System.EventHandler(this.从右到左放置ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(190, 6);
            // 
            // 隐藏面板ToolStripMenuItem
            // 
            this.隐藏面板ToolStripMenuItem.Name = "隐藏面板ToolStripMenuItem";
            this.隐藏面板ToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.隐藏面板ToolStripMenuItem.Text = "隐藏顶部面板";
            this.隐藏面板ToolStripMenuItem.Click += new System.EventHandler(this.隐藏面板ToolStripMenuItem_Click);
            // 
            // 设置背景颜色ToolStripMenuItem
            // 
            this.设置背景颜色ToolStripMenuItem.Name = "设置背景颜色ToolStripMenuItem";
            this.设置背景颜色ToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.设置背景颜色ToolStripMenuItem.Text = "设置背景颜色";
            this.设置背景颜色ToolStripMenuItem.Visible = false;
            this.设置背景颜色ToolStripMenuItem.Click += new System.EventHandler(this.设置背景颜色ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem43
            // 
            this.toolStripMenuItem43.Name = "toolStripMenuItem43";
            this.toolStripMenuItem43.Size = new System.Drawing.Size(190, 6);
            // 
            // 显示隐藏主菜单ToolStripMenuItem2
            // 
            this.显示隐藏主菜单ToolStripMenuItem2.Name = "显示隐藏主菜单ToolStripMenuItem2";
            this.显示隐藏主菜单ToolStripMenuItem2.Size = new System.Drawing.Size(193, 22);
            this.显示隐藏主菜单ToolStripMenuItem2.Text = "显示/隐藏主菜单";
            this.显示隐藏主菜单ToolStripMenuItem2.Click += new System.EventHandler(this.显示隐藏主菜单ToolStripMenuItem2_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.toolStripButton1.ForeColor = System.Drawing.Color.FromArgb(0, 64, 64);
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.White;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(36, 36);
            this.toolStripButton1.Text = "参数设置";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton5.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.toolStripButton5.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.toolStripButton5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton5.Image")));
            this.toolStripButton5.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.White;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(36, 36);
            this.toolStripButton5.Text = "书籍列表";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.toolStripButton4.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.White;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(36, 36);
            this.toolStripButton4.Text = "章节标题 ";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.toolStripButton2.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(36, 36);
            this.toolStripButton2.Text = "收藏夹";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.toolStripButton3.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(36, 36);
            this.toolStripButton3.Text = "阅读历史";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton7.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.toolStripButton7.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.toolStripButton7.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton7.Image")));
            this.toolStripButton7.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Size = new System.Drawing.Size(36, 36);
            this.toolStripButton7.Text = "硬盘书籍";
            this.toolStripButton7.Click += new System.EventHandler(this.toolStripButton7_Click);
            // 
            // toolStripButton9
            // 
            this.toolStripButton9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.toolStripButton9.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton9.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.toolStripButton9.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.toolStripButton9.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton9.Image")));
            this.toolStripButton9.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton9.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton9.Name = "toolStripButton9";
            this.toolStripButton9.Size = new System.Drawing.Size(36, 36);
            this.toolStripButton9.Text = "网络书籍";
            this.toolStripButton9.Click += new System.EventHandler(this.toolStripButton9_Click);
            // 
            // toolStripButton10
            // 
            this.toolStripButton10.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton10.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.toolStripButton10.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.toolStripButton10.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton10.Image")));
            this.toolStripButton10.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton10.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton10.Name = "toolStripButton10";
            this.toolStripButton10.Size = new System.Drawing.Size(36, 36);
            this.toolStripButton10.Text = "语音朗读";
            this.toolStripButton10.Click += new System.EventHandler(this.toolStripButton10_Click);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton6.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.toolStripButton6.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.toolStripButton6.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton6.Image")));
            this.toolStripButton6.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.White;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(36, 36);
            this.toolStripButton6.Text = "检查更新";
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton8.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.toolStripButton8.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.toolStripButton8.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton8.Image")));
            this.toolStripButton8.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Size = new System.Drawing.Size(36, 36);
            this.toolStripButton8.Text = "关于";
            this.toolStripButton8.Click += new System.EventHandler(this.toolStripButton8_Click);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Font = new System.Drawing.Font("宋体", 6.6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripLabel1.ForeColor = System.Drawing.Color.Maroon;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(0, 36);
            // 
            // panelReadArea
            // 
            this.panelReadArea.AllowDrop = true;
            this.panelReadArea.BackColor = System.Drawing.Color.Transparent;
            this.panelReadArea.ContextMenuStrip = this.contextMenuMain;
            this.panelReadArea.Location = new System.Drawing.Point(25, 110);
            this.panelReadArea.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelReadArea.Name = "panelReadArea";
            this.panelReadArea.Size = new System.Drawing.Size(370, 267);
            this.panelReadArea.TabIndex = 7;
            this.panelReadArea.DoubleClick += new System.EventHandler(this.panelReadArea_DoubleClick);
            this.panelReadArea.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.WhenMouseWheel);
            this.panelReadArea.Paint += new System.Windows.Forms.PaintEventHandler(this.panelReadArea_Paint);
            this.panelReadArea.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.panelReadArea_PreviewKeyDown);
            this.panelReadArea.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelReadArea_MouseMove);
            this.panelReadArea.DragDrop += new System.Windows.Forms.DragEventHandler(this.panelReadArea_DragDrop);
            this.panelReadArea.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelReadArea_MouseClick);
            this.panelReadArea.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelReadArea_MouseDown);
            this.panelReadArea.DragEnter += new System.Windows.Forms.DragEventHandler(this.panelReadArea_DragEnter);
            this.panelReadArea.SizeChanged += new System.EventHandler(this.panelReadArea_SizeChanged);
            this.panelReadArea.MouseEnter += new System.EventHandler(this.panelReadArea_MouseEnter);
            // 
            // contextMenuMain
            // 
            this.contextMenuMain.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("contextMenuMain.BackgroundImage")));
            this.contextMenuMain.Font = new System.Drawing.Font("宋体", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.contextMenuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.下一页ToolStripMenuItem,
            this.上一页ToolStripMenuItem,
            this.toolStripMenuItem12,
            this.toolStripMenuItem44,
            this.toolStripMenuItem45,
            this.转到指定章节ToolStripMenuItem,
            this.书签管理ToolStripMenuItem,
            this.toolStripMenuItem3,
            this.查找ToolStripMenuItem,
            this.复制本页ToolStripMenuItem,
            this.toolStripM_Edit,
            this.toolStripM_Reload,
            this.toolStripMenuItem16,
            this.粗体字ToolStripMenuItem,
            this.斜体字ToolStripMenuItem,
            this.阴影字ToolStripMenuItem,
            this.toolStripMenuItem_cc,
            this.Menu_HeadChar,
            this.toolStripMenuItem2,
            this.段间保留空行ToolStripMenuItem,
            this.自动判断错误的换行ToolStripMenuItem,
            this.分屏显示ToolStripMenuItem,
            this.简洁显示ToolStripMenuItem,
            this.全屏显示ToolStripMenuItem,
            this.toolStripMenuItem9,
            this.允许鼠标翻页ToolStripMenuItem,
            this.允许鼠标拖动ToolStripMenuItem,
            this.动画效果ToolStripMenuItem,
            this.toolStripMenuItem4,
            this.toolStripMenuItem13,
            this.toolStripSeparator12,
            this.toolStripMenuItem14,
            this.toolStripMenuItem5,
            this.toolStripMenuItem10,
            this.toolStripMenuItem17,
            this.自动滚屏ToolStripMenuItem,
            this.toolStripSeparator11,
            this.打开文件ToolStripMenuItem,
            this.toolStripMenuItem7,
            this.退出电子书阅读器ToolStripMenuItem});
            this.contextMenuMain.Name = "contextMenuStrip1";
            this.contextMenuMain.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.contextMenuMain.Size = new System.Drawing.Size(201, 692);
            this.contextMenuMain.Opened += new System.EventHandler(this.contextMenuMain_Opened);
            this.contextMenuMain.Closed += new System.Windows.Forms.ToolStripDropDownClosedEventHandler(this.contextMenuMain_Closed);
            // 
            // 下一页ToolStripMenuItem
            // 
            this.下一页ToolStripMenuItem.Name = "下一页ToolStripMenuItem";
            this.下一页ToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.下一页ToolStripMenuItem.Text = "下一页";
            this.下一页ToolStripMenuItem.Click += new System.EventHandler(this.下一页ToolStripMenuItem_Click);
            // 
            // 上一页ToolStripMenuItem
            // 
            this.上一页ToolStripMenuItem.Name = "上一页ToolStripMenuItem";
            this.上一页ToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.上一页ToolStripMenuItem.Text = "上一页";
            this.上一页ToolStripMenuItem.Click += new System.EventHandler(this.上一页ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Size = new System.Drawing.Size(197, 6);
            // 
            // toolStripMenuItem44
            // 
            this.toolStripMenuItem44.Name = "toolStripMenuItem44";
            this.toolStripMenuItem44.Size = new System.Drawing.Size(200, 22);
            this.toolStripMenuItem44.Text = "设置阅读参数";
            this.toolStripMenuItem44.Click += new System.EventHandler(this.toolStripMenuItem44_Click);
            // 
            // toolStripMenuItem45
            // 
            this.toolStripMenuItem45.Name = "toolStripMenuItem45";
            this.toolStripMenuItem45.Size = new System.Drawing.Size(197, 6);
            // 
            // 转到指定章节ToolStripMenuItem
            // 
            this.转到指定章节ToolStripMenuItem.Name = "转到指定章节ToolStripMenuItem";
            this.转到指定章节ToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.转到指定章节ToolStripMenuItem.Text = "转到指定章节";
            this.转到指定章节ToolStripMenuItem.Click += new System.EventHandler(this.转到指定章节ToolStripMenuItem_Click);
            // 
            // 书签管理ToolStripMenuItem
            // 
            this.书签管理ToolStripMenuItem.Name = "书签管理ToolStripMenuItem";
            this.书签管理ToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.书签管理ToolStripMenuItem.Text = "加入修改书签";
            this.书签管理ToolStripMenuItem.Click += new System.EventHandler(this.书签管理ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(197, 6);
            // 
            // 查找ToolStripMenuItem
            // 
            this.查找ToolStripMenuItem.Name = "查找ToolStripMenuItem";
            this.查找ToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.查找ToolStripMenuItem.Text = "全文查找";
            this.查找ToolStripMenuItem.Click += new System.EventHandler(this.查找ToolStripMenuItem_Click);
            // 
            // 复制本页ToolStripMenuItem
            // 
            this.复制本页ToolStripMenuItem.Name = "复制本页ToolStripMenuItem";
            this.复制本页ToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.复制本页ToolStripMenuItem.Text = "复制本页";
            this.复制本页ToolStripMenuItem.Click += new System.EventHandler(this.复制本页ToolStripMenuItem_Click);
            // 
            // toolStripM_Edit
            // 
            this.toolStripM_Edit.Name = "toolStripM_Edit";
            this.toolStripM_Edit.Size = new System.Drawing.Size(200, 22);
            this.toolStripM_Edit.Text = "编辑文件";
            this.toolStripM_Edit.Click += new System.EventHandler(this.toolStripM_Edit_Click);
            // 
            // toolStripM_Reload
            // 
            this.toolStripM_Reload.Name = "toolStripM_Reload";
            this.toolStripM_Reload.Size = new System.Drawing.Size(200, 22);
            this.toolStripM_Reload.Text = "重新载入文件";
            this.toolStripM_Reload.Click += new System.EventHandler(this.toolStripM_Reload_Click);
            // 
            // toolStripMenuItem16
            // 
            this.toolStripMenuItem16.Name = "toolStripMenuItem16";
            this.toolStripMenuItem16.Size = new System.Drawing.Size(197, 6);
            // 
            // 粗体字ToolStripMenuItem
            // 
            this.粗体字ToolStripMenuItem.Name = "粗体字ToolStripMenuItem";
            this.粗体字ToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.粗体字ToolStripMenuItem.Text = "粗体字";
            this.粗体字ToolStripMenuItem.Click += new System.EventHandler(this.粗体字ToolStripMenuItem_Click);
            // 
            // 斜体字ToolStripMenuItem
            // 
            this.斜体字ToolStripMenuItem.Name = "斜体字ToolStripMenuItem";
            this.斜体字ToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.斜体字ToolStripMenuItem.Text = "斜体字";
            this.斜体字ToolStripMenuItem.Click += new System.EventHandler(this.斜体字ToolStripMenuItem_Click);
            // 
            // 阴影字ToolStripMenuItem
            // 
            this.阴影字ToolStripMenuItem.Name = "阴影字ToolStripMenuItem";
            this.阴影字ToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.阴影字ToolStripMenuItem.Text = "阴影字";
            this.阴影字ToolStripMenuItem.Click += new System.EventHandler(this.阴影字ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem_cc
            // 
            this.toolStripMenuItem_cc.Name = "toolStripMenuItem_cc";
            this.toolStripMenuItem_cc.Size = new System.Drawing.Size(200, 22);
            this.toolStripMenuItem_cc.Text = "渐变背景";
            this.toolStripMenuItem_cc.Click += new System.EventHandler(this.toolStripMenuItem_cc_Click);
            // 
            // Menu_HeadChar
            // 
            this.Menu_HeadChar.Name = "Menu_HeadChar";
            this.Menu_HeadChar.Size = new System.Drawing.Size(200, 22);
            this.Menu_HeadChar.Text = "段首字突出显示";
            this.Menu_HeadChar.Click += new System.EventHandler(this.Menu_HeadChar_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(197, 6);
            // 
            // 段间保留空行ToolStripMenuItem
            // 
            this.段间保留空行ToolStripMenuItem.Name = "段间保留空行ToolStripMenuItem";
            this.段间保留空行ToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.段间保留空行ToolStripMenuItem.Text = "段间保留空行";
            this.段间保留空行ToolStripMenuItem.Click += new System.EventHandler(this.段间保留空行ToolStripMenuItem_Click);
            // 
            // 自动判断错误的换行ToolStripMenuItem
            // 
            this.自动判断错误的换行ToolStripMenuItem.Name = "自动判断错误的换行ToolStripMenuItem";
            this.自动判断错误的换行ToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.自动判断错误的换行ToolStripMenuItem.Text = "自动判断错误的换行";
            this.自动判断错误的换行ToolStripMenuItem.Click += new System.EventHandler(this.自动判断错误的换行ToolStripMenuItem_Click);
            // 
            // 分屏显示ToolStripMenuItem
            // 
            this.分屏显示ToolStripMenuItem.Name = "分屏显示ToolStripMenuItem";
            this.分屏显示ToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.分屏显示ToolStripMenuItem.Text = "分屏显示模式";
            this.分屏显示ToolStripMenuItem.Click += new System.EventHandler(this.分屏显示ToolStripMenuItem_Click);
            // 
            // 简洁显示ToolStripMenuItem
            // 
            this.简洁显示ToolStripMenuItem.Name = "简洁显示ToolStripMenuItem";
            this.简洁显示ToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.简洁显示ToolStripMenuItem.Text = "简洁显示模式";
            this.简洁显示ToolStripMenuItem.Click += new System.EventHandler(this.简洁显示ToolStripMenuItem_Click);
            // 
            // 全屏显示ToolStripMenuItem
            // 
            this.全屏显示ToolStripMenuItem.Name = "全屏显示ToolStripMenuItem";
            this.全屏显示ToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.全屏显示ToolStripMenuItem.Text = "全屏显示模式";
            this.全屏显示ToolStripMenuItem.Click += new System.EventHandler(this.全屏显示ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(197, 6);
            // 
            // 允许鼠标翻页ToolStripMenuItem
            // 
            this.允许鼠标翻页ToolStripMenuItem.Name = "允许鼠标翻页ToolStripMenuItem";
            this.允许鼠标翻页ToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.允许鼠标翻页ToolStripMenuItem.Text = "允许鼠标翻页";
            this.允许鼠标翻页ToolStripMenuItem.Click += new System.EventHandler(this.允许鼠标翻页ToolStripMenuItem_Click);
            // 
            // 允许鼠标拖动ToolStripMenuItem
            // 
            this.允许鼠标拖动ToolStripMenuItem.Name = "允许鼠标拖动ToolStripMenuItem";
            this.允许鼠标拖动ToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.允许鼠标拖动ToolStripMenuItem.Text = "允许鼠标拖动";
            this.允许鼠标拖动ToolStripMenuItem.Click += new System.EventHandler(this.允许鼠标拖动ToolStripMenuItem_Click);
            // 
            // 动画效果ToolStripMenuItem
            // 
            this.动画效果ToolStripMenuItem.Name = "动画效果ToolStripMenuItem";
            this.动画效果ToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.动画效果ToolStripMenuItem.Text = "翻页动画效果";
            this.动画效果ToolStripMenuItem.Click += new System.EventHandler(this.动画效果ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(197, 6);
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.夜间模式ToolStripMenuItem,
            this.默认模式ToolStripMenuItem,
            this.toolStripMenuItem6,
            this.默认背景图片ToolStripMenuItem,
            this.toolStripMenuItem1,
            this.保存为最爱方案ToolStripMenuItem,
            this.载入最爱方案ToolStripMenuItem,
            this.toolStripSeparator1,
            this.toolStripMenuItem_color});
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.Size = new System.Drawing.Size(200, 22);
            this.toolStripMenuItem13.Text = "配色方案";
            // 
            // 夜间模式ToolStripMenuItem
            // 
            this.夜间模式ToolStripMenuItem.Name = "夜间模式ToolStripMenuItem";
            this.夜间模式ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.夜间模式ToolStripMenuItem.Text = "夜间配色方案";
            this.夜间模式ToolStripMenuItem.Click += new System.EventHandler(this.夜间模式ToolStripMenuItem_Click);
            // 
            // 默认模式ToolStripMenuItem
            // 
            this.默认模式ToolStripMenuItem.Name = "默认模式ToolStripMenuItem";
            this.默认模式ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.默认模式ToolStripMenuItem.Text = "默认配色方案";
            this.默认模式ToolStripMenuItem.Click += new System.EventHandler(this.默认模式ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(169, 6);
            // 
            // 默认背景图片ToolStripMenuItem
            // 
            this.默认背景图片ToolStripMenuItem.Name = "默认背景图片ToolStripMenuItem";
            this.默认背景图片ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.默认背景图片ToolStripMenuItem.Text = "默认背景图片";
            this.默认背景图片ToolStripMenuItem.Click += new System.EventHandler(this.默认背景图片ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(169, 6);
            // 
            // 保存为最爱方案ToolStripMenuItem
            // 
            this.保存为最爱方案ToolStripMenuItem.Name = "保存为最爱方案ToolStripMenuItem";
            this.保存为最爱方案ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.保存为最爱方案ToolStripMenuItem.Text = "存为偏爱方案";
            this.保存为最爱方案ToolStripMenuItem.Click += new System.EventHandler(this.保存为最爱方案ToolStripMenuItem_Click);
            // 
            // 载入最爱方案ToolStripMenuItem
            // 
            this.载入最爱方案ToolStripMenuItem.Name = "载入最爱方案ToolStripMenuItem";
            this.载入最爱方案ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.载入最爱方案ToolStripMenuItem.Text = "载入偏爱方案";
            this.载入最爱方案ToolStripMenuItem.Click += new System.EventHandler(this.载入最爱方案ToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(169, 6);
            // 
            // toolStripMenuItem_color
            // 
            this.toolStripMenuItem_color.Name = "toolStripMenuItem_color";
            this.toolStripMenuItem_color.Size = new System.Drawing.Size(172, 22);
            this.toolStripMenuItem_color.Text = "穿透效果(Win7)";
            this.toolStripMenuItem_color.Click += new System.EventHandler(this.toolStripMenuItem_color_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(197, 6);
            // 
            // toolStripMenuItem14
            // 
            this.toolStripMenuItem14.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.显示隐藏主菜单ToolStripMenuItem1,
            this.隐藏顶部面板ToolStripMenuItem,
            this.隐藏底部面板ToolStripMenuItem,
            this.toolStripMenuItem11,
            this.显示书籍列表ToolStripMenuItem});
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            this.toolStripMenuItem14.Size = new System.Drawing.Size(200, 22);
            this.toolStripMenuItem14.Text = "面板显示或隐藏";
            // 
            // 显示隐藏主菜单ToolStripMenuItem1
            // 
            this.显示隐藏主菜单ToolStripMenuItem1.Name = "显示隐藏主菜单ToolStripMenuItem1";
            this.显示隐藏主菜单ToolStripMenuItem1.Size = new System.Drawing.Size(179, 22);
            this.显示隐藏主菜单ToolStripMenuItem1.Text = "显示/隐藏主菜单";
            this.显示隐藏主菜单ToolStripMenuItem1.Click += new System.EventHandler(this.显示隐藏主菜单ToolStripMenuItem1_Click);
            // 
            // 隐藏顶部面板ToolStripMenuItem
            // 
            this.隐藏顶部面板ToolStripMenuItem.Name = "隐藏顶部面板ToolStripMenuItem";
            this.隐藏顶部面板ToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.隐藏顶部面板ToolStripMenuItem.Text = "显示顶部面板";
            this.隐藏顶部面板ToolStripMenuItem.Click += new System.EventHandler(this.隐藏顶部面板ToolStripMenuItem_Click);
            // 
            // 隐藏底部面板ToolStripMenuItem
            // 
            this.隐藏底部面板ToolStripMenuItem.Name = "隐藏底部面板ToolStripMenuItem";
            this.隐藏底部面板ToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.隐藏底部面板ToolStripMenuItem.Text = "显示底部面板";
            this.隐藏底部面板ToolStripMenuItem.Click += new System.EventHandler(this.隐藏底部面板ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(176, 6);
            // 
            // 显示书籍列表ToolStripMenuItem
            // 
            this.显示书籍列表ToolStripMenuItem.Name = "显示书籍列表ToolStripMenuItem";
            this.显示书籍列表ToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.显示书籍列表ToolStripMenuItem.Text = "显示书籍列表";
            this.显示书籍列表ToolStripMenuItem.Click += new System.EventHandler(this.显示书籍列表ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(197, 6);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(200, 22);
            this.toolStripMenuItem10.Text = "语音朗读电子书";
            this.toolStripMenuItem10.Click += new System.EventHandler(this.toolStripMenuItem10_Click);
            // 
            // toolStripMenuItem17
            // 
            this.toolStripMenuItem17.Name = "toolStripMenuItem17";
            this.toolStripMenuItem17.Size = new System.Drawing.Size(197, 6);
            // 
            // 自动滚屏ToolStripMenuItem
            // 
            this.自动滚屏ToolStripMenuItem.Name = "自动滚屏ToolStripMenuItem";
            this.自动滚屏ToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.自动滚屏ToolStripMenuItem.Text = "自动滚屏";
            this.自动滚屏ToolStripMenuItem.Click += new System.EventHandler(this.cmdAutoScroll_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(197, 6);
            // 
            // 打开文件ToolStripMenuItem
            // 
            this.打开文件ToolStripMenuItem.Name = "打开文件ToolStripMenuItem";
            this.打开文件ToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.打开文件ToolStripMenuItem.Text = "打开文本电子书";
            this.打开文件ToolStripMenuItem.Click += new System.EventHandler(this.打开文件ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(197, 6);
            // 
            // 退出电子书阅读器ToolStripMenuItem
            // 
            this.退出电子书阅读器ToolStripMenuItem.Name = "退出电子书阅读器ToolStripMenuItem";
            this.退出电子书阅读器ToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.退出电子书阅读器ToolStripMenuItem.Text = "退出电子书阅读器";
            this.退出电子书阅读器ToolStripMenuItem.Click += new System.EventHandler(this.退出电子书阅读器ToolStripMenuItem_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer1.CausesValidation = false;
            this.splitContainer1.ForeColor = System.Drawing.Color.Black;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(418, 110);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.AllowDrop = true;
            this.splitContainer1.Panel1.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer1.Panel1.ContextMenuStrip = this.contextMenuMain;
            this.splitContainer1.Panel1.Cursor = System.Windows.Forms.Cursors.PanNorth;
            this.splitContainer1.Panel1.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.WhenMouseWheel);
            this.splitContainer1.Panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.splitContainer1_Panel1_Paint);
            this.splitContainer1.Panel1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.splitContainer1_Panel1_PreviewKeyDown);
            this.splitContainer1.Panel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.splitContainer1_Panel1_MouseMove);
            this.splitContainer1.Panel1.DragDrop += new System.Windows.Forms.DragEventHandler(this.panelReadArea_DragDrop);
            this.splitContainer1.Panel1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.splitContainer1_Panel1_MouseClick);
            this.splitContainer1.Panel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.splitContainer1_Panel1_MouseDown);
            this.splitContainer1.Panel1.DragEnter += new System.Windows.Forms.DragEventHandler(this.panelReadArea_DragEnter);
            this.splitContainer1.Panel1.MouseEnter += new System.EventHandler(this.splitContainer1_Panel1_MouseEnter);
            this.splitContainer1.Panel1MinSize = 0;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.AllowDrop = true;
            this.splitContainer1.Panel2.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer1.Panel2.ContextMenuStrip = this.contextMenuMain;
            this.splitContainer1.Panel2.Cursor = System.Windows.Forms.Cursors.PanSouth;
            this.splitContainer1.Panel2.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.WhenMouseWheel);
            this.splitContainer1.Panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.splitContainer1_Panel2_Paint);
            this.splitContainer1.Panel2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.splitContainer1_Panel2_PreviewKeyDown);
            this.splitContainer1.Panel2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.splitContainer1_Panel2_MouseMove);
            this.splitContainer1.Panel2.DragDrop += new System.Windows.Forms.DragEventHandler(this.panelReadArea_DragDrop);
            this.splitContainer1.Panel2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.splitContainer1_Panel2_MouseClick);
            this.splitContainer1.Panel2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.splitContainer1_Panel2_MouseDown);
            this.splitContainer1.Panel2.DragEnter += new System.Windows.Forms.DragEventHandler(this.panelReadArea_DragEnter);
            this.splitContainer1.Panel2.MouseEnter += new System.EventHandler(this.splitContainer1_Panel2_MouseEnter);
            this.splitContainer1.Panel2MinSize = 0;
            this.splitContainer1.Size = new System.Drawing.Size(442, 267);
            this.splitContainer1.SplitterDistance = 146;
            this.splitContainer1.SplitterWidth = 2;
            this.splitContainer1.TabIndex = 8;
            this.splitContainer1.TabStop = false;
            this.splitContainer1.Visible = false;
            this.splitContainer1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.splitContainer1_MouseMove);
            this.splitContainer1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.splitContainer1_MouseDown);
            this.splitContainer1.SizeChanged += new System.EventHandler(this.splitContainer1_SizeChanged);
            // 
            // panelBottom
            // 
            this.panelBottom.BackColor = System.Drawing.Color.Transparent;
            this.panelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelBottom.Controls.Add(this.statusStripLast);
            this.panelBottom.Controls.Add(this.panelProgressBar);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 573);
            this.panelBottom.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(945, 30);
            this.panelBottom.TabIndex = 10;
            // 
            // statusStripLast
            // 
            this.statusStripLast.AutoSize = false;
            this.statusStripLast.BackColor = System.Drawing.Color.White;
            this.statusStripLast.ContextMenuStrip = this.BottomStripScrollMenu;
            this.statusStripLast.Dock = System.Windows.Forms.DockStyle.Fill;
            this.statusStripLast.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.statusStripLast.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.LblTimeShow,
            this.ToolLbAutoScroll,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel1,
            this.lblShowNowPages,
            this.toolStripStatusLabel3,
            this.toolStripS_WD,
            this.tstripsHelp,
            this.cmdExitFullScreen});
            this.statusStripLast.Location = new System.Drawing.Point(129, 0);
            this.statusStripLast.Name = "statusStripLast";
            this.statusStripLast.Padding = new System.Windows.Forms.Padding(1, 0, 13, 0);
            this.statusStripLast.Size = new System.Drawing.Size(812, 26);
            this.statusStripLast.TabIndex = 7;
            this.statusStripLast.Text = "statusStrip2";
            // 
            // BottomStripScrollMenu
            // 
            this.BottomStripScrollMenu.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BottomStripScrollMenu.BackgroundImage")));
            this.BottomStripScrollMenu.Font = new System.Drawing.Font("宋体", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.BottomStripScrollMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem50,
            this.每次滚动1行ToolStripMenuItem,
            this.每次滚动3行ToolStripMenuItem,
            this.每次滚动1屏ToolStripMenuItem,
            this.toolStripMenuItem15,
            this.时间间隔2秒ToolStripMenuItem,
            this.时间间隔5秒ToolStripMenuItem,
            this.时间间隔10秒ToolStripMenuItem,
            this.时间间隔15秒ToolStripMenuItem,
            this.时间间隔30秒ToolStripMenuItem,
            this.时间间隔45秒ToolStripMenuItem,
            this.时间间隔60秒ToolStripMenuItem,
            this.时间间隔90秒ToolStripMenuItem,
            this.时间间隔120秒ToolStripMenuItem,
            this.toolStripMenuItem19,
            this.隐藏面板ToolStripMenuItem1,
            this.toolStripMenuItem18,
            this.设置面板背景颜色ToolStripMenuItem,
            this.toolStripMenuItem49,
            this.显示关闭主菜单ToolStripMenuItem,
            this.显示关闭快捷面板ToolStripMenuItem});
            this.BottomStripScrollMenu.Name = "cMenuStripScroll";
            this.BottomStripScrollMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.BottomStripScrollMenu.Size = new System.Drawing.Size(194, 402);
            this.BottomStripScrollMenu.Text = "自动滚屏设置";
            this.BottomStripScrollMenu.Opening += new System.ComponentModel.CancelEventHandler(this.BottomStripScrollMenu_Opening);
            // 
            // toolStripMenuItem50
            // 
            this.toolStripMenuItem50.Name = "toolStripMenuItem50";
            this.toolStripMenuItem50.Size = new System.Drawing.Size(193, 22);
            this.toolStripMenuItem50.Text = "每次滚动一段";
            this.toolStripMenuItem50.Click += new System.EventHandler(this.toolStripMenuItem50_Click);
            // 
            // 每次滚动1行ToolStripMenuItem
            // 
            this.每次滚动1行ToolStripMenuItem.Name = "每次滚动1行ToolStripMenuItem";
            this.每次滚动1行ToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.每次滚动1行ToolStripMenuItem.Text = "每次滚动1行";
            this.每次滚动1行ToolStripMenuItem.Click += new System.EventHandler(this.每次滚动1行ToolStripMenuItem_Click);
            // 
            // 每次滚动3行ToolStripMenuItem
            // 
            this.每次滚动3行ToolStripMenuItem.Name = "每次滚动3行ToolStripMenuItem";
            this.每次滚动3行ToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.每次滚动3行ToolStripMenuItem.Text = "每次滚动3行";
            this.每次滚动3行ToolStripMenuItem.Click += new System.EventHandler(this.每次滚动3行ToolStripMenuItem_Click);
            // 
            // 每次滚动1屏ToolStripMenuItem
            // 
            this.每次滚动1屏ToolStripMenuItem.Name = "每次滚动1屏ToolStripMenuItem";
            this.每次滚动1屏ToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.每次滚动1屏ToolStripMenuItem.Text = "每次滚动1屏";
            this.每次滚动1屏ToolStripMenuItem.Click += new System.EventHandler(this.每次滚动1屏ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem15
            // 
            this.toolStripMenuItem15.Name = "toolStripMenuItem15";
            this.toolStripMenuItem15.Size = new System.Drawing.Size(190, 6);
            // 
            // 时间间隔2秒ToolStripMenuItem
            // 
            this.时间间隔2秒ToolStripMenuItem.Name = "时间间隔2秒ToolStripMenuItem";
            this.时间间隔2秒ToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.时间间隔2秒ToolStripMenuItem.Text = "时间间隔2秒";
            this.时间间隔2秒ToolStripMenuItem.Click += new System.EventHandler(this.时间间隔2秒ToolStripMenuItem_Click);
            // 
            // 时间间隔5秒ToolStripMenuItem
            // 
            this.时间间隔5秒ToolStripMenuItem.Name = "时间间隔5秒ToolStripMenuItem";
            this.时间间隔5秒ToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.时间间隔5秒ToolStripMenuItem.Text = "时间间隔5秒";
            this.时间间隔5秒ToolStripMenuItem.Click += new System.EventHandler(this.时间间隔5秒ToolStripMenuItem_Click);
            // 
            // 时间间隔10秒ToolStripMenuItem
            // 
            this.时间间隔10秒ToolStripMenuItem.Name = "时间间隔10秒ToolStripMenuItem";
            this.时间间隔10秒ToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.时间间隔10秒ToolStripMenuItem.Text = "时间间隔10秒";
            this.时间间隔10秒ToolStripMenuItem.Click += new System.EventHandler(this.时间间隔10秒ToolStripMenuItem_Click);
            // 
            // 时间间隔15秒ToolStripMenuItem
            // 
            this.时间间隔15秒ToolStripMenuItem.Name = "时间间隔15秒ToolStripMenuItem";
            this.时间间隔15秒ToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.时间间隔15秒ToolStripMenuItem.Text = "时间间隔15秒";
            this.时间间隔15秒ToolStripMenuItem.Click += new System.EventHandler(this.时间间隔15秒ToolStripMenuItem_Click);
            // 
            // 时间间隔30秒ToolStripMenuItem
            // 
            this.时间间隔30秒ToolStripMenuItem.Name = "时间间隔30秒ToolStripMenuItem";
            this.时间间隔30秒ToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.时间间隔30秒ToolStripMenuItem.Text = "时间间隔30秒";
            this.时间间隔30秒ToolStripMenuItem.Click += new System.EventHandler(this.时间间隔30秒ToolStripMenuItem_Click);
            // 
            // 时间间隔45秒ToolStripMenuItem
            // 
            this.时间间隔45秒ToolStripMenuItem.Name = "时间间隔45秒ToolStripMenuItem";
            this.时间间隔45秒ToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.时间间隔45秒ToolStripMenuItem.Text = "时间间隔45秒";
            this.时间间隔45秒ToolStripMenuItem.Click += new System.EventHandler(this.时间间隔45秒ToolStripMenuItem_Click);
            // 
            // 时间间隔60秒ToolStripMenuItem
            // 
            this.时间间隔60秒ToolStripMenuItem.Name = "时间间隔60秒ToolStripMenuItem";
            this.时间间隔60秒ToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.时间间隔60秒ToolStripMenuItem.Text = "时间间隔1分钟";
            this.时间间隔60秒ToolStripMenuItem.Click += new System.EventHandler(this.时间间隔60秒ToolStripMenuItem_Click);
            // 
            // 时间间隔90秒ToolStripMenuItem
            // 
            this.时间间隔90秒ToolStripMenuItem.Name = "时间间隔90秒ToolStripMenuItem";
            this.时间间隔90秒ToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.时间间隔90秒ToolStripMenuItem.Text = "时间间隔90秒";
            this.时间间隔90秒ToolStripMenuItem.Click += new System.EventHandler(this.时间间隔90秒ToolStripMenuItem_Click);
            // 
            // 时间间隔120秒ToolStripMenuItem
            // 
            this.时间间隔120秒ToolStripMenuItem.Name = "时间间隔120秒ToolStripMenuItem";
            this.时间间隔120秒ToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.时间间隔120秒ToolStripMenuItem.Text = "时间间隔2分钟";
            this.时间间隔120秒ToolStripMenuItem.Click += new System.EventHandler(this.时间间隔120秒ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem19
            // 
            this.toolStripMenuItem19.Name = "toolStripMenuItem19";
            this.toolStripMenuItem19.Size = new System.Drawing.Size(190, 6);
            // 
            // 隐藏面板ToolStripMenuItem1
            // 
            this.隐藏面板ToolStripMenuItem1.Name = "隐藏面板ToolStripMenuItem1";
            this.隐藏面板ToolStripMenuItem1.Size = new System.Drawing.Size(193, 22);
            this.隐藏面板ToolStripMenuItem1.Text = "隐藏底部面板";
            this.隐藏面板ToolStripMenuItem1.Click += new System.EventHandler(this.隐藏面板ToolStripMenuItem1_Click);
            // 
            // toolStripMenuItem18
            // 
            this.toolStripMenuItem18.Name = "toolStripMenuItem18";
            this.toolStripMenuItem18.Size = new System.Drawing.Size(190, 6);
            // 
            // 设置面板背景颜色ToolStripMenuItem
            // 
            this.设置面板背景颜色ToolStripMenuItem.Name = "设置面板背景颜色ToolStripMenuItem";
            this.设置面板背景颜色ToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.设置面板背景颜色ToolStripMenuItem.Text = "设置面板背景颜色";
            this.设置面板背景颜色ToolStripMenuItem.Click += new System.EventHandler(this.设置面板背景颜色ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem49
            // 
            this.toolStripMenuItem49.Name = "toolStripMenuItem49";
            this.toolStripMenuItem49.Size = new System.Drawing.Size(190, 6);
            // 
            // 显示关闭主菜单ToolStripMenuItem
            // 
            this.显示关闭主菜单ToolStripMenuItem.Name = "显示关闭主菜单ToolStripMenuItem";
            this.显示关闭主菜单ToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.显示关闭主菜单ToolStripMenuItem.Text = "显示/关闭主菜单";
            this.显示关闭主菜单ToolStripMenuItem.Click += new System.EventHandler(this.显示关闭主菜单ToolStripMenuItem_Click);
            // 
            // 显示关闭快捷面板ToolStripMenuItem
            // 
            this.显示关闭快捷面板ToolStripMenuItem.Name = "显示关闭快捷面板ToolStripMenuItem";
            this.显示关闭快捷面板ToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.显示关闭快捷面板ToolStripMenuItem.Text = "显示/关闭快捷面板";
            this.显示关闭快捷面板ToolStripMenuItem.Click += new System.EventHandler(this.显示关闭快捷面板ToolStripMenuItem_Click);
            // 
            // LblTimeShow
            // 
            this.LblTimeShow.AutoSize = false;
            this.LblTimeShow.BackColor = System.Drawing.Color.Transparent;
            this.LblTimeShow.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)));
            this.LblTimeShow.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.LblTimeShow.ForeColor = System.Drawing.Color.FromArgb(0, 64, 64);
            this.LblTimeShow.Name = "LblTimeShow";
            this.LblTimeShow.Size = new System.Drawing.Size(64, 21);
            this.LblTimeShow.Text = "00:00:00";
            // 
            // ToolLbAutoScroll
            // 
            this.ToolLbAutoScroll.BackColor = System.Drawing.Color.Transparent;
            this.ToolLbAutoScroll.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.ToolLbAutoScroll.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ToolLbAutoScroll.ForeColor = System.Drawing.Color.FromArgb(0, 64, 0);
            this.ToolLbAutoScroll.Name = "ToolLbAutoScroll";
            this.ToolLbAutoScroll.Size = new System.Drawing.Size(77, 21);
            this.ToolLbAutoScroll.Text = "<自动滚屏>";
            this.ToolLbAutoScroll.Click += new System.EventHandler(this.cmdAutoScroll_Click);
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.BackColor = System.Drawing.Color.Transparent;
            this.toolStripStatusLabel2.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.toolStripStatusLabel2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.toolStripStatusLabel2.ForeColor = System.Drawing.Color.FromArgb(64, 0, 0);
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(63, 21);
            this.toolStripStatusLabel2.Text = "▲上一页";
            this.toolStripStatusLabel2.Click += new System.EventHandler(this.toolStripStatusLabel2_Click);
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.BackColor = System.Drawing.Color.Transparent;
            this.toolStripStatusLabel1.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.toolStripStatusLabel1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.toolStripStatusLabel1.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(63, 21);
            this.toolStripStatusLabel1.Text = "▼下一页";
            this.toolStripStatusLabel1.Click += new System.EventHandler(this.toolStripStatusLabel1_Click);
            // 
            // lblShowNowPages
            // 
            this.lblShowNowPages.AutoSize = false;
            this.lblShowNowPages.BackColor = System.Drawing.Color.Transparent;
            this.lblShowNowPages.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.lblShowNowPages.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lblShowNowPages.ForeColor = System.Drawing.Color.Green;
            this.lblShowNowPages.Name = "lblShowNowPages";
            this.lblShowNowPages.Size = new System.Drawing.Size(200, 21);
            this.lblShowNowPages.Text = "<位置>";
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.Font = new System.Drawing.Font("宋体", 6.6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(0, 21);
            // 
            // toolStripS_WD
            // 
            this.toolStripS_WD.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.toolStripS_WD.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripS_WD.Enabled = false;
            this.toolStripS_WD.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.toolStripS_WD.ForeColor = System.Drawing.Color.FromArgb(0, 64, 0);
            this.toolStripS_WD.Name = "toolStripS_WD";
            this.toolStripS_WD.Size = new System.Drawing.Size(37, 21);
            this.toolStripS_WD.Text = "字数";
            // 
            // tstripsHelp
            // 
            this.tstripsHelp.BackColor = System.Drawing.Color.Transparent;
            this.tstripsHelp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tstripsHelp.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.tstripsHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tstripsHelp.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.tstripsHelp.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tstripsHelp.Name = "tstripsHelp";
            this.tstripsHelp.Size = new System.Drawing.Size(206, 21);
            this.tstripsHelp.Text = "更多功能请在文本区点击鼠标右键";
            this.tstripsHelp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tstripsHelp.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            // 
            // cmdExitFullScreen
            // 
            this.cmdExitFullScreen.AutoSize = false;
            this.cmdExitFullScreen.BackColor = System.Drawing.Color.Transparent;
            this.cmdExitFullScreen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.cmdExitFullScreen.Font = new System.Drawing.Font("宋体", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.cmdExitFullScreen.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.cmdExitFullScreen.Name = "cmdExitFullScreen";
            this.cmdExitFullScreen.Size = new System.Drawing.Size(105, 21);
            this.cmdExitFullScreen.Text = "<退出全屏>";
            this.cmdExitFullScreen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdExitFullScreen.Visible = false;
            this.cmdExitFullScreen.Click += new System.EventHandler(this.cmdExitFullScreen_Click);
            // 
            // panelProgressBar
            // 
            this.panelProgressBar.BackColor = System.Drawing.Color.Transparent;
            this.panelProgressBar.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelProgressBar.Location = new System.Drawing.Point(0, 0);
            this.panelProgressBar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelProgressBar.Name = "panelProgressBar";
            this.panelProgressBar.Size = new System.Drawing.Size(129, 26);
            this.panelProgressBar.TabIndex = 8;
            // 
            // openFileDialog_singleFile
            // 
            this.openFileDialog_singleFile.FileName = "openFileDialog2";
            this.openFileDialog_singleFile.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialog_singleFile_FileOk);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // panel_middle_line
            // 
            this.panel_middle_line.BackColor = System.Drawing.Color.White;
            this.panel_middle_line.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel_middle_line.BackgroundImage")));
            this.panel_middle_line.Location = new System.Drawing.Point(611, 399);
            this.panel_middle_line.Name = "panel_middle_line";
            this.panel_middle_line.Size = new System.Drawing.Size(3, 107);
            this.panel_middle_line.TabIndex = 11;
            // 
            // panel_new_persont
            // 
            this.panel_new_persont.BackColor = System.Drawing.Color.FromArgb(223, 255, 255);
            this.panel_new_persont.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel_new_persont.BackgroundImage")));
            this.panel_new_persont.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_new_persont.Controls.Add(this.bt_new_pos_exit);
            this.panel_new_persont.Controls.Add(this.tr_new_persent);
            this.panel_new_persont.Controls.Add(this.tb_new_persent);
            this.panel_new_persont.Controls.Add(this.label1);
            this.panel_new_persont.Location = new System.Drawing.Point(12, 481);
            this.panel_new_persont.Name = "panel_new_persont";
            this.panel_new_persont.Size = new System.Drawing.Size(264, 67);
            this.panel_new_persont.TabIndex = 12;
            this.panel_new_persont.Visible = false;
            this.panel_new_persont.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_new_persont_MouseMove);
            this.panel_new_persont.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_new_persont_MouseDown);
            // 
            // bt_new_pos_exit
            // 
            this.bt_new_pos_exit.BackColor = System.Drawing.Color.Transparent;
            this.bt_new_pos_exit.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bt_new_pos_exit.BackgroundImage")));
            this.bt_new_pos_exit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.bt_new_pos_exit.FlatAppearance.BorderSize = 0;
            this.bt_new_pos_exit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.bt_new_pos_exit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.bt_new_pos_exit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_new_pos_exit.Location = new System.Drawing.Point(236, 8);
            this.bt_new_pos_exit.Name = "bt_new_pos_exit";
            this.bt_new_pos_exit.Size = new System.Drawing.Size(20, 23);
            this.bt_new_pos_exit.TabIndex = 4;
            this.bt_new_pos_exit.UseVisualStyleBackColor = false;
            this.bt_new_pos_exit.Click += new System.EventHandler(this.bt_new_pos_exit_Click);
            // 
            // tr_new_persent
            // 
            this.tr_new_persent.AutoSize = false;
            this.tr_new_persent.Location = new System.Drawing.Point(6, 39);
            this.tr_new_persent.Maximum = 500;
            this.tr_new_persent.Name = "tr_new_persent";
            this.tr_new_persent.Size = new System.Drawing.Size(250, 20);
            this.tr_new_persent.TabIndex = 3;
            this.tr_new_persent.TickStyle = System.Windows.Forms.TickStyle.None;
            this.tr_new_persent.Scroll += new System.EventHandler(this.tr_new_persent_Scroll);
            // 
            // tb_new_persent
            // 
            this.tb_new_persent.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.tb_new_persent.ForeColor = System.Drawing.Color.Teal;
            this.tb_new_persent.Location = new System.Drawing.Point(139, 10);
            this.tb_new_persent.Name = "tb_new_persent";
            this.tb_new_persent.Size = new System.Drawing.Size(71, 21);
            this.tb_new_persent.TabIndex = 1;
            this.tb_new_persent.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_new_persent_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.Teal;
            this.label1.Location = new System.Drawing.Point(20, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(111, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "请输入新位置比例";
            // 
            // frmmain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(945, 603);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panelReadArea);
            this.Controls.Add(this.panel_new_persont);
            this.Controls.Add(this.panel_middle_line);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.toolStripMain);
            this.Controls.Add(this.menuStrip1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "frmmain";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TXT电子书阅读器(博众系列软件)";
            this.TransparencyKey = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(157)))), ((int)(((byte)(147)))));
            this.Load += new System.EventHandler(this.frmmain_Load);
            this.SizeChanged += new System.EventHandler(this.frmmain_SizeChanged);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmmain_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.contextMenuStripMMenu.ResumeLayout(false);
            this.toolStripMain.ResumeLayout(false);
            this.toolStripMain.PerformLayout();
            this.contextMenuTop.ResumeLayout(false);
            this.contextMenuMain.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panelBottom.ResumeLayout(false);
            this.statusStripLast.ResumeLayout(false);
            this.statusStripLast.PerformLayout();
            this.BottomStripScrollMenu.ResumeLayout(false);
            this.panel_new_persont.ResumeLayout(false);
            this.panel_new_persont.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tr_new_persent)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
