/*
 * Launches the games the hub has found, times their play and keeps a running total per game, and
 * scans folders for known game executables. StartGame reads game_properties.txt lines of
 * executable|name|folder and matches the selected list entry. It then picks a launch route from
 * the fileGamePairs entry for that game: a launcher URI, a launcher or direct process, or an
 * emulator for entries beginning "[Xenia]". Direct launches store the process in monitoredProcess
 * and start MonitorProcess, which waits for the process to end, raises playerLvl, sends the player
 * data and hands the elapsed time to ZapiszCzasGryDoPliku for data\PlayedTime.cvid and label6.
 * ScanForGames walks a folder tree, matches executables by name against fileGamePairs, asks the
 * installed Store apps for any it misses, and appends new lines before the list is refilled. The
 * scanning and played flags tell the closing handler to warn before the app exits.
 */
using TelnoVik;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Management;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Application_HUB
{
    public partial class Application_HUB_Pl : Form
    {
        private async void StartGame()
        {
            // With no game selected there is nothing to start or to send.
            if (listBox1.SelectedItem == null)
            {
                return;
            }
            // This runs before SendInfos, so the player fields it passes are the ones left after
            // this reload.
            ReloadUserInfos(false, false);
            // Player data is sent before any launch attempt, so it is sent even when the launch
            // fails.
            SendInfos(startAppSeconds, startAppTime, playerNickName, playerLvl, listBox1.SelectedItem.ToString(), true, true, playerExists);
            try
            {
                string selectedFile = listBox1.SelectedItem.ToString();
                // The file is read from the working directory. Each line is executable name
                // without ".exe", game name and folder, split by '|', in the form ScanForGames
                // appends. A missing file throws and ends in the catch block below.
                string[] propertyLines = System.IO.File.ReadAllLines("game_properties.txt");
                string gamePath = null;

                // The first line whose name field occurs anywhere in the selected item's text
                // decides the launch, so matching is by substring, not by equality. A line with no
                // '|' throws on the split and also lands in the catch block.
                foreach (string property in propertyLines)
                {
                    if (selectedFile.Contains(property.Split('|')[1]))
                    {
                        // Entries whose list text starts with "[Xenia]" go to the emulator branch.
                        // Every other entry needs its executable present in the stored folder
                        // before a launcher is chosen.
                        if (!selectedFile.StartsWith("[Xenia]"))
                        {
                            gamePath = property.Split('|')[2];
                            // The scan stores names without the extension, so ".exe" is added back
                            // here. For example, the line "game|Game|D:\Games\Game" gives
                            // D:\Games\Game\game.exe.
                            string gameExecutable = property.Split('|')[0] + ".exe";

                            if (System.IO.File.Exists(System.IO.Path.Combine(gamePath, gameExecutable)))
                            {
                                // The first fileGamePairs entry whose name field contains the
                                // stored game name chooses the launch route. Its fields are used
                                // here as file to start, game name, launcher tag and launch id. If
                                // no entry matches, the loop ends and the return after it starts
                                // nothing.
                                foreach (string gameWithLauncher in fileGamePairs)
                                {
                                    if (gameWithLauncher.Split('|')[1].Contains(property.Split('|')[1]))
                                    {
                                        // A "Steam" entry is launched by URI only when its folder
                                        // path contains both "SteamLibrary" and "steamapps". It is
                                        // started directly only when the path contains neither. A
                                        // path with just one of the two matches neither test and
                                        // falls to the generic start further down.
                                        if (gameWithLauncher.Split('|')[2] == "Steam" && gamePath.Contains("SteamLibrary") && gamePath.Contains("steamapps"))
                                        {
                                            // This fills steamlocation from the saved file, the
                                            // default install path or a file dialog. A null value
                                            // after the call means none of these gave a location.
                                            GetSteamandEpicLoc();
                                            if (steamlocation != null)
                                            {
                                                // The URI goes to the shell with the fourth field as
                                                // id. No process object is kept, so MonitorProcess
                                                // never runs on this route and no play time or level
                                                // is recorded; MonitorSteamProcess only writes the
                                                // log line.
                                                Process.Start("steam://rungameid/" + gameWithLauncher.Split('|')[3]);
                                                // The id is converted only after the launch request
                                                // has been made, so a non-numeric fourth field
                                                // throws here, after the game may already be
                                                // starting.
                                                MonitorSteamProcess(gameWithLauncher.Split('|')[1], Convert.ToInt32(gameWithLauncher.Split('|')[3]));
                                                return;
                                            }
                                            else
                                            {
                                                MessageBox.Show("Error: The launcher location cannot be obtained, so the game will not start!!");
                                                return;
                                            }
                                        }
                                        else if (gameWithLauncher.Split('|')[2] == "Steam" && !gamePath.Contains("SteamLibrary") && !gamePath.Contains("steamapps"))
                                        {
                                            // The first field of the entry is started itself, with
                                            // no arguments and with the game folder as the working
                                            // directory.
                                            ProcessStartInfo startInfo = new ProcessStartInfo
                                            {
                                                FileName = gameWithLauncher.Split('|')[0],
                                                WorkingDirectory = gamePath
                                            };

                                            // This must be assigned before the thread starts,
                                            // because MonitorProcess copies monitoredProcess in
                                            // its first statement.
                                            monitoredProcess = Process.Start(startInfo);
                                            Thread monitoringThread = new Thread(MonitorProcess);
                                            monitoringThread.Start();
                                            logFile.WriteLine(DateTime.Now.ToString() + " - Game Start, game name: " + gameWithLauncher.Split('|')[1]);
                                            liveLogFile.Add(DateTime.Now.ToString() + " - Game Start, game name: " + gameWithLauncher.Split('|')[1]);
                                            return;
                                        }
                                        else if (gameWithLauncher.Split('|')[2] == "Epic")
                                        {
                                            GetSteamandEpicLoc();
                                            if (epiclocation != null)
                                            {
                                                // The launcher is started on its own first. After
                                                // six seconds it is started a second time with the
                                                // executable name as its argument, and that second
                                                // launcher process is the one kept and timed.
                                                Process.Start(new ProcessStartInfo() { FileName = epiclocation, WorkingDirectory = Path.GetDirectoryName(epiclocation) });
                                                // StartGame is async void, so the caller returns
                                                // here and the method resumes on the UI thread after
                                                // 6000 ms.
                                                await Task.Delay(6000);
                                                ProcessStartInfo startInfo = new ProcessStartInfo
                                                {
                                                    FileName = epiclocation,
                                                    Arguments = gameExecutable,
                                                    WorkingDirectory = gamePath
                                                };

                                                monitoredProcess = Process.Start(startInfo);
                                                Thread monitoringThread = new Thread(MonitorProcess);
                                                monitoringThread.Start();
                                                logFile.WriteLine(DateTime.Now.ToString() + " - Epic Launcher Game Start, game name: " + gameWithLauncher.Split('|')[1]);
                                                liveLogFile.Add(DateTime.Now.ToString() + " - Epic Launcher Game Start, game name: " + gameWithLauncher.Split('|')[1]);
                                                return;
                                            }
                                            else
                                            {
                                                MessageBox.Show("Error: The launcher location cannot be obtained, so the game will not start!!");
                                                return;
                                            }
                                        }

                                        // Entries tagged neither "Steam" nor "Epic" start the
                                        // entry's first field with the executable name as argument
                                        // and the game folder as working directory. This also
                                        // catches the "Steam" paths that contain only one of the
                                        // two folder names.
                                        ProcessStartInfo startInfo1 = new ProcessStartInfo
                                        {
                                            FileName = gameWithLauncher.Split('|')[0],
                                            Arguments = gameExecutable,
                                            WorkingDirectory = gamePath
                                        };

                                        monitoredProcess = Process.Start(startInfo1);
                                        Thread monitoringThread1 = new Thread(MonitorProcess);
                                        monitoringThread1.Start();
                                        logFile.WriteLine(DateTime.Now.ToString() + " - Game Start, game name: " + gameWithLauncher.Split('|')[1]);
                                        liveLogFile.Add(DateTime.Now.ToString() + " - Game Start, game name: " + gameWithLauncher.Split('|')[1]);
                                        return;
                                    }
                                }
                                // This is reached when the executable exists but no fileGamePairs
                                // entry matches. Nothing starts, and no message is shown or
                                // logged.
                                return;
                            }
                            else
                            {
                                // The same warning goes to the file log, the live log and a
                                // message box, and nothing is launched.
                                logFile.WriteLine(DateTime.Now.ToString() + " - metroButton9.Click | Scan WARN error: File " + gameExecutable + " does not exist in the folder " + gamePath);
                                liveLogFile.Add(DateTime.Now.ToString() + " - metroButton9.Click | Scan WARN error: File " + gameExecutable + " does not exist in the folder " + gamePath);
                                MessageBox.Show($"File {gameExecutable} does not exist in the folder {gamePath}");
                                return;
                            }
                        }
                        else if (selectedFile.StartsWith("[Xenia]"))
                        {
                            if (selectedFile.Contains(property.Split('|')[1]))
                            {
                                // The first line of xenia_directory.txt, written by
                                // metroButton10_Click, holds the emulator's full path. An empty or
                                // missing file throws here and is handled by the catch block.
                                string filePath = File.ReadLines("xenia_directory.txt").Take(1).First();
                                // For emulator entries the third field holds the game image path
                                // instead of a folder. It is wrapped in quotes below so that
                                // spaces in it survive as one argument.
                                string selectedIsoPath = property.Split('|')[2];
                                string directoryName = Path.GetDirectoryName(filePath);
                                // The emulator is started by its file name without extension, from
                                // its own folder, with Verb "runas" asking for elevation. The
                                // process is not kept, so emulator sessions add no play time or
                                // level.
                                Process.Start(new ProcessStartInfo
                                {
                                    FileName = Path.GetFileNameWithoutExtension(filePath),
                                    WorkingDirectory = directoryName,
                                    Arguments = "\"" + selectedIsoPath + "\"",
                                    Verb = "runas"
                                });
                                // The emulator's file version is read from the full path for the
                                // log line.
                                logFile.WriteLine($"{DateTime.Now} - Xenia Emulator Game Start, game name: {property.Split('|')[1]}, xenia ver: {FileVersionInfo.GetVersionInfo(filePath).FileVersion}");
                                liveLogFile.Add($"{DateTime.Now} - Xenia Emulator Game Start, game name: {property.Split('|')[1]}, xenia ver: {FileVersionInfo.GetVersionInfo(filePath).FileVersion}");
                                return;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure from the file reads, splits, conversions or process starts in the
                // try block ends here: it is logged to both logs and shown to the user.
                logFile.WriteLine(DateTime.Now.ToString() + " - metroButton9.Click | Scan WARN error: " + ex.Message);
                liveLogFile.Add(DateTime.Now.ToString() + " - metroButton9.Click | Scan WARN error: " + ex.Message);
                MessageBox.Show("Wystąpił błąd: " + ex.Message);
            }
        }
        /// <summary>
        /// Fills steamlocation and epiclocation. When data\LauncherLocations.cvid exists, lines
        /// "steam|path" and "epic|path" are read and a later line overwrites an earlier one, while
        /// a missing key leaves the field unchanged. Otherwise each location comes from its default
        /// install path or, failing that, a file dialog, and both are saved. Cancelling either
        /// dialog returns before saving, so the next call asks again. Cancelling the second dialog
        /// still leaves steamlocation set.
        /// </summary>
        private void GetSteamandEpicLoc()
        {
            if (File.Exists("data\\LauncherLocations.cvid"))
            {
                string[] lines = File.ReadAllLines("data\\LauncherLocations.cvid");
                foreach (string line in lines)
                {
                    if (lines.Length != 0)
                    {
                        // Only the exact lowercase keys "steam" and "epic" are taken; any other
                        // line is ignored.
                        if (line.Split('|')[0] == "steam")
                        {
                            steamlocation = line.Split('|')[1];
                        }
                        if (line.Split('|')[0] == "epic")
                        {
                            epiclocation = line.Split('|')[1];
                        }
                    }
                }
            }
            else
            {
                // The default install path is tried first, and the dialog is shown only when no
                // file exists there.
                if (File.Exists(@"C:\Program Files (x86)\Steam\steam.exe"))
                {
                    steamlocation = @"C:\Program Files (x86)\Steam\steam.exe";
                }
                else
                {
                    var openFileDialog = new System.Windows.Forms.OpenFileDialog();
                    openFileDialog.Filter = "Steam Launcher|steam.exe|All Files|*.*";
                    DialogResult result = openFileDialog.ShowDialog();

                    if (result == DialogResult.OK)
                    {
                        steamlocation = openFileDialog.FileName;
                    }
                    else
                    {
                        MessageBox.Show("Error: Can't get launcher location!!");
                        return;
                    }
                }

                if (File.Exists(@"C:\Program Files (x86)\Epic Games\Launcher\Engine\Binaries\Win64\EpicGamesLauncher.exe"))
                {
                    epiclocation = @"C:\Program Files (x86)\Epic Games\Launcher\Engine\Binaries\Win64\EpicGamesLauncher.exe";
                }
                else
                {
                    var openFileDialog = new System.Windows.Forms.OpenFileDialog();
                    openFileDialog.Filter = "Epic Games Launcher|EpicGamesLauncher.exe|All Files|*.*";
                    DialogResult result = openFileDialog.ShowDialog();

                    if (result == DialogResult.OK)
                    {
                        epiclocation = openFileDialog.FileName;
                    }
                    else
                    {
                        MessageBox.Show("Error: Can't get launcher location!!");
                        return;
                    }
                }

                // The lines are written in the same "key|path" form the reading branch expects, so
                // the next call reads them instead of asking again.
                List<string> launcherConfigLoc = new List<string> { "steam|" + steamlocation, "epic|" + epiclocation };
                File.WriteAllLines("data\\LauncherLocations.cvid", launcherConfigLoc);
            }
        }
        /// <summary>
        /// Waits for the process that monitoredProcess holds at its start to exit, then updates the
        /// level, sends and reloads player data, and adds the session to the play time file, in
        /// that order.
        /// </summary>
        private async void MonitorProcess()
        {
            // The process is taken at once, as the next game started replaces monitoredProcess.
            Process process = monitoredProcess;
            // The game name is copied out of listBox1 through Invoke, because the control belongs
            // to the UI thread. It is the selection at the time monitoring starts, and it becomes
            // the name used for SendInfos and the play time file.
            string game = string.Empty;
            listBox1.Invoke(new Action(() => { game = listBox1.SelectedItem?.ToString(); }));

            Stopwatch stopwatch = new Stopwatch();
            stopwatch.Start();
            // While this stays true, the closing handler warns that play time would be lost.
            played = true;
            // Waits by polling HasExited once per second instead of blocking on the process.
            while (!process.HasExited)
            {
                await Task.Delay(1000);
            }
            played = false;
            stopwatch.Stop();

            TimeSpan elapsedTime = stopwatch.Elapsed;

            // Level grows only for sessions of at least an hour, by the hours played. For example,
            // 90 minutes gives 1.5, and a VIP rank with vipMultiplier 1 raises that to 2.25, which
            // is added to playerLvl. Shorter sessions leave the level unchanged but are still
            // stored in the play time file.
            if (elapsedTime.TotalMinutes >= 60)
            {
                float levelMultiply = (float)(elapsedTime.TotalMinutes / 60);
                // A multiplier applies only when the rank check and vipMultiplier agree: 1.5 for
                // 1, 2 for 2, 2.5 for 3 and 3 for 4. The checks run in this order, and any other
                // combination leaves the hours unscaled.
                if (playerRanks.Contains("VIP") && vipMultiplier == 1)
                {
                    levelMultiply *= 1.5f;
                }
                else if (playerRanks.Contains("VIP+") && vipMultiplier == 2)
                {
                    levelMultiply *= 2f;
                }
                else if (playerRanks.Contains("MVP") && vipMultiplier == 3)
                {
                    levelMultiply *= 2.5f;
                }
                else if (playerRanks.Contains("MVP+") && vipMultiplier == 4)
                {
                    levelMultiply *= 3f;
                }
                playerLvl += levelMultiply;
            }
            // The raised level is sent first, then the player data is reloaded, and only then is
            // the session written to the play time file.
            SendInfos(startAppSeconds, startAppTime, playerNickName, playerLvl, game, true, true, playerExists);
            ReloadUserInfos(false, false);
            ZapiszCzasGryDoPliku(game, elapsedTime);
        }
        private void MonitorSteamProcess(string gameName, int gameCode)
        {
            logFile.WriteLine(DateTime.Now.ToString() + string.Format(" - Steam Game Start, game name: {0}, game code: {1}", gameName, gameCode));
            liveLogFile.Add(DateTime.Now.ToString() + string.Format(" - Steam Game Start, game name: {0}, game code: {1}", gameName, gameCode));
        }
        /// <summary>
        /// Adds one session to data\PlayedTime.cvid, which holds one "name|dd:hh:mm" line per game,
        /// then shows that session's length on label6. Seconds are dropped each time a total is
        /// written. For example, a stored "Game|00:01:30" plus a 45-minute session becomes
        /// "Game|00:02:15". Names are matched exactly against the first field, so a name not yet
        /// present gets a new line at the end.
        /// </summary>
        private void ZapiszCzasGryDoPliku(string nazwaGry, TimeSpan czasGry)
        {
            // Ścieżka do pliku
            string sciezkaPliku = @"data\PlayedTime.cvid";

            // Format nazwy gry i czasu gry dla zapisu
            string wpisDoPliku = $"{nazwaGry}|{czasGry:dd\\:hh\\:mm}";

            if (System.IO.File.Exists(sciezkaPliku))
            {
                // Jeśli plik istnieje, odczytaj zawartość i dodaj nowy wpis
                string[] zawartoscPliku = System.IO.File.ReadAllLines(sciezkaPliku);
                bool znaleziono = false;

                for (int i = 0; i < zawartoscPliku.Length; i++)
                {
                    string[] dane = zawartoscPliku[i].Split('|');
                    // A line with no '|' has no second field, so the read of dane[1] throws. Only
                    // the first matching line is updated, because the loop breaks after it.
                    if (dane[0] == nazwaGry)
                    {
                        // Jeśli gra już istnieje, zsumuj czas
                        TimeSpan wczesniejszyCzas = ParsujCzasGry(dane[1]);
                        TimeSpan nowyCzas = wczesniejszyCzas + czasGry;
                        zawartoscPliku[i] = $"{nazwaGry}|{nowyCzas:dd\\:hh\\:mm}";
                        znaleziono = true;
                        break;
                    }
                }

                if (!znaleziono)
                {
                    // Jeśli gra nie istnieje, dodaj nowy wpis
                    Array.Resize(ref zawartoscPliku, zawartoscPliku.Length + 1);
                    zawartoscPliku[zawartoscPliku.Length - 1] = wpisDoPliku;
                }

                // The whole file is rewritten, with the changed or added line among the others in
                // their original order.
                System.IO.File.WriteAllLines(sciezkaPliku, zawartoscPliku);
            }
            else
            {
                // Jeśli plik nie istnieje, stwórz nowy plik i zapisz wpis
                string[] zawartosc = { wpisDoPliku };
                System.IO.File.WriteAllLines(sciezkaPliku, zawartosc);
            }

            // The label shows this session only, not the stored total. Convert.ToInt32 of the "00"
            // text just yields the plain number, so 5 minutes reads "5 minutes".
            label6.Invoke(new Action(() => { label6.Visible = true; if (czasGry.Days == 0 && czasGry.Hours == 0) { label6.Text = "Playing Time: " + Convert.ToInt32(czasGry.Minutes.ToString("00")) + " minutes"; } else if (czasGry.Days == 0 && czasGry.Hours != 0) { label6.Text = "Playing Time: " + Convert.ToInt32(czasGry.Hours.ToString("00")) + " hours " + Convert.ToInt32(czasGry.Minutes.ToString("00")) + " minutes"; } else if (czasGry.Days != 0) { label6.Text = "Playing Time: " + Convert.ToInt32(czasGry.Days.ToString("00")) + " days " + Convert.ToInt32(czasGry.Hours.ToString("00")) + " hours " + Convert.ToInt32(czasGry.Minutes.ToString("00")) + " minutes"; } }));
        }

        /// <summary>
        /// Reverses the dd:hh:mm form written above. For example, "00:02:15" gives 0 days, 2 hours,
        /// 15 minutes. Parts beyond the third are ignored, fewer than three parts throw
        /// IndexOutOfRangeException, and non-numeric parts throw FormatException.
        /// </summary>
        private static TimeSpan ParsujCzasGry(string czasGry)
        {
            string[] czesciCzasu = czasGry.Split(':');
            int dni = int.Parse(czesciCzasu[0]);
            int godziny = int.Parse(czesciCzasu[1]);
            int minuty = int.Parse(czesciCzasu[2]);

            return new TimeSpan(dni, godziny, minuty, 0);
        }
        /// <summary>
        /// Runs only when autoScan is set. For each drive root, such as "C:\", it scans the folders
        /// Games, SteamLibrary and ProgramData that exist there, one after another. ScanForGames
        /// takes scanLocalization only when textBox3 is empty, so typed text overrides every one of
        /// these passes.
        /// </summary>
        private async void AutoScan()
        {
            if (autoScan)
            {
                var drive = DriveInfo.GetDrives();
                foreach (DriveInfo d in drive)
                {
                    if (Directory.Exists(d.Name + "Games"))
                    {
                        scanLocalization = d.Name + "Games";
                        // Each scan is awaited before the next location is set, so the scans never
                        // overlap on the shared scanLocalization field.
                        await ScanForGames(null, null);
                    }
                    if (Directory.Exists(d.Name + "SteamLibrary"))
                    {
                        scanLocalization = d.Name + "SteamLibrary";
                        await ScanForGames(null, null);
                    }
                    if (Directory.Exists(d.Name + "ProgramData"))
                    {
                        scanLocalization = d.Name + "ProgramData";
                        await ScanForGames(null, null);
                    }
                }
            }
        }

        private async void metroButton4_Click(object sender, EventArgs e)
        {
            await ScanForGames(null, null);
        }
        /// <summary>
        /// Scans one folder tree for executables whose names match fileGamePairs and appends the
        /// new games to game_properties.txt. The file walk and matching run on a worker task, while
        /// the settings, controls and list refresh stay on the UI thread.
        /// </summary>
        private async Task ScanForGames(object sender, EventArgs e)
        {
            loadingCircle1.Visible = true;
            scanning = true;
            if (!autoScan && listBox3.SelectedIndex == 0 && listBox4.SelectedIndex == 0 && textBox3.Text == null)
            {
                metroButton4.Enabled = false;
                scanning = false;
                return;
            }
            string directoryPath = "";

            // Typed text wins over scanLocalization. If both are empty, directoryPath stays "" and
            // the location-not-found branch runs.
            if (string.IsNullOrEmpty(textBox3.Text))
            {
                if (scanLocalization != null)
                {
                    directoryPath = scanLocalization;
                }
            }
            else
            {
                directoryPath = textBox3.Text;
            }

            if (Directory.Exists(directoryPath))
            {
                // The scanned path is stored as the seventh line (index 6) of
                // data/HUBSettings.config. A file with fewer than seven lines throws here.
                string[] lines = System.IO.File.ReadAllLines("data/HUBSettings.config");
                lines[6] = directoryPath;
                System.IO.File.WriteAllLines("data/HUBSettings.config", lines);
                label114.Text = "Last scan: " + directoryPath;
                metroButton4.Enabled = false;
                metroButton8.Enabled = false;
                listBox3.Enabled = false;
                listBox4.Enabled = false;
                textBox3.Enabled = false;
                progressBar4.Visible = true;
                progressBar4.Minimum = 0;
                progressBar4.Maximum = 100;
                progressBar4.Step = 1;
                progressBar4.Value = 0;

                // With checkBox3 checked, the old list is wiped and rebuilt from this scan alone.
                // Otherwise new finds are appended to the existing lines.
                if (checkBox3.Checked)
                {
                    System.IO.File.WriteAllText("game_properties.txt", string.Empty);
                    listBox1.Items.Clear();
                }
                List<string> UWPGames = new List<string>();
                List<string> foundGames = new List<string>();

                // The folder walk runs on a worker task so the form stays responsive, and progress
                // is posted back through Invoke.
                await Task.Run(() =>
                {
                    // Every .exe below the location by its name without the extension, the first
                    // of each name; a folder that cannot be read is skipped.
                    Dictionary<string, string> executables = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                    // The explicit stack walks the tree depth-first. Subfolders are popped in
                    // reverse of the order they were listed, which decides which file keeps a name
                    // that appears more than once.
                    Stack<string> folders = new Stack<string>();
                    folders.Push(directoryPath);
                    while (folders.Count > 0)
                    {
                        string folder = folders.Pop();
                        try
                        {
                            foreach (string file in Directory.GetFiles(folder, "*.exe"))
                            {
                                if (!executables.ContainsKey(Path.GetFileNameWithoutExtension(file)))
                                {
                                    executables.Add(Path.GetFileNameWithoutExtension(file), file);
                                }
                            }
                            foreach (string subfolder in Directory.GetDirectories(folder))
                            {
                                folders.Push(subfolder);
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }

                    // One line per game: a name already listed is skipped, so keys sharing a
                    // name and later scans add it once. A game not found on disk is looked up
                    // among the installed Store apps, which have no folder the scan knows.
                    string listed = File.Exists("game_properties.txt") ? File.ReadAllText("game_properties.txt") : string.Empty;
                    for (int i = 0; i < fileGamePairs.Count; i++)
                    {
                        string[] pair = fileGamePairs[i].Split('|');
                        // The raw text is checked for "|name|". Because each new find is appended
                        // to listed, this also skips names added earlier in this same pass.
                        if (!listed.Contains("|" + pair[1] + "|"))
                        {
                            // The first field of the entry is compared, ignoring case, with
                            // executable names found on disk without their extension.
                            if (executables.TryGetValue(pair[0], out string exe))
                            {
                                // The line is built as executable name|game name|folder, which is
                                // the order StartGame splits it in.
                                foundGames.Add(Path.GetFileNameWithoutExtension(exe) + "|" + pair[1] + "|" + Path.GetDirectoryName(exe));
                                listed += foundGames.Last() + "\n";
                            }
                            else if (GetAppNameIfExists(fileGamePairs[i]) != null)
                            {
                                // Store app lines keep the entry's first field and leave the
                                // folder field empty.
                                UWPGames.Add(pair[0] + "|" + pair[1] + "|");
                                listed += UWPGames.Last() + "\n";
                            }
                        }
                        // For example, the third of 40 entries gives 3 * 100 / 40 = 7 percent. An
                        // empty fileGamePairs never enters the loop, so no division by zero
                        // occurs.
                        int percent = (i + 1) * 100 / fileGamePairs.Count;
                        progressBar4.Invoke(new Action(() => progressBar4.Value = percent));
                    }
                });
                // The file is appended once, after the task ends: disk finds first, then Store
                // apps.
                File.AppendAllLines("game_properties.txt", foundGames.Concat(UWPGames));
                listBox1.Items.Clear();
                listBox2.Items.Clear();
                // Both lists are emptied first, so SetListBox1 starts from a blank state.
                SetListBox1();
                // metroButton4 stays disabled after a scan and is enabled again when textBox3 gets
                // non-empty text.
                metroButton8.Enabled = true;
                listBox3.Enabled = true;
                listBox4.Enabled = true;
                textBox3.Enabled = true;
                scanning = false;
            }
            else
            {
                liveLogFile.Add(DateTime.Now.ToString() + " - Scan WARN Location not found");
                scanning = false;
                MessageBox.Show("Scan WARN - Location not found");
            }
            loadingCircle1.Visible = false;
        }
        /// <summary>
        /// Returns the whole entry string when any line of the Store app query output contains its
        /// first field, and null otherwise. Null is also returned on empty output or any exception.
        /// </summary>
        private static string GetAppNameIfExists(string appId)
        {
            try
            {
                // Double quotes are removed and single quotes are doubled, so the name stays
                // inside the single-quoted -like pattern and the double-quoted -Command argument.
                // The output test below still uses the unmodified first field.
                string packageName = appId.Split('|')[0].Replace("\"", string.Empty).Replace("'", "''");
                string output = RunPowerShellCommand($"Get-AppxPackage -AllUsers | Where-Object {{ $_.PackageFullName -like '*{packageName}*' }}");

                if (!string.IsNullOrEmpty(output))
                {
                    var lines = output.Split('\n');
                    foreach (var line in lines)
                    {
                        if (line.Contains(appId.Split('|')[0]))
                        {
                            return appId;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }

            return null;
        }
        /// <summary>
        /// Runs one PowerShell command without a window and returns its standard output only.
        /// </summary>
        private static string RunPowerShellCommand(string command)
        {
            Process process = new Process
            {
                StartInfo = new ProcessStartInfo
                {
                    FileName = "powershell.exe",
                    Arguments = $"-Command \"{command}\"",
                    RedirectStandardOutput = true,
                    RedirectStandardError = true,
                    UseShellExecute = false,
                    CreateNoWindow = true,
                }
            };

            process.Start();
            // Output is read to the end before WaitForExit, so the child cannot block on a full
            // output pipe while this waits for it.
            string output = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            process.Dispose();

            return output;
        }
        private void metroButton8_Click(object sender, EventArgs e)
        {
            // Both lists are shown only when both are hidden. In any other state, including one of
            // them visible, both are hidden.
            if (!listBox3.Visible && !listBox4.Visible)
            {
                listBox3.Visible = true;
                listBox4.Visible = true;
            }
            else
            {
                listBox3.Visible = false;
                listBox4.Visible = false;
            }
        }
        /// <summary>
        /// Non-empty text previews the next scan location, enables the scan button and resets both
        /// list selections to their first item.
        /// </summary>
        private void textBox3_TextChanged_1(object sender, EventArgs e)
        {
            if (textBox3.Text == "")
            {
                metroButton4.Enabled = false;
                label115.Visible = false;
            }
            else
            {
                label115.Visible = true;
                label115.Text = "Next scan: " + textBox3.Text;
                metroButton4.Enabled = true;
                listBox3.SelectedIndex = 0;
                listBox4.SelectedIndex = 0;
            }
        }
        private void metroButton14_Click(object sender, EventArgs e)
        {
            // StartGame is async void, so this handler returns as soon as StartGame reaches its
            // first await.
            StartGame();
        }
        private void metroButton18_Click(object sender, EventArgs e)
        {
            // The achievements form opens only after the user confirms the early-stage warning.
            DialogResult result = MessageBox.Show("This is an early stage of development feature,\nsome features may not work.\nDo you want to continue?", "Warning", MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                TelnoVik.Achievements Form = new TelnoVik.Achievements(selectedLangF);
                Form.Show();
            }
            else
            {
                return;
            }
        }
        private void metroButton19_Click(object sender, EventArgs e)
        {
            logFile.WriteLine(DateTime.Now.ToString() + " - metroButton19.Click Fill in the application form");
            liveLogFile.Add(DateTime.Now.ToString() + " - metroButton19.Click Fill in the application form");
            // The form receives the live log list and the selected language, and is shown modally.
            TelnoVik.Formularz Form = new TelnoVik.Formularz(liveLogFile, selectedLangF);
            Form.ShowDialog();
        }
        /// <summary>
        /// Asks before closing while a scan or a timed game is running, then deletes the cached
        /// news images and finishes the log. A "No" answer cancels the close.
        /// </summary>
        private void Application_HUB_Pl_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (scanning)
            {
                DialogResult result = MessageBox.Show("Are you sure you want to turn it off?\nIf you disable the apps now,\nthe scan will be interrupted and the app will be disabled completely!", "Warning", MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    scanning = false;
                    // ExitThread ends this thread's message loop. The handler still runs on into
                    // the played check below.
                    Application.ExitThread();
                }
                else
                {
                    e.Cancel = true;
                    return;
                }
            }
            // Confirming here clears played before Application.Exit. When Exit raises this event
            // again, that leads into the branch below, which closes the log.
            if (played)
            {
                DialogResult result = MessageBox.Show("Are you sure you want to turn it off?\nIf you turn off the apps now,\nthe game time will no longer be counted!", "Warning", MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    played = false;
                    // Image deletion failures are ignored, so they never stop the exit.
                    try
                    {
                        if (Directory.Exists(@"data\news\details\images") && Directory.GetFiles(@"data\news\details\images").Length != 0)
                        {
                            foreach (string file in Directory.GetFiles(@"data\news\details\images"))
                            {
                                File.Delete(file);
                            }
                        }
                    }
                    catch
                    {

                    }
                    try
                    {
                        logFile.WriteLine(DateTime.Now.ToString() + " - TelnoVik.FormClosing Completing the Form TelnoVik Process");
                        liveLogFile.Add(DateTime.Now.ToString() + " - TelnoVik.FormClosing Completing the Form TelnoVik Process");
                        // The log is flushed before Application.Exit, which raises this event again:
                        // the branch below then writes its last line and closes it.
                        logFile.Flush();
                    }
                    catch (Exception exc)
                    {
                        liveLogFile.Add(DateTime.Now.ToString() + " - ERROR: " + exc.Message);
                        logFile.WriteLine(DateTime.Now.ToString() + " - ERROR " + exc.Message);
                    }
                    Application.Exit();
                }
                else
                {
                    e.Cancel = true;
                    return;
                }
            }
            else
            {
                try
                {
                    // Deleting the cached images clears data\news\details\images each time the app
                    // closes. A failure ends the message loop instead.
                    if (Directory.Exists(@"data\news\details\images") && Directory.GetFiles(@"data\news\details\images").Length != 0)
                    {
                        foreach (string file in Directory.GetFiles(@"data\news\details\images"))
                        {
                            File.Delete(file);
                        }
                    }
                }
                catch
                {
                    Application.ExitThread();
                }
                try
                {
                    logFile.WriteLine(DateTime.Now.ToString() + " - TelnoVik.FormClosing Completing the Form TelnoVik Process");
                    liveLogFile.Add(DateTime.Now.ToString() + " - TelnoVik.FormClosing Completing the Form TelnoVik Process");
                    // The log is closed only on this path; an error while writing or closing also
                    // ends the message loop.
                    logFile.Close();
                }
                catch (Exception exc)
                {
                    liveLogFile.Add(DateTime.Now.ToString() + " - ERROR: " + exc.Message);
                    logFile.WriteLine(DateTime.Now.ToString() + " - ERROR " + exc.Message);
                    Application.ExitThread();
                }
            }
        }
        private void linkLabel15_Click(object sender, EventArgs e)
        {
            logFile.WriteLine(DateTime.Now.ToString() + " - linkLabel15.Click Supported Games");
            liveLogFile.Add(DateTime.Now.ToString() + " - linkLabel15.Click Supported Games");

            // Builds a throwaway modal dialog listing every fileGamePairs game, labelled by its
            // third field. "Steam" and "Epic" get their own labels, and every other value is shown
            // as plain Windows.
            Form tm_box = new Form();
            System.Windows.Forms.Panel tm_panel = new System.Windows.Forms.Panel();
            System.Windows.Forms.Label tm_boxlb = new System.Windows.Forms.Label();
            tm_panel.Dock = DockStyle.Fill;
            // The panel scrolls because the fixed 300 by 200 client area is smaller than a long
            // list.
            tm_panel.AutoScroll = true;
            tm_box.Controls.Add(tm_panel);
            string description = "Supported Games:" + "\n\n";
            foreach (string fileGamePair in fileGamePairs)
            {
                string[] gameAndProtocol = fileGamePair.Split('|');
                if (fileGamePair.Split('|')[2] == "Steam")
                {
                    description += gameAndProtocol[1] + " (Windows and Steam)" + "\n";
                }
                else if (fileGamePair.Split('|')[2] == "Epic")
                {
                    description += gameAndProtocol[1] + " (Windows and Epic)" + "\n";
                }
                else
                {
                    description += gameAndProtocol[1] + " (Windows)" + "\n";
                }
            }
            tm_boxlb.Text = description += "\n" + "All Xbox 360 Xenia Emulator Games";
            tm_boxlb.AutoSize = true;

            tm_panel.Controls.Add(tm_boxlb);

            tm_box.ClientSize = new Size(300, 200);
            tm_box.FormBorderStyle = FormBorderStyle.FixedSingle;
            tm_box.ShowIcon = false;

            tm_box.ShowDialog();
        }
        private void linkLabel16_Click(object sender, EventArgs e)
        {
            logFile.WriteLine(DateTime.Now.ToString() + " - linkLabel16.Click Xenia Quick Start");
            liveLogFile.Add(DateTime.Now.ToString() + " - linkLabel16.Click Xenia Quick Start");
            // The address is handed to the shell, which opens it in the default handler.
            Process.Start("https://github.com/xenia-project/xenia/wiki/Quickstart");
        }
        private void linkLabel17_Click(object sender, EventArgs e)
        {
            logFile.WriteLine(DateTime.Now.ToString() + " - linkLabel17.Click Xenia Form started");
            liveLogFile.Add(DateTime.Now.ToString() + " - linkLabel17.Click Xenia Form started");
            // The form is shown modally, so this handler waits until it closes.
            Xenia Form = new Xenia();
            Form.ShowDialog();
        }
        /// <summary>
        /// Blocks ten characters in this box by marking the key press handled, and shows the same
        /// message for each one. That message lists the same ten characters.
        /// </summary>
        private void textBox100_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == ':')
            {
                e.Handled = true;
                MessageBox.Show("Prohibited mark!:\n\":\", \",\", \".\", \"?\"\n\"!\", \"=\", \"+\", \"-\"\n\"|\", \"/\"");
            }
            if (e.KeyChar == ',')
            {
                e.Handled = true;
                MessageBox.Show("Prohibited mark!:\n\":\", \",\", \".\", \"?\"\n\"!\", \"=\", \"+\", \"-\"\n\"|\", \"/\"");
            }
            if (e.KeyChar == '.')
            {
                e.Handled = true;
                MessageBox.Show("Prohibited mark!:\n\":\", \",\", \".\", \"?\"\n\"!\", \"=\", \"+\", \"-\"\n\"|\", \"/\"");
            }
            if (e.KeyChar == '?')
            {
                e.Handled = true;
                MessageBox.Show("Prohibited mark!:\n\":\", \",\", \".\", \"?\"\n\"!\", \"=\", \"+\", \"-\"\n\"|\", \"/\"");
            }
            if (e.KeyChar == '=')
            {
                e.Handled = true;
                MessageBox.Show("Prohibited mark!:\n\":\", \",\", \".\", \"?\"\n\"!\", \"=\", \"+\", \"-\"\n\"|\", \"/\"");
            }
            if (e.KeyChar == '+')
            {
                e.Handled = true;
                MessageBox.Show("Prohibited mark!:\n\":\", \",\", \".\", \"?\"\n\"!\", \"=\", \"+\", \"-\"\n\"|\", \"/\"");
            }
            if (e.KeyChar == '-')
            {
                e.Handled = true;
                MessageBox.Show("Prohibited mark!:\n\":\", \",\", \".\", \"?\"\n\"!\", \"=\", \"+\", \"-\"\n\"|\", \"/\"");
            }
            if (e.KeyChar == '|')
            {
                e.Handled = true;
                MessageBox.Show("Prohibited mark!:\n\":\", \",\", \".\", \"?\"\n\"!\", \"=\", \"+\", \"-\"\n\"|\", \"/\"");
            }
            if (e.KeyChar == '/')
            {
                e.Handled = true;
                MessageBox.Show("Prohibited mark!:\n\":\", \",\", \".\", \"?\"\n\"!\", \"=\", \"+\", \"-\"\n\"|\", \"/\"");
            }
            if (e.KeyChar == '!')
            {
                e.Handled = true;
                MessageBox.Show("Prohibited mark!:\n\":\", \",\", \".\", \"?\"\n\"!\", \"=\", \"+\", \"-\"\n\"|\", \"/\"");
            }
        }
        private void metroButton10_Click(object sender, EventArgs e)
        {
            logFile.WriteLine(DateTime.Now.ToString() + " - metroButton10.Click Xenia File select");
            liveLogFile.Add(DateTime.Now.ToString() + " - metroButton10.Click Xenia File select");
            var openFileDialog = new System.Windows.Forms.OpenFileDialog();
            openFileDialog.Filter = "Executable Files|*.exe";
            DialogResult result = openFileDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                // The chosen path is saved as the whole content of xenia_directory.txt, whose
                // first line StartGame reads as the emulator path.
                xeniaFilePath = openFileDialog.FileName;
                if (!File.Exists("xenia_directory.txt"))
                {
                    File.Create("xenia_directory.txt").Close();
                }
                File.WriteAllText("xenia_directory.txt", xeniaFilePath);
            }
            else
            {
                // Cancelling clears xeniaFilePath but leaves the path already saved in
                // xenia_directory.txt in place.
                xeniaFilePath = null;
            }
        }
        /// <summary>
        /// Keeps the chosen file path in gameFilePath only; nothing is written to disk, and
        /// cancelling the dialog sets the field to null.
        /// </summary>
        private void metroButton11_Click(object sender, EventArgs e)
        {
            logFile.WriteLine(DateTime.Now.ToString() + " - metroButton11.Click Game File select");
            liveLogFile.Add(DateTime.Now.ToString() + " - metroButton11.Click Game File select");
            var openFileDialog = new System.Windows.Forms.OpenFileDialog();
            DialogResult result = openFileDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                gameFilePath = openFileDialog.FileName;
            }
            else
            {
                gameFilePath = null;
            }
        }
    }
}
