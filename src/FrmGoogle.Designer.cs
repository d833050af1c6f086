namespace eBookReader
{
    partial class FrmGoogle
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
            this.lblWords = new System.Windows.Forms.Label();
            this.txtWords = new System.Windows.Forms.TextBox();
            this.btnLookUp = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblWords
            // 
            this.lblWords.AutoSize = true;
            this.lblWords.Location = new System.Drawing.Point(12, 16);
            this.lblWords.Name = "lblWords";
            this.lblWords.TabIndex = 0;
            this.lblWords.Text = "要查询或翻译的单词、句子：";
            // 
            // txtWords
            // 
            this.txtWords.Location = new System.Drawing.Point(12, 40);
            this.txtWords.Name = "txtWords";
            this.txtWords.Size = new System.Drawing.Size(300, 21);
            this.txtWords.TabIndex = 1;
            // 
            // btnLookUp
            // 
            this.btnLookUp.Location = new System.Drawing.Point(322, 37);
            this.btnLookUp.Name = "btnLookUp";
            this.btnLookUp.Size = new System.Drawing.Size(80, 26);
            this.btnLookUp.TabIndex = 2;
            this.btnLookUp.Text = "查询";
            this.btnLookUp.Click += new System.EventHandler(this.btnLookUp_Click);
            // 
            // FrmGoogle
            // 
            this.AcceptButton = this.btnLookUp;
            this.ClientSize = new System.Drawing.Size(414, 80);
            this.Controls.Add(this.lblWords);
            this.Controls.Add(this.txtWords);
            this.Controls.Add(this.btnLookUp);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "FrmGoogle";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "网络书籍 - 词典查询与翻译";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblWords;
        private System.Windows.Forms.TextBox txtWords;
        private System.Windows.Forms.Button btnLookUp;
    }
}
