/*
 * Builds the reader's full settings block from the local SQLite table rderdata, frames it, writes
 * it to a Shift_JIS file and, when online, sends it to the reader, choosing between two send
 * commands by firmware version. WriteAllData wraps WriteAllDataGet: it picks the file path, asks
 * for confirmation, and in machine-vision mode saves the zoom before the send and restores it
 * after. A successful online run ends in clseditlist, which clears the edit flags that geteditlist
 * checks. The list builders reuse the shared dataTable2, and each clears it before filling. The
 * Set/Get pairs map single settings onto named command positions.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Data.Common;
using System.Text;
using System.Linq;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace AlvaTro
{
    public static partial class DatabeseClass
    {
        /// <summary>
        /// リーダのデータベースの設定値を送信
        /// </summary>
        public static int WriteAllData(int mode, string setfilePath)
        {
            // Results are 9 when the user cancels and 2 when a reader command throws; any other
            // result comes from WriteAllDataGet. Mode 1 writes to the caller's path and mode 9
            // skips the confirmation dialog. Every other mode asks first and uses the product
            // folder path.
            WriteMSG("WriteAllData(s)", 1);
            int retvalue = 0;
            // This default is always replaced by one of the three branches below, so it only
            // matters as the initial value.
            string filePath = System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\Config\q_all_set_data.bin";
            
            // The folder under CommonApplicationData depends on the product flag, and the SANCS
            // path is the same as the default set above.
            if (SingletonModel.Instance.sancsFlg)
            {
                filePath = System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\Config\q_all_set_data.bin";
            }
            else if (SingletonModel.Instance.syranexFlg)
            {
                filePath = System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\FixedConfig7000\q_all_set_data.bin";
            }
            else
            {
                // The SANCS flag is tested first, so if both product flags are set the SANCS path
                // wins over the FixedConfig7000 path.
                filePath = System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\AlvaTro\q_all_set_data.bin";                
            }
            string comdata = "";
            string retdat = "";
            string mag = "";
            // comagflg is the only gate for the restore after the send. If the zoom could not be
            // read, no FCSMAG or FCSDIST command is sent afterwards.
            bool comagflg = false;

            try
            {
                //マシンビジョンの場合は、倍率を記憶する。
                if (SingletonModel.Instance.machinevisionmode == 1)
                {
                    // The leading '!' form is sent to obtain the current zoom, and the reply is
                    // searched below for a "FCSMAG=" line.
                    comdata = "!FCSMAG";
                    System.Console.WriteLine("2023.03.16:現在の倍率を取得する：送信データ：" + comdata);
                    // If Commandsend throws CommandSendException, control jumps straight to the
                    // catch at the end. Neither the file write nor the send is started, and 2 is
                    // returned.
                    retdat = ReaderClass.Commandsend(comdata, ReaderClass.TimeOut, "", "");
                    System.Console.WriteLine("2023.03.16:現在の倍率を取得する：取得データ：" + retdat);
                    // The zoom is restored only if the reply held "FCSMAG=...\r". Otherwise mag
                    // stays empty and the restore steps are skipped.
                    comagflg = System.Text.RegularExpressions.Regex.IsMatch(retdat, "FCSMAG=.*\r");

                    // The pattern's '.' does not match a line feed, so the match ends at a
                    // carriage return on the same line as "FCSMAG=".
                    System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex("FCSMAG=.*\r");
                    if (comagflg)
                    {
                        // For example, the reply "FCSMAG=2\r\n" matches "FCSMAG=2\r". Splitting on
                        // '=', CR and LF gives "FCSMAG", "2" and an empty string, so mag becomes
                        // "2".
                        Match m = regex.Match(retdat);
                        System.Console.WriteLine("マッチデータ：" + m.Value);
                        // The value is the text between '=' and the first CR or LF.
                        mag = m.Value.Split(new char[] { '=', '\r', '\n' })[1];
                    }
                }
                // sendcancel is reset before each attempt so a previous cancel does not carry
                // over.
                sendcancel = false;
                // Only the first matching branch runs. Mode 1 and mode 9 never show the dialog,
                // and all other mode values go through the OK/Cancel prompt.
                if (mode == 1)
                {
                    // The product-folder path chosen above is discarded here, so a file save in
                    // mode 1 never touches the shared configuration file.
                    filePath = setfilePath;
                    retvalue = WriteAllDataGet(mode, filePath);
                }
                else if (mode == 9)
                {
                    // Mode 9 sends with the product-folder path and no user prompt, for calls made
                    // without user interaction.
                    retvalue = WriteAllDataGet(mode, filePath);
                }
                else if (MessageBox.Show(Properties.Resources.msg_1_1 + Environment.NewLine + Properties.Resources.msg_1_2, Properties.Resources.msg_confirm, MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    // WriteAllDataGet gets the same mode value, so the decision to send to the
                    // reader or only write the file is made there, not here.
                    retvalue = WriteAllDataGet(mode, filePath);
                }
                else
                {
                    // The cancel is recorded in sendcancel so callers can tell a user cancel apart
                    // from a failure.
                    sendcancel = true;
                    // 9 is not a code WriteAllDataGet returns in the shown paths, so a caller can
                    // tell a cancel apart from 0, 1 or 2.
                    retvalue = 9;
                }
                // The restore runs after every branch, including a user cancel and a mode 1 file
                // save, whenever a zoom was read before.
                if (SingletonModel.Instance.machinevisionmode == 1)
                {
                    if (comagflg)
                    {
                        // The saved text is sent back unchanged. With mag "2", the command is
                        // "FCSMAG=2".
                        comdata = "FCSMAG=" + mag;
                        System.Console.WriteLine("2023.03.16:現在の倍率を戻す：送信データ：" + comdata);
                        retdat = ReaderClass.Commandsend(comdata, ReaderClass.TimeOut, "", "");
                        System.Console.WriteLine("2023.03.16:現在の倍率を戻す：取得データ：" + retdat);

                        // After the zoom is restored, the lens is moved back to the stored focus
                        // distance. This step gets a longer 10-second timeout than the 3 seconds
                        // used for the zoom.
                        comdata = "FCSDIST=" + GetFCSDIST().ToString();
                        System.Console.WriteLine("2023.02.07:レンズを移動する：送信データ：" + comdata);
                        retdat = ReaderClass.Commandsend(comdata, 10000, "", "");
                        System.Console.WriteLine("2023.02.07:レンズを移動する：取得データ：" + retdat);
                    }
                }
                // The end marker is logged only when no CommandSendException was raised. The catch
                // path returns without it.
                WriteMSG("WriteAllData(e)", 1);
            }
            catch (CommandSendException)
            {
                // A command failure while reading or restoring zoom gives 2, and any earlier
                // result from WriteAllDataGet is lost.
                retvalue = 2;
            }
            // A send result from WriteAllDataGet reaches here unless a zoom or lens command failed
            // afterwards.
            return retvalue;
        }

        /// <summary>
        /// リーダのデータベースの設定値を送信
        /// </summary>
        public static int WriteAllDataGet(int mode, string filePath)
        {
            // WriteAllDataGet returns 0 on success and also when it only writes the file or the
            // reader is offline. It returns 1 when the database read fails or the reader answers
            // with NAK. It returns 2 when there is no reply, an "NG" reply or a dropped socket.
            // Only modes 0 and 9 send, and any other mode only writes the file.
            WriteMSG("WriteAllDataGet(s)", 1);

            string retdat = "";
            // When verOnOff is true, SetAll2 is used for the send; when false, SetAll is used.
            bool verOnOff = false;

            WriteMSG(filePath, 0);
            // The file is opened before the database read, so it is truncated even when the read
            // fails and 1 is returned.
            StreamWriter stream = new StreamWriter(filePath, false, System.Text.Encoding.GetEncoding("Shift_JIS"));

            string comdatas = "";

            int LFchr;
            string arrleng;
            int comlengtharry;
            int setlenth;
            string tmpreaderID;
            string tmpreaderVer;
            Encoding ascii;
            byte[] buffertohost;
            // tmpChk is a one-byte buffer that lets the check digit be decoded through Shift_JIS
            // for logging and for the file-mode text.
            byte[] tmpChk = new byte[1];
            try
            {
                // dataTable2 is shared with the other query helpers in this class. Clear removes
                // its rows only, so columns added by an earlier query stay in the table. The loop
                // below reads just comandname and datas.
                dataTable2.Clear();
                // GetFactory resolves the provider by its invariant name. If System.Data.SQLite is
                // not registered it throws, which lands in the catch and returns 1.
                var factory = DbProviderFactories.GetFactory("System.Data.SQLite");
                using (DbConnection connection = factory.CreateConnection())
                {
                    // The connection string comes from the singleton with ";Version=3;" appended,
                    // the same form used by geteditlist and the list builders below.
                    connection.ConnectionString = SingletonModel.Instance.Conectdatabase + ";Version=3;";
                    using (connection)
                    {
                        DbCommand Command = connection.CreateCommand();
                        // Only rows with check1 true go into the block. check2, the edit flag
                        // cleared later by clseditlist, plays no part in choosing rows.
                        Command.CommandText = "SELECT comandname,datas" + " FROM rederdata where check1 = true";
                        Command.CommandType = System.Data.CommandType.Text;
                        Command.Connection = connection;
                        DbDataAdapter DataAdapter = factory.CreateDataAdapter();
                        DataAdapter.SelectCommand = Command;
                        // Fill opens the closed connection itself and closes it again when done,
                        // so no explicit Open is needed here.
                        DataAdapter.Fill(dataTable2);
                    }
                }
            }
            catch (Exception e)
            {
                // The exception message is only logged. The caller sees just the code 1, not the
                // cause.
                WriteMSG("WriteAllDataGet:" + e.Message, 1);
                // The writer is closed on this path because the method returns before the normal
                // close below.
                stream.Close();
                return 1;
            }
            // Character 29 is the separator written after every name=value pair in the block.
            LFchr = (char)29;

            // No ORDER BY is used, so settings appear in the block in whatever order SQLite
            // returns them. For example, a row ("LABELS", "1  ") adds "LABELS=1" followed by
            // character 29.
            foreach (DataRow r in dataTable2.AsEnumerable().Select(r => r))
            {
                if (r.Field<string>("comandname").Length > 1)
                {
                    // Each setting becomes "name=value" followed by the group separator character
                    // 29, and trailing whitespace is trimmed from the value only. Rows whose
                    // command name is one character or shorter are skipped.
                    comdatas = comdatas + r.Field<string>("comandname") + "=" + r.Field<string>("datas").TrimEnd((char[])null) + (char)LFchr;
                }
            }

            // This character count is only logged. It is replaced below by the Shift_JIS byte
            // count that goes into the header.
            comlengtharry = comdatas.Length;
            Console.WriteLine("2021.09.09:comlength:" + comlengtharry.ToString());
            // "shift-jis" and the "Shift_JIS" name used for the file writer resolve to the same
            // encoding. The byte count, check digit and file contents therefore all agree.
            ascii = Encoding.GetEncoding("shift-jis");
            byte[] comblen = ascii.GetBytes(comdatas);
            tmpreaderID = SingletonModel.Instance.ConectReader;//読み取ったリーダ形式
            // PadRight only pads and never truncates, so an ID longer than 16 characters makes the
            // header longer. An empty ID becomes 16 spaces.
            tmpreaderID = tmpreaderID.PadRight(16);
            tmpreaderVer = SingletonModel.Instance.FirmwareVer;//読み取ったファームウェア
            tmpreaderVer = tmpreaderVer.PadRight(16);

            int STX, ETX;
            // STX (2) and ETX (3) are the control characters that open and close the frame.
            STX = 2;
            ETX = 3;
            // The length field counts Shift_JIS bytes, not characters, so double-byte text in a
            // setting makes it larger than comdatas.Length taken above.
            comlengtharry = comblen.Length;
            // D6 zero-pads to at least six digits. A body of 1,000,000 bytes or more gives seven
            // digits and shifts every field after it.
            arrleng = string.Format("{0:D6}", comlengtharry);
            // The frame is STX, the 16-character padded reader ID, the 16-character padded
            // firmware version, a six-digit byte count of the command body, the body and ETX. For
            // example, a 450-byte body gives "000450".
            comdatas = ((char)STX).ToString() + tmpreaderID + tmpreaderVer + arrleng + comdatas + ((char)ETX);

            // The check digit is computed over these Shift_JIS bytes of the complete frame, STX to
            // ETX inclusive, before the check byte is added.
            buffertohost = ascii.GetBytes(comdatas);
            Console.WriteLine("2023.07.13:(データ領域長)arrleng:" + arrleng);
            byte chkd = 0x00;
            // The length passed to get_check_sum is one more than the framed bytes, to leave room
            // for the check digit itself.
            setlenth = buffertohost.Length + 1;//チェックデジットを含めて
            // chkd is a single byte, and the same value is appended to the text below and passed
            // separately to SetAll or SetAll2.
            chkd = get_check_sum(buffertohost, setlenth);

            Console.WriteLine("2023.07.13:チェックデジット(送信)：バイト数(Byte)：" + buffertohost.Length);
            Console.WriteLine("チェックデジット：求めた値(数値)：" + chkd.ToString());
            Console.WriteLine("チェックデジット：求めた値(cgar)：" + ((char)chkd).ToString());
            Console.WriteLine("2023.07.25:チェックデジット：求めた値(HEX)：" + string.Format("{0:X2}", chkd));
            // Putting chkd into tmpChk allows it to be decoded with the same Shift_JIS encoding as
            // the frame, both for logging and for the file text in mode 1.
            tmpChk[0] = chkd;
            Console.WriteLine("2023.07.25:チェックデジット：求めた値(JIS)：" + ascii.GetString(tmpChk));

            // Trailing CR and LF are stripped from the framed block before the check digit is
            // appended, and the check digit itself is kept even when it is CR or LF.
            comdatas = comdatas.TrimEnd('\r', '\n');
            // Only the way the check byte becomes a character differs between modes. The rest of
            // the frame is identical.
            if (mode == 1)
            {
                // In file mode the check byte is decoded through Shift_JIS, so a byte that has no
                // single-byte mapping may not round-trip the same way as the plain char cast used
                // when sending.
                comdatas = comdatas + ascii.GetString(tmpChk);
            }
            else
            {
                // A plain cast maps the byte straight to the char with the same code. For example,
                // 0xA5 becomes U+00A5.
                comdatas = comdatas + ((char)chkd).ToString();
            }

            // The text before the final character loses any trailing CR or LF, while the final
            // check character is kept as is. For example, a frame ending in ETX, CR and then the
            // check character would become ETX followed by the check character.
            comdatas = comdatas.Substring(0, comdatas.Length - 1).TrimEnd('\r', '\n') + comdatas.Substring(comdatas.Length - 1);
            Console.WriteLine("2023.08.07:チェックデジット：求めた値(JIS)1：" + comdatas.Length);


            //一時的にファイルに書き込む。                
            stream.Write(comdatas);
            // Close flushes the Shift_JIS bytes to disk before the send starts, so the file always
            // matches the text about to be sent.
            stream.Close();
            stream.Dispose();
            stream = null;

            // When offline, the file is still written, but nothing is sent and the edit flags stay
            // set.
            if (!SingletonModel.Instance.offline)
            {
                // In mode 1 and any mode other than 0 and 9, nothing is sent, but the code still
                // falls through to clseditlist below.
                if (mode == 0 || mode == 9)
                {
                    string wkVer;
                    // This is the same firmware string that was padded into the frame header
                    // above.
                    wkVer = SingletonModel.Instance.FirmwareVer;
                    Console.WriteLine(wkVer);

                    verOnOff = false;

                    // Machine-vision readers always use SetAll2 whatever their firmware version.
                    if (SingletonModel.Instance.machinevisionmode == 1)
                    {
                        // This branch skips the version parse entirely, so a machine-vision
                        // firmware string is never inspected.
                        verOnOff = true;
                    }
                    else
                    {
                        //ファーム数値化
                        float wkver;

                        try
                        {
                            // Characters 1 to 3 of the firmware version are parsed as a number. A
                            // version too short or not numeric there counts as 0, which selects
                            // SetAll.
                            wkver = float.Parse(wkVer.Substring(1, 3));
                        }
                        catch (System.SystemException e)
                        {
                            Console.WriteLine(e.Message);
                            wkver = 0;
                        }

                        // Versions above 1 use SetAll2. At exactly 1, the letter at position 4 and
                        // then the two digits at position 6 decide, so only a letter above 'c', or
                        // 'c' with digits above 02, selects SetAll2.
                        if (wkver > 1)
                        {
                            // For example, a version such as "V2.0a" gives "2.0" in characters 1
                            // to 3, parsed as 2, which selects SetAll2 straight away.
                            verOnOff = true;
                        }
                        else if (wkver == 1)
                        {
                            char wkChar;
                            // For a version such as "V1.0d", characters 1 to 3 parse as 1 and the
                            // letter at position 4 is 'd', so SetAll2 is chosen. A version such as
                            // "V1.0c-05" has 'c' there and "05" at position 6, which is above 2,
                            // so it also chooses SetAll2.
                            wkChar = wkVer.Substring(4, 1).ToCharArray()[0];
                            if (wkChar > 'c')
                            {
                                verOnOff = true;
                            }
                            else if (wkChar == 'c')
                            {
                                //1.03c
                                if (int.Parse(wkVer.Substring(6, 2)) > 2)
                                {
                                    verOnOff = true;
                                }
                                else
                                {
                                    verOnOff = false;
                                }

                            }
                            else
                            {
                                verOnOff = false;
                            }
                        }
                        else
                        {
                            verOnOff = false;
                        }


                    }
                    Console.WriteLine("2023.06.26:veronoff:" + verOnOff);
                    if (!verOnOff)
                    {
                        // Both send calls get the framed text and the check byte as separate
                        // arguments. Their reply string is all this method inspects afterwards.
                        retdat = ReaderClass.SetAll(comdatas, chkd);
                    }
                    else
                    {
                        retdat = ReaderClass.SetAll2(comdatas, chkd);
                    }
                    // The raw reply is logged before any check, so a refused or empty reply still
                    // appears in the log.
                    WriteMSG("設定送信:" + retdat, 0);
                    // A dropped socket is reported as 2 before the reply is checked, the same code
                    // used for an empty or "NG" reply.
                    if (!SingletonModel.Instance.SocketConnected)
                    {
                        return 2;
                    }

                    if (retdat == "" || retdat == "NG")
                    {
                        return 2;
                    }

                    // A reply containing "NAK,ALL=" means the reader refused the block, and 1 is
                    // returned without clearing the edit flags.
                    if (System.Text.RegularExpressions.Regex.IsMatch(retdat, "NAK,ALL="))
                    {
                        System.Console.WriteLine("NAK,ALL=");
                        return 1;
                    }
                }

                // Edit flags are cleared whenever the reader is online, including mode 1, which
                // only writes the file, so a saved file also counts as applied.
                clseditlist(0);
            }
            // By this point every failure has returned early, so 0 here covers success, file-only
            // modes and the offline case.
            int retvalue = 0;

            WriteMSG("WriteAllDataGet(e)", 1);

            return retvalue;
        }

        //データベースから編集中のフラグを消す
        public static void clseditlist(int moded)
        {
            // With moded 1, only the FCSRANGE1 and PQTYPE2D rows have check2 cleared. Any other
            // moded value, including 0, clears check2 on every row.
            WriteMSG("clseditlist(s)", 1);
            WriteMSG("2021.08.23:clseditlist:" + moded, 0);
            SQLiteConnection m_dbConnection = new SQLiteConnection(SingletonModel.Instance.Conectdatabase + m_SQLiteConnection);
            // Open runs before the try, so a failure to open is not logged here. It propagates to
            // the caller without a transaction.
            m_dbConnection.Open();
            // The single UPDATE runs inside a transaction, so a failed update is rolled back
            // rather than left half applied.
            SQLiteTransaction transaction = m_dbConnection.BeginTransaction();
            try
            {
                //更新
                string updsql = "UPDATE rederdata"
                       + " SET "
                       + "check2 = false";
                if (moded == 1)
                {
                    updsql = "UPDATE rederdata"
                     + " SET "
                     + "check2 = false where comandname = 'FCSRANGE1' or comandname = 'PQTYPE2D'";
                }

                WriteMSG(updsql, 0);
                SQLiteCommand updcmd = new SQLiteCommand(updsql, m_dbConnection);
                // ExecuteNonQuery returns the affected row count, which is ignored. Zero matching
                // rows still commit normally.
                updcmd.ExecuteNonQuery();
                updcmd.Dispose();
                transaction.Commit();
            }
            catch (SQLiteException sqliteEx)
            {
                WriteMSG("clseditlist:" + sqliteEx.Message, 1);
                // Only SQLiteException is caught here. Any other exception still passes through
                // the finally, which closes the connection, and then reaches the caller.
                transaction.Rollback();
            }
            finally
            {
                // The finally always closes and disposes the connection, whether the update
                // committed or rolled back.
                m_dbConnection.Close();
                m_dbConnection.Dispose();
                m_dbConnection = null;
            }
            WriteMSG("clseditlist(e)", 1);
        }

        //編集中のフラグが残っているかを確認
        public static bool geteditlist()
        {
            // The result is true when at least one row has check2 set. If the query fails, the
            // error is logged and the cleared table stays empty, so the result is false, as if
            // nothing were being edited.
            WriteMSG("geteditlist(s)", 1);
            string retdat = "";
            try
            {
                dataTable2.Clear();
                var factory = DbProviderFactories.GetFactory("System.Data.SQLite");
                using (DbConnection connection = factory.CreateConnection())
                {
                    connection.ConnectionString = SingletonModel.Instance.Conectdatabase + ";Version=3;";
                    using (connection)
                    {
                        DbCommand Command = connection.CreateCommand();
                        // Only the command names are selected, because the result depends only on
                        // whether any flagged row exists.
                        Command.CommandText = "SELECT comandname" + " FROM rederdata where check2 = true";
                        Command.CommandType = System.Data.CommandType.Text;
                        Command.Connection = connection;
                        DbDataAdapter DataAdapter = factory.CreateDataAdapter();
                        DataAdapter.SelectCommand = Command;
                        DataAdapter.Fill(dataTable2);
                    }
                }

            }
            catch (Exception e)
            {
                WriteMSG("geteditlist:" + e.Message, 1);
            }
            retdat = "";
            foreach (DataRow r in dataTable2.AsEnumerable().Select(r => r))
            {
                // The comma list is used only for logging. For example, flagged rows "HEAD" and
                // "TERM" give "HEAD,TERM,". Even a row with an empty name adds a comma and makes
                // the result true.
                retdat = retdat + r.Field<string>("comandname") + ",";
            }
            int comlength;
            comlength = retdat.Length;
            WriteMSG("comlength=" + comlength, 0);
            WriteMSG("retdat=" + retdat, 0);
            WriteMSG("geteditlist(e)", 1);
            // The check is on the built string rather than the row count. Any row at all therefore
            // gives a non-empty string.
            if (retdat == "")
            {
                return false;
            }
            else
            {
                return true;
            }

        }

        //テーブル情報を取得
        public static string getTablelist()
        {
            // Each check1 row of type 16 becomes "name=value" plus character 29. Only comandname
            // and datas are used, though more columns are selected. Unlike WriteAllDataGet, values
            // are not trimmed and one-character names are not skipped. A query failure returns an
            // empty string.
            WriteMSG("getTablelist(s)", 1);
            string retdat = "";
            try
            {
                dataTable2.Clear();
                var factory = DbProviderFactories.GetFactory("System.Data.SQLite");
                using (DbConnection connection = factory.CreateConnection())
                {
                    connection.ConnectionString = SingletonModel.Instance.Conectdatabase + ";Version=3;";
                    using (connection)
                    {
                        DbCommand Command = connection.CreateCommand();
                        Command.CommandText = "SELECT comandname,datas,datscnt,dats1,dats2,dats3,dats4,dats5,dats6" + " FROM rederdata where check1 = true and type = 16";
                        Command.CommandType = System.Data.CommandType.Text;
                        Command.Connection = connection;
                        DbDataAdapter DataAdapter = factory.CreateDataAdapter();
                        DataAdapter.SelectCommand = Command;
                        DataAdapter.Fill(dataTable2);
                    }
                }

            }
            catch (Exception e)
            {
                WriteMSG("getTablelist:" + e.Message, 1);
            }
            retdat = "";
            int chkvalue;
            // 29 is the same separator that WriteAllDataGet writes between settings.
            chkvalue = 29;
            foreach (DataRow r in dataTable2.AsEnumerable().Select(r => r))
            {
                // For example, a row ("TBL1", "5") adds "TBL1=5" followed by character 29. A null
                // datas value adds nothing between '=' and the separator.
                retdat = retdat + r.Field<string>("comandname") + "=" + r.Field<string>("datas") + ((char)chkvalue).ToString();
            }
            int comlength;
            comlength = retdat.Length;
            WriteMSG("comlength=" + comlength, 0);
            WriteMSG("retdat=" + retdat, 0);
            WriteMSG("getTablelist(e)", 1);
            return retdat;
        }

        //検査エリアデータを取得
        public static string getInspectionArealist(int setmode = 0)
        {
            // setmode 0 to 3 select rows of type 17 to 20 with check1 set, and some modes add rows
            // matched by name. A setmode outside 0 to 3 sets no query text. Errors are logged, and
            // the list is built from whatever the table then holds.
            WriteMSG("getInspectionArealist(s)", 1);
            string retdat = "";
            try
            {
                dataTable2.Clear();
                var factory = DbProviderFactories.GetFactory("System.Data.SQLite");
                using (DbConnection connection = factory.CreateConnection())
                {
                    connection.ConnectionString = SingletonModel.Instance.Conectdatabase + ";Version=3;";
                    using (connection)
                    {
                        DbCommand Command = connection.CreateCommand();
                        if (setmode == 0)
                        {
                            // The OR clauses add every ROC, RPA, ROI and RPM row whether or not
                            // check1 is set. SQLite's LIKE ignores ASCII case, so lowercase names
                            // would match too.
                            Command.CommandText = "SELECT comandname,datas,datscnt,dats1,dats2,dats3,dats4,dats5,dats6,dats7,dats8,dats9,dats10,dats11,dats12" + " FROM rederdata where  (check1 = true and type = 17) or comandname like 'ROC%'  or comandname like 'RPA%' or comandname like 'ROI%'or comandname like 'RPM%'";
                        }
                        // These are separate if statements rather than else-if, but only one can
                        // match a given setmode. The last assignment made is the query that runs.
                        if (setmode == 1)
                        {
                            //検査エリアの項目にROI検証とRPM検証を追加する。
                            Command.CommandText = "SELECT comandname,datas,datscnt,dats1,dats2,dats3,dats4,dats5,dats6,dats7,dats8,dats9,dats10,dats11,dats12" + " FROM rederdata where (check1 = true and type = 18) or comandname like 'ROI%VERI%'";
                        }
                        // Mode 2 is the only mode that adds no rows by name pattern.
                        if (setmode == 2)
                        {
                            Command.CommandText = "SELECT comandname,datas,datscnt,dats1,dats2,dats3,dats4,dats5,dats6,dats7,dats8,dats9,dats10,dats11,dats12" + " FROM rederdata where check1 = true and type = 19";
                        }
                        // Mode 3 adds RPM verification rows by name, just as mode 1 adds ROI
                        // verification rows.
                        if (setmode == 3)
                        {
                            Command.CommandText = "SELECT comandname,datas,datscnt,dats1,dats2,dats3,dats4,dats5,dats6,dats7,dats8,dats9,dats10,dats11,dats12" + " FROM rederdata where (check1 = true and type = 20) or comandname like 'RPM%VERI%'";
                        }
                        Command.CommandType = System.Data.CommandType.Text;
                        Command.Connection = connection;
                        DbDataAdapter DataAdapter = factory.CreateDataAdapter();
                        DataAdapter.SelectCommand = Command;
                        DataAdapter.Fill(dataTable2);
                    }
                }

            }
            catch (Exception e)
            {
                WriteMSG("getInspectionArealist:" + e.Message, 1);
            }
            retdat = "";
            int chkvalue;
            chkvalue = 29;
            foreach (DataRow r in dataTable2.AsEnumerable().Select(r => r))
            {
                // The format matches getTablelist, so both strings can be split on character 29
                // and then on the first '='.
                retdat = retdat + r.Field<string>("comandname") + "=" + r.Field<string>("datas") + ((char)chkvalue).ToString();
            }
            int comlength;
            comlength = retdat.Length;
            WriteMSG("comlength=" + comlength, 0);
            WriteMSG("retdat=" + retdat, 0);
            WriteMSG("getInspectionArealist(e)", 1);
            return retdat;
        }


        //--コマンド作成--//
        public static void SetHEAD(int HEAD, int ICHI, int GCNT)
        {
            // 0 means none and is stored as an empty string. Any other value n is stored as
            // ASCII_in(n - 1), so HEAD 1 becomes ASCII_in(0).
            string headstr = "";

            if (HEAD == 0)
            {
                headstr = "";
            }
            else
            {
                headstr = ASCII_in(HEAD - 1);
            }
            // The value goes into position ICHI of HEAD. SetCOMMAND_G with GCNT then rebuilds the
            // combined HEAD value from its positions.
            SetCOMMAND_S("HEAD", headstr, ICHI);

            SetCOMMAND_G("HEAD", GCNT);
        }

        /// <summary>
        /// Reverses SetHEAD: an empty setting gives 0, otherwise the decoded index plus 1.
        /// </summary>
        public static int GetHEAD(int ICHI)
        {
            string headstr;
            headstr = GetCOMMAND_S("HEAD", ICHI);
            if (headstr == "")
            {
                return 0;
            }
            else
            {
                // The +1 undoes the -1 in SetHEAD, so an empty setting and the value 0 remain the
                // only way to express none.
                return ASCII_out(headstr) + 1;
            }
        }


        public static void SetTERM(int TERM, int ICHI, int GCNT)
        {
            // TERM uses the same scheme as HEAD: 0 stores an empty string, n stores ASCII_in(n -
            // 1) at position ICHI, and then the group is rebuilt with GCNT.
            string termstr = "";

            if (TERM == 0)
            {
                termstr = "";
            }
            else
            {
                termstr = ASCII_in(TERM - 1);
            }
            SetCOMMAND_S("TERM", termstr, ICHI);

            SetCOMMAND_G("TERM", GCNT);
        }

        public static int GetTERM(int ICHI)
        {
            // Same read-back as GetHEAD: an empty TERM reads as 0, and anything else reads as
            // ASCII_out plus 1.
            string termstr;
            termstr = GetCOMMAND_S("TERM", ICHI);
            if (termstr == "")
            {
                return 0;
            }
            else
            {
                return ASCII_out(termstr) + 1;
            }
        }

        public static void SetSEPA(int SEPA, int ICHI, int GCNT)
        {
            // SEPA follows the HEAD scheme of 0 for none and an index shifted by one, stored at
            // position ICHI and then combined with GCNT.
            string sepastr = "";

            if (SEPA == 0)
            {
                sepastr = "";
            }
            else
            {
                sepastr = ASCII_in(SEPA - 1);
            }
            SetCOMMAND_S("SEPA", sepastr, ICHI);

            SetCOMMAND_G("SEPA", GCNT);
        }

        public static int GetSEPA(int ICHI)
        {
            // An empty SEPA reads as 0, and otherwise the decoded index plus 1.
            string sepastr;
            sepastr = GetCOMMAND_S("SEPA", ICHI);
            if (sepastr == "")
            {
                return 0;
            }
            else
            {
                return ASCII_out(sepastr) + 1;
            }
        }

        public static void SetPREFIX(int PREFIX, int ICHI, int GCNT)
        {
            // PREFIX uses the same encoding as HEAD and the same position-then-group order of
            // calls.
            string prefixstr = "";

            if (PREFIX == 0)
            {
                prefixstr = "";
            }
            else
            {
                prefixstr = ASCII_in(PREFIX - 1);
            }
            SetCOMMAND_S("PREFIX", prefixstr, ICHI);

            SetCOMMAND_G("PREFIX", GCNT);
        }

        public static int GetPREFIX(int ICHI)
        {
            // An empty PREFIX reads as 0; otherwise the value is ASCII_out plus 1.
            string prefixstr;
            prefixstr = GetCOMMAND_S("PREFIX", ICHI);
            if (prefixstr == "")
            {
                return 0;
            }
            else
            {
                return ASCII_out(prefixstr) + 1;
            }
        }

        public static void SetSUFFIX(int SUFFIX, int ICHI, int GCNT)
        {
            // SUFFIX uses the HEAD scheme too, with 0 meaning none and n stored as ASCII_in(n -
            // 1).
            string suffixstr = "";

            if (SUFFIX == 0)
            {
                suffixstr = "";
            }
            else
            {
                suffixstr = ASCII_in(SUFFIX - 1);
            }
            SetCOMMAND_S("SUFFIX", suffixstr, ICHI);

            SetCOMMAND_G("SUFFIX", GCNT);
        }

        public static int GetSUFFIX(int ICHI)
        {
            // An empty SUFFIX reads as 0; anything else reads as ASCII_out plus 1.
            string suffixstr;
            suffixstr = GetCOMMAND_S("SUFFIX", ICHI);
            if (suffixstr == "")
            {
                return 0;
            }
            else
            {
                return ASCII_out(suffixstr) + 1;
            }
        }

        public static void SetBR(int BR, int ICHI, int GCNT)
        {
            // BR is encoded like HEAD. Unlike the other grouped setters, it also logs the combined
            // result.
            string brstr = "";

            if (BR == 0)
            {
                brstr = "";
            }
            else
            {
                brstr = ASCII_in(BR - 1);
            }
            SetCOMMAND_S("BR", brstr, ICHI);

            // The combined string returned by SetCOMMAND_G is kept only for the log line below.
            String retdat = SetCOMMAND_G("BR", GCNT);

            WriteMSG("合算データ:" + retdat, 0);
        }

        public static int GetBR(int ICHI)
        {
            string brstr;
            brstr = GetCOMMAND_S("BR", ICHI);
            if (brstr == "")
            {
                return 0;
            }
            else
            {
                // The +1 matches the -1 that SetBR applied before storing.
                return ASCII_out(brstr) + 1;
            }
        }

        /// <summary>
        /// CONTINTVL and CONTVTIM are different positions in a grouped command, and SetCOMMAND_G
        /// rebuilds the combined value after each change.
        /// </summary>
        public static void SetCONTINTVL(int CONTINTVL)
        {
            // CONTINTVL is written to position 2, and -1 is then passed where the character
            // setters pass the caller's GCNT.
            SetCOMMAND_N("CONTINTVL", CONTINTVL, 2);
            string retdat;
            retdat = SetCOMMAND_G("CONTINTVL", -1);
            WriteMSG("合算データ:" + retdat, 0);
        }

        public static int GetCONTINTVL()
        {
            // Reads back position 2, the same one SetCONTINTVL writes.
            return GetCOMMAND_N("CONTINTVL", 2);
        }

        public static void SetCONTVTIM(int CONTVTIM)
        {
            // CONTVTIM is stored at position 1 and then combined the same way as CONTINTVL.
            SetCOMMAND_N("CONTVTIM", CONTVTIM, 1);

            string retdat;
            retdat = SetCOMMAND_G("CONTVTIM", -1);
            WriteMSG("合算データ:" + retdat, 0);
        }

        public static int GetCONTVTIM()
        {
            // Reads position 1, matching SetCONTVTIM.
            return GetCOMMAND_N("CONTVTIM", 1);
        }

        /// <summary>
        /// GS1GS has no group position and is stored at index 0 with no combined rebuild. The
        /// 0-means-none offset still applies.
        /// </summary>
        public static void SetGS1GS(int GS1GS)
        {
            string gs1gsstr = "";

            if (GS1GS == 0)
            {
                gs1gsstr = "";
            }
            else
            {
                gs1gsstr = ASCII_in(GS1GS - 1);
            }
            SetCOMMAND_S("GS1GS", gs1gsstr, 0);
        }

        public static int GetGS1GS()
        {
            string gs1gsstr;
            gs1gsstr = GetCOMMAND_S("GS1GS", 0);
            if (gs1gsstr == "")
            {
                return 0;
            }
            else
            {
                // The +1 restores the value that SetGS1GS shifted down by one.
                return ASCII_out(gs1gsstr) + 1;
            }
        }

        public static void SetGS1AI(int GS1AI)
        {
            // GS1AI is a single numeric value at index 0, with no group rebuild.
            SetCOMMAND_N("GS1AI", GS1AI, 0);
        }

        public static int GetGS1AI()
        {
            return GetCOMMAND_N("GS1AI", 0);
        }

        public static void SetMULTIRSY(int MULTIRSY)
        {
            // MULTIRSY is stored as a single number at index 0.
            SetCOMMAND_N("MULTIRSY", MULTIRSY, 0);
        }

        public static int GetMULTIRSY()
        {
            return GetCOMMAND_N("MULTIRSY", 0);
        }

        public static void SetRSYMULTI(int no, int RSYMULTI)
        {
            // The command name is built from the number. For example, no 3 gives "RSY3MULTI".
            SetCOMMAND_N("RSY" + no + "MULTI", RSYMULTI, 0);
        }

        public static int GetRSYMULTI(int no)
        {
            // The getter must be given the same number as the setter, or it reads a different RSY
            // entry.
            return GetCOMMAND_N("RSY" + no + "MULTI", 0);
        }

        //2022.06.22
        public static void SetROIOUTFORM(string ROIOUTFORM)
        {
            // The ROIOUTFORM string is stored unchanged at index 0, with no 0-means-none offset.
            SetCOMMAND_S("ROIOUTFORM", ROIOUTFORM, 0);
        }

        //2022.06.22
        public static string GetROIOUTFORM()
        {
            return GetCOMMAND_S("ROIOUTFORM", 0);
        }



        public static void SetLABELS(int LABELS)
        {
            // LABELS is stored as a plain number at index 0.
            SetCOMMAND_N("LABELS", LABELS, 0);
        }

        public static int GetLABELS()
        {
            return GetCOMMAND_N("LABELS", 0);
        }

        public static void SetOUTFORM(int OUTFORM)
        {
            // OUTFORM is stored as a plain number at index 0, with no group rebuild.
            SetCOMMAND_N("OUTFORM", OUTFORM, 0);
        }

        public static int GetOUTFORM()
        {
            return GetCOMMAND_N("OUTFORM", 0);
        }

        public static void SetOUTVRFYD(int no, int OUTVRFYD)
        {
            // The name is built from the number. For example, no 2 gives "OUT2VRFYD".
            SetCOMMAND_N("OUT" + no + "VRFYD", OUTVRFYD, 0);
        }

        public static int GetOUTVRFYD(int no)
        {
            return GetCOMMAND_N("OUT" + no + "VRFYD", 0);
        }

        /// <summary>
        /// The check character is stored as a two-digit lowercase hex literal, for example 13
        /// becomes "0x0d", at position kno, and GetOUTVRFYC parses it back in base 16.
        /// </summary>
        public static string SetOUTVRFYC(int no, int OUTVRFYC, int kno)
        {
            string varName = "OUT" + no + "VRFYC";
            // The x2 format gives at least two hex digits, so a value above 255 gets more. For
            // example, 256 becomes "0x100".
            SetCOMMAND_S(varName, String.Format("0x{0:x2}", OUTVRFYC), kno);
            // The group rebuild for VRFYC is passed 2, where the numeric min and max pairs pass
            // -1.
            String retdat = SetCOMMAND_G(varName, 2);

            WriteMSG("合算データ:" + retdat, 0);
            return retdat;
        }

        public static int GetOUTVRFYC(int no, int kno)
        {
            WriteMSG("2021.10.07:GetOUTVRFYC:" + no, 0);
            WriteMSG("2021.10.07:GetOUTVRFYC:" + kno, 0);
            string s_OUTVRFYC;
            s_OUTVRFYC = GetCOMMAND_S("OUT" + no + "VRFYC", kno);
            WriteMSG("2021.10.07:s_OUTVRFYC:" + s_OUTVRFYC, 0);
            int outVRFYC = 0;
            // A missing or empty setting reads as 0, the same value as no check character.
            if (s_OUTVRFYC == "" || s_OUTVRFYC == null)
            {
                outVRFYC = 0;
            }
            else
            {
                // Convert.ToInt32 with base 16 accepts the "0x" prefix the setter writes, so
                // "0x0d" reads back as 13. A string that is not valid hex throws here.
                outVRFYC = Convert.ToInt32(s_OUTVRFYC, 16);
            }


            return outVRFYC;
        }

        public static void SetOUTVRFYS(int no, string OUTVRFYS)
        {
            // The VRFYS string for output no is stored unchanged at index 0.
            SetCOMMAND_S("OUT" + no + "VRFYS", OUTVRFYS, 0);
        }

        public static string GetOUTVRFYS(int no)
        {
            return GetCOMMAND_S("OUT" + no + "VRFYS", 0);
        }

        public static void SetCBMODE(int CBMODE)
        {
            // CBMODE, CBCHK, CBCS and CBSS below are each single numbers at index 0, with no group
            // rebuild.
            SetCOMMAND_N("CBMODE", CBMODE, 0);
        }

        public static int GetCBMODE()
        {
            return GetCOMMAND_N("CBMODE", 0);
        }

        public static void SetCBCHK(int CBCHK)
        {
            SetCOMMAND_N("CBCHK", CBCHK, 0);
        }

        public static int GetCBCHK()
        {
            return GetCOMMAND_N("CBCHK", 0);
        }

        public static void SetCBCS(int CBCS)
        {
            SetCOMMAND_N("CBCS", CBCS, 0);
        }

        public static int GetCBCS()
        {
            return GetCOMMAND_N("CBCS", 0);
        }

        public static void SetCBSS(int CBSS)
        {
            SetCOMMAND_N("CBSS", CBSS, 0);
        }

        public static int GetCBSS()
        {
            return GetCOMMAND_N("CBSS", 0);
        }

        /// <summary>
        /// Min and max share one CBDIGIT command at positions 1 and 2, so the combined value is
        /// rebuilt after each half is set. The CBEDIT, C39 and C93 pairs below work the same way.
        /// </summary>
        public static string SetCBDIGIT_Min(int CBDIGIT)
        {
            SetCOMMAND_N("CBDIGIT", CBDIGIT, 1);
            return SetCOMMAND_G("CBDIGIT", -1);
        }

        public static int GetCBDIGIT_Min()
        {
            // Reads position 1 of CBDIGIT, the half written by SetCBDIGIT_Min.
            return GetCOMMAND_N("CBDIGIT", 1);
        }

        public static string SetCBDIGIT_Max(int CBDIGIT)
        {
            SetCOMMAND_N("CBDIGIT", CBDIGIT, 2);
            return SetCOMMAND_G("CBDIGIT", -1);
        }

        public static int GetCBDIGIT_Max()
        {
            // Reads position 2 of CBDIGIT, the half written by SetCBDIGIT_Max.
            return GetCOMMAND_N("CBDIGIT", 2);
        }

        public static string SetCBEDIT_Min(int CBEDIT)
        {
            // CBEDIT min goes to position 1, and the combined CBEDIT string is returned to the
            // caller.
            SetCOMMAND_N("CBEDIT", CBEDIT, 1);
            return SetCOMMAND_G("CBEDIT", -1);
        }

        public static int GetCBEDIT_Min()
        {
            return GetCOMMAND_N("CBEDIT", 1);
        }

        public static string SetCBEDIT_Max(int CBEDIT)
        {
            // CBEDIT max goes to position 2, next to the min written by SetCBEDIT_Min.
            SetCOMMAND_N("CBEDIT", CBEDIT, 2);
            return SetCOMMAND_G("CBEDIT", -1);
        }

        public static int GetCBEDIT_Max()
        {
            return GetCOMMAND_N("CBEDIT", 2);
        }

        public static void SetCBHEAD(int CBHEAD)
        {
            // CBHEAD keeps the rule that 0 means none and n is stored as ASCII_in(n - 1). It is
            // stored at index 0 with no group rebuild, unlike HEAD.
            string cbheadstr = "";

            if (CBHEAD == 0)
            {
                cbheadstr = "";
            }
            else
            {
                cbheadstr = ASCII_in(CBHEAD - 1);
            }
            SetCOMMAND_S("CBHEAD", cbheadstr, 0);
        }

        public static int GetCBHEAD()
        {
            string cbheadstr;
            cbheadstr = GetCOMMAND_S("CBHEAD", 0);
            if (cbheadstr == "")
            {
                return 0;
            }
            else
            {
                // The +1 undoes the shift applied in SetCBHEAD.
                return ASCII_out(cbheadstr) + 1;
            }
        }

        public static void SetCBFOOT(int CBFOOT)
        {
            // CBFOOT uses the same encoding as CBHEAD, stored at index 0.
            string cbfootstr = "";

            if (CBFOOT == 0)
            {
                cbfootstr = "";
            }
            else
            {
                cbfootstr = ASCII_in(CBFOOT - 1);
            }
            SetCOMMAND_S("CBFOOT", cbfootstr, 0);
        }

        public static int GetCBFOOT()
        {
            string cbfootstr;
            cbfootstr = GetCOMMAND_S("CBFOOT", 0);
            if (cbfootstr == "")
            {
                return 0;
            }
            else
            {
                return ASCII_out(cbfootstr) + 1;
            }
        }

        public static void SetC39MODE(int C39MODE)
        {
            // C39MODE and C39SS are plain numbers at index 0.
            SetCOMMAND_N("C39MODE", C39MODE, 0);
        }

        public static int GetC39MODE()
        {
            return GetCOMMAND_N("C39MODE", 0);
        }

        public static void SetC39SS(int C39SS)
        {
            SetCOMMAND_N("C39SS", C39SS, 0);
        }

        public static int GetC39SS()
        {
            return GetCOMMAND_N("C39SS", 0);
        }

        public static string SetC39DIGIT_Min(int C39DIGIT)
        {
            // C39DIGIT min goes to position 1. The group is rebuilt and the combined string is
            // returned.
            SetCOMMAND_N("C39DIGIT", C39DIGIT, 1);
            return SetCOMMAND_G("C39DIGIT", -1);
        }

        public static int GetC39DIGIT_Min()
        {
            return GetCOMMAND_N("C39DIGIT", 1);
        }

        public static string SetC39DIGIT_Max(int C39DIGIT)
        {
            // C39DIGIT max goes to position 2 of the same command as the min.
            SetCOMMAND_N("C39DIGIT", C39DIGIT, 2);
            return SetCOMMAND_G("C39DIGIT", -1);
        }

        public static int GetC39DIGIT_Max()
        {
            return GetCOMMAND_N("C39DIGIT", 2);
        }

        public static string SetC39EDIT_Min(int C39EDIT)
        {
            // C39EDIT min is written to position 1 and combined.
            SetCOMMAND_N("C39EDIT", C39EDIT, 1);
            return SetCOMMAND_G("C39EDIT", -1);
        }

        public static int GetC39EDIT_Min()
        {
            return GetCOMMAND_N("C39EDIT", 1);
        }

        public static string SetC39EDIT_Max(int C39EDIT)
        {
            // C39EDIT max is written to position 2 and combined.
            SetCOMMAND_N("C39EDIT", C39EDIT, 2);
            return SetCOMMAND_G("C39EDIT", -1);
        }

        public static int GetC39EDIT_Max()
        {
            return GetCOMMAND_N("C39EDIT", 2);
        }

        public static void SetC39HEAD(int C39HEAD)
        {
            // C39HEAD uses the 0-means-none scheme at index 0, with no group rebuild.
            string c39headstr = "";

            if (C39HEAD == 0)
            {
                c39headstr = "";
            }
            else
            {
                c39headstr = ASCII_in(C39HEAD - 1);
            }
            SetCOMMAND_S("C39HEAD", c39headstr, 0);
        }

        public static int GetC39HEAD()
        {
            string c39headstr;
            c39headstr = GetCOMMAND_S("C39HEAD", 0);
            if (c39headstr == "")
            {
                return 0;
            }
            else
            {
                return ASCII_out(c39headstr) + 1;
            }
        }

        public static void SetC39FOOT(int C39FOOT)
        {
            // C39FOOT is encoded like C39HEAD, and an empty string means none.
            string c39footstr = "";

            if (C39FOOT == 0)
            {
                c39footstr = "";
            }
            else
            {
                c39footstr = ASCII_in(C39FOOT - 1);
            }
            SetCOMMAND_S("C39FOOT", c39footstr, 0);
        }

        public static int GetC39FOOT()
        {
            string c39footstr;
            c39footstr = GetCOMMAND_S("C39FOOT", 0);
            if (c39footstr == "")
            {
                return 0;
            }
            else
            {
                return ASCII_out(c39footstr) + 1;
            }
        }

        public static void SetC93MODE(int C93MODE)
        {
            // C93MODE is a plain number at index 0.
            SetCOMMAND_N("C93MODE", C93MODE, 0);
        }

        public static int GetC93MODE()
        {
            return GetCOMMAND_N("C93MODE", 0);
        }
        public static string SetC93DIGIT_Min(int C93DIGIT)
        {
            // C93DIGIT min goes to position 1, and the combined C93DIGIT string is returned.
            SetCOMMAND_N("C93DIGIT", C93DIGIT, 1);
            return SetCOMMAND_G("C93DIGIT", -1);
        }

        public static int GetC93DIGIT_Min()
        {
            return GetCOMMAND_N("C93DIGIT", 1);
        }

        public static string SetC93DIGIT_Max(int C93DIGIT)
        {
            // C93DIGIT max goes to position 2 of the same command.
            SetCOMMAND_N("C93DIGIT", C93DIGIT, 2);
            return SetCOMMAND_G("C93DIGIT", -1);
        }

        public static int GetC93DIGIT_Max()
        {
            return GetCOMMAND_N("C93DIGIT", 2);
        }

        public static string SetC93EDIT_Min(int C93EDIT)
        {
            // C93EDIT min goes to position 1 and is combined.
            SetCOMMAND_N("C93EDIT", C93EDIT, 1);
            return SetCOMMAND_G("C93EDIT", -1);
        }

        public static int GetC93EDIT_Min()
        {
            return GetCOMMAND_N("C93EDIT", 1);
        }

        public static string SetC93EDIT_Max(int C93EDIT)
        {
            // C93EDIT max goes to position 2 and is combined.
            SetCOMMAND_N("C93EDIT", C93EDIT, 2);
            return SetCOMMAND_G("C93EDIT", -1);
        }

        public static int GetC93EDIT_Max()
        {
            return GetCOMMAND_N("C93EDIT", 2);
        }

        public static void SetC93HEAD(int C93HEAD)
        {
            // C93HEAD uses the same encoding as C39HEAD: 0 stores an empty string and n stores
            // ASCII_in(n - 1) at index 0.
            string c93headstr = "";

            if (C93HEAD == 0)
            {
                c93headstr = "";
            }
            else
            {
                c93headstr = ASCII_in(C93HEAD - 1);
            }
            SetCOMMAND_S("C93HEAD", c93headstr, 0);
        }

        public static int GetC93HEAD()
        {
            string c93headstr;
            c93headstr = GetCOMMAND_S("C93HEAD", 0);
            if (c93headstr == "")
            {
                return 0;
            }
            else
            {
                // The +1 restores the value SetC93HEAD shifted down, so an empty setting is the
                // only way to read back 0.
                return ASCII_out(c93headstr) + 1;
            }
        }
    }
}
