using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Application_HUB;
using Xunit;

namespace TelnoVik.Tests
{
    /// <summary>The menu's wallpaper collections, events, event music and settings pages.</summary>
    public class CollectionTests
    {
        /// <summary>Installs the store's example event collection, as a user unpacks one.</summary>
        private static void InstallAutumn()
        {
            AppFolder.Copy(Path.Combine(Environment.GetEnvironmentVariable("TELNOVIK_STORE"), "raw.githubusercontent.com/ElmeZo/Backgrounds/events/Autumn"), "data/images/Background/Autumn");
        }

        private static void InstallCollection(string name, int files)
        {
            Directory.CreateDirectory("data/images/Background/" + name);
            for (int i = 1; i <= files; i++)
            {
                File.Copy("data/images/Background/" + i + ".jpg", "data/images/Background/" + name + "/" + i + ".jpg");
            }
        }

        [Fact]
        public void ChosenCollectionIsUsedOrFallsBackWhenAFileIsMissing()
        {
            using (var hub = new Hub())
            {
                InstallCollection("Nature", 8);
                hub.SetSetting(10, "selected collection = nature");
                hub.Open();
                Assert.Equal("Selected Collection: Nature", Ui.Get(() => hub.Get<Label>("label22").Text));
                Assert.Equal(@"data\images\Background\Nature\1.jpg", hub.Get<System.Collections.Generic.List<string>>("imagePaths")[0]);
            }
            using (var hub = new Hub())
            {
                InstallCollection("Cars", 7);
                hub.SetSetting(10, "selected collection = cars");
                hub.Open();
                Assert.Equal("Selected Collection: Cars (File missing!)", Ui.Get(() => hub.Get<Label>("label22").Text));
                Assert.Equal(@"data\images\Background\1.jpg", hub.Get<System.Collections.Generic.List<string>>("imagePaths")[0]);
            }
            using (var hub = new Hub())
            {
                InstallAutumn();
                hub.SetSetting(10, "selected collection = Autumn");
                hub.Open();
                Assert.Equal("Selected Collection: Autumn", Ui.Get(() => hub.Get<Label>("label22").Text));
                Assert.Equal(@"data\images\Background\Autumn\1.jpg", hub.Get<System.Collections.Generic.List<string>>("imagePaths")[0]);
            }
            using (var hub = new Hub())
            {
                hub.SetSetting(10, "Default");
                hub.Open();
                Assert.Equal("Selected Collection: Default", Ui.Get(() => hub.Get<Label>("label22").Text));
                Assert.Equal(@"data\images\Background\1.jpg", hub.Get<System.Collections.Generic.List<string>>("imagePaths")[0]);
            }
        }

        private static event_info OpenCollections(Hub hub)
        {
            hub.OpenSettings();
            hub.Click("metroButton7");
            Ui.Post(() => hub.Get<Button>("metroButton3").PerformClick());
            return Ui.Window<event_info>();
        }

