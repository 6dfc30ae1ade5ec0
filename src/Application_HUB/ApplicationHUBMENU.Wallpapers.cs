/*
 * Drives the rotating wallpaper and theme colours, the sliding green marker under the menu
 * buttons, language selection and event music. FirstBackground reads the ninth line of
 * data\HUBSettings.config and either pins one wallpaper ("Static|n") or starts timer1. On each
 * tick currentIndex advances, pictureBox2 fades out through AdjustOpacity frames,
 * SetBackgroundImage loads the next file, the picture fades back in, and the timer is re-armed
 * from the same line. These steps share currentIndex, isAnimating, firstOpen and
 * originalFormatedImage. The language methods read the fourth line, "lang = XX", and fall back to
 * the current culture's two-letter code, then to UK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Management;
using System.Net.Http;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using CustomControls.RJControls;
using Microsoft.CSharp.RuntimeBinder;
using MetroFramework.Controls;
using MetroFramework.Forms;
using NAudio.Wave;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Octokit;
using CheckBox = System.Windows.Forms.CheckBox;
using DataGridViewCellStyle = System.Windows.Forms.DataGridViewCellStyle;
using DialogResult = System.Windows.Forms.DialogResult;
using FormBorderStyle = System.Windows.Forms.FormBorderStyle;
using MessageBox = System.Windows.Forms.MessageBox;
using PictureBox = System.Windows.Forms.PictureBox;
using TabControl = System.Windows.Forms.TabControl;
using TagLib;
using Tag = TagLib.Tag;
using Application = System.Windows.Forms.Application;
using System.Windows.Threading;
using System.Management.Instrumentation;
using Release = Octokit.Release;
using File = System.IO.File;
using User = Octokit.User;
using ListBox = System.Windows.Forms.ListBox;
using Label = System.Windows.Forms.Label;
using File1 = TagLib.File;

namespace Application_HUB
{
    public partial class ApplicationHUBMENU : Form
    {
        /// <summary>
        /// Builds the eight candidate wallpaper paths, 1.jpg to 8.jpg, in the event's Background
        /// folder relative to the working directory; nothing here checks that the files exist.
        /// </summary>
        List<string> EventImg(string selectedEvent)
        {
            return new List<string>()
            {
            $@"data\images\Background\{selectedEvent}\1.jpg",
            $@"data\images\Background\{selectedEvent}\2.jpg",
            $@"data\images\Background\{selectedEvent}\3.jpg",
            $@"data\images\Background\{selectedEvent}\4.jpg",
            $@"data\images\Background\{selectedEvent}\5.jpg",
            $@"data\images\Background\{selectedEvent}\6.jpg",
            $@"data\images\Background\{selectedEvent}\7.jpg",
            $@"data\images\Background\{selectedEvent}\8.jpg"
            };
        }
        /// <summary>
        /// Shows the first wallpaper and chooses between a fixed wallpaper and a timed rotation
        /// from the ninth settings line. Nothing happens unless data\images\Background\1.jpg
        /// exists. Any failure is logged as a WARN line, for example a missing or short settings
        /// file, or an index outside imagePaths or eventColors.
        /// </summary>
        private void FirstBackground()
        {
            try
            {
                if (File.Exists(@"data\images\Background\1.jpg"))
                {
                    try
                    {
                        // Skip(8).Take(1).First() reads the ninth line (index 8); First throws if
                        // the file has fewer than nine lines, and the inner catch logs that.
                        string intervalSetting = File.ReadLines("data\\HUBSettings.config").Skip(8).Take(1).First();
                        if (intervalSetting.StartsWith("Static"))
                        {
                            // "Static|3" gives index 3. No timer is started in this branch, so
                            // that wallpaper stays until something else changes it.
                            int index = Convert.ToInt32(intervalSetting.Split('|')[1]);
                            currentStaticIndex = index;
                            // The wallpaper shown, which Static and a later Save go on from.
                            currentIndex = index;
                            SetBackgroundImage(imagePaths[currentStaticIndex]);
                            EventLoadColors();
                            // Each eventColors entry holds three HTML colours separated by '|',
                            // the same shape GetDominantColor returns. eventColors needs an entry
                            // at every index imagePaths has.
                            ChangeColor(ColorTranslator.FromHtml(eventColors[currentStaticIndex].Split('|')[0]), ColorTranslator.FromHtml(eventColors[currentStaticIndex].Split('|')[1]), ColorTranslator.FromHtml(eventColors[currentStaticIndex].Split('|')[2]));
                        }
                        else if (intervalSetting == "NONE")
                        {
                            // "NONE" is replaced on disk by 30000, so later reads in
                            // AnimateFadeOut and AnimateFadeIn parse a number; the timer runs at
                            // the same 30000 ms (30 s).
                            string[] lines = File.ReadAllLines("data/HUBSettings.config");
                            lines[8] = "30000";
                            File.WriteAllLines("data/HUBSettings.config", lines);
                            SetBackgroundImage(imagePaths[currentIndex]);
                            EventLoadColors();
                            ChangeColor(ColorTranslator.FromHtml(eventColors[currentIndex].Split('|')[0]), ColorTranslator.FromHtml(eventColors[currentIndex].Split('|')[1]), ColorTranslator.FromHtml(eventColors[currentIndex].Split('|')[2]));
                            timer1.Tick += Timer_Tick;
                            timer1.Interval = 30000;
                            timer1.Start();
                        }
                        else
                        {
                            // Any other value is taken as a millisecond interval but is not
                            // applied to timer1 here. AnimateFadeOut waits that long before the
                            // first fade, and AnimateFadeIn assigns it afterwards.
                            SetBackgroundImage(imagePaths[currentIndex]);
                            EventLoadColors();
                            ChangeColor(ColorTranslator.FromHtml(eventColors[currentIndex].Split('|')[0]), ColorTranslator.FromHtml(eventColors[currentIndex].Split('|')[1]), ColorTranslator.FromHtml(eventColors[currentIndex].Split('|')[2]));
                            timer1.Tick += Timer_Tick;
                            timer1.Start();
                        }
                    }
                    catch (Exception innerEx)
                    {
                        logFile.WriteLine(DateTime.Now.ToString() + " - WARN " + innerEx.Message);
                        liveLogFile.Add(DateTime.Now.ToString() + " - WARN " + innerEx.Message);
                    }
                }
            }
            catch (Exception ex)
            {
                logFile.WriteLine(DateTime.Now.ToString() + " - WARN " + ex.Message);
                liveLogFile.Add(DateTime.Now.ToString() + " - WARN " + ex.Message);
            }
        }
        /// <summary>
        /// Advances to the next wallpaper and then applies its colours. Ticks that arrive while a
        /// fade runs are dropped by the isAnimating check, so they are lost rather than queued.
        /// </summary>
        private async void Timer_Tick(object sender, EventArgs e)
        {
            if (isAnimating)
                return;
            currentIndex++;
            // Wraps after the last image: with eight paths, index 7 goes to 8 and then back to 0.
            if (currentIndex >= imagePaths.Count)
            {
                currentIndex = 0;
            }
            // Set before the await, so ticks that fire during the fade's Task.Delay calls return
            // at once; AnimateFadeIn clears it.
            isAnimating = true;
            await AnimateFadeOut();
            // Runs only after the fade-in finishes, so the new colours appear together with the
            // finished wallpaper.
            ChangeColor(ColorTranslator.FromHtml(eventColors[currentIndex].Split('|')[0]), ColorTranslator.FromHtml(eventColors[currentIndex].Split('|')[1]), ColorTranslator.FromHtml(eventColors[currentIndex].Split('|')[2]));
        }
        /// <summary>
        /// Fades the shown wallpaper to nothing, swaps in imagePaths[currentIndex], and hands over
        /// to AnimateFadeIn for the way back up.
        /// </summary>
        private async Task AnimateFadeOut()
        {
            int delay = Convert.ToInt32(File.ReadLines("data\\HUBSettings.config").Skip(8).Take(1).First());
            // The configured delay is waited only on the first tick (firstOpen 0). Every later
            // tick fades at once, because the timer interval already provides the wait.
            if (firstOpen == 0)
            {
                await Task.Delay(delay);
                // Static (metroButton1) ended this wait, and the wallpaper stays.
                if (firstOpen == 1)
                {
                    return;
                }
                firstOpen = 1;
            }
            // Opacity steps 100, 95, …, 0 give 21 frames at 25 ms each, about half a second plus
            // drawing time.
            for (int opacity = 100; opacity >= 0; opacity -= 5)
            {
                // The frame replaced is released; the faded source stays.
                System.Drawing.Image shownFrame = pictureBox2.Image;
                // Each frame is a new bitmap drawn from originalFormatedImage, so the source is
                // never faded in place and keeps its full quality.
                pictureBox2.Image = AdjustOpacity(originalFormatedImage, opacity);
                if (shownFrame != originalFormatedImage) shownFrame?.Dispose();
                await Task.Delay(25);
                // At 0 the box shows a fully transparent frame, so the image swap is not seen. The
                // break ends the loop once the fade-in returns.
                if (opacity == 0)
                {
                    SetBackgroundImage(imagePaths[currentIndex]);
                    await AnimateFadeIn();
                    break;
                }
            }
        }
        /// <summary>
        /// Fades the newly loaded originalFormatedImage back in, frees the animation lock and
        /// restarts timer1, so the next wait counts from the end of the fade rather than from its
        /// start.
        /// </summary>
        private async Task AnimateFadeIn()
        {
            // Gives 21 frames from 0 to 100 in steps of 5; the break at 100 ends the loop where
            // the loop condition would.
            for (int opacity = 0; opacity <= 100; opacity += 5)
            {
                System.Drawing.Image shownFrame = pictureBox2.Image;
                pictureBox2.Image = AdjustOpacity(originalFormatedImage, opacity);
                if (shownFrame != originalFormatedImage) shownFrame?.Dispose();
                await Task.Delay(25);
                if (opacity == 100)
                {
                    break;
                }
            }
            // Cleared before the timer check, so Timer_Tick accepts ticks again even when the
            // rotation has been stopped.
            isAnimating = false;
            // Static (metroButton1) was chosen during the fade: the rotation stays stopped.
            if (!timer1.Enabled)
            {
                return;
            }
            try
            {
                // Stop then Start resets the timer's count, so the full interval passes before the
                // next tick, e.g. 30000 ms after the fade ends.
                int interval = Convert.ToInt32(File.ReadLines("data\\HUBSettings.config").Skip(8).Take(1).First());
                timer1.Interval = interval;
                timer1.Stop();
                timer1.Start();
            }
            catch
            {
                // Reached when the ninth line is not an integer or Interval rejects it (values
                // below 1 throw). The line is reset to 30000 on disk and in the timer. Stop and
                // Start were not reached, so the timer is not restarted here.
                logFile.WriteLine(DateTime.Now.ToString() + " - WARN timer.Interval is incorrect! The default value has been set!");
                liveLogFile.Add(DateTime.Now.ToString() + " - WARN timer.Interval is incorrect! The default value has been set!");
                string[] lines = File.ReadAllLines("data/HUBSettings.config");
                lines[8] = "30000";
                File.WriteAllLines("data/HUBSettings.config", lines);
                timer1.Interval = 30000;
            }
        }
        /// <summary>
        /// Returns a new bitmap of the same size with every pixel's alpha scaled, or null for a
        /// null image; the caller owns the result and must dispose it. Opacity runs from 0 to 100
        /// and becomes the alpha factor min(255, opacity × 2.5) / 255. So 0 gives 0, 50 gives
        /// 125/255 ≈ 0.49, and 100 gives 250/255 ≈ 0.98, which means even the last frame lets a
        /// little background through.
        /// </summary>
        private static Bitmap AdjustOpacity(System.Drawing.Image image, int opacity)
        {
            if (image == null)
            {
                return null;
            }
            // A new Bitmap starts fully transparent, so the faded pixels blend with the control's
            // background rather than with black.
            Bitmap bmp = new Bitmap(image.Width, image.Height);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                // This is the identity matrix except for the fourth row's fourth column, which
                // multiplies alpha and leaves red, green and blue unchanged.
                ColorMatrix colorMatrix = new ColorMatrix(new float[][]
                {
                new float[] {1, 0, 0, 0, 0},
                new float[] {0, 1, 0, 0, 0},
                new float[] {0, 0, 1, 0, 0},
                new float[] {0, 0, 0, Math.Min(255f, opacity * 2.5f) / 255f, 0},
                new float[] {0, 0, 0, 0, 1}
                });
                ImageAttributes attributes = new ImageAttributes();
                attributes.SetColorMatrix(colorMatrix, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);

                // The source rectangle is the whole image and the destination is the whole bitmap
                // of the same size, so no scaling happens.
                g.DrawImage(image, new Rectangle(0, 0, bmp.Width, bmp.Height), 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, attributes);
                attributes.Dispose();
            }

            return bmp;
        }
        /// <summary>
        /// Loads imagePath into three views. originalImage is the loaded file. The formatted,
        /// box-sized frame is shown in pictureBox2 and kept as originalFormatedImage for the fades.
        /// A cover-cropped thumbnail goes to pictureBox3. The file is opened three times;
        /// originalImage, loaded with FromFile, keeps the file open until the next call disposes
        /// it.
        /// </summary>
        private void SetBackgroundImage(string imagePath)
        {
            // The images this call replaces are released at its end, once the new ones are shown.
            System.Drawing.Image previousImage = originalImage, previousShown = pictureBox2.Image, previousFormated = originalFormatedImage, previousBox3 = pictureBox3.Image;
            originalImage = (Bitmap)Bitmap.FromFile(imagePath);
            System.Drawing.Image resizedImage = System.Drawing.Image.FromFile(imagePath);
            // A black canvas the size of pictureBox2; it is shown only in the formatStyle 2
            // branch.
            Bitmap bitmap = new Bitmap(pictureBox2.Width, pictureBox2.Height);

            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.Black);
            }
            // formatStyle 2 fills the box and crops the overflow. A box of 800×600 and a photo of
            // 1920×1080 give scales 0.417 and 0.556, and the larger wins. The photo is drawn
            // 1066×600 at x = -133, so 133 px are cut from each side.
            if (formatStyle == 2)
            {
                float scaleX = (float)bitmap.Width / resizedImage.Width;
                float scaleY = (float)bitmap.Height / resizedImage.Height;
                float scale = Math.Max(scaleX, scaleY);
                int scaledWidth = (int)(resizedImage.Width * scale);
                int scaledHeight = (int)(resizedImage.Height * scale);
                int x = (bitmap.Width - scaledWidth) / 2;
                int y = (bitmap.Height - scaledHeight) / 2;
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    g.DrawImage(resizedImage, x, y, scaledWidth, scaledHeight);
                }
                pictureBox2.Image = bitmap;
                originalFormatedImage = bitmap;
            }
            else
            {
                // Any other formatStyle fits the whole image inside the box with black bars.
                // 1920×1080 in 800×600 gives 800×450 at yOffset 75. A tall 1080×1920 image first
                // gets 800×1422, which is too high, so it becomes 337×600 at xOffset 231.
                int pbWidth = pictureBox2.Width;
                int pbHeight = pictureBox2.Height;
                Bitmap Stretchedimage = new Bitmap(pbWidth, pbHeight);

                using (Graphics g = Graphics.FromImage(Stretchedimage))
                {
                    g.Clear(Color.Black);
                    float aspectRatio = (float)originalImage.Width / originalImage.Height;
                    int newWidth = pbWidth;
                    int newHeight = (int)(newWidth / aspectRatio);
                    if (newHeight > pbHeight)
                    {
                        newHeight = pbHeight;
                        newWidth = (int)(newHeight * aspectRatio);
                    }
                    int xOffset = (pbWidth - newWidth) / 2;
                    int yOffset = (pbHeight - newHeight) / 2;
                    g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                    g.DrawImage(originalImage, new Rectangle(xOffset, yOffset, newWidth, newHeight));
                }
                // CenterImage shows the already box-sized bitmap 1:1, with no further scaling.
                pictureBox2.SizeMode = PictureBoxSizeMode.CenterImage;
                pictureBox2.Image = Stretchedimage;
                originalFormatedImage = Stretchedimage;
            }
            resizedImage.Dispose();
                // The thumbnail always uses the cover rule of formatStyle 2, whatever formatStyle
                // is, and is cropped to pictureBox3's size.
                System.Drawing.Image originalImage1 = System.Drawing.Image.FromFile(imagePath);
                Bitmap bitmap1 = new Bitmap(pictureBox3.Width, pictureBox3.Height);
                using (Graphics g = Graphics.FromImage(bitmap1))
                {
                    g.Clear(Color.Black);
                }

                float scaleX1 = (float)bitmap1.Width / originalImage1.Width;
                float scaleY1 = (float)bitmap1.Height / originalImage1.Height;
                float scale1 = Math.Max(scaleX1, scaleY1);
                int scaledWidth1 = (int)(originalImage1.Width * scale1);
                int scaledHeight1 = (int)(originalImage1.Height * scale1);
                int x1 = (bitmap1.Width - scaledWidth1) / 2;
                int y1 = (bitmap1.Height - scaledHeight1) / 2;

                using (Graphics g = Graphics.FromImage(bitmap1))
                {
                    g.DrawImage(originalImage1, x1, y1, scaledWidth1, scaledHeight1);
                }
                originalImage1.Dispose();
            pictureBox3.Image = bitmap1;
            // Old images are released only after both boxes hold new ones, so neither control is
            // left painting a disposed image.
            previousImage?.Dispose();
            previousShown?.Dispose();
            // Right after an earlier SetBackgroundImage, pictureBox2 shows originalFormatedImage
            // itself, and this check keeps that one object from being disposed twice. During a
            // fade the shown image is a separate AdjustOpacity frame, so both are released.
            if (previousFormated != previousShown) previousFormated?.Dispose();
            previousBox3?.Dispose();
            EventLoadColors();
        }
        /// <summary>
        /// Averages every pixel's red, green and blue with GetPixel, so the cost grows with width ×
        /// height. The average scaled by 0.8 is the dark colour; the dark colour divided by 0.7,
        /// capped at 255, is the bright one. An average of (200, 100, 50) gives dark (160, 80, 40)
        /// and bright (228, 114, 57). The result is "#E47239|#A05028|#E47239", bright, dark,
        /// bright, in the '|' form FirstBackground splits.
        /// </summary>
        public string GetDominantColor(Bitmap bmp)
        {
            long r = 0, g = 0, b = 0, count = 0;
            for (int x = 0; x < bmp.Width; x++)
            {
                for (int y = 0; y < bmp.Height; y++)
                {
                    Color pixel = bmp.GetPixel(x, y);
                    r += pixel.R;
                    g += pixel.G;
                    b += pixel.B;
                    count++;
                }
            }
            // Integer division truncates the average: a summed red of 1001 over 4 pixels gives
            // 250.
            r /= count;
            g /= count;
            b /= count;
            // The cast truncates, e.g. 0.8 × 201 = 160.8 becomes 160.
            r = (long)(r * 0.8);
            g = (long)(g * 0.8);
            b = (long)(b * 0.8);
            // Dividing by 0.7 brightens by about 43%. A dark channel of 179 or more reaches the
            // 255 cap, while 178 gives 254.
            long brightR = Math.Min((long)(r / 0.7), 255);
            long brightG = Math.Min((long)(g / 0.7), 255);
            long brightB = Math.Min((long)(b / 0.7), 255);
            Color brightColor = Color.FromArgb((int)brightR, (int)brightG, (int)brightB);
            Color darkColor = Color.FromArgb((int)r, (int)g, (int)b);
            // The third part repeats the bright colour.
            Color brightColor2 = Color.FromArgb((int)brightR, (int)brightG, (int)brightB);
            string brightColorHtml = System.Drawing.ColorTranslator.ToHtml(brightColor);
            string darkColorHtml = System.Drawing.ColorTranslator.ToHtml(darkColor);
            string brightColorHtml2 = System.Drawing.ColorTranslator.ToHtml(brightColor2);
            return (brightColorHtml + "|" + darkColorHtml + "|" + brightColorHtml2);
        }
        /// <summary>
        /// Hovering the first menu button marks it hovered, restarts the debounce countdown and
        /// sends the green marker toward it. The ForeColor choice depends on whether panel1 is
        /// gray.
        /// </summary>
        private void rjButton1_MouseHover(object sender, EventArgs e)
        {
            greenbutton1 = true;
            greenButtonUsedRecently = true;
            debounceTimer.Stop();
            debounceTimer.Start();
            if (panel1.BackColor == Color.Gray)
            {
                rjButton1.ForeColor = Color.White;
            }
            else
            {
                rjButton1.ForeColor = Color.Gray;
            }
            greenTimerSelectedButton = 1;
            // greenButtonAnimation keeps a second hover from starting the timers again before
            // their first tick; each tick of greenTimer or greenVisibleTimer clears it. When
            // panel7 is hidden, the grow timer starts alongside the slide.
            if (greenButtonAnimation == false && panel7.Visible == true)
            {
                greenButtonAnimation = true;
                greenTimer.Start();
            }
            else if (greenButtonAnimation == false && panel7.Visible == false)
            {
                greenButtonAnimation = true;
                greenTimer.Start();
                greenVisibleTimer.Start();
            }
        }
        /// <summary>
        /// Rebuilds listBox1 from languages. The one named in the fourth settings line ("lang = UK"
        /// gives "UK") gets the " (selected language)" suffix and becomes SelectedLanguage. The
        /// list is re-sorted after each addition, so it ends sorted, with the suffix counted as
        /// part of the text.
        /// </summary>
        private void RefreshLanguageList()
        {
            listBox1.Items.Clear();
            string langvalue = File.ReadLines("data\\HUBSettings.config").Skip(3).Take(1).First();

            foreach (string lang in languages)
            {
                if (lang != langvalue.Split('=')[1].Trim())
                {
                    listBox1.Items.Add(lang);
                    List<string> sortedList = new List<string>();
                    foreach (object item in listBox1.Items)
                    {
                        sortedList.Add(item.ToString());
                    }
                    sortedList.Sort();
                    listBox1.Items.Clear();
                    listBox1.Items.AddRange(sortedList.ToArray());
                }
                else
                {
                    listBox1.Items.Add(lang + " (selected language)");
                    SelectedLanguage = lang;
                    List<string> sortedList = new List<string>();
                    foreach (object item in listBox1.Items)
                    {
                        sortedList.Add(item.ToString());
                    }
                    sortedList.Sort();
                    listBox1.Items.Clear();
                    listBox1.Items.AddRange(sortedList.ToArray());
                }
            }
        }
        /// <summary>
        /// Sets filePath and hashFilePath for the configured language, without downloading or
        /// prompting. A code not in languages falls back to the current culture's two-letter code
        /// in upper case, e.g. "de" gives "DE". English gives "EN", which ends at the UK file
        /// unless "EN" is in languages.
        /// </summary>
        private void SetLanguageFilePaths()
        {
            string langvalue = File.ReadLines("data\\HUBSettings.config").Skip(3).Take(1).First();
            string lang = langvalue.Split('=')[1].Trim();
            if (languages.Contains(lang))
            {
                filePath = "data\\Lang\\"+ lang + ".cvid";
                hashFilePath = "data\\Lang\\Hash\\" + lang + ".cvid.hash";
            }
            else
            {
                var cultureInfo = System.Globalization.CultureInfo.CurrentCulture;
                var displayName = cultureInfo.DisplayName;
                string language = cultureInfo.TwoLetterISOLanguageName.ToUpper();
                
                    if (languages.Contains(language))
                    {
                        filePath = "data\\Lang\\" + language + ".cvid";
                        hashFilePath = "data\\Lang\\Hash\\" + language + ".cvid.hash";
                    }
                    else
                    {
                        filePath = "data\\Lang\\UK.cvid";
                        hashFilePath = "data\\Lang\\Hash\\UK.cvid.hash";
                    }
            }
        }
        /// <summary>
        /// Applies the language named in the fourth settings line and downloads its .cvid file when
        /// it is missing. A code not in languages leads to the culture fallback and a Yes/No
        /// prompt. On Yes the fallback is written back as "lang = XX". On No, Application.Exit is
        /// called, but the method then still goes on to its last RefreshLanguageList.
        /// </summary>
        private void LoadLanguageSetting()
        {
            string langvalue = File.ReadLines("data\\HUBSettings.config").Skip(3).Take(1).First();
            string lang = langvalue.Split('=')[1].Trim();
            if (languages.Contains(lang))
            {
                if (!File.Exists("data\\Lang\\" + lang + ".cvid"))
                {
                    languageDownloading = true;
                    SelectedLanguage = lang;
                    // defLang = false inside the argument list assigns the field and passes false.
                    // On this path the list is refreshed twice, here and at the end.
                    DownloadLanguageData(defLang = false, lang);
                    RefreshLanguageList();
                }
                else if (File.Exists("data\\Lang\\" + lang + ".cvid"))
                {
                    SelectedLanguage = lang;
                    SetLanguage();
                }
            }
            else
            {
                var cultureInfo = System.Globalization.CultureInfo.CurrentCulture;
                var displayName = cultureInfo.DisplayName;
                string language = cultureInfo.TwoLetterISOLanguageName.ToUpper();
                // Set true here, but the download call below writes it back to false when the
                // culture language file is missing. In the UK branch it stays true and is passed
                // as it is.
                defLang = true;
                if (languages.Contains(language))
                {
                    filePath = "data\\Lang\\" + language + ".cvid";
                    hashFilePath = "data\\Lang\\Hash\\" + language + ".cvid.hash";
                    if (!File.Exists("data\\Lang\\" + language + ".cvid"))
                    {
                        languageDownloading = true;
                        SelectedLanguage = language;
                        DownloadLanguageData(defLang = false, language);
                    }
                    // The prompt is shown whether or not a download was started above.
                    DialogResult result = MessageBox.Show("The language in the settings file is not in the language list.\nThe language will be set to " + displayName + ".\nDo you want to continue?", "Language error", MessageBoxButtons.YesNo);
                    if (result == DialogResult.Yes)
                    {
                        string[] lines = File.ReadAllLines("data/HUBSettings.config");
                        // Overwrites the fourth line, so the next start finds a listed language.
                        lines[3] = "lang = " + language;
                        File.WriteAllLines("data/HUBSettings.config", lines);
                        SelectedLanguage = language;
                        SetLanguage();
                        RefreshLanguageList();
                    }
                    else if (result == DialogResult.No)
                    {
                        Application.Exit();
                    }
                }
                else
                {
                    SelectedLanguage = "UK";
                    if (!File.Exists("data\\Lang\\UK.cvid"))
                    {
                        languageDownloading = true;
                        DownloadLanguageData(defLang, null);
                    }
                    DialogResult result = MessageBox.Show("The language in the settings file is not in the language list.\nThe language will be set to English.\nDo you want to continue?", "Language error", MessageBoxButtons.YesNo);
                    if (result == DialogResult.Yes)
                    {
                        string[] lines = File.ReadAllLines("data/HUBSettings.config");
                        lines[3] = "lang = UK";
                        File.WriteAllLines("data/HUBSettings.config", lines);
                        SetLanguage();
                        RefreshLanguageList();
                        // The return skips the refresh at the end, which this branch has just
                        // done.
                        return;
                    }
                    else if (result == DialogResult.No)
                    {
                        Application.Exit();
                    }
                }
            }
            RefreshLanguageList();
        }
        /// <summary>
        /// Moves panel7 toward the hovered button's position: 1 gives 135, 2 gives 255, 3 gives
        /// 370, and any other value gives 0. Each tick moves it by step pixels and snaps it once it
        /// is within one step, so going from 370 to 135 takes about 235 / step ticks.
        /// </summary>
        private void GreenPanel_Tick(object sender, EventArgs e)
        {
            int targetLeft = 0;
            if (greenTimerSelectedButton == 1)
            {
                targetLeft = 135;
            }
            else if (greenTimerSelectedButton == 2)
            {
                targetLeft = 255;
            }
            else if (greenTimerSelectedButton == 3)
            {
                targetLeft = 370;
            }
            if (Math.Abs(panel7.Left - targetLeft) <= step)
            {
                panel7.Left = targetLeft;
                greenTimer.Stop();
            }
            else
            {
                if (panel7.Left < targetLeft)
                {
                    panel7.Left += step;
                }
                else
                {
                    panel7.Left -= step;
                }
            }
            // Cleared on every tick, not only at the end, so a new hover can restart the timer
            // while the marker is still moving.
            greenButtonAnimation = false;
        }
        /// <summary>
        /// Shrinks panel7 by 10 px per tick; once the width reaches 0 or less, the timer stops and
        /// the marker is hidden. A width of 100 takes 10 ticks.
        /// </summary>
        private void GreenPanelVisibleFalse_Tick(object sender, EventArgs e)
        {
            panelWidth = panel7.Width;
            panelWidth -= 10;
            panel7.Width = panelWidth;
            if (panelWidth <= 0)
            {
                greenNonVisibleTimer.Stop();
                greenButtonVisible = false;
                panel7.Visible = false;
                greenButtonAnimation = false;
            }
        }
        /// <summary>
        /// Grows panel7 by 10 px per tick from the panelWidth field rather than from the control's
        /// width. After a full shrink it therefore restarts from the value left there (0 or less),
        /// and it stops at targetWidth, snapping any overshoot.
        /// </summary>
        private void GreenPanelVisibleTrue_Tick(object sender, EventArgs e)
        {
            greenButtonVisible = true;
            panelWidth += 10;
            panel7.Visible = true;
            if (panelWidth >= targetWidth)
            {
                panelWidth = targetWidth;
                greenVisibleTimer.Stop();
            }
            greenButtonAnimation = false;
            panel7.Width = panelWidth;
        }
        /// <summary>
        /// Acts as a one-shot check after hovering. When none of the three button flags is set, the
        /// marker starts shrinking away. The timer stops itself either way, and each hover restarts
        /// it.
        /// </summary>
        private void DebounceTimer_Tick(object sender, EventArgs e)
        {
            if (!greenbutton1 && !greenbutton2 && !greenbutton3)
            {
                greenNonVisibleTimer.Start();
                greenButtonUsedRecently = true;
            }
            else
            {
                greenButtonUsedRecently = false;
            }
            debounceTimer.Stop();
        }
        /// <summary>
        /// Stops any playing track and plays filePath. The method has no await, so the returned
        /// task completes only after PlayTrack returns, which for a tagged file is when playback
        /// stops.
        /// </summary>
        public async Task PlayAudio(string filePath)
        {
            if (waveOut.PlaybackState == PlaybackState.Playing)
            {
                waveOut.Stop();
            }
            PlayTrack(filePath);
        }
        /// <summary>
        /// Plays the file with NAudio and shows its ID3v2 title and Publisher value after the
        /// translated label5 and label5_1 prefixes. selectedLangFile is read and parsed first, so a
        /// missing or invalid translation file throws before the audio file is even checked. A
        /// missing audio file changes nothing else.
        /// </summary>
        private void PlayTrack(string audioFilePath)
        {
            var translationData = JsonConvert.DeserializeObject<TranslationData>(File.ReadAllText(selectedLangFile));
            if (File.Exists(audioFilePath))
            {
                // The previous track's reader, stopped or ended, is closed first.
                audioFile?.Dispose();
                audioFile = new AudioFileReader(audioFilePath);
                waveOut.Init(audioFile);
                waveOut.Play();
                TagLib.File file = TagLib.File.Create(new TagLib.File.LocalFileAbstraction(audioFilePath));
                TagLib.Tag tag = file.GetTag(TagTypes.Id3v2);
                // Without an ID3v2 tag the track still plays, but the label is not updated and the
                // progress loop is skipped.
                if (tag != null)
                {
                    string title = tag.Title;
                    string artist = tag.Publisher;
                    string playingText = translationData.TelnoVikHub.label5 + title;
                    string playingText2 = translationData.TelnoVikHub.label5_1 + artist;

                    label5.Text = playingText + "\n" + playingText2;
                    // Runs on the UI thread until playback stops. Application.DoEvents lets
                    // clicks, timers and StopAudio run meanwhile. Times use mm:ss, so minutes wrap
                    // at an hour: 1:05:30 shows 05:30.
                    while (waveOut.PlaybackState == PlaybackState.Playing)
                    {
                        TimeSpan currentTime = audioFile.CurrentTime;
                        TimeSpan totalTime = audioFile.TotalTime;
                        string formattedCurrentTime = currentTime.ToString(@"mm\:ss");
                        string formattedTotalTime = totalTime.ToString(@"mm\:ss");
                        label5.Text = playingText + "\n" + playingText2 + "\n" + formattedCurrentTime + "\\" + formattedTotalTime;
                        Application.DoEvents();
                    }
                }
                file.Dispose();
            }
        }
        /// <summary>
        /// Acts only while the player is playing; a paused or stopped player is left as it is.
        /// </summary>
        private void StopAudio()
        {
            if (waveOut.PlaybackState == PlaybackState.Playing)
            {
                waveOut.Stop();
                // The reader is disposed here only while playing; an ended track's reader is
                // closed when the next track is played.
                audioFile.Dispose();
            }
        }

        /// <summary>
        /// Has the AsyncCompletedEventHandler signature. Any failure is logged, and colours are
        /// still reloaded.
        /// </summary>
        private void EventLoadInfo(object sender, AsyncCompletedEventArgs e)
        {
            try
            {
                // Unlike MusicLoad, eventMusic and metroGrid1 are not cleared first, so each call
                // appends rows.
                EventInfo eventInfo = JsonConvert.DeserializeObject<EventInfo>(File.ReadAllText($@"data\images\Background\{selectedEvent}\event.cvid"));
                if (eventInfo.Event.eventMusic != null)
                {
                    // The first '|'-separated part is skipped: "x|intro|finale" lists intro and
                    // finale. A value without any '|' lists nothing and adds no rows.
                    string[] eventMusicArr = eventInfo.Event.eventMusic.Split('|');
                    for (int i = 1; i < eventMusicArr.Length; i++)
                    {
                        eventMusic.Add(eventMusicArr[i]);
                        if (File.Exists($@"data\images\Background\{selectedEvent}\Music\{eventMusicArr[i]}.mp3"))
                        {
                            // A row gets the file name, title and Publisher value. A file without
                            // an ID3v2 tag, or one not on disk, gets its name only.
                            TagLib.File file = TagLib.File.Create(new TagLib.File.LocalFileAbstraction($@"data\images\Background\{selectedEvent}\Music\{eventMusicArr[i]}.mp3"));
                            TagLib.Tag tag = file.GetTag(TagTypes.Id3v2);
                            if (file != null)
                            {
                                if (tag != null)
                                {
                                    string title = tag.Title;
                                    string artist = tag.Publisher;
                                    metroGrid1.Rows.Add(eventMusicArr[i], title, artist);
                                }
                                else
                                {
                                    metroGrid1.Rows.Add(eventMusicArr[i]);
                                }
                            }
                            else
                            {
                                metroGrid1.Rows.Add(eventMusicArr[i]);
                            }
                            file.Dispose();
                        }
                        else
                        {
                            metroGrid1.Rows.Add(eventMusicArr[i]);
                        }
                    }
                }
                else
                {
                    // A missing eventMusic value adds one empty row.
                    metroGrid1.Rows.Add("");
                }
            }
            catch (Exception ex)
            {
                logFile.WriteLine(DateTime.Now.ToString() + " - WARN Failed to load the event music! " + ex.Message);
                liveLogFile.Add(DateTime.Now.ToString() + " - WARN Failed to load the event music! " + ex.Message);
            }
            EventLoadColors();
        }
        /// <summary>
        /// Reloads the selected event's track list into eventMusic and metroGrid1 in the same way
        /// as EventLoadInfo, but starts from an empty list and grid and does not reload colours. A
        /// failed read or parse is logged and may leave the grid partly filled.
        /// </summary>
        private void MusicLoad()
        {
            // Clears the track names, the grid and its selection before reloading.
            eventMusic.Clear();
            metroGrid1.ClearSelection();
            metroGrid1.Rows.Clear();
            try
            {
                EventInfo eventInfo = JsonConvert.DeserializeObject<EventInfo>(File.ReadAllText($@"data\images\Background\{selectedEvent}\event.cvid"));
                if (eventInfo.Event.eventMusic != null)
                {
                    // Index 0 of the split is skipped here too, so only the parts after the first
                    // '|' become tracks.
                    string[] eventMusicArr = eventInfo.Event.eventMusic.Split('|');
                    for (int i = 1; i < eventMusicArr.Length; i++)
                    {
                        eventMusic.Add(eventMusicArr[i]);
                        if (File.Exists($@"data\images\Background\{selectedEvent}\Music\{eventMusicArr[i]}.mp3"))
                        {
                            TagLib.File file = TagLib.File.Create(new TagLib.File.LocalFileAbstraction($@"data\images\Background\{selectedEvent}\Music\{eventMusicArr[i]}.mp3"));
                            TagLib.Tag tag = file.GetTag(TagTypes.Id3v2);
                            if (file != null)
                            {
                                if (tag != null)
                                {
                                    string title = tag.Title;
                                    string artist = tag.Publisher;
                                    metroGrid1.Rows.Add(eventMusicArr[i], title, artist);
                                }
                                else
                                {
                                    metroGrid1.Rows.Add(eventMusicArr[i]);
                                }
                            }
                            else
                            {
                                metroGrid1.Rows.Add(eventMusicArr[i]);
                            }
                            file.Dispose();
                        }
                        else
                        {
                            metroGrid1.Rows.Add(eventMusicArr[i]);
                        }
                    }
                }
                else
                {
                    metroGrid1.Rows.Add("");
                }
            }
            catch (Exception ex)
            {
                logFile.WriteLine(DateTime.Now.ToString() + " - WARN Failed to load the event music! " + ex.Message);
                liveLogFile.Add(DateTime.Now.ToString() + " - WARN Failed to load the event music! " + ex.Message);
            }
        }
    }
}
