/*
 * Keeps the player's profile as an eight-line text file, republishes it under the player ID on
 * every change, and shows other players' profiles by downloading the same layout by ID. SendInfos
 * writes the lines that ShowPlayer later reads by fixed index, so the order of those lines is the
 * contract between them. The visibility flags, playerRanks, createPlayer and playerExists are
 * shared fields: handlers set them first and then call SendInfos, which reads them. The friend
 * list lives in listBox6 and is mirrored to a local file on every change, and the chosen
 * multiplier is written into the settings file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace Application_HUB
{
    /// <summary>
    /// The profile page panel68: the account and its visibility, friends, ranks, multipliers and
    /// the world game stats. The profile is data\User.cvid, the layout UserInfos reads, kept on
    /// the server at hub-owner/Users, branch Users, under the player ID.
    /// </summary>
    public partial class Application_HUB_Pl
    {
        /// <summary>
        /// The "nick (highest rank)" label beside label136, replaced on each profile redraw.
        /// </summary>
        private Label rankLabel;

        /// <summary>
        /// Saves the profile when there is a player with a nick, and publishes it so that the
        /// next start downloads it. Lines 0-2 tell whose profile it is and when the app started.
        /// It also runs off the UI thread after a game, so it reads no control.
        /// </summary>
        private async void SendInfos(string startAppSeconds, DateTime startAppTime, string nick, float lvl, string lastGame, bool createPlayer, bool autoUpdatePlayer, bool playerExists)
        {
            // Nothing is saved until the account is being created or already exists, and a nick is
            // set. Delete clears both flags and the nick, so later checkbox toggles write nothing.
            if (!(createPlayer || playerExists) || string.IsNullOrEmpty(nick))
            {
                return;
            }
            try
            {
                DateTime created = DateTime.Now;
                try
                {
                    created = DateTime.ParseExact(File.ReadLines(@"data\User.cvid").Skip(7).First().Split(':')[1].Split('|')[0].Trim(), "dd.MM.yyyy HH.mm", null);
                }
                catch
                {
                }
                // The readers split each line on its first ':' and on '|'.
                string[] lines =
                {
                    "Player ID: " + playerID,
                    "Start App Seconds: " + startAppSeconds,
                    "Start App Time: " + startAppTime.ToString("dd.MM.yyyy HH.mm"),
                    "Nickname: " + string.Join("|", new[] { nick }.Concat(playerRanks)),
                    "Player Level: " + lvl + "|" + playerLvlVisible.ToString().ToLower(),
                    "Last Played: " + lastGame.Trim().Replace(":", "").Replace("|", "") + "|" + lastPlayerGameVisible.ToString().ToLower(),
                    "Last Active: " + DateTime.Now.ToString("dd.MM.yyyy HH.mm") + "|" + lastOnLinePlayerVisible.ToString().ToLower(),
                    "Created: " + created.ToString("dd.MM.yyyy HH.mm") + "|" + createAccountPlayerVisible.ToString().ToLower()
                };
                File.WriteAllLines(@"data\User.cvid", lines);
                // The published text is read back from the file just written, so the server copy
                // matches the local one, and it is named by playerID, the same ID ShowPlayer
                // downloads.
                await PublishFile("hub-owner", "Users", "Users", playerID, File.ReadAllText(@"data\User.cvid"));
                logFile.WriteLine(DateTime.Now.ToString() + " - Player data sent");
                liveLogFile.Add(DateTime.Now.ToString() + " - Player data sent");
            }
            catch (Exception ex)
            {
                // A failed write or publish is only logged, and the next change tries again with
                // the full profile.
                logFile.WriteLine(DateTime.Now.ToString() + " - ERROR: Player data not sent! " + ex.Message);
                liveLogFile.Add(DateTime.Now.ToString() + " - ERROR: Player data not sent! " + ex.Message);
            }
        }

        /// <summary>
        /// data\FriendsData.cvid holds one friend's player ID per line.
        /// </summary>
        private void FriendsData()
        {
            // With no file the friend list stays as it is.
            if (File.Exists(@"data\FriendsData.cvid"))
            {
                listBox6.Items.AddRange(File.ReadAllLines(@"data\FriendsData.cvid"));
            }
        }

        /// <summary>
        /// data\WorldStats.cvid holds one game per line, the most played first, as "name|hours".
        /// </summary>
        private void GamesStatsL(object sender, AsyncCompletedEventArgs e)
        {
            try
            {
                // Rethrowing a download error sends it to the same warning log as an unreadable
                // stats file.
                if (e.Error != null)
                {
                    throw e.Error;
                }
                Label[] rows = { label143, label141, label142, label157, label158 };
                string[] games = File.ReadAllLines(@"data\WorldStats.cvid");
                // Fewer than five lines leave the remaining labels unchanged, and lines beyond
                // five are ignored.
                for (int i = 0; i < rows.Length && i < games.Length; i++)
                {
                    // "Chess|12" becomes "1. Chess - 12 h". A line without '|' throws, which stops
                    // filling the rows below it.
                    rows[i].Text = (i + 1) + ". " + games[i].Split('|')[0] + " - " + games[i].Split('|')[1] + " h";
                }
            }
            catch (Exception ex)
            {
                logFile.WriteLine(DateTime.Now.ToString() + " - WARN World stats: " + ex.Message);
                liveLogFile.Add(DateTime.Now.ToString() + " - WARN World stats: " + ex.Message);
            }
        }

        /// <summary>
        /// The squares switch the sub-pages: 70 invite (shown first, as 70 is the one lit), then
        /// 71, 73, 74, 77 and 78 take account, friends, top games, time and points, and ranks,
        /// the order the pages are added to panel68. The hidden 80 and 81 lie on 77 and 78.
        /// </summary>
        private void ShowProfilePage(Panel square, Panel page)
        {
            // All eight squares are reset, then only the clicked one is lit.
            foreach (Panel other in new[] { panel70, panel71, panel73, panel74, panel77, panel78, panel80, panel81 })
            {
                other.BackColor = System.Drawing.Color.Silver;
            }
            // All six pages are hidden, so exactly one is visible afterwards.
            foreach (Panel other in new[] { panel75, panel79, panel76, panel72, panel69, panel82 })
            {
                other.Visible = false;
            }
            square.BackColor = System.Drawing.Color.Gainsboro;
            page.Visible = true;
        }

        private void panel70_Click(object sender, EventArgs e)
        {
            ShowProfilePage(panel70, panel76);
        }

        private void panel71_Click(object sender, EventArgs e)
        {
            ShowProfilePage(panel71, panel75);
        }

        private void panel73_Click(object sender, EventArgs e)
        {
            ShowProfilePage(panel73, panel79);
        }

        private void panel74_Click(object sender, EventArgs e)
        {
            ShowProfilePage(panel74, panel72);
        }

        private void panel77_Click(object sender, EventArgs e)
        {
            ShowProfilePage(panel77, panel69);
        }

        private void panel78_Click(object sender, EventArgs e)
        {
            ShowProfilePage(panel78, panel82);
        }

        /// <summary>
        /// The hidden squares open the same pages as 77 and 78.
        /// </summary>
        private void panel80_Click(object sender, EventArgs e)
        {
            ShowProfilePage(panel80, panel69);
        }

        private void panel81_Click(object sender, EventArgs e)
        {
            ShowProfilePage(panel81, panel82);
        }

        private void textBox6_TextChanged_1(object sender, EventArgs e)
        {
            // Text made only of spaces still enables the buttons, and NickAllowed rejects it
            // afterwards.
            metroButton63.Enabled = textBox6.Text.Length > 0;
            metroButton62.Enabled = textBox6.Text.Length > 0;
        }

        /// <summary>
        /// The nick is kept in a line split on ':' and '|', so it may hold neither.
        /// </summary>
        private bool NickAllowed()
        {
            // " " and "a:b" are both rejected: the first is empty once trimmed, the second holds a
            // separator.
            if (textBox6.Text.Trim().Length > 0 && textBox6.Text.IndexOfAny(new[] { ':', '|' }) < 0)
            {
                return true;
            }
            logFile.WriteLine(DateTime.Now.ToString() + " - WARN Nick not allowed: " + textBox6.Text);
            liveLogFile.Add(DateTime.Now.ToString() + " - WARN Nick not allowed: " + textBox6.Text);
            // The warning text is read from the selected language file on each rejection.
            TranslationData data = JsonConvert.DeserializeObject<TranslationData>(File.ReadAllText(selectedLangF));
            MessageBox.Show(ProcessTranslation(data.TelnoVik.messageBoxNickWarn));
            return false;
        }

        private void metroButton63_Click(object sender, EventArgs e)
        {
            logFile.WriteLine(DateTime.Now.ToString() + " - metroButton63.Click Create account");
            liveLogFile.Add(DateTime.Now.ToString() + " - metroButton63.Click Create account");
            if (!NickAllowed())
            {
                return;
            }
            // createPlayer is set before the reload and playerExists after it, and SendInfos needs
            // either one to save.
            createPlayer = true;
            // A new account gets at least one rank, so the Nickname line always carries a rank
            // after the nick.
            if (playerRanks.Count == 0)
            {
                playerRanks.Add("Default");
            }
            ReloadUserInfos(true, false);
            playerExists = true;
            SendInfos(startAppSeconds, startAppTime, playerNickName, playerLvl, lastPlayedGame, createPlayer, autoUpdatePlayer, playerExists);
        }

        private void metroButton62_Click(object sender, EventArgs e)
        {
            logFile.WriteLine(DateTime.Now.ToString() + " - metroButton62.Click Change nick");
            liveLogFile.Add(DateTime.Now.ToString() + " - metroButton62.Click Change nick");
            if (!NickAllowed())
            {
                return;
            }
            // The nick is set before saving, so the new name is the one written and published.
            playerNickName = textBox6.Text;
            SendInfos(startAppSeconds, startAppTime, playerNickName, playerLvl, lastPlayedGame, createPlayer, autoUpdatePlayer, playerExists);
            ReloadUserInfos(false, true);
        }

        private async void metroButton65_Click(object sender, EventArgs e)
        {
            logFile.WriteLine(DateTime.Now.ToString() + " - metroButton65.Click Delete account");
            liveLogFile.Add(DateTime.Now.ToString() + " - metroButton65.Click Delete account");
            // The local file and state are cleared first, so the page shows no account even if the
            // server delete fails.
            File.Delete(@"data\User.cvid");
            playerExists = false;
            createPlayer = false;
            playerNickName = string.Empty;
            playerLvl = 0;
            playerRanks.Clear();
            ReloadUserInfos(false, false);
            try
            {
                await DeletePublishedFile("hub-owner", "Users", "Users", playerID);
                logFile.WriteLine(DateTime.Now.ToString() + " - Player deleted from the server");
                liveLogFile.Add(DateTime.Now.ToString() + " - Player deleted from the server");
            }
            catch (Exception ex)
            {
                logFile.WriteLine(DateTime.Now.ToString() + " - ERROR: Player not deleted from the server! " + ex.Message);
                liveLogFile.Add(DateTime.Now.ToString() + " - ERROR: Player not deleted from the server! " + ex.Message);
            }
        }

        /// <summary>
        /// Each checkbox keeps whether others see one line of the profile, and the profile is
        /// saved with it.
        /// </summary>
        private void VisibilityChanged(string what)
        {
            logFile.WriteLine(DateTime.Now.ToString() + " - " + what);
            liveLogFile.Add(DateTime.Now.ToString() + " - " + what);
            // SendInfos reads the visibility fields itself, so each checkbox handler sets its
            // field before calling this.
            SendInfos(startAppSeconds, startAppTime, playerNickName, playerLvl, lastPlayedGame, createPlayer, autoUpdatePlayer, playerExists);
        }

        private void checkBox5_CheckedChanged(object sender, EventArgs e)
        {
            playerLvlVisible = checkBox5.Checked;
            VisibilityChanged("checkBox5.Click Player Level Visible");
        }

        private void checkBox6_CheckedChanged(object sender, EventArgs e)
        {
            lastPlayerGameVisible = checkBox6.Checked;
            VisibilityChanged("checkBox6.Click Last Played Visible");
        }

        private void checkBox7_CheckedChanged(object sender, EventArgs e)
        {
            lastOnLinePlayerVisible = checkBox7.Checked;
            VisibilityChanged("checkBox7.Click Last Active Visible");
        }

        private void checkBox8_CheckedChanged(object sender, EventArgs e)
        {
            createAccountPlayerVisible = checkBox8.Checked;
            VisibilityChanged("checkBox8.Click Account Created Visible");
        }

        /// <summary>
        /// Shows the profile of the player id, read from the Users store as Load reads the
        /// player's own, each line only where its owner made it visible, and gives its ranks.
        /// False, with the labels hidden, when there is no such player.
        /// </summary>
        private bool ShowPlayer(string id, List<string> ranks, Label nick, Label lvl, Label lastGame, Label lastActive, Label created)
        {
            Label[] labels = { nick, lvl, lastGame, lastActive, created };
            foreach (Label label in labels)
            {
                // Everything is hidden first, so a failed lookup never leaves the previous
                // player's data showing.
                label.Visible = false;
            }
            // Cleared up front, so a failed lookup leaves no stale ranks for the rank panel.
            ranks.Clear();
            try
            {
                WebClient web = new WebClient { Encoding = Encoding.UTF8 };
                // The text is split on both line-ending styles, so a file saved with either one
                // gives the same lines.
                string[] lines = web.DownloadString("https://raw.githubusercontent.com/hub-owner/Users/Users/" + id).Split(new[] { "\r\n", "\n" }, StringSplitOptions.None);
                if (!lines[3].Contains("Nickname"))
                {
                    return false;
                }
                // Value on "Player Level: 3.5|true" gives "3.5", and Date turns the stored
                // "dd.MM.yyyy HH.mm" into a long form such as "dd MMMM yyyy HH:mm".
                string Value(int line) => lines[line].Split(':')[1].Split('|')[0].Trim();
                string Date(int line) => DateTime.ParseExact(Value(line), "dd.MM.yyyy HH.mm", null).ToString("dd MMMM yyyy HH:mm");
                TranslationData data = JsonConvert.DeserializeObject<TranslationData>(File.ReadAllText(selectedLangF));
                string[] nickRanks = lines[3].Split(':')[1].Trim().Split('|');
                nick.Text = ProcessTranslation(data.TelnoVik.nick) + " " + nickRanks[0];
                // Two decimals, so 3.5 shows as 3.50.
                lvl.Text = ProcessTranslation(data.TelnoVik.playerLvl) + " " + float.Parse(Value(4)).ToString("F2");
                lastGame.Text = ProcessTranslation(data.TelnoVik.lastPlayed) + " " + Value(5);
                lastActive.Text = ProcessTranslation(data.TelnoVik.lastActive) + " " + Date(6);
                created.Text = ProcessTranslation(data.TelnoVik.lastCreated) + " " + Date(7);
                for (int i = 1; i < labels.Length; i++)
                {
                    labels[i].Visible = lines[i + 3].Split('|')[1] == "true";
                }
                // The nick has no flag and is always shown for an existing player.
                nick.Visible = true;
                ranks.AddRange(nickRanks.Skip(1).Select(rank => rank.Trim()));
                return true;
            }
            catch (Exception ex)
            {
                logFile.WriteLine(DateTime.Now.ToString() + " - WARN Player " + id + ": " + ex.Message);
                liveLogFile.Add(DateTime.Now.ToString() + " - WARN Player " + id + ": " + ex.Message);
                return false;
            }
        }

        private void metroButton64_Click(object sender, EventArgs e)
        {
            logFile.WriteLine(DateTime.Now.ToString() + " - metroButton64.Click Invite player");
            liveLogFile.Add(DateTime.Now.ToString() + " - metroButton64.Click Invite player");
            TranslationData data = JsonConvert.DeserializeObject<TranslationData>(File.ReadAllText(selectedLangF));
            string id = textBox10.Text.Trim();
            // The invited player's ranks are not needed here, so they go to a throwaway list.
            bool exists = ShowPlayer(id, new List<string>(), label163, label162, label160, label148, label161);
            label159.Visible = true;
            // The own-ID check comes after the lookup, so your own profile is still shown, but it
            // is never added as a friend.
            if (id == playerID)
            {
                label159.Text = ProcessTranslation(data.TelnoVik.label159you);
            }
            else if (!exists)
            {
                label159.Text = ProcessTranslation(data.TelnoVik.label159NotExists);
            }
            else
            {
                // An ID already in the list is not added twice, and the file is rewritten with the
                // whole list.
                if (!listBox6.Items.Contains(id))
                {
                    listBox6.Items.Add(id);
                    File.WriteAllLines(@"data\FriendsData.cvid", listBox6.Items.Cast<string>());
                }
                label159.Text = ProcessTranslation(data.TelnoVik.label159true);
            }
        }

        private void linkLabel3_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(playerID);
        }

        private void listBox6_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBox6.SelectedItem == null)
            {
                return;
            }
            TranslationData data = JsonConvert.DeserializeObject<TranslationData>(File.ReadAllText(selectedLangF));
            bool exists = ShowPlayer(listBox6.SelectedItem.ToString(), friendRanks, label171, label170, label168, label167, label169);
            // label165 shows only when every field but the nick is hidden: the blocked warning for
            // a player who hides everything, or "not exists" when the lookup failed.
            label165.Text = ProcessTranslation(exists ? data.TelnoVik.blockedWarn : data.TelnoVik.label159NotExists);
            label165.Visible = !(label170.Visible || label168.Visible || label167.Visible || label169.Visible);
            metroButton66.Enabled = true;
            linkLabel18.Enabled = true;
            // The rank link is offered only when the player was found.
            linkLabel20.Enabled = exists;
            linkLabel20.Visible = exists;
            // An open rank panel is closed when the selection changes, since it belongs to the
            // previous friend.
            panel84.Visible = false;
        }

        private void metroButton66_Click(object sender, EventArgs e)
        {
            logFile.WriteLine(DateTime.Now.ToString() + " - metroButton66.Click Remove friend");
            liveLogFile.Add(DateTime.Now.ToString() + " - metroButton66.Click Remove friend");
            listBox6.Items.Remove(listBox6.SelectedItem);
            File.WriteAllLines(@"data\FriendsData.cvid", listBox6.Items.Cast<string>());
            // The friend's details, the rank link and the rank panel are hidden, since no friend
            // is selected any more.
            foreach (Control friendInfo in new Control[] { label171, label170, label168, label167, label169, label165, linkLabel20, panel84 })
            {
                friendInfo.Visible = false;
            }
            metroButton66.Enabled = false;
            linkLabel18.Enabled = false;
        }

        private void linkLabel18_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(listBox6.SelectedItem.ToString());
        }

        /// <summary>
        /// Opens the panel with one label per rank in the rank's colour, or closes it.
        /// </summary>
        private void ShowRanks(Panel panel, List<string> ranks)
        {
            // The labels are rebuilt on every call and stacked 20 px apart.
            panel.Controls.Clear();
            for (int i = 0; i < ranks.Count; i++)
            {
                Label rank = new Label { Text = ranks[i], AutoSize = true, Top = i * 20 };
                // A rank with no entry keeps the default colour. Item1 of the entry is the colour
                // used.
                if (ranksAndColors.ContainsKey(ranks[i]))
                {
                    rank.ForeColor = ranksAndColors[ranks[i]].Item1;
                }
                panel.Controls.Add(rank);
            }
            // Each call toggles the panel, so clicks alternate between open and closed, and the
            // contents are rebuilt either way.
            panel.Visible = !panel.Visible;
        }

        private void linkLabel20_Click(object sender, EventArgs e)
        {
            ShowRanks(panel84, friendRanks);
        }

        private void metroButton72_Click(object sender, EventArgs e)
        {
            TranslationData data = JsonConvert.DeserializeObject<TranslationData>(File.ReadAllText(selectedLangF));
            ShowRanks(panel83, playerRanks);
            // The label is chosen after the toggle, so it reflects the panel's new state.
            metroButton72.Text = panel83.Visible ? data.TelnoVik.metroButton72_2 : data.TelnoVik.metroButton72_1;
        }

        /// <summary>
        /// The chosen multiplier is kept on settings line 18, where Load reads it.
        /// </summary>
        private void ChooseMultiplier(int multiplier, string what)
        {
            logFile.WriteLine(DateTime.Now.ToString() + " - " + what);
            liveLogFile.Add(DateTime.Now.ToString() + " - " + what);
            vipMultiplier = multiplier;
            // vipMultiplier is set before SetMultiplier runs, so it applies the new value at once.
            SetMultiplier();
            string[] lines = File.ReadAllLines("data/HUBSettings.config");
            // Index 18 is the file's nineteenth line, and all other lines are written back
            // unchanged.
            lines[18] = "multiplier = " + multiplier;
            File.WriteAllLines("data/HUBSettings.config", lines);
        }

        private void metroButton67_Click(object sender, EventArgs e)
        {
            ChooseMultiplier(1, "metroButton67.Click VIP 1.5x multiplier");
        }

        private void metroButton68_Click(object sender, EventArgs e)
        {
            ChooseMultiplier(2, "metroButton68.Click VIP+ 2x multiplier");
        }

        private void metroButton70_Click(object sender, EventArgs e)
        {
            ChooseMultiplier(3, "metroButton70.Click MVP 2.5x multiplier");
        }

        private void metroButton71_Click(object sender, EventArgs e)
        {
            ChooseMultiplier(4, "metroButton71.Click MVP+ 3x multiplier");
        }
    }
}
