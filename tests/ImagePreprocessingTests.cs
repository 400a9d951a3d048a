using System;
using System.Drawing;
using System.Reflection;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using AlvaTro;
using Xunit;

namespace ReaderConfig.Tests
{
    /// <summary>
    /// Image_Preprocessing's methods on small gray images made here, through the native image
    /// library's replacement (stubs/cpp_image_pre). Threshold, the defect search and the shading
    /// filter work on the full 2448 x 2048 camera frame.
    /// </summary>
    public class ImagePreprocessingTests
    {
        private const int W = 2448, H = 2048;
        private readonly Image_Preprocessing pre = new Image_Preprocessing();
        private PictureBox pb = new PictureBox { Width = 100, Height = 100 };

        private static void Fill(byte[] img, int stride, int x, int y, int w, int h, byte v)
        {
            for (int r = y; r < y + h; r++) for (int c = x; c < x + w; c++) img[r * stride + c] = v;
        }

        [Fact]
        public void DefectSearchGroupsBrightBlobsOfLikeSizeAndDropsGroupsBelowTheWantedCount()
        {
            byte[] f = new byte[W * H];
            Fill(f, W, 1000, 800, 21, 21, 255);
            Fill(f, W, 1100, 800, 20, 20, 200);
            int[] ret = new int[8000];

            // 400 lies within 10 % of 441: one group led by the larger square.
            pre.Get_Max_Info_m3(ref f, 900, 700, 400, 300, ref ret, 1, 10, 1, 1, 1);
            Assert.Equal(new[] { 441, 21, 21, 2, 1000, 800, 1021, 821, 1100, 800, 1120, 820 }, ret.Take(12));
            Assert.Equal(0, ret[400 + 3]);

            // Within 5 % they are two groups of one, fewer than the two wanted: nothing found.
            ret = new int[8000];
            pre.Get_Max_Info_m3(ref f, 900, 700, 400, 300, ref ret, 2, 5, 1, 1, 1);
            Assert.Equal(0, ret[3]);
        }

        [Fact]
        public void FixedThresholdKeepsItsRangeAdaptiveFollowsTheLocalBackground()
        {
            // Uneven light: a dark left half with a dim square, a bright right half with a bright one.
            byte[] f = new byte[W * H];
            Fill(f, W, 0, 0, W / 2, H, 60);
            Fill(f, W, W / 2, 0, W / 2, H, 160);
            Fill(f, W, 500, 1000, 10, 10, 100);
            Fill(f, W, 1800, 1000, 10, 10, 200);
            int dimSquare = 1005 * W + 505, brightSquare = 1005 * W + 1805, darkBg = 200 * W + 200, brightBg = 200 * W + 2000;

            byte[] fix = (byte[])f.Clone();
            pre.Threshold(ref pb, ref fix, W, H, 31, 128, 255, 0, 0);
            Assert.Equal(new byte[] { 0, 255, 0, 255 }, new[] { fix[dimSquare], fix[brightSquare], fix[darkBg], fix[brightBg] });

            byte[] ada = (byte[])f.Clone();
            pre.Threshold(ref pb, ref ada, W, H, 31, 128, 255, 1, 0);
            Assert.Equal(new byte[] { 255, 255, 0, 0 }, new[] { ada[dimSquare], ada[brightSquare], ada[darkBg], ada[brightBg] });
        }

        [Fact]
        public void ErodeThenDilateRemovesThinLinesAndRestoresTheSquare()
        {
            byte[] img = new byte[64 * 48];
            Fill(img, 64, 20, 10, 20, 20, 255);
            Fill(img, 64, 50, 5, 2, 30, 255);

            pre.Img_Proc(ref pb, ref img, 64, 48, 5); // Erode 5x5
            Assert.Equal(16 * 16, img.Count(v => v == 255));
            Assert.Equal(255, img[12 * 64 + 22]);
            Assert.Equal(0, img[11 * 64 + 22]);

            pre.Img_Proc(ref pb, ref img, 64, 48, 6); // Dilate 5x5
            Assert.Equal(20 * 20, img.Count(v => v == 255));
            Assert.Equal(255, img[10 * 64 + 20]);
        }

