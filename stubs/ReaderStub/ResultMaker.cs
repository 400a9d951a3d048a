// Stand-in reader: the decoder. Builds the (KEY:value) result line of a read.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;

namespace ReaderStub
{
    /// <summary>
    /// Each inspection area of the table yields one block. The decoded text is the code in front
    /// of the camera: a line of the codes file given at start, the next ones at each read (no
    /// file, or an empty line: nothing decoded, and the block's symbol data is empty); the
    /// quality figures come from the contrast of the area in the scene, and the times are
    /// measured. The codes carry their text in the character set given at start, and the reader
    /// sends it so.
    /// </summary>
    public class ResultMaker
    {
        private readonly string[] _codes;
        private int _next;
        private int _inView;

        public ResultMaker(string codesFile, Encoding charset)
        {
            _codes = codesFile != null && File.Exists(codesFile) ? File.ReadAllLines(codesFile, Encoding.UTF8) : new string[0];
            Charset = charset;
        }

        /// <summary>The character set of the codes' text, in which the reader's text output goes out.</summary>
        public Encoding Charset { get; }

        /// <summary>The text of the code in front of the camera in the area of that offset: the one the last read found (before any read, the first's).</summary>
        public string PeekCode(int offset) => _codes.Length == 0 ? "" : _codes[(_next + offset) % _codes.Length];

        /// <summary>A read's next items come in front of the camera: the codes the last read found move on.</summary>
        public void Advance()
        {
            _next += _inView;
            _inView = 0;
        }

        /// <param name="decodes">whether the area of that number reads codes (not an inspection of the vision model's)</param>
        public string Result(int table, IList<KeyValuePair<int, Rectangle>> areas, byte[] scene, int timeLimit, DateTime started, Func<int, bool> decodes)
        {
            var line = new StringBuilder();
            foreach (var area in areas)
            {
                string code = PeekCode(_inView++);
                Rectangle r = Rectangle.Intersect(area.Value, new Rectangle(0, 0, ImageMaker.SensorWidth, ImageMaker.SensorHeight));
                int contrast = Contrast(scene, r);
                int elapsed = (int)(DateTime.Now - started).TotalMilliseconds + 1;
                bool ok = decodes(area.Key) && code != "" && contrast >= 40 && elapsed <= timeLimit;

                line.AppendFormat("(ROI:{0:D2})(JDG:{1})(TRG:T{2:D2})(NOS:{3:D2})(SNO:01)(TBL:{2:D2})",
                    area.Key, ok ? "OK" : "NG", table, ok ? 1 : 0);
                if (ok)
                {
                    // A square code sized for its text; quality grades 0-4 and the unused error
                    // correction follow the contrast.
                    int modules = ImageMaker.Modules(code);
                    int grade = Math.Min(4, contrast / 50);
                    Rectangle c = ImageMaker.CodeBounds(r, code);
                    double cell = c.Width / (double)modules * 0.01;
                    line.AppendFormat("(SLN:{0:D5}){1}(SID:QR)(SSZ:{2},{2})(MNM:{2},{2})(MSZ:{3:0.00},{3:0.00})",
                        Charset.GetByteCount(code), code, modules, cell);
                    // The unused error correction is the share of the contrast above what decoding
                    // needs (40); the rank is 2 (A) for grade 4, 1 (B) for 3, else 0 (C).
                    line.AppendFormat("(PQR:{0})(SPG:0,0)(SMQ:{1},{2},{3},{2},{3},{4},{1},{4})(MRR:0)(UEC:{5:D3})(DEM:{6:D3})",
                        string.Join(",", Enumerable.Repeat(grade, 8)), c.Left, c.Top, c.Right, c.Bottom, (contrast - 40) * 100 / 215, Math.Max(0, grade - 2));
                }
                else if (decodes(area.Key))
                {
                    // A failed read: a symbol block without data, which the program counts as one (BR).
                    line.Append("(SLN:00000)(SID:)");
                }
                line.AppendFormat("(CNT:{0:D3})(RTM:{1:D5})", contrast * 100 / 255, elapsed);
            }
            line.AppendFormat("(ATM:{0:D5})\r\n", (int)(DateTime.Now - started).TotalMilliseconds + 1);
            return line.ToString();
        }

        /// <summary>Difference between the brightest and darkest twentieth of the area, 0-255.</summary>
        public static int Contrast(byte[] scene, Rectangle r)
        {
            if (r.Width <= 0 || r.Height <= 0)
            {
                return 0;
            }
            int[] histogram = new int[256];
            int step = Math.Max(1, Math.Min(r.Width, r.Height) / 200);
            int count = 0;
            for (int y = r.Top; y < r.Bottom; y += step)
            {
                for (int x = r.Left; x < r.Right; x += step)
                {
                    histogram[scene[y * ImageMaker.SensorWidth + x]]++;
                    count++;
                }
            }
            int low = 0, high = 255, seen = 0;
            while (low < 255 && (seen += histogram[low]) < count / 20) low++;
            seen = 0;
            while (high > 0 && (seen += histogram[high]) < count / 20) high--;
            return Math.Max(0, high - low);
        }
    }
}
