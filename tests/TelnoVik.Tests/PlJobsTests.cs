/*
 * Drives the TelnoVik window's own jobs through its controls: page switching, themes written to
 * the settings file and reapplied at the next start, privacy and reset, the requirements check,
 * driver downloads, version checks and updates, uninstall, the game install and the code viewer.
 * Each test opens a Pl, clicks controls by their designer names, and then checks visible controls,
 * settings lines, files under data/ and the run log of started programs. WithWmi and Withheld
 * change the environment for a single step and undo the change in finally, so later steps and
 * tests see the normal WMI answers and server store. Tests that end the program hand a [ChildFact]
 * method to Children.Pass by name.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Application_HUB;
using Xunit;

namespace TelnoVik.Tests
{
    /// <summary>The TelnoVik window's own jobs: pages, themes, settings, drivers, updates, the game.</summary>
    public class PlJobsTests
    {
        /// <summary>The programs started through the stand-ins (stubs/uninst): "name args" per line.</summary>
        private static readonly string Runs = Environment.GetEnvironmentVariable("TELNOVIK_RUN_LOG");

        /// <summary>The new app package in the server's store.</summary>
        private const string Package = "downloads.example/AplicationHUB/zip/refs/heads/main";

        /// <summary>
        /// Control.Visible is false when any parent is hidden, so a page only counts as shown when
        /// every container above it is shown too.
        /// </summary>
        private static bool Shown(Pl pl, string control)
        {
            return Ui.Get(() => pl.Get<Control>(control).Visible);
        }

        /// <summary>Clicks a link the way a user does: it raises LinkClicked. Runs on the UI thread.</summary>
        private static void ClickLink(Pl pl, string link)
        {
            // The protected OnLinkClicked is called through Priv with the label's first link area,
            // so the LinkClicked handlers run without any mouse input; the caller must already be
            // on the UI thread.
            Priv.Call(pl.Get<LinkLabel>(link), "OnLinkClicked", new LinkLabelLinkClickedEventArgs(pl.Get<LinkLabel>(link).Links[0]));
        }

        /// <summary>ClickLink once the link is seen on the screen; started without waiting, as a link may open a modal window.</summary>
        private static void PostLink(Pl pl, string link)
        {
            // Reach comes first and blocks the test, so the click is only sent once the link is on
            // the screen.
            Ui.Reach(pl.Window, pl.Get<LinkLabel>(link));
            // Post returns at once, so the test is free to wait for a window that the click may
            // open modally.
            Ui.Post(() => ClickLink(pl, link));
        }

        /// <summary>
        /// Reads the file the server serves from TELNOVIK_STORE, so a download can be compared with
        /// it byte for byte.
        /// </summary>
        private static byte[] Served(string storePath)
        {
            return File.ReadAllBytes(Path.Combine(Environment.GetEnvironmentVariable("TELNOVIK_STORE"), storePath));
        }

        /// <summary>Runs the step with the WMI stand-in answering the class from the given description.</summary>
        private static void WithWmi(Pl pl, string wmiClass, string description, Action step)
        {
            // The answer folder sits in this test's own program folder, so no other test reads
            // these answers.
            string wmi = Path.Combine(pl.Path, "wmi");
            // The other classes as the stand-in PC has them, for a step that starts the program.
            AppFolder.Copy(Path.Combine(Path.GetDirectoryName(typeof(Pl).Assembly.Location), "wmi"), wmi);
            // Only the one class file is overwritten, with a single "key=value" line; the other
            // classes keep the copied answers.
            File.WriteAllText(Path.Combine(wmi, wmiClass + ".txt"), description + "\n");
            // The variable is process-wide, so it is set only around the step.
            Environment.SetEnvironmentVariable("TELNOVIK_WMI", wmi);
            try
            {
                step();
            }
            finally
            {
                // Cleared even when the step throws, so the next step reads the default answers
                // again.
                Environment.SetEnvironmentVariable("TELNOVIK_WMI", null);
            }
        }

        /// <summary>
        /// Runs the step with the file gone from the server's store, or, when stalled, with a named
        /// pipe in its place, so that the server does not answer and the download stays open.
        /// </summary>
        private static void Withheld(string storePath, bool stalled, Action step)
        {
            // The store path is resolved at call time, which lets any store file be held back.
            string path = Path.Combine(Environment.GetEnvironmentVariable("TELNOVIK_STORE"), storePath);
            // Renaming instead of deleting keeps the original bytes, so finally can put the file
            // back exactly.
            File.Move(path, path + ".away");
            try
            {
                if (stalled)
                {
                    // Opening a FIFO for reading blocks until something writes to it, so the
                    // server's read never completes and the download stays open. WaitForExit makes
                    // sure the pipe exists before the step starts.
                    System.Diagnostics.Process.Start("mkfifo", "\"" + path + "\"").WaitForExit();
                }
                step();
            }
            finally
            {
                // Removes the pipe, or does nothing when there is no file at the path. It must
                // come before the move back, because File.Move fails when the target already
                // exists.
                File.Delete(path);
                File.Move(path + ".away", path);
            }
        }

        /// <summary>Clicks a button that opens colorDialog1 and picks the colour there, or cancels the dialog over it.</summary>
        private static void PickColour(Pl pl, string button, Color colour, DialogResult answer = DialogResult.OK)
        {
            // The colour is set before the click, so the dialog opens with it and returns it when
            // accepted with OK.
            Ui.Run(() => pl.Get<ColorDialog>("colorDialog1").Color = colour);
            // Posted, because the handler blocks in ShowDialog until the dialog closes.
            Ui.Post(() => pl.Get<Button>(button).PerformClick());
            Form dialog = null;
            // The dialog is found among the open forms by its type name; the lambda also stores
            // the form it finds in dialog for the next steps.
            Ui.WaitUntil(() => (dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == "DialogForm")) != null, "the colour dialog");
            // Setting DialogResult on a modal form closes it, and ShowDialog then returns this
            // answer to the button's handler.
            Ui.Run(() => dialog.DialogResult = answer);
            // The test waits for the dialog to go away before it looks at the settings the handler
            // writes.
            Ui.WaitUntil(() => !dialog.Visible, "the colour dialog to close");
        }

        /// <summary>
        /// Each tab button must show its own page and hide the page shown before it.
        /// </summary>
        [Fact]
        public void TabButtonsShowTheirPages()
        {
            using (var pl = new Pl().Open())
            {
                pl.Click("rjButton7");
                Assert.True(Shown(pl, "panel4"));
                pl.Click("rjButton8");
                Assert.True(Shown(pl, "panel16"));
                Assert.False(Shown(pl, "panel4"));
                // rjButton1 and rjButton10 are always clicked after rjButton2 in these tests.
                pl.Click("rjButton2");
                pl.Click("rjButton1");
                Assert.True(Shown(pl, "panel45"));
                pl.Click("rjButton10");
                Assert.True(Shown(pl, "panel12"));
                Assert.False(Shown(pl, "panel45"));
                // rjButton9 leaves the TelnoVik window hidden.
                pl.Click("rjButton9");
                Assert.False(Ui.Get(() => pl.Window.Visible));
            }
        }

        /// <summary>
        /// Opening with the changelog makes the Changelog window appear at start, before the
        /// settings menu is used.
        /// </summary>
        [Fact]
        public void SettingsMenuOpensItsPagesAndTheChangelogItsCheckbox()
        {
            using (var pl = new Pl().Open(changelog: true))
            {
                Changelog changelog = Ui.Window<Changelog>();
                Ui.Run(() => Priv.Get<CheckBox>(changelog, "checkBox1").Checked = true);
                Assert.Equal("autochangelog = false", pl.Settings[4]);
                // button1 must dispose the changelog, not just hide it.
                Ui.Run(() => Priv.Get<Button>(changelog, "button1").PerformClick());
                Assert.True(Ui.Get(() => changelog.IsDisposed));

                pl.Click("rjButton7");
                pl.Click("metroButton32");
                // Each button's page is checked against all nine, so a page that stays visible
                // from an earlier button also fails the test.
                string[] pages = { "panel5", "panel10", "panel14", "panel21", "panel30", "panel52", "panel9", "panel28", "panel60" };
                foreach ((string button, string page) in new[] { ("metroButton23", "panel5"), ("metroButton24", "panel10"), ("metroButton25", "panel14"), ("metroButton31", "panel21"), ("metroButton41", "panel30"), ("metroButton69", "panel52"), ("metroButton92", "panel9"), ("metroButton7", "panel28"), ("metroButton34", "panel60") })
                {
                    pl.Click(button);
                    // Exactly one page may be shown, and it must be the expected one.
                    Assert.Equal(new[] { page }, pages.Where(p => Shown(pl, p)));
                }
                // metroButton34's page shows a log that names the handler it ran.
                Assert.Contains("metroButton34.Click Actions", Ui.Get(() => pl.Get<RichTextBox>("richTextBox1").Text));
                // The user ID is the processor ID followed by the baseboard serial, the same value
                // as ProfileTests.Me.
                Assert.Equal("User ID: BFEBFBFF000906ECMB-4711-0815", Ui.Get(() => pl.Get<Label>("label106").Text));
                // The label must show the file version of the program's own assembly.
                Assert.Equal("App Version: " + System.Diagnostics.FileVersionInfo.GetVersionInfo(typeof(Program).Assembly.Location).FileVersion, Ui.Get(() => pl.Get<Label>("label105").Text));
                pl.Click("metroButton28");
                Assert.True(Shown(pl, "panel15"));
                // button16 leads back from the requirements page to the settings menu's page.
                pl.Click("button16");
                Assert.True(Shown(pl, "panel4"));
            }
        }

        [Fact]
        public void ThemesAreSavedAndAppliedAtTheNextStart()
        {
            using (var pl = new Pl().Open())
            {
                pl.Click("rjButton7");
                pl.Click("metroButton23");
                pl.Click("button14");
                Assert.Equal("LightMode", pl.Settings[28]);
                Assert.Equal(Color.AliceBlue, Ui.Get(() => pl.Window.BackColor));
                pl.Click("button15");
                Assert.Equal("DarkMode", pl.Settings[28]);
                Assert.Equal(Color.FromArgb(32, 32, 32), Ui.Get(() => pl.Get<Panel>("panel6").BackColor));
                // The gradient buttons are driven through their protected OnMouseClick with a
                // single left click.
                Ui.Run(() => Priv.Call(pl.Get<Button>("gradient1"), "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0)));
                Assert.Equal("VioletBackgroundGradient", pl.Settings[28]);
                Assert.True(Shown(pl, "fioletGradient"));
                Ui.Run(() => Priv.Call(pl.Get<Button>("gradient2"), "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0)));
                Assert.Equal("OrangeBackgroundGradient", pl.Settings[28]);
                Assert.True(Shown(pl, "gradient3"));
                // A cancelled dialog changes nothing.
                PickColour(pl, "button28", Color.Red, DialogResult.Cancel);
                Assert.Equal("OrangeBackgroundGradient", pl.Settings[28]);
                Assert.True(Shown(pl, "gradient3"));
                PickColour(pl, "button28", Color.FromArgb(0x40, 0x50, 0x60));
                Assert.Equal("#405060", pl.Settings[28]);
                PickColour(pl, "button23", Color.FromArgb(0xA0, 0xB0, 0xC0));
                Assert.Equal("#A0B0C0", pl.Settings[30]);
                PickColour(pl, "button23", Color.Red, DialogResult.Cancel);
                Assert.Equal("#A0B0C0", pl.Settings[30]);
                // button27 leads to the two gradient colour buttons; button26 saves them as
                // CustomGradient.
                pl.Click("button27");
                PickColour(pl, "metroButton39", Color.FromArgb(0x10, 0x20, 0x30));
                PickColour(pl, "metroButton40", Color.FromArgb(0x30, 0x20, 0x10));
                pl.Click("button26");
                // Reading the five lines in order: 28 is the theme, 29 stays Default, 30 is
                // button23's colour, 31 the gradient's top colour and 32 its bottom colour.
                Assert.Equal(new[] { "CustomGradient", "Default", "#A0B0C0", "#102030", "#302010" }, pl.Settings.Skip(28).Take(5));

                pl.Reopen();
                Assert.True(Shown(pl, "fioletGradient"));
                // ToArgb compares only the colour values; Color.Equals would also compare how each
                // Color was created.
                Assert.Equal(Color.FromArgb(0x10, 0x20, 0x30).ToArgb(), Ui.Get(() => pl.Get<Gradient>("fioletGradient").BackColor.ToArgb()));
                Assert.Equal(Color.FromArgb(0x30, 0x20, 0x10).ToArgb(), Ui.Get(() => pl.Get<Gradient>("fioletGradient").ColorBottom.ToArgb()));
                Assert.Equal(Color.FromArgb(0xA0, 0xB0, 0xC0).ToArgb(), Ui.Get(() => pl.Get<Panel>("panel7").BackColor.ToArgb()));

                pl.Click("rjButton7");
                pl.Click("metroButton23");
                // button25 resets the five theme lines to DarkMode, Default, Default, NONE and
                // NONE, so the next start draws no gradient.
                pl.Click("button25");
                Assert.Equal(new[] { "DarkMode", "Default", "Default", "NONE", "NONE" }, pl.Settings.Skip(28).Take(5));
                pl.Reopen();
                Assert.False(Shown(pl, "fioletGradient"));
                Assert.Equal(Color.Gray, Ui.Get(() => pl.Window.BackColor));
                Assert.Equal(Color.FromArgb(32, 32, 32), Ui.Get(() => pl.Get<Panel>("panel6").BackColor));
                // The rest of Load ran too: its last step sets the texts.
                Assert.Equal("Settings", Ui.Get(() => pl.Get<Button>("rjButton7").Text));
            }
        }

        [Fact]
        public void PrivacyLevelCyclesAndResetRestoresTheDefaults()
        {
            using (var pl = new Pl().Open())
            {
                pl.Click("rjButton7");
                pl.Click("metroButton32");
                pl.Click("metroButton7");
                // From the default level, three clicks give Minimal, Recommended and Minimal
                // again, so the button switches back and forth between these two.
                foreach ((string level, string text) in new[] { ("Minimal", "Minimalne"), ("Recommended", "Zalecane"), ("Minimal", "Minimalne") })
                {
                    pl.Click("button6");
                    Assert.Equal(level, pl.Settings[21]);
                    Assert.Equal(text, Ui.Get(() => pl.Get<Button>("button6").Text));
                }
                pl.Click("metroButton25");
                // button13 on metroButton25's page rewrites the whole settings file, line for
                // line, as the default config copied next to the test assembly.
                pl.Click("button13");
                Assert.Equal(File.ReadAllLines(Path.Combine(Path.GetDirectoryName(typeof(Pl).Assembly.Location), "data", "HUBSettings.config")), pl.Settings);
            }
        }

        /// <summary>
        /// button10 fills the labels from the WMI answers; the default answers give a Windows 10
        /// Pro system in green, with the warning label53 hidden.
        /// </summary>
        [Fact]
        public void RequirementsCheckShowsTheSystemAndTheGameRequirementsWindowOpens()
        {
            using (var pl = new Pl().Open())
            {
                pl.Click("rjButton7");
                pl.Click("metroButton28");
                pl.Click("button10");
                Assert.Equal("Microsoft Windows 10 Pro", Ui.Get(() => pl.Get<Label>("label100").Text));
                Assert.Equal(Color.Green, Ui.Get(() => pl.Get<Label>("label100").ForeColor));
                Assert.Equal("Intel(R) Core(TM) i5-9600K CPU @ 3.70GHz", Ui.Get(() => pl.Get<Label>("label54").Text));
                // The clock speed is shown in MHz, as read from WMI.
                Assert.Equal("3696 MHz", Ui.Get(() => pl.Get<Label>("label58").Text));
                Assert.False(Shown(pl, "label53"));
                // Any other system is marked red, with the warning.
                WithWmi(pl, "Win32_OperatingSystem", "Caption=Microsoft Windows 7 Professional", () => pl.Click("button10"));
                Assert.Equal(Color.Red, Ui.Get(() => pl.Get<Label>("label100").ForeColor));
                Assert.True(Shown(pl, "label53"));

                pl.Click("button16");
                pl.Click("rjButton2");
                pl.Click("rjButton10");
                // Posted, so the click does not hold the test while the requirements window is
                // open.
                Ui.Post(() => pl.Get<Button>("metroButton3").PerformClick());
                WymaganiaGry requirements = Ui.Window<WymaganiaGry>();
                Assert.Contains("2.5 GHz", Ui.Get(() => Priv.Get<TextBox>(requirements, "textBox1").Text));
                Ui.Run(() => requirements.Close());
            }
        }

        /// <summary>
        /// The driver links depend on the card and the system WMI reports. Downloads go through one
        /// shared client and can be cancelled, and a finished installer is saved as
        /// data/Install.exe.
        /// </summary>
        [Fact]
        public void DriverPageOffersLinksByCardAndDownloadsCancelsAndRunsInstallers()
        {
            const string Amd = "drivers.amd.com/drivers/installer/22.40/whql/amd-software-adrenalin-edition-23.4.1-minimalsetup-230405_web.exe";
            using (var pl = new Pl().Open())
            {
                // Clears the run log, so the check after metroButton5 sees only the installer run.
                File.Delete(Runs);
                pl.Click("rjButton2");
                pl.Click("rjButton1");
                // checkBox1 shows the links for the detected card; with the default answers,
                // linkLabel4 and linkLabel5.
                Ui.Run(() => pl.Get<CheckBox>("checkBox1").Checked = true);
                Assert.True(Shown(pl, "linkLabel4") && Shown(pl, "linkLabel5"));
                Assert.Equal("Games Ready Drivers for GTX, Win 10", Ui.Get(() => pl.Get<LinkLabel>("linkLabel4").Text));
                Ui.Run(() => pl.Get<CheckBox>("checkBox2").Checked = true);
                Assert.True(new[] { "linkLabel7", "linkLabel8", "linkLabel9" }.All(link => Shown(pl, link)));
                foreach (string link in new[] { "linkLabel4", "linkLabel5", "linkLabel7", "linkLabel8", "linkLabel9", "linkLabel10" })
                {
                    Ui.Reach(pl.Window, pl.Get<LinkLabel>(link));
                    // The right edge of each link must stay within its parent's client width, or
                    // its text is cut off.
                    Assert.True(Ui.Get(() => pl.Get<LinkLabel>(link).Right <= pl.Get<LinkLabel>(link).Parent.ClientSize.Width), link + " is cut off by its page");
                }

                // Clicking the link downloads the installer; metroButton5, which runs it, appears
                // only when the download has finished.
                PostLink(pl, "linkLabel4");
                Ui.WaitUntil(() => pl.Get<Button>("metroButton5").Visible, "the installer");
                Assert.Equal("100%", Ui.Get(() => pl.Get<Label>("label20").Text));
                Assert.Equal(Served("pl.download.nvidia.com/Windows/471.11/471.11-desktop-win10-64bit-international-dch-whql.exe"), File.ReadAllBytes("data/Install.exe"));
                pl.Click("metroButton5");
                Ui.WaitUntil(() => File.Exists(Runs), "the installer to run");
                // The log line is the program name, a space, and the empty argument list.
                Assert.Equal("Install.exe \n", File.ReadAllText(Runs));

                // An edition of more words, and a second link clicked while the download runs.
                Ui.Reach(pl.Window, pl.Get<LinkLabel>("linkLabel9"));
                // All of this runs in one UI call, so no download event can come in between. The
                // second link is clicked while the first download is running, and the cancel
                // button metroButton6 is then pressed.
                WithWmi(pl, "Win32_OperatingSystem", "Caption=Microsoft Windows 10 Pro for Workstations", () => Assert.True(Ui.Get(() =>
                {
                    ClickLink(pl, "linkLabel9");
                    bool started = pl.Get<Button>("metroButton6").Visible;
                    ClickLink(pl, "linkLabel8");
                    pl.Get<Button>("metroButton6").PerformClick();
                    // started is returned and checked outside the call, so the assertion does not
                    // throw on the UI thread.
                    return started;
                })));
                Ui.WaitUntil(() => !pl.Get<Button>("metroButton6").Visible, "the cancelled download");
                // A cancelled download leaves no data/Install.exe behind.
                Assert.False(File.Exists("data/Install.exe"));

                WithWmi(pl, "Win32_DisplayConfiguration", "Description=AMD Radeon RX 6600", () =>
                {
                    using (new StoreFile(Amd, "AMD Adrenalin (example)"))
                    {
                        // Unchecking and checking again makes the page read the card anew, now an
                        // AMD card, which has only linkLabel4.
                        Ui.Run(() => pl.Get<CheckBox>("checkBox1").Checked = false);
                        Ui.Run(() => pl.Get<CheckBox>("checkBox1").Checked = true);
                        Assert.True(Shown(pl, "linkLabel4"));
                        Assert.False(Shown(pl, "linkLabel5"));
                        Ui.Reach(pl.Window, pl.Get<Button>("metroButton77"));
                        // Two clicks in the same UI call start the download twice in a row; the
                        // file must still hold the served text once both have run.
                        Ui.Run(() =>
                        {
                            pl.Get<Button>("metroButton77").PerformClick();
                            pl.Get<Button>("metroButton77").PerformClick();
                        });
                        Ui.WaitUntil(() => !pl.Get<Button>("metroButton6").Visible, "the AMD download");
                        Assert.Equal("AMD Adrenalin (example)", File.ReadAllText("data/Install.exe"));
                        // No download left its handlers on the shared client.
                        Assert.Null(Priv.Get(Priv.Get(pl.Window, "downloadInstaller"), "DownloadFileCompleted"));
                    }
                });

                // linkLabel10 opens the list of supported cards.
                PostLink(pl, "linkLabel10");
                Supported_Graphic cards = Ui.Window<Supported_Graphic>();
                Assert.Contains("AMD and Intel cards are not yet supported.", Ui.Get(() => Priv.Get<TextBox>(cards, "textBox1").Text));
                Ui.Run(() => cards.Close());

                // A Quadro RTX card gets its own text; an NVIDIA RTX card on Windows 11 its Studio drivers.
                WithWmi(pl, "Win32_DisplayConfiguration", "Description=NVIDIA Quadro RTX 4000", () => pl.Reopen());
                Assert.Equal("Studio Drivers for Quadro RTX Graphic, Win 10", Ui.Get(() => pl.Get<LinkLabel>("linkLabel4").Text));
                WithWmi(pl, "Win32_OperatingSystem", "Caption=Microsoft Windows 11 Pro", () =>
                {
                    // The answer folder WithWmi has just set up is written to once more, so this
                    // reopen sees both a Windows 11 system and an RTX A4000 card.
                    File.WriteAllText(Path.Combine(pl.Path, "wmi", "Win32_DisplayConfiguration.txt"), "Description=NVIDIA RTX A4000\n");
                    pl.Reopen();
                });
                Assert.Equal("Studio Drivers for NVIDIA RTX Graphic, Win 11", Ui.Get(() => pl.Get<LinkLabel>("linkLabel5").Text));
            }
        }

        /// <summary>
        /// button12 fetches the server's version in the background; label101 shows the version
        /// installed here and label102 the server's.
        /// </summary>
        [Fact]
        public void VersionCheckComparesWithTheServerAndAFailedUpdateStartsNothing()
        {
            using (var pl = new Pl().Open())
            {
                File.Delete(Runs);
                pl.Click("rjButton7");
                pl.Click("metroButton24");
                pl.Click("button12");
                // The server's answer arrives after the click returns, so the test waits for the
                // label to change.
                Ui.WaitUntil(() => pl.Get<Label>("label102").Text == "1.1.0.0", "the server's version");
                Assert.Equal("1.0.0.0", Ui.Get(() => pl.Get<Label>("label101").Text));
                Assert.Equal(Color.Green, Ui.Get(() => pl.Get<Label>("label102").ForeColor));

                // A download that fails leaves no package, and nothing is started.
                Withheld(Package, false, () =>
                {
                    // With the package missing from the store, the update must fail with a message
                    // and leave no data/TelnoVik.tmp.
                    pl.Click("button7");
                    Ui.WaitUntil(() => Ui.Shown.Contains("Pobieranie nie powiodło się!") && !File.Exists("data/TelnoVik.tmp"), "the failure");
                    // A retry fails once more, not once for each click so far.
                    pl.Click("button7");
                    Ui.WaitUntil(() => Ui.Shown.Count(m => m == "Pobieranie nie powiodło się!") >= 2, "the second failure");
                    // A pause, so a failure message that came late would still be counted.
                    System.Threading.Thread.Sleep(1000);
                });
                // Exactly two failures, one for each click.
                Assert.Equal(2, Ui.Shown.Count(m => m == "Pobieranie nie powiodło się!"));
                // Nothing was started, and the window stays open.
                Assert.False(File.Exists(Runs));
                Assert.True(Ui.Get(() => pl.Window.Visible));
            }
        }

        [Fact]
        public void UpdateCanBeCancelledThenDownloadsThePackageAndHandsOverToTheUninstaller()
        {
            // The child test ends the program, so its body runs through Children.Pass.
            Children.Pass("UpdateCanBeCancelledThenDownloadsThePackageAndHandsOverToTheUninstaller_Child");
        }

        [ChildFact]
        public void UpdateCanBeCancelledThenDownloadsThePackageAndHandsOverToTheUninstaller_Child()
        {
            using (var pl = new Pl().Open())
            {
                File.Delete(Runs);
                pl.Click("rjButton7");
                pl.Click("metroButton24");
                // The package is replaced by a pipe, so the download hangs and can be cancelled
                // while it is still running.
                Withheld(Package, true, () =>
                {
                    pl.Click("button7");
                    // A second click while it downloads does nothing.
                    pl.Click("button7");
                    // button2 cancels the download; the partial data/TelnoVik.tmp must be removed.
                    pl.Click("button2");
                    Ui.WaitUntil(() => Ui.Shown.Contains("Pobieranie Anulowane!") && !File.Exists("data/TelnoVik.tmp"), "the cancel");
                });
                // The next download hands over to the uninstaller.
                pl.Click("button7");
                // Withheld has restored the package, so this download finishes, starts the
                // uninstaller and ends the program. The trailing newline shows that the log line
                // is complete.
                Ui.WaitHere(() => pl.Window.IsDisposed && File.Exists(Runs) && File.ReadAllText(Runs).EndsWith("\n"), "the uninstaller and the end");
                // Mode 1 is followed by the names of the files to handle, TelnoVik.tmp among them.
                Assert.Equal("uninst.exe 1 HUBSettings.config 1.jpg 2.jpg 3.jpg 4.jpg 5.jpg 6.jpg 7.jpg 8.jpg FriendsData.cvid event.cvid event.png TelnoVik.tmp xenia_directory.txt game_properties.txt uninst.exe PlayedTime.cvid\n", File.ReadAllText(Runs));
                // The package is kept as data/TelnoVik.tmp, byte for byte.
                Assert.Equal(Served(Package), File.ReadAllBytes("data/TelnoVik.tmp"));
            }
        }

        [Fact]
        public void UninstallStartsTheUninstallerAndEnds()
        {
            Children.Pass("UninstallStartsTheUninstallerAndEnds_Child");
        }

        [ChildFact]
        public void UninstallStartsTheUninstallerAndEnds_Child()
        {
            using (var pl = new Pl().Open())
            {
                File.Delete(Runs);
                pl.Click("rjButton7");
                pl.Click("metroButton25");
                // button4 starts the uninstaller in mode 2 with the program's startup folder, then
                // ends the program.
                pl.Click("button4");
                Ui.WaitHere(() => pl.Window.IsDisposed && File.Exists(Runs), "the uninstaller and the end");
                Assert.Equal("uninst.exe 2 " + Application.StartupPath + "\n", File.ReadAllText(Runs));
            }
        }

        /// <summary>
        /// The game is downloaded as data/Game.zip and unpacked into data/Versions/Latest. Its
        /// start file is kept as start.cvid and becomes start.exe only while the game runs.
        /// </summary>
        [Fact]
        public void GameIsInstalledStartedAndItsVersionsDeleted()
        {
            using (var pl = new Pl().Open())
            {
                File.Delete(Runs);
                pl.Click("rjButton2");
                pl.Click("rjButton10");
                PostLink(pl, "linkLabel1");
                Ui.WaitUntil(() => Ui.Shown.Count == 1, "the game's information");
                // linkLabel1 shows a single message, which starts with "Remark!".
                Assert.StartsWith("Remark!", Ui.Shown[0]);
                // A failed download installs nothing and leaves no archive.
                Withheld("downloads.example/game/Game.zip", false, () =>
                {
                    pl.Click("metroButton17");
                    // After a failed download the button is shown again and still offers Install.
                    Ui.WaitUntil(() => pl.Get<Button>("metroButton17").Visible, "the failed download");
                });
                Assert.Equal("Install", Ui.Get(() => pl.Get<Button>("metroButton17").Text));
                Assert.False(File.Exists("data/Game.zip"));
                pl.Click("metroButton17");
                // The button turns into "Graj!" once the archive has been unpacked.
                Ui.WaitUntil(() => pl.Get<Button>("metroButton17").Text == "Graj!", "the game to install");
                Assert.Equal("100%", Ui.Get(() => pl.Get<Label>("label61").Text));
                Assert.True(File.Exists("data/Versions/Latest/filesData/start.cvid"));
                // The archive is removed after unpacking.
                Assert.False(File.Exists("data/Game.zip"));

                pl.Click("metroButton17");
                // The click moves start.cvid away before the game starts, and it comes back when
                // the game ends.
                Assert.False(File.Exists("data/Versions/Latest/filesData/start.cvid"));
                // The game's files are hidden again once it has ended.
                Ui.WaitUntil(() => File.Exists("data/Versions/Latest/filesData/start.cvid"), "the game to end");
                Assert.Equal("start.exe \n", File.ReadAllText(Runs));
                // The run log shows the game was started as start.exe, and that name is gone again
                // once it has ended.
                Assert.False(File.Exists("data/Versions/Latest/start.exe"));

                pl.Click("rjButton7");
                pl.Click("metroButton25");
                // button17 deletes the whole data/Versions folder.
                pl.Click("button17");
                Assert.False(Directory.Exists("data/Versions"));
            }
        }

        /// <summary>
        /// The code viewer shows one sample per button and copies the shown text to the clipboard.
        /// </summary>
        [Fact]
        public void DeveloperCodeViewerShowsTheSamplesAndCopiesThem()
        {
            using (var pl = new Pl().Open())
            {
                // The developers' page opens with metroButton42, which comes with the tester page;
                // an accepted tester's page has no application form (panel63) over the viewer.
                Ui.Run(() =>
                {
                    pl.Get<Panel>("panel61").Visible = true;
                    pl.Get<Panel>("panel63").Visible = false;
                });
                pl.Click("metroButton50");
                // Copying before any sample is shown reports that nothing was copied.
                Assert.Equal("Code not copied!", Ui.Get(() => pl.Get<Label>("label125").Text));
                // Each button must load its own sample into richTextBox2, which is checked by the
                // sample's first characters.
                foreach ((string button, string start) in new[] { ("metroButton43", "public Log()"), ("metroButton44", "        private void Application_HUB_Pl_Load"), ("metroButton59", "using TelnoVik;") })
                {
                    pl.Click(button);
                    Assert.StartsWith(start, Ui.Get(() => pl.Get<RichTextBox>("richTextBox2").Text));
                }
                // The keyword "in" of the log sample's foreach loop is coloured.
                pl.Click("metroButton43");
                Assert.Equal(Color.DarkViolet, Ui.Get(() =>
                {
                    RichTextBox viewer = pl.Get<RichTextBox>("richTextBox2");
                    // The +1 skips the space before "in", so the two selected characters are the
                    // keyword itself.
                    viewer.Select(viewer.Text.IndexOf(" in ") + 1, 2);
                    return viewer.SelectionColor;
                }));
                pl.Click("metroButton50");
                Assert.Equal("Code copied!", Ui.Get(() => pl.Get<Label>("label125").Text));
                // The clipboard must hold exactly the viewer's text.
                Assert.Equal(Ui.Get(() => pl.Get<RichTextBox>("richTextBox2").Text), Ui.Get(() => Clipboard.GetText()));
            }
        }
    }
}
