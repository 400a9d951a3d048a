/*
 * Drives the main window of a program that ProgramSession starts and connects to a StandInReader
 * on a local port through the connection window. The constructor registers a line for that port
 * and presses connect, so every test begins with _main shown and connected. Dispose ends the
 * program before the reader. Tests press buttons or menu items by name, answer the confirmation
 * that follows by its message text, and wait for the Poptext notice with Popup before checking the
 * database, ReaderClass or the reader. Anything that touches a control goes through _program.On,
 * which runs it on the window's thread.
 */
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
    /// The main window's jobs, with the program connected to the stand-in reader through the
    /// connection window as a user connects it.
    /// </summary>
    public class MainWindowTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for every Fact, so each test gets its own reader, program
        /// and main window.
        /// </summary>
        private readonly StandInReader _reader = new StandInReader();
        private readonly ProgramSession _program = new ProgramSession();
        private readonly MainWindow _main;

        public MainWindowTests()
        {
            // CreateDirectory returns without error when the folder already exists, so every test
            // instance can repeat this step.
            Directory.CreateDirectory("/usr/share/AlvaTro");
            Window_Connection window = _program.Connection;
            // Fills in the connection window as a user would, with the line name, the local
            // address and the reader's port, so Button_Connect has an entry to use.
            ConnectionWindowTests.Register(_program, window, "line 1", "127.0.0.1", _reader.Port);
            // Connecting is what brings up the main window, so _main can only be taken after this
            // press.
            _program.Press(window, "Button_Connect");
            _main = _program.Main;
        }

        public void Dispose()
        {
            // The program is disposed before the reader it is connected to.
            _program.Dispose();
            _reader.Dispose();
        }

        [Fact]
        public void TitleShowsTheConnectedReaderUntilClosed()
        {
            // The title is read on the window's thread and must hold the connected-state text
            // together with the reader's model, address and line name.
            string title = _program.On(_main, () => _main.Text);

            Assert.Contains(ProgramSession.Text("msg_6_2"), title);
            Assert.Contains("MCR-F1000", title);
            Assert.Contains("127.0.0.1", title);
            Assert.Contains("line 1", title);

            // Closing disconnects from the reader and ends the program.
            _program.Close();
            // After closing, ReaderClass reports no connection, and the session has recorded no
            // exception from the window's loop.
            Assert.False(ReaderClass.IsConnected());
            Assert.Null(_program.Failure);
        }

        [Fact]
        public void SettingsAreReadAndAChangedOneIsSent()
        {
            // A value unlike the reader's is put into the database first, so that reading settings
            // can be seen to replace 123 with the reader's 100.
            DatabeseClass.SetTBLSHUTT(1, 123);
            _program.Press(_main, "Button_Read_Settings");
            _program.Answer(ProgramSession.Text("msg_1_3"), "OK");
            Popup("msg_6_11");
            Assert.Equal(100, DatabeseClass.GetTBLSHUTT(1));

            // The changed value is sent, and the reader is then asked directly with the ! query,
            // whose reply echoes the setting followed by CR LF.
            DatabeseClass.SetTBLSHUTT(1, 250);
            _program.Press(_main, "Button_Send_Settings");
            _program.Answer(ProgramSession.Text("msg_1_1"), "OK");
            Popup("msg_6_12");
            // The busy pop-up gave way to the notice (Mono ignored Close() of a modeless form).
            Assert.Single(_program.On(_main, () => Application.OpenForms.OfType<Poptext>().ToList()));
            Assert.Equal("TBL1SHUTT=250\r\n", ReaderClass.Commandsend("!TBL1SHUTT", ReaderClass.TimeOut));
        }

        [Fact]
        public void ConnectionWindowFromHomeDisconnectsAndGivesTheMainWindowBack()
        {
            // Button_Close on the main window brings the connection window back, and it is taken
            // from the session afterwards.
            _program.Press(_main, "Button_Close");
            Window_Connection window = _program.Connection;
            // Mono's modal loop of the main window had disabled the hidden window: it took no input.
            Assert.True(_program.On(window, () => ProgramSession.TakesInput(window)));

            _program.Press(window, "Button_Disconnect");
            _program.Answer(ProgramSession.Text("msg_2_3"), "OK");
            // Disconnecting and the offline title both complete after the press returns, so the
            // test polls for both together instead of asserting at once.
            ProgramSession.WaitUntil(() => !ReaderClass.IsConnected() && _program.On(_main, () => _main.Text.Contains(ProgramSession.Text("msg_6_1"))), "offline");
            // The window is closed on its own thread through BeginInvoke, which returns at once,
            // so the test thread doesn't block on the close.
            window.BeginInvoke(new Action(window.Close));
            ProgramSession.WaitUntil(() => _program.On(_main, () => _main.Enabled && !window.Visible), "the main window back");
        }

        [Fact]
        public void ToolbarIconShowsItsTipAndTheWindowStays()
        {
            Control icon = _program.Get<Control>(_main, "Icon_Home");
            // OnMouseEnter is protected, so it is invoked through reflection on the icon's thread
            // to act as the pointer entering the icon and start its tip.
            _program.On(icon, () => icon.GetType().GetMethod("OnMouseEnter", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(icon, new object[] { EventArgs.Empty }));
            // Waits a second so that the tip's timer has had time to fire before the checks run.
            Thread.Sleep(1000);

            // The tip's timer took AutoPopDelay 0 as its interval and threw out of the main
            // window's loop, which ended the program.
            Assert.Null(_program.Failure);
            // The main window must still be visible, and no other modal form may be open.
            Assert.True(_program.On(_main, () => _main.Visible && !Application.OpenForms.Cast<Form>().Any(f => f.Modal && f != _main)));
        }

        [Fact]
        public void SettingsAreSavedInTheReader()
        {
            _program.Press(_main, "Button_WSETS");
            _program.Answer(ProgramSession.Text("msg_6_14"), "OK");
            Popup("msg_6_16");

            // The stand-in writes its store to its settings file on WSETS.
            Assert.True(File.Exists(Path.Combine(_reader.Folder, "settings.txt")));
        }

        [Fact]
        public void SettingsFileIsSavedAndOpenedAgain()
        {
            // The file is placed in the reader's folder under the name line1.sv.
            string file = Path.Combine(_reader.Folder, "line1.sv");
            // Table names in double-byte characters are saved and checked as Shift_JIS bytes.
            for (int t = 1; t <= 9; t++) DatabeseClass.SetCOMMAND_S("TBL" + t + "NAME", "組立ライン" + t, 0);
            // Saving through the menu opens a file dialog, which ChooseFile answers with the path;
            // the notice then confirms the save.
            _program.Press(_main, "hozonToolStripMenuItem", menu: true);
            _program.ChooseFile(file);
            Popup("msg_6_21");
            // Changed after saving, so opening the file must restore the saved 100 rather than
            // keep 77.
            DatabeseClass.SetTBLSHUTT(1, 77);

            _program.Press(_main, "hirakuToolStripMenuItem", menu: true);
            _program.ChooseFile(file);
            // Opening asks two questions in turn: the first is answered with the msg_1_9 choice,
            // the second with OK.
            _program.Answer(ProgramSession.Text("msg_1_5"), ProgramSession.Text("msg_1_9"));
            _program.Answer(ProgramSession.Text("msg_17_3"), "OK");

            Assert.Equal(100, DatabeseClass.GetTBLSHUTT(1));
            // The double-byte name of the last table must come back unchanged after the round trip
            // through the file.
            Assert.Equal("組立ライン9", DatabeseClass.GetCOMMAND_S("TBL9NAME", 0));
        }

        [Fact]
        public void ReaderIsInitialised()
        {
            // The reader is first set directly to 300, which it acknowledges, so that initialising
            // has a change to undo.
            Assert.StartsWith("ACK,", ReaderClass.Commandsend("TBL1SHUTT=300", ReaderClass.TimeOut));
            _program.Press(_main, "ToolStripMenuItemSETDFT", menu: true);
            _program.Answer(ProgramSession.Text("msg_6_24"), "OK");
            Popup("msg_6_30");

            // After initialising, the database holds 100 again, not 300.
            Assert.Equal(100, DatabeseClass.GetTBLSHUTT(1));
        }

        [Fact]
        public void ReaderIsRestartedAndTheWindowGoesOffline()
        {
            _program.Press(_main, "resetToolStripMenuItem", menu: true);
            _program.Answer(ProgramSession.Text("msg_6_31"), "OK");
            Popup("msg_6_33");

            // After the restart, the title shows the offline text.
            Assert.Contains(ProgramSession.Text("msg_6_1"), _program.On(_main, () => _main.Text));
        }

        [Fact]
        public void LanguageAndEncodingAreStored()
        {
            // Choosing English asks for confirmation, while the encoding item is pressed without
            // answering anything.
            _program.Press(_main, "englishToolStripMenuItem", menu: true);
            _program.Answer(ProgramSession.Text("msg_6_37"), "OK");
            _program.Press(_main, "utf8ToolStripMenuItem", menu: true);

            // The stored encoding is polled because it may be written after the press returns;
            // Scalar yields the column as a long, hence the cast here and 1L below.
            ProgramSession.WaitUntil(() => (long)_program.Db.Scalar("select encoding from Configdata") == 1, "encoding stored");
            Assert.Equal(1L, _program.Db.Scalar("select language from Configdata"));
        }

        /// <summary>
        /// Looks for a Poptext whose texts include the message for the key; the result is
        /// discarded, so the call only waits for that notice.
        /// </summary>
        private void Popup(string message) =>
            _program.Find<Poptext>(p => _program.Texts(p).Contains(ProgramSession.Text(message)));
    }
}
