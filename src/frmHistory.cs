using System;
using System.Windows.Forms;

namespace eBookReader
{
    /// <summary>
    /// 阅读历史: the books of settings.ini's [HistoryFiles]. Choosing one sets eFileName and
    /// IsReturnKeyOk; the caller then opens it at its saved place.
    /// </summary>
    public partial class frmHistory : Form
    {
        public frmHistory()
        {
            InitializeComponent();
            globalSysVar.IsReturnKeyOk = false;
            foreach (object book in globalSysVar.SettingsClass.ReadKeys("HistoryFiles"))
            {
                this.listBooks.Items.Add(book);
            }
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            if (this.listBooks.SelectedItem == null)
            {
                return;
            }
            globalSysVar.eFileName = this.listBooks.SelectedItem.ToString();
            globalSysVar.IsReturnKeyOk = true;
            this.Close();
        }
    }
}
