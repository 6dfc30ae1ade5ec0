using System.Diagnostics;
using System.Windows.Forms;

namespace Application_HUB
{
    /// <summary>
    /// About TelnoVik: the version and the author. The language file has no keys for it, so
    /// the text is English; the path may still be null when About is clicked early.
    /// </summary>
    public class Thanks : InfoWindow
    {
        public Thanks(string langFilePath) : base("About TelnoVik", "TelnoVik")
        {
            textBox1.Lines = new[]
            {
                "Version: " + FileVersionInfo.GetVersionInfo(Application.ExecutablePath).FileVersion,
                "Author: ElmeZo",
                "",
                "Thank you for using TelnoVik!",
            };
        }
    }
}
