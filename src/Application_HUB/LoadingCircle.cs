using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Application_HUB
{
    /// <summary>
    /// A spinning arc shown while a background job runs. It turns only while visible.
    /// PictureBox brings ISupportInitialize, which the designer calls.
    /// </summary>
    public class LoadingCircle : PictureBox
    {
        private readonly Timer spinTimer = new Timer();
        private int angle = 0;

        public LoadingCircle()
        {
            DoubleBuffered = true;
            spinTimer.Interval = 50;
            spinTimer.Tick += (sender, e) => { angle = (angle + 30) % 360; Invalidate(); };
        }

        protected override void OnVisibleChanged(System.EventArgs e)
        {
            base.OnVisibleChanged(e);
            spinTimer.Enabled = Visible;
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            pe.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            using (Pen pen = new Pen(ForeColor, 3))
            {
                pe.Graphics.DrawArc(pen, 3, 3, Width - 7, Height - 7, angle, 270);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                spinTimer.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
