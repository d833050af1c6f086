using System;
using System.Windows.Forms;

namespace eBookReader
{
    /// <summary>
    /// 关于本软件: the program's name and how to use it in a few lines.
    /// </summary>
    public partial class FrmAbout : Form
    {
        public FrmAbout()
        {
            InitializeComponent();
            this.lblName.Text = globalSysVar.mProgramName;
            this.Text = "关于" + globalSysVar.mProgramName;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
