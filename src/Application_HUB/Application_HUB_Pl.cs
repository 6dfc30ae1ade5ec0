/*
 * Builds part of the hub's main window: the constructor records the caller's values, opens a
 * per-session log file and sets up the timers and click sounds. Navigation handlers swap which
 * panels and sub-buttons are visible and mark the active button by giving it regular weight while
 * the others are bold. Every action is written to both logFile and liveLogFile, and each Add to
 * the latter raises Lista_CollectionChanged. Other handlers switch light or dark mode in the
 * settings file, download an update package and start an elevated program before exiting. A
 * highlight bar, panel44, is slid, grown and shrunk by three 20 ms timers and a 500 ms debounce
 * timer that share panelWidth and the greenButton flags.
 */
using System;
using System.ComponentModel;
using System.Net;
using System.Windows.Forms;
using MetroFramework.Controls;
using MetroFramework.Forms;
using System.IO;
using System.Drawing;
using System.ComponentModel.Design;
using MetroFramework;
using System.Runtime.CompilerServices;
using System.Security.Principal;
using System.Diagnostics;
using System.Net.Http;
using System.Net.NetworkInformation;
using Octokit;
using Newtonsoft.Json;
using NAudio.Wave;
using System.Reflection;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Application_HUB
{
    public partial class Application_HUB_Pl : Form
    {
        List<string> games = new List<string>();

        string selectedLang = string.Empty;

        string graphicName = string.Empty, procekName = string.Empty, winName = string.Empty;

        Stopwatch sw = new Stopwatch();

        /// <summary>
        /// Every Add raises CollectionChanged, which the constructor routes to
        /// Lista_CollectionChanged, so each log line also reaches that handler as it is written.
        /// </summary>
        ObservableCollection<string> liveLogFile = new ObservableCollection<string>();

        /// <summary>
        /// All three are WinForms timers, so their ticks run on the UI thread and may touch
        /// controls directly; the constructor sets each to 20 ms and gives each its own tick
        /// handler.
        /// </summary>
        Timer greenVisibleTimer = new Timer();
        Timer greenNonVisibleTimer = new Timer();
        Timer greenTimer = new Timer();

        List<string> playerRanks = new List<string>();

        /// <summary>
        /// Each rank maps to a display colour and a number running from 13 for Default down to 1
        /// for Owner, so sorting ascending by the number puts Owner first and Default last. Ranks
        /// are looked up by exact string, so a name not in this table has no entry.
        /// </summary>
        Dictionary<string, (Color color, int value)> ranksAndColors = new Dictionary<string, (Color color, int value)>()
        {
            { "Default", (Control.DefaultForeColor, 13) },
            { "VIP", (Color.DarkGreen, 12) },
            { "VIP+", (Color.Green, 11) },
            { "MVP", (Color.BlueViolet, 10) },
            { "MVP+", (Color.DarkSlateBlue, 9) },
            { "Moderator", (Color.Blue, 8) },
            { "Support", (Color.YellowGreen, 7) },
            { "Pro Player", (Color.Orange, 6) },
            { "Epic Gamer", (Color.DarkOrange, 5) },
            { "Legend", (Color.OrangeRed, 4) },
            { "Champion", (Color.MediumVioletRed, 3) },
            { "Admin", (Color.DarkRed, 2) },
            { "Owner", (Color.Red, 1) }
        };

        private bool playerLvlVisible = true;
        private bool lastPlayerGameVisible = true;
        private bool lastOnLinePlayerVisible = true;
        private bool createAccountPlayerVisible = true;

        /// <summary>
        /// A field initializer, so this is taken when the form object is created, just before the
        /// constructor body runs.
        /// </summary>
        private DateTime startTime = DateTime.Now;

        private bool MusicEffects = true;

        /// <summary>
        /// Each sound has its own output device and its own MemoryStream, which
        /// LoadEmbeddedAudioResource fills; the readers built there read from these streams, so the
        /// streams must stay open while the readers are in use.
        /// </summary>
        private WaveOutEvent buttonShower = new WaveOutEvent();
        private MemoryStream audioStream = new MemoryStream();

        private WaveOutEvent buttonClick= new WaveOutEvent();
        private MemoryStream audioClickStream = new MemoryStream();

        private string xeniaPath = "";

        private string gamePath = "";

        /// <summary>
        /// WebClient runs one asynchronous operation at a time, which is why button7_Click checks
        /// IsBusy before it starts a download.
        /// </summary>
        WebClient downloadNewApp = new WebClient();

        /// <summary>
        /// Pixels that GreenPanel_Tick moves panel44 on each tick, and also the distance within
        /// which it snaps to the target and stops.
        /// </summary>
        int step = 20;

        Dictionary<string, int> gameEntries = new Dictionary<string, int>();

        WebClient downloadInstaller = new WebClient();

        /// <summary>
        /// Each entry is pipe-separated: a first key, a display name, a third tag, and on some
        /// entries a fourth numeric field. Entries with only three fields exist, so a parser must
        /// not assume four. Display names and numbers repeat across keys, and some keys differ only
        /// in case, so a case-insensitive lookup can match more than one entry.
        /// </summary>
        private List<string> fileGamePairs = new List<string>()
        {
             "ACOdyssey|Assassin's Creed Odyssey|Steam|812140",
             "ACValhalla|Assassin's Creed Valhalla|Steam|2208920",
             "Among Us|Among Us|Epic",
             "AmongTrees|Among Trees|Steam|897730",
             "ARK|ARK: Survival Evolved|Steam|346110",
             "AlienIsolation|Alien: Isolation|Steam|214490",
             "AssassinsCreed3|Assassin's Creed III|Steam|208480",
             "AssassinsCreed4|Assassin's Creed IV: Black Flag|Steam|242050",
             "AssassinsCreedUnity|Assassin's Creed Unity|Steam|289650",
             "Astroneer|Astroneer|Steam|361420",
             "ApexConstruct|Apex Construct|Steam|694090",
             "Anno1800|Anno 1800|Steam|916440",
             "AssettoCorsa|Assetto Corsa|Steam|244210",
             "AgeOfEmpires2|Age of Empires II|Steam|221380",
             "Amnesia|Amnesia: The Dark Descent|Steam|57300",
             "AlanWake|Alan Wake|Steam|108710",
             "AlanWake2|Alan Wake 2|None",
             "Game_f_x64_EOS|Alan Wake Remastered|None",
             "Arma3|Arma 3|Steam|107410",
             "Aragami|Aragami|Steam|280160",
             "AvenColony|Aven Colony|Steam|484900",
             "Avorion|Avorion|Steam|445220",
             "AmongTheSleep|Among the Sleep - Enhanced|Steam|250620",
             "AtelierRyza|Atelier Ryza: Ever Darkness & the Secret Hideout|Steam|1121560",
             "ApeOut|Ape Out|Steam|447150",
             "Anthem|Anthem#9|Steam|2656490",
             "AxiomVerge|Axiom Verge|Steam|332200",
             "AxiomVerge2|Axiom Verge II|Steam|946030",
             "AoE2DE_s|Age of Empires II: Definitive Edition|Steam|813780",
             "AssassinsCreed_Dx10|Assassin's Creed|None",
             "AssassinsCreed_Dx9|Assassin's Creed|None",
             "ABZU|ABZU|Steam|384190",
             "AlienSwarm|Alien Swarm|Steam|630",
             "ArcheAge|ArcheAge|Steam|304030",
             "ARKSE|ARK: Survival Evolved|Steam|346110",
             "Ashen|Ashen|Steam|649950",
             "AssassinsCreed|Assassin's Creed|None",
             "AssassinsCreed2|Assassin's Creed II|Steam|33230",
             "AssassinsCreedBrotherhood|Assassin's Creed Brotherhood|Steam|48190",
             "AssassinsCreedRevelations|Assassin's Creed Revelations|Steam|201870",
             "AssassinsCreed3Remastered|Assassin's Creed III Remastered|Steam|911400",
             "AssassinsCreedFreedomCry|Assassin's Creed Freedom Cry|Steam|277590",
             "AssassinsCreedLiberation|Assassin's Creed Liberation|Steam|260210",
             "AssassinsCreedChroniclesChina|Assassin's Creed Chronicles: China|Steam|354380",
             "AssassinsCreedChroniclesIndia|Assassin's Creed Chronicles: India|Steam|359610",
             "AssassinsCreedChroniclesRussia|Assassin's Creed Chronicles: Russia|Steam|359600",
             "AgeOfEmpires3|Age of Empires III|Steam|105450",
             "AliensColonialMarines|Aliens: Colonial Marines|Steam|49540",
             "AliensVsPredator|Aliens vs. Predator|Steam|10680",
             "AliensVsPredator2|Aliens vs. Predator 2|None",
             "AlienColonialMarines|Aliens: Colonial Marines|Steam|49540",
             "AssassinsCreedOrigins|Assassin's Creed Origins|Steam|582160",
             "AssassinsCreedSyndicate|Assassin's Creed Syndicate|Steam|368500",
             "BatmanArkhamAsylum|Batman: Arkham Asylum|Steam|35140",
             "BatmanArkhamCity|Batman: Arkham City|Steam|57400",
             "BatmanArkhamKnight|Batman: Arkham Knight|Steam|208650",
             "Battlefield1|Battlefield 1|Steam|1238840",
             "Battlefield3|Battlefield 3|None",
             "Battlefield4|Battlefield 4|Steam|1238860",
             "Battlefield5|Battlefield V|Steam|1238810",
             "BioShock|BioShock|Steam|7670",
             "BioShock2|BioShock 2|Steam|8850",
             "BioShockInfinite|BioShock Infinite|Steam|8870",
             "BlackDesert|Black Desert|None",
             "BlairWitch|Blair Witch|None",
             "Borderlands|Borderlands|None",
             "Borderlands2|Borderlands 2|None",
             "Borderlands3|Borderlands 3|None",
             "Battlefield2042|Battlefield 2042|None",
             "Biomutant|Biomutant|None",
             "CallOfDutyMW2|Call of Duty: Modern Warfare 2|None",
             "Chivalry2|Chivalry 2|None",
             "Control|Control|None",
             "CallOfCthulhu|Call of Cthulhu|None",
             "CallOfDuty|Call of Duty|None",
             "CallOfDuty2|Call of Duty 2|None",
             "CallOfDuty4MW|Call of Duty 4: Modern Warfare|None",
             "MW2CR|Call of Duty: Modern Warfare 2 Campaign Remastered|None",
             "CallOfDutyMW3|Call of Duty: Modern Warfare 3|None",
             "CallOfDutyBlackOps|Call of Duty: Black Ops|None",
             "CallOfDutyBlackOps2|Call of Duty: Black Ops II|None",
             "CallOfDutyGhosts|Call of Duty: Ghosts|None",
             "CallOfDutyInfiniteWarfare|Call of Duty: Infinite Warfare|None",
             "CallOfDutyModernWarfare|Call of Duty: Modern Warfare|None",
             "CallOfDutyWorldAtWar|Call of Duty: World at War|None",
             "CarMechanicSimulator2018|Car Mechanic Simulator 2018|None",
             "CastleCrashers|Castle Crashers|None",
             "ChronoTrigger|Chrono Trigger|None",
             "ControlUltimateEdition|Control Ultimate Edition|None",
             "CounterStrike|Counter-Strike|Steam|730",
             "CounterStrikeConditionZero|Counter-Strike: Condition Zero|Steam|730",
             "csgo|Counter-Strike: Global Offensive|Steam|730",
             "cs2|Counter Strike 2|Steam|730",
             "Cyberpunk2077|Cyberpunk 2077|None",
             "Deathloop|Deathloop|None",
             "Destiny2|Destiny 2|None",
             "Dirt5|Dirt 5|None",
             "DoomEternal|Doom Eternal|None",
             "Dungeons|Minecraft Dungeons|None",
             "darksiders|Darksiders|None",
             "deadbydaylight|Dead by Daylight|Steam|381210",
             "deusex|Deus Ex|None",
             "detroitbecomehuman|Detroit: Become Human|None",
             "devilmaycry5|Devil May Cry 5|None",
             "discoelysium|Disco Elysium|None",
             "deadspace|Dead Space|None",
             "darksouls3|Dark Souls III|None",
             "divinityoriginalsin2|Divinity: Original Sin 2|None",
             "darkestdungeon|Darkest Dungeon|None",
             "dishonored|Dishonored|None",
             "doom|DOOM|None",
             "dota2|Dota 2|None",
             "dragonquestxi|Dragon Quest XI|None",
             "dukenukem3d|Duke Nukem 3D|None",
             "darkwood|Darkwood|None",
             "deadisland|Dead Island|None",
             "destroyallhumans|Destroy All Humans!|None",
             "darkcloud|Dark Cloud|None",
             "danganronpatriggerhappyhavoc|Danganronpa: Trigger Happy Havoc|None",
             "daysgone|Days Gone|None",
             "deadrising|Dead Rising|None",
             "desperados3|Desperados III|None",
             "disgaea5|Disgaea 5|None",
             "disneyinfinity|Disney Infinity|None",
             "dragonageinquisition|Dragon Age: Inquisition|None",
             "dragonballfighterz|Dragon Ball FighterZ|None",
             "dragonballzkakarot|Dragon Ball Z: Kakarot|None",
             "dreams|Dreams|None",
             "driver|Driver|None",
             "duckhunt|Duck Hunt|None",
             "duesex|Deus Ex|None",
             "duke nukem|Duke Nukem|None",
             "dungeondefenders|Dungeon Defenders|None",
             "dynastywarriors8|Dynasty Warriors 8|None",
             "dynastywarriors9|Dynasty Warriors 9|None",
             "elder_scrolls_oblivion|The Elder Scrolls IV: Oblivion|None",
             "euro_truck_simulator|Euro Truck Simulator|None",
             "eurotrucks2|Euro Truck Simulator 2|Steam",
             "earthbound|EarthBound|None",
             "elite_dangerous|Elite Dangerous|None",
             "enter_the_gungeon|Enter the Gungeon|None",
             "eternal_darkness|Eternal Darkness: Sanity's Requiem|None",
             "everquest|EverQuest|None",
             "empire_earth|Empire Earth|None",
             "europa_universalis|Europa Universalis|None",
             "escape_from_tarkov|Escape from Tarkov|None",
             "everspace|Everspace|None",
             "elex|ELEX|None",
             "evil_within|The Evil Within|None",
             "endless_legend|Endless Legend|None",
             "earthworm_jim|Earthworm Jim|None",
             "exile|Exile|None",
             "ecco_the_dolphin|Ecco the Dolphin|None",
             "echoes_of_aetheria|Echoes of Aetheria|None",
             "evolve|Evolve|None",
             "eternal_sonata|Eternal Sonata|None",
             "exodus|Exodus|None",
             "empire_total_war|Empire: Total War|None",
             "escape_room|Escape Room|None",
             "earth_2150|Earth 2150|None",
             "enclave|Enclave|None",
             "elvenar|Elvenar|None",
             "enemy_territory|Enemy Territory|None",
             "elona|Elona|None",
             "evil_genius|Evil Genius|None",
             "el_shaddai|El Shaddai: Ascension of the Metatron|None",
             "escape_goat|Escape Goat|None",
             "eurocom|Eurocom|None",
             "eye_of_the_beholder|Eye of the Beholder|None",
             "eternal_lands|Eternal Lands|None",
             "enemies|Enemies|None",
             "echo|Echo|None",
             "etherlords|Etherlords|None",
             "elemental|Elemental|None",
             "exanima|Exanima|None",
             "empire_of_the_sun|Empire of the Sun|None",
             "epic_quest|Epic Quest|None",
             "escape_velocity|Escape Velocity|None",
             "elite_force|Elite Force|None",
             "elementalists|Elementalists|None",
             "eleusis|Eleusis|None",
             "enigma|Enigma|None",
             "eversion|Eversion|None",
             "echo_night|Echo Night|None",
             "farcry5|Far Cry 5|None",
             "farcry6|Far Cry 6|None",
             "fallenorder|Star Wars Jedi: Fallen Order|None",
             "fallguys|Fall Guys: Ultimate Knockout|None",
             "fallout4|Fallout 4|None",
             "falloutnewvegas|Fallout: New Vegas|None",
             "farlone sails|Far: Lone Sails|None",
             "fifa15|FIFA 15|None",
             "FIFA22|FIFA 22|None",
             "finalfantasyvii|Final Fantasy VII|None",
             "forza_steamworks_release_final|Forza Motorsport|Steam|2440510",
             "forza_gaming.desktop.x64_release_final|Forza Motorsport|None",
             "EpicGamesLauncher|Epic Games Launcher|None",
             "EscapeFromTarkov|Escape From Tarkov|None",
             "FarCry6|Far Cry 6|None",
             "FlightSimulator|Microsoft Flight Simulator|None",
             "ForzaHorizon4|Forza Horizon 4|Steam|1293830",
             "ForzaHorizon5|Forza Horizon 5|Steam|1551360",
             "Fortnite|Fortnite|Epic",
             "FortniteClient-Win64-Shipping|Fortnite (Windows 10/11)|Epic",
             "GTAV|Grand Theft Auto V|None",
             "GTA5|Grand Theft Auto V|None",
             "GoW|God of War|None",
             "HaloInfinite|Halo Infinite|None",
             "Hitman3|Hitman 3|None",
             "mafiadefinitiveedition|Mafia: Definitive Edition|None",
             "Mafia II Definitive Edition|Mafia II: Definitive Edition|None",
             "Minecraft|Minecraft|None",
             "MinecraftLegends.Windows|Minecraft Legends|None",
             "MetroExodus|Metro Exodus|None",
             "NBA2K22|NBA 2K22|None",
             "Overwatch|Overwatch|None",
             "Phasmophobia|Phasmophobia|None",
             "Portal2|Portal 2|None",
             "RDR2|Red Dead Redemption 2|Steam|1174180",
             "REDprelauncher|RED Studio Launcher|None",
             "RainbowSixSiege|Tom Clancy's Rainbow Six Siege|None",
             "r5apex|Apex Legends|None",
             "re8|Resident Evil - Village|None",
             "RocketLeague|Rocket League|None",
             "SeaOfThieves|Sea of Thieves|None",
             "Sekiro|Sekiro: Shadows Die Twice|None",
             "Space Tail|Space Tail|Steam|1975660",
             "Starfield|Starfield|None",
             "TheForest|The Forest|None",
             "SonsOfTheForest|Sons of The Forest|None",
             "teardown|Teardown|None",
             "Terraria|Terraria|Steam|105600",
             "TEKKEN 7|Tekken 7|None",
             "TEKKEN7|Tekken 7 (Windows 7)|None",
             "TheElderScrollsV_Skyrim|The Elder Scrolls V: Skyrim|None",
             "Valorant|Valorant|None",
             "WatchDogsLegion|Watch Dogs: Legion|None",
             "witcher3|The Witcher 3: Wild Hunt|None",
             "WorldOfWarcraft|World of Warcraft|None",
             "YakuzaLikeADragon|Yakuza: Like a Dragon|None"
        };

        private bool defNews = true;

        private List<string> totalNewsNames = new List<string>();

        private string backgroundColorImage = string.Empty;
        private string backgroundTypeImage = string.Empty;

        private List<string> linksData = new List<string>();
        private List<string> imageContData = new List<string>();

        private List<string> lockLinksData = new List<string>();
        private List<string> lockLinksNames = new List<string>();

        private List<string> friendRanks = new List<string>();

        private string selectedLangF = string.Empty;

        /// <summary>
        /// Stores the caller's identity and start values, then wires the timers before
        /// InitializeComponent runs. The log writer and the liveLogFile handler are set up first,
        /// so any handler that logs finds both ready.
        /// </summary>
        public Application_HUB_Pl(string selectedLangFile, string selectedLanguage, string userID, string startAppS, DateTime startAppT)
        {
            this.playerID = userID;

            this.startAppSeconds = startAppS;
            this.startAppTime = startAppT;

            // A WPF dispatcher timer rather than a WinForms one. DebounceTimer_Tick stops it on
            // its first tick, so each Start gives at most one tick, 500 ms later.
            this.debounceTimer = new System.Windows.Threading.DispatcherTimer();
            this.debounceTimer.Interval = TimeSpan.FromMilliseconds(500);
            this.debounceTimer.Tick += new EventHandler(DebounceTimer_Tick);

            greenVisibleTimer.Interval = 20;
            greenVisibleTimer.Tick += new EventHandler(GreenPanelVisibleTrue_Tick);

            greenNonVisibleTimer.Interval = 20;
            greenNonVisibleTimer.Tick += new EventHandler(GreenPanelVisibleFalse_Tick);

            greenTimer.Interval = 20;
            greenTimer.Tick += new EventHandler(GreenPanel_Tick);

            selectedLangF = selectedLangFile;
            selectedLang = selectedLanguage;

            DateTime currentTime = DateTime.Now;
            // Dots take the place of colons, which Windows does not allow in file names. With only
            // minute precision, two sessions started in the same minute build the same file name.
            string formattedTime = currentTime.ToString("dd.MM.yyyy  HH.mm");

            // The path is relative to the working directory, and the Logs folder must already
            // exist. Passing false for append truncates any file that already has this name.
            logFile = new StreamWriter("data\\Logs\\" + formattedTime + " - TelnoVik.log", false);

            liveLogFile.CollectionChanged += Lista_CollectionChanged;

            InitializeComponent();

            // Runs after InitializeComponent, so the sound readers are ready by the time the form
            // can be clicked.
            LoadEmbeddedAudioResource();
        }

        /// <summary>
        /// Copies two embedded WAV resources into the in-memory streams and wraps each in a
        /// WaveFileReader for PlaySoundEffects to play. Each resource must be embedded under
        /// exactly the name given, because GetManifestResourceStream returns null for an unknown
        /// name.
        /// </summary>
        private void LoadEmbeddedAudioResource()
        {
            Assembly assembly = Assembly.GetExecutingAssembly();
            var resourceName = "TelnoVik.buttonSelect.wav";

            using (var stream = assembly.GetManifestResourceStream(resourceName))
            {
                // Copying means the reader does not depend on the manifest stream, which the using
                // block disposes.
                stream.CopyTo(audioStream);
            }

            // CopyTo leaves the position at the end; rewinding lets WaveFileReader parse the WAV
            // header from the first byte.
            audioStream.Position = 0;
            audioReader = new WaveFileReader(audioStream);

            Assembly assembly2 = Assembly.GetExecutingAssembly();
            var resourceName2 = "TelnoVik.buttonClick.wav";

            using (var stream = assembly2.GetManifestResourceStream(resourceName2))
            {
                stream.CopyTo(audioClickStream);
            }

            audioClickStream.Position = 0;
            // The click reader is built the same way as the select reader, over its own stream, so
            // the two sounds keep separate read positions.
            audioClickReader = new WaveFileReader(audioClickStream);
        }

        /// <summary>
        /// Opens the settings page: panel4 is the only content panel shown, and the sub-buttons as
        /// well as rjButton1, rjButton4 and rjButton10 are hidden.
        /// </summary>
        private void rjButton7_Click(object sender, EventArgs e)
        {

            PlaySoundEffects("buttonClick", MusicEffects);

            logFile.WriteLine(DateTime.Now.ToString() + " - rjButton7.Click Settings");

            liveLogFile.Add(DateTime.Now.ToString() + " - rjButton7.Click Settings");

            // Each navigation handler sets these six fonts the same way, with the active button in
            // regular weight and the rest bold, so the pattern must be kept in step across the
            // handlers.
            rjButton10.Font = new Font("Century Gothic", 9, FontStyle.Bold);
            rjButton1.Font = new Font("Century Gothic", 9, FontStyle.Bold);
            rjButton7.Font = new Font("Century Gothic", 9, FontStyle.Regular);
            rjButton8.Font = new Font("Century Gothic", 9, FontStyle.Bold);
            rjButton4.Font = new Font("Century Gothic", 9, FontStyle.Bold);
            rjButton2.Font = new Font("Century Gothic", 9, FontStyle.Bold);

            panel61.Visible = false;
            metroButton31.Visible = false;
            metroButton37.Visible = false;
            metroButton41.Visible = false;
            rjButton4.Visible = false;
            metroButton69.Visible = false;
            metroButton92.Visible = false;
            metroButton7.Visible = false;
            metroButton34.Visible = false;
            metroButton21.Visible = false;

            panel25.Visible = false;

            panel45.Visible = false;
            panel15.Visible = false;
            panel16.Visible = false;
            panel4.Visible = true;
            panel7.Visible = false;
            panel12.Visible = false;


            rjButton1.Visible = false;
            rjButton10.Visible = false;
            panel65.Visible = false;
        }

        private void panel6_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Opens the drivers page by showing panel45 together with rjButton1, rjButton2 and
        /// rjButton4.
        /// </summary>
        private void rjButton1_Click(object sender, EventArgs e)
        {

            PlaySoundEffects("buttonClick", MusicEffects);

            logFile.WriteLine(DateTime.Now.ToString() + " - rjButton1.Click Drivers");

            liveLogFile.Add(DateTime.Now.ToString() + " - rjButton1.Click Drivers");

            rjButton10.Font = new Font("Century Gothic", 9, FontStyle.Bold);
            rjButton1.Font = new Font("Century Gothic", 9, FontStyle.Regular);
            rjButton7.Font = new Font("Century Gothic", 9, FontStyle.Bold);
            rjButton8.Font = new Font("Century Gothic", 9, FontStyle.Bold);
            rjButton4.Font = new Font("Century Gothic", 9, FontStyle.Bold);
            rjButton2.Font = new Font("Century Gothic", 9, FontStyle.Bold);

            panel61.Visible = false;
            metroButton92.Visible = false;

            panel45.Visible = true;
            panel15.Visible = false;
            panel16.Visible = false;
            rjButton4.Visible = true;
            panel7.Visible = false;
            panel12.Visible = false;

            metroButton34.Visible = false;
            metroButton69.Visible = false;

            rjButton1.Visible = true;

            metroButton7.Visible = false;
            metroButton21.Visible = false;

            rjButton2.Visible = true;
            panel65.Visible = false;
        }

        /// <summary>
        /// Only hides the window. The form is neither closed nor disposed, so logFile stays open
        /// and the timers keep their state.
        /// </summary>
        private void rjButton9_Click(object sender, EventArgs e)
        {

            PlaySoundEffects("buttonClick", MusicEffects);

            logFile.WriteLine(DateTime.Now.ToString() + " - rjButton9.Click Exit");

            liveLogFile.Add(DateTime.Now.ToString() + " - rjButton9.Click Exit");

            this.Visible = false;
        }

        private void panel5_Paint(object sender, PaintEventArgs e)
        {

        }

        private void button7_Click(object sender, EventArgs e)
        {
            // WebClient takes one download at a time, so a click while the package is still
            // coming in does nothing.
            if (downloadNewApp.IsBusy)
            {
                return;
            }

            // The bar uses Marquee style because no progress event is handled, so no percentage is
            // known.
            label34.Visible = false;

            button2.Visible = true;
            button2.Enabled = true;

            progressBar1.Visible = true;
            progressBar1.Style = ProgressBarStyle.Marquee;
            progressBar1.MarqueeAnimationSpeed = 30;

            // Taken off first, so that a retry after a failure or a cancel runs it once.
            downloadNewApp.DownloadFileCompleted -= NewAppDownloadCompleted;
            downloadNewApp.DownloadFileCompleted += new AsyncCompletedEventHandler(NewAppDownloadCompleted);
            // The package is written to a relative path under data, the same file that the
            // completed handler deletes or passes on.
            downloadNewApp.DownloadFileAsync(new Uri("https://downloads.example/AplicationHUB/zip/refs/heads/main"), "data\\TelnoVik.tmp");
        }
        /// <summary>
        /// WebClient raises this through the synchronization context captured when the download
        /// started, so it runs on the UI thread and may touch controls.
        /// </summary>
        private void NewAppDownloadCompleted(object sender, AsyncCompletedEventArgs e)
        {
            progressBar1.Visible = false;

            // Checked before Error, so a cancelled download takes the cancel branch and shows its
            // own message.
            if (e.Cancelled)
            {
                logFile.WriteLine(DateTime.Now.ToString() + " - button7.Click Download Canceled from a remote request");

                liveLogFile.Add(DateTime.Now.ToString() + " - button7.Click Download Canceled from a remote request");

                MessageBox.Show("Pobieranie Anulowane!");

                // The partial download is removed so that no incomplete TelnoVik.tmp is left in
                // data.
                File.Delete("data\\TelnoVik.tmp");

                return;
            }

            if (e.Error != null)
            {
                logFile.WriteLine(DateTime.Now.ToString() + " - button7.Click Download failed: " + e.Error.Message);

                liveLogFile.Add(DateTime.Now.ToString() + " - button7.Click Download failed: " + e.Error.Message);

                MessageBox.Show("Pobieranie nie powiodło się!");

                File.Delete("data\\TelnoVik.tmp");

                return;
            }

            logFile.WriteLine(DateTime.Now.ToString() + " - button1.Click Extracted application files");

            // The arguments are joined by single spaces with no quoting, so none of the listed
            // names may contain a space. The program name is relative and is resolved from the
            // working directory.
            ProcessStartInfo startInfo = new ProcessStartInfo
            {
                FileName = "uninst.exe",
                Arguments = "1 HUBSettings.config 1.jpg 2.jpg 3.jpg 4.jpg 5.jpg 6.jpg 7.jpg 8.jpg FriendsData.cvid event.cvid event.png TelnoVik.tmp xenia_directory.txt game_properties.txt uninst.exe PlayedTime.cvid",
                Verb = "runas"
            };

            // Declining the elevation prompt makes Process.Start throw a Win32Exception: it is
            // logged, and the app stays open after the finished download. The runas verb works
            // only with shell execute, which is the ProcessStartInfo default on .NET Framework.
            try
            {
                Process.Start(startInfo);
            }
            catch (Win32Exception ex)
            {
                logFile.WriteLine(DateTime.Now.ToString() + " - button7.Click WARN error: " + ex.Message);

                liveLogFile.Add(DateTime.Now.ToString() + " - button7.Click WARN error: " + ex.Message);

                return;
            }

            // Reached only when the elevated process started. The hub then closes all its forms
            // without waiting for that process.
            System.Windows.Forms.Application.Exit();
        }

        /// <summary>
        /// Opens the help page by showing panel16 and hiding panel4, panel45 and the other content
        /// panels.
        /// </summary>
        private void rjButton8_Click(object sender, EventArgs e)
        {
            PlaySoundEffects("buttonClick", MusicEffects);

            logFile.WriteLine(DateTime.Now.ToString() + " - rjButton8.Click Help");

            liveLogFile.Add(DateTime.Now.ToString() + " - rjButton8.Click Help");

            rjButton10.Font = new Font("Century Gothic", 9, FontStyle.Bold);
            rjButton1.Font = new Font("Century Gothic", 9, FontStyle.Bold);
            rjButton7.Font = new Font("Century Gothic", 9, FontStyle.Bold);
            rjButton8.Font = new Font("Century Gothic", 9, FontStyle.Regular);
            rjButton4.Font = new Font("Century Gothic", 9, FontStyle.Bold);
            rjButton2.Font = new Font("Century Gothic", 9, FontStyle.Bold);

            panel61.Visible = false;
            metroButton34.Visible = false;
            metroButton92.Visible = false;

            panel45.Visible = false;
            panel15.Visible = false;
            rjButton4.Visible = false;
            panel16.Visible = true;
            panel4.Visible = false;
            panel12.Visible = false;
            panel7.Visible = false;
            metroButton69.Visible = false;

            rjButton1.Visible = false;

            metroButton7.Visible = false;
            metroButton21.Visible = false;

            rjButton10.Visible = false;
            panel65.Visible = false;
        }

        /// <summary>
        /// Switches to light mode and saves the choice in the 29th line of the settings file. The
        /// file must have at least 29 lines; with fewer, the index throws, the catch logs it, and
        /// because the gradients were already hidden the window is left without gradients but with
        /// its old colours.
        /// </summary>
        private void button14_Click(object sender, EventArgs e)
        {
            try
            {
                logFile.WriteLine(DateTime.Now.ToString() + " - button14.Click Light Mode");

                liveLogFile.Add(DateTime.Now.ToString() + " - button14.Click Light Mode");

                this.gradient3.Visible = false;
                this.fioletGradient.Visible = false;
                string[] arrayHUBSettings = File.ReadAllLines("data/HUBSettings.config");
                arrayHUBSettings[28] = "LightMode";
                // WriteAllLines rewrites the whole file, so every other line is kept only because
                // the full array is written back.
                File.WriteAllLines("data/HUBSettings.config", arrayHUBSettings);
                this.BackColor = Color.AliceBlue;
                // #323232 is RGB 50,50,50, the darker panel shade used against the light form
                // colour.
                panel6.BackColor = System.Drawing.ColorTranslator.FromHtml("#323232");
            }
            catch (Exception ex) 
            {
                logFile.WriteLine(DateTime.Now.ToString() + " - button14.Click WARN error: " + ex.Message);

                liveLogFile.Add(DateTime.Now.ToString() + " - button14.Click WARN error: " + ex.Message);
            }
}

/// <summary>
/// Same steps as button14_Click with the value DarkMode in the same settings line. The same
/// precondition applies: the file needs at least 29 lines, or the catch logs the error after the
/// gradients are already hidden.
/// </summary>
private void button15_Click(object sender, EventArgs e)
        {
            try
            {
                logFile.WriteLine(DateTime.Now.ToString() + " - button15.Click Dark Mode");

                liveLogFile.Add(DateTime.Now.ToString() + " - button15.Click Dark Mode");

                this.gradient3.Visible = false;
                this.fioletGradient.Visible = false;
                string[] arrayHUBSettings = File.ReadAllLines("data/HUBSettings.config");
                arrayHUBSettings[28] = "DarkMode";
                File.WriteAllLines("data/HUBSettings.config", arrayHUBSettings);
                this.BackColor = Color.Gray;
                // #202020 is RGB 32,32,32, darker than the light-mode panel.
                panel6.BackColor = System.Drawing.ColorTranslator.FromHtml("#202020");
            }
            catch (Exception ex)
            {
                logFile.WriteLine(DateTime.Now.ToString() + " - button15.Click WARN error: " + ex.Message);

                liveLogFile.Add(DateTime.Now.ToString() + " - button15.Click WARN error: " + ex.Message);
            }
        }

        /// <summary>
        /// Slides panel44 toward the x-position of button 1, 2 or 3, by step pixels per tick; any
        /// other value of greenTimerSelectedButton targets 0. For example, going from 40 to 204
        /// moves through 60, 80 and on to 200 over 8 ticks; at 200 the gap of 4 is within step, so
        /// the 9th tick snaps to 204 and stops, with no overshoot.
        /// </summary>
        private void GreenPanel_Tick(object sender, EventArgs e)
        {

            int targetPosition = 0;

            if (greenTimerSelectedButton == 1)
            {
                targetPosition = 40;
            }
            else if (greenTimerSelectedButton == 2)
            {
                targetPosition = 204;
            }
            else if (greenTimerSelectedButton == 3)
            {
                targetPosition = 358;
            }

            if (Math.Abs(panel44.Left - targetPosition) <= step)
            {
                panel44.Left = targetPosition;

                greenTimer.Stop();
            }
            else
            {
                if (panel44.Left < targetPosition)
                {
                    panel44.Left += step;
                }
                else
                {
                    panel44.Left -= step;
                }
            }

            // Cleared on every tick, not only when the bar arrives.
            greenButtonAnimation = false;
        }

        /// <summary>
        /// Shrinks panel44 by 10 pixels per tick, reading the width from the control each time. The
        /// stop test is &lt;= 0, so widths that are not multiples of 10 also end: 45 goes through
        /// 35, 25, 15 and 5 to -5 on the fifth tick, which stops the timer and hides the panel.
        /// </summary>
        private void GreenPanelVisibleFalse_Tick(object sender, EventArgs e)
        {
            panelWidth = panel44.Width;
            panelWidth -= 10;
            panel44.Width = panelWidth;

            if (panelWidth <= 0)
            {
                greenNonVisibleTimer.Stop();
                greenButtonVisible = false;
                panel44.Visible = false;
                greenButtonAnimation = false;
            }
        }

        /// <summary>
        /// Grows panelWidth, not the control's current width, by 10 per tick and clamps it to
        /// targetWidth. After a hide, panelWidth holds the last shrunk value, so growth starts from
        /// there. For example, from 0 to a target of 95 it steps 10 through 90, and the 10th tick
        /// reaches 100, is clamped to 95 and stops the timer.
        /// </summary>
        private void GreenPanelVisibleTrue_Tick(object sender, EventArgs e)
        {
            greenButtonVisible = true;

            panelWidth += 10;
            // Set on every tick so the bar appears on the first one, before it has any width.
            panel44.Visible = true;
            if (panelWidth >= targetWidth)
            {
                panelWidth = targetWidth;
                greenVisibleTimer.Stop();
            }

            greenButtonAnimation = false;

            panel44.Width = panelWidth;
        }

        /// <summary>
        /// Runs once, 500 ms after the debounce timer is started. If none of the three green-button
        /// flags is set, it starts the shrink animation and records that in
        /// greenButtonUsedRecently; otherwise it clears that flag.
        /// </summary>
        private void DebounceTimer_Tick(object sender, EventArgs e)
        {
            if (!greenbutton1 && !greenbutton2 && !greenbutton3)
            {
                greenNonVisibleTimer.Start();
                greenButtonUsedRecently = true;
            }
            else
            {
                greenButtonUsedRecently = false;
            }

            // Stopping here keeps the timer one-shot; without this it would fire every 500 ms and
            // keep starting the hide animation.
            debounceTimer.Stop();
        }
    }
}
