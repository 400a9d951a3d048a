using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AlvaTro;
using Xunit;

namespace ReaderConfig.Tests
{
    /// <summary>
    /// The terminal screen's jobs against the stand-in reader, with the program connected through
    /// the connection window and the screen opened from the home screen and its icon.
    /// </summary>
    public class TerminalTests : ConnectedProgram, IDisposable
    {
        private UserControl_Terminal _terminal;

        /// <summary>Start(), with a stand-in that decodes these codes and sends their text in the character set.</summary>
        private void Open(string codes = null, string charset = "shift_jis")
        {
            _reader = new StandInReader(codes: codes, charset: charset);
            _program = new ProgramSession();
            Window_Connection window = _program.Connection;
            ConnectionWindowTests.Register(_program, window, "line 1", "127.0.0.1", _reader.Port);
            _program.Press(window, "Button_Connect");
            _main = _program.Main;
            _terminal = Open<UserControl_Terminal>("Button_Terminal", "Icon_Terminal", "scr_6_9");
        }

        /// <summary>The main window refuses to close while the terminal is open: the session leaves it first.</summary>
        void IDisposable.Dispose()
        {
            try
            {
                if (_terminal != null && SingletonModel.Instance.TaminalFlg)
                {
                    ClickIcon("Icon_Home");
                    Shown<UserControl_Home>("scr_6_1");
                }
            }
            finally
            {
                Dispose();
            }
        }

        private string Log => _program.On(_terminal, () => Field<RichTextBox>(_terminal, "richTextBox1").Text);

        private void WaitFor(string text) => ProgramSession.WaitUntil(() => Log.Contains(text), () => "the log to show " + text + "; it shows " + Log);

        /// <summary>Presses the terminal's button on the UI thread without waiting (it may open a dialog).</summary>
        private void Press(string button)
        {
            Button b = Field<Button>(_terminal, button);
            b.BeginInvoke(new Action(b.PerformClick));
        }

        /// <summary>Types into the command box and presses Send.</summary>
        private void Send(string command)
        {
            _program.On(_terminal, () => Field<ComboBox>(_terminal, "ComboBox_Command").Text = command);
            Press("Button_Send_Command");
        }

        private object[] History()
        {
            var box = Field<ComboBox>(_terminal, "ComboBox_Command");
            return _program.On(box, () => box.Items.Cast<object>().ToArray());
        }

        [Fact]
        public void TypedCommandIsSentItsReplyShownAndKeptOnceAtTheTopOfTheHistory()
        {
            Open();

            Send("!TBL1TOUT");
            WaitFor("!TBL1TOUT\r\nTBL1TOUT=1000");
            Send("!TBL1GAIN");
            WaitFor("TBL1GAIN=");
            Send("!TBL1TOUT");
            ProgramSession.WaitUntil(() => Log.Split(new[] { "TBL1TOUT=1000" }, StringSplitOptions.None).Length == 3, "the second reply");

            Assert.Equal(new object[] { "!TBL1TOUT", "!TBL1GAIN" }, History());
        }

        [Fact]
        public void ReadShowsTheResult()
        {
            Open(codes: "ABC123\n");

            Press("Button_Read");

            WaitFor("(SLN:00006)ABC123(SID:QR)");
        }

        [Fact]
        public void OutputTheReaderSendsUnaskedIsShownLive()
        {
            Open(codes: "LIVE42\n");

            _reader.Trigger();

            WaitFor("(SLN:00006)LIVE42(SID:QR)");
        }

        [Fact]
        public void LogIsSavedToATextFileAndCleared()
        {
            Open();
            string file = Path.Combine(_reader.Folder, "log.txt");
            Send("!TBL1TOUT");
            WaitFor("TBL1TOUT=1000");

            Press("Button_Save");
            _program.ChooseFile(file);
            ProgramSession.WaitUntil(() => File.Exists(file) && File.ReadAllText(file).Contains("TBL1TOUT=1000"), "the saved log");
            Press("Button_Clear");

            ProgramSession.WaitUntil(() => Log == "", "the log to be cleared");
        }

        [Fact]
        public void ReaderLostWhileTheTerminalListensTakesTheProgramOffline()
        {
            Open();

            _reader.Stop();

            _program.Answer(ProgramSession.Text("msg_6_34"), "OK");
            Assert.True(_program.On(_main, () => _program.Get<Label>(_main, "label_offline").Visible));
            // The program refuses to close while the terminal is open, and offline the terminal
            // cannot be left: the session ends as the process would after being stopped.
            SingletonModel.Instance.TaminalFlg = false;
            _terminal = null;
        }

        /// <summary>The Encoding menu's choice decodes the reader's text, its replies and what it sends unasked.</summary>
        [Theory]
        [InlineData("shftsisToolStripMenuItem", "shift_jis", "Shift_JIS")]
        [InlineData("utf8ToolStripMenuItem", "utf-8", "UTF-8")]
        public void EachEncodingShowsANonAsciiReplyRight(string item, string charset, string caption)
        {
            Open(codes: "検査済み\n", charset: charset);
            var radio = Field<RadioButton>(_terminal, "Radio_JIS");

            _program.Press(_main, item, menu: true);
            ProgramSession.WaitUntil(() => _program.On(radio, () => radio.Text) == caption, caption);
            Press("Button_Read");

            WaitFor(")検査済み(SID:QR)");
            _reader.Trigger();
            ProgramSession.WaitUntil(() => Log.Split(new[] { ")検査済み(SID:QR)" }, StringSplitOptions.None).Length == 3, () => "the live result; the log shows " + Log);
        }
    }
}
