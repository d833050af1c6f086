namespace eBookReader
{
    partial class FrmParagraph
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
            this.listTitles = new System.Windows.Forms.ListBox();
            this.btnOpen = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // listTitles
            // 
            this.listTitles.Location = new System.Drawing.Point(12, 12);
            this.listTitles.Name = "listTitles";
            this.listTitles.Size = new System.Drawing.Size(460, 280);
            this.listTitles.TabIndex = 0;
            this.listTitles.DoubleClick += new System.EventHandler(this.btnOpen_Click);
            // 
            // btnOpen
            // 
            this.btnOpen.Location = new System.Drawing.Point(282, 302);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(90, 28);
            this.btnOpen.TabIndex = 1;
            this.btnOpen.Text = "转到";
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(382, 302);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 28);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "关闭";
            // 
            // FrmParagraph
            // 
            this.AcceptButton = this.btnOpen;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(484, 342);
            this.Controls.Add(this.listTitles);
            this.Controls.Add(this.btnOpen);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmParagraph";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "章节标题";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ListBox listTitles;
        private System.Windows.Forms.Button btnOpen;
        private System.Windows.Forms.Button btnClose;
    }
}
