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
            logFile.WriteLine(DateTime.Now.ToString() + " - metroButton20.Click Auto Changelog");
            liveLogFile.Add(DateTime.Now.ToString() + " - metroButton20.Click Auto Changelog");
            string[] lines = File.ReadAllLines("data/HUBSettings.config");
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
            DevSettedHUB();
        }

        private void checkBox4_CheckedChanged(object sender, EventArgs e)
        {
            logFile.WriteLine(DateTime.Now.ToString() + " - checkBox4.Click Auto Update");
            liveLogFile.Add(DateTime.Now.ToString() + " - checkBox4.Click Auto Update");
            string[] lines = File.ReadAllLines("data/HUBSettings.config");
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
        private void metroButton34_Click_1(object sender, EventArgs e)
        {
            logFile.WriteLine(DateTime.Now.ToString() + " - metroButton34.Click Actions");
            liveLogFile.Add(DateTime.Now.ToString() + " - metroButton34.Click Actions");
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
            // Completed with its issue.
        }

        private void label95_Click(object sender, EventArgs e)
        {
            // Completed with its issue.
        }

        private void label95_MouseHover(object sender, EventArgs e)
        {
            // Completed with its issue.
        }

        private void metroButton36_Click(object sender, EventArgs e)
        {
            // Completed with its issue.
        }

        private void metroButton22_Click(object sender, EventArgs e)
        {
        }

        private void metroButton22_MouseHover(object sender, EventArgs e)
        {
        }

        private void metroButton12_Click(object sender, EventArgs e)
        {
            // Completed with its issue.
        }

        private void metroButton13_Click_1(object sender, EventArgs e)
        {
            // Completed with its issue.
        }

        private void listBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Completed with its issue.
        }

        private void metroButton16_Click(object sender, EventArgs e)
        {
            // Completed with its issue.
        }

        private void metroButton15_Click(object sender, EventArgs e)
        {
            // Completed with its issue.
        }

        private void label97_Click(object sender, EventArgs e)
        {
            // Completed with its issue.
        }

        private void label103_Click(object sender, EventArgs e)
        {
        }

        private void label116_Click(object sender, EventArgs e)
        {
        }

        private void listBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Completed with its issue.
        }

        private void listBox4_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Completed with its issue.
        }

        private void panel70_Click(object sender, EventArgs e)
        {
            // Completed with its issue.
        }

        private void panel71_Click(object sender, EventArgs e)
        {
            // Completed with its issue.
        }

        private void panel73_Click(object sender, EventArgs e)
        {
            // Completed with its issue.
        }

        private void panel74_Click(object sender, EventArgs e)
        {
            // Completed with its issue.
        }

        private void panel77_Click(object sender, EventArgs e)
        {
            // Completed with its issue.
        }

        private void panel78_Click(object sender, EventArgs e)
        {
            // Completed with its issue.
        }

        private void panel80_Click(object sender, EventArgs e)
        {
            // Completed with its issue.
        }

        private void panel81_Click(object sender, EventArgs e)
        {
            // Completed with its issue.
        }

        private void textBox6_TextChanged_1(object sender, EventArgs e)
        {
            // Completed with its issue.
        }

        private void metroButton63_Click(object sender, EventArgs e)
        {
            // Completed with its issue.
        }

        private void metroButton62_Click(object sender, EventArgs e)
        {
            // Completed with its issue.
        }

        private void metroButton65_Click(object sender, EventArgs e)
        {
            // Completed with its issue.
        }

        private void checkBox5_CheckedChanged(object sender, EventArgs e)
        {
            // Completed with its issue.
        }

        private void checkBox6_CheckedChanged(object sender, EventArgs e)
        {
            // Completed with its issue.
        }

        private void checkBox7_CheckedChanged(object sender, EventArgs e)
        {
            // Completed with its issue.
        }

        private void checkBox8_CheckedChanged(object sender, EventArgs e)
        {
            // Completed with its issue.
        }

        private void metroButton64_Click(object sender, EventArgs e)
        {
            // Completed with its issue.
        }

        private void linkLabel3_Click(object sender, EventArgs e)
        {
            // Completed with its issue.
        }

        private void listBox6_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Completed with its issue.
        }

        private void metroButton66_Click(object sender, EventArgs e)
        {
            // Completed with its issue.
        }

        private void linkLabel18_Click(object sender, EventArgs e)
        {
            // Completed with its issue.
        }

        private void linkLabel20_Click(object sender, EventArgs e)
        {
            // Completed with its issue.
        }

        private void metroButton72_Click(object sender, EventArgs e)
        {
            // Completed with its issue.
        }

        private void metroButton67_Click(object sender, EventArgs e)
        {
            // Completed with its issue.
        }

        private void metroButton68_Click(object sender, EventArgs e)
        {
            // Completed with its issue.
        }

        private void metroButton70_Click(object sender, EventArgs e)
        {
            // Completed with its issue.
        }

        private void metroButton71_Click(object sender, EventArgs e)
        {
            // Completed with its issue.
        }
    }
}
