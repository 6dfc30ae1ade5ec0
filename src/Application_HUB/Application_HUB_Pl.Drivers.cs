/*
 * Handles part of the main form's events: a download section for drivers and runtimes, navigation
 * buttons and tabs, a settings toggle, sound effects, and labels describing the game selected in
 * listBox1. Ticking checkBox1 queries WMI for the display adapter description and shows linkLabel4
 * and linkLabel5 depending on which text it contains. Ticking checkBox2 shows three more links,
 * and where checkBox2 and the links below it sit depends on whether linkLabel4 is showing. Every
 * link that starts a download uses the one shared downloadInstaller: it returns while a download
 * is busy, subscribes InstallerDownloadCompleted and InstallerDownloadProgressChanged, saves to
 * data\Install.exe and shows metroButton6; the completion handler then unsubscribes and resets the
 * controls. GetPlayedTime and GetFileNames fill labels from '|'-delimited text files.
 */
using CustomControls.RJControls;
using MetroFramework.Controls;
using NAudio.Wave;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Management;
using System.Net;
using System.Windows.Forms;
using File = System.IO.File;

namespace Application_HUB
{
    public partial class Application_HUB_Pl : Form
    {
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Each object the WMI query returns has its Description appended with no separator, so
            // two configurations become one joined string and the Contains tests below search
            // both.
            ManagementObjectSearcher search = new ManagementObjectSearcher("SELECT * FROM Win32_DisplayConfiguration");
            string gpuInfo = "";
            foreach (ManagementObject display in search.Get())
            {
                foreach (PropertyData property in display.Properties)
                {
                    if (property.Name == "Description")
                    {
                        gpuInfo += property.Value.ToString();
                    }
                }
            }
            gpuInfo = gpuInfo.Trim();
            // Branches are tried in order and the first text found wins, so a description matching
            // several texts takes the earliest branch. A description matching none falls to the
            // final else and shows both links. Each change to linkLabel4.Visible raises
            // linkLabel4_VisibleChanged, which lays out checkBox2 and the links below it.
            if (checkBox1.Checked)
            {
                if (gpuInfo.Contains("NVIDIA GeForce RTX"))
                {
                    linkLabel4.Visible = true;
                    linkLabel5.Visible = true;
                    return;
                }
                else if (gpuInfo.Contains("NVIDIA GeForce GTX"))
                {
                    linkLabel4.Visible = true;
                    linkLabel5.Visible = true;
                }
                else if (gpuInfo.Contains("NVIDIA GeForce FX"))
                {
                    linkLabel4.Visible = true;
                }
                else if (gpuInfo.Contains("NVIDIA Quadro"))
                {
                    linkLabel4.Visible = true;
                }
                else if (gpuInfo.Contains("AMD"))
                {
                    linkLabel4.Visible = true;
                }
                else if (gpuInfo.Contains("Intel(R)"))
                {
                    linkLabel4.Visible = true;
                }
                else
                {
                    linkLabel4.Visible = true;
                    linkLabel5.Visible = true;
                }
            }
            else
            {
                // Unchecking hides all three links whatever the description was. Hiding linkLabel4
                // triggers linkLabel4_VisibleChanged, which moves checkBox2 and its links up to
                // the compact layout.
                linkLabel4.Visible = false;
                linkLabel5.Visible = false;
                linkLabel6.Visible = false;
            }
        }

        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            // Only the visibility of the three links changes here; their positions are set just
            // below.
            if (checkBox2.Checked)
            {
                linkLabel9.Visible = true;
                linkLabel8.Visible = true;
                linkLabel7.Visible = true;
            }
            else
            {
                linkLabel9.Visible = false;
                linkLabel8.Visible = false;
                linkLabel7.Visible = false;
            }
            // This layout repeats linkLabel4_VisibleChanged exactly, so a change to one set of
            // coordinates has to be made in both. With linkLabel4 hidden, checkBox2 sits at y=80
            // and the links follow 31 px apart (111, 142, ... 297). With it shown, checkBox2 moves
            // to y=165 and the links start at 193, roughly 26 px apart.
            if (!linkLabel4.Visible)
            {
                checkBox2.Location = new Point(9, 80);
                linkLabel9.Location = new Point(5, 111);
                linkLabel8.Location = new Point(5, 142);
                linkLabel7.Location = new Point(5, 173);
                linkLabel11.Location = new Point(5, 204);
                linkLabel12.Location = new Point(5, 235);
                linkLabel13.Location = new Point(5, 266);
                linkLabel14.Location = new Point(5, 297);
            }
            else
            {
                checkBox2.Location = new Point(9, 165);
                linkLabel9.Location = new Point(5, 193);
                linkLabel8.Location = new Point(5, 219);
                linkLabel7.Location = new Point(5, 246);
                linkLabel11.Location = new Point(5, 271);
                linkLabel12.Location = new Point(5, 297);
                linkLabel13.Location = new Point(5, 324);
                linkLabel14.Location = new Point(5, 351);
            }
        }

        /// <summary>
        /// Keeps checkBox2 and its links below linkLabel4 whenever linkLabel4 appears or
        /// disappears, even if checkBox2 itself is never toggled. Its coordinates must match the
        /// ones in checkBox2_CheckedChanged.
        /// </summary>
        private void linkLabel4_VisibleChanged(object sender, EventArgs e)
        {
            if(!linkLabel4.Visible)
            {
                checkBox2.Location = new Point(9, 80);
                linkLabel9.Location = new Point(5, 111);
                linkLabel8.Location = new Point(5, 142);
                linkLabel7.Location = new Point(5, 173);
                linkLabel11.Location = new Point(5, 204);
                linkLabel12.Location = new Point(5, 235);
                linkLabel13.Location = new Point(5, 266);
                linkLabel14.Location = new Point(5, 297);
            } 
            else
            {
                checkBox2.Location = new Point(9, 165);
                linkLabel9.Location = new Point(5, 193);
                linkLabel8.Location = new Point(5, 219);
                linkLabel7.Location = new Point(5, 246);
                linkLabel11.Location = new Point(5, 271);
                linkLabel12.Location = new Point(5, 297);
                linkLabel13.Location = new Point(5, 324);
                linkLabel14.Location = new Point(5, 351);
            }
        }

        private void linkLabel4_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // downloadInstaller allows one pending operation: a link clicked while a download runs
            // does nothing, as starting another would throw NotSupportedException.
            if (downloadInstaller.IsBusy)
            {
                return;
            }
            // A log line holding only the timestamp is added on each click that passes the busy
            // check, even when no branch below starts a download.
            liveLogFile.Add(DateTime.Now.ToString() + " - ");
            // linkLabel4's text is compared for exact equality with each field in turn. When no
            // field matches, nothing is subscribed and no download starts, so the subscriptions
            // here always stay paired with the removal in InstallerDownloadCompleted.
            if (Ready10 == linkLabel4.Text)
            {
                // downloadInstaller is shared by every download link, so all of them report
                // through InstallerDownloadCompleted and InstallerDownloadProgressChanged, which
                // InstallerDownloadCompleted unsubscribes again.
                downloadInstaller.DownloadFileCompleted += InstallerDownloadCompleted;
                downloadInstaller.DownloadProgressChanged += InstallerDownloadProgressChanged;
                // The handlers are attached before DownloadFileAsync, so the first progress report
                // is not missed. The relative target path resolves against the process's current
                // directory, and a data folder must already exist there.
                downloadInstaller.DownloadFileAsync(new Uri("https://pl.download.nvidia.com/Windows/471.11/471.11-desktop-win10-64bit-international-dch-whql.exe"), @"data\Install.exe");
                // Showing metroButton6 fires metroButton6_VisibleChanged, which hides metroButton5
                // until InstallerDownloadCompleted shows it again.
                metroButton6.Visible = true;
            }
            else if (Ready11 == linkLabel4.Text)
            {
                downloadInstaller.DownloadFileCompleted += InstallerDownloadCompleted;
                downloadInstaller.DownloadProgressChanged += InstallerDownloadProgressChanged;
                downloadInstaller.DownloadFileAsync(new Uri("https://pl.download.nvidia.com/Windows/527.56/527.56-desktop-win10-win11-64bit-international-dch-whql.exe"), @"data\Install.exe");
                metroButton6.Visible = true;
            }
            else if (Studio10Qu == linkLabel4.Text)
            {
                downloadInstaller.DownloadFileCompleted += InstallerDownloadCompleted;
                downloadInstaller.DownloadProgressChanged += InstallerDownloadProgressChanged;
                downloadInstaller.DownloadFileAsync(new Uri("https://us.download.nvidia.com/Windows/Quadro_Certified/527.27/527.27-quadro-rtx-desktop-notebook-win10-win11-64bit-international-dch-whql.exe"), @"data\Install.exe");
                metroButton6.Visible = true;
            }
            else if (Studio11Qu == linkLabel4.Text)
            {
                downloadInstaller.DownloadFileCompleted += InstallerDownloadCompleted;
                downloadInstaller.DownloadProgressChanged += InstallerDownloadProgressChanged;
                downloadInstaller.DownloadFileAsync(new Uri("https://us.download.nvidia.com/Windows/Quadro_Certified/527.27/527.27-quadro-rtx-desktop-notebook-win10-win11-64bit-international-dch-whql.exe"), @"data\Install.exe");
                metroButton6.Visible = true;
            }
            else if (Ready10TI == linkLabel4.Text)
            {
                downloadInstaller.DownloadFileCompleted += InstallerDownloadCompleted;
                downloadInstaller.DownloadProgressChanged += InstallerDownloadProgressChanged;
                downloadInstaller.DownloadFileAsync(new Uri("https://us.download.nvidia.com/Windows/527.56/527.56-desktop-win10-win11-64bit-international-dch-whql.exe"), @"data\Install.exe");
                metroButton6.Visible = true;
            }
            else if (Ready11TI == linkLabel4.Text)
            {
                downloadInstaller.DownloadFileCompleted += InstallerDownloadCompleted;
                downloadInstaller.DownloadProgressChanged += InstallerDownloadProgressChanged;
                downloadInstaller.DownloadFileAsync(new Uri("https://us.download.nvidia.com/Windows/527.56/527.56-desktop-win10-win11-64bit-international-dch-whql.exe"), @"data\Install.exe");
                metroButton6.Visible = true;
            }
        }

        private void linkLabel5_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (downloadInstaller.IsBusy)
            {
                return;
            }
            liveLogFile.Add(DateTime.Now.ToString() + " - ");
            // Works like linkLabel4_LinkClicked, comparing linkLabel5's text with a second set of
            // fields. When none is equal, the click only adds the timestamp log line.
            if (Studio10 == linkLabel5.Text)
            {
                downloadInstaller.DownloadFileCompleted += InstallerDownloadCompleted;
                downloadInstaller.DownloadProgressChanged += InstallerDownloadProgressChanged;
                downloadInstaller.DownloadFileAsync(new Uri("https://us.download.nvidia.com/Windows/527.56/527.56-desktop-win10-win11-64bit-international-nsd-dch-whql.exe"), @"data\Install.exe");
                metroButton6.Visible = true;
            }
            else if (Studio11 == linkLabel5.Text)
            {
                downloadInstaller.DownloadFileCompleted += InstallerDownloadCompleted;
                downloadInstaller.DownloadProgressChanged += InstallerDownloadProgressChanged;
                downloadInstaller.DownloadFileAsync(new Uri("https://us.download.nvidia.com/Windows/527.56/527.56-desktop-win10-win11-64bit-international-nsd-dch-whql.exe"), @"data\Install.exe");
                metroButton6.Visible = true;
            }
            else if (Studio10TI == linkLabel5.Text)
            {
                downloadInstaller.DownloadFileCompleted += InstallerDownloadCompleted;
                downloadInstaller.DownloadProgressChanged += InstallerDownloadProgressChanged;
                downloadInstaller.DownloadFileAsync(new Uri("https://us.download.nvidia.com/Windows/527.56/527.56-desktop-win10-win11-64bit-international-nsd-dch-whql.exe"), @"data\Install.exe");
                metroButton6.Visible = true;
            }
            else if (Studio11TI == linkLabel5.Text)
            {
                downloadInstaller.DownloadFileCompleted += InstallerDownloadCompleted;
                downloadInstaller.DownloadProgressChanged += InstallerDownloadProgressChanged;
                downloadInstaller.DownloadFileAsync(new Uri("https://us.download.nvidia.com/Windows/527.56/527.56-desktop-win10-win11-64bit-international-nsd-dch-whql.exe"), @"data\Install.exe");
                metroButton6.Visible = true;
            }
        }

        private void metroButton6_VisibleChanged(object sender, EventArgs e)
        {
            // One-way only. Hiding metroButton6 never restores metroButton5;
            // InstallerDownloadCompleted does that.
            if (metroButton6.Visible)
            {
                metroButton5.Visible = false;
            }
        }

        private void linkLabel10_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The click goes both to the written log and to the in-memory liveLogFile list.
            logFile.WriteLine(DateTime.Now.ToString() + " - linkLabel10.Click View the list of supported graphics cards");
            liveLogFile.Add(DateTime.Now.ToString() + " - linkLabel10.Click View the list of supported graphics cards");
            Supported_Graphic supported_Graphic = new Supported_Graphic(selectedLangF);
            // ShowDialog is modal, so this handler does not return until the dialog closes. The
            // dialog gets selectedLangF, the form's language selection.
            supported_Graphic.ShowDialog();
        }

        private void linkLabel9_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (downloadInstaller.IsBusy)
            {
                return;
            }
            // windowsVersion stays empty unless the caption can be cut below, and an empty string
            // matches neither StartsWith test.
            string win_name = String.Empty;
            string windowsVersion = String.Empty;
            ManagementObjectSearcher info = new ManagementObjectSearcher("SELECT Caption FROM Win32_OperatingSystem");
            // With several result objects, the caption of the last one is used.
            foreach (ManagementObject os in info.Get())
            {
                win_name = os["Caption"].ToString();
            }
            win_name = win_name.Trim();
            if (win_name.Contains(" "))
            {
                // Drops the last word of the caption, so "Microsoft Windows 10 Pro" becomes
                // "Microsoft Windows 10", and "Microsoft Windows 10 Pro for Workstations" still
                // starts with it. A caption without a space leaves windowsVersion empty, and
                // nothing is downloaded.
                windowsVersion = win_name.Substring(0, win_name.LastIndexOf(' ')).TrimEnd();
            }
            // Both branches start the same download. Any other caption, such as one for an older
            // system, starts none and leaves the controls unchanged.
            if (windowsVersion.StartsWith("Microsoft Windows 10"))
            {
                downloadInstaller.DownloadFileCompleted += InstallerDownloadCompleted;
                downloadInstaller.DownloadProgressChanged += InstallerDownloadProgressChanged;
                downloadInstaller.DownloadFileAsync(new Uri("https://download.microsoft.com/download/1/7/1/1718CCC4-6315-4D8E-9543-8E28A4E18C4C/dxwebsetup.exe"), @"data\Install.exe");
                metroButton6.Visible = true;
            }
            else if (windowsVersion.StartsWith("Microsoft Windows 11"))
            {
                downloadInstaller.DownloadFileCompleted += InstallerDownloadCompleted;
                downloadInstaller.DownloadProgressChanged += InstallerDownloadProgressChanged;
                downloadInstaller.DownloadFileAsync(new Uri("https://download.microsoft.com/download/1/7/1/1718CCC4-6315-4D8E-9543-8E28A4E18C4C/dxwebsetup.exe"), @"data\Install.exe");
                metroButton6.Visible = true;
            }
        }

        private void linkLabel8_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (downloadInstaller.IsBusy)
            {
                return;
            }
            string win_name = String.Empty;
            ManagementObjectSearcher info = new ManagementObjectSearcher("SELECT Caption FROM Win32_OperatingSystem");
            foreach (ManagementObject os in info.Get())
            {
                win_name = os["Caption"].ToString();
            }
            // Unlike linkLabel9_LinkClicked, the raw caption is tested without trimming or
            // cutting, so a leading space would make both tests fail.
            if (win_name.StartsWith("Microsoft Windows 10"))
            {
                downloadInstaller.DownloadFileCompleted += InstallerDownloadCompleted;
                downloadInstaller.DownloadProgressChanged += InstallerDownloadProgressChanged;
                downloadInstaller.DownloadFileAsync(new Uri("https://download.oracle.com/java/17/archive/jdk-17.0.4.1_windows-x64_bin.exe"), @"data\Install.exe");
                metroButton6.Visible = true;
            }
            else if (win_name.StartsWith("Microsoft Windows 11"))
            {
                downloadInstaller.DownloadFileCompleted += InstallerDownloadCompleted;
                downloadInstaller.DownloadProgressChanged += InstallerDownloadProgressChanged;
                downloadInstaller.DownloadFileAsync(new Uri("https://download.oracle.com/java/17/archive/jdk-17.0.4.1_windows-x64_bin.exe"), @"data\Install.exe");
                metroButton6.Visible = true;
            }
        }

        private void linkLabel7_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (downloadInstaller.IsBusy)
            {
                return;
            }
            string win_name = String.Empty;
            ManagementObjectSearcher info = new ManagementObjectSearcher("SELECT Caption FROM Win32_OperatingSystem");
            foreach (ManagementObject os in info.Get())
            {
                win_name = os["Caption"].ToString();
            }
            // Only captions that start with one of the two names start a download; any other
            // caption leaves the controls unchanged.
            if (win_name.StartsWith("Microsoft Windows 10"))
            {
                downloadInstaller.DownloadFileCompleted += InstallerDownloadCompleted;
                downloadInstaller.DownloadProgressChanged += InstallerDownloadProgressChanged;
                downloadInstaller.DownloadFileAsync(new Uri("https://download.visualstudio.microsoft.com/download/pr/2d6bb6b2-226a-4baa-bdec-798822606ff1/8494001c276a4b96804cde7829c04d7f/ndp48-x86-x64-allos-enu.exe"), @"data\Install.exe");
                metroButton6.Visible = true;
            }
            else if (win_name.StartsWith("Microsoft Windows 11"))
            {
                downloadInstaller.DownloadFileCompleted += InstallerDownloadCompleted;
                downloadInstaller.DownloadProgressChanged += InstallerDownloadProgressChanged;
                downloadInstaller.DownloadFileAsync(new Uri("https://download.visualstudio.microsoft.com/download/pr/2d6bb6b2-226a-4baa-bdec-798822606ff1/8494001c276a4b96804cde7829c04d7f/ndp48-x86-x64-allos-enu.exe"), @"data\Install.exe");
                metroButton6.Visible = true;
            }
        }

        /// <summary>
        /// Raised for success, cancellation and failure alike, so the progress controls are always
        /// hidden here. The handlers each download link added are removed, so that the next
        /// download runs them once.
        /// </summary>
        private void InstallerDownloadCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // Removing both handlers first means the next link click can subscribe them again
            // without the handlers running twice per event.
            downloadInstaller.DownloadFileCompleted -= InstallerDownloadCompleted;
            downloadInstaller.DownloadProgressChanged -= InstallerDownloadProgressChanged;
            // Resetting the progress controls here means a download that fails before any progress
            // event still leaves them hidden.
            progressBar3.Visible = false;
            label20.Visible = false;
            label85.Visible = false;
            metroButton6.Visible = false;
            metroButton5.Visible = true;
            sw.Reset();
            if (!e.Cancelled)
            {
                metroButton5.Visible = true;
            }
            // An error or a cancellation can leave a partial file behind. File.Delete does not
            // throw when the file is absent, so a failure before the file was created is handled
            // too.
            if (e.Cancelled || e.Error != null)
            {
                // The installer's stream is closed by now, so its partial file can be removed.
                File.Delete(@"data\Install.exe");
            }
        }

        private void InstallerDownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            // The progress controls become visible at the first progress event, not when the
            // download starts.
            progressBar3.Visible = true;
            label20.Visible = true;
            progressBar3.Refresh();
            // ProgressPercentage runs from 0 to 100, and label20 shows the same number followed by
            // a percent sign.
            progressBar3.Value = e.ProgressPercentage;
            label20.Text = e.ProgressPercentage.ToString() + "%";
            label85.Visible = true;
            // Byte counts are divided by 1024 twice and shown with two decimals. For example,
            // 52,428,800 bytes received becomes "50.00 MB".
            label85.Text = string.Format("{0} MB / {1} MB", (e.BytesReceived / 1024d / 1024d).ToString("0.00"), (e.TotalBytesToReceive / 1024d / 1024d).ToString("0.00"));
        }

        private void metroButton7_Click(object sender, EventArgs e)
        {
            logFile.WriteLine(DateTime.Now.ToString() + " - metroButton7.Click Privacy");
            liveLogFile.Add(DateTime.Now.ToString() + " - metroButton7.Click Privacy");
            // Shows the panel28 page and hides eight other pages, so only one of them is visible
            // after the click.
            panel28.Visible = true;
            panel5.Visible = false;
            panel60.Visible = false;
            panel10.Visible = false;
            panel14.Visible = false;
            panel21.Visible = false;
            panel30.Visible = false;
            panel9.Visible = false;
            panel52.Visible = false;
        }

        private void button6_Click(object sender, EventArgs e)
        {
            // Skip(16) and Skip(21) take the 17th and 22nd lines: the language line and the mode
            // line. A file with 16 or fewer lines makes First() throw InvalidOperationException.
            // The file is read again for each value.
            string configLine16 = File.ReadLines("data\\HUBSettings.config").Skip(16).Take(1).First();
            string configLine21 = File.ReadLines("data\\HUBSettings.config").Skip(21).Take(1).First();
            // The mode line cycles NONE to Minimal to Recommended to Minimal, so NONE never comes
            // back. Any other value makes the click do nothing.
            if (configLine21 == "NONE")
            {
                logFile.WriteLine(DateTime.Now.ToString() + " - Button6.Click Minimal");
                liveLogFile.Add(DateTime.Now.ToString() + " - Button6.Click Minimal");
                // The whole file is read, index 21 is replaced and all lines are written back, so
                // every other setting line is kept unchanged.
                string[] lines = File.ReadAllLines("data/HUBSettings.config");
                lines[21] = "Minimal";
                File.WriteAllLines("data/HUBSettings.config", lines);
                // The button text changes only for the two language lines tested. Any other
                // language leaves the old text while the file still changes.
                if (configLine16 == "HUBLanguage = pl")
                {
                    button6.Text = "Minimalne";
                }
                else if (configLine16 == "HUBLanguage = en-US")
                {
                    button6.Text = "Minimal";
                }
            }
            else if (configLine21 == "Minimal")
            {
                logFile.WriteLine(DateTime.Now.ToString() + " - Button6.Click Recommended");
                liveLogFile.Add(DateTime.Now.ToString() + " - Button6.Click Recommended");
                string[] lines = File.ReadAllLines("data/HUBSettings.config");
                lines[21] = "Recommended";
                File.WriteAllLines("data/HUBSettings.config", lines);
                if (configLine16 == "HUBLanguage = pl")
                {
                    button6.Text = "Zalecane";
                }
                else if (configLine16 == "HUBLanguage = en-US")
                {
                    button6.Text = "Recommended";
                }
            }
            else if (configLine21 == "Recommended")
            {
                logFile.WriteLine(DateTime.Now.ToString() + " - Button6.Click Minimal");
                liveLogFile.Add(DateTime.Now.ToString() + " - Button6.Click Minimal");
                string[] lines = File.ReadAllLines("data/HUBSettings.config");
                lines[21] = "Minimal";
                File.WriteAllLines("data/HUBSettings.config", lines);
                if (configLine16 == "HUBLanguage = pl")
                {
                    button6.Text = "Minimalne";
                }
                else if (configLine16 == "HUBLanguage = en-US")
                {
                    button6.Text = "Minimal";
                }
            }
        }

        private void rjButton2_MouseHover(object sender, EventArgs e)
        {
            // Hovering sets the flags, restarts debounceTimer and marks button 1 as the one
            // greenTimer works on.
            greenbutton1 = true;
            greenButtonUsedRecently = true;
            // Stopping before starting restarts the debounce interval from zero, so repeated hover
            // events keep postponing its tick.
            debounceTimer.Stop();
            debounceTimer.Start();
            greenTimerSelectedButton = 1;
            // greenButtonAnimation keeps greenTimer from being started again while it is already
            // set. greenVisibleTimer is also started only when panel44 is hidden.
            if (!greenButtonAnimation && panel44.Visible == true)
            {
                greenButtonAnimation = true;
                greenTimer.Start();
            }
            else if (!greenButtonAnimation && panel44.Visible == false)
            {
                greenButtonAnimation = true;
                greenTimer.Start();
                greenVisibleTimer.Start();
            }
        }

        private void rjButton2_MouseLeave(object sender, EventArgs e)
        {
            // Leaving clears the flags set on hover and restarts debounceTimer, but it does not
            // stop greenTimer or reset greenButtonAnimation.
            greenbutton1 = false;
            greenButtonUsedRecently = false;
            debounceTimer.Stop();
            debounceTimer.Start();
        }

        private void PlaySoundEffects(string effects, bool isEnabled)
        {
            // When isEnabled is false, or the name is neither "buttonEnter" nor "buttonClick", the
            // call does nothing.
            if (isEnabled)
            {
                if (effects == "buttonEnter")
                {
                    // A sound still playing is stopped first, so a quick repeat restarts it
                    // instead of being skipped.
                    if(buttonShower.PlaybackState == PlaybackState.Playing)
                    {
                        buttonShower.Stop();
                    }
                    // The stream is rewound to position 0 and the player is initialised again with
                    // the reader before each Play.
                    audioStream.Position = 0;
                    buttonShower.Init(audioReader);
                    buttonShower.Play();
                }
                else if (effects == "buttonClick")
                {
                    if (buttonClick.PlaybackState == PlaybackState.Playing)
                    {
                        buttonClick.Stop();
                    }
                    // Mirrors the "buttonEnter" branch, using the click stream, reader and player.
                    audioClickStream.Position = 0;
                    buttonClick.Init(audioClickReader);
                    buttonClick.Play();
                }
            }
        }

        private void rjButton2_Click(object sender, EventArgs e)
        {
            // The click sound plays only when the MusicEffects flag is set.
            PlaySoundEffects("buttonClick", MusicEffects);
            logFile.WriteLine(DateTime.Now.ToString() + " - rjButton2.Click Your Games");
            liveLogFile.Add(DateTime.Now.ToString() + " - rjButton2.Click Your Games");
            // Every navigation button is bold except rjButton2, which is set to regular weight. A
            // new Font object is created for each button on every click.
            rjButton10.Font = new Font("Century Gothic", 9F, FontStyle.Bold);
            rjButton1.Font = new Font("Century Gothic", 9F, FontStyle.Bold);
            rjButton7.Font = new Font("Century Gothic", 9F, FontStyle.Bold);
            rjButton8.Font = new Font("Century Gothic", 9F, FontStyle.Bold);
            rjButton4.Font = new Font("Century Gothic", 9F, FontStyle.Bold);
            rjButton2.Font = new Font("Century Gothic", 9F, FontStyle.Regular);
            // Shows panel7 and hides the other pages and buttons listed, while making rjButton10,
            // rjButton1 and rjButton4 visible.
            panel61.Visible = false;
            panel7.Visible = true;
            metroButton34.Visible = false;
            panel45.Visible = false;
            panel15.Visible = false;
            panel16.Visible = false;
            panel4.Visible = false;
            panel12.Visible = false;
            rjButton10.Visible = true;
            rjButton1.Visible = true;
            rjButton4.Visible = true;
            metroButton21.Visible = false;
            panel65.Visible = false;
        }

        private void GetPlayedTime()
        {
            // label6 is hidden first, so it stays hidden when the file is missing, nothing is
            // selected, or no line matches.
            label6.Visible = false;
            if (File.Exists(@"data\PlayedTime.cvid"))
            {
                foreach (string detectGamesData in File.ReadAllLines(@"data\PlayedTime.cvid"))
                {
                    // A line must have exactly one '|', and its name part must contain the
                    // selected item's text. With "Doom" selected, a line named "Doom Eternal" also
                    // matches. No break follows, so the last matching line sets the label.
                    if (detectGamesData.Split('|').Length == 2 && listBox1.SelectedItem != null && detectGamesData.Split('|')[0].Contains(listBox1.SelectedItem.ToString()))
                    {
                        string[] playedData = detectGamesData.Split('|')[1].Split(':');
                        // The time part must be days:hours:minutes. A non-numeric part makes
                        // Convert.ToInt32 throw FormatException, which is not caught here.
                        if(playedData.Length == 3)
                        {
                            label6.Visible = true;
                            int pd = Convert.ToInt32(playedData[0]);
                            int ph = Convert.ToInt32(playedData[1]);
                            int pm = Convert.ToInt32(playedData[2]);
                            // Zero fields are left out from the front. For example, "0:0:45" gives
                            // "45 minutes", "0:3:5" gives "3 hours 5 minutes" and "1:2:30" gives
                            // "1 days 2 hours 30 minutes".
                            if (pd == 0 && ph == 0)
                            {
                                label6.Text = "Played Time: " + pm.ToString() + " minutes";
                            }
                            else if (pd == 0 && ph != 0)
                            {
                                label6.Text = "Played Time: " + ph.ToString() + " hours " + pm.ToString() + " minutes";
                            }
                            else if (pd != 0)
                            {
                                label6.Text = "Played Time: " + pd.ToString() + " days " + ph.ToString() + " hours " + pm.ToString() + " minutes";
                            }
                        }
                    }
                }
            }
        }

        private void GetFileNames(List<string> fileGamePairs, string selectedGame)
        {
            // Each line of game_properties.txt is read as exe name|game name|folder. The file is
            // resolved against the current directory, and the loop stops at the first line whose
            // game name appears in selectedGame.
            foreach (string output in File.ReadAllLines("game_properties.txt"))
            {
                // The game name is found with Contains, so a shorter name that is part of the
                // selection also matches. A line with no '|' makes index 1 throw here, outside the
                // try.
                if (selectedGame.Contains(output.Split('|')[1]))
                {
                    label95.Visible = true;
                    label107.Visible = true;
                    string exePath = null;
                    try
                    {
                        // For example, "game|My Game|C:\Games\My" gives the path
                        // "C:\Games\My\game.exe". A line with only two fields throws, and the
                        // catch hides both labels.
                        exePath = output.Split('|')[2] + "\\" + output.Split('|')[0] + ".exe";
                    }
                    catch
                    {
                        // A line without its folder field shows neither folder nor version.
                        label107.Visible = false;
                        label95.Visible = false;
                        break;
                    }
                    label95.Text = "Game Folder: " + output.Split('|')[2];
                    label107.Text = "Game Version: ";
                    string fileVersion = null;
                    try
                    {
                        // GetVersionInfo throws FileNotFoundException for a missing file, and
                        // FileVersion is null without a version resource. Both leave fileVersion
                        // null, so the version label is hidden.
                        fileVersion = FileVersionInfo.GetVersionInfo(exePath).FileVersion;
                    }
                    catch { }
                    // A version of "0" counts as no version, just like null, and hides the label.
                    if (fileVersion != null && fileVersion != "0")
                    {
                        label107.Text += fileVersion;
                    }
                    else
                    {
                        label107.Visible = false;
                    }
                    // Kept for label95, which opens the folder, after the labels are filled.
                    gameFolder = output.Split('|')[2];
                    break;
                }
            }
            // Each pair line is read as something|game name. The first line whose name starts
            // selectedGame sets label89. When fileGamePairs is empty or nothing matches, label89
            // keeps its previous text and visibility.
            foreach (string line in fileGamePairs)
            {
                var parts = line.Split('|');
                if (selectedGame.StartsWith(parts[1]))
                {
                    label89.Visible = true;
                    label89.Text = "Selected Game: " + parts[1];
                    break;
                }
				else if(selectedGame.StartsWith("[Xenia]"))
				{
                    label89.Visible = true;
                    // The name shown is the text between the first and second colons of the
                    // selected item. An item with no colon makes index 1 throw. This branch fires
                    // at the first pair line whose name does not start selectedGame.
                    label89.Text = "Selected Xenia Game:" + listBox1.SelectedItem.ToString().Split(':')[1];
                    break;
                }
            }
        }

        private void button4_Click(object sender, EventArgs e)
        {
            // uninst.exe is resolved against the current directory. Its arguments are "2" followed
            // by the application's startup folder.
            var filename = @"uninst.exe";
            var arguments = @"2 " + Application.StartupPath;
            // The "runas" verb asks Windows to start the uninstaller elevated. If the elevation
            // prompt is declined, Process.Start throws and Application.Exit below is not reached.
            Process.Start(new ProcessStartInfo(filename, arguments) { Verb = "runas" });
            // The application exits right after starting the uninstaller, without waiting for it.
            Application.Exit();
        }

        private void button5_Click(object sender, EventArgs e)
        {
        }

        private void panel33_Click(object sender, EventArgs e)
        {
            // One of several tab headers: the clicked header turns Gainsboro, the others turn
            // Silver, and only its own content panel stays visible. panel35_Click and
            // panel49_Click follow the same pattern.
            panel33.BackColor = Color.Gainsboro;
            panel35.BackColor = Color.Silver;
            panel49.BackColor = Color.Silver;
            panel67.BackColor = Color.Silver;
            panel11.Visible = true;
            panel34.Visible = false;
            panel68.Visible = false;
            panel48.Visible = false;
        }

        private void panel35_Click(object sender, EventArgs e)
        {
            panel35.BackColor = Color.Gainsboro;
            panel33.BackColor = Color.Silver;
            panel49.BackColor = Color.Silver;
            panel67.BackColor = Color.Silver;
            panel34.Visible = true;
            panel11.Visible = false;
            panel68.Visible = false;
            panel48.Visible = false;
        }

        private void panel49_Click(object sender, EventArgs e)
        {
            panel49.BackColor = Color.Gainsboro;
            panel35.BackColor = Color.Silver;
            panel33.BackColor = Color.Silver;
            panel67.BackColor = Color.Silver;
            panel48.Visible = true;
            panel34.Visible = false;
            panel68.Visible = false;
            panel11.Visible = false;
        }

        private void metroButton9_Click(object sender, EventArgs e)
        {
            // The button does nothing itself; all of the work is in StartGame.
            StartGame();
        }
    }
}
