/*
 * Loads a translation file onto the form's controls, shows version and system-requirement
 * information, and switches which panels and buttons are visible. SetLanguage reads one line of
 * the settings file and a JSON translation file, then writes every caption through
 * ProcessTranslation; any failure there ends the application. The click handlers mostly toggle
 * panel visibility and write each action to both logFile and liveLogFile. Several VisibleChanged
 * handlers react to those toggles, so showing panel4, panel15 or panel16 also hides other
 * controls. The requirements check queries WMI and the registry, and the version check downloads a
 * file and compares it with the local version.txt.
 */
using Microsoft.Win32;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Management;
using System.Net;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace Application_HUB
{
    public partial class Application_HUB_Pl : Form
    {
        /// <summary>
        /// Reapplies every translated caption, so it can be called again after the language file
        /// changes; the list box is rebuilt rather than appended to.
        /// </summary>
        private void SetLanguage()
        {
            try
            {
                string detailLevel = File.ReadLines("data\\HUBSettings.config").Skip(21).Take(1).First();
                // selectedLangF holds the path of the chosen language file. A missing file or
                // malformed JSON throws here and is handled by the same catch.
                string jsonContent = File.ReadAllText(selectedLangF);
                // Every caption is read from data.TelnoVik. A null result or a missing TelnoVik
                // object makes the first access throw a NullReferenceException. A key missing from
                // the JSON leaves its property null, and ProcessTranslation then throws on it, so
                // one absent entry stops the whole form from loading.
                TranslationData data = JsonConvert.DeserializeObject<TranslationData>(jsonContent);

                // Clearing first keeps the three entries added further down from piling up when
                // the language is applied more than once.
                listBox5.Items.Clear();

                // Użycie funkcji ProcessTranslation dla wszystkich tłumaczeń
                this.metroButton66.Text = ProcessTranslation(data.TelnoVik.metroButton66);
                // Each call below turns the two-character sequence backslash-n stored in the JSON
                // into a real line break before the caption is shown.
                checkBox4.Text = ProcessTranslation(data.TelnoVik.checkBox4);
                label145.Text = ProcessTranslation(data.TelnoVik.label145);
                label166.Text = ProcessTranslation(data.TelnoVik.label145);
                label146.Text = ProcessTranslation(data.TelnoVik.label146);
                metroButton62.Text = ProcessTranslation(data.TelnoVik.metroButton62);
                metroButton65.Text = ProcessTranslation(data.TelnoVik.metroButton65);
                metroButton63.Text = ProcessTranslation(data.TelnoVik.metroButton63);
                checkBox5.Text = ProcessTranslation(data.TelnoVik.checkBox5);
                checkBox6.Text = ProcessTranslation(data.TelnoVik.checkBox6);
                checkBox7.Text = ProcessTranslation(data.TelnoVik.checkBox7);
                checkBox8.Text = ProcessTranslation(data.TelnoVik.checkBox8);
                label131.Text = ProcessTranslation(data.TelnoVik.label131);
                metroButton64.Text = ProcessTranslation(data.TelnoVik.metroButton64);
                label144.Text = ProcessTranslation(data.TelnoVik.label144);
                metroButton60.Text = ProcessTranslation(data.TelnoVik.metroButton60);
                metroButton44.Text = ProcessTranslation(data.TelnoVik.metroButton44);
                metroButton59.Text = ProcessTranslation(data.TelnoVik.metroButton59);
                metroButton50.Text = ProcessTranslation(data.TelnoVik.metroButton50);
                metroButton43.Text = ProcessTranslation(data.TelnoVik.metroButton43);
                metroButton42.Text = ProcessTranslation(data.TelnoVik.metroButton42);
                label124.Text = ProcessTranslation(data.TelnoVik.label124);
                metroButton36.Text = ProcessTranslation(data.TelnoVik.metroButton36);
                metroButton34.Text = ProcessTranslation(data.TelnoVik.metroButton34);
                metroButton27.Text = ProcessTranslation(data.TelnoVik.metroButton27);
                metroButton26.Text = ProcessTranslation(data.TelnoVik.metroButton26);
                label112.Text = ProcessTranslation(data.TelnoVik.label112);
                label119.Text = ProcessTranslation(data.TelnoVik.label119);
                label108.Text = ProcessTranslation(data.TelnoVik.label108);
                metroButton8.Text = ProcessTranslation(data.TelnoVik.metroButton8);
                label88.Text = ProcessTranslation(data.TelnoVik.label88);
                metroButton22.Text = ProcessTranslation(data.TelnoVik.metroButton22);
                label81.Text = ProcessTranslation(data.TelnoVik.label81);
                linkLabel21.Text = ProcessTranslation(data.TelnoVik.linkLabel21);
                linkLabel19.Text = ProcessTranslation(data.TelnoVik.linkLabel19);
                metroButton21.Text = ProcessTranslation(data.TelnoVik.metroButton21);
                label14.Text = ProcessTranslation(data.TelnoVik.label14);
                metroButton16.Text = ProcessTranslation(data.TelnoVik.metroButton16);
                button27.Text = ProcessTranslation(data.TelnoVik.button27);
                button2.Text = ProcessTranslation(data.TelnoVik.button2);
                metroButton19.Text = ProcessTranslation(data.TelnoVik.metroButton19);
                metroButton15.Text = ProcessTranslation(data.TelnoVik.metroButton15);
                linkLabel15.Text = ProcessTranslation(data.TelnoVik.linkLabel15);
                label87.Text = ProcessTranslation(data.TelnoVik.label87);
                checkBox3.Text = ProcessTranslation(data.TelnoVik.checkBox3);
                label84.Text = ProcessTranslation(data.TelnoVik.label84);
                metroButton4.Text = ProcessTranslation(data.TelnoVik.metroButton4);
                rjButton2.Text = ProcessTranslation(data.TelnoVik.rjButton2);
                label36.Text = ProcessTranslation(data.TelnoVik.label36);
                label4.Text = ProcessTranslation(data.TelnoVik.label4);
                metroButton7.Text = ProcessTranslation(data.TelnoVik.metroButton7);
                linkLabel10.Text = ProcessTranslation(data.TelnoVik.linkLabel10);
                checkBox2.Text = ProcessTranslation(data.TelnoVik.checkBox2);
                checkBox1.Text = ProcessTranslation(data.TelnoVik.checkBox1);
                label86.Text = ProcessTranslation(data.TelnoVik.label86);
                metroButton6.Text = ProcessTranslation(data.TelnoVik.metroButton6);
                metroButton5.Text = ProcessTranslation(data.TelnoVik.metroButton5);
                button17.Text = ProcessTranslation(data.TelnoVik.button17);
                metroButton3.Text = ProcessTranslation(data.TelnoVik.metroButton3);
                label7.Text = ProcessTranslation(data.TelnoVik.label7);
                metroButton2.Text = ProcessTranslation(data.TelnoVik.metroButton2);
                metroButton1.Text = ProcessTranslation(data.TelnoVik.metroButton1);
                metroButton92.Text = ProcessTranslation(data.TelnoVik.metroButton92);
                rjButton10.Text = ProcessTranslation(data.TelnoVik.rjButton10);
                rjButton1.Text = ProcessTranslation(data.TelnoVik.rjButton1);
                rjButton7.Text = ProcessTranslation(data.TelnoVik.rjButton7);
                rjButton8.Text = ProcessTranslation(data.TelnoVik.rjButton8);
                rjButton9.Text = ProcessTranslation(data.TelnoVik.rjButton9);
                label50.Text = ProcessTranslation(data.TelnoVik.label50);
                label44.Text = ProcessTranslation(data.TelnoVik.label44);
                label38.Text = ProcessTranslation(data.TelnoVik.label38);
                label39.Text = ProcessTranslation(data.TelnoVik.label39);
                label40.Text = ProcessTranslation(data.TelnoVik.label40);
                label41.Text = ProcessTranslation(data.TelnoVik.label41);
                label42.Text = ProcessTranslation(data.TelnoVik.label42);
                label43.Text = ProcessTranslation(data.TelnoVik.label43);
                label45.Text = ProcessTranslation(data.TelnoVik.label45);
                label51.Text = ProcessTranslation(data.TelnoVik.label51);
                label49.Text = ProcessTranslation(data.TelnoVik.label49);
                label48.Text = ProcessTranslation(data.TelnoVik.label48);
                label47.Text = ProcessTranslation(data.TelnoVik.label47);
                label46.Text = ProcessTranslation(data.TelnoVik.label46);
                label53.Text = ProcessTranslation(data.TelnoVik.label53);
                button10.Text = ProcessTranslation(data.TelnoVik.button10);
                button16.Text = ProcessTranslation(data.TelnoVik.button16);
                label33.Text = ProcessTranslation(data.TelnoVik.label33);
                label32.Text = ProcessTranslation(data.TelnoVik.label32);
                label31.Text = ProcessTranslation(data.TelnoVik.label31);
                label24.Text = ProcessTranslation(data.TelnoVik.label24);
                label10.Text = ProcessTranslation(data.TelnoVik.label10);
                label30.Text = ProcessTranslation(data.TelnoVik.label30);
                label29.Text = ProcessTranslation(data.TelnoVik.label29);
                label23.Text = ProcessTranslation(data.TelnoVik.label23);
                label28.Text = ProcessTranslation(data.TelnoVik.label28);
                label111.Text = ProcessTranslation(data.TelnoVik.label111);
                label113.Text = ProcessTranslation(data.TelnoVik.label113);
                label129.Text = ProcessTranslation(data.TelnoVik.label129);
                label130.Text = ProcessTranslation(data.TelnoVik.label130);
                label25.Text = ProcessTranslation(data.TelnoVik.label25);
                label26.Text = ProcessTranslation(data.TelnoVik.label26);
                label3.Text = ProcessTranslation(data.TelnoVik.label3);
                metroButton23.Text = ProcessTranslation(data.TelnoVik.metroButton23);
                metroButton24.Text = ProcessTranslation(data.TelnoVik.metroButton24);
                metroButton25.Text = ProcessTranslation(data.TelnoVik.metroButton25);
                metroButton28.Text = ProcessTranslation(data.TelnoVik.metroButton28);
                metroButton32.Text = ProcessTranslation(data.TelnoVik.metroButton32);
                metroButton31.Text = ProcessTranslation(data.TelnoVik.metroButton31);
                metroButton37.Text = ProcessTranslation(data.TelnoVik.metroButton37);
                metroButton41.Text = ProcessTranslation(data.TelnoVik.metroButton41);
                label153.Text = ProcessTranslation(data.TelnoVik.label153);
                label152.Text = ProcessTranslation(data.TelnoVik.label152);
                label151.Text = ProcessTranslation(data.TelnoVik.label151);
                label154.Text = ProcessTranslation(data.TelnoVik.label154);
                label155.Text = ProcessTranslation(data.TelnoVik.label155);
                label156.Text = ProcessTranslation(data.TelnoVik.label156);
                label149.Text = ProcessTranslation(data.TelnoVik.label149);
                label76.Text = ProcessTranslation(data.TelnoVik.label76);
                label77.Text = ProcessTranslation(data.TelnoVik.label77);
                label78.Text = ProcessTranslation(data.TelnoVik.label78);
                label80.Text = ProcessTranslation(data.TelnoVik.label80);
                label21.Text = ProcessTranslation(data.TelnoVik.label21);
                label17.Text = ProcessTranslation(data.TelnoVik.label17);
                label22.Text = ProcessTranslation(data.TelnoVik.label22);
                label18.Text = ProcessTranslation(data.TelnoVik.label18);
                label19.Text = ProcessTranslation(data.TelnoVik.label19);
                button13.Text = ProcessTranslation(data.TelnoVik.button13);
                button5.Text = ProcessTranslation(data.TelnoVik.button5);
                button4.Text = ProcessTranslation(data.TelnoVik.button4);
                label98.Text = ProcessTranslation(data.TelnoVik.label98);
                label99.Text = ProcessTranslation(data.TelnoVik.label99);
                label5.Text = ProcessTranslation(data.TelnoVik.label5);
                label37.Text = ProcessTranslation(data.TelnoVik.label37);
                label8.Text = ProcessTranslation(data.TelnoVik.label8);
                button11.Text = ProcessTranslation(data.TelnoVik.button11);
                button7.Text = ProcessTranslation(data.TelnoVik.button7);
                button12.Text = ProcessTranslation(data.TelnoVik.button12);
                button15.Text = ProcessTranslation(data.TelnoVik.button15);
                button14.Text = ProcessTranslation(data.TelnoVik.button14);
                label104.Text = ProcessTranslation(data.TelnoVik.label104);
                metroButton33.Text = ProcessTranslation(data.TelnoVik.metroButton33);
                rjButton3.Text = ProcessTranslation(data.TelnoVik.rjButton3);
                metroButton30.Text = ProcessTranslation(data.TelnoVik.metroButton30);
                metroButton29.Text = ProcessTranslation(data.TelnoVik.metroButton29);
                label73.Text = ProcessTranslation(data.TelnoVik.label73);
                label74.Text = ProcessTranslation(data.TelnoVik.label74);
                label75.Text = ProcessTranslation(data.TelnoVik.label75);
                label9.Text = ProcessTranslation(data.TelnoVik.label9);
                metroButton10.Text = ProcessTranslation(data.TelnoVik.metroButton10);
                metroButton18.Text = ProcessTranslation(data.TelnoVik.metroButton18);
                metroButton13.Text = ProcessTranslation(data.TelnoVik.metroButton13);
                metroButton11.Text = ProcessTranslation(data.TelnoVik.metroButton11);
                metroButton12.Text = ProcessTranslation(data.TelnoVik.metroButton12);
                rjButton4.Text = ProcessTranslation(data.TelnoVik.rjButton4);
                label91.Text = ProcessTranslation(data.TelnoVik.label91);
                // The player's nickname is appended after a single space, so playerNickName must
                // already be set before this method runs, or the label shows only the translated
                // prefix.
                label117.Text = ProcessTranslation(data.TelnoVik.label117) + " " + playerNickName;
                label109.Text = ProcessTranslation(data.TelnoVik.label109);
                button23.Text = ProcessTranslation(data.TelnoVik.button23);
                button25.Text = ProcessTranslation(data.TelnoVik.button25);
                button28.Text = ProcessTranslation(data.TelnoVik.button28);
                button26.Text = ProcessTranslation(data.TelnoVik.button26);
                metroButton69.Text = ProcessTranslation(data.TelnoVik.metroButton69);

                // Dodawanie elementów do ListBox z przetworzonymi tłumaczeniami
                listBox5.Items.Add(ProcessTranslation(data.TelnoVik.listBox5_1));
                // Items are added in file order (_1, _2, _3), so their index positions in listBox5
                // follow the translation keys.
                listBox5.Items.Add(ProcessTranslation(data.TelnoVik.listBox5_2));
                listBox5.Items.Add(ProcessTranslation(data.TelnoVik.listBox5_3));

                // Przypisanie tłumaczeń do kontrolek
                metroButton72.Text = data.TelnoVik.metroButton72_1;
                // These four captions and metroButton72 above are assigned raw, without
                // ProcessTranslation, so a backslash-n in their JSON text stays visible as typed.
                metroButton67.Text = data.TelnoVik.metroButton67;
                metroButton68.Text = data.TelnoVik.metroButton68;
                metroButton70.Text = data.TelnoVik.metroButton70;
                metroButton71.Text = data.TelnoVik.metroButton71;
                // Builds three lines, each a translated prefix followed by a value held elsewhere
                // in the form. For example, prefixes "GPU: ", "CPU: " and "OS: " with those values
                // give three lines joined by CRLF. The prefixes are expected to carry their own
                // trailing separator, because none is inserted.
                label2.Text = ProcessTranslation(data.TelnoVik.label2_1) + graphicName + "\r\n" + ProcessTranslation(data.TelnoVik.label2_2) + procekName + "\r\n" + ProcessTranslation(data.TelnoVik.label2_3) + winName;

                // The comparison is exact and case-sensitive, so "minimal" or a value with
                // trailing spaces matches no branch and button6 keeps whatever text it already
                // had.
                if (detailLevel == "Minimal") //Minimalne
                {
                    button6.Text = data.TelnoVik.button6_1;
                }
                else if (detailLevel == "Recommended") //Zalecane
                {
                    button6.Text = data.TelnoVik.button6_2;
                }
                else if (detailLevel == "NONE")
                {
                    // "NONE" deliberately shares the Recommended caption, so only "Minimal"
                    // produces the first variant.
                    button6.Text = data.TelnoVik.button6_2;
                }


                // notCompatible must already be set when this runs, because the label is chosen
                // once here and is not recomputed when the flag changes later.
                if (notCompatible)
                {
                    label67.Text = ProcessTranslation(data.TelnoVik.label67_true);
                }
                else
                {
                    label67.Text = ProcessTranslation(data.TelnoVik.label67_false);
                }
            }
            catch (Exception ex)
            {
                // Every error in loading the language ends up here. The message goes to the user,
                // the log file and the live log before the exit is requested.
                MessageBox.Show("Critical Language Error!: " + ex.Message, "Critical Error!");
                logFile.WriteLine(DateTime.Now.ToString() + " - " + "CRITICAL LANGUAGE ERROR: " + ex.Message);
                liveLogFile.Add(DateTime.Now.ToString() + " - " + "CRITICAL LANGUAGE ERROR: " + ex.Message);
                // Application.Exit asks the message loops to close and then returns, so code in
                // the caller after SetLanguage still runs until the loop ends.
                Application.Exit();
            }
        }

        /// <summary>
        /// Only the literal pair of characters backslash and n is replaced, not an actual newline.
        /// A JSON value written as "A\\nB" deserializes to A\nB and comes out as A, a line break,
        /// then B. A null argument throws, and SetLanguage relies on that to detect missing keys.
        /// </summary>
        private string ProcessTranslation(string translation)
        {
            return translation.Replace("\\n", Environment.NewLine);
        }

        /// <summary>
        /// Download-completion handler that shows the version panel. It does not inspect the event
        /// arguments; whether the versions are shown depends only on whether both files can be
        /// read.
        /// </summary>
        private void Completed152(object sender, AsyncCompletedEventArgs e)
        {
            panel8.Visible = true;
            try
            {
                // Both reads happen before either label is written, so if either file is missing
                // or empty, neither label changes and both keep their earlier text.
                string dataFileVersion = File.ReadLines("data\\GameVersions.cvid").Take(1).First();
                // label64 receives the first line of the latest-version file, and label66 receives
                // the first line of the game versions file.
                string versionValue = File.ReadLines("data\\Versions\\Latest\\filesData\\version.cvid").Take(1).First();
                label64.Text = versionValue;
                label66.Text = dataFileVersion;
            }
            catch
            {
            }
            // The four labels are made visible even when the reads failed, so stale or
            // designer-default text can appear.
            label63.Visible = true;
            label64.Visible = true;
            label65.Visible = true;
            label66.Visible = true;
        }

        /// <summary>
        /// Performs the same steps as Completed152, so both completion events leave the panel in
        /// the same state; a change to one usually has to be repeated in the other.
        /// </summary>
        private void Completed151(object sender, AsyncCompletedEventArgs e)
        {
            panel8.Visible = true;
            try
            {
                string dataFileVersion = File.ReadLines("data\\GameVersions.cvid").Take(1).First();
                string versionValue = File.ReadLines("data\\Versions\\Latest\\filesData\\version.cvid").Take(1).First();
                label64.Text = versionValue;
                label66.Text = dataFileVersion;
            }
            catch
            {
            }
            label63.Visible = true;
            label64.Visible = true;
            label65.Visible = true;
            label66.Visible = true;
        }

        private void panel4_Paint(object sender, PaintEventArgs e)
        {

        }

        private void progressBar1_Click(object sender, EventArgs e)
        {
            // Update forces an immediate repaint of any invalidated part of the progress bar; it
            // does not change its value.
            progressBar1.Update();
        }

        private void panel10_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Keeps panel5 and panel30 from being shown together, but only when panel5 appears; hiding
        /// panel5 does not bring panel30 back.
        /// </summary>
        private void panel5_VisibleChanged(object sender, EventArgs e)
        {
            if (panel5.Visible == true)
            {
                panel30.Visible = false;
            }
        }

        /// <summary>
        /// Marks rjButton10 as the current choice by giving it Regular weight while the other tab
        /// buttons are set to Bold. New Font objects are created on every click.
        /// </summary>
        private void rjButton10_Click(object sender, EventArgs e)
        {
            PlaySoundEffects("buttonClick", MusicEffects);
            rjButton10.Font = new Font("Century Gothic", 9, FontStyle.Regular);
            rjButton1.Font = new Font("Century Gothic", 9, FontStyle.Bold);
            rjButton7.Font = new Font("Century Gothic", 9, FontStyle.Bold);
            rjButton8.Font = new Font("Century Gothic", 9, FontStyle.Bold);
            rjButton4.Font = new Font("Century Gothic", 9, FontStyle.Bold);
            rjButton2.Font = new Font("Century Gothic", 9, FontStyle.Bold);
            panel61.Visible = false;
            panel45.Visible = false;
            panel15.Visible = false;
            panel16.Visible = false;
            rjButton4.Visible = true;
            panel12.Visible = true;
            panel7.Visible = false;
            // panel4_VisibleChanged reacts only when panel4 becomes visible, so hiding it here
            // does not hide the developer buttons. That is why the lines below hide them
            // explicitly.
            panel4.Visible = false;
            metroButton34.Visible = false;
            metroButton69.Visible = false;
            metroButton92.Visible = false;
            metroButton7.Visible = false;
            metroButton21.Visible = false;
            rjButton2.Visible = true;
            panel65.Visible = false;
        }

        /// <summary>
        /// Opens the requirements panel in place of panel4. Showing panel15 also hides panel22
        /// through panel15_VisibleChanged.
        /// </summary>
        private void metroButton28_Click(object sender, EventArgs e)
        {
            logFile.WriteLine(DateTime.Now.ToString() + " - metroButton28.Click Application Requirements");
            liveLogFile.Add(DateTime.Now.ToString() + " - metroButton28.Click Application Requirements");
            metroButton69.Visible = false;
            panel4.Visible = false;
            panel15.Visible = true;
            metroButton34.Visible = false;
            metroButton92.Visible = false;
            metroButton7.Visible = false;
            metroButton21.Visible = false;
        }

        /// <summary>
        /// Making panel4 visible again also hides the developer buttons and panels 21 and 22
        /// through panel4_VisibleChanged.
        /// </summary>
        private void button16_Click(object sender, EventArgs e)
        {
            logFile.WriteLine(DateTime.Now.ToString() + " - button16.Click Undo app requirements check");
            liveLogFile.Add(DateTime.Now.ToString() + " - button16.Click Undo app requirements check");
            // Reverses metroButton28_Click: the requirements panel is hidden before panel4
            // returns.
            panel15.Visible = false;
            panel4.Visible = true;
        }

        /// <summary>
        /// Fills the requirements panel with the operating system name and the CPU name and speed.
        /// label55, label56 and label57 are only made visible here, and their text is not set in
        /// this method.
        /// </summary>
        private void button10_Click(object sender, EventArgs e)
        {
            logFile.WriteLine(DateTime.Now.ToString() + " - button10.Click Check App Requirements");
            liveLogFile.Add(DateTime.Now.ToString() + " - button10.Click Check App Requirements");
            label55.Visible = true;
            label54.Visible = true;
            label100.Visible = true;
            label56.Visible = true;
            label57.Visible = true;
            label58.Visible = true;
            string OSString = string.Empty;
            // The WMI query normally yields one instance. If several were returned, the last
            // caption wins. If none, OSString stays empty and takes the red branch below.
            using (ManagementObjectSearcher USCheck = new ManagementObjectSearcher("SELECT Caption FROM Win32_OperatingSystem"))
            using (ManagementObjectCollection instances = USCheck.Get())
            foreach (ManagementObject instance in instances)
            {
                OSString = instance["Caption"].ToString();
                logFile.WriteLine(DateTime.Now.ToString() + " - Check your operating system");
                liveLogFile.Add(DateTime.Now.ToString() + " - Check your operating system");
            }
            label100.Text = OSString;
            // The caption must start with the exact prefix, as in "Microsoft Windows 11 Pro", to
            // be shown in green. Any other system is shown in red, and label53 is revealed as a
            // warning.
            if (OSString.StartsWith("Microsoft Windows 10"))
            {
                label100.ForeColor = System.Drawing.Color.Green;
                label100.Visible = true;
            }
            else if (OSString.StartsWith("Microsoft Windows 11"))
            {
                label100.ForeColor = System.Drawing.Color.Green;
                label100.Visible = true;
            }
            else
            {
                label100.ForeColor = System.Drawing.Color.Red;
                label53.Visible = true;
                label53.ForeColor = System.Drawing.Color.Red;
            }

            // Key 0 under CentralProcessor describes the first logical processor. The key is
            // opened read-only, and the using block closes it after both values are read.
            using (RegistryKey processor = Registry.LocalMachine.OpenSubKey(@"HARDWARE\DESCRIPTION\System\CentralProcessor\0", false))
            {
                string cpuVersion = processor.GetValue("ProcessorNameString").ToString();
                label54.Text = cpuVersion;
                // "~MHz" is read as stored and suffixed with " MHz". The label is coloured green
                // whatever the value is, so no speed threshold is checked.
                string mhz = processor.GetValue("~MHz").ToString();
                label58.Text = mhz + " MHz";
                label58.ForeColor = System.Drawing.Color.Green;
            }
        }

        /// <summary>
        /// Resting the pointer on the panel hides all the check results again, so button10 has to
        /// be clicked again to see them.
        /// </summary>
        private void panel15_MouseHover(object sender, EventArgs e)
        {
            label55.Visible = false;
            label54.Visible = false;
            label100.Visible = false;
            label56.Visible = false;
            label57.Visible = false;
            label58.Visible = false;
        }

        /// <summary>
        /// metroButton29 and metroButton30 form a toggle pair with panel19. Only one of the two
        /// buttons is visible at a time, and this handler closes the list.
        /// </summary>
        private void metroButton29_Click(object sender, EventArgs e)
        {
            logFile.WriteLine(DateTime.Now.ToString() + " - metroButton29.Click Close the TelnoVik game version list");
            liveLogFile.Add(DateTime.Now.ToString() + " - metroButton29.Click Close the TelnoVik game version list");
            panel19.Visible = false;
            metroButton30.Visible = true;
            metroButton29.Visible = false;
        }

        /// <summary>
        /// Opens the version list and swaps the buttons back, which is the reverse of
        /// metroButton29_Click.
        /// </summary>
        private void metroButton30_Click(object sender, EventArgs e)
        {
            logFile.WriteLine(DateTime.Now.ToString() + " - metroButton30.Click List of TelnoVik game versions");
            liveLogFile.Add(DateTime.Now.ToString() + " - metroButton30.Click List of TelnoVik game versions");
            panel19.Visible = true;
            metroButton29.Visible = true;
            metroButton30.Visible = false;
        }

        /// <summary>
        /// panel20 stays open until the pointer rests on panel19, whose hover handler hides it.
        /// </summary>
        private void linkLabel2_Click(object sender, EventArgs e)
        {
            panel20.Visible = true;
        }

        private void button11_Click(object sender, EventArgs e)
        {
            logFile.WriteLine(DateTime.Now.ToString() + " - button11.Click Run placeholder download");
            liveLogFile.Add(DateTime.Now.ToString() + " - button11.Click Run placeholder download");
            // Passes the download address to Process.Start instead of downloading it inside the
            // application, so no progress or completion is tracked here.
            Process.Start("https://hub.example/download/main.zip");
        }

        /// <summary>
        /// adminClicks counts every click on this button and is read elsewhere. It then shows the
        /// developer panel and hides the other content panels, including panel30 opened by
        /// metroButton41.
        /// </summary>
        private void metroButton31_Click(object sender, EventArgs e)
        {
            adminClicks++;
            logFile.WriteLine(DateTime.Now.ToString() + " - metroButton31.Click For Developers");
            liveLogFile.Add(DateTime.Now.ToString() + " - metroButton31.Click For Developers");
            panel21.Visible = true;
            panel60.Visible = false;
            panel14.Visible = false;
            panel5.Visible = false;
            panel10.Visible = false;
            panel30.Visible = false;
            panel28.Visible = false;
            panel9.Visible = false;
            panel52.Visible = false;
        }

        /// <summary>
        /// Reveals the advanced and developer buttons. The next time panel4 becomes visible,
        /// metroButton31, metroButton37 and metroButton41 are hidden again by
        /// panel4_VisibleChanged, while the others stay shown.
        /// </summary>
        private void metroButton32_Click(object sender, EventArgs e)
        {
            logFile.WriteLine(DateTime.Now.ToString() + " - metroButton32.Click Advanced");
            liveLogFile.Add(DateTime.Now.ToString() + " - metroButton32.Click Advanced");
            metroButton34.Visible = true;
            metroButton92.Visible = true;
            metroButton69.Visible = true;
            metroButton37.Visible = true;
            metroButton31.Visible = true;
            metroButton41.Visible = true;
            metroButton21.Visible = true;
            metroButton7.Visible = true;
        }

        /// <summary>
        /// Showing panel4 also hides panel21 and panel22 through panel4_VisibleChanged, so panel22
        /// ends up hidden twice. That is harmless, because a second false does not raise
        /// VisibleChanged again.
        /// </summary>
        private void rjButton3_Click(object sender, EventArgs e)
        {
            logFile.WriteLine(DateTime.Now.ToString() + " - rjButton3.Click Tests Back");
            liveLogFile.Add(DateTime.Now.ToString() + " - rjButton3.Click Tests Back");
            panel22.Visible = false;
            panel4.Visible = true;
        }

        /// <summary>
        /// Acts only on the transition to visible. It resets the developer view each time the main
        /// panel returns, so those buttons must be revealed again with metroButton32.
        /// </summary>
        private void panel4_VisibleChanged(object sender, EventArgs e)
        {
            if (panel4.Visible == true)
            {
                metroButton31.Visible = false;
                metroButton37.Visible = false;
                metroButton41.Visible = false;
                panel21.Visible = false;
                panel22.Visible = false;
            }
        }

        /// <summary>
        /// Opening panel16 closes the tests panel so the two never overlap.
        /// </summary>
        private void panel16_VisibleChanged(object sender, EventArgs e)
        {
            if (panel16.Visible == true)
            {
                panel22.Visible = false;
            }
        }

        /// <summary>
        /// Same rule for the requirements panel. Because metroButton28_Click shows panel15, it
        /// closes panel22 without doing so itself.
        /// </summary>
        private void panel15_VisibleChanged(object sender, EventArgs e)
        {
            if (panel15.Visible == true)
            {
                panel22.Visible = false;
            }
        }

        private void panel19_MouseHover(object sender, EventArgs e)
        {
            panel20.Visible = false;
        }

        /// <summary>
        /// The version comparison labels and button12 are shown exactly when button2 is hidden, and
        /// hidden whenever it is shown.
        /// </summary>
        private void button2_VisibleChanged(object sender, EventArgs e)
        {
            if (button2.Visible)
            {
                label101.Visible = false;
                label102.Visible = false;
                label98.Visible = false;
                label99.Visible = false;
                button12.Visible = false;
            }
            else if (!button2.Visible)
            {
                label101.Visible = true;
                label102.Visible = true;
                label98.Visible = true;
                label99.Visible = true;
                button12.Visible = true;
            }
        }

        private void button12_Click(object sender, EventArgs e)
        {
            // label34 is hidden as soon as a new check starts, before the download result is
            // known.
            label34.Visible = false;
            // "NULL" stays in label102 if AppVersionDownloadCompleted cannot read the downloaded
            // file.
            label102.Text = "NULL";
            WebClient webClient = new WebClient();
            // Subscribed before the download starts so completion cannot be missed. Because the
            // download is started from the UI thread, WebClient raises the event on that thread,
            // so AppVersionDownloadCompleted may update controls directly.
            webClient.DownloadFileCompleted += new AsyncCompletedEventHandler(AppVersionDownloadCompleted);
            // The relative target resolves against the current working directory, the same place
            // AppVersionDownloadCompleted reads it from as data\version.txt.
            webClient.DownloadFileAsync(new Uri("https://hub.example/version.txt"), "data/version.txt");
        }
        /// <summary>
        /// Runs when the version download ends, whether it succeeded or not. The event arguments
        /// are not read, so if an older data\version.txt is still on disk, it is shown as the
        /// latest version.
        /// </summary>
        private void AppVersionDownloadCompleted(object sender, AsyncCompletedEventArgs e)
        {
            try
            {
                string latestVersion = File.ReadLines("data\\version.txt").Take(1).First();
                string installedVersion = File.ReadLines("version.txt").Take(1).First();
                label101.Text = installedVersion;
                label102.Text = latestVersion;

                label101.Visible = true;
                label102.Visible = true;
                label98.Visible = true;
                label99.Visible = true;
                try
                {
                    // For example, a version.txt containing "1.4.2" and then "#FF0000" shows 1.4.2
                    // in red in label101.
                    Color color1 = ColorTranslator.FromHtml(File.ReadLines("version.txt").Skip(1).Take(1).First());
                    label101.ForeColor = color1;
                }
                catch
                {

                }
                try
                {
                    Color color = ColorTranslator.FromHtml(File.ReadLines("data\\version.txt").Skip(1).Take(1).First());
                    label102.ForeColor = color;
                }
                catch
                {

                }
                // The success entry is written only after the labels are filled, so a logged check
                // always means both versions were read.
                logFile.WriteLine(DateTime.Now.ToString() + " - button12.Click Check app version");
                liveLogFile.Add(DateTime.Now.ToString() + " - button12.Click Check app version");
            }
            catch
            {
                // Reached when either version file cannot be read, for example when the download
                // never created data\version.txt. label102 then still shows "NULL", and the user
                // is warned that the server could not be reached.
                logFile.WriteLine(DateTime.Now.ToString() + " - button12.Click WARN Does not have access to the server");
                liveLogFile.Add(DateTime.Now.ToString() + " - button12.Click WARN Does not have access to the server");
                MessageBox.Show("Nie ma dostępu do serwera! Aplikacja nie zczyta niektórych informacji!");
            }
        }

        private void label150_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shows the changelog panel and hides the other content panels, including the developer
        /// panel21. Hiding panel5 here does not trigger panel5_VisibleChanged's rule, because that
        /// rule acts only when panel5 appears.
        /// </summary>
        private void metroButton41_Click(object sender, EventArgs e)
        {
            logFile.WriteLine(DateTime.Now.ToString() + " - metroButton41.Click Changelog");
            liveLogFile.Add(DateTime.Now.ToString() + " - metroButton41.Click Changelog");
            panel30.Visible = true;
            panel60.Visible = false;
            panel14.Visible = false;
            panel5.Visible = false;
            panel21.Visible = false;
            panel10.Visible = false;
            panel28.Visible = false;
            panel9.Visible = false;
            panel52.Visible = false;
        }
    }
}
