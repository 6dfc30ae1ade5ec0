/*
 * Handles the main form's button, list and panel events, mostly by changing visibility, saving
 * settings or editing the saved game list. Seven MouseEnter handlers only play the "buttonEnter"
 * sound. The settings toggles read all of data/HUBSettings.config, replace one line at a fixed
 * index and write every line back. The game handlers keep game_properties.txt and the two list
 * boxes in step: each saved game is one "[Xenia]|name|path" line in the file, a bare name in
 * listBox2 and a "[Xenia]: name" entry in listBox1. Logged actions write the same timestamped text
 * to logFile and liveLogFile.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Application_HUB
{
    /// <summary>
    /// The handlers the designer wires that no other part has.
    /// </summary>
    public partial class Application_HUB_Pl
    {
        /// <summary>
        /// The MouseEnter handlers down to rjButton4_MouseEnter share this body: each plays the
        /// hover sound through PlaySoundEffects and passes MusicEffects along.
        /// </summary>
        private void rjButton2_MouseEnter(object sender, EventArgs e)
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

        private void rjButton9_MouseEnter(object sender, EventArgs e)
        {
            PlaySoundEffects("buttonEnter", MusicEffects);
        }

        private void rjButton1_MouseEnter(object sender, EventArgs e)
        {
            PlaySoundEffects("buttonEnter", MusicEffects);
        }

        private void rjButton4_MouseEnter(object sender, EventArgs e)
        {
            PlaySoundEffects("buttonEnter", MusicEffects);
        }

        /// <summary>
        /// MouseHover fires once the pointer has rested on rjButton4, so panel64 appears after a
        /// short delay and stays only until MouseLeave hides it.
        /// </summary>
        private void rjButton4_MouseHover(object sender, EventArgs e)
        {
            panel64.Visible = true;
        }

        private void rjButton4_MouseLeave(object sender, EventArgs e)
        {
            panel64.Visible = false;
        }

        /// <summary>
        /// Line 4 decides whether the Changelog opens with the window.
        /// </summary>
        private void metroButton20_Click(object sender, EventArgs e)
        {
            // Both logs get the same text from separate DateTime.Now calls, so their timestamps
            // can differ slightly.
            logFile.WriteLine(DateTime.Now.ToString() + " - metroButton20.Click Auto Changelog");
            liveLogFile.Add(DateTime.Now.ToString() + " - metroButton20.Click Auto Changelog");
            // The settings file must have at least five lines, or reading lines[4] throws
            // IndexOutOfRangeException before anything is written.
            string[] lines = File.ReadAllLines("data/HUBSettings.config");
            // Only the exact text "autochangelog = true" counts as on; anything else at index 4,
            // such as "autochangelog=true" or a blank line, is read as off and is replaced by
            // "autochangelog = true".
            if (lines[4] == "autochangelog = true")
            {
                lines[4] = "autochangelog = false";
                metroButton20.Text = "OFF";
            }
            else
            {
                lines[4] = "autochangelog = true";
                metroButton20.Text = "ON";
            }
            File.WriteAllLines("data/HUBSettings.config", lines);
        }

        private void metroButton35_Click(object sender, EventArgs e)
        {
            logFile.WriteLine(DateTime.Now.ToString() + " - metroButton35.Click Developer Settings");
            liveLogFile.Add(DateTime.Now.ToString() + " - metroButton35.Click Developer Settings");
            string[] lines = File.ReadAllLines("data/HUBSettings.config");
            // This toggle follows the same pattern at index 7, so the file needs at least eight
            // lines. DevSettings is updated together with the file and the button text.
            if (lines[7] == "Developer Settings = true")
            {
                lines[7] = "Developer Settings = false";
                metroButton35.Text = "OFF";
                DevSettings = false;
            }
            else
            {
                lines[7] = "Developer Settings = true";
                metroButton35.Text = "ON";
                DevSettings = true;
            }
            File.WriteAllLines("data/HUBSettings.config", lines);
            // DevSettedHUB runs only after both DevSettings and the file hold the new value.
            DevSettedHUB();
        }

        private void checkBox4_CheckedChanged(object sender, EventArgs e)
        {
            logFile.WriteLine(DateTime.Now.ToString() + " - checkBox4.Click Auto Update");
            liveLogFile.Add(DateTime.Now.ToString() + " - checkBox4.Click Auto Update");
            string[] lines = File.ReadAllLines("data/HUBSettings.config");
            // Here the new value comes from checkBox4.Checked, not from the file, so index 11 is
            // overwritten whatever it held, and the file needs at least twelve lines.
            // CheckedChanged also fires when code sets Checked, which rewrites the file too.
            if (checkBox4.Checked)
            {
                lines[11] = "Auto Update = true";
            }
            else
            {
                lines[11] = "Auto Update = false";
            }
            File.WriteAllLines("data/HUBSettings.config", lines);
        }

        /// <summary>
        /// The colours are kept for button26, which saves and applies the custom gradient.
        /// </summary>
        private void metroButton39_Click(object sender, EventArgs e)
        {
            logFile.WriteLine(DateTime.Now.ToString() + " - metroButton39.Click Top Color");
            liveLogFile.Add(DateTime.Now.ToString() + " - metroButton39.Click Top Color");
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                // ColorTranslator.ToHtml turns the picked colour into an HTML colour string such
                // as "#FF8000". Cancelling the dialog leaves TopGradient unchanged.
                TopGradient = ColorTranslator.ToHtml(colorDialog1.Color);
            }
        }

        private void metroButton40_Click(object sender, EventArgs e)
        {
            logFile.WriteLine(DateTime.Now.ToString() + " - metroButton40.Click Bottom Color");
            liveLogFile.Add(DateTime.Now.ToString() + " - metroButton40.Click Bottom Color");
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                BottomGradient = ColorTranslator.ToHtml(colorDialog1.Color);
            }
        }

        /// <summary>
        /// The live log, which Lista_CollectionChanged keeps in richTextBox1.
        /// </summary>
        private void metroButton34_Click(object sender, EventArgs e)
        {
            logFile.WriteLine(DateTime.Now.ToString() + " - metroButton34.Click Actions");
            liveLogFile.Add(DateTime.Now.ToString() + " - metroButton34.Click Actions");
            // panel60 becomes the only visible panel among the ten listed here. Any panel not in
            // this list keeps its current visibility.
            panel60.Visible = true;
            panel55.Visible = false;
            panel52.Visible = false;
            panel9.Visible = false;
            panel5.Visible = false;
            panel30.Visible = false;
            panel28.Visible = false;
            panel21.Visible = false;
            panel14.Visible = false;
            panel10.Visible = false;
        }

        private void richTextBox1_TextChanged(object sender, EventArgs e)
        {
        }

        private void metroButton21_Click(object sender, EventArgs e)
        {
        }

        private void metroButton38_Click(object sender, EventArgs e)
        {
        }

        private void metroButton37_MouseHover(object sender, EventArgs e)
        {
        }

        private void metroButton33_Click(object sender, EventArgs e)
        {
        }

        private void linkLabel19_Click(object sender, EventArgs e)
        {
        }

        private void linkLabel21_Click(object sender, EventArgs e)
        {
        }

        private void label82_Click(object sender, EventArgs e)
        {
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The fourth tab of the games page, the player's profile.
        /// </summary>
        private void panel67_Click(object sender, EventArgs e)
        {
            // Gainsboro marks the clicked tab and Silver the other three. Each tab shows its own
            // panel, here panel68, and hides the others.
            panel67.BackColor = Color.Gainsboro;
            panel33.BackColor = Color.Silver;
            panel35.BackColor = Color.Silver;
            panel49.BackColor = Color.Silver;
            panel68.Visible = true;
            panel11.Visible = false;
            panel34.Visible = false;
            panel48.Visible = false;
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndexChanged also fires when the selection is cleared, and SelectedItem is
            // then null; the guard skips both calls in that case.
            if (listBox1.SelectedItem != null)
            {
                GetFileNames(fileGamePairs, listBox1.SelectedItem.ToString());
                GetPlayedTime();
            }
        }

        private void label95_Click(object sender, EventArgs e)
        {
            logFile.WriteLine(DateTime.Now.ToString() + " - label95.Click Game Folder: " + gameFolder);
            liveLogFile.Add(DateTime.Now.ToString() + " - label95.Click Game Folder: " + gameFolder);
            // Wrapping the path in quotes lets a folder path with spaces reach explorer.exe as one
            // argument.
            System.Diagnostics.Process.Start("explorer.exe", "\"" + gameFolder + "\"");
        }

        private void label95_MouseHover(object sender, EventArgs e)
        {
            // Each hover creates a new ToolTip that shows gameFolder over label95 for 2000
            // milliseconds.
            new ToolTip().Show(gameFolder, label95, 2000);
        }

        private void metroButton36_Click(object sender, EventArgs e)
        {
            logFile.WriteLine(DateTime.Now.ToString() + " - metroButton36.Click Download Xenia");
            liveLogFile.Add(DateTime.Now.ToString() + " - metroButton36.Click Download Xenia");
            // Passing only an address to Process.Start relies on shell execution to open it in the
            // default browser.
            System.Diagnostics.Process.Start("https://xenia.jp/download/");
        }

        private void metroButton22_Click(object sender, EventArgs e)
        {
        }

        private void metroButton22_MouseHover(object sender, EventArgs e)
        {
        }

        private void metroButton12_Click(object sender, EventArgs e)
        {
            logFile.WriteLine(DateTime.Now.ToString() + " - metroButton12.Click Xenia Game Save");
            liveLogFile.Add(DateTime.Now.ToString() + " - metroButton12.Click Xenia Game Save");
            // For example, the name "Halo" with gameFilePath C:\g\h.iso appends
            // "[Xenia]|Halo|C:\g\h.iso". Nothing checks for duplicates, so saving the same name
            // twice adds two lines and two entries to each list.
            File.AppendAllLines("game_properties.txt", new[] { "[Xenia]|" + textBox100.Text + "|" + gameFilePath });
            listBox2.Items.Add(textBox100.Text);
            listBox1.Items.Add("[Xenia]: " + textBox100.Text);
        }

        private void metroButton13_Click(object sender, EventArgs e)
        {
            // This behaves exactly like a click on panel49, since it forwards the same sender and
            // arguments.
            panel49_Click(sender, e);
        }

        private void listBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // metroButton16 is enabled only while listBox2 has a selection, which
            // metroButton16_Click relies on when it reads SelectedItem.
            metroButton16.Enabled = listBox2.SelectedItem != null;
        }

        private void metroButton16_Click(object sender, EventArgs e)
        {
            string game = listBox2.SelectedItem.ToString();
            logFile.WriteLine(DateTime.Now.ToString() + " - metroButton16.Click Xenia Game Delete: " + game);
            liveLogFile.Add(DateTime.Now.ToString() + " - metroButton16.Click Xenia Game Delete: " + game);
            // The filter drops every line that starts with "[Xenia]|<name>|", including
            // duplicates. The trailing "|" keeps "Halo" from also removing "[Xenia]|Halo 2|...".
            File.WriteAllLines("game_properties.txt", Array.FindAll(File.ReadAllLines("game_properties.txt"), line => !line.StartsWith("[Xenia]|" + game + "|")));
            // Items.Remove takes out only the first entry equal to the given text.
            listBox1.Items.Remove("[Xenia]: " + game);
            listBox2.Items.Remove(game);
        }

        private void metroButton15_Click(object sender, EventArgs e)
        {
            panel35_Click(sender, e);
        }

        private void label97_Click(object sender, EventArgs e)
        {
            logFile.WriteLine(DateTime.Now.ToString() + " - label97.Click Copy Xenia Path");
            liveLogFile.Add(DateTime.Now.ToString() + " - label97.Click Copy Xenia Path");
            // Clipboard.SetText throws when the text is null or empty, so xeniaCopyPath must
            // already hold a path.
            Clipboard.SetText(xeniaCopyPath);
        }

        private void label103_Click(object sender, EventArgs e)
        {
        }

        private void label116_Click(object sender, EventArgs e)
        {
        }

        private void listBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A drive replaces a typed path, which the scan would take first; "None" disables the
            // scan unless a path is typed.
            if (listBox3.SelectedIndex > 0)
            {
                textBox3.Text = "";
                // For example, selecting "D:\" sets scanLocalization to "D:\", shows "Next scan:
                // D:\" and enables metroButton4.
                scanLocalization = listBox3.SelectedItem.ToString();
                label115.Visible = true;
                label115.Text = "Next scan: " + scanLocalization;
                metroButton4.Enabled = true;
            }
            else if (textBox3.Text == "")
            {
                // This branch runs only for index 0 or no selection (-1) with textBox3 empty. If a
                // path has been typed, scanLocalization and the controls are left as they were.
                scanLocalization = null;
                label115.Visible = false;
                metroButton4.Enabled = false;
            }
        }

        private void listBox4_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
    }
}
