namespace eBookReader
{
    partial class FrmHelp
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.txtHelp = new System.Windows.Forms.TextBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtHelp
            // 
            this.txtHelp.Location = new System.Drawing.Point(12, 12);
            this.txtHelp.Multiline = true;
            this.txtHelp.Name = "txtHelp";
            this.txtHelp.ReadOnly = true;
            this.txtHelp.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtHelp.Size = new System.Drawing.Size(456, 300);
            this.txtHelp.TabIndex = 0;
            this.txtHelp.Text = "键盘：\r\n" +
                "  PageDown、右方向键、空格键：下一页\r\n" +
                "  PageUp、左方向键：上一页\r\n" +
                "  下方向键 / 上方向键：向下 / 向上滚动一行或一段\r\n" +
                "  Home：到书首    End：到书尾\r\n" +
                "  Esc：退出全屏或简洁显示\r\n\r\n" +
                "鼠标：\r\n" +
                "  单击阅读区的下部：下一页；单击上部：上一页\r\n" +
                "  双击阅读区的中部：进入或退出全屏\r\n" +
                "  滚轮：向上或向下滚动\r\n" +
                "  单击底部的进度条：输入百分比跳到指定位置\r\n\r\n" +
                "设置：\r\n" +
                "  工具栏的“参数设置”或菜单“设置 - 阅读参数设置”设置字体、字号、行距、字距、" +
                "颜色、背景图片和书籍目录；右键菜单可设置粗体、斜体、阴影字、配色方案等。";
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(378, 322);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 28);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmHelp
            // 
            this.ClientSize = new System.Drawing.Size(480, 362);
            this.Controls.Add(this.txtHelp);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmHelp";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "软件帮助";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox txtHelp;
        private System.Windows.Forms.Button btnClose;
    }
}
