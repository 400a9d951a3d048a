// Stand-in reader: the bulk settings frame of ?ALLEX (sent) and ALL=/ALL2= (received).
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace ReaderStub
{
    /// <summary>
    /// STX, model (16), firmware (16), body length (6 digits), body of NAME=value records each
    /// followed by 0x1D, ETX, then the XOR of every byte from STX through ETX
    /// (ReaderClass.GetAll, DatabeseClass.WriteAllDataGet).
    /// </summary>
    public static class FrameCodec
    {
        public const byte STX = 0x02;
        public const byte ETX = 0x03;
        public const char Separator = (char)0x1D;
        public const int HeaderLength = 39;
        public static readonly Encoding Enc = Encoding.GetEncoding("shift-jis");

        public static byte[] Encode(string model, string firmware, IEnumerable<KeyValuePair<string, string>> items)
        {
            var body = new StringBuilder();
            foreach (var item in items)
            {
                body.Append(item.Key).Append('=').Append(item.Value).Append(Separator);
            }
            byte[] bodyBytes = Enc.GetBytes(body.ToString());
            string head = (char)STX + model.PadRight(16) + firmware.PadRight(16) + bodyBytes.Length.ToString("D6");

            var frame = new MemoryStream();
            frame.Write(Enc.GetBytes(head), 0, HeaderLength);
            frame.Write(bodyBytes, 0, bodyBytes.Length);
            frame.WriteByte(ETX);
            frame.WriteByte(Check(frame.ToArray()));
            return frame.ToArray();
        }

        public static byte Check(byte[] data)
        {
            byte check = 0;
            foreach (byte b in data)
            {
                check ^= b;
            }
            return check;
        }

        /// <summary>
        /// Reads the rest of an ALL=/ALL2= line from the stream (the frame after "ALL=", up to and
        /// including the closing CR) and returns its records, or null when the check fails. The
        /// program puts the check byte after ETX, just before the CR, also when that byte is a CR
        /// or LF (DatabeseClass.WriteAllDataGet, ReaderClass.SetAll); a check byte in ETX's
        /// place is taken too.
        /// </summary>
        public static List<KeyValuePair<string, string>> Decode(Stream input)
        {
            byte[] head = ReadExactly(input, HeaderLength);
            int length = int.Parse(Enc.GetString(head, 33, 6));
            byte[] body = ReadExactly(input, length);

            int first = input.ReadByte();
            int check = first;
            if (first == ETX)
            {
                int b;
                var tail = new List<int>();
                while ((b = input.ReadByte()) >= 0 && !(b == '\r' && tail.Count > 0))
                {
                    tail.Add(b);
                }
                check = tail.Count > 0 ? tail[tail.Count - 1] : -1;
            }
            else
            {
                input.ReadByte();
            }

            var all = new MemoryStream();
            all.Write(head, 0, head.Length);
            all.Write(body, 0, body.Length);
            all.WriteByte(ETX);
            if (Check(all.ToArray()) != check)
            {
                return null;
            }

            var items = new List<KeyValuePair<string, string>>();
            foreach (string record in Enc.GetString(body).Split(Separator))
            {
                int eq = record.IndexOf('=');
                if (eq > 0)
                {
                    items.Add(new KeyValuePair<string, string>(record.Substring(0, eq), record.Substring(eq + 1)));
                }
            }
            return items;
        }

        private static byte[] ReadExactly(Stream input, int count)
        {
            byte[] buffer = new byte[count];
            int done = 0;
            while (done < count)
            {
                int n = input.Read(buffer, done, count - done);
                if (n <= 0)
                {
                    throw new EndOfStreamException();
                }
                done += n;
            }
            return buffer;
        }
    }
}
