/*
 * Drives the image display that the flow panel hosts, end to end, against a StandInReader that
 * serves a chosen scene and chosen code text. Each test first calls Open to connect a
 * ProgramSession and show the screen. It then presses the screen's buttons through reflection and
 * checks labels, grid rows, chart points, picture pixels, written files and the settings the
 * reader stores. Every read of a control goes through On, which runs the lambda on that control's
 * thread, and private fields are reached by name through Get and Field. Clicks that open a dialog
 * go through Post so the test thread stays free to answer the dialog. Work that runs in the
 * background is polled with WaitFor until its flags and threads clear.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using AlvaTro;
using LiveCharts;
using Xunit;

namespace ReaderConfig.Tests
{
    /// <summary>
    /// The jobs of the image display as the panel builds it beside the flow screen, with the
    /// program connected to the stand-in reader, which sees a scene made here and reads the code
    /// text given here.
    /// </summary>
    public class ImageDisplayTests : ConnectedProgram
    {
        /// <summary>
        /// Set by Open; every helper below reads it, so Open must run first in each test.
        /// </summary>
        private UserControl_ImageDisplay _screen;
        private UserControl_Panel _panel;

        /// <summary>Connects the program to a stand-in that sees the scene (half dark by default; drawn: its own picture of the codes) and opens the flow screen.</summary>
        private void Open(string codes = "HELLO-123\n", Bitmap scene = null, bool drawn = false)
        {
            // CreateDirectory does nothing when the folder already exists, so running this in
            // every test is harmless.
            Directory.CreateDirectory("/usr/share/AlvaTro");
            // The conditional operator binds looser than ??, so this is drawn ? null : (scene ??
            // HalfDark()). A null scene makes the reader draw each code itself.
            _reader = new StandInReader("code", codes, drawn ? null : scene ?? HalfDark());
            _program = new ProgramSession();
            Window_Connection window = _program.Connection;
            ConnectionWindowTests.Register(_program, window, "line 1", "127.0.0.1", _reader.Port);
            _program.Press(window, "Button_Connect");
            _main = _program.Main;
            _program.Press(_main, "Button_Flow");
            _panel = Shown<UserControl_Panel>("scr_6_2");
            // The ImageDisplay property is read on the panel's own thread, like every other
            // control access here.
            _screen = _program.On(_panel, () => _panel.ImageDisplay);
        }

        /// <summary>A 612 x 512 scene, black on the left and white on the right.</summary>
        private static Bitmap HalfDark()
        {
            var b = new Bitmap(612, 512);
            using (var g = Graphics.FromImage(b))
            {
                g.Clear(Color.Black);
                // Fills x = 306..611 white and leaves 0..305 black, so the average brightness is
                // mid-gray, about 127.5.
                g.FillRectangle(Brushes.White, 306, 0, 306, 512);
            }
            return b;
        }

        /// <summary>
        /// Reads a private field of the screen by name; a mistyped name fails at run time, not at
        /// compile time.
        /// </summary>
        private T Get<T>(string field) => Field<T>(_screen, field);

        private T On<T>(Func<T> f) => _program.On(_screen, f);

        /// <summary>
        /// OnClick is protected, so it is invoked through reflection. This raises the Click event
        /// and runs its handlers without any mouse input.
        /// </summary>
        private static void RaiseClick(Control c) =>
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });

        /// <summary>Clicks the screen's button on the UI thread and waits for its handler.</summary>
        private void Click(string button) => On(() => { RaiseClick(Get<Control>(button)); return 0; });

        /// <summary>Clicks a control of the screen without waiting (the click opens a dialog or runs long).</summary>
        private void Post(Control owner, string button)
        {
            Control c = Field<Control>(owner, button);
            // BeginInvoke only queues the click on the control's thread and returns at once. The
            // test can then answer the dialog the click opens, which a blocking call would wait on
            // forever.
            c.BeginInvoke(new Action(() => RaiseClick(c)));
        }

        /// <summary>
        /// Stays null until some read or live frame has set the picture.
        /// </summary>
        private Image Picture => On(() => Get<PictureBox>("pictureBox1").Image);

        private SeriesCollection Chart => Get<SeriesCollection>("m_series");

        private DataGridView Grid => Get<DataGridView>("dataGridView1");

        private int Rows => On(() => Grid.Rows.Count);

        /// <summary>
        /// The condition is evaluated on the screen's thread at every poll, so it can read controls
        /// directly.
        /// </summary>
        private void WaitFor(Func<bool> condition, string what) => ProgramSession.WaitUntil(() => On(condition), what);

        /// <summary>
        /// Waits for a Poptext window whose texts contain the given text.
        /// </summary>
        private void Popup(string text) => _program.Find<Poptext>(p => _program.Texts(p).Any(t => t.Contains(text)));

        /// <summary>Mean gray of the picture's columns from x0 to x1 (0..255).</summary>
        private double Mean(int x0, int x1) => On(() =>
        {
            // Samples every fourth pixel in each direction. For example, columns 0..150 of
            // HalfDark give a mean of 0 and columns 460..612 give 255. With x0 >= x1, n stays 0
            // and the result is NaN.
            var b = (Bitmap)Get<PictureBox>("pictureBox1").Image;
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
        });

        /// <summary>
        /// The program counts as offline when the main window's title contains the msg_6_1 text.
        /// </summary>
        private bool Offline => _program.On(_main, () => _main.Text.Contains(ProgramSession.Text("msg_6_1")));

        [Fact]
        public void SingleReadShowsTheDecodedTextAndDrawsTheReadersImage()
        {
            Open();
            Click("Button_Single");

            Assert.Equal("HELLO-123", On(() => Get<Label>("label_data").Text));
            // A single read adds exactly one grid row.
            Assert.Equal(1, Rows);
            // Image size 1/4 of the 2448 x 2048 sensor, dark on the left and light on the right.
            Assert.Equal(new Size(612, 512), On(() => Picture.Size));
            // Both sampled ranges stay clear of the black/white edge at x = 306. The limits 60 and
            // 190 leave room for blur from scaling down.
            Assert.True(Mean(0, 150) < 60);
            Assert.True(Mean(460, 612) > 190);
            Assert.True(On(() => Get<Button>("Button_Continue").Enabled));
        }

        [Fact]
        public void EachReadShowsTheImageOfTheCodeItReadAndItsContrast()
        {
            // The stand-in's camera sees a code of each line in turn, one a read.
            Open("FIRST\nFIRST\nSECOND\n", drawn: true);
            // One slot per read, filled in the loop below.
            var texts = new string[3];
            var images = new byte[3][];
            for (int i = 0; i < 3; i++)
            {
                Click("Button_Single");
                texts[i] = On(() => Get<Label>("label_data").Text);
                // Cloned because m_imgArray is a static buffer that the next read may refill or
                // replace.
                images[i] = (byte[])ReaderClass.m_imgArray.Clone();
            }

            Assert.Equal(new[] { "FIRST", "FIRST", "SECOND" }, texts);
            // The same code text gives identical image bytes, and a different text gives different
            // bytes.
            Assert.Equal(images[0], images[1]);
            Assert.NotEqual(images[1], images[2]);
            // The contrast column (and the chart's 0-100 axis) gets the codes' contrast: both alike.
            string[] contrast = On(() => Grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[3].Value.ToString()).ToArray());
            // Cell 3 holds the contrast. Three black-on-white codes must all give the same value.
            Assert.Single(contrast.Distinct());
            Assert.InRange(int.Parse(contrast[0]), 16, 100);
        }

        [Fact]
        public void ContinuousReadFillsTheGridAndTheChartAndStopsOnTheSecondClick()
        {
            Open();
            // The caption is kept so the test can check that the first click changes it and the
            // second click restores it.
            string caption = On(() => Get<Button>("Button_Continue").Text);
            Click("Button_Continue");
            Assert.NotEqual(caption, On(() => Get<Button>("Button_Continue").Text));
            WaitFor(() => Grid.Rows.Count >= 3, "three reads");
            Click("Button_Continue");

            // Read straight from the field, off the UI thread, after the stopping click has
            // returned.
            Assert.False(Get<bool>("Flag_Reading"));
            Assert.Equal(caption, On(() => Get<Button>("Button_Continue").Text));
            int rows = Rows;
            // The chart keeps the last 10 reads.
            Assert.Equal(Math.Min(rows, 10), On(() => Chart[0].Values.Count));
            Assert.All(On(() => Grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[2].Value).ToList()), v => Assert.Equal("HELLO-123", v));
            // If the grid is still at the same row count a second later, the reading loop has
            // really stopped.
            System.Threading.Thread.Sleep(1000);
            Assert.Equal(rows, Rows);
        }

        [Fact]
        public void LiveViewReplacesTheImageUntilStopped()
        {
            Open();
            Click("Button_Live");
            // A width of 612 is the quarter-size frame of the reader.
            WaitFor(() => Picture != null && Picture.Width == 612, "a live image");
            Click("Button_Live");

            Assert.False(Get<bool>("Flag_Reading"));
            // Stopping live view clears the background thread field as well as the flag.
            Assert.Null(Get<System.Threading.Thread>("thread"));
            // Live view shows the image only.
            Assert.Equal("", On(() => Get<Label>("label_data").Text));
            Assert.Equal(0, Rows);
        }

        [Fact]
        public void LightCheckTurnsTheFrameBlueWhenTheReaderFindsTheLightRight()
        {
            Open();
            // Looks up the static m_color field with both public and non-public flags, so either
            // visibility is found.
            Func<Color> frame = () => (Color)typeof(DatabeseClass).GetField("m_color", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).GetValue(null);
            _program.On(_main, () => _main.Aout_LED_ON(true));
            // The frame is red right after the check starts, before the reader has judged the
            // light.
            Assert.Equal(Color.Red, frame());
            // The scene is half black, half white: mid-gray on average, as the check wants.
            ProgramSession.WaitUntil(() => frame() == Color.Blue, "a blue frame");
            // Switching the check off must end its loop; the flag and thread asserts below confirm
            // that.
            _program.On(_main, () => _main.Aout_LED_OFF());

            Assert.False(Get<bool>("Flag_Reading"));
            Assert.Null(Get<System.Threading.Thread>("thread"));
        }

        [Fact]
        public void FocusAdjustmentMovesTheLensOntoTheCodeAndStoresItsDistance()
        {
            Open();
            // The stand-in's lens stands at 100 mm, the scene at 150 mm, which the reader measures (TOF).
            UserControl_Flow flow = _panel.Get_Flow_Obj();
            // With TOF checked, the focus run uses the distance the reader measures.
            _program.On(flow, () => Field<CheckBox>(flow, "checkBox_TOF").Checked = true);
            // Posted, because the focus run ends with a popup that must be waited for.
            Post(flow, "Button_autoset_focas2");
            Popup(ProgramSession.Text("msg_10_10"));
            // The focus thread field is cleared once the run finishes.
            WaitFor(() => Get<System.Threading.Thread>("thread_foucs") == null, "the focus thread's end");

            // The reader answers the query in the form "FCSDIST=value\r\n".
            Assert.Equal("FCSDIST=150\r\n", ReaderClass.Commandsend("!FCSDIST", ReaderClass.TimeOut));
            // The program's own copy of the distance matches what the reader stored.
            Assert.Equal(150, DatabeseClass.GetFCSDIST());
            Assert.True(On(() => Get<Button>("Button_Single").Enabled));
        }

        [Fact]
        public void AutoTestReadsTheCountAskedAndReportsEachRead()
        {
            Open();
            UserControl_Flow flow = _panel.Get_Flow_Obj();
            // Sets the test count that the auto test reads.
            _program.On(flow, () => Field<NumericUpDown>(flow, "numericUpDown5").Value = 3);
            Post(flow, "button_aouttest");
            // The popup reports 3 of 3 reads done and 3 OK.
            Popup("テスト 3/3  OK 3/3");
            WaitFor(() => !Get<bool>("Flag_TEST") && Get<Button>("Button_Single").Enabled, "the test's end");

            // Each test read adds one grid row.
            Assert.Equal(3, Rows);
        }

        [Fact]
        public void AutoAdjustmentReachesSaveWaitAndSavesTheAdjustedExposure()
        {
            Open();
            // The exposure before adjustment, kept for comparison once Save has run.
            string before = ReaderClass.Commandsend("!TBL1SHUTT", ReaderClass.TimeOut);
            Post(_panel.Get_Flow_Obj(), "button_aoutsetting");
            // The result window appears only when the adjustment succeeds; its text box lists the
            // values it found.
            var result = _program.Find<Window_AutoAdjust_Succeeded>(f => f.Visible);
            Assert.Contains("SHUTT=", _program.On(result, () => Field<TextBox>(result, "textBox1").Text));
            _program.Click(result, "Save");
            WaitFor(() => !Get<bool>("Flag_Auto_Adjustment") && Get<Button>("Button_Single").Enabled, "the adjustment's end");

            // The reader wrote the exposure it found (the scene's mean brought to mid-gray).
            Assert.NotEqual(before, ReaderClass.Commandsend("!TBL1SHUTT", ReaderClass.TimeOut));
            // The reader writes settings.txt into its folder when the adjusted values are saved.
            Assert.True(File.Exists(Path.Combine(_reader.Folder, "settings.txt")));
        }

        [Fact]
        public void VerificationWindowWritesAPdfReportHoldingTheGrades()
        {
            Open();
            Click("Button_Single");
            // The verification window needs the image from the read just made.
            Click("errcorrectbutton");
            var window = Get<Error_Correction>("_window_error_correction");
            Assert.NotNull(window);
            string pdf = Path.Combine(_reader.Folder, "report.pdf");

            _program.Press(window, "button1");
            // Answers the save dialog that button1 opened with the report's path.
            _program.ChooseFile(pdf);
            ProgramSession.WaitUntil(() => File.Exists(pdf), "the report");
            // After the save dialog its Close button still closes it (Mono refused the close
            // while the main window, a modal one, was the active form).
            _program.Press(window, "button2");
            ProgramSession.WaitUntil(() => window.IsDisposed, "the window closed");
            // Opened again, it comes up and stays in front (Mono gave the activation back to the
            // modal main window, which covered it).
            Click("errcorrectbutton");
            window = Get<Error_Correction>("_window_error_correction");
            // Waits until the window is active, then checks again after 1.5 s that activation did
            // not move away.
            ProgramSession.WaitUntil(() => On(() => Form.ActiveForm) == window, "the window in front");
            System.Threading.Thread.Sleep(1500);
            Assert.Same(window, On(() => Form.ActiveForm));

            // Every PDF file begins with the ASCII header "%PDF-".
            Assert.Equal("%PDF-", Encoding.ASCII.GetString(File.ReadAllBytes(pdf), 0, 5));
            // pdftotext writes the extracted text to standard output when the output name is "-".
            // The path is quoted so spaces survive.
            var text = Process.Start(new ProcessStartInfo("pdftotext", "\"" + pdf + "\" -") { UseShellExecute = false, RedirectStandardOutput = true });
            string report = text.StandardOutput.ReadToEnd();
            text.WaitForExit();
            Assert.Contains("HELLO-123", report);
            Assert.Contains("QR Code", report);
            // A black and white code grades 4 (A) on every parameter.
            Assert.Equal(8, report.Split('\n').Count(l => l.Trim() == "4(A)"));
        }

        [Fact]
        public void SavedCsvHoldsTheRowsShown()
        {
            Open();
            Click("Button_Continue");
            WaitFor(() => Grid.Rows.Count >= 2, "two reads");
            Click("Button_Continue");
            string csv = Path.Combine(_reader.Folder, "DATAFILE.csv");
            // Builds each grid row as comma-joined cell texts, with a null cell as an empty field,
            // matching a CSV line.
            string[] shown = On(() => Grid.Rows.Cast<DataGridViewRow>()
                .Select(r => string.Join(",", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value == null ? "" : c.Value.ToString()))).ToArray());

            Post(_screen, "savebutton");
            _program.ChooseFile(csv);
            // Polls until the file holds the header plus one line per row, since the file may
            // still be growing.
            ProgramSession.WaitUntil(() => File.Exists(csv) && File.ReadAllLines(csv).Length == shown.Length + 1, "the CSV file");

            // Read as Shift_JIS; the header line starts with "No,ROI,".
            string[] lines = File.ReadAllLines(csv, Encoding.GetEncoding("shift_jis"));
            Assert.StartsWith("No,ROI,", lines[0]);
            // The data lines must equal the shown rows in the same order.
            Assert.Equal(shown, lines.Skip(1));
        }

        [Fact]
        public void ClearEmptiesTheGridsAndTheChart()
        {
            Open();
            Click("Button_Single");
            // One read gives one chart point, so clearing has something to remove.
            Assert.Equal(1, On(() => Chart[0].Values.Count));

            Click("clearbutton");

            Assert.Equal(0, Rows);
            Assert.Equal(0, On(() => Chart[0].Values.Count));
        }

        [Fact]
        public void SaveImageWritesTheReadersRawImage()
        {
            Open();
            Click("Button_Single");
            string file = Path.Combine(_reader.Folder, "IMGFILE.bmp");

            // The image display's save button runs the main window's raw-image save.
            Post(_screen, "Button_Close");
            _program.ChooseFile(file);
            // Waits until the file is exactly as long as the raw buffer, that is, until the bytes
            // were written unchanged.
            ProgramSession.WaitUntil(() => File.Exists(file) && new FileInfo(file).Length == ReaderClass.m_imgArray.Length, "the image file");

            Assert.Equal(ReaderClass.m_imgArray, File.ReadAllBytes(file));
            using (var saved = new Bitmap(file))
            {
                // The raw buffer is itself a complete 612 x 512 BMP file.
                Assert.Equal(new Size(612, 512), saved.Size);
            }
        }

        [Fact]
        public void DoubleClickOnTheImageOpensTheZoomViewer()
        {
            Open();
            Click("Button_Single");
            // Invokes the protected OnDoubleClick on the displayed image box.
            On(() => typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Get<PictureBox>("pictureBox3"), new object[] { EventArgs.Empty }));
            ProgramSession.WaitUntil(() => SingletonModel.Instance._window_ImagVewForm != null, "the zoom viewer");

            var viewer = SingletonModel.Instance._window_ImagVewForm;
            WaitFor(() => viewer.Visible, "the viewer shown");
            On(() => { viewer.Close(); return 0; });
            // Closing the viewer clears the singleton's reference to it.
            Assert.Null(SingletonModel.Instance._window_ImagVewForm);
        }

        [Fact]
        public void TableImageSizeEmphasisAndDetailChooseWhatIsReadAndDrawn()
        {
            Open();
            // Samples every second pixel for a clearly green one (G above 100, R and B below 60),
            // which is the outline's colour.
            Func<bool> green = () =>
            {
                var b = (Bitmap)Picture;
                for (int y = 0; y < b.Height; y += 2) for (int x = 0; x < b.Width; x += 2) { Color c = b.GetPixel(x, y); if (c.G > 100 && c.R < 60 && c.B < 60) return true; }
                return false;
            };
            // With comboBox1 at index 1 and comboBox2 at index 0, the next read comes back full
            // width (2448) and textBox7 shows 2.
            On(() => Get<ComboBox>("comboBox1").SelectedIndex = 1);
            On(() => Get<ComboBox>("comboBox2").SelectedIndex = 0);
            Click("Button_Single");

            Assert.Equal("2", On(() => Get<TextBox>("textBox7").Text));
            Assert.Equal(2448, On(() => Picture.Width));
            // Emphasis 1 outlines the code (green: the reader ranks it A); emphasis 0 redraws without.
            Assert.True(On(green));
            // Changing the emphasis redraws the current image without a new read.
            On(() => Get<ComboBox>("comboBox_emphasis").SelectedIndex = 0);
            Assert.False(On(green));
            On(() => Get<ComboBox>("comboBox_Detail").SelectedIndex = 2);
            // Detail index 2 sets checkBox1.
            Assert.True(On(() => Get<CheckBox>("checkBox1").Checked));
        }

        [Fact]
        public void DraggingTheFrameSendsTheAreaToTheReader()
        {
            Open();
            // Written inside the UI-thread lambda and read afterwards on the test thread.
            float x = 0, y = 0, w = 0, h = 0, scale = 0;
            int cx = 0, cy = 0;
            On(() =>
            {
                // The standard area's frame over the image, as the flow screen shows it.
                _screen.ChengTab(0);
                // Selects area 0, the standard area, before the frame is switched on.
                SingletonModel.Instance.area = 0;
                _screen.Aout_waku_ONOFF(true, true, 0);
                DatabeseClass.Frame_getRect(ref x, ref y, ref w, ref h);
                RectangleF max = DatabeseClass.Frame_GetRectmax();
                scale = DatabeseClass.Frame_getscale();
                // The corner in picture coordinates is the frame origin plus the image-space
                // corner times the scale, less 3 px to land inside the handle. For example, max.X
                // 10, x 100, w 200 and scale 0.25 give 10 + 75 - 3 = 82.
                cx = (int)(max.X + (x + w) * scale) - 3;
                cy = (int)(max.Y + (y + h) * scale) - 3;
                var box = Get<PictureBox>("pictureBox3");
                Action<string, int, int> mouse = (name, mx, my) =>
                    typeof(Control).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { new MouseEventArgs(MouseButtons.Left, 1, mx, my, 0) });

                // The lower right corner is pulled 40 px up and left.
                mouse("OnMouseDown", cx, cy);
                // Moving and releasing at the same point makes the drag end 40 px up and left.
                mouse("OnMouseMove", cx - 40, cy - 40);
                mouse("OnMouseUp", cx - 40, cy - 40);
                return 0;
            });

            // 40 screen pixels are 40 / scale image pixels; for example, w 400 and scale 0.25 give
            // 400 - 160 = 240. A tolerance of ±2 absorbs rounding.
            int width = (int)(w - 40 / scale);
            Assert.InRange(DatabeseClass.GetSTPROISIZE(3), width - 2, width + 2);
            // Only the lower-right corner moved, so the left edge keeps its value.
            Assert.Equal((int)x, DatabeseClass.GetSTPROISIZE(1));
            // The reader's answer lists the four stored values, joined by commas, in the same
            // order.
            Assert.Equal("STPROISIZE=" + string.Join(",", new[] { 1, 2, 3, 4 }.Select(DatabeseClass.GetSTPROISIZE)), ReaderClass.Commandsend("!STPROISIZE", 3000).Trim());
        }

        [Fact]
        public void NgResultShowsTheImageAndTheFailedRead()
        {
            // With no code text, the reader finds nothing to read.
            Open(codes: "");
            Click("Button_Single");

            // "BR" is what the screen shows for a failed read.
            Assert.Equal("BR", On(() => Get<Label>("label_data").Text));
            Assert.Equal(1, Rows);
            Assert.Equal(612, On(() => Picture.Width));
            // A failed read is not a lost connection, so the program stays online.
            Assert.False(Offline);
        }

        [Fact]
        public void ReaderThatDoesNotAnswerTakesTheProgramOffline()
        {
            Open();
            // While frozen, the reader stops answering. Thaw sits in finally so the reader answers
            // again even if the dialog never appears.
            _reader.Freeze();
            try
            {
                // Posted, because the read blocks until it times out and then shows the msg_6_34
                // message.
                Post(_screen, "Button_Single");
                // Presses OK on the timeout message; only after that does the program go offline.
                _program.Answer(ProgramSession.Text("msg_6_34"), "OK");
            }
            finally
            {
                _reader.Thaw();
            }

            ProgramSession.WaitUntil(() => Offline, "the offline title");
            WaitFor(() => !Get<bool>("Flag_Reading") && Get<Button>("Button_Single").Enabled, "the buttons released");
        }

        [Fact]
        public void ReaderDroppingDuringContinuousReadStopsReadingAndTakesTheProgramOffline()
        {
            Open();
            Click("Button_Continue");
            WaitFor(() => Grid.Rows.Count >= 1, "a read");

            // Stops the reader while continuous reading is running, which raises the same msg_6_34
            // message.
            _reader.Stop();
            _program.Answer(ProgramSession.Text("msg_6_34"), "OK");

            ProgramSession.WaitUntil(() => Offline, "the offline title");
            // Reading counts as stopped once the thread is cleared, the flag is down and Continue
            // is enabled again.
            WaitFor(() => Get<System.Threading.Thread>("thread") == null && !Get<bool>("Flag_Reading") && Get<Button>("Button_Continue").Enabled, "reading stopped");
        }
    }
}
