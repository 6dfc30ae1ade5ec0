using System.Collections.ObjectModel;
using System.Windows.Forms;

namespace TelnoVik
{
    /// <summary>
    /// The bug report form of the TelnoVik window's help page, sent with the live log.
    /// </summary>
    public class Formularz : Form
    {
        public Formularz(ObservableCollection<string> liveLog, string langFile)
        {
            // Completed with its issue.
        }
    }
}
