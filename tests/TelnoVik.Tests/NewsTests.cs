/*
 * Walks the window's news pages, star rating, bug report form and developer/tester page by
 * clicking named buttons and waiting for labels to change. Server files under TELNOVIK_STORE are
 * read to check what the window sent, and rewritten or deleted to set the answer the window gets
 * next. Each file a test changes is wrapped in StoreFile for the length of that test. UserId is
 * the ID under which the window files this user's rating, report and tester status.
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
    /// <summary>The TelnoVik window's news, rating, bug report and developer/tester pages.</summary>
    public class NewsTests
    {
        private const string UserId = "BFEBFBFF000906ECMB-4711-0815";

        /// <summary>
        /// Joins the store root, the raw.githubusercontent.com folder and path; Store("a/b") gives
        /// "&lt;store&gt;/raw.githubusercontent.com/a/b".
        /// </summary>
        private static string Store(string path)
        {
            return Path.Combine(Environment.GetEnvironmentVariable("TELNOVIK_STORE"), "raw.githubusercontent.com", path);
        }

        [Fact]
        public void NewsShowsTwoItemsAndPagesBetweenThem()
        {
            using (var pl = new Pl().Open())
            {
                // rjButton2 and then rjButton4 lead to the news.
                pl.Click("rjButton2");
                pl.Click("rjButton4");
                // "Page 1/2" means the news file on the server holds two items.
                Ui.WaitUntil(() => pl.Get<Label>("infoBack").Text == "Page 1/2", "the first news");
                Assert.True(Ui.Get(() => pl.Get<Panel>("panel65").Visible));
                Assert.Equal("The autumn event has started", Ui.Get(() => pl.Get<Label>("Title").Text));
                Assert.Equal("Autumn collection", Ui.Get(() => pl.Get<Label>("linkLbl1").Text));
                // The first item has one link and one picture, so the second link and the second
                // picture stay hidden.
                Assert.False(Ui.Get(() => pl.Get<Label>("linkLbl2").Visible));
                Assert.Equal("The autumn wallpapers", Ui.Get(() => pl.Get<Label>("imageCont1").Text));
                Assert.NotNull(Ui.Get(() => pl.Get<PictureBox>("pic1").Image));
                Assert.False(Ui.Get(() => pl.Get<PictureBox>("pic2").Visible));
                Assert.NotNull(Ui.Get(() => pl.Get<PictureBox>("pictureBox4").BackgroundImage));
                // The item's image is also saved under data/news/details/images.
                Assert.True(File.Exists(@"data/news/details/images/Autumn event 1.png"));

                pl.Click("metroButton61");
                Ui.WaitUntil(() => pl.Get<Label>("infoBack").Text == "Page 2/2", "the second news");
                Assert.Equal("Game library update", Ui.Get(() => pl.Get<Label>("Title").Text));
                Assert.Equal("TelnoVik Hub", Ui.Get(() => pl.Get<Label>("linkLbl2").Text));
                Assert.Equal("Played time", Ui.Get(() => pl.Get<Label>("imageCont2").Text));
                Assert.True(Ui.Get(() => pl.Get<PictureBox>("pic2").Visible));
                // The second item has no background image, so pictureBox4 shows the plain colour
                // #DCDCDC.
                Assert.Null(Ui.Get(() => pl.Get<PictureBox>("pictureBox4").BackgroundImage));
                Assert.Equal(ColorTranslator.FromHtml("#DCDCDC"), Ui.Get(() => pl.Get<PictureBox>("pictureBox4").BackColor));

                // There is no third news; the last page stays.
                pl.Click("metroButton61");
                // metroButton58 moves back a page.
                pl.Click("metroButton58");
                Ui.WaitUntil(() => pl.Get<Label>("infoBack").Text == "Page 1/2", "the first news again");
                Assert.Equal("The autumn event has started", Ui.Get(() => pl.Get<Label>("Title").Text));
            }
        }

        [Fact]
        public void NewsPageTriesAgainAfterAFailedDownload()
        {
            string path = "raw.githubusercontent.com/ElmeZo/AplicationHUB/main/News/News.cvid";
            string file = Path.Combine(Environment.GetEnvironmentVariable("TELNOVIK_STORE"), path);
            // The served news file is wrapped with its current text, so the deletion below lasts
            // only for this test.
            using (new StoreFile(path, File.ReadAllText(file)))
            using (var pl = new Pl().Open())
            {
                // With no news file, the download fails and the window writes an error to
                // richTextBox1.
                File.Delete(file);
                pl.Click("rjButton2");
                pl.Click("rjButton4");
                Ui.WaitUntil(() => pl.Get<RichTextBox>("richTextBox1").Text.Contains("ERROR , News"), "the failed download");
                // A one-line news file gives a single item, "Page 1/1", so a second click has to
                // download again rather than keep the failure.
                File.WriteAllText(file, "Game library\n");
                pl.Click("rjButton2");
                pl.Click("rjButton4");
                Ui.WaitUntil(() => pl.Get<Label>("infoBack").Text == "Page 1/1", "the news");
            }
        }

        [Fact]
        public void RatingWithThreeStarsIsSentAndDeleted()
        {
            // The rating is saved under the user ID with the " - Ocena" suffix.
            string rating = Store("ElmeZo/Oceny/main/" + UserId + " - Ocena");
            using (var pl = new Pl().Open())
            {
                pl.Click("rjButton7");
                pl.Click("metroButton32");
                pl.Click("metroButton69");
                // OnClick is protected, so it is called by name; panel56 is the third star.
                Ui.Run(() => Priv.Call(pl.Get<Panel>("panel56"), "OnClick", EventArgs.Empty));
                // Unchosen stars stand out from the white panel59.
                Assert.Equal(new[] { Color.Gold, Color.Gold, Color.Gold, Color.Silver, Color.Silver },
                    Ui.Get(() => new[] { "panel58", "panel57", "panel56", "panel39", "panel24" }.Select(p => pl.Get<Panel>(p).BackColor).ToArray()));
                // Typed at the end of 299 characters, as the keyboard inserts at the caret: the text is cut at 300, in order.
                Ui.Run(() =>
                {
                    TextBox text = pl.Get<TextBox>("textBox2");
                    text.Text = new string('a', 299);
                    text.SelectionStart = 299;
                    foreach (char typed in "XYZ")
                    {
                        text.SelectedText = typed.ToString();
                    }
                });
                Assert.Equal(new string('a', 299) + "X", Ui.Get(() => pl.Get<TextBox>("textBox2").Text));
                // The counter reads 300 of 300 once the cut is made.
                Assert.Equal("Limit: 300/300", Ui.Get(() => pl.Get<Label>("label122").Text));
                Ui.Run(() => pl.Get<TextBox>("textBox2").Text = "A good hub");
                // metroButton26 sends the rating; label108 shows once it is sent.
                pl.Click("metroButton26");
                Ui.WaitUntil(() => pl.Get<Label>("label108").Visible, "the rating to be sent");
                string[] sent = File.ReadAllLines(rating);
                // The sent file holds the rating as stars out of 5, then the date, then the text.
                Assert.Equal("Rating: 3/5", sent[0]);
                Assert.StartsWith("Date: ", sent[1]);
                Assert.Equal("A good hub", sent[2]);

                // metroButton27 deletes the sent rating and resets the text, the stars and
                // label108.
                pl.Click("metroButton27");
                Ui.WaitUntil(() => !File.Exists(rating), "the rating to be deleted");
                Assert.Equal("", Ui.Get(() => pl.Get<TextBox>("textBox2").Text));
                Assert.Equal(Color.Silver, Ui.Get(() => pl.Get<Panel>("panel58").BackColor));
                Assert.False(Ui.Get(() => pl.Get<Label>("label108").Visible));
            }
        }

        [Fact]
        public void BugReportIsSentAndItsResolutionShowsAtTheNextStart()
        {
            string path = "raw.githubusercontent.com/ElmeZo/Oceny/main/" + UserId + " - Błąd";
            string file = Path.Combine(Environment.GetEnvironmentVariable("TELNOVIK_STORE"), path);
            // The report file is wrapped with empty content and then deleted, so the server holds
            // no report during the first send.
            using (new StoreFile(path, ""))
            {
                // A first report: the server has none yet.
                File.Delete(file);
                using (var pl = new Pl().Open())
                {
                    pl.Click("rjButton8");
                    Ui.Post(() => pl.Get<Button>("metroButton19").PerformClick());
                    Formularz form = Ui.Window<Formularz>();
                    // The form is filled in with the buttons clicked before it, ending with
                    // "rjButton8.Click Help".
                    Assert.Contains("rjButton8.Click Help", Ui.Get(() => Priv.Get<TextBox>(form, "textBox2").Text));
                    Ui.Run(() => Priv.Get<TextBox>(form, "textBox1").Text = "The game does not start");
                    Ui.Run(() => Priv.Get<Button>(form, "button1").PerformClick());
                    // A form that is either disposed or hidden counts as sent.
                    Ui.WaitUntil(() => form.IsDisposed || !form.Visible, "the report to be sent");
                }
                // The report keeps the user on its second line and the resolution state on its
                // fifth, starting as NO.
                string[] report = File.ReadAllLines(file);
                Assert.Equal("User: " + UserId, report[1]);
                Assert.Equal("Resolved: NO", report[4]);
                Assert.Contains("The game does not start", report);
                Assert.Contains(report, line => line.EndsWith("metroButton19.Click Fill in the application form"));

                // Marking the report as resolved on the server makes the next start show it in a
                // Resolved window.
                report[4] = "Resolved: YES";
                File.WriteAllLines(file, report);
                using (var hub = new Hub().Start())
                {
                    Resolved resolved = Ui.Window<Resolved>();
                    Assert.Contains("The game does not start", Ui.Get(() => Priv.Get<TextBox>(resolved, "textBox1").Text));
                    Ui.Run(() => resolved.Close());
                    hub.Loaded();
                }
            }
        }

        /// <summary>
        /// Opens the developer page through four clicks in this order; each call loads the tester
        /// status again.
        /// </summary>
        private static void OpenDeveloperPage(Pl pl)
        {
            pl.Click("rjButton7");
            pl.Click("metroButton32");
            pl.Click("metroButton31");
            pl.Click("metroButton42");
        }

        [Fact]
        public void TesterApplicationWaitsAndShowsTheServersAnswer()
        {
            string path = "raw.githubusercontent.com/hub-owner/Users/UPref/" + UserId;
            string file = Path.Combine(Environment.GetEnvironmentVariable("TELNOVIK_STORE"), path);
            // The status file is wrapped with its current content, since the test rewrites it.
            using (new StoreFile(path, File.ReadAllText(file)))
            using (var pl = new Pl().Open())
            {
                // The example status refuses a first application; the form comes back after 4 s.
                OpenDeveloperPage(pl);
                // The first status refuses with attempt 1 of 5 and allows a retry.
                Ui.WaitUntil(() => pl.Get<Label>("label132").Text.EndsWith("(You can try again)\nAttempts: 1/5"), "the refusal");
                Ui.WaitUntil(() => pl.Get<Button>("metroButton60").Visible, "the form");

                // Every field with an asterisk is required.
                Ui.Run(() => pl.Get<TextBox>("textBox1").Text = "I test every new version.");
                pl.Click("metroButton60");
                Assert.Contains("Fill in all the fields marked with *!", Ui.Shown);
                Ui.Run(() => pl.Get<TextBox>("textBox5").Text = "player@example.com");
                // An email and a list choice fill the last required fields.
                Ui.Run(() => pl.Get<ListBox>("listBox5").SelectedIndex = 0);
                pl.Click("metroButton60");
                Ui.WaitUntil(() => pl.Get<Label>("label132").Visible && pl.Get<Label>("label132").Text == "Wait for admin verification", "the waiting state");
                // The sent status keeps its state on line index 5, the attempt on 6 and the
                // description on 7; the attempt goes from 1 to 2.
                string[] status = File.ReadAllLines(file);
                Assert.Equal("code tester = waiting", status[5]);
                Assert.Equal("attempt = 2", status[6]);
                Assert.Equal("I test every new version.", status[7]);

                status[5] = "code tester = false";
                // A refusal at attempt 5 leaves no attempts, so the form stays hidden.
                status[6] = "attempt = 5";
                File.WriteAllLines(file, status);
                OpenDeveloperPage(pl);
                Ui.WaitUntil(() => pl.Get<Label>("label132").Text.EndsWith("(You've run out of attempts)\nAttempts: 5/5"), "the last refusal");
                Assert.False(Ui.Get(() => pl.Get<Button>("metroButton60").Visible));

                // An accepted status hides the application panel, panel63.
                status[5] = "code tester = true";
                File.WriteAllLines(file, status);
                OpenDeveloperPage(pl);
                Ui.WaitUntil(() => !pl.Get<Panel>("panel63").Visible, "the acceptance");

                // The code viewer colours the keyword "in" of the sample's foreach.
                pl.Click("metroButton43");
                Assert.Equal(Color.DarkViolet, Ui.Get(() =>
                {
                    RichTextBox viewer = pl.Get<RichTextBox>("richTextBox2");
                    // The selection starts one past the space before "in" and is two characters
                    // long, so only the keyword itself is selected.
                    viewer.Select(viewer.Text.IndexOf(" in ") + 1, 2);
                    return viewer.SelectionColor;
                }));
            }
        }

        [Fact]
        public void TesterPageOfAPlayerWithoutStatusShowsTheForm()
        {
            string path = "raw.githubusercontent.com/hub-owner/Users/UPref/" + UserId;
            string file = Path.Combine(Environment.GetEnvironmentVariable("TELNOVIK_STORE"), path);
            using (new StoreFile(path, File.ReadAllText(file)))
            using (var pl = new Pl().Open())
            {
                // With no status file for this user, the form is shown and label132 stays hidden.
                File.Delete(file);
                OpenDeveloperPage(pl);
                Ui.WaitUntil(() => pl.Get<Button>("metroButton60").Visible, "the form");
                Assert.False(Ui.Get(() => pl.Get<Label>("label132").Visible));
            }
        }
    }
}
