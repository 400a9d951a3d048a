// Stand-in reader: one TCP connection. Splits the input into command lines and writes each reply.
using System;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace ReaderStub
{
    /// <summary>
    /// Commands end with CR; LF is dropped and empty lines get no reply (the program sends
    /// "?VER\n\r"). After "ALL=" or "ALL2=" the frame is read by its length field, since its check
    /// byte may be any value.
    /// </summary>
    public class Session
    {
        private readonly TcpClient _client;
        private readonly Device _device;

        public Session(TcpClient client, Device device)
        {
            _client = client;
            _device = device;
        }

        public void Close()
        {
            _client.Close();
        }

        public void Run()
        {
            try
            {
                NetworkStream stream = _client.GetStream();
                var input = new BufferedStream(stream);
                var line = new MemoryStream();
                int b;
                while ((b = input.ReadByte()) >= 0)
                {
                    if (b == '\n')
                    {
                        continue;
                    }
                    if (b != '\r')
                    {
                        line.WriteByte((byte)b);
                        string start = line.Length <= 5 ? Encoding.ASCII.GetString(line.ToArray()) : "";
                        if (start == "ALL=" || start == "ALL2=")
                        {
                            Log(start + "<frame>");
                            Write(stream, _device.AnswerAll(FrameCodec.Decode(input)));
                            line.SetLength(0);
                        }
                        continue;
                    }

                    string command = FrameCodec.Enc.GetString(line.ToArray());
                    line.SetLength(0);
                    Log(command);
                    byte[] reply = _device.Answer(command, out bool closeAfter);
                    if (reply != null)
                    {
                        Write(stream, reply);
                    }
                    if (closeAfter)
                    {
                        break;
                    }
                }
            }
            catch (Exception e)
            {
                // The program closed the link, it was closed here (DISCON, a newer connection), or
                // the input made no sense; the reader drops the link and waits for the next.
                Log("session ended: " + e.Message);
            }
            Close();
            Log("session closed");
        }

        private static void Write(NetworkStream stream, byte[] reply)
        {
            stream.Write(reply, 0, reply.Length);
        }

        private static void Log(string text)
        {
            Console.WriteLine(text.Length > 120 ? text.Substring(0, 120) + "..." : text);
        }
    }
}
