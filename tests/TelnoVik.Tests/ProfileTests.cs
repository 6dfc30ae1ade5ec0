/*
 * Checks the profile page: creating, publishing, renaming and deleting the player account, adding
 * and removing friends by ID, showing ranks, multipliers, and the world stats. Profiles are kept
 * in the server's store under the player's ID; Store gives the path in the store, StorePath the
 * file behind it, and Profile builds a profile text in the program's own line format. Sends to the
 * server run after the clicks return, so the tests wait for entries in the window's private live
 * log, read through Priv.
 */
using System;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace TelnoVik.Tests
{
    /// <summary>The profile page of the TelnoVik window: account, friends, ranks, stats.</summary>
    public class ProfileTests
    {
        /// <summary>The stand-in PC's player ID (ProcessorID + BaseBoard serial).</summary>
        internal const string Me = "BFEBFBFF000906ECMB-4711-0815";

        /// <summary>
        /// The store path of a player's profile is just the ID added to a fixed folder.
        /// </summary>
        internal static string Store(string id)
        {
            return "raw.githubusercontent.com/hub-owner/Users/Users/" + id;
        }

        internal static string StorePath(string id)
        {
            return Path.Combine(Environment.GetEnvironmentVariable("TELNOVIK_STORE"), Store(id));
        }

        /// <summary>
        /// Every field is "value|flag". The nickname field also carries the ranks, joined by '|',
        /// so Profile("Bob", "MVP|Owner") writes "Nickname: Bob|MVP|Owner".
        /// </summary>
        internal static string Profile(string nick, string ranks, string lastPlayedFlag = "true")
        {
            return "Player ID: x\nStart App Seconds: 2\nStart App Time: 01.03.2024 10.00\nNickname: " + nick + "|" + ranks +
                   "\nPlayer Level: 2.5|true\nLast Played: Tetris|" + lastPlayedFlag + "\nLast Active: 02.03.2024 18.30|true\nCreated: 01.03.2024 10.00|true\n";
        }

        /// <summary>Opens the window on its profile page once the log has the entry.</summary>
        private static Pl OpenProfile(Pl pl, string entry)
        {
            pl.Open();
            WaitLog(pl, entry);
            pl.Click("rjButton2");
            ClickControl(pl, "panel67");
            return pl;
        }

        private static void WaitLog(Pl pl, string entry, int count = 1)
        {
            // count lets a later send be awaited after earlier ones are already in the log.
            Ui.WaitUntil(() => Priv.Get<ObservableCollection<string>>(pl.Window, "liveLogFile").Count(l => l.Contains(entry)) >= count, entry);
        }

        private static void ClickControl(Pl pl, string name)
        {
            // Panels and labels have no PerformClick, so their protected OnClick is called through
            // Priv.
            Ui.Run(() => Priv.Call(pl.Get<Control>(name), "OnClick", EventArgs.Empty));
        }

        private static string Text(Pl pl, string name)
        {
            return Ui.Get(() => pl.Get<Control>(name).Text);
        }

        private static bool Shows(Pl pl, string name)
        {
            return Ui.Get(() => pl.Get<Control>(name).Visible);
        }

        private static string[] RankLabels(Pl pl)
        {
            // Rank lines end with ")", for example "Bob (Default)"; other labels on panel68 are
            // left out.
            return Ui.Get(() => pl.Get<Panel>("panel68").Controls.OfType<Label>().Where(l => l.Text.EndsWith(")")).Select(l => l.Text).ToArray());
        }

        private static (string, Color)[] Ranks(Pl pl, string panel)
        {
            // Cast<Label> expects every control on the panel to be a Label.
            return Ui.Get(() => pl.Get<Panel>(panel).Controls.Cast<Label>().Select(l => (l.Text, l.ForeColor)).ToArray());
        }

        [Fact]
        public void AccountIsCreatedComesBackFromTheServerIsRenamedAndDeleted()
        {
            try
            {
                // With no account anywhere, the log first warns about the player.
                using (var pl = OpenProfile(new Pl(), "WARN: Player"))
                {
                    ClickControl(pl, "panel71");
                    // '|' separates the profile's fields, and the nick is refused while the create
                    // button stays shown.
                    Ui.Run(() => pl.Get<TextBox>("textBox6").Text = "Bob|VIP");
                    pl.Click("metroButton63");
                    Assert.Contains("The nick is too short or contains forbidden characters!", Ui.Shown);
                    Assert.True(Shows(pl, "metroButton63"));

                    Ui.Run(() => pl.Get<TextBox>("textBox6").Text = "Bob");
                    pl.Click("metroButton63");
                    Assert.Equal("Nick: Bob (Default)", Text(pl, "label136"));
                    WaitLog(pl, "Player data sent");
                    Assert.Contains("Nickname: Bob|Default", File.ReadAllText(StorePath(Me)));
                    // Unchecking checkBox6 sends the profile again, this time with "Online|false"
                    // as Last Played.
                    Ui.Run(() => pl.Get<CheckBox>("checkBox6").Checked = false);
                    WaitLog(pl, "Player data sent", 2);
                    Assert.Contains("Last Played: Online|false", File.ReadAllText(StorePath(Me)));
                }
                // A fresh program folder: the profile comes from the server.
                using (var pl = OpenProfile(new Pl(), "Player data sent"))
                {
                    Assert.Equal(new[] { "Bob (Default)" }, RankLabels(pl));
                    // Sent again at this start, the same as before.
                    Assert.Contains("Last Played: Online|false", File.ReadAllText(StorePath(Me)));
                    Assert.False(Ui.Get(() => pl.Get<CheckBox>("checkBox6").Checked));

                    ClickControl(pl, "panel71");
                    Ui.Run(() => pl.Get<TextBox>("textBox6").Text = "Robert");
                    pl.Click("metroButton62");
                    Assert.Equal(new[] { "Robert (Default)" }, RankLabels(pl));
                    WaitLog(pl, "Player data sent", 2);
                    Assert.Contains("Nickname: Robert|Default", File.ReadAllText(StorePath(Me)));

                    // Deleting removes both the server's file and the local data/User.cvid, and
                    // the page then offers to create an account again.
                    pl.Click("metroButton65");
                    WaitLog(pl, "Player deleted from the server");
                    Assert.False(File.Exists(StorePath(Me)));
                    Assert.False(File.Exists(Path.Combine(pl.Path, "data", "User.cvid")));
                    Assert.Equal("You don't have a player account yet", Text(pl, "label136"));
                    Assert.Empty(RankLabels(pl));
                    Assert.True(Shows(pl, "metroButton63"));

                    // With the server out of reach the profile is still kept here, and the failed
                    // publish is logged.
                    string server = Program.Server;
                    // Nothing answers at this address, so the send fails; the server is restored
                    // in finally, so later tests reach the store again.
                    Program.Server = "http://127.0.0.1:9/";
                    try
                    {
                        Ui.Run(() => pl.Get<TextBox>("textBox6").Text = "Bob");
                        pl.Click("metroButton63");
                        WaitLog(pl, "ERROR: Player data not sent!");
                    }
                    finally
                    {
                        Program.Server = server;
                    }
                    Assert.Contains("Nickname: Bob|Default", File.ReadAllText(Path.Combine(pl.Path, "data", "User.cvid")));
                }
            }
            finally
            {
                // The profile is removed even when the test fails, so other tests start with no
                // account.
                File.Delete(StorePath(Me));
            }
        }

        [Fact]
        public void FriendsAreInvitedShownWithTheirRanksCopiedAndRemoved()
        {
            using (new StoreFile(Store(Me), Profile("Bob", "MVP|Owner")))
            using (new StoreFile(Store("FRIEND-1"), Profile("Ann", "VIP|Legend", "false")))
            using (var pl = new Pl())
            {
                string friends = Path.Combine(pl.Path, "data", "FriendsData.cvid");
                // The friends file lists one ID per line; FRIEND-2 has no profile in the store.
                File.WriteAllText(friends, "FRIEND-2\n");
                OpenProfile(pl, "Player data sent");
                // Looking up your own ID, an unknown ID and a known ID gives three different
                // answers; only the known one is added.
                foreach (var (id, answer) in new[] { (Me, "This is your ID"), ("NOBODY", "Player does not exist"), ("FRIEND-1", "Your friend") })
                {
                    Ui.Run(() => pl.Get<TextBox>("textBox10").Text = id);
                    pl.Click("metroButton64");
                    Assert.Equal(answer, Text(pl, "label159"));
                }
                Assert.Equal("Nick: Ann", Text(pl, "label163"));
                Assert.False(Shows(pl, "label160"));
                // The new friend is appended after the ones already in the file.
                Assert.Equal(new[] { "FRIEND-2", "FRIEND-1" }, File.ReadAllLines(friends));

                ClickControl(pl, "panel73");
                // Index 1 is FRIEND-1, following the file's order.
                Ui.Run(() => pl.Get<ListBox>("listBox6").SelectedIndex = 1);
                // The level 2.5 is shown with two decimals.
                Assert.Equal("Player level: 2.50", Text(pl, "label170"));
                Assert.False(Shows(pl, "label168"));
                ClickControl(pl, "linkLabel20");
                Assert.Equal(new[] { ("VIP", Color.DarkGreen), ("Legend", Color.OrangeRed) }, Ranks(pl, "panel84"));
                ClickControl(pl, "linkLabel18");
                Assert.Equal("FRIEND-1", Ui.Get(() => Clipboard.GetText()));
                // metroButton66 removes the selected friend from both the file and the list.
                pl.Click("metroButton66");
                Assert.Equal(new[] { "FRIEND-2" }, File.ReadAllLines(friends));
                Assert.Equal(1, Ui.Get(() => pl.Get<ListBox>("listBox6").Items.Count));

                ClickControl(pl, "panel70");
                ClickControl(pl, "linkLabel3");
                Assert.Equal(Me, Ui.Get(() => Clipboard.GetText()));
                ClickControl(pl, "panel78");
                pl.Click("metroButton72");
                // Your own ranks are colour-coded in the same way as the friend's ranks.
                Assert.Equal(new[] { ("MVP", Color.BlueViolet), ("Owner", Color.Red) }, Ranks(pl, "panel83"));
                Assert.Equal("Hide ranks", Text(pl, "metroButton72"));
            }
        }

        [Fact]
        public void RankButtonsKeepTheMultiplierOnItsOwnSettingsLine()
        {
            string[] buttons = { "metroButton67", "metroButton68", "metroButton70", "metroButton71" };
            using (new StoreFile(Store(Me), Profile("Bob", "VIP")))
            using (var pl = OpenProfile(new Pl(), "Player data sent"))
            {
                ClickControl(pl, "panel78");
                // A VIP profile unlocks only the first of the four rank buttons.
                Assert.Equal(new[] { true, false, false, false }, Ui.Get(() => buttons.Select(b => pl.Get<Button>(b).Enabled).ToArray()));
                pl.Click("metroButton67");
                Assert.Equal("Your multiplier: 1.5x", Text(pl, "label172"));
                Assert.Equal("multiplier = 1", pl.Settings[18]);
                Assert.Equal("HUBLanguage = pl", pl.Settings[16]);
            }
            using (new StoreFile(Store(Me), Profile("Bob", "MVP+")))
            using (var pl = new Pl())
            {
                // The multiplier is saved before opening, so the page shows 1.5x at once.
                pl.SetSetting(18, "multiplier = 1");
                OpenProfile(pl, "Player data sent");
                ClickControl(pl, "panel78");
                Assert.Equal("Your multiplier: 1.5x", Text(pl, "label172"));
                Assert.All(Ui.Get(() => buttons.Select(b => pl.Get<Button>(b).Enabled).ToArray()), Assert.True);
                pl.Click("metroButton71");
                Assert.Equal("Your multiplier: 3x", Text(pl, "label172"));
                Assert.Equal("multiplier = 4", pl.Settings[18]);
            }
        }

        [Fact]
        public void WorldStatsShowTheFiveMostPlayedGames()
        {
            using (var pl = OpenProfile(new Pl(), "WARN: Player"))
            {
                ClickControl(pl, "panel74");
                string[] rows = { "label143", "label141", "label142", "label157", "label158" };
                // The stats arrive after the page opens; the last row shows only "5." until they
                // do.
                Ui.WaitUntil(() => pl.Get<Label>("label158").Text != "5.", "the world stats");
                // The rows come in rank order, each written as "rank. game - hours h".
                Assert.Equal(new[] { "1. Minecraft - 1520 h", "2. Counter-Strike 2 - 1310 h", "3. Fortnite - 980 h", "4. The Witcher 3 Wild Hunt - 640 h", "5. Among Us - 410 h" },
                    rows.Select(r => Text(pl, r)));
            }
        }
    }
}
