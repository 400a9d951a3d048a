/*
 * Manages a TCP link for ASCII command exchanges. Lan connects a TcpClient to a validated host and
 * port and writes text or bytes. It reads replies in one of three ways: until a chunk holds a
 * carriage-return byte, until a fixed byte count is filled, or as one chunk. Open, read and write
 * methods report their outcome in a new Response carrying an ErrorType and the decoded text,
 * catching most exceptions. Only the IpAddress and Port setters throw. Open or OpenAsync must run
 * first, since every read and write returns Error while IsConnected is false. ReadAsync stores a
 * timed-out read in fields so the next ReadAsync call resumes it.
 */
using System;
using System.Collections.Concurrent;
using System.Net.Sockets;
using System.Security.Policy;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;

namespace AlvaTro.CommClass
{
    /// <summary>
    /// Commタイプ
    /// </summary>
    public enum CommType
    {
        Lan,          // LAN
        Rs232c        // RS232C
    };

    /// <summary>
    /// エラー種別
    /// </summary>
    public enum ErrorType
    {
        /// <summary>
        /// Normal is 0, so a newly constructed Response reports success until a method assigns
        /// another value.
        /// </summary>
        Normal = 0,
        Timeout,
        Error,
    };

    /// <summary>
    /// ステータス種別
    /// </summary>
    public enum StatusType
    {
        /// <summary>
        /// Ack is 0 and is the default Status of a new Response; the Lan methods never assign
        /// Status, so their Responses always report Ack.
        /// </summary>
        Ack = 0,
        Nak,
    };
   
    /// <summary>
    /// Commクラスのレスポンスクラス
    /// </summary>
    public class Response
    {
        protected ErrorType m_errorType;
        protected StatusType m_statusType;
        /// <summary>
        /// Stays null until a read succeeds, so a failed read or any write leaves it null;
        /// ClearReadBuffer sets an empty string, not null.
        /// </summary>
        protected string m_readBuffer;

        /// <summary>
        /// エラー種別を取得/設定する
        /// </summary>
        public ErrorType Error { get { return m_errorType; } set { m_errorType = value; } }

        /// <summary>
        /// ステータスを取得/設定する
        /// </summary>
        public StatusType Status { get { return m_statusType; } set { m_statusType = value; } }

        /// <summary>
        /// 読み込みバッファを取得/設定する
        /// </summary>
        public string ReadBuffer { get { return m_readBuffer; } set { m_readBuffer = value; } }

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public Response() { }

        /// <summary>
        /// 読み込みバッファをクリアする
        /// </summary>
        public void ClearReadBuffer()
        {
            m_readBuffer = string.Empty;
        }
    }

    /// <summary>
    /// 通信インターフェースクラス
    /// </summary>
    public interface ICommunicationInterface
    {
        /// <summary>
        /// 通信ポートを開く
        /// </summary>
        /// <param name="timeout">打鍵感覚のタイムアウト値</param>
        /// <returns>Response class</returns>
        Response Open(int timeout = 3000);

        /// <summary>
        /// Open the communication port concurrently.
        /// </summary>
        /// <param name="timeout">the interval timeout in millisecond.</param>
        /// <returns>the Task instance of Response class</returns>
        Task<Response> OpenAsync(int timeout = 3000);

        /// <summary>
        /// 通信ポートを閉じる
        /// </summary>
        void Close();

        /// <summary>
        /// Read data from the port synchronously.
        /// </summary>
        /// <param name="timeout">the reception timeout in millisecond.</param>
        Response Read(int timeout = 500);

