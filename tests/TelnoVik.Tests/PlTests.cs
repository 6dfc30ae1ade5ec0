using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Application_HUB;
using Xunit;

namespace TelnoVik.Tests
{
    public class PlTests
    {
        [Fact]
        public void MenuOpensTheTelnoVikWindowWithItsTextsAndTheChangelog()
        {
            using (var pl = new Pl().Open(changelog: true))
            {
                Assert.True(Ui.Get(() => pl.Window.Visible));
                Assert.False(Ui.Get(() => pl.Menu.Visible));
                Assert.Equal("Settings", Ui.Get(() => pl.Get<Button>("rjButton7").Text));
                Assert.Equal("Install", Ui.Get(() => pl.Get<Button>("metroButton17").Text));
                Assert.NotNull(Ui.Get(() => pl.Get<Panel>("panel24").BackgroundImage));
                Assert.Contains(Ui.Get(() => Application.OpenForms.Cast<Form>().ToArray()), f => f is Changelog && f.Visible);
            }
            // SetSetting comes before Open, so Load already reads the changelog switch turned off.
            using (var pl = new Pl())
            {
                pl.SetSetting(4, "autochangelog = false");
                pl.Open();
                Assert.Equal("OFF", Ui.Get(() => pl.Get<Button>("metroButton20").Text));
                Assert.DoesNotContain(Ui.Get(() => Application.OpenForms.Cast<Form>().ToArray()), f => f is Changelog);
            }
        }

        [Fact]
        public void ClosingTheTelnoVikWindowEndsTheProgram()
        {
            Children.Pass("ClosingTheTelnoVikWindowEndsTheProgram_Child");
        }

        [ChildFact]
        public void ClosingTheTelnoVikWindowEndsTheProgram_Child()
        {
            using (var folder = new AppFolder())
            {
                // The Changelog reads the file version of the running executable, here the test
                // runner's three-part one, which it cannot read.
                folder.SetSetting(4, "autochangelog = false");
                // The menu runs its message loop on its own main thread; Invoke does the click and
                // the close on that thread.
                ApplicationHUBMENU menu = Children.RunMenu(out Thread main);
                menu.Invoke((Action)(() =>
                {
                    Priv.Get<Button>(menu, "rjButton1").PerformClick();
                    Application.OpenForms.OfType<Application_HUB_Pl>().Single().Close();
                }));
                // Closing the TelnoVik window must end the main thread within ten seconds.
                Assert.True(main.Join(10000));
            }
        }

        [Fact]
        public void SettingsTogglesWriteTheirLines()
        {
            using (var pl = new Pl().Open())
            {
                pl.Click("rjButton7");
                pl.Click("metroButton32");
                pl.Click("metroButton41");
                pl.Click("metroButton20");
                Assert.Equal("autochangelog = false", pl.Settings[4]);
                Assert.Equal("OFF", Ui.Get(() => pl.Get<Button>("metroButton20").Text));

                pl.Click("metroButton31");
                pl.Click("metroButton35");
                Assert.Equal("Developer Settings = true", pl.Settings[7]);
                Assert.Equal("ON", Ui.Get(() => pl.Get<Button>("metroButton35").Text));

                pl.Click("metroButton24");
                Ui.Run(() => pl.Get<CheckBox>("checkBox4").Checked = true);
                Assert.Equal("Auto Update = true", pl.Settings[11]);

                // Developer settings bring the versions list's button onto the install page.
                pl.Click("rjButton2");
                pl.Click("rjButton10");
                Assert.True(Ui.Get(() => pl.Get<Button>("metroButton30").Visible));
            }
        }
    }
}
