using System.IO;
using System.Linq;

namespace Application_HUB
{
    /// <summary>
    /// Tells the user that the error they reported is resolved, with the report from
    /// data\error.cvid (every line but line 4, the status).
    /// </summary>
    public class Resolved : InfoWindow
    {
        public Resolved() : base("Resolved", "The error you reported has been resolved!")
        {
            string[] report = File.ReadAllLines("data\\error.cvid");
            textBox1.Lines = report.Take(4).Concat(report.Skip(5)).ToArray();
        }
    }
}
