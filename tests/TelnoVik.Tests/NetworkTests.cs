/*
 * Checks the menu's jobs that depend on answers from the server: logo downloads, the important
 * message and banner, the event file, per-user messages, resolved errors, bans, a new release, the
 * language file check and the social links. StoreFile sets the server's answer at a path for the
 * length of its using block, so each test decides what is served. Hub().Start() is used where a
 * window or message comes before the load has ended; hub.Loaded() follows once those windows are
 * closed. Starts that end the program are run in "_Child" methods.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Application_HUB;
using Xunit;

namespace TelnoVik.Tests
{
    /// <summary>The menu's jobs that reach the server, here the stand-in server.</summary>
    public class NetworkTests
    {
        /// <summary>The user ID of the stand-in PC: its ProcessorID and board serial number.</summary>
        private const string UserId = "BFEBFBFF000906ECMB-4711-0815";

        [Fact]
        public void FirstStartDownloadsTheLogosAndShowsThem()
        {
            using (var hub = new Hub())
            {
                // On a first start the logo file is absent, so Open has to download it.
                Assert.False(File.Exists(@"data/images/YTLogo.png"));
                hub.Open();
                // All five logos are saved under data/images, each with a .png extension.
                foreach (string logo in new[] { "YTLogo", "INSTLogo", "DISCORDLogo", "PatreonLogo", "GithubLogo" })
                {
                    Assert.True(File.Exists("data/images/" + logo + ".png"), logo);
                }
                // The five social buttons must each carry a logo image.
                Assert.All(new[] { "rjButton13", "rjButton12", "rjButton11", "rjButton5", "rjButton4" }, b => Assert.NotNull(Ui.Get(() => hub.Get<Button>(b).Image)));
            }
        }

        [Fact]
        public void FirstStartWithoutTheServerSaysSoAndEnds()
        {
            // The second argument points the program at a local port where no server answers.
            Children.Pass("FirstStartWithoutTheServerSaysSoAndEnds_Child", "http://127.0.0.1:9/");
        }

        [ChildFact]
        public void FirstStartWithoutTheServerSaysSoAndEnds_Child()
        {
            using (var hub = new Hub().Start())
            {
                Ui.WaitHere(() => Ui.Shown.Count > 0, "the message");
                // Without the server, a first launch shows this message and closes the menu.
                Assert.Equal("The first launch failed! You need to turn on the internet!", Ui.Shown[0]);
                Ui.WaitHere(() => hub.Menu.IsDisposed, "the menu to close");
                // The load ends there: no system information is gathered for a closed menu.
                Assert.DoesNotContain(hub.Get<System.Collections.ObjectModel.ObservableCollection<string>>("liveLogFile").ToList(), line => line.EndsWith(" - Check your graphics card"));
            }
        }

        [Fact]
        public void ImportantMessageBannerAndEventInformationArrive()
        {
            using (var hub = new Hub().Open())
            {
                Assert.True(Ui.Get(() => hub.Get<Panel>("panel6").Visible));
                // panel6 holds the important message read from the server, in English at first.
                Assert.Equal("Server maintenance on Sunday from 22:00 to 23:00.", Ui.Get(() => hub.Get<Label>("label18").Text));
                Ui.WaitUntil(() => hub.Get<Label>("label12").Visible, "the banner");
                Assert.Equal("Welcome to TelnoVik Hub! The autumn event is on.", Ui.Get(() => hub.Get<Label>("label12").Text));
                // The banner's colour is given by the server as hex and must match the colour the
                // label shows.
                Assert.Equal(System.Drawing.ColorTranslator.FromHtml("#FFA500"), Ui.Get(() => hub.Get<Label>("label12").ForeColor));
                // The event information is stored in event.cvid with its eventName field.
                Assert.Contains("\"eventName\": \"Autumn\"", File.ReadAllText(@"data/images/Background/event.cvid"));
                hub.OpenPanel2();
                // Switching to Polish must replace both the message and the banner with their
                // Polish versions.
                hub.Click("rjButton7");
                Ui.WaitUntil(() => hub.Get<Label>("label18").Text.StartsWith("Przerwa techniczna"), "the Polish message");
                Assert.StartsWith("Witaj w TelnoVik Hub!", Ui.Get(() => hub.Get<Label>("label12").Text));
            }
        }

        [Fact]
        public void MessageToThisUserAndResolvedErrorAreShown()
        {
            // Two answers are served for this user ID: a message addressed to it, and an error
            // report already marked "Resolved: YES".
            using (new StoreFile("raw.githubusercontent.com/ElmeZo/Users/To/" + UserId, "Message: New\nYour account was moved to the new server."))
            using (new StoreFile("raw.githubusercontent.com/ElmeZo/Oceny/main/" + UserId + " - Błąd", "Error: the game does not start\nVersion: 1.0.0.0\nDate: 01.12.2026\nUser: " + UserId + "\nResolved: YES\nFixed in the new driver page."))
            using (var hub = new Hub().Start())
            {
                // The message window is closed before the test waits for the Resolved window.
                var message = Ui.Window<Application_HUB.Message>();
                Assert.Equal("Your account was moved to the new server.", Ui.Get(() => Priv.Get<TextBox>(message, "textBox1").Text));
                Ui.Run(() => message.Close());
                Resolved resolved = Ui.Window<Resolved>();
                Assert.Contains("Fixed in the new driver page.", Ui.Get(() => Priv.Get<TextBox>(resolved, "textBox1").Text));
                // The Resolved window shows the report's text without its "Resolved: YES" line.
                Assert.DoesNotContain("Resolved: YES", Ui.Get(() => Priv.Get<TextBox>(resolved, "textBox1").Text));
                Ui.Run(() => resolved.Close());
                hub.Loaded();
            }
        }

        [Fact]
        public void BanShowsReasonAndAdminAndBackEnds()
        {
            Children.Pass("BanShowsReasonAndAdminAndBackEnds_Child");
        }

        [ChildFact]
        public void BanShowsReasonAndAdminAndBackEnds_Child()
        {
            // The ban file's lines are the flag, the reason and the admin, shown in label2 and
            // label4.
            using (new StoreFile("raw.githubusercontent.com/ElmeZo/Oceny/banned/" + UserId, "Banned = true\nCheating in events\nElmeZo"))
            using (var hub = new Hub().Start())
            {
                Ban ban = Ui.Window<Ban>();
                Assert.Equal("Reason: Cheating in events", Ui.Get(() => Priv.Get<Label>(ban, "label2").Text));
                Assert.Equal("Admin: ElmeZo", Ui.Get(() => Priv.Get<Label>(ban, "label4").Text));
                Ui.Post(() => Priv.Get<Button>(ban, "button1").PerformClick());
                // button1 must close the ban window and end the menu with it.
                Ui.WaitHere(() => ban.IsDisposed && hub.Menu.IsDisposed, "the program to end");
            }
        }

        [Fact]
        public void NewReleaseIsOfferedAndDownloaded()
        {
            // A served "True" makes the menu offer a new release.
            using (new StoreFile("raw.githubusercontent.com/ElmeZo/AplicationHUB/main/Release.txt", "True"))
            using (var hub = new Hub().Open())
            {
                // The package is saved as data/ApplicationHUBOfficialRelease.zip; a non-empty file
                // only shows that the download has begun.
                Ui.WaitUntil(() => File.Exists("data/ApplicationHUBOfficialRelease.zip") && new FileInfo("data/ApplicationHUBOfficialRelease.zip").Length > 0, "the release download");
                Assert.Contains(Ui.Shown, m => m.StartsWith("Nowa wersja aplikacji"));
                string served = Path.Combine(Environment.GetEnvironmentVariable("TELNOVIK_STORE"), "codeload.github.com/ElmeZo/ApplicationHUBRelease/zip/refs/heads/master");
                // The saved file matching the served file's length shows the whole package was
                // written.
                Ui.WaitUntil(() => new FileInfo("data/ApplicationHUBOfficialRelease.zip").Length == new FileInfo(served).Length, "the whole package");
            }
        }

        [Fact]
        public void ModifiedLanguageFileIsQuestioned()
        {
            Children.Pass("ModifiedLanguageFileIsQuestioned_Child");
        }

        [ChildFact]
        public void ModifiedLanguageFileIsQuestioned_Child()
        {
            using (new StoreFile("raw.githubusercontent.com/ElmeZo/InstallApp/Hash/PL.cvid.hash", new string('0', 64)))
            using (var hub = new Hub().Open())
            {
                hub.OpenPanel2();
                // A No is lined up as the answer to the next question, so the program is told not
                // to continue.
                Ui.Answers.Enqueue(DialogResult.No);
                hub.Click("rjButton7");
                Ui.WaitHere(() => hub.Menu.IsDisposed, "the menu to close");
                // Exactly one message is shown, the question about the modified file.
                Assert.Equal("ERROR, Application Error: File is modified\nDo you want to continue?", Ui.Shown.Single());
                // The language file is left on disk when the program stops.
                Assert.True(File.Exists(@"data/Lang/PL.cvid"));
            }
        }

        [Fact]
        public void SocialButtonsOpenTheirPages()
        {
            string log = Environment.GetEnvironmentVariable("TELNOVIK_URL_LOG");
            using (var hub = new Hub().Open())
            {
                // The log is emptied before the clicks, so the line counts below only include
                // pages opened by this test.
                File.Delete(log);
                // The pointer rests on the 12 px edge of the social bar, which opens.
                Ui.Reach(hub.Menu, hub.Get<Panel>("panel20"));
                Ui.WaitUntil(() => hub.Get<Panel>("panel20").Width >= 100, "the social bar to open");
                hub.Click("button2");
                // Each page is waited for before the next click: the handlers' processes append
                // to the log in the order they happen to end.
                string[] buttons = { "rjButton13", "rjButton12", "rjButton11", "rjButton4" };
                // opened counts the pages expected in the log after each click: 1 after the first
                // button, 4 after the last.
                for (int opened = 1; opened <= buttons.Length; opened++)
                {
                    hub.Click(buttons[opened - 1]);
                    Ui.WaitUntil(() => File.Exists(log) && File.ReadAllLines(log).Length == opened, buttons[opened - 1] + "'s page");
                }
                // The order of these links follows the order of the buttons clicked.
                Assert.Equal(new[] { "https://www.discord.com/invite/exampleinvite/", "https://www.instagram.com/ElmeZo/", "https://www.youtube.com/@ElmeZo", "https://github.com/example-user/" }, File.ReadAllLines(log));
            }
        }
    }
}
