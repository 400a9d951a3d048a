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

        /// <param name="vision">the machine-vision model, whose areas (ROInSET in settings) read codes (1), count objects (2), read text (3) or match patterns (4)</param>
        public string Result(int table, IList<KeyValuePair<int, Rectangle>> areas, byte[] scene, int timeLimit, DateTime started, SettingStore settings, bool vision)
        {
            var line = new StringBuilder();
            foreach (var area in areas)
            {
                string code = PeekCode(_inView++);
                Rectangle r = Rectangle.Intersect(area.Value, new Rectangle(0, 0, ImageMaker.SensorWidth, ImageMaker.SensorHeight));
                int contrast = Contrast(scene, r);
                int kind = vision ? Math.Max(1, settings.GetInt("ROI" + area.Key + "SET")) : 1;
                bool pass = false;
                string objects = kind == 2 ? Count(scene, r, area.Key, settings, out pass) : "";
                int elapsed = (int)(DateTime.Now - started).TotalMilliseconds + 1;
                bool ok = kind == 1 && code != "" && contrast >= 40 && elapsed <= timeLimit;

                // Table 0 (the set-up flow's) reports its one area as area 1, where the program looks.
                line.AppendFormat("(ROI:{0:D2})(JDG:{1})(TRG:T{2:D2})(NOS:{3:D2})(SNO:01)(TBL:{2:D2}){4}",
                    table == 0 ? 1 : area.Key, ok || pass ? "OK" : "NG", table, ok ? 1 : 0, objects);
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
                else if (kind == 1)
                {
                    // A failed read: a symbol block without data, which the program counts as one (BR).
                    line.Append("(SLN:00000)(SID:)");
                }
                line.AppendFormat("(CNT:{0:D3})(RTM:{1:D5})", contrast * 100 / 255, elapsed);
            }
            line.AppendFormat("(ATM:{0:D5})\r\n", (int)(DateTime.Now - started).TotalMilliseconds + 1);
            return line.ToString();
        }

        /// <summary>
        /// The count inspection of an area: its bright objects (8-connected pixels of 128 and more)
        /// within the limits switched on (RPAnAREA in pixels, RPAnWIDTH, RPAnHEIGHT: on, min, max),
        /// each as (PEO:x,y,width,height,pixels), at most 99 (as many as the program takes); it
        /// passes (PJN:1) when they are as many as RPAnBLOB.
        /// </summary>
        private static string Count(byte[] scene, Rectangle r, int roi, SettingStore settings, out bool pass)
        {
            var found = new List<string>();
            var seen = new bool[r.Width * r.Height];
            var todo = new Stack<int>();
            Func<int, bool> bright = i => scene[(r.Top + i / r.Width) * ImageMaker.SensorWidth + r.Left + i % r.Width] >= 128;
            for (int start = 0; start < seen.Length; start++)
            {
                if (seen[start] || !bright(start))
                {
                    continue;
                }
                int left = r.Width, top = r.Height, right = 0, bottom = 0, pixels = 0;
                seen[start] = true;
                todo.Push(start);
                while (todo.Count > 0)
                {
                    int i = todo.Pop(), x = i % r.Width, y = i / r.Width;
                    pixels++;
                    left = Math.Min(left, x);
                    top = Math.Min(top, y);
                    right = Math.Max(right, x);
                    bottom = Math.Max(bottom, y);
                    for (int ny = Math.Max(0, y - 1); ny <= Math.Min(r.Height - 1, y + 1); ny++)
                    {
                        for (int nx = Math.Max(0, x - 1); nx <= Math.Min(r.Width - 1, x + 1); nx++)
                        {
                            int n = ny * r.Width + nx;
                            if (!seen[n] && bright(n))
                            {
                                seen[n] = true;
                                todo.Push(n);
                            }
                        }
                    }
                }
                int width = right - left + 1, height = bottom - top + 1;
                if (found.Count < 99 && Within(settings, "RPA" + roi + "AREA", pixels) && Within(settings, "RPA" + roi + "WIDTH", width) && Within(settings, "RPA" + roi + "HEIGHT", height))
                {
                    found.Add(string.Format("(PEO:{0},{1},{2},{3},{4})", r.Left + left, r.Top + top, width, height, pixels));
                }
            }
            pass = found.Count == settings.GetInt("RPA" + roi + "BLOB");
            return string.Format("(PJN:{0})(PNO:{1:D2})", pass ? 1 : 0, found.Count) + string.Concat(found);
        }

        private static bool Within(SettingStore settings, string limit, int value) =>
            settings.GetInt(limit, 0) == 0 || (value >= settings.GetInt(limit, 1) && value <= settings.GetInt(limit, 2));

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
