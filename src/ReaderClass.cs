/*
 * Drives the TCP command link to a reader device. MainOll opens the socket through
 * Tcpopen/Tcpopen_set, drains stale output with rubbishCheck, identifies the device from its ?VER
 * reply and stores model limits and feature flags in SingletonModel. The send methods (Commandsend
 * and its variants, Datasend, Terminalsend, GetAll, SetAll, Imagesend) all share the static
 * m_tcp/m_ns pair. Each writes one CR-terminated request and collects reads until a terminator
 * pattern, a byte count or a read timeout ends them. Datasend also parses the tagged reply into
 * the static result arrays, and Imagesend passes its raw bytes to receiveImage, which extracts one
 * sized block into m_imgArray. Every exchange assumes MainOll has connected first, calls are not
 * serialized here, and a failed write sets SingletonModel.offline, after which most sends return
 * at once.
 */
using System;
using System.Data;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows;

namespace AlvaTro
{
    /// <summary>
    /// All connection and result state is static, so there is one reader link per process and one
    /// set of parsed results. Every exchange sets the m_ns read and write timeouts it relies on
    /// before it starts, because the previous call may have left a very short ReadTimeout behind.
    /// </summary>
    public static class ReaderClass
    {
        public static Socket mySocket = null;
        public static readonly object syncLock = new object();
        public static MemoryStream myMs;
        public static TcpClient m_tcp;
        public static NetworkStream m_ns;
        /// <summary>
        /// Size of one image packet. receiveImage skips the first byte of every packet and copies
        /// the other 1279. The expected lengths in Imagesend are whole multiples of it, e.g. 81920
        /// = 64 × 1280.
        /// </summary>
        private const int PACKETSIZE = 1280;
        /// <summary>
        /// Class-wide UTF-8 encoding. Most methods declare a local enc that hides it, but in SetAll
        /// and SetAll2 the local ASCII enc exists only inside the send try block, so their reply
        /// text is decoded with this field.
        /// </summary>
        public static Encoding enc = Encoding.UTF8;

        /// <summary>
        /// Target host and port, overwritten by MainOll on every connect. ForcedDisconnect sends
        /// its UDP request to this host and puts port into the request text.
        /// </summary>
        public static string ipOrHost = "192.168.209.10"; //ServerIP
        public static int port = 27110; //ServerPort
        /// <summary>
        /// Values that callers pass as settimeout. Each send method shortens ReadTimeout after the
        /// first chunk arrives, so these bound only the wait for the start of a reply.
        /// </summary>
        public const int TimeOut = 3000;      //コマンド応答待ち(ms)
        public const int TimeOut_Mini = 1500; //短いコマンド応答待ち(ms)
        public static event ReceiveEventHandler OnReceiveData;

        public static event DisconnectedEventHandler OnDisconnected;

        public static event ConnectedEventHandler OnConnected;

        public static event SetOfflineEventHandler SetOfflineEvent;

        public delegate void ReceiveEventHandler(object sender, string e);

        public delegate void DisconnectedEventHandler(object sender, EventArgs e);

        public delegate void ConnectedEventHandler(EventArgs e);

        public delegate void SetOfflineEventHandler(bool setd, int mode);

        /// <summary>
        /// Forwards both arguments to the SetOfflineEvent subscribers; with none attached, the
        /// null-conditional call does nothing.
        /// </summary>
        public static void CallSetOfflineEvent(bool setd, int mode)
        {
            SetOfflineEvent?.Invoke(setd, mode);
        }

        public static void SetImgsize(int imgmode)
        {
            m_imgmode = imgmode;
        }

        public static int m_imgmode = 2;
        /// <summary>
        /// Copied from SingletonModel once, when ReaderClass is first initialized. Later changes
        /// that MainOll makes to MaxBar (0 or 19) do not reach this field.
        /// </summary>
        public static int Barmax = SingletonModel.Instance.MaxBar;
        public static int m_sln = 0;
        /// <summary>
        /// The per-symbol arrays are sized from MaxRoi and MaxBar at static initialization and are
        /// never reallocated. MainOll later sets MaxRoi to 10 or 20 and MaxBar to 0 or 19, and
        /// Datasend clears indices 0 through MaxRoi + MaxBar. Those later values must therefore
        /// stay within the sizes fixed here. Example: MaxRoi 20 and MaxBar 19 at initialization
        /// give 40 slots, indices 0 to 39.
        /// </summary>
        public static int[] m_roi = new int[SingletonModel.Instance.MaxRoi + SingletonModel.Instance.MaxBar + 1];
        public static string[] m_trg = new string[SingletonModel.Instance.MaxRoi + SingletonModel.Instance.MaxBar + 1];
        public static int[] m_cntr = new int[SingletonModel.Instance.MaxRoi + SingletonModel.Instance.MaxBar + 1];
        public static int[] m_uec = new int[SingletonModel.Instance.MaxRoi + SingletonModel.Instance.MaxBar + 1];
        public static int[] m_rtm = new int[SingletonModel.Instance.MaxRoi + SingletonModel.Instance.MaxBar + 1];
        public static int[] m_jdg = new int[SingletonModel.Instance.MaxRoi + SingletonModel.Instance.MaxBar + 1];
        /// <summary>
        /// Per-ROI results of the counting inspection, indexed by the number parsed from each
        /// (ROI:n) tag. m_umujdg is 1 for a JDG of OK; m_umpjn and m_umpno hold the PJN and PNO
        /// values.
        /// </summary>
        public static int[] m_umujdg = new int[SingletonModel.Instance.MaxRoi + 1];
        public static int[] m_umpjn = new int[SingletonModel.Instance.MaxRoi + 1];
        public static int[] m_umpno = new int[SingletonModel.Instance.MaxRoi + 1];
        /// <summary>
        /// One row per ROI and up to 100 PEO entries per row, filled in tag order with the five PEO
        /// fields.
        /// </summary>
        public static int[,] m_umpeoX = new int[SingletonModel.Instance.MaxRoi + 1, 100];
        public static int[,] m_umpeoY = new int[SingletonModel.Instance.MaxRoi + 1, 100];
        public static int[,] m_umpeoW = new int[SingletonModel.Instance.MaxRoi + 1, 100];
        public static int[,] m_umpeoH = new int[SingletonModel.Instance.MaxRoi + 1, 100];
        public static int[,] m_umpeoM = new int[SingletonModel.Instance.MaxRoi + 1, 100];

        /// <summary>
        /// OCR results per ROI: JDG as 1 or 0, the ONL count, the OLN character count and the text
        /// cut out of the OLN tag.
        /// </summary>
        public static int[] m_ocrjdg = new int[SingletonModel.Instance.MaxRoi + 1];
        public static int[] m_ocronl = new int[SingletonModel.Instance.MaxRoi + 1];
        public static int[] m_ocroln = new int[SingletonModel.Instance.MaxRoi + 1];
        public static string[] m_ocrdata = new string[SingletonModel.Instance.MaxRoi + 1];
        //20221221OCRのOFC-----
        public static int[] m_ocrofcX1 = new int[SingletonModel.Instance.MaxRoi + 1];
        /// <summary>
        /// Corner coordinates from the OCR OFC tags of each ROI. There is no per-tag index, so when
        /// a segment carries several OFC tags, the last one is kept.
        /// </summary>
        public static int[] m_ocrofcY1 = new int[SingletonModel.Instance.MaxRoi + 1];
        public static int[] m_ocrofcX2 = new int[SingletonModel.Instance.MaxRoi + 1];
        public static int[] m_ocrofcY2 = new int[SingletonModel.Instance.MaxRoi + 1];
        public static int[] m_ocrofcX3 = new int[SingletonModel.Instance.MaxRoi + 1];
        public static int[] m_ocrofcY3 = new int[SingletonModel.Instance.MaxRoi + 1];
        public static int[] m_ocrofcX4 = new int[SingletonModel.Instance.MaxRoi + 1];
        public static int[] m_ocrofcY4 = new int[SingletonModel.Instance.MaxRoi + 1];

        //20231027
        public static int PMmax = 100;
        /// <summary>
        /// Static initializers run in text order, so PMmax is already 100 when the pattern-match
        /// arrays take it as their second dimension. It also bounds the MSI and MFC entries stored
        /// per ROI. Datasend clears and fills this group only when SingletonModel.NewVer is above
        /// zero.
        /// </summary>
        public static int[] m_pmjdg = new int[SingletonModel.Instance.MaxRoi + 1];
        public static int[] m_pmmjn = new int[SingletonModel.Instance.MaxRoi + 1];
        public static int[] m_pmpno = new int[SingletonModel.Instance.MaxRoi + 1];
        /// <summary>
        /// Three MSI fields per MSI tag of a ROI (score, second field, angle), stored in tag order.
        /// </summary>
        public static int[,] m_pmscore = new int[SingletonModel.Instance.MaxRoi + 1, PMmax];
        public static int[,] m_pmleverage = new int[SingletonModel.Instance.MaxRoi + 1, PMmax];
        public static int[,] m_pmangle = new int[SingletonModel.Instance.MaxRoi + 1, PMmax];
        //実サイズ、不具合回避
        public static int[,] m_pmofcX1 = new int[SingletonModel.Instance.MaxRoi + 1, PMmax];
        /// <summary>
        /// Eight corner values from each MFC tag of a ROI, stored in tag order next to the MSI
        /// entries of the same ROI.
        /// </summary>
        public static int[,] m_pmofcY1 = new int[SingletonModel.Instance.MaxRoi + 1, PMmax];
        public static int[,] m_pmofcX2 = new int[SingletonModel.Instance.MaxRoi + 1, PMmax];
        public static int[,] m_pmofcY2 = new int[SingletonModel.Instance.MaxRoi + 1, PMmax];
        public static int[,] m_pmofcX3 = new int[SingletonModel.Instance.MaxRoi + 1, PMmax];
        public static int[,] m_pmofcY3 = new int[SingletonModel.Instance.MaxRoi + 1, PMmax];
        public static int[,] m_pmofcX4 = new int[SingletonModel.Instance.MaxRoi + 1, PMmax];
        public static int[,] m_pmofcY4 = new int[SingletonModel.Instance.MaxRoi + 1, PMmax];
        //-----

        public static string m_retdat = "";
        /// <summary>
        /// Symbol total computed by Datasend: the sum of all NOS values, with each 0 counted as 1.
        /// Example: (NOS:00)(NOS:03) gives 4.
        /// </summary>
        public static int m_nos = 1;
        /// <summary>
        /// Number of SNO tags in the last Datasend reply.
        /// </summary>
        public static int m_sno = 1;
        /// <summary>
        /// Set to 1 when the reply holds a tag that starts (SNO:02. Datasend then copies index 0 of
        /// m_cntr and m_rtm into indices 1 to m_sno - 1.
        /// </summary>
        public static int m_sno2 = 0;

        /// <summary>
        /// Raw NOS value of each tag, kept before the 0-as-1 adjustment that m_nos applies.
        /// </summary>
        public static int[] m_nosd = new int[SingletonModel.Instance.MaxRoi + SingletonModel.Instance.MaxBar + 1];
        public static int[] m_dem = new int[SingletonModel.Instance.MaxRoi + SingletonModel.Instance.MaxBar + 1];
        /// <summary>
        /// Text fields from the SID, SSZ, MNM, MSZ and PQR tags, one entry per tag in reply order.
        /// Each value is the text after the colon up to the next ':' or ')'. Example: (SID:AB:C)
        /// stores AB.
        /// </summary>
        public static string[] m_sid = new string[SingletonModel.Instance.MaxRoi + SingletonModel.Instance.MaxBar + 1];
        public static string[] m_ssz = new string[SingletonModel.Instance.MaxRoi + SingletonModel.Instance.MaxBar + 1];
        public static string[] m_mnm = new string[SingletonModel.Instance.MaxRoi + SingletonModel.Instance.MaxBar + 1];
        public static string[] m_msz = new string[SingletonModel.Instance.MaxRoi + SingletonModel.Instance.MaxBar + 1];
        /// <summary>
        /// SPG x and y as text. Numbers are reformatted with an explicit sign, zero is stored as 0,
        /// and non-numeric text is kept as received.
        /// </summary>
        public static string[] m_spgx = new string[SingletonModel.Instance.MaxRoi + SingletonModel.Instance.MaxBar + 1];
        public static string[] m_spgy = new string[SingletonModel.Instance.MaxRoi + SingletonModel.Instance.MaxBar + 1];
        public static string[] m_pqr = new string[SingletonModel.Instance.MaxRoi + SingletonModel.Instance.MaxBar + 1];
        /// <summary>
        /// First comma-separated field of each TBL tag.
        /// </summary>
        public static string[] m_tbl = new string[SingletonModel.Instance.MaxRoi + SingletonModel.Instance.MaxBar + 1];
        /// <summary>
        /// MRR value of each tag as an integer; unparsable text stores 0.
        /// </summary>
        public static int[] m_mrr = new int[SingletonModel.Instance.MaxRoi + SingletonModel.Instance.MaxBar + 1];

        /// <summary>
        /// Corner coordinates from each SMQ tag: eight integers per tag, in x1, y1 … x4, y4 order.
        /// Unparsable fields store 0.
        /// </summary>
        public static int[] m_X1 = new int[SingletonModel.Instance.MaxRoi + SingletonModel.Instance.MaxBar + 1];
        public static int[] m_Y1 = new int[SingletonModel.Instance.MaxRoi + SingletonModel.Instance.MaxBar + 1];
        public static int[] m_X2 = new int[SingletonModel.Instance.MaxRoi + SingletonModel.Instance.MaxBar + 1];
        public static int[] m_Y2 = new int[SingletonModel.Instance.MaxRoi + SingletonModel.Instance.MaxBar + 1];
        public static int[] m_X3 = new int[SingletonModel.Instance.MaxRoi + SingletonModel.Instance.MaxBar + 1];
        public static int[] m_Y3 = new int[SingletonModel.Instance.MaxRoi + SingletonModel.Instance.MaxBar + 1];
        public static int[] m_X4 = new int[SingletonModel.Instance.MaxRoi + SingletonModel.Instance.MaxBar + 1];
        public static int[] m_Y4 = new int[SingletonModel.Instance.MaxRoi + SingletonModel.Instance.MaxBar + 1];

        /// <summary>
        /// Symbol data cut out of each SLN…SID span of the last Datasend reply. m_roi holds the ROI
        /// segment number of each entry and m_sln the count. An empty payload is stored as BR.
        /// </summary>
        public static string[] m_symboldat = new string[SingletonModel.Instance.MaxRoi + SingletonModel.Instance.MaxBar + 1];

        /// <summary>
        /// Row count shared by the per-tab arrays below. It is declared before them, so it is
        /// already set when their initializers run.
        /// </summary>
        public static int tabmax = 6;
        public static int[,] m_syoriX = new int[tabmax, 1];
        public static int[,] m_syoriY = new int[tabmax, 1];
        public static int[,] m_syoriW = new int[tabmax, 1];
        public static int[,] m_syoriH = new int[tabmax, 1];
        public static int[,] m_ROIBINTYPE = new int[tabmax, 1];
        public static int[,] m_ROIBINMINMAX = new int[tabmax, 2];
        public static int[,] m_ROIBINBLOCK = new int[tabmax, 2];
        public static int[,] m_ROIBLUR = new int[tabmax, 2];
        public static int[,] m_TBLIMGPROC = new int[tabmax, 5];
        public static int[,] m_ROIBINBLUR = new int[tabmax, 2];
        public static int[,] m_ROCMODE = new int[tabmax, 1];

