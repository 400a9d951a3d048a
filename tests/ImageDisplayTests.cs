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
    /// The jobs of the image screen against the stand-in reader, which sees a scene made here and
    /// reads the code text given here.
    /// </summary>
    public class ImageDisplayTests
    {
        private static SeriesCollection Chart(ImageDisplayScreen s) => s.Get<SeriesCollection>("m_series");

        [Fact]
        public void SingleReadShowsTheDecodedTextAndDrawsTheReadersImage()
        {
            using (var s = new ImageDisplayScreen())
            {
                s.Click("Button_Single");

                Assert.Equal("HELLO-123", s.Get<Label>("label_data").Text);
                Assert.Equal(1, s.Get<DataGridView>("dataGridView1").Rows.Count);
                // Image size 1/4 of the 2448 x 2048 sensor, dark on the left and light on the right.
                Assert.Equal(new Size(612, 512), s.Picture.Size);
                Assert.True(ImageDisplayScreen.Mean(s.Picture, 0, 150) < 60);
                Assert.True(ImageDisplayScreen.Mean(s.Picture, 460, 612) > 190);
                Assert.True(s.Get<Button>("Button_Continue").Enabled);
            }
        }

        [Fact]
        public void ContinuousReadFillsTheGridAndTheChartAndStopsOnTheSecondClick()
        {
            using (var s = new ImageDisplayScreen())
            {
                var grid = s.Get<DataGridView>("dataGridView1");
                string caption = s.Get<Button>("Button_Continue").Text;
                s.Click("Button_Continue");
                Assert.NotEqual(caption, s.Get<Button>("Button_Continue").Text);
                ImageDisplayScreen.PumpUntil(() => grid.Rows.Count >= 3);
                s.Click("Button_Continue");

                Assert.False(s.Get<bool>("Flag_Reading"));
                Assert.Equal(caption, s.Get<Button>("Button_Continue").Text);
                int rows = grid.Rows.Count;
                // The chart keeps the last 10 reads.
                Assert.Equal(Math.Min(rows, 10), Chart(s)[0].Values.Count);
                Assert.All(grid.Rows.Cast<DataGridViewRow>(), r => Assert.Equal("HELLO-123", r.Cells[2].Value));
                ImageDisplayScreen.Pump(1000);
                Assert.Equal(rows, grid.Rows.Count);
            }
        }

        [Fact]
        public void LiveViewReplacesTheImageUntilStopped()
        {
            using (var s = new ImageDisplayScreen())
            {
                s.Click("Button_Live");
                ImageDisplayScreen.PumpUntil(() => s.Picture.Width == 612);
                s.Click("Button_Live");

                Assert.False(s.Get<bool>("Flag_Reading"));
                Assert.Null(s.Get<System.Threading.Thread>("thread"));
                // Live view shows the image only.
                Assert.Equal("", s.Get<Label>("label_data").Text);
                Assert.Equal(0, s.Get<DataGridView>("dataGridView1").Rows.Count);
            }
        }

        [Fact]
        public void LightCheckTurnsTheFrameBlueWhenTheReaderFindsTheLightRight()
        {
            using (var s = new ImageDisplayScreen())
            {
                Func<Color> frame = () => (Color)typeof(DatabeseClass).GetField("m_color", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).GetValue(null);
                s.Screen.LiveLED_ON(true);
                Assert.Equal(Color.Red, frame());
                // The scene is half black, half white: mid-gray on average, as the check wants.
                ImageDisplayScreen.PumpUntil(() => frame() == Color.Blue);
                s.Screen.LiveLED_OFF();

                Assert.False(s.Get<bool>("Flag_Reading"));
                Assert.Null(s.Get<System.Threading.Thread>("thread"));
            }
        }

        [Fact]
        public void VerificationWindowWritesAPdfReportHoldingTheGrades()
        {
            using (var s = new ImageDisplayScreen())
            {
                s.Click("Button_Single");
                s.Click("errcorrectbutton");
                var window = s.Get<Error_Correction>("_window_error_correction");
                Assert.NotNull(window);
                string pdf = Path.Combine(s.Reader.Folder, "report.pdf");

                window.PDF_Output(pdf);
                window.Close();

                Assert.Equal("%PDF-", Encoding.ASCII.GetString(File.ReadAllBytes(pdf), 0, 5));
                var text = Process.Start(new ProcessStartInfo("pdftotext", "\"" + pdf + "\" -") { UseShellExecute = false, RedirectStandardOutput = true });
                string report = text.StandardOutput.ReadToEnd();
                text.WaitForExit();
                Assert.Contains("HELLO-123", report);
                Assert.Contains("QR Code", report);
                // A black and white code grades 4 (A) on every parameter.
                Assert.Equal(8, report.Split('\n').Count(l => l.Trim() == "4(A)"));
            }
        }

        [Fact]
        public void SavedCsvHoldsTheRowsShown()
        {
            using (var s = new ImageDisplayScreen())
            {
                var grid = s.Get<DataGridView>("dataGridView1");
                s.Click("Button_Continue");
                ImageDisplayScreen.PumpUntil(() => grid.Rows.Count >= 2);
                s.Click("Button_Continue");
                string csv = Path.Combine(s.Reader.Folder, "DATAFILE.csv");

                Assert.True((bool)s.Call("savelist", grid, csv));

                string[] lines = File.ReadAllLines(csv, Encoding.GetEncoding("shift_jis"));
                Assert.Equal(grid.Rows.Count + 1, lines.Length);
                Assert.StartsWith("No,ROI,", lines[0]);
                for (int r = 0; r < grid.Rows.Count; r++)
                {
                    Assert.Equal(string.Join(",", grid.Rows[r].Cells.Cast<DataGridViewCell>().Where(c => c.Value != null).Select(c => c.Value.ToString())), lines[r + 1]);
                }
            }
        }

        [Fact]
        public void ClearEmptiesTheGridsAndTheChart()
        {
            using (var s = new ImageDisplayScreen())
            {
                s.Click("Button_Single");
                Assert.Equal(1, Chart(s)[0].Values.Count);

                s.Click("clearbutton");

                Assert.Equal(0, s.Get<DataGridView>("dataGridView1").Rows.Count);
                Assert.Equal(0, Chart(s)[0].Values.Count);
            }
        }

        [Fact]
        public void DoubleClickOnTheImageOpensTheZoomViewer()
        {
            using (var s = new ImageDisplayScreen())
            {
                s.Click("Button_Single");
                typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(s.Get<PictureBox>("pictureBox3"), new object[] { EventArgs.Empty });
                ImageDisplayScreen.PumpUntil(() => SingletonModel.Instance._window_ImagVewForm != null);
                ImageDisplayScreen.Pump(300);

                var viewer = SingletonModel.Instance._window_ImagVewForm;
                Assert.True(viewer.Visible);
                viewer.Close();
                Assert.Null(SingletonModel.Instance._window_ImagVewForm);
            }
        }

        [Fact]
        public void TableImageSizeEmphasisAndDetailChooseWhatIsReadAndDrawn()
        {
            using (var s = new ImageDisplayScreen())
            {
                Func<bool> red = () =>
                {
                    var b = (Bitmap)s.Picture;
                    for (int y = 0; y < b.Height; y += 2) for (int x = 0; x < b.Width; x += 2) { Color c = b.GetPixel(x, y); if (c.R > 200 && c.G < 60 && c.B < 60) return true; }
                    return false;
                };
                s.Get<ComboBox>("comboBox1").SelectedIndex = 1;
                s.Get<ComboBox>("comboBox2").SelectedIndex = 0;
                s.Click("Button_Single");

                Assert.Equal("2", s.Get<TextBox>("textBox7").Text);
                Assert.Equal(2448, s.Picture.Width);
                // Emphasis 1 outlines the code (red: the reader rates it 0); emphasis 0 redraws without.
                Assert.True(red());
                s.Get<ComboBox>("comboBox_emphasis").SelectedIndex = 0;
                Assert.False(red());
                s.Get<ComboBox>("comboBox_Detail").SelectedIndex = 2;
                Assert.True(s.Get<CheckBox>("checkBox1").Checked);
            }
        }

        [Fact]
        public void DraggingTheFrameSendsTheAreaToTheReader()
        {
            using (var s = new ImageDisplayScreen())
            {
                // The standard area's frame over the image, as the flow screen shows it.
                s.Screen.ChengTab(0);
                SingletonModel.Instance.area = 0;
                s.Screen.Aout_waku_ONOFF(true, true, 0);
                float x = 0, y = 0, w = 0, h = 0;
                DatabeseClass.Frame_getRect(ref x, ref y, ref w, ref h);
                RectangleF max = DatabeseClass.Frame_GetRectmax();
                float scale = DatabeseClass.Frame_getscale();
                int cx = (int)(max.X + (x + w) * scale) - 3, cy = (int)(max.Y + (y + h) * scale) - 3;
                var box = s.Get<PictureBox>("pictureBox3");
                Action<string, int, int> mouse = (name, mx, my) =>
                    typeof(Control).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { new MouseEventArgs(MouseButtons.Left, 1, mx, my, 0) });

                // The lower right corner is pulled 40 px up and left.
                mouse("OnMouseDown", cx, cy);
                mouse("OnMouseMove", cx - 40, cy - 40);
                mouse("OnMouseUp", cx - 40, cy - 40);

                int width = (int)(w - 40 / scale);
                Assert.InRange(DatabeseClass.GetSTPROISIZE(3), width - 2, width + 2);
                Assert.Equal("STPROISIZE=0,0," + DatabeseClass.GetSTPROISIZE(3) + "," + DatabeseClass.GetSTPROISIZE(4), ReaderClass.Commandsend("!STPROISIZE", 3000).Trim());
            }
        }

        [Fact]
        public void NgResultShowsTheImageButNoText()
        {
            using (var s = new ImageDisplayScreen(codes: ""))
            {
                s.Click("Button_Single");

                Assert.Equal("", s.Get<Label>("label_data").Text);
                Assert.Equal(0, s.Get<DataGridView>("dataGridView1").Rows.Count);
                Assert.Equal(612, s.Picture.Width);
                Assert.Equal(0, s.OfflineEvents);
            }
        }

        [Fact]
        public void ReaderThatDoesNotAnswerTakesTheScreenOffline()
        {
            using (var s = new ImageDisplayScreen())
            {
                s.Reader.Freeze();
                try
                {
                    s.Click("Button_Single");
                }
                finally
                {
                    s.Reader.Thaw();
                }

                Assert.Equal(1, s.OfflineEvents);
                Assert.False(s.Get<bool>("Flag_Reading"));
                Assert.True(s.Get<Button>("Button_Single").Enabled);
            }
        }

        [Fact]
        public void ReaderDroppingDuringContinuousReadStopsReadingAndTakesTheScreenOffline()
        {
            using (var s = new ImageDisplayScreen())
            {
                var grid = s.Get<DataGridView>("dataGridView1");
                s.Click("Button_Continue");
                ImageDisplayScreen.PumpUntil(() => grid.Rows.Count >= 1);

                s.Reader.Stop();
                ImageDisplayScreen.PumpUntil(() => s.Get<System.Threading.Thread>("thread") == null);

                Assert.Equal(1, s.OfflineEvents);
                Assert.False(s.Get<bool>("Flag_Reading"));
                Assert.True(s.Get<Button>("Button_Continue").Enabled);
            }
        }
    }
}
