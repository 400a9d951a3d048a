using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AlvaTro;
using Xunit;

namespace ReaderConfig.Tests
{
    /// <summary>
    /// The reader-settings pair as UserControl_Panel builds it (UserControl_Reader_Settings and
    /// UserControl_Additional_Info), shown in a form and loaded from the database after the
    /// settings were read from the stand-in reader, as the settings screen does.
    /// </summary>
    public sealed class SettingsScreens : IDisposable
    {
        public readonly TestDatabase Db = new TestDatabase();
        public readonly StandInReader Reader;
        public readonly UserControl_Reader_Settings Rs;
        public readonly UserControl_Additional_Info Ai;
        private readonly Form _form = new Form();

        /// <param name="multiReader">as with a firmware that offers the multi-reader group (1.2 or
        /// later; the stand-in reports 1.0.3, for which the program hides it)</param>
        public SettingsScreens(string mode = "code", bool multiReader = false)
        {
            // ReadAllData caches the reader's reply in CommonApplicationData\AlvaTro.
            Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "AlvaTro"));
            Reader = new StandInReader(mode);
            SingletonModel.Instance.ConectIP = "127.0.0.1";
            SingletonModel.Instance.DatPort = Reader.Port;
            Assert.True(ReaderClass.MainOll(SingletonModel.Instance.ConectIP, SingletonModel.Instance.DatPort));
            Assert.Equal(0, DatabeseClass.ReadAllData(9));
            if (multiReader)
            {
                SingletonModel.Instance.IPnewmode = true;
            }

            Rs = new UserControl_Reader_Settings(null, null, null);
            Ai = new UserControl_Additional_Info(null, null);
            _form.Controls.Add(Rs);
            _form.Controls.Add(Ai);
            _form.Show();
            Rs.UserControl_Reader_Settings_DatabeseUPDT(0);
        }

        public T Get<T>(string name) where T : Control
        {
            return (T)Rs.Controls.Find(name, true).Concat(Ai.Controls.Find(name, true)).First();
        }

        /// <summary>The switch placed in the host panel of that name.</summary>
        public Switch Switch(string host)
        {
            return Get<Panel>(host).Controls.OfType<Switch>().Single();
        }

        /// <summary>The setting as the database keeps it for the reader.</summary>
        public string Stored(string command)
        {
            return (string)Db.Scalar("select datas from rederdata where comandname = '" + command + "'");
        }

        /// <summary>The setting as the stand-in reader holds it.</summary>
        public string AtReader(string command)
        {
            return ReaderClass.Commandsend("!" + command, ReaderClass.TimeOut).Trim();
        }

        /// <summary>The user types into a field and leaves it.</summary>
        public static void Enter(TextBox box, string text)
        {
            box.Text = text;
            typeof(Control).GetMethod("OnValidated", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Runs an action that shows message boxes and answers each with OK; gives how many
        /// were shown.
        /// </summary>
        public int AnswerMessageBoxes(Action action)
        {
            int shown = 0;
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (o, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != _form).ToList())
                    {
                        shown++;
                        f.Close();
                    }
                };
                timer.Start();
                action();
            }
            return shown;
        }

        /// <summary>The mouse wheel turned over a control.</summary>
        public static void Wheel(Control c)
        {
            typeof(Control).GetMethod("OnMouseWheel", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { new MouseEventArgs(MouseButtons.None, 0, 5, 5, -120) });
        }

        public static void Click(Switch sw)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(sw.button1, new object[] { EventArgs.Empty });
        }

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
