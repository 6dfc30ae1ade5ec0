/*
 * Lays out the menu form's settings frame and drives the settings inside it.
 * ApplicationHUBMENU_Resize positions the wallpaper, rjButton22, label12 and panel6, then calls
 * ResizePanel12, which sizes the 16:9 frame, gives its six content panels one shared size and
 * stacks each panel's controls from panel3's cached bounds. Timer-driven slides open panel2 and
 * widen or narrow the side bar panel20; each tick calls PlaceRjButton22 and ResizeLabel12 so the
 * controls that depend on those widths follow. Language, wallpaper interval, opacity, event mode
 * and sound-effect choices are each saved by reading data/HUBSettings.config whole, replacing one
 * fixed line and writing it back. Event music plays from disk, or is downloaded with WebClient and
 * played when the download completes, and button captions come from the translation file, which is
 * read again on each use.
 */
using CustomControls.RJControls;
using Newtonsoft.Json;
using NAudio.Wave;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Management;
using System.Net;
using System.Security.Principal;
using System.Threading.Tasks;
using System.Windows.Forms;
using static Application_HUB.ApplicationHUBMENU;

namespace Application_HUB
{
    public partial class ApplicationHUBMENU : Form
    {
        /// <summary>
        /// Sizes panel12 from newHeight at 16:9, with a floor of 480x270, and caps the width to the
        /// space the side panels leave. The six content panels then get panel12's size less 10 px
        /// of height and 170 px of width, and the controls inside are placed from panel3's bounds.
        /// For example, newHeight 450 gives round(450*16/9) = 800 px of width; if only 700 px are
        /// free the width becomes 700 while the height stays 450.
        /// </summary>
        private void ResizePanel12(int newHeight)
        {
            int availableWidth;
            // When panel2 is open it takes space on the right, so its width is subtracted along
            // with panel20's width and a 20 px margin.
            if(panel2.Visible == true)
            {
                availableWidth = this.ClientSize.Width - (panel2.Width + panel20.Width) - 20;
            } else
            {
                availableWidth = this.ClientSize.Width - panel20.Width - 20;
            }
            panel12.Top = panel1.Bottom + 5;
            int minWidth = 480; 
            int minHeight = 270;  
            // A small height is raised by both floors: newHeight 200 gives round(355.6) = 356,
            // which becomes 480, and the height is raised to 270.
            int newWidth = (int)Math.Round(newHeight * 16.0 / 9);
            if (newWidth < minWidth)
            {
                newWidth = minWidth;
            }
            if (newHeight < minHeight)
            {
                newHeight = minHeight;
            }
            // The width cap is checked last, so it overrides minWidth: if fewer than 480 px are
            // free, the frame is narrower than the minimum.
            if (newWidth > availableWidth)
            {
                newWidth = availableWidth;
            }
            panel19.Height = newHeight;
            panel12.Height = newHeight;
            panel12.Width = newWidth;
            // panel12 is right-aligned 5 px to the left of panel2 while that panel is open, and
            // otherwise 5 px from the form's right edge.
            if (panel2.Visible == true)
            {
                panel12.Left = panel2.Left - panel12.Width - 5;
            }
            else
            {
                panel12.Left = this.ClientRectangle.Right - panel12.Width - 5;
            }


            // All six content panels get the same size, so whichever one is visible fills the same
            // area; panel12 is 170 px wider and 10 px taller than each of them.
            int panelHeight = panel12.Height - 10;
            int panelWidth = panel12.Width - 170;

            panel3.Height = panelHeight;
            panel3.Width = panelWidth;

            panel16.Height = panelHeight;
            panel16.Width = panelWidth;

            panel18.Height = panelHeight;
            panel18.Width = panelWidth;

            panel26.Height = panelHeight;
            panel26.Width = panelWidth;

            panel24.Height = panelHeight;
            panel24.Width = panelWidth;

            panel10.Height = panelHeight;
            panel10.Width = panelWidth;

            // panel3's bounds are cached in these fields and used as the reference for every
            // content panel, so this step must come after panel3 is sized and before the controls
            // below are placed.
            panelsRight = panel3.Right;
            panelsLeft = panel3.Left;
            panelsBottom = panel3.Bottom;
            panelsTop = panel3.Top;
            panelsExactHeight = panel3.Height;
            panelsExactWidth = panel3.Width;

            // Controls here are 40 px narrower than the panel and centred with (panelWidth -
            // controlWidth - 5) / 2; a 630 px panel gives a 590 px control at Left 17.
            richTextBox2.Top = panelsTop + 10;
            richTextBox2.Width = panelsExactWidth - 40;
            richTextBox2.Height = panel16.Height - 40;
            richTextBox2.Left = (panelsExactWidth - richTextBox2.Width - 5) / 2;

            // The language list fills the top half of its panel, with label3 placed 5 px beneath
            // it.
            listBox1.Top = panelsTop + 10;
            listBox1.Width = panelsExactWidth - 40;
            listBox1.Height = panelsExactHeight / 2;
            listBox1.Left = (panelsExactWidth - listBox1.Width -5)/2;
            label3.Top = listBox1.Bottom + 5;
            label3.Left = listBox1.Left;
            label4.Left = (panelsExactWidth -label4.Width-5)/2;
            // richTextBox1 fills the top half; button5 and label25 stack beneath it and label24 is
            // pinned 5 px above the panel's bottom.
            richTextBox1.Top = panelsTop + 10;
            richTextBox1.Width = panelsExactWidth - 40;
            richTextBox1.Height = panelsExactHeight / 2;
            richTextBox1.Left = (panelsExactWidth - richTextBox1.Width- 5) / 2;
            label10.Left = richTextBox1.Left;
            button5.Top = richTextBox1.Bottom + 5;
            button5.Width = richTextBox1.Width;
            button5.Left = richTextBox1.Left;
            label24.Left = richTextBox1.Left;
            label24.Top = panelsBottom - label24.Height - 5;
            label25.Top = button5.Bottom + 5;
            label25.Left = button5.Left;
            // The music grid fills the top half; label5, progressBar3, metroButton10 and
            // metroButton8 stack beneath it with 5 px gaps.
            metroGrid1.Width = panelsExactWidth - 40;
            metroGrid1.Height = panelsExactHeight / 2;
            metroGrid1.Left = (panelsExactWidth - metroGrid1.Width - 5) / 2;
            metroGrid1.Top = panelsTop + 10;
            label5.Top = metroGrid1.Bottom + 5;
            label5.Left = metroGrid1.Left;
            progressBar3.Width = panelsExactWidth - 40;
            progressBar3.Left = (panelsExactWidth - progressBar3.Width - 5) / 2;
            progressBar3.Top = label5.Bottom + 5;
            metroButton10.Top = progressBar3.Bottom + 5;
            metroButton10.Width = panelsExactWidth - 40;
            metroButton10.Left = (panelsExactWidth - metroButton10.Width - 5) / 2;
            metroButton8.Top = metroButton10.Bottom + 5;
            metroButton8.Width = metroButton10.Width;
            metroButton8.Left = metroButton10.Left;
            // While metroButton8 is hidden, metroButton9 moves up into its slot under
            // metroButton10 so the column has no gap; metroGrid1_SelectionChanged repeats this
            // choice when it shows or hides the buttons.
            if (metroButton8.Visible == true)
            {
                metroButton9.Top = metroButton8.Bottom + 5;
                metroButton9.Width = metroButton8.Width;
                metroButton9.Left = metroButton8.Left;
            }
            else
            {
                metroButton9.Top = metroButton10.Bottom + 5;
                metroButton9.Width = metroButton10.Width;
                metroButton9.Left = metroButton10.Left;
            }
            // pictureBox3 shows originalImage in the top half of its panel, and the wallpaper
            // controls stack beneath it.
            pictureBox3.Top = panelsTop + 10; 
            pictureBox3.Width = panelsExactWidth - 40; 
            pictureBox3.Left = (panelsExactWidth - pictureBox3.Width - 5) / 2;
            pictureBox3.Height = panelsExactHeight / 2;
            // button9 and button10 are placed after metroButton9, so they follow wherever that
            // button ended up.
            button9.Top = metroButton9.Bottom + 5;
            button9.Width = panelsExactWidth - 40;
            button9.Left = metroButton9.Left;
            button10.Top = button9.Bottom + 5;
            button10.Width = button9.Width;
            button10.Left = button9.Left;
            label20.Top = pictureBox3.Bottom+5; 
            label20.Left = pictureBox3.Left;
            label23.Top = label20.Bottom + 5;
            label23.Left = pictureBox3.Left;
            // metroButton1 and metroButton2 share one row at the left and right edges of the
            // picture, and textBox1 is centred between them.
            metroButton1.Top = label23.Bottom +5;
            metroButton1.Left = pictureBox3.Left;
            metroButton2.Top = label23.Bottom + 5;
            metroButton2.Left = pictureBox3.Right - metroButton2.Width;
            textBox1.Top = label23.Bottom +5;
            // textBox1's width is button10's width less both buttons and 10 px, so button10 has to
            // be sized before this line runs.
            textBox1.Width = button10.Width - (metroButton1.Width + metroButton2.Width + 10);
            textBox1.Height = metroButton1.Height;
            textBox1.Left = (panelsExactWidth - textBox1.Width - 5)/2;
            label22.Top = textBox1.Bottom +5;
            label22.Left = metroButton1.Left;
            metroButton3.Top = label22.Bottom + 5;
            metroButton3.Width = button10.Width;
            metroButton3.Left = button10.Left;
            label21.Top = metroButton3.Bottom + 5;
            label21.Left = metroButton3.Left;
            trackBar1.Top = label21.Bottom + 5;
            trackBar1.Width = metroButton3.Width;
            trackBar1.Left = metroButton3.Left;
            // The picture is redrawn last, once pictureBox3 has its new size.
            ScaleImageInPictureBox3();
        }
        /// <summary>
        /// Makes rjButton22 visible and places it 80 px above panel1's bottom: 40 px left of
        /// panel2.Width from the client's right edge while panel2 is open, and otherwise 40 px left
        /// of panel1's right edge. The panel2 and panel20 slide timers call it on every tick, so
        /// the button keeps up with the changing widths.
        /// </summary>
        private void PlaceRjButton22()
        {
            rjButton22.Visible = true;
            if (panel2.Visible == true)
            {
                rjButton22.Location = new Point(this.ClientSize.Width - panel2.Width - 40, panel1.Bottom - 80);
            } else
            {
                rjButton22.Location = new Point(panel1.Right - 40, panel1.Bottom - 80);
            }
        }
        
