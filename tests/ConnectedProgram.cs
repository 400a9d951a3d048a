using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AlvaTro;
using Xunit;

namespace ReaderConfig.Tests
{
    /// <summary>
    /// The program connected to the stand-in reader through the connection window as a user
    /// connects it, with the main window's screens opened from the home screen and the toolbar.
    /// </summary>
    public abstract class ConnectedProgram : IDisposable
    {
        protected StandInReader _reader;
        protected ProgramSession _program;
        protected MainWindow _main;

        /// <param name="scene">what the stand-in's camera sees, null for its own picture</param>
        protected void Start(string mode = "code", Bitmap scene = null)
        {
            Directory.CreateDirectory("/usr/share/AlvaTro");
            _reader = new StandInReader(mode, "HELLO-123\n", scene);
            _program = new ProgramSession();
            Window_Connection window = _program.Connection;
            ConnectionWindowTests.Register(_program, window, "line 1", "127.0.0.1", _reader.Port);
            _program.Press(window, "Button_Connect");
            _main = _program.Main;
        }

        public void Dispose()
        {
            _program?.Dispose();
            _reader?.Dispose();
        }

        /// <summary>
        /// Opens the screen from the home screen's button, goes home, and opens it again from its
        /// icon; the button and the icon's tooltip name the screen as its title does.
        /// </summary>
        protected T Open<T>(string button, string icon, string title) where T : UserControl
        {
            Assert.Equal(ProgramSession.Text(title), _program.On(_main, () => _program.Get<Button>(_main, button).Text));
            Assert.Equal(ProgramSession.Text(title), _program.On(_main, () => Field<ToolTip>(_main, "toolTip1").GetToolTip(_program.Get<Control>(_main, icon))));
            _program.Press(_main, button);
            Shown<T>(title);
            ClickIcon("Icon_Home");
            Shown<UserControl_Home>("scr_6_1");
            ClickIcon(icon);
            return Shown<T>(title);
        }

        /// <summary>
        /// Waits until the main window shows the screen alone under its title: the screen change
        /// has ended (it pumps messages, so a click made before would run inside it).
        /// </summary>
        protected T Shown<T>(string title) where T : UserControl
        {
            Label name = _program.Get<Label>(_main, "Label_Screen_Name");
            Panel panel = _program.On(_main, () => (Panel)_main.GetType().GetField("panel1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(_main));
            ProgramSession.WaitUntil(() => _program.On(_main, () => name.Text == ProgramSession.Text(title)
                && panel.Controls.Count == 1 && panel.Controls[0] is T), title);
            return _program.On(_main, () => (T)panel.Controls[0]);
        }

        /// <summary>A click on a toolbar icon, on the UI thread without waiting (it may open a dialog).</summary>
        protected void ClickIcon(string icon)
        {
            Control c = _program.Get<Control>(_main, icon);
            c.BeginInvoke(new Action(() => typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty })));
        }

        /// <summary>Whether the control lies wholly inside each of its containers, so that a user sees it (on the UI thread).</summary>
        protected static bool InView(Control c)
        {
            Rectangle r = c.RectangleToScreen(c.ClientRectangle);
            for (Control p = c.Parent; p != null; p = p.Parent)
            {
                if (!p.RectangleToScreen(p.ClientRectangle).Contains(r)) return false;
            }
            return true;
        }

        protected T Field<T>(Control screen, string name) =>
            _program.On(screen, () => (T)screen.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(screen));

        protected string[] Row(DataGridView grid, int row) =>
            _program.On(grid, () => grid.Rows[row].Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)).ToArray());

        protected static void AtReader(params string[] settings)
        {
            foreach (string setting in settings)
            {
                Assert.StartsWith("ACK", ReaderClass.Commandsend(setting, ReaderClass.TimeOut));
            }
        }

        protected void ReadSettings()
        {
            ClickIcon("Icon_ReadSettings");
            _program.Answer(ProgramSession.Text("msg_1_4"), "OK");
            _program.Find<Poptext>(p => _program.Texts(p).Contains(ProgramSession.Text("msg_6_11")));
        }

        protected void SendSettings()
        {
            ClickIcon("Icon_SendSettings");
            _program.Answer(ProgramSession.Text("msg_1_1"), "OK");
            _program.Find<Poptext>(p => _program.Texts(p).Contains(ProgramSession.Text("msg_6_12")));
        }
    }
}
