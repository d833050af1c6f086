namespace eBookReader
{
    partial class FrmAbout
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
            this.lblName = new System.Windows.Forms.Label();
            this.lblUsage = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblName.ForeColor = System.Drawing.Color.Teal;
            this.lblName.Location = new System.Drawing.Point(20, 16);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(400, 24);
            this.lblName.TabIndex = 0;
            // 
            // lblUsage
            // 
            this.lblUsage.Location = new System.Drawing.Point(20, 50);
            this.lblUsage.Name = "lblUsage";
            this.lblUsage.Size = new System.Drawing.Size(400, 150);
            this.lblUsage.TabIndex = 1;
            this.lblUsage.Text = "使用方法：\r\n" +
                "1. 用“打开电子书”选择一本TXT电子书，或把TXT文件拖到阅读区。\r\n" +
                "2. 单击阅读区的上部向上翻页，单击下部向下翻页；双击中部进入或退出全屏。\r\n" +
                "3. PageUp/PageDown、左/右方向键和空格键翻页，上/下方向键和鼠标滚轮滚动，" +
                "Home/End到书首或书尾，Esc退出全屏。\r\n" +
                "4. 退出时自动记住阅读位置，下次打开时从这里继续阅读。";
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(330, 210);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 28);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmAbout
            // 
            this.AcceptButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(440, 252);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.lblUsage);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAbout";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblUsage;
        private System.Windows.Forms.Button btnClose;
    }
}