        /// <summary>
        /// State of the receiveImage parser. It stays none until the marker is found, is HEAD3
        /// while the header is checked, and becomes imagedata once the sizes are accepted.
        /// Imagesend resets it to none before each parse.
        /// </summary>
        public static string m_receiveImageState = "none";
        /// <summary>
        /// Byte count of the block announced in the header, read little-endian from four header
        /// bytes; it sizes m_imgArray.
        /// </summary>
        public static int m_dataLength = 0;
        public static int m_bitmapIndex = 0;
        public static int m_headerLength;
        public static int m_received_text_Size = 0;
        /// <summary>
        /// Number of bytes that Imagesend actually received. receiveImage treats it as the valid
        /// length of its data argument, because the buffer it is given can be longer than what was
        /// read.
        /// </summary>
        public static int m_received_image_size = 0;
        /// <summary>
        /// Marker searched for in received image bytes. receiveImage only tests whether it is
        /// present and then parses from the second packet.
        /// </summary>
        public static byte[] IMG_TAG = { 0x49, 0x4D, 0x47, 0x0D, 0xAA, 0x55, 0xAA, 0x55 };
        public static byte[] m_read_data = new byte[1272];
        /// <summary>
        /// Image width and height, replaced by readBufferSize whenever a header is accepted.
        /// </summary>
        public static System.Windows.Size m_imageSize = new System.Windows.Size(2448, 2048);
        /// <summary>
        /// Bytes counted toward the image so far. It is reset when a header is accepted and
        /// compared with m_packetSum × 1280 before copying.
        /// </summary>
        public static int m_srcindex = 0;
        public static int m_copysized = 0;
        /// <summary>
        /// Number of packets the block occupies, ceil(m_dataLength / 1279), since each packet
        /// carries 1279 data bytes.
        /// </summary>
        public static double m_packetSum;
        /// <summary>
        /// Signaled by receiveImage when it finds the marker.
        /// </summary>
        private static ManualResetEvent m_watchDone = new ManualResetEvent(false);
        /// <summary>
        /// Destination of the extracted block, reallocated to m_dataLength bytes for each accepted
        /// header.
        /// </summary>
        public static byte[] m_imgArray;
        /// <summary>
        /// Connects to hostdat:portdat and classifies the device. Each attempt opens TCP, drains
        /// stale output, sends ?VER, and succeeds only if the socket is still flagged connected and
        /// the reply is non-empty. Up to three attempts run, then a UDP forced disconnect and one
        /// last attempt; false comes back if all of them fail. A recognised reply sets
        /// ConectReader, machinevisionmode, MaxBar, MaxRoi, TYPEH, NewVer, IPnewmode and EtherNetIP
        /// in SingletonModel. An unrecognised reply closes the connection and returns false.
        /// </summary>
        public static bool MainOll(string hostdat, int portdat)
        {
            bool retbool = true;

            // Stored in the statics that Tcpopen_set and ForcedDisconnect read, so they must be
            // set before the first attempt.
            ipOrHost = hostdat;
            Console.WriteLine("hostdat:" + hostdat);
            port = portdat;
            Console.WriteLine("portdat:" + portdat.ToString());

            //例外時は一旦リーダを強制切断し再接続を試みる
            SingletonModel.Instance.Collectcount = 0;
            SingletonModel.Instance.ChengFlg = true;
            // TYPEH is reset on every connect and becomes 1 below only for a model whose reply
            // contains the -H variant.
            SingletonModel.Instance.TYPEH = 0;
            string retstring = "";
            // The lambda writes the retbool and retstring variables captured from this method.
            // After the retry loop, retstring therefore holds the ?VER reply of the last attempt.
            Func<bool> func = () =>
            {
                retbool = Tcpopen();
                if (retbool)
                {
                    // A throwaway ?VER exchange first consumes any reply still waiting in the
                    // stream, so the ?VER read below starts with a fresh reply.
                    rubbishCheck();
                    try
                    {
                        retstring = MainOll_ver();
                        // MainOll_ver clears SocketConnected when its write fails, and
                        // SocketConnected() clears it when the socket reports disconnected; either
                        // way this attempt counts as failed.
                        if (!SingletonModel.Instance.SocketConnected)
                        {
                            retbool = false;
                        }
                        else if (retstring == "")
                        {
                            retbool = false;
                        }
                    }
                    catch (RemoteClosedException)
                    {
                        retbool = false;
                    }
                }
                return retbool;
            };

            // Three attempts at most. Example: three failures leave reconectcnt at 3 and end the
            // loop, after which the forced disconnect and a fourth attempt follow.
            int reconectcnt = 0;
            do
            {
                retbool = func();
                reconectcnt++;
            } while (!retbool && reconectcnt < 3);

            if (!retbool)
            {
                // Asks the device over UDP to drop its previous TCP session before the final try.
                // This is for the case where an earlier connection still holds the device.
                ForcedDisconnect();
                retbool = func();
                if (!retbool)
                {
                    return retbool;
                }
            }

            //リーダの機種固有情報
            SingletonModel.Instance.NewVer = 1;

            // NewVer starts at 1 and the version branch below can lower it to 0. It decides
            // whether Datasend clears and parses the pattern-match arrays.
            if (retstring != "")
            {
                string resMsg = retstring;
                Console.WriteLine("MainOll" + resMsg);
                // From here on, retbool turns true only when the reply names a recognised model;
                // otherwise the connection is closed and false is returned.
                retbool = false;
                SingletonModel.Instance.ConectReader = "";
                // None of these patterns contains regex metacharacters, so each IsMatch is a plain
                // substring test on the reply.
                bool flg = Regex.IsMatch(resMsg, "ABR30");
                // When syranexFlg is set, the first model group is recognised by a different model
                // string instead of this one.
                if (SingletonModel.Instance.syranexFlg)
                {
                    flg = Regex.IsMatch(resMsg, "V7000");
                    if (!flg && Regex.IsMatch(resMsg, "F1000"))
                    {
                        Console.WriteLine(">>>>>>>>>>>Syranex　test FW:F1000");
                        flg = Regex.IsMatch(resMsg, "V7000");
                    }

                }
                // First model group: reader mode (machinevisionmode 0), no bar entries (MaxBar 0)
                // and IPnewmode off.
                if (flg)//"リーダバージョン：LP-ABR30 230","LP-ABR30\r22400-V2.1.0"
                {
                    retbool = true;
                    if (SingletonModel.Instance.syranexFlg)
                    {
                        SingletonModel.Instance.ConectReader = "V7000";
                    }
                    else
                    {
                        SingletonModel.Instance.ConectReader = "LP-ABR30";
                    }
                    SingletonModel.Instance.machinevisionmode = 0;
                    SingletonModel.Instance.MaxBar = 0;
                    SingletonModel.Instance.IPnewmode = false;
                }
                else
                {
                    // This is tested before the generic third pattern because this model string
                    // contains that pattern; in the other order these devices would fall into the
                    // third group. This group runs in machine vision mode with MaxBar 19.
                    flg = Regex.IsMatch(resMsg, "ALDADOR-F1000");
                    if (flg)
                    {
                        //20230310
                        retbool = true;
                        // The -H variant of the model also sets TYPEH to 1.
                        flg = Regex.IsMatch(resMsg, "F1000-H");
                        if (flg)
                        {
                            SingletonModel.Instance.ConectReader = "ALDADOR-F1000-H";
                            SingletonModel.Instance.TYPEH = 1;
                        }
                        else
                        {
                            SingletonModel.Instance.ConectReader = "ALDADOR-F1000";
                        }
                        SingletonModel.Instance.machinevisionmode = 1;
                        SingletonModel.Instance.MaxBar = 19;

                        SingletonModel.Instance.IPnewmode = false;
                        Console.WriteLine("2023.03.10:ALDADOR-F1000：SingletonModel.Instance.machinevisionmode=" + SingletonModel.Instance.machinevisionmode.ToString());
                    }
                    else
                    {
                        // MaxBar is cleared before the test, so it is 0 even when the reply
                        // matches nothing and the connection is closed.
                        SingletonModel.Instance.MaxBar = 0;
                        flg = Regex.IsMatch(resMsg, "F1000");
                        if (flg)//"リーダバージョン：MCR-F1000 032500-V2.0.7","MCR-F1000 032500-V1.1.0
                        {
                            retbool = true;
                            flg = Regex.IsMatch(resMsg, "F1000-H");
                            if (flg)
                            {
                                SingletonModel.Instance.ConectReader = "MCR-F1000-H";
                                SingletonModel.Instance.TYPEH = 1;
                            }
                            else
                            {
                                SingletonModel.Instance.ConectReader = "MCR-F1000";
                            }
                            SingletonModel.Instance.machinevisionmode = 0;
                        }
                        else
                        {
                            // Unrecognised device, so the link is closed. Tcpclose(false) does
                            // nothing if offline is already set.
                            Tcpclose(false);
                        }
                    }
                }

                if (retbool)
                {
                    // Only CommandSendException is caught here. Other exceptions from the version
                    // parsing below, such as int.Parse on a match shorter than three digits,
                    // propagate out of MainOll.
                    try
                    {
                        //マシンビジョンの時は、現在のセンサの設定を文字列で取る事が出来ない為、起動時に固定で複数検査「有」に設定する
                        if (SingletonModel.Instance.machinevisionmode == 1)
                        {
                            Console.WriteLine("2023.05.31:n_MULTIRSY=1");
                            //この状態で電源OFF時にフラッシュ保存させるとかぶってしまう
                            DatabeseClass.SetRSYMULTI(1, 1);
                            // In machine vision mode, multi-inspection is forced on both in the
                            // database and on the device. The device reply is only logged, but a
                            // send failure throws and makes MainOll return false.
                            string sendMsgs = "RSY1MULTI=1";
                            Console.WriteLine("送信データ：" + sendMsgs);
                            string returnVal5 = Commandsend(sendMsgs, ReaderClass.TimeOut, "", "");
                            Console.WriteLine("取得データ：" + returnVal5);
                        }

                        // Replies that carry the M001 marker take this branch and set M00X to 1.
                        // The flg this leaves true also triggers the config-mode commands below.
                        flg = Regex.IsMatch(resMsg, @"M001.*$");
                        if (flg)//20240125月トリガー
                        {
                            SingletonModel.Instance.M00X = 1;
                            //単点検査の検査数
                            SingletonModel.Instance.MaxRoi = 20;
                            // With this marker, the 20-ROI limit applies, IPnewmode follows
                            // IPnewmodem, and EtherNetIP is switched off.
                            SingletonModel.Instance.IPnewmode = SingletonModel.Instance.IPnewmodem;
                            // The firmware text runs from the digits before the dash to the end of
                            // the reply, with CR and LF removed. Its first three characters must
                            // be digits. Example: 123456-M001.00 gives Model_Code 123.
                            Match matche = Regex.Match(resMsg, "[0-9]*-M00.*$");
                            SingletonModel.Instance.FirmwareVer2 = matche.Value.Replace("\r", "").Replace("\n", "");
                            Console.WriteLine("2023.09.07:matche.Value：" + matche.Value);

                            //20230706
                            SingletonModel.Instance.Model_Code = int.Parse(matche.Value.Substring(0, 3));
                            Console.WriteLine("2023.09.07:機種コード：" + SingletonModel.Instance.Model_Code.ToString());
                            SingletonModel.Instance.EtherNetIP = false;
                        }
                        else
                        {
                            SingletonModel.Instance.M00X = 0;
                            // Any V anywhere in the reply matches, so every reply containing a V
                            // goes through the version parsing. flg keeps this result for the
                            // config-mode step below.
                            flg = Regex.IsMatch(resMsg, "V.*$");
                            if (flg)//2023.07.05:matche.Value："M001.00v3.2.0\r","M001.00v1.1.0\r"
                            {
                                // Example: a reply ending in 123456-V2.0.7 gives FirmwareVer2
                                // 123456-V2.0.7, Model_Code 123 and chver V2.0.7.
                                Match matche = Regex.Match(resMsg, "[0-9]*-V.*$");
                                SingletonModel.Instance.FirmwareVer2 = matche.Value.Replace("\r", "").Replace("\n", "");
                                Console.WriteLine("2023.07.05:matche.Value：" + matche.Value);

                                //20230706
                                SingletonModel.Instance.Model_Code = int.Parse(matche.Value.Substring(0, 3));
                                Console.WriteLine("2023.07.05:機種コード：" + SingletonModel.Instance.Model_Code.ToString());

                                string chver = Regex.Match(matche.Value, "V.*$").Value.Replace("\r", "").Replace("\n", "");

                                //20231218
                                Console.WriteLine("2023.12.18:chver=" + chver);
                                // The three characters after the V are parsed as a number, e.g.
                                // V2.0.7 gives 2.0. A parse failure, or a chver shorter than four
                                // characters, leaves m_chkver at 0.
                                float m_chkver;
                                try
                                {
                                    m_chkver = float.Parse(chver.Substring(1, 3));
                                }
                                catch (SystemException e)
                                {
                                    Console.WriteLine(e.Message);
                                    m_chkver = 0;
                                }
                                       
                                Console.WriteLine("2023.07.05:m_chkver:" + m_chkver.ToString());
                                // Versions above 1 allow 20 ROIs, as does the literal chver Vx.0a;
                                // every other version allows 10. Example: V2.0.7 gives 20 and
                                // V1.0.0 gives 10.
                                if (m_chkver > 1)
                                {
                                    SingletonModel.Instance.MaxRoi = 20;
                                }
                                else if (chver == "Vx.0a") { SingletonModel.Instance.MaxRoi = 20; }
                                else { SingletonModel.Instance.MaxRoi = 10; }

                                // For the first and third model groups, the >= 1.2 test copies
                                // IPnewmodem into IPnewmode, the >= 1.4 test decides EtherNetIP,
                                // and NewVer always ends at 0. Other models get NewVer 1 when the
                                // parsed version passes the >= 1.1 test. Example: V2.0.7 on a
                                // first-group device gives IPnewmode = IPnewmodem, EtherNetIP true
                                // and NewVer 0.
                                if (SingletonModel.Instance.ConectReader == "MCR-F1000" || SingletonModel.Instance.ConectReader == "LP-ABR30" || SingletonModel.Instance.ConectReader == "V7000")
                                {
                                    if (m_chkver >= 1.2)
                                    {
                                        SingletonModel.Instance.IPnewmode = SingletonModel.Instance.IPnewmodem;
                                        if (m_chkver >= 1.4)//"V1.4.0"の文字でない場合に falseに初期化
                                        {
                                            SingletonModel.Instance.EtherNetIP = true;
                                        }
                                        else
                                        {
                                            SingletonModel.Instance.EtherNetIP = false;
                                        }
                                    }
                                    else { SingletonModel.Instance.IPnewmode = false; }
                                    SingletonModel.Instance.NewVer = 0;
                                }
                                else if (m_chkver >= 1.1)
                                {
                                    SingletonModel.Instance.NewVer = 1;
                                }
                                else
                                {
                                    SingletonModel.Instance.NewVer = 0;
                                }
                            }
                            else
                            {
                                // A reply with no V at all keeps the 20-ROI limit.
                                SingletonModel.Instance.MaxRoi = 20;
                            }
                        }

                        // Machine vision mode always uses 20 ROIs, whatever the version branch
                        // chose. The non -H device of the second group is fixed at 20 in the same
                        // way just below.
                        if (SingletonModel.Instance.machinevisionmode == 1)
                        {
                            SingletonModel.Instance.MaxRoi = 20;
                        }
                        //マシンビジョンかつバージョンが１．０の場合
                        if (SingletonModel.Instance.ConectReader == "ALDADOR-F1000")
                        {
                            SingletonModel.Instance.MaxRoi = 20;
                        }
                        string returnVal4;
                        //バージョンが分かったところでコンフィグモードにする
                        if (flg)//20240125月トリガー
                        {
                            // flg is true after an M001 reply, or after a reply that matched the V
                            // pattern. Both cases switch the device to config mode and then send
                            // *CANCEL; only replies with neither marker skip this. The 1000 ms
                            // wait covers only the first reply chunk, and a failure throws and
                            // ends MainOll with false.
                            string sendMsg = "CONFIGMODE=1";
                            Console.WriteLine("2023.11.06:送信データ：" + sendMsg);
                            returnVal4 = Commandsend(sendMsg, 1000, "", "");
                            Console.WriteLine("2023.11.06:取得データ：" + returnVal4);

                            DatabeseClass.WriteMSG("*CANCEL", 0);
                            // Both the *CANCEL request and its reply go to the message log.
                            returnVal4 = Commandsend("*CANCEL", ReaderClass.TimeOut, "", "");
                            DatabeseClass.WriteMSG(returnVal4, 0);
                        }
                    }
                    catch (CommandSendException)
                    {
                        //例外発生
                        return false;
                    }

                }

            }

            // Settings already written to SingletonModel stay in place even when this returns
            // false.
            return retbool;
        }

        /// <summary>
        /// Sends ?VER followed by LF and CR in ASCII, and collects the reply. The first read may
        /// wait 10 s and later reads 500 ms. Reading stops once the text holds exactly two CRs and
        /// ends with one, e.g. a name line and a version line, each ending in CR. A write failure
        /// marks the link offline and returns an empty string. Every read failure, including the
        /// RemoteClosedException raised for a closed peer, is caught below, so the bytes received
        /// so far are still returned.
        /// </summary>
        public static string MainOll_ver()
        {
            string resMsg = "";
            string chk = "?VER";
            m_ns.ReadTimeout = 10000;
            m_ns.WriteTimeout = 10000;
            Encoding enc = Encoding.ASCII;
            byte[] sendMsgs = enc.GetBytes(chk + "\n\r");
            try
            {
                m_ns.Write(sendMsgs, 0, sendMsgs.Length);
            }
            catch (Exception ex)
            {
                SingletonModel.Instance.offline = true;
                SingletonModel.Instance.SocketConnected = false;
                return resMsg;
            }

            MemoryStream memoryStream = new MemoryStream();
            byte[] buffer = new byte[1024];
            int num2 = 0;
            try
            {
                while (true)
                {
                    // A socket that reports disconnected ends the loop without an exception; the
                    // partial text is still returned.
                    if (!SocketConnected(m_tcp.Client))
                    {
                        DatabeseClass.WriteMSG("リーダエラー発生(?VER)", 9);
                        break;
                    }
                    num2 = m_ns.Read(buffer, 0, buffer.Length);
                    //サーバーが切断した時
                    if (num2 == 0)
                    {
                        DatabeseClass.WriteMSG("サーバーが切断しました(?VER)", 9);
                        throw new RemoteClosedException("サーバーが切断しました(?VER)");
                    }
                    // After the first chunk, a gap of 500 ms or more makes Read throw, which ends
                    // the exchange through the catch below.
                    m_ns.ReadTimeout = 500;
                    memoryStream.Write(buffer, 0, num2);
                    string resMsge2 = enc.GetString(memoryStream.GetBuffer(), 0, (int)memoryStream.Length);

                    // Exactly two CRs are required. A single-line reply, or one with a third line,
                    // keeps reading until the timeout ends it.
                    if ((Regex.Matches(resMsge2, "\r").Count == 2 && (resMsge2.EndsWith("\r"))))
                    {
                        break;
                    }
                    Console.WriteLine("2023.10.06:MainOll_ver:resSize:" + num2.ToString());

                }
            }
            catch (Exception ex)
            {
                Utils.ConsoleLog("受信で例外発生： " + ex.Message);
                DatabeseClass.WriteMSG(ex.ToString(), 0);
                DatabeseClass.WriteMSG("エラー：Receive", 0);
                buffer = null;
            }
            finally
            {
                // Built in finally, so a timed-out or failed read still returns the text collected
                // up to that point.
                resMsg = enc.GetString(memoryStream.GetBuffer(), 0, (int)memoryStream.Length);
                Console.WriteLine("MainOll_ver:" + resMsg);
                Console.WriteLine("MainOll_ver:" + memoryStream.Length.ToString());
                DatabeseClass.SetLogToDataTable(1, "成功(?VER)" + resMsg);
                memoryStream.Close();
                memoryStream.Dispose();
                // Once the write has succeeded, offline is cleared whatever the read outcome,
                // which lets later sends run again.
                SingletonModel.Instance.offline = false;
            }


            return resMsg;
        }

