using System;
using System.Windows.Forms;

namespace Application_HUB
{
    /// <summary>
    /// The plain window the small notices share: a heading, a read-only text and an OK button
    /// that closes it.
    /// </summary>
    public partial class InfoWindow : Form
    {
        public InfoWindow(string title, string heading)
        {
            InitializeComponent();
            Text = title;
            label1.Text = heading;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
