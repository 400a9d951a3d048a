using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using AlvaTro;
using Xunit;

namespace ReaderConfig.Tests
{
    /// <summary>
    /// The firmware update job: the main window's Tool menu opens the window, the user chooses a
    /// script the test made and runs it against the stand-in reader.
    /// </summary>
    public class FirmwareUpdateTests : ConnectedProgram
    {
        /// <summary>
        /// The script's GOTO lists one label per CASE string and then a last one, so a reply
        /// matching "ACK,FWUPDATE" goes to READY; the expected log shows that READY, the upload and
        /// the DONE branch are each reached, and no other branch is.
        /// </summary>
        [Fact]
        public void UpdateScriptSendsBranchesWaitsAndUploadsTheImage()
        {
            Start();
            // fw.bin is written beside the script, where the script's UPLOAD names it without a
            // folder.
            string folder = Path.Combine(_reader.Folder, "update");
            Directory.CreateDirectory(folder);
            string script = Path.Combine(folder, "update.prm");
            // Three blocks of the upload: 1460, 1460 and 80 bytes.
            byte[] image = Enumerable.Range(0, 3000).Select(i => (byte)(i * 7 + i / 256)).ToArray();
            File.WriteAllBytes(Path.Combine(folder, "fw.bin"), image);
            // The checksum is the sum of all bytes kept to its low 16 bits, as four upper-case hex
            // digits; a sum of 0x12345 would give "2345". With 3000 bytes the sum stays below
            // 765001, so it fits an int.
            string sum = (image.Sum(b => b) & 0xFFFF).ToString("X4");
            File.WriteAllText(script,
                "' made by the test\r\n" +
                "TIMEOUT 5\r\n" +
                "SEND \"FWUPDATE=" + image.Length + "\"\r\n" +
                "CASE \"ACK,FWUPDATE\" \"NAK\"\r\n" +
                "GOTO READY REFUSED NOREPLY\r\n" +
                "READY:\r\n" +
                "MESSAGE \"Reader ready\"\r\n" +
                "WAIT 1\r\n" +
                "UPLOAD \"fw.bin\" BU\r\n" +
                "MESSAGE \"Image sent\"\r\n" +
                "SEND \"?FWSUM\"\r\n" +
                "CASE \"FWSUM=" + sum + "\"\r\n" +
                "GOTO DONE BADSUM\r\n" +
                "DONE:\r\n" +
                "MESSAGE \"Checksum OK\"\r\n" +
                "END\r\n" +
                "REFUSED:\r\n" +
                "MESSAGE \"Refused\"\r\n" +
                "END\r\n" +
                "NOREPLY:\r\n" +
                "MESSAGE \"No reply\"\r\n" +
                "END\r\n" +
                "BADSUM:\r\n" +
                "MESSAGE \"Checksum wrong\"\r\n", Encoding.GetEncoding("shift-jis"));

            _program.Press(_main, "famupdateToolStripMenuItem", menu: true);
            var window = _program.Find<Window_Firmware_Update>(f => f.Visible);
            _program.Press(window, "Button_Select");
            _program.ChooseFile(script);
            // The chosen path must reach the window's text box before Run is pressed, or the run
            // would not get this script.
            ProgramSession.WaitUntil(() => _program.On(window, () => window.Get_TextBox_Folder_Path()) == script, "the chosen script");
            // The time is taken before Run so that the elapsed-time check below covers the
            // script's WAIT 1.
            var started = DateTime.Now;
            _program.Press(window, "Button_Exec");
            var log = _program.Get<TextBox>(window, "textBox_Log");
            ProgramSession.WaitUntil(() => _program.On(log, () => log.Text).Contains("Update script finished."), "the script's end");

            // The comment line and the SEND, CASE and UPLOAD lines add nothing to the log; blank
            // lines are dropped before comparing.
            Assert.Equal(new[] { "Reader ready", "Image sent", "Checksum OK", "Update script finished." },
                _program.On(log, () => log.Lines.Where(l => l != "").ToArray()));
            Assert.True(DateTime.Now - started >= TimeSpan.FromSeconds(1));
            Assert.Equal(image, File.ReadAllBytes(Path.Combine(_reader.Folder, "firmware.bin")));
            _program.Press(window, "Button_Close");
            // IsDisposed is tested first, so On is only called while the window still exists.
            ProgramSession.WaitUntil(() => window.IsDisposed || !_program.On(window, () => window.Visible), "the window to close");
        }

        /// <summary>
        /// FLASH is no script word, so the run asks whether to go on; answering No must stop it
        /// before "After" but still log the closing line.
        /// </summary>
        [Fact]
        public void NoToAScriptErrorEndsTheRun()
        {
            Start();
            string script = Path.Combine(_reader.Folder, "stop.prm");
            File.WriteAllText(script, "MESSAGE \"Before\"\r\nFLASH \"fw.bin\"\r\nMESSAGE \"After\"\r\n", Encoding.GetEncoding("shift-jis"));

            _program.Press(_main, "famupdateToolStripMenuItem", menu: true);
            var window = _program.Find<Window_Firmware_Update>(f => f.Visible);
            _program.Press(window, "Button_Select");
            _program.ChooseFile(script);
            ProgramSession.WaitUntil(() => _program.On(window, () => window.Get_TextBox_Folder_Path()) == script, "the chosen script");
            _program.Press(window, "Button_Exec");
            _program.Answer("識別子[FLASH]を処理できません。続行しますか？", "No");
            var log = _program.Get<TextBox>(window, "textBox_Log");
            ProgramSession.WaitUntil(() => _program.On(log, () => log.Text).Contains("Update script finished."), "the script's end");

            Assert.Equal(new[] { "Before", "Update script finished." }, _program.On(log, () => log.Lines.Where(l => l != "").ToArray()));
            _program.Press(window, "Button_Close");
        }
    }

