using System.Windows.Forms;

namespace TelnoVik
{
    /// <summary>
    /// The achievements list of the TelnoVik window's metroButton18.
    /// </summary>
    public class Achievements : Form
    {
        public Achievements(string langFile)
        {
            // Completed with its issue.
        }
    }
}
