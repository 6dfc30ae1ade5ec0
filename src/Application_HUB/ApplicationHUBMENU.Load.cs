/*
 * Builds the main window's startup state and its color theme. The Load handler reads fixed lines
 * of the settings file, starts background downloads, fetches icon images, queries WMI for display,
 * processor, OS and board details, runs per-machine checks, then closes the loading form and shows
 * the window. EventLoadColors fills the shared eventColors list with eight "first|second|third"
 * color strings for the chosen theme. ChangeColor takes three target colors and starts colorTimer,
 * whose ticks fade panel2, panel1 (with panel20 and panel22) and panel12 from their current colors
 * toward those targets over 101 steps.
 */
using Microsoft.Win32;
using NAudio.Wave;
using Newtonsoft.Json;
using Octokit;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.IO;
using System.Linq;
using System.Management;
using System.Net;
using System.Net.Http;
using System.Windows.Forms;

namespace Application_HUB
{
    public partial class ApplicationHUBMENU : Form
    {
        /// <summary>
        /// Rebuilds eventColors from the theme on the sixth line of the settings file; every branch
        /// leaves exactly eight entries of three '|'-separated colors, except eventMode with its
        /// own file, which copies however many entries the file lists. Dark, Light and any
        /// unrecognised value also enable metroButton9 and log the mode; userMode and eventMode do
        /// neither.
        /// </summary>
        private void EventLoadColors()
        {
            eventColors.Clear();
            // Reads only the sixth line (index 5); a file with fewer than six lines makes First
            // throw, and nothing here catches that.
            string themeMode = File.ReadLines("data\\HUBSettings.config").Skip(5).Take(1).First();
            if (themeMode == "Dark")
            {
                eventColors.Clear();
                eventColors.Add("#424242|#212121|Gray");
                eventColors.Add("#424242|#212121|Gray");
                eventColors.Add("#424242|#212121|Gray");
                eventColors.Add("#424242|#212121|Gray");
                eventColors.Add("#424242|#212121|Gray");
                eventColors.Add("#424242|#212121|Gray");
                eventColors.Add("#424242|#212121|Gray");
                eventColors.Add("#424242|#212121|Gray");
                this.metroButton9.Enabled = true;
                loadingForm.UpdateAdditionalText("Set Dark Mode", false);
                logFile.WriteLine(DateTime.Now.ToString() + " - Set dark mode");
                liveLogFile.Add(DateTime.Now.ToString() + " - Set dark mode");
                return;
            }
            if (themeMode == "Light")
            {
                eventColors.Clear();
                eventColors.Add("#B0BEC5|Gray|Silver");
                eventColors.Add("#B0BEC5|Gray|Silver");
                eventColors.Add("#B0BEC5|Gray|Silver");
                eventColors.Add("#B0BEC5|Gray|Silver");
                eventColors.Add("#B0BEC5|Gray|Silver");
                eventColors.Add("#B0BEC5|Gray|Silver");
                eventColors.Add("#B0BEC5|Gray|Silver");
                eventColors.Add("#B0BEC5|Gray|Silver");
                this.metroButton9.Enabled = true;
                loadingForm.UpdateAdditionalText("Set Light Mode", false);
                logFile.WriteLine(DateTime.Now.ToString() + " - Setting the light mode");
                liveLogFile.Add(DateTime.Now.ToString() + " - Setting the light mode");
                return;
            }
            // userMode derives one color from pictureBox3's current image and uses it for all
            // three slots, so all three panels fade to the same color.
            if (themeMode == "userMode")
            {
                eventColors.Clear();
                // The image is copied into a new Bitmap, and only that copy is disposed once the
                // color is taken, so pictureBox3 keeps its own image.
                Bitmap bitmap = new Bitmap(pictureBox3.Image);
                string color = GetDominantColor(bitmap);
                bitmap.Dispose();
                eventColors.Add(color + "|" + color + "|" + color);
                eventColors.Add(color + "|" + color + "|" + color);
                eventColors.Add(color + "|" + color + "|" + color);
                eventColors.Add(color + "|" + color + "|" + color);
                eventColors.Add(color + "|" + color + "|" + color);
                eventColors.Add(color + "|" + color + "|" + color);
                eventColors.Add(color + "|" + color + "|" + color);
                eventColors.Add(color + "|" + color + "|" + color);
                return;
            }
            // eventMode takes its colors from the selected event's file unless defaultCollections
            // is true, in which case it falls back to the image's dominant color just like
            // userMode.
            if (themeMode == "eventMode")
            {
                if (defaultCollections == false)
                {
                    try
                    {
                        eventColors.Clear();
                        // The event file is read from the folder named by selectedEvent, so
                        // selectedEvent must be set before this runs; a missing file or bad JSON
                        // lands in the catch below and uses the dominant-color fallback.
                        EventInfo infoColor = JsonConvert.DeserializeObject<EventInfo>(File.ReadAllText("data\\images\\Background\\" + selectedEvent + "\\event.cvid"));
                        if (infoColor.Event.eventColors != null)
                        {
                            // Entries are copied unchanged, so each must already be in "a|b|c"
                            // form for the Split('|') done by callers of ChangeColor.
                            foreach (string color in infoColor.Event.eventColors.ToArray())
                            {
                                eventColors.Add(color);
                            }
                        }
                        else
                        {
                            eventColors.Clear();
                            Bitmap bitmap = new Bitmap(pictureBox3.Image);
                            string color = GetDominantColor(bitmap);
                            bitmap.Dispose();
                            eventColors.Add(color + "|" + color + "|" + color);
                            eventColors.Add(color + "|" + color + "|" + color);
                            eventColors.Add(color + "|" + color + "|" + color);
                            eventColors.Add(color + "|" + color + "|" + color);
                            eventColors.Add(color + "|" + color + "|" + color);
                            eventColors.Add(color + "|" + color + "|" + color);
                            eventColors.Add(color + "|" + color + "|" + color);
                            eventColors.Add(color + "|" + color + "|" + color);
                        }
                    }
                    catch
                    {
                        eventColors.Clear();
                        Bitmap bitmap = new Bitmap(pictureBox3.Image);
                        string color = GetDominantColor(bitmap);
                        bitmap.Dispose();
                        eventColors.Add(color + "|" + color + "|" + color);
                        eventColors.Add(color + "|" + color + "|" + color);
                        eventColors.Add(color + "|" + color + "|" + color);
                        eventColors.Add(color + "|" + color + "|" + color);
                        eventColors.Add(color + "|" + color + "|" + color);
                        eventColors.Add(color + "|" + color + "|" + color);
                        eventColors.Add(color + "|" + color + "|" + color);
                        eventColors.Add(color + "|" + color + "|" + color);
                    }
                }
                else
                {
                    eventColors.Clear();
                    Bitmap bitmap = new Bitmap(pictureBox3.Image);
                    string color = GetDominantColor(bitmap);
                    bitmap.Dispose();
                    eventColors.Add(color + "|" + color + "|" + color);
                    eventColors.Add(color + "|" + color + "|" + color);
                    eventColors.Add(color + "|" + color + "|" + color);
                    eventColors.Add(color + "|" + color + "|" + color);
                    eventColors.Add(color + "|" + color + "|" + color);
                    eventColors.Add(color + "|" + color + "|" + color);
                    eventColors.Add(color + "|" + color + "|" + color);
                    eventColors.Add(color + "|" + color + "|" + color);
                }
            }
            else
            {
                // Any theme value other than the four handled ones gets the same eight entries as
                // Dark.
                eventColors.Clear();
                eventColors.Add("#424242|#212121|Gray");
                eventColors.Add("#424242|#212121|Gray");
                eventColors.Add("#424242|#212121|Gray");
                eventColors.Add("#424242|#212121|Gray");
                eventColors.Add("#424242|#212121|Gray");
                eventColors.Add("#424242|#212121|Gray");
                eventColors.Add("#424242|#212121|Gray");
                eventColors.Add("#424242|#212121|Gray");
                this.metroButton9.Enabled = true;
                loadingForm.UpdateAdditionalText("Set Default Mode", false);
                logFile.WriteLine(DateTime.Now.ToString() + " - Set the default dark mode");
                liveLogFile.Add(DateTime.Now.ToString() + " - Tes the default dark mode");
            }

        }
        /// <summary>
        /// Snapshots the panels' current colors as the fade start, so a call made mid-fade
        /// continues smoothly from whatever is on screen rather than jumping. Resetting colorStep
        /// to 0 and starting the timer restarts the fade from the beginning. metroButton9 is
        /// enabled here only when the theme is not eventMode.
        /// </summary>
        public void ChangeColor(Color newColor, Color newColor2,Color newColor3)
        {         
            string themeMode = File.ReadLines("data\\HUBSettings.config").Skip(5).Take(1).First();
            if(themeMode != "eventMode") 
            { 
                this.metroButton9.Enabled = true; 
            }
            endColor = newColor;
            endColor2 = newColor2;
            endColor3 = newColor3;
            // panel1's color is the only start color for the second group; panel20 and panel22 are
            // not read, so after a fade they simply take panel1's values.
            startColor = panel2.BackColor;
            startColor2 = panel1.BackColor;
            startColor3 = panel12.BackColor;
            colorStep = 0;
            colorTimer.Start();
        }

