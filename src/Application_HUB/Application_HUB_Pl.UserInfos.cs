/*
 * Fills the player profile panel from the text file data\User.cvid and keeps it up to date
 * afterwards. UserInfos runs when an asynchronous operation completes. It reads fixed lines of
 * that file, each holding a "name: value|flag" entry, sets four checkboxes from the flags, and
 * parses nickname, ranks, level and timestamps. It then shows either the profile controls or a
 * warning state and passes the result to SendInfos. ReloadUserInfos later redraws the same
 * controls from the form's fields, choosing among an existing, a just-created, a refreshed or no
 * player. Each builds a coloured rank label and keeps it in rankLabel, so that the next reload can
 * take it off panel68.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using MetroFramework;
using MetroFramework.Drawing;
using NAudio.Wave;
using System.Net.Mail;
using System.Net.Sockets;
using NAudio.CoreAudioApi;
using System.Security.Cryptography.X509Certificates;
using System.IO;
using Microsoft.Win32;
using Newtonsoft.Json;
using System.Net.Http;
using System.ComponentModel;
using Microsoft.Win32.SafeHandles;
using System.Management;
using System.Security.Cryptography;
using System.IO.Compression;
using System.Media;
using TabControl = System.Windows.Forms.TabControl;

namespace Application_HUB
{
    public partial class Application_HUB_Pl : Form
    {
        /// <summary>
        /// Any exception while reading or parsing the file lands in the catch. The catch shows the
        /// same warning state as a missing nickname but skips SendInfos. SetLanguage runs at the
        /// end of both paths.
        /// </summary>
        private void UserInfos(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            // The translation file is read outside the try, so a missing or malformed language
            // file is not handled here and propagates out of the handler.
            TranslationData data = JsonConvert.DeserializeObject<TranslationData>(File.ReadAllText(selectedLangF));
            try
            {
                // Skip(n).Take(1).First() returns zero-based line n, so these reads take the 4th
                // through 8th lines. A file with fewer than eight lines makes First throw, which
                // ends in the catch. Each read opens the file again.
                string lineNick = File.ReadLines("data\\User.cvid").Skip(3).Take(1).First();
                string linePlayerLvl = File.ReadLines("data\\User.cvid").Skip(4).Take(1).First();
                string lastPlayedGameT = File.ReadLines("data\\User.cvid").Skip(5).Take(1).First();
                string lastActive = File.ReadLines("data\\User.cvid").Skip(6).Take(1).First();
                string lastSave = File.ReadLines("data\\User.cvid").Skip(7).Take(1).First();
                // The text after the first '|' is a flag. A "true" flag ticks the box and lowers
                // checkBoxesSelected by one, and anything else clears it and raises the counter by
                // one. With two flags true and two false, the counter ends where it started. A
                // line without '|' throws IndexOutOfRangeException.
                if (linePlayerLvl.Split('|')[1] == "true")
                {
                    checkBoxesSelected--;
                    checkBox5.Checked = true;
                }
                else
                {
                    checkBoxesSelected++;
                    checkBox5.Checked = false;
                }
                if (lastPlayedGameT.Split('|')[1] == "true")
                {
                    checkBoxesSelected--;
                    checkBox6.Checked = true;
                }
                else
                {
                    checkBoxesSelected++;
                    checkBox6.Checked = false;
                }
                if (lastActive.Split('|')[1] == "true")
                {
                    checkBoxesSelected--;
                    checkBox7.Checked = true;
                }
                else
                {
                    checkBoxesSelected++;
                    checkBox7.Checked = false;
                }
                if (lastSave.Split('|')[1] == "true")
                {
                    checkBoxesSelected--;
                    checkBox8.Checked = true;
                }
                else
                {
                    checkBoxesSelected++;
                    checkBox8.Checked = false;
                }
                // Only the word "Nickname" on the fourth line decides whether a player counts as
                // existing. The checkbox flags above are applied in either case.
                if (lineNick.Contains("Nickname"))
                {
                    label137.Visible = true;
                    label147.Visible = true;
                    label140.Visible = true;
                    label138.Visible = true;
                    label146.Visible = true;
                    checkBox5.Visible = true;
                    checkBox6.Visible = true;
                    checkBox7.Visible = true;
                    checkBox8.Visible = true;
                    metroButton65.Visible = true;
                    metroButton62.Visible = true;
                    metroButton64.Enabled = true;
                    metroButton63.Visible = false;
                    playerExists = true;
                    createPlayer = true;
                    // Takes the text between the first ':' and the first '|'. For "Nickname:
                    // Ala|VIP|MVP" this gives "Ala", and the loop below appends "VIP" and "MVP" to
                    // playerRanks. The loop starts at 1 because index 0 holds the nickname. Text
                    // after a second ':' is lost.
                    playerNickName = lineNick.Split(':')[1].TrimStart().TrimEnd().Split('|')[0];
                    
                    string[] ranksStr = lineNick.Split(':')[1].Trim().Split('|');

                    for(int i = 1; i < ranksStr.Length; i++)
                    {
                        playerRanks.Add(ranksStr[i].Trim());
                    }

                    // Kept in rankLabel so ReloadUserInfos can remove it from panel68 later. It is
                    // added to the panel even when no rank matches, and then its text stays empty.
                    Label labelaItem = new Label();
                    rankLabel = labelaItem;
                    // float.Parse follows the current culture and throws on a bad number, which
                    // also leads to the catch. "F2" below shows the level with two decimals.
                    playerLvl = float.Parse(linePlayerLvl.Split(':')[1].Split('|')[0].TrimStart().TrimEnd());
                    lastPlayedGame = lastPlayedGameT.Split(':')[1].Split('|')[0];
                    label136.Text = ProcessTranslation(data.TelnoVik.nick);
                    label137.Text = ProcessTranslation(data.TelnoVik.playerLvl) + " " + playerLvl.ToString("F2");
                    label147.Text = ProcessTranslation(data.TelnoVik.lastPlayed) + " " + lastPlayedGame.TrimStart();
                    // Stored times use dots ("dd.MM.yyyy HH.mm"), so the ':' split leaves them
                    // whole. They are redisplayed with the month name and a colon. Any other shape
                    // throws FormatException.
                    label140.Text = ProcessTranslation(data.TelnoVik.lastActive) + " " + DateTime.ParseExact(lastActive.Split(':')[1].Trim().Split('|')[0], "dd.MM.yyyy HH.mm", null).ToString("dd MMMM yyyy HH:mm");
                    label138.Text = ProcessTranslation(data.TelnoVik.lastCreated) + " " + DateTime.ParseExact(lastSave.Split(':')[1].Trim().Split('|')[0], "dd.MM.yyyy HH.mm", null).ToString("dd MMMM yyyy HH:mm");

                    // Picks the known rank with the numerically lowest priority (Item2) and uses
                    // its colour (Item1). Ranks missing from ranksAndColors are skipped. With VIP
                    // at 3 and MVP at 1, MVP wins. Because the comparison is strict, a tie keeps
                    // the rank listed first.
                    string highestPriorityRank = null;
                    int lowestValue = int.MaxValue;

                    foreach (var rank in playerRanks)
                    {
                        if (ranksAndColors.ContainsKey(rank))
                        {
                            int priority = ranksAndColors[rank].Item2;

                            if (priority < lowestValue)
                            {
                                highestPriorityRank = rank;
                                lowestValue = priority;
                            }
                        }
                    }

                    if (highestPriorityRank != null)
                    {
                        labelaItem.Text = playerNickName + " (" + highestPriorityRank + ")";
                        labelaItem.ForeColor = ranksAndColors[highestPriorityRank].Item1;
                    }

                    // These are independent checks, not else-if. Each rank enables its own buttons
                    // plus those of the ranks below it, and several ranks give the union. Nothing
                    // here disables a button.
                    if (playerRanks.Contains("VIP"))
                    {
                        metroButton67.Enabled = true;
                    }

                    if (playerRanks.Contains("VIP+"))
                    {
                        metroButton67.Enabled = true;
                        metroButton68.Enabled = true;
                    }

                    if (playerRanks.Contains("MVP"))
                    {
                        metroButton67.Enabled = true;
                        metroButton68.Enabled = true;
                        metroButton70.Enabled = true;
                    }

                    if (playerRanks.Contains("MVP+"))
                    {
                        metroButton67.Enabled = true;
                        metroButton68.Enabled = true;
                        metroButton70.Enabled = true;
                        metroButton71.Enabled = true;
                    }

                    // Puts the label on label136's row, starting at its right edge, so the name
                    // and rank read as the value of that caption.
                    panel68.Controls.Add(labelaItem);
                    labelaItem.Top = label136.Top;
                    labelaItem.Height = label136.Height;
                    labelaItem.Left = label136.Right;
                    labelaItem.AutoSize = true;
                    logFile.WriteLine(DateTime.Now.ToString() + " - Player AutoComplete true");
                    liveLogFile.Add(DateTime.Now.ToString() + " - Player AutoComplete true");
                    autoUpdatePlayer = true;
                }
                else
                {
                    // In the no-nickname state the detail rows and checkboxes are hidden,
                    // metroButton63 is shown but disabled, and the three player flags are cleared.
                    // The checkbox values set above are kept.
                    label136.Text = ProcessTranslation(data.TelnoVik.nickWarn);
                    label137.Visible = false;
                    label147.Visible = false;
                    label140.Visible = false;
                    label138.Visible = false;
                    label146.Visible = false;
                    checkBox5.Visible = false;
                    checkBox6.Visible = false;
                    checkBox7.Visible = false;
                    checkBox8.Visible = false;
                    metroButton64.Enabled = false;
                    metroButton62.Visible = false;
                    metroButton63.Visible = true;
                    metroButton63.Enabled = false;
                    playerExists = false;
                    createPlayer = false;
                    logFile.WriteLine(DateTime.Now.ToString() + " - WARN: Player not created! Create Player First!");
                    liveLogFile.Add(DateTime.Now.ToString() + " - WARN: Player not created! Create Player First!");
                    autoUpdatePlayer = false;
                }
                // Reached only when the whole file was read and parsed without throwing. In the
                // no-nickname case it reports the cleared flags together with whatever name, level
                // and game the fields already hold.
                SendInfos(startAppSeconds, startAppTime, playerNickName, playerLvl, lastPlayedGame, createPlayer, autoUpdatePlayer, playerExists);
            }
            catch (Exception ex)
            {
                // Repeats the warning state so that controls made visible before the failure are
                // hidden again. The full exception text goes to both logs.
                label136.Text = ProcessTranslation(data.TelnoVik.nickWarn);
                label137.Visible = false;
                label147.Visible = false;
                label140.Visible = false;
                label138.Visible = false;
                label146.Visible = false;
                checkBox5.Visible = false;
                checkBox6.Visible = false;
                checkBox7.Visible = false;
                checkBox8.Visible = false;
                metroButton64.Enabled = false;
                metroButton62.Visible = false;
                metroButton63.Visible = true;
                metroButton63.Enabled = false;
                playerExists = false;
                createPlayer = false;
                logFile.WriteLine(DateTime.Now.ToString() + " - WARN: Player Error: " + ex);
                liveLogFile.Add(DateTime.Now.ToString() + " - WARN: Player Error: " + ex);
                autoUpdatePlayer = false;
            }
            SetLanguage();
        }

        /// <summary>
        /// Redraws the profile from in-memory state. playerExists takes precedence over both
        /// arguments; after it, wlasnieCreated is checked before odswierzNickIUsuniecie. With
        /// neither set, the panel returns to the warning state. No try surrounds the file read in
        /// the first branch, so a missing or short User.cvid throws to the caller.
        /// </summary>
        private void ReloadUserInfos(bool wlasnieCreated, bool odswierzNickIUsuniecie)
        {
            Label labelaItem = new Label();
            labelaItem.Visible = true;
            // The rank label of the last call goes; a branch below may add this one.
            panel68.Controls.Remove(rankLabel);
            rankLabel = labelaItem;

            // Load the translation file
            var dataf = JsonConvert.DeserializeObject<TranslationData>(File.ReadAllText(selectedLangF));

            if (playerExists == true)
            {
                // Only the creation time still comes from the file, from its 8th line. Every other
                // value comes from fields set earlier.
                string lastSave = File.ReadLines("data\\User.cvid").Skip(7).Take(1).First();
                label137.Visible = true;
                label147.Visible = true;
                label140.Visible = true;
                label138.Visible = true;
                label146.Visible = true;
                checkBox5.Visible = true;
                checkBox6.Visible = true;
                checkBox7.Visible = true;
                checkBox8.Visible = true;
                metroButton64.Enabled = true;
                metroButton65.Visible = true;
                metroButton62.Visible = true;
                metroButton63.Visible = false;
                // SelectedItem is null when nothing is selected. ToString then throws, and the
                // empty catch keeps the previous lastPlayedGame.
                try
                {
                    lastPlayedGame = listBox1.SelectedItem.ToString();
                }
                catch { }
                label136.Text = ProcessTranslation(dataf.TelnoVik.nick);
                // The stored level is shown unchanged, while the last-active row gets the current
                // time instead of the file value.
                label137.Text = ProcessTranslation(dataf.TelnoVik.playerLvl) + " " + playerLvl.ToString("F2");
                label147.Text = ProcessTranslation(dataf.TelnoVik.lastPlayed) + " " + lastPlayedGame.TrimStart();
                label140.Text = ProcessTranslation(dataf.TelnoVik.lastActive) + " " + DateTime.Now.ToString("dd MMMM yyyy HH:mm");
                label138.Text = ProcessTranslation(dataf.TelnoVik.lastCreated) + " " + DateTime.ParseExact(lastSave.Split(':')[1].Trim().Split('|')[0], "dd.MM.yyyy HH.mm", null).ToString("dd MMMM yyyy HH:mm");

                string highestPriorityRank = null;
                int lowestValue = int.MaxValue;

                // Same lowest-priority selection as in UserInfos, labelled with playerNickName.
                foreach (var rank in playerRanks)
                {
                    if (ranksAndColors.ContainsKey(rank))
                    {
                        int priority = ranksAndColors[rank].Item2;

                        if (priority < lowestValue)
                        {
                            highestPriorityRank = rank;
                            lowestValue = priority;
                        }
                    }
                }

                if (highestPriorityRank != null)
                {
                    labelaItem.Text = playerNickName + " (" + highestPriorityRank + ")";
                    labelaItem.ForeColor = ranksAndColors[highestPriorityRank].Item1;
                }

                panel68.Controls.Add(labelaItem);
                labelaItem.Top = label136.Top;
                labelaItem.Height = label136.Height;
                labelaItem.Left = label136.Right;
                labelaItem.AutoSize = true;
                logFile.WriteLine(DateTime.Now.ToString() + " - Player stats updated");
                liveLogFile.Add(DateTime.Now.ToString() + " - Player stats updated");
            }
            else
            {
                // This branch sets no player flags and adds no rank label. After the removal
                // above, the name appears only in label136, followed by " (Default)".
                if (wlasnieCreated)
                {
                    label137.Visible = true;
                    label147.Visible = true;
                    label140.Visible = true;
                    label138.Visible = true;
                    label146.Visible = true;
                    checkBox5.Visible = true;
                    checkBox6.Visible = true;
                    checkBox7.Visible = true;
                    checkBox8.Visible = true;
                    metroButton64.Enabled = true;
                    metroButton62.Visible = true;
                    metroButton65.Visible = true;
                    metroButton63.Visible = false;
                    playerNickName = textBox6.Text;
                    if (listBox1.SelectedIndex != -1)
                    {
                        lastPlayedGame = listBox1.SelectedItem.ToString();
                    }
                    else
                    {
                        lastPlayedGame = "Online";
                    }
                    label136.Text = ProcessTranslation(dataf.TelnoVik.nick) + " " + playerNickName.TrimStart() + " (Default)";
                    // The + 0.1 affects only the display: with playerLvl 1.0 the row reads "1.10",
                    // but playerLvl stays 1.0. Both date rows show the current time because no
                    // saved date is read here.
                    label137.Text = ProcessTranslation(dataf.TelnoVik.playerLvl) + " " + (playerLvl + 0.1).ToString("F2");
                    label147.Text = ProcessTranslation(dataf.TelnoVik.lastPlayed) + " " + lastPlayedGame.TrimStart();
                    label140.Text = ProcessTranslation(dataf.TelnoVik.lastActive) + " " + DateTime.Now.ToString("dd MMMM yyyy HH:mm");
                    label138.Text = ProcessTranslation(dataf.TelnoVik.lastCreated) + " " + DateTime.Now.ToString("dd MMMM yyyy HH:mm");
                    logFile.WriteLine(DateTime.Now.ToString() + " - Player stats updated");
                    liveLogFile.Add(DateTime.Now.ToString() + " - Player stats updated");
                }
                else if (odswierzNickIUsuniecie == true)
                {
                    // Marks the player as existing, so the next reload takes the first branch and
                    // reads the creation date from the file.
                    playerExists = true;
                    label137.Visible = true;
                    label147.Visible = true;
                    label140.Visible = true;
                    label138.Visible = true;
                    label146.Visible = true;
                    checkBox5.Visible = true;
                    checkBox6.Visible = true;
                    checkBox7.Visible = true;
                    checkBox8.Visible = true;
                    metroButton64.Enabled = true;
                    metroButton62.Visible = true;
                    metroButton65.Visible = true;
                    metroButton63.Visible = false;
                    playerNickName = textBox6.Text;
                    if (listBox1.SelectedIndex != -1)
                    {
                        lastPlayedGame = listBox1.SelectedItem.ToString();
                    }
                    else
                    {
                        lastPlayedGame = "Online";
                    }
                    label136.Text = ProcessTranslation(dataf.TelnoVik.nick);
                    label137.Text = ProcessTranslation(dataf.TelnoVik.playerLvl) + " " + (playerLvl + 0.1).ToString("F2");
                    label147.Text = ProcessTranslation(dataf.TelnoVik.lastPlayed) + " " + lastPlayedGame.TrimStart();
                    label140.Text = ProcessTranslation(dataf.TelnoVik.lastActive) + " " + DateTime.Now.ToString("dd MMMM yyyy HH:mm");
                    label138.Text = ProcessTranslation(dataf.TelnoVik.lastCreated) + " " + DateTime.Now.ToString("dd MMMM yyyy HH:mm");

                    string highestPriorityRank = null;
                    int lowestValue = int.MaxValue;

                    foreach (var rank in playerRanks)
                    {
                        if (ranksAndColors.ContainsKey(rank))
                        {
                            int priority = ranksAndColors[rank].Item2;

                            if (priority < lowestValue)
                            {
                                highestPriorityRank = rank;
                                lowestValue = priority;
                            }
                        }
                    }

                    if (highestPriorityRank != null)
                    {
                        // The label text here comes from textBox6, trimmed at the start only,
                        // instead of from playerNickName.
                        labelaItem.Text = textBox6.Text.TrimStart() + " (" + highestPriorityRank + ")";
                        labelaItem.ForeColor = ranksAndColors[highestPriorityRank].Item1;
                    }

                    panel68.Controls.Add(labelaItem);
                    labelaItem.Top = label136.Top;
                    labelaItem.Height = label136.Height;
                    labelaItem.Left = label136.Right;
                    labelaItem.AutoSize = true;
                    logFile.WriteLine(DateTime.Now.ToString() + " - Player stats updated");
                    liveLogFile.Add(DateTime.Now.ToString() + " - Player stats updated");
                }
                else
                {
                    // The new label is hidden and never added to panel68, so after the removal
                    // above no rank label remains. metroButton65 is also hidden here, which the
                    // warning state in UserInfos does not do.
                    labelaItem.Visible = false;
                    label136.Text = ProcessTranslation(dataf.TelnoVik.nickWarn);
                    label137.Visible = false;
                    label147.Visible = false;
                    label140.Visible = false;
                    label138.Visible = false;
                    label146.Visible = false;
                    checkBox5.Visible = false;
                    checkBox6.Visible = false;
                    checkBox7.Visible = false;
                    checkBox8.Visible = false;
                    metroButton64.Enabled = false;
                    metroButton62.Visible = false;
                    metroButton65.Visible = false;
                    metroButton63.Visible = true;
                    metroButton63.Enabled = false;
                    playerExists = false;
                    createPlayer = false;
                    logFile.WriteLine(DateTime.Now.ToString() + " - WARN: Player not created! Create Player First!");
                    liveLogFile.Add(DateTime.Now.ToString() + " - WARN: Player not created! Create Player First!");
                    autoUpdatePlayer = false;
                }
            }
        }
    }
}
