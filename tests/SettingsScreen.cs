using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AlvaTro;
using AlvaTro.Views;
using Xunit;

namespace ReaderConfig.Tests
{
    /// <summary>
    /// The settings screen (UserControl_Settings) built as UserControl_Panel builds it, with the
    /// reader-settings pair, UserControl_Settings2 and the image display, shown in a form and
    /// connected to the stand-in reader, whose settings were read into a fresh database.
    /// </summary>
    public sealed class SettingsScreen : IDisposable
    {
        public readonly TestDatabase Db = new TestDatabase();
        public readonly StandInReader Reader;
        public readonly UserControl_Settings2 Settings2;
        public readonly UserControl_Settings Screen;
        private readonly Form _form = new Form { Width = 1100, Height = 800 };

        public SettingsScreen(string mode = "code")
        {
            Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "AlvaTro"));
            Reader = new StandInReader(mode);
            SingletonModel.Instance.ConectIP = "127.0.0.1";
            SingletonModel.Instance.DatPort = Reader.Port;
            Assert.True(ReaderClass.MainOll(SingletonModel.Instance.ConectIP, SingletonModel.Instance.DatPort));
            Assert.Equal(0, DatabeseClass.ReadAllData(9));
            SingletonModel.Instance.offline = false;
            SingletonModel.Instance.GmodeFlg = 1;

            var rs = new UserControl_Reader_Settings(null, null, null);
            var ai = new UserControl_Additional_Info(null, null);
            Settings2 = new UserControl_Settings2(null, rs, ai);
            // The panel gives the image display the main window, which is not on main yet: the
            // display is built in its mode without one.
            var display = new UserControl_ImageDisplay(true, _form);
            Screen = new UserControl_Settings(null, Settings2, display) { Dock = DockStyle.Fill };
            _form.Controls.Add(Screen);
            _form.Show();
            Application.DoEvents();
        }

        /// <summary>A control of the code settings by its name.</summary>
        public T Get<T>(string name) where T : Control => (T)Settings2.Controls.Find(name, true).First();

        /// <summary>The switch placed in the host panel of that name.</summary>
        public Switch Switch(string host) => Get<Panel>(host).Controls.OfType<Switch>().Single();

        /// <summary>Shows the processing frame with the page of that inspection area.</summary>
        public UserControl_Syori Area(int no)
        {
            ((TabControl)Screen.Controls.Find("tabControl1", false).First()).SelectedIndex = 1;
            ((TabControl)Screen.SyoriFrame.Controls.Find("tabControl1", false).First()).SelectedIndex = no - 1;
            Application.DoEvents();
            return Screen.SyoriFrame.Controls.Find("tabPage" + no, true).First().Controls.OfType<UserControl_Syori>().Single();
        }

        public static T Field<T>(object o, string name) =>
            (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);

        /// <summary>The setting as the database keeps it for the reader.</summary>
        public string Stored(string command, string column = "datas") =>
            (string)Db.Scalar("select " + column + " from rederdata where comandname = '" + command + "'");

        /// <summary>The setting as the stand-in reader holds it.</summary>
        public string AtReader(string command) => ReaderClass.Commandsend("!" + command, ReaderClass.TimeOut).Trim();

        public static void Click(Switch sw) =>
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(sw.button1, new object[] { EventArgs.Empty });

        public void Dispose()
        {
            _form.Dispose();
            if (ReaderClass.IsConnected())
            {
                ReaderClass.Tcpclose(true);
            }
            Reader.Dispose();
            Db.Dispose();
        }
    }
}