        /// <summary>
        /// Read data from the port concurrently.
        /// </summary>
        /// <param name="timeout">the reception timeout in millisecond.</param>
        Task<Response> ReadAsync(int timeout = 500);
        /// <summary>
        /// Blocks until exactly size bytes have arrived, then returns them decoded as ASCII.
        /// </summary>
        Response ReadData(int size, int timeout = 500);
        /// <summary>
        /// Read data from the port concurrently.
        /// </summary>
        /// <param name="size">the size of data to receive.</param>
        /// <param name="timeout">the reception timeout in millisecond.</param>
        Task<Response> ReadDataAsync(int size, int timeout = 500);
        /// <summary>
        /// Read data from the port synchronously.
        /// </summary>
        /// <param name="timeout">the reception timeout in millisecond.</param>
        /// <returns>the Response class.</returns>
        Response ReadAny(int timeout = 100);
        /// <summary>
        /// Read data from the port Asynchronously.
        /// </summary>
        /// <param name="timeout">the reception timeout in millisecond.</param>
        /// <returns>the Response class through Task.</returns>
        /// <remarks>Do not close port until this method return.</remarks>
        Task<Response> ReadAnyAsync(int timeout = 100);
        /// <summary>
        /// Sends the text as ASCII; the returned Response carries only an error state and no text.
        /// </summary>
        Response Write(string request);
        Response Write(byte[] request);
        /// <summary>
        /// Cancel read operation.
        /// </summary>
        void CancelReadOperation();
        /// <summary>
        /// Read and write methods check this first and return Error without touching the stream
        /// when it is false.
        /// </summary>
        bool IsConnected();
    }

    /// <summary>
    /// TCP/IP通信ライブラリ
    /// </summary>
    public class Lan : ICommunicationInterface
    {
        private CancellationTokenSource m_cts = new CancellationTokenSource();
        /// <summary>
        /// Host used by Open and OpenAsync; it changes only through the IpAddress setter, which
        /// validates the value first.
        /// </summary>
        private string m_ipAddress = "192.168.209.10";
        /// <summary>
        /// Port used when connecting; the Port setter rejects zero.
        /// </summary>
        private ushort m_port = 27110;

        /// <summary>
        /// Null until the first Open; each Open or OpenAsync on an unconnected instance replaces it
        /// with a new client.
        /// </summary>
        private TcpClient m_tcp;
        /// <summary>A read that ReadAsync gave up on at its timeout, and the buffer it fills.</summary>
        private Task<int> m_pendingRead;
        /// <summary>
        /// Buffer that the pending read writes into; ReadAsync decodes from this array when it
        /// resumes that read.
        /// </summary>
        private byte[] m_pendingData;