        /// <summary>
        /// Sends ?VER with 1 s timeouts and discards the reply. It reads chunks until the
        /// fourth-last byte of the latest chunk is '.', e.g. a chunk ending in .0 followed by CR
        /// LF. A closed peer also ends the loop. Write failures are ignored. Read timeouts, and a
        /// chunk shorter than four bytes (a negative index), are caught and only logged. Neither
        /// offline nor SocketConnected is touched.
        /// </summary>
        public static void rubbishCheck()
        {
            string chk = "?VER";
            m_ns.ReadTimeout = 1000;
            m_ns.WriteTimeout = 1000;
            Encoding enc = Encoding.ASCII;
            byte[] sendMsgs = enc.GetBytes(chk + "\n\r");
            try
            {
                DatabeseClass.WriteMSG(chk, 0);
                m_ns.Write(sendMsgs, 0, sendMsgs.Length);
            }
            catch (Exception ex)
            {
            }


            MemoryStream memoryStream = new MemoryStream();
            byte[] buffer = new byte[1024];
            int num2 = 0;
            try
            {
                do
                {
                    num2 = m_ns.Read(buffer, 0, buffer.Length);
                    //サーバーが切断した時
                    if (num2 == 0)
                    {
                        break; ;
                    }
                    // Later chunks must follow within 500 ms, or the timeout exception ends the
                    // drain.
                    m_ns.ReadTimeout = 500;
                } while (buffer[num2 - 4] != '.');
            }
            catch (Exception ex)
            {
                DatabeseClass.WriteMSG("エラー：rubbishCheck", 0);
            }

            buffer = null;
        }

        /// <summary>
        /// Requests the full settings with ?ALLEX and reads a framed reply in three exact-length
        /// parts: a 39-byte fixed part, a body whose length is the six ASCII digits at offsets 33
        /// to 38 of the fixed part, and a 2-byte footer. The whole frame is decoded as Shift-JIS,
        /// and its last byte is stored in SingletonModel.chksum. Example: the digits 000120 give a
        /// 120-byte body and a 161-byte frame whose byte 160 becomes chksum. Offline returns NG;
        /// any failure returns an empty string.
        /// </summary>
        public static string GetAll()
        {
            if (SingletonModel.Instance.offline)
            {
                return "NG";
            }
            string chk = "?ALLEX";
            byte[] buffer = new byte[2048];

            int num = 0;
            m_ns.ReadTimeout = 10000;
            m_ns.WriteTimeout = 10000;
            Encoding enc = Encoding.ASCII;
            Encoding cenc = Encoding.GetEncoding("shift-jis");
            byte[] sendMsgs = enc.GetBytes(chk + "\r");
            try
            {
                DatabeseClass.WriteMSG("送信(GetAll)：" + chk, 0);
                m_ns.Write(sendMsgs, 0, sendMsgs.Length);
            }
            catch (Exception ex)
            {
                SingletonModel.Instance.offline = true;
                SingletonModel.Instance.SocketConnected = false;
                buffer = null;
                DatabeseClass.WriteMSG("送信で例外発生(" + chk + ")：" + ex.Message, 9);
                return "";
            }

            MemoryStream bytedt = new MemoryStream();
            string resMsg = "";
            num = 0;
            //グローバル変数初期化
            SingletonModel.Instance.chksum = 0;

            // chksum was reset just before this, so a failed read never leaves the previous
            // frame's check byte behind.
            try
            {
                Utils.ConsoleLog("固定長部分を受信する");
                //固定長部分を受信する(変数が固定の場合のみ有効)
                int recvLength = 0;              // 受信した長さの合計
                // Each read asks only for the bytes still missing from the current part, so it
                // never consumes bytes that belong to the next part of the frame.
                int remainLength = 39;           // 残りの受信すべき長さ
                do
                {
                    if (!SocketConnected(m_tcp.Client))
                    {
                        DatabeseClass.WriteMSG("リーダエラー発生", 0);
                        return "";
                    }

                    num = m_ns.Read(buffer, 0, remainLength);

                    //サーバーが切断した時
                    if (num == 0)
                    {
                        DatabeseClass.WriteMSG("サーバーが切断しました(" + chk + ")", 9);
                        return "";
                    }

                    bytedt.Write(buffer, 0, num);
                    recvLength = recvLength + num;
                    remainLength = remainLength - num;
                }
                while (recvLength < 39);
                Utils.ConsoleLog("固定長部：" + cenc.GetString(bytedt.GetBuffer(), 0, 39));
                //受信データサイズを取得する
                Utils.ConsoleLog("設定コマンド部を受信する");
                int recvLengthDat = 0;              // 受信した長さの合計
                // int.Parse throws on non-digit text; the catch below turns that into an empty
                // result.
                int remainLengthDat = int.Parse(cenc.GetString(bytedt.GetBuffer(), 33, 6));           // 残りの受信すべき長さ
                int Lengthdat = remainLengthDat;
                Utils.ConsoleLog($"設定コマンド部の長さ：{Lengthdat}");
                byte[] buffer2 = new byte[Lengthdat];
                //設定コマンド部を受信する
                do
                {
                    if (!SocketConnected(m_tcp.Client))
                    {
                        DatabeseClass.WriteMSG("リーダエラー発生", 0);
                        return "";
                    }

                    num = m_ns.Read(buffer2, 0, remainLengthDat);

                    //サーバーが切断した時
                    if (num == 0)
                    {
                        DatabeseClass.WriteMSG("サーバーが切断しました(" + chk + ")", 9);
                        return "";
                    }

                    bytedt.Write(buffer2, 0, num);
                    recvLengthDat = recvLengthDat + num;
                    remainLengthDat = remainLengthDat - num;
                }
                while (recvLengthDat < Lengthdat);

                Utils.ConsoleLog("設定コマンド部：" + cenc.GetString(bytedt.GetBuffer(), 39, Lengthdat));

                Utils.ConsoleLog("フッター部を受信する");

                //フッター部を受信する
                int recvLengths = 0;              // 受信した長さの合計
                // The footer is read the same way: exactly two bytes, then the frame is complete.
                int remainLengths = 2;           // 残りの受信すべき長さ                
                do
                {
                    if (!SocketConnected(m_tcp.Client))
                    {
                        DatabeseClass.WriteMSG("リーダエラー発生", 0);
                        return "";
                    }

                    num = m_ns.Read(buffer, 0, remainLengths);

                    //サーバーが切断した時
                    if (num == 0)
                    {
                        DatabeseClass.WriteMSG("サーバーが切断しました(" + chk + ")", 9);
                        return "";
                    }

                    bytedt.Write(buffer, 0, num);
                    recvLengths = recvLengths + num;
                    remainLengths = remainLengths - num;
                }
                while (recvLengths < 2);

                Utils.ConsoleLog("フッター部：" + cenc.GetString(bytedt.GetBuffer(), 39 + Lengthdat, 2));
                resMsg = cenc.GetString(bytedt.GetBuffer(), 0, (int)bytedt.Length);
                Utils.ConsoleLog("?ALLEX：" + resMsg);
                byte[] bytes = bytedt.ToArray();
                int pos = bytes.Length - 1;
                Console.WriteLine("2023.08.07:チェックデジット(受信)：ichix：" + pos.ToString());
                Console.WriteLine("チェックデジット：求めた値(リーダ0)：" + bytes[pos].ToString());
                Console.WriteLine("チェックデジット：求めた値(リーダ0)：" + ((char)bytes[pos]).ToString());
                // The last footer byte is kept as the frame's check value.
                SingletonModel.Instance.chksum = bytes[pos];
                return resMsg;
            }
            catch (Exception ex)
            {
                DatabeseClass.WriteMSG("受信で例外発生(" + chk + ")：" + ex.Message, 9);
                resMsg = "";
                return resMsg;
            }
            finally
            {
                bytedt.Close();
                bytedt.Dispose();
                DatabeseClass.WriteMSG("受信(GetAll)：" + resMsg, 0);
                buffer = null;
            }
        }

        /// <summary>
        /// Sends ALL= plus s_msg plus CR in ASCII, replacing the byte just before the CR with
        /// XORDAT. The last character of s_msg therefore only reserves the slot for the check byte.
        /// Example: s_msg ABC0 with XORDAT 0x5A sends ALL=ABC, then 0x5A, then CR. The ASCII
        /// encoder sends non-ASCII characters as '?'. The reply is read until it contains ACK,ALL=
        /// or NAK,ALL= and is returned raw. Offline, a closed peer or a read failure gives an empty
        /// string.
        /// </summary>
        public static string SetAll(string s_msg, byte XORDAT = 0)
        {
            if (SingletonModel.Instance.offline)
            {
                return "";
            }
            string sendMsg = "ALL";
            //完全なコマンドラインを作成”
            sendMsg = sendMsg + "=" + s_msg;

            //送信
            Console.WriteLine("送信(SetAll)：" + sendMsg);
            byte[] buffer = new byte[2048];

            int num = 0;
            // The first read may wait 20 s; after that, chunks must follow within 1 s.
            m_ns.ReadTimeout = 20000;
            m_ns.WriteTimeout = 10000;
            try
            {
                Encoding enc = Encoding.ASCII;
                byte[] sendMsgs = enc.GetBytes(sendMsg + "\r");
                // With an empty s_msg, the overwritten byte is the '=' itself.
                sendMsgs[sendMsgs.Length - 2] = XORDAT;
                Console.WriteLine("2023.07.25:チェックデジット：求めた値SetAll(数値)：" + XORDAT.ToString());
                m_ns.Write(sendMsgs, 0, sendMsgs.Length);
            }
            catch (Exception ex)
            {
                SingletonModel.Instance.offline = true;
                SingletonModel.Instance.SocketConnected = false;
                DatabeseClass.WriteMSG("送信で例外発生(" + sendMsg + ")：" + ex.Message, 9);
            }
            finally
            {
                Console.WriteLine("送信(SetAll)：完了");
            }

            MemoryStream bytedt = new MemoryStream();
            string resMsg = "";
            num = 0;
            try
            {
                do
                {
                    if (!SocketConnected(m_tcp.Client))
                    {
                        DatabeseClass.WriteMSG("リーダエラー発生", 0);
                        return "";
                    }

                    num = m_ns.Read(buffer, 0, buffer.Length);

                    //サーバーが切断した時
                    if (num == 0)
                    {
                        DatabeseClass.WriteMSG("サーバーが切断しました(" + sendMsg + ")", 9);
                        return "";
                    }

                    m_ns.ReadTimeout = 1000;
                    bytedt.Write(buffer, 0, num);
                    // Decoded with the class-wide UTF-8 enc, since the ASCII local is out of scope
                    // here. The whole buffer is decoded again after every chunk, so a marker split
                    // across two chunks is still found.
                    resMsg = enc.GetString(bytedt.GetBuffer(), 0, (int)bytedt.Length);
                } while (!(Regex.IsMatch(resMsg, "ACK,ALL=") || Regex.IsMatch(resMsg, "NAK,ALL=")));
                resMsg = enc.GetString(bytedt.GetBuffer(), 0, (int)bytedt.Length);
                Console.WriteLine("受信(SetAll)：" + resMsg);
            }
            catch (Exception ex)
            {
                DatabeseClass.WriteMSG("受信で例外発生(" + sendMsg + ")：" + ex.Message, 9);
                resMsg = "";
            }
            finally
            {
                bytedt.Close();
                bytedt.Dispose();
                buffer = null;
            }
            return resMsg;
        }

        /// <summary>
        /// Same exchange as SetAll, but with the ALL2 command and Shift-JIS encoding, so
        /// double-byte characters in s_msg are sent intact. The byte before the CR is still
        /// replaced with XORDAT; if s_msg ends in a double-byte character, only its trailing byte
        /// is overwritten. A write failure returns an empty string. Either ACK,ALL= or NAK,ALL=
        /// ends the read, and the full decoded reply is returned.
        /// </summary>
        public static string SetAll2(string s_msg, byte XORDAT = 0)
        {
            if (SingletonModel.Instance.offline)
            {
                return "";
            }
            string sendMsg = "ALL2";
            //完全なコマンドラインを作成”
            sendMsg = sendMsg + "=" + s_msg;

            //送信
            Console.WriteLine("送信(SetAll2)：" + sendMsg);
            byte[] buffer = new byte[2048];

            int num = 0;
            m_ns.ReadTimeout = 20000;
            m_ns.WriteTimeout = 10000;
            try
            {
                Encoding enc = Encoding.ASCII;
                Encoding cenc = Encoding.GetEncoding("shift-jis");

                byte[] sendMsgs = cenc.GetBytes(sendMsg + "\r");
                Console.WriteLine("2023.07.25:チェックデジット：求めた値SetAll2(数値)：" + sendMsgs[sendMsgs.Length - 2].ToString());
                // The encoder's own byte at this position is logged first and then replaced by the
                // caller's check value.
                sendMsgs[sendMsgs.Length - 2] = XORDAT;
                Console.WriteLine("2023.07.25:チェックデジット：求めた値SetAll2(数値)：" + XORDAT.ToString());

                Console.WriteLine("送信(SetAll2)：sendMsg:" + sendMsg.Length);
                Console.WriteLine("送信(SetAll2)：sendBytes:" + sendMsgs.Length);
                Console.WriteLine("送信(SetAll2)：" + sendMsg);
                m_ns.Write(sendMsgs, 0, sendMsgs.Length);
            }
            catch (Exception ex)
            {
                SingletonModel.Instance.offline = true;
                SingletonModel.Instance.SocketConnected = false;
                DatabeseClass.WriteMSG("送信で例外発生(" + sendMsg + ")：" + ex.Message, 9);
                return "";
            }
            finally
            {
                Console.WriteLine("送信(SetAll2)：完了");
            }

            MemoryStream bytedt = new MemoryStream();
            string resMsg = "";
            num = 0;
            try
            {
                do
                {
                    if (!SocketConnected(m_tcp.Client))
                    {
                        Console.WriteLine("リーダエラー発生");
                        return "";
                    }

                    num = m_ns.Read(buffer, 0, buffer.Length);

                    //サーバーが切断した時
                    if (num == 0)
                    {
                        DatabeseClass.WriteMSG("サーバーが切断しました(" + sendMsg + ")", 9);
                        return "";
                    }

                    m_ns.ReadTimeout = 1000;
                    bytedt.Write(buffer, 0, num);
                    // Decoded with the UTF-8 class field, even though the request went out as
                    // Shift-JIS.
                    resMsg = enc.GetString(bytedt.GetBuffer(), 0, (int)bytedt.Length);
                    if (Regex.IsMatch(resMsg, "ACK,ALL="))
                    {
                        break;
                    }
                    else if (Regex.IsMatch(resMsg, "NAK,ALL="))
                    {
                        resMsg = "NG";
                        break;
                    }
                } while (true);
                resMsg = enc.GetString(bytedt.GetBuffer(), 0, (int)bytedt.Length);
                Console.WriteLine("受信(SetAll2)：" + resMsg);
            }
            catch (Exception ex)
            {
                DatabeseClass.WriteMSG("受信で例外発生(" + sendMsg + ")：" + ex.Message, 9);
                resMsg = "";
            }
            finally
            {
                bytedt.Close();
                bytedt.Dispose();
                buffer = null;
            }
            return resMsg;
        }
        /// <summary>
        /// Encodes text as UTF-8 and writes each byte as % followed by two uppercase hex digits.
        /// Example: A gives %41 and é gives %C3%A9. Terminalsend applies this to each character
        /// when m_type is 1.
        /// </summary>
        public static string ConvertSJIStoUTF8(string text)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            //%xor1%x2だと認識しないのでリーダ側で%x1%x2の形で認識させる
            return "%" + BitConverter.ToString(bytes).Replace('-', '%');
        }


        /// <summary>
        /// Two connection attempts one second apart; each one creates a fresh TcpClient in m_tcp.
        /// </summary>
        public static bool Tcpopen()
        {
            bool bret = true;

            bret = Tcpopen_set();
            if (!bret)
            {
                //リトライ
                Thread.Sleep(1000);
                bret = Tcpopen_set();
            }
            return bret;
        }

