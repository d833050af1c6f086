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
            AddCommand("字体", main => main.button4_Click);
            AddCommand("加大字号", main => main.button5_Click);
            AddCommand("缩小字号", main => main.button6_Click);
            AddCommand("加大行距", main => main.button9_Click);
            AddCommand("缩小行距", main => main.button10_Click);
            AddCommand("加大字距", main => main.button3_Click);
            AddCommand("缩小字距", main => main.button17_Click);
            AddCommand("加宽窗口", main => main.button13_Click);
            AddCommand("减窄窗口", main => main.button15_Click);
            AddCommand("加高窗口", main => main.button14_Click);
            AddCommand("减矮窗口", main => main.button16_Click);
            AddCommand("显示行号", main => main.button11_Click);
            AddCommand("文字颜色", main => main.button7_Click);
            AddCommand("背景颜色", main => main.button8_Click);
            AddCommand("背景图片", main => main.button1_Click);
            AddCommand("图片填充方式", main => main.button2_Click);
            AddCommand("显示/取消背景图片", main => main.button20_Click);
            AddCommand("书籍目录", main => main.button12_Click);
            AddCommand("中文/英文排版", main => main.button22_Click);
            AddCommand("鼠标翻页", main => main.button23_Click);
            AddCommand("简洁模式", main => main.button24_Click);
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
