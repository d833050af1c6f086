using System;
using System.Drawing;
using System.Windows.Forms;

namespace eBookReader
{
    /// <summary>
    /// 参数设置: one button a reading setting, each running the main window's own handler. Built once
    /// by globalSysVar's type initialiser (the constructor reads no settings) and shown again and
    /// again, so closing it hides it.
    /// </summary>
    public partial class FrmSettings : Form
    {
        public FrmSettings()
        {
            InitializeComponent();
            AddCommand("字体", main => main.cmdFont_Click);
            AddCommand("加大字号", main => main.cmdFontSizeUp_Click);
            AddCommand("缩小字号", main => main.cmdFontSizeDown_Click);
            AddCommand("加大行距", main => main.cmdLineHeightUp_Click);
            AddCommand("缩小行距", main => main.cmdLineHeightDown_Click);
            AddCommand("加大字距", main => main.cmdFontDistUp_Click);
            AddCommand("缩小字距", main => main.cmdFontDistDown_Click);
            AddCommand("加宽窗口", main => main.cmdWidthUp_Click);
            AddCommand("减窄窗口", main => main.cmdWidthDown_Click);
            AddCommand("加高窗口", main => main.cmdHeightUp_Click);
            AddCommand("减矮窗口", main => main.cmdHeightDown_Click);
            AddCommand("显示行号", main => main.cmdLineNum_Click);
            AddCommand("文字颜色", main => main.cmdTextColor_Click);
            AddCommand("背景颜色", main => main.cmdBackColor_Click);
            AddCommand("背景图片", main => main.cmdBackPicture_Click);
            AddCommand("图片填充方式", main => main.cmdBackPictureMode_Click);
            AddCommand("显示/取消背景图片", main => main.cmdShowBackPicture_Click);
            AddCommand("书籍目录", main => main.cmdBooksFolder_Click);
            AddCommand("中文/英文排版", main => main.cmdChinOrEn_Click);
            AddCommand("鼠标翻页", main => main.cmdMouseControl_Click);
            AddCommand("简洁模式", main => main.cmdPageMiniContent_Click);
            AddCommand("渐变背景颜色", main => delegate { main.SetBackTwoColors(); });
        }

        /// <summary>
        /// Adds a button that runs the command on the main window of the moment.
        /// </summary>
        private void AddCommand(string text, Func<frmmain, EventHandler> command)
        {
            Button button = new Button();
            button.Text = text;
            button.Size = new Size(130, 28);
            button.Click += delegate(object sender, EventArgs e)
            {
                command(globalSysVar.myFrmMain)(sender, e);
            };
            this.panelCommands.Controls.Add(button);
        }

        private void FrmSettings_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
        }
    }
}