        /// <summary>
        /// IPアドレスを判定する
        /// </summary>
        private bool IsInByteRange(string block)
        {
            byte data;
            // byte.TryParse succeeds only for 0 to 255, so an octet such as 256 fails; a leading
            // zero as in 010 parses to 10 and is accepted.
            if (!byte.TryParse(block, out data))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 指定したIPアドレスを取得/設定する
        /// </summary>
        public string IpAddress
        {
            get { return m_ipAddress; }
            set
            {
                // 値がnullは例外を返す
                if (string.IsNullOrEmpty(value))
                {
                    // Each rejection is reported through DatabeseClass.WriteMSG before the
                    // ArgumentException is thrown, and m_ipAddress keeps its old value.
                    DatabeseClass.WriteMSG("value is null or empty", 0);
                    throw new ArgumentException("IpAddress is null or empty");
                }

                // 値が文字長さ外は例外を返す
                if (value.Length < 7 || value.Length > 15)
                {
                    DatabeseClass.WriteMSG("IpAddress is illegal format (" + value + ")", 0);
                    throw new ArgumentException("IpAddress is illegal format (" + value + ")");
                }

                // 値がpatternと一致するかを検証する
                Match match = Regex.Match(value, @"^(\d+)\.(\d+)\.(\d+)\.(\d+)$");
                // The pattern needs four dot-separated digit runs and nothing else, so host names,
                // spaces and IPv6 forms fail; the runs are captured as groups 1 to 4.
                if (!match.Success)
                {
                    DatabeseClass.WriteMSG("IpAddress is illegal format (" + value + ")", 0);
                    throw new ArgumentException("IpAddress is illegal format (" + value + ")");
                }

                // 値がbyte型の範囲を超えているかを検証する
                for (int i = 1; i < 5; i++)
                {
                    if (!IsInByteRange(match.Groups[i].Value))
                    {
                        DatabeseClass.WriteMSG("IpAddress is illegal format (" + value + ")", 0);
                        throw new ArgumentException("IpAddress is illegal format (" + value + ")");
                    }
                }

                // Assigned only after every check passes; an existing connection is not affected,
                // and the address is used on the next Open.
                m_ipAddress = value;
            }
        }

        /// <summary>
        /// ポート番号を取得/設定する
        /// </summary>
        public ushort Port
        {
            get { return m_port; }
            set
            {
                // port番号0は受け付けない
                if (value == 0)
                {
                    // Zero is the only rejected value; any other ushort, 1 to 65535, is stored and
                    // used on the next Open.
                    throw new ArgumentException(string.Format("Port is illigal format ({0})", value));
                }

                m_port = value;
            }
        }

        /// <summary>
        /// 通信ポートをオープンする
        /// </summary>
        /// <param name="timeout">打鍵感覚のタイムアウト値</param>
        /// <returns>Response class</returns>
        public Response Open(int timeout)
        {
            // On success the Response is returned with Error still at its default, Normal.
            Response res = new Response();

            // mesに接続されていたら戻る
            if (IsConnected())
            {
                // An existing connection is kept, so a second Open returns Normal without
                // reconnecting and ignores timeout.
                res.Error = ErrorType.Normal;
                return res;
            }

            // 通信クラスのオープン
            try
            {
                // A new client is built for each attempt, because a TcpClient that has been closed
                // cannot connect again.
                m_tcp = new TcpClient();
                // Drops any read left pending on the previous client, so the first ReadAsync on
                // the new connection starts a fresh read instead of awaiting one tied to the old
                // socket.
                m_pendingRead = null;
                // Wait returns false if the connect has not finished within timeout milliseconds;
                // a refused or failed connect makes Wait throw an AggregateException, which the
                // catch reports as Error.
                if (!m_tcp.ConnectAsync(m_ipAddress, m_port).Wait(timeout))
                {
                    DatabeseClass.WriteMSG("Openタイムアウト", 0);
                    // Closing abandons the unfinished connect attempt and leaves IsConnected
                    // false.
                    m_tcp.Close();
                    res.Error = ErrorType.Timeout;
                    return res;
                }

                // 各種パラメータの設定
                m_tcp.NoDelay = true;
                // A blocking Write that cannot finish within 500 ms throws, and Write reports that
                // as Error.
                m_tcp.SendTimeout = 500;
            }
            catch (Exception ex)
            {
                DatabeseClass.WriteMSG(ex.Message, 0);
                // Connect failures end here as Error, which keeps them apart from the Timeout
                // result above.
                res.Error = ErrorType.Error;
                return res;
            }

            return res;
        }

        /// <summary>
        /// Open the communication port concurrently.
        /// </summary>
        /// <param name="timeout">the interval timeout in millisecond.</param>
        /// <returns>the Task instance of Response class</returns>
        public async Task<Response> OpenAsync(int timeout)
        {
            Response res = new Response();

            // mesに接続されていたら戻る
            if (IsConnected())
            {
                res.Error = ErrorType.Normal;
                return res;
            }

            m_tcp = new TcpClient();
            m_pendingRead = null;
            // The delay starts just before the connect, so both race from the same moment; WhenAny
            // returns the first task to finish without rethrowing, even if the connect faulted.
            Task timeoutTask = Task.Delay(timeout);
            Task connectTask = m_tcp.ConnectAsync(m_ipAddress, m_port);
            if (await Task.WhenAny(timeoutTask, connectTask) == timeoutTask)
            {
                DatabeseClass.WriteMSG("Openタイムアウト", 0);
                // The connect that lost the race is abandoned by closing the client.
                m_tcp.Close();
                res.Error = ErrorType.Timeout;
                return res;
            }

            try
            {
                // Awaiting the finished connect task rethrows its fault, if any, so a refused
                // connection reaches the catch as Error; the rest then runs without returning to
                // the caller's context.
                await connectTask.ConfigureAwait(false);

                // 各種パラメータの設定
                m_tcp.NoDelay = true;
                m_tcp.SendTimeout = 500;
                DatabeseClass.WriteMSG(string.Format("Connected: {0}", m_tcp.Connected), 0);
            }
            catch (Exception ex)
            {
                DatabeseClass.WriteMSG(ex.Message, 0);
                res.Error = ErrorType.Error;
                return res;
            }

            return res;
        }

        /// <summary>
        /// 通信ポートをクローズする
        /// </summary>
        public void Close()
        {
            DatabeseClass.WriteMSG("Close", 0);

            // Only a connected client is closed; otherwise only the first message is written and
            // m_tcp is left as it is.
            if (IsConnected())
            {
                m_tcp.Close();

                DatabeseClass.WriteMSG("Closed", 0);
            }
        }

        /// <summary>
        /// 通信ポートからレスポンスを受け取る
        /// </summary>
        /// <param name="timeout">打鍵感覚のタイムアウト値</param>
        /// <returns>Response class</returns>
        public Response Read(int timeout)
        {
            Response res = new Response();
            if (!IsConnected())
            {
                res.Error = ErrorType.Error;
                return res;
            }

            // Replies are read in chunks of at most 1024 bytes and joined, so a reply longer than
            // one chunk is still returned whole.
            byte[] buf = new byte[1024];
            NetworkStream ns = m_tcp.GetStream();
            if (!ns.CanRead)
            {
                res.Error = ErrorType.Error;
                return res;
            }

            try
            {
                // ReceiveTimeout limits each blocking Read separately, so a reply spread over
                // several chunks can take longer than timeout in total; an expired wait throws an
                // IOException that the catch reports as Error, not Timeout.
                m_tcp.ReceiveTimeout = timeout;
                int readLen = ns.Read(buf, 0, buf.Length);
                // A zero-byte read means the peer closed the connection.
                if (readLen <= 0)
                {
                    res.Error = ErrorType.Error;
                    return res;
                }
                StringBuilder received = new StringBuilder(Encoding.ASCII.GetString(buf, 0, readLen));

                // フレームの終了を検知するまで受信処理を実行する
                int eIndex = Array.IndexOf(buf, (byte)Convert.ToChar(13));
                // Keep reading while no CR byte is in the chunk or more bytes are already waiting.
                // Each pass clears and refills the buffer, and each chunk is appended to the
                // received text.
                while (eIndex < 0 || ns.DataAvailable)
                {
                    // Clearing matters because the CR search scans the whole array; a CR left past
                    // readLen by an earlier chunk would otherwise end the loop early.
                    Array.Clear(buf, 0, buf.Length);

                    readLen = ns.Read(buf, 0, buf.Length);
                    if (readLen <= 0)
                    {
                        res.Error = ErrorType.Error;
                        return res;
                    }
                    received.Append(Encoding.ASCII.GetString(buf, 0, readLen));

                    // Only the newest chunk is searched; for example a reply arriving as "ABC"
                    // then "DEF\r" stops after the second read, unless more bytes are already
                    // queued.
                    eIndex = Array.IndexOf(buf, (byte)Convert.ToChar(13));
                }

                // Only the bytes actually read are decoded.
                res.ReadBuffer = received.ToString();
            }
            catch (Exception ex)
            {
                DatabeseClass.WriteMSG(ex.Message, 0);
                res.Error = ErrorType.Error;
                return res;
            }

            return res;
        }

        /// <summary>
        /// Read data from the port concurrently.
        /// </summary>
        /// <param name="timeout">the reception timeout in millisecond.</param>
        public async Task<Response> ReadAsync(int timeout)
        {
            Response res = new Response();
            if (!IsConnected())
            {
                res.Error = ErrorType.Error;
                return res;
            }

            byte[] receiveData = new byte[1024];
            NetworkStream ns = m_tcp.GetStream();
            if (!ns.CanRead)
            {
                res.Error = ErrorType.Error;
                return res;
            }

            try
            {
                // Only the first chunk waits up to timeout milliseconds; each later chunk gets a
                // fixed 100 ms.
                Task timeoutTask = Task.Delay(timeout);
                // A read left pending by an earlier timeout is awaited again, so the bytes it takes
                // are not lost.
                if (m_pendingRead != null) receiveData = m_pendingData;
                // A pending task writes into m_pendingData, so the swap above makes the decode
                // read the array that task actually fills; with no pending task, a new read starts
                // on the stream.
                Task<int> readTask = m_pendingRead ?? ns.ReadAsync(receiveData, 0, receiveData.Length);
                // Cleared before awaiting so that only a new timeout below can store a pending
                // read again.
                m_pendingRead = null;
                if (await Task.WhenAny(timeoutTask, readTask) == timeoutTask)
                {
                    DatabeseClass.WriteMSG("ReadAsync timeout", 0);
                    // The unfinished task is kept because it will still take bytes from the
                    // stream; keeping its buffer lets the next ReadAsync call decode them.
                    m_pendingRead = readTask;
                    m_pendingData = receiveData;
                    res.Error = ErrorType.Timeout;
                    return res;
                }

                // Awaiting the finished task yields the byte count, or rethrows its fault into the
                // catch as Error.
                int readLen = await readTask.ConfigureAwait(false);
                if (readLen <= 0)
                {
                    res.Error = ErrorType.Error;
                    return res;
                }
                StringBuilder received = new StringBuilder(Encoding.ASCII.GetString(receiveData, 0, readLen));

                // フレームの終了を検知するまで受信処理を実行する
                int eIndex = Array.IndexOf(receiveData, (byte)Convert.ToChar(13));
                while (eIndex < 0 || ns.DataAvailable)
                {
                    // As in Read, clearing stops a stale CR beyond readLen from ending the loop.
                    Array.Clear(receiveData, 0, receiveData.Length);

                    // A continuation chunk that misses its 100 ms returns Timeout without the text
                    // gathered so far; unlike the first read, this one is not kept in
                    // m_pendingRead.
                    timeoutTask = Task.Delay(100);
                    readTask = ns.ReadAsync(receiveData, 0, receiveData.Length);
                    if (await Task.WhenAny(timeoutTask, readTask) == timeoutTask)
                    {
                        DatabeseClass.WriteMSG("ReadAsync timeout", 0);
                        res.Error = ErrorType.Timeout;
                        return res;
                    }

                    readLen = await readTask.ConfigureAwait(false);
                    if (readLen <= 0)
                    {
                        res.Error = ErrorType.Error;
                        return res;
                    }
                    received.Append(Encoding.ASCII.GetString(receiveData, 0, readLen));

                    eIndex = Array.IndexOf(receiveData, (byte)Convert.ToChar(13));
                }

                res.ReadBuffer = received.ToString();

            }
            catch (Exception ex)
            {
                DatabeseClass.WriteMSG(ex.Message, 0);
                res.Error = ErrorType.Error;
                return res;
            }

            return res;
        }

        /// <summary>
        /// 通信ポートからレスポンスを受け取る
        /// </summary>
        /// <param name="timeout">打鍵感覚のタイムアウト値</param>
        /// <returns>Response class</returns>
        public Response ReadData(int size, int timeout)
        {
            Response res = new Response();
            if (!IsConnected())
            {
                res.Error = ErrorType.Error;
                return res;
            }

            // A negative size throws OverflowException here, before the try, so it reaches the
            // caller instead of becoming Error.
            byte[] buf = new byte[size];
            NetworkStream ns = m_tcp.GetStream();
            if (!ns.CanRead)
            {
                res.Error = ErrorType.Error;
                return res;
            }

            try
            {
                // The timeout limits each Read call, not the total; for example 100 bytes arriving
                // as 40 then 60 may take up to twice timeout.
                m_tcp.ReceiveTimeout = timeout;
                // A single Read may return fewer than size bytes, so reading repeats until buf
                // is full.
                int total = 0;
                do
                {
                    int readLen = ns.Read(buf, total, buf.Length - total);
                    if (readLen <= 0)
                    {
                        res.Error = ErrorType.Error;
                        return res;
                    }
                    // total moves the next write offset past the filled bytes; for example size 10
                    // arriving as 4 then 6 bytes reads into offsets 0 and then 4.
                    total += readLen;
                } while (total < buf.Length);

                // Decoding the whole array is exact here, because the loop ends only when all size
                // bytes are filled.
                res.ReadBuffer = Encoding.ASCII.GetString(buf);
            }
            catch (Exception ex)
            {
                DatabeseClass.WriteMSG(ex.Message, 0);
                res.Error = ErrorType.Error;
                return res;
            }

            return res;
        }

        /// <summary>
        /// Read data from the port concurrently.
        /// </summary>
        /// <param name="size">the size of data to receive.</param>
        /// <param name="timeout">the reception timeout in millisecond.</param>
        public async Task<Response> ReadDataAsync(int size, int timeout)
        {
            Response res = new Response();
            if (!IsConnected())
            {
                res.Error = ErrorType.Error;
                return res;
            }

            byte[] receiveData = new byte[size];
            NetworkStream ns = m_tcp.GetStream();
            if (!ns.CanRead)
            {
                res.Error = ErrorType.Error;
                return res;
            }

            try
            {
                // One delay covers the whole loop, so unlike ReadData the timeout limits the total
                // time; for example with timeout 500, chunks arriving at 300 ms and 600 ms time
                // out on the second.
                Task timeoutTask = Task.Delay(timeout);
                // A single read may return fewer than size bytes, so reading repeats until the
                // buffer is full.
                int total = 0;
                do
                {
                    Task<int> readTask = ns.ReadAsync(receiveData, total, receiveData.Length - total);
                    if (await Task.WhenAny(timeoutTask, readTask) == timeoutTask)
                    {
                        DatabeseClass.WriteMSG("ReadDataAsync timeout", 0);
                        res.Error = ErrorType.Timeout;
                        return res;
                    }

                    int readLen = await readTask.ConfigureAwait(false);
                    if (readLen <= 0)
                    {
                        res.Error = ErrorType.Error;
                        return res;
                    }
                    total += readLen;
                } while (total < receiveData.Length);

                res.ReadBuffer = Encoding.ASCII.GetString(receiveData);

            }
            catch (Exception ex)
            {
                DatabeseClass.WriteMSG(ex.Message, 0);
                res.Error = ErrorType.Error;
                return res;
            }

            return res;
        }

        /// <summary>
        /// 通信ポートから任意のタイミングで受け取る
        /// </summary>
        /// <param name="timeout">打鍵感覚のタイムアウト値</param>
        /// <returns>Response class</returns>
        public Response ReadAny(int timeout)
        {
            Response res = new Response();
            if (!IsConnected())
            {
                res.Error = ErrorType.Error;
                return res;
            }

            // Reads a single chunk of up to 1024 bytes with no terminator search, returning
            // whatever arrives first.
            byte[] buf = new byte[1024];
            NetworkStream ns = m_tcp.GetStream();
            if (!ns.CanRead)
            {
                res.Error = ErrorType.Error;
                return res;
            }

            try
            {
                // With no data, the blocking Read throws once timeout milliseconds pass, and the
                // catch reports that as Error rather than Timeout.
                m_tcp.ReceiveTimeout = timeout;
                if (ns.Read(buf, 0, buf.Length) <= 0)
                {
                    res.Error = ErrorType.Error;
                    return res;
                }

                res.ReadBuffer = Encoding.ASCII.GetString(buf);
            }
            catch (Exception ex)
            {
                DatabeseClass.WriteMSG(ex.Message, 0);
                res.Error = ErrorType.Error;
                return res;
            }

            return res;
        }

        /// <summary>
        /// 通信ポートから任意のタイミングで受け取る
        /// </summary>
        /// <param name="timeout">打鍵感覚のタイムアウト値</param>
        public async Task<Response> ReadAnyAsync(int timeout)
        {
            Response res = new Response();
            if (!IsConnected())
            {
                res.Error = ErrorType.Error;
                return res;
            }

            byte[] receiveData = new byte[1024];
            NetworkStream ns = m_tcp.GetStream();
            if (!ns.CanRead)
            {
                res.Error = ErrorType.Error;
                return res;
            }

            try
            {
                // Same single-chunk read, but the wait races a delay, so an idle line returns
                // Timeout instead of throwing.
                Task timeoutTask = Task.Delay(timeout);
                Task<int> readTask = ns.ReadAsync(receiveData, 0, receiveData.Length);
                if (await Task.WhenAny(timeoutTask, readTask) == timeoutTask)
                {
                    DatabeseClass.WriteMSG("ReadAnyAsync timeout", 0);
                    res.Error = ErrorType.Timeout;
                    return res;
                }

                // A zero-byte result means the peer closed the connection.
                if (await readTask.ConfigureAwait(false) <= 0)
                {
                    res.Error = ErrorType.Error;
                    return res;
                }

                res.ReadBuffer = Encoding.ASCII.GetString(receiveData);

            }
            catch (Exception ex)
            {
                DatabeseClass.WriteMSG(ex.Message, 0);
                res.Error = ErrorType.Error;
                return res;
            }

            return res;
        }

        /// <summary>
        /// 通信ポートにメッセージを送信する
        /// </summary>
        /// <param name="request">送信メッセージ</param>
        /// <returns>Response class</returns>
        public Response Write(string request)
        {
            Response res = new Response();
            if (!IsConnected())
            {
                res.Error = ErrorType.Error;
                return res;
            }

            try
            {
                NetworkStream ns = m_tcp.GetStream();

                // 送信可能かをチェック
                if (!ns.CanWrite)
                {
                    res.Error = ErrorType.Error;
                    return res;
                }

                // 送信
                byte[] sendBytes = Encoding.ASCII.GetBytes(request);
                // Encoding.ASCII turns each char into one byte, using '?' for non-ASCII
                // characters; for example "AB\r" is sent as 3 bytes.
                ns.Write(sendBytes, 0, sendBytes.Length);
                
                ns.Flush();
            }
            catch (Exception ex)
            {
                DatabeseClass.WriteMSG(ex.Message, 0);
                res.Error = ErrorType.Error;
                return res;
            }

            return res;
        }

        /// <summary>
        /// 通信ポートにメッセージを送信する
        /// </summary>
        /// <param name="request">送信メッセージ</param>
        /// <returns>Response class</returns>
        public Response Write(byte[] request)
        {
            Response res = new Response();
            if (!IsConnected())
            {
                res.Error = ErrorType.Error;
                return res;
            }

            try
            {
                NetworkStream ns = m_tcp.GetStream();

                // 送信可能かをチェック
                if (!ns.CanWrite)
                {
                    res.Error = ErrorType.Error;
                    return res;
                }

                // 送信
                byte[] sendBytes = (byte[])request.Clone();
                // The caller's array is cloned first, so the bytes sent are a copy taken at this
                // point.
                ns.Write(sendBytes, 0, sendBytes.Length);

                ns.Flush();
            }
            catch (Exception ex)
            {
                DatabeseClass.WriteMSG(ex.Message, 0);
                res.Error = ErrorType.Error;
                return res;
            }

            return res;
        }

        /// <summary>
        /// Cancel read operation.
        /// </summary>
        public void CancelReadOperation()
        {
            if (IsConnected())
            {
                // Acts only while connected; m_cts is never replaced, so once cancelled it stays
                // cancelled for the life of this instance.
                m_cts.Cancel();
            }
        }
        /// <summary>
        /// TcpClient.Connected reflects the last socket operation, so a peer that has dropped can
        /// still read as connected until a read or write fails.
        /// </summary>
        public bool IsConnected()
        {
            if(m_tcp == null)
            {
                return false;
            }

            return m_tcp.Connected;
        }
    }
    
}
