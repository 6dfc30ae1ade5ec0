/*
 * Builds the main menu window: it loads two embedded WAV sounds into memory, sets up a tray icon
 * with open, exit, minimize and about items, and reads the window opacity and the wallpaper
 * collection from fixed line positions of data\HUBSettings.config. It opens a log file for each
 * start and mirrors every entry into an observable list whose change handler rewrites
 * richTextBox2. SelectedCollection maps the configured collection name to one of the hard-coded
 * eight-image path lists. It falls back to the default list when the folder is absent or does not
 * hold exactly eight files, and treats any other name as an event collection; NewCollection resets
 * indices and reruns that choice. The constructor's order matters: the log must exist before
 * SelectedCollection writes to it, and the default background's first image must exist or startup
 * ends early.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Threading;
using System.Windows.Forms;
using TelnoVik;
using CustomControls.RJControls;
using MetroFramework.Controls;
using NAudio.Wave;

namespace Application_HUB
{
    public partial class ApplicationHUBMENU : Form
    {
        /// <summary>
        /// Full opacity, used when the opacity line reads "NONE" and as the baseline the slider
        /// position is measured from.
        /// </summary>
        private double initialOpacity = 1.0;
        System.Windows.Forms.Timer timer1 = new System.Windows.Forms.Timer();
        /// <summary>
        /// Opened in the constructor before SelectedCollection runs, because every fallback branch
        /// there writes to it; OnExit disposes it so buffered lines are flushed.
        /// </summary>
        private StreamWriter logFile;
        int firstOpen = 0;
        string SelectedLanguage = string.Empty;

        string animationStart = string.Empty;
        int currentIndex = 0;
        int currentStaticIndex = 0;
        bool isAnimating = false;
        /// <summary>
        /// Field initializers run before the constructor body, so this stopwatch starts timing as
        /// soon as the form object is created, before InitializeComponent.
        /// </summary>
        Stopwatch sw = Stopwatch.StartNew();

        string filePath = string.Empty;
        string hashFilePath = string.Empty;

        Bitmap originalImage;
        Bitmap originalYTWatch;

        System.Windows.Forms.Timer greenVisibleTimer = new System.Windows.Forms.Timer();
        System.Windows.Forms.Timer greenNonVisibleTimer = new System.Windows.Forms.Timer();
        System.Windows.Forms.Timer greenTimer = new System.Windows.Forms.Timer();

        bool messageEnabled = false;

        int LastSetPanel = 0;

        double timerStop = 0;

        bool DevSettings = false;
        bool defLang = false;

        bool languageDownloading = false;
        int greenTimerSelectedButton = 0;
        bool greenButtonVisible = false;
        bool greenButtonAnimation = false;

        /// <summary>
        /// Set to true by SelectedCollection whenever a chosen collection falls back to the default
        /// list; the shown code only ever sets it to true, so it stays set across later calls.
        /// </summary>
        bool failedLoadPapers = false;
        /// <summary>
        /// Holds "(Folder missing!)" when the collection folder does not exist, or "(File
        /// missing!)" when it exists but does not hold exactly eight files.
        /// </summary>
        string failedLoadPapersTxt = string.Empty;

        int panelWidth;
        int targetWidth;
        bool greenbutton1 = false;
        bool greenbutton2 = false;
        bool greenbutton3 = false;

        string userID;

        // Definiowanie czasu rozpoczęcia pomiaru
        DateTime startTime;

        /// <summary>
        /// SelectedCollection replaces this with a fresh copy of one of the path lists rather than
        /// editing it, so the source lists below are never changed through it.
        /// </summary>
        private List<string> imagePaths = new List<string>();
        /// <summary>
        /// In-memory copy of every log line; Lista_CollectionChanged rebuilds richTextBox2 from the
        /// whole list on each change.
        /// </summary>
        System.Collections.ObjectModel.ObservableCollection<string> liveLogFile = new System.Collections.ObjectModel.ObservableCollection<string>();

        int formatStyle = 2;

        System.Windows.Forms.Timer animacjaTimer = new System.Windows.Forms.Timer();
        int pictureBox3Width;
        int pictureBox3Height;
        int pictureBox3Left;
        int pictureBox3Top;
        float pozycjaY;
        int dolnaGranica;

        float rozmiarCzcionki = 22f;

        bool MusicEffects = true;
        WaveOutEvent buttonShower = new WaveOutEvent();
        private System.IO.MemoryStream audioStream = new System.IO.MemoryStream();
        WaveOutEvent buttonClick = new WaveOutEvent();
        private System.IO.MemoryStream audioClickStream = new System.IO.MemoryStream();

        Loading loadingForm;
        bool animateLogo = false;

        bool appFullLoaded = false;

        List<string> eventMusic = new List<string>();
        List<string> eventColors = new List<string>();

        List<string> languages = new List<string>()
        {
            "BG", //Bulgarian
            "DE", //German
            "FR", //French
            "HR", //Croatian
            "IT", //Italian
            "JP", //Japanese
            "PL", //Polish
            "TR", //Turkish
            "UK"  //Ukrainian
        };

        /// <summary>
        /// Filled only by SelectedCollection's last branch: the config line "selected collection =
        /// X" gives "X", which is passed to EventImg.
        /// </summary>
        string selectedEvent = string.Empty;

        Image originalFormatedImage;


        /// <summary>
        /// The fallback list for every failed themed collection; the constructor ends startup if
        /// its first file is absent, since nothing else could be shown.
        /// </summary>
        List<string> DefaultImg = new List<string>()
        {
            @"data\images\Background\1.jpg",
            @"data\images\Background\2.jpg",
            @"data\images\Background\3.jpg",
            @"data\images\Background\4.jpg",
            @"data\images\Background\5.jpg",
            @"data\images\Background\6.jpg",
            @"data\images\Background\7.jpg",
            @"data\images\Background\8.jpg",
        };

        /// <summary>
        /// Each of the six themed lists is used only when its folder holds exactly eight files; the
        /// check counts every file in the folder, whatever its name, not these specific paths.
        /// </summary>
        List<string> NatureImg = new List<string>()
        {
            @"data\images\Background\Nature\1.jpg",
            @"data\images\Background\Nature\2.jpg",
            @"data\images\Background\Nature\3.jpg",
            @"data\images\Background\Nature\4.jpg",
            @"data\images\Background\Nature\5.jpg",
            @"data\images\Background\Nature\6.jpg",
            @"data\images\Background\Nature\7.jpg",
            @"data\images\Background\Nature\8.jpg",
        };

        List<string> CarsImg = new List<string>()
        {
            @"data\images\Background\Cars\1.jpg",
            @"data\images\Background\Cars\2.jpg",
            @"data\images\Background\Cars\3.jpg",
            @"data\images\Background\Cars\4.jpg",
            @"data\images\Background\Cars\5.jpg",
            @"data\images\Background\Cars\6.jpg",
            @"data\images\Background\Cars\7.jpg",
            @"data\images\Background\Cars\8.jpg",
        };

        List<string> BuildingsImg = new List<string>()
        {
            @"data\images\Background\Buildings\1.jpg",
            @"data\images\Background\Buildings\2.jpg",
            @"data\images\Background\Buildings\3.jpg",
            @"data\images\Background\Buildings\4.jpg",
            @"data\images\Background\Buildings\5.jpg",
            @"data\images\Background\Buildings\6.jpg",
            @"data\images\Background\Buildings\7.jpg",
            @"data\images\Background\Buildings\8.jpg",
        };

        List<string> ObjectsImg = new List<string>()
        {
            @"data\images\Background\Objects\1.jpg",
            @"data\images\Background\Objects\2.jpg",
            @"data\images\Background\Objects\3.jpg",
            @"data\images\Background\Objects\4.jpg",
            @"data\images\Background\Objects\5.jpg",
            @"data\images\Background\Objects\6.jpg",
            @"data\images\Background\Objects\7.jpg",
            @"data\images\Background\Objects\8.jpg",
        };

        List<string> SummerImg = new List<string>()
        {
            @"data\images\Background\Summer\1.jpg",
            @"data\images\Background\Summer\2.jpg",
            @"data\images\Background\Summer\3.jpg",
            @"data\images\Background\Summer\4.jpg",
            @"data\images\Background\Summer\5.jpg",
            @"data\images\Background\Summer\6.jpg",
            @"data\images\Background\Summer\7.jpg",
            @"data\images\Background\Summer\8.jpg",
        };

        List<string> WinterImg = new List<string>()
        {
            @"data\images\Background\Winter\1.jpg",
            @"data\images\Background\Winter\2.jpg",
            @"data\images\Background\Winter\3.jpg",
            @"data\images\Background\Winter\4.jpg",
            @"data\images\Background\Winter\5.jpg",
            @"data\images\Background\Winter\6.jpg",
            @"data\images\Background\Winter\7.jpg",
            @"data\images\Background\Winter\8.jpg",
        };

        /// <summary>
        /// The constructor declares a local double named step that hides this field, so the opacity
        /// calculation there neither reads nor changes it.
        /// </summary>
        int step = 20;

        System.Windows.Forms.Timer colorTimer;
        Color startColor;
        Color startColor2;
        Color startColor3;
        Color endColor;
        Color endColor2;
        Color endColor3;
        int colorStep;

        WaveOutEvent waveOut = new WaveOutEvent();
        bool defaultModes = false;
        int defaultMode = 0;

        /// <summary>
        /// Created in LoadEmbeddedAudioResource over audioStream; audioClickReader below reads
        /// audioClickStream the same way.
        /// </summary>
        NAudio.Wave.WaveFileReader audioReader;
        NAudio.Wave.WaveFileReader audioClickReader;

        bool isMouseOverButton = false;
        bool greenButtonUsedRecently = false;
        /// <summary>
        /// A WPF DispatcherTimer, so its Tick runs on the dispatcher of the thread that created it,
        /// here the thread running the form's constructor.
        /// </summary>
        System.Windows.Threading.DispatcherTimer debounceTimer;

        NAudio.Wave.AudioFileReader audioFile;
        /// <summary>
        /// True only when the collection line holds one of the eight recognised built-in values; it
        /// says nothing about whether that collection's files loaded.
        /// </summary>
        bool defaultCollections = false;

        string hashDownLang = string.Empty;

        TranslationData translationsExist;
        string selectedLangFile;
        string selectedEventMusic = string.Empty;

        bool panel2animationStarted = false;

        /// <summary>
        /// Made visible in the constructor, before the form itself is shown, so the tray menu is
        /// available from the start.
        /// </summary>
        private NotifyIcon trayIcon;
        private ContextMenu trayMenu;

        bool isDragging = false;
        Point lastLocation;
        System.Threading.Timer timer;

        int panelsRight;
        int panelsLeft;
        int panelsBottom;
        int panelsTop;
        int panelsExactHeight;
        int panelsExactWidth;

        bool panel20animationStarted = false;
        bool buttonEnter = false;
        bool panel20Enter = false;

        private IContainer components;
        private Label label2;
        private RJButton rjButton1;
        private RJButton rjButton3;
        private Panel panel1;
        private RJButton rjButton7;
        private Label label1;
        private RJButton rjButton8;
        private Panel panel5;
        private Panel panel7;
        private RJButton rjButton10;
        private Panel panel12;
        private RJButton rjButton11;
        private RJButton rjButton12;
        private RJButton rjButton13;
        private Panel panel18;
        private RJButton rjButton18;
        private Label label8;
        private RJButton rjButton22;
        private Panel panel20;
        private Panel panel21;
        private Panel panel22;
        private Panel panel23;
        private FlowLayoutPanel flowLayoutPanel1;
        private Panel panel26;
        private Label label10;
        private RichTextBox richTextBox1;
        private LinkLabel linkLabel2;
        private Label label12;
        private Label label13;
        private Label label14;
        private Label label9;
        private Label label15;
        private Label label16;
        private Panel panel6;
        private Label label17;
        private Panel panel11;
        private Label label18;
        private Label label19;
        private Label label20;
        private TextBox textBox1;
        private PictureBox pictureBox2;
        private Label label21;
        private TrackBar trackBar1;
        private MetroButton button2;
        private MetroButton button3;
        private MetroButton button4;
        private Label label23;
        private MetroButton metroButton2;
        private MetroButton metroButton1;
        private PictureBox pictureBox3;
        private Label label22;
        private MetroButton metroButton3;
        private Label label24;
        private Label label25;
        private RJButton rjButton5;
        private MetroButton button1;
        private MetroButton button8;
        private Panel panel10;
        private ProgressBar progressBar2;
        private MetroButton metroButton4;
        private Panel panel16;
        private RichTextBox richTextBox2;
        private MetroButton button5;
        private Label label4;
        private MetroButton metroButton5;
        private Panel panel24;
        private ListBox listBox1;
        private Label label3;
        private ProgressBar progressBar1;
        private Panel panel19;
        private MetroButton metroButton6;
        private Panel panel2;
        private RJButton rjButton4;
        private MetroButton metroButton7;
        private Panel panel3;
        private Label label5;
        private MetroButton metroButton8;
        private MetroButton metroButton9;
        private MetroGrid metroGrid1;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private MetroProgressBar progressBar3;
        private MetroButton metroButton10;
        private MetroButton button10;
        private MetroButton button9;

        /// <summary>
        /// The loading form passed in is stored in loadingForm and not otherwise touched here.
        /// </summary>
        public ApplicationHUBMENU(Loading loading)
        {
            InitializeComponent();

            LoadEmbeddedAudioResource();

            //ToolTip icona w tray iconie
            trayMenu = new ContextMenu();
            // The tray menu items call ShowApp, OnExit, Minimize and AboutApp; a MenuItem whose
            // text is "-" is drawn as a separator line.
            trayMenu.MenuItems.Add("Open TelnoVik", new EventHandler(this.ShowApp));
            trayMenu.MenuItems.Add("-");
            trayMenu.MenuItems.Add("Exit", new EventHandler(this.OnExit));
            trayMenu.MenuItems.Add("Minimize", new EventHandler(this.Minimize));
            trayMenu.MenuItems.Add("About", new EventHandler(this.AboutApp));

            trayIcon = new NotifyIcon();
            trayIcon.Text = "TelnoVik";
            // Uses the running executable's own icon for the tray, so it matches the program
            // file's icon.
            trayIcon.Icon = System.Drawing.Icon.ExtractAssociatedIcon(Application.ExecutablePath);
            trayIcon.ContextMenu = trayMenu;
            trayIcon.Visible = true;

            loadingForm = loading;

            waveOut = new WaveOutEvent();

            // Inicjalizuj timer
            debounceTimer = new System.Windows.Threading.DispatcherTimer();
            debounceTimer.Interval = TimeSpan.FromMilliseconds(500); // ustawienie opóźnienia na 500 ms
            debounceTimer.Tick += DebounceTimer_Tick;

            // All three green timers tick every 20 ms, about 50 times a second, but none is
            // started here; only their intervals and handlers are set.
            greenVisibleTimer.Interval = 20;
            greenVisibleTimer.Tick += GreenPanelVisibleTrue_Tick;
            greenNonVisibleTimer.Interval = 20;
            greenNonVisibleTimer.Tick += GreenPanelVisibleFalse_Tick;
            greenTimer.Interval = 20;
            greenTimer.Tick += GreenPanel_Tick;

            // Skip(10).Take(1).First() reads the eleventh line (zero-based index 10), the
            // collection setting; ReadLines streams the file, and a file with fewer than eleven
            // lines makes First throw InvalidOperationException.
            string collectionSetting = File.ReadLines("data\\HUBSettings.config").Skip(10).Take(1).First();

            // The comparisons are exact and case-sensitive, so "selected collection = Nature" is
            // not recognised here and leaves defaultCollections false.
            if (collectionSetting == "NONE" || collectionSetting == "Default" || collectionSetting == "selected collection = winter" || collectionSetting == "selected collection = summer" || collectionSetting == "selected collection = nature" || collectionSetting == "selected collection = buildings" || collectionSetting == "selected collection = objects" || collectionSetting == "selected collection = cars")
            {
                defaultCollections = true;
            }

            // Inicjalizuj timer
            colorTimer = new System.Windows.Forms.Timer();
            // A 1 ms interval asks for ticks as fast as possible; a Windows Forms timer is in
            // practice limited by the system timer resolution and the message loop.
            colorTimer.Interval = 1;
            colorTimer.Tick += new EventHandler(colorTimer_Tick);

            // Reads the fourth line (index 3), the language setting, with the same streaming
            // lookup.
            string langSetting = File.ReadLines("data\\HUBSettings.config").Skip(3).Take(1).First();

            //Debugging
            liveLogFile.CollectionChanged += Lista_CollectionChanged;
            // The tenth line (index 9) holds either "NONE" for full opacity or a number.
            string opacitySetting = File.ReadLines("data\\HUBSettings.config").Skip(9).Take(1).First();

            if (opacitySetting == "NONE")
            {
                this.Opacity = initialOpacity;
            }
            else
            {
                // Re-reads the same tenth line; double.Parse uses the current culture, so the
                // stored number must use that culture's decimal separator, and non-numeric text
                // throws FormatException.
                double opacity = double.Parse(File.ReadAllLines("data/HUBSettings.config")[9]);
                this.Opacity = opacity;
                // This local step hides the class field of the same name, which keeps its value of
                // 20.
                double step = 2.5; // Używamy ułamka, aby uzyskać dokładne wartości procentowe
                // Worked numbers: opacity 0.75 gives (1.0 - 0.75) / 2.5 * 100 = 10, and 0 gives
                // 40, rounded because 0.925 gives 2.9999... in binary floating point. A value above
                // 1.0 gives a negative number. trackBar1.Value throws
                // ArgumentOutOfRangeException when the result is outside the slider's
                // Minimum..Maximum.
                int oblicz_wynik_zaokraglony = (int)Math.Round(((initialOpacity - opacity) / step) * 100);
                trackBar1.Value = oblicz_wynik_zaokraglony;
            }

            //Rozpocznij logowanie
            if (!Directory.Exists("data\\Logs"))
            {
                // CreateDirectory also creates the parent data folder if it is missing.
                Directory.CreateDirectory("data\\Logs");
            }

            DateTime dateTime = DateTime.Now;
            // Dots stand in for the time separator because colons are not allowed in Windows file
            // names; the pattern is day.month.year, two spaces, then hour.minute.
            string formattedDateTime = dateTime.ToString("dd.MM.yyyy  HH.mm");
            // Two starts within the same minute produce the same name, and with append set to
            // false the later start overwrites the earlier log.
            logFile = new StreamWriter("data\\Logs\\" + formattedDateTime + " - appMENU.log", false);
            logFile.WriteLine(DateTime.Now.ToString() + " - Start TelnoVik process");
            // The CollectionChanged handler is attached earlier in the constructor, so this first
            // entry already appears in richTextBox2.
            liveLogFile.Add(DateTime.Now.ToString() + " - Start TelnoVik process");

            if (!Directory.Exists("data\\images\\Background"))
            {
                // A folder created here is empty, so the check that follows then ends startup.
                Directory.CreateDirectory("data\\images\\Background");
            }

            if (!System.IO.File.Exists("data\\images\\Background\\1.jpg"))
            {
                // Application.Exit asks message loops to close rather than stopping the process;
                // the return keeps SelectedCollection and FirstBackground from running with no
                // images.
                Application.Exit();
                return;
            }

            // SelectedCollection runs first so that imagePaths and label22 are set before
            // FirstBackground runs.
            SelectedCollection();
            FirstBackground();
        }

        /// <summary>
        /// Resets both image indices to zero, disposes pictureBox2 and seeds imagePaths with a copy
        /// of the given list. SelectedCollection then reassigns imagePaths from the config line
        /// whenever the Background folder exists, so the list in use is the one the config names.
        /// </summary>
        public void NewCollection(List<string> wallpapersCollection)
        {
            currentIndex = 0;
            currentStaticIndex = 0;
            // Disposing a control also removes it from its parent's Controls collection.
            pictureBox2.Dispose();
            imagePaths.Clear();
            imagePaths = new List<string>(wallpapersCollection);
            SelectedCollection();
            FirstBackground();
        }

        /// <summary>
        /// Chooses imagePaths and the label22 caption from the eleventh config line; each themed
        /// name has three branches: folder with exactly eight files, folder missing, or wrong file
        /// count.
        /// </summary>
        private void SelectedCollection()
        {
            // When the Background folder is missing, nothing here runs and imagePaths and label22
            // keep their previous values.
            if (Directory.Exists("data\\images\\Background"))
            {
                string collectionCheck = File.ReadLines("data\\HUBSettings.config").Skip(10).Take(1).First();

                // All folder paths are relative, so they resolve against the process's current
                // working directory.
                if (collectionCheck == "selected collection = nature" && Directory.Exists("data\\images\\Background\\Nature") && Directory.GetFiles("data\\images\\Background\\Nature").Length == 8)
                {
                    imagePaths = new List<string>(NatureImg);
                }
                else if (collectionCheck == "selected collection = nature" && !Directory.Exists("data\\images\\Background\\Nature"))
                {
                    failedLoadPapers = true;
                    failedLoadPapersTxt = "(Folder missing!)";
                    imagePaths = new List<string>(DefaultImg);
                    logFile.WriteLine(DateTime.Now.ToString() + " - ERROR, badly received wallpaper files: Selected collection: Default, Folder is missing");
                    liveLogFile.Add(DateTime.Now.ToString() + " - ERROR, badly received wallpaper files: Selected collection: Default, Folder is missing");
                }
                else if (collectionCheck == "selected collection = nature" && Directory.Exists("data\\images\\Background\\Nature") && Directory.GetFiles("data\\images\\Background\\Nature").Length != 8)
                {
                    failedLoadPapers = true;
                    failedLoadPapersTxt = "(File missing!)";
                    imagePaths = new List<string>(DefaultImg);
                    // The logged count is the number of files actually found, for example
                    // "Received: 7" when one of the eight is absent or "Received: 9" when an extra
                    // file sits in the folder.
                    logFile.WriteLine(DateTime.Now.ToString() + " - ERROR, badly received wallpaper files: Selected collection: Default, Received: " + Directory.GetFiles("data\\images\\Background\\Nature").Length.ToString());
                    liveLogFile.Add(DateTime.Now.ToString() + " - ERROR, badly received wallpaper files: Selected collection: Default, Received: " + Directory.GetFiles("data\\images\\Background\\Nature").Length.ToString());
                }
                else if (collectionCheck == "selected collection = cars" && Directory.Exists("data\\images\\Background\\Cars") && Directory.GetFiles("data\\images\\Background\\Cars").Length == 8)
                {
                    imagePaths = new List<string>(CarsImg);
                }
                else if (collectionCheck == "selected collection = cars" && !Directory.Exists("data\\images\\Background\\Cars"))
                {
                    failedLoadPapers = true;
                    failedLoadPapersTxt = "(Folder missing!)";
                    imagePaths = new List<string>(DefaultImg);
                    logFile.WriteLine(DateTime.Now.ToString() + " - ERROR, badly received wallpaper files: Selected collection: Default, Folder is missing");
                    liveLogFile.Add(DateTime.Now.ToString() + " - ERROR, badly received wallpaper files: Selected collection: Default, Folder is missing");
                }
                else if (collectionCheck == "selected collection = cars" && Directory.Exists("data\\images\\Background\\Cars") && Directory.GetFiles("data\\images\\Background\\Cars").Length != 8)
                {
                    failedLoadPapers = true;
                    failedLoadPapersTxt = "(File missing!)";
                    imagePaths = new List<string>(DefaultImg);
                    logFile.WriteLine(DateTime.Now.ToString() + " - ERROR, badly received wallpaper files: Selected collection: Default, Received: " + Directory.GetFiles("data\\images\\Background\\Cars").Length.ToString());
                    liveLogFile.Add(DateTime.Now.ToString() + " - ERROR, badly received wallpaper files: Selected collection: Default, Received: " + Directory.GetFiles("data\\images\\Background\\Cars").Length.ToString());
                }
                else if (collectionCheck == "selected collection = buildings" && Directory.Exists("data\\images\\Background\\Buildings") && Directory.GetFiles("data\\images\\Background\\Buildings").Length == 8)
                {
                    imagePaths = new List<string>(BuildingsImg);
                }
                else if (collectionCheck == "selected collection = buildings" && !Directory.Exists("data\\images\\Background\\Buildings"))
                {
                    failedLoadPapers = true;
                    failedLoadPapersTxt = "(Folder missing!)";
                    imagePaths = new List<string>(DefaultImg);
                    logFile.WriteLine(DateTime.Now.ToString() + " - ERROR, badly received wallpaper files: Selected collection: Default, Folder is missing");
                    liveLogFile.Add(DateTime.Now.ToString() + " - ERROR, badly received wallpaper files: Selected collection: Default, Folder is missing");
                }
                else if (collectionCheck == "selected collection = buildings" && Directory.Exists("data\\images\\Background\\Buildings") && Directory.GetFiles("data\\images\\Background\\Buildings").Length != 8)
                {
                    failedLoadPapers = true;
                    failedLoadPapersTxt = "(File missing!)";
                    imagePaths = new List<string>(DefaultImg);
                    logFile.WriteLine(DateTime.Now.ToString() + " - ERROR, badly received wallpaper files: Selected collection: Default, Received: " + Directory.GetFiles("data\\images\\Background\\Buildings").Length.ToString());
                    liveLogFile.Add(DateTime.Now.ToString() + " - ERROR, badly received wallpaper files: Selected collection: Default, Received: " + Directory.GetFiles("data\\images\\Background\\Buildings").Length.ToString());
                }
                else if (collectionCheck == "selected collection = objects" && Directory.Exists("data\\images\\Background\\Objects") && Directory.GetFiles("data\\images\\Background\\Objects").Length == 8)
                {
                    imagePaths = new List<string>(ObjectsImg);
                }
                else if (collectionCheck == "selected collection = objects" && !Directory.Exists("data\\images\\Background\\Objects"))
                {
                    failedLoadPapers = true;
                    failedLoadPapersTxt = "(Folder missing!)";
                    imagePaths = new List<string>(DefaultImg);
                    logFile.WriteLine(DateTime.Now.ToString() + " - ERROR, badly received wallpaper files: Selected collection: Default, Folder is missing");
                    liveLogFile.Add(DateTime.Now.ToString() + " - ERROR, badly received wallpaper files: Selected collection: Default, Folder is missing");
                }
                else if (collectionCheck == "selected collection = objects" && Directory.Exists("data\\images\\Background\\Objects") && Directory.GetFiles("data\\images\\Background\\Objects").Length != 8)
                {
                    failedLoadPapers = true;
                    failedLoadPapersTxt = "(File missing!)";
                    imagePaths = new List<string>(DefaultImg);
                    logFile.WriteLine(DateTime.Now.ToString() + " - ERROR, badly received wallpaper files: Selected collection: Default, Received: " + Directory.GetFiles("data\\images\\Background\\Objects").Length.ToString());
                    liveLogFile.Add(DateTime.Now.ToString() + " - ERROR, badly received wallpaper files: Selected collection: Default, Received: " + Directory.GetFiles("data\\images\\Background\\Objects").Length.ToString());
                }
                else if (collectionCheck == "selected collection = summer" && Directory.Exists("data\\images\\Background\\Summer") && Directory.GetFiles("data\\images\\Background\\Summer").Length == 8)
                {
                    imagePaths = new List<string>(SummerImg);
                }
                else if (collectionCheck == "selected collection = summer" && !Directory.Exists("data\\images\\Background\\Summer"))
                {
                    failedLoadPapers = true;
                    failedLoadPapersTxt = "(Folder missing!)";
                    imagePaths = new List<string>(DefaultImg);
                    logFile.WriteLine(DateTime.Now.ToString() + " - ERROR, badly received wallpaper files: Selected collection: Default, Folder is missing");
                    liveLogFile.Add(DateTime.Now.ToString() + " - ERROR, badly received wallpaper files: Selected collection: Default, Folder is missing");
                }
                else if (collectionCheck == "selected collection = summer" && Directory.Exists("data\\images\\Background\\Summer") && Directory.GetFiles("data\\images\\Background\\Summer").Length != 8)
                {
                    failedLoadPapers = true;
                    failedLoadPapersTxt = "(File missing!)";
                    imagePaths = new List<string>(DefaultImg);
                    logFile.WriteLine(DateTime.Now.ToString() + " - ERROR, badly received wallpaper files: Selected collection: Default, Received: " + Directory.GetFiles("data\\images\\Background\\Summer").Length.ToString());
                    liveLogFile.Add(DateTime.Now.ToString() + " - ERROR, badly received wallpaper files: Selected collection: Default, Received: " + Directory.GetFiles("data\\images\\Background\\Summer").Length.ToString());
                }
                else if (collectionCheck == "selected collection = winter" && Directory.Exists("data\\images\\Background\\Winter") && Directory.GetFiles("data\\images\\Background\\Winter").Length == 8)
                {
                    imagePaths = new List<string>(WinterImg);
                }
                else if (collectionCheck == "selected collection = winter" && !Directory.Exists("data\\images\\Background\\Winter"))
                {
                    failedLoadPapers = true;
                    failedLoadPapersTxt = "(Folder missing!)";
                    imagePaths = new List<string>(DefaultImg);
                    logFile.WriteLine(DateTime.Now.ToString() + " - ERROR, badly received wallpaper files: Selected collection: Default, Folder is missing");
                    liveLogFile.Add(DateTime.Now.ToString() + " - ERROR, badly received wallpaper files: Selected collection: Default, Folder is missing");
                }
                else if (collectionCheck == "selected collection = winter" && Directory.Exists("data\\images\\Background\\Winter") && Directory.GetFiles("data\\images\\Background\\Winter").Length != 8)
                {
                    failedLoadPapers = true;
                    failedLoadPapersTxt = "(File missing!)";
                    imagePaths = new List<string>(DefaultImg);
                    logFile.WriteLine(DateTime.Now.ToString() + " - ERROR, badly received wallpaper files: Selected collection: Default, Received: " + Directory.GetFiles("data\\images\\Background\\Winter").Length.ToString());
                    liveLogFile.Add(DateTime.Now.ToString() + " - ERROR, badly received wallpaper files: Selected collection: Default, Received: " + Directory.GetFiles("data\\images\\Background\\Winter").Length.ToString());
                }
                else if ((collectionCheck == "NONE" || collectionCheck == "Default") && Directory.Exists("data\\images\\Background"))
                {
                    imagePaths = new List<string>(DefaultImg);
                }
                else
                {
                    // Any unrecognised value is treated as an event collection: "selected
                    // collection = X" gives "X". A line with no '=' makes the index 1 lookup throw
                    // IndexOutOfRangeException, and Trim(' ') removes only spaces, not tabs.
                    selectedEvent = collectionCheck.Split('=')[1].Trim(' ');
                    logFile.WriteLine(DateTime.Now.ToString() + " - Selected collection: " + selectedEvent);
                    liveLogFile.Add(DateTime.Now.ToString() + " - Selected collection: " + selectedEvent);
                    imagePaths = new List<string>(EventImg(selectedEvent));
                }

                // The caption names the configured collection even when the images fell back to
                // the default list; the fallback reason is kept in failedLoadPapersTxt instead.
                if (collectionCheck == "selected collection = nature")
                {
                    label22.Text = "Selected Collection: Nature";
                }
                else if (collectionCheck == "selected collection = buildings")
                {
                    label22.Text = "Selected Collection: Buildings";
                }
                else if (collectionCheck == "selected collection = objects")
                {
                    label22.Text = "Selected Collection: Objects";
                }
                else if (collectionCheck == "selected collection = cars")
                {
                    label22.Text = "Selected Collection: Cars";
                }
                else if (collectionCheck == "selected collection = summer")
                {
                    label22.Text = "Selected Collection: Summer";
                }
                else if (collectionCheck == "selected collection = winter")
                {
                    label22.Text = "Selected Collection: Winter";
                }
                else if (collectionCheck == "NONE" || collectionCheck == "Default")
                {
                    label22.Text = "Selected Collection: Default";
                }
                else
                {
                    label22.Text = "Selected Collection: " + collectionCheck.Split('=')[1].Trim(' ');
                }
            }
        }

        /// <summary>
        /// Copies the embedded buttonSelect.wav and buttonClick.wav resources fully into memory
        /// streams and opens a WaveFileReader over each, so later playback needs no file access.
        /// </summary>
        private void LoadEmbeddedAudioResource()
        {
            Assembly assembly = Assembly.GetExecutingAssembly();

            // Nazwa zasobu zawiera domyślny namespace projektu
            string resourceName = "TelnoVik.buttonSelect.wav";

            // GetManifestResourceStream returns null when no resource has that exact name, and the
            // CopyTo call then throws NullReferenceException.
            using (Stream stream = assembly.GetManifestResourceStream(resourceName))
            {
                // CopyTo leaves audioStream's position at its end, which is why the position is
                // reset to zero before the reader is built on it.
                stream.CopyTo(audioStream);
            }

            // Reset the stream position for reading
            audioStream.Position = 0;

            // Create WaveFileReader
            audioReader = new NAudio.Wave.WaveFileReader(audioStream);

            // The same executing assembly is fetched again; both sounds live in it.
            Assembly assemblyClick = Assembly.GetExecutingAssembly();
            string resourceClickName = "TelnoVik.buttonClick.wav";

            using (Stream streamClick = assemblyClick.GetManifestResourceStream(resourceClickName))
            {
                // audioClickStream stays open as a field because audioClickReader keeps reading
                // from it after this method returns.
                streamClick.CopyTo(audioClickStream);
            }

            // Reset the stream position for reading
            audioClickStream.Position = 0;

            // Create WaveFileReader
            audioClickReader = new NAudio.Wave.WaveFileReader(audioClickStream);
        }

        /// <summary>
        /// Rebuilds richTextBox2 from the whole list on every change, one entry per line, so each
        /// Add costs time in proportion to the log length. It runs on the thread that changed the
        /// collection, so entries must be added on the UI thread.
        /// </summary>
        private void Lista_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            richTextBox2.Text = string.Empty;
            foreach (var item in liveLogFile)
            {
                richTextBox2.AppendText($"{item}\n");
            }
        }

        private void OnExit(object sender, EventArgs e)
        {
            // Hiding the icon first keeps it from lingering in the tray after the process ends.
            // Environment.Exit ends the process immediately, without running FormClosing handlers,
            // so the log is closed first and its buffered lines reach the disk.
            trayIcon.Visible = false;
            logFile.Dispose();
            Environment.Exit(0);
        }

        /// <summary>
        /// Hide removes the window from the screen and the taskbar; only the tray menu's open item,
        /// through ShowApp, brings it back.
        /// </summary>
        private void Minimize(object sender, EventArgs e)
        {
            this.Hide(); // Ukryj okno aplikacji
        }

        /// <summary>
        /// Each click opens two new non-modal windows, with the earlier ones left open;
        /// selectedLangFile is passed as it stands and is null unless assigned before the click.
        /// </summary>
        private void AboutApp(object sender, EventArgs e)
        {
            Thanks thanks = new Thanks(selectedLangFile);
            Regulamin rules = new Regulamin(selectedLangFile);
            thanks.Show();
            rules.Show();
        }

        /// <summary>
        /// Show makes the hidden form visible again but does not change its WindowState, so a
        /// window minimized before hiding stays minimized.
        /// </summary>
        private void ShowApp(object sender, EventArgs e)
        {
            this.Show();
        }
    }
}
