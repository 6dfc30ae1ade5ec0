using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Application_HUB;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TelnoVik.Tests
{
    /// <summary>
    /// The one UI thread of the test run, with its own message loop. It is the first thread that
    /// creates a control, so Mono's WinForms posts every await continuation to it, as it posts
    /// them to the main thread of the program. Tests post their steps to it and wait from the
    /// test thread while it keeps pumping. Message boxes are answered from Answers (OK or Yes
    /// when empty) and their texts kept in Shown. It starts at its first use: a child test whose
    /// program runs its own loop only presses on that loop, as two loops corrupt Mono's WinForms.
    /// </summary>
    public static class Ui
    {
        private static readonly Lazy<Control> host = new Lazy<Control>(StartHost);
        public static readonly List<Exception> Errors = new List<Exception>();
        public static readonly List<string> Shown = new List<string>();
        public static readonly Queue<DialogResult> Answers = new Queue<DialogResult>();

        private static Control StartHost()
        {
            Control created = null;
            var ready = new ManualResetEvent(false);
            var thread = new Thread(() =>
            {
                Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
                Application.ThreadException += (s, e) => { lock (Errors) Errors.Add(e.Exception); };
                created = new Control();
                created.CreateControl();
                var dialogs = new System.Windows.Forms.Timer { Interval = 100 };
                dialogs.Tick += (s, e) => AnswerDialogs();
                dialogs.Start();
                ready.Set();
                Application.Run();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.WaitOne();
            return created;
        }

        private static void AnswerDialogs()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (form.GetType().Name != "MessageBoxForm" || !form.Visible || form.DialogResult != DialogResult.None)
                {
                    continue;
                }
                Shown.Add((string)Priv.Get(form, "msgbox_text"));
                var buttons = (MessageBoxButtons)Priv.Get(form, "msgbox_buttons");
                form.DialogResult = Answers.Count > 0 ? Answers.Dequeue() : buttons == MessageBoxButtons.OK || buttons == MessageBoxButtons.OKCancel ? DialogResult.OK : DialogResult.Yes;
            }
        }

        /// <summary>Runs a step on the UI thread and waits for it.</summary>
        public static void Run(Action action)
        {
            Get(() => { action(); return true; });
        }

        /// <summary>Starts a step on the UI thread without waiting, for steps that open a modal window.</summary>
        public static void Post(Action action)
        {
            host.Value.BeginInvoke(action);
        }

        /// <summary>
        /// Evaluates on the UI thread, or on the thread of the control given; fails instead of
        /// hanging when its loop has ended.
        /// </summary>
        public static T Get<T>(Func<T> func, Control on = null)
        {
            on = on ?? host.Value;
            IAsyncResult result = on.BeginInvoke(func);
            if (!result.AsyncWaitHandle.WaitOne(60000))
            {
                throw new TimeoutException("The UI thread does not answer");
            }
            return (T)on.EndInvoke(result);
        }

        /// <summary>
        /// Moves the pointer onto the control, as a user does, and waits until the screen shows
        /// it there: not covered by another control, not outside its window or page.
        /// </summary>
        public static void Reach(Form form, Control control)
        {
            // A control below the fold of a scrolling page is scrolled to, as a user scrolls.
            Get(() =>
            {
                for (Control child = control; child.Parent != null; child = child.Parent)
                {
                    if (child.Parent is ScrollableControl page && page.AutoScroll)
                    {
                        page.ScrollControlIntoView(child);
                    }
                }
                return true;
            }, form);
            // Waits out the slides and fades of the windows, as a user waits for what he sees.
            Control under = null;
            try
            {
                WaitHere(() => (under = Get(() => Screen.ControlAt(control.PointToScreen(new System.Drawing.Point(control.Width / 2, control.Height / 2))), form)) == control, control.Name + " under the pointer on the screen");
            }
            catch (TimeoutException e)
            {
                throw new TimeoutException(e.Message + ", where " + (under == null ? "no control" : under.Name + " (" + under.GetType().Name + ")") + " lies");
            }
        }

        /// <summary>Clicks a button the way a user does (Reach), on the thread of its window.</summary>
        public static void Press(Form form, string name)
        {
            Button button = Get(() => Priv.Get<Button>(form, name), form);
            Reach(form, button);
            Get(() =>
            {
                Application.DoEvents();
                button.PerformClick();
                return true;
            }, form);
        }

        /// <summary>Waits on the test thread alone, for jobs that end the UI thread's loop.</summary>
        public static void WaitHere(Func<bool> condition, string what)
        {
            var end = DateTime.Now.AddSeconds(20);
            while (!condition())
            {
                if (DateTime.Now > end)
                {
                    throw new TimeoutException("Timed out waiting for " + what);
                }
                Thread.Sleep(50);
            }
        }

        /// <summary>Lets the UI thread work until the condition holds, or fails after the timeout.</summary>
        public static void WaitUntil(Func<bool> condition, string what, int timeoutMs = 20000)
        {
            var end = DateTime.Now.AddMilliseconds(timeoutMs);
            while (!Get(condition))
            {
                if (DateTime.Now > end)
                {
                    throw new TimeoutException("Timed out waiting for " + what);
                }
                Thread.Sleep(50);
            }
        }

        /// <summary>Waits for a window of the type to be shown and gives it.</summary>
        public static T Window<T>() where T : Form
        {
            T found = null;
            WaitUntil(() => (found = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible)) != null, typeof(T).Name);
            return found;
        }

        /// <summary>Stops a window's timers so that they do not tick into the next test, and closes it.</summary>
        public static void Close(Form form)
        {
            if (form.IsDisposed)
            {
                return;
            }
            Run(() =>
            {
                foreach (Form each in Application.OpenForms.Cast<Form>().Where(f => f != form && f.GetType().Name != "MessageBoxForm").Append(form).ToList())
                {
                    foreach (FieldInfo field in each.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public))
                    {
                        object value = field.GetValue(each);
                        if (value is System.Windows.Forms.Timer formsTimer) formsTimer.Stop();
                        if (value is System.Timers.Timer poolTimer) poolTimer.Stop();
                        if (value is System.Windows.Threading.DispatcherTimer dispatcherTimer) dispatcherTimer.Stop();
                        if (value is NotifyIcon icon) icon.Visible = false;
                        // A running stopwatch keeps the menu's WaitUntilTimerStops spinning on a pool thread.
                        if (value is System.Diagnostics.Stopwatch watch) watch.Stop();
                        // A player left open keeps a thread that can stop Mono from exiting.
                        if (value is NAudio.Wave.IWavePlayer player) player.Dispose();
                        // A log left open keeps the next start in the folder from opening it.
                        if (value is StreamWriter log) log.Dispose();
                    }
                    each.Dispose();
                }
            });
        }
    }

    /// <summary>What the X server shows: the control a real pointer reaches at a point of the screen.</summary>
    public static class Screen
    {
        [System.Runtime.InteropServices.DllImport("libX11")]
        private static extern IntPtr XOpenDisplay(IntPtr name);
        [System.Runtime.InteropServices.DllImport("libX11")]
        private static extern IntPtr XDefaultRootWindow(IntPtr display);
        [System.Runtime.InteropServices.DllImport("libX11")]
        private static extern int XWarpPointer(IntPtr display, IntPtr from, IntPtr to, int fromX, int fromY, uint width, uint height, int x, int y);
        [System.Runtime.InteropServices.DllImport("libX11")]
        private static extern bool XQueryPointer(IntPtr display, IntPtr window, out IntPtr root, out IntPtr child, out int rootX, out int rootY, out int x, out int y, out uint mask);

        private static readonly IntPtr display = XOpenDisplay(IntPtr.Zero);

        /// <summary>Moves the pointer to the point and gives the deepest window there, in the stacking order of the screen.</summary>
        public static Control ControlAt(System.Drawing.Point point)
        {
            IntPtr window = XDefaultRootWindow(display);
            XWarpPointer(display, IntPtr.Zero, window, 0, 0, 0, 0, point.X, point.Y);
            while (XQueryPointer(display, window, out _, out IntPtr child, out _, out _, out _, out _, out _) && child != IntPtr.Zero)
            {
                window = child;
            }
            return Control.FromChildHandle(window);
        }
    }

    /// <summary>Reaches the program's private members, as its own handlers do.</summary>
    public static class Priv
    {
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static object Get(object target, string name)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, All);
                if (field != null)
                {
                    return field.GetValue(target);
                }
                PropertyInfo property = type.GetProperty(name, All);
                if (property != null)
                {
                    return property.GetValue(target);
                }
            }
            throw new MissingMemberException(target.GetType().Name, name);
        }

        public static T Get<T>(object target, string name)
        {
            return (T)Get(target, name);
        }

        public static void Set(object target, string name, object value)
        {
            target.GetType().GetField(name, All).SetValue(target, value);
        }

        public static object Call(object target, string name, params object[] args)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                MethodInfo method = type.GetMethods(All).FirstOrDefault(m => m.Name == name && m.GetParameters().Length == args.Length);
                if (method != null)
                {
                    return method.Invoke(target, args);
                }
            }
            throw new MissingMethodException(target.GetType().Name, name);
        }
    }

    /// <summary>
    /// A fresh copy of the program's folder (data\ beside the executable) as the working
    /// directory, since every path in the program is relative to it.
    /// </summary>
    public class AppFolder : IDisposable
    {
        public readonly string Path;

        static AppFolder()
        {
            Program.UseServer(Environment.GetEnvironmentVariable("TELNOVIK_SERVER"));
        }

        public AppFolder()
        {
            Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "telnovik-test-" + Guid.NewGuid().ToString("N"));
            string bin = System.IO.Path.GetDirectoryName(typeof(AppFolder).Assembly.Location);
            Copy(System.IO.Path.Combine(bin, "data"), System.IO.Path.Combine(Path, "data"));
            File.WriteAllBytes(System.IO.Path.Combine(Path, "version.txt"), ReadWhole(System.IO.Path.Combine(bin, "version.txt")));
            // The uninstaller stand-in, which lies beside the executable (test.sh puts it here),
            // read and written whole as in Copy.
            File.WriteAllBytes(System.IO.Path.Combine(Path, "uninst.exe"), ReadWhole(System.IO.Path.Combine(bin, "uninst.exe")));
            Directory.SetCurrentDirectory(Path);
        }

        public static void Copy(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (string file in Directory.GetFiles(from))
            {
                // Read and written whole: Mono's File.Copy (sendfile) once spun forever here.
                File.WriteAllBytes(System.IO.Path.Combine(to, System.IO.Path.GetFileName(file)), ReadWhole(file));
            }
            foreach (string dir in Directory.GetDirectories(from))
            {
                Copy(dir, System.IO.Path.Combine(to, System.IO.Path.GetFileName(dir)));
            }
        }

        /// <summary>
        /// A file's bytes, read again when a read comes up short: in a clean-clone run a read of
        /// the program's folder once ended early (EndOfStreamException), as File.Copy once did.
        /// </summary>
        private static byte[] ReadWhole(string file)
        {
            for (int attempt = 1; ; attempt++)
            {
                try
                {
                    return File.ReadAllBytes(file);
                }
                catch (EndOfStreamException) when (attempt < 5)
                {
                    Thread.Sleep(100);
                }
            }
        }

        public string[] Settings
        {
            get { return File.ReadAllLines(System.IO.Path.Combine(Path, "data", "HUBSettings.config")); }
        }

        public void SetSetting(int index, string value)
        {
            string file = System.IO.Path.Combine(Path, "data", "HUBSettings.config");
            string[] lines = File.ReadAllLines(file);
            lines[index] = value;
            File.WriteAllLines(file, lines);
        }

        public virtual void Dispose()
        {
            Directory.SetCurrentDirectory(System.IO.Path.GetTempPath());
        }
    }

    /// <summary>The hub menu opened in a fresh program folder, as Program.Main opens it.</summary>
    public class Hub : AppFolder
    {
        public ApplicationHUBMENU Menu;

        /// <summary>Starts the menu without waiting, for loads that stop at a window.</summary>
        public Hub Start()
        {
            Ui.Shown.Clear();
            Ui.Answers.Clear();
            lock (Ui.Errors) Ui.Errors.Clear();
            Menu = null;
            Ui.Post(() =>
            {
                Menu = new ApplicationHUBMENU(new Loading());
                Menu.Show();
            });
            return this;
        }

        public Hub Open()
        {
            Start();
            return Loaded();
        }

        public Hub Loaded()
        {
            Ui.WaitUntil(() => Menu != null && Priv.Get<bool>(Menu, "appFullLoaded"), "the menu to load", 60000);
            return this;
        }

        public T Get<T>(string name)
        {
            return Priv.Get<T>(Menu, name);
        }

        /// <summary>Clicks a button the way a user does (Ui.Press).</summary>
        public void Click(string name)
        {
            Ui.Press(Menu, name);
        }

        /// <summary>Opens the language and settings panel with its button and waits for the slide.</summary>
        public void OpenPanel2()
        {
            Click("rjButton22");
            Ui.WaitUntil(() => Get<Panel>("panel2").Width == 200, "panel2 to open");
        }

        /// <summary>Opens the settings (panel12) from the language and settings panel.</summary>
        public void OpenSettings()
        {
            OpenPanel2();
            Click("rjButton10");
        }

        public override void Dispose()
        {
            if (Menu != null)
            {
                Ui.Close(Menu);
            }
            base.Dispose();
        }
    }

    /// <summary>The TelnoVik window, opened with the menu's TelnoVik button.</summary>
    public class Pl : Hub
    {
        public Application_HUB_Pl Window;

        /// <summary>Opens the window; the Changelog that opens over it (settings line 4) is closed with its button, as a user does, unless asked for.</summary>
        public new Pl Open(bool changelog = false)
        {
            base.Open();
            base.Click("rjButton1");
            Window = Ui.Get(() => Application.OpenForms.OfType<Application_HUB_Pl>().Single());
            if (!changelog && Settings[4] == "autochangelog = true")
            {
                Ui.Press(Ui.Window<Changelog>(), "button1");
            }
            return this;
        }

        /// <summary>Closes the menu and the window and opens them again in the same folder: the next start.</summary>
        public Pl Reopen()
        {
            Ui.Close(Window);
            return Open();
        }

        public new T Get<T>(string name)
        {
            return Priv.Get<T>(Window, name);
        }

        public new void Click(string name)
        {
            Ui.Press(Window, name);
        }

        public override void Dispose()
        {
            if (Window != null)
            {
                Ui.Close(Window);
            }
            base.Dispose();
        }
    }

    /// <summary>Runs only inside the child process that Children.Run starts.</summary>
    public class ChildFactAttribute : FactAttribute
    {
        public ChildFactAttribute()
        {
            if (Environment.GetEnvironmentVariable("TELNOVIK_CHILD") == null)
            {
                Skip = "runs in a child process";
            }
        }
    }

    /// <summary>
    /// Runs one ChildFact in a new test process, for jobs that end their thread or the whole
    /// process, and for the start, whose window must be the first of its process. The child
    /// finds a marker file's name in TELNOVIK_CHILD.
    /// </summary>
    public static class Children
    {
        public static (int ExitCode, string Output, string Marker) Run(string test, string server = null)
        {
            string marker = System.IO.Path.GetTempFileName();
            string runner = Environment.GetCommandLineArgs()[0];
            var start = new System.Diagnostics.ProcessStartInfo("mono", "\"" + runner + "\" \"" + typeof(Children).Assembly.Location + "\" -noappdomain -method \"*." + test + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            };
            start.EnvironmentVariables["TELNOVIK_CHILD"] = marker;
            if (server != null)
            {
                start.EnvironmentVariables["TELNOVIK_SERVER"] = server;
            }
            using (var process = System.Diagnostics.Process.Start(start))
            {
                var output = new System.Text.StringBuilder();
                process.OutputDataReceived += (s, e) => { lock (output) output.AppendLine(e.Data); };
                process.BeginOutputReadLine();
                // Mono can hang at its exit after the runner's summary (a thread left waiting in
                // its web stack by a refused connection): 15 s after it, the summary stands for
                // the runner's exit code.
                DateTime end = DateTime.Now.AddSeconds(120);
                DateTime? summary = null;
                while (!process.WaitForExit(1000))
                {
                    if (DateTime.Now > end)
                    {
                        process.Kill();
                        Assert.True(false, "the child test did not end");
                    }
                    string text;
                    lock (output) text = output.ToString();
                    if (summary == null && text.Contains("=== TEST EXECUTION SUMMARY ==="))
                    {
                        summary = DateTime.Now;
                    }
                    if (DateTime.Now > summary?.AddSeconds(15))
                    {
                        process.Kill();
                        return (text.Contains("Errors: 0, Failed: 0") ? 0 : 1, text, marker);
                    }
                }
                process.WaitForExit();
                lock (output) return (process.ExitCode, output.ToString(), marker);
            }
        }

        /// <summary>
        /// Runs the menu as the main window of its thread's message loop, as Program.Main does,
        /// and returns it once it has loaded.
        /// </summary>
        public static ApplicationHUBMENU RunMenu(out Thread main)
        {
            ApplicationHUBMENU menu = null;
            main = new Thread(() => Application.Run(menu = new ApplicationHUBMENU(new Loading()))) { IsBackground = true };
            main.Start();
            var end = DateTime.Now.AddSeconds(60);
            while (menu == null || !menu.IsHandleCreated || !(bool)menu.Invoke((Func<bool>)(() => Priv.Get<bool>(menu, "appFullLoaded"))))
            {
                Assert.True(DateTime.Now < end, "the menu did not load");
                Thread.Sleep(20);
            }
            return menu;
        }

        /// <summary>
        /// Runs the child test and fails with its output unless it passed. The runner's summary
        /// decides: Mono can also end with an exception after it, when its shutdown aborts its
        /// timer thread while the splash's timer still ticks, and that exit code says nothing
        /// of the test.
        /// </summary>
        public static void Pass(string test, string server = null)
        {
            var child = Run(test, server);
            Assert.True(child.Output.Contains("Errors: 0, Failed: 0") && !child.Output.Contains("Total: 0"), child.Output);
        }
    }

    /// <summary>
    /// A file in the stand-in server's store (TELNOVIK_STORE) for the length of a test, as if
    /// the server side had published it.
    /// </summary>
    public sealed class StoreFile : IDisposable
    {
        private readonly string path;
        private readonly byte[] before;

        public StoreFile(string storePath, string content)
        {
            path = System.IO.Path.Combine(Environment.GetEnvironmentVariable("TELNOVIK_STORE"), storePath);
            before = File.Exists(path) ? File.ReadAllBytes(path) : null;
            Directory.CreateDirectory(System.IO.Path.GetDirectoryName(path));
            File.WriteAllText(path, content);
        }

        public void Dispose()
        {
            if (before == null)
            {
                File.Delete(path);
            }
            else
            {
                File.WriteAllBytes(path, before);
            }
        }
    }
}