        /// <summary>
        /// Opens and closes panel2, the language and settings panel, by sliding its width between
        /// 0 and 200. panel2animationStarted keeps a second click from starting a competing slide.
        /// </summary>
        private void rjButton22_Click(object sender, EventArgs e)
        {
            PlaySoundEffects("buttonClick", MusicEffects);
            if (panel2animationStarted)
            {
                return;
            }
            panel2animationStarted = true;
            // A closed panel (width 0) opens to 200 px and any other width closes to 0; the flag
            // above keeps a half-open width from being used as the start.
            int targetWidth = panel2.Width == 0 ? 200 : 0;
            // Each logged action is written to logFile and added to liveLogFile with the same
            // timestamped text.
            logFile.WriteLine(DateTime.Now.ToString() + " - RJButton22.Click Language and settings panel");
            liveLogFile.Add(DateTime.Now.ToString() + " - RJButton22.Click Language and settings panel");
            var timer = new Timer();
            timer.Interval = 16;
            timer.Tick += (s, ev) =>
            {
                // Each 16 ms tick moves the width by at most 20 px, so a full slide takes 10
                // ticks. Math.Min makes the last step land exactly on the target, which lets the
                // equality test below stop the timer.
                int widthStep = Math.Min(20, Math.Abs(targetWidth - panel2.Width));
                panel2.Width += targetWidth > panel2.Width ? widthStep : -widthStep;
                // Under Mono, panel2, which Load made 0 px wide, came back beneath the wallpaper;
                // it is raised once it has a width.
                panel2.BringToFront();
                // rjButton22 is placed again on each tick so it follows panel2's edge.
                PlaceRjButton22();
                if (panel2.Width == targetWidth)
                {
                    timer.Stop();
                    panel2animationStarted = false;
                    // Once the slide ends the whole form is laid out again; the handler does not
                    // read its sender or arguments, so nulls are passed.
                    ApplicationHUBMENU_Resize(null, null);
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Lays the form out again as the intro does: the wallpaper between the top and bottom
        /// bars, rjButton22, the banner, the important message and the settings panel. It is also
        /// called with nulls once the intro ends.
        /// </summary>
        private void ApplicationHUBMENU_Resize(object sender, EventArgs e)
        {
            // Resize can fire while the form is still loading, before the panels this layout reads
            // are ready, and a minimized window has no client area to lay out.
            if (!appFullLoaded || ClientSize.Width == 0 || ClientSize.Height == 0)
            {
                return;
            }
            pictureBox2.Left = this.ClientRectangle.Left;
            pictureBox2.Top = panel1.Bottom;
            pictureBox2.Width = ClientSize.Width;
            // This height is zero or negative when panel22's bottom is not below panel1's bottom,
            // so scaling is skipped unless it is positive.
            pictureBox2.Height = panel22.Bottom - panel1.Bottom;
            if (originalImage != null && pictureBox2.Height > 0)
            {
                ScaleImageInPictureBox();
            }
            PlaceRjButton22();
            ResizeLabel12();
            // panel6 sits 10 px above panel22 and 10 px to the right of panel20; the panel20 slide
            // timers repeat these two lines on every tick.
            panel6.Top = panel22.Top - panel6.Height - 10;
            panel6.Left = panel20.Right + 10;
            // The frame's height is the client height less panel22 and 150 px, the same value
            // panel20_Resize passes.
            ResizePanel12(this.ClientSize.Height - panel22.Height - 150);
        }

        /// <summary>
        /// Draws originalImage into a new bitmap the size of pictureBox2 on a black background and
        /// also keeps the result in originalFormatedImage. With formatStyle 2 the image covers the
        /// box: the larger of the two scale factors is used and the overflow is cropped evenly, so
        /// a 1000x500 image in an 800x600 box scales by max(0.8, 1.2) = 1.2 to 1200x600 at offset X
        /// -200. Any other style fits the whole image inside the box, using bicubic interpolation,
        /// with black bars.
        /// </summary>
        private void ScaleImageInPictureBox()
        {

            // originalImage must be set before this runs, and pictureBox2 must have a positive
            // size, because Bitmap rejects zero dimensions. The picture it replaces is released.
            Image oldImage = pictureBox2.Image;
            Bitmap canvas = new Bitmap(pictureBox2.Width, pictureBox2.Height);
            using (Graphics g = Graphics.FromImage(canvas))
            {
                g.Clear(Color.Black);
            }
            if(formatStyle == 2)
            {
                float scale = (float)canvas.Width / (float)this.originalImage.Width;
                float scaleY = (float)canvas.Height / (float)this.originalImage.Height;
                float finalScale = Math.Max(scale, scaleY);
                int scaledWidth = (int)(this.originalImage.Width * finalScale);
                int scaledHeight = (int)(this.originalImage.Height * finalScale);
                int offsetX = (canvas.Width - scaledWidth) / 2;
                int offsetY = (canvas.Height - scaledHeight) / 2;
                using (Graphics g = Graphics.FromImage(canvas))
                {
                    g.DrawImage(this.originalImage, offsetX, offsetY, scaledWidth, scaledHeight);
                }
                pictureBox2.Image = canvas;
                originalFormatedImage = canvas;
                oldImage?.Dispose();
                return;
            }
            // The cover canvas is not used on this path, so it is released before the fitted
            // bitmap is built.
            canvas.Dispose();

            int availableWidth = pictureBox2.Width;
            int availableHeight = pictureBox2.Height;

            Bitmap finalImage = new Bitmap(availableWidth, availableHeight);

            using (Graphics g = Graphics.FromImage(finalImage))
            {
                g.Clear(Color.Black);
                // The full width is tried first, and the height is used instead when the image
                // would come out too tall. For example, a 1000x500 image in an 800x600 box gets
                // 800x400 at offsetY (600 - 400) / 2 = 100.
                float imageAspect = (float)originalImage.Width / originalImage.Height;
                int newWidth = availableWidth;
                int newHeight = (int)(newWidth / imageAspect);
                if (newHeight > availableHeight)
                {
                    newHeight = availableHeight;
                    newWidth = (int)(newHeight * imageAspect);
                }
                int offsetX = (availableWidth - newWidth) / 2;
                int offsetY = (availableHeight - newHeight) / 2;  
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.DrawImage(originalImage, new Rectangle(offsetX, offsetY, newWidth, newHeight));
            }
            // CenterImage draws the bitmap at its own size, which already equals the box's size.
            pictureBox2.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox2.Image = finalImage;
            originalFormatedImage = finalImage;
            oldImage?.Dispose();
        }
        /// <summary>
        /// Scales originalImage to cover pictureBox3 with the same larger-factor rule as style 2
        /// above, whatever formatStyle is; while originalImage is null the picture is left as it
        /// is.
        /// </summary>
        private void ScaleImageInPictureBox3()
        {
            if (originalImage != null)
            {
                Image image = originalImage;
                Bitmap canvas = new Bitmap(pictureBox3.Width, pictureBox3.Height);
                using (Graphics g = Graphics.FromImage(canvas))
                {
                    g.Clear(Color.Black);
                }
                float scale = (float)canvas.Width / (float)image.Width;
                float scaleY = (float)canvas.Height / (float)image.Height;
                float finalScale = Math.Max(scale, scaleY);
                int scaledWidth = (int)(image.Width * finalScale);
                int scaledHeight = (int)(image.Height * finalScale);
                int offsetX = (canvas.Width - scaledWidth) / 2;
                int offsetY = (canvas.Height - scaledHeight) / 2;
                using (Graphics g = Graphics.FromImage(canvas))
                {
                    g.DrawImage(image, offsetX, offsetY, scaledWidth, scaledHeight);
                }
                // The previous picture is released once replaced; a resize builds a new one.
                Image oldImage = pictureBox3.Image;
                pictureBox3.Image = canvas;
                oldImage?.Dispose();
            }
        }
        /// <summary>
        /// This handler and the similar ones below each show one content panel, hide the other five
        /// and record a number in LastSetPanel: 3 for panel24 here, 2 for panel16, 5 for panel26, 6
        /// for panel10 and 4 for panel3.
        /// </summary>
        private void metroButton5_Click(object sender, EventArgs e)
        {
            LastSetPanel = 3;
            panel24.Visible = true;
            panel16.Visible = false;
            panel18.Visible = false;
            panel26.Visible = false;
            panel10.Visible = false;
            panel3.Visible = false;
        }
        private void button4_Click(object sender, EventArgs e)
        {
            logFile.WriteLine(DateTime.Now.ToString() + " - Button4.Click Live log");
            liveLogFile.Add(DateTime.Now.ToString() + " - Button4.Click Live log");
            LastSetPanel = 2;
            panel16.Visible = true;
            panel24.Visible = false;
            panel18.Visible = false;
            panel26.Visible = false;
            panel3.Visible = false;
            panel10.Visible = false;
        }
        private void button8_Click(object sender, EventArgs e)
        {
            logFile.WriteLine(DateTime.Now.ToString() + " - Button8.Click Notes");
            liveLogFile.Add(DateTime.Now.ToString() + " - Button8.Click Notes");
            LastSetPanel = 5;
            panel26.Visible = true;
            panel24.Visible = false;
            panel16.Visible = false;
            panel18.Visible = false;
            panel3.Visible = false;
            panel10.Visible = false;
        }
        private void metroButton4_Click(object sender, EventArgs e)
        {
            logFile.WriteLine(DateTime.Now.ToString() + " - MetroButton4.Click Information");
            liveLogFile.Add(DateTime.Now.ToString() + " - MetroButton4.Click Information");
            LastSetPanel = 6;
            panel10.Visible = true;
            panel24.Visible = false;
            panel16.Visible = false;
            panel18.Visible = false;
            panel26.Visible = false;
            panel3.Visible = false;
        }
        private void metroButton3_Click(object sender, EventArgs e)
        {
            logFile.WriteLine(DateTime.Now.ToString() + " - MetroButton3.Click Wallpaper collections");
            liveLogFile.Add(DateTime.Now.ToString() + " - MetroButton3.Click Wallpaper collections");
            // event_info receives the path of the selected language file and is shown modally, so
            // this handler returns only after that window closes.
            new TelnoVik.event_info(selectedLangFile).ShowDialog();
        }
        /// <summary>
        /// The opacity slider: the inverse of the constructor's mapping, 2.5 % less opacity per
        /// step, kept on line 9 in the current culture's format that the constructor parses.
        /// </summary>
        private void trackBar1_Scroll(object sender, EventArgs e)
        {
            // With initialOpacity 1.0 and the slider at 10, the opacity becomes 1.0 - 10 * 2.5 /
            // 100 = 0.75.
            double opacity = initialOpacity - trackBar1.Value * 2.5 / 100;
            this.Opacity = opacity;
            // The config must have at least 10 lines for index 9, and the whole file is read and
            // rewritten on every scroll event.
            string[] lines = File.ReadAllLines("data/HUBSettings.config");
            lines[9] = opacity.ToString();
            File.WriteAllLines("data/HUBSettings.config", lines);
        }
        /// <summary>
        /// Pins the wallpaper shown now: the rotation stops, and line 8 becomes "Static|n", which
        /// FirstBackground reads at the next start.
        /// </summary>
        private void metroButton1_Click(object sender, EventArgs e)
        {
            timer1.Stop();
            // During the wait before the first change, Timer_Tick has already moved currentIndex
            // on to the wallpaper that is not shown yet; the wait ends here (AnimateFadeOut).
            if (isAnimating && firstOpen == 0)
            {
                // Steps back one wallpaper; Count is added before the modulo so that index 0 wraps
                // to the last entry. With 5 wallpapers, 0 becomes 4 and 3 becomes 2.
                currentIndex = (currentIndex + imagePaths.Count - 1) % imagePaths.Count;
                firstOpen = 1;
                isAnimating = false;
            }
            // SetWallpaperInterval also puts this value in animationStart and logs it, just as it
            // does for a numeric interval.
            SetWallpaperInterval("Static|" + currentIndex);
        }
        /// <summary>
        /// Sets the rotation interval from textBox1, in seconds; line 8 keeps it in milliseconds,
        /// which Timer_Tick reads after every change of wallpaper. After Static it starts the
        /// rotation again, one interval from now.
        /// </summary>
        private void metroButton2_Click(object sender, EventArgs e)
        {
            // Text that is not a number, zero and negatives are ignored. The product is int
            // arithmetic, so entries above 2147483 seconds do not fit in milliseconds.
            if (int.TryParse(textBox1.Text, out int seconds) && seconds > 0)
            {
                SetWallpaperInterval((seconds * 1000).ToString());
                // A running timer keeps its current interval here; only a stopped timer, after
                // Static, is restarted with the new one.
                if (!timer1.Enabled)
                {
                    firstOpen = 1;
                    // Removing the handler before adding it keeps Timer_Tick attached exactly
                    // once, however often the rotation is restarted.
                    timer1.Tick -= Timer_Tick;
                    timer1.Tick += Timer_Tick;
                    timer1.Interval = seconds * 1000;
                    timer1.Start();
                }
            }
        }
        private void SetWallpaperInterval(string interval)
        {
            logFile.WriteLine(DateTime.Now.ToString() + " - Wallpaper interval: " + interval);
            liveLogFile.Add(DateTime.Now.ToString() + " - Wallpaper interval: " + interval);
            string[] lines = File.ReadAllLines("data/HUBSettings.config");
            lines[8] = interval;
            File.WriteAllLines("data/HUBSettings.config", lines);
            animationStart = interval;
            StopTimerLanguage(translationsExist);
        }
        private void SetLanguageFromListBox()
        {
            string selectedLang = listBox1.SelectedItem.ToString();
            if (selectedLang.Contains("(selected language)"))
            {
                selectedLang = selectedLang.Replace("(selected language)", "").Trim();
            }
            string[] lines = File.ReadAllLines("data/HUBSettings.config");
            lines[3] = "lang = " + selectedLang;
            File.WriteAllLines("data/HUBSettings.config", lines);
            SelectedLanguage = selectedLang;
            logFile.WriteLine(DateTime.Now.ToString() + " - ListBox1.SelectedIndexChanged " + selectedLang + " Language Setting");
            liveLogFile.Add(DateTime.Now.ToString() + " - ListBox1.SelectedIndexChanged " + selectedLang + " language Setting");
            if (!File.Exists("data\\Lang\\" + selectedLang + ".cvid"))
            {
                defLang = false;
                DownloadLanguageData(defLang, selectedLang);
                RefreshLanguageList();
            }
            else
            {
                SetLanguage();
                RefreshLanguageList();
            }
            ImportantMessage();
        }
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndexChanged also fires when the selection is cleared, so a null item is
            // skipped before ToString is called on it.
            if (listBox1.SelectedItem != null)
            {
                SetLanguageFromListBox();
            }
        }
        private void metroButton6_Click(object sender, EventArgs e)
        {
            // Audio is stopped before the message loop on this thread ends.
            StopAudio();
            Application.ExitThread();
        }

        #region Label12  
        /// <summary>
        /// Widens the side bar panel20 toward 100 px. panel20Enter marks that the pointer is over
        /// it, which the delayed collapse in panel20_MouseLeave checks. Each 16 ms tick adds 3 plus
        /// 120 times the remaining distance divided by the form width, so the steps shrink near the
        /// target: on a 1000 px form starting at 12 px, the first step is (int)(3 + 10.56) = 13.
        /// The last step is not clamped, so the width can end a little above 100.
        /// </summary>
        private void panel20_MouseHover(object sender, EventArgs e)
        {
            panel20Enter = true;
            if (panel20animationStarted == true)
            {
                return;
            }
            else
            {
                var timer = new Timer();
                double targetWidth = 100;
                timer.Interval = 16;
                panel20.Visible = true;
                // currentWidth is read once when the slide starts, and the timer keeps its own
                // count from there.
                double currentWidth = panel20.Width;
                timer.Tick += (s, ev) =>
                {
                    PlaceRjButton22();
                    ResizeLabel12();
                    panel20animationStarted = true;
                    if (currentWidth >= targetWidth)
                    {
                        timer.Stop();
                        panel20animationStarted = false;
                    }
                    else
                    {
                        float scrollSpeed = (float)(targetWidth - currentWidth) / this.Width;
                        currentWidth += (int)(3 + (scrollSpeed * 120));
                       
                        panel20.Width = (int)currentWidth;
                    }
                    panel6.Top = panel22.Top - panel6.Height - 10;
                    panel6.Left = panel20.Right + 10;
                };
                timer.Start();
            }
        }

        /// <summary>
        /// label12 is as wide as the client, and its Left works out to panel20.Width (client width
        /// + panel20 width - client width), so it starts at the bar's right edge and sits directly
        /// above panel22.
        /// </summary>
        private void ResizeLabel12()
        {
            label12.Width = this.ClientSize.Width;
            label12.Left = this.ClientSize.Width + panel20.Width - label12.Width;
            label12.Top = (panel22.Top - label12.Height);
        }

        /// <summary>
        /// After a one-second await, the bar shrinks toward 12 px only if no slide is running and
        /// the pointer has not returned to panel20 or moved onto a button that sets buttonEnter.
        /// The steps mirror the hover slide: from 100 px on a 1000 px form the first step is
        /// (int)(3 + 10.56) = 13, and the last step can leave the width slightly under 12.
        /// </summary>
        private async void panel20_MouseLeave(object sender, EventArgs e)
        {
            panel20Enter = false;
            await Task.Delay(1000);
            if (panel20animationStarted == false && buttonEnter == false && panel20Enter == false)
            {
                var timer = new Timer();
                double targetWidth = 12;
                timer.Interval = 16;
                double currentWidth = panel20.Width;
                timer.Tick += (s, ev) =>
                {
                    ResizeLabel12();
                    PlaceRjButton22();
                    panel20animationStarted = true;
                    if (currentWidth <= targetWidth)
                    {
                        timer.Stop();
                        panel20animationStarted = false;
                    }
                    else
                    {
                        float scrollSpeed = (float)(currentWidth - targetWidth) / this.Width;
                        currentWidth -= (int)(3 + (scrollSpeed * 120));

                        panel20.Width = (int)currentWidth;
                    }
                    panel6.Top = panel22.Top - panel6.Height - 10;
                    panel6.Left = panel20.Right + 10;
                };
                timer.Start();
            }
        }
        /// <summary>
        /// These enter and leave handlers, including rjButton4's below, keep buttonEnter true while
        /// the pointer is on rjButton5, 13, 12, 11 or 4, so the delayed check in panel20_MouseLeave
        /// does not collapse the bar then.
        /// </summary>
        private void rjButton5_MouseEnter(object sender, EventArgs e)
        {
            buttonEnter = true;
        }

        private void rjButton13_MouseEnter(object sender, EventArgs e)
        {
            buttonEnter = true;
        }
        private void rjButton12_MouseEnter(object sender, EventArgs e)
        {
            buttonEnter = true;
        }

        private void rjButton11_MouseEnter(object sender, EventArgs e)
        {
            buttonEnter = true;
        }
        private void rjButton5_MouseLeave(object sender, EventArgs e)
        {
            buttonEnter = false;
        }

        private void rjButton13_MouseLeave(object sender, EventArgs e)
        {
            buttonEnter = false;
        }

        private void rjButton12_MouseLeave(object sender, EventArgs e)
        {
            buttonEnter = false;
        }

        private void rjButton11_MouseLeave(object sender, EventArgs e)
        {
            buttonEnter = false;
        }
        #endregion
        private void rjButton4_MouseEnter(object sender, EventArgs e)
        {
            buttonEnter = true;
        }

        private void rjButton4_MouseLeave(object sender, EventArgs e)
        {
            buttonEnter = false;
        }

        private void rjButton4_Click(object sender, EventArgs e)
        {
            Process.Start("https://github.com/example-user/");
        }

        /// <summary>
        /// Lays the settings frame out again while panel20 changes width, because that width
        /// narrows the space ResizePanel12 works out; nothing happens until the form has fully
        /// loaded.
        /// </summary>
        private void panel20_Resize(object sender, EventArgs e)
        {
            if(!appFullLoaded)
            {
                return;
            }
            int availableHeight;
            if(panel2.Visible == true)
            {
                availableHeight = this.ClientSize.Height - panel22.Height - 150;  
            } else
            {
                availableHeight = this.ClientSize.Height - panel22.Height - 150;  
            }
            ResizePanel12(availableHeight);
        }
        private void metroButton7_Click(object sender, EventArgs e)
        {
            LastSetPanel = 4;
            panel3.Visible = true;
            panel24.Visible = false;
            panel16.Visible = false;
            panel18.Visible = false;
            panel26.Visible = false;
            panel10.Visible = false;
        }
        private void metroButton9_Click(object sender, EventArgs e)
        {
            string jsonContent = File.ReadAllText(selectedLangFile);

            TranslationData translations = JsonConvert.DeserializeObject<TranslationData>(jsonContent);
            // Skip(5) reads the line at index 5, the same index the branches below write.
            string mode = File.ReadLines("data\\HUBSettings.config").Skip(5).Take(1).First();
            if (mode == "eventMode" || defaultCollections == true)
            {
                metroButton9.Text = ProcessTranslation(translations.TelnoVikHub.metroButton9_1);
                string[] lines = File.ReadAllLines("data/HUBSettings.config");
                lines[5] = "userMode";
                File.WriteAllLines("data/HUBSettings.config", lines);
            } else if (mode != "eventMode" && defaultCollections == false)
            {
                metroButton9.Text = ProcessTranslation(translations.TelnoVikHub.metroButton9);
                string[] lines = File.ReadAllLines("data/HUBSettings.config");
                lines[5] = "eventMode";
                File.WriteAllLines("data/HUBSettings.config", lines);
            }
            // The event colours are reloaded and applied: entry currentIndex of eventColors holds
            // three HTML colour strings separated by '|', which are passed to ChangeColor in
            // order.
            EventLoadColors();
            ChangeColor(ColorTranslator.FromHtml(eventColors[currentIndex].Split('|')[0]), ColorTranslator.FromHtml(eventColors[currentIndex].Split('|')[1]), ColorTranslator.FromHtml(eventColors[currentIndex].Split('|')[2]));
        }
        /// <summary>
        /// Runs when the download completes. The track name comes with the download (UserState),
        /// so the track that was saved is played even when another row is selected meanwhile.
        /// </summary>
        private void EventMusicDownloadComplete(object sender, AsyncCompletedEventArgs e)
        {
            string jsonContent = File.ReadAllText(selectedLangFile);

            TranslationData translations = JsonConvert.DeserializeObject<TranslationData>(jsonContent);
            ((WebClient)sender).Dispose();
            // The bar is hidden and metroButton8 enabled again before the error check, so a failed
            // download also returns these controls to their idle state.
            progressBar3.Visible = false;
            metroButton8.Enabled = true;
            // label5 shows the track name, replacing the speed text that EventMusicDownloading
            // wrote.
            label5.Text = (string)e.UserState;
            string mp3Path = "data\\images\\Background\\" + selectedEvent + "\\Music\\" + (string)e.UserState + ".mp3";
            // A failed or cancelled download plays nothing, and its empty or partial file is
            // removed, so that the track is not taken as downloaded.
            if (e.Error != null || e.Cancelled)
            {
                File.Delete(mp3Path);
                return;
            }
            // The caption says Stop while the track plays, as for a track already on disk.
            metroButton8.Text = translations.TelnoVikHub.metroButton8_2;
            PlayAudio(mp3Path);
            MusicLoad();
        }
        /// <summary>
        /// Each progress event rewrites label5 with the speed, the percentage and received/total
        /// MB. The speed is bytes received over the seconds sw has been running, e.g. 2,097,152
        /// bytes after 4 s shows 512.00 kb/s.
        /// </summary>
        private void EventMusicDownloading(object sender, DownloadProgressChangedEventArgs e)
        {
            progressBar3.Visible = true;
            metroButton8.Enabled = false;
            progressBar3.Refresh();
            label5.Text = string.Format("{0} kb/s", (e.BytesReceived / 1024d / sw.Elapsed.TotalSeconds).ToString("0.00"));
            progressBar3.Value = e.ProgressPercentage;

            label5.Text += "     " + e.ProgressPercentage.ToString() + "%";
            label5.Text += "     " + string.Format("{0} MB / {1} MB",
                    (e.BytesReceived / 1024d / 1024d).ToString("0.00"),
                    (e.TotalBytesToReceive / 1024d / 1024d).ToString("0.00"));
        }

        private void metroButton8_Click(object sender, EventArgs e)
        {
            MusicSettings();
        }

        private void MusicSettings()
        {
            string jsonContent = File.ReadAllText(selectedLangFile);

            TranslationData translations = JsonConvert.DeserializeObject<TranslationData>(jsonContent);
            // Acts as a toggle: stopping also disposes the reader, so the next play has to open
            // the file again. A track that is not on disk is downloaded first and then played by
            // EventMusicDownloadComplete.
            if (waveOut.PlaybackState == PlaybackState.Playing)
            {
                waveOut.Stop();
                audioFile.Dispose();
                metroButton8.Text = translations.TelnoVikHub.metroButton8;
            }
            else
            {
                // The event's Music folder is created on demand so the track has a folder to be
                // saved into.
                if (!Directory.Exists("data\\images\\Background\\" + selectedEvent + "\\Music"))
                {
                    Directory.CreateDirectory("data\\images\\Background\\" + selectedEvent + "\\Music");
                }
                // The first cell of the first selected row is both the track name and the file
                // name, so at least one row must be selected.
                if (File.Exists("data\\images\\Background\\" + selectedEvent + "\\Music\\" + metroGrid1.SelectedRows[0].Cells[0].Value.ToString() + ".mp3"))
                {
                    string mp3Path = "data\\images\\Background\\" + selectedEvent + "\\Music\\" + metroGrid1.SelectedRows[0].Cells[0].Value.ToString() + ".mp3";
                    metroButton8.Text = translations.TelnoVikHub.metroButton8_2;
                    PlayAudio(mp3Path);
                }
                else
                {
                    WebClient wc = new WebClient();
                    wc.DownloadFileCompleted += new AsyncCompletedEventHandler(EventMusicDownloadComplete);
                    wc.DownloadProgressChanged += new DownloadProgressChangedEventHandler(EventMusicDownloading);
                    // The track name goes along as the user token, so EventMusicDownloadComplete
                    // builds the same path; selectedEventMusic, the address, was set by
                    // metroGrid1_SelectionChanged.
                    wc.DownloadFileAsync(new Uri(selectedEventMusic), "data\\images\\Background\\" + selectedEvent + "\\Music\\" + metroGrid1.SelectedRows[0].Cells[0].Value.ToString() + ".mp3", metroGrid1.SelectedRows[0].Cells[0].Value.ToString());
                }
            }
        }
        private void metroGrid1_SelectionChanged(object sender, EventArgs e)
        {
            // event.cvid and the translation file are read on every selection change, including
            // when the selection becomes empty.
            string json = File.ReadAllText("data\\images\\Background\\" + selectedEvent + "\\event.cvid");

            EventInfo eventInfo = JsonConvert.DeserializeObject<EventInfo>(json);

            string jsonContent = File.ReadAllText(selectedLangFile);

            TranslationData translations = JsonConvert.DeserializeObject<TranslationData>(jsonContent);
            if (metroGrid1.SelectedRows.Count > 0)
            {
                string selectedMusic = metroGrid1.SelectedRows[0].Cells[0].Value.ToString();
                label5.Text = selectedMusic;
                // The download address is the part of eventMusic before the first '|', followed by
                // the track name and ".cvid"; for track Intro it ends in "Intro.cvid", while the
                // file is saved locally as Intro.mp3.
                selectedEventMusic = eventInfo.Event.eventMusic.Split('|')[0] + selectedMusic + ".cvid";
                if (File.Exists("data\\images\\Background\\" + selectedEvent + "\\Music\\" + selectedMusic + ".mp3"))
                {
                    metroButton8.Text = translations.TelnoVikHub.metroButton8_1;
                    label5.Text += translations.TelnoVikHub.label5_2;
                    // For a track already on disk, the ID3v2 title and publisher replace the plain
                    // name in label5.
                    var file = TagLib.File.Create(new TagLib.File.LocalFileAbstraction("data\\images\\Background\\" + selectedEvent + "\\Music\\" + selectedMusic + ".mp3"));
                    var tag = file.GetTag(TagLib.TagTypes.Id3v2);
                    if (tag != null)
                    {
                        string songTitle = tag.Title;
                        string artist = tag.Publisher;
                        string label5Translation = translations.TelnoVikHub.label5 + " " + songTitle;
                        string label5Translation1 = translations.TelnoVikHub.label5_1 + " " + artist;
                        label5.Text = label5Translation + "\n" + label5Translation1;
                        // While a track plays, this loop keeps rewriting label5 with the position
                        // and length as mm:ss and processes pending messages with
                        // Application.DoEvents, so the handler returns only once playback stops.
                        while (waveOut.PlaybackState == PlaybackState.Playing)
                        {
                            TimeSpan currentTime = audioFile.CurrentTime;
                            TimeSpan totalTime = audioFile.TotalTime;
                            string formattedCurrentTime = currentTime.ToString(@"mm\:ss");
                            string formattedTotalTime = totalTime.ToString(@"mm\:ss");
                            label5.Text = label5Translation + "\n" + label5Translation1 + "\n" + formattedCurrentTime + "\\" + formattedTotalTime;
                            Application.DoEvents();
                        }
                    }
                    file.Dispose();
                }
                else
                {
                    metroButton8.Text = translations.TelnoVikHub.metroButton8;
                }
                label5.Visible = true;
                metroButton8.Visible = true;
                metroButton9.Visible = true;
                // metroButton8 was just made visible, so metroButton9 goes beneath it here.
                if (metroButton8.Visible == true)
                {
                    metroButton9.Top = metroButton8.Bottom + 5;
                    metroButton9.Width = metroButton8.Width;
                    metroButton9.Left = metroButton8.Left;
                }
                else
                {
                    metroButton9.Top = metroButton10.Bottom + 5;
                    metroButton9.Width = metroButton10.Width;
                    metroButton9.Left = metroButton10.Left;
                }
            }
            else
            {
                // With no row selected, the track name and both track buttons are hidden.
                label5.Visible = false;
                metroButton8.Visible = false;
                metroButton9.Visible = false;
            }
        }

        private void metroGrid1_DoubleClick(object sender, EventArgs e)
        {
            MusicSettings();
        }

        /// <summary>
        /// These hover handlers all play the same sound through PlaySoundEffects, which plays
        /// nothing while MusicEffects is false.
        /// </summary>
        private void rjButton1_MouseEnter(object sender, EventArgs e)
        {
            PlaySoundEffects("buttonEnter", MusicEffects);
        }

        private void rjButton3_MouseEnter(object sender, EventArgs e)
        {
            PlaySoundEffects("buttonEnter", MusicEffects);
        }

        private void rjButton18_MouseEnter(object sender, EventArgs e)
        {
            PlaySoundEffects("buttonEnter", MusicEffects);
        }

        private void rjButton7_MouseEnter(object sender, EventArgs e)
        {
            PlaySoundEffects("buttonEnter", MusicEffects);
        }

        private void rjButton8_MouseEnter(object sender, EventArgs e)
        {
            PlaySoundEffects("buttonEnter", MusicEffects);
        }

        private void rjButton10_MouseEnter(object sender, EventArgs e)
        {
            PlaySoundEffects("buttonEnter", MusicEffects);
        }
        /// <summary>
        /// Plays the hover or click sound when isEnabled is true; any other effects value plays
        /// nothing. Each play stops the same sound if it is running, sets its stream back to 0 and
        /// calls Init again before Play, so a quick repeat starts the sound again instead of
        /// overlapping it. The two sounds use separate outputs and streams, so a hover and a click
        /// can play together.
        /// </summary>
        private void PlaySoundEffects(string effects, bool isEnabled)
        {
            if (isEnabled == true)
            {
                if(effects == "buttonEnter")
                {
                    if(buttonShower.PlaybackState == PlaybackState.Playing)
                    {
                        buttonShower.Stop();
                    }
                    audioStream.Position = 0;
                    buttonShower.Init(audioReader);
                    buttonShower.Play();
                }
                if (effects == "buttonClick")
                {
                    if (buttonClick.PlaybackState == PlaybackState.Playing)
                    {
                        buttonClick.Stop();
                    }
                    audioClickStream.Position = 0;
                    buttonClick.Init(audioClickReader);
                    buttonClick.Play();
                }
            }
        }
        private void metroButton10_Click(object sender, EventArgs e)
        {
            string jsonContent = File.ReadAllText(selectedLangFile);

            TranslationData translations = JsonConvert.DeserializeObject<TranslationData>(jsonContent);
            if (MusicEffects == true)
            {
                metroButton10.Text = translations.TelnoVikHub.metroButton10_1;
                MusicEffects = false;
                string[] lines = File.ReadAllLines("data/HUBSettings.config");
                lines[17] = "MusicEffects = false";
                File.WriteAllLines("data/HUBSettings.config", lines);
            } else
            {
                metroButton10.Text = translations.TelnoVikHub.metroButton10;
                MusicEffects = true;
                string[] lines = File.ReadAllLines("data/HUBSettings.config");
                lines[17] = "MusicEffects = true";
                File.WriteAllLines("data/HUBSettings.config", lines);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // disposing is false on the finalizer path, where other managed objects must not be
            // touched, so both disposals sit inside this check.
            if (disposing && components != null)
            {
                components.Dispose();
                // The log is closed with the window, so its buffered lines reach the disk.
                logFile?.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
