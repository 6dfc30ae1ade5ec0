/*
 * A panel that paints its whole client area as a gradient and repaints whenever its size,
 * BackColor or ColorBottom changes.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Application_HUB
{
    /// <summary>
    /// A panel filled with a vertical gradient from BackColor (top) to ColorBottom.
    /// </summary>
    public class Gradient : Panel
    {
        private Color colorBottom = Color.Black;

        public Gradient()
        {
            // Double buffering paints off-screen first, so the gradient does not flicker while it
            // is redrawn.
            DoubleBuffered = true;
            // ResizeRedraw repaints the whole panel on resize, so the gradient stretches to the
            // new height.
            ResizeRedraw = true;
        }

        public Color ColorBottom
        {
            get { return colorBottom; }
            set { colorBottom = value; Invalidate(); }
        }

        protected override void OnBackColorChanged(System.EventArgs e)
        {
            base.OnBackColorChanged(e);
            Invalidate();
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // LinearGradientBrush rejects an empty rectangle, so a collapsed panel paints nothing.
            if (ClientRectangle.Width == 0 || ClientRectangle.Height == 0)
            {
                return;
            }
            // An angle of 90 degrees runs the blend from top to bottom.
            using (LinearGradientBrush brush = new LinearGradientBrush(ClientRectangle, BackColor, colorBottom, 90f))
            {
                e.Graphics.FillRectangle(brush, ClientRectangle);
            }
        }
    }
}
