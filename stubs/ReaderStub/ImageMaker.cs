// Stand-in reader: the camera. Makes the 8-bit images o1-o4 and frames them in 1280-byte packets.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;

namespace ReaderStub
{
    /// <summary>
    /// The scene is the image file given at start (scaled to the sensor and turned to gray), or
    /// else drawn from the settings: the table's inspection areas, each with its code text. The
    /// exposure (shutter, gain, black level of the table) scales the brightness.
    /// </summary>
    public class ImageMaker
    {
        public const int SensorWidth = 2448;
        public const int SensorHeight = 2048;
        private const int PacketSize = 1280;
        private static readonly byte[] ImageTag = { 0x49, 0x4D, 0x47, 0x0D, 0xAA, 0x55, 0xAA, 0x55 };
        private readonly string _imageFile;
        private byte[] _fileScene;

        public ImageMaker(string imageFile)
        {
            _imageFile = imageFile;
        }

        /// <summary>Divisor of the sensor size and byte count the program reads for o1-o4 (ReaderClass.Imagesend).</summary>
        public static bool Size(string command, out int divisor, out int totalBytes)
        {
            divisor = 0;
            totalBytes = 0;
            switch (command)
            {
                case "o1": divisor = 1; totalBytes = 5020160; break;
                case "o2": divisor = 2; totalBytes = 1256960; break;
                case "o3": divisor = 4; totalBytes = 316160; break;
                case "o4": divisor = 8; totalBytes = 81920; break;
                default: return false;
            }
            return true;
        }

        /// <summary>The full-size gray scene: one byte a pixel, top row first.</summary>
        public byte[] Scene(IList<KeyValuePair<Rectangle, string>> areas, int shutter, int gain, int blackLevel)
        {
            byte[] gray = (byte[])(_imageFile != null ? FileScene() : DrawnScene(areas)).Clone();
            // Exposure is proportional to the shutter time (100 = as recorded) and to the gain in dB.
            double factor = Math.Max(shutter, 0) / 100.0 * Math.Pow(10, gain / 20.0);
            for (int i = 0; i < gray.Length; i++)
            {
                gray[i] = (byte)Math.Max(0, Math.Min(255, gray[i] * factor + blackLevel));
            }
            return gray;
        }

        /// <summary>The scene reduced by the divisor (mean of each block), as an 8-bit BMP in packets.</summary>
        public static byte[] Packets(byte[] scene, int divisor, int totalBytes)
        {
            int width = SensorWidth / divisor;
            int height = SensorHeight / divisor;
            byte[] bmp = Bmp8(Reduce(scene, divisor), width, height);

            // Packet 0 carries the tag; every later packet is one sequence byte and 1279 bytes of
            // the BMP; the rest up to the length the program waits for is empty packets.
            byte[] stream = new byte[totalBytes];
            Array.Copy(ImageTag, 0, stream, 0, ImageTag.Length);
            for (int p = 0, src = 0; src < bmp.Length; p++, src += PacketSize - 1)
            {
                int at = (p + 1) * PacketSize;
                stream[at] = (byte)p;
                Array.Copy(bmp, src, stream, at + 1, Math.Min(PacketSize - 1, bmp.Length - src));
            }
            return stream;
        }

        /// <summary>A JPEG of the scene at the given size, for the shading images served over FTP.</summary>
        public static void SaveJpeg(byte[] scene, int divisor, string file)
        {
            int width = SensorWidth / divisor;
            int height = SensorHeight / divisor;
            byte[] small = Reduce(scene, divisor);
            using (var bitmap = new Bitmap(width, height, PixelFormat.Format24bppRgb))
            {
                BitmapData data = bitmap.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, bitmap.PixelFormat);
                byte[] row = new byte[data.Stride];
                for (int y = 0; y < height; y++)
                {
                    for (int x = 0; x < width; x++)
                    {
                        row[x * 3] = row[x * 3 + 1] = row[x * 3 + 2] = small[y * width + x];
                    }
                    Marshal.Copy(row, 0, data.Scan0 + y * data.Stride, data.Stride);
                }
                bitmap.UnlockBits(data);
                bitmap.Save(file, ImageFormat.Jpeg);
            }
        }

        /// <summary>The full-size scene as an 8-bit BMP file, for the image buffer served over FTP.</summary>
        public static void SaveBmp(byte[] scene, string file)
        {
            File.WriteAllBytes(file, Bmp8(scene, SensorWidth, SensorHeight));
        }

        private byte[] FileScene()
        {
            if (_fileScene == null)
            {
                using (var source = new Bitmap(_imageFile))
                using (var sensor = new Bitmap(SensorWidth, SensorHeight, PixelFormat.Format24bppRgb))
                {
                    using (Graphics g = Graphics.FromImage(sensor))
                    {
                        g.DrawImage(source, 0, 0, SensorWidth, SensorHeight);
                    }
                    _fileScene = Gray(sensor);
                }
            }
            return _fileScene;
        }