    /// <summary>
    /// The script's branches and errors, in the firmware update window on its own against the
    /// stand-in reader on 127.0.0.1.
    /// </summary>
    public class FirmwareScriptTests : IDisposable
    {
        private readonly TestDatabase _db = new TestDatabase();
        private readonly StandInReader _reader = new StandInReader();
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "fw-" + Guid.NewGuid().ToString("N"));

        public FirmwareScriptTests()
        {
            Directory.CreateDirectory(_folder);
            SingletonModel.Instance.ConectIP = "127.0.0.1";
            SingletonModel.Instance.DatPort = _reader.Port;
            Assert.True(ReaderClass.MainOll(SingletonModel.Instance.ConectIP, SingletonModel.Instance.DatPort));
        }

        public void Dispose()
        {
            if (ReaderClass.IsConnected())
            {
                ReaderClass.Tcpclose(true);
            }
            _reader.Dispose();
            _db.Dispose();
            Directory.Delete(_folder, true);
        }

        /// <summary>
        /// Writes the script (Shift_JIS, as .prm files are), opens the window, puts the script's
        /// path in and clicks Run. Each
        /// message box the run shows is answered No. Gives the log box's lines and the messages.
        /// </summary>
        private (string[] log, List<string> messages) Run(string script)
        {
            // The script always lands in _folder as update.prm, so files a test puts in _folder
            // beforehand are found by the script's UPLOAD.
            string path = Path.Combine(_folder, "update.prm");
            File.WriteAllText(path, script, Encoding.GetEncoding("shift-jis"));
            var messages = new List<string>();
            string log = null;

            Window_Firmware_Update seting = new Window_Firmware_Update();
            // This is a Windows Forms timer: it ticks on this thread, so its ticks run inside the
            // message loop of any message box the run opens and can answer it.
            var boxes = new Timer { Interval = 100 };
            boxes.Tick += (s, e) =>
            {
                // The list is copied first because clicking No closes the box and changes
                // Application.OpenForms.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box));
                    box.Controls.OfType<Button>().First(b => b.Text == "No").PerformClick();
                }
            };
            // An exception in the Shown handler is kept and thrown after ShowDialog returns, so
            // the test fails with it on its own thread.
            Exception failure = null;
            seting.Shown += (s, e) =>
            {
                try
                {
                    boxes.Start();
                    seting.Controls["textBox_Folder_Path"].Text = path;
                    ((Button)seting.Controls["Button_Exec"]).PerformClick();
                    log = seting.Controls["textBox_Log"].Text;
                }
                catch (Exception ex)
                {
                    failure = ex;
                }
                // Closing in both cases ends ShowDialog below.
                seting.Close();
            };
            seting.ShowDialog();
            seting.Dispose();
            boxes.Dispose();
            if (failure != null)
            {
                throw failure;
            }
            // Splitting on the line break with RemoveEmptyEntries drops the blank lines, as the
            // connected tests' filter does.
            return (log.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries), messages);
        }

        /// <summary>
        /// The one CASE string does not match, so the last GOTO label, NOSUM, is taken; TIMEOUT 1
        /// keeps the wait for the reply short.
        /// </summary>
        [Fact]
        public void ReplyMatchingNoCaseTakesTheTimeoutBranch()
        {
            // Nothing was uploaded: the reader refuses ?FWSUM.
            var (log, messages) = Run(
                "TIMEOUT 1\r\nSEND \"?FWSUM\"\r\nCASE \"FWSUM=\"\r\nGOTO DONE NOSUM\r\n" +
                "DONE:\r\nMESSAGE \"Checksum\"\r\nEND\r\nNOSUM:\r\nMESSAGE \"No checksum\"\r\n");

            Assert.Empty(messages);
            Assert.Equal(new[] { "No checksum", "Update script finished." }, log);
        }

        /// <summary>
        /// "A =-1" checks that a space before "=" and a minus sign are read, and the IF jumps to
        /// NEG, so the GOTO POS after it is never reached.
        /// </summary>
        [Fact]
        public void ScriptSendsATextFileAndTakesANegativeNumber()
        {
            File.WriteAllText(Path.Combine(_folder, "SETTINGS.TXT"), "SHDCORRECTION=1\r\n");
            var (log, messages) = Run(
                "UPLOAD \"SETTINGS.TXT\" UPLOAD\r\nA =-1\r\nIF A==-1 THEN NEG\r\nGOTO POS\r\n" +
                "NEG:\r\nMESSAGE \"Negative\"\r\nEND\r\nPOS:\r\nMESSAGE \"Not negative\"\r\n");

            Assert.Empty(messages);
            Assert.Equal(new[] { "Negative", "Update script finished." }, log);
            // Asking the reader for SHDCORRECTION gives back the line of the uploaded file, so the
            // upload reached its settings.
            Assert.Equal("SHDCORRECTION=1\r\n", ReaderClass.Commandsend("!SHDCORRECTION", ReaderClass.TimeOut));
        }

        /// <summary>
        /// Each bad line must raise exactly one message box, whose text is compared whole;
        /// answering No stops the run there.
        /// </summary>
        [Theory]
        [InlineData("FLASH \"fw.bin\"", "識別子[FLASH]を処理できません。続行しますか？")]
        [InlineData("UPLOAD \"missing.bin\" BU", "UPLOADにてuploadファイル[missing.bin]がありません。続行しますか？")]
        public void ScriptErrorIsReported(string line, string error)
        {
            var (_, messages) = Run(line + "\r\n");

            Assert.Equal(new[] { error }, messages);
        }
    }
}