        /// <summary>
        /// Connects m_tcp with a 3 s limit by blocking on ConnectAsync and, on success, binds m_ns
        /// to the new stream; m_ns is not replaced on failure. Errors such as a refused connection
        /// arrive wrapped in an AggregateException from Wait and end up as a logged false.
        /// </summary>
        public static bool Tcpopen_set()
        {
            bool bret = true;
            m_tcp = new TcpClient();
            try
            {
                // Address reuse is enabled before connecting, which is when the socket gets its
                // local address.
                m_tcp.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                if (!m_tcp.ConnectAsync(ipOrHost, port).Wait(3000)) // 3秒でタイムアウト (接続処理を待っているスレッドをブロック)
                {
                    Console.WriteLine("2023.07.11:Tcpopen_set:接続タイムアウト");
                    DatabeseClass.WriteMSG("2023.10.05:Tcpopen_set:接続タイムアウト", 9);
                    // Closing the client abandons the pending connect; false makes Tcpopen retry
                    // once.
                    m_tcp.Close();
                    bret = false;
                }
                else
                {
                    Console.WriteLine("2023.07.11:Tcpopen_set:サーバー({0}:{1})と接続しました({2}:{3})。",
                                                          ((IPEndPoint)m_tcp.Client.RemoteEndPoint).Address,
                                                          ((IPEndPoint)m_tcp.Client.RemoteEndPoint).Port,
                                                          ((IPEndPoint)m_tcp.Client.LocalEndPoint).Address,
                                                          ((IPEndPoint)m_tcp.Client.LocalEndPoint).Port);
                    string tempStr2 = ((IPEndPoint)m_tcp.Client.RemoteEndPoint).Address + ":" + ((IPEndPoint)m_tcp.Client.RemoteEndPoint).Port.ToString();
                    //20231216
                    DatabeseClass.SetLogToDataTable(1, "Tcpopen_set:接続成功:" + tempStr2);
                    //---------
                    m_ns = m_tcp.GetStream();
                    
                    
                }
            }
            catch (Exception e)
            {
                DatabeseClass.WriteMSG(e.Message, 9);
                bret = false;
            }

            return bret;
        }

        /// <summary>
        /// Sends DISCON=1,&lt;port&gt; plus CR as one UDP datagram to the device host on port
        /// 49460, from the local address of the TCP socket on port 49470. It then waits up to 300
        /// ms for a reply, and a reply without ACK, is only logged. Failures inside the try,
        /// including no reply, an unreadable local endpoint or the local port already being in use,
        /// are caught and logged, and the UDP client is always closed.
        /// </summary>
        private static void ForcedDisconnect()
        {
            UdpClient udpClient = new UdpClient();
            string discon_data = string.Format("DISCON=1,{0}\r", port);
            byte[] senddat = Encoding.ASCII.GetBytes(discon_data);
            IPEndPoint responceEndPoint = new IPEndPoint(IPAddress.Any, 49460);

            try
            {
                // Binding to the local address of the TCP connection makes the datagram leave
                // through the same interface that reaches the device.
                udpClient.Client.Bind(new IPEndPoint(((IPEndPoint)m_tcp.Client.LocalEndPoint).Address, 49470));  //バインドで指定する
                udpClient.EnableBroadcast = true;
                udpClient.Client.ReceiveTimeout = 300;

                DatabeseClass.WriteMSG("強制切断処理開始：" + discon_data, 9);
                IPEndPoint endPoint = new IPEndPoint(IPAddress.Parse(ipOrHost), 49460);
                udpClient.Send(senddat, senddat.Length, endPoint);

                Byte[] rcvBytes = udpClient.Receive(ref responceEndPoint);
                string rcvMsg = Encoding.ASCII.GetString(rcvBytes);
                DatabeseClass.WriteMSG("ServerResponse：" + rcvMsg, 9);
                if (!Regex.IsMatch(rcvMsg, "ACK,"))
                {
                    DatabeseClass.WriteMSG("サーバーレスポンスエラー：" + rcvMsg, 9);
                }
            }
            catch (Exception ex)
            {
                DatabeseClass.WriteMSG("UDP通信で例外発生：" + ex.Message, 9);
            }
            finally
            {
                udpClient.Close();
                DatabeseClass.WriteMSG("強制切断処理終了", 9);
            }
        }
        /// <summary>
        /// Does nothing while offline unless forceClose is set. Otherwise it sends the UDP
        /// disconnect request, pauses 100 ms, then closes the stream and the client. The offline
        /// flag is left as it was.
        /// </summary>
        public static void Tcpclose(bool forceClose = false)
        {
            if (SingletonModel.Instance.offline && !forceClose)
            {
                return;
            }

            //UDP切断処理
            ForcedDisconnect();
            Thread.Sleep(100);

            m_ns.Close();
            //消すのでは無く、接続切断処理を行った事にする
            m_tcp.Close();
            DatabeseClass.WriteMSG("切断しました", 9);
        }

        /// <summary>
        /// Returns false before the first connect. After that it reports TcpClient.Connected, which
        /// reflects the last socket operation rather than a fresh check.
        /// </summary>
        public static bool IsConnected()
        {
            if (m_tcp == null)
            {
                return false;
            }
            else
            {
                return m_tcp.Connected;
            }
        }

        /// <summary>
        /// Reads whatever the device sends, without writing anything. The first read waits timeout
        /// ms and later ones 50 ms. The loop ends when no data is pending and the last chunk ends
        /// with LF. Returns null when not connected or when a read times out; a disconnect throws
        /// CommandSendException, which the filter lets through.
        /// </summary>
        public static byte[] ReadAny(int timeout = 100)
        {
            if (!IsConnected())
            {
                return null;
            }
            try
            {
                m_ns.ReadTimeout = timeout;

                byte[] buffer = new byte[1024];
                int num = 0;
                byte[] resArray = null;
                using (MemoryStream ms = new MemoryStream())
                {
                    do
                    {
                        if (!SocketConnected(m_tcp.Client))
                        {
                            DatabeseClass.WriteMSG("リーダエラー発生", 0);
                            resArray = null;
                            throw new CommandSendException("リーダ未接続状態(ReadAny)");
                        }
                        num = m_ns.Read(buffer, 0, buffer.Length);
                        //サーバーが切断した時
                        if (num == 0)
                        {
                            DatabeseClass.WriteMSG("サーバーが切断しました(ReadAny)", 9);
                            throw new CommandSendException("サーバーが切断しました(ReadAny)");
                        }
                        m_ns.ReadTimeout = 50;
                        ms.Write(buffer, 0, num);
                    } while (m_ns.DataAvailable || buffer[(num - 1)] != 10);
                    // This is the MemoryStream's internal buffer, so it can be longer than the
                    // data received, with zero bytes after the last one.
                    resArray = ms.GetBuffer();
                }
                return resArray;
            }
            catch (Exception e) when (!(e is CommandSendException))
            {
                return null;
            }
        }

        //ターミナル処理 2023.01.19
        public static string Terminalsend(string sendMsg, int m_type)
        {
            // Sends a terminal line and returns the reply in the form that m_type selects. Any
            // sendMsg containing o1 to o4 or O1 to O4 anywhere is answered with Not supported and
            // never sent. The request always goes out in Shift-JIS, while the reply is decoded as
            // Shift-JIS, or as UTF-8 when encodingmode is 1. Offline returns NG, and a write
            // failure throws CommandSendException. The read loop has no exit of its own: it ends
            // when a read times out or the peer closes, and the catch below only logs that.
            if (SingletonModel.Instance.offline)
            {
                return "NG";
            }
            string resMsg = "";

            //画像タイプは何もファームウエア処理はしないい
            if (Regex.IsMatch(sendMsg, "o1"))
            {
                DatabeseClass.WriteMSG("画像[o1]処理", 0);
                resMsg = "Not supported\n";
                return resMsg;
            }

            if (Regex.IsMatch(sendMsg, "o2"))
            {
                DatabeseClass.WriteMSG("画像[o2]処理", 0);
                resMsg = "Not supported\n";
                return resMsg;
            }

            if (Regex.IsMatch(sendMsg, "o3"))
            {
                DatabeseClass.WriteMSG("画像[o3]処理", 0);
                resMsg = "Not supported\n";
                return resMsg;
            }

            if (Regex.IsMatch(sendMsg, "o4"))
            {
                DatabeseClass.WriteMSG("画像[o4]処理", 0);
                resMsg = "Not supported\n";
                return resMsg;
            }

            if (Regex.IsMatch(sendMsg, "O1"))
            {
                DatabeseClass.WriteMSG("画像[o1]処理", 0);
                resMsg = "Not supported\n";
                return resMsg;
            }

            if (Regex.IsMatch(sendMsg, "O2"))
            {
                DatabeseClass.WriteMSG("画像[o2]処理", 0);
                resMsg = "Not supported\n";
                return resMsg;
            }

            if (Regex.IsMatch(sendMsg, "O3"))
            {
                DatabeseClass.WriteMSG("画像[o3]処理", 0);
                resMsg = "Not supported\n";
                return resMsg;
            }

            if (Regex.IsMatch(sendMsg, "O4"))
            {
                DatabeseClass.WriteMSG("画像[o4]処理", 0);
                resMsg = "Not supported\n";
                return resMsg;
            }

            // The buffer is replaced for every chunk. bytedt accumulates the whole reply, which
            // finally converts.
            byte[] buffer = new byte[2048];
            int num = 0;
            m_ns.WriteTimeout = 1000;
            Encoding enc = Encoding.ASCII;
            Encoding cenc = Encoding.GetEncoding("shift-jis");
            Encoding cenc2 = Encoding.GetEncoding("shift-jis");

            if (SingletonModel.Instance.encodingmode == 1)
            {
                cenc = Encoding.GetEncoding("utf-8");
            }

            // Shift-JIS is always used for sending, whatever encodingmode says.
            byte[] sendMsgs = cenc2.GetBytes(sendMsg + "\r");
            try
            {
                DatabeseClass.WriteMSG("送信：" + sendMsg, 0);
                m_ns.Write(sendMsgs, 0, sendMsgs.Length);
            }
            catch (Exception ex)
            {
                SingletonModel.Instance.offline = true;
                SingletonModel.Instance.SocketConnected = false;
                DatabeseClass.WriteMSG("送信で例外発生(" + sendMsg + ")", 9);
                buffer = null;
                throw new CommandSendException("送信で例外発生(" + sendMsg + ")");
            }

            m_ns.Flush();
            // Up to 8 s for the first chunk, then 200 ms between chunks; the first gap of that
            // length ends the reply.
            m_ns.ReadTimeout = 8000;

            int waitms = 200;

            MemoryStream bytedt = new MemoryStream();
            num = 0;
            try
            {
                do
                {
                    if (!SocketConnected(m_tcp.Client))
                    {
                        DatabeseClass.WriteMSG("リーダエラー発生", 0);
                        throw new CommandSendException("リーダ未接続状態(" + sendMsg + ")");
                    }

                    num = m_ns.Read(buffer, 0, buffer.Length);

                    //サーバーが切断した時
                    if (num == 0)
                    {
                        DatabeseClass.WriteMSG("サーバーが切断しました(" + sendMsg + ")", 9);
                        throw new CommandSendException("サーバーが切断しました(" + sendMsg + ")");
                    }
                    m_ns.ReadTimeout = waitms;
                    bytedt.Write(buffer, 0, num);
                    resMsg = enc.GetString(bytedt.GetBuffer(), 0, (int)bytedt.Length);

                    //20240126 URLエンコード確認用
                    if (Regex.IsMatch(resMsg, "\r"))
                    {
                        // Only logged; reaching a CR does not stop reading.
                        DatabeseClass.WriteMSG("受信完了（改行）", 0);
                    }
                } while (true);
            }
            catch (Exception ex)
            {
                DatabeseClass.WriteMSG("受信で例外発生(" + sendMsg + ")：" + ex.Message, 9);
            }
            finally
            {
                // m_type 0 and 2 return the decoded text unchanged. Any other value outside 0 to 3
                // returns the ASCII text built in the loop.
                if (m_type == 2)
                {
                    resMsg = cenc.GetString(bytedt.GetBuffer(), 0, (int)bytedt.Length);
                }
                else if (m_type == 0)
                {
                    resMsg = cenc.GetString(bytedt.GetBuffer(), 0, (int)bytedt.Length);
                }
                else if (m_type == 1)//全半角英数は自動でセミコロンで囲まれる値への変換
                {
                    // エンコーディングを変換
                    char[] strchr = cenc.GetString(bytedt.GetBuffer(), 0, (int)bytedt.Length).ToCharArray();
                    // m_type 1 keeps CR and LF and turns every other character into %XX UTF-8
                    // bytes, e.g. A followed by CR becomes %41 and then CR.
                    resMsg = "";
                    foreach (char ch in strchr)
                    {
                        int ibcr = Convert.ToInt32(ch);
                        if (ch == '\n' || ch == '\r')
                        {
                            resMsg = resMsg + ch;
                        }
                        else
                        {
                            // sjis
                            string tempch = "";
                            tempch = tempch + ch;
                            resMsg = resMsg + ConvertSJIStoUTF8(tempch);
                        }
                    }

                }
                else if (m_type == 3)
                {
                    // m_type 3 produces a hex dump of the character codes, a line break after
                    // every 16 units, and spaces between units.
                    DatabeseClass.WriteMSG("変換長さ：" + bytedt.Length, 0);
                    int tlen = (int)bytedt.Length;
                    char[] strchr = cenc.GetString(bytedt.GetBuffer(), 0, tlen).ToCharArray();
                    resMsg = "";
                    int cnt = 0;
                    foreach (char ch in strchr)
                    {
                        int ibcr = Convert.ToInt32(ch);
                        // Codes above 0xFF give more than two hex digits. A space is inserted
                        // after the first two, and the code counts as two units, e.g. U+3042
                        // becomes 30 42.
                        string temp = string.Format("{0:X2}", ibcr);
                        if (temp.Length > 2)
                        {
                            temp = temp.Insert(2, " ");
                            cnt++;
                        }
                        resMsg = resMsg + temp;
                        cnt++;
                        // The line break replaces the separating space, so each line ends without
                        // a trailing space.
                        if (cnt > 15)
                        {
                            resMsg = resMsg + "\n";
                            cnt = 0;
                        }
                        else
                        {
                            if (resMsg != "") resMsg = resMsg + " ";
                        }
                    }
                }
                bytedt.Close();
                bytedt.Dispose();
                buffer = null;
            }
            return resMsg;
        }

