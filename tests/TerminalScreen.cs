using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AlvaTro;

namespace ReaderConfig.Tests
{
    /// <summary>
    /// The terminal screen built and opened as MainWindow does it (MainWindow.cs:256 and the
    /// terminal case of Change_Screen), in a window of its own on a UI thread. The test drives it
    /// through its controls on that thread; Dispose closes the window, which ends the worker.
    /// </summary>
    public sealed class TerminalScreen : IDisposable
    {
        private static readonly TimeSpan Timeout = TimeSpan.FromSeconds(30);
        private readonly Thread _ui;
        private Form _window;

        public UserControl_Terminal Terminal { get; private set; }

        public TerminalScreen()
        {
            var opened = new ManualResetEventSlim();
            Exception failure = null;
            _ui = new Thread(() =>
            {
                _window = new Form { ClientSize = new Size(900, 600) };
                var panel1 = new Panel { Dock = DockStyle.Fill };
                _window.Controls.Add(panel1);
                Terminal = new UserControl_Terminal(null);
                _window.Shown += (s, e) =>
                {
                    try
                    {
                        // Change_Screen(ScreenName.terminal): live receive on, then the screen.
                        Terminal.RealReadOn(0);
                        panel1.Controls.Add(Terminal);
                        Terminal.Width = panel1.Width;
                        Terminal.Height = panel1.Height;
                        Terminal.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                        Terminal.Focus();
                        Terminal.FocusChanged();
                    }
                    catch (Exception x) { failure = x; }
                    opened.Set();
                };
                Application.Run(_window);
            });
            _ui.SetApartmentState(ApartmentState.STA);
            _ui.IsBackground = true;
            _ui.Start();
            if (!opened.Wait(Timeout)) throw new TimeoutException("the terminal did not open");
            if (failure != null) throw failure;
        }

        /// <summary>What the log shows.</summary>
        public string Log => On(() => Get<RichTextBox>("richTextBox1").Text);

        public T On<T>(Func<T> f) => (T)_window.Invoke(f);

        public void Do(Action a) => _window.Invoke(a);

        public T Get<T>(string name) where T : Control => On(() => (T)Terminal.Controls.Find(name, true)[0]);

        /// <summary>Types into the command box and presses Send.</summary>
        public void Send(string command)
        {
            Do(() => Get<ComboBox>("ComboBox_Command").Text = command);
            Click("Button_Send_Command");
        }

        /// <summary>Presses a button on the UI thread without waiting for it.</summary>
        public void Click(string name) => _window.BeginInvoke(new Action(() => Get<Button>(name).PerformClick()));

        /// <summary>Waits until the log shows the text.</summary>
        public void WaitFor(string text) => WaitUntil(() => Log.Contains(text), "the log to show " + text);

        /// <summary>Waits for the file dialog, types the file name and presses Save (Mono's dialog).</summary>
        public void ChooseFile(string file)
        {
            Form form = null;
            WaitUntil(() => (form = On(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && Field(f, "owner") is FileDialog))) != null, "the file dialog");
            object dialog = Field(form, "owner");
            form.BeginInvoke(new Action(() =>
            {
                ((ComboBox)Field(dialog, "fileNameComboBox")).Text = file;
                ((Button)Field(dialog, "openSaveButton")).PerformClick();
            }));
        }

        public static void WaitUntil(Func<bool> condition, string what)
        {
            DateTime end = DateTime.Now + Timeout;
            while (!condition())
            {
                if (DateTime.Now > end) throw new TimeoutException("waited for " + what);
                Thread.Sleep(100);
            }
        }

        public void Dispose()
        {
            _window.BeginInvoke(new Action(_window.Close));
            if (!_ui.Join(Timeout)) throw new TimeoutException("the terminal window did not close");
        }

        private static object Field(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
                if (f != null) return f.GetValue(o);
            }
            return null;
        }
    }
}
