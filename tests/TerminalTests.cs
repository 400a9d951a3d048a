using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AlvaTro;
using Xunit;

namespace ReaderConfig.Tests
{
    /// <summary>
    /// The terminal screen's jobs against the stand-in reader, connected as the connection window
    /// does it and opened as MainWindow opens the screen.
    /// </summary>
    public class TerminalTests : IDisposable
    {
        private readonly TestDatabase _db = new TestDatabase();
        private StandInReader _reader;
        private TerminalScreen _screen;

        private TerminalScreen Open(string codes = null, string charset = "shift_jis")
        {
            _reader = new StandInReader(codes: codes, charset: charset);
            SingletonModel.Instance.ConectIP = "127.0.0.1";
            SingletonModel.Instance.DatPort = _reader.Port;
            Assert.True(ReaderClass.MainOll(SingletonModel.Instance.ConectIP, SingletonModel.Instance.DatPort));
            return _screen = new TerminalScreen();
        }

        public void Dispose()
        {
            _screen?.Dispose();
            if (ReaderClass.IsConnected())
            {
                ReaderClass.Tcpclose(true);
            }
            _reader?.Dispose();
            _db.Dispose();
            // The next test starts from the state a new process has: the open terminal leaves
            // TaminalFlg set (settings transfers refuse to run) and the encoding chosen.
            typeof(SingletonModel).GetField("m_instance", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, new Lazy<SingletonModel>());
        }

        [Fact]
        public void TypedCommandIsSentAndItsReplyShown()
        {
            var screen = Open();

            screen.Send("!TBL1TOUT");

            screen.WaitFor("!TBL1TOUT\r\nTBL1TOUT=1000");
            Assert.Equal("!TBL1TOUT", screen.Get<ComboBox>("ComboBox_Command").Items[0]);
        }

        [Fact]
        public void RepeatedCommandMovesToTheTopOfTheHistoryOnce()
        {
            var screen = Open();

            screen.Send("!TBL1TOUT");
            screen.Send("!TBL1GAIN");
            screen.Send("!TBL1TOUT");

            Assert.Equal(new object[] { "!TBL1TOUT", "!TBL1GAIN" }, screen.Get<ComboBox>("ComboBox_Command").Items.Cast<object>().ToArray());
        }

        [Fact]
        public void ReadShowsTheResult()
        {
            var screen = Open(codes: "ABC123\n");

            screen.Click("Button_Read");

            screen.WaitFor("(SLN:00006)ABC123(SID:QR)");
        }

        [Fact]
        public void OutputTheReaderSendsUnaskedIsShownLive()
        {
            var screen = Open(codes: "LIVE42\n");

            _reader.Trigger();

            screen.WaitFor("(SLN:00006)LIVE42(SID:QR)");
        }

        [Fact]
        public void LogIsSavedToATextFileAndCleared()
        {
            var screen = Open();
            string file = Path.Combine(_reader.Folder, "log.txt");
            screen.Send("!TBL1TOUT");
            screen.WaitFor("TBL1TOUT=1000");

            screen.SaveLogAs(file);
            screen.Click("Button_Clear");

            Assert.Contains("TBL1TOUT=1000", File.ReadAllText(file));
            Assert.Equal("", screen.Log);
        }

        [Fact]
        public void ReaderLostWhileTheTerminalListensTakesTheProgramOffline()
        {
            Open();
            var offline = new ManualResetEventSlim();
            EventProxy.SetOfflineEventHandler notice = (setd, mode) => { if (setd) offline.Set(); };
            EventProxy.SetOfflineEvent += notice;
            try
            {
                _reader.Stop();

                Assert.True(offline.Wait(TimeSpan.FromSeconds(10)));
            }
            finally
            {
                EventProxy.SetOfflineEvent -= notice;
            }
        }

        /// <summary>The Encoding menu's choice (MainWindow's shftsis/utf8 items) decodes the reader's text.</summary>
        [Theory]
        [InlineData(0, "shift_jis", "Shift_JIS")]
        [InlineData(1, "utf-8", "UTF-8")]
        public void EachEncodingShowsANonAsciiReplyRight(int mode, string charset, string caption)
        {
            var screen = Open(codes: "検査済み\n", charset: charset);
            DatabeseClass.SetEncoding(mode);
            SingletonModel.Instance.encodingmode = mode;
            screen.Terminal.Setencoding();

            screen.Click("Button_Read");

            screen.WaitFor(")検査済み(SID:QR)");
            Assert.Equal(caption, screen.Get<RadioButton>("Radio_JIS").Text);
        }
    }
}
