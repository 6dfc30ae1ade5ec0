using System.IO;
using System.Linq;

namespace Application_HUB
{
    /// <summary>
    /// A message addressed to this user: lines 1..n of data\message.cvid. The file is read when
    /// the window opens, because the global message download later overwrites it.
    /// </summary>
    public class Message : InfoWindow
    {
        public Message() : base("Message", "A message for you")
        {
            textBox1.Lines = File.ReadAllLines("data\\message.cvid").Skip(1).ToArray();
        }
    }
}
