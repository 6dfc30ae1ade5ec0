/*
 * Keeps the hub's look, pages and downloads in step with a line-based settings file, where each
 * setting is found by its fixed line index and not by a key. Colour handlers apply a colour to the
 * form and panels, then write it back by reading the whole file, replacing one line and writing it
 * all out again. Page buttons show one content panel and hide the rest. The game button either
 * runs an installed copy, renaming its packed files into place and back around the run, or
 * downloads and extracts an archive. Other handlers fetch or copy a graphics-driver installer link
 * picked from the WMI display adapter description.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using MetroFramework;
using MetroFramework.Forms;
using Newtonsoft.Json;
using System.Management;
using System.Windows.Forms.VisualStyles;
using System.Drawing;
using NAudio.Wave;


namespace Application_HUB
{
    public partial class Application_HUB_Pl : Form
    {     
        private void button13_Click(object sender, EventArgs e)
        {
            // Deletes and regenerates the settings file with defaults, so every custom colour,
            // language and gradient choice is lost.
            File.Delete("data/HUBSettings.config");
            // Position is meaning here: index 3 holds the menu language, 16 the hub language, 17
            // is set to Custom by textBox3, 28 the background mode or colour, 29 the button style,
            // 30 the panel colour, and 31 and 32 the gradient top and bottom colours. Inserting or
            // removing any line shifts every later index that the other handlers write to.
            string[] lines =
            {
                "// These are additional Settings, but editing them affects the app!",
                "Application HUB \"MENU\" Settings",
                "",
                "lang = UK",
                "autochangelog = true",
                "NONE",
                "NONE",
                "NONE",
                "30000",
                "NONE",
                "NONE",
                "NONE",
                "NONE",
                "",
                "Application HUB Settings",
                "",
                "HUBLanguage = pl",
                "NONE",
                "NONE",
                "NONE",
                "NONE",
                "NONE",
                "NONE",
                "NONE",
                "NONE",
                "NONE",
                "",
                "// Advanced Colors Settings",
                "Gray",
                "Default",
                "Gainsboro",
                "NONE",
                "NONE",
                "NONE",
                "NONE",
                "NONE",
                "NONE",
                "NONE",
                "// End of additional Settings"
            };
            File.WriteAllLines("data/HUBSettings.config", lines);
        }
        private void button25_Click(object sender, EventArgs e)
        {
            // Each logged action goes to both the log file writer and the in-memory live log list,
            // with the same timestamped text.
            logFile.WriteLine(DateTime.Now.ToString() + " - button25.Click Default Design");
            liveLogFile.Add(DateTime.Now.ToString() + " - button25.Click Default Design");
            var topGradientLines = File.ReadAllLines("data/HUBSettings.config");
            topGradientLines[31] = "NONE";
            File.WriteAllLines("data/HUBSettings.config", topGradientLines);
            var bottomGradientLines = File.ReadAllLines("data/HUBSettings.config");
            bottomGradientLines[32] = "NONE";
            File.WriteAllLines("data/HUBSettings.config", bottomGradientLines);
            var buttonStyleLines = File.ReadAllLines("data/HUBSettings.config");
            buttonStyleLines[29] = "Default";
            File.WriteAllLines("data/HUBSettings.config", buttonStyleLines);
            // The five rjButtons get the dark default fill, matching the button style line reset
            // to Default above.
            rjButton10.BackColor = ColorTranslator.FromHtml("#202020");
            rjButton1.BackColor = ColorTranslator.FromHtml("#202020");
            rjButton7.BackColor = ColorTranslator.FromHtml("#202020");
            rjButton8.BackColor = ColorTranslator.FromHtml("#202020");
            rjButton9.BackColor = ColorTranslator.FromHtml("#202020");
            // Both gradient overlays are hidden so the plain Gray back colour set below shows
            // through.
            gradient3.Visible = false;
            fioletGradient.Visible = false;
            var lines = File.ReadAllLines("data/HUBSettings.config");
            // The background line gets the DarkMode marker rather than a colour string, even
            // though the form itself is painted Gray.
            lines[28] = "DarkMode";
            File.WriteAllLines("data/HUBSettings.config", lines);
            BackColor = Color.Gray;
            panel6.BackColor = ColorTranslator.FromHtml("#202020");
            var panelColorLines = File.ReadAllLines("data/HUBSettings.config");
            // The panel colour line returns to Default, matching the Gainsboro panels painted
            // next.
            panelColorLines[30] = "Default";
            File.WriteAllLines("data/HUBSettings.config", panelColorLines);
            panel15.BackColor = Color.Gainsboro;
            panel7.BackColor = Color.Gainsboro;
            panel16.BackColor = Color.Gainsboro;
            panel4.BackColor = Color.Gainsboro;
            panel22.BackColor = Color.Gainsboro;
            panel12.BackColor = Color.Gainsboro;
            panel26.BackColor = Color.Gainsboro;
        }
        /// <summary>
        /// Selects the violet preset: the fioletGradient overlay is coloured purple at the top and
        /// brown at the bottom, then shown while gradient3 is hidden so only one overlay covers the
        /// form. The mode line records VioletBackgroundGradient and both custom gradient lines are
        /// reset to NONE, so a stored custom gradient is no longer kept for this mode.
        /// </summary>
        private void gradient1_MouseClick(object sender, MouseEventArgs e)
        {
            fioletGradient.BackColor = Color.Purple;
            fioletGradient.ColorBottom = Color.Brown;
            BackColor = Color.Gray;
            gradient3.Visible = false;
            fioletGradient.Visible = true;
            var lines = File.ReadAllLines("data/HUBSettings.config");
            lines[28] = "VioletBackgroundGradient";
            File.WriteAllLines("data/HUBSettings.config", lines);
            var topGradientLines = File.ReadAllLines("data/HUBSettings.config");
            topGradientLines[31] = "NONE";
            File.WriteAllLines("data/HUBSettings.config", topGradientLines);
            var bottomGradientLines = File.ReadAllLines("data/HUBSettings.config");
            bottomGradientLines[32] = "NONE";
            File.WriteAllLines("data/HUBSettings.config", bottomGradientLines);
        }
        /// <summary>
        /// Orange preset: same pattern as the violet one, but shows gradient3 with its own colours
        /// and hides fioletGradient.
        /// </summary>
        private void gradient2_MouseClick(object sender, MouseEventArgs e)
        {
            BackColor = Color.Gray;
            fioletGradient.Visible = false;
            gradient3.Visible = true;
            var lines = File.ReadAllLines("data/HUBSettings.config");
            lines[28] = "OrangeBackgroundGradient";
            File.WriteAllLines("data/HUBSettings.config", lines);
            var topGradientLines = File.ReadAllLines("data/HUBSettings.config");
            topGradientLines[31] = "NONE";
            File.WriteAllLines("data/HUBSettings.config", topGradientLines);
            var bottomGradientLines = File.ReadAllLines("data/HUBSettings.config");
            bottomGradientLines[32] = "NONE";
            File.WriteAllLines("data/HUBSettings.config", bottomGradientLines);
        }
        private void button23_Click(object sender, EventArgs e)
        {
            logFile.WriteLine(DateTime.Now.ToString() + " - button23.Click Panels Color");
            liveLogFile.Add(DateTime.Now.ToString() + " - button23.Click Panels Color");
            // Cancelling the colour dialog leaves both the panels and the settings file untouched.
            if (colorDialog1.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            colorDialog1.AnyColor = false;
            Color selectedColorBar = colorDialog1.Color;
            var lines = File.ReadAllLines("data/HUBSettings.config");
            // The colour is stored as an HTML colour string, for example an unnamed colour with
            // RGB 255,128,0 becomes #FF8000.
            lines[30] = ColorTranslator.ToHtml(selectedColorBar);
            File.WriteAllLines("data/HUBSettings.config", lines);
            // The same colour goes to all seven panels, the same set that button25 resets to
            // Gainsboro.
            panel15.BackColor = selectedColorBar;
            panel7.BackColor = selectedColorBar;
            panel16.BackColor = selectedColorBar;
            panel4.BackColor = selectedColorBar;
            panel22.BackColor = selectedColorBar;
            panel12.BackColor = selectedColorBar;
            panel26.BackColor = selectedColorBar;
        }
        private void button28_Click(object sender, EventArgs e)
        {
            logFile.WriteLine(DateTime.Now.ToString() + " - button28.Click Background color");
            liveLogFile.Add(DateTime.Now.ToString() + " - button28.Click Background color");
            if (colorDialog1.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            gradient3.Visible = false;
            fioletGradient.Visible = false;
            colorDialog1.AnyColor = false;
            Color selectedColor = colorDialog1.Color;
            BackColor = selectedColor;
            var lines = File.ReadAllLines("data/HUBSettings.config");
            lines[28] = ColorTranslator.ToHtml(selectedColor);
            File.WriteAllLines("data/HUBSettings.config", lines);
            var topGradientLines = File.ReadAllLines("data/HUBSettings.config");
            topGradientLines[31] = "NONE";
            File.WriteAllLines("data/HUBSettings.config", topGradientLines);
            var bottomGradientLines = File.ReadAllLines("data/HUBSettings.config");
            bottomGradientLines[32] = "NONE";
            File.WriteAllLines("data/HUBSettings.config", bottomGradientLines);
        }
        private void button27_Click(object sender, EventArgs e)
        {
            logFile.WriteLine(DateTime.Now.ToString() + " - button27.Click Background Gradient");
            liveLogFile.Add(DateTime.Now.ToString() + " - button27.Click Background Gradient");
            // Reveals the two gradient colour pickers and the save button; button26 hides them
            // again once the design is saved.
            metroButton39.Visible = true;
            metroButton40.Visible = true;
            button26.Visible = true;
        }
        private void textBox6_TextChanged(object sender, EventArgs e)
        {

        }
        private void button26_Click(object sender, EventArgs e)
        {
            metroButton39.Visible = false;
            metroButton40.Visible = false;
            button26.Visible = false;
            logFile.WriteLine(DateTime.Now.ToString() + " - button26.Click Save design");
            liveLogFile.Add(DateTime.Now.ToString() + " - button26.Click Save design");
            fioletGradient.Visible = true;
            var lines = File.ReadAllLines("data/HUBSettings.config");
            lines[31] = TopGradient;
            File.WriteAllLines("data/HUBSettings.config", lines);
            fioletGradient.BackColor = ColorTranslator.FromHtml(TopGradient);
            var lines2 = File.ReadAllLines("data/HUBSettings.config");
            lines2[32] = BottomGradient;
            File.WriteAllLines("data/HUBSettings.config", lines2);
            fioletGradient.ColorBottom = ColorTranslator.FromHtml(BottomGradient);
            var lines3 = File.ReadAllLines("data/HUBSettings.config");
            lines3[28] = "CustomGradient";
            File.WriteAllLines("data/HUBSettings.config", lines3);
        }
        /// <summary>
        /// Page switch: panel52 becomes the only visible content panel; the other page buttons
        /// follow the same one-shown, rest-hidden pattern, so a new page panel must be hidden in
        /// each of them.
        /// </summary>
        private void metroButton69_Click(object sender, EventArgs e)
        {
            logFile.WriteLine(DateTime.Now.ToString() + " - metroButton69.Click App rating");
            liveLogFile.Add(DateTime.Now.ToString() + " - metroButton69.Click App rating");
            panel52.Visible = true;
            panel55.Visible = false;
            panel60.Visible = false;
            panel9.Visible = false;
            panel5.Visible = false;
            panel30.Visible = false;
            panel28.Visible = false;
            panel21.Visible = false;
            panel14.Visible = false;
            panel10.Visible = false;
        }
        /// <summary>
        /// Hover help: panel31 is shown only while the pointer is over rjButton10; rjButton1 and
        /// rjButton9 do the same with panel41 and panel38.
        /// </summary>
        private void rjButton10_MouseHover(object sender, EventArgs e)
        {
            panel31.Visible = true;
        }
        private void rjButton10_MouseLeave(object sender, EventArgs e)
        {
            panel31.Visible = false;
        }
        private void rjButton1_MouseHover(object sender, EventArgs e)
        {
            panel41.Visible = true;
        }
        private void rjButton1_MouseLeave(object sender, EventArgs e)
        {
            panel41.Visible = false;
        }
        /// <summary>
        /// Sets the hover flags and restarts debounceTimer, since Stop then Start begins its
        /// interval again from zero. greenTimerSelectedButton picks button 2 here and 3 for
        /// rjButton7. greenTimer starts only when greenButtonAnimation is false, so a second hover
        /// during a running animation starts nothing new. If panel44 is hidden, greenVisibleTimer
        /// is started as well.
        /// </summary>
        private void rjButton8_MouseHover(object sender, EventArgs e)
        {
            greenbutton1 = true;
            greenButtonUsedRecently = true;
            debounceTimer.Stop();
            debounceTimer.Start();

            greenTimerSelectedButton = 2;
            if (!greenButtonAnimation && panel44.Visible)
            {
                greenButtonAnimation = true;
                greenTimer.Start();
            }
            else if (!greenButtonAnimation && !panel44.Visible)
            {
                greenButtonAnimation = true;
                greenTimer.Start();
                greenVisibleTimer.Start();
            }
        }
        /// <summary>
        /// Clears both hover flags and restarts debounceTimer, so a quick leave and re-enter gives
        /// the timer one fresh interval instead of two.
        /// </summary>
        private void rjButton8_MouseLeave(object sender, EventArgs e)
        {
            greenbutton1 = false;
            greenButtonUsedRecently = false;
            debounceTimer.Stop();
            debounceTimer.Start();
        }
        private void rjButton7_MouseHover(object sender, EventArgs e)
        {
            greenbutton1 = true;
            greenButtonUsedRecently = true;
            debounceTimer.Stop();
            debounceTimer.Start();

            greenTimerSelectedButton = 3;
            if (!greenButtonAnimation && panel44.Visible)
            {
                greenButtonAnimation = true;
                greenTimer.Start();
            }
            else if (!greenButtonAnimation && !panel44.Visible)
            {
                greenButtonAnimation = true;
                greenTimer.Start();
                greenVisibleTimer.Start();
            }
        }
        private void rjButton7_MouseLeave(object sender, EventArgs e)
        {
            greenbutton1 = false;
            greenButtonUsedRecently = false;
            debounceTimer.Stop();
            debounceTimer.Start();
        }
        private void rjButton9_MouseHover(object sender, EventArgs e)
        {
            panel38.Visible = true;
        }
        private void rjButton9_MouseLeave(object sender, EventArgs e)
        {
            panel38.Visible = false;
        }
        private void textBox3_TextChanged(object sender, EventArgs e)
        {
            var lines = File.ReadAllLines("data/HUBSettings.config");
            lines[17] = "Custom";
            File.WriteAllLines("data/HUBSettings.config", lines);
        }
        private void metroButton92_Click(object sender, EventArgs e)
        {
            logFile.WriteLine(DateTime.Now.ToString() + " - metroButton92.Click Informations");
            liveLogFile.Add(DateTime.Now.ToString() + " - metroButton92.Click Informations");
            panel9.Visible = true;
            panel5.Visible = false;
            panel30.Visible = false;
            panel28.Visible = false;
            panel60.Visible = false;
            panel21.Visible = false;
            panel14.Visible = false;
            panel10.Visible = false;
            panel52.Visible = false;

            // Builds the displayed User ID from WMI: the processor ID followed straight away by
            // the baseboard serial number. Each loop keeps the value from the last object
            // returned, so with two processors the second one's ID is used.
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("Select * From Win32_processor");
            ManagementObjectCollection moc = searcher.Get();
            string processorId = "";
            foreach (ManagementObject mo in moc)
            {
                processorId = mo["ProcessorID"].ToString();
            }
            ManagementObjectSearcher searcher2 = new ManagementObjectSearcher("SELECT * FROM Win32_BaseBoard");
            ManagementObjectCollection moc1 = searcher2.Get();
            string serialNumber = "";
            foreach (ManagementObject mo in moc1)
            {
                serialNumber = (string)mo["SerialNumber"];
            }
            label106.Text = "User ID: " + processorId + serialNumber;
            var line = File.ReadLines("data\\HUBSettings.config").Skip(16).Take(1).First();
            // The version shown is the first line of version.txt, read relative to the working
            // directory.
            label105.Text = "App Version: " + File.ReadLines("version.txt").Take(1).First();
        }
        private void metroButton23_Click(object sender, EventArgs e)
        {
            logFile.WriteLine(DateTime.Now.ToString() + " - metroButton23.Click Application Colors and Modes");
            liveLogFile.Add(DateTime.Now.ToString() + " - metroButton23.Click Application Colors and Modes");
            panel5.Visible = true;
            panel60.Visible = false;
            panel10.Visible = false;
            panel14.Visible = false;
            panel21.Visible = false;
            panel30.Visible = false;
            panel28.Visible = false;
            panel9.Visible = false;
            panel52.Visible = false;
        }
        private void metroButton25_Click(object sender, EventArgs e)
        {
            logFile.WriteLine(DateTime.Now.ToString() + " - metroButton25.Click Delete app files / uninstall apps");
            liveLogFile.Add(DateTime.Now.ToString() + " - metroButton25.Click Delete app files / uninstall apps");
            panel14.Visible = true;
            panel60.Visible = false;
            panel5.Visible = false;
            panel10.Visible = false;
            panel21.Visible = false;
            panel30.Visible = false;
            panel28.Visible = false;
            panel9.Visible = false;
            panel52.Visible = false;
        }
        private void metroButton24_Click(object sender, EventArgs e)
        {
            logFile.WriteLine(DateTime.Now.ToString() + " - metroButton24.Click Features and Updates for Apps");
            liveLogFile.Add(DateTime.Now.ToString() + " - metroButton24.Click Features and Updates for Apps");
            panel10.Visible = true;
            panel14.Visible = false;
            panel60.Visible = false;
            panel5.Visible = false;
            panel21.Visible = false;
            panel30.Visible = false;
            panel28.Visible = false;
            panel9.Visible = false;
            panel52.Visible = false;
        }
        /// <summary>
        /// The presence of start.cvid is taken as proof of an installed game; otherwise the archive
        /// is downloaded.
        /// </summary>
        private async void metroButton17_Click(object sender, EventArgs e)
        {
            logFile.WriteLine(DateTime.Now.ToString() + " - metroButton17.Click Launch the game");
            liveLogFile.Add(DateTime.Now.ToString() + " - metroButton17.Click Launch the game");
            if (File.Exists(@"data\Versions\Latest\filesData\start.cvid"))
            {
                // The packed .cvid files are renamed to their runnable names and folders only for
                // the run. The game is started and waited for on a thread-pool task, so the form
                // stays responsive. The button is disabled meanwhile to block a second launch, and
                // after exit every file is renamed back to its .cvid name. The reverse renames
                // only run when the awaited wait returns normally.
                File.Move(@"data\Versions\Latest\filesData\start.cvid", @"data\Versions\Latest\start.exe");
                File.Move(@"data\Versions\Latest\filesData\cll.cvid", @"data\Versions\Latest\UnityCrashHandler64.exe");
                File.Move(@"data\Versions\Latest\filesData\boot.cvid", @"data\Versions\Latest\start_Data\boot.config");
                File.Move(@"data\Versions\Latest\filesData\Init.cvid", @"data\Versions\Latest\start_Data\RuntimeInitializeOnLoads.json");
                File.Move(@"data\Versions\Latest\filesData\data.cvid", @"data\Versions\Latest\UnityPlayer.dll");
                metroButton17.Enabled = false;
                await System.Threading.Tasks.Task.Run(() => Process.Start(@"data\Versions\Latest\start.exe").WaitForExit());
                metroButton17.Enabled = true;
                File.Move(@"data\Versions\Latest\start.exe", @"data\Versions\Latest\filesData\start.cvid");
                File.Move(@"data\Versions\Latest\UnityCrashHandler64.exe", @"data\Versions\Latest\filesData\cll.cvid");
                File.Move(@"data\Versions\Latest\start_Data\boot.config", @"data\Versions\Latest\filesData\boot.cvid");
                File.Move(@"data\Versions\Latest\start_Data\RuntimeInitializeOnLoads.json", @"data\Versions\Latest\filesData\Init.cvid");
                File.Move(@"data\Versions\Latest\UnityPlayer.dll", @"data\Versions\Latest\filesData\data.cvid");
            }
            else
            {
                try
                {
                    // Starts the asynchronous archive download into data\Game.zip with progress
                    // and completion handlers. The stopwatch started here times the transfer for
                    // the speed label. The launch button is hidden until the download completes.
                    webClient = new WebClient();
                    webClient.DownloadFileCompleted += new AsyncCompletedEventHandler(GameDownloadCompleted);
                    webClient.DownloadProgressChanged += new DownloadProgressChangedEventHandler(GameDownloadProgressChanged);
                    sw.Start();
                    webClient.DownloadFileAsync(new Uri("https://downloads.example/game/Game.zip"), @"data\Game.zip");
                    metroButton17.Visible = false;
                }
                catch
                {
                    label9.Visible = true;
                }
            }
        }
        private void GameDownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            progressBar2.Visible = true;
            label16.Visible = true;
            label61.Visible = true;
            metroButton1.Visible = true;
            progressBar2.Refresh();
            // Speed is average kilobytes per second since the stopwatch started: for example
            // 5,242,880 bytes after 4 seconds gives 5242880 / 1024 / 4 = 1280.00 kb/s.
            label16.Text = string.Format("{0} kb/s", (e.BytesReceived / 1024d / sw.Elapsed.TotalSeconds).ToString("0.00"));
            progressBar2.Value = e.ProgressPercentage;
            label61.Text = e.ProgressPercentage.ToString() + "%";
            label62.Visible = true;
            // Sizes are in mebibytes with two decimals: 5,242,880 of 52,428,800 bytes reads 5.00
            // MB / 50.00 MB.
            label62.Text = string.Format("{0} MB / {1} MB", (e.BytesReceived / 1024d / 1024d).ToString("0.00"), (e.TotalBytesToReceive / 1024d / 1024d).ToString("0.00"));
        }
        /// <summary>
        /// Hides the progress display and restores the launch button in every case, before checking
        /// whether the download succeeded.
        /// </summary>
        private void GameDownloadCompleted(object sender, AsyncCompletedEventArgs e)
        {
            progressBar2.Visible = false;
            label16.Visible = false;
            label61.Visible = false;
            label62.Visible = false;
            metroButton1.Visible = false;
            metroButton17.Visible = true;
            // A cancelled or failed download installs nothing: its partial archive is removed and
            // the button keeps offering the install.
            if (e.Cancelled || e.Error != null)
            {
                // The stopwatch is reset so the next download measures speed from zero.
                sw.Reset();
                File.Delete(@"data\Game.zip");
                return;
            }
            var line = File.ReadLines("data\\HUBSettings.config").Skip(16).Take(1).First();
            if (line == "HUBLanguage = pl")
            {
                metroButton17.Text = "Graj!";
            }
            else if (line == "HUBLanguage = en-US")
            {
                metroButton17.Text = "Play!";
            }
            sw.Reset();
            try
            {
                // Extraction into data\Versions\Latest is what makes start.cvid exist for the next
                // click. If extraction throws, the error is logged and the archive is not deleted.
                ZipFile.ExtractToDirectory(@"data\Game.zip", @"data\Versions\Latest");
                File.Delete(@"data\Game.zip");
            }
            catch (Exception ex)
            {
                logFile.WriteLine(DateTime.Now.ToString() + " - ERROR:" + ex.Message);
                liveLogFile.Add(DateTime.Now.ToString() + " - ERROR: " + ex.Message);
            }
        }
        private void metroButton1_Click(object sender, EventArgs e)
        {
            logFile.WriteLine(DateTime.Now.ToString() + " - metroButton1.Click Cancel game download");
            liveLogFile.Add(DateTime.Now.ToString() + " - metroButton1.Click Cancel game download");
            // Cancelling makes GameDownloadCompleted run with Cancelled set, which deletes the
            // partial archive.
            webClient.CancelAsync();
        }
        /// <summary>
        /// Shifts the launch button left from x 458 to 320 while the cancel button is visible, so
        /// the two do not overlap.
        /// </summary>
        private void metroButton1_VisibleChanged(object sender, EventArgs e)
        {
            if (metroButton1.Visible)
            {
                metroButton17.Location = new System.Drawing.Point(320, 432);
            }
            else if (!metroButton1.Visible)
            {
                metroButton17.Location = new System.Drawing.Point(458, 432);
            }
        }
        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                logFile.WriteLine(DateTime.Now.ToString() + " - button2.Click Cancel a download request");
                liveLogFile.Add(DateTime.Now.ToString() + " - Cancel a download request");
                // Cancels the app download held in downloadNewApp and shows button12 again; an
                // exception is logged as a warning instead of being raised.
                downloadNewApp.CancelAsync();
                button12.Visible = true;
            }
            catch (Exception ex)
            {
                logFile.WriteLine(DateTime.Now.ToString() + " - button2.Click WARN error: " + ex.Message);
                liveLogFile.Add(DateTime.Now.ToString() + " - button2.Click WARN error: " + ex.Message);
            }
        }
        private void panel8_VisibleChanged(object sender, EventArgs e)
        {
            var line = File.ReadLines("data\\HUBSettings.config").Skip(16).Take(1).First();
            if (panel8.Visible)
            {
                metroButton3.Location = new System.Drawing.Point(213, 132);
                metroButton2.Location = new System.Drawing.Point(97, 132);
                metroButton2.Visible = true;
                if (line == "HUBLanguage = pl")
                {
                    metroButton2.Text = "Cofnij";
                }
                else if (line == "HUBLanguage = en-US")
                {
                    metroButton2.Text = "Back";
                }
            }
            else
            {
                metroButton3.Location = new System.Drawing.Point(213, 38);
                metroButton2.Location = new System.Drawing.Point(97, 38);
                metroButton2.Visible = true;
                if (line == "HUBLanguage = pl")
                {
                    metroButton2.Text = "Rozwiń";
                }
                else if (line == "HUBLanguage = en-US")
                {
                    metroButton2.Text = "Expand";
                }
            }
        }
        /// <summary>
        /// Toggles panel8; its VisibleChanged handler then moves the buttons and relabels them.
        /// </summary>
        private void metroButton2_Click(object sender, EventArgs e)
        {
            logFile.WriteLine(DateTime.Now.ToString() + " - metroButton2.Click Close the list of installed versions of the game");
            liveLogFile.Add(DateTime.Now.ToString() + " - metroButton2.Click Close the list of installed versions of the game");
            if (panel8.Visible)
            {
                panel8.Visible = false;
            }
            else if (!panel8.Visible)
            {
                panel8.Visible = true;
            }
        }
        private void metroButton3_Click(object sender, EventArgs e)
        {
            logFile.WriteLine(DateTime.Now.ToString() + " - metroButton3.Click View game requirements");
            liveLogFile.Add(DateTime.Now.ToString() + " - metroButton3.Click View game requirements");
            new WymaganiaGry().ShowDialog();
        }
        /// <summary>
        /// Moves the link up by 23 pixels, from y 458 to 435, while label67 is visible.
        /// </summary>
        private void label67_VisibleChanged(object sender, EventArgs e)
        {
            if (label67.Visible)
            {
                linkLabel1.Location = new Point(4, 435);
            }
            else if (!label67.Visible)
            {
                linkLabel1.Location = new Point(4, 458);
            }
        }
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            logFile.WriteLine(DateTime.Now.ToString() + " - linkLabel1.Click View game production information");
            liveLogFile.Add(DateTime.Now.ToString() + " - linkLabel1.Click View game production information");
            var line0 = File.ReadLines("data\\HUBSettings.config").Skip(3).Take(1).First();
            if (line0 == "lang = PL")
            {
                MessageBox.Show("Uwaga!\r\nGra nie musi zostać wydana!\r\nJest tworzona czysto hobbystycznie\r\njak również Aplikacja.");
            }
            else if (line0 == "lang = UK")
            {
                MessageBox.Show("Remark!\r\nThe game does not need to be released!\r\nIt is created purely as a hobby as\r\nwell as the Application.");
            }
        }
        private void panel8_Paint(object sender, PaintEventArgs e)
        {
        }
        private void button17_Click(object sender, EventArgs e)
        {
            try
            {
                // Recursively deletes every installed game version; any error, such as the folder
                // not existing, is ignored.
                Directory.Delete(@"data\Versions", true);
            }
            catch
            {

            }
        }
        /// <summary>
        /// panel25 mirrors the visibility of metroButton31.
        /// </summary>
        private void metroButton31_VisibleChanged(object sender, EventArgs e)
        {
            if (metroButton31.Visible)
            {
                panel25.Visible = true;
            }
            else
            {
                panel25.Visible = false;
            }
        }
        /// <summary>
        /// panel12 and panel45 both drive rjButton1, so its visibility follows whichever panel
        /// changed last.
        /// </summary>
        private void panel12_VisibleChanged(object sender, EventArgs e)
        {
            if (panel12.Visible)
            {
                rjButton1.Visible = true;
            }
            else
            {
                rjButton1.Visible = false;
            }
        }

        private void panel45_VisibleChanged(object sender, EventArgs e)
        {
            if (panel45.Visible)
            {
                rjButton1.Visible = true;
            }
            else
            {
                rjButton1.Visible = false;
            }
        }

        /// <summary>
        /// Ignores the click while an installer download is already running on downloadInstaller.
        /// </summary>
        private void metroButton77_Click(object sender, EventArgs e)
        {
            if (downloadInstaller.IsBusy)
            {
                return;
            }
            // The Description values of all display configurations are joined into one string, so
            // only the first description decides the prefix tests below; for descriptions X and Y
            // the tested string is XY.
            ManagementObjectSearcher search = new ManagementObjectSearcher("SELECT * FROM Win32_DisplayConfiguration");
            string gpuName = "";
            foreach (ManagementObject mo in search.Get())
            {
                foreach (PropertyData pd in mo.Properties)
                {
                    if (pd.Name == "Description")
                    {
                        gpuName += pd.Value.ToString();
                    }
                }
            }

            if (gpuName.StartsWith("NVIDIA"))
            {
                logFile.WriteLine(DateTime.Now.ToString() + " - metroButton77.Click Download NVIDIA GeForce Experience");
                liveLogFile.Add(DateTime.Now.ToString() + " - metroButton77.Click Download NVIDIA GeForce Experience");
                // Handlers are attached and the installer download to data\Install.exe is started;
                // metroButton6 is then shown so the user can cancel it. If neither vendor prefix
                // matches, nothing is downloaded.
                downloadInstaller.DownloadFileCompleted += InstallerDownloadCompleted;
                downloadInstaller.DownloadProgressChanged += InstallerDownloadProgressChanged;
                downloadInstaller.DownloadFileAsync(new Uri("https://pl.download.nvidia.com/GFE/GFEClient/3.26.0.160/GeForce_Experience_v3.26.0.160.exe"), @"data\Install.exe");
                metroButton6.Visible = true;
            }
            else if (gpuName.StartsWith("AMD"))
            {
                logFile.WriteLine(DateTime.Now.ToString() + " - metroButton77.Click Download AMD Adrenalin");
                liveLogFile.Add(DateTime.Now.ToString() + " - metroButton77.Click Download AMD Adrenalin");
                downloadInstaller.DownloadFileCompleted += InstallerDownloadCompleted;
                downloadInstaller.DownloadProgressChanged += InstallerDownloadProgressChanged;
                downloadInstaller.DownloadFileAsync(new Uri("https://drivers.amd.com/drivers/installer/22.40/whql/amd-software-adrenalin-edition-23.4.1-minimalsetup-230405_web.exe"), @"data\Install.exe");
                metroButton6.Visible = true;
            }
        }
        private void metroButton6_Click(object sender, EventArgs e)
        {
            logFile.WriteLine(DateTime.Now.ToString() + " - metroButton6.Click Finish asynchronous download");
            liveLogFile.Add(DateTime.Now.ToString() + " - metroButton6.Click Finish asynchronous download");
            // Requests cancellation and then tries to delete the installer file; any delete error
            // is swallowed.
            downloadInstaller.CancelAsync();
            try
            {
                File.Delete(@"data\Install.exe");
            }
            catch { }
        }
        private void metroButton5_Click(object sender, EventArgs e)
        {
            try
            {
                logFile.WriteLine(DateTime.Now.ToString() + " - metroButton5.Click run the program");
                liveLogFile.Add(DateTime.Now.ToString() + " - metroButton5.Click run the program");
                // Runs the downloaded installer; if it cannot be started, the error is logged and
                // label86 is shown.
                Process.Start(@"data\Install.exe");
            }
            catch (Exception ex)
            {
                logFile.WriteLine(DateTime.Now.ToString() + " - metroButton5.Click WARN error: " + ex.Message);
                liveLogFile.Add(DateTime.Now.ToString() + " - metroButton5.Click WARN error: " + ex.Message);
                label86.Visible = true;
            }
        }
        /// <summary>
        /// Copies a driver download link to the clipboard instead of downloading it. It chooses
        /// among three vendor prefixes from the same joined WMI description used by metroButton77,
        /// and copies nothing when none matches.
        /// </summary>
        private void rjButton13_Click(object sender, EventArgs e)
        {
            ManagementObjectSearcher search = new ManagementObjectSearcher("SELECT * FROM Win32_DisplayConfiguration");
            string gpuName = "";
            foreach (ManagementObject mo in search.Get())
            {
                foreach (PropertyData pd in mo.Properties)
                {
                    if (pd.Name == "Description")
                    {
                        gpuName += pd.Value.ToString();
                    }
                }
            }

            if (gpuName.StartsWith("NVIDIA"))
            {
                logFile.WriteLine(DateTime.Now.ToString() + " - rjButton13.Click Copy the NVIDIA GeForce Experience download link");
                liveLogFile.Add(DateTime.Now.ToString() + " - rjButton13.Click Copy the NVIDIA GeForce Experience download link");
                Clipboard.SetText("https://pl.download.nvidia.com/GFE/GFEClient/3.26.0.154/GeForce_Experience_v3.26.0.154.exe");
            }
            else if (gpuName.StartsWith("AMD"))
            {
                logFile.WriteLine(DateTime.Now.ToString() + " - rjButton13.Click Copy AMD Adrenalin download link");
                liveLogFile.Add(DateTime.Now.ToString() + " - rjButton13.Click Copy AMD Adrenalin download link");
                Clipboard.SetText("https://download.dpcdn.pl/akcesoria/sterowniki/radeon-software-adrenalin-2020-22.2.3-minimalsetup-220224_web.exe");
            }
            else if (gpuName.StartsWith("Intel(R)"))
            {
                logFile.WriteLine(DateTime.Now.ToString() + " - rjButton13.Click Copy Intel GFX download link");
                liveLogFile.Add(DateTime.Now.ToString() + " - rjButton13.Click Copy Intel GFX download link");
                Clipboard.SetText("https://downloadmirror.intel.com/779145/gfx_win_101.4369.exe");
            }
        }
    }
}
