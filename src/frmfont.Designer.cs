namespace eBookReader
{
    partial class frmfont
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
            this.lblFont = new System.Windows.Forms.Label();
            this.comboFont = new System.Windows.Forms.ComboBox();
            this.lblSize = new System.Windows.Forms.Label();
            this.numSize = new System.Windows.Forms.NumericUpDown();
            this.chkBold = new System.Windows.Forms.CheckBox();
            this.chkItalic = new System.Windows.Forms.CheckBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numSize)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFont
            // 
            this.lblFont.AutoSize = true;
            this.lblFont.Location = new System.Drawing.Point(12, 18);
            this.lblFont.Name = "lblFont";
            this.lblFont.TabIndex = 0;
            this.lblFont.Text = "字体：";
            // 
            // comboFont
            // 
            this.comboFont.Location = new System.Drawing.Point(70, 14);
            this.comboFont.Name = "comboFont";
            this.comboFont.Size = new System.Drawing.Size(220, 21);
            this.comboFont.Sorted = true;
            this.comboFont.TabIndex = 1;
            // 
            // lblSize
            // 
            this.lblSize.AutoSize = true;
            this.lblSize.Location = new System.Drawing.Point(12, 52);
            this.lblSize.Name = "lblSize";
            this.lblSize.TabIndex = 2;
            this.lblSize.Text = "字号(像素)：";
            // 
            // numSize
            // 
            this.numSize.Location = new System.Drawing.Point(100, 48);
            this.numSize.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            this.numSize.Minimum = new decimal(new int[] { 7, 0, 0, 0 });
            this.numSize.Name = "numSize";
            this.numSize.Size = new System.Drawing.Size(60, 21);
            this.numSize.TabIndex = 3;
            this.numSize.Value = new decimal(new int[] { 18, 0, 0, 0 });
            // 
            // chkBold
            // 
            this.chkBold.AutoSize = true;
            this.chkBold.Location = new System.Drawing.Point(14, 84);
            this.chkBold.Name = "chkBold";
            this.chkBold.TabIndex = 4;
            this.chkBold.Text = "粗体";
            // 
            // chkItalic
            // 
            this.chkItalic.AutoSize = true;
            this.chkItalic.Location = new System.Drawing.Point(100, 84);
            this.chkItalic.Name = "chkItalic";
            this.chkItalic.TabIndex = 5;
            this.chkItalic.Text = "斜体";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(110, 118);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(86, 28);
            this.btnOk.TabIndex = 6;
            this.btnOk.Text = "确定";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(204, 118);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(86, 28);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "取消";
            // 
            // frmfont
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(304, 158);
            this.Controls.Add(this.lblFont);
            this.Controls.Add(this.comboFont);
            this.Controls.Add(this.lblSize);
            this.Controls.Add(this.numSize);
            this.Controls.Add(this.chkBold);
            this.Controls.Add(this.chkItalic);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmfont";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "设置字体";
            ((System.ComponentModel.ISupportInitialize)(this.numSize)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblFont;
        private System.Windows.Forms.ComboBox comboFont;
        private System.Windows.Forms.Label lblSize;
        private System.Windows.Forms.NumericUpDown numSize;
        private System.Windows.Forms.CheckBox chkBold;
        private System.Windows.Forms.CheckBox chkItalic;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
    }
}
