using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AlvaTro;

namespace ReaderConfig.Tests
{
    /// <summary>
    /// The program run as its Main runs it, on a UI thread of its own, with a fresh settings
    /// database where the program looks for it (the machine's own one is moved aside meanwhile).
    /// The test drives its windows and answers its dialogs through their controls, on the UI
    /// thread; Dispose closes the main window and the connection window as a user does.
    /// </summary>
    public sealed class ProgramSession : IDisposable
    {
        public const string DbFile = "/usr/share/AlvaTro/database/Config.sqlite";
        private static readonly System.Resources.ResourceManager Resources =
            new System.Resources.ResourceManager("AlvaTro.Properties.Resources", typeof(MainWindow).Assembly);
        private static readonly TimeSpan Timeout = TimeSpan.FromSeconds(60);
        private readonly string _saved = DbFile + ".saved-by-tests";
        private readonly TcpListener _lock = new TcpListener(IPAddress.Loopback, 27101);
        private readonly Thread _ui;
        // The session of a test whose constructor failed, which xunit does not dispose.
        private static ProgramSession _current;
        // A window of the UI thread that stays: Mono's modal loop notices that its form has closed
        // only at its next message, which a user's mouse gives and the test's wait must post.
        private Control _pump;
        public TestDatabase Db { get; }
        public Exception Failure { get; private set; }

        public ProgramSession(bool withDatabase = true, Action<TestDatabase> seed = null)
        {
            _current?.Dispose();
            _current = this;
            // One session at a time on this machine, whichever test run starts it.
            DateTime end = DateTime.Now + TimeSpan.FromMinutes(20);
            while (true)
            {
                try { _lock.Start(); break; }
                catch (SocketException) when (DateTime.Now < end) { Thread.Sleep(500); }
            }
            Directory.CreateDirectory(Path.GetDirectoryName(DbFile));
            foreach (string suffix in new[] { "", "-wal", "-shm" })
            {
                // A saved database left by an interrupted run is still the machine's own.
                if (File.Exists(_saved + suffix)) File.Delete(DbFile + suffix);
                else if (File.Exists(DbFile + suffix)) File.Move(DbFile + suffix, _saved + suffix);
            }
            if (withDatabase)
            {
                Db = new TestDatabase(DbFile);
                // The first-start notice has been seen.
                Db.Scalar("update Configdata set imechk = 1");
                seed?.Invoke(Db);
            }
            _ui = new Thread(() =>
            {
                _pump = new Control();
                _pump.CreateControl();
                try { typeof(Window_Connection).Assembly.EntryPoint.Invoke(null, null); }
                catch (Exception e) { Failure = e; }
            });
            _ui.SetApartmentState(ApartmentState.STA);
            _ui.IsBackground = true;
            _ui.Start();
        }

        public bool Ended(TimeSpan wait) => _ui.Join(wait);

        public Window_Connection Connection => Find<Window_Connection>(f => f.Visible);

        public MainWindow Main => Find<MainWindow>(f => f.Visible && f.WindowState == FormWindowState.Normal);

        /// <summary>Waits for an open form of type T that matches.</summary>
        public T Find<T>(Func<T, bool> match = null) where T : Form
        {
            T found = null;
            WaitUntil(() => (found = OpenForms().OfType<T>().FirstOrDefault(f => !f.IsDisposed && On(f, () => match == null || match(f)))) != null,
                () => typeof(T).Name + "; open: " + string.Join(" | ", OpenForms().Select(f => f.GetType().Name + (f.Visible ? " " : " hidden ") + string.Join(";", On(f, () => Texts(f).Where(t => t != "").ToList())))));
            return found;
        }

        /// <summary>Waits for a modal dialog showing the text, then presses its button.</summary>
        public void Answer(string text, string button)
        {
            Form dialog = null;
            WaitUntil(() => (dialog = OpenForms().FirstOrDefault(f => !f.IsDisposed && On(f, () => f.Modal && f.Visible && Texts(f).Any(t => t.Contains(text))))) != null,
                () => "dialog " + text + "; open: " + string.Join(" | ", OpenForms().Select(f => f.GetType().Name + (f.Modal ? " modal " : " ") + string.Join(";", On(f, () => Texts(f).Where(t => t != "").ToList())))));
            Click(dialog, button);
        }

