/*
 * Drives the menu window from the outside, either through Hub or by starting Program's non-public
 * Main on a thread of its own. Each test clicks controls by name, then checks texts, visibility,
 * lines of the settings file, the log, and whether replaced images were released. Private fields
 * and handlers are reached by their names through Priv, so renaming a control, field or handler in
 * the form breaks these tests. Work that ends the program or runs Main sits in a [ChildFact]
 * method named after its test plus "_Child", reached from a plain [Fact] by that name.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Application_HUB;
using Xunit;

namespace TelnoVik.Tests
{
    public class MenuTests
    {
        [Fact]
        public void StartShowsTheSplashThenTheMenuWithWallpaperOsAndStartupTime()
        {
            // The string must match the name of the [ChildFact] method below exactly.
            Children.Pass("StartShowsTheSplashThenTheMenuWithWallpaperOsAndStartupTime_Child");
        }

        [ChildFact]
        public void StartShowsTheSplashThenTheMenuWithWallpaperOsAndStartupTime_Child()
        {
            using (new AppFolder())
            {
                // Main is found by reflection as a non-public static method and invoked with no
                // arguments; it runs on its own thread because it returns only after the menu
                // closes, which the Join further down relies on.
                var main = new Thread(() => typeof(Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null));
                // Windows Forms windows expect a single-threaded apartment, so the state is set
                // before Start, while it can still be changed.
                main.SetApartmentState(ApartmentState.STA);
                // A background thread does not keep the process alive if an assertion fails while
                // the menu is still open.
                main.IsBackground = true;
                main.Start();
                bool splashSeen = false;
                ApplicationHUBMENU menu = null;
                var end = DateTime.Now.AddSeconds(60);
                // Polls until a menu with a handle exists and its appFullLoaded flag is true; the
                // flag is read through menu.Invoke so it is read on the menu's own thread.
                while (menu == null || !(bool)menu.Invoke((Func<bool>)(() => Priv.Get<bool>(menu, "appFullLoaded"))))
                {
                    // Sixty seconds is the whole budget for the splash and the menu's load
                    // together.
                    Assert.True(DateTime.Now < end, "the menu did not load");
                    Form[] open = Application.OpenForms.Cast<Form>().ToArray();
                    // The splash may be visible for only a few polls, so its sighting is OR-ed in
                    // on every pass rather than checked once at the end.
                    splashSeen |= open.OfType<Loading>().Any(f => f.Visible);
                    // Invoke needs a window handle, so a menu whose handle is not yet created is
                    // skipped until a later pass.
                    menu = open.OfType<ApplicationHUBMENU>().FirstOrDefault(f => f.IsHandleCreated);
                    Thread.Sleep(20);
                }
                Assert.True(splashSeen);
                // 134 is the height panel1 has when the top bar is fully open.
                Ui.WaitHere(() => (bool)menu.Invoke((Func<bool>)(() => Priv.Get<Panel>(menu, "panel1").Height == 134)), "the top bar to open");
                menu.Invoke((Action)(() =>
                {
                    Assert.True(menu.Visible);
                    Assert.NotNull(Priv.Get<PictureBox>(menu, "pictureBox2").Image);
                    Assert.Equal("Microsoft Windows 10 Pro", Priv.Get<Label>(menu, "label8").Text);
                    // label9 holds the startup time, which ends in " s.".
                    Assert.EndsWith(" s.", Priv.Get<Label>(menu, "label9").Text);
                    // Each pair is a forced timerStop and the label it must give: 1.0 gives "Very
                    // fast", 4.0 gives "Slow".
                    foreach (var band in new[] { (1.0, "Very fast"), (4.0, "Slow") })
                    {
                        Priv.Set(menu, "timerStop", band.Item1);
                        // StopTimerLanguage is called directly with the current translationsExist
                        // value, so the speed label is worked out again for the forced time
                        // without a new start.
                        Priv.Call(menu, "StopTimerLanguage", Priv.Get(menu, "translationsExist"));
                        Assert.Equal(band.Item2, Priv.Get<Label>(menu, "label15").Text);
                    }
                    // Closing the menu lets Main return; the thread must then end within 10 s and
                    // leave no splash open.
                    menu.Close();
                }));
                Assert.True(main.Join(10000));
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is Loading);
            }
        }
    
        [Fact]
        public void LanguageButtonsSwitchTheTextsAndTheSetting()
        {
            using (var hub = new Hub().Open())
            {
                // The language buttons are in panel2, which has to be opened first.
                hub.OpenPanel2();
                hub.Click("rjButton7");
                // The settings button's caption changing to the Polish word shows that the Polish
                // texts have been applied.
                Ui.WaitUntil(() => hub.Get<Button>("rjButton10").Text == "Ustawienia", "the Polish texts");
                // Index 3 is the fourth line of the settings file, the one holding the language.
                Assert.Equal("lang = PL", hub.Settings[3]);
                hub.Click("rjButton8");
                // The English caption is read straight after the click without waiting, so this
                // switch is expected to be finished when the click returns.
                Assert.Equal("Settings", Ui.Get(() => hub.Get<Button>("rjButton10").Text));
                Assert.Equal("lang = UK", hub.Settings[3]);
            }
        }

        [Fact]
        public void LanguageListChangesTheLanguage()
        {
            using (var hub = new Hub().Open())
            {
                hub.OpenSettings();
                hub.Click("metroButton5");
                var list = hub.Get<ListBox>("listBox1");
                // The current language is listed with the " (selected language)" suffix, which
                // moves to PL after the switch.
                Assert.Contains("UK (selected language)", Ui.Get(() => list.Items.Cast<string>().ToArray()));
                Ui.Run(() => list.SelectedItem = "PL");
                Ui.WaitUntil(() => hub.Get<Button>("metroButton5").Text == "Język", "the Polish texts");
                Assert.Equal("lang = PL", hub.Settings[3]);
                Assert.Contains("PL (selected language)", Ui.Get(() => list.Items.Cast<string>().ToArray()));
                // The refill leaves nothing selected, and Windows raises SelectedIndexChanged for it.
                Assert.Equal(-1, Ui.Get(() => list.SelectedIndex));
                // The handler is called as Windows would call it after the refill, with no item
                // selected, and must leave the language as PL.
                Ui.Run(() => Priv.Call(hub.Menu, "listBox1_SelectedIndexChanged", list, EventArgs.Empty));
                Assert.Equal("lang = PL", hub.Settings[3]);
            }
        }

        [Fact]
        public void SettingsButtonsShowOnePageAtATime()
        {
            using (var hub = new Hub().Open())
            {
                hub.OpenSettings();
                Assert.True(Ui.Get(() => hub.Get<Panel>("panel12").Visible));
                // These six panels are the settings pages; only one of them may be visible at a
                // time.
                string[] pages = { "panel3", "panel10", "panel16", "panel18", "panel24", "panel26" };
                // Each pair is a button and the single page it must leave visible.
                foreach (var step in new[] { ("button3", "panel18"), ("metroButton5", "panel24"), ("metroButton7", "panel3") })
                {
                    hub.Click(step.Item1);
                    // The visible pages are collected into an array, so a second visible page also
                    // fails the assertion.
                    Assert.Equal(new[] { step.Item2 }, Ui.Get(() => pages.Where(p => hub.Get<Panel>(p).Visible).ToArray()));
                }
                // button1 closes the whole settings area, panel12.
                hub.Click("button1");
                Assert.False(Ui.Get(() => hub.Get<Panel>("panel12").Visible));
            }
        }

        [Fact]
        public void WallpapersRotate()
        {
            using (var hub = new Hub())
            {
                // Line index 8 of the settings is set before Open, so the load reads it; the 1000
                // it gives is checked as timer1's interval below.
                hub.SetSetting(8, "1000");
                hub.Open();
                DateTime loaded = DateTime.Now;
                Image first = Ui.Get(() => hub.Get<PictureBox>("pictureBox2").Image);
                // currentIndex reaching 1 means the rotation has moved from the first wallpaper to
                // the second one.
                Ui.WaitUntil(() => hub.Get<int>("currentIndex") == 1 && !hub.Get<bool>("isAnimating"), "the next wallpaper");
                Assert.NotSame(first, Ui.Get(() => hub.Get<PictureBox>("pictureBox2").Image));
                Assert.Equal(1000, Ui.Get(() => hub.Get<System.Windows.Forms.Timer>("timer1").Interval));
                // Once the start's panel slides (5 s at most) no longer lay the wallpaper out, a change
                // releases what it replaces: the image shown, its file image and the fade's frames.
                Ui.WaitUntil(() => DateTime.Now > loaded.AddSeconds(5.5) && !hub.Get<bool>("isAnimating"), "the slides to end");
                Image shown = Ui.Get(() => hub.Get<PictureBox>("pictureBox2").Image), shownFile = hub.Get<Image>("originalImage"), frame = null;
                // A fade-out frame is an image in pictureBox2 that differs from the one shown
                // while originalImage still holds the old file image.
                Ui.WaitUntil(() => hub.Get<Image>("originalImage") == shownFile && (frame = hub.Get<PictureBox>("pictureBox2").Image) != shown, "a fade out frame");
                Ui.WaitUntil(() => hub.Get<Image>("originalImage") != shownFile && !hub.Get<bool>("isAnimating"), "the wallpaper after");
                // A disposed System.Drawing image throws ArgumentException when its Width is read,
                // so each of the three must have been released.
                Assert.All(new[] { shown, shownFile, frame }, image => Assert.Throws<ArgumentException>(() => image.Width));
            }
        }

        [Fact]
        public void ResizingLaysTheSettingsOutAgain()
        {
            using (var hub = new Hub().Open())
            {
                Image before = Ui.Get(() => hub.Get<PictureBox>("pictureBox3").Image);
                // The effects button is centred on its page, as the track list above it, from the
                // first layout at the new width on.
                Assert.Equal(Ui.Get(() => hub.Get<DataGridView>("metroGrid1").Left), Ui.Get(() =>
                {
                    // The width is set inside the same call that reads the button, so the layout
                    // at 960 has been done before Left is read.
                    hub.Menu.Width = 960;
                    return hub.Get<Button>("metroButton10").Left;
                }));
                // The settings picture is drawn again at the new size and the old one released.
                Assert.NotSame(before, Ui.Get(() => hub.Get<PictureBox>("pictureBox3").Image));
                // Reading Width of the old picture throws, so it was disposed when replaced.
                Assert.Throws<ArgumentException>(() => before.Width);
            }
        }

        [Fact]
        public void SoundEffectsSwitchOffAndStayOff()
        {
            using (var hub = new Hub().Open())
            {
                hub.OpenSettings();
                // button3 opens panel18, the page that holds the sound effects button.
                hub.Click("button3");
                hub.Click("metroButton10");
                // Line index 17 of the settings file stores the effects switch.
                Assert.Equal("MusicEffects = false", hub.Settings[17]);
                Assert.Equal("Sound effects: off", Ui.Get(() => hub.Get<Button>("metroButton10").Text));
                Assert.False(hub.Get<bool>("MusicEffects"));
            }
            using (var hub = new Hub())
            {
                // A fresh hub is given the saved line before Open, so the load itself must read
                // the switch as off.
                hub.SetSetting(17, "MusicEffects = false");
                hub.Open();
                Assert.False(hub.Get<bool>("MusicEffects"));
            }
        }

        [Fact]
        public void FilesButtonCreatesVersionFileAndSaysWhat()
        {
            using (var hub = new Hub().Open())
            {
                // version.txt is shipped beside the executable.
                hub.Click("rjButton3");
                Ui.WaitUntil(() => Ui.Shown.Count > 0, "the message box");
                Assert.Equal("No files created.", Ui.Shown[0]);
                // With version.txt gone, the second click has a file to create.
                File.Delete("version.txt");
                hub.Click("rjButton3");
                Ui.WaitUntil(() => Ui.Shown.Count > 1, "the second message box");
                Assert.StartsWith("Files Created:\nTelnoVik version: ", Ui.Shown[1]);
                // The second line of the created version.txt must be "Black".
                Assert.Equal("Black", File.ReadAllLines("version.txt")[1]);
            }
        }

        [Fact]
        public void TrayMenuOpensMinimizesAndShowsAbout()
        {
            using (var hub = new Hub().Open())
            {
                // The tray items are reached by index, so their order is fixed: 0 shows the menu,
                // 2 exits, 3 hides, and 4 opens both Thanks and Regulamin.
                Menu.MenuItemCollection items = hub.Get<ContextMenu>("trayMenu").MenuItems;
                Ui.Run(() => items[3].PerformClick());
                Assert.False(Ui.Get(() => hub.Menu.Visible));
                Ui.Run(() => items[0].PerformClick());
                Assert.True(Ui.Get(() => hub.Menu.Visible));
                Ui.Run(() => items[4].PerformClick());
                Form[] open = Ui.Get(() => Application.OpenForms.Cast<Form>().ToArray());
                Assert.Contains(open, f => f is Thanks && f.Visible);
                Assert.Contains(open, f => f is Regulamin && f.Visible);
                // Both windows are closed before the hub is disposed.
                Ui.Run(() => { foreach (Form f in open.Where(f => f is Thanks || f is Regulamin)) f.Close(); });
            }
        }

        [Fact]
        public void TrayExitEndsTheProgram()
        {
            var child = Children.Run("TrayExitEndsTheProgram_Child");
            // The child's run must end with exit code 0 after the exit click.
            Assert.Equal(0, child.ExitCode);
            // The marker's first line shows that the child reached the click; its second line is
            // the folder the child ran in.
            string[] marker = File.ReadAllLines(child.Marker);
            Assert.Equal("exit clicked", marker[0]);
            Assert.DoesNotContain("[FAIL]", child.Output);
            // The log is closed before the end, so its last lines are on disk.
            Assert.Contains("RJButton10.Click", File.ReadAllText(Directory.GetFiles(Path.Combine(marker[1], "data", "Logs"), "*appMENU.log").Single()));
        }

        [ChildFact]
        public void TrayExitEndsTheProgram_Child()
        {
            using (var hub = new Hub().Open())
            {
                hub.OpenSettings();
                // The marker is written before the click, so the parent can tell that the exit
                // click was reached.
                File.WriteAllText(Environment.GetEnvironmentVariable("TELNOVIK_CHILD"), "exit clicked\n" + hub.Path);
                Ui.Run(() => hub.Get<ContextMenu>("trayMenu").MenuItems[2].PerformClick());
                // The sleep gives the exit click time to end the run before the child method could
                // return on its own.
                Thread.Sleep(10000);
            }
        }

        [Fact]
        public void ExitButtonEndsTheMenu()
        {
            Children.Pass("ExitButtonEndsTheMenu_Child");
        }

        [ChildFact]
        public void ExitButtonEndsTheMenu_Child()
        {
            using (new AppFolder())
            {
                ApplicationHUBMENU menu = Children.RunMenu(out Thread main);
                // rjButton22 opens panel2, which is fully open at a width of 200.
                Ui.Press(menu, "rjButton22");
                Ui.WaitHere(() => Ui.Get(() => Priv.Get<Panel>(menu, "panel2").Width == 200, menu), "panel2 to open");
                // rjButton10 and then metroButton6 lead to the exit; Main must return within 10 s
                // and leave the menu disposed.
                Ui.Press(menu, "rjButton10");
                Ui.Press(menu, "metroButton6");
                Assert.True(main.Join(10000));
                Assert.True(menu.IsDisposed);
                // The exit has to keep the log of the click, so the log is written out before the
                // end.
                Assert.Contains("RJButton10.Click", File.ReadAllText(Directory.GetFiles("data/Logs", "*appMENU.log").Single()));
            }
        }
    }
}
