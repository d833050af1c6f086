using System;
using System.Windows.Forms;

namespace eBookReader
{
    /// <summary>
    /// 全文查找: looks for a text from just past the first character of the current page. Found,
    /// it sets PageFirstCharAbsolutePos to the match and IsReturnKeyOk, and closes.
    /// </summary>
    public partial class FrmFindDialog : Form
    {
        public FrmFindDialog()
        {
            InitializeComponent();
            globalSysVar.IsReturnKeyOk = false;
            this.txtFind.Text = globalSysVar.MyFindStrng;
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            string words = this.txtFind.Text;
            if (words.Length == 0)
            {
                MessageBox.Show("请输入要查找的内容！");
                return;
            }
            int found = -1;
            int from = globalSysVar.PageFirstCharAbsolutePos + 1;
            if (globalSysVar.eFileContent != null && from < globalSysVar.eFileContent.Length)
            {
                found = new string(globalSysVar.eFileContent).IndexOf(words, Math.Max(0, from), StringComparison.Ordinal);
            }
            globalSysVar.MyFindStrng = words;
            if (found < 0)
            {
                MessageBox.Show("没有找到“" + words + "”！");
                return;
            }
            globalSysVar.PageFirstCharAbsolutePos = found;
            globalSysVar.IsReturnKeyOk = true;
            this.Close();
        }
    }
}
