using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Windows.Forms;
using NAudio.Wave;

namespace Application_HUB
{
    /// <summary>
    /// The members the other parts of the window use and no part declares.
    /// </summary>
    public partial class Application_HUB_Pl
    {
        private StreamWriter logFile;

        private System.Windows.Threading.DispatcherTimer debounceTimer;

        /// <summary>
        /// The processor ID followed by the board serial number, the same ID label35 shows.
        /// </summary>
        private string playerID;

        private string startAppSeconds;
        private DateTime startAppTime;

        private WaveFileReader audioReader;
        private WaveFileReader audioClickReader;

        /// <summary>
        /// 1, 2 or 3: the tab button the green bar panel44 slides under.
        /// </summary>
        private int greenTimerSelectedButton;
        private bool greenButtonAnimation;
        private bool greenButtonVisible;
        private bool greenButtonUsedRecently;
        private bool greenbutton1;
        private bool greenbutton2;
        private bool greenbutton3;
        private int panelWidth;
        private int targetWidth;

        /// <summary>
        /// 1 to 4 for the 1.5x, 2x, 2.5x and 3x multipliers; 0 while none is chosen.
        /// </summary>
        private int vipMultiplier = 0;

        private bool autoScan;

        /// <summary>
        /// The total play time as "d:h:m".
        /// </summary>
        private string gamePlayedTime = "0:0:0";

        private string xeniaCopyPath = string.Empty;

        private bool DevSettings;

        private bool notCompatible;

        /// <summary>
        /// The driver link texts Load chose for this card and system; null where none applies, so
        /// they never match a link's text.
        /// </summary>
        private string Ready10, Ready11, Studio10, Studio11, Studio10Qu, Studio11Qu, Ready10TI, Ready11TI, Studio10TI, Studio11TI, NOTReady;

        private int checkBoxesSelected;

        private bool playerExists;
        private bool createPlayer;
        private bool autoUpdatePlayer;
        private string playerNickName = string.Empty;
        private float playerLvl;
        private string lastPlayedGame = string.Empty;

        private int adminClicks;

        /// <summary>
        /// The custom gradient's colours as HTML, saved by button26 to lines 31 and 32. They start
        /// as the violet gradient's colours.
        /// </summary>
        private string TopGradient = "Purple";
        private string BottomGradient = "Brown";

        private WebClient webClient;

        private string steamlocation;
        private string epiclocation;
        private Process monitoredProcess;
        private bool played;
        private bool scanning;
        private string scanLocalization;

        /// <summary>
        /// The Xenia executable and the game file chosen in the Xenia editor.
        /// </summary>
        private string xeniaFilePath;
        private string gameFilePath;

        private bool copyCode;

        /// <summary>
        /// The folder of the selected game.
        /// </summary>
        private string gameFolder;

        /// <summary>
        /// Mirrors the live log into richTextBox1. Entries also come from the play time thread, so
        /// the box is then filled on the UI thread, while the window still has its handle.
        /// </summary>
        private void Lista_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (InvokeRequired)
            {
                if (IsHandleCreated && !IsDisposed)
                {
                    Invoke(new Action(() => Lista_CollectionChanged(sender, e)));
                }
                return;
            }
            richTextBox1.Text = string.Empty;
            foreach (string oneLog in liveLogFile)
            {
                richTextBox1.AppendText(oneLog + "\n");
            }
        }

        /// <summary>
        /// The list of game versions is for developers only (the notice in panel20): its button
        /// shows with Developer Settings on, and the list closes with them off.
        /// </summary>
        private void DevSettedHUB()
        {
            if (DevSettings)
            {
                metroButton30.Visible = true;
            }
            else
            {
                metroButton29.Visible = false;
                metroButton30.Visible = false;
                panel19.Visible = false;
            }
        }

        /// <summary>
        /// FormClosing has closed the log already. Closing this window ends the program, as the
        /// menu that opened it is hidden.
        /// </summary>
        private void Application_HUB_Pl_FormClosed(object sender, FormClosedEventArgs e)
        {
            Application.Exit();
        }
    }
}