        private static byte[] DrawnScene(IList<KeyValuePair<Rectangle, string>> areas)
        {
            using (var sensor = new Bitmap(SensorWidth, SensorHeight, PixelFormat.Format24bppRgb))
            {
                using (Graphics g = Graphics.FromImage(sensor))
                using (var background = new System.Drawing.Drawing2D.LinearGradientBrush(
                    new Point(0, 0), new Point(0, SensorHeight), Color.FromArgb(90, 90, 90), Color.FromArgb(150, 150, 150)))
                using (var label = new SolidBrush(Color.FromArgb(230, 230, 230)))
                using (var ink = new SolidBrush(Color.FromArgb(20, 20, 20)))
                using (var font = new Font(FontFamily.GenericMonospace, 48))
                {
                    g.FillRectangle(background, 0, 0, SensorWidth, SensorHeight);
                    foreach (var area in areas)
                    {
                        Rectangle r = area.Key;
                        string code = area.Value ?? "";
                        g.FillRectangle(label, r);
                        g.DrawRectangle(Pens.Black, r);
                        if (code != "")
                        {
                            DrawCode(g, ink, r, code);
                            g.DrawString(code, font, ink, r.X + 20, r.Bottom - 100);
                        }
                    }
                }
                return Gray(sensor);
            }
        }

        /// <summary>Modules a side of the square code that holds the text.</summary>
        public static int Modules(string code) => 21 + 4 * (Encoding.UTF8.GetByteCount(code) / 17);

        /// <summary>Where the code of the text stands in the area: a square half the area's size, centred.</summary>
        public static Rectangle CodeBounds(Rectangle area, string code)
        {
            int modules = Modules(code);
            int side = Math.Max(1, Math.Min(area.Width, area.Height) / 2 / modules) * modules;
            return new Rectangle(area.X + (area.Width - side) / 2, area.Y + (area.Height - side) / 2, side, side);
        }

        /// <summary>A square code of dark and light modules taken from the text's hash.</summary>
        private static void DrawCode(Graphics g, Brush ink, Rectangle r, string code)
        {
            int modules = Modules(code);
            Rectangle bounds = CodeBounds(r, code);
            int cell = bounds.Width / modules;
            int left = bounds.X;
            int top = bounds.Y;
            byte[] bits;
            using (var sha = SHA256.Create())
            {
                bits = sha.ComputeHash(Encoding.UTF8.GetBytes(code));
            }
            for (int i = 0; i < modules * modules; i++)
            {
                if ((bits[(i / 8) % bits.Length] >> (i % 8) & 1) != 0)
                {
                    g.FillRectangle(ink, left + i % modules * cell, top + i / modules * cell, cell, cell);
                }
            }
        }

        private static byte[] Gray(Bitmap sensor)
        {
            BitmapData data = sensor.LockBits(new Rectangle(0, 0, SensorWidth, SensorHeight), ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
            byte[] bgr = new byte[data.Stride * SensorHeight];
            Marshal.Copy(data.Scan0, bgr, 0, bgr.Length);
            sensor.UnlockBits(data);
            byte[] gray = new byte[SensorWidth * SensorHeight];
            for (int y = 0; y < SensorHeight; y++)
            {
                for (int x = 0, i = y * data.Stride; x < SensorWidth; x++, i += 3)
                {
                    gray[y * SensorWidth + x] = (byte)((bgr[i] * 29 + bgr[i + 1] * 150 + bgr[i + 2] * 77) >> 8);
                }
            }
            return gray;
        }

        private static byte[] Reduce(byte[] scene, int divisor)
        {
            if (divisor == 1)
            {
                return scene;
            }
            int width = SensorWidth / divisor;
            int height = SensorHeight / divisor;
            byte[] small = new byte[width * height];
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    int sum = 0;
                    for (int dy = 0; dy < divisor; dy++)
                    {
                        for (int dx = 0, i = (y * divisor + dy) * SensorWidth + x * divisor; dx < divisor; dx++)
                        {
                            sum += scene[i + dx];
                        }
                    }
                    small[y * width + x] = (byte)(sum / (divisor * divisor));
                }
            }
            return small;
        }

        /// <summary>An 8-bit BMP with a gray palette, bottom row first, rows padded to 4 bytes.</summary>
        private static byte[] Bmp8(byte[] gray, int width, int height)
        {
            const int offset = 14 + 40 + 256 * 4;
            int stride = (width + 3) & ~3;
            var bmp = new MemoryStream();
            var w = new BinaryWriter(bmp);
            w.Write((byte)'B');
            w.Write((byte)'M');
            w.Write(offset + stride * height);
            w.Write(0);
            w.Write(offset);
            w.Write(40);
            w.Write(width);
            w.Write(height);
            w.Write((short)1);
            w.Write((short)8);
            w.Write(0);
            w.Write(stride * height);
            w.Write(2835);
            w.Write(2835);
            w.Write(256);
            w.Write(0);
            for (int i = 0; i < 256; i++)
            {
                w.Write((byte)i);
                w.Write((byte)i);
                w.Write((byte)i);
                w.Write((byte)0);
            }
            byte[] row = new byte[stride];
            for (int y = height - 1; y >= 0; y--)
            {
                Array.Copy(gray, y * width, row, 0, width);
                w.Write(row);
            }
            w.Flush();
            return bmp.ToArray();
        }
    }
}
