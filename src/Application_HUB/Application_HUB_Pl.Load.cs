/*
 * Runs the form's startup sequence: it reads settings by fixed zero-based line index from
 * data\HUBSettings.config, applies them to controls and fields, starts two background downloads,
 * fills the game lists, and queries WMI for memory, CPU, board, OS and display details. Those
 * details decide whether the main button offers play or install, and which driver link texts
 * appear. SetLanguage is called last. SetListBox1 reads game_properties.txt into the lists,
 * SumujCzasyGry totals the lines of PlayedTime.cvid, and ObliczIloscPunktow turns that total into
 * whole hours. Indexes 28, 29 and 30 are read outside any try, so a settings file shorter than 31
 * lines makes First throw and ends the handler.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.Eventing.Reader;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Management;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using NAudio.Wave;
using Newtonsoft.Json;
using TaskScheduler = System.Threading.Tasks.TaskScheduler;
using Timer = System.Windows.Forms.Timer;

namespace Application_HUB
{
    public partial class Application_HUB_Pl : Form
    {
        private void Application_HUB_Pl_Load(object sender, EventArgs e)
        {
            // The translation file is parsed before anything else; here it only supplies the
            // label172 prefix. A missing or unreadable file throws and stops the whole load.
            var data = JsonConvert.DeserializeObject<TranslationData>(File.ReadAllText(selectedLangF));

            // The width is taken while panel44 still has its designer layout, before the panel is
            // hidden, and is kept in targetWidth for other members.
            targetWidth = panel44.Width;
            panel44.Visible = false;

            #region Check logs & JsonSelector & Const Label Text

            // Each log event is written twice: once to logFile and once to the in-memory
            // liveLogFile list.
            logFile.WriteLine(DateTime.Now.ToString() + " - TelnoVik process started successfully");
            liveLogFile.Add(DateTime.Now.ToString() + " - TelnoVik process started successfully");

            // Skip(n).Take(1).First() returns the line at zero-based index n, so Skip(6) is the
            // seventh line. Each call reopens the file, and a file with too few lines makes First
            // throw.
            string holderLD = File.ReadLines(@"data\HUBSettings.config").Skip(6).Take(1).First();
            string holderDS = File.ReadLines(@"data\HUBSettings.config").Skip(7).Take(1).First();
            string holder = File.ReadLines(@"data\HUBSettings.config").Skip(4).Take(1).First();
            string holderAUC = File.ReadLines(@"data\HUBSettings.config").Skip(11).Take(1).First();
            string holderMulti = File.ReadLines(@"data\HUBSettings.config").Skip(18).Take(1).First();
            string holderMusicMod = File.ReadLines(@"data\HUBSettings.config").Skip(17).Take(1).First();

            // Only the exact text matches; any other line leaves MusicEffects at its current
            // value.
            if (holderMusicMod == "MusicEffects = true")
            {
                MusicEffects = true;
            }
            else
            {
                if (holderMusicMod == "MusicEffects = false")
                {
                    MusicEffects = false;
                }
            }

            // Line 18 holds the multiplier the rank buttons chose (line 16 is HUBLanguage). The
            // stored level and the shown factor differ: 1 shows 1.5x, 2 shows 2x, 3 shows 2.5x
            // and 4 shows 3x. Any other line leaves both label172 and vipMultiplier unchanged.
            if (holderMulti == "multiplier = 1")
            {
                label172.Text = data.TelnoVik.label172 + " 1.5x";
                vipMultiplier = 1;
            }
            else
            {
                if (holderMulti == "multiplier = 2")
                {
                    label172.Text = data.TelnoVik.label172 + " 2x";
                    vipMultiplier = 2;
                }
                else
                {
                    if (holderMulti == "multiplier = 3")
                    {
                        label172.Text = data.TelnoVik.label172 + " 2.5x";
                        vipMultiplier = 3;
                    }
                    else
                    {
                        if (holderMulti == "multiplier = 4")
                        {
                            label172.Text = data.TelnoVik.label172 + " 3x";
                            vipMultiplier = 4;
                        }
                    }
                }
            }

            // With no game list on disk, the autoScan flag is set before AutoScan is called.
            // SetListBox1, further down, reads the same file.
            if (!File.Exists("game_properties.txt"))
            {
                autoScan = true;
                AutoScan();
            }

            #endregion

            #region User Defines

            try
            {
                // The download runs asynchronously, so loading carries on at once and UserInfos is
                // raised through DownloadFileCompleted when the transfer to data\User.cvid ends.
                // The catch only sees errors thrown while starting the request, such as a
                // malformed URI built from playerID.
                WebClient userDownload = new WebClient();
                userDownload.DownloadFileCompleted += UserInfos;
                userDownload.DownloadFileAsync(
                    new Uri("https://raw.githubusercontent.com/hub-owner/Users/Users/" + playerID),
                    @"data\User.cvid");
            }
            catch (Exception Ex)
            {
                logFile.WriteLine(DateTime.Now.ToString() + " - ERROR: Player Warning! " + Ex.Message);
                liveLogFile.Add(DateTime.Now.ToString() + " - ERROR: Player Warning! " + Ex.Message);
            }

            try
            {
                // Same pattern as the user download, with GamesStatsL as the completion handler.
                // Errors thrown while starting are dropped without a log entry.
                WebClient statsDownload = new WebClient();
                statsDownload.DownloadFileCompleted += GamesStatsL;
                statsDownload.DownloadFileAsync(
                    new Uri("https://raw.githubusercontent.com/hub-owner/Data/GamesStats/GamesStats.cvid"),
                    @"data\WorldStats.cvid");
            }
            catch
            {
            }

            FriendsData();

            try
            {
                string filePath = @"data\PlayedTime.cvid";
                // The totals stay zero when PlayedTime.cvid is missing. In that case
                // gamePlayedTime becomes "0:0:0", label139 is hidden and label164 keeps its
                // designer text.
                int AllDays = 0;
                int AllHours = 0;
                int AllMinutes = 0;

                if (File.Exists(filePath))
                {
                    string[] czasyGry = File.ReadAllLines(filePath);
                    TimeSpan sumaCzasu = SumujCzasyGry(czasyGry);
                    AllDays = sumaCzasu.Days;
                    AllHours = sumaCzasu.Hours;
                    AllMinutes = sumaCzasu.Minutes;

                    // Example: a total of 1 day 2 h 30 min is 1590 minutes, which gives 26 points.
                    label164.Text = @"Collected TelnoVik Lvl Points:" + "\n" + ObliczIloscPunktow(sumaCzasu);
                }

                // The parts are not zero-padded, so 0 days, 5 hours and 7 minutes gives "0:5:7".
                gamePlayedTime = string.Format("{0}:{1}:{2}", AllDays, AllHours, AllMinutes);

                // The label starts at the largest non-zero unit and always includes the smaller
                // ones below it. For example, 0 d 3 h 0 min shows "3 h. 0 min.", and 0 d 0 h 45
                // min shows "45 min.".
                if (AllDays != 0)
                {
                    label139.Text = @"Total playing time:" + "\n" + AllDays + " d. " + AllHours + " h. " + AllMinutes +
                                    " min. ";
                }
                else if (AllHours != 0)
                {
                    label139.Text = @"Total playing time:" + "\n" + AllHours + " h. " + AllMinutes + " min. ";
                }
                else if (AllMinutes != 0)
                {
                    label139.Text = @"Total playing time:" + "\n" + AllMinutes + " min. ";
                }
                else
                {
                    label139.Visible = false;
                }
            }
            catch
            {
            }

            // Values other than the three listed leave checkBox4 in its designer state.
            if (holderAUC == "Auto Update = true")
            {
                checkBox4.Checked = true;
            }
            else
            {
                if (holderAUC == "Auto Update = false")
                {
                    checkBox4.Checked = false;
                }
                else
                {
                    if (holderAUC == "NONE")
                    {
                        checkBox4.Checked = false;
                    }
                }
            }

            // The first line of the file is taken as the Xenia path. An empty file makes First
            // throw here, outside any try.
            if (File.Exists("xenia_directory.txt"))
            {
                string dirHolder =
                    File.ReadLines(@"xenia_directory.txt").Take(1).First();
                label97.Visible = true;
                label97.Text = @"Xenia Path:" + "\n" + dirHolder;
                xeniaCopyPath = dirHolder;

                ToolTip tt = new ToolTip();
                tt.SetToolTip(label97, dirHolder);
            }

            // Any text other than the exact true line, including "NONE", turns developer settings
            // off. DevSettings is assigned before DevSettedHUB runs.
            if (holderDS == "Developer Settings = true")
            {
                metroButton35.Text = @"ON";
                DevSettings = true;
            }
            else
            {
                metroButton35.Text = @"OFF";
                DevSettings = false;
            }

            DevSettedHUB();

            // When autochangelog is true, a Changelog window opens during load. Unrecognised
            // values leave metroButton20's text unchanged.
            if (holder == "autochangelog = false")
            {
                metroButton20.Text = "OFF";
            }
            else
            {
                if (holder == "autochangelog = true")
                {
                    metroButton20.Text = "ON";
                    new Changelog().Show();
                }
            }

            // "NONE" means no scan date is stored, and the label is hidden. Otherwise the tooltip
            // repeats the full stored value.
            if (holderLD != "NONE")
            {
                label114.Text = "Last scan: " + holderLD;
                ToolTip tt2 = new ToolTip();
                tt2.SetToolTip(label114, holderLD);
            }
            else
            {
                label114.Visible = false;
            }

            // This runs after the AutoScan branch above, so game_properties.txt may now exist. If
            // it does not, SetListBox1 catches the failure and only logs a warning.
            SetListBox1();

            try
            {
                logFile.WriteLine(DateTime.Now.ToString() + " - Calculation of the Xenia system");
                liveLogFile.Add(DateTime.Now.ToString() + " - Calculation of the Xenia system");
                // This is a second read of the same file, this time inside a try. A missing file
                // only logs a warning, whereas xeniaCopyPath above is set only when the file
                // exists.
                xeniaPath = File.ReadLines(@"xenia_directory.txt").Take(1).First();
            }
            catch
            {
                logFile.WriteLine(DateTime.Now.ToString() + " - WARN System calculation Xenia failed");
                liveLogFile.Add(DateTime.Now.ToString() + " - WARN System calculation Xenia failed");
            }

            if (File.Exists(@"data\Versions\Latest\filesData\start.cvid"))
            {
                panel8.Visible = true;
            }
            else
            {
                // Without start.cvid, panel8 is hidden and metroButton3 is moved to a fixed
                // position.
                metroButton3.Location = new Point(120, 5);
                panel8.Visible = false;
            }

            DriveInfo[] allDrives = DriveInfo.GetDrives();

            // Both lists get "None" at index 0. Only listBox3 then receives each drive root name,
            // such as "C:\".
            listBox3.Items.Add("None");
            listBox4.Items.Add("None");

            foreach (DriveInfo d in allDrives)
            {
                listBox3.Items.Add(d.Name);
            }

            metroButton4.Enabled = false;

            checkBox2.Location = new Point(9, 80);
            linkLabel9.Location = new Point(5, 111);
            linkLabel8.Location = new Point(5, 133);
            linkLabel7.Location = new Point(5, 156);

            #endregion

            #region CheckSystemFiles

            // Capacity is in bytes and is summed over every memory module. For example, two 8 GiB
            // modules give 17179869184.
            var Memory = new ManagementObjectSearcher("SELECT Capacity FROM Win32_PhysicalMemory");
            ulong totalPhysicalMemory = 0;

            foreach (var obj in Memory.Get())
            {
                totalPhysicalMemory += Convert.ToUInt64(obj.Properties["Capacity"].Value);
            }

            // MaxClockSpeed is in MHz. With several processor instances the last one wins, and the
            // log line is written once per instance.
            uint maxSpeed = 0;
            var cpuSearcher = new ManagementObjectSearcher("select MaxClockSpeed from Win32_Processor");

            foreach (var item in cpuSearcher.Get())
            {
                logFile.WriteLine(DateTime.Now.ToString() + " - Check the CPU clock speed");
                liveLogFile.Add(DateTime.Now.ToString() + " - Check the CPU clock speed");
                // The cast unboxes the WMI value, which is reported as a uint32.
                maxSpeed = (uint)item["MaxClockSpeed"];
            }

            double installedMemory = totalPhysicalMemory;
            DriveInfo currentDrive = new DriveInfo(Directory.GetCurrentDirectory());
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("Select * From Win32_processor");
            ManagementObjectCollection mObject = searcher.Get();
            // processorId and the motherboard serial each keep the last instance's value, and stay
            // empty when there are no instances.
            string processorId = "";

            foreach (ManagementObject mo in mObject)
            {
                logFile.WriteLine(DateTime.Now.ToString() + " - Checking the processor");
                liveLogFile.Add(DateTime.Now.ToString() + " - Checking the processor");
                processorId = mo["ProcessorID"].ToString();
            }

            ManagementObjectSearcher mos = new ManagementObjectSearcher("SELECT * FROM Win32_BaseBoard");
            ManagementObjectCollection moc = mos.Get();
            string motherboard = "";

            foreach (ManagementObject mo in moc)
            {
                logFile.WriteLine(DateTime.Now.ToString() + " - Collecting Motherboard Information");
                liveLogFile.Add(DateTime.Now.ToString() + " - Collecting Motherboard Information");
                motherboard = (string)mo["SerialNumber"];
            }

            logFile.WriteLine(DateTime.Now.ToString() + " - Setting your Player ID");
            liveLogFile.Add(DateTime.Now.ToString() + " - Setting your Player ID");
            try
            {
                // The first line of PlayTime.txt is shown as the in-game time. If the file is
                // missing or empty, the catch shows "0:00" with the same Player ID.
                string playTime = File.ReadLines(@"data\Versions\Latest\filesData\PlayTime.txt").Take(1)
                    .First();

                label35.Text = "Player ID: " + processorId + motherboard + "\n\r" + "In-Game played time: " + playTime;
            }
            catch
            {
                string playTime = "0:00";

                label35.Text = "Player ID: " + processorId + motherboard + "\n\r" + "In-Game played time: " + playTime;
            }

            // Reading these lines requires the settings file to reach index 20.
            string holder4 = File.ReadLines(@"data\HUBSettings.config").Skip(20).Take(1).First();
            string holderThemes = File.ReadLines(@"data\HUBSettings.config").Skip(16).Take(1).First();

            // 1073741824.0 is 2^30 bytes, one GiB, and MHz/1000 gives GHz. Any one of three tests
            // is enough: 5 GiB free on the current drive, 5 GiB of RAM, or 2.5 GHz. For example, 4
            // GiB of RAM with a 3.2 GHz CPU passes on clock speed. With filesData present the
            // button offers play; otherwise the next branch creates data\Versions\Latest and
            // offers install.
            if ((currentDrive.AvailableFreeSpace / 1073741824.0 >= 5.0 || installedMemory / 1073741824.0 >= 5.0 ||
                maxSpeed / 1000.0 >= 2.5) && Directory.Exists(@"data\Versions\Latest\filesData"))
            {
                logFile.WriteLine(DateTime.Now.ToString() + " - Your system is compatible with the app");
                liveLogFile.Add(DateTime.Now.ToString() + " - Your system is compatible with the app");
                metroButton17.Visible = true;
                label67.Visible = true;
                label67.ForeColor = Color.Green;

                // The language is the line at index 3. Only the exact "lang = PL" selects Polish
                // text; anything else gives English.
                if (File.ReadLines(@"data\HUBSettings.config").Skip(3).Take(1).First() == "lang = PL")
                {
                    metroButton17.Text = @"Graj!";
                    label67.Text = @"Twój system jest kompatybilny.";
                }
                else
                {
                    metroButton17.Text = @"Play!";
                    label67.Text = @"Your system is compatible.";
                }
            }
            else if (currentDrive.AvailableFreeSpace / 1073741824.0 >= 5.0 || installedMemory / 1073741824.0 >= 5.0 ||
                     maxSpeed / 1000.0 >= 2.5)
            {
                logFile.WriteLine(DateTime.Now.ToString() + " - Your system is compatible with the app");
                liveLogFile.Add(DateTime.Now.ToString() + " - Your system is compatible with the app");
                Directory.CreateDirectory(@"data\Versions\Latest");
                metroButton17.Visible = true;
                label67.Visible = true;
                label67.ForeColor = Color.Green;

                if (File.ReadLines(@"data\HUBSettings.config").Skip(3).Take(1).First() == "lang = PL")
                {
                    metroButton17.Text = @"Zainstaluj";
                    label67.Text = @"Twój system jest kompatybilny.";
                }
                else
                {
                    metroButton17.Text = @"Install";
                    label67.Text = @"Your system is compatible.";
                }
            }
            else
            {
                logFile.WriteLine(DateTime.Now.ToString() + " - WARN Your system is not compatible with the app");
                liveLogFile.Add(DateTime.Now.ToString() + " - WARN Your system is not compatible with the app");
                string lang = File.ReadLines(@"data\HUBSettings.config").Skip(3).Take(1).First();

                label15.Visible = false;
                label35.Visible = false;
                metroButton17.Visible = false;
                label67.Visible = true;
                label67.ForeColor = Color.Red;
                // label67 turns red but gets no new text in this branch, and notCompatible records
                // the outcome for other members.
                notCompatible = true;
            }

            // Index 28 selects the background. Values that are not a named mode fall through to
            // the last else and are parsed as an HTML color such as "#336699". Text FromHtml
            // cannot parse throws there.
            string BGColor = File.ReadLines(@"data\HUBSettings.config").Skip(28).Take(1).First();

            if (BGColor == "DarkMode")
            {
                BackColor = Color.Gray;
                panel6.BackColor = ColorTranslator.FromHtml("#202020");
            }
            else
            {
                if (BGColor == "LightMode")
                {
                    BackColor = Color.AliceBlue;
                    panel6.BackColor = ColorTranslator.FromHtml("#202020");
                }
                else
                {
                    if (BGColor == "VioletBackgroundGradient")
                    {
                        BackColor = Color.Gray;
                        gradient3.Visible = false;
                        fioletGradient.Visible = true;
                    }
                    else
                    {
                        if (BGColor == "OrangeBackgroundGradient")
                        {
                            BackColor = Color.Gray;
                            fioletGradient.Visible = false;
                            gradient3.Visible = true;
                        }
                        else
                        {
                            if (BGColor == "CustomGradient")
                            {
                                // The custom gradient takes its top color from index 31 and its
                                // bottom color from index 32. When the top color is "NONE" or
                                // empty, nothing changes.
                                string CustomBgGraColor =
                                    File.ReadLines(@"data\HUBSettings.config").Skip(31).Take(1).First();

                                if (CustomBgGraColor != "NONE" && CustomBgGraColor != "")
                                {
                                    fioletGradient.Visible = true;
                                    Color bgGColor =
                                        ColorTranslator.FromHtml(File
                                            .ReadLines(@"data\HUBSettings.config").Skip(31).Take(1).First());
                                    fioletGradient.BackColor = bgGColor;

                                    Color bgGColorB =
                                        ColorTranslator.FromHtml(File
                                            .ReadLines(@"data\HUBSettings.config").Skip(32).Take(1).First());
                                    fioletGradient.ColorBottom = bgGColorB;
                                }
                            }
                            else
                            {
                                string BG = File.ReadLines(@"data\HUBSettings.config").Skip(28).Take(1).First();
                                BackColor = ColorTranslator.FromHtml(BG);
                            }
                        }
                    }
                }
            }

            // Index 29 holds either one of two named palettes, "Default", or any other text, which
            // is parsed as one color for all five buttons.
            string btnStyle =
                File.ReadLines(@"data\HUBSettings.config").Skip(29).Take(1).First();

            if (btnStyle == "VioletButtonGradient")
            {
                rjButton10.BackColor = ColorTranslator.FromHtml("#7B1FA2");
                rjButton1.BackColor = ColorTranslator.FromHtml("#8E24AA");
                rjButton7.BackColor = ColorTranslator.FromHtml("#EF5350");
                rjButton8.BackColor = ColorTranslator.FromHtml("#E57373");
                rjButton9.BackColor = ColorTranslator.FromHtml("#EF9A9A");
            }
            else if (btnStyle == "OrangeButtonGradient")
            {
                rjButton10.BackColor = ColorTranslator.FromHtml("#FF8200");
                rjButton1.BackColor = ColorTranslator.FromHtml("#F57C00");
                rjButton7.BackColor = ColorTranslator.FromHtml("#581D00");
                rjButton8.BackColor = ColorTranslator.FromHtml("#2F0F00");
                rjButton9.BackColor = ColorTranslator.FromHtml("#160000");
            }
            else if (btnStyle == "Default")
            {
                rjButton10.BackColor = ColorTranslator.FromHtml("#202020");
                rjButton1.BackColor = ColorTranslator.FromHtml("#202020");
                rjButton7.BackColor = ColorTranslator.FromHtml("#202020");
                rjButton8.BackColor = ColorTranslator.FromHtml("#202020");
                rjButton9.BackColor = ColorTranslator.FromHtml("#202020");
            }
            else
            {
                rjButton10.BackColor = ColorTranslator.FromHtml(btnStyle);
                rjButton1.BackColor = ColorTranslator.FromHtml(btnStyle);
                rjButton7.BackColor = ColorTranslator.FromHtml(btnStyle);
                rjButton8.BackColor = ColorTranslator.FromHtml(btnStyle);
                rjButton9.BackColor = ColorTranslator.FromHtml(btnStyle);
            }

            // Index 30: any value other than "Default" is parsed as a color and applied to all
            // seven panels.
            string panelColor =
                File.ReadLines(@"data\HUBSettings.config").Skip(30).Take(1).First();

            if (panelColor != "Default")
            {
                panel15.BackColor = ColorTranslator.FromHtml(panelColor);
                panel7.BackColor = ColorTranslator.FromHtml(panelColor);
                panel16.BackColor = ColorTranslator.FromHtml(panelColor);
                panel4.BackColor = ColorTranslator.FromHtml(panelColor);
                panel22.BackColor = ColorTranslator.FromHtml(panelColor);
                panel12.BackColor = ColorTranslator.FromHtml(panelColor);
                panel26.BackColor = ColorTranslator.FromHtml(panelColor);
            }

            // Only panel15's color decides the text color for all seven panels: Silver when it
            // equals Color.Black, otherwise Black.
            if (panel15.BackColor == Color.Black)
            {
                panel15.ForeColor = Color.Silver;
                panel7.ForeColor = Color.Silver;
                panel16.ForeColor = Color.Silver;
                panel4.ForeColor = Color.Silver;
                panel22.ForeColor = Color.Silver;
                panel12.ForeColor = Color.Silver;
                panel26.ForeColor = Color.Silver;
            }
            else
            {
                panel15.ForeColor = Color.Black;
                panel7.ForeColor = Color.Black;
                panel16.ForeColor = Color.Black;
                panel4.ForeColor = Color.Black;
                panel22.ForeColor = Color.Black;
                panel12.ForeColor = Color.Black;
                panel26.ForeColor = Color.Black;
            }

            logFile.WriteLine(DateTime.Now.ToString() + " - Set the language and application resources");
            liveLogFile.Add(DateTime.Now.ToString() + " - Set the language and application resources");

            #endregion

            #region Check Computer Specs

            string Win = string.Empty;
            ManagementObjectSearcher OSName =
                new ManagementObjectSearcher("SELECT Caption FROM Win32_OperatingSystem");
            // Win keeps the Caption of the last OS instance, for example "Microsoft Windows 11
            // Pro".
            foreach (ManagementObject OSVersion in OSName.Get()) Win = OSVersion["Caption"].ToString();

            ManagementObjectSearcher GrapName =
                new ManagementObjectSearcher("SELECT * FROM Win32_DisplayConfiguration");
            string GrapCard = "";

            // Every Description of every display configuration is appended with no separator. The
            // StartsWith tests below therefore only look at the beginning of the first name.
            foreach (ManagementObject GrapCards in GrapName.Get())
            {
                foreach (var property in GrapCards.Properties)
                {
                    if (property.Name == "Description")
                    {
                        GrapCard += property.Value.ToString();
                    }
                }
            }

            // The first matching branch wins, and & evaluates both sides. Quadro cards without RTX
            // are matched first, with Quadro RTX excluded explicitly. An NVIDIA card on a Windows
            // version other than 10 or 11 reaches the final else; the NVIDIA check further down
            // then replaces that button text.
            if (GrapCard.StartsWith("NVIDIA GeForce GTX") & Win.StartsWith("Microsoft Windows 10"))
            {
                linkLabel4.Text = Ready10 = @"Games Ready Drivers for GTX, Win 10";
                linkLabel5.Text = Studio10 = @"Studio Drivers for GTX, Win 10";
            }
            else if (GrapCard.StartsWith("NVIDIA GeForce GTX") & Win.StartsWith("Microsoft Windows 11"))
            {
                linkLabel4.Text = Ready11 = @"Games Ready Drivers for GTX, Win 11";
                linkLabel5.Text = Studio11 = @"Studio Drivers for GTX, Win 11";
            }
            else if (GrapCard.StartsWith("NVIDIA GeForce RTX") & Win.StartsWith("Microsoft Windows 10"))
            {
                linkLabel4.Text = Ready10 = @"Games Ready Drivers for RTX, Win 10";
                linkLabel5.Text = Studio10 = @"Studio Drivers for RTX, Win 10";
            }
            else if (GrapCard.StartsWith("NVIDIA GeForce RTX") & Win.StartsWith("Microsoft Windows 11"))
            {
                linkLabel4.Text = Ready11 = @"Games Ready Drivers for RTX, Win 11";
                linkLabel5.Text = Studio11 = @"Studio Drivers for RTX, Win 11";
            }
            else if (GrapCard.StartsWith("NVIDIA Quadro") & !GrapCard.StartsWith("NVIDIA Quadro RTX") & Win.StartsWith("Microsoft Windows 10"))
            {
                linkLabel4.Text = Studio10Qu = @"Studio Drivers for Quadro Graphic, Win 10";
            }
            else if (GrapCard.StartsWith("NVIDIA Quadro") & !GrapCard.StartsWith("NVIDIA Quadro RTX") & Win.StartsWith("Microsoft Windows 11"))
            {
                linkLabel4.Text = Studio11Qu = @"Studio Drivers for Quadro Graphic, Win 11";
            }
            else if (GrapCard.StartsWith("NVIDIA Quadro RTX") & Win.StartsWith("Microsoft Windows 10"))
            {
                linkLabel4.Text = Studio10Qu = @"Studio Drivers for Quadro RTX Graphic, Win 10";
            }
            else if (GrapCard.StartsWith("NVIDIA Quadro RTX") & Win.StartsWith("Microsoft Windows 11"))
            {
                linkLabel4.Text = Studio11Qu = @"Studio Drivers for Quadro RTX Graphic, Win 11";
            }
            else if (GrapCard.StartsWith("NVIDIA TITAN") & Win.StartsWith("Microsoft Windows 10"))
            {
                linkLabel4.Text = Ready10TI = @"Games Ready Drivers for TITAN Graphic, Win 10";
                linkLabel5.Text = Studio10TI = @"Studio Drivers for TITAN Graphic, Win 10";
            }
            else if (GrapCard.StartsWith("NVIDIA RTX") & Win.StartsWith("Microsoft Windows 10"))
            {
                linkLabel5.Text = Studio11TI = @"Studio Drivers for NVIDIA RTX Graphic, Win 10";
            }
            else if (GrapCard.StartsWith("NVIDIA RTX") & Win.StartsWith("Microsoft Windows 11"))
            {
                linkLabel5.Text = Studio11TI = @"Studio Drivers for NVIDIA RTX Graphic, Win 11";
            }
            else if (GrapCard.StartsWith("AMD"))
            {
                metroButton77.Text = @"AMD Adrenalin";
                linkLabel4.Text = NOTReady = @"AMD Cards not yet supported";
            }
            else if (GrapCard.StartsWith("Intel(R)"))
            {
                metroButton77.Text = @"Intel Card Drivers";
                linkLabel4.Text = NOTReady = @"Intel Cards not yet supported";
            }
            else
            {
                metroButton77.Text = @"Unsupported Card";
                linkLabel4.Text = @"Graphic Card not supported, sorry.";
                linkLabel5.Text = @"Graphic Card not supported, sorry.";
            }

            // On other Windows versions, these three link texts keep their designer values.
            if (Win.StartsWith("Microsoft Windows 10"))
            {
                linkLabel9.Text = @"Microsoft DirectX 1.7.1, Win 10";
                linkLabel8.Text = @"Java SE Development Kit 17.0.5, Win 10";
                linkLabel7.Text = @"Microsoft .NET Framework Dev Kit 3.5, Win 10";
            }
            else if (Win.StartsWith("Microsoft Windows 11"))
            {
                linkLabel9.Text = @"Microsoft DirectX 1.7.1, Win 11";
                linkLabel8.Text = @"Java SE Development Kit 17.0.5, Win 11";
                linkLabel7.Text = @"Microsoft .NET Framework Dev Kit 3.5, Win 11";
            }

            ManagementObjectSearcher ProcessorSearcher = new ManagementObjectSearcher("SELECT * FROM Win32_Processor");

            string ProcessorName = "";

            // The loop has no braces, so its body is only the if. The last processor instance with
            // a non-null name wins.
            foreach (ManagementObject mo1 in ProcessorSearcher.Get())

                if (mo1["name"] != null)
                {
                    ProcessorName = mo1["name"].ToString();
                }

            // This runs after the driver branches and overrides metroButton77 for any name that
            // starts with "NVIDIA". The AMD case repeats the text already set, and Intel keeps
            // "Intel Card Drivers".
            if (GrapCard.StartsWith("NVIDIA"))
            {
                metroButton77.Text = @"Nvidia GeForce Experience";
            }
            else
            {
                if (GrapCard.StartsWith("AMD"))
                {
                    metroButton77.Text = @"AMD Adrenalin";
                }
            }

            // The detected names are stored in fields for other members. SetLanguage is then
            // called after every control text above has been set.
            procekName = ProcessorName;
            graphicName = GrapCard;
            winName = Win;

            SetLanguage();

            #endregion
        }

        /// <summary>
        /// Uses the same level-to-factor mapping as the load, with factor = 1 + level / 2, so level
        /// 3 shows 2.5x. The prefix here is fixed English text rather than the translated label.
        /// Values outside 1 to 4 leave label172 as it is.
        /// </summary>
        private void SetMultiplier()
        {
            if (vipMultiplier == 1)
            {
                label172.Text =
                    @"Your multiplier: 1.5x";
            } else if (vipMultiplier == 2)
            {
                label172.Text =
                    @"Your multiplier: 2x";
            } else if (vipMultiplier == 3)
            {
                label172.Text =
                    @"Your multiplier: 2.5x";
            } else if (vipMultiplier == 4)
            {
                label172.Text =
                    @"Your multiplier: 3x";
            }
        }

        /// <summary>
        /// Each line is split on '|': field 1 is the game name and field 2 its path. Xenia lines go
        /// into both lists, and every other line only into listBox1. A line with fewer fields
        /// throws inside the loop. The catch then logs a warning and skips the remaining lines,
        /// while items already added stay in the lists.
        /// </summary>
        private void SetListBox1()
        {
            try
            {
                logFile.WriteLine(DateTime.Now.ToString() + " - Setting games on listBox1 and listBox2");
                liveLogFile.Add(DateTime.Now.ToString() + " - Setting games on listBox1 and listBox2");

                foreach (string line in File.ReadAllLines("game_properties.txt"))
                {
                    if (line.Contains("[Xenia]|"))
                    {
                        string gameName = line.Split('|')[1];

                        listBox2.Items.Add(gameName);
                        listBox1.Items.Add("[Xenia]: " + gameName);
                    }
                    else
                    {
                        string[] parts = line.Split('|');
                        string gameName = parts[1];

                        bool isSteamGame = false;
                        // A game is tagged Steam only if its path contains both folder names and
                        // some fileGamePairs entry contains the name with "Steam" as its third
                        // field. Contains matches substrings, so "Doom" also matches an entry for
                        // "Doom Eternal".
                        if (parts[2].Contains("SteamLibrary") && parts[2].Contains("steamapps"))
                        {
                            isSteamGame = fileGamePairs.Any(g => g.Contains(gameName) && g.Split('|')[2] == "Steam");
                        }

                        // The Epic test does not look at the path, and a game that passes the
                        // Steam test is labelled Steam even if it also passes this one.
                        bool isEpicGame = fileGamePairs.Any(g => g.Contains(gameName) && g.Split('|')[2] == "Epic");

                        if (isSteamGame)
                        {
                            listBox1.Items.Add(gameName + " (Steam)");
                        } else if (isEpicGame)
                        {
                            listBox1.Items.Add(gameName + " (Epic)");
                        }
                        else
                        {
                            listBox1.Items.Add(gameName);
                        }
                    }
                }
            }
            catch
            {
                logFile.WriteLine(DateTime.Now.ToString() +
                                  " - WARN failed to set games on listBox1 and listBox2");
                liveLogFile.Add(DateTime.Now.ToString() +
                                " - WARN failed to set games on listBox1 and listBox2");
            }
        }

        /// <summary>
        /// Returns the sum of all valid lines. For example, "a|1:2:30" and "b|0:23:45" add up to 26
        /// h 15 min on top of 1 day, which is 2 days 2 h 15 min. The TimeSpan constructor carries
        /// hours of 24 or more into days, and negative parts subtract.
        /// </summary>
        public TimeSpan SumujCzasyGry(string[] czasyGry)
        {
            TimeSpan sumaCzasu = TimeSpan.Zero;

            foreach (var czasGry in czasyGry)
            {
                // Lines that do not have exactly one '|', or whose time part is not three integers
                // split by ':', are skipped silently. An empty array returns TimeSpan.Zero. The
                // three parts are days, hours and minutes, as ZapiszCzasGryDoPliku writes them.
                var parts = czasGry.Split('|');
                if (parts.Length == 2)
                {
                    var timeParts = parts[1].Split(':');
                    if (timeParts.Length == 3 && int.TryParse(timeParts[0], out int days) &&
                        int.TryParse(timeParts[1], out int hours) && int.TryParse(timeParts[2], out int minutes))
                    {
                        TimeSpan czasDoDodania = new TimeSpan(days, hours, minutes, 0);
                        sumaCzasu += czasDoDodania;
                    }
                }
            }

            return sumaCzasu;
        }


        /// <summary>
        /// TotalMinutes / 60 is the total in hours, and the cast truncates toward zero. For
        /// example, 89 minutes gives 1.48, so 1 point.
        /// </summary>
        public int ObliczIloscPunktow(TimeSpan czas)
        {
            return (int)(czas.TotalMinutes / 60);
        }
    }
}
