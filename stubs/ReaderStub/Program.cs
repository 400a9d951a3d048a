// Stand-in for the code reader device (a camera that decodes codes and sends images), which the
// program reaches over TCP (ReaderClass). No device is here: this plays one on 127.0.0.1 so the
// program's own code runs. It keeps its settings in a text file, answers the commands ReaderClass
// sends, makes its images from an image file or its settings, and its read results from a text
// file of codes. UDP 49460 takes the forced disconnect; in machine-vision mode a folder is served
// over FTP (Debian's python3-pyftpdlib) for the shading images and the image buffer. A line
// "trigger" on its standard input is a pulse on the reader's trigger input.
//
//   mono ReaderStub.exe [--port 27110] [--mode code|vision] [--settings FILE] [--image FILE]
//                       [--codes FILE] [--charset shift_jis|utf-8] [--ftp-root DIR] [--distance MM]
//                       [--firmware V1.2.0]
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace ReaderStub
{
    public static class Program
    {
        /// <summary>The port ReaderClass.ForcedDisconnect sends DISCON to (ReaderClass.cs:941).</summary>
        private const int DisconnectPort = 49460;
        /// <summary>The FTP port the program's ftp:// addresses imply, and the login it uses (DatabeseClass.FrameDisplay.cs:190).</summary>
        private const int FtpPort = 21;
        private const string FtpUser = "ftpuser";
        private const string FtpPassword = "ftppass";

        private static readonly object SessionLock = new object();
        private static Session _session;
        /// <summary>Held for the life of this process: its input pipe is what keeps the FTP server running.</summary>
        private static Process _ftp;

        public static int Main(string[] args)
        {
            var options = Options(args);
            string home = AppDomain.CurrentDomain.BaseDirectory;
            int port = int.Parse(Option(options, "port", "27110"));
            bool vision = Option(options, "mode", "code") == "vision";
            string settings = Option(options, "settings", "reader-settings.txt");

            var store = new SettingStore(settings, Path.Combine(home, "defaults.txt"));
            var device = new Device(vision, store, new ImageMaker(Option(options, "image", null)),
                new ResultMaker(Option(options, "codes", null), Encoding.GetEncoding(Option(options, "charset", "shift_jis"))), int.Parse(Option(options, "distance", "150")),
                Path.GetDirectoryName(Path.GetFullPath(settings)), Option(options, "firmware", null));

            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            new Thread(() => ListenForDisconnect(port)) { IsBackground = true }.Start();
            new Thread(() => ListenForTrigger(device)) { IsBackground = true }.Start();
            if (vision)
            {
                string ftpRoot = Option(options, "ftp-root", Path.Combine(Path.GetDirectoryName(Path.GetFullPath(settings)), "ftp"));
                device.SaveShadingImages(ftpRoot);
                device.BufferFolder = ftpRoot;
                StartFtp(home, ftpRoot);
            }
            Console.WriteLine("reader stand-in ({0}) listening on 127.0.0.1:{1}", vision ? "vision" : "code", port);

            while (true)
            {
                var session = new Session(listener.AcceptTcpClient(), device);
                lock (SessionLock)
                {
                    // The program opens a new connection on a retry without closing the old one:
                    // the newest one is the reader's link.
                    _session?.Close();
                    _session = session;
                }
                new Thread(session.Run) { IsBackground = true }.Start();
            }
        }

        /// <summary>DISCON=1,port on UDP: the reader drops that TCP link and acknowledges.</summary>
        private static void ListenForDisconnect(int port)
        {
            UdpClient udp;
            try
            {
                udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, DisconnectPort));
            }
            catch (SocketException e)
            {
                Console.WriteLine("UDP {0} not available: {1}", DisconnectPort, e.Message);
                return;
            }
            while (true)
            {
                var from = new IPEndPoint(IPAddress.Any, 0);
                string message = Encoding.ASCII.GetString(udp.Receive(ref from)).TrimEnd('\r', '\n');
                Console.WriteLine("UDP " + message);
                Match m = Regex.Match(message, @"^DISCON=1,(\d+)$");
                bool ours = m.Success && int.Parse(m.Groups[1].Value) == port;
                if (ours)
                {
                    lock (SessionLock)
                    {
                        _session?.Close();
                        _session = null;
                    }
                }
                byte[] reply = Encoding.ASCII.GetBytes((ours ? "ACK," : "NAK,") + message + "\r");
                udp.Send(reply, reply.Length, from);
            }
        }

        /// <summary>Each "trigger" line on standard input: a triggered read, sent on the reader's link when there is one.</summary>
        private static void ListenForTrigger(Device device)
        {
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                byte[] result = line.Trim() == "trigger" ? device.Trigger() : null;
                lock (SessionLock)
                {
                    if (result != null)
                    {
                        _session?.Send(result);
                    }
                }
            }
        }

        /// <summary>
        /// Serves ftpRoot on 127.0.0.1:21 with the program's login. The server ends when its
        /// input closes, that is when this process ends however it ends.
        /// </summary>
        private static void StartFtp(string home, string ftpRoot)
        {
            string python = File.Exists("/usr/bin/python3") ? "/usr/bin/python3" : "python3";
            var info = new ProcessStartInfo(python, string.Format("\"{0}\" \"{1}\" {2} {3} {4}",
                Path.Combine(home, "ftp_server.py"), Path.GetFullPath(ftpRoot), FtpPort, FtpUser, FtpPassword))
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
            };
            _ftp = Process.Start(info);
        }

        private static Dictionary<string, string> Options(string[] args)
        {
            var options = new Dictionary<string, string>();
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                options[args[i].TrimStart('-')] = args[i + 1];
            }
            return options;
        }

        private static string Option(Dictionary<string, string> options, string name, string fallback)
        {
            return options.TryGetValue(name, out string value) ? value : fallback;
        }
    }
}