        [Fact]
        public void OfficialEventInformationAndDeletingAnEvent()
        {
            using (var hub = new Hub())
            {
                InstallAutumn();
                // A copy under another folder name: its event.cvid still names Autumn.
                AppFolder.Copy("data/images/Background/Autumn", "data/images/Background/Harvest");
                InstallCollection("Summer", 8);
                hub.Open();
                event_info collections = OpenCollections(hub);
                Ui.Run(() => Priv.Call(collections, "PictureBox_Click", collections.Controls.OfType<PictureBox>().Single(p => p.Name == "Autumn"), EventArgs.Empty));
                Ui.WaitUntil(() => Priv.Get<LinkLabel>(collections, "eventInfo").Visible, "the event information link");
                Ui.Run(() => Priv.Call(collections, "eventInfo_Click", null, EventArgs.Empty));
                Assert.Equal("Name: Autumn\nRarity: Rare\nStart: " + new DateTime(2026, 10, 1).ToString("dd, MMMM yyyy") + "\nEnd: " + new DateTime(2026, 11, 30).ToString("dd, MMMM yyyy") + "\n\nCreator: ElmeZo\nOfficial Event", Ui.Shown.Single());
                Ui.Run(() => Priv.Call(collections, "PictureBox_Click", collections.Controls.OfType<PictureBox>().Single(p => p.Name == "Harvest"), EventArgs.Empty));
                Ui.Run(() => Priv.Get<Button>(collections, "metroButton1").PerformClick());
                Assert.False(Directory.Exists("data/images/Background/Harvest"));
                Assert.True(Directory.Exists("data/images/Background/Autumn"));
                Ui.Run(() => Priv.Call(collections, "pictureBox5_Click", null, EventArgs.Empty));
                Ui.Run(() => Priv.Get<Button>(collections, "metroButton1").PerformClick());
                Assert.False(Directory.Exists("data/images/Background/Summer"));
                Assert.False(Ui.Get(() => Priv.Get<PictureBox>(collections, "pictureBox5").Visible));
                Ui.Run(() => Priv.Call(collections, "PictureBox_Click", collections.Controls.OfType<PictureBox>().Single(p => p.Name == "Autumn"), EventArgs.Empty));
                Ui.Run(() => Priv.Get<Button>(collections, "metroButton1").PerformClick());
                Assert.False(Directory.Exists("data/images/Background/Autumn"));
                Assert.Equal("NONE", hub.Settings[10]);
                // Nothing is left to save or delete.
                Assert.False(Ui.Get(() => Priv.Get<Button>(collections, "metroButton1").Enabled || Priv.Get<Button>(collections, "button1").Enabled));
                Ui.Run(() => collections.Close());
            }
        }

        [Fact]
        public void ChoosingASeasonalCollectionSavesItAndEnds()
        {
            Children.Pass("ChoosingASeasonalCollectionSavesItAndEnds_Child");
        }

        [ChildFact]
        public void ChoosingASeasonalCollectionSavesItAndEnds_Child()
        {
            using (var hub = new Hub())
            {
                InstallCollection("Summer", 8);
                InstallCollection("Winter", 5);
                hub.Open();
                event_info collections = OpenCollections(hub);
                // Winter is missing files: its tile does not allow saving it.
                Ui.Run(() => Priv.Call(collections, "pictureBox6_Click", null, EventArgs.Empty));
                Assert.False(Ui.Get(() => Priv.Get<Button>(collections, "button1").Enabled));
                Ui.Run(() => Priv.Call(collections, "pictureBox5_Click", null, EventArgs.Empty));
                Ui.Run(() => Priv.Get<Button>(collections, "button1").PerformClick());
                Ui.WaitHere(() => hub.Menu.IsDisposed, "the program to end");
                Assert.Equal("selected collection = summer", hub.Settings[10]);
            }
        }

        [Fact]
        public void ModeButtonSwitchesBetweenEventAndUserColours()
        {
            using (var hub = new Hub())
            {
                InstallAutumn();
                hub.SetSetting(10, "selected collection = Autumn");
                hub.SetSetting(5, "eventMode");
                hub.Open();
                Assert.Equal("#8D4004|#5C2A02|Orange", hub.Get<System.Collections.Generic.List<string>>("eventColors")[0]);
                hub.OpenSettings();
                hub.Click("button3");
                hub.Click("metroButton9");
                Assert.Equal("userMode", hub.Settings[5]);
                Assert.Equal("Mode: user colours", Ui.Get(() => hub.Get<Button>("metroButton9").Text));
                string user = hub.Get<System.Collections.Generic.List<string>>("eventColors")[0];
                Assert.Equal(user.Split('|')[0], user.Split('|')[2]);
                hub.Click("metroButton9");
                Assert.Equal("eventMode", hub.Settings[5]);
                Assert.Equal("#8D4004|#5C2A02|Orange", hub.Get<System.Collections.Generic.List<string>>("eventColors")[0]);
            }
        }

