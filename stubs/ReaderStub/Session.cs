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
    /// byte may be any value; after "FWUPDATE=n" the next n bytes are the firmware image.
    /// </summary>
    public class Session
    {
        private readonly TcpClient _client;
        private readonly Device _device;
        private readonly object _writeLock = new object();

        public Session(TcpClient client, Device device)
        {
            _client = client;
            _device = device;
        }

        /// <summary>Output the reader sends unasked (a triggered read), written whole between replies.</summary>
        public void Send(byte[] data)
        {
            try
            {
                Write(_client.GetStream(), data);
            }
            catch (Exception e)
            {
                Log("not sent: " + e.Message);
            }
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
                    if (_device.UploadLength > 0)
                    {
                        Log("<" + _device.UploadLength + " bytes>");
                        _device.TakeUpload(ReadRaw(input, _device.UploadLength));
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

        private static byte[] ReadRaw(Stream input, int length)
        {
            var data = new byte[length];
            for (int got = 0, n; got < length; got += n)
            {
                if ((n = input.Read(data, got, length - got)) == 0)
                {
                    throw new EndOfStreamException("upload cut short");
                }
            }
            return data;
        }

        private void Write(NetworkStream stream, byte[] reply)
        {
            lock (_writeLock)
            {
                stream.Write(reply, 0, reply.Length);
            }
        }

        private static void Log(string text)
        {
            Console.WriteLine(text.Length > 120 ? text.Substring(0, 120) + "..." : text);
        }
    }
}
