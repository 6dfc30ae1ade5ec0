/*
 * Shows downloaded news items on the news page, one at a time. On the first visit, rjButton4_Click
 * calls LoadNews, which fetches the index of news names into totalNewsNames and shows item 0. The
 * next and previous buttons then move newsPage through ShowNewsPage. ShowNews downloads one item's
 * JSON and applies its title, content, up to four links, up to four captioned images and a
 * background. linksData keeps each shown link's target by label position for linkLbl_Click. Every
 * file goes through DownloadNewsFile and overwrites the local copy.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace Application_HUB
{
    /// <summary>
    /// The news page (panel65): News\News.cvid names the news, one a line, and News\<name>.cvid
    /// holds each one as MessageData. Images go to data\news\details\images, which the window
    /// clears when it closes.
    /// </summary>
    public partial class Application_HUB_Pl
    {
        /// <summary>
        /// Every item's address is this base plus its name from the index and ".cvid".
        /// </summary>
        private const string newsUrl = "https://raw.githubusercontent.com/ElmeZo/AplicationHUB/main/News/";

        /// <summary>
        /// The index in totalNewsNames of the news shown.
        /// </summary>
        private int newsPage;

        private void rjButton4_Click(object sender, EventArgs e)
        {
            PlaySoundEffects("buttonClick", MusicEffects);

            logFile.WriteLine(DateTime.Now.ToString() + " - rjButton4.Click News");
            liveLogFile.Add(DateTime.Now.ToString() + " - rjButton4.Click News");

            // The fonts mark the open page: rjButton4 becomes Regular and the other five buttons
            // Bold.
            rjButton10.Font = new Font("Century Gothic", 9, FontStyle.Bold);
            rjButton1.Font = new Font("Century Gothic", 9, FontStyle.Bold);
            rjButton7.Font = new Font("Century Gothic", 9, FontStyle.Bold);
            rjButton8.Font = new Font("Century Gothic", 9, FontStyle.Bold);
            rjButton4.Font = new Font("Century Gothic", 9, FontStyle.Regular);
            rjButton2.Font = new Font("Century Gothic", 9, FontStyle.Bold);

            panel61.Visible = false;
            panel45.Visible = false;
            panel15.Visible = false;
            panel16.Visible = false;
            panel12.Visible = false;
            panel7.Visible = false;
            panel4.Visible = false;
            metroButton34.Visible = false;
            metroButton69.Visible = false;
            metroButton92.Visible = false;
            metroButton7.Visible = false;
            metroButton21.Visible = false;
            panel65.Visible = true;

            // The newest news shows when the page first opens; later the page keeps its place.
            if (defNews)
            {
                defNews = false;
                LoadNews();
            }
        }

        private async void LoadNews()
        {
            try
            {
                // CreateDirectory also creates data\news and data\news\details along the path, and
                // it does nothing for folders that already exist.
                Directory.CreateDirectory(@"data\news\details\images");
                await DownloadNewsFile(newsUrl + "News.cvid", @"data\news\News.cvid");
                // Blank and whitespace-only lines are skipped, so an index of "a", "", "b" gives
                // two names. An empty list makes ShowNews(0) throw, and the catch below handles
                // that.
                totalNewsNames = File.ReadAllLines(@"data\news\News.cvid").Where(line => line.Trim() != "").ToList();
                await ShowNews(0);
                // The link handlers are attached only after the first successful ShowNews. defNews
                // then stays false, so LoadNews is not called again and the handlers are not
                // attached twice.
                linkLbl1.Click += linkLbl_Click;
                linkLbl2.Click += linkLbl_Click;
                linkLbl3.Click += linkLbl_Click;
                linkLbl4.Click += linkLbl_Click;
            }
            catch (Exception ex)
            {
                // The next visit of the page tries again.
                defNews = true;
                logFile.WriteLine(DateTime.Now.ToString() + " - ERROR , News: " + ex.Message);
                liveLogFile.Add(DateTime.Now.ToString() + " - ERROR , News: " + ex.Message);
            }
        }

        private async void metroButton61_Click(object sender, EventArgs e)
        {
            logFile.WriteLine(DateTime.Now.ToString() + " - metroButton61.Click Next News");
            liveLogFile.Add(DateTime.Now.ToString() + " - metroButton61.Click Next News");
            // For example, with 3 names and newsPage 2 the test 3 < 3 fails, so the last item
            // stays shown; the buttons are not disabled at either end.
            if (newsPage + 1 < totalNewsNames.Count)
            {
                await ShowNewsPage(newsPage + 1);
            }
        }

        private async void metroButton58_Click(object sender, EventArgs e)
        {
            logFile.WriteLine(DateTime.Now.ToString() + " - metroButton58.Click Previous News");
            liveLogFile.Add(DateTime.Now.ToString() + " - metroButton58.Click Previous News");
            if (newsPage > 0)
            {
                await ShowNewsPage(newsPage - 1);
            }
        }

        /// <summary>
        /// This wrapper logs a failed download or parse instead of letting it escape the async void
        /// button handlers.
        /// </summary>
        private async Task ShowNewsPage(int page)
        {
            try
            {
                await ShowNews(page);
            }
            catch (Exception ex)
            {
                logFile.WriteLine(DateTime.Now.ToString() + " - ERROR , News: " + ex.Message);
                liveLogFile.Add(DateTime.Now.ToString() + " - ERROR , News: " + ex.Message);
            }
        }

        private async Task ShowNews(int page)
        {
            // newsPage is set before any download, so after a failure the next step counts from
            // the requested page, not from the one still on screen.
            newsPage = page;
            string name = totalNewsNames[page];
            string file = @"data\news\details\" + name + ".cvid";
            await DownloadNewsFile(newsUrl + name + ".cvid", file);
            MessageData news = JsonConvert.DeserializeObject<MessageData>(File.ReadAllText(file));
            // bool.Parse accepts only "true" or "false", ignoring case and whitespace, and throws
            // on anything else. When the value is false, every text, link and image control is
            // hidden but still refilled.
            bool visible = bool.Parse(news.visible.enabled);

            Title.Text = news.title.content;
            Title.Font = NewsFont(news.title.font, news.title.types, Title.Font.Size);
            Title.ForeColor = ColorTranslator.FromHtml(news.title.color);
            Title.Visible = visible;
            Content.Text = news.content.content;
            Content.Font = NewsFont(news.content.font, news.content.types, Content.Font.Size);
            Content.ForeColor = ColorTranslator.FromHtml(news.content.color);
            Content.Height = int.Parse(news.content.height);
            Content.Visible = visible;

            Label[] links = { linkLbl1, linkLbl2, linkLbl3, linkLbl4 };
            linksData.Clear();
            if (news.links != null)
            {
                // At most four links are taken, in the collection's enumeration order.
                // linksData.Count is also the index of the next label, so link i goes to label i,
                // and linksNames must hold every key used in links.
                foreach (var link in news.links.links.Take(links.Length))
                {
                    Label label = links[linksData.Count];
                    label.Text = news.links.linksNames[link.Key];
                    label.Font = NewsFont(news.links.font, news.links.types, label.Font.Size);
                    label.ForeColor = ColorTranslator.FromHtml(news.links.color);
                    label.Cursor = Cursors.Hand;
                    linksData.Add(link.Value);
                }
            }
            for (int i = 0; i < links.Length; i++)
            {
                // For example, with two links linkLbl1 and linkLbl2 show and linkLbl3 and linkLbl4
                // hide, so text from an earlier item never shows.
                links[i].Visible = visible && i < linksData.Count;
            }

            // The images download side by side; each one counts itself in imagesProgress.
            lockLinksData.Clear();
            lockLinksNames.Clear();
            imageContData.Clear();
            imagesProgress = 0;
            if (news.images != null)
            {
                foreach (var image in news.images.imageLinks.Take(4))
                {
                    lockLinksData.Add(image.Value);
                    lockLinksNames.Add(@"data\news\details\images\" + name + " " + image.Key + Path.GetExtension(image.Value));
                    imageContData.Add(news.images.imageTitles[image.Key]);
                }
            }
            // Task.WhenAll waits for every download. If one fails, its exception leaves ShowNews
            // before any picture is replaced. Otherwise imagesProgress ends equal to the number of
            // images.
            await Task.WhenAll(lockLinksData.Select(async (link, i) =>
            {
                await DownloadNewsFile(link, lockLinksNames[i]);
                lock (lockObject)
                {
                    imagesProgress++;
                }
            }));
            logFile.WriteLine(DateTime.Now.ToString() + " - News " + name + ", images: " + imagesProgress);
            liveLogFile.Add(DateTime.Now.ToString() + " - News " + name + ", images: " + imagesProgress);

            PictureBox[] pics = { pic1, pic2, pic3, pic4 };
            Label[] captions = { imageCont1, imageCont2, imageCont3, imageCont4 };
            for (int i = 0; i < pics.Length; i++)
            {
                // Slots past the image count get no image and an empty caption, so pictures from
                // an earlier item don't remain.
                bool shown = i < lockLinksNames.Count;
                pics[i].SizeMode = PictureBoxSizeMode.Zoom;
                pics[i].Image = shown ? NewsImage(lockLinksNames[i]) : null;
                pics[i].Visible = visible && shown;
                captions[i].Text = shown ? imageContData[i] : string.Empty;
                captions[i].Visible = visible && shown;
            }

            // The background is cleared first so an item without backgroundImage shows none. The
            // back colour applies even when the background image is disabled.
            pictureBox4.BackgroundImage = null;
            if (news.backgroundImage != null)
            {
                backgroundColorImage = news.backgroundImage.backColor;
                backgroundTypeImage = news.backgroundImage.imageStyle;
                pictureBox4.BackColor = ColorTranslator.FromHtml(backgroundColorImage);
                if (bool.Parse(news.backgroundImage.enabled))
                {
                    string background = @"data\news\details\images\" + name + " background" + Path.GetExtension(news.backgroundImage.imageLink);
                    await DownloadNewsFile(news.backgroundImage.imageLink, background);
                    // imageStyle must name an ImageLayout member such as "Zoom" or "Stretch",
                    // matched case-sensitively; any other text makes Enum.Parse throw.
                    pictureBox4.BackgroundImageLayout = (ImageLayout)Enum.Parse(typeof(ImageLayout), backgroundTypeImage);
                    pictureBox4.BackgroundImage = NewsImage(background);
                }
            }

            // The selected translation file is read again for each item. For example, page 0 of 5
            // shows the infoBack text followed by " 1/5".
            string pageText = JsonConvert.DeserializeObject<TranslationData>(File.ReadAllText(selectedLangF)).TelnoVik.infoBack;
            infoBack.Text = pageText + " " + (page + 1) + "/" + totalNewsNames.Count;
        }

        private async Task DownloadNewsFile(string url, string file)
        {
            using (WebClient client = new WebClient())
            {
                // DownloadFileTaskAsync overwrites any file already at the path, so each visit
                // refreshes the local copy.
                await client.DownloadFileTaskAsync(new Uri(url), file);
            }
        }

        /// <summary>
        /// The image is read from memory, so the file stays free for the cleanup on closing.
        /// </summary>
        private static Image NewsImage(string file)
        {
            return Image.FromStream(new MemoryStream(File.ReadAllBytes(file)));
        }

        private static Font NewsFont(string family, string types, float size)
        {
            // Enum.Parse also accepts combined flags, so types can be "Bold, Italic"; an unknown
            // style name throws.
            return new Font(family, size, (FontStyle)Enum.Parse(typeof(FontStyle), types));
        }

        private void linkLbl_Click(object sender, EventArgs e)
        {
            Label[] links = { linkLbl1, linkLbl2, linkLbl3, linkLbl4 };
            // The sender's position among the four labels indexes linksData. Only labels with an
            // entry are made visible, so a click always finds its link.
            string link = linksData[Array.IndexOf(links, sender)];
            logFile.WriteLine(DateTime.Now.ToString() + " - News link " + link);
            liveLogFile.Add(DateTime.Now.ToString() + " - News link " + link);
            Process.Start(link);
        }
    }
}