        [Fact]
        public void OpacitySliderIsKeptForTheNextStart()
        {
            using (var hub = new Hub().Open())
            {
                hub.OpenSettings();
                hub.Click("metroButton7");
                Ui.Run(() =>
                {
                    hub.Get<TrackBar>("trackBar1").Value = 3;
                    Priv.Call(hub.Get<TrackBar>("trackBar1"), "OnScroll", EventArgs.Empty);
                });
                Assert.Equal(0.925, Ui.Get(() => hub.Menu.Opacity), 3);
                Assert.Equal(0.925, double.Parse(hub.Settings[9]), 3);
                Ui.Close(hub.Menu);
                hub.Open();
                Assert.Equal(3, Ui.Get(() => hub.Get<TrackBar>("trackBar1").Value));
                Assert.Equal(0.925, Ui.Get(() => hub.Menu.Opacity), 3);
            }
        }

        [Fact]
        public void StaticStopsTheRotationAndSaveStartsItAgain()
        {
            using (var hub = new Hub())
            {
                hub.SetSetting(8, "60000");
                hub.Open();
                hub.OpenSettings();
                hub.Click("metroButton7");
                // Still in the wait before the first change: the wallpaper shown is the first.
                hub.Click("metroButton1");
                Assert.Equal("Static|0", hub.Settings[8]);
                Assert.Equal("Static wallpaper no. 0", Ui.Get(() => hub.Get<Label>("label23").Text));
                Assert.False(Ui.Get(() => hub.Get<System.Windows.Forms.Timer>("timer1").Enabled));
                Ui.Run(() => hub.Get<TextBox>("textBox1").Text = "soon");
                hub.Click("metroButton2");
                Assert.Equal("Static|0", hub.Settings[8]);
                Ui.Run(() => hub.Get<TextBox>("textBox1").Text = "1");
                hub.Click("metroButton2");
                Assert.Equal("1000", hub.Settings[8]);
                Assert.Equal("The wallpaper changes every 1 second", Ui.Get(() => hub.Get<Label>("label23").Text));
                Ui.WaitUntil(() => hub.Get<int>("currentIndex") == 1 && hub.Get<bool>("isAnimating"), "the next wallpaper to fade in");
                // Pinned during the fade: the fade ends on wallpaper 1 and nothing changes after it.
                hub.Click("metroButton1");
                Ui.WaitUntil(() => !hub.Get<bool>("isAnimating"), "the fade to end");
                Thread.Sleep(2500);
                Assert.Equal(1, hub.Get<int>("currentIndex"));
                Assert.Equal("Static|1", hub.Settings[8]);
                Assert.Empty(Ui.Errors);
                Ui.Close(hub.Menu);
                hub.Open();
                Assert.False(Ui.Get(() => hub.Get<System.Windows.Forms.Timer>("timer1").Enabled));
                Assert.Equal(1, hub.Get<int>("currentStaticIndex"));
            }
        }

