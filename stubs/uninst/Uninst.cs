// Stand-in for the programs TelnoVik starts, which are not in this tree: the uninstaller/updater
// uninst.exe (copied beside TelnoVik.exe) and, as copies of this build in the server's store,
// the driver and prerequisite installers and the TelnoVik game's start.exe. It is a .NET program
// because Mono starts a downloaded or unzipped .NET exe, which has no executable bit, and no
// script. It appends one line, its file name (the program starts it by a backslash path) and its
// arguments, to the file named by TELNOVIK_RUN_LOG, and ends.
using System;
using System.IO;

namespace Uninst
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            string log = Environment.GetEnvironmentVariable("TELNOVIK_RUN_LOG") ?? Path.Combine(Path.GetTempPath(), "telnovik-runs.log");
            File.AppendAllText(log, Path.GetFileName(typeof(Program).Assembly.Location.Replace('\\', '/')) + " " + string.Join(" ", args) + "\n");
        }
    }
}
