/*
 * Drives the program's games page through its controls and checks what it shows and which files it
 * writes. Each game, launcher or emulator is a shell script written at test time, and each run
 * appends "arguments|working directory" to runs.log, which the tests read back. Scanned builds and
 * scans the usual library, and most tests start from it before they select, play, save or remove
 * games. The static constructor puts the shell folder at the front of PATH before any script runs.
 * The timed test reruns itself in a child process under libfaketime, so an hour of play passes in
 * seconds.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace TelnoVik.Tests
{
    /// <summary>
    /// The game library. The games, launchers and Xenia are shell scripts written at test time;
    /// each records "arguments|working directory" in runs.log beside the games.
    /// </summary>
    public class GamesTests
    {
        /// <summary>
        /// Folder of helper scripts that the program reaches by bare name through PATH; it is
        /// shared by every test in the process.
        /// </summary>
        private static readonly string Shell = Path.Combine(Path.GetTempPath(), "telnovik-shell");

        static GamesTests()
        {
            // Prepends with the Unix ':' separator, so these scripts win over any same-named
            // program later on PATH.
            Environment.SetEnvironmentVariable("PATH", Shell + ":" + Environment.GetEnvironmentVariable("PATH"));
        }

        private static string Script(string path, string standsFor, string body)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, "#!/bin/sh\n# Stands in for " + standsFor + ".\n" + body + "\n");
            // Waits for chmod to finish, so the script is executable before any caller can start
            // it.
            System.Diagnostics.Process.Start("chmod", "+x \"" + path + "\"").WaitForExit();
            return path;
        }

        /// <summary>
        /// A program that records its start and, as a game, runs until the file "quit" is beside
        /// the games when it is told to wait. Windows' shell finds a bare name NAME as NAME.exe in
        /// the working directory; Mono looks only on PATH, where a script takes that step.
        /// </summary>
        private static string Game(string games, string path, string standsFor, bool wait = false)
        {
            string name = Path.GetFileNameWithoutExtension(path);
            // A PATH script named after the game, e.g. "Borderlands", that execs ./Borderlands.exe
            // from wherever it was started, so the run is logged with the caller's working
            // directory.
            Script(Path.Combine(Shell, name), "Windows' shell finding " + name + ".exe in the working directory", "exec \"./" + name + ".exe\" \"$@\"");
            // With wait set, the script polls every 0.2 s for the quit file, so a session lasts
            // until a test writes that file.
            return Script(Path.Combine(games, path), standsFor, "echo \"$*|$(pwd)\" >> \"" + games + "/runs.log\"" + (wait ? "\nwhile [ ! -e \"" + games + "/quit\" ]; do sleep 0.2; done" : ""));
        }

        private static string[] Runs(string games)
        {
            // No log yet means nothing has run, which gives an empty array rather than an
            // exception.
            return File.Exists(games + "/runs.log") ? File.ReadAllLines(games + "/runs.log") : new string[0];
        }

        private static string[] Urls()
        {
            // When the variable is unset, File.Exists(null) is false, so the result is empty
            // rather than a throw.
            string log = Environment.GetEnvironmentVariable("TELNOVIK_URL_LOG");
            return File.Exists(log) ? File.ReadAllLines(log) : new string[0];
        }

        private static void Press(Pl pl, string control)
        {
            // Reaches panels and labels by calling OnClick through Priv, since only buttons offer
            // PerformClick.
            Ui.Run(() => Priv.Call(pl.Get<Control>(control), "OnClick", EventArgs.Empty));
        }

        /// <summary>Clicks a button that opens a modal window, without waiting for it.</summary>
        private static void Open(Pl pl, string button)
        {
            Ui.Post(() => pl.Get<Button>(button).PerformClick());
        }

        /// <summary>Picks the file in the file dialog the program shows, as a user does.</summary>
        private static void Choose(string file)
        {
            Form form = null;
            // Keeps the matched form in a captured variable, so the wait below watches that same
            // dialog.
            Ui.WaitUntil(() => (form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "DialogForm" && f.Visible)) != null, "a file dialog");
            Ui.Run(() =>
            {
                object dialog = Priv.Get(form, "owner");
                Priv.Get<ComboBox>(dialog, "fileNameComboBox").Text = file;
                Priv.Call(dialog, "OnClickOpenSaveButton", null, EventArgs.Empty);
            });
            // Waiting for the close keeps a following Choose from finding this dialog again while
            // it is still visible.
            Ui.WaitUntil(() => !form.Visible, "the file dialog to close");
        }

        private static void Select(Pl pl, string list, string item)
        {
            Ui.Run(() => pl.Get<ListBox>(list).SelectedItem = item);
        }

        private static string Text(Pl pl, string control)
        {
            return Ui.Get(() => pl.Get<Control>(control).Text);
        }

        /// <summary>
        /// Runs at once what an async void handler posts and keeps the exception it raises, which
        /// Windows' message loop raises as a crash and Mono's loop keeps to itself.
        /// </summary>
        private sealed class Posted : SynchronizationContext
        {
            /// <summary>
            /// Keeps only the latest exception; an earlier one is overwritten.
            /// </summary>
            public Exception Thrown;

            public override void Post(SendOrPostCallback callback, object state)
            {
                try
                {
                    // Runs the callback on the calling thread, so a continuation of the handler
                    // finishes before PerformClick returns.
                    callback(state);
                }
                catch (Exception e)
                {
                    Thrown = e;
                }
            }
        }

        /// <summary>
        /// Opens the games page and scans a folder holding a local game, a Steam game in a Steam
        /// library, an Epic game and an executable no game has.
        /// </summary>
        private static Pl Scanned(out string games, bool wait = false, string multiplier = "NONE")
        {
            var pl = new Pl();
            // Setting 18 holds the multiplier line; "NONE" is the default when a test needs none.
            pl.SetSetting(18, multiplier);
            games = Path.Combine(pl.Path, "Games");
            Game(games, "Borderlands/Borderlands.exe", "the game Borderlands", wait);
            Game(games, "SteamLibrary/steamapps/common/ACO/ACOdyssey.exe", "the Steam game Assassin's Creed Odyssey");
            Game(games, "Epic/Fortnite/Fortnite.exe", "the Epic game Fortnite");
            // An executable no game matches; the scan must leave it out of the list.
            Game(games, "Tools/setup.exe", "a program that is no game");
            // Seeds two hours five minutes of earlier play for Borderlands; the fields read as
            // days, hours and minutes.
            File.WriteAllLines(Path.Combine(pl.Path, "data", "PlayedTime.cvid"), new[] { "Borderlands|00:02:05" });
            pl.Open();
            pl.Click("rjButton2");
            Scan(pl, games);
            // Pressed only after the scan has finished, so the page it opens shows the games that
            // were just found.
            Press(pl, "panel35");
            return pl;
        }

        private static void Scan(Pl pl, string folder)
        {
            Ui.Run(() => pl.Get<TextBox>("textBox3").Text = folder);
            pl.Click("metroButton4");
            // Scan returns only once the window's private scanning flag is false.
            Ui.WaitUntil(() => !Priv.Get<bool>(pl.Window, "scanning"), "the scan");
        }

        /// <summary>Waits for the end of a monitored game, which shows the session's time.</summary>
        private static void Played(Pl pl)
        {
            // Before any session the label reads "Played Time: ...", so this text appears only
            // once a session has ended.
            Ui.WaitUntil(() => pl.Get<Label>("label6").Text.StartsWith("Playing Time: "), "the end of the game");
        }

        [Fact]
        public void ScanListsTheKnownGamesOfAFolder()
        {
            using (var pl = Scanned(out string games))
            {
                // Each line is "exe name|title|folder", one for each of the three known games;
                // setup.exe gets none.
                Assert.Equal(new[]
                {
                    "ACOdyssey|Assassin's Creed Odyssey|" + games + "/SteamLibrary/steamapps/common/ACO",
                    "Borderlands|Borderlands|" + games + "/Borderlands",
                    "Fortnite|Fortnite|" + games + "/Epic/Fortnite",
                }, File.ReadAllLines("game_properties.txt"));
                Assert.Equal(new object[] { "Assassin's Creed Odyssey (Steam)", "Borderlands", "Fortnite (Epic)" }, Ui.Get(() => pl.Get<ListBox>("listBox1").Items.Cast<object>().ToArray()));
                Assert.Equal(100, Ui.Get(() => pl.Get<ProgressBar>("progressBar4").Value));
                Assert.False(Ui.Get(() => pl.Get<Control>("loadingCircle1").Visible));
                // The scanned folder is also kept as setting 6.
                Assert.Equal(games, pl.Settings[6]);

                // A second scan lists each game once.
                Press(pl, "panel33");
                // Clears the field before scanning again, so the check covers a fresh entry of the
                // same folder.
                Ui.Run(() => pl.Get<TextBox>("textBox3").Text = "");
                Scan(pl, games);
                // Rescanning the same folder must not add duplicates, so three lines and three
                // items remain.
                Assert.Equal(3, File.ReadAllLines("game_properties.txt").Length);
                Assert.Equal(3, Ui.Get(() => pl.Get<ListBox>("listBox1").Items.Count));
            }
        }

        [Fact]
        public void SelectingAGameShowsItsDetailsAndOpensItsFolder()
        {
            using (var pl = Scanned(out string games))
            {
                Select(pl, "listBox1", "Borderlands");
                Assert.Equal("Game Folder: " + games + "/Borderlands", Text(pl, "label95"));
                Assert.Equal("Selected Game: Borderlands", Text(pl, "label89"));
                // "00:02:05" from Scanned is read as 2 hours 5 minutes.
                Assert.Equal("Played Time: 2 hours 5 minutes", Text(pl, "label6"));

                Press(pl, "label95");
                // The folder is opened as a URL, and the URL log receives the bare folder path.
                Ui.WaitUntil(() => Urls().LastOrDefault() == games + "/Borderlands", "the folder to open");

                // An entry without its folder shows no folder.
                File.AppendAllLines("game_properties.txt", new[] { "[Xenia]|Halo 3" });
                Press(pl, "panel33");
                Ui.Run(() => pl.Get<TextBox>("textBox3").Text = "");
                Scan(pl, games);
                Select(pl, "listBox1", "[Xenia]: Halo 3");
                Assert.False(Ui.Get(() => pl.Get<Label>("label95").Visible));
                Assert.Equal("Selected Xenia Game: Halo 3", Text(pl, "label89"));
            }
        }

        /// <summary>
        /// The game runs for an hour: the test's child process runs under libfaketime, whose clock
        /// the test moves on by an hour while the game is running.
        /// </summary>
        [Fact]
        public void PlayingALocalGameAddsItsTimeAndLevel()
        {
            string clock = Path.GetTempFileName();
            // "+0" starts the faked clock with no offset; the child later writes "+1h" to this
            // file.
            File.WriteAllText(clock, "+0");
            string preload = Environment.GetEnvironmentVariable("LD_PRELOAD");
            // Takes the first libfaketime found under any folder in /usr/lib; First throws if
            // there is none.
            string faketime = Directory.GetDirectories("/usr/lib").Select(d => Path.Combine(d, "faketime", "libfaketime.so.1")).First(File.Exists);
            // Appended with a space, so any preload set earlier still applies.
            Environment.SetEnvironmentVariable("LD_PRELOAD", preload + " " + faketime);
            Environment.SetEnvironmentVariable("FAKETIME_TIMESTAMP_FILE", clock);
            // Makes libfaketime reread the timestamp file at least once a second, so the "+1h" the
            // child writes takes effect while the game runs.
            Environment.SetEnvironmentVariable("FAKETIME_CACHE_DURATION", "1");
            try
            {
                Children.Pass("PlayingALocalGameAddsItsTimeAndLevel_Child");
            }
            finally
            {
                // Restores the environment even when the child fails, so later tests run on the
                // real clock.
                Environment.SetEnvironmentVariable("LD_PRELOAD", preload);
                Environment.SetEnvironmentVariable("FAKETIME_TIMESTAMP_FILE", null);
                Environment.SetEnvironmentVariable("FAKETIME_CACHE_DURATION", null);
            }
        }

        [ChildFact]
        public void PlayingALocalGameAddsItsTimeAndLevel_Child()
        {
            try
            {
                // Serves a stored profile for Bob with rank MVP+, which the window loads as level
                // 2.5.
                using (new StoreFile(ProfileTests.Store(ProfileTests.Me), ProfileTests.Profile("Bob", "MVP+")))
                using (var pl = Scanned(out string games, wait: true, multiplier: "multiplier = 4"))
                {
                    // Starting play before the profile arrives would add time to a level that is
                    // not yet loaded.
                    Ui.WaitUntil(() => Priv.Get<float>(pl.Window, "playerLvl") == 2.5f, "the player's profile");
                    Select(pl, "listBox1", "Borderlands");
                    pl.Click("metroButton9");
                    Ui.WaitUntil(() => Priv.Get<bool>(pl.Window, "played"), "the game to start");
                    // From now on the child's clock reads an hour later than when the game
                    // started.
                    File.WriteAllText(Environment.GetEnvironmentVariable("FAKETIME_TIMESTAMP_FILE"), "+1h");
                    // Longer than the one-second cache, so the program sees the new time before
                    // the game quits.
                    Thread.Sleep(2500);
                    File.WriteAllText(games + "/quit", "");
                    Played(pl);

                    Assert.Equal(new[] { "Borderlands.exe|" + games + "/Borderlands" }, Runs(games));
                    // The hour moves "00:02:05" to "00:03:05".
                    Assert.Equal(new[] { "Borderlands|00:03:05" }, File.ReadAllLines("data/PlayedTime.cvid"));
                    Assert.Equal("Playing Time: 1 hours 0 minutes", Text(pl, "label6"));
                    // 2.5 and an hour times 3 (MVP+ with its multiplier), sent to the server.
                    Assert.InRange(Priv.Get<float>(pl.Window, "playerLvl"), 5.5f, 5.6f);
                    string sent = ProfileTests.StorePath(ProfileTests.Me);
                    Ui.WaitUntil(() => File.ReadAllText(sent).Contains("Last Played: Borderlands|true"), "the profile to be sent");
                    // Reads the fifth line of the stored profile, taking the text after its first
                    // colon and before its first bar.
                    Assert.InRange(float.Parse(File.ReadAllLines(sent)[4].Split(':')[1].Split('|')[0]), 5.5f, 5.6f);

                    // Started again while it runs: the first session ends with its own process.
                    File.Delete(games + "/quit");
                    pl.Click("metroButton9");
                    Ui.WaitUntil(() => Priv.Get<bool>(pl.Window, "played"), "the game to start");
                    // Kept before the second click, which may replace the process the window is
                    // watching.
                    var first = Priv.Get<System.Diagnostics.Process>(pl.Window, "monitoredProcess");
                    pl.Click("metroButton9");
                    // Three log lines: the first session plus two starts here.
                    Ui.WaitUntil(() => Runs(games).Length == 3, "the second start");
                    // Cleared so that Played waits for the text written when the killed session
                    // ends, and not the earlier one.
                    Ui.Run(() => pl.Get<Label>("label6").Text = "");
                    // Ending only the first process has to end its session and show its time.
                    first.Kill();
                    try
                    {
                        Played(pl);
                    }
                    finally
                    {
                        Ui.Run(() => pl.Get<Label>("label6").Text = "");
                        // Runs even if the wait fails, so the remaining game script does not wait
                        // forever.
                        File.WriteAllText(games + "/quit", "");
                    }
                    // The game from the second click ends through the quit file and shows its own
                    // time.
                    Played(pl);
                }
            }
            finally
            {
                // Mono can wait forever at exit aborting a running message loop, so the child ends it.
                Ui.Run(Application.ExitThread);
            }
        }

        [Fact]
        public void PlayingSteamAndEpicGamesGoesThroughTheirLaunchers()
        {
            using (var pl = Scanned(out string games))
            {
                string launchers = Path.Combine(games, "Launchers");
                string steam = Game(games, "Launchers/steam.exe", "the Steam launcher");
                // Logs its run and, when given an argument, runs that file from the working
                // directory. With no argument it only logs.
                string epic = Script(Path.Combine(launchers, "EpicGamesLauncher.exe"), "the Epic Games launcher, which starts the game its argument names from the working directory",
                    "echo \"$*|$(pwd)\" >> \"" + games + "/runs.log\"\n[ -z \"$1\" ] || exec \"./$1\"");

                // Play with no game selected starts nothing and throws nothing.
                var posted = new Posted();
                Ui.Reach(pl.Window, pl.Get<Button>("metroButton9"));
                Ui.Run(() =>
                {
                    SynchronizationContext loop = SynchronizationContext.Current;
                    // Swaps in Posted only around the click and restores the loop's context in
                    // finally, so later posts go back to the message loop.
                    SynchronizationContext.SetSynchronizationContext(posted);
                    try
                    {
                        pl.Get<Button>("metroButton9").PerformClick();
                    }
                    finally
                    {
                        SynchronizationContext.SetSynchronizationContext(loop);
                    }
                });
                // With no game selected, the handler must neither throw nor start a script.
                Assert.Null(posted.Thrown);
                Assert.Empty(Runs(games));

                Select(pl, "listBox1", "Assassin's Creed Odyssey (Steam)");
                Open(pl, "metroButton9");
                // The dialogs come in this order, Steam first and then Epic, as
                // LauncherLocations.cvid below confirms.
                Choose(steam);
                Choose(epic);
                Ui.WaitUntil(() => Urls().LastOrDefault() == "steam://rungameid/812140", "the Steam URL");
                Assert.Equal(new[] { "steam|" + steam, "epic|" + epic }, File.ReadAllLines("data/LauncherLocations.cvid"));

                Select(pl, "listBox1", "Fortnite (Epic)");
                pl.Click("metroButton9");
                Played(pl);
                // One launcher run with no arguments from the Launchers folder, then the Epic
                // launcher given Fortnite.exe in the game's folder, then the game it execs from
                // there.
                Assert.Equal(new[]
                {
                    "|" + launchers,
                    "Fortnite.exe|" + games + "/Epic/Fortnite",
                    "|" + games + "/Epic/Fortnite",
                }, Runs(games));
            }
        }

        [Fact]
        public void XeniaGamesAreSavedPlayedAndRemoved()
        {
            using (var pl = new Pl())
            {
                string games = Path.Combine(pl.Path, "Games");
                string xenia = Game(games, "Xenia/xenia.exe", "the Xenia emulator");
                string iso = Path.Combine(games, "Halo 3.iso");
                File.WriteAllText(iso, "");
                // Seeds the saved Xenia path, which label97 copies to the clipboard.
                File.WriteAllText(Path.Combine(pl.Path, "xenia_directory.txt"), xenia);
                pl.Open();
                pl.Click("rjButton2");
                Press(pl, "panel35");
                Press(pl, "label97");
                Assert.Equal(xenia, Ui.Get(() => Clipboard.GetText()));
                pl.Click("metroButton36");
                Ui.WaitUntil(() => Urls().LastOrDefault() == "https://xenia.jp/download/", "the Xenia download page");

                Open(pl, "metroButton10");
                Choose(xenia);
                Open(pl, "metroButton11");
                Choose(iso);
                Ui.Run(() => pl.Get<TextBox>("textBox100").Text = "Halo 3");
                pl.Click("metroButton12");
                // A saved Xenia game is stored as "[Xenia]|title|image path".
                Assert.Equal(new[] { "[Xenia]|Halo 3|" + iso }, File.ReadAllLines("game_properties.txt"));
                Assert.Equal(xenia, File.ReadAllText("xenia_directory.txt"));

                Select(pl, "listBox1", "[Xenia]: Halo 3");
                pl.Click("metroButton9");
                Ui.WaitUntil(() => Runs(games).Length == 1, "Xenia to start");
                // Xenia is started from its own folder with the image path as its argument.
                Assert.Equal(iso + "|" + games + "/Xenia", Runs(games)[0]);

                pl.Click("metroButton13");
                Select(pl, "listBox2", "Halo 3");
                pl.Click("metroButton16");
                // Removing the only game empties the file, both lists and leaves the remove button
                // disabled.
                Assert.Empty(File.ReadAllLines("game_properties.txt"));
                Assert.Empty(Ui.Get(() => pl.Get<ListBox>("listBox1").Items.Cast<object>().Concat(pl.Get<ListBox>("listBox2").Items.Cast<object>()).ToArray()));
                Assert.False(Ui.Get(() => pl.Get<Button>("metroButton16").Enabled));
                pl.Click("metroButton15");
                // metroButton15 has to bring panel34 into view.
                Assert.True(Ui.Get(() => pl.Get<Panel>("panel34").Visible));
            }
        }

        [Fact]
        public void SupportedGamesAndAchievementsOpenTheirWindows()
        {
            using (var pl = new Pl().Open())
            {
                pl.Click("rjButton2");
                Press(pl, "panel35");
                // Posted, not run, because the click opens a window and the wait below must go on
                // meanwhile.
                Ui.Post(() => Priv.Call(pl.Get<Control>("linkLabel15"), "OnClick", EventArgs.Empty));
                Label list = null;
                // Searches every open form's panels for the label that starts with "Supported
                // Games:".
                Ui.WaitUntil(() => (list = Application.OpenForms.Cast<Form>().SelectMany(f => f.Controls.OfType<Panel>()).SelectMany(p => p.Controls.OfType<Label>()).FirstOrDefault(l => l.Text.StartsWith("Supported Games:"))) != null, "the supported games");
                string text = Ui.Get(() => list.Text);
                Assert.Contains("\nAssassin's Creed Odyssey (Windows and Steam)\n", text);
                Assert.Contains("\nFortnite (Windows and Epic)\n", text);
                Assert.Contains("\nBorderlands (Windows)\n", text);
                // The Xenia line comes last, after a blank line.
                Assert.EndsWith("\n\nAll Xbox 360 Xenia Emulator Games", text);
                Ui.Run(() => list.FindForm().Close());

                pl.Click("metroButton18");
                var achievements = Ui.Window<Achievements>();
                // No game is selected, so the achievements window shows its empty message.
                Assert.Equal("No achievements are available for the selected game.", Ui.Get(() => Priv.Get<TextBox>(achievements, "textBox1").Text));
            }
        }

        [Fact]
        public void ScanOfAMissingLocationWarnsAndEnds()
        {
            using (var pl = new Pl().Open())
            {
                pl.Click("rjButton2");
                pl.Click("metroButton8");
                Ui.Run(() => pl.Get<ListBox>("listBox3").SelectedIndex = 1);
                string drive = Ui.Get(() => pl.Get<ListBox>("listBox3").Items[1].ToString());
                // Selecting an entry in listBox3 names it as the next location to scan and enables
                // the scan button.
                Assert.Equal("Next scan: " + drive, Text(pl, "label115"));
                Assert.True(Ui.Get(() => pl.Get<Button>("metroButton4").Enabled));

                Ui.Run(() => pl.Get<TextBox>("textBox3").Text = pl.Path + "/missing");
                pl.Click("metroButton4");
                // A missing folder has to end the scan at once: a warning is shown, the flag is
                // false and the loading circle is hidden.
                Assert.Contains("Scan WARN - Location not found", Ui.Shown);
                Assert.False(Priv.Get<bool>(pl.Window, "scanning"));
                Assert.False(Ui.Get(() => pl.Get<Control>("loadingCircle1").Visible));
            }
        }
    }
}
