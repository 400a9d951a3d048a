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
    /// terminal case of Change_Screen), in a window of its own on the test's thread, which pumps
    /// the window's messages while it waits. Dispose closes the window, which ends the worker.
    /// (Under Mono a second UI thread that has ended leaves later WinForms use on the test
    /// thread hanging, so everything runs on the test's thread.)
    /// </summary>
    public sealed class TerminalScreen : IDisposable
    {
        private static readonly TimeSpan Timeout = TimeSpan.FromSeconds(30);
        private readonly Form _window;

        public UserControl_Terminal Terminal { get; }

        public TerminalScreen()
        {
            _window = new Form { ClientSize = new Size(900, 600) };
            var panel1 = new Panel { Dock = DockStyle.Fill };
            _window.Controls.Add(panel1);
            Terminal = new UserControl_Terminal(null);
            bool opened = false;
            _window.Shown += (s, e) =>
            {
                // Change_Screen(ScreenName.terminal): live receive on, then the screen.
                Terminal.RealReadOn(0);
                panel1.Controls.Add(Terminal);
                Terminal.Width = panel1.Width;
                Terminal.Height = panel1.Height;
                Terminal.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                Terminal.Focus();
                Terminal.FocusChanged();
                opened = true;
            };
            _window.Show();
            WaitUntil(() => opened, "the terminal to open");
        }

        /// <summary>What the log shows.</summary>
        public string Log => Get<RichTextBox>("richTextBox1").Text;

        public T Get<T>(string name) where T : Control => (T)Terminal.Controls.Find(name, true)[0];

        /// <summary>Types into the command box and presses Send.</summary>
        public void Send(string command)
        {
            Get<ComboBox>("ComboBox_Command").Text = command;
            Click("Button_Send_Command");
        }

        public void Click(string name) => Get<Button>(name).PerformClick();

        /// <summary>Waits until the log shows the text.</summary>
        public void WaitFor(string text) => WaitUntil(() => Log.Contains(text), "the log to show " + text);

        /// <summary>Presses Save and, in the file dialog it opens, types the file name and presses Save (Mono's dialog).</summary>
        public void SaveLogAs(string file)
        {
            var answer = new System.Windows.Forms.Timer { Interval = 100 };
            answer.Tick += (s, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && Field(f, "owner") is FileDialog);
                if (form == null) return;
                answer.Stop();
                object dialog = Field(form, "owner");
                ((ComboBox)Field(dialog, "fileNameComboBox")).Text = file;
                ((Button)Field(dialog, "openSaveButton")).PerformClick();
            };
            answer.Start();
            Click("Button_Save");
            answer.Dispose();
        }

        public static void WaitUntil(Func<bool> condition, string what)
        {
            DateTime end = DateTime.Now + Timeout;
            while (!condition())
            {
                if (DateTime.Now > end) throw new TimeoutException("waited for " + what);
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        public void Dispose()
        {
            _window.Close();
            Application.DoEvents();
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
