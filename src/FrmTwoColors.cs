using System;
using System.Windows.Forms;

namespace eBookReader
{
    /// <summary>
    /// Chooses the two colours of the gradient background, starting from the current ones. They
    /// change only when confirmed.
    /// </summary>
    public partial class FrmTwoColors : Form
    {
        public FrmTwoColors()
        {
            InitializeComponent();
            this.btnColorA.BackColor = globalSysVar.BackTwoColorA;
            this.btnColorB.BackColor = globalSysVar.BackTwoColorB;
        }

        private void btnColor_Click(object sender, EventArgs e)
        {
            Button colorButton = (Button)sender;
            this.colorDialog.Color = colorButton.BackColor;
            if (this.colorDialog.ShowDialog() == DialogResult.OK)
            {
                colorButton.BackColor = this.colorDialog.Color;
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            globalSysVar.BackTwoColorA = this.btnColorA.BackColor;
            globalSysVar.BackTwoColorB = this.btnColorB.BackColor;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
