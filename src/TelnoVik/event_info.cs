/*
 * Lets the user choose or delete a wallpaper collection stored as a subfolder of the backgrounds
 * folder, and shows details about it. On Load, the JSON translation file whose path the
 * constructor received supplies the control captions. The two designer seasonal tiles are shown or
 * hidden by how many files their folders hold, and every other eligible subfolder with exactly 10
 * files gets a tile built at runtime. A tile click sets selectedEvent and the selected* controls,
 * and runtime tiles also start a download of the official-events list, whose completion sets
 * eventOfficial and reveals the info link. The choose button writes the selection into the
 * eleventh line of the settings file and then ends the thread after a countdown; the delete button
 * writes NONE there and removes the folder.
 */
using MetroFramework.Forms;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace TelnoVik
{
    public partial class event_info : Form
    {

        /// <summary>
        /// Set only by SetOfficialEvent once a download completes, and read by eventInfo_Click to
        /// pick the closing line for collections other than the two seasonal ones. The seasonal
        /// clicks leave it as it was.
        /// </summary>
        bool eventOfficial = false;
        /// <summary>
        /// These three are recorded by every tile click, and metroButton1_Click hides all of them,
        /// so all three must be set before the delete button is enabled.
        /// </summary>
        Panel selectedPanel;
        PictureBox selectedBox;
        Label selectedLabel;
        /// <summary>
        /// Path of a JSON translation file. It is read in Load and read again on every info click.
        /// </summary>
        string selectedLanguage = string.Empty;
        /// <summary>
        /// Filled once in Load with every backgrounds subfolder except the four category folders,
        /// so Summer and Winter are included here too.
        /// </summary>
        List<string> eventsList = new List<string>();
        /// <summary>
        /// Folder name of the selected collection. It stays empty until a tile is clicked.
        /// </summary>
        string selectedEvent = string.Empty;

        /// <summary>
        /// One shape serves two JSON sources: the translation file fills Backgrounds, and a
        /// collection's event.cvid fills Event. A section absent from the JSON leaves its property
        /// null.
        /// </summary>
        private class TranslationData
        {
            public TranslationCategory Event { get; set; }
            public TranslationCategory Backgrounds { get; set; }
        }
        /// <summary>
        /// Every value is kept as a string, so start and end dates stay text until eventInfo_Click
        /// parses them with ParseExact.
        /// </summary>
        public class TranslationCategory
        {
            public string eventEnabled { get; set; }
            public string eventName { get; set; }
            public string eventImage { get; set; }
            public string eventLink { get; set; }
            public string eventStart { get; set; }
            public string eventEnd { get; set; }
            public string eventRarity { get; set; }
            public string eventCreator { get; set; }
            public string eventButton1 { get; set; }
            public string eventMetroButton1 { get; set; }
            public string eventLabel1 { get; set; }
            public string eventLabel2 { get; set; }
            public string eventInfo { get; set; }
            /// <summary>
            /// These labels are joined directly to their values in the info box with no separator,
            /// so any ": " or space must be part of the translated text.
            /// </summary>
            public string event_Name { get; set; }
            public string event_Rarity { get; set; }
            public string event_Start { get; set; }
            public string event_End { get; set; }
            public string event_Creator { get; set; }
        }


        /// <summary>
        /// Only the path is stored here. The file itself is first read in Load, after
        /// InitializeComponent has created the controls it relabels.
        /// </summary>
        public event_info(string selectedLang)
        {
            selectedLanguage = selectedLang;
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {

            appSaveAndExit();
        }

        /// <summary>
        /// Being async void, it returns to the click handler at the first await, and each await
        /// resumes on the UI thread, so label9 can be updated directly. A collection outside the
        /// two seasons is written under its folder name unchanged, and if no tile has been clicked
        /// the line ends right after the equals sign.
        /// </summary>
        private async void appSaveAndExit()
        {
            // The file needs at least 11 lines, or the write to index 10 throws
            // IndexOutOfRangeException. That eleventh line is replaced whole, for example with
            // "selected collection = summer".
            string[] contents = File.ReadAllLines("data/HUBSettings.config");

            // The menu reads the seasonal collections in lower case.
            contents[10] = $"selected collection = {(selectedEvent == "Summer" || selectedEvent == "Winter" ? selectedEvent.ToLower() : selectedEvent)}";
            File.WriteAllLines("data/HUBSettings.config", contents);

            label9.Visible = true;



            // Five one-second steps, counting down from five to zero, run between the save and the
            // exit.
            label9.Text = "Wyłączenie aplikacji za: 5 sekund";
            await Task.Delay(1000);
            label9.Text = "Wyłączenie aplikacji za: 4 sekundy";
            await Task.Delay(1000);
            label9.Text = "Wyłączenie aplikacji za: 3 sekundy";
            await Task.Delay(1000);
            label9.Text = "Wyłączenie aplikacji za: 2 sekundy";
            await Task.Delay(1000);
            label9.Text = "Wyłączenie aplikacji za: 1 sekundę";
            await Task.Delay(1000);
            label9.Text = "Wyłączenie aplikacji za: 0 sekund";

            // ExitThread ends only the message loop of the calling thread, and it runs about five
            // seconds after the file was written.
            Application.ExitThread();
        }

        private void event_info_Load(object sender, EventArgs e)
        {


            // The Backgrounds section supplies the captions; a file without that section leaves
            // translation.Backgrounds null, and the next line then throws.
            var json = File.ReadAllText(selectedLanguage);
            var translation = JsonConvert.DeserializeObject<TranslationData>(json);

            button1.Text = translation.Backgrounds.eventButton1;
            metroButton1.Text = translation.Backgrounds.eventMetroButton1;
            label1.Text = translation.Backgrounds.eventLabel1;
            label2.Text = translation.Backgrounds.eventLabel2;
            eventInfo.Text = translation.Backgrounds.eventInfo;

            // A relative path, so it resolves against the process's current directory rather than
            // the executable's folder.
            string backgroundsFolder = @"data\images\Background\";

            // The designer's 125 by 120 tiles are replaced by a 76 px panel holding a 70 px
            // picture, which leaves a 3 px panel border on each side to carry the selection
            // colour.
            panel5.BackColor = System.Drawing.ColorTranslator.FromHtml("#113F40");
            panel6.BackColor = System.Drawing.ColorTranslator.FromHtml("#113F40");

            panel5.Size = new System.Drawing.Size(76, 76);
            panel6.Size = new System.Drawing.Size(76, 76);
            pictureBox5.Size = new System.Drawing.Size(70, 70);
            pictureBox6.Size = new System.Drawing.Size(70, 70);

            pictureBox5.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBox6.SizeMode = PictureBoxSizeMode.Zoom;

            // Without the folder, the seasonal tiles keep their designer state, the choose button
            // stays disabled, and no runtime tiles are added.
            if (Directory.Exists(backgroundsFolder))
            {
                foreach (string dir in Directory.GetDirectories(backgroundsFolder))
                {
                    string folderName = new DirectoryInfo(dir).Name;
                    if (folderName != "Buildings" && folderName != "Cars" && folderName != "Nature" && folderName != "Objects")
                    {
                        eventsList.Add(folderName);
                    }
                }
                if (eventsList.Contains("Summer"))
                {
                    // Exactly 8 files shows the tile and allows saving, while 1 to 7 files shows
                    // it marked as incomplete and blocks saving. With 0 files, or with more than 8
                    // such as 9, the tile is hidden. Load runs once, so the marker is appended
                    // only once.
                    if (Directory.GetFiles(backgroundsFolder + "Summer").Length == 8)
                    {
                        panel5.Visible = true;
                        pictureBox5.Visible = true;
                        button1.Enabled = true;
                        label10.Visible = true;
                    }
                    else if (Directory.GetFiles(backgroundsFolder + "Summer").Length < 8 && Directory.GetFiles(backgroundsFolder + "Summer").Length != 0)
                    {
                        panel5.Visible = true;
                        pictureBox5.Visible = true;
                        label10.Visible = true;
                        button1.Enabled = false;
                        label10.Text += " (Files Missing!)";
                    }
                    else
                    {
                        panel5.Visible = false;
                        pictureBox5.Visible = false;
                        label10.Visible = false;
                    }
                }
                else
                {
                    panel5.Visible = false;
                    pictureBox5.Visible = false;
                    label10.Visible = false;
                }

                if (eventsList.Contains("Winter"))
                {
                    // Winter is checked after Summer, so when Winter holds 1 to 8 files its result
                    // decides button1: a complete Summer with 5 Winter files ends disabled.
                    if (Directory.GetFiles(backgroundsFolder + "Winter").Length == 8)
                    {
                        panel6.Visible = true;
                        button1.Enabled = true;
                        pictureBox6.Visible = true;
                        label11.Visible = true;
                    }
                    else if (Directory.GetFiles(backgroundsFolder + "Winter").Length < 8 && Directory.GetFiles(backgroundsFolder + "Winter").Length != 0)
                    {
                        panel6.Visible = true;
                        pictureBox6.Visible = true;
                        label11.Visible = true;
                        button1.Enabled = false;
                        label11.Text += " (Files Missing!)";
                    }
                    else
                    {
                        panel6.Visible = false;
                        pictureBox6.Visible = false;
                        label11.Visible = false;
                    }
                }
                else
                {
                    panel6.Visible = false;
                    pictureBox6.Visible = false;
                    label11.Visible = false;
                }

                // Summer alone keeps the first slot, and Winter alone is moved into that slot with
                // its label raised beneath it. When both exist, Winter moves to x 111 beside
                // Summer. A folder that exists but is empty still counts as present here.
                if (eventsList.Contains("Summer") && !eventsList.Contains("Winter"))
                {
                    panel5.Location = new System.Drawing.Point(9, 35);
                    pictureBox5.Location = new System.Drawing.Point(12, 37);
                }
                else if (!eventsList.Contains("Summer") && eventsList.Contains("Winter"))
                {

                    panel6.Location = new System.Drawing.Point(9, 35);
                    label11.Location = new System.Drawing.Point(9, 113);
                    pictureBox6.Location = new System.Drawing.Point(12, 37);

                }
                else if (eventsList.Contains("Summer") && eventsList.Contains("Winter"))
                {
                    panel5.Location = new System.Drawing.Point(9, 35);
                    panel6.Location = new System.Drawing.Point(111, 35);
                    pictureBox5.Location = new System.Drawing.Point(12, 37);
                    pictureBox6.Location = new System.Drawing.Point(114, 37);
                }

                // panelX places the panel and label, and pictureX places the picture box; both are
                // horizontal coordinates. pictureX starts 3 px right of panelX so the picture sits
                // inside the panel.
                // Tiles do not wrap: panels start at 9, 111, 213, 315 and 417, the fifth ending at
                // 493 inside the 553 px client width. A sixth would start at 519.
                int panelX = 9;
                int pictureX = 12;

                // Runtime tiles sit in a second row, with the panel at y 175 and the label at y
                // 255. Only folders with exactly 10 files get a tile, and any other count is
                // skipped without notice.
                foreach (string folderName in eventsList)
                {
                    if (folderName != "Summer" && folderName != "Winter")
                    {

                        if (Directory.GetFiles(backgroundsFolder + folderName).Length == 10)
                        {
                            var label = new Label();
                            label.Text = folderName;
                            label.Location = new System.Drawing.Point(panelX, 255);
                            label.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8f, FontStyle.Bold);
                            Controls.Add(label);

                            var newPanel = new Panel();
                            newPanel.Size = new System.Drawing.Size(76, 76);
                            newPanel.BackColor = System.Drawing.ColorTranslator.FromHtml("#113F40");
                            newPanel.Location = new System.Drawing.Point(panelX, 175);
                            // The panel's Name and the label's Text both equal the folder name,
                            // and PictureBox_Click finds the tile's panel and label by matching
                            // that name.
                            newPanel.Name = folderName;
                            Controls.Add(newPanel);

                            var newPictureBox = new PictureBox();
                            newPictureBox.Location = new System.Drawing.Point(pictureX, 177);
                            newPictureBox.Size = new System.Drawing.Size(70, 70);
                            // Read into memory: Image.FromFile would keep the file locked for as
                            // long as the image exists, and the delete button removes the folder.
                            newPictureBox.Image = Image.FromStream(new MemoryStream(File.ReadAllBytes(backgroundsFolder + folderName + @"\event.png")));
                            newPictureBox.SizeMode = PictureBoxSizeMode.Zoom;
                            newPictureBox.Name = folderName;
                            newPictureBox.Click += PictureBox_Click;
                            newPictureBox.Visible = true;
                            Controls.Add(newPictureBox);
                            // Controls added later sit behind earlier ones, so without this the
                            // panel added before the picture would cover it.
                            newPictureBox.BringToFront();

                            // Each step of 102 px is a 76 px panel plus a 26 px gap.
                            panelX += 102;
                            pictureX += 102;

                        }
                    }
                }
            }
        }

        /// <summary>
        /// Raised through the synchronization context captured when the download started, so it
        /// runs on the UI thread here. e.Error is not checked, so SetOfficialEvent reads whatever
        /// copy the local file holds.
        /// </summary>
        private void OfficialEventLoadInfo(object sender, AsyncCompletedEventArgs e)
        {
            ((WebClient)sender).Dispose();
            SetOfficialEvent();
        }

        private void SetOfficialEvent()
        {
            // Each line is compared whole and case-sensitively with the folder name, and the loop
            // stops at the first match. An empty file leaves eventOfficial unchanged.
            string[] content = File.ReadAllLines(@"data\images\Background\OfficialEvents.cvid");
            foreach (string line in content)
            {
                if (line == selectedEvent)
                {
                    eventOfficial = true;
                    break;
                }
                else
                {
                    eventOfficial = false;
                }
            }
            // The link is shown whatever the match result was.
            eventInfo.Visible = true;
        }

        private void PictureBox_Click(object sender, EventArgs e)
        {
            PictureBox pictureBox = (PictureBox)sender;

            selectedBox = pictureBox;
            selectedEvent = pictureBox.Name;
            try
            {
                // Every click on a runtime tile starts a fresh download over the local list file.
                // An exception while starting it is swallowed, OfficialEventLoadInfo then never
                // runs, and the info link keeps its current visibility.
                var client = new WebClient();
                client.DownloadFileCompleted += new AsyncCompletedEventHandler(OfficialEventLoadInfo);
                client.DownloadFileAsync(new Uri("https://raw.githubusercontent.com/ElmeZo/Backgrounds/data/OfficialEvents.cvid"), @"data\images\Background\OfficialEvents.cvid");
            }
            catch
            {
            }

            button1.Enabled = true;
            metroButton1.Enabled = true;

            // The previous highlight is reset first so that only one panel carries the selection
            // colour.
            if (selectedPanel != null)
            {
                selectedPanel.BackColor = System.Drawing.ColorTranslator.FromHtml("#113F40");
            }
            // The panel is matched by Name and the label by Text, both against the folder name.
            // Picture boxes are skipped because they are not Panel or Label, and if several
            // controls match, the last one found wins.
            foreach (Control control in Controls)
            {
                if (control is Panel && control.Name == pictureBox.Name)
                {
                    selectedPanel = (Panel)control;
                    control.BackColor = System.Drawing.ColorTranslator.FromHtml("#008189");
                }
                if (control is Label && control.Text == pictureBox.Name)
                {
                    selectedLabel = (Label)control;
                }
            }
        }

        /// <summary>
        /// Acts on the tile controls recorded by the tile clicks and on selectedEvent.
        /// </summary>
        private void metroButton1_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("Are you sure you want to\ndelete wallpaper collections?", "Warning", MessageBoxButtons.OKCancel);
            // Only OK goes ahead; Cancel or closing the dialog leaves the files and the controls
            // untouched.
            switch (result)
            {
                case DialogResult.OK:
                    selectedBox.Visible = false;
                    selectedLabel.Visible = false;
                    selectedPanel.Visible = false;

                    string[] contents = File.ReadAllLines("data/HUBSettings.config");

                    // Unlike a save, the whole eleventh line becomes NONE with no key, and the
                    // file again needs at least 11 lines.
                    contents[10] = "NONE";
                    File.WriteAllLines("data/HUBSettings.config", contents);

                    // The folder deleted is the selected one, a subfolder of the backgrounds
                    // folder, whatever its event.cvid names. The recursive delete removes every
                    // file in it.
                    Directory.Delete(@"data\images\Background\" + selectedEvent, true);
                    // The deleted collection can no longer be saved, deleted again or described.
                    button1.Enabled = false;
                    metroButton1.Enabled = false;
                    eventInfo.Visible = false;
                    break;
                default:
                    break;
            }

        }

        /// <summary>
        /// The translation file is read again on each click. The two seasonal collections show
        /// fixed details, with dates built from the current year and the Winter end in the
        /// following year. Any other collection is described by the Event section of its
        /// event.cvid.
        /// </summary>
        private void eventInfo_Click(object sender, EventArgs e)
        {

            var language = File.ReadAllText(selectedLanguage);
            var translate = JsonConvert.DeserializeObject<TranslationData>(language);

            if (selectedEvent == "Summer")
            {
                MessageBox.Show(translate.Backgrounds.event_Name + "Summer" + "\n" +
                              translate.Backgrounds.event_Rarity + "Common" + "\n" +
                              translate.Backgrounds.event_Start + DateTime.ParseExact("01:06:" + DateTime.Now.Year.ToString(), "dd:MM:yyyy", null).ToString("dd, MMMM yyyy") + "\n" +
                              translate.Backgrounds.event_End + DateTime.ParseExact("31:08:" + DateTime.Now.Year.ToString(), "dd:MM:yyyy", null).ToString("dd, MMMM yyyy") + "\n\n" +
                              translate.Backgrounds.event_Creator + "ElmeZo" + "\n" + "Official Event", translate.Backgrounds.eventInfo);
            }
            else if (selectedEvent == "Winter")
            {
                MessageBox.Show(translate.Backgrounds.event_Name + "Winter" + "\n" +
                              translate.Backgrounds.event_Rarity + "Common" + "\n" +
                              translate.Backgrounds.event_Start + DateTime.ParseExact("01:12:" + DateTime.Now.Year.ToString(), "dd:MM:yyyy", null).ToString("dd, MMMM yyyy") + "\n" +
                              translate.Backgrounds.event_End + DateTime.ParseExact("15:02:" + (DateTime.Now.Year + 1).ToString(), "dd:MM:yyyy", null).ToString("dd, MMMM yyyy") + "\n\n" +
                              translate.Backgrounds.event_Creator + "ElmeZo" + "\n" + "Official Event", translate.Backgrounds.eventInfo);
            }
            else
            {
                // eventStart and eventEnd must match "dd:MM:yyyy" exactly, with two-digit day and
                // month and a four-digit year; any other text makes ParseExact throw
                // FormatException before a box is shown.
                var json = File.ReadAllText(@"data\images\Background\" + selectedEvent + @"\event.cvid");
                var eventData = JsonConvert.DeserializeObject<TranslationData>(json);
                // The two boxes differ only in their last line, chosen by the flag from the most
                // recent lookup.
                if (eventOfficial)
                {
                    MessageBox.Show(translate.Backgrounds.event_Name + eventData.Event.eventName + "\n" +
                                    translate.Backgrounds.event_Rarity + eventData.Event.eventRarity + "\n" +
                                    translate.Backgrounds.event_Start + DateTime.ParseExact(eventData.Event.eventStart, "dd:MM:yyyy", null).ToString("dd, MMMM yyyy") + "\n" +
                                    translate.Backgrounds.event_End + DateTime.ParseExact(eventData.Event.eventEnd, "dd:MM:yyyy", null).ToString("dd, MMMM yyyy") + "\n\n" +
                                    translate.Backgrounds.event_Creator + eventData.Event.eventCreator + "\n" + "Official Event", translate.Backgrounds.eventInfo);
                }
                else
                {
                    MessageBox.Show(translate.Backgrounds.event_Name + eventData.Event.eventName + "\n" +
                                translate.Backgrounds.event_Rarity + eventData.Event.eventRarity + "\n" +
                                translate.Backgrounds.event_Start + DateTime.ParseExact(eventData.Event.eventStart, "dd:MM:yyyy", null).ToString("dd, MMMM yyyy") + "\n" +
                                translate.Backgrounds.event_End + DateTime.ParseExact(eventData.Event.eventEnd, "dd:MM:yyyy", null).ToString("dd, MMMM yyyy") + "\n\n" +
                                translate.Backgrounds.event_Creator + eventData.Event.eventCreator + "\n" + "Creator Event (Unofficial)", translate.Backgrounds.eventInfo);
                }
            }


        }

        /// <summary>
        /// Seasonal tiles select by a fixed name and record their own tile for the delete button.
        /// They change no highlight and start no download. As in Load, only a complete folder of
        /// 8 files can be saved.
        /// </summary>
        private void pictureBox6_Click(object sender, EventArgs e)
        {
            button1.Enabled = Directory.GetFiles(@"data\images\Background\Winter").Length == 8;
            metroButton1.Enabled = true;
            selectedEvent = "Winter";
            selectedBox = pictureBox6;
            selectedPanel = panel6;
            selectedLabel = label11;
        }

        private void pictureBox5_Click(object sender, EventArgs e)
        {
            button1.Enabled = Directory.GetFiles(@"data\images\Background\Summer").Length == 8;
            metroButton1.Enabled = true;
            selectedEvent = "Summer";
            selectedBox = pictureBox5;
            selectedPanel = panel5;
            selectedLabel = label10;
        }
    }
}
