using System;
using System.Windows.Forms;

namespace eBookReader
{
    /// <summary>
    /// 调用Google的词典查询服务，并翻译: looks a word or sentence up in the browser. Built by
    /// globalSysVar's type initialiser, so the constructor reads no settings.
    /// </summary>
    public partial class FrmGoogle : Form
    {
        public FrmGoogle()
        {
            InitializeComponent();
        }

        private void btnLookUp_Click(object sender, EventArgs e)
        {
            string words = this.txtWords.Text.Trim();
            if (words.Length == 0)
            {
                MessageBox.Show("请输入要查询的单词或句子！");
                return;
            }
            try
            {
                BrowserStart.Open("https://translate.google.com/?sl=auto&tl=zh-CN&op=translate&text=" + Uri.EscapeDataString(words));
            }
            catch (Exception ex)
            {
                globalSysVar.ProgError = ex.Message;
                MessageBox.Show("无法打开浏览器！");
            }
        }
    }
}