        /// <summary>Presses the dialog's button that shows the text, on the UI thread.</summary>
        public void Click(Form dialog, string text)
        {
            // Invoke, not BeginInvoke: Mono's message box opened while a form closes does not run
            // posted calls.
            On(dialog, () => { Controls(dialog).OfType<Button>().First(b => b.Text == text).PerformClick(); return 0; });
        }

        /// <summary>
        /// Clicks a window's named button or menu item on the UI thread without waiting, since the
        /// click may open a dialog of its own.
        /// </summary>
        public void Press(Form form, string name, bool menu = false)
        {
            form.BeginInvoke(new Action(() =>
            {
                if (menu) MenuItems(form.MainMenuStrip.Items).First(i => i.Name == name).PerformClick();
                else ((Button)form.Controls.Find(name, true)[0]).PerformClick();
            }));
        }

        /// <summary>Waits for a file dialog, types the file name and presses Open or Save (Mono's dialog).</summary>
        public void ChooseFile(string file)
        {
            Form form = null;
            WaitUntil(() => (form = OpenForms().FirstOrDefault(f => !f.IsDisposed && f.Visible && Field(f, "owner") is FileDialog)) != null, "file dialog");
            object dialog = Field(form, "owner");
            form.BeginInvoke(new Action(() =>
            {
                ((ComboBox)Field(dialog, "fileNameComboBox")).Text = file;
                ((Button)Field(dialog, "openSaveButton")).PerformClick();
            }));
        }

        public T On<T>(Control c, Func<T> f) => c.InvokeRequired ? (T)c.Invoke(f) : f();

        /// <summary>The program's text of that name.</summary>
        public static string Text(string name) => Resources.GetString(name);

        /// <summary>A control of the form by its name.</summary>
        public T Get<T>(Control owner, string name) where T : Control => On(owner, () => (T)owner.Controls.Find(name, true)[0]);

        public static void WaitUntil(Func<bool> condition, string what) => WaitUntil(condition, () => what);

        public static void WaitUntil(Func<bool> condition, Func<string> what)
        {
            DateTime end = DateTime.Now + Timeout;
            while (!Safe(condition))
            {
                if (DateTime.Now > end) throw new TimeoutException("waited for " + what());
                Thread.Sleep(100);
            }
        }

        /// <summary>
        /// Closes the main window and then the connection window as a user does, answering their
        /// questions with OK, and waits for the program's Main to return.
        /// </summary>
        public void Close()
        {
            if (OpenForms().OfType<MainWindow>().Any(f => !f.IsDisposed))
            {
                // A set-up left running (the flow screen's count set-up, for one) keeps the main
                // window from closing, as it does for a user.
                if (SingletonModel.Instance.ReaderRunning) throw new InvalidOperationException("the reader runs: the main window does not close");
                MainWindow main = Main;
                // The first close request after start-up is refused; the second asks.
                main.BeginInvoke(new Action(() => { main.Close(); main.Close(); }));
                Answer(Text("msg_confirm"), "OK");
            }
            Window_Connection connection = Connection;
            connection.BeginInvoke(new Action(connection.Close));
            Answer(Text("msg_2_4"), "OK");
            // The program ends by itself, as it does for a user; the test's wait only gives the
            // messages that a user's mouse would.
            DateTime end = DateTime.Now + Timeout;
            while (!_ui.Join(200))
            {
                if (DateTime.Now > end) throw new TimeoutException("the program did not end");
                _pump.BeginInvoke(new Action(() => { }));
            }
        }

        /// <summary>A quit message on the UI thread's queue (through the pump's window: Mono posts
        /// PostQuitMessage to the thread that first started Windows Forms).</summary>
        private void PostQuit() => Post(_pump.Handle, 0x0012, 0);