        //行列数設定用
        public static bool Commandsendbyte(byte[] sendMsg)
        {
            // Writes raw bytes with no terminator and no reply read. A write failure marks the
            // link offline and returns false.
            m_ns.WriteTimeout = 10000;
            try
            {
                m_ns.Write(sendMsg, 0, sendMsg.Length);
                DatabeseClass.WriteMSG("送信(Commandsendbyte)", 0);
            }
            catch (Exception ex)
            {
                SingletonModel.Instance.offline = true;
                SingletonModel.Instance.SocketConnected = false;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Sends sendMsg plus CR in ASCII and reads until the accumulated text matches endchk, or
        /// endchk2 if one is given. Both are regex patterns, so literal text with metacharacters
        /// must be escaped. An empty endchk means a CR. Reading also stops when no data is pending
        /// and the last chunk ends with LF. Offline returns NG. Write failures, timeouts and
        /// disconnects all throw CommandSendException.
        /// </summary>
        public static string Commandsend(string sendMsg, int settimeout, string endchk = "", string endchk2 = "")
        {
            if (SingletonModel.Instance.offline)
            {
                return "NG";
            }
            string returnEndChk = endchk;
            if (returnEndChk == "")
            {
                returnEndChk = "\r";
            }

            //判定条件追加
            string returnEndChk2 = endchk2;

            byte[] buffer = new byte[1024];
            int num = 0;
            // settimeout bounds only the first chunk; later chunks get 100 ms.
            m_ns.ReadTimeout = settimeout;
            m_ns.WriteTimeout = 10000;
            Encoding enc = Encoding.ASCII;
            byte[] sendMsgs = enc.GetBytes(sendMsg + "\r");
            try
            {
                Utils.ConsoleLog("送信開始：" + sendMsg);
                m_ns.Write(sendMsgs, 0, sendMsgs.Length);
                Utils.ConsoleLog("送信終了");
            }
            catch (Exception ex)
            {
                SingletonModel.Instance.offline = true;
                SingletonModel.Instance.SocketConnected = false;
                DatabeseClass.WriteMSG("送信で例外発生(" + sendMsg + ")：" + ex.Message, 9);
                throw new CommandSendException("送信で例外発生(" + sendMsg + ")");
            }

            MemoryStream bytedt = new MemoryStream();
            num = 0;
            string resMsg = "";
            try
            {
                do
                {
                    if (!SocketConnected(m_tcp.Client))
                    {
                        DatabeseClass.WriteMSG("リーダエラー発生", 0);
                        throw new CommandSendException("リーダー未接続状態(" + sendMsg + ")");
                    }
                    Utils.ConsoleLog("受信開始");
                    num = m_ns.Read(buffer, 0, buffer.Length);
                    Utils.ConsoleLog("受信終了");
                    //サーバーが切断した時
                    if (num == 0)
                    {
                        DatabeseClass.WriteMSG("サーバーが切断しました(" + sendMsg + ")", 9);
                        throw new CommandSendException("サーバーが切断しました(" + sendMsg + ")");
                    }

                    m_ns.ReadTimeout = 100;
                    bytedt.Write(buffer, 0, num);
                    resMsg = enc.GetString(bytedt.GetBuffer(), 0, (int)bytedt.Length);

                    // The whole reply so far is matched after each chunk. Example: with the
                    // default CR pattern, the first chunk containing a CR ends the exchange.
                    if (Regex.IsMatch(resMsg, returnEndChk))
                    {
                        DatabeseClass.WriteMSG("Commandsend:受信完了", 0);
                        break;
                    }
                    else
                    {
                        if (returnEndChk2 != "")
                        {
                            if (Regex.IsMatch(resMsg, returnEndChk2))
                            {
                                DatabeseClass.WriteMSG("Commandsend:受信完了", 0);
                                break;
                            }
                        }
                    }
                } while (m_ns.DataAvailable || buffer[num - 1] != 10);

                // NAK replies are also copied to the log table with level 9; the text is still
                // returned to the caller.
                resMsg = enc.GetString(bytedt.GetBuffer(), 0, (int)bytedt.Length);
                DatabeseClass.WriteMSG("受信：" + resMsg, 0);
                if (Regex.IsMatch(resMsg, "NAK,"))
                {
                    DatabeseClass.SetLogToDataTable(9, resMsg);
                }
            }
            catch (CommandSendException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                DatabeseClass.WriteMSG("受信で例外発生(" + sendMsg + ")：" + ex.Message, 9);
                throw new CommandSendException("受信で例外発生(" + sendMsg + ")");
            }
            finally
            {
                bytedt.Close();
                bytedt.Dispose();
                buffer = null;
            }

            return resMsg;
        }

        //指定回数以降の応答を受け付ける2023.07.26
        public static string Commandsend2(string sendMsg, int settimeout, string endchk, int cunt)
        {
            // Like Commandsend, but it finishes only after endchk has matched at least cunt times
            // in the accumulated text. Example: endchk ACK with cunt 2 returns once two ACK
            // replies have arrived. If the LF condition ends the loop first, the result is NG.
            // Read failures throw CommandSendException, and later chunks may arrive up to 1 s
            // apart.
            if (SingletonModel.Instance.offline)
            {
                return "NG";
            }
            string returnEndChk = endchk;
            if (returnEndChk == "")
            {
                returnEndChk = "\r";
            }
            int num = 0;
            m_ns.ReadTimeout = settimeout;
            m_ns.WriteTimeout = 10000;
            Encoding enc = Encoding.ASCII;
            byte[] sendMsgs = enc.GetBytes(sendMsg + "\r");
            try
            {
                DatabeseClass.WriteMSG("送信：" + sendMsg, 0);
                m_ns.Write(sendMsgs, 0, sendMsgs.Length);
            }
            catch (Exception ex)
            {
                SingletonModel.Instance.offline = true;
                SingletonModel.Instance.SocketConnected = false;
                DatabeseClass.WriteMSG("送信で例外発生(" + sendMsg + ")：" + ex.Message, 9);
                throw new CommandSendException("送信で例外発生(" + sendMsg + ")");
            }


            MemoryStream bytedt = new MemoryStream();
            byte[] buffer = new byte[1024];
            num = 0;
            string resMsg = "";
            m_ns.ReadTimeout = settimeout;
            bool breadlm = false;
            try
            {
                do
                {
                    if (!SocketConnected(m_tcp.Client))
                    {
                        DatabeseClass.WriteMSG("リーダエラー発生", 0);
                        throw new CommandSendException("リーダ未接続状態(" + sendMsg + ")");
                    }
                    num = m_ns.Read(buffer, 0, buffer.Length);

                    //サーバーが切断した時
                    if (num == 0)
                    {
                        DatabeseClass.WriteMSG("サーバーが切断しました(" + sendMsg + ")", 9);
                        throw new CommandSendException("サーバーが切断しました(" + sendMsg + ")");
                    }
                    m_ns.ReadTimeout = 1000;
                    bytedt.Write(buffer, 0, num);
                    resMsg = enc.GetString(bytedt.GetBuffer(), 0, (int)bytedt.Length);

                    MatchCollection matche = Regex.Matches(resMsg, returnEndChk);
                    // Matches are recounted over the whole text after each chunk, so matches split
                    // across chunks still count.
                    if (matche.Count >= cunt)
                    {
                        DatabeseClass.WriteMSG("Commandsend:受信完了:matches.Count:" + matche.Count.ToString(), 0);
                        breadlm = true;
                        break;
                    }
                } while (m_ns.DataAvailable || buffer[num - 1] != 10);
                resMsg = enc.GetString(bytedt.GetBuffer(), 0, (int)bytedt.Length);
                DatabeseClass.WriteMSG("受信：" + resMsg, 0);
            }
            catch (Exception ex)
            {
                DatabeseClass.WriteMSG("受信で例外発生(" + sendMsg + ")：" + ex.Message, 9);
                throw new CommandSendException("受信で例外発生(" + sendMsg + ")");
            }
            finally
            {
                bytedt.Close();
                bytedt.Dispose();
                // breadlm is set only by reaching the match count, so every other way out of the
                // loop yields NG.
                if (!breadlm)
                {
                    resMsg = "NG";
                }
                buffer = null;
            }

            return resMsg;
        }

        //受信完了コードを取らない2023.07.26
        public static string Commandsend3(string sendMsg, int settimeout)
        {
            // Sends sendMsg plus CR and returns everything received, with no terminator pattern.
            // Reading stops when no data is pending and the last chunk ends with LF, when the
            // socket reports disconnected, when the peer closes, or when a read times out. Only a
            // write failure returns NG. Read errors are logged, and the collected text is still
            // returned because finally rebuilds it.
            if (SingletonModel.Instance.offline)
            {
                return "NG";
            }
            DatabeseClass.WriteMSG("Commandsend3(S):" + settimeout.ToString(), 7);
            byte[] buffer = new byte[1024];
            int num = 0;
            m_ns.ReadTimeout = settimeout;
            m_ns.WriteTimeout = 10000;
            Encoding enc = Encoding.ASCII;
            byte[] sendMsgs = enc.GetBytes(sendMsg + "\r");
            try
            {
                DatabeseClass.WriteMSG("送信：" + sendMsg, 7);
                m_ns.Write(sendMsgs, 0, sendMsgs.Length);
            }
            catch (Exception ex)
            {
                SingletonModel.Instance.offline = true;
                SingletonModel.Instance.SocketConnected = false;
                DatabeseClass.WriteMSG("送信で例外発生(" + sendMsg + ")：" + ex.Message, 9);
                buffer = null;
                return "NG";
            }

            MemoryStream bytedt = new MemoryStream();
            string resMsg = "";
            num = 0;
            try
            {
                do
                {
                    if (!SocketConnected(m_tcp.Client))
                    {
                        DatabeseClass.WriteMSG("リーダエラー発生", 0);
                        break;
                    }
                    num = m_ns.Read(buffer, 0, buffer.Length);

                    //サーバーが切断した時
                    if (num == 0)
                    {
                        DatabeseClass.WriteMSG("サーバーが切断しました(" + sendMsg + ")", 9);
                        break;
                    }
                    // After the first chunk, gaps of up to 2 s are allowed before the timeout ends
                    // the read.
                    m_ns.ReadTimeout = 2000;
                    bytedt.Write(buffer, 0, num);
                    resMsg = enc.GetString(bytedt.GetBuffer(), 0, (int)bytedt.Length);
                } while (m_ns.DataAvailable || buffer[num - 1] != 10);
                DatabeseClass.WriteMSG("受信：" + resMsg, 7);
            }
            catch (Exception ex)
            {
                DatabeseClass.WriteMSG("受信で例外発生(" + sendMsg + ")：" + ex.Message, 9);
                resMsg = "";
            }
            finally
            {
                // This overwrites the empty string that the catch set, so partial data survives a
                // read error.
                resMsg = enc.GetString(bytedt.GetBuffer(), 0, (int)bytedt.Length);
                bytedt.Close();
                bytedt.Dispose();
                DatabeseClass.WriteMSG("Commandsend3(E)", 7);
                buffer = null;
            }

            return resMsg;
        }

        /// <summary>
        /// Sends a request and parses the tagged reply into the static result arrays. The text is
        /// Shift-JIS, or UTF-8 when encodingmode is 1, in both directions. Reading stops at an
        /// endchk match (a regex; CR by default) or at the LF condition. Any read failure,
        /// including a closed peer, is only logged, and the text collected so far is parsed. The
        /// return value is the raw reply, the first symbol payload when SLN data is present, or
        /// [NOTDAT] in machine vision mode when there is none.
        /// </summary>
        public static string Datasend(string sendMsg, int settimeout, string endchk)
        {
            if (SingletonModel.Instance.offline)
            {
                return "NG";
            }
            string returnEndChk = endchk;
            if (returnEndChk == "")
            {
                returnEndChk = "\r";
            }

            m_ns.ReadTimeout = settimeout;
            m_ns.WriteTimeout = 10000;
            Encoding enc = Encoding.GetEncoding("shift-jis");// ASCII;
            if (SingletonModel.Instance.encodingmode == 1)
            {
                enc = Encoding.GetEncoding("utf-8");
            }

            byte[] sendMsgs = enc.GetBytes(sendMsg + "\r");
            try
            {
                DatabeseClass.WriteMSG("送信：" + sendMsg, 0);
                m_ns.Write(sendMsgs, 0, sendMsgs.Length);
            }
            catch (Exception ex)
            {
                SingletonModel.Instance.offline = true;
                SingletonModel.Instance.SocketConnected = false;
                DatabeseClass.WriteMSG("送信で例外発生(" + sendMsg + ")：" + ex.Message, 9);
                throw new CommandSendException("送信で例外発生(" + sendMsg + ")");
            }

            MemoryStream bytedt = new MemoryStream();
            //２行にすると４ｋだとだめだった
            byte[] buffer = new byte[4096];
            // 4096-byte reads let larger replies arrive in fewer chunks.
            int num = 0;
            string resMsg = "";
            bool breadlm = false;
            try
            {
                do
                {
                    if (!SocketConnected(m_tcp.Client))
                    {
                        DatabeseClass.WriteMSG("リーダエラー発生", 0);
                        throw new CommandSendException("リーダ未接続状態(" + sendMsg + ")");
                    }
                    num = m_ns.Read(buffer, 0, buffer.Length);

                    //サーバーが切断した時
                    if (num == 0)
                    {
                        DatabeseClass.WriteMSG("サーバーが切断しました(" + sendMsg + ")", 9);
                        throw new CommandSendException("サーバーが切断しました(" + sendMsg + ")");
                    }
                    // Later chunks must follow within 100 ms.
                    m_ns.ReadTimeout = 100;
                    bytedt.Write(buffer, 0, num);
                    resMsg = enc.GetString(bytedt.GetBuffer(), 0, (int)bytedt.Length);
                    if (Regex.IsMatch(resMsg, returnEndChk))
                    {
                        DatabeseClass.WriteMSG("Datasend:受信完了", 0);
                        break;
                    }
                } while (m_ns.DataAvailable || buffer[num - 1] != 10);
            }
            catch (Exception ex)
            {
                DatabeseClass.WriteMSG("受信で例外発生(" + sendMsg + ")：" + ex.Message, 9);
            }
            finally
            {
                resMsg = enc.GetString(bytedt.GetBuffer(), 0, (int)bytedt.Length);
                bytedt.Close();
                bytedt.Dispose();
                // The raw reply is kept in m_retdat before parsing, so it survives even when the
                // return value is replaced by symbol data.
                m_retdat = resMsg;
                buffer = null;
            }

            try
            {
                // breadlm is still false here, so parsing always runs; any exception inside it is
                // logged and stops the remaining steps, and fields not yet reached keep their
                // reset values.
                if (!breadlm)
                {
                    //初期化
                    int tpll = 0;
                    // Every per-symbol slot is reset first, so tags missing from this reply never
                    // leave values from an earlier one. Trigger slots reset to NON, which CNT and
                    // RTM use as their skip marker.
                    for (tpll = 0; tpll <= SingletonModel.Instance.MaxRoi + SingletonModel.Instance.MaxBar; tpll++)
                    {
                        m_roi[tpll] = 0;
                        m_nosd[tpll] = 0;
                        m_trg[tpll] = "NON";
                        m_cntr[tpll] = 0;
                        m_uec[tpll] = 0;
                        m_rtm[tpll] = 0;
                        m_dem[tpll] = 0;
                        m_sid[tpll] = "";
                        m_pqr[tpll] = "";
                        m_ssz[tpll] = "";
                        m_mnm[tpll] = "";
                        m_msz[tpll] = "";
                        m_spgx[tpll] = "";
                        m_spgy[tpll] = "";
                        m_tbl[tpll] = "";
                        m_mrr[tpll] = 0;
                        m_X1[tpll] = 0;
                        m_Y1[tpll] = 0;
                        m_X2[tpll] = 0;
                        m_Y2[tpll] = 0;
                        m_X3[tpll] = 0;
                        m_Y3[tpll] = 0;
                        m_X4[tpll] = 0;
                        m_Y4[tpll] = 0;
                        m_symboldat[tpll] = "";
                    }

                    // Per-ROI slots are reset over indices 0 to MaxRoi.
                    for (tpll = 0; tpll <= SingletonModel.Instance.MaxRoi; tpll++)
                    {
                        m_umujdg[tpll] = 0;
                        m_umpjn[tpll] = 0;
                        m_umpno[tpll] = 0;
                        for (int t = 0; t < 100; t++)
                        {
                            m_umpeoX[tpll, t] = 0;
                            m_umpeoY[tpll, t] = 0;
                            m_umpeoW[tpll, t] = 0;
                            m_umpeoH[tpll, t] = 0;
                            m_umpeoM[tpll, t] = 0;
                        }
                        m_ocrjdg[tpll] = 0;
                        m_ocronl[tpll] = 0;
                        m_ocroln[tpll] = 0;
                        m_ocrdata[tpll] = "";

                        m_ocrofcX1[tpll] = 0;
                        m_ocrofcY1[tpll] = 0;
                        m_ocrofcX2[tpll] = 0;
                        m_ocrofcY2[tpll] = 0;
                        m_ocrofcX3[tpll] = 0;
                        m_ocrofcY3[tpll] = 0;
                        m_ocrofcX4[tpll] = 0;
                        m_ocrofcY4[tpll] = 0;
                        m_jdg[tpll] = 0;

                        //20231027
                        if (SingletonModel.Instance.NewVer > 0)
                        {
                            // The pattern-match arrays are cleared only when NewVer is above zero,
                            // the same condition under which they are filled.
                            m_pmjdg[tpll] = 0;
                            m_pmmjn[tpll] = 0;
                            m_pmpno[tpll] = 0;
                            for (int t = 0; t < PMmax; t++)
                            {
                                m_pmscore[tpll, t] = 0;
                                m_pmleverage[tpll, t] = 0;
                                m_pmangle[tpll, t] = 0;

                                m_pmofcX1[tpll, t] = 0;
                                m_pmofcY1[tpll, t] = 0;
                                m_pmofcX2[tpll, t] = 0;
                                m_pmofcY2[tpll, t] = 0;
                                m_pmofcX3[tpll, t] = 0;
                                m_pmofcY3[tpll, t] = 0;
                                m_pmofcX4[tpll, t] = 0;
                                m_pmofcY4[tpll, t] = 0;
                            }

                        }

                    }
                    //取得2023.02.15
                    if (SingletonModel.Instance.machinevisionmode == 1 && SingletonModel.Instance.adjustmentnmode == 0)
                    {
                        //パターン個数判定の処理
                        if (Regex.IsMatch(resMsg, @"\(ROI:.*?\(RTM"))
                        {
                            // Machine vision results are parsed only when adjustmentnmode is 0.
                            // Each segment runs from (ROI: to (RTM. '.' does not cross a line
                            // break, so a segment must lie on one line. The counting, OCR and
                            // pattern-match passes each walk the same segments.
                            Console.WriteLine("2023.02.15:個数検査:" + resMsg);
                            foreach (Match mc in Regex.Matches(resMsg, @"\(ROI:.*?\(RTM")) {
                                MatchCollection match = Regex.Matches(mc.Value, @"\(ROI:.*?\)");
                                if (match.Count > 0) {
                                    // Splitting on ':', ',' and ')' puts the ROI number at index
                                    // 1. A number that fails to parse stores into ROI 0.
                                    string[] wk = match[0].Value.Split(new char[] { ':', ',', ')' });
                                    int nyr = 0;
                                    int.TryParse(wk[1], out nyr);

                                    MatchCollection matche = Regex.Matches(mc.Value, @"\(JDG:.*?\)");
                                    if (matche.Count > 0) {
                                        string[] wk2 = matche[0].Value.Split(new char[] { ':', ',', ')' });
                                        int jdgsiz = 0;
                                        // Only the exact text OK counts as a pass, so ok or NG
                                        // both store 0. All three passes read the same JDG tag, so
                                        // m_umujdg, m_ocrjdg and m_pmjdg end up equal.
                                        if (wk2[1] == "OK") jdgsiz = 1;
                                        m_umujdg[nyr] = jdgsiz;
                                    }
                                    MatchCollection matcp = Regex.Matches(mc.Value, @"\(PJN:.*?\)");
                                    if (matcp.Count > 0) {
                                        string[] wk2 = matcp[0].Value.Split(new char[] { ':', ',', ')' });
                                        int jdgsiz = 0;
                                        int.TryParse(wk2[1], out jdgsiz);
                                        m_umpjn[nyr] = jdgsiz;
                                        MatchCollection match2= Regex.Matches(mc.Value, @"\(PNO:.*?\)");
                                        if (match2.Count > 0) {
                                            string[] wk3 = match2[0].Value.Split(new char[] { ':', ',', ')' });
                                            int jdgsiz2 = 0;
                                            int.TryParse(wk3[1], out jdgsiz2);
                                            m_umpno[nyr] = jdgsiz2;
                                            // PNO must be present for the PEO entries to be read,
                                            // and PJN must be present for PNO.
                                            MatchCollection match3 = Regex.Matches(mc.Value, @"\(PEO:.*?\)");
                                            DatabeseClass.WriteMSG(mc.Value, 0);
                                            int cpcnt = 0;
                                            foreach (Match m in match3)  //PEOは、複数ある
                                            {
                                                Console.WriteLine("2023.02.15:対象物の要素:" + m.Value);
                                                // Example: (PEO:10,20,30,40,1) splits into the five
                                                // values 10, 20, 30, 40 and 1, stored at the next
                                                // free column of this ROI's row.
                                                string[] wk4 = m.Value.Split(new char[] { ':', ',', ')' });
                                                //パターン座標取得
                                                int tempint = 0;
                                                int.TryParse(wk4[1], out tempint);
                                                m_umpeoX[nyr, cpcnt] = tempint;
                                                tempint = 0;
                                                int.TryParse(wk4[2], out tempint);
                                                m_umpeoY[nyr, cpcnt] = tempint;
                                                tempint = 0;
                                                int.TryParse(wk4[3], out tempint);
                                                m_umpeoW[nyr, cpcnt] = tempint;
                                                tempint = 0;
                                                int.TryParse(wk4[4], out tempint);
                                                m_umpeoH[nyr, cpcnt] = tempint;
                                                tempint = 0;
                                                int.TryParse(wk4[5], out tempint);
                                                m_umpeoM[nyr, cpcnt] = tempint;
                                                cpcnt++;
                                            }
                                        }//match2.Count
                                    }//matcp.Count
                                }
                                //個数判定の処理　終了
                            }
                        }

                        //OCR文字判定
                        if (Regex.IsMatch(resMsg, @"\(ROI:.*?\(RTM"))
                        {
                            Console.WriteLine("2023.03.06:OCR検査:" + resMsg);
                            foreach (Match mc in Regex.Matches(resMsg, @"\(ROI:.*?\(RTM")) {
                                MatchCollection match = Regex.Matches(mc.Value, @"\(ROI:.*?\)");
                                if (match.Count > 0) {
                                    // Same segment split as the counting pass, so the ROI index
                                    // lines up between the two passes.
                                    string[] wk = match[0].Value.Split(new char[] { ':', ',', ')' });                                    
                                    int nyr = 0;
                                    int.TryParse(wk[1], out nyr);

                                    MatchCollection matche = Regex.Matches(mc.Value, @"\(JDG:.*?\)");//判定
                                    if (matche.Count > 0) {
                                        string[] wk2 = matche[0].Value.Split(new char[] { ':', ',', ')' });
                                        int jdgsiz = 0;
                                        if (wk2[1] == "OK") jdgsiz = 1;
                                        m_ocrjdg[nyr] = jdgsiz;
                                    }


                                    MatchCollection match2 = Regex.Matches(mc.Value, @"\(ONL:.*?\)");
                                    if (match2.Count > 0) {
                                        foreach (object m in match2) {
                                            //読み取った文字列の数
                                            Console.WriteLine("2023.03.06:読み取った文字列の数:" + match2[0].Value);
                                            // Each iteration rereads match2[0], so the stored
                                            // count is that of the first ONL tag in the segment.
                                            string[] wk4 = match2[0].Value.Split(new char[] { ':', ',', ')' });
                                            int tempint = 0;
                                            int.TryParse(wk4[1], out tempint);
                                            m_ocronl[nyr] = tempint;
                                            Console.WriteLine("2023.03.06:読み取った文字列の数:" + tempint.ToString());
                                        }

                                        MatchCollection match3 = Regex.Matches(mc.Value, @"\(OLN:.*?\(OFC");
                                        if (match3.Count > 0) {
                                            foreach (object m in match3) {
                                                //読み取った文字数
                                                Console.WriteLine("2023.03.06:読み取った文字数:" + match3[0].Value);
                                                // '(' is also a separator here, so the count lands
                                                // at index 2. Example: (OLN:005,ABCDE)(OFC splits
                                                // into an empty first part, OLN, 005, ABCDE, … and
                                                // gives 5.
                                                string[] wk5 = match3[0].Value.Split(new char[] { ':', ',', ')', '(' });
                                                int tempint = 0;
                                                int.TryParse(wk5[2], out tempint);
                                                m_ocroln[nyr] = tempint;
                                                Console.WriteLine("2023.03.06:読み取った文字数:" + tempint.ToString());
                                                if (tempint > 0)
                                                {
                                                    // Position 9 is where the text starts when the count
                                                    // is written with three digits. Example:
                                                    // (OLN:005,ABCDE gives ABCDE. A count longer than
                                                    // the remaining text makes Substring throw, which
                                                    // stops parsing.
                                                    m_ocrdata[nyr] = match3[0].Value.Substring(9, tempint);
                                                    Console.WriteLine("2023.06.28:読み取った文字列:" + m_ocrdata[nyr]);
                                                }

                                                //20221221外接矩形の追加
                                                Console.WriteLine("2023.03.06:OCR検査(3):" + nyr.ToString());
                                                foreach (Match m2 in Regex.Matches(mc.Value, @"\(OFC:.*?\)")) {
                                                    Console.WriteLine("2023.03.06:対象物の要素:" + m2.Value);
                                                    // The eight OFC values map to X1, Y1 … X4, Y4 in
                                                    // order.
                                                    string[] wk6 = m2.Value.Split(new char[] { ':', ',', ')' });
                                                    //パターン座標取得
                                                    int tempint2 = 0;
                                                    int.TryParse(wk6[1], out tempint2);
                                                    m_ocrofcX1[nyr] = tempint2;
                                                    Console.WriteLine("2023.02.15:文字列の外接矩形座標:X1:" + tempint2.ToString());
                                                    tempint2 = 0;
                                                    int.TryParse(wk6[2], out tempint2);
                                                    m_ocrofcY1[nyr] = tempint2;
                                                    Console.WriteLine("2023.02.15:文字列の外接矩形座標:Y1:" + tempint2.ToString());
                                                    tempint2 = 0;
                                                    int.TryParse(wk6[3], out tempint2);
                                                    m_ocrofcX2[nyr] = tempint2;
                                                    Console.WriteLine("2023.02.15:文字列の外接矩形座標:X2:" + tempint2.ToString());
                                                    tempint2 = 0;
                                                    int.TryParse(wk6[4], out tempint2);
                                                    m_ocrofcY2[nyr] = tempint2;
                                                    Console.WriteLine("2023.02.15:文字列の外接矩形座標:Y2:" + tempint2.ToString());
                                                    tempint2 = 0;
                                                    int.TryParse(wk6[5], out tempint2);
                                                    m_ocrofcX3[nyr] = tempint2;
                                                    Console.WriteLine("2023.02.15:文字列の外接矩形座標:X3:" + tempint2.ToString());
                                                    tempint2 = 0;
                                                    int.TryParse(wk6[6], out tempint2);
                                                    m_ocrofcY3[nyr] = tempint2;
                                                    Console.WriteLine("2023.02.15:文字列の外接矩形座標:Y3:" + tempint2.ToString());
                                                    tempint2 = 0;
                                                    int.TryParse(wk6[7], out tempint2);
                                                    m_ocrofcX4[nyr] = tempint2;
                                                    Console.WriteLine("2023.02.15:文字列の外接矩形座標:X4:" + tempint2.ToString());
                                                    tempint2 = 0;
                                                    int.TryParse(wk6[8], out tempint2);
                                                    m_ocrofcY4[nyr] = tempint2;
                                                    Console.WriteLine("2023.02.15:文字列の外接矩形座標:Y4:" + tempint2.ToString());
                                                 }
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        //20231030追加
                        //PM検査PMfind	パターンマッチング検査	(ROI:xx)(JDG:ok)(MJN:xx)(MNP:xx)(MSI:xx)(MSI01:xx)･･･(MSI09:xx)(MFC:x1,y1,x2,y2,x3,y3,x4,y4)	(ROI:r)(JDG:x)(MJN:j)(MNP:m)(MSI:s)(MSI01:s1)･･･(MSI09:s9)(MFC:x1,y1,x2,y2,x3,y3,x4,y4)	xx:0～10	ok／ng／nm	xx:0～mjn	xx:0～mnp	xx:0～100	同上	・・・	(MNP:xx)の最大値		例：
                        if (SingletonModel.Instance.NewVer > 0)
                        {
                            //パターン個数判定の処理
                            if (Regex.IsMatch(resMsg, @"\(ROI:.*?\(RTM"))
                            {
                                // Pattern-match pass, parsed only when NewVer is above zero,
                                // because only then were the arrays cleared.
                                Console.WriteLine("2023.10.30:PM検査:" + resMsg);
                                foreach (Match mc in Regex.Matches(resMsg, @"\(ROI:.*?\(RTM"))
                                {
                                    MatchCollection match = Regex.Matches(mc.Value, @"\(ROI:.*?\)");
                                    if (match.Count > 0)
                                    {
                                        string[] wk = match[0].Value.Split(new char[] { ':', ',', ')' });
                                        int nyr = 0;
                                        int.TryParse(wk[1], out nyr);

                                        MatchCollection matche = Regex.Matches(mc.Value, @"\(JDG:.*?\)");
                                        if (matche.Count > 0)
                                        {
                                            string[] wk2 = matche[0].Value.Split(new char[] { ':', ',', ')' });
                                            int jdgsiz = 0;
                                            if (wk2[1] == "OK") jdgsiz = 1;
                                            // Same OK-only rule as the other passes.
                                            m_pmjdg[nyr] = jdgsiz;
                                        }


                                        //マッチした個数表示
                                        MatchCollection matche2 = Regex.Matches(mc.Value, @"\(MJN:.*?\)");
                                        if (matche2.Count > 0)
                                        {
                                            //パターンマッチ判定
                                            //個数判定
                                            Console.WriteLine("2023.10.30:マッチ個数一致判定:" + matche2[0].Value);
                                            string[] wk2 = matche2[0].Value.Split(new char[] { ':', ',', ')' });
                                            int jdgsiz = 0;
                                            int.TryParse(wk2[1], out jdgsiz);
                                            m_pmmjn[nyr] = jdgsiz;
                                            Console.WriteLine("2023.10.30:マッチ個数一致判定:" + jdgsiz.ToString());


                                            //マッチしたパターン個数
                                            MatchCollection matche3 = Regex.Matches(mc.Value, @"\(MNP:.*?\)");

                                            // MNP must be present before the MSI and MFC lists are
                                            // read, and MJN must be present before MNP.
                                            if (matche3.Count > 0)
                                            {
                                                Console.WriteLine("2023.10.30:マッチしたパターン数:" + matche3[0].Value);
                                                string[] wk3 = matche3[0].Value.Split(new char[] { ':', ',', ')' });
                                                int pmpnodat = 0;
                                                int.TryParse(wk3[1], out pmpnodat);
                                                m_pmpno[nyr] = pmpnodat;
                                                Console.WriteLine("2023.10.30:マッチしたパターン数:" + pmpnodat.ToString());


                                                //スコア、倍率、角度
                                                MatchCollection match2 = Regex.Matches(mc.Value, @"\(MSI:.*?\)");
                                                // The pattern needs a colon right after MSI, so
                                                // numbered tags such as (MSI01:…) are not collected.
                                                // Each (MSI:s,l,a) fills one column of score, second
                                                // field and angle.
                                                int cpcnt2 = 0;
                                                foreach (Match m in match2)
                                                {
                                                    Console.WriteLine("2023.10.30:対象物の要素:" + m.Value);
                                                    // Example: (MSI:95,100,-3) stores 95, 100 and -3 in
                                                    // the next column.
                                                    string[] wk4 = m.Value.Split(new char[] { ':', ',', ')' });
                                                    int tempint = 0;
                                                    int.TryParse(wk4[1], out tempint);
                                                    m_pmscore[nyr, cpcnt2] = tempint;
                                                    Console.WriteLine("2023.10.30:パターンのスコア:" + tempint.ToString());
                                                    tempint = 0;
                                                    int.TryParse(wk4[2], out tempint);
                                                    m_pmleverage[nyr, cpcnt2] = tempint;
                                                    Console.WriteLine("2023.10.30:パターンの倍率:" + tempint.ToString());
                                                    tempint = 0;
                                                    int.TryParse(wk4[3], out tempint);
                                                    m_pmangle[nyr, cpcnt2] = tempint;
                                                    Console.WriteLine("2023.10.30:パターンの角度:" + tempint.ToString());
                                                    cpcnt2++;
                                                }

                                                //外接矩形個数自体のピッチ外接矩形

                                                cpcnt2 = 0;
                                                Console.WriteLine("2023.10.30:PM検査(3):" + nyr.ToString());
                                                // MFC entries use their own counter starting at 0,
                                                // so the n-th MFC lines up with the n-th MSI.
                                                foreach (Match m2 in Regex.Matches(mc.Value, @"\(MFC:.*?\)"))
                                                {
                                                    Console.WriteLine("2023.10.30:対象物の要素:" + m2.Value);
                                                    string[] wk6 = m2.Value.Split(new char[] { ':', ',', ')' });
                                                    //パターン座標取得
                                                    int tempint2 = 0;
                                                    int.TryParse(wk6[1], out tempint2);
                                                    m_pmofcX1[nyr, cpcnt2] = tempint2;
                                                    Console.WriteLine("2023.10.30:パターンの外接矩形座標:X1:" + tempint2.ToString());
                                                    tempint2 = 0;
                                                    int.TryParse(wk6[2], out tempint2);
                                                    m_pmofcY1[nyr, cpcnt2] = tempint2;
                                                    Console.WriteLine("2023.10.30:パターンの外接矩形座標:Y1:" + tempint2.ToString());
                                                    tempint2 = 0;
                                                    int.TryParse(wk6[3], out tempint2);
                                                    m_pmofcX2[nyr, cpcnt2] = tempint2;
                                                    Console.WriteLine("2023.10.30:パターンの外接矩形座標:X2:" + tempint2.ToString());
                                                    tempint2 = 0;
                                                    int.TryParse(wk6[4], out tempint2);
                                                    m_pmofcY2[nyr, cpcnt2] = tempint2;
                                                    Console.WriteLine("2023.10.30:パターンの外接矩形座標:Y2:" + tempint2.ToString());
                                                    tempint2 = 0;
                                                    int.TryParse(wk6[5], out tempint2);
                                                    m_pmofcX3[nyr, cpcnt2] = tempint2;
                                                    Console.WriteLine("2023.10.30:パターンの外接矩形座標:X3:" + tempint2.ToString());
                                                    tempint2 = 0;
                                                    int.TryParse(wk6[6], out tempint2);
                                                    m_pmofcY3[nyr, cpcnt2] = tempint2;
                                                    Console.WriteLine("2023.10.30:パターンの外接矩形座標:Y3:" + tempint2.ToString());
                                                    tempint2 = 0;
                                                    int.TryParse(wk6[7], out tempint2);
                                                    m_pmofcX4[nyr, cpcnt2] = tempint2;
                                                    Console.WriteLine("2023.10.30:パターンの外接矩形座標:X4:" + tempint2.ToString());
                                                    tempint2 = 0;
                                                    int.TryParse(wk6[8], out tempint2);
                                                    m_pmofcY4[nyr, cpcnt2] = tempint2;
                                                    Console.WriteLine("2023.10.30:パターンの外接矩形座標:Y4:" + tempint2.ToString());
                                                    cpcnt2++;
                                                }

                                            }//match2.Count
                                        }//matcp.Count
                                    }
                                    //個数判定の処理　終了
                                }

                            }

                        }
                    }


                    //取得--------------
                    if (Regex.IsMatch(resMsg, @"\(TRG:.*?\)"))
                    {
                        //TRG	トリガ条件	(TRG:xxxxx)＊1	＊1．複数
                        MatchCollection matches = Regex.Matches(resMsg, @"\(TRG:.*?\)");
                        // Trigger texts are stored in reply order from slot 0; slots after the
                        // last tag keep the NON set by the reset.
                        int matchscnt = 0;
                        foreach (Match m in matches) {
                            DatabeseClass.WriteMSG(m.Value, 0);
                            string[] m_tempdat = m.Value.Split(new char[] { ':', ')' });
                            DatabeseClass.WriteMSG("m_trg:" + m_tempdat[1], 0);
                            m_trg[matchscnt] = m_tempdat[1];
                            matchscnt++;
                        }
                    }

                    //取得
                    m_nos = 0;
                    // m_nos was zeroed just before this. Each NOS value must be two digits, read
                    // from position 5.
                    if (Regex.IsMatch(resMsg, @"\(NOS:.*?\)"))
                    {
                        //(NOS:00)＊1
                        MatchCollection matches = Regex.Matches(resMsg, @"\(NOS:.*?\)");
                        int cntscom = 0;
                        foreach (Match m in matches) {
                            DatabeseClass.WriteMSG(m.Value, 0);
                            // Example: (NOS:03) gives 03, so 3 is stored in m_nosd; a 0 still adds
                            // 1 to m_nos.
                            string m_tempdat = m.Value.Substring(5, 2);
                            DatabeseClass.WriteMSG(m_tempdat, 0);
                            int ccnt = int.Parse(m_tempdat);
                            m_nosd[cntscom] = ccnt;
                            if (ccnt == 0) ccnt = 1;
                            m_nos = m_nos + ccnt;
                            cntscom++;
                        }
                        // An overflowing total is only logged; nothing here caps it.
                        if (m_nos > SingletonModel.Instance.MaxRoi + SingletonModel.Instance.MaxBar) {
                            DatabeseClass.WriteMSG($"シンボル数異常：{m_nos}", 0);
                        }
                    }
                    else
                    {
                        m_nos = 0;
                    }
                    // m_sno counts SNO tags, whatever their values are.
                    m_sno = 0;
                    //SNO
                    if (Regex.IsMatch(resMsg, @"\(SNO:.*?\)")) {
                        foreach (Match m in Regex.Matches(resMsg, @"\(SNO:.*?\)")) {
                            m_sno++;
                        }
                    } else {
                        m_sno = 0;
                    }
                    //２桁の場合
                    m_sno2 = 0;
                    // Only an SNO value that starts with 02 sets the flag used by the CNT and RTM
                    // copies below.
                    if (Regex.IsMatch(resMsg, @"\(SNO:02.*?\)")) {
                        m_sno2 = 1;
                    }

                    //取得
                    if (Regex.IsMatch(resMsg, @"\(CNT:.*?\)"))
                    {
                        // CNT values are three digits at position 5.
                        MatchCollection matches = Regex.Matches(resMsg, @"\(CNT:.*?\)");
                        int cntscom = 0;
                        int cnt2 = 0;
                        foreach (Match m in matches)
                        {
                            string m_tempdat = m.Value.Substring(5, 3);
                            // A CNT value is stored only when the trigger slot of the same tag
                            // position is not NON, and stored values are packed without gaps.
                            // Example: triggers A, NON, B with counts 001, 002, 003 store 1 and 3
                            // at indices 0 and 1.
                            if (m_trg[cnt2] != "NON") {
                                m_cntr[cntscom] = int.Parse(m_tempdat);
                                cntscom++;
                            }
                            cnt2++;
                        }

                        //２桁まで対応する為、@@取得１００個、@@ｘ１、@@ｘ２、・・、@@ｘ２０とする
                        if (m_sno2 != 0) {
                            // With the SNO:02 flag, every entry from 1 to m_sno - 1 is overwritten
                            // with the first count.
                            for (int i = 0; i < m_sno; i++) {
                                if (i != 0) m_cntr[i] = m_cntr[0];
                            }
                        }
                    }
                    else
                    {
                        // With no CNT tags, only index 0 is cleared; the reset loop already zeroed
                        // the rest.
                        m_cntr[0] = 0;
                    }

                    // The pattern allows any number of digits, but Substring takes exactly three.
                    // A value such as (UEC:12) therefore takes 12) and int.Parse throws, which
                    // stops parsing. Example: (UEC:012) gives 12.
                    if (Regex.IsMatch(resMsg, @"\(UEC:[0-9]+\)"))
                    {
                        MatchCollection matches = Regex.Matches(resMsg, @"\(UEC:[0-9]+\)");
                        int cntscom = 0;
                        foreach (Match m in matches)
                        {
                            DatabeseClass.WriteMSG(m.Value, 0);
                            string m_tempdat = m.Value.Substring(5, 3);
                            DatabeseClass.WriteMSG(m_tempdat, 0);
                            m_uec[cntscom] = int.Parse(m_tempdat);
                            cntscom++;
                        }
                    }
                    else
                    {
                        m_uec[0] = 0;
                    }

                    //取得
                    if (Regex.IsMatch(resMsg, @"\(RTM:[0-9]+\)"))
                    {
                        // RTM values are five digits at position 5, with the same NON-slot filter
                        // and packing as CNT.
                        MatchCollection matches = Regex.Matches(resMsg, @"\(RTM:[0-9]+\)");
                        int cntscom = 0;
                        int cnt2 = 0;
                        foreach (Match m in matches) {
                            DatabeseClass.WriteMSG(m.Value, 0);
                            string m_tempdat = m.Value.Substring(5, 5);
                            if (m_trg[cnt2] != "NON") {
                                DatabeseClass.WriteMSG(m_tempdat, 0);
                                m_rtm[cntscom] = int.Parse(m_tempdat);
                                cntscom++;
                            }
                            cnt2++;
                        }

                        //２桁まで対応する為、@@取得１００個、@@ｘ１、@@ｘ２、・・、@@ｘ２０とする
                        if (m_sno2 != 0) {
                            for (int i = 0; i < m_sno; i++) {
                                // The SNO:02 flag copies the first time value the same way as the
                                // first count.
                                if (i != 0) m_rtm[i] = m_rtm[0];
                            }
                        }
                    }
                    else
                    {
                        m_rtm[0] = 0;
                    }

                    //取得
                    if (Regex.IsMatch(resMsg, @"\(DEM:[0-9]+\)"))
                    {
                        MatchCollection matches = Regex.Matches(resMsg, @"\(DEM:[0-9]+\)");
                        int cntscom = 0;
                        foreach (Match m in matches)
                        {
                            DatabeseClass.WriteMSG(m.Value, 0);
                            // DEM values are three digits at position 5, stored in tag order.
                            string m_tempdat = m.Value.Substring(5, 3);
                            DatabeseClass.WriteMSG(m_tempdat, 0);
                            m_dem[cntscom] = int.Parse(m_tempdat);
                            cntscom++;
                        }
                    }
                    else
                    {
                        m_dem[0] = 0;
                    }

                    //取得
                    if (Regex.IsMatch(resMsg, @"\(SID:.*?\)"))
                    {
                        MatchCollection matches = Regex.Matches(resMsg, @"\(SID:.*?\)");
                        string[] targertmp;
                        int scntr = 0;
                        foreach (Match m in matches)
                        {
                            DatabeseClass.WriteMSG(m.Value, 0);
                            // Splitting on ':' and ')' cuts the value at its first colon or
                            // closing bracket.
                            targertmp = m.Value.Split(new char[] { ':', ')' });
                            DatabeseClass.WriteMSG("m_sid:" + targertmp[1], 0);
                            m_sid[scntr] = targertmp[1];
                            scntr++;
                        }
                    }
                    else
                    {
                        DatabeseClass.WriteMSG("m_sid=NG", 0);
                        m_sid[0] = "";
                    }

                    if (Regex.IsMatch(resMsg, @"\(PQR:.*?\)"))
                    {
                        MatchCollection matches = Regex.Matches(resMsg, @"\(PQR:.*?\)");
                        string[] targertmp;
                        int scntr = 0;
                        foreach (Match m in matches)
                        {
                            DatabeseClass.WriteMSG(m.Value, 0);
                            targertmp = m.Value.Split(new char[] { ':', ')' });
                            DatabeseClass.WriteMSG("m_pqr:" + targertmp[1], 0);
                            m_pqr[scntr] = targertmp[1];
                            scntr++;
                        }
                    }
                    else
                    {
                        DatabeseClass.WriteMSG("m_pqr=NG", 0);
                        m_pqr[0] = "";
                    }

                    if (Regex.IsMatch(resMsg, @"\(SSZ:.*?\)"))
                    {
                        MatchCollection matches = Regex.Matches(resMsg, @"\(SSZ:.*?\)");
                        string[] targertmp;
                        int scntr = 0;
                        foreach (Match m in matches)
                        {
                            DatabeseClass.WriteMSG(m.Value, 0);
                            targertmp = m.Value.Split(new char[] { ':', ')' });
                            DatabeseClass.WriteMSG("m_ssz:" + targertmp[1], 0);
                            m_ssz[scntr] = targertmp[1];
                            scntr++;
                        }
                    }
                    else
                    {
                        DatabeseClass.WriteMSG("m_ssz=NG", 0);
                        m_ssz[0] = "";
                    }

                    if (Regex.IsMatch(resMsg, @"\(MNM:.*?\)"))
                    {
                        MatchCollection matches = Regex.Matches(resMsg, @"\(MNM:.*?\)");
                        string[] targertmp;
                        int scntr = 0;
                        foreach (Match m in matches)
                        {
                            DatabeseClass.WriteMSG(m.Value, 0);
                            targertmp = m.Value.Split(new char[] { ':', ')' });
                            DatabeseClass.WriteMSG("m_mnm:" + targertmp[1], 0);
                            m_mnm[scntr] = targertmp[1];
                            scntr++;
                        }
                    }
                    else
                    {
                        DatabeseClass.WriteMSG("m_mnm=NG", 0);
                        m_mnm[0] = "";
                    }

                    if (Regex.IsMatch(resMsg, @"\(MSZ:.*?\)"))
                    {
                        MatchCollection matches = Regex.Matches(resMsg, @"\(MSZ:.*?\)");
                        string[] targertmp;
                        int scntr = 0;
                        foreach (Match m in matches)
                        {
                            DatabeseClass.WriteMSG(m.Value, 0);
                            targertmp = m.Value.Split(new char[] { ':', ')' });
                            DatabeseClass.WriteMSG("m_msz:" + targertmp[1], 0);
                            m_msz[scntr] = targertmp[1];
                            scntr++;
                        }
                    }
                    else
                    {
                        DatabeseClass.WriteMSG("m_msz=NG", 0);
                        m_msz[0] = "";
                    }

                    if (Regex.IsMatch(resMsg, @"\(SPG:.*?\)"))
                    {
                        MatchCollection matches = Regex.Matches(resMsg, @"\(SPG:.*?\)");
                        //f:10,1
                        string[] targertmp;
                        int scntr = 0;
                        foreach (Match m in matches)
                        {
                            DatabeseClass.WriteMSG(m.Value, 0);
                            // Example: (SPG:5,-3) gives x +5 and y -3.
                            targertmp = m.Value.Split(new char[] { ':', ',', ')' });
                            DatabeseClass.WriteMSG("m_spgx:" + targertmp[1], 0);
                            DatabeseClass.WriteMSG("m_spgy:" + targertmp[2], 0);
                            int m_temparw;
                            if (int.TryParse(targertmp[1], out m_temparw))
                            {
                                if (m_temparw == 0)
                                {
                                    m_spgx[scntr] = "0";
                                }
                                else
                                {
                                    // The format's third section is empty, so zero would render as
                                    // an empty string; that is why zero is stored explicitly as 0
                                    // in the branch above.
                                    m_spgx[scntr] = m_temparw.ToString("+#;-#;");
                                }
                            }
                            else
                            {
                                m_spgx[scntr] = targertmp[1];
                            }
                            int m_temparw2;
                            if (int.TryParse(targertmp[2], out m_temparw2))
                            {
                                if (m_temparw2 == 0)
                                {
                                    m_spgy[scntr] = "0";
                                }
                                else
                                {
                                    m_spgy[scntr] = m_temparw2.ToString("+#;-#;");
                                }
                            }
                            else
                            {
                                m_spgy[scntr] = targertmp[2];
                            }
                            scntr++;
                        }
                    }
                    else
                    {
                        DatabeseClass.WriteMSG("m_spg=NG", 0);
                        m_spgx[0] = "";
                        m_spgy[0] = "";
                    }

                    if (Regex.IsMatch(resMsg, @"\(TBL:.*?\)"))
                    {
                        MatchCollection matches = Regex.Matches(resMsg, @"\(TBL:.*?\)");
                        string[] targertmp;
                        int scntr = 0;
                        foreach (Match m in matches)
                        {
                            DatabeseClass.WriteMSG(m.Value, 0);
                            // Only the first comma-separated field is kept.
                            targertmp = m.Value.Split(new char[] { ':', ',', ')' });
                            DatabeseClass.WriteMSG("m_tbl:" + targertmp[1], 0);
                            m_tbl[scntr] = targertmp[1];
                            scntr++;
                        }
                    }
                    else
                    {
                        m_tbl[0] = "";
                    }

                    //ここを配列対応しておく
                    if (Regex.IsMatch(resMsg, @"\(SMQ:.*?\)"))
                    {
                        // SMQ tags have no else branch; when none are present, the corners keep
                        // the zeros from the reset.
                        MatchCollection matches = Regex.Matches(resMsg, @"\(SMQ:.*?\)");
                        int scntr = 0;
                        foreach (Match m in matches)
                        {
                            DatabeseClass.WriteMSG("座標：" + m.Value, 0);
                            // Example: (SMQ:1,2,3,4,5,6,7,8) gives X1 1, Y1 2, X2 3, Y2 4, X3 5,
                            // Y3 6, X4 7, Y4 8.
                            string[] mdats = m.Value.Split(new char[] { ':', ',', ')' });
                            int m_temparS = 0;
                            int.TryParse(mdats[1], out m_temparS);
                            m_X1[scntr] = m_temparS;
                            m_temparS = 0;
                            int.TryParse(mdats[2], out m_temparS);
                            m_Y1[scntr] = m_temparS;
                            m_temparS = 0;
                            int.TryParse(mdats[3], out m_temparS);
                            m_X2[scntr] = m_temparS;
                            m_temparS = 0;
                            int.TryParse(mdats[4], out m_temparS);
                            m_Y2[scntr] = m_temparS;
                            m_temparS = 0;
                            int.TryParse(mdats[5], out m_temparS);
                            m_X3[scntr] = m_temparS;
                            m_temparS = 0;
                            int.TryParse(mdats[6], out m_temparS);
                            m_Y3[scntr] = m_temparS;
                            m_temparS = 0;
                            int.TryParse(mdats[7], out m_temparS);
                            m_X4[scntr] = m_temparS;
                            m_temparS = 0;
                            int.TryParse(mdats[8], out m_temparS);
                            m_Y4[scntr] = m_temparS;
                            scntr++;
                        }
                    }

                    if (Regex.IsMatch(resMsg, @"\(MRR:.*?\)"))
                    {
                        MatchCollection matches = Regex.Matches(resMsg, @"\(MRR:.*?\)");
                        string[] targertmp;
                        int scntr = 0;
                        foreach (Match m in matches)
                        {
                            DatabeseClass.WriteMSG(m.Value, 0);
                            targertmp = m.Value.Split(new char[] { ':', ',', ')' });
                            DatabeseClass.WriteMSG("m_mrr:" + targertmp[1], 0);
                            int m_temparM = 0;
                            int.TryParse(targertmp[1], out m_temparM);
                            m_mrr[scntr] = m_temparM;
                            scntr++;
                        }
                    }
                    else
                    {
                        DatabeseClass.WriteMSG("m_mrr=NG", 0);
                        m_mrr[0] = 0;
                    }

                    //取得正解率
                    m_sln = 0;
                    // These segments run from (ROI: to (CNT, and [\s\S] lets them span line
                    // breaks, unlike the machine vision segments above.
                    if (Regex.IsMatch(resMsg, @"\(ROI:[\s\S]*?\(CNT"))//スペースと非スペース
                    {
                        MatchCollection matche = Regex.Matches(resMsg, @"\(ROI:[\s\S]*?\(CNT");
                        // cnt is the 1-based position of the segment in the reply, used as the ROI
                        // number for m_jdg and m_roi.
                        int cnt = 0;
                        int s2ln = 0;
                        if (matche.Count > 0)
                        {
                            foreach (Match m in matche)
                            {
                                cnt = cnt + 1;
                                // When a segment has several JDG tags, the last one decides m_jdg
                                // for that segment.
                                MatchCollection matchck = Regex.Matches(m.Value, @"\(JDG:.*?\)");
                                foreach (object v in matchck)
                                {
                                    Match valuev = (Match)v;
                                    string[] targertmp = valuev.Value.Split(new char[] { ':', ',', ')' });
                                    if (targertmp[1] == "OK")
                                    {
                                        m_jdg[cnt] = 1;
                                    }
                                    else
                                    {
                                        m_jdg[cnt] = 0;
                                    }
                                }
                                //取得2次元
                                bool idnum = Regex.IsMatch(m.Value, @"\(SLN:[\s\S]*?\(SID:");
                                {
                                    // An SLN span runs from (SLN: to the next (SID:, and each span
                                    // adds one symbol.
                                    int SLN = SingletonModel.Instance.MaxRoi + SingletonModel.Instance.MaxBar;
                                    if (idnum)
                                    {
                                        MatchCollection matchssidt = Regex.Matches(m.Value, @"\(SLN:[\s\S]*?\(SID:");
                                        if (matchssidt.Count > 0)
                                        {
                                            foreach (Match ma in matchssidt)
                                            {
                                                Console.WriteLine("2023.02.15:データ：" + ma.Value);
                                                // SLN must be five digits at position 5, or
                                                // int.Parse throws and stops parsing.
                                                SLN = int.Parse(ma.Value.Substring(5, 5));
                                                DatabeseClass.WriteMSG("データ長：" + SLN.ToString(), 8);
                                                //２次元コードのデータ取得は、(SLN:@@@@)、(SID:@@@@@)
                                                if (s2ln < SingletonModel.Instance.MaxRoi + SingletonModel.Instance.MaxBar)
                                                {
                                                    // The payload is everything between the 11-character
                                                    // SLN tag and (SID:, whatever value SLN holds.
                                                    // Example: (SLN:00003)ABC(SID: is 19 characters
                                                    // long, so Substring(11, 3) gives ABC.
                                                    int m_tempdat = ma.Value.Length;
                                                    m_symboldat[s2ln] = ma.Value.Substring(11, m_tempdat - 16);
                                                    // Symbols past MaxRoi + MaxBar are counted in m_sln
                                                    // but not stored.
                                                    m_roi[s2ln] = cnt;//処理領域番号
                                                    //2023.02.15
                                                    Console.WriteLine("処理領域：" + m_roi[s2ln].ToString(), 8);
                                                    Console.WriteLine("データ：" + m_symboldat[s2ln], 8);
                                                    if (m_symboldat[s2ln] == "")
                                                    {
                                                        m_symboldat[s2ln] = "BR";
                                                    }
                                                }
                                                else
                                                {
                                                    DatabeseClass.WriteMSG($"シンボル数オバー", 8);
                                                }
                                                s2ln++;
                                                m_sln = s2ln;
                                            }
                                            // When SLN data exists, the return value becomes the
                                            // first symbol payload instead of the raw reply.
                                            resMsg = m_symboldat[0];
                                        }
                                        else
                                        {
                                            //20230307ここを通っている可能性が出てきた
                                            if (SingletonModel.Instance.machinevisionmode == 1) Console.WriteLine("2023.03.07:取得できない場合(3)：");
                                            
                                        }
                                    }
                                    else
                                    {
                                        if (SingletonModel.Instance.machinevisionmode == 1)
                                        {
                                            // In machine vision mode, a segment without SLN data
                                            // before any symbol was found turns the return value
                                            // into [NOTDAT].
                                            if (s2ln == 0)
                                            {
                                                    //NOTDAT
                                                    resMsg = "[NOTDAT]";
                                                
                                            }
                                            m_sln = s2ln;
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            if (SingletonModel.Instance.machinevisionmode == 1)
                            {
                                Console.WriteLine("2023.02.15:取得できない場合(4)：");
                                Console.WriteLine("2023.02.15:取得できない場合(4)：resMsg:" + resMsg);
                            }
                        }

                        // m_sln ends as the number of SLN spans seen, including those past the
                        // storage limit.
                        m_sln = s2ln;
                    }
                }
            }
            catch (Exception ex)
            {
                DatabeseClass.WriteMSG(ex.ToString(), 0);
                // The exception is logged, and whatever resMsg held at that point is returned.
                breadlm = true;
            }
            return resMsg;
        }

        /// <summary>
        /// Requests an image with one of o1 to o4 and reads until at least the byte count expected
        /// for that command has arrived; any other command gets a single read. The buffer then goes
        /// to receiveImage. The result is OK whenever reception completes, whether or not a block
        /// was extracted. Offline returns NG, and every failure throws CommandSendException.
        /// </summary>
        public static string Imagesend(string sendMsg, int settimeout, string endchk = "")
        {
            if (SingletonModel.Instance.offline)
            {
                return "NG";
            }
            string returnEndChk = endchk;
            if (returnEndChk == "")
            {
                returnEndChk = "\r";
            }

            int m_len = 0;
            // Each expected length is a whole number of 1280-byte packets, e.g. 316160 = 247 ×
            // 1280 and 81920 = 64 × 1280.
            if (sendMsg == "o1") m_len = 5020160;
            else if (sendMsg == "o2") m_len = 1256960;
            else if (sendMsg == "o3") m_len = 316160;
            else if (sendMsg == "o4") m_len = 81920;
            // settimeout bounds the first chunk, and later chunks may be up to 3 s apart.
            m_ns.ReadTimeout = settimeout;
            m_ns.WriteTimeout = 10000;
            Encoding enc = Encoding.ASCII;
            byte[] sendMsgs = enc.GetBytes(sendMsg + "\r");
            try
            {
                Utils.ConsoleLog("送信開始: " + sendMsg);
                DatabeseClass.WriteMSG("送信：" + sendMsg, 0);
                m_ns.Write(sendMsgs, 0, sendMsgs.Length);
                Utils.ConsoleLog("送信終了: " + sendMsg);
            }
            catch (Exception ex)
            {
                SingletonModel.Instance.offline = true;
                SingletonModel.Instance.SocketConnected = false;
                DatabeseClass.WriteMSG("送信で例外発生(" + sendMsg + ")：" + ex.Message, 9);
                throw new CommandSendException("送信で例外発生(" + sendMsg + ")");
            }

            MemoryStream bytedt = new MemoryStream();
            //画像サイズ考慮
            byte[] buffer = new byte[4096];
            // Reading continues until the byte count is reached, so bytes beyond m_len in the last
            // chunk are kept too.
            int num = 0;
            string resMsg = "OK";
            try
            {
                Utils.ConsoleLog("画像受信開始");
                do
                {
                    if (!SocketConnected(m_tcp.Client))
                    {
                        DatabeseClass.WriteMSG("リーダエラー発生", 0);
                        throw new CommandSendException("リーダ未接続状態(" + sendMsg + ")");
                    }

                    num = m_ns.Read(buffer, 0, buffer.Length);

                    //サーバーが切断した時
                    if (num == 0)
                    {
                        DatabeseClass.WriteMSG("サーバーが切断しました(" + sendMsg + ")", 9);
                        throw new CommandSendException("サーバーが切断しました(" + sendMsg + ")");
                    }
                    m_ns.ReadTimeout = 3000;
                    bytedt.Write(buffer, 0, num);

                } while (bytedt.Length < m_len);

                DatabeseClass.WriteMSG("Imagesend:受信完了", 0);
                Utils.ConsoleLog("画像受信終了");
                // The real byte count is recorded here because GetBuffer below can return a longer
                // array.
                m_received_image_size = (int)bytedt.Length;
                DatabeseClass.WriteMSG("画像(m_received_image_size)：" + m_received_image_size.ToString(), 0);
                //ここで画像取得
                m_receiveImageState = "none";

                // The state is reset so each transfer parses from the marker search. After this
                // call, m_receiveImageState equals imagedata only if the block was copied into
                // m_imgArray.
                receiveImage(bytedt.GetBuffer());
            }
            catch (Exception ex)
            {
                DatabeseClass.WriteMSG("受信で例外発生(" + sendMsg + ")：" + ex.Message, 9);
                throw new CommandSendException("受信で例外発生(" + sendMsg + ")");
            }
            finally
            {
                bytedt.Close();
                bytedt.Dispose();
                bytedt = null ;
                buffer = null;
            }
            return resMsg;
        }

        /// <summary>
        /// Extracts one sized block from received image bytes. After finding the marker, it parses
        /// from the second 1280-byte packet, where two fixed bytes must follow the packet's first
        /// byte. It reads the block length, image size and offset from that header, checks that
        /// every packet the block needs was received, and copies 1279 bytes from each packet into
        /// m_imgArray, skipping each packet's first byte. It returns true only after the copy.
        /// </summary>
        public static bool receiveImage(byte[] data)
        {
            int i = 0;
            if (m_receiveImageState == "none")
            {
                // The index is only tested for presence; the parse position is reset just below.
                i = GetTargetIndexInBytes(data, IMG_TAG);
                if (i > 0)
                {
                    m_watchDone.Set();
                    m_receiveImageState = "HEAD3";
                    DatabeseClass.WriteMSG("HEAD1:" + i.ToString(), 0);
                    // At least two whole packets are needed. Example: 81920 received bytes give
                    // 64, so parsing starts at offset 1280; fewer than 2560 bytes return false.
                    i = m_received_image_size / PACKETSIZE;
                    if (i > 1)
                    {
                        i = PACKETSIZE;
                    }
                    else
                    {
                        return false;
                    }
                }
                else if (i < 0)
                {
                    return false;
                }
            }
            
            DatabeseClass.WriteMSG("HEAD1(1):" + i.ToString(), 0);
            // Header fields are read up to 26 bytes past the packet start, so that much must lie
            // within the received data.
            if (m_receiveImageState == "HEAD3" && i + 26 < m_received_image_size && ((data[i + 1] == 66) && (data[i + 2] == 77)))
            {
                m_dataLength = Read_Data_Size(data, i);
                DatabeseClass.WriteMSG("m_dataLength:" + m_dataLength.ToString(), 0);

                //受信済みデータに収まらないサイズは受け付けない
                if (m_dataLength <= 0)
                {
                    return false;
                }
                // Packets needed, times 1280: ceil(len / 1279) × 1280, computed in integer
                // arithmetic as (len + 1278) / 1279 × 1280. Example: len 2558 gives 2560 and len
                // 2559 gives 3840. With 81920 bytes received and parsing from 1280, len may be at
                // most 80577, which needs 63 packets, or 80640 bytes.
                long packetBytes = ((long)m_dataLength + PACKETSIZE - 2) / (PACKETSIZE - 1) * PACKETSIZE;
                // Every packet must lie inside both the received count and the array, so the copy
                // loop below cannot read past either.
                if (i + packetBytes > m_received_image_size || i + packetBytes > data.Length)
                {
                    return false;
                }

                m_imgArray = new byte[m_dataLength];////

                // A width or height that is not positive falls back to 1920 × 1200.
                m_imageSize = readBufferSize(data, i);
                DatabeseClass.WriteMSG("m_imageSize.Height:" + m_imageSize.Height.ToString(), 0);
                DatabeseClass.WriteMSG("m_imageSize.Width:" + m_imageSize.Width.ToString(), 0);

                m_headerLength = Read_offset(data, i);
                //書込用の長さ取得
                DatabeseClass.WriteMSG("m_headerLength:" + m_headerLength.ToString(), 0);

                m_srcindex = 0;
                // Same packet count as packetBytes / 1280, kept as a double for the comparison
                // below.
                m_packetSum = (int)Math.Ceiling(m_dataLength / 1279d);
                m_receiveImageState = "imagedata";
                DatabeseClass.WriteMSG("HEAD3", 0);
            }

            if (m_receiveImageState == "imagedata")
            {
                // Bytes from the parse position to the end of the received data.
                int localindex = m_received_image_size - i;
                DatabeseClass.WriteMSG("(Copy)index:" + i.ToString(), 0);
                DatabeseClass.WriteMSG("(Copy)m_received_image_size:" + m_received_image_size.ToString(), 0);
                DatabeseClass.WriteMSG("(Copy)m_received_image_size - index:" + localindex.ToString(), 0);
                DatabeseClass.WriteMSG("(Copy)m_headerLength:" + m_headerLength.ToString(), 0);
                DatabeseClass.WriteMSG("(Copy)m_srcindex:" + m_srcindex.ToString(), 0);
                m_copysized = m_received_image_size - m_headerLength;
                DatabeseClass.WriteMSG("(Copy)m_copysized:" + m_copysized.ToString(), 0);
                // Because of the size check above, this is at least m_packetSum × 1280 in the same
                // call, so the copy always follows an accepted header.
                m_srcindex = m_srcindex + (m_received_image_size - i);
                DatabeseClass.WriteMSG("m_srcindex:" + m_srcindex.ToString(), 0);
                //画像受信処理が終わった段階でコピー
                if (m_srcindex >= m_packetSum * 1280)
                {
                    m_bitmapIndex = 0;
                    // Packet j starts at i + j × 1280. Its first byte is skipped, and the copy
                    // starts one byte later, at the header itself, so m_imgArray begins with the
                    // header fields read above.
                    for (int j = 0; j < m_packetSum; j++)
                    {
                        // Full packets contribute 1279 bytes; the last one contributes only what
                        // is left. Example: len 2559 copies 1279, 1279 and then 1 byte.
                        if (m_bitmapIndex + PACKETSIZE - 1 <= m_dataLength)
                        {
                            Array.Copy(data, i + (j * PACKETSIZE) + 1, m_imgArray, m_bitmapIndex, PACKETSIZE - 1);
                            m_bitmapIndex += PACKETSIZE - 1;
                        }
                        else
                        {

                            localindex = m_dataLength - m_bitmapIndex;

                            DatabeseClass.WriteMSG("i:" + j.ToString(), 0);
                            DatabeseClass.WriteMSG("(E)m_dataLength:" + m_dataLength.ToString(), 0);
                            DatabeseClass.WriteMSG("(E)m_bitmapIndex:" + m_bitmapIndex.ToString(), 0);
                            DatabeseClass.WriteMSG("(E)m_dataLength - m_bitmapIndex:" + localindex.ToString(), 0);

                            Array.Copy(data, i + (j * PACKETSIZE) + 1, m_imgArray, m_bitmapIndex, localindex);
                            m_bitmapIndex = m_dataLength;
                        }
                    }
                    DatabeseClass.WriteMSG("receiveImage Finish", 0);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Naive byte search for targetBytes. It returns the index just past the first match, or -1
        /// when there is none. Example: an 8-byte target found at 100 returns 108. Start positions
        /// from 0 to inBytes.Length - targetBytes.Length - 1 are tried.
        /// </summary>
        public static int GetTargetIndexInBytes(byte[] inBytes, byte[] targetBytes)
        {
            bool result = false;
            int index;
            int j;
            int intIndex = -1;
            for (index = 0; index < inBytes.Length - targetBytes.Length; index++)
            {
                result = true;
                j = 0;
                for (j = 0; j < targetBytes.Length; j++)
                {
                    if (inBytes[index + j] != targetBytes[j])
                    {
                        result = false;
                        break;
                    }
                }
                if (result == true)
                {
                    // j equals targetBytes.Length after a full match, so this points just past the
                    // match.
                    intIndex = index + j;
                    break;
                }
            }

            return intIndex;
        }

        /// <summary>
        /// Little-endian 32-bit value from the bytes at fpt + 3 to fpt + 6, lowest byte first.
        /// Example: bytes 00 10 00 00 give 4096.
        /// </summary>
        public static int Read_Data_Size(byte[] buffer, int fpt)
        {
            return buffer[fpt + 6] * 256 * 256 * 256 + buffer[fpt + 5] * 256 * 256 + buffer[fpt + 4] * 256 + buffer[fpt + 3];
        }

        /// <summary>
        /// Width and height as little-endian 32-bit values at fpt + 19 and fpt + 23, with a 1920 ×
        /// 1200 fallback when either one is not positive.
        /// </summary>
        public static Size readBufferSize(byte[] buffer, int fpt)
        {
            int mwidth = buffer[fpt + 22] * 256 * 256 * 256 + buffer[fpt + 21] * 256 * 256 + buffer[fpt + 20] * 256 + buffer[fpt + 19];
            int mheight = buffer[fpt + 26] * 256 * 256 * 256 + buffer[fpt + 25] * 256 * 256 + buffer[fpt + 24] * 256 + buffer[fpt + 23];

            if (mwidth > 0 && mheight > 0)
            {
                return new System.Windows.Size(mwidth, mheight);
            }
            else
            {
                return new System.Windows.Size(1920, 1200);
            }
        }

        /// <summary>
        /// Little-endian 32-bit value from the bytes at fpt + 11 to fpt + 14.
        /// </summary>
        public static int Read_offset(byte[] buffer, int fpt)
        {
            return buffer[fpt + 14] * 256 * 256 * 256 + buffer[fpt + 13] * 256 * 256 + buffer[fpt + 12] * 256 + buffer[fpt + 11];
        }

        /// <summary>
        /// Updates SingletonModel.SocketConnected and returns the socket's Connected state. The
        /// Poll test, which waits up to 1 ms, is read together with Available only to print
        /// diagnostics; it does not change the result. A false result also sets offline, so later
        /// sends return at once until MainOll_ver clears the flag.
        /// </summary>
        public static bool SocketConnected(Socket s)
        {
            bool part1 = s.Poll(1000, SelectMode.SelectRead);
            bool part2 = (s.Available == 0);
            if (part1 & part2 || s.Connected == false)
            {
                Console.WriteLine("2023.10.04:------------------------------------SocketConnected");
                Console.WriteLine("2023.10.04:SocketConnected:(part1)" + part1.ToString());
                Console.WriteLine("2023.10.04:SocketConnected:(part2)" + part2.ToString());
                Console.WriteLine("2023.10.04:SocketConnected:(s.Available)" + s.Available.ToString());
                Console.WriteLine("2023.10.04:SocketConnected:(Connected)" + s.Connected.ToString());
                Console.WriteLine("2023.10.04:------------------------------------SocketConnected");
            }
            if (!s.Connected)
            {
                Console.WriteLine("2022.12.12:------------------------------------SocketConnected=NG");
                Console.WriteLine("2022.12.12:SocketConnected:(part1)" + part1.ToString());
                Console.WriteLine("2022.12.12:SocketConnected:(part2)" + part2.ToString());
                Console.WriteLine("2023.10.04:SocketConnected:(s.Available)" + s.Available.ToString());
                Console.WriteLine("2023.10.04:SocketConnected:(Connected)" + s.Connected.ToString());
                // Setting offline here stops the following send methods from trying again on a
                // dead link.
                SingletonModel.Instance.SocketConnected = false;
                SingletonModel.Instance.offline = true;//20230217一度offlineにしても次のデータを取りに行ってしまう対応
                DatabeseClass.SetLogToDataTable(9, "通信エラー");
                return false;
            }
            else
            {
                SingletonModel.Instance.SocketConnected = true;
            }

            return true;
        }
    }
}
