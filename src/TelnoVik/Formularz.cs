using System;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;
using System.Management;
using System.Windows.Forms;
using Application_HUB;

namespace TelnoVik
{
    /// <summary>
    /// The bug report form of the TelnoVik window's help page, sent with the live log. The report
    /// goes to ElmeZo/Oceny as "<userID> - Błąd"; line 4 "Resolved: NO" is the status the menu
    /// checks at each start.
    /// </summary>
    public partial class Formularz : Form
    {
        private readonly ObservableCollection<string> liveLog;

        public Formularz(ObservableCollection<string> liveLog, string langFile)
        {
            InitializeComponent();
            this.liveLog = liveLog;
            textBox2.Lines = liveLog.ToArray();
        }

        private async void button1_Click(object sender, EventArgs e)
        {
            liveLog.Add(DateTime.Now.ToString() + " - Formularz.Send Bug report");
            string ID = "";
            foreach (ManagementObject mo in new ManagementObjectSearcher("Select * From Win32_processor").Get())
            {
                ID = mo["ProcessorID"].ToString();
            }
            string motherBoard = "";
            foreach (ManagementObject MB in new ManagementObjectSearcher("SELECT * FROM Win32_BaseBoard").Get())
            {
                motherBoard = (string)MB["SerialNumber"];
            }
            string report = "Bug report\nUser: " + ID + motherBoard + "\nDate: " + DateTime.Now.ToString("dd.MM.yyyy HH.mm")
                + "\nVersion: " + FileVersionInfo.GetVersionInfo(typeof(Formularz).Assembly.Location).FileVersion
                + "\nResolved: NO\nDescription:\n" + textBox1.Text + "\nLive log:\n" + string.Join("\n", liveLog);
            try
            {
                await Application_HUB_Pl.PublishFile("ElmeZo", "Oceny", "main", ID + motherBoard + " - Błąd", report);
                MessageBox.Show("Your report has been sent!", "Bug report");
                Close();
            }
            catch (Exception ex)
            {
                liveLog.Add(DateTime.Now.ToString() + " - ERROR , Bug report: " + ex.Message);
                MessageBox.Show("The report could not be sent!\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
