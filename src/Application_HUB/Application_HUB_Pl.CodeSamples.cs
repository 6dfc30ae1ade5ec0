/*
 * Applies live colour highlighting to C# text in richTextBox2, loads fixed code samples into it
 * for copying, and shows a tester status screen from a preferences file. Every edit of
 * richTextBox2 raises its TextChanged handler, which recolours the whole text in a fixed series of
 * regex passes. Later passes overwrite earlier ones, so the order of the passes decides the final
 * colour. The sample buttons replace the box contents and set the shared copyCode flag, and the
 * copy button reads that flag before writing to the clipboard. The status handler reads numbered
 * lines of data\UPref.cvid and shows or hides the form controls to match.
 */
using TelnoVik;
using Microsoft.Win32;
using NAudio.Wave;
using Newtonsoft.Json;
using Octokit;
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Management;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Threading;
using TagLib;

namespace Application_HUB
{
    public partial class Application_HUB_Pl : Form
    {
        /// <summary>
        /// Recolours the whole box on every change instead of only the edited range. Each pass
        /// selects a match and sets SelectionColor, and a later pass that matches the same
        /// characters replaces the colour. The order is: reset, the word "in", string contents,
        /// words after type keywords, keywords, method names, type names, control-flow words, and
        /// comments last. Because comments come last, anything after "//" on a line ends up green
        /// whatever an earlier pass gave it.
        /// </summary>
        private void richTextBox2_TextChanged(object sender, EventArgs e)
        {
            // This snapshot feeds the "in", string and comment passes. The helper methods read
            // richTextBox2.Text again on every call, so they see the same text because changing
            // colours does not change the characters.
            string text = richTextBox2.Text;
            // Resets every character to the default colour first, so colours left from text that
            // no longer matches a rule do not remain.
            richTextBox2.SelectAll();
            richTextBox2.SelectionColor = richTextBox2.ForeColor;


            // The word boundaries match "in" only as a whole word, so "in" inside "int" or
            // "string" is not coloured. This pass runs before the string pass, so an "in" inside
            // quotes ends up DarkRed.
            string pattern = @"\bin\b";
            MatchCollection matches = Regex.Matches(text, pattern);

            foreach (Match match in matches)
            {
                int index = match.Index;
                int length = match.Length;
                richTextBox2.Select(index, length);
                richTextBox2.SelectionColor = Color.DarkViolet;
            }




            // Matches a double quote, any run of non-quote characters (newlines included), and the
            // closing quote. Quotes pair up left to right, so with three quotes on a line the
            // third one opens a new pair.
            string pattern2 = "\"([^\"]*)\"";
            MatchCollection matches2 = Regex.Matches(text, pattern2);

            foreach (Match match2 in matches2)
            {
                // Shifting the start by one and taking two off the length colours only the text
                // between the quotes. For "abc" at index 10 the match has length 5, so characters
                // 11 to 13 are coloured. For an empty "" the selection has length zero and nothing
                // changes.
                int index2 = match2.Index + 1;
                int length2 = match2.Length - 2;
                richTextBox2.Select(index2, length2);
                richTextBox2.SelectionColor = Color.DarkRed;
            }



            // These entries are joined straight into a regex alternation without escaping, so each
            // entry is read as regex syntax rather than as literal text.
            string[] keywords = { "string", "string[[]]", "int", "double", "ToolTip", "Directory", "File", "ManagementObjectSearcher", "ManagementObjectCollection", "ManagementObject", "var", "uint", "ulong", "DriveInfo", "object", "Panel", "StreamReader", "Form", "Label", "Match", "MatchCollection", "Regex", "Color", "Exception" };

            // Runs before the HighlightWord calls, so a keyword that is itself in a later list,
            // such as "string", gets its own colour back afterwards. For "string name = x" the
            // lookbehind sees "string" plus a space, so "name" gets #1C467D.
            HighlightWordAfterKeywords(keywords, ColorTranslator.FromHtml("#1C467D"));

            // Each call does a separate, case-sensitive whole-word search. "int" is therefore not
            // coloured inside "uint", "ToInt32" or "Int", because no word boundary falls between
            // those letters.
            HighlightWord("string", Color.Blue);
            HighlightWord("private", Color.Blue);
            HighlightWord("void", Color.Blue);
            HighlightWord("public", Color.Blue);
            HighlightWord("const", Color.Blue);
            HighlightWord("double", Color.Blue);
            HighlightWord("object", Color.Blue);
            HighlightWord("ulong", Color.Blue);
            HighlightWord("var", Color.Blue);
            HighlightWord("uint", Color.Blue);
            HighlightWord("int", Color.Blue);
            HighlightWord("true", Color.Blue);
            HighlightWord("false", Color.Blue);
            HighlightWord("await", Color.Blue);
            HighlightWord("using", Color.Blue);
            HighlightWord("new", Color.Blue);




            // Method names share one colour. Because boundaries are needed on both sides,
            // "ReadLine" does not match inside "ReadLines", and "Select" does not match inside
            // "SelectAll". Each of those longer names is listed and coloured on its own.
            HighlightWord("ToString", ColorTranslator.FromHtml("#AE8100"));
            HighlightWord("WriteLine", ColorTranslator.FromHtml("#AE8100"));
            HighlightWord("AppendText", ColorTranslator.FromHtml("#AE8100"));
            HighlightWord("Split", ColorTranslator.FromHtml("#AE8100"));
            HighlightWord("Select", ColorTranslator.FromHtml("#AE8100"));
            HighlightWord("Add", ColorTranslator.FromHtml("#AE8100"));
            HighlightWord("GetDrives", ColorTranslator.FromHtml("#AE8100"));
            HighlightWord("Matches", ColorTranslator.FromHtml("#AE8100"));
            HighlightWord("Skip", ColorTranslator.FromHtml("#AE8100"));
            HighlightWord("Take", ColorTranslator.FromHtml("#AE8100"));
            HighlightWord("First", ColorTranslator.FromHtml("#AE8100"));
            HighlightWord("ReadLine", ColorTranslator.FromHtml("#AE8100"));
            HighlightWord("ReadLines", ColorTranslator.FromHtml("#AE8100"));
            HighlightWord("Exists", ColorTranslator.FromHtml("#AE8100"));
            HighlightWord("ShowDialog", ColorTranslator.FromHtml("#AE8100"));
            HighlightWord("IndexOf", ColorTranslator.FromHtml("#AE8100"));
            HighlightWord("SelectAll", ColorTranslator.FromHtml("#AE8100"));
            HighlightWord("Get", ColorTranslator.FromHtml("#AE8100"));
            HighlightWord("FromHtml", ColorTranslator.FromHtml("#AE8100"));
            HighlightWord("FromWin32", ColorTranslator.FromHtml("#AE8100"));
            HighlightWord("FromOle", ColorTranslator.FromHtml("#AE8100"));
            HighlightWord("ToUInt64", ColorTranslator.FromHtml("#AE8100"));
            HighlightWord("ToUInt32", ColorTranslator.FromHtml("#AE8100"));
            HighlightWord("ToUInt16", ColorTranslator.FromHtml("#AE8100"));
            HighlightWord("ToInt64", ColorTranslator.FromHtml("#AE8100"));
            HighlightWord("ToInt32", ColorTranslator.FromHtml("#AE8100"));
            HighlightWord("ToInt16", ColorTranslator.FromHtml("#AE8100"));






            // Type names get their own colour. "Match" does not match inside "MatchCollection",
            // and "ManagementObject" does not match inside "ManagementObjectSearcher", because a
            // letter follows in both cases. That is why each longer name is listed separately.
            // "File" still matches in "System.IO.File", since "." is a word boundary.
            HighlightWord("Panel", ColorTranslator.FromHtml("#009FAE"));
            HighlightWord("Form", ColorTranslator.FromHtml("#009FAE"));
            HighlightWord("Label", ColorTranslator.FromHtml("#009FAE"));
            HighlightWord("Match", ColorTranslator.FromHtml("#009FAE"));
            HighlightWord("MatchCollection", ColorTranslator.FromHtml("#009FAE"));
            HighlightWord("Directory", ColorTranslator.FromHtml("#009FAE"));
            HighlightWord("File", ColorTranslator.FromHtml("#009FAE"));
            HighlightWord("Regex", ColorTranslator.FromHtml("#009FAE"));
            HighlightWord("ColorTranslator", ColorTranslator.FromHtml("#009FAE"));
            HighlightWord("Exception", ColorTranslator.FromHtml("#009FAE"));
            HighlightWord("Color", ColorTranslator.FromHtml("#009FAE"));
            HighlightWord("StreamReader", ColorTranslator.FromHtml("#009FAE"));
            HighlightWord("StreamWriter", ColorTranslator.FromHtml("#009FAE"));
            HighlightWord("DateTime", ColorTranslator.FromHtml("#009FAE"));
            HighlightWord("ToolTip", ColorTranslator.FromHtml("#009FAE"));
            HighlightWord("DriveInfo", ColorTranslator.FromHtml("#009FAE"));
            HighlightWord("Point", ColorTranslator.FromHtml("#009FAE"));
            HighlightWord("ManagementObjectSearcher", ColorTranslator.FromHtml("#009FAE"));
            HighlightWord("ManagementObjectCollection", ColorTranslator.FromHtml("#009FAE"));
            HighlightWord("ManagementObject", ColorTranslator.FromHtml("#009FAE"));



            // These passes run after the string pass, so a control word inside quotes, such as
            // "if" in "if needed", turns DarkViolet even though it sits in a string. The "in" pass
            // ran earlier and does not get this override.
            HighlightWord("while", Color.DarkViolet);
            HighlightWord("break", Color.DarkViolet);
            HighlightWord("foreach", Color.DarkViolet);
            HighlightWord("if", Color.DarkViolet);
            HighlightWord("else", Color.DarkViolet);
            HighlightWord("try", Color.DarkViolet);
            HighlightWord("catch", Color.DarkViolet);
            HighlightWord("for", Color.DarkViolet);
            HighlightWord("case", Color.DarkViolet);
            HighlightWord("switch", Color.DarkViolet);


            // The comment pass comes last, so comment text stays green over every earlier colour.
            // "." does not match a newline, so each match stops at the end of its line. A "//"
            // inside a string literal also starts a green run up to the end of that line.
            Regex regex = new Regex(@"(\/\/.*)");
            foreach (Match match in regex.Matches(text))
            {
                int startIndex = match.Index;
                int length = match.Length;

                richTextBox2.Select(startIndex, length);
                richTextBox2.SelectionColor = Color.DarkGreen;
            }
        }

