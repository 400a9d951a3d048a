/*
 * Loads a device's full settings text, checks it, and copies each "name=value" item into the
 * rederdata table of the local SQLite database. ReadAllDataSet picks the source first. It either
 * fetches the text from the reader and saves it to a fixed file, or it takes a path from the
 * caller, and then it always re-reads that file in Shift_JIS. A fixed-width header gives the
 * model, the firmware version and a length. The header is checked against a check byte and against
 * the model already held in SingletonModel before the body is parsed. clsData runs between those
 * checks and the database writes, and the writes run inside one transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Data.SQLite;

namespace AlvaTro
{
    public static partial class DatabeseClass
    {
        /// <summary>
        /// Returns 0 once the file has been read and parsed. Returns 1 for terminal mode, a NAK
        /// reply, a check-byte or model mismatch, a cancelled dialog or a missing file. Returns 2
        /// when the socket drops or the reply is empty. g_mode 0 and 9 fetch from the reader when
        /// online, and g_mode 1 adds the looser check byte, the model check and the confirmation
        /// dialog. The kisyuNg field and SingletonModel's ConectReader and FirmwareVer are shared
        /// state that this method updates for its callers.
        /// </summary>
        public static int ReadAllDataSet(int g_mode, string setfile)
        {
            WriteMSG("ReadAllDataSet(s)", 1);
            // Terminal mode leaves at once with 1, before any file work, so the closing log line
            // and clseditlist(0) do not run.
            if (SingletonModel.Instance.TaminalFlg)
            {
                return 1;
            }

            int rslt = 1;
            // The starting value matches the alvitecFlg path, and each of the three branches below
            // replaces it. The result is only the default save location: any mode other than an
            // online g_mode 0 or 9 switches to setfile.
            string fperadr0 = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\Config\\q_all_data.bin";
            if (SingletonModel.Instance.alvitecFlg)
            {
                fperadr0 = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\Config\\q_all_data.bin";
            }
            else if (SingletonModel.Instance.syranexFlg)
            {
                fperadr0 = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\FixedConfig7000\\q_all_data.bin";
            }
            else
            {
                fperadr0 = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\AlvaTro\\q_all_data.bin";
            }

            if (SingletonModel.Instance.offline == false)
            {
                if (g_mode == 0 || g_mode == 9)
                {
                    WriteMSG(fperadr0, 1);
                    string text = "";
                    // The socket state is checked after GetAll and before the file is opened, so a
                    // dropped connection returns 2 and leaves the previous file on disk unchanged.
                    text = ReaderClass.GetAll();
                    if (SingletonModel.Instance.SocketConnected == false)
                    {
                        return 2;
                    }
                    // The false argument overwrites rather than appends. The reply is written with
                    // trailing CR/LF removed, and it is read back below so that both sources
                    // follow one parse path.
                    System.IO.StreamWriter sw0 = new System.IO.StreamWriter(fperadr0, false, System.Text.Encoding.GetEncoding("Shift_JIS"));
                    text = text.TrimEnd(new char[] { '\r', '\n' });
                    sw0.Write(text);
                    sw0.Close();
                    sw0.Dispose();
                    sw0 = null;
                    // The empty and NAK checks run after the write, so a rejected reply still
                    // replaces the saved file. An empty reply returns 2, while a reply that starts
                    // with NAK returns 1.
                    if (text == "")
                    {
                        WriteMSG("?ALLエラー", 1);
                        return 2;
                    }
                    // Only a NAK at position 0 counts; the text "NAK" later in the reply does not
                    // stop the load.
                    if (text.IndexOf("NAK") == 0)
                    {
                        Console.WriteLine("受信エラー:NAK");
                        return 1;
                    }
                }
                else
                {
                    // When online with a g_mode other than 0 or 9, no fetch happens and the
                    // caller's file is parsed as given.
                    fperadr0 = setfile;
                    WriteMSG(fperadr0, 1);
                }
            }
            else
            {
                fperadr0 = setfile;
                WriteMSG(fperadr0, 1);
            }

            // If the chosen path does not exist, rslt stays 1, but clseditlist(0) and the closing
            // log still run.
            if (File.Exists(fperadr0))
            {
                System.IO.StreamReader sr = new System.IO.StreamReader(fperadr0, System.Text.Encoding.GetEncoding("Shift_JIS"));
                string fline = sr.ReadToEnd();
                Console.WriteLine("文字の長さ1：" + fline.Length.ToString());
                // Trailing CR/LF are removed before the byte count below, so line endings after
                // the body never enter the checked span.
                fline = fline.TrimEnd(new char[] { '\r', '\n' });
                Console.WriteLine("文字の長さ2：" + fline.Length.ToString());
                sr.Close();
                sr.Dispose();
                sr = null;

                //チェックデジット抜きの文字列数
                int comandleng = System.Text.Encoding.GetEncoding("shift-jis").GetByteCount(fline);
                // Characters 33 to 38 of the header hold a six-digit length. Text shorter than 39
                // characters makes Substring throw, and non-digits make int.Parse throw, and
                // neither is caught here.
                string comandleng0 = fline.Substring(33, 6);
                Console.WriteLine("2023.04.24:文字の長さ3：" + comandleng0);
                int comandleng00 = int.Parse(comandleng0);
                Console.WriteLine("2023.04.24:文字の長さ4：" + comandleng00.ToString());
                // When the text is longer than the length field allows, anything past it is left
                // out of the checksum. Example: a field of "001000" limits the checked span to
                // 1000 + 41 = 1041 bytes, even if trailing bytes follow.
                if (comandleng > comandleng00)
                {
                    comandleng = comandleng00 + 41;
                }
                Console.WriteLine("2023.07.13:チェックデジット(受信)：comandleng：" + comandleng.ToString());

                // The same byte array serves both for computing the sum over the first comandleng
                // bytes and for reading the stored check byte at the end of that span.
                byte[] chksum1 = System.Text.Encoding.GetEncoding("shift-jis").GetBytes(fline);
                byte chksum = 0;
                // The checksum is computed over the Shift_JIS bytes, not the characters.
                // comandleng counts those bytes as well.
                chksum = get_check_sum(chksum1, comandleng);

                Console.WriteLine("2023.07.13:チェックデジット(受信)：バイト数(Byte)：" + chksum1.Length.ToString());
                Console.WriteLine("チェックデジット：求めた値1：" + chksum.ToString());
                Console.WriteLine("チェックデジット：求めた値1：" + ((char)chksum).ToString());

                // The header starts with one skipped character. Characters 1 to 16 hold the model
                // and 17 to 32 the firmware text, both kept with their padding; padding is only
                // trimmed later for the model comparison.
                string conectReader = fline.Substring(1, 16);
                string fimwareVer = fline.Substring(17, 16);

                bool getChk = false;
                int chksum2 = 0;
                byte chksum3 = 0;

                chksum3 = 0;

                try
                {
                    // The stored check byte is the last byte inside the checked span. If
                    // comandleng is 0 or larger than the array, the index throws, getChk becomes
                    // true, and the mismatch test below is skipped.
                    chksum2 = chksum1[comandleng - 1];
                    chksum3 = chksum1[comandleng - 1];
                    Console.WriteLine("2023.07.26:チェックデジット:" + chksum2.ToString());
                }
                catch (Exception)
                {
                    Console.WriteLine("2023.05.26:チェックデジットが違います。");
                    getChk = true;
                }

                // Keeping the stored byte as an int lets the g_mode 1 sum below go past 255
                // without wrapping. For example 0xC0 + 0x51 gives 273, which no byte can equal, so
                // that variant then never matches.
                int chksum4 = chksum2;

                Console.WriteLine("チェックデジット：求めた値(リーダ)：" + chksum4.ToString());
                Console.WriteLine("チェックデジット：求めた値(リーダ)：" + ((char)chksum4).ToString());

                Console.WriteLine("チェックデジット：求めた値(リーダ2)：" + chksum.ToString());
                Console.WriteLine("チェックデジット：求めた値(リーダ2)：" + ((char)chksum).ToString());
                Console.WriteLine("チェックデジット：求めた値(リーダ3)：" + (chksum3).ToString());
                Console.WriteLine("チェックデジット：求めた値(リーダ3)：" + ((char)chksum3).ToString());
                Console.WriteLine("チェックデジット：求めた値(リーダ4)：" + (SingletonModel.Instance.chksum).ToString());
                Console.WriteLine("チェックデジット：求めた値(リーダ4)：" + ((char)SingletonModel.Instance.chksum).ToString());
                int chksum5 = chksum4;

                // For every g_mode except 1, the computed sum is compared with
                // SingletonModel.Instance.chksum, not with the byte in the file. In g_mode 1 it is
                // compared with the file byte, and the file byte plus 0x51 is accepted as a second
                // match.
                if (g_mode != 1)
                {
                    chksum3 = SingletonModel.Instance.chksum;
                }
                else
                {
                    // Worked example: a stored byte of 0x30 (48) gives chksum5 = 48 + 81 = 129, so
                    // a computed sum of either 48 or 129 passes in g_mode 1.
                    chksum5 = chksum4 + 0x51;
                }
                // When getChk is true the comparison is skipped and control goes to the else
                // branch, which takes the header values as matching.
                if (chksum != chksum3 && getChk != true)
                {
                    if (g_mode == 1 && chksum == chksum5)
                    {
                        // ConectReader is only filled when it is still empty, so the first model
                        // seen stays fixed for later loads, while FirmwareVer is overwritten on
                        // every accepted load.
                        if (SingletonModel.Instance.ConectReader == "")
                            SingletonModel.Instance.ConectReader = conectReader;
                        SingletonModel.Instance.FirmwareVer = fimwareVer;
                        Console.WriteLine("チェックデジット一致:chksum2:" + chksum5.ToString());
                    }
                    else
                    {
                        Console.WriteLine("チェックデジットが違います。");
                        SetLogToDataTable(9, "チェックデジットが違います", null);
                        return 1;
                    }
                }
                else
                {
                    if (SingletonModel.Instance.ConectReader == "")
                        SingletonModel.Instance.ConectReader = conectReader;
                    SingletonModel.Instance.FirmwareVer = fimwareVer;
                    Console.WriteLine("チェックデジット一致。");
                }

                Console.WriteLine("2023.05.02:機種1=" + SingletonModel.Instance.ConectReader + ":" + SingletonModel.Instance.ConectReader.Length.ToString());
                Console.WriteLine("2023.05.02:機種2=" + conectReader + ":" + conectReader.Length.ToString());

                // kisyuNg is cleared before the model check so that callers see true only for a
                // mismatch found on this call.
                kisyuNg = false;

                // Only g_mode 1 checks the model. When ConectReader was empty it has just been set
                // from this same header, so that first load always passes.
                if (g_mode == 1 && SingletonModel.Instance.ConectReader != "")
                {
                    // Trailing spaces and NUL characters from the fixed 16-character field are
                    // removed on both sides, so "ABC" stored and "ABC" padded with NULs compare
                    // equal.
                    string aaa = conectReader.TrimEnd(new char[] { ' ', '\0' });
                    string aaa1 = SingletonModel.Instance.ConectReader.TrimEnd(new char[] { ' ', '\0' });

                    Console.WriteLine("2023.05.02:機種3=" + aaa + ":" + aaa.Length.ToString());
                    Console.WriteLine("2023.11.29:機種4=" + aaa1 + ":" + aaa1.Length.ToString());

                    if (SingletonModel.Instance.offline == false)
                    {
                        // Online, the trimmed file model must equal the stored model exactly.
                        if (aaa1 != aaa)
                        {
                            Console.WriteLine("機種が違います。");
                            kisyuNg = true;
                            return 1;
                        }
                    }
                    else
                    {
                        // Offline, a substring match is enough: a file model "ABC-X" passes
                        // against a stored "ABC", but "AB" does not.
                        if (!aaa.Contains(aaa1))
                        {
                            Console.WriteLine("機種が違います。");
                            kisyuNg = true;
                            return 1;
                        }
                    }
                }

                // The 39 header characters (the skipped character, model, firmware and length) are
                // dropped, so fline now holds only the item list.
                fline = fline.Remove(0, 39);
                WriteMSG(fline, 0);

                bool clear_chk = false;

                // Only g_mode 1 asks the user. Other modes keep clear_chk false and write every
                // item in the file.
                if (g_mode == 1)
                {
                    // The custom button captions are set before the message is built, because the
                    // message body quotes the same captions next to their explanations.
                    ButtonTextCustomizableMessageBox dialogResult0 = new ButtonTextCustomizableMessageBox();

                    dialogResult0.ButtonText.Yes = Properties.Resources.msg_1_9;
                    dialogResult0.ButtonText.No = Properties.Resources.msg_1_10;
                    dialogResult0.ButtonText.Cancel = Properties.Resources.msg_1_11;

                    string msgg;

                    // When alvitecFlg is set, the list shown to the user stops at msg_1_20 and
                    // leaves out the last two items.
                    if (SingletonModel.Instance.alvitecFlg == false)
                    {
                        msgg = Properties.Resources.msg_1_5
                                + "\n\n・" + Properties.Resources.msg_1_12
                                + "\n・" + Properties.Resources.msg_1_13
                                + "\n・" + Properties.Resources.msg_1_14
                                + "\n・" + Properties.Resources.msg_1_15
                                + "\n・" + Properties.Resources.msg_1_16
                                + "\n・" + Properties.Resources.msg_1_17
                                + "\n・" + Properties.Resources.msg_1_18
                                + "\n・" + Properties.Resources.msg_1_19
                                + "\n・" + Properties.Resources.msg_1_20
                                + "\n・" + Properties.Resources.msg_1_21
                                + "\n・" + Properties.Resources.msg_1_22
                                + "\n\n" + dialogResult0.ButtonText.Yes + " : " + Properties.Resources.msg_1_6
                                + "\n" + dialogResult0.ButtonText.No + " : " + Properties.Resources.msg_1_7
                                + "\n" + dialogResult0.ButtonText.Cancel + " : " + Properties.Resources.msg_1_8;
                    }
                    else
                    {
                        msgg = Properties.Resources.msg_1_5
                                + "\n\n・" + Properties.Resources.msg_1_12
                                + "\n・" + Properties.Resources.msg_1_13
                                + "\n・" + Properties.Resources.msg_1_14
                                + "\n・" + Properties.Resources.msg_1_15
                                + "\n・" + Properties.Resources.msg_1_16
                                + "\n・" + Properties.Resources.msg_1_17
                                + "\n・" + Properties.Resources.msg_1_18
                                + "\n・" + Properties.Resources.msg_1_19
                                + "\n・" + Properties.Resources.msg_1_20
                                + "\n\n" + dialogResult0.ButtonText.Yes + " : " + Properties.Resources.msg_1_6
                                + "\n" + dialogResult0.ButtonText.No + " : " + Properties.Resources.msg_1_7
                                + "\n" + dialogResult0.ButtonText.Cancel + " : " + Properties.Resources.msg_1_8;
                    }

                    // Button2 (No) is the default, so pressing Enter selects the path that skips
                    // the network items listed below.
                    var kekka = dialogResult0.Show(msgg, Properties.Resources.msg_confirm,
                        MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation,
                        MessageBoxDefaultButton.Button2);

                    // Yes writes every item, and No sets clear_chk so the network items keep their
                    // current database values.
                    if (kekka == DialogResult.Yes)
                    {
                        Console.WriteLine("「はい」が選択されました");
                        clear_chk = false;
                    }
                    else if (kekka == DialogResult.No)
                    {
                        Console.WriteLine("「いいえ」が選択されました");
                        clear_chk = true;
                    }
                    else if (kekka == DialogResult.Cancel)
                    {
                        Console.WriteLine("「キャンセル」が選択されました");
                        // Cancel returns before clsData and before the database is opened, so
                        // neither the in-memory lists nor the rederdata table change.
                        return 1;
                    }
                }

                //ファイルを項目別に区切る。
                int ch = 0x1D;
                // Items are separated by the character 0x1D. An empty piece, such as one after a
                // trailing separator, has no '=' and is skipped by the loop.
                string[] lines = fline.Split(new[] { (char)ch });

                //項目数
                int sline = lines.Count();

                //ファイルを読んだチェックリストクリア
                clsData();

                // One connection and one transaction serve the flag reset and every item, so a
                // rollback undoes all of the item updates at once.
                var sqConnection = new SQLiteConnection(SingletonModel.Instance.Conectdatabase + m_SQLiteConnection);
                sqConnection.Open();

                //トランザクション開始
                SQLiteTransaction tran = sqConnection.BeginTransaction();

                try
                {
                    // Every row's check1 and check2 are cleared first, so after the loop check1 is
                    // true only for commands that this file updated.
                    WriteMSG("UPDATE rederdata SET check1 = false, check2 = false", 0);
                    var command99 = new SQLiteCommand("UPDATE rederdata SET check1 = false, check2 = false", sqConnection);
                    command99.ExecuteNonQuery();
                    command99.Dispose();

                    for (int i = 0; i < sline; i++)
                    {
                        // The item is split on each '=', but the text after the first '=' is
                        // rebuilt below when there is more than one.
                        string[] psline = lines[i].Split(new char[] { '=' });

                        // A piece with no '=' gives one element and is ignored.
                        if (psline.Count() > 1)
                        {
                            string comandname = psline[0];                  //コマンド名
                            string datas = psline[1].TrimEnd(new char[] { '\r', '\n' });    //末尾の改行を削除する。

                            if (psline.Count() > 2)
                            {
                                // For "A=x=y" the value becomes "x=y". This path keeps any
                                // trailing CR/LF, which only the two-part case trims.
                                datas = lines[i].Substring(psline[0].Length + 1);           //1つ目の=は区切りにしているので、要素2以降を結合する
                                Console.WriteLine("2023.10.11:ReadAllDataSet：-----------------------------:" + datas);
                            }

                            bool hexFlg = false;

                            //文字列のまま格納するコマンド
                            string sv1 = "";
                            // These commands keep their raw text after "name=" as a single value,
                            // even if it holds commas. The regex matches any name with "TBL"
                            // followed later by "NAME", such as "TBL12NAME".
                            if (comandname == "FTPCTXTNAME" ||      //データ送信ファイル名
                                comandname == "FTPCHOSTDIR" ||      //相手先サーバー登録ディレクトリ名
                                comandname == "UATXTNAME" ||        //第２相手先データ送信サンプルファイル名
                                comandname == "UADIR" ||            //その他相手先サーバー登録ディレクトリ名
                                comandname == "MYNAME" ||           //機器名称
                                comandname == "FTPCUSER" ||         //相手先サーバー１ログインユーザー
                                comandname == "FTPCPASS" ||         //相手先サーバー１ログインパスワード
                                comandname == "MLTGROUP" ||         //関連機器４登録データ
                                Regex.IsMatch(comandname, @"TBL.*?NAME")    //接続機器名（テーブルデータ１～３０）
                                )
                            {
                                hexFlg = true;
                                int chaplen = (comandname + "=").Length;    //コマンド名+=の文字数
                                sv1 = lines[i].Substring(chaplen);          //データ
                                // The FTPCPASS value is logged as "****" instead of its text.
                                WriteMSG("データ:StrChgData:" + comandname + "=" + (comandname == "FTPCPASS" ? "****" : sv1), 11);
                            }

                            //ASCIIに直して配列で格納するコマンド
                            bool hexFlg2 = false;
                            // Values of these commands are comma-separated hex codes that are
                            // converted one by one through ASCII_in before they are stored.
                            if (
                                comandname == "TERM" ||
                                comandname == "SEPA" ||
                                comandname == "BR" ||
                                comandname == "FTPCTXTSEPA" ||
                                comandname == "UATXTSEPA" ||
                                comandname == "HEAD" ||
                                comandname == "SONCMD" ||
                                comandname == "SOFFCMD" ||
                                comandname == "PREFIX" ||
                                comandname == "SUFFIX" ||
                                comandname == "PAPASS" ||
                                comandname == "PAFAIL" ||
                                comandname == "PMPASS" ||
                                comandname == "PMFAIL"
                               )
                            {
                                hexFlg2 = true;
                            }

                            // With clear_chk set, these network commands are left out entirely.
                            // Their rows keep their old values, and check1 stays false from the
                            // reset above.
                            if (clear_chk == true && (
                                comandname == "IP1ADR" ||
                                comandname == "TCP1PORT" ||
                                comandname == "GW1ADR" ||
                                comandname == "TCP1SVADR" ||
                                comandname == "TCP1CRTIM" ||
                                comandname == "TCP1STOUT" ||
                                comandname == "LINKUPTOUT" ||
                                comandname == "WLANEN" ||
                                comandname == "WLANCH"
                                ))
                            { }
                            else
                            {
                                using (var command = sqConnection.CreateCommand())
                                {
                                    command.Transaction = tran;
                                    // For example, "10,20,30" gives three parts, which become
                                    // dats1 to dats3 with datscnt = 3.
                                    string[] cdata = datas.Split(new char[] { ',' });//デリミタの文字

                                    //データを配列cdataに分割して格納した要素数
                                    string commandText = "";
                                    int dcount = cdata.Count();

                                    //ASCIIデータにして格納
                                    if (hexFlg2 == true && datas != "" && datas != null)
                                    {
                                        datas = ""; //元のデータを空にして、ASCIIに直したデータを代入する。
                                        for (int j = 0; j < dcount; j++)
                                        {
                                            if (datas != "")
                                            {
                                                datas += ",";
                                            }
                                            int hen = Convert.ToInt32(cdata[j], 16);
                                            cdata[j] = ASCII_in(hen);

                                            datas += ASCII_in(hen);
                                        }
                                    }

                                    if (hexFlg == true)
                                    {
                                        // A raw string command is forced to one value, so commas
                                        // inside it are not split into dats columns.
                                        dcount = 1;
                                        cdata[0] = sv1;
                                        datas = sv1;
                                    }

                                    // string.Split always returns at least one element, so dcount
                                    // is at least 1 and a statement is always chosen; an empty
                                    // value gives dcount = 1 and dats1 = "".
                                    if (dcount > 0)
                                    {
                                        switch (dcount)
                                        {
                                            case 1:
                                                commandText = "UPDATE rederdata SET check1 = true, datscnt = 1, datas = @datas,dats1 = @dats1 where comandname = @comandname";
                                                break;
                                            case 2:
                                                commandText = "UPDATE rederdata SET check1 = true, datscnt = 2, datas = @datas,dats1 = @dats1,dats2 = @dats2 where comandname = @comandname";
                                                break;
                                            case 3:
                                                commandText = "UPDATE rederdata SET check1 = true, datscnt = 3, datas = @datas,dats1 = @dats1,dats2 = @dats2,dats3 = @dats3 where comandname = @comandname";
                                                break;
                                            case 4:
                                                commandText = "UPDATE rederdata SET check1 = true, datscnt = 4, datas = @datas,dats1 = @dats1,dats2 = @dats2,dats3 = @dats3,dats4 = @dats4 where comandname = @comandname";
                                                break;
                                            case 5:
                                                commandText = "UPDATE rederdata SET check1 = true, datscnt = 5, datas = @datas,dats1 = @dats1,dats2 = @dats2,dats3 = @dats3,dats4 = @dats4,dats5 = @dats5 where comandname = @comandname";
                                                break;
                                            case 6:
                                                commandText = "UPDATE rederdata SET check1 = true, datscnt = 6, datas = @datas,dats1 = @dats1,dats2 = @dats2,dats3 = @dats3,dats4 = @dats4,dats5 = @dats5,dats6 = @dats6 where comandname = @comandname";
                                                break;
                                            case 7:
                                                commandText = "UPDATE rederdata SET check1 = true, datscnt = 7, datas = @datas,dats1 = @dats1,dats2 = @dats2,dats3 = @dats3,dats4 = @dats4,dats5 = @dats5,dats6 = @dats6,dats7 = @dats7 where comandname = @comandname";
                                                break;
                                            case 8:
                                                commandText = "UPDATE rederdata SET check1 = true, datscnt = 8, datas = @datas,dats1 = @dats1,dats2 = @dats2,dats3 = @dats3,dats4 = @dats4,dats5 = @dats5,dats6 = @dats6,dats7 = @dats7,dats8 = @dats8 where comandname = @comandname";
                                                break;
                                            case 9:
                                                commandText = "UPDATE rederdata SET check1 = true, datscnt = 9, datas = @datas,dats1 = @dats1,dats2 = @dats2,dats3 = @dats3,dats4 = @dats4,dats5 = @dats5,dats6 = @dats6,dats7 = @dats7,dats8 = @dats8,dats9 = @dats9 where comandname = @comandname";
                                                break;
                                            case 10:
                                                commandText = "UPDATE rederdata SET check1 = true, datscnt = 10, datas = @datas,dats1 = @dats1,dats2 = @dats2,dats3 = @dats3,dats4 = @dats4,dats5 = @dats5,dats6 = @dats6,dats7 = @dats7,dats8 = @dats8,dats9 = @dats9,dats10 = @dats10 where comandname = @comandname";
                                                break;
                                            case 11:
                                                commandText = "UPDATE rederdata SET check1 = true, datscnt = 11, datas = @datas,dats1 = @dats1,dats2 = @dats2,dats3 = @dats3,dats4 = @dats4,dats5 = @dats5,dats6 = @dats6,dats7 = @dats7,dats8 = @dats8,dats9 = @dats9,dats10 = @dats10,dats11 = @dats11 where comandname = @comandname";
                                                break;
                                            case 12:
                                                commandText = "UPDATE rederdata SET check1 = true, datscnt = 12, datas = @datas,dats1 = @dats1,dats2 = @dats2,dats3 = @dats3,dats4 = @dats4,dats5 = @dats5,dats6 = @dats6,dats7 = @dats7,dats8 = @dats8,dats9 = @dats9,dats10 = @dats10,dats11 = @dats11,dats12 = @dats12 where comandname = @comandname";
                                                break;
                                            case 13:
                                                commandText = "UPDATE rederdata SET check1 = true, datscnt = 13, datas = @datas,dats1 = @dats1,dats2 = @dats2,dats3 = @dats3,dats4 = @dats4,dats5 = @dats5,dats6 = @dats6,dats7 = @dats7,dats8 = @dats8,dats9 = @dats9,dats10 = @dats10,dats11 = @dats11,dats12 = @dats12,dats13 = @dats13 where comandname = @comandname";
                                                break;
                                            case 14:
                                                commandText = "UPDATE rederdata SET check1 = true, datscnt = 14, datas = @datas,dats1 = @dats1,dats2 = @dats2,dats3 = @dats3,dats4 = @dats4,dats5 = @dats5,dats6 = @dats6,dats7 = @dats7,dats8 = @dats8,dats9 = @dats9,dats10 = @dats10,dats11 = @dats11,dats12 = @dats12,dats13 = @dats13,dats14 = @dats14 where comandname = @comandname";
                                                break;
                                            case 15:
                                                commandText = "UPDATE rederdata SET check1 = true, datscnt = 15, datas = @datas,dats1 = @dats1,dats2 = @dats2,dats3 = @dats3,dats4 = @dats4,dats5 = @dats5,dats6 = @dats6,dats7 = @dats7,dats8 = @dats8,dats9 = @dats9,dats10 = @dats10,dats11 = @dats11,dats12 = @dats12,dats13 = @dats13,dats14 = @dats14,dats15 = @dats15 where comandname = @comandname";
                                                break;
                                            case 16:
                                                commandText = "UPDATE rederdata SET check1 = true, datscnt = 16, datas = @datas,dats1 = @dats1,dats2 = @dats2,dats3 = @dats3,dats4 = @dats4,dats5 = @dats5,dats6 = @dats6,dats7 = @dats7,dats8 = @dats8,dats9 = @dats9,dats10 = @dats10,dats11 = @dats11,dats12 = @dats12,dats13 = @dats13,dats14 = @dats14,dats15 = @dats15,dats16 = @dats16 where comandname = @comandname";
                                                break;
                                            case 17:
                                                commandText = "UPDATE rederdata SET check1 = true, datscnt = 17, datas = @datas,dats1 = @dats1,dats2 = @dats2,dats3 = @dats3,dats4 = @dats4,dats5 = @dats5,dats6 = @dats6,dats7 = @dats7,dats8 = @dats8,dats9 = @dats9,dats10 = @dats10,dats11 = @dats11,dats12 = @dats12,dats13 = @dats13,dats14 = @dats14,dats15 = @dats15,dats16 = @dats16,dats17 = @dats17 where comandname = @comandname";
                                                break;
                                            case 18:
                                                commandText = "UPDATE rederdata SET check1 = true, datscnt = 18, datas = @datas,dats1 = @dats1,dats2 = @dats2,dats3 = @dats3,dats4 = @dats4,dats5 = @dats5,dats6 = @dats6,dats7 = @dats7,dats8 = @dats8,dats9 = @dats9,dats10 = @dats10,dats11 = @dats11,dats12 = @dats12,dats13 = @dats13,dats14 = @dats14,dats15 = @dats15,dats16 = @dats16,dats17 = @dats17,dats18 = @dats18 where comandname = @comandname";
                                                break;
                                            case 19:
                                                commandText = "UPDATE rederdata SET check1 = true, datscnt = 19, datas = @datas,dats1 = @dats1,dats2 = @dats2,dats3 = @dats3,dats4 = @dats4,dats5 = @dats5,dats6 = @dats6,dats7 = @dats7,dats8 = @dats8,dats9 = @dats9,dats10 = @dats10,dats11 = @dats11,dats12 = @dats12,dats13 = @dats13,dats14 = @dats14,dats15 = @dats15,dats16 = @dats16,dats17 = @dats17,dats18 = @dats18,dats19 = @dats19 where comandname = @comandname";
                                                break;
                                            case 20:
                                                commandText = "UPDATE rederdata SET check1 = true, datscnt = 20, datas = @datas,dats1 = @dats1,dats2 = @dats2,dats3 = @dats3,dats4 = @dats4,dats5 = @dats5,dats6 = @dats6,dats7 = @dats7,dats8 = @dats8,dats9 = @dats9,dats10 = @dats10,dats11 = @dats11,dats12 = @dats12,dats13 = @dats13,dats14 = @dats14,dats15 = @dats15,dats16 = @dats16,dats17 = @dats17,dats18 = @dats18,dats19 = @dats19,dats20 = @dats20 where comandname = @comandname";
                                                break;
                                            default:
                                                // With more than 20 parts, only datas and datscnt
                                                // are written, and the dats columns keep their
                                                // earlier contents.
                                                commandText = "UPDATE rederdata SET check1 = true, datas = @datas,datscnt = '" + dcount.ToString() + "' where comandname = @comandname";
                                                break;
                                        }
                                    }
                                    command.CommandText = commandText;
                                    command.Parameters.AddWithValue("@datas", datas);
                                    command.Parameters.AddWithValue("@comandname", comandname);
                                    // The dats parameters are added only for counts up to 20,
                                    // which matches the placeholders in the chosen statement.
                                    if (dcount <= 20)
                                    {
                                        for (int k = 0; k < dcount; k++)
                                        {
                                            command.Parameters.AddWithValue("@dats" + (k + 1).ToString(), cdata[k]);
                                        }
                                    }
                                    // If no row has this command name, a new row is inserted with
                                    // type 99 that holds only the name and the full value text.
                                    if (command.ExecuteNonQuery() < 1)
                                    {
                                        try
                                        {
                                            string insertApiKey = "insert into rederdata (type, comandname, datas) VALUES(99,@comandname,@datas);";
                                            WriteMSG(insertApiKey, 11);
                                            var command1 = new SQLiteCommand(insertApiKey, sqConnection);
                                            command1.Parameters.AddWithValue("@comandname", comandname);
                                            command1.Parameters.AddWithValue("@datas", datas);
                                            command1.ExecuteNonQuery();
                                            command1.Dispose();
                                        }
                                        catch (SQLiteException exc)
                                        {
                                            // A failed insert is logged, and the loop goes on to
                                            // the next item without undoing the transaction.
                                            WriteMSG("ReadAllDataSet:" + exc.Message, 1);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // The commit runs only after every item has been handled. An SQLiteException
                    // from any update jumps to the rollback instead.
                    tran.Commit();
                }
                catch (SQLiteException exc)
                {
                    WriteMSG("ReadAllDataSet:" + exc.Message, 1);
                    // After a rollback the method still reaches rslt = 0, so the return value
                    // reports that the file was parsed rather than that it was stored.
                    tran.Rollback();
                }
                finally
                {
                    // The finally block closes the connection on commit, on rollback, and when
                    // another exception type leaves the method.
                    sqConnection.Close();
                    sqConnection.Dispose();
                    sqConnection = null;
                }

                rslt = 0;
            }
            else
            {
                WriteMSG("ファイルが存在しません", 0);
            }

            // This runs whether the file existed or not, but not on any of the earlier returns.
            clseditlist(0);
            WriteMSG("ReadAllDataSet(e)", 1);

            return rslt;
        }

        /// <summary>
        /// Called by ReadAllDataSet after every header check and after the dialog, and before the
        /// database work, so a rejected or cancelled load never reaches it. Most groups are called
        /// with a first argument of 0, a second argument running from 1 upward, and a third
        /// argument of 0. SetOUTVRFYC instead takes entries 1 to 20 in its first argument with a
        /// third argument of 2. PMPASS and PMFAIL are handled only when NewVer is above zero.
        /// </summary>
        public static void clsData()
        {
            // HEAD, TERM and SEPA take indexes 1 to 2. PREFIX, SUFFIX and BR take 1 to 5, and each
            // group's index 1 is marked by its comment as the read-complete flag.
            SetHEAD(0, 1, 0); // 読込完フラグ=ファイルが存在しない SendDataLenD使用 
            SetHEAD(0, 2, 0); // コマンド SendDataLenD使用 ユーザー設定データが転送される

            SetTERM(0, 1, 0);  // 読込完フラグ=ファイルが存在しない 
            SetTERM(0, 2, 0);  // 区切り文字 
            SetSEPA(0, 1, 0);  // 読込完フラグ=ファイルが存在しない 
            SetSEPA(0, 2, 0);  // 項目名区切り文字

            SetPREFIX(0, 1, 0); // 読込完フラグ=ファイルが存在しない 
            SetPREFIX(0, 2, 0); // 1段目 BR_SUFFIX直後
            SetPREFIX(0, 3, 0); // 2段目
            SetPREFIX(0, 4, 0); // 3段目
            SetPREFIX(0, 5, 0); // 4段目

            SetSUFFIX(0, 1, 0); // 読込完フラグ=ファイルが存在しない 
            SetSUFFIX(0, 2, 0); // 1段目 BR_SUFFIX直前
            SetSUFFIX(0, 3, 0); // 2段目
            SetSUFFIX(0, 4, 0); // 3段目
            SetSUFFIX(0, 5, 0); // 4段目

            SetBR(0, 1, 0);  // 読込完フラグ=ファイルが存在しない 
            SetBR(0, 2, 0);  // 1行目 
            SetBR(0, 3, 0);  // 2行目 
            SetBR(0, 4, 0);  // 3行目 
            SetBR(0, 5, 0);  // 4行目

            // NO?が設定値
            SetOUTVRFYC(1, 0, 2); // 1
            SetOUTVRFYC(2, 0, 2); // 2
            SetOUTVRFYC(3, 0, 2); // 3
            SetOUTVRFYC(4, 0, 2); // 4
            SetOUTVRFYC(5, 0, 2); // 5
            SetOUTVRFYC(6, 0, 2); // 6
            SetOUTVRFYC(7, 0, 2); // 7
            SetOUTVRFYC(8, 0, 2); // 8
            SetOUTVRFYC(9, 0, 2); // 9
            SetOUTVRFYC(10, 0, 2); // 10
            SetOUTVRFYC(11, 0, 2); // 11
            SetOUTVRFYC(12, 0, 2); // 12
            SetOUTVRFYC(13, 0, 2); // 13
            SetOUTVRFYC(14, 0, 2); // 14
            SetOUTVRFYC(15, 0, 2); // 15
            SetOUTVRFYC(16, 0, 2); // 16
            SetOUTVRFYC(17, 0, 2); // 17
            SetOUTVRFYC(18, 0, 2); // 18
            SetOUTVRFYC(19, 0, 2); // 19
            SetOUTVRFYC(20, 0, 2); // 20

            // SONCMD and SOFFCMD run indexes 1 to 8, and here the read-complete comment sits on
            // index 8 rather than index 1.
            SetSONCMD(0, 1, 0);
            SetSONCMD(0, 2, 0);
            SetSONCMD(0, 3, 0);
            SetSONCMD(0, 4, 0);
            SetSONCMD(0, 5, 0);
            SetSONCMD(0, 6, 0);
            SetSONCMD(0, 7, 0);
            SetSONCMD(0, 8, 0);  // 読込完フラグ=ファイルが存在しない 

            SetSOFFCMD(0, 1, 0);
            SetSOFFCMD(0, 2, 0);
            SetSOFFCMD(0, 3, 0);
            SetSOFFCMD(0, 4, 0);
            SetSOFFCMD(0, 5, 0);
            SetSOFFCMD(0, 6, 0);
            SetSOFFCMD(0, 7, 0);
            SetSOFFCMD(0, 8, 0);  // 読込完フラグ=ファイルが存在しない

            SetPAPASS(0, 1, 0); // 読込完フラグ=ファイルが存在しない 
            SetPAPASS(0, 2, 0);
            SetPAPASS(0, 3, 0);
            SetPAPASS(0, 4, 0);
            SetPAPASS(0, 5, 0);

            SetPAFAIL(0, 1, 0); // 読込完フラグ=ファイルが存在しない 
            SetPAFAIL(0, 2, 0);
            SetPAFAIL(0, 3, 0);
            SetPAFAIL(0, 4, 0);
            SetPAFAIL(0, 5, 0);

            // With NewVer at 0 or below, the PMPASS and PMFAIL groups are not touched and keep
            // whatever they held before.
            if (SingletonModel.Instance.NewVer > 0)
            {
                SetPMPASS(0, 1, 0); // 読込完フラグ=ファイルが存在しない
                SetPMPASS(0, 2, 0);
                SetPMPASS(0, 3, 0);
                SetPMPASS(0, 4, 0);
                SetPMPASS(0, 5, 0);

                SetPMFAIL(0, 1, 0); // 読込完フラグ=ファイルが存在しない 
                SetPMFAIL(0, 2, 0);
                SetPMFAIL(0, 3, 0);
                SetPMFAIL(0, 4, 0);
                SetPMFAIL(0, 5, 0);
            }
        }

    }
}
