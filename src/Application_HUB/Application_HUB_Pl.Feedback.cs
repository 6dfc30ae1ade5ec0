using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace Application_HUB
{
    /// <summary>
    /// The rating page (panel52), published to ElmeZo/Oceny as "<userID> - Ocena", and the
    /// developer page (panel61) with the tester application, whose status the server keeps in
    /// hub-owner/Users, branch UPref, path <playerID>.
    /// </summary>
    public partial class Application_HUB_Pl
    {
        /// <summary>
        /// The chosen stars, 1 to 5; 0 while none is chosen.
        /// </summary>
        private int ratingStars;

        private void panel58_Click(object sender, EventArgs e)
        {
            SetRating(1);
        }

        private void panel57_Click(object sender, EventArgs e)
        {
            SetRating(2);
        }

        private void panel56_Click(object sender, EventArgs e)
        {
            SetRating(3);
        }

        private void panel39_Click(object sender, EventArgs e)
        {
            SetRating(4);
        }

        private void panel24_Click(object sender, EventArgs e)
        {
            SetRating(5);
        }

        /// <summary>
        /// The chosen star and those left of it turn gold; the others are silver, as their
        /// placeholder images do not show on the white panel.
        /// </summary>
        private void SetRating(int stars)
        {
            logFile.WriteLine(DateTime.Now.ToString() + " - Rating " + stars + "/5");
            liveLogFile.Add(DateTime.Now.ToString() + " - Rating " + stars + "/5");
            ratingStars = stars;
            Panel[] panels = { panel58, panel57, panel56, panel39, panel24 };
            for (int i = 0; i < panels.Length; i++)
            {
                panels[i].BackColor = i < stars ? Color.Gold : Color.Silver;
            }
        }

        private void textBox2_TextChanged(object sender, EventArgs e)
        {
            if (textBox2.Text.Length > 300)
            {
                // Setting Text moves the caret to the start; it is put back so typing goes on in order.
                int caret = textBox2.SelectionStart;
                textBox2.Text = textBox2.Text.Substring(0, 300);
                textBox2.SelectionStart = Math.Min(caret, 300);
            }
            label122.Text = "Limit: " + textBox2.Text.Length + "/300";
        }

        private async void metroButton26_Click(object sender, EventArgs e)
        {
            logFile.WriteLine(DateTime.Now.ToString() + " - metroButton26.Click Send Rating");
            liveLogFile.Add(DateTime.Now.ToString() + " - metroButton26.Click Send Rating");
            string rating = "Rating: " + ratingStars + "/5\nDate: " + DateTime.Now.ToString("dd.MM.yyyy HH.mm") + "\n" + textBox2.Text;
            try
            {
                await PublishFile("ElmeZo", "Oceny", "main", playerID + " - Ocena", rating);
                label108.Visible = true;
                label119.Visible = true;
            }
            catch (Exception ex)
            {
                logFile.WriteLine(DateTime.Now.ToString() + " - ERROR , Rating: " + ex.Message);
                liveLogFile.Add(DateTime.Now.ToString() + " - ERROR , Rating: " + ex.Message);
                MessageBox.Show("The rating could not be sent!\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Clears the stars and the text and takes the sent rating off the server.
        /// </summary>
        private async void metroButton27_Click(object sender, EventArgs e)
        {
            logFile.WriteLine(DateTime.Now.ToString() + " - metroButton27.Click Delete Rating");
            liveLogFile.Add(DateTime.Now.ToString() + " - metroButton27.Click Delete Rating");
            SetRating(0);
            textBox2.Text = string.Empty;
            label108.Visible = false;
            label119.Visible = false;
            try
            {
                await DeletePublishedFile("ElmeZo", "Oceny", "main", playerID + " - Ocena");
            }
            catch (Exception ex)
            {
                logFile.WriteLine(DateTime.Now.ToString() + " - ERROR , Rating: " + ex.Message);
                liveLogFile.Add(DateTime.Now.ToString() + " - ERROR , Rating: " + ex.Message);
            }
        }

        private void metroButton42_Click(object sender, EventArgs e)
        {
            logFile.WriteLine(DateTime.Now.ToString() + " - metroButton42.Click Developer Functions");
            liveLogFile.Add(DateTime.Now.ToString() + " - metroButton42.Click Developer Functions");
            panel4.Visible = false;
            panel61.Visible = true;
            DownloadTesterStatus();
        }

        /// <summary>
        /// ShowTesterStatus shows the status once data\UPref.cvid has arrived.
        /// </summary>
        private void DownloadTesterStatus()
        {
            label132.Text = "Waiting for user data...";
            label132.Visible = true;
            WebClient client = new WebClient();
            client.DownloadFileCompleted += new AsyncCompletedEventHandler(ShowTesterStatus);
            client.DownloadFileAsync(new Uri("https://raw.githubusercontent.com/hub-owner/Users/UPref/" + playerID), @"data\UPref.cvid");
        }

        /// <summary>
        /// Sends the application as the status file, lines 5 and 6 as ShowTesterStatus reads them and
        /// the message after them, then shows the status the server now has.
        /// </summary>
        private async void metroButton60_Click(object sender, EventArgs e)
        {
            logFile.WriteLine(DateTime.Now.ToString() + " - metroButton60.Click Tester Application");
            liveLogFile.Add(DateTime.Now.ToString() + " - metroButton60.Click Tester Application");
            if (textBox1.Text == "" || textBox5.Text == "" || listBox5.SelectedItem == null)
            {
                MessageBox.Show("Fill in all the fields marked with *!", "Tester", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string[] status = File.Exists(@"data\UPref.cvid") ? File.ReadAllLines(@"data\UPref.cvid") : new string[0];
            int attempt = status.Length > 6 ? int.Parse(status[6].Split('=')[1]) + 1 : 1;
            string application = "Tester application\nPlayer ID: " + playerID + "\nE-mail: " + textBox5.Text + "\nFor what: " + listBox5.SelectedItem
                + "\nDate: " + DateTime.Now.ToString("dd.MM.yyyy HH.mm") + "\ncode tester = waiting\nattempt = " + attempt + "\n" + textBox1.Text;
            try
            {
                await PublishFile("hub-owner", "Users", "UPref", playerID, application);
                DownloadTesterStatus();
            }
            catch (Exception ex)
            {
                logFile.WriteLine(DateTime.Now.ToString() + " - ERROR , Tester: " + ex.Message);
                liveLogFile.Add(DateTime.Now.ToString() + " - ERROR , Tester: " + ex.Message);
                MessageBox.Show("The application could not be sent!\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
