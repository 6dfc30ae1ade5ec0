/*
 * Animates the header and bottom bar into place, loads interface texts from a JSON language file,
 * and handles the language, message, release and menu buttons. PanelsResize runs a chain of
 * WinForms timers. Each stage starts the next once it is far enough along, and all stages share
 * one 5-second limit. SetLanguage checks the language file against a stored SHA-256 text,
 * deserializes it into TranslationData and fills the controls. The load-time and start-animation
 * labels wait in WaitUntilTimerStops until the stopwatch sw stops, then StopTimerLanguage fills
 * them. DownloadLanguageData fetches a language file and then its hash file, and the last
 * completion handler calls SetLanguage again. Several plain-text files are read line by line, and
 * the language buttons rewrite the fourth line of HUBSettings.config.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Management;
using System.Net;
using System.Net.Http;
using System.Runtime;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using MetroFramework.Controls;

using NAudio.CoreAudioApi;
using NAudio.Wave;
using Newtonsoft.Json;
using Timer = System.Windows.Forms.Timer;
using File = System.IO.File;
using TagLib;
using MetroFramework.Drawing;

namespace Application_HUB
{
    public partial class ApplicationHUBMENU : Form
    {
        /// <summary>
        /// Runs a chain of four timers. timer1 grows panel1 to 134 px and, once it passes 67 px,
        /// starts timer2, which slides rjButton1 down to top 7. timer2 starts timer3 for rjButton3,
        /// timer3 starts timer4 for rjButton18, and timer4 calls ApplicationHUBMENU_Resize when it
        /// ends. The positions live in captured locals, so each call builds its own independent set
        /// of timers and starting values.
        /// </summary>
        private void PanelsResize()
        {
            Timer timer1 = new Timer();
            Timer timer2 = new Timer();
            Timer timer3 = new Timer();
            Timer timer4 = new Timer();

            // The start positions are read once, when the method is called. Each tick then
            // advances these doubles and copies them back to the controls, so a control moved by
            // something else during the animation is overwritten on the next tick.
            double currentHeight1 = panel1.Height;
            double targetHeight1 = 134; 
            double currentTop2 = rjButton1.Top;
            double targetTop2 = 7;
            double currentTop3 = rjButton3.Top;
            double targetTop3 = 7;
            double currentTop4 = rjButton18.Top;
            double targetTop4 = 7;

            timer1.Interval = 1;
            timer2.Interval = 8;
            timer3.Interval = 8;
            timer4.Interval = 8;

            // All four handlers compare against this one start time. The 5-second cap therefore
            // counts from this call and not from when each later timer starts, so the last stages
            // get less of the budget.
            var startTime = DateTime.Now;

            timer1.Tick += (s, e) =>
            {
                 // As for the buttons below, lerp is positive while the panel is below target and
                 // the step is at least 1 px, so the panel reaches 134. Example: height 0 in a
                 // 600 px form gives lerp 0.223 and a step of 14, so the height becomes 14.
                 if ((DateTime.Now - startTime).TotalSeconds >= 5 || currentHeight1 >= targetHeight1)
                {
                    timer1.Stop();
                }
                else
                {
                    float lerp = (float)(targetHeight1 - currentHeight1) / this.Height;
                    currentHeight1 += (int)(1 + lerp * 60);
                    panel1.Height = (int)currentHeight1;

                    // timer2 is started at 67 px, half of 134. The Enabled check makes only the
                    // first tick past that point start it.
                    if (currentHeight1 >= targetHeight1 / 2)
                    {
                        if (!timer2.Enabled)
                        {
                            timer2.Start();
                        }
                    }
                }

                // This layout code sits outside the if/else, so it also runs on the tick that
                // stops timer1, and the final layout matches the finished panel height. panel6 is
                // kept 10 px above panel22 and 10 px right of panel20.
                panel6.Top = panel22.Top - panel6.Height - 10;
                panel6.Left = panel20.Right + 10;

                pictureBox2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                pictureBox2.Dock = DockStyle.None;
                pictureBox2.Left = this.ClientRectangle.Left;
                pictureBox2.Top = panel1.Bottom;
                pictureBox2.Width = ClientSize.Width;
                // This reduces to panel22.Bottom minus panel1.Bottom. Example: panel1.Bottom 134
                // and panel22.Bottom 600 give a height of 466, so the picture spans from under the
                // header down to the bottom edge of panel22.
                pictureBox2.Height = ClientSize.Height - panel1.Bottom - (ClientSize.Height - panel22.Bottom);
                pictureBox2.SizeMode = PictureBoxSizeMode.Zoom;

                ScaleImageInPictureBox();

                PlaceRjButton22();
            };

            timer2.Tick += (s, e) =>
            {
                // If rjButton1 already sits at top 7 or lower when the chain reaches here, the
                // first tick stops this timer, and timer3 is never started from this handler.
                if ((DateTime.Now - startTime).TotalSeconds >= 5 || currentTop2 >= targetTop2)
                {
                    timer2.Stop();
                }
                else
                {
                    // Same easing as the header. Example: top -50 in a 600 px form gives lerp
                    // 57/600 = 0.095 and a step of (int)(1 + 5.7) = 6, so the top becomes -44. The
                    // step is at least 1 px while below target, so the loop ends.
                    float lerp = (float)(targetTop2 - currentTop2) / this.Height;
                    currentTop2 += (int)(1 + lerp * 60); 
                    rjButton1.Top = (int)currentTop2; 
                    // targetTop2 * -4 is -28. timer3 therefore starts once rjButton1's top reaches
                    // -28 or more, which is 35 px or less above its target of 7.
                    if (currentTop2 >= targetTop2 * -4)
                    {
                        if (!timer3.Enabled)
                        {
                            timer3.Start(); 
                        }
                    }
                }
            };

            timer3.Tick += (s, e) =>
            {
                if ((DateTime.Now - startTime).TotalSeconds >= 5 || currentTop3 >= targetTop3)
                {
                    timer3.Stop();
                }
                else
                {
                    float lerp = (float)(targetTop3 - currentTop3) / this.Height;
                    currentTop3 += (int)(1 + lerp * 60);
                    rjButton3.Top = (int)currentTop3;
                     // As with timer2, -28 is the threshold at which rjButton3's progress starts
                     // the last stage, for rjButton18.
                     if (currentTop3 >= targetTop3 * -4)
                    {
                        if (!timer4.Enabled)
                        {
                            timer4.Start();
                        }
                    }
                }
            };

             timer4.Tick += (s, e) =>
            {
                if ((DateTime.Now - startTime).TotalSeconds >= 5 || currentTop4 >= targetTop4)
                {
                    timer4.Stop();
                    // Resize runs whether this stage reached top 7 or hit the shared 5-second cap,
                    // so the final layout is applied either way. Null sender and args are passed
                    // because no real event triggered it.
                    ApplicationHUBMENU_Resize(null, null);
                }
                else
                {
                    float lerp = (float)(targetTop4 - currentTop4) / this.Height;
                    currentTop4 += (int)(1 + lerp * 60);
                    rjButton18.Top = (int)currentTop4;
                }
            };
            timer1.Start();
        }
        /// <summary>
        /// Resets panel22 to height 0 and grows it to 45 px with the same easing. There is no time
        /// cap, so it ends only when the height reaches 45. Example: a 600 px form gives lerp
        /// 45/600 = 0.075 and a first step of (int)(1 + 4.5) = 5.
        /// </summary>
        private void AnimatePanel22()
        {
            Timer timer1 = new Timer();
            panel22.Height = 0;
            double currentHeight1 = panel22.Height;
            double targetHeight1 = 45;
            timer1.Interval = 2;

            timer1.Tick += (s, e) =>
            {
                if (currentHeight1 >= targetHeight1)
                {
                    timer1.Stop();
                }
                else
                {
                    float lerp = (float)(targetHeight1 - currentHeight1) / this.Height;
                    currentHeight1 += (int)(1 + lerp * 60);
                    panel22.Height = (int)currentHeight1;
                }
            };
            //load animation 
            timer1.Start();
        }
        /// <summary>
        /// Reads the first four lines of ImportantMessage.cvid in the working directory: a
        /// visibility line, Polish text, English text and an HTML colour. A missing file or fewer
        /// than four lines makes First throw, and the catch only logs. A first line other than the
        /// two exact strings changes nothing.
        /// </summary>
        private void ImportantMessage()
        {
            try
            {
                string line = File.ReadLines("ImportantMessage.cvid").Take(1).First();
                string textPL = File.ReadLines("ImportantMessage.cvid").Skip(1).Take(1).First();
                string textEN = File.ReadLines("ImportantMessage.cvid").Skip(2).Take(1).First();
                string textColor = File.ReadLines("ImportantMessage.cvid").Skip(3).Take(1).First();

                if (line == "Visible = true")
                {
                    panel6.Visible = true;

                    // Every language other than PL gets the English line.
                    if (SelectedLanguage == "PL")
                    {
                        label18.Text = textPL;
                    }
                    else
                    {
                        label18.Text = textEN;
                    }
                    // ColorTranslator.FromHtml takes forms such as #RRGGBB or a colour name. An
                    // invalid value throws into the catch after panel6 is already shown and the
                    // text is set.
                    label18.ForeColor = ColorTranslator.FromHtml(textColor);
                }
                else if (line == "Visible = false")
                {
                    // A hidden message deletes its file, so later calls land in the catch branch
                    // until a new file appears.
                    File.Delete("ImportantMessage.cvid");
                }
            }
            catch
            {
                logFile.WriteLine(DateTime.Now.ToString() + " - Message , Important Message not exists!");
                liveLogFile.Add(DateTime.Now.ToString() + " - Message , Important Message not exists!");
            }
        }

        /// <summary>
        /// Only tests that the file exists; its contents are checked in VerifyFileHash.
        /// </summary>
        private bool IsFileHashed(string path)
        {
            return File.Exists(path);
        }
        /// <summary>
        /// Hashes the whole file with SHA-256 and compares the hex digest with the entire text of
        /// the hash file. BitConverter gives uppercase pairs joined by dashes, such as bytes 0xAB
        /// 0x01 becoming AB-01 and then AB01. Because Equals is ordinal and case-sensitive, the
        /// stored text must be exactly 64 uppercase hex characters with no newline or spaces. A
        /// missing filePath makes File.OpenRead throw out to the caller.
        /// </summary>
        private bool VerifyFileHash(string filePath, string hashFilePath)
        {
            using (var stream = File.OpenRead(filePath))
            using (var sha256 = System.Security.Cryptography.SHA256.Create())
            {
                var hash = BitConverter.ToString(sha256.ComputeHash(stream)).Replace("-", string.Empty);
                var currentHash = File.ReadAllText(hashFilePath);
                return hash.Equals(currentHash);
            }
        }

        /// <summary>
        /// Checks sw.IsRunning on a thread-pool thread until the stopwatch stops. The await then
        /// resumes on the form's UI context, where the labels may be touched. It is async void and
        /// not awaited by SetLanguage, which finishes its own work in the meantime.
        /// </summary>
        private async void WaitUntilTimerStops()
        {
            await Task.Run(() =>
            {
                while (sw.IsRunning)
                {
                    // Czekaj, dopóki timer jest uruchomiony.
                }
            });

            // Uses the translationsExist field as it is at resume time, which is the last file
            // SetLanguage loaded successfully.
            StopTimerLanguage(translationsExist);
            // Od teraz timer jest zatrzymany
        }
        /// <summary>
        /// Chooses the language file, verifies the file named by filePath against hashFilePath
        /// (both set by SetLanguageFilePaths), then applies the texts. A missing or mismatched hash
        /// asks the user. Yes starts a download that calls SetLanguage again when done, and No
        /// closes the loading form and ends the thread's message loop. After either answer this
        /// call still goes on to read the file currently on disk.
        /// </summary>
        private void SetLanguage()
        {
            SetLanguageFilePaths();

            CultureInfo currentCulture = CultureInfo.CurrentCulture;
            // DisplayName is the readable culture name, for example English (United States), and
            // it is shown in label3 below.
            string countryName = currentCulture.DisplayName;
            // For example, culture pl-PL gives the language code pl, which becomes PL. This code
            // is compared with the languages list and shown in label3.
            string countryCode = currentCulture.TwoLetterISOLanguageName.ToUpper();

            string defaultLangFile = Path.Combine("data", "Lang", "UK.cvid");

            // defLang makes only the first call use the UK file. It is cleared here, so later
            // calls follow SelectedLanguage.
            if (defLang)
            {
                defLang = false;
                selectedLangFile = defaultLangFile;
            }
            else
            {
                // For example, SelectedLanguage PL gives data\Lang\PL.cvid, relative to the
                // working directory, the same form Path.Combine builds above.
                selectedLangFile = "data\\Lang\\" + SelectedLanguage + ".cvid";
            }

            if (IsFileHashed(hashFilePath))
            {
                if (!VerifyFileHash(filePath, hashFilePath))
                {
                    logFile.WriteLine(DateTime.Now.ToString() + " - ERROR , Application Error: File is modified");
                    liveLogFile.Add(DateTime.Now.ToString() + " - ERROR , Application Error: File is modified");
                    DialogResult result = MessageBox.Show("ERROR, Application Error: File is modified\nDo you want to continue?", "language error", MessageBoxButtons.YesNo);
                    if (result == DialogResult.Yes)
                    {
                        // Code to execute if the user clicks on yes
                        DownloadLanguageData(false, SelectedLanguage);
                    }
                    else if (result == DialogResult.No)
                    {
                        // Code to execute if the user clicks on no
                        loadingForm.CloseForm();

                        Application.ExitThread();
                    }
                }
            }
            else
            {
                // A missing hash file is handled exactly like a mismatch: it is logged and the
                // same Yes/No prompt is shown.
                logFile.WriteLine(DateTime.Now.ToString() + " - ERROR , Application Error: File is modified");
                liveLogFile.Add(DateTime.Now.ToString() + " - ERROR , Application Error: File is modified");
                DialogResult result = MessageBox.Show("ERROR, Application Error: File is modified\nDo you want to continue?", "language error", MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    // Code to execute if the user clicks on yes
                    DownloadLanguageData(false, SelectedLanguage);
                }
                else if (result == DialogResult.No)
                {
                    // Code to execute if the user clicks on no
                    loadingForm.CloseForm();

                    Application.ExitThread();
                }
            }

            

            try
            {
                // A missing file or invalid JSON throws into the catch, which only logs, so the
                // controls keep their earlier texts. A key missing from the JSON leaves its
                // property null, and ProcessTranslation then throws. Assignments before that point
                // stay and later ones are skipped.
                TranslationData translationData = JsonConvert.DeserializeObject<TranslationData>(File.ReadAllText(selectedLangFile));

                // Saved in a field so that StopTimerLanguage, run later from WaitUntilTimerStops,
                // uses the same translation.
                translationsExist = translationData;

                bool langUnlisted = false;

                // langUnlisted is set when the system language has no entry in languages. It adds
                // label3_2 to label3 below.
                if (!languages.Contains(countryCode))
                {
                    langUnlisted = true;
                }

                #region DEFAULT UK-LANG texts or Translations
                /* Texts CODE BLOCK*/
                this.button1.Text = ProcessTranslation(translationData.TelnoVikHub.button1);
                this.button2.Text = ProcessTranslation(translationData.TelnoVikHub.button2);
                this.button3.Text = ProcessTranslation(translationData.TelnoVikHub.button3);
                this.button4.Text = ProcessTranslation(translationData.TelnoVikHub.button4);
                this.button5.Text = ProcessTranslation(translationData.TelnoVikHub.button5);

                this.button8.Text = ProcessTranslation(translationData.TelnoVikHub.button8);
                this.button9.Text = ProcessTranslation(translationData.TelnoVikHub.button9);
                this.button10.Text = ProcessTranslation(translationData.TelnoVikHub.button10);


                this.label1.Text = ProcessTranslation(translationData.TelnoVikHub.label1);
                this.label9.Text = ProcessTranslation(translationData.TelnoVikHub.label9);
                this.label10.Text = ProcessTranslation(translationData.TelnoVikHub.label10);
                this.label20.Text = ProcessTranslation(translationData.TelnoVikHub.label20);
                this.label21.Text = ProcessTranslation(translationData.TelnoVikHub.label21);
                this.label25.Text = ProcessTranslation(translationData.TelnoVikHub.label25);
                this.linkLabel2.Text = ProcessTranslation(translationData.TelnoVikHub.linkLabel2);

                this.metroButton3.Text = ProcessTranslation(translationData.TelnoVikHub.metroButton3);
                this.metroButton4.Text = ProcessTranslation(translationData.TelnoVikHub.metroButton4);
                this.metroButton5.Text = ProcessTranslation(translationData.TelnoVikHub.metroButton5);


                this.rjButton1.Text = ProcessTranslation(translationData.TelnoVikHub.rjButton1);
                this.rjButton3.Text = ProcessTranslation(translationData.TelnoVikHub.rjButton3);
                this.rjButton7.Text = ProcessTranslation(translationData.TelnoVikHub.rjButton7);
                this.rjButton8.Text = ProcessTranslation(translationData.TelnoVikHub.rjButton8);
                this.rjButton10.Text = ProcessTranslation(translationData.TelnoVikHub.rjButton10);

                this.metroButton7.Text = ProcessTranslation(translationData.TelnoVikHub.metroButton7);
                this.metroButton8.Text = ProcessTranslation(translationData.TelnoVikHub.metroButton8);

                if (MusicEffects)
                {
                    // metroButton10 is set without ProcessTranslation, so any backslash-n
                    // sequences in these two strings stay as literal text.
                    this.metroButton10.Text = translationData.TelnoVikHub.metroButton10;
                }
                else if (!MusicEffects)
                {
                    this.metroButton10.Text = translationData.TelnoVikHub.metroButton10_1;
                }

                // The sixth line (index 5) of HUBSettings.config holds the theme mode. Only
                // userMode picks metroButton9_1, and any other value gets metroButton9. A file
                // with fewer than six lines throws into the catch, and the controls below keep
                // their old texts.
                string themeMode = File.ReadLines("data\\HUBSettings.config").Skip(5).Take(1).First();

                if (themeMode == "eventMode")
                {
                    this.metroButton9.Text = ProcessTranslation(translationData.TelnoVikHub.metroButton9);
                }
                else if (themeMode == "userMode")
                {
                    this.metroButton9.Text = ProcessTranslation(translationData.TelnoVikHub.metroButton9_1);
                }
                else
                {
                    this.metroButton9.Text = ProcessTranslation(translationData.TelnoVikHub.metroButton9);
                }
                this.rjButton18.Text = ProcessTranslation(translationData.TelnoVikHub.rjButton18);

                this.metroButton6.Text = ProcessTranslation(translationData.TelnoVikHub.metroButton6);

                // Not awaited. Each SetLanguage call starts a new waiter, and once sw has stopped
                // it returns at once and refills label9, label15 and label23 in the newly chosen
                // language.
                WaitUntilTimerStops();
                #endregion

                if (langUnlisted)
                {
                    // The joined label3_1 and label3_2 text is processed together, then the
                    // culture name and code are appended on separate lines. The result looks like
                    // the translated text, then English (United States), and then EN.
                    this.label3.Text = ProcessTranslation(translationData.TelnoVikHub.label3_1 + " " + (translationData.TelnoVikHub.label3_2)) + "\n" + countryName + ",\n" + countryCode;
                }
                else
                {
                    this.label3.Text = ProcessTranslation(translationData.TelnoVikHub.label3_1) + "\n" + countryName + ",\n" + countryCode;
                }
            }
            catch (Exception ex)
            {
                logFile.WriteLine(DateTime.Now.ToString() + " - ERROR , Application language Error: " + ex.Message + " (Don't worry, it will be fixed in the future)");
                liveLogFile.Add(DateTime.Now.ToString() + " - ERROR , Application language Error: " + ex.Message + " (Don't worry, it will be fixed in the future)");
            }

        }
        /// <summary>
        /// Fills the load-time, speed and start-animation labels from timerStop and animationStart.
        /// Example: a timerStop of exactly 8 fails the greater-than-8 test and falls through to
        /// label15_3, while 8.5 gets label15_4.
        /// </summary>
        private void StopTimerLanguage(TranslationData translationData)
        {
            label9.Text = ProcessTranslation(translationData.TelnoVikHub.label9) + Environment.NewLine + timerStop.ToString() + " s.";

            // Bands: below 2 uses label15_1, from 2 to below 4 uses label15_2, above 8 uses
            // label15_4, and from 4 up to 8 uses label15_3.
            if (timerStop < 2)
            {
                label15.Text = ProcessTranslation(translationData.TelnoVikHub.label15_1);
            }
            else if (timerStop < 4)
            {
                label15.Text = ProcessTranslation(translationData.TelnoVikHub.label15_2);
            }
            else if (timerStop > 8)
            {
                label15.Text = ProcessTranslation(translationData.TelnoVikHub.label15_4);
            }
            else if (timerStop >= 4)
            {
                label15.Text = ProcessTranslation(translationData.TelnoVikHub.label15_3);
            }

            // Static|x shows label23_1 followed by the text after the first bar. A Static value
            // with no bar makes index 1 fall outside the array and throw.
            if (animationStart.StartsWith("Static"))
            {
                label23.Text = ProcessTranslation(translationData.TelnoVikHub.label23_1) + animationStart.Split('|')[1];

            }
            else if (animationStart == "NONE")
            {
                // The field itself is rewritten to 30000, so any later call, such as after a
                // language switch, takes the numeric branch below and shows the 30-second wording
                // instead of label23_2.
                animationStart = "30000";
                label23.Text = ProcessTranslation(translationData.TelnoVikHub.label23_2);
            }
            else
            {
                // The value is read as milliseconds. Text that is not an integer makes
                // Convert.ToInt32 throw a FormatException.
                int numberAnim = Convert.ToInt32(animationStart);

                // 5000 and above uses label23_3 and label23_4, exactly 1000 uses label23_5 and
                // label23_6, and every other value, such as 2000 or 3000, uses label23_7 and
                // label23_8.
                if (numberAnim >= 5000)
                {
                    string numberStart = numberAnim.ToString();
                    // Dropping the last three digits is whole-second division. For example, 12000
                    // gives 12 and 2500 gives 2. A value with fewer than three digits gives Remove
                    // a negative index, which throws.
                    string anim = numberStart.Remove(numberStart.Length - 3);
                    label23.Text = ProcessTranslation(translationData.TelnoVikHub.label23_3) + anim + ProcessTranslation(translationData.TelnoVikHub.label23_4);
                }
                else if (numberAnim == 1000)
                {
                    string numberStart = numberAnim.ToString();
                    string anim = numberStart.Remove(numberStart.Length - 3);
                    label23.Text = ProcessTranslation(translationData.TelnoVikHub.label23_5) + anim + ProcessTranslation(translationData.TelnoVikHub.label23_6);
                }
                else
                {
                    string numberStart = numberAnim.ToString();
                    string anim = numberStart.Remove(numberStart.Length - 3);
                    label23.Text = ProcessTranslation(translationData.TelnoVikHub.label23_7) + anim + ProcessTranslation(translationData.TelnoVikHub.label23_8);
                }
            }
        }
        /// <summary>
        /// Starts an asynchronous download of a language file into data\Lang, and its completion
        /// handler then fetches the matching hash. downDef selects the UK file. Otherwise the file
        /// is fetched only when downLang is in languages, and for other codes nothing is downloaded
        /// and SetLanguage is not called again.
        /// </summary>
        private void DownloadLanguageData(bool downDef, string downLang)
        {
            WebClient client = new WebClient();

            if (downDef)
            {
                // hashDownLang is set before the download starts so that
                // DownloadLanguageDataComplete builds the hash file name for the same language.
                hashDownLang = "UK";
                client.DownloadFileCompleted += DownloadLanguageDataComplete;
                client.DownloadFileAsync(new Uri("https://raw.githubusercontent.com/ElmeZo/InstallApp/Lang/UK.cvid"), @"data\Lang\UK.cvid");
                client.Dispose();
            }
            else
            {
                if (languages.Contains(downLang))
                {
                    hashDownLang = downLang;
                    client.DownloadFileCompleted += DownloadLanguageDataComplete;
                    client.DownloadFileAsync(new Uri("https://raw.githubusercontent.com/ElmeZo/InstallApp/Lang/" + downLang + ".cvid"), @"data\Lang\" + downLang + ".cvid");
                    client.Dispose();
                }
            }
        }

        /// <summary>
        /// Second step of the chain: downloads the hash file for hashDownLang into data\Lang\Hash,
        /// then hands off to DownloadLanguageDataHashComplete.
        /// </summary>
        private void DownloadLanguageDataComplete(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            WebClient client = new WebClient();
            client.DownloadFileCompleted += DownloadLanguageDataHashComplete;
            client.DownloadFileAsync(new Uri("https://raw.githubusercontent.com/ElmeZo/InstallApp/Hash/" + hashDownLang + ".cvid.hash"), @"data\Lang\Hash\" + hashDownLang + ".cvid.hash");
            client.Dispose();
        }

        /// <summary>
        /// Last step: reloads the texts. SetLanguage picks its file from defLang and
        /// SelectedLanguage, not from hashDownLang.
        /// </summary>
        private void DownloadLanguageDataHashComplete(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            SetLanguage();
        }

        /// <summary>
        /// For example, Line one\nLine two, written in the JSON as a backslash followed by n,
        /// becomes two lines joined by Environment.NewLine. A null argument throws, which
        /// SetLanguage's catch logs.
        /// </summary>
        private string ProcessTranslation(string translation)
        {
            // Replace "\n" with actual line breaks in the translated text
            return translation.Replace("\\n", Environment.NewLine);
        }

        /// <summary>
        /// Reads five lines of data/message.cvid (an enabled flag, Polish text, English text,
        /// background colour and text colour) and the fourth line of HUBSettings.config for the
        /// language. Both colours are parsed before the flag is checked, so a bad colour throws
        /// into the catch even when the message is disabled.
        /// </summary>
        private void MessageDownloadComplete(object sender, AsyncCompletedEventArgs e)
        {
            try
            {
                string LINEMessageEnabled = File.ReadLines("data/message.cvid").Take(1).First();
                string LINEMessageTextPL = File.ReadLines("data/message.cvid").Skip(1).Take(1).First();
                string LINEMessageTextEN = File.ReadLines("data/message.cvid").Skip(2).Take(1).First();
                string hexColorBackColor = File.ReadLines("data/message.cvid").Skip(3).Take(1).First();
                string hexColorTextColor = File.ReadLines("data/message.cvid").Skip(4).Take(1).First();
                string settingLang = File.ReadLines("data/HUBSettings.config").Skip(3).Take(1).First();

                Color customColor = ColorTranslator.FromHtml(hexColorBackColor);
                Color customtextColor = ColorTranslator.FromHtml(hexColorTextColor);
                // False only clears messageEnabled and does not hide label12 or label13. Any value
                // other than the two exact strings leaves messageEnabled as it was.
                // rjButton7_Click and rjButton8_Click read this flag.
                if (LINEMessageEnabled == "False")
                {
                    messageEnabled = false;
                }
                else if (LINEMessageEnabled == "True")
                {
                    messageEnabled = true;
                    label12.Visible = true;
                    label13.Visible = true;

                    label12.BackColor = customColor;
                    label12.ForeColor = customtextColor;
                    label13.BackColor = customColor;
                    // The language must match the exact line lang = PL, the same text
                    // rjButton7_Click writes. Anything else shows the English text.
                    if (settingLang == "lang = PL")
                    {
                        label12.Text = LINEMessageTextPL;
                    }
                    else
                    {
                        label12.Text = LINEMessageTextEN;
                    }
                }
            }
            catch (Exception ex)
            {
                logFile.WriteLine(DateTime.Now.ToString() + " - ERROR , Error downloading application resources: " + ex.Message);
                liveLogFile.Add(DateTime.Now.ToString() + " - ERROR , Error downloading application resources: " + ex.Message);
            }
        }

        private void ReleaseDownloadComplete(object sender, AsyncCompletedEventArgs e)
        {
            try
            {
                // Only the exact first line True prompts the user. Yes starts a zip download into
                // data with no completion handler attached here. A missing file throws into the
                // catch, which logs and shows a message box.
                string LINEReleaseON = File.ReadLines("data/Release.txt").Take(1).First();

                if (LINEReleaseON == "False" || LINEReleaseON == "False")
                {

                }
                else if (LINEReleaseON == "True")
                {
                    WebClient client = new WebClient();
                    MessageBoxButtons buttons = MessageBoxButtons.YesNo;
                    DialogResult result = MessageBox.Show("Nowa wersja aplikacji 1.0.0 jest już dostępna!\r\nCzy chcesz pobrać?", "Release 1.0.0", buttons);
                    if (result == DialogResult.No)
                    {
                    }
                    else if (result == DialogResult.Yes)
                    {
                        client.DownloadFileAsync(new Uri("https://codeload.github.com/ElmeZo/ApplicationHUBRelease/zip/refs/heads/master"), @"data/ApplicationHUBOfficialRelease.zip");
                    }
                }
            }
            catch (Exception ex)
            {
                logFile.WriteLine(DateTime.Now.ToString() + " - ERROR , Application resources error / No Internet: " + ex.Message);
                liveLogFile.Add(DateTime.Now.ToString() + " - ERROR , Application resources error / No Internet: " + ex.Message);
                MessageBox.Show("Nie ma dostępu do serwera!\nAplikacja nie zczyta niektórych informacji!");
            }
        }

        /// <summary>
        /// Switches to Polish. It overwrites index 3 of HUBSettings.config, which is the line
        /// MessageDownloadComplete reads, so the settings file needs at least four lines or the
        /// index throws into the catch. Then it loads or downloads PL.cvid, refreshes the list, the
        /// banner and the important message.
        /// </summary>
        private void rjButton7_Click(object sender, EventArgs e)
        {
            PlaySoundEffects("buttonClick", MusicEffects);
            try
            {
                logFile.WriteLine(DateTime.Now.ToString() + " - RJButton7.Click PL language setting");
                liveLogFile.Add(DateTime.Now.ToString() + " - RJButton7.Click PL language setting");
                string[] oldfile = File.ReadAllLines("data/HUBSettings.config");
                oldfile[3] = "lang = PL";
                File.WriteAllLines("data/HUBSettings.config", oldfile);
                SelectedLanguage = "PL";

                if (!File.Exists(@"data\Lang\PL.cvid"))
                {
                    // defLang = false is an assignment inside the argument. It clears the field
                    // and passes false, so the SetLanguage called by the download chain loads PL
                    // rather than the UK default. RefreshLanguageList runs before the download
                    // finishes.
                    DownloadLanguageData(defLang = false, "PL"); RefreshLanguageList();
                }
                else
                {
                    SetLanguage(); RefreshLanguageList();
                }
                if (messageEnabled)
                {
                    // Line 1 of message.cvid is the Polish text, matching the layout read in
                    // MessageDownloadComplete.
                    string textPL = File.ReadLines("data/message.cvid").Skip(1).Take(1).First();
                    label12.Text = textPL;
                }

                ImportantMessage();
            }
            catch (Exception ex)
            {
                logFile.WriteLine(DateTime.Now.ToString() + " - RJButton7.Click ERROR: " + ex.Message);
                liveLogFile.Add(DateTime.Now.ToString() + " - RJButton7.Click ERROR: " + ex.Message);
            }
        }

        /// <summary>
        /// English counterpart of rjButton7_Click. It writes lang = UK to the same settings line
        /// and loads or downloads UK.cvid.
        /// </summary>
        private void rjButton8_Click(object sender, EventArgs e)
        {
            PlaySoundEffects("buttonClick", MusicEffects);
            try
            {
                logFile.WriteLine(DateTime.Now.ToString() + " - RJButton8.Click UK Language Setting");
                liveLogFile.Add(DateTime.Now.ToString() + " - RJButton8.Click UK language Setting");
                string[] oldfile = File.ReadAllLines("data/HUBSettings.config");
                oldfile[3] = "lang = UK";
                File.WriteAllLines("data/HUBSettings.config", oldfile);
                SelectedLanguage = "UK";

                if (!File.Exists(@"data\Lang\UK.cvid"))
                {
                    // As in the Polish handler, this both clears defLang and passes false to
                    // DownloadLanguageData.
                    DownloadLanguageData(defLang = false, "UK"); RefreshLanguageList();
                }
                else
                {
                    SetLanguage(); RefreshLanguageList();
                }

                if (messageEnabled)
                {
                    // Line 2 of message.cvid is the English text, matching the layout read in
                    // MessageDownloadComplete.
                    string textEN = File.ReadLines("data/message.cvid").Skip(2).Take(1).First();
                    label12.Text = textEN;
                }

                ImportantMessage();
            }
            catch (Exception ex)
            {
                logFile.WriteLine(DateTime.Now.ToString() + " - RJButton8.Click ERROR: " + ex.Message);
                liveLogFile.Add(DateTime.Now.ToString() + " - RJButton8.Click ERROR: " + ex.Message);
            }
        }

        /// <summary>
        /// Passes the current language file and code, userID, the load time as text and startTime
        /// to the new form. This form is hidden rather than closed, so its state stays alive behind
        /// the new form.
        /// </summary>
        private void rjButton1_Click(object sender, EventArgs e)
        {
            PlaySoundEffects("buttonClick", MusicEffects);
            logFile.WriteLine(DateTime.Now.ToString() + " - RJButton1.Click TelnoVik");
            liveLogFile.Add(DateTime.Now.ToString() + " - RJButton1.Click TelnoVik");

            Application_HUB_Pl telnoVik = new Application_HUB_Pl(selectedLangFile, SelectedLanguage, userID, timerStop.ToString(), startTime);
            telnoVik.Show();
            this.Hide();
        }

        /// <summary>
        /// Clears the hover flags. Calling Stop and then Start restarts debounceTimer's interval
        /// from zero, so the countdown begins at this moment.
        /// </summary>
        private void rjButton1_MouseLeave(object sender, EventArgs e)
        {
            greenbutton1 = false;

            greenButtonUsedRecently = false;
            debounceTimer.Stop();
            debounceTimer.Start();

            rjButton1.ForeColor = System.Drawing.Color.Gainsboro;
        }

        /// <summary>
        /// Marks button 2 as hovered and restarts the debounce countdown. The text turns white on a
        /// gray header and gray otherwise, for contrast. greenTimer starts only when no green
        /// animation is running, and greenVisibleTimer is also started when panel7 is hidden.
        /// </summary>
        private void rjButton3_MouseHover(object sender, EventArgs e)
        {
            greenbutton2 = true;

            greenButtonUsedRecently = true;
            debounceTimer.Stop();
            debounceTimer.Start();

            if (panel1.BackColor == System.Drawing.Color.Gray)
            {
                rjButton3.ForeColor = System.Drawing.Color.White;
            }
            else
            {
                rjButton3.ForeColor = System.Drawing.Color.Gray;
            }
            greenTimerSelectedButton = 2;

            if (!greenButtonAnimation && panel7.Visible)
            {
                greenButtonAnimation = true;
                greenTimer.Start();
            }
            else if (!greenButtonAnimation && !panel7.Visible)
            {
                greenButtonAnimation = true;
                greenTimer.Start();
                greenVisibleTimer.Start();

            }
        }

        /// <summary>
        /// Undoes the hover state of rjButton3_MouseHover and restarts the debounce countdown in
        /// the same way as rjButton1_MouseLeave.
        /// </summary>
        private void rjButton3_MouseLeave(object sender, EventArgs e)
        {
            greenbutton2 = false;

            greenButtonUsedRecently = false;
            debounceTimer.Stop();
            debounceTimer.Start();

            rjButton3.ForeColor = System.Drawing.Color.Gainsboro;
        }

        /// <summary>
        /// Shows the extra settings panel together with button1, which acts as its close control in
        /// button1_Click.
        /// </summary>
        private void rjButton10_Click(object sender, EventArgs e)
        {
            PlaySoundEffects("buttonClick", MusicEffects);
            logFile.WriteLine(DateTime.Now.ToString() + " - RJButton10.Click Additional settings menu");
            liveLogFile.Add(DateTime.Now.ToString() + " - RJButton10.Click Additional settings menu");

            panel12.Visible = true;
            button1.Visible = true;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            logFile.WriteLine(DateTime.Now.ToString() + " - RJButton1.Click Undo the Additional Settings Menu");
            liveLogFile.Add(DateTime.Now.ToString() + " - RJButton1.Click Undo the Additional settings menu");

            panel12.Visible = false;
            button1.Visible = false;
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {
       
        }

        /// <summary>
        /// Process.Start is given a web address, which the shell opens with the default handler.
        /// rjButton12 and rjButton11 do the same with their own addresses.
        /// </summary>
        private void rjButton13_Click(object sender, EventArgs e)
        {
            Process.Start("https://www.discord.com/invite/exampleinvite/");
        }

        private void rjButton12_Click(object sender, EventArgs e)
        {
            Process.Start("https://www.instagram.com/ElmeZo/");
        }

        private void rjButton11_Click(object sender, EventArgs e)
        {
            Process.Start("https://www.youtube.com/@ElmeZo");
        }

        /// <summary>
        /// Replaces button2 with the four social-media buttons. rjButton14_Click reverses this.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            button2.Visible = false;
            logFile.WriteLine(DateTime.Now.ToString() + " - RJButton8.Click List of my social media");
            liveLogFile.Add(DateTime.Now.ToString() + " - RJButton8.Click List of my social media");

            rjButton13.Visible = true;
            rjButton12.Visible = true;
            rjButton11.Visible = true;
            rjButton5.Visible = true;
        }

        private void rjButton14_Click(object sender, EventArgs e)
        {
            logFile.WriteLine(DateTime.Now.ToString() + " - RJButton14.Click Closing List of my social media");
            liveLogFile.Add(DateTime.Now.ToString() + " - RJButton14.Click Closing List of my social media");

            button2.Visible = true;

            rjButton5.Visible = false;
            rjButton12.Visible = false;
            rjButton13.Visible = false;
            rjButton11.Visible = false;
        }


        /// <summary>
        /// Briefly shows a progress bar, then creates the data folder and version.txt in the
        /// working directory if they are missing, and reports what it created. Existing items are
        /// left untouched.
        /// </summary>
        private async void rjButton3_Click(object sender, EventArgs e)
        {
            PlaySoundEffects("buttonClick", MusicEffects);

            logFile.WriteLine(DateTime.Now.ToString() + " - rjButton3.Click Creating/checking application files");
            liveLogFile.Add(DateTime.Now.ToString() + " - rjButton3.Click Creating/checking application files");

            System.Collections.Generic.List<string> filesCreated = new System.Collections.Generic.List<string>();

            this.progressBar2.Visible = true;
            this.progressBar2.Value = 0;
            // 99 + 1 makes 100. With the default Maximum of 100, the check after the 300 ms delay
            // passes and the bar is hidden.
            this.progressBar2.Value = 99;
            this.progressBar2.Value = this.progressBar2.Value + 1;

            await Task.Delay(300);

            if (this.progressBar2.Value == 100)
            {
                this.progressBar2.Visible = false;
            }

            if (!Directory.Exists("data"))
            {
                Directory.CreateDirectory("data");
                filesCreated.Add("data folder");
            }

            if (!File.Exists("version.txt"))
            {
                string versionHUB = FileVersionInfo.GetVersionInfo(Application.ExecutablePath).FileVersion;

                filesCreated.Add("TelnoVik version: " + versionHUB);
                File.Create("version.txt").Close();
                // The first line is the executable's file version and the second line is Black.
                File.WriteAllText("version.txt", versionHUB + "\nBlack");
            }

            string message = "Files Created:\n";
            if (filesCreated.Count > 0)
            {
                foreach (string file in filesCreated)
                {
                    message += file + "\n";
                }
            }
            else
            {
                message = "No files created.";
            }


            MessageBox.Show(message);
        }

        /// <summary>
        /// Records panel 1 in LastSetPanel and shows the mode panel (panel18) while hiding five
        /// other panels, so only one menu panel is visible.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            logFile.WriteLine(DateTime.Now.ToString() + " - Button3.Click Mode selection menu");
            liveLogFile.Add(DateTime.Now.ToString() + " - Button3.Click Mode selection menu");

            LastSetPanel = 1;
            panel18.Visible = true;
            panel24.Visible = false;
            panel16.Visible = false;
            panel26.Visible = false;
            panel3.Visible = false;
            panel10.Visible = false;
        }

        /// <summary>
        /// Keeps panel18 visible when the pointer leaves it.
        /// </summary>
        private void panel18_MouseLeave(object sender, EventArgs e)
        {
            panel18.Visible = true;
        }
    }
}
