namespace eBookReader
{
    partial class FrmTwoColors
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
            this.btnColorA = new System.Windows.Forms.Button();
            this.btnColorB = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.SuspendLayout();
            // 
            // btnColorA
            // 
            this.btnColorA.Location = new System.Drawing.Point(12, 12);
            this.btnColorA.Name = "btnColorA";
            this.btnColorA.Size = new System.Drawing.Size(130, 40);
            this.btnColorA.TabIndex = 0;
            this.btnColorA.Text = "上部颜色";
            this.btnColorA.Click += new System.EventHandler(this.btnColor_Click);
            // 
            // btnColorB
            // 
            this.btnColorB.Location = new System.Drawing.Point(152, 12);
            this.btnColorB.Name = "btnColorB";
            this.btnColorB.Size = new System.Drawing.Size(130, 40);
            this.btnColorB.TabIndex = 1;
            this.btnColorB.Text = "下部颜色";
            this.btnColorB.Click += new System.EventHandler(this.btnColor_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(102, 64);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(86, 28);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "确定";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(196, 64);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(86, 28);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            // 
            // FrmTwoColors
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(294, 104);
            this.Controls.Add(this.btnColorA);
            this.Controls.Add(this.btnColorB);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmTwoColors";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "渐变背景颜色";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btnColorA;
        private System.Windows.Forms.Button btnColorB;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ColorDialog colorDialog;
    }
}
