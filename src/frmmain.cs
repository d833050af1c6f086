/*
 * Holds the control fields of a Windows Forms window that is split across partial class files. The
 * fields cover a toolbar, a main menu, several context menus, a status strip, colour, file and
 * folder dialogs, and panels including a split container and a small panel with a text box, track
 * bar and button. A few non-control fields hold mouse positions, a parameterless delegate and
 * references to three other forms. The only behaviour here is disposal: the component container is
 * disposed first, and then the base Form tears itself down.
 */
namespace eBookReader
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Security.Permissions;
    using System.Windows.Forms;
    using eBookReader.KnowLedgeCenter;
    using SpeechLib;

    public partial class frmmain : Form
    {
        /// <summary>
        /// Container for non-control components that need disposing; Dispose below releases it and
        /// everything in it, so anything added to it must not be disposed elsewhere first. It stays
        /// null if nothing ever creates it, which is why Dispose checks it.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Each ColorDialog instance keeps its own Color property between ShowDialog calls.
        /// Separate instances, such as this one and the next, therefore remember separate last
        /// choices.
        /// </summary>
        private ColorDialog TextColorDialog;
        private ColorDialog BkColorDialog;
        /// <summary>
        /// The main toolbar; the numbered toolStripButton fields that follow are buttons meant for
        /// a strip like this one, though which strip holds each is set where the controls are
        /// built.
        /// </summary>
        private ToolStrip toolStripMain;
        private ToolStripButton toolStripButton1;
        private FolderBrowserDialog folderBrowserDialog_OpenDir;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton3;
        private OpenFileDialog openFileDialog_choicePic;
        private ToolStripButton toolStripButton4;
        private ToolStripButton toolStripButton5;
        private ToolStripButton toolStripButton7;
        private ToolStripButton toolStripButton8;
        private Panel panelReadArea;
        private ToolStripButton toolStripButton9;
        /// <summary>
        /// A SplitContainer always has exactly two panels (Panel1 and Panel2) separated by a
        /// movable splitter.
        /// </summary>
        private SplitContainer splitContainer1;
        private Panel panelBottom;
        private ToolStripStatusLabel LblTimeShow;
        private ToolStripStatusLabel ToolLbAutoScroll;
        private ToolStripStatusLabel tstripsHelp;
        private ToolStripStatusLabel cmdExitFullScreen;
        private Panel panelProgressBar;
        /// <summary>
        /// A context menu: it appears only when attached to a control's ContextMenuStrip property
        /// or shown explicitly, and the menu item fields after it are its candidate entries.
        /// </summary>
        private ContextMenuStrip contextMenuMain;
        private ToolStripMenuItem 查找ToolStripMenuItem;
        private ToolStripMenuItem 复制本页ToolStripMenuItem;
        private ToolStripMenuItem 转到指定章节ToolStripMenuItem;
        private ToolStripMenuItem 下一页ToolStripMenuItem;
        private ToolStripMenuItem 上一页ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem 粗体字ToolStripMenuItem;
        private ToolStripMenuItem 斜体字ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripSeparator toolStripMenuItem4;
        private ToolStripMenuItem 打开文件ToolStripMenuItem;
        private OpenFileDialog openFileDialog_singleFile;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripMenuItem 允许鼠标翻页ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem5;
        private ToolStripMenuItem 动画效果ToolStripMenuItem;
        private ToolStripMenuItem 退出电子书阅读器ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem7;
        private ToolStripSeparator toolStripMenuItem9;
        private ContextMenuStrip contextMenuTop;
        private ToolStripMenuItem 从右到左放置ToolStripMenuItem;
        private ToolStripButton toolStripButton6;
        private ToolStripMenuItem 段间保留空行ToolStripMenuItem;
        private ToolStripMenuItem 允许鼠标拖动ToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem10;
        private ToolStripSeparator toolStripMenuItem12;
        private ToolStripMenuItem toolStripMenuItem13;
        private ToolStripMenuItem 夜间模式ToolStripMenuItem;
        private ToolStripMenuItem 默认模式ToolStripMenuItem;
        private ToolStripMenuItem 默认背景图片ToolStripMenuItem;
        private ToolStripMenuItem 保存为最爱方案ToolStripMenuItem;
        private ToolStripMenuItem 载入最爱方案ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem6;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem 简洁显示ToolStripMenuItem;
        private ToolStripMenuItem 分屏显示ToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem14;
        private ToolStripMenuItem 显示书籍列表ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem11;
        private ToolStripMenuItem 隐藏顶部面板ToolStripMenuItem;
        private ToolStripMenuItem 隐藏底部面板ToolStripMenuItem;
        /// <summary>
        /// Another context menu, whose numbered item names hold counts and intervals. The values
        /// those items set are defined only where their handlers live.
        /// </summary>
        private ContextMenuStrip BottomStripScrollMenu;
        private ToolStripMenuItem 每次滚动1行ToolStripMenuItem;
        private ToolStripMenuItem 每次滚动3行ToolStripMenuItem;
        private ToolStripMenuItem 每次滚动1屏ToolStripMenuItem;
        private ToolStripMenuItem 时间间隔2秒ToolStripMenuItem;
        private ToolStripMenuItem 时间间隔15秒ToolStripMenuItem;
        private ToolStripMenuItem 时间间隔30秒ToolStripMenuItem;
        private ToolStripMenuItem 时间间隔45秒ToolStripMenuItem;
        private ToolStripMenuItem 时间间隔60秒ToolStripMenuItem;
        private ToolStripMenuItem 时间间隔90秒ToolStripMenuItem;
        private ToolStripMenuItem 时间间隔120秒ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem16;
        private ToolStripMenuItem 时间间隔5秒ToolStripMenuItem;
        private ToolStripMenuItem 时间间隔10秒ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem17;
        private ToolStripMenuItem 自动滚屏ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem15;
        private ToolStripSeparator toolStripMenuItem18;
        private ToolStripMenuItem 隐藏面板ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem19;
        private ToolStripMenuItem 隐藏面板ToolStripMenuItem1;
        private ToolStripMenuItem 显示隐藏文字ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem20;
        private ToolStripSeparator toolStripMenuItem21;
        private ToolStripButton toolStripButton10;
        private ImageList imageList1;
        private ToolStripMenuItem 全屏显示ToolStripMenuItem;
        private ToolStripMenuItem 加入右键菜单ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem8;
        private ToolStripMenuItem 自动判断错误的换行ToolStripMenuItem;
        /// <summary>
        /// The window's menu bar. Its top-level items and their drop-downs are the
        /// ToolStripMenuItem fields that follow, and several repeat entries of the context menus
        /// with a trailing 1 in the name.
        /// </summary>
        private MenuStrip menuStrip1;
        private ToolStripMenuItem 文件ToolStripMenuItem;
        private ToolStripMenuItem 电子书列表ToolStripMenuItem;
        private ToolStripMenuItem 打开电子书ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem23;
        private ToolStripMenuItem 退出系统ToolStripMenuItem;
        private ToolStripMenuItem 阅读ToolStripMenuItem;
        private ToolStripMenuItem 窗口ToolStripMenuItem;
        private ToolStripMenuItem 设置ToolStripMenuItem;
        private ToolStripMenuItem 帮助ToolStripMenuItem;
        private ToolStripMenuItem 网络电子书ToolStripMenuItem;
        private ToolStripMenuItem 本地电子书ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem25;
        private ToolStripMenuItem 上一页ToolStripMenuItem1;
        private ToolStripMenuItem 下一页ToolStripMenuItem1;
        private ToolStripSeparator toolStripMenuItem27;
        private ToolStripMenuItem 全文查找ToolStripMenuItem;
        private ToolStripMenuItem 转到指定章节ToolStripMenuItem1;
        private ToolStripSeparator toolStripMenuItem28;
        private ToolStripMenuItem 粗体字ToolStripMenuItem1;
        private ToolStripMenuItem 斜体字ToolStripMenuItem1;
        private ToolStripMenuItem 段间保留空行ToolStripMenuItem1;
        private ToolStripMenuItem 自动判读换行ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem26;
        private ToolStripMenuItem 语音阅读ToolStripMenuItem;
        private ToolStripMenuItem 分屏显示ToolStripMenuItem1;
        private ToolStripMenuItem 全屏显示ToolStripMenuItem1;
        private ToolStripMenuItem 简洁显示ToolStripMenuItem1;
        private ToolStripSeparator toolStripMenuItem22;
        private ToolStripMenuItem 显示顶部面板ToolStripMenuItem;
        private ToolStripMenuItem 显示底部面板ToolStripMenuItem;
        private ToolStripMenuItem 阅读参数设置ToolStripMenuItem;
        private ToolStripMenuItem 关于ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem24;
        private ToolStripMenuItem 主页ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem29;
        private ToolStripSeparator toolStripMenuItem30;
        private ToolStripSeparator toolStripMenuItem31;
        private ToolStripSeparator toolStripMenuItem32;
        private ToolStripMenuItem 自动滚屏ToolStripMenuItem1;
        private ToolStripSeparator toolStripMenuItem35;
        private ToolStripMenuItem 存为偏爱方案ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem36;
        private ToolStripSeparator toolStripMenuItem33;
        private ToolStripMenuItem 检查更新ToolStripMenuItem;
        private ToolStripMenuItem 载入偏爱ToolStripMenuItem;
        private ToolStripMenuItem 阅读历史ToolStripMenuItem1;
        private ToolStripMenuItem 书籍收藏夹ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem39;
        private ToolStripMenuItem 显示背景ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem37;
        private ToolStripMenuItem 允许鼠标翻页ToolStripMenuItem1;
        private ToolStripMenuItem 允许鼠标拖动ToolStripMenuItem1;
        private ToolStripSeparator toolStripMenuItem38;
        private ToolStripMenuItem 翻页动画效果ToolStripMenuItem;
        private ToolStripMenuItem 复制本页ToolStripMenuItem1;
        private ToolStripSeparator toolStripMenuItem40;
        private ToolStripMenuItem 加入右键菜单ToolStripMenuItem1;
        private ToolStripMenuItem 默认配色方案ToolStripMenuItem;
        private ToolStripMenuItem 夜间配色方案ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem41;
        private ContextMenuStrip contextMenuStripMMenu;
        private ToolStripMenuItem 显示隐藏主菜单ToolStripMenuItem;
        private ToolStripMenuItem 显示隐藏主菜单ToolStripMenuItem1;
        private ToolStripMenuItem 阴影字ToolStripMenuItem;
        private ToolStripMenuItem 书签管理ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem34;
        private ToolStripMenuItem 书签设置管理ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem42;
        private ToolStripMenuItem toolStripMenuItem44;
        private ToolStripSeparator toolStripMenuItem45;
        private ToolStripMenuItem Menu_HeadChar;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private ToolStripLabel toolStripLabel1;
        private ToolStripStatusLabel toolStripStatusLabel3;
        private ToolStripMenuItem toolStripMenuItem_cc;
        private ToolStripMenuItem toolStripMenuItem_color;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem 设置背景颜色ToolStripMenuItem;
        /// <summary>
        /// Two more colour dialogs, kept apart from the text and background dialogs above, so each
        /// keeps its own last colour.
        /// </summary>
        private ColorDialog colorDialog_top;
        private ColorDialog colorDialog_button;
        private ToolStripMenuItem 设置面板背景颜色ToolStripMenuItem;
        private ToolStripMenuItem toolStripM_Edit;
        private ToolStripMenuItem toolStripM_Reload;
        private ToolStripStatusLabel toolStripS_WD;
        private ToolStripMenuItem 显示隐藏顶部面板ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem43;
        private ToolStripMenuItem 显示隐藏主菜单ToolStripMenuItem2;
        private ToolStripSeparator toolStripMenuItem46;
        private ToolStripMenuItem toolStripMenuItem47;
        private ToolStripMenuItem 帮助ToolStripMenuItem1;
        private ToolStripSeparator toolStripMenuItem48;
        private ToolStripSeparator toolStripMenuItem49;
        private ToolStripMenuItem 显示关闭主菜单ToolStripMenuItem;
        private ToolStripMenuItem 显示关闭快捷面板ToolStripMenuItem;
        private Panel panel_middle_line;
        /// <summary>
        /// A panel holding a text box, a label, a track bar and a button, declared together below.
        /// A TrackBar's Value always stays between its Minimum and Maximum, and assigning a value
        /// outside that range throws.
        /// </summary>
        private Panel panel_new_persont;
        private TextBox tb_new_persent;
        private Label label1;
        private TrackBar tr_new_persent;
        private Button bt_new_pos_exit;
        /// <summary>
        /// Public rather than private, so code outside this class can reach the bottom status strip
        /// and its page label directly.
        /// </summary>
        public StatusStrip statusStripLast;
        public ToolStripStatusLabel lblShowNowPages;
        private ToolStripMenuItem toolStripMenuItem50;
        /// <summary>
        /// Point is a value type, so these fields start at (0,0) and assigning one copies the
        /// coordinates rather than sharing them.
        /// </summary>
        private Point mousePoint;
        private Point panel_new_Point;
        /// <summary>
        /// A MethodInvoker is a delegate taking no arguments and returning nothing. The field is
        /// null until assigned, and invoking it while null throws NullReferenceException.
        /// </summary>
        private MethodInvoker threadSpeechTheArticle;
        /// <summary>
        /// Public references to other forms, null until assigned. Once a form here is closed and
        /// disposed, the field still points to the disposed instance unless it is cleared.
        /// </summary>
        public FrmAbout frmabout;
        public FrmBookList frmbooklist;
        public FrmParagraph frmparagaph;

        /// <summary>
        /// Called with disposing true when the form is disposed explicitly or closed, and false
        /// from the finalizer. Managed components may be touched only in the true case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Both conditions are needed: on the finalizer path the container's objects may
            // already be finalized, and a form whose container was never created has a null field
            // here.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Must run last and in every case, because Form's own Dispose releases the window
            // handle and child controls, which the earlier step does not cover.
            base.Dispose(disposing);
        }
    }
}