        /// <summary>
        /// Colours every whole-word, case-sensitive occurrence of one word in the current box text.
        /// The caller chooses the order of calls, so a word listed in two groups keeps the colour
        /// of the later call.
        /// </summary>
        private void HighlightWord(string word, Color color)
        {
            // Regex.Escape lets words holding regex characters be matched literally. The \b on
            // each side makes the match a whole word, with letters, digits and underscore counting
            // as word characters.
            string pattern = @"\b" + Regex.Escape(word) + @"\b";
            MatchCollection matches = Regex.Matches(richTextBox2.Text, pattern);
            foreach (Match match in matches)
            {
                int startIndex = match.Index;
                int wordLength = match.Length;

                richTextBox2.Select(startIndex, wordLength);
                richTextBox2.SelectionColor = color;
            }
        }
        /// <summary>
        /// Colours the identifier that follows any of the given keywords, then colours every later
        /// occurrence of that same text, so a declared name keeps its colour where it is used
        /// further on.
        /// </summary>
        private void HighlightWordAfterKeywords(string[] keywords, Color color)
        {
            // The lookbehind requires one of the keywords, starting at a word boundary, followed
            // by at least one whitespace character, newlines included. Only the following run of
            // word characters is part of the match. For "int count" the match is "count" at the
            // index after the space. For "int[] a" nothing matches, because "[" is not whitespace.
            string pattern = @"(?<=\b(?:" + string.Join("|", keywords) + @")\s+)\w+\b";
            MatchCollection matches = Regex.Matches(richTextBox2.Text, pattern);

            foreach (Match match in matches)
            {
                int startIndex = match.Index;
                int wordLength = match.Length;

                richTextBox2.Select(startIndex, wordLength);
                richTextBox2.SelectionColor = color;

                // The forward scan starts right after the declared name, so occurrences before it
                // are coloured only if an earlier declaration of the same name produced a match.
                int searchStartIndex = startIndex + wordLength;

                while (searchStartIndex < richTextBox2.Text.Length)
                {
                    // This is a plain substring search with no word boundaries, so the text is
                    // also found inside longer words. After "string id" a later "hidden" has its
                    // "id" letters coloured. A later pass recolours such letters only if it
                    // matches that whole word.
                    int nextIndex = richTextBox2.Text.IndexOf(match.Value, searchStartIndex);
                    if (nextIndex < 0)
                        break;

                    richTextBox2.Select(nextIndex, wordLength);
                    richTextBox2.SelectionColor = color;

                    // Moving past the coloured occurrence makes each search start further on, so
                    // the loop ends once IndexOf returns -1 or the index reaches the end of the
                    // text.
                    searchStartIndex = nextIndex + wordLength;
                }
            }
        }
        /// <summary>
        /// Loads a fixed sample into richTextBox2. The sample is a constructor that opens a
        /// timestamped log writer and mirrors a live log collection into another text box through
        /// its CollectionChanged handler.
        /// </summary>
        private void metroButton43_Click(object sender, EventArgs e)
        {
            // Marks the box as holding a sample, which the copy button checks before it writes to
            // the clipboard. In this file the flag is only ever set to true.
            copyCode = true;
            // Clearing the box and the AppendText below each raise TextChanged, so the sample is
            // highlighted as soon as it appears.
            richTextBox2.Text = string.Empty;
            // The escaped \" and \\ in this literal become real quotes and backslashes in the box,
            // and the \r\n pairs give the sample its line breaks. The string pass then colours the
            // text between those quotes.
            string paste =
            "public Log()\r\n" +
            "{ \r\n" +
            "    // Od razu po starcie aplikacji uruchamia się plik Log i liveLog\r\n" +
            "    DateTime currentTime = DateTime.Now;\r\n" +
            "    string logFileName = currentTime.ToString(\"dd.MM.yyyy  HH.mm\");\r\n" +
            "    string logFilePath = $@\"data\\Logs\\{logFileName} - TelnoVik.log\";\r\n" +
            "    logFile = new StreamWriter(logFilePath, false);\r\n" +
            "    liveLogFile.CollectionChanged += Lista_CollectionChanged;\r\n" +
            "    InitializeComponent();\r\n" +
            "}\r\n" +
            "\r\n" +
            "private void Lista_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)\r\n" +
            "{\r\n" +
            "    // Kod na przypisywanie nowych elementów liveLogu do richTextBoxa\r\n" +
            "    richTextBox1.Text = string.Empty;\r\n" +
            "    foreach (string oneLog in liveLogFile)\r\n" +
            "    {\r\n" +
            "        richTextBox1.AppendText(oneLog + \"\\n\");\r\n" +
            "    }\r\n" +
            "}\r\n";
            richTextBox2.AppendText(paste);
        }
        /// <summary>
        /// Loads a long sample of a form Load handler. The sample reads settings by line position,
        /// fills game lists, gathers drive and hardware data through WMI queries, decides
        /// compatibility and applies a colour theme.
        /// </summary>
        private void metroButton44_Click(object sender, EventArgs e)
        {
            copyCode = true;
            richTextBox2.Text = string.Empty;
            // The literal is built by concatenation, and the indentation inside the strings
            // controls how the sample lines up in the box. The code in it is only text: none of it
            // runs here.
            string paste =
                "        private void Application_HUB_Pl_Load(object sender, EventArgs e)\r\n        " +
                "{\r\n            logFile.WriteLine(DateTime.Now.ToString() + \" - TelnoVik process started successfully\");" +
                "\r\n            liveLogFile.Add(DateTime.Now.ToString() + \" - TelnoVik process started successfully\");\r\n            " +
                "string line200 = System.IO.File.ReadLines(@\"data\\HUBSettings.config\").Skip(6).Take(1).First();" +
                "\r\n            string devSet = System.IO.File.ReadLines(@\"data\\HUBSettings.config\").Skip(7).Take(1).First();" +
                "\r\n            string autoChangelog = System.IO.File.ReadLines(@\"data\\HUBSettings.config\").Skip(4).Take(1).First();" +
                "\r\n            if (File.Exists(\"xenia_directory.txt\"))\r\n            {\r\n                string xeniaConfig = System.IO.File.ReadLines(@\"xenia_directory.txt\").Skip(0).Take(1).First();\r\n                label97.Visible = true;" +
                "\r\n                label97.Text = \"Xenia Path:\\n\" + xeniaConfig;" +
                "\r\n                xeniaCopyPath = xeniaConfig;" +
                "\r\n                ToolTip toolTip1 = new ToolTip();" +
                "\r\n                toolTip1.SetToolTip(this.label97, xeniaConfig);" +
                "\r\n            }" +
                "\r\n            if (devSet == \"Developer Settings = true\")" +
                "\r\n            {\r\n                metroButton35.Text = \"ON\";" +
                "\r\n                DevSettings = true;" +
                "\r\n            }" +
                "\r\n            else" +
                "\r\n            {\r\n                metroButton35.Text = \"OFF\";" +
                "\r\n                DevSettings = false;" +
                "\r\n            }" +
                "\r\n            DevSettedHUB();" +
                "\r\n            if (autoChangelog == \"autochangelog = false\")" +
                "\r\n            {\r\n                metroButton20.Text = \"OFF\";" +
                "\r\n            }" +
                "\r\n            else if (autoChangelog == \"autochangelog = true\")" +
                "\r\n            {\r\n                metroButton20.Text = \"ON\";\r\n            }" +
                "\r\n            if (line200 != \"NONE\")" +
                "\r\n            {\r\n                label114.Text = \"Last scan: \" + line200;" +
                "\r\n                ToolTip toolTip1 = new ToolTip();" +
                "\r\n                toolTip1.SetToolTip(this.label114, line200);" +
                "\r\n            }" +
                "\r\n            else" +
                "\r\n            {" +
                "\r\n                label114.Visible = false;" +
                "\r\n            }\r\n            try\r\n            {" +
                "\r\n                logFile.WriteLine(DateTime.Now.ToString() + \" - Setting games on listBox1 and listBox2\");" +
                "\r\n                liveLogFile.Add(DateTime.Now.ToString() + \" - Setting games on listBox1 and listBox2\");" +
                "\r\n                using (StreamReader sr = new StreamReader(\"game_properties.txt\"))" +
                "\r\n                {" +
                "\r\n                    string linegame;" +
                "\r\n                    while ((linegame = sr.ReadLine()) != null)" +
                "\r\n                    {" +
                "\r\n                        if (linegame.Contains(\"[Xenia]|\"))" +
                "\r\n                        {" +
                "\r\n                            string[] parts = linegame.Split('|');" +
                "\r\n                            string gameName = parts[1];" +
                "\r\n                            listBox2.Items.Add(gameName);" +
                "\r\n                            listBox1.Items.Add($\"[Xenia]: {gameName}\");" +
                "\r\n                        }" +
                "\r\n                        else" +
                "\r\n                        {" +
                "\r\n                            string[] parts = linegame.Split('|');" +
                "\r\n                            listBox1.Items.Add(parts[1]);" +
                "\r\n                        }" +
                "\r\n                    }" +
                "\r\n                }" +
                "\r\n            }\r\n            catch" +
                "\r\n            {" +
                "\r\n                logFile.WriteLine(DateTime.Now.ToString() + \" - WARN failed to set games on listBox1 and listBox2\");" +
                "\r\n                liveLogFile.Add(DateTime.Now.ToString() + \" - WARN failed to set games on listBox1 and listBox2\");" +
                "\r\n            }\r\n            try" +
                "\r\n            {" +
                "\r\n                logFile.WriteLine(DateTime.Now.ToString() + \" - Calculation of the Xenia system\");" +
                "\r\n                liveLogFile.Add(DateTime.Now.ToString() + \" - Calculation of the Xenia system\");" +
                "\r\n                xeniaPath = System.IO.File.ReadLines(@\"xenia_directory.txt\").Skip(0).Take(1).First();" +
                "\r\n            }" +
                "\r\n            catch" +
                "\r\n            {" +
                "\r\n                logFile.WriteLine(DateTime.Now.ToString() + \" - WARN System calculation Xenia failed\");" +
                "\r\n                liveLogFile.Add(DateTime.Now.ToString() + \" - WARN System calculation Xenia failed\");" +
                "\r\n            }\r\n            const double BytesInGB = 1073741824;" +
                "\r\n            const double GHz = 1000;\r\n\r\n            if (File.Exists(@\"data\\Versions\\Latest\\filesData\\start.cvid\"))" +
                "\r\n            {\r\n                panel8.Visible = true;" +
                "\r\n            }" +
                "\r\n            else" +
                "\r\n            {\r\n                metroButton3.Location = new Point(120, 5);" +
                "\r\n                panel8.Visible = false;\r\n            }" +
                "\r\n            DriveInfo[] drives = DriveInfo.GetDrives();" +
                "\r\n            listBox3.Items.Add(\"None\");" +
                "\r\n            listBox4.Items.Add(\"None\");" +
                "\r\n            foreach (DriveInfo drive in drives)" +
                "\r\n            {" +
                "\r\n                listBox3.Items.Add(drive.Name);" +
                "\r\n            }\r\n            metroButton4.Enabled = false;" +
                "\r\n            checkBox2.Location = new Point(9, 80);\r\n            " +
                "linkLabel9.Location = new Point(5, 111);" +
                "\r\n            linkLabel8.Location = new Point(5, 133);" +
                "\r\n            linkLabel7.Location = new Point(5, 156);" +
                "\r\n            string Query = \"SELECT Capacity FROM Win32_PhysicalMemory\";" +
                "\r\n            ManagementObjectSearcher searcher = new ManagementObjectSearcher(Query);" +
                "\r\n\r\n            ulong Capacity = 0;" +
                "\r\n            foreach (ManagementObject WniPART in searcher.Get())" +
                "\r\n            {\r\n                Capacity += Convert.ToUInt64(WniPART.Properties[\"Capacity\"].Value);" +
                "\r\n            }" +
                "\r\n\r\n            uint clockSpeed = 0;" +
                "\r\n            var searcher1 = new ManagementObjectSearcher(" +
                "\r\n                    \"select MaxClockSpeed from Win32_Processor\");" +
                "\r\n            foreach (var item in searcher1.Get())\r\n\r\n            {" +
                "\r\n                logFile.WriteLine(DateTime.Now.ToString() + \" - Check the CPU clock speed\");" +
                "\r\n                liveLogFile.Add(DateTime.Now.ToString() + \" - Check the CPU clock speed\");" +
                "\r\n                clockSpeed = (uint)item[\"MaxClockSpeed\"];" +
                "\r\n            }\r\n\r\n            var Dir = System.IO.Directory.GetCurrentDirectory();" +
                "\r\n            DriveInfo CInfo = new DriveInfo(Dir);\r\n\r\n            ManagementObjectCollection mbsList = null;" +
                "\r\n            ManagementObjectSearcher mbs = new ManagementObjectSearcher(\"Select * From Win32_processor\");" +
                "\r\n            mbsList = mbs.Get();\r\n            string id = \"\";\r\n            foreach (ManagementObject mo in mbsList)\r\n            {" +
                "\r\n                logFile.WriteLine(DateTime.Now.ToString() + \" - Checking the processor\");" +
                "\r\n                liveLogFile.Add(DateTime.Now.ToString() + \" - Checking the processor\");" +
                "\r\n                id = mo[\"ProcessorID\"].ToString();\r\n            }\r\n            ManagementObjectSearcher mos = new ManagementObjectSearcher(\"SELECT * FROM Win32_BaseBoard\");\r\n            ManagementObjectCollection moc = mos.Get();\r\n            string motherBoard = \"\";\r\n            foreach (ManagementObject mo in moc)\r\n            {" +
                "\r\n                logFile.WriteLine(DateTime.Now.ToString() + \" - Collecting Motherboard Information\");" +
                "\r\n                liveLogFile.Add(DateTime.Now.ToString() + \" - Collecting Motherboard Information\");" +
                "\r\n                motherBoard = (string)mo[\"SerialNumber\"];\r\n            }" +
                "\r\n            logFile.WriteLine(DateTime.Now.ToString() + \" - Setting your Player ID\");" +
                "\r\n            liveLogFile.Add(DateTime.Now.ToString() + \" - Setting your Player ID\");" +
                "\r\n            try" +
                "\r\n            {" +
                "\r\n                string line107 = System.IO.File.ReadLines(@\"data\\Versions\\Latest\\filesData\\PlayTime.txt\").Skip(0).Take(1).First();" +
                "\r\n                label35.Text = \"Player ID: \" + id + motherBoard + \"\\n\\r\" + \"In-Game played time: \" + line107;\r\n            }" +
                "\r\n            catch" +
                "\r\n            {" +
                "\r\n                var line107 = \"0:00\";" +
                "\r\n                label35.Text = \"Player ID: \" + id + motherBoard + \"\\n\\r\" + \"In-Game played time: \" + line107;\r\n            }\r\n\r\n\r\n            string line103 = System.IO.File.ReadLines(@\"data\\HUBSettings.config\").Skip(20).Take(1).First();" +
                "\r\n            string line104 = System.IO.File.ReadLines(@\"data\\HUBSettings.config\").Skip(16).Take(1).First();\r\n            if ((CInfo.AvailableFreeSpace / BytesInGB) >= 5 | Capacity / BytesInGB >= 5 | (clockSpeed / GHz) >= 2.5 | Directory.Exists(@\"data\\Versions\\Latest\\filesData\"))\r\n            {" +
                "\r\n                logFile.WriteLine(DateTime.Now.ToString() + \" - Your system is compatible with the app\");" +
                "\r\n                liveLogFile.Add(DateTime.Now.ToString() + \" - Your system is compatible with the app\");" +
                "\r\n                metroButton17.Visible = true;" +
                "\r\n                label67.Visible = true;" +
                "\r\n                label67.ForeColor = Color.Green;" +
                "\r\n                string line102 = System.IO.File.ReadLines(@\"data\\HUBSettings.config\").Skip(16).Take(1).First();" +
                "\r\n                if (line102 == \"HUBLanguage = pl\")" +
                "\r\n                {\r\n                    metroButton17.Text = \"Graj!\";" +
                "\r\n                    label67.Text = \"Twój system jest kompatybilny.\";" +
                "\r\n                }" +
                "\r\n                else if (line102 == \"HUBLanguage = en-US\")\r\n                {" +
                "\r\n                    metroButton17.Text = \"Play!\";" +
                "\r\n                    label67.Text = \"Your system is compatible.\";" +
                "\r\n                }\r\n            }" +
                "\r\n            else if ((CInfo.AvailableFreeSpace / BytesInGB) >= 5 | Capacity / BytesInGB >= 5 | (clockSpeed / GHz) >= 2.5)" +
                "\r\n            {" +
                "\r\n                logFile.WriteLine(DateTime.Now.ToString() + \" - Your system is compatible with the app\");" +
                "\r\n                liveLogFile.Add(DateTime.Now.ToString() + \" - Your system is compatible with the app\");" +
                "\r\n                Directory.CreateDirectory(@\"data\\Versions\\Latest\");" +
                "\r\n                metroButton17.Visible = true;" +
                "\r\n                label67.Visible = true;" +
                "\r\n                label67.ForeColor = Color.Green;" +
                "\r\n                string line101 = System.IO.File.ReadLines(@\"data\\HUBSettings.config\").Skip(16).Take(1).First();" +
                "\r\n                if (line101 == \"HUBLanguage = pl\")" +
                "\r\n                {\r\n                    metroButton17.Text = \"Zainstaluj\";" +
                "\r\n                    label67.Text = \"Twój system jest kompatybilny.\";" +
                "\r\n                }" +
                "\r\n                else if (line101 == \"HUBLanguage = en-US\")\r\n                {" +
                "\r\n                    metroButton17.Text = \"Install\";" +
                "\r\n                    label67.Text = \"Your system is compatible.\";" +
                "\r\n                }\r\n            }" +
                "\r\n            else" +
                "\r\n            {" +
                "\r\n                logFile.WriteLine(DateTime.Now.ToString() + \" - WARN Your system is not compatible with the app\");" +
                "\r\n                liveLogFile.Add(DateTime.Now.ToString() + \" - WARN Your system is not compatible with the app\");" +
                "\r\n                string line101 = System.IO.File.ReadLines(@\"data\\HUBSettings.config\").Skip(16).Take(1).First();" +
                "\r\n                label15.Visible = false;" +
                "\r\n                label35.Visible = false;" +
                "\r\n                metroButton17.Visible = false;" +
                "\r\n                label67.Visible = true;" +
                "\r\n                label67.ForeColor = Color.Red;" +
                "\r\n                if (line101 == \"HUBLanguage = pl\")" +
                "\r\n                {\r\n\r\n                    label67.Text = \"Twój system nie jest kompatybilny!\";" +
                "\r\n                }" +
                "\r\n                else if (line101 == \"HUBLanguage = en-US\")" +
                "\r\n                {\r\n                    label67.Text = \"Your system isn't compatible!\";" +
                "\r\n                }\r\n            }" +
                "\r\n            string line5 = System.IO.File.ReadLines(@\"data\\HUBSettings.config\").Skip(28).Take(1).First();\r\n" +
                "\r\n            if (line5 == \"DarkMode\")" +
                "\r\n            {\r\n                BackColor = Color.Gray;" +
                "\r\n                panel6.BackColor = ColorTranslator.FromHtml(\"32;32;32\");" +
                "\r\n            }" +
                "\r\n            else if (line5 == \"LightMode\")" +
                "\r\n            {\r\n                BackColor = Color.AliceBlue;" +
                "\r\n                panel6.BackColor = ColorTranslator.FromHtml(\"32;32;32\");" +
                "\r\n            }" +
                "\r\n            else if (line5 == \"VioletBackgroundGradient\")" +
                "\r\n            {\r\n                BackColor = Color.Gray;" +
                "\r\n                gradient3.Visible = false;" +
                "\r\n                fioletGradient.Visible = true;" +
                "\r\n            }" +
                "\r\n            else if (line5 == \"OrangeBackgroundGradient\")" +
                "\r\n            {\r\n                BackColor = Color.Gray;" +
                "\r\n                fioletGradient.Visible = false;" +
                "\r\n                gradient3.Visible = true;" +
                "\r\n            }" +
                "\r\n            else if (line5 == \"CustomGradient\")" +
                "\r\n            {" +
                "\r\n                string line10 = System.IO.File.ReadLines(@\"data\\HUBSettings.config\").Skip(31).Take(1).First();" +
                "\r\n                if (line10 == \"NONE\")" +
                "\r\n                {\r\n\r\n                }" +
                "\r\n                else if (line10 == \"\")" +
                "\r\n                {\r\n\r\n                }" +
                "\r\n                else\r\n                {\r\n\r\n" +
                "                    fioletGradient.Visible = true;\r\n                    // Top\r\n                    " +
                "string line11 = System.IO.File.ReadLines(@\"data\\HUBSettings.config\").Skip(31).Take(1).First();" +
                "\r\n                    var Back = ColorTranslator.FromHtml(line11);\r\n\r\n                    fioletGradient.BackColor = Back;" +
                "\r\n\r\n                    // Bottom\r\n                    string line12 = System.IO.File.ReadLines(@\"data\\HUBSettings.config\").Skip(32).Take(1).First();" +
                "\r\n                    var bottom = ColorTranslator.FromHtml(line12);\r\n\r\n                    fioletGradient.ColorBottom = bottom;\r\n                }\r\n            }" +
                "\r\n            else" +
                "\r\n            {\r\n                string line6 = File.ReadLines(@\"data\\HUBSettings.config\").Skip(28).Take(1).First();" +
                "\r\n\r\n                BackColor = ColorTranslator.FromHtml(line6);\r\n            }\r\n";
            richTextBox2.AppendText(paste);
        }