        [Fact]
        public void HomographyTakesTheFourPointsToTheirTargets()
        {
            byte[] img = new byte[64 * 48];
            Point[] from = { new Point(16, 8), new Point(48, 8), new Point(56, 40), new Point(8, 40) };
            Point[] to = { new Point(8, 8), new Point(56, 8), new Point(56, 40), new Point(8, 40) };
            for (int i = 0; i < 4; i++) Fill(img, 64, from[i].X - 1, from[i].Y - 1, 3, 3, (byte)(60 * (i + 1)));
            var handle = pb.Handle;
            // The program awaits it on its UI thread, whose context brings the end back to that
            // thread's messages; a context left on this pool thread by an earlier test may not.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());

            var task = pre.Homography(pb, img, 64, 48, from[0], from[1], from[2], from[3], to[0], to[1], to[2], to[3], new StringBuilder(1024));
            for (DateTime end = DateTime.Now.AddSeconds(30); !task.IsCompleted && DateTime.Now < end;) Application.DoEvents();

            Assert.Equal(new byte[] { 60, 120, 180, 240 }, to.Select(p => img[p.Y * 64 + p.X]));
            Assert.Equal(0, img[8 * 64 + 16]);
        }

        [Fact]
        public void ShadingFilterMadeFromAFrameEvensItOutToTheCentreLevel()
        {
            // Light falling off from 200 in the centre to 144 in the corners.
            byte[] f = new byte[W * H];
            for (int y = 0; y < H; y++)
                for (int x = 0; x < W; x++) f[y * W + x] = (byte)(200 - (Math.Abs(x - W / 2) + Math.Abs(y - H / 2)) / 40);
            byte[] low = Enumerable.Repeat((byte)7, W * H).ToArray(), high = new byte[W * H];
            byte[] lowPrev = new byte[W * H], highPrev = new byte[W * H], result = new byte[W * H];

            pre.Get_Shading_Create_Filter(f, ref low, ref high, ref lowPrev, ref highPrev, 31, 31, W / 2, H / 2);
            pre.Get_Shading_Apply_Filter(f, ref result, low, high);

            Assert.Equal(7, lowPrev[0]);
            foreach (int i in new[] { 0, W - 1, (H - 1) * W, W * H - 1, (H / 2) * W + W / 2, 300 * W + 1700 })
                Assert.InRange(result[i], 198, 202);
        }
    }

    /// <summary>The Tool menu's preprocessing dialog, on an image the image display captured from the stand-in.</summary>
    public class ImagePreprocessingWindowTests : ConnectedProgram
    {
        [Fact]
        public void DialogFromTheToolMenuProcessesTheCapturedImage()
        {
            Start();
            _program.Press(_main, "Button_Flow");
            var panel = Shown<UserControl_Panel>("scr_6_2");
            var screen = _program.On(panel, () => panel.ImageDisplay);
            _program.On(screen, () => { typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Field<Button>(screen, "Button_Single"), new object[] { EventArgs.Empty }); return 0; });

            _program.Press(_main, "simulationToolStripMenuItem", menu: true);
            var dialog = _program.Find<Window_Image_Preprocessing>(f => f.Visible);
            _program.On(dialog, () => Field<ComboBox>(dialog, "comboBox_Filter").SelectedIndex = 13); // LUT 0 negative
            _program.Click(dialog, "Apply");

            // The dialog works on the full-size image it fetched for the quarter-size one shown, and
            // each of its points comes out negated (the result at the size the library shows it).
            Func<string, int, int, int> gray = (box, x, y) => (int)Math.Round(((Bitmap)Field<PictureBox>(dialog, box).Image).GetPixel(x, y).GetBrightness() * 255);
            Size before = _program.On(dialog, () => Field<PictureBox>(dialog, "pictureBox_Before").Image.Size);
            Assert.Equal(new Size(2448, 2048), before);
            double scale = _program.On(dialog, () => 2448.0 / Field<PictureBox>(dialog, "pictureBox_After").Image.Width);
            var points = new[] { 0.1, 0.5, 0.9 }.Select(f => new Point((int)(before.Width * f), (int)(before.Height * f))).ToList();
            var values = _program.On(dialog, () => points.Select(p => new[] { gray("pictureBox_Before", p.X, p.Y), gray("pictureBox_After", (int)(p.X / scale), (int)(p.Y / scale)) }).ToList());
            Assert.All(values, v => Assert.InRange(v[0] + v[1], 250, 260));
            Assert.Contains(values, v => Math.Abs(v[0] - 128) > 60);
            _program.Click(dialog, "Close");
        }
    }
}
