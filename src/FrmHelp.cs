using System;
using System.Windows.Forms;

namespace eBookReader
{
    /// <summary>
    /// 软件帮助: the keys, the mouse and where the settings are. Built once by globalSysVar's
    /// type initialiser, so the constructor reads no settings.
    /// </summary>
    public partial class FrmHelp : Form
    {
        public FrmHelp()
        {
            InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
