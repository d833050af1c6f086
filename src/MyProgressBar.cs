using System.Drawing;
using System.Windows.Forms;

namespace eBookReader
{
    /// <summary>
    /// The reading progress in the status bar: a bar filled to the percentage read, with the
    /// percentage written on it. A click on it opens the jump panel (frmmain.myprogressbar_Click).
    /// </summary>
    public class MyProgressBar : Control
    {
        private float percent;

        public MyProgressBar()
        {
            this.Dock = DockStyle.Fill;
            this.DoubleBuffered = true;
            this.Cursor = Cursors.Hand;
            this.SetStyle(ControlStyles.ResizeRedraw, true);
        }

        /// <summary>
        /// Sets the percentage read, 0 to 100, and redraws.
        /// </summary>
        public void setValue(float value)
        {
            percent = value;
            this.Invalidate();
        }

        public float GetValue()
        {
            return percent;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle frame = new Rectangle(0, 2, this.Width - 1, this.Height - 5);
            using (Brush fill = new SolidBrush(Color.FromArgb(120, 180, 220)))
            {
                e.Graphics.FillRectangle(fill, frame.X, frame.Y, (int)(frame.Width * percent / 100), frame.Height);
            }
            e.Graphics.DrawRectangle(Pens.Gray, frame);
            string text = string.Format("{0:0.00}%", percent);
            SizeF size = e.Graphics.MeasureString(text, this.Font);
            e.Graphics.DrawString(text, this.Font, Brushes.Black, (this.Width - size.Width) / 2, (this.Height - size.Height) / 2);
        }
    }
}