        /// <summary>
        /// A press of the space bar on the window (a button's click from the keyboard), from any
        /// thread: key down and up posted to the UI thread's queue, where message filters see
        /// them as they see a user's input.
        /// </summary>
        public static void PostSpace(IntPtr window)
        {
            Post(window, 0x0100, 0x20);
            Post(window, 0x0101, 0x20);
        }

        /// <summary>Whether the window takes the user's input (Mono's own enabled state of its window).</summary>
        public static bool TakesInput(Control c) =>
            (bool)typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUI").GetMethod("IsEnabled", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { c.Handle });

        private static void Post(IntPtr window, int message, int wParam)
        {
            Type xplat = typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUI");
            Type msg = typeof(Form).Assembly.GetType("System.Windows.Forms.Msg");
            xplat.GetMethod("PostMessage", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { typeof(IntPtr), msg, typeof(IntPtr), typeof(IntPtr) }, null)
                .Invoke(null, new object[] { window, Enum.ToObject(msg, message), (IntPtr)wParam, IntPtr.Zero });
        }

        public void Dispose()
        {
            if (_current != this) return;
            _current = null;
            try
            {
                if (_ui.IsAlive) Close();
            }
            catch (Exception)
            {
                // A failed test leaves its windows open: take them down without their questions.
                foreach (Form f in OpenForms().Where(f => !f.IsDisposed))
                {
                    try { f.BeginInvoke(new Action(f.Dispose)); } catch (Exception) { }
                }
                for (int i = 0; i < 50 && !_ui.Join(200); i++)
                {
                    try { _pump.BeginInvoke(new Action(PostQuit)); } catch (Exception) { }
                }
                if (_ui.IsAlive) _ui.Abort();
            }
            finally
            {
                // Start the next session from the state a new process has.
                foreach (string name in new[] { "SetOfflineEvent", "ShowPopMessageEvent", "ClosePopMessageEvent", "AutoTestOffEvent" })
                {
                    typeof(EventProxy).GetField(name, BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
                }
                typeof(SingletonModel).GetField("m_instance", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, new Lazy<SingletonModel>());
                // An input drop whose end the ended UI thread no longer takes.
                Application.RemoveMessageFilter((IMessageFilter)typeof(PlatformInvoke).GetField("s_inputFilter", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null));
                typeof(PlatformInvoke).GetField("s_dropping", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, false);
                DatabeseClass.connection_flag = false;
                Db?.Dispose();
                foreach (string suffix in new[] { "", "-wal", "-shm" })
                {
                    if (File.Exists(_saved + suffix)) { File.Delete(DbFile + suffix); File.Move(_saved + suffix, DbFile + suffix); }
                }
                _lock.Stop();
            }
        }

        /// <summary>The texts a form shows: its controls' texts and, for a message box, its message.</summary>
        public IEnumerable<string> Texts(Form f)
        {
            var texts = Controls(f).Select(c => c.Text).Append(f.Text).ToList();
            for (Type t = f.GetType(); t != typeof(Form); t = t.BaseType)
            {
                texts.AddRange(t.GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .Where(x => x.FieldType == typeof(string)).Select(x => (string)x.GetValue(f) ?? ""));
            }
            return texts;
        }

        private static IEnumerable<Control> Controls(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Controls(x)));

        private static IEnumerable<ToolStripItem> MenuItems(ToolStripItemCollection items) =>
            items.Cast<ToolStripItem>().SelectMany(i => new[] { i }.Concat(i is ToolStripMenuItem m ? MenuItems(m.DropDownItems) : Enumerable.Empty<ToolStripItem>()));

        private static object Field(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
                if (f != null) return f.GetValue(o);
            }
            return null;
        }

        private static List<Form> OpenForms()
        {
            try { return Application.OpenForms.Cast<Form>().ToList(); }
            catch (InvalidOperationException) { return new List<Form>(); }
        }

        private static bool Safe(Func<bool> condition)
        {
            try { return condition(); }
            catch (ObjectDisposedException) { return false; }
            catch (InvalidOperationException) { return false; }
        }
    }
}
