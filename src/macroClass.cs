/*
 * Runs macro scripts for the firmware update window. A script file is read as Shift-JIS text, its
 * line breaks are normalized and it is split into lines; fncMacroExecute then uppercases
 * everything outside quotes, drops comments, records labels and hands each line to
 * fncMacroExecCommand, which returns the index of the next line to run or -1 to stop. Names live
 * in mc_Dic with a CType code; constant and user values live in mc_Str and mc_Dec, while system
 * values are computed when read. SEND passes text to ReaderClass and keeps the reply in mc_RxData,
 * CASE matches that reply against patterns, and IF, CASE and GOTO share mc_CaseIndex to choose a
 * branch. Each problem is shown as a Yes/No dialog: inside fncMacroExecCommand a No ends the
 * script, elsewhere it only re-enables the window's buttons.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Ports;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Diagnostics;
using System.Runtime.InteropServices;
namespace AlvaTro
{
    /// <summary>
    /// One instance serves one window and keeps all interpreter state in fields. A script runs
    /// synchronously on the calling thread, and the DoEvents calls inside long waits let the window
    /// keep processing messages in the meantime. fncMacroInit must run before any name lookup,
    /// because it fills mc_Dic with the built-in names.
    /// </summary>
    internal class macroClass
    {
        /// <summary>
        /// Kind of a name in mc_Dic. The low two bits (DataMask) give the data kind: 1 string,
        /// 2 decimal, 3 command. The bits above them tell system (0), constant (4) and user (8).
        /// </summary>
        enum CType { sVariableString = 1, sVariableDecimal = 2, command = 3, cVariableString = 5, cVariableDecimal = 6, uVariableString = 9, uVariableDecimal = 10 }
        /// <summary>
        /// Switches below mask a type with DataMask and then list full CType values as case labels.
        /// A masked value is only 0 to 3, so only the sVariable labels (1 and 2) and command (3)
        /// can match, each standing for its whole data kind. A label written as VAR_NOT_DEFINED
        /// masked, which is 0, catches undefined and empty names.
        /// </summary>
        enum CMask { DataMask = 0x03 }
        /// <summary>Results of fncGetVarType that are no kind; masked by DataMask both give 0.</summary>
        enum err_Code { none = 0, VAR_NOT_DEFINED = 4 }

        /// <summary>
        /// The owning window. Scripts append to its log, dialogs answered No call its
        /// Set_button_enabled(true), and buttonMacroExec and fncMacroSelect read and write its path
        /// text box.
        /// </summary>
        private Window_Firmware_Update _Firmware_Update;
        private int _ReplayMacro = 0;
        /// <summary>
        /// Set by PROTOCOL: cleared to 0, then 1 when the protocol code's fourth character is X.
        /// </summary>
        private int _Flow = 0;
        /// <summary>
        /// Comma-separated line settings. The file senders read the text before the first comma as
        /// the speed that sets how often they call DoEvents. PROTOCOL keeps that part and rewrites
        /// the three one-letter fields after it.
        /// </summary>
        private string _Settings = "9600,N,8,1";
        /// <summary>
        /// Changes file-sending behaviour. A value of 4 sends one text line per fncTxByte call, and
        /// like 3 lets the binary sender yield after every block. A value of 1 fixes the binary
        /// yield interval at 16 blocks.
        /// </summary>
        private int _USBSelect=0;
        private string _UDPAdr = "192.168.209.255";
        /// <summary>
        /// Label name, uppercased and without its ':', mapped to the index of the line it was found
        /// on. It is filled by fncMacroExecute before any line runs, so a jump may target a label
        /// further down the script.
        /// </summary>
        private Dictionary<string, int> mc_Label = new Dictionary<string, int>();
        /// <summary>
        /// Every known name mapped to its CType code: built-ins from fncMacroInit, and user
        /// variables added on their first assignment. Commands have an entry here but no value in
        /// mc_Str or mc_Dec.
        /// </summary>
        private Dictionary<string, int> mc_Dic = new Dictionary<string, int>(); 
        /// <summary>
        /// Values of string constants and user string variables. System strings such as DATE have
        /// no entry here; fncGetMacroStr computes them on each read.
        /// </summary>
        private Dictionary<string, string> mc_Str = new Dictionary<string, string>();
        /// <summary>
        /// Values of decimal constants and user decimal variables. RESULT has no entry here;
        /// fncGetMacroDec reads it from mc_CaseIndex.
        /// </summary>
        private Dictionary<string, decimal> mc_Dec = new Dictionary<string, decimal>();
        /// <summary>
        /// Branch selector shared by IF, CASE and GOTO, and read back as RESULT. IF stores 0 when
        /// its condition holds and 1 when not. CASE stores the zero-based index of the matched
        /// pattern, or the pattern count when nothing matched. GOTO jumps to its
        /// (mc_CaseIndex+1)-th argument and then resets this to 0.
        /// </summary>
        private int mc_CaseIndex=0;
        /// <summary>
        /// Timeout in whole seconds, set by TIMEOUT. CASE waits this long, with 0 meaning no limit,
        /// and fncTxByte uses it as the reply timeout when it is above 3 seconds. fncMacroInit
        /// resets it to 3, so the initializer value applies only before the first run.
        /// </summary>
        private int mc_WaitTime=60; 
        /// <summary>
        /// Raised by SEND and for the duration of a CASE wait; lowered when CASE ends and when a
        /// run finishes.
        /// </summary>
        private bool mc_RxFlag = false;
        private bool mc_RxDisp = true;
        /// <summary>
        /// Reply text stored by fncTxByte after each send. SEND clears it before sending, and CASE
        /// searches it and then clears it.
        /// </summary>
        private string mc_RxData = "";
        /// <summary>
        /// Text that ends a KEYWAIT; cleared when KEYWAIT starts and by fncMacroInit.
        /// </summary>
        private string mc_KeyInData = "";
        /// <summary>
        /// Prefix placed in front of relative file names by FOPEN, UPLOAD, SYSTEM, DELETE and
        /// IMGSAVE, and used as the working directory of started processes. fncMacroFileLoad and
        /// buttonMacroExec each set it from the script path they were given.
        /// </summary>
        private string mc_PathName="";
        /// <summary>
        /// Time fncMacroInit ran; timerMacro_Tick shows the time elapsed since then.
        /// </summary>
        private DateTime mc_Start;
        /// <summary>
        /// Times stored by TIME SET1 and TIME SET2 and read back by the SET1/SET2 and PAS1/PAS2
        /// system strings. Until set, they hold the default DateTime.
        /// </summary>
        private DateTime mc_SET1;
        private DateTime mc_SET2;
        /// <summary>
        /// Display form of the script path, built by fncMacroFileLoad.
        /// </summary>
        private string labelMacro1 = "";
        /// <summary>
        /// Progress text. fncMacroInit fixes its first 28 characters, and timerMacro_Tick replaces
        /// everything after them with the elapsed time.
        /// </summary>
        private string labelMacro2 = "";
        UdpClient m_UDP = null;
        TcpClient m_TCP = null;
        public int nReplayMacro
        {
            get
            { return _ReplayMacro; }
            set { _ReplayMacro= value; }
        }
        public int nFlow
        {
            get
            { return _Flow; }
            set { _Flow = value; }
        }
        public string szSettings
        {
            get
            { return _Settings; }
            set { _Settings = value; }
        }
        public int nUSBSelect
        {
            get
            { return _USBSelect; }
            set { _USBSelect = value; }
        }
        public string szUDPAdr
        {
            get
            { return _UDPAdr; }
            set { _UDPAdr = value; }
        }
        NetworkStream stream = null;
        /// <summary>
        /// Keeps the window for later dialogs and log output; no script state is set up until
        /// fncMacroInit runs.
        /// </summary>
        public macroClass(Window_Firmware_Update  _Window_Firmware_Update)
        {
            _Firmware_Update = _Window_Firmware_Update;
        }
        /// <summary>
        /// Reads the whole script as Shift-JIS and returns it split into lines, after the same
        /// line-break cleanup that buttonMacroExec does. It returns null for an empty file or when
        /// reading throws. The finally block runs in both cases, setting labelMacro1 to a display
        /// path and mc_PathName to the file's directory with a trailing backslash.
        /// </summary>
        private string[] fncMacroFileLoad(string szFileName)
        {
            string szData = "";
            string[] szStr = null;

            {
                try
                {
                    using (var sr = new StreamReader(szFileName, Encoding.GetEncoding("shift-jis")))
                    {
                        szData = sr.ReadToEnd();
                    }
                   

                    if (szData != "")
                    {
                        DatabeseClass.WriteMSG("2021.04.12(szData):" + szData, 0);

                        // First unify CRLF to LF, then collapse runs of empty lines. Each Replace
                        // is a single left-to-right pass, so four LFs become one but five become
                        // two. Any empty lines left over split into empty strings, which run as
                        // no-ops.
                        szData = szData.Replace("\r\n", "\n");
                        szData = szData.Replace("\n\n\n", "\n");
                        szData = szData.Replace("\n\n", "\n");
                        // Drop one trailing LF so that Split does not yield a final empty element;
                        // for example A LF B LF becomes A LF B, which splits into two lines.
                        if (szData.Length != 0 && szData.Length == szData.LastIndexOf('\n') + 1)
                            szData = szData.Substring(0, szData.Length - 1);

                        szStr = szData.Split('\n');
                    }

                    return szStr;
                }
                catch (Exception ex)
                {
                    Debug.WriteLine("fncMacroFileLoad" + ex.Message);
                    return null;
                }
                finally
                {
                    string szDriveName;
                    string szFilename;

                    // Display path: when there is no backslash after index 3, as in C:\macro.prm,
                    // the first three characters form the drive part and the rest the file name.
                    if (szFileName.IndexOf('\\', 3) == -1)
                    {
                        szDriveName = szFileName.Substring(0, 3);
                        szFilename = szFileName.Substring(3);
                    }
                    else
                    {
                        // A path starting with a backslash takes the UNC branch. Otherwise the
                        // drive part runs up to the first backslash at or after index 4, for
                        // example C:\work for C:\work\a\macro.prm, and szFilename keeps the last
                        // segment together with its leading backslash.
                        if (szFileName.IndexOf('\\') == 0)
                        {
                            //UNCパス
                            szDriveName = szFileName.Substring(0, 4 + szFileName.IndexOf('\\', 4));
                        }
                        else
                        {
                            //ローカルファイルシステム
                            szDriveName = szFileName.Substring(0, szFileName.IndexOf('\\', 4));
                        }

                        szFilename = szFileName.Substring(szFileName.LastIndexOf('\\'), szFileName.Length - szFileName.LastIndexOf('\\'));
                    }

                    // Paths under 40 characters are shown whole. A longer path that begins
                    // C:\work\ and ends \macro.prm is shown as C:\work\...\macro.prm.
                    if (szFileName.Length < 40 || szFileName == szDriveName + szFileName)
                    {
                        labelMacro1 = szFileName;
                    }
                    else
                        labelMacro1 = szDriveName + @"\..." + szFilename;

                    // A trailing backslash is added so that a bare file name can be appended to
                    // mc_PathName directly.
                    mc_PathName = Path.GetDirectoryName(szFileName);
                    if (mc_PathName.Substring(mc_PathName.Length - 1, 1) != "\\")
                        mc_PathName += "\\";
                }
            }
        }

        /// <summary>
        /// Rewrites labelMacro2 with the time since mc_Start. The TimeSpan text is cut at its last
        /// '.', so 00:01:05.1234567 becomes 00:01:05, and it replaces everything after the first 28
        /// characters. Those 28 characters are set by fncMacroInit, so this must not run before
        /// fncMacroInit: an empty labelMacro2 has no 28 characters to keep.
        /// </summary>
        private void timerMacro_Tick(object sender, EventArgs e)
        {
            TimeSpan xTS = DateTime.Now - mc_Start;

            string szTmp = xTS.ToString();

            if (szTmp.LastIndexOf('.') > 0)
                szTmp = szTmp.Substring(0, szTmp.LastIndexOf('.'));

            string szLabel = labelMacro2.Substring(0, 28) + szTmp;

            labelMacro2 = szLabel;
        }

        /// <summary>
        /// Evaluates a text expression of literals and names joined by '+' and returns the
        /// concatenation. A quoted literal runs to the next quote and has its backslash escapes
        /// decoded. Any other term runs to the next '+' and is looked up with fncGetVarType, which
        /// may show a dialog for an unknown name. String names give their value, decimal names and
        /// numeric literals give their number as text, and anything else adds nothing. For example,
        /// "AB"+CRLF gives AB followed by CR LF, and "V"+12 gives V12. A null or empty source
        /// returns an empty string.
        /// </summary>
        private string fncMacroString(string szSource)
        {
            //明示的な文字列変数
            string ret = "";
            string wk;

            while (szSource != null && szSource.Length != 0)
            {
                //先頭の連結演算子を処理する
                while (szSource.IndexOf('+') == 0)
                    szSource = szSource.Substring(1, szSource.Length - 1).TrimStart();

                // A term is a literal only when it starts with a quote and a closing quote
                // follows; an unclosed quote falls through to the name lookup.
                if (szSource.IndexOf('"') == 0 && szSource.IndexOf('"', 1) != -1)
                {
                    //文字リテラル
                    wk = szSource.Substring(1, szSource.IndexOf('"', 1) - 1);

                    //エスケープ処理
                    wk = wk.Replace(@"\\", @"\5C");
                    // Escapes are decoded by a fixed sequence of replacements. A doubled backslash
                    // has already become \5C and is turned into a single backslash only near the
                    // end, so A\\tB ends as A, backslash, t, B rather than containing a tab. The
                    // named escapes \t, \n, \r and \% are first rewritten in their two-digit hex
                    // form. Each listed hex escape is then replaced by the character with that
                    // code, so \41 becomes A and \7E becomes ~.
                    wk = wk.Replace(@"\t", @"\09"); //ダブる可能性があるので最初にやる
                    wk = wk.Replace(@"\n", @"\0A");
                    wk = wk.Replace(@"\r", @"\0D");
                    wk = wk.Replace(@"\%", @"\25");
                    wk = wk.Replace(@"\00", "\x00");
                    wk = wk.Replace(@"\01", "\x01");
                    wk = wk.Replace(@"\02", "\x02");
                    wk = wk.Replace(@"\03", "\x03");
                    wk = wk.Replace(@"\04", "\x04");
                    wk = wk.Replace(@"\05", "\x05");
                    wk = wk.Replace(@"\06", "\x06");
                    wk = wk.Replace(@"\07", "\x07");
                    wk = wk.Replace(@"\08", "\x08");
                    wk = wk.Replace(@"\09", "\x09");
                    // For hex digits a to f, the lowercase spelling is first rewritten to
                    // uppercase, so a single replacement then covers both spellings.
                    wk = wk.Replace(@"\0a", @"\0A");
                    wk = wk.Replace(@"\0A", "\x0a");
                    wk = wk.Replace(@"\0b", @"\0B");
                    wk = wk.Replace(@"\0B", "\x0b");
                    wk = wk.Replace(@"\0c", @"\0C");
                    wk = wk.Replace(@"\0C", "\x0c");
                    wk = wk.Replace(@"\0d", @"\0D");
                    wk = wk.Replace(@"\0D", "\x0d");
                    wk = wk.Replace(@"\0e", @"\0E");
                    wk = wk.Replace(@"\0E", "\x0e");
                    wk = wk.Replace(@"\0f", @"\0F");
                    wk = wk.Replace(@"\0F", "\x0f");
                    wk = wk.Replace(@"\10", "\x10");
                    wk = wk.Replace(@"\11", "\x11");
                    wk = wk.Replace(@"\12", "\x12");
                    wk = wk.Replace(@"\13", "\x13");
                    wk = wk.Replace(@"\14", "\x14");
                    wk = wk.Replace(@"\15", "\x15");
                    wk = wk.Replace(@"\16", "\x16");
                    wk = wk.Replace(@"\17", "\x17");
                    wk = wk.Replace(@"\18", "\x18");
                    wk = wk.Replace(@"\19", "\x19");
                    wk = wk.Replace(@"\1a", @"\1A");
                    wk = wk.Replace(@"\1A", "\x1a");
                    wk = wk.Replace(@"\1b", @"\1B");
                    wk = wk.Replace(@"\1B", "\x1b");
                    wk = wk.Replace(@"\1c", @"\1C");
                    wk = wk.Replace(@"\1C", "\x1c");
                    wk = wk.Replace(@"\1d", @"\1D");
                    wk = wk.Replace(@"\1D", "\x1d");
                    wk = wk.Replace(@"\1e", @"\1E");
                    wk = wk.Replace(@"\1E", "\x1e");
                    wk = wk.Replace(@"\1f", @"\1F");
                    wk = wk.Replace(@"\1F", "\x1f");
                    wk = wk.Replace(@"\20", @" ");
                    wk = wk.Replace(@"\21", @"!");
                    wk = wk.Replace(@"\22", "\"");
                    wk = wk.Replace(@"\23", @"#");
                    wk = wk.Replace(@"\24", @"$");
                    wk = wk.Replace(@"\25", @"%");
                    wk = wk.Replace(@"\26", @"&");
                    wk = wk.Replace(@"\27", @"'");
                    wk = wk.Replace(@"\28", @"(");
                    wk = wk.Replace(@"\29", @")");
                    wk = wk.Replace(@"\2a", @"\2A");
                    wk = wk.Replace(@"\2A", @"*");
                    wk = wk.Replace(@"\2b", @"\2B");
                    wk = wk.Replace(@"\2B", @"+");
                    wk = wk.Replace(@"\2c", @"\2C");
                    wk = wk.Replace(@"\2C", @",");
                    wk = wk.Replace(@"\2d", @"\2D");
                    wk = wk.Replace(@"\2D", @"-");
                    wk = wk.Replace(@"\2e", @"\2E");
                    wk = wk.Replace(@"\2E", @".");
                    wk = wk.Replace(@"\2f", @"\2F");
                    wk = wk.Replace(@"\2F", @"/");
                    wk = wk.Replace(@"\30", @"0");
                    wk = wk.Replace(@"\31", @"1");
                    wk = wk.Replace(@"\32", @"2");
                    wk = wk.Replace(@"\33", @"3");
                    wk = wk.Replace(@"\34", @"4");
                    wk = wk.Replace(@"\35", @"5");
                    wk = wk.Replace(@"\36", @"6");
                    wk = wk.Replace(@"\37", @"7");
                    wk = wk.Replace(@"\38", @"8");
                    wk = wk.Replace(@"\39", @"9");
                    wk = wk.Replace(@"\3a", @"\3A");
                    wk = wk.Replace(@"\3A", @":");
                    wk = wk.Replace(@"\3b", @"\3B");
                    wk = wk.Replace(@"\3B", @";");
                    wk = wk.Replace(@"\3c", @"\3C");
                    wk = wk.Replace(@"\3C", @"<");
                    wk = wk.Replace(@"\3d", @"\3D");
                    wk = wk.Replace(@"\3D", @"=");
                    wk = wk.Replace(@"\3e", @"\3E");
                    wk = wk.Replace(@"\3E", @">");
                    wk = wk.Replace(@"\3f", @"\3F");
                    wk = wk.Replace(@"\3F", @"?");
                    wk = wk.Replace(@"\40", @"@");
                    wk = wk.Replace(@"\41", @"A");
                    wk = wk.Replace(@"\42", @"B");
                    wk = wk.Replace(@"\43", @"C");
                    wk = wk.Replace(@"\44", @"D");
                    wk = wk.Replace(@"\45", @"E");
                    wk = wk.Replace(@"\46", @"F");
                    wk = wk.Replace(@"\47", @"G");
                    wk = wk.Replace(@"\48", @"H");
                    wk = wk.Replace(@"\49", @"I");
                    wk = wk.Replace(@"\4a", @"\4A");
                    wk = wk.Replace(@"\4A", @"J");
                    wk = wk.Replace(@"\4b", @"\4B");
                    wk = wk.Replace(@"\4B", @"K");
                    wk = wk.Replace(@"\4c", @"\4C");
                    wk = wk.Replace(@"\4C", @"L");
                    wk = wk.Replace(@"\4d", @"\4D");
                    wk = wk.Replace(@"\4D", @"M");
                    wk = wk.Replace(@"\4e", @"\4E");
                    wk = wk.Replace(@"\4E", @"N");
                    wk = wk.Replace(@"\4f", @"\4F");
                    wk = wk.Replace(@"\4F", @"O");
                    wk = wk.Replace(@"\50", @"P");
                    wk = wk.Replace(@"\51", @"Q");
                    wk = wk.Replace(@"\52", @"R");
                    wk = wk.Replace(@"\53", @"S");
                    wk = wk.Replace(@"\54", @"T");
                    wk = wk.Replace(@"\55", @"U");
                    wk = wk.Replace(@"\56", @"V");
                    wk = wk.Replace(@"\57", @"W");
                    wk = wk.Replace(@"\58", @"X");
                    wk = wk.Replace(@"\59", @"Y");
                    wk = wk.Replace(@"\5a", @"\5A");
                    wk = wk.Replace(@"\5A", @"Z");
                    wk = wk.Replace(@"\5b", @"\5B");
                    wk = wk.Replace(@"\5B", @"[");
                    wk = wk.Replace(@"\5c", @"\5C");
                    wk = wk.Replace(@"\5C", @"\");
                    wk = wk.Replace(@"\5d", @"\5D");
                    wk = wk.Replace(@"\5D", @"]");
                    wk = wk.Replace(@"\5e", @"\5E");
                    wk = wk.Replace(@"\5E", @"^");
                    wk = wk.Replace(@"\5f", @"\5F");
                    wk = wk.Replace(@"\5F", @"_");
                    wk = wk.Replace(@"\60", @"`");
                    wk = wk.Replace(@"\61", @"a");
                    wk = wk.Replace(@"\62", @"b");
                    wk = wk.Replace(@"\63", @"c");
                    wk = wk.Replace(@"\64", @"d");
                    wk = wk.Replace(@"\65", @"e");
                    wk = wk.Replace(@"\66", @"f");
                    wk = wk.Replace(@"\67", @"g");
                    wk = wk.Replace(@"\68", @"h");
                    wk = wk.Replace(@"\69", @"i");
                    wk = wk.Replace(@"\6a", @"\6A");
                    wk = wk.Replace(@"\6A", @"j");
                    wk = wk.Replace(@"\6b", @"\6B");
                    wk = wk.Replace(@"\6B", @"k");
                    wk = wk.Replace(@"\6c", @"\6C");
                    wk = wk.Replace(@"\6C", @"l");
                    wk = wk.Replace(@"\6d", @"\6D");
                    wk = wk.Replace(@"\6D", @"m");
                    wk = wk.Replace(@"\6e", @"\6E");
                    wk = wk.Replace(@"\6E", @"n");
                    wk = wk.Replace(@"\6f", @"\6F");
                    wk = wk.Replace(@"\6F", @"o");
                    wk = wk.Replace(@"\70", @"p");
                    wk = wk.Replace(@"\71", @"q");
                    wk = wk.Replace(@"\72", @"r");
                    wk = wk.Replace(@"\73", @"s");
                    wk = wk.Replace(@"\74", @"t");
                    wk = wk.Replace(@"\75", @"u");
                    wk = wk.Replace(@"\76", @"v");
                    wk = wk.Replace(@"\77", @"w");
                    wk = wk.Replace(@"\78", @"x");
                    wk = wk.Replace(@"\79", @"y");
                    wk = wk.Replace(@"\7a", @"\7A");
                    wk = wk.Replace(@"\7A", @"z");
                    wk = wk.Replace(@"\7b", @"\7B");
                    wk = wk.Replace(@"\7B", @"{");
                    wk = wk.Replace(@"\7c", @"\7C");
                    wk = wk.Replace(@"\7C", @"|");
                    wk = wk.Replace(@"\7d", @"\7D");
                    wk = wk.Replace(@"\7D", @"}");
                    wk = wk.Replace(@"\7e", @"\7E");
                    wk = wk.Replace(@"\7E", @"~");
                    wk = wk.Replace(@"\7f", @"\7F");
                    wk = wk.Replace(@"\7F", "\x7f");
                    // \80 to \8F, and \A0 onward, produce characters 0x80 to 0xFF; the Shift_JIS
                    // step below turns such characters into raw single bytes.
                    wk = wk.Replace(@"\80", "\x80");
                    wk = wk.Replace(@"\81", "\x81");
                    wk = wk.Replace(@"\82", "\x82");
                    wk = wk.Replace(@"\83", "\x83");
                    wk = wk.Replace(@"\84", "\x84");
                    wk = wk.Replace(@"\85", "\x85");
                    wk = wk.Replace(@"\86", "\x86");
                    wk = wk.Replace(@"\87", "\x87");
                    wk = wk.Replace(@"\88", "\x88");
                    wk = wk.Replace(@"\89", "\x89");
                    wk = wk.Replace(@"\8a", @"\8A");
                    wk = wk.Replace(@"\8A", "\x8a");
                    wk = wk.Replace(@"\8b", @"\8B");
                    wk = wk.Replace(@"\8B", "\x8b");
                    wk = wk.Replace(@"\8c", @"\8C");
                    wk = wk.Replace(@"\8C", "\x8c");
                    wk = wk.Replace(@"\8d", @"\8D");
                    wk = wk.Replace(@"\8D", "\x8d");
                    wk = wk.Replace(@"\8e", @"\8E");
                    wk = wk.Replace(@"\8E", "\x8e");
                    wk = wk.Replace(@"\8f", @"\8F");
                    wk = wk.Replace(@"\8F", "\x8f");
                    wk = wk.Replace(@"\a0", @"\A0");
                    wk = wk.Replace(@"\A0", "\xa0");
                    wk = wk.Replace(@"\a1", @"\A1");
                    wk = wk.Replace(@"\A1", @"¡");
                    wk = wk.Replace(@"\a2", @"\A2");
                    wk = wk.Replace(@"\A2", @"¢");
                    wk = wk.Replace(@"\a3", @"\A3");
                    wk = wk.Replace(@"\A3", @"£");
                    wk = wk.Replace(@"\a4", @"\A4");
                    wk = wk.Replace(@"\A4", @"¤");
                    wk = wk.Replace(@"\a5", @"\A5");
                    wk = wk.Replace(@"\A5", @"¥");
                    wk = wk.Replace(@"\a6", @"\A6");
                    wk = wk.Replace(@"\A6", @"¦");
                    wk = wk.Replace(@"\a7", @"\A7");
                    wk = wk.Replace(@"\A7", @"§");
                    wk = wk.Replace(@"\a8", @"\A8");
                    wk = wk.Replace(@"\A8", @"¨");
                    wk = wk.Replace(@"\a9", @"\A9");
                    wk = wk.Replace(@"\A9", @"©");
                    // From AA on, both hex digits can be letters, so all three non-uppercase
                    // spellings are rewritten before the single uppercase replacement.
                    wk = wk.Replace(@"\aa", @"\AA");
                    wk = wk.Replace(@"\aA", @"\AA");
                    wk = wk.Replace(@"\Aa", @"\AA");
                    wk = wk.Replace(@"\AA", @"ª");
                    wk = wk.Replace(@"\ab", @"\AB");
                    wk = wk.Replace(@"\aB", @"\AB");
                    wk = wk.Replace(@"\Ab", @"\AB");
                    wk = wk.Replace(@"\AB", @"«");
                    wk = wk.Replace(@"\ac", @"\AC");
                    wk = wk.Replace(@"\aC", @"\AC");
                    wk = wk.Replace(@"\Ac", @"\AC");
                    wk = wk.Replace(@"\AC", @"¬");
                    wk = wk.Replace(@"\ad", @"\AD");
                    wk = wk.Replace(@"\aD", @"\AD");
                    wk = wk.Replace(@"\Ad", @"\AD");
                    wk = wk.Replace(@"\AD", "\xad");
                    wk = wk.Replace(@"\ae", @"\AE");
                    wk = wk.Replace(@"\aE", @"\AE");
                    wk = wk.Replace(@"\Ae", @"\AE");
                    wk = wk.Replace(@"\AE", @"®");
                    wk = wk.Replace(@"\af", @"\AF");
                    wk = wk.Replace(@"\aF", @"\AF");
                    wk = wk.Replace(@"\Af", @"\AF");
                    wk = wk.Replace(@"\AF", @"¯");
                    wk = wk.Replace(@"\b0", @"\B0");
                    wk = wk.Replace(@"\B0", @"°");
                    wk = wk.Replace(@"\b1", @"\B1");
                    wk = wk.Replace(@"\B1", @"±");
                    wk = wk.Replace(@"\b2", @"\B2");
                    wk = wk.Replace(@"\B2", @"²");
                    wk = wk.Replace(@"\b3", @"\B3");
                    wk = wk.Replace(@"\B3", @"³");
                    wk = wk.Replace(@"\b4", @"\B4");
                    wk = wk.Replace(@"\B4", @"´");
                    wk = wk.Replace(@"\b5", @"\B5");
                    wk = wk.Replace(@"\B5", @"µ");
                    wk = wk.Replace(@"\b6", @"\B6");
                    wk = wk.Replace(@"\B6", @"¶");
                    wk = wk.Replace(@"\b7", @"\B7");
                    wk = wk.Replace(@"\B7", @"·");
                    wk = wk.Replace(@"\b8", @"\B8");
                    wk = wk.Replace(@"\B8", @"¸");
                    wk = wk.Replace(@"\b9", @"\B9");
                    wk = wk.Replace(@"\B9", @"¹");
                    wk = wk.Replace(@"\ba", @"\BA");
                    wk = wk.Replace(@"\bA", @"\BA");
                    wk = wk.Replace(@"\Ba", @"\BA");
                    wk = wk.Replace(@"\BA", @"º");
                    wk = wk.Replace(@"\bb", @"\BB");
                    wk = wk.Replace(@"\bB", @"\BB");
                    wk = wk.Replace(@"\Bb", @"\BB");
                    wk = wk.Replace(@"\BB", @"»");
                    wk = wk.Replace(@"\bc", @"\BC");
                    wk = wk.Replace(@"\bC", @"\BC");
                    wk = wk.Replace(@"\Bc", @"\BC");
                    wk = wk.Replace(@"\BC", @"¼");
                    wk = wk.Replace(@"\bd", @"\BD");
                    wk = wk.Replace(@"\bD", @"\BD");
                    wk = wk.Replace(@"\Bd", @"\BD");
                    wk = wk.Replace(@"\BD", @"½");
                    wk = wk.Replace(@"\be", @"\BE");
                    wk = wk.Replace(@"\bE", @"\BE");
                    wk = wk.Replace(@"\Be", @"\BE");
                    wk = wk.Replace(@"\BE", @"¾");
                    wk = wk.Replace(@"\bf", @"\BF");
                    wk = wk.Replace(@"\bF", @"\BF");
                    wk = wk.Replace(@"\Bf", @"\BF");
                    wk = wk.Replace(@"\BF", @"¿");
                    wk = wk.Replace(@"\c0", @"\C0");
                    wk = wk.Replace(@"\C0", @"À");
                    wk = wk.Replace(@"\c1", @"\C1");
                    wk = wk.Replace(@"\C1", @"Á");
                    wk = wk.Replace(@"\c2", @"\C2");
                    wk = wk.Replace(@"\C2", @"Â");
                    wk = wk.Replace(@"\c3", @"\C3");
                    wk = wk.Replace(@"\C3", @"Ã");
                    wk = wk.Replace(@"\c4", @"\C4");
                    wk = wk.Replace(@"\C4", @"Ä");
                    wk = wk.Replace(@"\c5", @"\C5");
                    wk = wk.Replace(@"\C5", @"Å");
                    wk = wk.Replace(@"\c6", @"\C6");
                    wk = wk.Replace(@"\C6", @"Æ");
                    wk = wk.Replace(@"\c7", @"\C7");
                    wk = wk.Replace(@"\C7", @"Ç");
                    wk = wk.Replace(@"\c8", @"\C8");
                    wk = wk.Replace(@"\C8", @"È");
                    wk = wk.Replace(@"\c9", @"\C9");
                    wk = wk.Replace(@"\C9", @"É");
                    wk = wk.Replace(@"\ca", @"\CA");
                    wk = wk.Replace(@"\cA", @"\CA");
                    wk = wk.Replace(@"\Ca", @"\CA");
                    wk = wk.Replace(@"\CA", @"Ê");
                    wk = wk.Replace(@"\cb", @"\CB");
                    wk = wk.Replace(@"\cB", @"\CB");
                    wk = wk.Replace(@"\Cb", @"\CB");
                    wk = wk.Replace(@"\CB", @"Ë");
                    wk = wk.Replace(@"\cc", @"\CC");
                    wk = wk.Replace(@"\cC", @"\CC");
                    wk = wk.Replace(@"\Cc", @"\CC");
                    wk = wk.Replace(@"\CC", @"Ì");
                    wk = wk.Replace(@"\cd", @"\CD");
                    wk = wk.Replace(@"\cD", @"\CD");
                    wk = wk.Replace(@"\Cd", @"\CD");
                    wk = wk.Replace(@"\CD", @"Í");
                    wk = wk.Replace(@"\ce", @"\CE");
                    wk = wk.Replace(@"\cE", @"\CE");
                    wk = wk.Replace(@"\Ce", @"\CE");
                    wk = wk.Replace(@"\CE", @"Î");
                    wk = wk.Replace(@"\cf", @"\CF");
                    wk = wk.Replace(@"\cF", @"\CF");
                    wk = wk.Replace(@"\Cf", @"\CF");
                    wk = wk.Replace(@"\CF", @"Ï");
                    wk = wk.Replace(@"\d0", @"\D0");
                    wk = wk.Replace(@"\D0", @"Ð");
                    wk = wk.Replace(@"\d1", @"\D1");
                    wk = wk.Replace(@"\D1", @"Ñ");
                    wk = wk.Replace(@"\d2", @"\D2");
                    wk = wk.Replace(@"\D2", @"Ò");
                    wk = wk.Replace(@"\d3", @"\D3");
                    wk = wk.Replace(@"\D3", @"Ó");
                    wk = wk.Replace(@"\d4", @"\D4");
                    wk = wk.Replace(@"\D4", @"Ô");
                    wk = wk.Replace(@"\d5", @"\D5");
                    wk = wk.Replace(@"\D5", @"Õ");
                    wk = wk.Replace(@"\d6", @"\D6");
                    wk = wk.Replace(@"\D6", @"Ö");
                    wk = wk.Replace(@"\d7", @"\D7");
                    wk = wk.Replace(@"\D7", @"×");
                    wk = wk.Replace(@"\d8", @"\D8");
                    wk = wk.Replace(@"\D8", @"Ø");
                    wk = wk.Replace(@"\d9", @"\D9");
                    wk = wk.Replace(@"\D9", @"Ù");
                    wk = wk.Replace(@"\da", @"\DA");
                    wk = wk.Replace(@"\dA", @"\DA");
                    wk = wk.Replace(@"\Da", @"\DA");
                    wk = wk.Replace(@"\DA", @"Ú");
                    wk = wk.Replace(@"\db", @"\DB");
                    wk = wk.Replace(@"\dB", @"\DB");
                    wk = wk.Replace(@"\Db", @"\DB");
                    wk = wk.Replace(@"\DB", @"Û");
                    wk = wk.Replace(@"\dc", @"\DC");
                    wk = wk.Replace(@"\dC", @"\DC");
                    wk = wk.Replace(@"\Dc", @"\DC");
                    wk = wk.Replace(@"\DC", @"Ü");
                    wk = wk.Replace(@"\dd", @"\DD");
                    wk = wk.Replace(@"\dD", @"\DD");
                    wk = wk.Replace(@"\Dd", @"\DD");
                    wk = wk.Replace(@"\DD", @"Ý");
                    wk = wk.Replace(@"\de", @"\DE");
                    wk = wk.Replace(@"\dE", @"\DE");
                    wk = wk.Replace(@"\De", @"\DE");
                    wk = wk.Replace(@"\DE", @"Þ");
                    wk = wk.Replace(@"\df", @"\DF");
                    wk = wk.Replace(@"\dF", @"\DF");
                    wk = wk.Replace(@"\Df", @"\DF");
                    wk = wk.Replace(@"\DF", @"ß");
                    wk = wk.Replace(@"\e0", @"\E0");
                    wk = wk.Replace(@"\E0", @"à");
                    wk = wk.Replace(@"\e1", @"\E1");
                    wk = wk.Replace(@"\E1", @"á");
                    wk = wk.Replace(@"\e2", @"\E2");
                    wk = wk.Replace(@"\E2", @"â");
                    wk = wk.Replace(@"\e3", @"\E3");
                    wk = wk.Replace(@"\E3", @"ã");
                    wk = wk.Replace(@"\e4", @"\E4");
                    wk = wk.Replace(@"\E4", @"ä");
                    wk = wk.Replace(@"\e5", @"\E5");
                    wk = wk.Replace(@"\E5", @"å");
                    wk = wk.Replace(@"\e6", @"\E6");
                    wk = wk.Replace(@"\E6", @"æ");
                    wk = wk.Replace(@"\e7", @"\E7");
                    wk = wk.Replace(@"\E7", @"ç");
                    wk = wk.Replace(@"\e8", @"\E8");
                    wk = wk.Replace(@"\E8", @"è");
                    wk = wk.Replace(@"\e9", @"\E9");
                    wk = wk.Replace(@"\E9", @"é");
                    wk = wk.Replace(@"\ea", @"\EA");
                    wk = wk.Replace(@"\eA", @"\EA");
                    wk = wk.Replace(@"\Ea", @"\EA");
                    wk = wk.Replace(@"\EA", @"ê");
                    wk = wk.Replace(@"\eb", @"\EB");
                    wk = wk.Replace(@"\eB", @"\EB");
                    wk = wk.Replace(@"\Eb", @"\EB");
                    wk = wk.Replace(@"\EB", @"ë");
                    wk = wk.Replace(@"\ec", @"\EC");
                    wk = wk.Replace(@"\eC", @"\EC");
                    wk = wk.Replace(@"\Ec", @"\EC");
                    wk = wk.Replace(@"\EC", @"ì");
                    wk = wk.Replace(@"\ed", @"\ED");
                    wk = wk.Replace(@"\eD", @"\ED");
                    wk = wk.Replace(@"\Ed", @"\ED");
                    wk = wk.Replace(@"\ED", @"í");
                    wk = wk.Replace(@"\ee", @"\EE");
                    wk = wk.Replace(@"\eE", @"\EE");
                    wk = wk.Replace(@"\Ee", @"\EE");
                    wk = wk.Replace(@"\EE", @"î");
                    wk = wk.Replace(@"\ef", @"\EF");
                    wk = wk.Replace(@"\eF", @"\EF");
                    wk = wk.Replace(@"\Ef", @"\EF");
                    wk = wk.Replace(@"\EF", @"ï");
                    wk = wk.Replace(@"\f0", @"\F0");
                    wk = wk.Replace(@"\F0", @"ð");
                    wk = wk.Replace(@"\f1", @"\F1");
                    wk = wk.Replace(@"\F1", @"ñ");
                    wk = wk.Replace(@"\f2", @"\F2");
                    wk = wk.Replace(@"\F2", @"ò");
                    wk = wk.Replace(@"\f3", @"\F3");
                    wk = wk.Replace(@"\F3", @"ó");
                    wk = wk.Replace(@"\f4", @"\F4");
                    wk = wk.Replace(@"\F4", @"ô");
                    wk = wk.Replace(@"\f5", @"\F5");
                    wk = wk.Replace(@"\F5", @"õ");
                    wk = wk.Replace(@"\f6", @"\F6");
                    wk = wk.Replace(@"\F6", @"ö");
                    wk = wk.Replace(@"\f7", @"\F7");
                    wk = wk.Replace(@"\F7", @"÷");
                    wk = wk.Replace(@"\f8", @"\F8");
                    wk = wk.Replace(@"\F8", @"ø");
                    wk = wk.Replace(@"\f9", @"\F9");
                    wk = wk.Replace(@"\F9", @"ù");
                    wk = wk.Replace(@"\fa", @"\FA");
                    wk = wk.Replace(@"\fA", @"\FA");
                    wk = wk.Replace(@"\Fa", @"\FA");
                    wk = wk.Replace(@"\FA", @"ú");
                    wk = wk.Replace(@"\fb", @"\FB");
                    wk = wk.Replace(@"\fB", @"\FB");
                    wk = wk.Replace(@"\Fb", @"\FB");
                    wk = wk.Replace(@"\FB", @"û");
                    wk = wk.Replace(@"\fc", @"\FC");
                    wk = wk.Replace(@"\fC", @"\FC");
                    wk = wk.Replace(@"\Fc", @"\FC");
                    wk = wk.Replace(@"\FC", @"ü");
                    wk = wk.Replace(@"\fd", @"\FD");
                    wk = wk.Replace(@"\fD", @"\FD");
                    wk = wk.Replace(@"\Fd", @"\FD");
                    wk = wk.Replace(@"\FD", @"ý");
                    wk = wk.Replace(@"\fe", @"\FE");
                    wk = wk.Replace(@"\fE", @"\FE");
                    wk = wk.Replace(@"\Fe", @"\FE");
                    wk = wk.Replace(@"\FE", @"þ");
                    wk = wk.Replace(@"\ff", @"\FF");
                    wk = wk.Replace(@"\fF", @"\FF");
                    wk = wk.Replace(@"\Ff", @"\FF");
                    wk = wk.Replace(@"\FF", @"ÿ");

                    // Continue after the closing quote; spaces before the next '+' are dropped.
                    szSource = szSource.Substring(szSource.IndexOf('"', 1) + 1).TrimStart();

                    if (wk != "")
                    {
                        // Round-trip through Shift_JIS so that decoded codes 0x80 to 0xFF become
                        // raw bytes. The text is encoded, and if every character took exactly one
                        // byte, each character in that range overwrites its byte with its own
                        // code; the bytes are then decoded again as Shift_JIS. When any character
                        // needs two bytes the lengths differ, and no byte is overwritten.
                        byte[] sjisBytes = new byte[wk.Length];
                        sjisBytes = Encoding.GetEncoding("Shift_JIS").GetBytes(wk);

                        if (wk.Length == sjisBytes.Length)
                        {
                            for (int i = 0; i < sjisBytes.Length; i++)
                            {
                                if (Convert.ToChar(wk.Substring(i, 1)) <= 0xff && Convert.ToChar(wk.Substring(i, 1)) >= 0x80)
                                    sjisBytes[i] = (byte)Convert.ToChar(wk.Substring(i, 1));
                            }
                        }

                        wk = Encoding.GetEncoding("Shift_JIS").GetString(sjisBytes);
                    }
                }
                else
                {
                    //連結演算子の先を切り分ける
                    if (szSource.IndexOf('+') != -1)
                    {
                        // Without a leading quote, the term runs up to the next '+'. It is only
                        // left-trimmed here; fncGetMacroStr and fncGetMacroDec trim it fully.
                        wk = szSource.Substring(0, szSource.IndexOf('+')).TrimStart();
                        szSource = szSource.Substring(szSource.IndexOf('+'));
                    }
                    else
                    {
                        wk = szSource;
                        szSource = "";
                    }

                    int type = fncGetVarType(wk);

                    if (type == -1)
                        type = (int)err_Code.none;

                    // Only 0 to 3 survive the mask, so sVariableString (1) matches every string
                    // kind and sVariableDecimal (2) every decimal kind. Unknown or empty terms (0)
                    // and command names (3) add nothing.
                    switch (type & (int)CMask.DataMask) //0x03(ビットANDの結果を出力)
                    {
                        case (int)CType.cVariableString:
                        case (int)CType.sVariableString:
                        case (int)CType.uVariableString:
                            wk = fncGetMacroStr(wk);
                            break;

                        case (int)CType.cVariableDecimal:
                        case (int)CType.sVariableDecimal:
                        case (int)CType.uVariableDecimal:
                            wk = fncGetMacroDec(wk).ToString();
                            break;

                        default:
                            wk = "";
                            break;
                    }
                }

                if (wk != "")
                    ret += wk;
            }

            return ret;
        }

        /// <summary>
        /// Checked variant used for assignments. It joins terms the same way but decodes only \t,
        /// \r, \n, \02, \03, \1B, \22, \3D and doubled backslashes, and does no Shift_JIS byte
        /// step. It returns true only when the whole source was consumed. It stops with false at a
        /// term that starts with '-', so "A"-1 is refused, and ret then holds what was joined
        /// before the stop. An empty source gives true with an empty ret.
        /// </summary>
        private bool fncMacroString(string szSource, out string ret)
        {
            //明示的な文字列変数
            bool bRet = false;
            ret = "";
            string wk;

            while (szSource != null && szSource.Length != 0)
            {
                //先頭の連結演算子を処理する
                while (szSource.IndexOf('+') == 0)
                    szSource = szSource.Substring(1, szSource.Length - 1).TrimStart();

                if (szSource.IndexOf('-') == 0)
                    break;

                if (szSource.IndexOf('"') == 0 && szSource.IndexOf('"', 1) != -1)
                {
                    //文字リテラル
                    wk = szSource.Substring(1, szSource.IndexOf('"', 1) - 1);

                    //エスケープ処理
                    wk = wk.Replace(@"\\", @"\5C");
                    // Named escapes map straight to control characters here. \5C is again kept
                    // until the last replacement, so an escaped backslash cannot start another
                    // escape.
                    wk = wk.Replace(@"\t", "\t");
                    wk = wk.Replace(@"\r", "\r");
                    wk = wk.Replace(@"\n", "\n");
                    wk = wk.Replace(@"\02", "\x02");
                    wk = wk.Replace(@"\03", "\x03");
                    wk = wk.Replace(@"\1b", @"\1B");
                    wk = wk.Replace(@"\1B", "\x1b");
                    wk = wk.Replace(@"\22", "\"");
                    // \3D becomes '='. The tokenizer in fncMacroExecCommand writes every '='
                    // inside quotes as \3D, and this turns it back.
                    wk = wk.Replace(@"\3d", @"\3D");
                    wk = wk.Replace(@"\3D", @"=");
                    wk = wk.Replace(@"\5c", @"\5C");
                    wk = wk.Replace(@"\5C", @"\");

                    szSource = szSource.Substring(szSource.IndexOf('"', 1) + 1).TrimStart();
                }
                else
                {
                    //連結演算子の先を切り分ける
                    if (szSource.IndexOf('+') != -1)
                    {
                        wk = szSource.Substring(0, szSource.IndexOf('+')).TrimStart();
                        szSource = szSource.Substring(szSource.IndexOf('+'));
                    }
                    else
                    {
                        wk = szSource;
                        szSource = "";
                    }

                    // Undefined names are treated as none. Both mask to 0 and add nothing, so an
                    // unknown name leaves its part empty without making the call return false.
                    int type = fncGetVarType(wk);

                    if (type == (int)err_Code.VAR_NOT_DEFINED)
                        type = (int)err_Code.none;

                    switch (type & (int)CMask.DataMask) //0x03(ビットANDの結果を出力)
                    {
                        case (int)CType.cVariableString:
                        case (int)CType.sVariableString:
                        case (int)CType.uVariableString:
                            wk = fncGetMacroStr(wk);
                            break;

                        case (int)CType.cVariableDecimal:
                        case (int)CType.sVariableDecimal:
                        case (int)CType.uVariableDecimal:
                            wk = fncGetMacroDec(wk).ToString();
                            break;

                        default:
                            wk = "";
                            break;
                    }
                }

                if (wk != "")
                    ret += wk;
            }

            // Success means the loop reached the end of the source, not that every term was known.
            if (szSource != null && szSource == "")
                bRet = true;

            return bRet;
        }

        /// <summary>
        /// Sums a numeric expression of literals and names separated by '+' and '-', left to right,
        /// with no precedence. Each term runs to the next operator and is parsed as a decimal, or
        /// else resolved through fncGetMacroDec, which gives 0 after a dialog when it cannot. With
        /// A = 3, 10-A+2 gives 10 - 3 + 2 = 9. Each operator sets the sign of the next term only,
        /// and in a run of operators the last one wins, so 5+-2 gives 3.
        /// </summary>
        private decimal fncMacroDecimal(string szSource)
        {
            //明示的な文字列変数
            decimal ret = 0;
            decimal tmp;
            string wk = null;
            decimal sign = 1;

            while (szSource.Length != 0)
            {
                //先頭の連結演算子を処理する
                if (szSource[0] == '+')
                {
                    sign = 1;
                    szSource = szSource.Substring(1, szSource.Length - 1);
                    continue;
                }
                else if (szSource[0] == '-')
                {
                    sign = -1;
                    szSource = szSource.Substring(1, szSource.Length - 1);
                    continue;
                }

                //連結演算子の先を切り分ける
                int pos1 = szSource.IndexOf('+');
                int pos2 = szSource.IndexOf('-');

                // The term ends at the earlier of the first '+' and the first '-'. pos1 ends up as
                // that position, or -1 when there is none; pos2 is only scratch. For A-1+B, pos1
                // is 3 and pos2 is 1, so the term is A.
                if (pos1 == -1 && pos2 == -1)
                    pos1 = -1;
                else if (pos1 != -1 && pos2 == -1)
                    pos2 = 0;
                else if (pos1 == -1 && pos2 != -1)
                    pos1 = pos2;
                else if (pos1 > pos2)
                    pos1 = pos2;

                if (pos1 == -1)
                    wk = szSource;
                else
                    wk = szSource.Substring(0, pos1);

                // The rest keeps its leading operator, so the next pass reads the sign from it.
                if (pos1 == -1)
                    szSource = "";
                else
                    szSource = szSource.Substring(pos1);

                if (!decimal.TryParse(wk, out tmp))
                    tmp = fncGetMacroDec(wk);

                ret += sign * tmp;
            }

            return ret;
        }

        /// <summary>
        /// Checked variant used for assignments. It sums the same way but shows no dialog, and
        /// stops with false, leaving ret at the partial sum, at the first term whose name is
        /// undefined or whose value cannot be read as a number. An empty or null source also
        /// returns false, because bRet is only set inside the loop. With S a user string holding
        /// 2.5, 1+S gives true and 3.5.
        /// </summary>
        private bool fncMacroDecimal(string szSource, out decimal ret)
        {
            //明示的な文字列変数
            bool bRet = false;
            decimal tmp;
            string wk = null;
            decimal sign = 1;
            int pos1, pos2;
            int type;
            ret = 0;

            while (szSource != null && szSource.Length != 0)
            {
                //先頭の連結演算子を処理する
                if (szSource[0] == '+')
                {
                    sign = 1;
                    szSource = szSource.Substring(1, szSource.Length - 1);
                    continue;
                }
                else if (szSource[0] == '-')
                {
                    sign = -1;
                    szSource = szSource.Substring(1, szSource.Length - 1);
                    continue;
                }

                //連結演算子の先を切り分ける
                pos1 = szSource.IndexOf('+');
                pos2 = szSource.IndexOf('-');

                if (pos1 == -1 && pos2 == -1)
                    pos1 = -1;
                else if (pos1 != -1 && pos2 == -1)
                    pos2 = 0;
                else if (pos1 == -1 && pos2 != -1)
                    pos1 = pos2;
                else if (pos1 > pos2)
                    pos1 = pos2;

                if (pos1 == -1)
                    wk = szSource;
                else
                    wk = szSource.Substring(0, pos1);

                if (pos1 == -1)
                    szSource = "";
                else
                    szSource = szSource.Substring(pos1);

                // Literals pass this check as their literal kind, so only an undefined name stops
                // the sum here; a string-kind term is accepted and must then parse as a number.
                type = fncGetVarType(wk, false);
                if (type == (int)err_Code.VAR_NOT_DEFINED || type == (int)err_Code.none)
                {
                    bRet = false;
                    break;
                }

                // Numbers are tried first, then names through the quiet fncGetMacroDec overload,
                // which also reads quoted numbers and numeric string variables.
                bRet = decimal.TryParse(wk, out tmp);

                if (!bRet)
                    bRet = fncGetMacroDec(wk, out tmp);

                if (!bRet)
                    break;

                ret += sign * tmp;
            }

            return bRet;
        }

        /// <summary>
        /// Registers a reserved word. If the name is already known it returns false and keeps the
        /// earlier entry, which is why TIME stays a system string even though fncMacroInit also
        /// offers it as a command.
        /// </summary>
        private bool fncSetMacroCommand(string key)
        {
            if (key != null)
                key = key.Trim();

            if (!mc_Dic.ContainsKey(key))
            {
                mc_Dic.Add(key, (int)CType.command);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Registers a system string name, whose value fncGetMacroStr computes on each read; a
        /// duplicate name is refused.
        /// </summary>
        private bool fncSetMacroStrSys(string key)
        {
            if (key != null)
                key = key.Trim();

            if (!mc_Dic.ContainsKey(key))
            {
                mc_Dic.Add(key, (int)CType.sVariableString);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Registers a read-only string constant with its value. A duplicate name returns false and
        /// leaves mc_Str untouched, so the two dictionaries stay in step.
        /// </summary>
        private bool fncSetMacroStrCon(string key, string value)
        {
            if (key != null)
                key = key.Trim();

            if (!mc_Dic.ContainsKey(key))
            {
                mc_Dic.Add(key, (int)CType.cVariableString);
                mc_Str.Add(key, value);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Creates or updates a user string variable. A new name is refused when it contains a
        /// quote, parses as a decimal, or does not start with a letter, so 12 and 1AB are both
        /// rejected. An existing name is overwritten only when it is already a user string;
        /// constants, system names, commands and user decimals all return false.
        /// </summary>
        private bool fncSetMacroStrUsr(string key, string value)
        {
            if (key != null)
                key = key.Trim();

            // Processes pending window messages before the dictionary is touched.
            Application.DoEvents();

            if (!mc_Dic.ContainsKey(key))
            {
                if (key.IndexOf('"') != -1)
                    return false;

                decimal xDecimal;
                if (decimal.TryParse(key, out xDecimal))
                    return false;

                if (!Char.IsLetter(key.Substring(0, 1), 0))
                    return false;

                mc_Dic.Add(key, (int)CType.uVariableString);
                mc_Str.Add(key, value);
                return true;
            }
            else
            {
                if (mc_Dic[key] == (int)CType.uVariableString)
                {
                    mc_Str[key] = value;
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Returns a name's text value. System strings are built from the clock or from the
        /// SET1/SET2 times; constants and user strings come from mc_Str; decimal constants and user
        /// decimals are returned as their number in text. An unknown or non-string name, or an
        /// unhandled system string, shows a dialog and gives an empty string, and answering No only
        /// re-enables the buttons.
        /// </summary>
        private string fncGetMacroStr(string key)
        {
            if (key != null)
                key = key.Trim();

            if (mc_Dic.ContainsKey(key) && (mc_Dic[key] & (int)CMask.DataMask) == (int)CType.sVariableString)
            {
                if (mc_Dic[key] == (int)CType.sVariableString)
                {
                    string str2;

                    switch (key)
                    {
                        // The offsets fit a DateTime text laid out as yyyy/MM/dd HH:mm:ss. DATE
                        // takes characters 2 to 9, the yy/MM/dd part, and TIME everything from
                        // index 11, the HH:mm:ss part. Under another culture's layout these slices
                        // take other characters.
                        case "DATE": return DateTime.Now.ToString().Substring(2, 8);
                        case "TIME": return DateTime.Now.ToString().Substring(11);
                        // SDATE and STIME drop the separators at positions 2 and 5, so yy/MM/dd
                        // becomes yyMMdd and HH:mm:ss becomes HHmmss.
                        case "SDATE":
                            str2 = DateTime.Now.ToString().Substring(2, 8);
                            str2 = str2.Substring(0, 2) + str2.Substring(3, 2) + str2.Substring(6, 2);
                            return str2;
                        case "STIME":
                            str2 = DateTime.Now.ToString().Substring(11);
                            str2 = str2.Substring(0, 2) + str2.Substring(3, 2) + str2.Substring(6, 2);
                            return str2;
                        // SET1 and SET2 give the last eight characters of the stored time's text,
                        // which is the HH:mm:ss part under that layout.
                        case "SET1":
                            str2 = mc_SET1.ToString();
                            return str2.Substring(str2.Length - 8, 8);
                        case "SET2":
                            str2 = mc_SET2.ToString();
                            return str2.Substring(str2.Length - 8, 8);
                        // PAS1 and PAS2 give the time since TIME SET1 or TIME SET2 as TimeSpan
                        // text with the fraction cut off, so 00:02:07.5 becomes 00:02:07.
                        case "PAS1":
                            TimeSpan xTS = DateTime.Now - mc_SET1;
                            str2 = xTS.ToString();
                            if (str2.IndexOf('.') > 0)
                                str2 = str2.Substring(0, str2.IndexOf('.'));
                            return str2;
                        case "PAS2":
                            str2 = (DateTime.Now - mc_SET2).ToString();
                            if (str2.IndexOf('.') > 0)
                                str2 = str2.Substring(0, str2.IndexOf('.'));
                            return str2;

                        default:
                            // A system string without a case above ends here. The dialog's No only
                            // re-enables the buttons, and the call still returns an empty string.
                            if (MessageBox.Show("システム変数[" + key + "]が未実装です。続行しますか？", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.No)
                            {
                                _Firmware_Update.Set_button_enabled(true);
                            }
                            break;
                    }
                }
                else
                    return mc_Str[key];
            }
            else if (mc_Dic.ContainsKey(key) && (mc_Dic[key] & (int)CMask.DataMask) == (int)CType.sVariableDecimal)
            {
                // Decimal constants and user decimals are read from mc_Dec and formatted as text;
                // RESULT has no entry there.
                return mc_Dec[key].ToString();
            }
            else
            {
                if (MessageBox.Show("[" + key + "]を文字列変数に変換できません。続行しますか？", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.No)
                {
                    _Firmware_Update.Set_button_enabled(true);
                }
            }

            return "";
        }

        /// <summary>
        /// Registers a system decimal, whose value is computed in fncGetMacroDec; RESULT is the one
        /// handled there.
        /// </summary>
        private bool fncSetMacroDecSys(string key)
        {
            if (key != null)
                key = key.Trim();

            if (!mc_Dic.ContainsKey(key))
            {
                mc_Dic.Add(key, (int)CType.sVariableDecimal);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Registers a read-only decimal constant, such as TRUE = 1; a duplicate name returns
        /// false.
        /// </summary>
        private bool fncSetMacroDecCon(string key, decimal value)
        {
            if (key != null)
                key = key.Trim();

            if (!mc_Dic.ContainsKey(key))
            {
                mc_Dic.Add(key, (int)CType.cVariableDecimal);
                mc_Dec.Add(key, value);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Creates or updates a user decimal variable, with the same naming rules as
        /// fncSetMacroStrUsr. An existing name is overwritten only when it is already a user
        /// decimal, so a user string can never become a decimal by assignment, nor the reverse.
        /// </summary>
        private bool fncSetMacroDecUsr(string key, decimal value)
        {
            if (key != null)
                key = key.Trim();

            Application.DoEvents();

            if (!mc_Dic.ContainsKey(key))
            {
                if (key.IndexOf('"') != -1)
                    return false;

                decimal xDecimal;
                if (decimal.TryParse(key, out xDecimal))
                    return false;

                if (!Char.IsLetter(key.Substring(0, 1), 0))
                    return false;

                mc_Dic.Add(key, (int)CType.uVariableDecimal);
                mc_Dec.Add(key, value);
                return true;
            }
            else
            {
                if (mc_Dic[key] == (int)CType.uVariableDecimal)
                {
                    mc_Dec[key] = value;
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Returns a term's numeric value. RESULT gives mc_CaseIndex, and decimal constants and
        /// user decimals come from mc_Dec. Any other term is parsed as a number after stripping
        /// surrounding quotes, or after taking a string variable's text, so "12" and a user string
        /// holding 12 both give 12. When nothing parses, a dialog is shown and 0 is returned,
        /// whatever the answer.
        /// </summary>
        private decimal fncGetMacroDec(string key)
        {
            if (key != null)
                key = key.Trim();

            if (mc_Dic.ContainsKey(key) && (mc_Dic[key] & (int)CMask.DataMask) == (int)CType.sVariableDecimal)
            {
                if (mc_Dic[key] == (int)CType.sVariableDecimal)
                {
                    // RESULT exposes the last branch index, so it is 1 right after an IF whose
                    // condition failed.
                    if (key == "RESULT")
                        return mc_CaseIndex;

                    else if (MessageBox.Show("システム変数[" + key + "]が未実装です。続行しますか？", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.No)
                    {
                        _Firmware_Update.Set_button_enabled(true);
                    }

                }
                else
                    return mc_Dec[key];
            }
            else
            {
                string szData = key;

                if (key.Length > 0 && key[0] == '"' && key[key.Length - 1] == '"')
                    szData = key.Substring(1, key.Length - 2);
                else if (mc_Dic.ContainsKey(key) && (mc_Dic[key] & (int)CMask.DataMask) == (int)CType.sVariableString)
                    szData = mc_Str[key];

                decimal dValue = 0;
                if (decimal.TryParse(szData, out dValue))
                    return dValue;

                if (MessageBox.Show("[" + key + "]を数値変数に変換できません。続行しますか？", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.No)
                {
                    _Firmware_Update.Set_button_enabled(true);
                }
            }

            return 0;
        }

        /// <summary>
        /// Quiet variant for fncMacroDecimal's checked path. It returns false instead of showing a
        /// dialog, including for any system decimal other than RESULT, and ret stays 0 on failure.
        /// </summary>
        private bool fncGetMacroDec(string key, out decimal ret)
        {
            ret = 0;

            if (key != null)
                key = key.Trim();

            if (mc_Dic.ContainsKey(key) && (mc_Dic[key] & (int)CMask.DataMask) == (int)CType.sVariableDecimal)
            {
                if (mc_Dic[key] == (int)CType.sVariableDecimal)
                {
                    if (key == "RESULT")
                    {
                        ret = mc_CaseIndex;
                        return true;
                    }
                }
                else
                {
                    ret = mc_Dec[key];
                    return true;
                }
            }
            else
            {
                string szData = key;

                if (mc_Dic.ContainsKey(key) && (mc_Dic[key] & (int)CMask.DataMask) == (int)CType.sVariableString)
                    szData = mc_Str[key];
                else if (key.Length > 0 && key[0] == '"' && key[key.Length - 1] == '"')
                    szData = key.Substring(1, key.Length - 2);

                decimal dValue = 0;
                if (decimal.TryParse(szData, out dValue))
                {
                    ret = dValue;
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Runs one preprocessed line and returns the index of the next line to run: Index + 1
        /// normally, a label's line after a taken IF or GOTO, or -1 for END or when a failure
        /// dialog is answered No. The line is cut into up to 30 words, and a word swallows
        /// operators together with the piece after them, so A + 1 and A == 5 each stay one word. A
        /// line whose first word contains ':' does nothing. Otherwise the first word is an
        /// assignment target or a command, and any problem is collected in badmsg and shown once at
        /// the end.
        /// </summary>
        private int fncMacroExecCommand(string szCommand, int Index)
        {
            int size;
            int cnt;
            string cmm;
            // Words of the line. Unused slots stay null, and later checks rely on that: param[1]
            // == null means the line had one word.
            string[] param = new string[30];

            Debug.WriteLine(Index + ":" + szCommand);

            for (cnt = 0; cnt < param.Length; cnt++)
            {
                szCommand = szCommand.TrimStart();

                if (szCommand == "")
                    break;
                //単語を切り出す
                param[cnt] = "";
                // Build one word: take a quoted piece, the text up to the next space, or the rest
                // of the line, then keep reading while the word ends in an operator.
                while (szCommand != "")
                {
                    // A quoted piece needs a later quote. Every '=' inside it is stored as \3D so
                    // that the assignment and comparison splitting cannot see it; fncMacroString
                    // decodes it back.
                    if (szCommand.IndexOf('"') == 0 && szCommand.IndexOf('"') != szCommand.LastIndexOf('"'))
                    {
                        //"～"を切り出す。
                        string szData = szCommand.Substring(0, szCommand.IndexOf('"', 1) + 1);
                        szData = szData.Replace("=", "\\3D");
                        param[cnt] += szData;
                        szCommand = szCommand.Substring(szCommand.IndexOf('"', 1) + 1).TrimStart();

                    }
                    else if (szCommand.IndexOf(' ') != -1)
                    {
                        //先頭から空白までを切り出す。
                        param[cnt] += szCommand.Substring(0, szCommand.IndexOf(' ', 1)) ;
                        szCommand = szCommand.Substring(szCommand.IndexOf(' ', 1)).TrimStart();
                    }
                    else
                    {
                        //先頭から最後までを切り出す。
                        param[cnt] += szCommand;
                        szCommand = "";
                    }

                    //末尾に算術演算子が無ければ単語の切り出しを終了する
                    if (szCommand == "")
                        break;

                    // A following '+' or '-' is glued to the word, and the next piece is read into
                    // the same word, so A + B becomes A+B.
                    if (szCommand.Substring(0, 1) == "+")
                    {
                        param[cnt] += "+";
                        szCommand = szCommand.Substring(1, szCommand.Length - 1).TrimStart();
                    }
                    else if (szCommand.Substring(0, 1) == "-")
                    {
                        param[cnt] += "-";
                        szCommand = szCommand.Substring(1, szCommand.Length - 1).TrimStart();
                    }
                    else if (szCommand.Substring(0, 1) == "=")
                    {
                        //先頭が演算子"="だった場合は１つ前の単語に結合する。
                        if (cnt == 0)
                            break;

                        // An '=' after a word other than the first is appended. One '=' is
                        // consumed in the switch below, and a second '=' is read as the next
                        // piece, so A == 5 becomes A==5. An '=' right after the first word ends
                        // that word instead and starts param[1], so X = 5 gives X and =5.
                        param[cnt] += "=";
                    }
                    else
                    {
                        // No operator follows. The word ends unless it already ends in + - = > or
                        // <, in which case the next piece is joined on; in IF A > 5, the operator
                        // and 5 become the single word >5.
                        string tmp = param[cnt];

                        if (tmp.Substring(tmp.Length - 1, 1) == "+")
                            Application.DoEvents();
                        else if (tmp.Substring(tmp.Length - 1, 1) == "-")
                            Application.DoEvents();
                        else if (tmp.Substring(tmp.Length - 1, 1) == "=")
                            Application.DoEvents();
                        else if (tmp.Substring(tmp.Length - 1, 1) == ">")
                            Application.DoEvents();
                        else if (tmp.Substring(tmp.Length - 1, 1) == "<")
                            Application.DoEvents();
                        else
                            break;
                    }

                    // After an operator was appended, a matching '=', '<' or '>' at the front of
                    // the remaining text is dropped, unless the word itself starts with that
                    // character; for + and - only the leading spaces are trimmed.
                    if (param[cnt] != "")
                    {
                        switch (param[cnt].Substring(param[cnt].Length - 1, 1))
                        {
                            case "+":
                            case "-":
                                szCommand = szCommand.TrimStart();
                                break;
                            case "=":
                                if (param[cnt].Substring(0, 1) != "=" && szCommand.Substring(0, 1) == "=")
                                    szCommand = szCommand.Substring(1, szCommand.Length - 1).TrimStart();
                                break;
                            case "<":
                                if (param[cnt].Substring(0, 1) != "<" && szCommand.Substring(0, 1) == "<")
                                    szCommand = szCommand.Substring(1, szCommand.Length - 1).TrimStart();
                                break;
                            case ">":
                                if (param[cnt].Substring(0, 1) != ">" && szCommand.Substring(0, 1) == ">")
                                    szCommand = szCommand.Substring(1, szCommand.Length - 1).TrimStart();
                                break;
                        }
                    }

                    Application.DoEvents();
                }
            }

            // Default next line; a taken jump below overwrites it.
            Index++;

            cmm = param[0];
            // size counts words. It grows by one when a one-word assignment is split, and shrinks
            // by one when an IF comparison is merged.
            size = cnt;

            //コマンドパラメータ分割
            if (cmm != null && param[1] == null && cmm.IndexOf('=') != -1)
            {
                // A one-word line with a lone '=' (not == or !=) is an assignment such as N=5: it
                // is split into N and =5 and counts as two words.
                if (cmm.IndexOf('=') == cmm.LastIndexOf('=') || cmm.Substring(cmm.IndexOf('='), 2) != "==")
                {
                    if (cmm.IndexOf('!') == -1 || cmm.Substring(cmm.IndexOf('!'), 2) != "!=")
                    {
                        param[1] = cmm.Substring(cmm.IndexOf('='));
                        param[0] = cmm.Substring(0, cmm.IndexOf('='));

                        size += 1;

                        cmm = param[0];
                    }
                }
            }

            // IF A > 5 THEN L arrives as five words, because a comparison not written after an '='
            // starts its own word. The operator word is merged into the condition, giving IF, A>5,
            // THEN, L. Words like ==5 or !=5, whose second character is '=', merge the same way.
            if (size == 5 && cmm == "IF" && param[3] == "THEN")
            {
                if (param[2].Length > 1 && param[2][1] == '=' ||
                    param[2].Length >= 1 && param[2][0] == '>' ||
                    param[2].Length >= 1 && param[2][0] == '<')
                {
                    param[1] = param[1] + param[2];
                    param[2] = param[3];
                    param[3] = param[4];
                    param[4] = null;

                    size--;
                }
            }


            // Lines whose first word is null or empty (blank and comment lines) or contains ':'
            // (labels) fall through and return Index unchanged.
            if (cmm != null && cmm != "" && cmm.IndexOf(':') == -1)
            {
                string badmsg = "";

                // Unknown first word: the only valid form is an assignment, which creates a user
                // variable whose kind comes from the first term on the right side.
                if (!mc_Dic.ContainsKey(cmm))
                {
                    //命令辞書に該当物がない
                    int cmm_type = fncGetVarType(cmm, false);

                    if (param[1] == null)
                    {
                        badmsg = "識別子[" + param[0] + "]は未定義です。続行しますか？";
                    }
                    else if (param[1].Length > 0 && param[1][0] == '=')
                    {
                        //代入演算子
                        if (param[1].Length == 1 || param[1].Length != 1 && param[1][1] != '=')
                        {
                            //比較演算子ではない
                            cmm = param[1].Substring(1);

                            switch (cmm_type)
                            {
                                case (int)CType.sVariableString:
                                    {
                                        badmsg = "システム変数（文字列）[" + param[0] + "]に式[" + cmm + "]を代入できません。続行しますか？";
                                        break;
                                    }
                                case (int)CType.sVariableDecimal:
                                    {
                                        badmsg = "システム変数（数値）[" + param[0] + "]に式[" + cmm + "]を代入できません。続行しますか？";
                                        break;
                                    }
                                case (int)CType.cVariableString:
                                    {
                                        badmsg = "文字列定数[" + param[0] + "]に式[" + cmm + "]を代入できません。続行しますか？";
                                        break;
                                    }
                                case (int)CType.cVariableDecimal:
                                    {
                                        badmsg = "数値定数[" + param[0] + "]に式[" + cmm + "]を代入できません。続行しますか？";
                                        break;
                                    }
                                default:
                                    {
                                        if (cmm == "")
                                        {
                                            badmsg = "変数の代入元がありません。続行しますか？";
                                            break;
                                        }

                                        int var_type2;

                                        if (param[1] == null)
                                            var_type2 = (int)err_Code.VAR_NOT_DEFINED;
                                        else
                                            var_type2 = fncGetVarType(cmm, false);

                                        // The right side's first term fixes the new variable's
                                        // kind. X="AB"+1 creates a string X holding AB1, and X=2+3
                                        // creates a decimal X holding 5. An undefined name or a
                                        // reserved word on the right is reported.
                                        switch (var_type2)
                                        {
                                            case (int)CType.cVariableDecimal:
                                            case (int)CType.sVariableDecimal:
                                            case (int)CType.uVariableDecimal:
                                                {
                                                    decimal dValue;
                                                    if (fncMacroDecimal(cmm, out dValue))
                                                        if (fncSetMacroDecUsr(param[0], dValue))
                                                            break;
                                                    badmsg = "変数[" + param[0] + "]に数値[" + cmm + "]を代入できません。続行しますか？";
                                                    break;
                                                }

                                            case (int)CType.cVariableString:
                                            case (int)CType.sVariableString:
                                            case (int)CType.uVariableString:
                                                {
                                                    string szValue;
                                                    if (fncMacroString(cmm, out szValue))
                                                        if (fncSetMacroStrUsr(param[0], szValue))
                                                            break;
                                                    badmsg = "変数[" + param[0] + "]に文字列[" + cmm + "]を代入できません。続行しますか？";
                                                    break;
                                                }
                                            case (int)CType.command:
                                                {
                                                    badmsg = "変数[" + param[0] + "]に予約語[" + cmm + "]を代入できません。続行しますか？";
                                                    break;
                                                }
                                            case (int)err_Code.VAR_NOT_DEFINED:
                                                {
                                                    badmsg = "変数[" + param[0] + "]に未登録の変数[" + cmm + "]を代入できません。続行しますか？";
                                                    break;
                                                }
                                        }
                                        break;
                                    }
                            }
                        }
                        else
                            badmsg = "識別子[" + param[0] + "]を処理できません。続行しますか？";
                    }
                    else
                        badmsg = "識別子[" + param[0] + "]を処理できません。続行しますか？";
                }
                else
                {
                    //命令辞書にあった時
                    int cmm_type;

                    // Known first word; cmm_type is its CType code. TIME is registered as a system
                    // string, so TIME with exactly one argument is forced to run as the command.
                    cmm_type = mc_Dic[cmm];
                    //識別子が命令であるならコマンドを実行

                    if (cmm == "TIME" && size == 2) { cmm_type = (int)CType.command; }
                    // Assignment to a known name. Only user variables accept it, and only a value
                    // of their own kind, so N="A" fails when N is a user decimal. Constants,
                    // system names and reserved words get a dialog instead.
                    if (size >= 2 && param[1][0] == '=')
                    {
                        //代入演算子
                        if (param[1].Length == 1 || param[1].Length != 1 && param[1][1] != '=')
                        {
                            //比較演算子ではない
                            cmm = param[1].Substring(1);

                            if (cmm == "")
                            {
                                badmsg = "変数の代入元がありません。続行しますか？";
                            }
                            else
                            {
                                switch (cmm_type)
                                {
                                    case (int)CType.uVariableDecimal:
                                        {
                                            decimal dValue;
                                            if (fncMacroDecimal(cmm, out dValue))
                                                if (fncSetMacroDecUsr(param[0], dValue))
                                                    break;
                                            badmsg = "ユーザ変数[" + param[0] + "]に数値[" + cmm + "]を代入できません。続行しますか？";
                                            break;
                                        }
                                    case (int)CType.uVariableString:
                                        {
                                            string szValue;
                                            if (fncMacroString(cmm, out szValue))
                                                if (fncSetMacroStrUsr(param[0], szValue))
                                                    break;
                                            badmsg = "ユーザ変数[" + param[0] + "]に文字列[" + cmm + "]を代入できません。続行しますか？";
                                            break;
                                        }
                                    case (int)CType.cVariableDecimal:
                                        {
                                            badmsg = "システム定数[" + param[0] + "]に数値[" + cmm + "]を代入できません。続行しますか？";
                                            break;
                                        }
                                    case (int)CType.sVariableDecimal:
                                        {
                                            badmsg = "システム変数[" + param[0] + "]に数値[" + cmm + "]を代入できません。続行しますか？";
                                            break;
                                        }
                                    case (int)CType.cVariableString:
                                        {
                                            badmsg = "システム定数[" + param[0] + "]に文字列[" + cmm + "]を代入できません。続行しますか？";
                                            break;
                                        }
                                    case (int)CType.sVariableString:
                                        {
                                            badmsg = "システム変数[" + param[0] + "]に文字列[" + cmm + "]を代入できません。続行しますか？";
                                            break;
                                        }
                                    default:
                                        {
                                            if (cmm_type == (int)CType.command)
                                                badmsg = "予約語[" + param[0] + "]に[" + cmm + "]を代入できません。続行しますか？";
                                            break;
                                        }
                                }
                            }
                        }
                    }

                    // Reserved words run here. Each command evaluates its arguments according to
                    // their kind and leaves a message in badmsg on any problem; only END returns
                    // early.
                    if (cmm_type == (int)CType.command)
                    {
                        //コマンドが並んでる
                        DatabeseClass.WriteMSG("2021.04.14:szParam[0]:" + param[0], 0);
                        switch (param[0])
                        {
                            // END stops the script, because fncMacroExecute ends its loop on a
                            // negative index.
                            case "END":
                                return -1;

                            // IF cond THEN label compares two sides with ==, !=, <=, >=, < or >.
                            // It stores 0 in mc_CaseIndex when the condition holds and 1 when it
                            // does not, and jumps to the label only when it holds.
                            case "IF":
                                {
                                    //if文とその他分岐はGOTOだけとする。

                                    string ifOps = "";
                                    // Later tests win. The single < and > are tried only when no
                                    // two-character operator was found, so A<=B is read with <=
                                    // even though it also contains <.
                                    if (param[1].IndexOf("==") != -1)
                                        ifOps = "==";
                                    if (param[1].IndexOf("!=") != -1)
                                        ifOps = "!=";
                                    if (param[1].IndexOf("<=") != -1)
                                        ifOps = "<=";
                                    if (param[1].IndexOf(">=") != -1)
                                        ifOps = ">=";
                                    if (ifOps == "" && param[1].IndexOf("<") != -1)
                                        ifOps = "<";
                                    if (ifOps == "" && param[1].IndexOf(">") != -1)
                                        ifOps = ">";

                                    int left_type = (int)err_Code.none;

                                    // size 4 is the merged form: IF, condition, THEN, label.
                                    if (size < 4)
                                    {
                                        badmsg = param[0] + "の引き数が足りません。続行しますか？";
                                    }
                                    else if (ifOps == "" || param[2] != "THEN")
                                    {
                                        badmsg = param[0] + "の引き数[" + param[1] + "]または[" + param[2] + "]が不正です。続行しますか？";
                                    }
                                    else
                                    {
                                        // Both sides must have the same data kind after masking. A
                                        // literal 5 against a user decimal passes; a string
                                        // against a decimal does not.
                                        left_type = fncGetVarType(param[1].Substring(0, param[1].IndexOf(ifOps)), false);
                                        int right_type = fncGetVarType(param[1].Substring(param[1].IndexOf(ifOps) + ifOps.Length), false);
                                        if ((left_type & (int)CMask.DataMask) != (right_type & (int)CMask.DataMask))
                                            badmsg = param[0] + "の比較対象[" + param[1] + "]の種類が異なります。続行しますか？";
                                    }

                                    if (badmsg != "")
                                        break;

                                    // A masked 0 here means the left side is undefined or empty.
                                    int if_type = left_type & (int)CMask.DataMask;
                                    switch (if_type)
                                    {
                                        case (int)err_Code.VAR_NOT_DEFINED & (int)CMask.DataMask:
                                            badmsg = param[0] + "の比較対象[" + param[1] + "]に未定義変数があります。続行しますか？";
                                            break;

                                        case (int)CType.cVariableDecimal:
                                        case (int)CType.sVariableDecimal:
                                        case (int)CType.uVariableDecimal:
                                            // Decimal sides are summed by fncMacroDecimal, so
                                            // expressions like A+1 work on either side. The right
                                            // side starts after the operator's length, which is 2
                                            // or 1.
                                            Debug.WriteLine("L(" + fncMacroDecimal(param[1].Substring(0, param[1].IndexOf(ifOps))) + ") R(" + fncMacroDecimal(param[1].Substring(param[1].IndexOf(ifOps) + ifOps.Length)) + ")");

                                            switch (ifOps)
                                            {
                                                case "==":
                                                    if (fncMacroDecimal(param[1].Substring(0, param[1].IndexOf(ifOps))) == fncMacroDecimal(param[1].Substring(param[1].IndexOf(ifOps) + 2)))
                                                    {
                                                        mc_CaseIndex = 0;
                                                        break;
                                                    }
                                                    mc_CaseIndex = 1;
                                                    break;

                                                case "!=":
                                                    if (fncMacroDecimal(param[1].Substring(0, param[1].IndexOf(ifOps))) != fncMacroDecimal(param[1].Substring(param[1].IndexOf(ifOps) + 2)))
                                                    {
                                                        mc_CaseIndex = 0;
                                                        break;
                                                    }
                                                    mc_CaseIndex = 1;
                                                    break;

                                                case "<=":
                                                    if (fncMacroDecimal(param[1].Substring(0, param[1].IndexOf(ifOps))) <= fncMacroDecimal(param[1].Substring(param[1].IndexOf(ifOps) + 2)))
                                                    {
                                                        mc_CaseIndex = 0;
                                                        break;
                                                    }
                                                    mc_CaseIndex = 1;
                                                    break;

                                                case ">=":
                                                    if (fncMacroDecimal(param[1].Substring(0, param[1].IndexOf(ifOps))) >= fncMacroDecimal(param[1].Substring(param[1].IndexOf(ifOps) + 2)))
                                                    {
                                                        mc_CaseIndex = 0;
                                                        break;
                                                    }
                                                    mc_CaseIndex = 1;
                                                    break;

                                                case "<":
                                                    if (fncMacroDecimal(param[1].Substring(0, param[1].IndexOf(ifOps))) < fncMacroDecimal(param[1].Substring(param[1].IndexOf(ifOps) + 1)))
                                                    {
                                                        mc_CaseIndex = 0;
                                                        break;
                                                    }
                                                    mc_CaseIndex = 1;
                                                    break;

                                                case ">":
                                                    if (fncMacroDecimal(param[1].Substring(0, param[1].IndexOf(ifOps))) > fncMacroDecimal(param[1].Substring(param[1].IndexOf(ifOps) + 1)))
                                                    {
                                                        mc_CaseIndex = 0;
                                                        break;
                                                    }
                                                    mc_CaseIndex = 1;
                                                    break;

                                                default:
                                                    badmsg = param[0] + "の比較条件[" + param[1] + "]が不正です。続行しますか？";
                                                    break;
                                            }
                                            break;

                                        case (int)CType.cVariableString:
                                        case (int)CType.sVariableString:
                                        case (int)CType.uVariableString:
                                            Debug.WriteLine("L[" + param[1].Substring(0, param[1].IndexOf(ifOps)) + "] R[" + param[1].Substring(param[1].IndexOf(ifOps) + ifOps.Length) + "]");

                                            // Text sides support only == and !=, comparing their
                                            // evaluated values with ordinal string equality.
                                            switch (ifOps)
                                            {
                                                case "==":
                                                    if (fncMacroString(param[1].Substring(0, param[1].IndexOf(ifOps))) == fncMacroString(param[1].Substring(param[1].IndexOf(ifOps) + 2)))
                                                    {
                                                        mc_CaseIndex = 0;
                                                        break;
                                                    }
                                                    mc_CaseIndex = 1;
                                                    break;

                                                case "!=":
                                                    if (fncMacroString(param[1].Substring(0, param[1].IndexOf(ifOps))) != fncMacroString(param[1].Substring(param[1].IndexOf(ifOps) + 2)))
                                                    {
                                                        mc_CaseIndex = 0;
                                                        break;
                                                    }
                                                    mc_CaseIndex = 1;
                                                    break;

                                                default:
                                                    badmsg = param[0] + "の比較条件[" + param[1] + "]が不正です。続行しますか？";
                                                    break;
                                            }
                                            break;
                                        case (int)CType.command:
                                            badmsg = param[0] + "の比較対象[" + param[1] + "]に予約語があります。続行しますか？";
                                            break;
                                    }

                                    // A true condition jumps: Index becomes the label's line
                                    // index, so execution resumes at that line.
                                    if (badmsg == "" && mc_CaseIndex == 0)
                                    {
                                        if (mc_Label.ContainsKey(param[3]))
                                        {
                                            Index = mc_Label[param[3]];
                                        }
                                        else
                                        {
                                            badmsg = "IF THEN にて未定義のラベル[" + param[3] + "]が参照されました。続行しますか？";
                                        }
                                    }
                                    break;
                                }
                            // GOTO a [b ...] jumps to the argument chosen by mc_CaseIndex, and an
                            // argument of * means fall through to the next line. After a CASE with
                            // two patterns, GOTO OK NG TIMEOUT goes to OK on the first match, NG
                            // on the second, and TIMEOUT when nothing matched.
                            case "GOTO":
                                {
                                    // There must be an argument for the current index. With
                                    // mc_CaseIndex at 1 after a failed IF, a one-target GOTO
                                    // reports missing arguments.
                                    if (size <= mc_CaseIndex + 1)
                                    {
                                        badmsg = param[0] + "の引き数が足りません。続行しますか？";
                                        mc_CaseIndex = -1;
                                        break;
                                    }

                                    // Every argument other than * must be a known label; numbers,
                                    // quoted text and unknown names are each reported.
                                    for (int idx = 1; idx < size; idx++)
                                    {
                                        if (badmsg != "") break;

                                        if (param[idx].Length != 0 && param[idx] != "*" && !mc_Label.ContainsKey(param[idx]))
                                        {
                                            decimal dVal;
                                            if (decimal.TryParse(param[idx], out dVal))
                                            {
                                                badmsg = param[0] + "の引き数[" + param[idx] + "]は数値のため無効です。続行しますか？";
                                                break;
                                            }

                                            if (param[idx].Substring(0, 1) == "\"" && param[idx].Substring(1, param[idx].Length - 1).IndexOf('"') != -1)
                                            {
                                                badmsg = param[0] + "の引き数[" + param[idx] + "]は文字列のため無効です。続行しますか？";
                                                break;
                                            }

                                            badmsg = param[0] + "の引き数[" + param[idx] + "]は未定義ラベルのため無効です。続行しますか？";
                                            break;
                                        }
                                    }

                                    if (badmsg == "" && mc_CaseIndex != -1)
                                    {
                                        if (param[mc_CaseIndex + 1] != null && param[mc_CaseIndex + 1] != "*" && mc_Label.ContainsKey(param[mc_CaseIndex + 1]))
                                        {
                                            Index = mc_Label[param[mc_CaseIndex + 1]];
                                        }
                                    }

                                    // The index is used once and reset, so a later GOTO takes its
                                    // first argument.
                                    mc_CaseIndex = 0;

                                    break;
                                }
                            // CASE pattern ... waits for the stored reply to contain one of the
                            // patterns. Each argument must be string-kind, either a quoted literal
                            // or a string name; numbers and reserved words are refused.
                            case "CASE":
                                {
                                    if (size < 2)
                                        badmsg = param[0] + "の引き数が足りません。続行しますか？";

                                    decimal dVal;

                                    for (int idx = 1; idx < size; idx++)
                                    {
                                        if (badmsg != "")
                                            break;

                                        if (param[idx].Length != 0)
                                        {
                                            if (mc_Dic.ContainsKey(param[idx]) || decimal.TryParse(param[idx], out dVal) || param[idx].Substring(0, 1) == "\"" && param[idx].Substring(1, param[idx].Length - 1).IndexOf('"') != -1)
                                            {
                                                int var_type;

                                                var_type = fncGetVarType(param[idx], false);

                                                switch (var_type & (int)CMask.DataMask)
                                                {
                                                    case (int)CType.cVariableString:
                                                    case (int)CType.sVariableString:
                                                    case (int)CType.uVariableString:
                                                        // continue moves on to the next argument; a break
                                                        // here only leaves the inner switch.
                                                        continue;

                                                    case (int)CType.command:
                                                        badmsg = param[0] + "の引き数[" + param[idx] + "]は予約語のため無効です。続行しますか？";
                                                        break;

                                                    default:
                                                        badmsg = param[0] + "の引き数[" + param[idx] + "]は数値のため無効です。続行しますか？";
                                                        break;
                                                }
                                            }
                                            else
                                            {
                                                badmsg = param[0] + "の引き数[" + param[idx] + "]は未定義変数のため無効です。続行しますか？";
                                            }
                                        }
                                    }

                                    int cnt2 = 0;
                                    Stopwatch RxSW = new Stopwatch();

                                    if (badmsg != "")
                                        break;

                                    // -1 marks that nothing has matched yet while waiting.
                                    mc_CaseIndex = -1;
                                    mc_RxFlag = true;
                                    RxSW.Start();

                                    // Polls every 20 ms until mc_WaitTime seconds pass, or forever
                                    // when it is 0. The first pattern in argument order whose
                                    // evaluated text occurs in mc_RxData ends the wait.
                                    while (mc_WaitTime == 0 || RxSW.ElapsedMilliseconds < mc_WaitTime * 1000)
                                    {
                                        Thread.Sleep(20);
                                        Application.DoEvents();

                                        if (mc_RxData.Length != 0)
                                        {
                                            string szData = mc_RxData;

                                            for (cnt2 = 1; cnt2 < size; cnt2++)
                                            {
                                                if (szData.IndexOf(fncMacroString(param[cnt2])) != -1)
                                                    break;
                                            }

                                            if (size != cnt2)
                                                break;
                                        }
                                    }

                                    RxSW.Stop();
                                    mc_RxFlag = false;
                                    // cnt2 is the matching argument's position, size when data was
                                    // present but nothing matched, or 0 when mc_RxData stayed
                                    // empty; both misses end as size - 1, the pattern count. With
                                    // CASE "OK" "NG", a reply containing NG gives 1 and a timeout
                                    // gives 2.
                                    mc_CaseIndex = cnt2 - 1;

                                    if (mc_CaseIndex == -1)
                                        mc_CaseIndex = size - 1;


                                    if (size == cnt2)
                                        Debug.WriteLine("TIMEOUT:" + RxSW.ElapsedTicks + "ms");
                                    else
                                    {
                                        Debug.WriteLine("CASE:" + mc_CaseIndex + "  " + param[cnt2]);
                                    }

                                    // The reply is consumed, so a second CASE has nothing to match
                                    // until another SEND stores a reply.
                                    mc_RxData = "";
                                    break;
                                }

                            // SPEED and BAUDRATE check that their argument evaluates to a number,
                            // and report a dialog when it is missing, undefined, a reserved word,
                            // or not numeric.
                            case "SPEED":
                            case "BAUDRATE":
                                {
                                    cmm = "";
                                    if (size >= 2)
                                    {
                                        // The argument's kind decides how it is evaluated: string
                                        // kinds are joined by fncMacroString, decimal kinds are
                                        // summed by fncMacroDecimal and formatted, and undefined
                                        // names or reserved words are reported. The same pattern
                                        // recurs in the commands below.
                                        int var_type = fncGetVarType(param[1], false);

                                        switch (var_type & (int)CMask.DataMask)
                                        {
                                            case (int)CType.cVariableString:
                                            case (int)CType.sVariableString:
                                            case (int)CType.uVariableString:
                                                cmm = fncMacroString(param[1]);
                                                break;

                                            case (int)CType.cVariableDecimal:
                                            case (int)CType.sVariableDecimal:
                                            case (int)CType.uVariableDecimal:
                                                decimal dVal;
                                                dVal = fncMacroDecimal(param[1]);
                                                cmm = dVal.ToString();
                                                break;

                                            case (int)err_Code.VAR_NOT_DEFINED & (int)CMask.DataMask:
                                                badmsg = param[0] + "の引き数[" + param[1] + "]は未定義変数のため無効です。続行しますか？";
                                                break;

                                            case (int)CType.command:
                                                badmsg = param[0] + "の引き数[" + param[1] + "]は予約語のため無効です。続行しますか？";
                                                break;
                                        }
                                    }
                                    else
                                    {
                                        badmsg = param[0] + "の引き数が足りません。続行しますか？";
                                    }

                                    // An empty value means a check above failed or the argument
                                    // evaluated to nothing; badmsg, if set, is shown after the
                                    // switch.
                                    if (cmm == "")
                                        break;

                                    decimal tmp = 0;
                                    try
                                    {
                                        if (!decimal.TryParse(cmm, out tmp))
                                        {
                                            badmsg = param[0] + "の引き数[" + param[1] + "]を数値変換できません。続行しますか？";
                                            break;
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        badmsg = param[0] + "の引き数[" + param[1] + "]の数値変換に失敗しました。続行しますか？";
                                        Debug.WriteLine("SPEEDマクロ　変換失敗:" + ex.Message);
                                    }

                                    break;
                                }

                            // PROTOCOL code: the first three characters must be N/E/O, 8/7 and
                            // 1/2/3, followed by an optional fourth N or X (X sets nFlow to 1) and
                            // an optional fifth N or S. The first three replace the fields after
                            // the speed in szSettings, so E72X turns 9600,N,8,1 into 9600,E,7,2
                            // with nFlow 1.
                            case "PROTOCOL":
                                {
                                    cmm = "";
                                    if (size >= 2)
                                    {
                                        int var_type = fncGetVarType(param[1], false);

                                        switch (var_type & (int)CMask.DataMask)
                                        {
                                            case (int)CType.cVariableString:
                                            case (int)CType.sVariableString:
                                            case (int)CType.uVariableString:
                                                cmm = fncMacroString(param[1]).ToUpper();
                                                break;

                                            case (int)CType.cVariableDecimal:
                                            case (int)CType.sVariableDecimal:
                                            case (int)CType.uVariableDecimal:
                                                badmsg = param[0] + "の引き数[" + param[1] + "]は数値のため無効です。続行しますか？";
                                                break;

                                            case (int)err_Code.VAR_NOT_DEFINED & (int)CMask.DataMask:
                                                badmsg = param[0] + "の引き数[" + param[1] + "]は未定義変数のため無効です。続行しますか？";
                                                break;

                                            case (int)CType.command:
                                                badmsg = param[0] + "の引き数[" + param[1] + "]は予約語のため無効です。続行しますか？";
                                                break;
                                        }
                                    }
                                    else
                                    {
                                        badmsg = param[0] + "の引き数が足りません。続行しますか？";
                                    }

                                    if (badmsg != "")
                                        break;

                                    if (cmm.Length < 3)
                                    {
                                        badmsg = param[0] + "の引き数[" + param[1] + "]が不正です。続行しますか？";
                                        break;
                                    }

                                    nFlow = 0;

                                    if (
                                        (cmm[0] == 'N' || cmm[0] == 'E' || cmm[0] == 'O') &&
                                        (cmm[1] == '8' || cmm[1] == '7') &&
                                        (cmm[2] == '1' || cmm[2] == '2' || cmm[2] == '3')
                                    )
                                    {
                                        if (cmm.Length >= 4)
                                        {
                                            if (cmm[3] != 'N' && cmm[3] != 'X')
                                            {
                                                badmsg = param[0] + "の引き数[" + param[1] + "]が不正です。続行しますか？";
                                                break;
                                            }
                                            else
                                            {
                                                if (cmm[3] == 'X')
                                                    nFlow += 1;
                                            }
                                        }
                                        if (cmm.Length >= 5)
                                        {
                                            if (cmm[4] != 'N' && cmm[4] != 'S')
                                            {
                                                badmsg = param[0] + "の引き数[" + param[1] + "]が不正です。続行しますか？";
                                                break;
                                            }
                                        }

                                        szSettings =
                                            szSettings.Substring(0, szSettings.IndexOf(',')) + ',' +
                                            cmm[0].ToString().ToUpper() + ',' +
                                            cmm[1].ToString().ToUpper() + ',' +
                                            cmm[2].ToString().ToUpper();

                                        if (szSettings.Substring(szSettings.IndexOf(',') + 3, 1) == "M")
                                        {
                                            szSettings = szSettings.Substring(0, szSettings.IndexOf(',') + 3) + "8" + szSettings.Substring(szSettings.Length - 2, 2);
                                        }

                                        Application.DoEvents();

                                        // Pauses 200 ms after the change, after pumping messages
                                        // once.
                                        Thread.Sleep(200);

                                        badmsg = "";
                                    }
                                    else
                                    {
                                        badmsg = param[0] + "の引き数[" + param[1] + "]が不正です。続行しますか？";
                                    }

                                    break;
                                }

                            // PRINT and ? only evaluate and check their argument; MESSAGE also
                            // appends the value to the window's log.
                            case "?":
                            case "PRINT":
                            case "MESSAGE":
                                {
                                    cmm = "";
                                    if (size >= 2)
                                    {
                                        int var_type = fncGetVarType(param[1], false);

                                        switch (var_type & (int)CMask.DataMask)
                                        {
                                            case (int)CType.cVariableString:
                                            case (int)CType.sVariableString:
                                            case (int)CType.uVariableString:
                                                cmm = fncMacroString(param[1]);
                                                break;

                                            case (int)CType.cVariableDecimal:
                                            case (int)CType.sVariableDecimal:
                                            case (int)CType.uVariableDecimal:
                                                decimal dVal;
                                                dVal = fncMacroDecimal(param[1]);
                                                cmm = dVal.ToString();
                                                break;

                                            case (int)err_Code.VAR_NOT_DEFINED & (int)CMask.DataMask:
                                                badmsg = param[0] + "の引き数[" + param[1] + "]は未定義変数のため無効です。続行しますか？";
                                                break;

                                            case (int)CType.command:
                                                badmsg = param[0] + "の引き数[" + param[1] + "]は予約語のため無効です。続行しますか？";
                                                break;
                                        }
                                    }
                                    else
                                    {
                                        badmsg = param[0] + "の引き数が足りません。続行しますか？";
                                    }

                                    if (cmm == "")
                                        break;

                                    if (param[0] == "MESSAGE")
                                        _Firmware_Update.Set_TextBox_Log_Apend(cmm);

                                    break;
                                }

                            // Recognized commands that take no action here.
                            case "INPUT":
                            case "WHILE":
                            case "WEND":
                            case "BREAK":
                            case "HOGEHOGE":
                            case "HOGERA":
                            case "GETBMP":
                            case "SETBMP":
                            case "AUTOBAUD":
                                {
                                    break;
                                }

                            // SEND and NSEND evaluate their argument, convert it to bytes, clear
                            // the previous reply and send. fncTxByte waits for the reply and
                            // stores it for CASE. SEND "V="+N sends V=7 when N holds 7, after the
                            // quoted \3D is decoded back to '='.
                            case "SEND":
                            case "NSEND":
                                {
                                    cmm = "";
                                    if (size >= 2)
                                    {
                                        int var_type = fncGetVarType(param[1], false);

                                        switch (var_type & (int)CMask.DataMask)
                                        {
                                            case (int)CType.cVariableString:
                                            case (int)CType.sVariableString:
                                            case (int)CType.uVariableString:
                                                cmm = fncMacroString(param[1]);
                                                break;

                                            case (int)CType.cVariableDecimal:
                                            case (int)CType.sVariableDecimal:
                                            case (int)CType.uVariableDecimal:
                                                decimal dVal;
                                                dVal = fncMacroDecimal(param[1]);
                                                cmm = dVal.ToString();
                                                break;

                                            case (int)err_Code.VAR_NOT_DEFINED & (int)CMask.DataMask:
                                                badmsg = param[0] + "の引き数[" + param[1] + "]は未定義変数のため無効です。続行しますか？";
                                                break;

                                            case (int)CType.command:
                                                badmsg = param[0] + "の引き数[" + param[1] + "]は予約語のため無効です。続行しますか？";
                                                break;
                                        }
                                    }
                                    else
                                    {
                                        badmsg = param[0] + "の引き数が足りません。続行しますか？";
                                    }

                                    if (cmm == "")
                                        break;

                                    byte[] work = new byte[cmm.Length];
                                    work = Encoding.GetEncoding("Shift_JIS").GetBytes(cmm);

                                    // Same byte override as in fncMacroString: when every
                                    // character fit in one Shift_JIS byte, characters 0x80 to 0xFF
                                    // overwrite their bytes with their own codes.
                                    if (cmm.Length == work.Length)
                                    {
                                        for (int i = 0; i < work.Length; i++)
                                        {
                                            if (Convert.ToChar(cmm.Substring(i, 1)) <= 0xff && Convert.ToChar(cmm.Substring(i, 1)) >= 0x80)
                                                work[i] = (byte)Convert.ToChar(cmm.Substring(i, 1));
                                        }
                                    }

                                    // The old reply is cleared before sending, so a following CASE
                                    // sees only this exchange's answer.
                                    mc_RxFlag = true;
                                    mc_RxData = "";

                                    fncTxByte(work, work.Length);

                                    break;
                                }

                            // WAIT seconds sleeps in 100 ms steps, pumping messages, until the
                            // time has passed, so WAIT 1.5 returns after roughly 1.5 to 1.6
                            // seconds. The finally block also runs when parsing fails, but with 0
                            // seconds, so a bad value does not pause.
                            case "WAIT":
                                {
                                    cmm = "";
                                    if (size >= 2)
                                    {
                                        int var_type = fncGetVarType(param[1], false);

                                        switch (var_type & (int)CMask.DataMask)
                                        {
                                            case (int)CType.cVariableString:
                                            case (int)CType.sVariableString:
                                            case (int)CType.uVariableString:
                                                cmm = fncMacroString(param[1]);
                                                break;

                                            case (int)CType.cVariableDecimal:
                                            case (int)CType.sVariableDecimal:
                                            case (int)CType.uVariableDecimal:
                                                decimal dVal;
                                                dVal = fncMacroDecimal(param[1]);
                                                cmm = dVal.ToString();
                                                break;

                                            case (int)err_Code.VAR_NOT_DEFINED & (int)CMask.DataMask:
                                                badmsg = param[0] + "の引き数[" + param[1] + "]は未定義変数のため無効です。続行しますか？";
                                                break;

                                            case (int)CType.command:
                                                badmsg = param[0] + "の引き数[" + param[1] + "]は予約語のため無効です。続行しますか？";
                                                break;
                                        }
                                    }
                                    else
                                    {
                                        badmsg = param[0] + "の引き数が足りません。続行しますか？";
                                    }

                                    if (cmm == "")
                                        break;

                                    float tmp = 0;
                                    try
                                    {
                                        if (!float.TryParse(cmm, out tmp))
                                        {
                                            badmsg = param[0] + "の引き数[" + param[1] + "]を数値変換できません。続行しますか？";
                                            break;
                                        }

                                    }
                                    catch (Exception ex)
                                    {
                                        badmsg = param[0] + "の引き数[" + param[1] + "]の数値変換に失敗しました。続行しますか？";
                                        Debug.WriteLine("WAITマクロ　変換失敗:" + ex.Message);
                                    }
                                    finally
                                    {
                                        Stopwatch aw = new Stopwatch();

                                        aw.Start();
                                        while (aw.ElapsedMilliseconds < (int)(tmp * 1000))
                                        {
                                            Thread.Sleep(100);
                                            Application.DoEvents();
                                        }
                                        aw.Stop();
                                    }
                                    break;
                                }

                            // FOPEN and UPLOAD take a name and an optional mode. A missing mode
                            // becomes UPLOAD for UPLOAD and DOWNLOAD for FOPEN. The name must be
                            // text and the file must exist. Mode BU sends the file as binary and
                            // UPLOAD as text lines; any other mode is reported.
                            case "FOPEN":
                            case "UPLOAD":
                                {
                                    if (param[0] == "UPLOAD" && size == 2)
                                    {
                                        size = 3;
                                        param[2] = "UPLOAD";
                                    }
                                    if (size == 2)
                                    {
                                        size = 3;
                                        param[2] = "DOWNLOAD";
                                    }
                                    cmm = "";
                                    if (size >= 3)
                                    {
                                        int var_type = fncGetVarType(param[1], false);

                                        switch (var_type & (int)CMask.DataMask)
                                        {
                                            case (int)CType.cVariableString:
                                            case (int)CType.sVariableString:
                                            case (int)CType.uVariableString:
                                                cmm = fncMacroString(param[1]);
                                                break;

                                            case (int)CType.cVariableDecimal:
                                            case (int)CType.sVariableDecimal:
                                            case (int)CType.uVariableDecimal:
                                                badmsg = param[0] + "の引き数[" + param[1] + "]は数値のため無効です。続行しますか？";
                                                break;

                                            case (int)err_Code.VAR_NOT_DEFINED & (int)CMask.DataMask:
                                                badmsg = param[0] + "の引き数[" + param[1] + "]は未定義変数のため無効です。続行しますか？";
                                                break;

                                            case (int)CType.command:
                                                badmsg = param[0] + "の引き数[" + param[1] + "]は予約語のため無効です。続行しますか？";
                                                break;
                                        }
                                    }
                                    else
                                    {
                                        badmsg = param[0] + "の引き数が足りません。続行しますか？";
                                    }

                                    // A name with no ':' after its first character counts as
                                    // relative and gets mc_PathName in front, so fw.bin is
                                    // prefixed while C:\fw.bin is kept.
                                    if (cmm != "" && cmm.Substring(0, 1) != "\"" && cmm.IndexOf(':') <= 0)
                                    {
                                        if (mc_PathName.Substring(mc_PathName.Length - 1, 1) != "\\")
                                            cmm = mc_PathName + @"\" + cmm;
                                        else
                                            cmm = mc_PathName + cmm;
                                    }

                                    if (badmsg != "")
                                        break;

                                    if (new FileInfo(cmm).Exists == false)
                                    {
                                        if (cmm.LastIndexOf('\\') == -1)
                                            badmsg = param[0] + "にてuploadファイル[" + param[1] + "]がありません。続行しますか？";
                                        else
                                            badmsg = param[0] + "にてuploadファイル[" + cmm.Substring(cmm.LastIndexOf('\\') + 1) +
                                                "]がありません。続行しますか？";

                                        break;
                                    }

                                    switch (param[2])
                                    {
                                        case "BU":
                                            fncSendBinary(cmm, 1);
                                            break;
                                        case "UPLOAD":
                                            fncSendTextFile(cmm, 1);
                                            break;
                                        case "BD":
                                        case "DOWNLOAD":
                                        default:
                                            badmsg = param[0] + "の引き数[" + param[2] + "]が不正です。続行しますか？";
                                            break;
                                    }
                                    break;
                                }

                            // KEYWAIT [var] clears mc_KeyInData and polls every 50 ms, with no
                            // timeout, until it holds text. It then stores that text in var when
                            // var is undefined or a user string.
                            case "KEYWAIT":
                                {
                                    mc_KeyInData = "";
                                    while (mc_KeyInData.Length == 0)
                                    {
                                        Thread.Sleep(50);
                                        Application.DoEvents();
                                    }

                                    if (size >= 2)
                                    {
                                        int var_type = fncGetVarType(param[1], false);
                                        // An existing user decimal or constant is left unchanged.
                                        if (var_type == (int)err_Code.VAR_NOT_DEFINED || var_type == (int)CType.uVariableString)
                                            fncSetMacroStrUsr(param[1], mc_KeyInData);
                                    }
                                    break;
                                }

                            // TIMEOUT seconds sets mc_WaitTime, truncated to whole seconds, so 2.7
                            // gives 2. A non-numeric value still reaches the finally block and
                            // sets 0, which CASE treats as no limit.
                            case "TIMEOUT":
                                {
                                    if (size >= 2)
                                    {
                                        int var_type = fncGetVarType(param[1], false);

                                        switch (var_type & (int)CMask.DataMask)
                                        {
                                            case (int)CType.cVariableString:
                                            case (int)CType.sVariableString:
                                            case (int)CType.uVariableString:
                                                cmm = fncMacroString(param[1]);
                                                break;

                                            case (int)CType.cVariableDecimal:
                                            case (int)CType.sVariableDecimal:
                                            case (int)CType.uVariableDecimal:
                                                decimal dVal;
                                                dVal = fncMacroDecimal(param[1]);
                                                cmm = dVal.ToString();
                                                break;

                                            case (int)err_Code.VAR_NOT_DEFINED & (int)CMask.DataMask:
                                                badmsg = param[0] + "の引き数[" + param[1] + "]は未定義変数のため無効です。続行しますか？";
                                                break;

                                            case (int)CType.command:
                                                badmsg = param[0] + "の引き数[" + param[1] + "]は予約語のため無効です。続行しますか？";
                                                break;
                                        }
                                    }
                                    else
                                    {
                                        badmsg = param[0] + "の引き数が足りません。続行しますか？";
                                    }

                                    if (cmm == "")
                                        break;

                                    decimal tmp = 0;
                                    try
                                    {
                                        if (!decimal.TryParse(cmm, out tmp))
                                        {
                                            badmsg = param[0] + "の引き数[" + param[1] + "]を数値変換できません。続行しますか？";
                                            break;
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        badmsg = param[0] + "の引き数[" + param[1] + "]の数値変換に失敗しました。続行しますか？";
                                        Debug.WriteLine("SPEEDマクロ　変換失敗:" + ex.Message);
                                    }
                                    finally
                                    {
                                        mc_WaitTime = (int)tmp;
                                    }

                                    break;
                                }

                            // TIME SET1 or TIME SET2 stores the current time for the SET and PAS
                            // system strings; any other argument is reported.
                            case "TIME":
                                if (size >= 2)
                                {
                                    int var_type = fncGetVarType(param[1], false);

                                    switch (var_type & (int)CMask.DataMask)
                                    {
                                        case (int)CType.cVariableDecimal:
                                        case (int)CType.uVariableDecimal:
                                        case (int)CType.sVariableDecimal:
                                            badmsg = param[0] + "の引き数[" + param[1] + "]は数値のため無効です。続行しますか？";
                                            break;

                                        case (int)err_Code.VAR_NOT_DEFINED & (int)CMask.DataMask:
                                            badmsg = param[0] + "の引き数[" + param[1] + "]は未定義変数のため無効です。続行しますか？";
                                            break;

                                        case (int)CType.cVariableString:
                                        case (int)CType.sVariableString:
                                        case (int)CType.uVariableString:
                                            switch (param[1])
                                            {
                                                case "SET1":
                                                    mc_SET1 = DateTime.Now;
                                                    break;
                                                case "SET2":
                                                    mc_SET2 = DateTime.Now;
                                                    break;
                                                default:
                                                    badmsg = param[0] + "の引き数[" + param[1] + "]が不正です。続行しますか？";
                                                    break;
                                            }
                                            break;

                                        case (int)CType.command:
                                            badmsg = param[0] + "の引き数[" + param[1] + "]は予約語のため無効です。続行しますか？";
                                            break;
                                    }
                                }
                                else
                                {
                                    badmsg = param[0] + "の引き数が足りません。続行しますか？";
                                }
                                break;

                            // SYSTEM and SYSTEM2 run an external program. A relative command text
                            // is split at its first space into program and arguments, and the
                            // program gets mc_PathName in front. The program is looked up as
                            // given, then with .exe added when it has no dot, then in the folder
                            // of the running executable, and finally handed to ComSpec with /k.
                            case "SYSTEM2":
                            case "SYSTEM":
                                {
                                    // A missing second argument is filled with 0 so that the size
                                    // check below passes.
                                    if (size == 2)
                                    {
                                        size = 3;
                                        param[2] = "0";
                                    }

                                    cmm = "";

                                    if (size >= 3)
                                    {
                                        int var_type = fncGetVarType(param[1], false);

                                        switch (var_type & (int)CMask.DataMask)
                                        {
                                            case (int)CType.cVariableString:
                                            case (int)CType.sVariableString:
                                            case (int)CType.uVariableString:
                                                cmm = fncMacroString(param[1]).ToUpper();
                                                break;

                                            case (int)CType.cVariableDecimal:
                                            case (int)CType.sVariableDecimal:
                                            case (int)CType.uVariableDecimal:
                                                badmsg = param[0] + "の引き数[" + param[1] + "]は数値のため無効です。続行しますか？";
                                                break;

                                            case (int)err_Code.VAR_NOT_DEFINED & (int)CMask.DataMask:
                                                badmsg = param[0] + "の引き数[" + param[1] + "]は未定義変数のため無効です。続行しますか？";
                                                break;

                                            case (int)CType.command:
                                                badmsg = param[0] + "の引き数[" + param[1] + "]は予約語のため無効です。続行しますか？";
                                                break;
                                        }
                                    }
                                    else
                                    {
                                        badmsg = param[0] + "の引き数が足りません。続行しますか？";
                                    }

                                    if (cmm != "")
                                    {
                                        // Text with ':' at index 1, such as C:\tools\x.exe, is
                                        // kept as an absolute path.
                                        if (cmm.Substring(0, 1) != "\"" && cmm.IndexOf(':') != 1)
                                        {
                                            if (cmm.IndexOf(' ') == -1)
                                                param[1] = "";
                                            else
                                            {
                                                // The arguments are the trimmed text after the first
                                                // space; the program name keeps the text before it.
                                                param[1] = cmm.Substring(cmm.IndexOf(' ')).Trim();
                                                cmm = cmm.Substring(0, cmm.IndexOf(' '));
                                            }

                                            if (mc_PathName.Substring(mc_PathName.Length - 1, 1) != "\\")
                                                cmm = mc_PathName + @"\" + cmm;
                                            else
                                                cmm = mc_PathName + cmm;
                                        }
                                    }

                                    if (badmsg != "")
                                        break;

                                    Process pp;
                                    pp = new Process();
                                    // The process starts in mc_PathName with a minimized window
                                    // style.
                                    pp.StartInfo.WorkingDirectory = mc_PathName;
                                    pp.StartInfo.WindowStyle = ProcessWindowStyle.Minimized;

                                    // A missing name without a dot is retried with .exe added.
                                    if (!File.Exists(cmm))
                                        if (cmm.LastIndexOf('.') == -1 && File.Exists(cmm + ".exe"))
                                            cmm = cmm + ".exe";

                                    if (!File.Exists(cmm))
                                    {
                                        Application.DoEvents();
                                        // The first word of this process's command line, quoted or
                                        // up to a space, is taken as the executable's path; later
                                        // words are read but not kept.
                                        string cli = Environment.CommandLine.Trim();
                                        string arg0 = "";
                                        string szDirName = "";
                                        string szWork = "";

                                        while (cli != "")
                                        {
                                            cli = cli.TrimStart();
                                            if (cli.IndexOf('"') == 0)
                                            {
                                                szWork = cli.Substring(1, cli.IndexOf('"', 1) - 1);
                                                cli = cli.Substring(cli.IndexOf('"', 1) + 1);
                                            }
                                            else
                                            {
                                                if (cli.IndexOf(' ') != -1)
                                                {
                                                    szWork = cli.Substring(0, cli.IndexOf(' ', 1));
                                                    cli = cli.Substring(cli.IndexOf(' ', 1));
                                                }
                                                else
                                                {
                                                    szWork = cli;
                                                    cli = "";
                                                }
                                            }

                                            if (arg0 == "")
                                                arg0 = szWork;
                                        }

                                        szDirName = Path.GetDirectoryName(arg0);
                                        arg0 = Path.GetFileName(arg0);
                                        if (szDirName.Substring(szDirName.Length - 1, 1) != "\\")
                                            szDirName += @"\";

                                        // Try the same file name in the executable's own folder.
                                        cmm = szDirName + cmm.Substring(cmm.LastIndexOf('\\') + 1);

                                        if (!File.Exists(cmm))
                                            if (cmm.LastIndexOf('.') == -1 && File.Exists(cmm + ".exe"))
                                                cmm = cmm + ".exe";
                                    }

                                    if (!File.Exists(cmm))
                                    {
                                        //コマンドプロンプト経由
                                        cmm = cmm.Substring(cmm.LastIndexOf('\\') + 1);

                                        // Still not found: run it through the command interpreter
                                        // named by ComSpec, whose /k switch keeps it running,
                                        // passing the file name and the arguments.
                                        pp.StartInfo.FileName = Environment.GetEnvironmentVariable("ComSpec");
                                        pp.StartInfo.Arguments = "/k " + cmm + " " + param[1];
                                        pp.StartInfo.UseShellExecute = true;
                                        pp.StartInfo.RedirectStandardOutput = false;
                                        pp.StartInfo.RedirectStandardInput = false;
                                        pp.StartInfo.CreateNoWindow = true;
                                    }
                                    else
                                    {
                                        //実行ファイル直接
                                        pp.StartInfo.FileName = cmm;
                                        // A file found directly is started without the shell and
                                        // gets the arguments as one string.
                                        pp.StartInfo.Arguments = param[1];
                                        pp.StartInfo.UseShellExecute = false;
                                        pp.StartInfo.CreateNoWindow = false;
                                    }

                                    // SYSTEM returns right after starting the process. SYSTEM2
                                    // then asks the process to close its main window and releases
                                    // the Process object.
                                    pp.Start();
                                    if (param[0] == "SYSTEM2")
                                    {
                                        pp.CloseMainWindow();
                                        if (pp.HasExited)
                                            pp.WaitForExit();
                                        pp.Close();
                                    }

                                    break;
                                }

                            // DELETE name deletes the file, resolving a relative name against
                            // mc_PathName; File.Delete raises no error when the file does not
                            // exist.
                            case "DELETE":
                                {
                                    cmm = "";

                                    if (size >= 2)
                                    {
                                        int var_type = fncGetVarType(param[1], false);

                                        switch (var_type & (int)CMask.DataMask)
                                        {
                                            case (int)CType.cVariableString:
                                            case (int)CType.sVariableString:
                                            case (int)CType.uVariableString:
                                                cmm = fncMacroString(param[1]);
                                                break;

                                            case (int)CType.cVariableDecimal:
                                            case (int)CType.sVariableDecimal:
                                            case (int)CType.uVariableDecimal:
                                                badmsg = param[0] + "の引き数[" + param[1] + "]は数値のため無効です。続行しますか？";
                                                break;

                                            case (int)err_Code.VAR_NOT_DEFINED & (int)CMask.DataMask:
                                                badmsg = param[0] + "の引き数[" + param[1] + "]は未定義変数のため無効です。続行しますか？";
                                                break;

                                            case (int)CType.command:
                                                badmsg = param[0] + "の引き数[" + param[1] + "]は予約語のため無効です。続行しますか？";
                                                break;
                                        }
                                    }
                                    else
                                    {
                                        badmsg = param[0] + "の引き数が足りません。続行しますか？";
                                    }

                                    if (cmm != "" && cmm.Substring(0, 1) != "\"" && cmm.IndexOf(':') != 1)
                                    {
                                        if (mc_PathName.Substring(mc_PathName.Length - 1, 1) != "\\")
                                            cmm = mc_PathName + @"\" + cmm;
                                        else
                                            cmm = mc_PathName + cmm;
                                    }

                                    if (badmsg != "")
                                        break;

                                    File.Delete(cmm);

                                    break;
                                }

                            // IMGSAVE [name] resolves the target path; with no argument it uses
                            // MACRO.BMP under mc_PathName.
                            case "IMGSAVE":
                                {
                                    cmm = "";
                                    if (size >= 2)
                                    {
                                        int var_type = fncGetVarType(param[1], false);

                                        switch (var_type & (int)CMask.DataMask)
                                        {
                                            case (int)CType.cVariableString:
                                            case (int)CType.sVariableString:
                                            case (int)CType.uVariableString:
                                                cmm = fncMacroString(param[1]);
                                                break;

                                            case (int)CType.cVariableDecimal:
                                            case (int)CType.sVariableDecimal:
                                            case (int)CType.uVariableDecimal:
                                                badmsg = param[0] + "の引き数[" + param[1] + "]は数値のため無効です。続行しますか？";
                                                break;

                                            case (int)err_Code.VAR_NOT_DEFINED & (int)CMask.DataMask:
                                                badmsg = param[0] + "の引き数[" + param[1] + "]は未定義変数のため無効です。続行しますか？";
                                                break;

                                            case (int)CType.command:
                                                badmsg = param[0] + "の引き数[" + param[1] + "]は予約語のため無効です。続行しますか？";
                                                break;
                                        }
                                    }
                                    else
                                    {
                                        cmm = "MACRO.BMP";
                                    }

                                    if (cmm != "" && cmm.Substring(0, 1) != "\"" && cmm.IndexOf(':') <= 0)
                                    {
                                        if (mc_PathName.Substring(mc_PathName.Length - 1, 1) != "\\")
                                            cmm = mc_PathName + @"\" + cmm;
                                        else
                                            cmm = mc_PathName + cmm;
                                    }

                                    break;
                                }

                            // Reserved words without a case here, such as THEN, ELSE or FCLOSE
                            // used as the first word, are reported.
                            default:
                                badmsg = "コマンド[" + cmm + "]が未実装です。続行しますか？";
                                break;
                        }
                    }
                }

                // One dialog per failing line. "No" re-enables the buttons and ends the script as
                // END does.
                if (badmsg != "")
                    if (MessageBox.Show(badmsg, "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.No)
                    {
                        _Firmware_Update.Set_button_enabled(true);
                        return -1;
                    }
            }

            return Index;
        }

        /// <summary>
        /// Sends the first Length bytes. Array.Resize gives the parameter a new array of that
        /// length and leaves the caller's buffer intact, so a short final block from fncSendBinary
        /// carries no stale bytes from the previous block.
        /// </summary>
        private bool fncTxByte2(byte[] txData, int Length)
        {
            Array.Resize(ref txData, Length);
            return ReaderClass.Commandsendbyte(txData);
        }

        /// <summary>
        /// Sends bytes as ASCII text through ReaderClass.Commandsend3 and stores the returned text
        /// in mc_RxData. The timeout is 3000 ms, or mc_WaitTime in milliseconds when that is
        /// larger, so TIMEOUT 10 allows 10000 ms while TIMEOUT 2 still allows 3000. When
        /// SingletonModel reports no socket connection, the returned text is dropped and mc_RxData
        /// keeps its previous value.
        /// </summary>
        private void fncTxByte(byte[] txData, int Length)
        {
            //byteで受け取ったデータをstring型に変換してタイムアウト時間を取得する。
            string text = System.Text.Encoding.ASCII.GetString(txData, 0, Length);
            int timeout = 3000;
            int wait = (int)mc_WaitTime * 1000;

            DatabeseClass.WriteMSG("タイムアウト：" + wait, 0);
            
            if (wait > 3000)
            {
                timeout = wait;
            }

            string rx =  ReaderClass.Commandsend3(text, timeout);
            if (SingletonModel.Instance.SocketConnected == false)
            {
                return;
            }
            else
            {
                DatabeseClass.WriteMSG("取得データ：" + rx, 0);
            mc_RxData = rx;
            }
        }

        /// <summary>
        /// Sends a text file in batches of whole lines. Each batch is encoded as Shift_JIS and
        /// passed to fncTxByte, which waits for the returned text before the next batch goes out. A
        /// file that is missing, or cannot be opened for exclusive reading, is skipped without a
        /// message. The method returns 0 in every case.
        /// </summary>
        private int fncSendTextFile(string szFileName, int nFilter)
        {
            long bdc = 0;
            long fileSize = 0;
            long byteCounter = 0;

            if (szFileName != null)
            {
                long val;
                string rdata;
                string line;
                bool bFileExists;
                FileInfo fi;
                StreamReader fs;

                // A name without any backslash is resolved against the current directory.
                if (szFileName.IndexOf('\\') == -1)
                {
                    string curPath = Directory.GetCurrentDirectory();
                    if (curPath.Substring(curPath.Length - 1, 1) != "\\")
                        curPath += "\\";
                    szFileName = curPath + szFileName;
                }

                bFileExists = true;

                fi = new FileInfo(szFileName);

                if (fi.Exists == false)
                {
                    bFileExists = false;
                }
                else
                {
                    FileStream fs2 = null;

                    try
                    {
                        // Opening with FileShare.None fails while any other handle to the file is
                        // open, so such a file is treated as absent.
                        fs2 = new FileStream(szFileName, FileMode.Open, FileAccess.Read, FileShare.None);
                    }
                    catch
                    {
                        bFileExists = false;
                        Debug.WriteLine("fncSendTextFile Not Ready");
                    }
                    finally
                    {
                        if (fs2 != null)
                            fs2.Close();
                    }
                }

                if (bFileExists)
                {
                    fileSize = fi.Length;

                    if (szFileName.IndexOf('\\', 3) == -1)
                    {
                        string drive_name = szFileName.Substring(0, 3);
                        string last_name = szFileName.Substring(3);
                    }
                    else
                    {
                        if (szFileName.IndexOf('\\') == 0)
                        {
                            //UNCパス
                            string szDriveName = szFileName.Substring(0, 4 + szFileName.IndexOf('\\', 4));
                        }
                        else
                        {
                            //ローカルファイルシステム
                            string szDriveName = szFileName.Substring(0, szFileName.IndexOf('\\', 4));
                        }

                        string szFilename = szFileName.Substring(szFileName.LastIndexOf('\\'), szFileName.Length - szFileName.LastIndexOf('\\'));
                    }

                    fs = new StreamReader(szFileName);

                    // Lines are gathered until the batch passes 1360 characters, counting two
                    // extra characters per line for the added CRLF, or one line at a time when
                    // nUSBSelect is 4. byteCounter grows by that count and is forced to the file
                    // size at end of file, which is what ends the loop; an empty file sends
                    // nothing.
                    while (fileSize > byteCounter)
                    {
                        val = 0;
                        rdata = "";
                        while ((line = fs.ReadLine()) != null)
                        {
                            val += line.Length;
                            val += 2;
                            rdata += line + "\r\n";

                            if (val > (1360) || nUSBSelect == 4)
                                break;
                        }
                        byteCounter += val;

                        if (line == null)
                            byteCounter = fileSize;

                        byte[] sjisBytes = new byte[rdata.Length];
                        sjisBytes = Encoding.GetEncoding("Shift_JIS").GetBytes(rdata);
                        fncTxByte(sjisBytes, sjisBytes.Length);

                        // Pacing by the speed in szSettings: DoEvents runs on the first batch and
                        // then on every 16th, 8th, 4th or 2nd batch for 115200, 57600, 38400 and
                        // 19200, and on every batch at any other speed.
                        if (bdc == 0)
                        {
                            switch (szSettings.Substring(0, szSettings.IndexOf(',')))
                            {
                                case "115200": bdc = 16; break;
                                case "57600": bdc = 8; break;
                                case "38400": bdc = 4; break;
                                case "19200": bdc = 2; break;
                            }

                            Application.DoEvents();
                        }

                        if (bdc != 0)
                            bdc--;
                    }

                    fs.Close();
                    fs.Dispose();
                }
            }

            return 0;
        }

        /// <summary>
        /// Sends a file in blocks of up to 1460 bytes through fncTxByte2, so a 3000-byte file goes
        /// as 1460, 1460 and 80. Name resolution and the exclusive-open check match
        /// fncSendTextFile. The loop ends when the bytes sent reach the file length, or when a read
        /// returns 0.
        /// </summary>
        private int fncSendBinary(string szFileName, int nFilter)
        {
            long curLength = 0;
            long fileSize = 0;
            long opcc = 0;
            long blockLen;
            byte[] data = new byte[1460];

            if (szFileName != null)
            {
                bool bFileExists;
                FileInfo fi;
                BinaryReader fs;

                if (szFileName.IndexOf('\\') == -1)
                {
                    string curPath = Directory.GetCurrentDirectory();
                    if (curPath.Substring(curPath.Length - 1, 1) != "\\")
                        curPath += "\\";
                    szFileName = curPath + szFileName;
                }

                bFileExists = true;
                fi = new FileInfo(szFileName);

                if (fi.Exists == false)
                {
                    bFileExists = false;
                }
                else
                {
                    FileStream fs2 = null;

                    try
                    {
                        fs2 = new FileStream(szFileName, FileMode.Open, FileAccess.Read, FileShare.None);
                    }
                    catch
                    {
                        bFileExists = false;
                        Debug.WriteLine("fncSendBinary Not Ready");
                    }
                    finally
                    {
                        if (fs2 != null)
                            fs2.Close();
                    }
                }

                if (bFileExists)
                {
                    fileSize = fi.Length;

                    if (szFileName.IndexOf('\\', 3) == -1)
                    {
                        string drive_name = szFileName.Substring(0, 3);
                        string last_name = szFileName.Substring(3);
                    }

                    else
                    {
                        if (szFileName.IndexOf('\\') == 0)
                        {
                            //UNCパス
                            string szDriveName = szFileName.Substring(0, 4 + szFileName.IndexOf('\\', 4));
                        }

                        else
                        {
                            //ローカルファイルシステム
                            string szDriveName = szFileName.Substring(0, szFileName.IndexOf('\\', 4));
                        }

                        string szFilename = szFileName.Substring(szFileName.LastIndexOf('\\'), szFileName.Length - szFileName.LastIndexOf('\\'));
                    }

                    fs = new BinaryReader(File.OpenRead(szFileName));

                    while (fileSize > curLength)
                    {
                        blockLen = fs.Read(data, 0, data.Length);

                        if (blockLen == 0) { break; }

                        curLength += blockLen;

                        fncTxByte2(data, (int)blockLen);
                        // Same pacing as the text sender, except that nUSBSelect 1 forces an
                        // interval of 16 blocks, and 3 or 4 yield on every block.
                        if (opcc == 0)
                        {
                            switch (szSettings.Substring(0, szSettings.IndexOf(',')))
                            {
                                case "115200": opcc = 16; break;
                                case "57600": opcc = 8; break;
                                case "38400": opcc = 4; break;
                                case "19200": opcc = 2; break;
                            }

                            if (nUSBSelect == 1) { opcc = 16; }
                            if (nUSBSelect == 3) { opcc = 0; }
                            if (nUSBSelect == 4) { opcc = 0; }

                            Application.DoEvents();
                        }

                        if (opcc != 0)
                            opcc--;
                    }

                    fs.Close();
                    fs.Dispose();
                }
            }

            return 0;
        }

        /// <summary>
        /// Resets all per-run state and registers the built-in names. Order matters, because the
        /// first registration of a name wins: TIME is registered first as a system string and keeps
        /// that kind when it is later offered as a command. Also sets the default timeout of 3
        /// seconds and the progress text.
        /// </summary>
        private void fncMacroInit()
        {
            mc_Label.Clear();
            mc_Dic.Clear();
            mc_Str.Clear();
            mc_Dec.Clear();

            fncSetMacroStrSys("DATE");
            fncSetMacroStrSys("TIME");
            fncSetMacroStrSys("SDATE");
            fncSetMacroStrSys("STIME");
            fncSetMacroStrSys("SET1");
            fncSetMacroStrSys("SET2");
            fncSetMacroStrSys("PAS1");
            fncSetMacroStrSys("PAS2");
            fncSetMacroStrCon("CRLF", "\r\n");
            fncSetMacroStrCon("CR", "\r");
            fncSetMacroStrCon("LF", "\n");
            fncSetMacroStrCon("UCOMMENT","");

            fncSetMacroDecSys("RESULT");
            fncSetMacroDecCon("FALSE", 0);
            fncSetMacroDecCon("OFF", 0);
            fncSetMacroDecCon("ON", 1);
            fncSetMacroDecCon("TRUE", 1);
           

            fncSetMacroCommand("REM");
            fncSetMacroCommand("GOTO");
            fncSetMacroCommand("END");
            fncSetMacroCommand("SPEED");
            fncSetMacroCommand("BAUDRATE");
            fncSetMacroCommand("PROTOCOL");
            fncSetMacroCommand("IF");
            fncSetMacroCommand("THEN");
            fncSetMacroCommand("ELSE");
            fncSetMacroCommand("CASE");
            fncSetMacroCommand("SEND");
            fncSetMacroCommand("TIMEOUT");
            fncSetMacroCommand("WAIT");
            fncSetMacroCommand("INPUT");
            fncSetMacroCommand("WHILE");
            fncSetMacroCommand("BREAK");
            fncSetMacroCommand("WEND");
            fncSetMacroCommand("HOGEHOGE");
            fncSetMacroCommand("HOGERA");
            fncSetMacroCommand("KEYWAIT");
            fncSetMacroCommand("MESSAGE");
            fncSetMacroCommand("PRINT");
            fncSetMacroCommand("?");
            fncSetMacroCommand("TIME");
            fncSetMacroCommand("FOPEN");
            fncSetMacroCommand("FCLOSE");
            fncSetMacroCommand("BU");
            fncSetMacroCommand("BD");
            fncSetMacroCommand("UPLOAD");
            fncSetMacroCommand("DOWNLOAD");
            fncSetMacroCommand("SYSTEM");
            fncSetMacroCommand("SYSTEM2");
            fncSetMacroCommand("DELETE");
            fncSetMacroCommand("NSEND");
            fncSetMacroCommand("GETBMP");
            fncSetMacroCommand("SETBMP");
            fncSetMacroCommand("IMGSAVE");
            fncSetMacroCommand("AUTOBAUD");

            mc_CaseIndex = 0;
            mc_RxFlag = false;
            mc_RxData = "";
            mc_KeyInData = "";
            mc_WaitTime = 3;

            mc_Start = DateTime.Now;
            string szLabel = mc_Start.ToString();
            // The fixed prefix is 28 characters: "Start " (6), the last 8 characters of the start
            // time, and "     Progress " (14). timerMacro_Tick keeps this prefix and replaces the
            // rest.
            labelMacro2 = "Start " + szLabel.Substring(szLabel.Length - 8, 8) + "     Progress 00:00:00";
        }

        /// <summary>
        /// Runs a script held as an array of lines. It first rewrites every line in place: outside
        /// quotes, tabs become spaces and letters are uppercased; the line is cut into at most 10
        /// words; comments are dropped; labels are recorded; and the words are joined back
        /// together. Lines then run from index 0, each call returning the next index, until the
        /// index passes the end or goes negative. A null or empty array skips both passes, but the
        /// finished message is still logged.
        /// </summary>
        private int fncMacroExecute(ref string[] szMacro)
        {
            int cnt;
            int pcnt = 0;
            string work = null;
            string cmm;
            string badmsg;
            string[] param = new string[10];

            // Every run starts from a cleared state, so variables and labels from an earlier
            // script are gone.
            fncMacroInit();

            if (szMacro != null && szMacro.Length != 0)
            {
                //マクロ全体の整形
                //タブはスペースにする。
                //コメント行の除去 -> 行の先頭がREMまたはシングルコーテーションなら

                for (cnt = 0; cnt < szMacro.Length; cnt++)
                {
                    work = "";

                    int col = 0;
                    // col counts the quotes seen so far; an odd count means the character is
                    // inside a literal and is kept as is. For example, send "abc", a tab, then x
                    // becomes SEND "abc" X.
                    for (int i = 0; i < szMacro[cnt].Length; i++)
                    {
                        if (szMacro[cnt][i] == '"')
                            col++;

                        if ((col & 0x01) == 0x01)
                        {
                            work += szMacro[cnt][i];
                            continue;
                        }
                        else
                        {
                            if (szMacro[cnt][i] == '\t') { work += " "; continue; }

                            work += szMacro[cnt][i].ToString().ToUpper();
                        }
                    }

                    // pcnt counts this line's words and restarts at 0 for every line.
                    pcnt = 0;
                    while (work != "")
                    {
                        work = work.TrimStart();  //単語抽出前にスペースをスキップする

                        // More than 10 words: a dialog is shown, and whatever the answer, the rest
                        // of the line is dropped from the rebuilt text.
                        if (param.Length <= pcnt)
                        {

                            if (MessageBox.Show("１行の要素が10アイテムを超えています。続行しますか？", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.No)
                            {
                                _Firmware_Update.Set_button_enabled(true);
                            }
                            break;
                        }

                        // A word starting with a quote runs to the next quote; the LastIndexOf
                        // test only checks that some later quote exists.
                        if (work.IndexOf('\"') == 0 && work.LastIndexOf('\"') != 0)
                        {
                            //文字リテラルを切り出す
                            param[pcnt] = work.Substring(0, work.IndexOf('\"', 1) + 1);
                            work = work.Substring(work.IndexOf('\"', 1) + 1).TrimStart();
                        }
                        else
                        {
                            if (work.IndexOf(' ') != -1)
                            {
                                param[pcnt] = work.Substring(0, work.IndexOf(' ', 1));
                                work = work.Substring(work.IndexOf(' ', 1)).TrimStart();
                            }
                            else
                            {
                                param[pcnt] = work;
                                work = "";
                            }

                            //コメント行は無視
                            if (param[pcnt] == "REM")
                            {
                                // REM, or a word starting with ' or ;, empties itself and the rest
                                // of the line, so a comment may follow a statement: SEND "A" ;
                                // note keeps only SEND "A" plus a trailing space.
                                param[pcnt] = "";
                                work = "";
                            }

                            if (param[pcnt] != "" && param[pcnt].Substring(0, 1) == "'")
                            {
                                param[pcnt] = "";
                                work = "";
                            }
                            if (param[pcnt] != "" && param[pcnt].Substring(0, 1) == ";")
                            {
                                param[pcnt] = "";
                                work = "";
                            }
                        }
                        badmsg = "";
                        string szParam;
                        szParam = param[pcnt];
                        //ラベルを辞書に入れる
                        if (szParam != "" && szParam.Substring(0, 1) != "\"" && szParam.Substring(szParam.Length - 1, 1) == ":")
                        {
                            // An unquoted word ending in ':' is a label. Its name must start with
                            // a letter, must not be a reserved word, and must be unique; it maps
                            // to the current line index.
                            szParam = szParam.Substring(0, szParam.Length - 1);
                            if (szParam != "")
                            {
                                if (!Char.IsLetter(szParam.Substring(0, 1), 0))
                                {
                                    badmsg = "ラベル名[" + szParam + "]が不正です。続行しますか？";
                                }
                                else if (fncGetVarType(szParam, false) == (int)CType.command)
                                {
                                    badmsg = "ラベル名に予約語[" + szParam + "]を指定できません。続行しますか？";
                                }
                                else
                                {
                                    try
                                    {
                                        // Dictionary.Add throws on a duplicate key; the catch
                                        // turns that into the duplicate-label dialog, and the
                                        // first definition stays.
                                        mc_Label.Add(szParam, cnt);
                                    }
                                    catch (Exception ex)
                                    {
                                        Debug.WriteLine("fncMacroExecCommand" + ex.Message);
                                        badmsg = "複数個所で同一ラベル[" + szParam + "]が定義されました。続行しますか？";
                                    }
                                }

                            }
                        }

                        // Label errors only warn: answering No re-enables the buttons, but
                        // preprocessing and execution continue.
                        if (badmsg != "")
                            if (MessageBox.Show(badmsg, "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.No)
                            {
                                _Firmware_Update.Set_button_enabled(true);
                            }

                        pcnt++;
                    }

                    // The words are joined back with single spaces; an empty word left by a
                    // comment still adds a space.
                    work = "";
                    for (int i = 0; i < pcnt; i++)
                    {
                        work += param[i];
                        if (pcnt != i + 1)
                            work += " ";
                    }

                    // Through ref, the rebuilt line replaces the caller's array element.
                    szMacro[cnt] = work;
                }

                //コマンド実行
                cnt = 0;

                // Execution loop. fncMacroExecCommand returns the next index, a label's line after
                // a jump, or -1 to stop. The 5 ms sleep and DoEvents keep the window responsive
                // between lines.
                while (cnt < szMacro.Length)
                {
                    cmm = szMacro[cnt];
                    DatabeseClass.WriteMSG("2021.04.14:szCommand:" + cmm, 0);

                    cnt = fncMacroExecCommand(cmm, cnt);

                    if (cnt < 0)
                        break; //END Command

                    Thread.Sleep(5);
                    Application.DoEvents();
                }
            }

            mc_RxFlag = false;

            _Firmware_Update.Set_TextBox_Log_Apend(AlvaTro.Properties.Resources.msg_a_1);

            return 0;
        }

        /// <summary>
        /// Runs the script whose path is in the window's path box. The file is read as Shift-JIS,
        /// cleaned up like fncMacroFileLoad, split into lines and executed. mc_PathName is set to
        /// the value read from the path box, and that value is what relative file names in the
        /// script are prefixed with.
        /// </summary>
        public void buttonMacroExec()
        {
            string szData = null;
            string[] szMacro = null;
            mc_PathName = _Firmware_Update.Get_TextBox_Folder_Path();
            szData = File.ReadAllText(mc_PathName, Encoding.GetEncoding("shift-jis"));

            //改行コードをLFに統一する

            szData = szData.Replace("\r\n", "\n");
            szData = szData.Replace("\n\n\n", "\n");
            szData = szData.Replace("\n\n", "\n");
            if (szData.Length != 0 && szData.Length == szData.LastIndexOf('\n') + 1)
                szData = szData.Substring(0, szData.Length - 1);

            //取得したスクリプトを実行
            szMacro = szData.Split('\n');
            fncMacroExecute(ref szMacro);
            szMacro = null;
        }

        /// <summary>
        /// With no file name, lets the user pick a script. The dialog opens on the *.prm filter,
        /// since FilterIndex is 1-based, and starts in the last used folder, or else the Documents
        /// folder. The choice goes into the window's path box, and its folder is remembered in
        /// SingletonModel.Instance.Sevefiram. A given name is ignored, and 0 is returned in every
        /// case.
        /// </summary>
        public int fncMacroSelect(string szFileName)
        {
            if (szFileName == null || szFileName == "")
            {
                OpenFileDialog openFileDialog1 = new OpenFileDialog();

                openFileDialog1.Filter =
                    "wild (*.*)|*.*|Hex (*.hex;*.run)|*.hex;*.run|Macro (*.prm)|*.prm";

                openFileDialog1.Title = "Exec Macro File";
                openFileDialog1.FilterIndex = 3;

                if (SingletonModel.Instance.Sevefiram != null && Directory.Exists(SingletonModel.Instance.Sevefiram))
                {
                    openFileDialog1.InitialDirectory = SingletonModel.Instance.Sevefiram;
                }
                else
                {
                    openFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                }



                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {

                    szFileName = openFileDialog1.FileName.ToString();
                    _Firmware_Update.Set_TextBox_Folder_Path(szFileName);
                    SingletonModel.Instance.Sevefiram = Path.GetDirectoryName(openFileDialog1.FileName);
                }

            }
            return 0;
        }


        /// <summary>
        /// Loads the named script through fncMacroFileLoad, which also sets mc_PathName to the
        /// script's folder, and runs it; a null or empty name does nothing.
        /// </summary>
        public void fncMacrolan(string szFileName)
        {

            if (szFileName != null && szFileName != "")
            {
                string[] szMacro = fncMacroFileLoad(szFileName);
                fncMacroExecute(ref szMacro);
                szMacro = null;
            }
        }


        private void toolStripMenuMacro_Click(object sender, EventArgs e)
        {
        }



        /// <summary>
        /// Classifies a name or expression by its first term. Leading '+' and '-' characters are
        /// stripped.
        /// A quoted text is a string literal, and a leading digit or ".digit" is a decimal literal.
        /// Anything else is cut at the first '+' or '-' and looked up. For example, with A a user
        /// decimal, "A+1" gives A's type.
        /// </summary>
        private int fncGetVarType(string key, bool bShowMsg = true)
        {
            if (key == null)
                return (int)err_Code.none;

            if (key.Length == 0)
                return (int)err_Code.none;

            // Signs are stripped first, so -5 is a decimal literal and -A has A's type.
            while (key.Length != 0 && (key[0] == '+' || key[0] == '-'))
                key = key.Substring(1, key.Length - 1);

            if (key.Length == 0)
                return (int)err_Code.none;

            // A quote at the start with another quote later marks a string literal whatever
            // follows, so "A"+N is typed as a string.
            if (key[0] == '"' && key.Length > 1 && key.LastIndexOf('"') != 0)
                //文字列リテラル
                return (int)CType.cVariableString;

            if ('0' <= key[0] && key[0] <= '9')
                //数字から始まる変数はありえない
                return (int)CType.cVariableDecimal;

            // A leading point followed by a digit, as in .5, also counts as a decimal literal.
            if (key[0] == '.' && '0' <= key[1] && key[1] <= '9')
                return (int)CType.cVariableDecimal;

            int pos1 = key.IndexOf('+');
            int pos2 = key.IndexOf('-');
            if (pos1 == -1 && pos2 == -1)
                pos1 = -1;
            else if (pos1 != -1 && pos2 == -1)
                pos2 = 0;
            else if (pos1 == -1 && pos2 != -1)
                pos1 = pos2;
            else if (pos1 > pos2)
                pos1 = pos2;

            if (pos1 != -1)
                key = key.Substring(0, pos1);

            try
            {
                // Reading mc_Dic[key] throws for an unknown name. The catch turns that into
                // VAR_NOT_DEFINED, with a dialog only when bShowMsg is true, and answering No
                // there only re-enables the buttons.
                if (mc_Dic[key] == (int)err_Code.none)
                {
                    if (bShowMsg == true)
                    {
                        if (MessageBox.Show("変数名[" + key + "]は予約語のため無効です。続行しますか？", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.No)
                        {
                            _Firmware_Update.Set_button_enabled(true);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (bShowMsg == true)
                {
                    Debug.WriteLine("fncGetVarType" + ex.Message);

                    if (MessageBox.Show("未定義の変数[" + key + "]が参照されました。続行しますか？", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.No)
                    {
                        _Firmware_Update.Set_button_enabled(true);
                    }
                }
                return (int)err_Code.VAR_NOT_DEFINED;
            }

            return mc_Dic[key];
        }
    }
}
