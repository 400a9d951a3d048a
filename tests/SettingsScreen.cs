using System;
using System.Linq;
using System.Windows.Forms;
using AlvaTro;

namespace ReaderConfig.Tests
{
    /// <summary>
    /// The settings screen as the program shows it: the main window's settings screen (the panel's
    /// UserControl_Settings with UserControl_Settings2 and the image display), with the program
    /// connected to the stand-in reader. Calls on the screen's controls run on the UI thread.
    /// </summary>
    public abstract class SettingsScreen : ConnectedProgram
    {
        protected UserControl_Settings Screen;
        protected UserControl_Settings2 Settings2;

        protected void OpenSettings(string mode = "code")
        {
            Start(mode);
            var panel = Open<UserControl_Panel>("Button_Settings", "Icon_Settings", "scr_6_3");
            Screen = _program.On(panel, () => panel.Settings);
            Settings2 = Field<UserControl_Settings2>(panel, "_uc_settings2");
        }

        /// <summary>Runs the change on the UI thread.</summary>
        protected void Ui(Action change) => _program.On(Screen, () => { change(); return 0; });

        protected T Ui<T>(Func<T> f) => _program.On(Screen, f);

        /// <summary>A control of the code settings by its name.</summary>
        protected T Get<T>(string name) where T : Control => Ui(() => (T)Settings2.Controls.Find(name, true).First());

        /// <summary>The switch placed in the host panel of that name.</summary>
        protected Switch Switch(string host) => Ui(() => Get<Panel>(host).Controls.OfType<Switch>().Single());

        /// <summary>Shows the processing frame with the page of that inspection area.</summary>
        protected UserControl_Syori Area(int no) => Ui(() =>
        {
            ((TabControl)Screen.Controls.Find("tabControl1", false).First()).SelectedIndex = 1;
            ((TabControl)Screen.SyoriFrame.Controls.Find("tabControl1", false).First()).SelectedIndex = no - 1;
            Application.DoEvents();
            return Screen.SyoriFrame.Controls.Find("tabPage" + no, true).First().Controls.OfType<UserControl_Syori>().Single();
        });

        /// <summary>The setting as the program's database keeps it for the reader.</summary>
        protected string Stored(string command, string column = "datas") =>
            Convert.ToString(_program.Db.Scalar("select " + column + " from rederdata where comandname = '" + command + "'"));

        /// <summary>The setting as the stand-in reader holds it.</summary>
        protected string AtReaderNow(string command) => ReaderClass.Commandsend("!" + command, ReaderClass.TimeOut).Trim();

        protected void Click(Switch sw) => Ui(() => typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(sw.button1, new object[] { EventArgs.Empty }));
    }
}
