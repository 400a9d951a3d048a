// Stand-in reader: the device. Answers each command line from the settings store and its own state.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace ReaderStub
{
    /// <summary>
    /// One reader: its model, settings, camera and decoder, and the state of its runs (auto
    /// adjustment, focus, pattern registration). Answer() gives the bytes the reader sends back
    /// for one command line; every reply is one write, its end token last, as ReaderClass reads.
    /// </summary>
    public class Device
    {
        private static readonly string[] SetupSteps = { "STEP1", "STEP2P1", "STEP2P2", "STEP2P3", "STEP3", "SAVEWAIT" };
        private static readonly string[] NetworkSettings = { "IP1ADR", "TCP1PORT", "GW1ADR", "TCP1SVADR", "TCP1CRTIM", "TCP1STOUT", "LINKUPTOUT", "WLANEN", "WLANCH" };
        private const int FocusStep = 20;

        private readonly SettingStore _store;
        private readonly ImageMaker _camera;
        private readonly ResultMaker _decoder;
        private readonly string _model;
        private readonly string _version;
        private readonly int _sceneDistance;
        private readonly string _folder;

        private int _table = 1;
        private string _lastResult = "";
        private string _setupState = "STANDBY";
        private int _setupShutter;
        private int _focusTarget = -1;
        private int _uploadSum = -1;
        private int _configMode;

        /// <param name="vision">true: the machine-vision model, false: the code-reader model (ReaderClass.MainOll's two branches).</param>
        /// <param name="sceneDistance">distance of the scene from the lens in mm, which autofocus finds</param>
        /// <param name="folder">where the reader keeps an uploaded firmware image (firmware.bin)</param>
        /// <param name="version">the firmware version it reports, null for the model's own</param>
        public Device(bool vision, SettingStore store, ImageMaker camera, ResultMaker decoder, int sceneDistance, string folder, string version = null)
        {
            // Model names as MainOll matches them (ReaderClass.cs:226-276); the version decides
            // the settings transfer (ALL= up to 1.0, ALL2= after, DatabeseClass.SettingsFileSave.cs:257-328).
            _model = vision ? "ALDADOR-F1000" : "MCR-F1000";
            _version = version ?? (vision ? "V2.1.0" : "V1.0.3");
            _store = store;
            _camera = camera;
            _decoder = decoder;
            _sceneDistance = sceneDistance;
            _folder = folder;
        }

        /// <summary>
        /// Where the machine-vision model keeps its image buffer (the folder it serves over FTP),
        /// null for the code reader: each read's image is kept there as IMG&lt;date and time&gt;.bmp,
        /// the newest IMGBUF of them.
        /// </summary>
        public string BufferFolder { get; set; }

        /// <summary>Bytes of a firmware image announced by FWUPDATE=n and not yet taken; the session reads them raw.</summary>
        public int UploadLength { get; private set; }

        /// <summary>
        /// The firmware image that followed FWUPDATE=n, kept as firmware.bin; nothing is answered
        /// (the program writes the blocks without reading). ?FWSUM then reports its sum.
        /// </summary>
        public void TakeUpload(byte[] image)
        {
            lock (_store.Lock)
            {
                File.WriteAllBytes(Path.Combine(_folder, "firmware.bin"), image);
                _uploadSum = image.Sum(b => b) & 0xFFFF;
                UploadLength = 0;
            }
        }

        /// <summary>The reply to one command line (CR and LF removed); null sends nothing, and a reply ending the session sets closeAfter.</summary>
        public byte[] Answer(string line, out bool closeAfter)
        {
            closeAfter = false;
            lock (_store.Lock)
            {
                if (line == "")
                {
                    return null;
                }
                if (ImageMaker.Size(line, out int divisor, out int total))
                {
                    return ImageMaker.Packets(Scene(_table), divisor, total);
                }
                if (line == "?ALLEX")
                {
                    return FrameCodec.Encode(_model, _version, _store.Items);
                }
                if (line == "RESET")
                {
                    // A restart: what was not written with WSETS is lost, and the link drops.
                    _store.Reload();
                    closeAfter = true;
                    return Text("ACK,RESET\r\n");
                }
                return Text(Reply(line));
            }
        }

        /// <summary>A pulse on the trigger input: in operation mode (CONFIGMODE=0) the reader reads and sends the result unasked; in setting mode it does nothing (null).</summary>
        public byte[] Trigger()
        {
            lock (_store.Lock)
            {
                return _configMode == 0 ? Text(Read(_table)) : null;
            }
        }

        /// <summary>ALL=/ALL2=: the frame replaces every setting, or is refused when its check fails.</summary>
        public byte[] AnswerAll(List<KeyValuePair<string, string>> items)
        {
            lock (_store.Lock)
            {
                if (items == null)
                {
                    return Text("NAK,ALL=CHECK\r\n");
                }
                _store.ReplaceAll(items);
                return Text("ACK,ALL=OK\r\n");
            }
        }

        /// <summary>The machine-vision model's shading images (a dark and a light exposure of the scene), which the program fetches and sends back over FTP.</summary>
        public void SaveShadingImages(string folder)
        {
            string dir = Path.Combine(folder, "shading");
            Directory.CreateDirectory(dir);
            lock (_store.Lock)
            {
                byte[] scene = Scene(_table);
                if (!File.Exists(Path.Combine(dir, "img_low.jpg")))
                {
                    ImageMaker.SaveJpeg(scene.Select(b => (byte)(b / 2)).ToArray(), 4, Path.Combine(dir, "img_low.jpg"));
                }
                if (!File.Exists(Path.Combine(dir, "img_high.jpg")))
                {
                    ImageMaker.SaveJpeg(scene, 4, Path.Combine(dir, "img_high.jpg"));
                }
            }
        }

        private string Reply(string line)
        {
            Match m;
            switch (line)
            {
                case "?VER":
                    return _model + "\r000100-" + _version + "\r";
                case "*CANCEL":
                    if (_setupState != "STANDBY")
                    {
                        _setupState = "CANCELED";
                    }
                    return "ACK,*CANCEL\r\n";
                case "*SETUPMODE":
                    _setupState = SetupSteps[0];
                    _setupShutter = AdjustedShutter();
                    return "ACK,*SETUPMODE\r\n";
                case "*?STATE":
                    {
                        // Each poll reports the step and moves on, up to SAVEWAIT; an ended run
                        // reports CANCELED once, then STANDBY.
                        string state = _setupState;
                        int step = Array.IndexOf(SetupSteps, state);
                        if (step >= 0 && step < SetupSteps.Length - 1)
                        {
                            _setupState = SetupSteps[step + 1];
                        }
                        else if (state == "CANCELED")
                        {
                            _setupState = "STANDBY";
                        }
                        return state + "\r";
                    }
                case "*?SETTING":
                    return _setupState != "SAVEWAIT" ? "NAK,*?SETTING\r\n"
                        : "SHUTT=" + _setupShutter + "\r\nGAIN=" + _store.GetInt("TBL" + _table + "GAIN") + "\r\nTOUT=" + AdjustedTimeout() + "\r\n";
                case "*SETUPGO":
                    return Read(_table);
                case "?VGD":
                    return Grading();
                case "WSETS":
                case "WSETT":
                    _store.Save();
                    return "WRITE OK\r\n";
                case "SETDFT":
                    _store.ResetToDefaults(n => true);
                    return "ACK,SETDFT\r\n";
                case "SETLAN":
                    _store.ResetToDefaults(n => NetworkSettings.Contains(n));
                    return "ACK,SETLAN\r\n";
                case "SETFCS":
                    _store.ResetToDefaults(n => n.StartsWith("FCS"));
                    return "ACK,SETFCS\r\n";
                case "SETTRP":
                    _store.ResetToDefaults(n => n.StartsWith("TRP"));
                    return "ACK,SETTRP\r\n";
                case "SETSHD":
                    _store.ResetToDefaults(n => n.StartsWith("SHD"));
                    return "ACK,SETSHD\r\n";
                case "SHDCLEAR":
                    _store.Set("SHDCORRECTION", "0");
                    return "ACK,SHDCLEAR\r\n";
                case "FCSGO":
                    return FocusStepReply();
                case "g":
                    return Read(_table);
                case "?FWSUM":
                    return _uploadSum < 0 ? "NAK,?FWSUM\r\n" : "FWSUM=" + _uploadSum.ToString("X4") + "\r\n";
            }

            if ((m = Regex.Match(line, @"^G([123])(?:=(\d+))?$")).Success)
            {
                int table = m.Groups[2].Success ? int.Parse(m.Groups[2].Value) : _table;
                string result = Read(table);
                // G3 is the light check: complete once the table's exposure gives a mid-gray scene.
                return m.Groups[1].Value == "3" ? result.Insert(result.Length - 2, LightComplete(table) ? "(LED:COMP)" : "(LED:INCOMP)") : result;
            }
            if ((m = Regex.Match(line, @"^FWUPDATE=(\d+)$")).Success && int.Parse(m.Groups[1].Value) > 0)
            {
                // A firmware update: the image's bytes come next, as they are.
                UploadLength = int.Parse(m.Groups[1].Value);
                _uploadSum = -1;
                return "ACK," + line + "\r\n";
            }
            if ((m = Regex.Match(line, @"^G5=(\d+)$")).Success)
            {
                // A pattern can be registered once its area (PMRROISIZE x,y,w,h) has a size.
                bool area = _store.GetInt("PMRROISIZE", 2) > 0 && _store.GetInt("PMRROISIZE", 3) > 0;
                return area ? "REGISTERED\r\n" : "FAILED\r\n";
            }
            if ((m = Regex.Match(line, @"^\*SAVE=(\d+),(\d+),(\d+)$")).Success)
            {
                return SaveAdjustment(int.Parse(m.Groups[1].Value), int.Parse(m.Groups[2].Value), int.Parse(m.Groups[3].Value));
            }
            if ((m = Regex.Match(line, @"^\?(TBL|ROI)=(\d+)$")).Success)
            {
                return Block(m.Groups[1].Value, int.Parse(m.Groups[2].Value));
            }
            if ((m = Regex.Match(line, @"^CONFIGMODE=(\d+)$")).Success)
            {
                // Only in operation mode (0) does a trigger send a result unasked.
                _configMode = int.Parse(m.Groups[1].Value);
                return "ACK," + line + "\r\n";
            }
            if ((m = Regex.Match(line, @"^FCSDIST=(-?\d+)$")).Success)
            {
                // -1 asks for autofocus: the target is the scene's distance.
                int d = int.Parse(m.Groups[1].Value);
                _focusTarget = d < 0 ? _sceneDistance : d;
                return "ACK,FCSDIST=" + _focusTarget + "\r\n";
            }
            if ((m = Regex.Match(line, @"^FCSRANGE([124])=([0-9.]+)(?:,\s*([0-9.]+))?$")).Success)
            {
                // The set-up flow's range questions, answered by the lens (Optics).
                double a = double.Parse(m.Groups[2].Value, CultureInfo.InvariantCulture);
                if (m.Groups[1].Value == "1")
                {
                    _store.Set("FCSRANGE1", m.Groups[2].Value + "," + m.Groups[3].Value);
                    return Optics.RangeForCell(a, double.Parse(m.Groups[3].Value, CultureInfo.InvariantCulture));
                }
                if (m.Groups[1].Value == "2")
                {
                    _store.Set("FCSRANGE2", m.Groups[2].Value);
                }
                return m.Groups[2].Value.Contains(".") && m.Groups[1].Value == "4" ? Optics.RatiosForCell(a) : Optics.RangeForWidth(a, _model != "MCR-F1000");
            }
            if ((m = Regex.Match(line, @"^FCSMAG2=([0-9.]+)$")).Success)
            {
                _store.Set("FCSMAG", m.Groups[1].Value);
                return Optics.Zoom(double.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture));
            }
            if ((m = Regex.Match(line, @"^FCSCALCMAG=(\d+)$")).Success)
            {
                return Optics.Magnifications(int.Parse(m.Groups[1].Value));
            }
            if ((m = Regex.Match(line, @"^[?!]([A-Z0-9]+)$")).Success && _store.Has(m.Groups[1].Value))
            {
                return m.Groups[1].Value + "=" + _store.Get(m.Groups[1].Value) + "\r\n";
            }
            if ((m = Regex.Match(line, @"^([A-Z0-9]+)=(.*)$")).Success && _store.Has(m.Groups[1].Value))
            {
                _store.Set(m.Groups[1].Value, m.Groups[2].Value);
                return "ACK," + line + "\r\n";
            }
            return "NAK," + line + "\r\n";
        }

        private string Read(int table)
        {
            DateTime started = DateTime.Now;
            _table = table;
            _decoder.Advance();
            var areas = Areas(table);
            byte[] scene = Scene(table);
            _lastResult = _decoder.Result(table, areas, scene, Math.Max(1, _store.GetInt("TBL" + table + "TOUT")), started, _store, _model != "MCR-F1000");
            Buffer(scene);
            return _lastResult;
        }

        /// <summary>Keeps a read's image in the image buffer, dropping the oldest beyond IMGBUF.</summary>
        private void Buffer(byte[] scene)
        {
            int size = _store.GetInt("IMGBUF");
            if (BufferFolder == null || size <= 0)
            {
                return;
            }
            ImageMaker.SaveBmp(scene, Path.Combine(BufferFolder, "IMG" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".bmp"));
            foreach (string old in Directory.GetFiles(BufferFolder, "IMG*.bmp").OrderByDescending(f => f, StringComparer.Ordinal).Skip(size))
            {
                File.Delete(old);
            }
        }

        /// <summary>?VGD: the grading of the last read: how many codes were decoded, the first one's type and grades.</summary>
        private string Grading()
        {
            MatchCollection sid = Regex.Matches(_lastResult, @"\(SID:([^)]+)\)");
            Match pqr = Regex.Match(_lastResult, @"\(PQR:([^)]*)\)");
            return "NUM:" + sid.Count + ",SYM:" + (sid.Count > 0 ? sid[0].Groups[1].Value : "-")
                + (pqr.Success ? ",PQR:" + pqr.Groups[1].Value : "") + "\r\n";
        }

        /// <summary>The inspection areas the table enables (TBLnROINO), with their rectangles (ROInSIZE).</summary>
        private List<KeyValuePair<int, Rectangle>> Areas(int table)
        {
            var areas = new List<KeyValuePair<int, Rectangle>>();
            foreach (string no in (_store.Get("TBL" + table + "ROINO") ?? "").Split(','))
            {
                if (int.TryParse(no, out int roi) && _store.Has("ROI" + roi + "SIZE"))
                {
                    string size = "ROI" + roi + "SIZE";
                    areas.Add(new KeyValuePair<int, Rectangle>(roi, new Rectangle(
                        _store.GetInt(size, 0), _store.GetInt(size, 1), _store.GetInt(size, 2), _store.GetInt(size, 3))));
                }
            }
            return areas;
        }

        private byte[] Scene(int table) => Scene(table, _store.GetInt("TBL" + table + "SHUTT"));

        private byte[] Scene(int table, int shutter)
        {
            var areas = Areas(table).Select((a, i) => new KeyValuePair<Rectangle, string>(a.Value, _decoder.PeekCode(i))).ToList();
            return _camera.Scene(areas, shutter, _store.GetInt("TBL" + table + "GAIN"), _store.GetInt("TBL" + table + "BLKLV"));
        }

        private int MeanBrightness(int table, int shutter)
        {
            byte[] scene = Scene(table, shutter);
            long sum = 0;
            for (int i = 0; i < scene.Length; i++)
            {
                sum += scene[i];
            }
            return (int)(sum / scene.Length);
        }

        private bool LightComplete(int table)
        {
            int mean = MeanBrightness(table, _store.GetInt("TBL" + table + "SHUTT"));
            return mean >= 96 && mean <= 160;
        }

        /// <summary>The shutter that brings the table's scene to mid-gray (128), within the set limit.</summary>
        private int AdjustedShutter()
        {
            int shutter = Math.Max(1, _store.GetInt("TBL" + _table + "SHUTT"));
            int mean = Math.Max(1, MeanBrightness(_table, shutter));
            int limit = _store.GetInt("STPSHUTTLIM");
            int adjusted = shutter * 128 / mean;
            return Math.Max(1, limit > 0 ? Math.Min(limit, adjusted) : adjusted);
        }

        /// <summary>Decode time limit found by the adjustment: twice a measured read, within STPDECLIM.</summary>
        private int AdjustedTimeout()
        {
            DateTime started = DateTime.Now;
            Scene(_table);
            int measured = (int)(DateTime.Now - started).TotalMilliseconds * 2 + 10;
            int limit = _store.GetInt("STPDECLIM");
            return limit > 0 ? Math.Min(limit, measured) : measured;
        }

        /// <summary>*SAVE=count,table,area: the adjusted exposure goes into the tables, which are enabled and written.</summary>
        private string SaveAdjustment(int count, int table, int area)
        {
            if (_setupState != "SAVEWAIT")
            {
                return "NAK,*SAVE\r\n";
            }
            int timeout = AdjustedTimeout();
            for (int t = table; t < table + count; t++)
            {
                _store.Set("TBL" + t + "SHUTT", _setupShutter.ToString());
                _store.Set("TBL" + t + "TOUT", timeout.ToString());
                var areas = (_store.Get("TBL" + t + "ROINO") ?? "").Split(',').Where(s => s != "").ToList();
                if (!areas.Contains(area.ToString()))
                {
                    areas.Add(area.ToString());
                }
                _store.Set("TBL" + t + "ROINO", string.Join(",", areas));
            }
            _store.Set("ENABLETBL", Math.Max(_store.GetInt("ENABLETBL"), table + count - 1).ToString());
            _store.Save();
            _setupState = "STANDBY";
            return "ACK,*SAVE\r\nWRITE OK\r\n";
        }

        /// <summary>One focus step: the lens (FCSDIST) moves toward the target; STEP1 while far, STEP2 when near, OK on it.</summary>
        private string FocusStepReply()
        {
            int position = _store.GetInt("FCSDIST");
            int target = _focusTarget < 0 ? position : _focusTarget;
            int gap = target - position;
            if (gap == 0)
            {
                _focusTarget = -1;
                return "FCSGO=OK\r\n";
            }
            position += Math.Sign(gap) * Math.Min(FocusStep, Math.Abs(gap));
            _store.Set("FCSDIST", position.ToString());
            return Math.Abs(gap) > FocusStep ? "FCSGO=STEP1\r\n" : "FCSGO=STEP2\r\n";
        }

        /// <summary>?TBL=n / ?ROI=n: the table's or area's settings between two rule lines.</summary>
        private string Block(string kind, int no)
        {
            const string rule = "====================\r\n";
            var names = kind == "TBL"
                ? new[] { "ENABLETBL" }.Concat(_store.Items.Select(i => i.Key).Where(n => Regex.IsMatch(n, "^TBL" + no + "[A-Z]")))
                : _store.Items.Select(i => i.Key).Where(n => Regex.IsMatch(n, "^(ROI|RSY)" + no + "[A-Z]"));
            var text = new StringBuilder(rule);
            foreach (string name in names)
            {
                text.Append(name).Append('=').Append(_store.Get(name)).Append("\r\n");
            }
            return text.Append(rule).ToString();
        }

        private byte[] Text(string reply) => _decoder.Charset.GetBytes(reply);
    }
}
