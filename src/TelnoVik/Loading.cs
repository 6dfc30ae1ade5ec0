using System;
using System.Drawing;
using System.Windows.Forms;
using System.Timers;
using System.Diagnostics;

namespace TelnoVik
{
    public partial class Loading : Form
    {
        private System.Timers.Timer animationTimer;
        private int targetY;
        private int currentY;
        private float opacity = 0;
        private float angle = 0;
        private string logoText = "TelnoVik";
        private string additionalText = "";
        private bool dragging = false;
        private Point dragCursorPoint;
        private Point dragFormPoint;

        public Loading()
        {
            InitializeComponent();
            this.MouseDown += new MouseEventHandler(Loading_MouseDown);
            this.MouseMove += new MouseEventHandler(Loading_MouseMove);
            this.MouseUp += new MouseEventHandler(Loading_MouseUp);
            currentY = this.Height;
            // At 16 ms per tick, the angle step of 6 gives one full turn in 60 ticks.
            animationTimer = new System.Timers.Timer(16); // ~60fps
            animationTimer.Elapsed += AnimateLogo;
            animationTimer.AutoReset = true;
            animationTimer.SynchronizingObject = this;
            animationTimer.Enabled = true;
            this.FormClosed += (sender, e) => animationTimer.Dispose();
            // With a 270 px height and an 8-character logo: 135 - 4 + 70 = 201. The logo slides
            // from y 270 up to y 201.
            targetY = (this.Height / 2) - (logoText.Length / 2) + 70;
        }

        private void Loading_MouseDown(object sender, MouseEventArgs e)
        {
            dragging = true;
            dragCursorPoint = Cursor.Position;
            dragFormPoint = this.Location;
        }

        private void Loading_MouseMove(object sender, MouseEventArgs e)
        {
            if (dragging)
            {
                Point dif = Point.Subtract(Cursor.Position, new Size(dragCursorPoint));
                this.Location = Point.Add(dragFormPoint, new Size(dif));
            }
        }

        private void Loading_MouseUp(object sender, MouseEventArgs e)
        {
            dragging = false;
        }

        /// <summary>
        /// Once the window exists, Elapsed runs on the form's UI thread (SynchronizingObject), so
        /// the fields it updates are not read by a paint at the same time.
        /// </summary>
        private void AnimateLogo(object source, ElapsedEventArgs e)
        {
            if (currentY > targetY)
            {
                // Step = (int)(1 + remaining / height * 30). The first tick gives (int)(1 + 70 /
                // 270 * 30) = 8, and the step shrinks to 1 near the target. Opacity grows only
                // while sliding: about 22 ticks, ending near 0.9. It must stay at or below 1,
                // because FromArgb rejects alpha above 255.
                float progress = (float)(currentY - targetY) / (float)(this.Height);
                currentY -= (int)(1 + progress * 30); // Faster start, slower end, increased speed
                opacity += 0.04f; // Increased speed of opacity animation
            }

            angle += 6; // Increased speed of arc animation
            this.Invalidate();
        }

        public void UpdateAdditionalText(string newText, bool startApplication)
        {
            // A splash that is already closed has no handle to invoke on (the menu reports its
            // colours once more after closing it), so the text is only stored then.
            if (this.InvokeRequired && this.IsHandleCreated)
            {
                // Invoke blocks the caller until the UI thread has run this method. The new text
                // shows on the next timer repaint.
                this.Invoke(new Action<string, bool>(UpdateAdditionalText), new object[] { newText, startApplication });
            }
            else
            {
                additionalText = newText;
                if (startApplication)
                {
                    // Application.Exit ends every message loop, not only this form's.
                    Application.Exit();
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // Load and display the version number
            string version = FileVersionInfo.GetVersionInfo(Application.ExecutablePath).FileVersion;

            // Set up drawing environment for text
            using SolidBrush brush = new SolidBrush(Color.FromArgb((int)(255 * opacity), Color.White)); // Logo color
            using Font font = new Font("Arial", 14, FontStyle.Bold);

            // Draw the text with fade effect and sliding movement
            using SolidBrush additionalBrush = new SolidBrush(Color.FromArgb((int)(255 * opacity), Color.White)); // Additional text color
            using Font additionalFont = new Font("Arial", 8, FontStyle.Bold);

            using StringFormat stringFormat = new StringFormat();
            stringFormat.Alignment = StringAlignment.Center;

            // Draw logo text
            e.Graphics.DrawString(logoText, font, brush, this.Width / 2, currentY, stringFormat);

            // Draw additional text below the logo text
            e.Graphics.DrawString(additionalText, additionalFont, additionalBrush, this.Width / 2, (this.Height / 2) - 100 + 70, stringFormat);

            // Draw version number
            using StringFormat versionFormat = new StringFormat();
            versionFormat.Alignment = StringAlignment.Far;
            e.Graphics.DrawString(version, additionalFont, additionalBrush, this.Width - 10, this.Height - 20, versionFormat);

            // Set up drawing environment for animation
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            using Pen arcPen = new Pen(Color.FromArgb((int)(255 * opacity), Color.White), 3); // White arc
            // The 280-degree arc leaves an 80-degree gap that rotates. For a 550 px width the box
            // starts at x 247, y 35.
            e.Graphics.DrawArc(arcPen, (this.Width / 2) - 28, (this.Height / 2) - 100, 50, 50, angle, 280);
        }

        public void CloseForm()
        {
            if (this.InvokeRequired)
            {
                // Lets callers on other threads close the form on the UI thread.
                this.Invoke((Action)(() => this.Close()));
            }
            else
            {
                this.Close();
            }
        }
    }
}