        /// <summary>
        /// Copies the box text when a sample has been loaded, and otherwise shows a refusal. Either
        /// way a status label is shown for two seconds.
        /// </summary>
        private async void metroButton50_Click(object sender, EventArgs e)
        {
            if (copyCode == true)
            {
                // Copies exactly what is in the box at click time, including any edits made after
                // the sample was loaded.
                Clipboard.SetText(richTextBox2.Text);
                label125.Visible = true;
                label125.Text = "Code copied!";
                // Awaiting the delay keeps the UI responsive. If the button is clicked again
                // within two seconds, the first click's continuation hides the label before the
                // second click's two seconds are up.
                await Task.Delay(2000);
                label125.Visible = false;
            }
            else
            {
                label125.Visible = true;
                label125.Text = "Code not copied!";
                await Task.Delay(2000);
                label125.Visible = false;
            }



        }
        /// <summary>
        /// Double-clicking an entry in listBox1 hands off to StartGame.
        /// </summary>
        private void listBox1_DoubleClick(object sender, EventArgs e)
        {
            StartGame();
        }
        /// <summary>
        /// Loads the list of using directives as a sample. It marks copyCode and clears the box the
        /// same way as the other sample buttons.
        /// </summary>
        private void metroButton59_Click(object sender, EventArgs e)
        {
            copyCode = true;
            richTextBox2.Text = string.Empty;
            string paste =
                "using TelnoVik;\r\nusing Microsoft.Win32;\r\nusing NAudio.Wave;\r\nusing Newtonsoft.Json;" +
                "\r\nusing Octokit;\r\nusing System;\r\nusing System.Collections.Generic;\r\nusing System.Collections.ObjectModel;" +
                "\r\nusing System.Collections.Specialized;\r\nusing System.ComponentModel;\r\nusing System.Diagnostics;" +
                "\r\nusing System.Drawing;\r\nusing System.Drawing.Imaging;\r\nusing System.Globalization;\r\nusing System.IO;" +
                "\r\nusing System.Linq;\r\nusing System.Management;\r\nusing System.Net;\r\nusing System.Net.Http;" +
                "\r\nusing System.Security.Cryptography;\r\nusing System.Text;\r\nusing System.Text.RegularExpressions;" +
                "\r\nusing System.Threading;\r\nusing System.Threading.Tasks;\r\nusing System.Windows.Forms;" +
                "\r\nusing System.Windows.Threading;\r\nusing TagLib;\r\n";
            richTextBox2.AppendText(paste);

        }