        [Fact]
        public void EventTrackIsDownloadedPlayedAndStopped()
        {
            using (var hub = new Hub())
            {
                InstallAutumn();
                hub.SetSetting(10, "selected collection = Autumn");
                hub.SetSetting(17, "MusicEffects = false");
                hub.Open();
                var grid = hub.Get<DataGridView>("metroGrid1");
                Ui.WaitUntil(() => grid.Rows.Count == 2, "the track list");
                hub.OpenSettings();
                hub.Click("button3");
                Ui.Run(() => grid.Rows[0].Selected = true);
                Assert.Equal("Download and play", Ui.Get(() => hub.Get<Button>("metroButton8").Text));
                hub.Click("metroButton8");
                var player = hub.Get<NAudio.Wave.WaveOutEvent>("waveOut");
                Ui.WaitUntil(() => player.PlaybackState == NAudio.Wave.PlaybackState.Playing, "the track to play");
                Assert.True(File.Exists(@"data/images/Background/Autumn/Music/Track1.mp3"));
                Assert.Equal("Stop", Ui.Get(() => hub.Get<Button>("metroButton8").Text));
                Ui.WaitUntil(() => hub.Get<NAudio.Wave.AudioFileReader>("audioFile").CurrentTime > TimeSpan.Zero, "the track to be decoded");
                Assert.StartsWith("Title:Autumn Leaves Theme", Ui.Get(() => hub.Get<Label>("label5").Text));
                hub.Click("metroButton8");
                Ui.WaitUntil(() => player.PlaybackState == NAudio.Wave.PlaybackState.Stopped && hub.Get<Button>("metroButton8").Text == "Play", "the track to stop");
                Assert.Equal(new[] { "Track1", "Autumn Leaves Theme", "TelnoVik Music" }, Ui.Get(() => grid.Rows[0].Cells.Cast<DataGridViewCell>().Select(c => (string)c.Value).ToArray()));
                Assert.Equal(2, Ui.Get(() => grid.Rows.Count));
                // A track the server does not have: nothing plays and no file is left behind.
                string track2 = "data/images/Background/Autumn/Music/Track2.mp3", eventFile = "data/images/Background/Autumn/event.cvid", served = File.ReadAllText(eventFile);
                File.WriteAllText(eventFile, served.Replace("/music/", "/gone/"));
                Ui.Run(() => { grid.CurrentCell = grid.Rows[1].Cells[0]; hub.Get<Button>("metroButton8").PerformClick(); });
                Ui.WaitUntil(() => !File.Exists(track2), "the failed download to end");
                Assert.Equal("Download and play", Ui.Get(() => hub.Get<Button>("metroButton8").Text));
                Assert.Equal(2, Ui.Get(() => grid.Rows.Count));
                File.WriteAllText(eventFile, served);
                // Another row chosen while a track downloads: the track downloaded is played.
                Ui.Run(() => { grid.CurrentCell = grid.Rows[1].Cells[0]; hub.Get<Button>("metroButton8").PerformClick(); grid.CurrentCell = grid.Rows[0].Cells[0]; });
                Ui.WaitUntil(() => player.PlaybackState == NAudio.Wave.PlaybackState.Playing, "the second track to play");
                Assert.StartsWith("Title:Harvest Night", Ui.Get(() => hub.Get<Label>("label5").Text));
                hub.Click("metroButton8");
                Ui.WaitUntil(() => player.PlaybackState == NAudio.Wave.PlaybackState.Stopped, "the second track to stop");
                // Played to its end and played again: the ended track's reader is closed.
                Ui.Run(() => grid.Rows[0].Selected = true);
                hub.Click("metroButton8");
                var ended = hub.Get<NAudio.Wave.AudioFileReader>("audioFile");
                Ui.WaitUntil(() => player.PlaybackState == NAudio.Wave.PlaybackState.Stopped, "the track to end");
                hub.Click("metroButton8");
                Assert.Null(Priv.Get(ended, "readerStream"));
            }
            using (var hub = new Hub())
            {
                InstallAutumn();
                File.WriteAllText("data/images/Background/Autumn/event.cvid", "{");
                hub.SetSetting(10, "selected collection = Autumn");
                hub.Open();
                Ui.WaitUntil(() => hub.Get<System.Collections.ObjectModel.ObservableCollection<string>>("liveLogFile").Any(line => line.Contains(" - WARN Failed to load the event music! ")), "the failed track list in the log");
            }
        }

        [Fact]
        public void LiveLogPageShowsTheLog()
        {
            using (var hub = new Hub().Open())
            {
                hub.OpenSettings();
                hub.Click("button4");
                Assert.True(Ui.Get(() => hub.Get<Panel>("panel16").Visible && !hub.Get<Panel>("panel3").Visible));
                Assert.Contains("Button4.Click Live log", Ui.Get(() => hub.Get<RichTextBox>("richTextBox2").Text));
                hub.Click("button8");
                hub.Click("metroButton4");
                Assert.True(Ui.Get(() => hub.Get<Panel>("panel10").Visible && !hub.Get<Panel>("panel26").Visible && !hub.Get<Panel>("panel16").Visible));
            }
        }
    }
}
