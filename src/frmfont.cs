/*
 * Lists the installed font families and fills the dialog from the font settings in globalSysVar.
 * The settings are written back only when OK is pressed; Cancel closes the dialog and changes
 * nothing. The OK handler also rebuilds the combined FontStyle from the bold and italic flags, so
 * callers should read FontStyle after a DialogResult of OK.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace eBookReader
{
    /// <summary>
    /// Chooses the font face, its size in pixels and bold/italic, starting from the current ones.
    /// The settings change only when confirmed.
    /// </summary>
    public partial class frmfont : Form
    {
        public frmfont()
        {
            InitializeComponent();
            // The collection is disposed once the family names are copied, so the combo keeps
            // plain strings, kept sorted by the designer's Sorted setting.
            using (InstalledFontCollection fonts = new InstalledFontCollection())
            {
                foreach (FontFamily family in fonts.Families)
                {
                    this.comboFont.Items.Add(family.Name);
                }
            }
            this.comboFont.Text = globalSysVar.FontName;
            // NumericUpDown throws when Value falls outside Minimum..Maximum, so the saved size is
            // clamped to 7..60 first; a stored 80 shows as 60.
            this.numSize.Value = Math.Max(this.numSize.Minimum, Math.Min(this.numSize.Maximum, globalSysVar.FontSize));
            this.chkBold.Checked = globalSysVar.IsFontBold;
            this.chkItalic.Checked = globalSysVar.IsFontItalic;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // A blank or spaces-only entry keeps the previous FontName instead of saving an empty
            // one.
            if (this.comboFont.Text.Trim().Length > 0)
            {
                globalSysVar.FontName = this.comboFont.Text.Trim();
            }
            globalSysVar.FontSize = (int)this.numSize.Value;
            globalSysVar.IsFontBold = this.chkBold.Checked;
            globalSysVar.IsFontItalic = this.chkItalic.Checked;
            // Both flags feed the combined style: bold and italic give Bold | Italic, and neither
            // gives Regular.
            globalSysVar.FontBold = globalSysVar.IsFontBold ? FontStyle.Bold : FontStyle.Regular;
            globalSysVar.FontItalic = globalSysVar.IsFontItalic ? FontStyle.Italic : FontStyle.Regular;
            globalSysVar.FontStyle = globalSysVar.FontItalic | globalSysVar.FontBold;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