        /// <summary>
        /// The signature fits an AsyncCompletedEventArgs completion event. The handler reads status
        /// lines from data\UPref.cvid and chooses which controls of the tester form are visible.
        /// File.ReadLines throws if the file is missing, and that exception leaves this handler.
        /// </summary>
        private async void ShowTesterStatus(object sender, AsyncCompletedEventArgs e)
        {
            // Resets the colour each time, so the black waiting message is not left red from an
            // earlier rejection.
            label132.ForeColor = Color.Black;
            string path = @"data\UPref.cvid";
            // lineNumber is 1-based, so Skip(lineNumber - 1) lands on the seventh line, which
            // holds the attempt count.
            int lineNumber = 7;

            if (System.IO.File.ReadLines(path).Skip(lineNumber - 1).FirstOrDefault() != null)
            {
                // Skip(5) gives the sixth line, which holds the status. Each ReadLines call opens
                // and reads the file again from the start.
                string user = System.IO.File.ReadLines("data\\UPref.cvid").Skip(5).Take(1).First();
                // The comparisons are exact and case-sensitive. A line such as "code tester=true"
                // matches none of them and falls through to the final else, which shows the form.
                if (user == "code tester = true") //Tester accepted
                {
                    // An accepted tester does not see panel63 at all.
                    panel63.Visible = false;
                }
                else if (user == "code tester = waiting") //Tester started
                {
                    // Hides the entry controls and shows the waiting message. label132 keeps
                    // whatever visibility it already had.
                    label126.Visible = false;
                    label132.Text = "Wait for admin verification";
                    textBox1.Visible = false;
                    label127.Visible = false;
                    textBox5.Visible = false;
                    label128.Visible = false;
                    listBox5.Visible = false;
                    label131.Visible = false;
                    metroButton60.Visible = false;



                }
                else if (user == "code tester = false") //Checking Attempts
                {
                    // Skip(6) gives the seventh line, which is the same line that the guard above
                    // checked.
                    string tries = System.IO.File.ReadLines("data\\UPref.cvid").Skip(6).Take(1).First();
                    // Takes the text after the first '=' with spaces removed, so "attempt = 3"
                    // gives "3" and "Attempts: 3/5" is shown. A line without '=' makes the index
                    // [1] throw.
                    string number = tries.Split('=')[1].Replace(" ", "");
                    // Only the exact text "attempt = 5" counts as out of attempts. "attempt=5"
                    // goes to the retry branch, even though it still shows "5/5".
                    if (tries == "attempt = 5")
                    {
                        label126.Visible = false;
                        label132.ForeColor = Color.Red;
                        label132.Text = "You have not been accepted! (You've run out of attempts)\nAttempts: " + number + "/5";
                        textBox1.Visible = false;
                        label127.Visible = false;
                        textBox5.Visible = false;
                        label128.Visible = false;
                        listBox5.Visible = false;
                        label131.Visible = false;
                        metroButton60.Visible = false;
                    }
                    else
                    {
                        // Shows the rejection with the entry controls hidden. After four seconds
                        // it hides the message and shows the entry controls again, so the user can
                        // retry.
                        label126.Visible = false;
                        label132.ForeColor = Color.Red;
                        label132.Text = "You have not been accepted! (You can try again)\nAttempts: " + number + "/5";
                        textBox1.Visible = false;
                        label127.Visible = false;
                        textBox5.Visible = false;
                        label128.Visible = false;
                        listBox5.Visible = false;
                        label131.Visible = false;
                        metroButton60.Visible = false;
                        // The await keeps the UI responsive. If the handler runs again within
                        // these four seconds, this continuation can still restore the controls
                        // over the newer state.
                        await Task.Delay(4000);
                        label132.Visible = false;
                        label126.Visible = true;
                        textBox1.Visible = true;
                        label127.Visible = true;
                        textBox5.Visible = true;
                        label128.Visible = true;
                        listBox5.Visible = true;
                        label131.Visible = true;
                        metroButton60.Visible = true;
                    }
                }
                else //Auto check
                {
                    // An unrecognised status shows the entry form with the message hidden, the
                    // same as for a file that is too short.
                    label132.Visible = false;
                    label126.Visible = true;
                    textBox1.Visible = true;
                    label127.Visible = true;
                    textBox5.Visible = true;
                    label128.Visible = true;
                    listBox5.Visible = true;
                    label131.Visible = true;
                    metroButton60.Visible = true;
                }
            }
            else
            {
                // The file has fewer than 7 lines, so no status can be read and the entry form is
                // shown.
                label132.Visible = false;
                label126.Visible = true;
                textBox1.Visible = true;
                label127.Visible = true;
                textBox5.Visible = true;
                label128.Visible = true;
                listBox5.Visible = true;
                label131.Visible = true;
                metroButton60.Visible = true;
            }
        }
    }
}
