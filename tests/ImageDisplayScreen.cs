using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AlvaTro;
using Xunit;

namespace ReaderConfig.Tests
{
    /// <summary>
    /// The image screen (UserControl_ImageDisplay) on a shown form, connected to the stand-in
    /// reader the way the connection window connects, with the reader's settings read into a fresh
    /// database. The screen is built in its inspection-area mode (no main window): the main window
    /// and the panel that hosts the screen are not on main yet.
    /// </summary>
    public sealed class ImageDisplayScreen : IDisposable
    {
        public TestDatabase Db { get; } = new TestDatabase();
        public StandInReader Reader { get; }
        public Form Host { get; }
        public UserControl_ImageDisplay Screen { get; }
        /// <summary>How often the screen raised the program's offline event.</summary>
        public int OfflineEvents;

        public ImageDisplayScreen(int gmode = 0, string codes = "HELLO-123\n", Bitmap scene = null)
        {
            Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "AlvaTro"));
            Reader = new StandInReader("code", codes, scene ?? HalfDark());
            SingletonModel.Instance.ConectIP = "127.0.0.1";
            SingletonModel.Instance.DatPort = Reader.Port;
            Assert.True(ReaderClass.MainOll(SingletonModel.Instance.ConectIP, SingletonModel.Instance.DatPort));
            Assert.Equal(0, DatabeseClass.ReadAllData(9));
            SingletonModel.Instance.offline = false;
            SingletonModel.Instance.GmodeFlg = gmode;
            EventProxy.SetOfflineEvent += OnOffline;

            Host = new Form { Width = 1280, Height = 800 };
            Screen = new UserControl_ImageDisplay(true, Host) { Dock = DockStyle.Fill };
            Host.Controls.Add(Screen);
            Host.Show();
            Pump(200);
        }

        private void OnOffline(bool setd, int mode) => OfflineEvents++;

        /// <summary>A 612 x 512 scene, black on the left and white on the right.</summary>
        public static Bitmap HalfDark()
        {
            var b = new Bitmap(612, 512);
            using (var g = Graphics.FromImage(b))
            {
                g.Clear(Color.Black);
                g.FillRectangle(Brushes.White, 306, 0, 306, 512);
            }
            return b;
        }

        public T Get<T>(string field) =>
            (T)typeof(UserControl_ImageDisplay).GetField(field, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Screen);

        public object Call(string method, params object[] args) =>
            typeof(UserControl_ImageDisplay).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(Screen, args);

        public void Click(string button) => Get<Button>(button).PerformClick();

        public Image Picture => Get<PictureBox>("pictureBox1").Image;

        public static void Pump(int ms)
        {
            var sw = Stopwatch.StartNew();
            while (sw.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>Runs the message loop until the condition holds; fails after the time.</summary>
        public static void PumpUntil(Func<bool> done, int ms = 20000)
        {
            var sw = Stopwatch.StartNew();
            while (!done())
            {
                Assert.True(sw.ElapsedMilliseconds < ms, "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>Mean gray of the picture's columns from x0 to x1 (0..255).</summary>
        public static double Mean(Image image, int x0, int x1)
        {
            var b = (Bitmap)image;
            double sum = 0;
            int n = 0;
            for (int y = 0; y < b.Height; y += 4)
            {
                for (int x = x0; x < x1; x += 4)
                {
                    sum += b.GetPixel(x, y).GetBrightness() * 255;
                    n++;
                }
            }
            return sum / n;
        }

        public void Dispose()
        {
            EventProxy.SetOfflineEvent -= OnOffline;
            Host.Dispose();
            if (ReaderClass.IsConnected())
            {
                ReaderClass.Tcpclose(true);
            }
            Reader.Dispose();
            Db.Dispose();
        }
    }
}