        /// <summary>
        /// Linearly interpolates each RGB channel with t = colorStep / 100. For example, with a
        /// start R of 200, an end R of 100 and colorStep 25, t = 0.25 and r = 200 × 0.75 + 100 ×
        /// 0.25 = 175. Because the timer stops once colorStep passes 100, t never goes above 1, so
        /// every channel stays between its start and end values and inside 0–255, as Color.FromArgb
        /// requires.
        /// </summary>
        private void colorTimer_Tick(object sender, EventArgs e)
        {
            // The cast to float before dividing matters; integer division would give t = 0 on
            // every step until the final one.
            float t = (float)colorStep / 100;

            int r = (int)((startColor.R) * (1 - t) + endColor.R * t);
            int g = (int)((startColor.G) * (1 - t) + endColor.G * t);
            int b = (int)((startColor.B) * (1 - t) + endColor.B * t);

            int r1 = (int)((startColor2.R) * (1 - t) + endColor2.R * t);
            int g1 = (int)((startColor2.G) * (1 - t) + endColor2.G * t);
            int b1 = (int)((startColor2.B) * (1 - t) + endColor2.B * t);

            int r2 = (int)((startColor3.R) * (1 - t) + endColor3.R * t);
            int g2 = (int)((startColor3.G) * (1 - t) + endColor3.G * t);
            int b2 = (int)((startColor3.B) * (1 - t) + endColor3.B * t);

            panel2.BackColor = Color.FromArgb(r, g, b);
            panel1.BackColor = Color.FromArgb(r1, g1, b1);
            // panel20 and panel22 always receive exactly the second-group color, keeping them in
            // sync with panel1.
            panel20.BackColor = Color.FromArgb(r1, g1, b1);
            panel22.BackColor = Color.FromArgb(r1, g1, b1);
            panel12.BackColor = Color.FromArgb(r2, g2, b2);
            // The step is drawn before the increment, so steps 0 through 100 are all shown (101
            // ticks) and the last tick lands exactly on the end colors.
            if (++colorStep > 100)
            {
                colorTimer.Stop();
            }
        }
        /// <summary>
        /// Runs the startup sequence on the UI thread. Most work is synchronous and blocks until it
        /// finishes; the await on the GitHub user lookup lets other UI events run meanwhile. The
        /// only early exit is the logo-loading catch, which shuts the application down.
        /// appFullLoaded is set only after every later step has run.
        /// </summary>
        private async void ApplicationHUBMENU_Load(object sender, EventArgs e)
        {
              // Panels start collapsed and the buttons start just above the client area, so they
              // are hidden until later layout or animation code moves them into view.
              panel1.Height = 0;
              panel22.Height = 0;
              panel2.Width = 0;
              rjButton1.Top = (this.ClientRectangle.Top) - rjButton1.Height;
              rjButton3.Top = (this.ClientRectangle.Top) - rjButton3.Height;
              rjButton18.Top = (this.ClientRectangle.Top) - rjButton18.Height;
            // Stores pictureBox3's designer size and position in fields before any other code
            // changes them.
            pictureBox3Width = pictureBox3.Width;
            pictureBox3Height = pictureBox3.Height;
            pictureBox3Left = pictureBox3.Left;
            pictureBox3Top = pictureBox3.Top;

            // panel7's width is recorded as targetWidth before it is hidden.
            targetWidth = panel7.Width;
            panel7.Visible = false;
            
            linkLabel2.Left = label2.Right + 5;
            // The eighteenth line (index 17) controls MusicEffects; if it matches neither string
            // exactly, the field keeps its current value.
            string MusicEffectsSettings = File.ReadLines("data\\HUBSettings.config").Skip(17).Take(1).First();
            if (MusicEffectsSettings == "MusicEffects = true")
            {
                MusicEffects = true;
            }
            else if (MusicEffectsSettings == "MusicEffects = false")
            {
                MusicEffects = false;
            }
            LoadLanguageSetting();
            PlaceRjButton22();
            logFile.WriteLine(DateTime.Now.ToString() + " - The application has been launched");
            liveLogFile.Add(DateTime.Now.ToString() + " - The application has been launched");
            try
            {
                loadingForm.UpdateAdditionalText("Checking event music", false);
                // DownloadFileAsync returns immediately, so this catch only sees errors raised
                // while starting the download; download failures reach EventLoadInfo through the
                // completion event arguments instead.
                WebClient eventLoadInfo = new WebClient();
                eventLoadInfo.DownloadFileCompleted += new AsyncCompletedEventHandler(EventLoadInfo);
                eventLoadInfo.DownloadFileAsync(new Uri("https://raw.githubusercontent.com/ElmeZo/Backgrounds/data/event.cvid"), "data\\images\\Background\\" + "event" + ".cvid");
            }
            catch (Exception ex)
            {
                logFile.WriteLine(DateTime.Now.ToString() + " - Failed to retrieve event information! " + ex.Message);
                liveLogFile.Add(DateTime.Now.ToString() + " - Failed to retrieve event information! " + ex.Message);
            }
            // Line index 12 holds the format style and index 7 the developer flag. formatStyle
            // keeps its old value for anything other than "Default" (2) or "Old" (1), while
            // DevSettings becomes false for anything except the exact true string.
            string formatSetting = System.IO.File.ReadLines("data\\HUBSettings.config").Skip(12).Take(1).First();
            string devSetting = System.IO.File.ReadLines("data\\HUBSettings.config").Skip(7).Take(1).First();
            // The colors are built here from the current state and built again near the end of
            // this method, after the rest of setup has run.
            EventLoadColors();
            if (formatSetting == "Default")
            {
                formatStyle = 2;
            }
            else if(formatSetting == "Old")
            {
                formatStyle = 1;
            }
            if(devSetting == "Developer Settings = true")
            {
                DevSettings = true;
            }
            else 
            {
                DevSettings = false;
            }
            // When wallpaper loading failed earlier, the reason text is appended to label22 after
            // a space.
            if (failedLoadPapers == true)
            {
                label22.Text += " " + failedLoadPapersTxt;
            }
            // CreateDirectory would not fail on an existing folder either; the check only decides
            // which message gets logged.
            if (System.IO.Directory.Exists("data\\images") == true)
            {
                logFile.WriteLine(DateTime.Now.ToString() + " - The data/images folder already exists!");
                liveLogFile.Add(DateTime.Now.ToString() + " - The data/images folder already exists!");
            }
            else
            {
                System.IO.Directory.CreateDirectory("data\\images");
                logFile.WriteLine(DateTime.Now.ToString() + " - The data/images folder has been created");
                liveLogFile.Add(DateTime.Now.ToString() + " - The data/images folder has been created");
            }
            try
            {
                loadingForm.UpdateAdditionalText("Downloading Packages", false);
                WebClient web = new WebClient();
                // A synchronous download into the working directory; any failure is only logged
                // and startup continues.
                web.DownloadFile("https://raw.githubusercontent.com/ElmeZo/AplicationHUB/main/Important%20Message", "ImportantMessage.cvid");
                logFile.WriteLine(DateTime.Now.ToString() + " - Start downloading application resources");
                liveLogFile.Add(DateTime.Now.ToString() + " - Start downloading application resources");
            }
            catch
            {
                logFile.WriteLine(DateTime.Now.ToString() + " - An attempt to download resources failed!");
                liveLogFile.Add(DateTime.Now.ToString() + " - An attempt to download resources failed!");
            }
            try
            {
                loadingForm.UpdateAdditionalText("Downloading Packages", false);
                WebClient web2 = new WebClient();
                web2.DownloadFile("https://raw.githubusercontent.com/ElmeZo/AppImages/master/YTWatch.png", "data\\images" + "\\" + "YTWatch" + ".png");
                // The downloaded image is loaded into originalYTWatch; a failed download skips the
                // load and leaves the field as it was.
                originalYTWatch = (Bitmap)Image.FromFile("data\\images" + "\\" + "YTWatch" + ".png");
                logFile.WriteLine(DateTime.Now.ToString() + " - Start downloading information about your latest video");
                liveLogFile.Add(DateTime.Now.ToString() + " - Start downloading information about your latest video");
            }
            catch
            {
                logFile.WriteLine(DateTime.Now.ToString() + " - An attempt to start downloading information about the video failed!");
                liveLogFile.Add(DateTime.Now.ToString() + " - An attempt to start downloading information about the video failed!");
            }
         try
            {
                loadingForm.UpdateAdditionalText("Setting Up Packages", false);
                // Only YTLogo's presence decides whether to download. If it exists but another
                // logo file is missing, Image.FromFile throws and the catch below ends the
                // application.
                if (System.IO.File.Exists("data\\images" + "\\" + "YTLogo" + ".png") == true)
                {

                    rjButton13.Image = Image.FromFile("data\\images" + "\\" + "DISCORDLogo" + ".png");
                    rjButton12.Image = Image.FromFile("data\\images" + "\\" + "INSTLogo" + ".png");
                    rjButton11.Image = Image.FromFile("data\\images" + "\\" + "YTLogo" + ".png");
                    rjButton5.Image = Image.FromFile("data\\images" + "\\" + "PatreonLogo" + ".png");
                    rjButton4.Image = Image.FromFile("data\\images" + "\\" + "GithubLogo" + ".png");
                    logFile.WriteLine(DateTime.Now.ToString() + " - Application resource files already exist");
                    liveLogFile.Add(DateTime.Now.ToString() + " - Application resource files already exist");
                }
                else
                {
                    loadingForm.UpdateAdditionalText("Downloading Packages", false);
                    WebClient web2 = new WebClient();
                    web2.DownloadFile("https://raw.githubusercontent.com/ElmeZo/AppImages/master/YoutubeLogo.png", "data\\images" + "\\" + "YTLogo" + ".png");
                    web2.DownloadFile("https://raw.githubusercontent.com/ElmeZo/AppImages/master/InstagramLogo.png", "data\\images" + "\\" + "INSTLogo" + ".png");
                    web2.DownloadFile("https://raw.githubusercontent.com/ElmeZo/AppImages/master/DiscordLogo.png", "data\\images" + "\\" + "DISCORDLogo" + ".png");
                    web2.DownloadFile("https://raw.githubusercontent.com/ElmeZo/AppImages/master/PatreonLogo.png", "data\\images" + "\\" + "PatreonLogo" + ".png");
                    web2.DownloadFile("https://raw.githubusercontent.com/ElmeZo/AppImages/master/GithubLogo.png", "data\\images" + "\\" + "GithubLogo" + ".png");
                    rjButton13.Image = Image.FromFile("data\\images" + "\\" + "DISCORDLogo" + ".png");
                    rjButton12.Image = Image.FromFile("data\\images" + "\\" + "INSTLogo" + ".png");
                    rjButton11.Image = Image.FromFile("data\\images" + "\\" + "YTLogo" + ".png");
                    rjButton5.Image = Image.FromFile("data\\images" + "\\" + "PatreonLogo" + ".png");
                    rjButton4.Image = Image.FromFile("data\\images" + "\\" + "GithubLogo" + ".png");
                    logFile.WriteLine(DateTime.Now.ToString() + " - Set and add resources to your app");
                    liveLogFile.Add(DateTime.Now.ToString() + " - Set and add resources to your app");
                }
            }
            catch
            {
                logFile.WriteLine(DateTime.Now.ToString() + " - WARN The first launch failed!");
                liveLogFile.Add(DateTime.Now.ToString() + " - WARN The first launch failed!");
                MessageBox.Show("The first launch failed! You need to turn on the internet!");
                File.Delete("data\\images\\Background\\BackgroundsTMP.zip");
                System.Windows.Forms.Application.Exit();
                // Application.Exit only asks the message loops to close, so this return is what
                // stops the rest of Load from running.
                return;
            }
            loadingForm.UpdateAdditionalText("Information Collection", false);
            label14.Visible = true;
            progressBar1.Visible = true;
            if (!Directory.Exists("data\\Logs"))
            {
                Directory.CreateDirectory("data\\Logs");
            }
            // Descriptions from every display configuration are appended with no separator, so
            // several adapters produce one run-on string.
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_DisplayConfiguration");
            string videoCardName = "";
            foreach (ManagementObject obj in searcher.Get())
            {
                foreach (PropertyData property in obj.Properties)
                {
                    if (property.Name == "Description")
                    {
                        videoCardName += property.Value.ToString();
                        logFile.WriteLine(DateTime.Now.ToString() + " - Check your graphics card");
                        liveLogFile.Add(DateTime.Now.ToString() + " - Check your graphics card");
                    }
                }
            }
            ManagementObjectSearcher searcher2 = new ManagementObjectSearcher("SELECT * FROM Win32_Processor");
            foreach (ManagementObject obj in searcher2.Get())
            {
                string processorName = obj["Name"].ToString();
            }
            // If the OS query returns nothing, osName stays empty and the red "unsupported" branch
            // below is used.
            string osName = string.Empty;
            ManagementObjectSearcher searcher3 = new ManagementObjectSearcher("SELECT Caption FROM Win32_OperatingSystem");
            foreach (ManagementObject operatingSystem in searcher3.Get())
            {
                osName = operatingSystem["Caption"].ToString();
                logFile.WriteLine(DateTime.Now.ToString() + " - Check your operating system");
                liveLogFile.Add(DateTime.Now.ToString() + " - Check your operating system");
            }
            logFile.WriteLine(DateTime.Now.ToString() + " - Analyze collected information");
            liveLogFile.Add(DateTime.Now.ToString() + " - Analyze collected information");
            loadingForm.UpdateAdditionalText("Analyze collected information", false);
            // Only captions starting with the Windows 11 or Windows 10 prefix are shown in green;
            // every other OS text is shown in red. panel21 and label8 are made visible in all
            // three cases.
            if (osName.StartsWith("Microsoft Windows 11"))
            {
                panel21.Visible = true;
                panel23.BackColor = Color.Green;
                label8.Visible = true;
                label8.Text = osName;
                label8.ForeColor = Color.Green;
            }
            else if (osName.StartsWith("Microsoft Windows 10"))
            {
                panel21.Visible = true;
                label8.Visible = true;
                panel23.BackColor = Color.Green;
                label8.Text = osName;
                label8.ForeColor = Color.Green;
            }
            else
            {
                panel21.Visible = true;
                label8.Visible = true;
                panel23.BackColor = Color.Red;
                label8.Text = osName;
                label8.ForeColor = Color.Red;
            }
            sw.Stop();
            // Converts the stopwatch to seconds as a double, e.g. 2500 ms gives 2.5.
            timerStop = sw.ElapsedMilliseconds / 1000.0;
            // Line index 8 holds the animation setting; it is read again at the end to check for
            // the "Static" prefix.
            animationStart = File.ReadLines("data\\HUBSettings.config").Skip(8).Take(1).First();
            logFile.WriteLine(DateTime.Now.ToString() + " - Set the language");
            liveLogFile.Add(DateTime.Now.ToString() + " - Set the language");
            // Everything in this block depends on the registry read, the WMI queries and the
            // awaited GitHub call. If any of these throws before the inner try blocks, the outer
            // catch logs "no internet", and the per-machine checks and release-notes download are
            // all skipped.
            try
            {
                logFile.WriteLine(DateTime.Now.ToString() + " - Creating / checking a user ID");
                liveLogFile.Add(DateTime.Now.ToString() + " - Creating / checking a user ID");
                string productName = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows NT\CurrentVersion", false).GetValue("ProductName").ToString();
                ManagementObjectSearcher MOS = new ManagementObjectSearcher("Select * From Win32_processor");
                ManagementObjectCollection MOC = MOS.Get();
                string ID = "";
                // With several processors, the last ProcessorID wins; the same applies to the
                // board serial below.
                foreach (ManagementObject mo in MOC)
                {
                    ID = mo["ProcessorID"].ToString();
                }
                ManagementObjectSearcher SerialNum = new ManagementObjectSearcher("SELECT * FROM Win32_BaseBoard");
                ManagementObjectCollection MOCBoard = SerialNum.Get();
                string motherBoard = "";
                foreach (ManagementObject MB in MOCBoard)
                {
                    motherBoard = (string)MB["SerialNumber"];
                }
                // userID is the processor ID directly followed by the board serial, and the same
                // concatenation names the per-machine files fetched below.
                userID = ID + motherBoard;
                var countryName = System.Globalization.CultureInfo.CurrentCulture.DisplayName;
                var client = new GitHubClient(new ProductHeaderValue("Users"), TelnoVik.Program.GitHubApi)
                {
                    Credentials = new Octokit.Credentials("YOUR_GITHUB_TOKEN")
                };
                var user = await client.User.Get("ElmeZo");
                // startTime is set only after the awaited lookup succeeds, so a failed lookup
                // leaves it unchanged.
                startTime = DateTime.Now;
                try
                {
                    WebClient web2 = new WebClient();
                    // This check writes and reads data\message.cvid synchronously before the
                    // asynchronous download further down starts writing to the same path.
                    web2.DownloadFile("https://raw.githubusercontent.com/ElmeZo/Users/To/" + ID + motherBoard, "data\\message.cvid");
                    // A downloaded file whose first line is anything other than the exact
                    // "Visibled" string opens the Message dialog modally; an empty file makes
                    // First throw, which is logged.
                    string userMessage = File.ReadLines("data\\message.cvid").Take(1).First();
                    if (userMessage != "Message: Visibled")
                    {
                        logFile.WriteLine(DateTime.Now.ToString() + " - View a Message to a User");
                        liveLogFile.Add(DateTime.Now.ToString() + " - View a Message to a User");
                        {
                            Message _message = new Message();
                            _message.ShowDialog();
                        }
                    }
                }
                catch (Exception ex)
                {
                    logFile.WriteLine(DateTime.Now.ToString() + " - ERROR , Application Error: " + ex.Message);
                    liveLogFile.Add(DateTime.Now.ToString() + " - ERROR , Application Error: " + ex.Message);
                }
                try
                {
                    WebClient web3 = new WebClient();
                    web3.DownloadFile("https://raw.githubusercontent.com/ElmeZo/Oceny/main/" + ID + motherBoard + "%20-%20Błąd", "data\\error.cvid");
                    // The fifth line (index 4) decides; a file with fewer than five lines, or a
                    // failed download, is logged and startup carries on.
                    string resolved = File.ReadLines("data\\error.cvid").Skip(4).Take(1).First();

                        if (resolved == "Resolved: YES")
                        {
                            Resolved _resolved = new Resolved();
                            _resolved.ShowDialog();
                        }
                }
                catch (Exception ex)
                {
                    logFile.WriteLine(DateTime.Now.ToString() + " - ERROR , Application Error: " + ex.Message);
                    liveLogFile.Add(DateTime.Now.ToString() + " - ERROR , Application Error: " + ex.Message);
                }
                try
                {
                    WebClient web2 = new WebClient();
                    web2.DownloadFile("https://raw.githubusercontent.com/ElmeZo/Oceny/banned/" + ID + motherBoard, "data\\ban.cvid");
                    string BAN = File.ReadLines("data\\ban.cvid").Skip(0).Take(1).First();
                    // The Ban dialog is modal, so the log entry after it is written only once the
                    // dialog closes.
                    if (BAN == "Banned = true")
                    {
                        Ban _BAN = new Ban();
                        _BAN.ShowDialog();
                        logFile.WriteLine(DateTime.Now.ToString() + " - Display the BAN window");
                        liveLogFile.Add(DateTime.Now.ToString() + " - Display the BAN window");
                    }
                }
                catch (Exception ex)
                {
                    logFile.WriteLine(DateTime.Now.ToString() + " - ERROR , Application Error: " + ex.Message);
                    liveLogFile.Add(DateTime.Now.ToString() + " - ERROR , Application Error: " + ex.Message);
                }
                try
                {

                    WebClient web2 = new WebClient();
                    // Release notes finish in the background; ReleaseDownloadComplete handles the
                    // result, and this catch only covers failures to start.
                    web2.DownloadFileCompleted += new AsyncCompletedEventHandler(ReleaseDownloadComplete);
                    web2.DownloadFileAsync(new Uri("https://raw.githubusercontent.com/ElmeZo/AplicationHUB/main/Release.txt"), "data/Release.txt");
                    logFile.WriteLine(DateTime.Now.ToString() + " - Get app release notes");
                    liveLogFile.Add(DateTime.Now.ToString() + " - Get app release notes");
                }
                catch (Exception ex)
                {
                    logFile.WriteLine(DateTime.Now.ToString() + " - ERROR , Application Error: " + ex.Message);
                    liveLogFile.Add(DateTime.Now.ToString() + " - ERROR , Application Error: " + ex.Message);
                }
            }
            catch
            {
                logFile.WriteLine(DateTime.Now.ToString() + " - ERROR, No acces to internet!");
                liveLogFile.Add(DateTime.Now.ToString() + " - ERROR , No acces to internet!");
            }
            // This download sits outside the block above, so it is started even when the GitHub
            // lookup failed; MessageDownloadComplete handles the result.
            try
            {
                WebClient web2 = new WebClient();
                web2.DownloadFileCompleted += new AsyncCompletedEventHandler(MessageDownloadComplete);
                web2.DownloadFileAsync(new Uri("https://raw.githubusercontent.com/ElmeZo/AplicationHUB/main/Message.cvid"), "data\\" + "message" + ".cvid");
            }
            catch (Exception ex)
            {
                logFile.WriteLine(DateTime.Now.ToString() + " - ERROR , Application Error: " + ex.Message);
                liveLogFile.Add(DateTime.Now.ToString() + " - ERROR , Application Error: " + ex.Message);
            }
            // When panel2 already shows the light background, three buttons get darker text so it
            // stays readable.
            if(panel2.BackColor == ColorTranslator.FromHtml("#B0BEC5"))
            {
                rjButton7.ForeColor = ColorTranslator.FromHtml("#505050");
                rjButton8.ForeColor = ColorTranslator.FromHtml("#505050");
                rjButton10.ForeColor = ColorTranslator.FromHtml("#505050");
            }
            progressBar1.Visible = false;
            label14.Visible = false;
            loadingForm.CloseForm();
            // Turning TopMost on and then off brings the window to the front without leaving it
            // always on top.
            this.TopMost = true;
            this.TopMost = false;
            PanelsResize();
            AnimatePanel22();
            // Rebuilds eventColors now that the rest of setup has run, so the static colors below
            // come from the final theme state.
            EventLoadColors();
            ImportantMessage();
            // For a "Static" animation setting, fades straight to one stored entry. For example,
            // "#424242|#212121|Gray" splits into "#424242" for panel2, "#212121" for panel1,
            // panel20 and panel22, and "Gray" for panel12; FromHtml accepts named colors as well
            // as hex. currentStaticIndex must be a valid index into eventColors.
            if (File.ReadLines("data\\HUBSettings.config").Skip(8).Take(1).First().StartsWith("Static"))
            {
                ChangeColor(
                ColorTranslator.FromHtml(eventColors[currentStaticIndex].Split('|')[0]), 
                ColorTranslator.FromHtml(eventColors[currentStaticIndex].Split('|')[1]),
                ColorTranslator.FromHtml(eventColors[currentStaticIndex].Split('|')[2]));
            }
            // Set only here at the end, so it remains false if the logo catch exits early or while
            // Load is still waiting on the GitHub call.
            appFullLoaded = true;
        }
    }
}
