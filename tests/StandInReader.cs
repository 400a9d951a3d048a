using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace ReaderConfig.Tests
{
    /// <summary>
    /// The stand-in reader (stubs/ReaderStub) run as its own process on a free port, with its
    /// settings, scene image and codes file in a temporary folder; stopped and removed at the end.
    /// </summary>
    public sealed class StandInReader : IDisposable
    {
        private readonly Process _process;
        private readonly ManualResetEventSlim _listening = new ManualResetEventSlim();

        public int Port { get; }
        public string Folder { get; }
        /// <summary>What the stand-in printed (each command it received), shown when it fails to start.</summary>
        private readonly ConcurrentQueue<string> _log = new ConcurrentQueue<string>();

        /// <param name="charset">the character set of the codes, in which the reader sends their text</param>
        /// <param name="firmware">the firmware version it reports, null for the model's own</param>
        public StandInReader(string mode = "code", string codes = null, Bitmap scene = null, string charset = "shift_jis", string firmware = null)
        {
            Folder = Path.Combine(Path.GetTempPath(), "reader-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            string args = $"--port {Port = FreePort()} --mode {mode} --charset {charset} --settings \"{Path.Combine(Folder, "settings.txt")}\" --ftp-root \"{Path.Combine(Folder, "ftp")}\"";
            if (codes != null)
            {
                File.WriteAllText(Path.Combine(Folder, "codes.txt"), codes);
                args += $" --codes \"{Path.Combine(Folder, "codes.txt")}\"";
            }
            if (firmware != null)
            {
                args += " --firmware " + firmware;
            }
            if (scene != null)
            {
                scene.Save(Path.Combine(Folder, "scene.png"), ImageFormat.Png);
                args += $" --image \"{Path.Combine(Folder, "scene.png")}\"";
            }

            var bin = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\'));
            string exe = Path.Combine(bin.Parent.Parent.Parent.Parent.FullName, "stubs", "ReaderStub", "bin", bin.Parent.Name, bin.Name, "ReaderStub.exe");
            _process = new Process
            {
                StartInfo = new ProcessStartInfo("mono", $"\"{exe}\" {args}") { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardInput = true },
            };
            _process.OutputDataReceived += (s, e) =>
            {
                if (e.Data == null) return;
                _log.Enqueue(e.Data);
                if (e.Data.Contains("listening")) _listening.Set();
            };
            _process.Start();
            _process.BeginOutputReadLine();
            if (!_listening.Wait(TimeSpan.FromSeconds(30)))
            {
                Dispose();
                throw new InvalidOperationException("the stand-in reader did not start: " + string.Join("\n", _log));
            }
        }

        /// <summary>A pulse on the reader's trigger input: in operation mode it reads and sends the result unasked.</summary>
        public void Trigger()
        {
            _process.StandardInput.WriteLine("trigger");
            _process.StandardInput.Flush();
        }

        /// <summary>The reader hangs (Freeze) and comes back (Thaw): its process is stopped and continued.</summary>
        public void Freeze() => Process.Start("kill", "-STOP " + _process.Id).WaitForExit();

        public void Thaw() => Process.Start("kill", "-CONT " + _process.Id).WaitForExit();

        /// <summary>The reader goes away (power off): its process ends and the link drops.</summary>
        public void Stop()
        {
            if (!_process.HasExited)
            {
                _process.Kill();
                _process.WaitForExit();
            }
        }

        public void Dispose()
        {
            Stop();
            try { Directory.Delete(Folder, true); } catch (IOException) { }
        }

        private static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }
    }
}
