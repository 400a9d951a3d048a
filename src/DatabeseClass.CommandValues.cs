/*
 * Reads and writes rows of the SQLite table rederdata, which are keyed by comandname and hold a
 * value in datas plus up to twenty parts in dats1..dats20, with a part count in datscnt.
 * SetCOMMAND_G loads the matching rows into the shared dataTable2 and joins the first N parts with
 * commas. It then stores that string back into datas for the same comandname and returns it.
 * SetCOMMAND_N stores one integer in datas, in a chosen part, or in both, sets check2, and inserts
 * a new row when no row matches. A part written by SetCOMMAND_N is therefore picked up by a later
 * SetCOMMAND_G for the same name. Each write opens its own connection and commits its transaction
 * in a finally block.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Linq;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;


namespace AlvaTro
{
    public static partial class DatabeseClass
    {



        /// <summary>
        /// Builds a comma-joined string from a row's parts, writes it into datas and returns it.
        /// prasmode -1 means the row's own datscnt picks the part count; any other value replaces
        /// it. Example: prasmode 2 on a row with datscnt 5 joins only dats1 and dats2.
        /// </summary>
        public static string SetCOMMAND_G(string COMMAND,int prasmode=-1 )
        {
            String Retstring;
            WriteMSG("SetCOMMAND_G(s):"+ COMMAND, 1);
            try
            {

                // dataTable2 is a class field that still holds the rows after this method returns,
                // so it is cleared first to keep rows from an earlier call out of this result.
                dataTable2.Clear();

                {
                    // The provider-factory path is used for the read, while both writes below
                    // build SQLiteConnection directly. Both use the same connection string.
                    var factory = DbProviderFactories.GetFactory("System.Data.SQLite");

                    using (var cn = factory.CreateConnection())
                    {
                        // The connection string is Conectdatabase followed by m_SQLiteConnection,
                        // both defined outside this file. The same concatenation is repeated for
                        // every connection here, so a change must be made in each place.
                        cn.ConnectionString = SingletonModel.Instance.Conectdatabase + m_SQLiteConnection;

                        using (cn)
                        {
                            var cmd = cn.CreateCommand();
                            // All twenty part columns are selected even when fewer are joined,
                            // because the count is only known per row after the read.
                            cmd.CommandText = "SELECT datas,datscnt,dats1,dats2,dats3,dats4,dats5,dats6,dats7,dats8,dats9,dats10,dats11,dats12,dats13,dats14,dats15,dats16,dats17,dats18,dats19,dats20 FROM rederdata  where comandname = @comandname";
                            var commandParam = cmd.CreateParameter();
                            commandParam.ParameterName = "@comandname";
                            // A null COMMAND is matched as an empty name, both here and in the
                            // UPDATE below.
                            commandParam.Value = COMMAND ?? "";
                            cmd.Parameters.Add(commandParam);
                            WriteMSG(cmd.CommandText,0);
                            cmd.CommandType = CommandType.Text;
                            cmd.Connection = cn;

                            var adapter = factory.CreateDataAdapter();
                            adapter.SelectCommand = cmd;

                            // Fill opens and closes the connection itself, so no explicit Open is
                            // needed. Zero matching rows leave dataTable2 empty, and no exception
                            // is raised.
                            adapter.Fill(dataTable2);
                        }
                    }
                }


            }
            catch (Exception e)
            {
                // A failed read is logged and the method returns "" without writing datas.
                WriteMSG("SetCOMMAND_G:" + e.Message, 1);
                return "";
            }

            // Every matching row is visited in turn, and each one that hits a count case
            // overwrites Retstring. With duplicate comandname rows, the last row with a count from
            // 0 to 20 decides the result.
            var results = from myRow in dataTable2.AsEnumerable() select myRow;
            // With no rows, or with no row whose count falls in 0..20, the method writes and
            // returns this empty string.
            Retstring = "";
            try
            {
                foreach (DataRow row in results)
                {
                    WriteMSG("datscnt=" + row.Field<Int64>("datscnt").ToString(),0);
                    // Field<Int64> throws on a DBNull datscnt. The catch below logs that, and
                    // Retstring keeps whatever an earlier row set.
                    Int64 prasCommandCnt = row.Field<Int64>("datscnt");
                    if(prasmode != -1 )
                    {
                        prasCommandCnt  = prasmode ;
                    }

                    // Counts 0 and 1 give the same result: dats1 alone. A null dats1 makes
                    // Retstring null, so the UPDATE stores "" but the method returns null.
                    if (prasCommandCnt  == 0)
                    {
                        Retstring = row.Field<string>("dats1");
                    }
                    if (prasCommandCnt  == 1)
                    {
                        Retstring = row.Field<string>("dats1");
                    }
                    if (prasCommandCnt  == 2)
                    {
                        // For 2 and more, a null part becomes an empty string in the
                        // concatenation. Example: count 3 with dats1 "A", dats2 "B" and dats3 null
                        // gives "A,B,".
                        Retstring = row.Field<string>("dats1") + "," + row.Field<string>("dats2");
                    }
                    if (prasCommandCnt  == 3)
                    {
                        Retstring = row.Field<string>("dats1") + "," + row.Field<string>("dats2") + "," + row.Field<string>("dats3");
                    }
                    if (prasCommandCnt  == 4)
                    {
                        Retstring = row.Field<string>("dats1") + "," + row.Field<string>("dats2") + "," + row.Field<string>("dats3") + "," + row.Field<string>("dats4");
                    }
                    if (prasCommandCnt  == 5)
                    {
                        Retstring = row.Field<string>("dats1") + "," + row.Field<string>("dats2") + "," + row.Field<string>("dats3") + "," + row.Field<string>("dats4") + "," + row.Field<string>("dats5");
                    }
                    if (prasCommandCnt  == 6)
                    {
                        Retstring = row.Field<string>("dats1") + "," + row.Field<string>("dats2") + "," + row.Field<string>("dats3") + "," + row.Field<string>("dats4") + "," + row.Field<string>("dats5")+ "," + row.Field<string>("dats6");
                    }
                    if (prasCommandCnt  == 7)
                    {
                        Retstring = row.Field<string>("dats1") + "," + row.Field<string>("dats2") + "," + row.Field<string>("dats3") + "," + row.Field<string>("dats4") + "," + row.Field<string>("dats5") + "," + row.Field<string>("dats6") + "," + row.Field<string>("dats7");
                    }
                    if (prasCommandCnt  == 8)
                    {
                        Retstring = row.Field<string>("dats1") + "," + row.Field<string>("dats2") + "," + row.Field<string>("dats3") + "," + row.Field<string>("dats4") + "," + row.Field<string>("dats5") + "," + row.Field<string>("dats6") + "," + row.Field<string>("dats7") + "," + row.Field<string>("dats8");
                    }
                    if (prasCommandCnt  == 9)
                    {
                        Retstring = row.Field<string>("dats1") + "," + row.Field<string>("dats2") + "," + row.Field<string>("dats3") + "," + row.Field<string>("dats4") + "," + row.Field<string>("dats5") + "," + row.Field<string>("dats6") + "," + row.Field<string>("dats7") + "," + row.Field<string>("dats8") + "," + row.Field<string>("dats9");
                    }
                    if (prasCommandCnt  == 10)
                    {
                        Retstring = row.Field<string>("dats1") + "," + row.Field<string>("dats2") + "," + row.Field<string>("dats3") + "," + row.Field<string>("dats4") + "," + row.Field<string>("dats5") + "," + row.Field<string>("dats6") + "," + row.Field<string>("dats7") + "," + row.Field<string>("dats8") + "," + row.Field<string>("dats9") + "," + row.Field<string>("dats10");
                    }
                    if (prasCommandCnt  == 11)
                    {
                        Retstring = row.Field<string>("dats1") + "," + row.Field<string>("dats2") + "," + row.Field<string>("dats3") + "," + row.Field<string>("dats4") + "," + row.Field<string>("dats5") + "," + row.Field<string>("dats6") + "," + row.Field<string>("dats7") + "," + row.Field<string>("dats8") + "," + row.Field<string>("dats9") + "," + row.Field<string>("dats10") + "," + row.Field<string>("dats11");
                    }
                    if (prasCommandCnt  == 12)
                    {
                        Retstring = row.Field<string>("dats1") + "," + row.Field<string>("dats2") + "," + row.Field<string>("dats3") + "," + row.Field<string>("dats4") + "," + row.Field<string>("dats5") + "," + row.Field<string>("dats6") + "," + row.Field<string>("dats7") + "," + row.Field<string>("dats8") + "," + row.Field<string>("dats9") + "," + row.Field<string>("dats10") + "," + row.Field<string>("dats11") + "," + row.Field<string>("dats12");
                    }
                    if (prasCommandCnt  == 13)
                    {
                        Retstring = row.Field<string>("dats1") + "," + row.Field<string>("dats2") + "," + row.Field<string>("dats3") + "," + row.Field<string>("dats4") + "," + row.Field<string>("dats5") + "," + row.Field<string>("dats6") + "," + row.Field<string>("dats7") + "," + row.Field<string>("dats8") + "," + row.Field<string>("dats9") + "," + row.Field<string>("dats10") + "," + row.Field<string>("dats11") + "," + row.Field<string>("dats12") + "," + row.Field<string>("dats13");
                    }
                    if (prasCommandCnt  == 14)
                    {
                        Retstring = row.Field<string>("dats1") + "," + row.Field<string>("dats2") + "," + row.Field<string>("dats3") + "," + row.Field<string>("dats4") + "," + row.Field<string>("dats5") + "," + row.Field<string>("dats6") + "," + row.Field<string>("dats7") + "," + row.Field<string>("dats8") + "," + row.Field<string>("dats9") + "," + row.Field<string>("dats10") + "," + row.Field<string>("dats11") + "," + row.Field<string>("dats12") + "," + row.Field<string>("dats13") + "," + row.Field<string>("dats14");
                    }
                    if (prasCommandCnt  == 15)
                    {
                        Retstring = row.Field<string>("dats1") + "," + row.Field<string>("dats2") + "," + row.Field<string>("dats3") + "," + row.Field<string>("dats4") + "," + row.Field<string>("dats5") + "," + row.Field<string>("dats6") + "," + row.Field<string>("dats7") + "," + row.Field<string>("dats8") + "," + row.Field<string>("dats9") + "," + row.Field<string>("dats10") + "," + row.Field<string>("dats11") + "," + row.Field<string>("dats12") + "," + row.Field<string>("dats13") + "," + row.Field<string>("dats14") + "," + row.Field<string>("dats15");
                    }
                    if (prasCommandCnt  == 16)
                    {
                        Retstring = row.Field<string>("dats1") + "," + row.Field<string>("dats2") + "," + row.Field<string>("dats3") + "," + row.Field<string>("dats4") + "," + row.Field<string>("dats5") + "," + row.Field<string>("dats6") + "," + row.Field<string>("dats7") + "," + row.Field<string>("dats8") + "," + row.Field<string>("dats9") + "," + row.Field<string>("dats10") + "," + row.Field<string>("dats11") + "," + row.Field<string>("dats12") + "," + row.Field<string>("dats13") + "," + row.Field<string>("dats14") + "," + row.Field<string>("dats15") + "," + row.Field<string>("dats16");
                    }
                    if (prasCommandCnt  == 17)
                    {
                        Retstring = row.Field<string>("dats1") + "," + row.Field<string>("dats2") + "," + row.Field<string>("dats3") + "," + row.Field<string>("dats4") + "," + row.Field<string>("dats5") + "," + row.Field<string>("dats6") + "," + row.Field<string>("dats7") + "," + row.Field<string>("dats8") + "," + row.Field<string>("dats9") + "," + row.Field<string>("dats10") + "," + row.Field<string>("dats11") + "," + row.Field<string>("dats12") + "," + row.Field<string>("dats13") + "," + row.Field<string>("dats14") + "," + row.Field<string>("dats15") + "," + row.Field<string>("dats16") + "," + row.Field<string>("dats17");
                    }
                    if (prasCommandCnt  == 18)
                    {
                        Retstring = row.Field<string>("dats1") + "," + row.Field<string>("dats2") + "," + row.Field<string>("dats3") + "," + row.Field<string>("dats4") + "," + row.Field<string>("dats5") + "," + row.Field<string>("dats6") + "," + row.Field<string>("dats7") + "," + row.Field<string>("dats8") + "," + row.Field<string>("dats9") + "," + row.Field<string>("dats10") + "," + row.Field<string>("dats11") + "," + row.Field<string>("dats12") + "," + row.Field<string>("dats13") + "," + row.Field<string>("dats14") + "," + row.Field<string>("dats15") + "," + row.Field<string>("dats16") + "," + row.Field<string>("dats17") + "," + row.Field<string>("dats18");
                    }
                    if (prasCommandCnt  == 19)
                    {
                        Retstring = row.Field<string>("dats1") + "," + row.Field<string>("dats2") + "," + row.Field<string>("dats3") + "," + row.Field<string>("dats4") + "," + row.Field<string>("dats5") + "," + row.Field<string>("dats6") + "," + row.Field<string>("dats7") + "," + row.Field<string>("dats8") + "," + row.Field<string>("dats9") + "," + row.Field<string>("dats10") + "," + row.Field<string>("dats11") + "," + row.Field<string>("dats12") + "," + row.Field<string>("dats13") + "," + row.Field<string>("dats14") + "," + row.Field<string>("dats15") + "," + row.Field<string>("dats16") + "," + row.Field<string>("dats17") + "," + row.Field<string>("dats18") + "," + row.Field<string>("dats19");
                    }
                    // 20 is the highest count handled. Counts above 20, and negative counts, match
                    // no case and leave Retstring unchanged.
                    if (prasCommandCnt  == 20)
                    {
                        Retstring = row.Field<string>("dats1") + "," + row.Field<string>("dats2") + "," + row.Field<string>("dats3") + "," + row.Field<string>("dats4") + "," + row.Field<string>("dats5") + "," + row.Field<string>("dats6") + "," + row.Field<string>("dats7") + "," + row.Field<string>("dats8") + "," + row.Field<string>("dats9") + "," + row.Field<string>("dats10") + "," + row.Field<string>("dats11") + "," + row.Field<string>("dats12") + "," + row.Field<string>("dats13") + "," + row.Field<string>("dats14") + "," + row.Field<string>("dats15") + "," + row.Field<string>("dats16") + "," + row.Field<string>("dats17") + "," + row.Field<string>("dats18") + "," + row.Field<string>("dats19") + "," + row.Field<string>("dats20");
                    }
                }
            }
            catch (Exception e)
            {
                // A failure while joining is only logged. Execution continues to the UPDATE, which
                // then stores the partial or empty Retstring.
                WriteMSG("SetCOMMAND_G:" + e.Message, 1);
            }
            SQLiteConnection m_dbConnection;
            m_dbConnection = new SQLiteConnection(SingletonModel.Instance.Conectdatabase + m_SQLiteConnection);
            // Open and BeginTransaction sit outside the try, so a failure to open the database
            // leaves the method by exception without a result.
            m_dbConnection.Open();
            SQLiteTransaction trans = m_dbConnection.BeginTransaction();
            try
            {
                // The UPDATE targets every row with this comandname, so duplicate rows all receive
                // the same joined string, not only the row that produced it.
                string sql2 = "UPDATE rederdata SET datas = @datas where comandname = @comandname";
                WriteMSG(sql2,0);
                SQLiteCommand command = new SQLiteCommand(sql2, m_dbConnection);
                command.Parameters.AddWithValue("@datas", Retstring ?? "");
                command.Parameters.AddWithValue("@comandname", COMMAND ?? "");
                command.ExecuteNonQuery();
                command.Dispose();

            }
            catch (SQLiteException ex)
            {
                // Only SQLiteException is caught here. Any other exception passes to the caller
                // after the finally block has committed and closed the connection.
                WriteMSG("SetCOMMAND_G:" + ex.Message, 1);
            }
            finally
            {
                // The commit runs in finally, so it also happens after a caught failure; the
                // transaction holds only the single UPDATE.
                trans.Commit();
                m_dbConnection.Close();
                m_dbConnection.Dispose();
                m_dbConnection = null;
            }
            WriteMSG("SetCOMMAND_G(e)", 1);
            // Returns the joined string, even when the UPDATE above failed and was only logged.
            return Retstring;

        }


        /// <summary>
        /// Stores SETDAT as text for comandname and sets check2 to true. kno chooses the column: 0
        /// writes datas and dats1, 1..20 writes only datsN, and any other value writes only datas.
        /// Example: kno 3 with SETDAT 42 sets dats3 to "42" and leaves datas alone.
        /// </summary>
        public static void SetCOMMAND_N(string COMMAND, int SETDAT,int kno )
        {
            WriteMSG("SetCOMMAND_N(s):"+ COMMAND, 1);
            SQLiteConnection m_dbConnection;
            m_dbConnection = new SQLiteConnection(SingletonModel.Instance.Conectdatabase + m_SQLiteConnection);
            m_dbConnection.Open();
            SQLiteTransaction trans = m_dbConnection.BeginTransaction();
            try
            {
                // The integer is stored as its decimal text. For example, -5 becomes "-5",
                // matching the string parts that SetCOMMAND_G concatenates.
                string  Datas = SETDAT.ToString();

                // This default applies to any kno outside 0..20, so such values write only datas
                // and do not fail.
                string sql21 = "UPDATE rederdata SET check2 = true, datas = @datas where comandname = @comandname";

                // kno 0 writes the same value into both datas and dats1, so a later SetCOMMAND_G
                // with count 0 or 1 returns it either way.
                if (kno == 0)
                {
                    sql21 = "UPDATE rederdata SET check2 = true, datas = @datas, dats1 = @datas where comandname = @comandname";
                }
                // Each case for 1..20 swaps in a fixed column name. Only the value travels as a
                // parameter, so the column name is never built from caller input here.
                if (kno == 1)
                {
                    sql21 = "UPDATE rederdata SET check2 = true, dats1 = @datas where comandname = @comandname";
                }
                if (kno == 2)
                {
                    sql21 = "UPDATE rederdata SET check2 = true, dats2 = @datas where comandname = @comandname";
                }
                if (kno == 3)
                {
                    sql21 = "UPDATE rederdata SET check2 = true, dats3 = @datas where comandname = @comandname";
                }
                if (kno == 4)
                {
                    sql21 = "UPDATE rederdata SET check2 = true, dats4 = @datas where comandname = @comandname";
                }
                if (kno == 5)
                {
                    sql21 = "UPDATE rederdata SET check2 = true, dats5 = @datas where comandname = @comandname";
                }
                if (kno == 6)
                {
                    sql21 = "UPDATE rederdata SET check2 = true, dats6 = @datas where comandname = @comandname";
                }
                if (kno == 7)
                {
                    sql21 = "UPDATE rederdata SET check2 = true, dats7 = @datas where comandname = @comandname";
                }
                if (kno == 8)
                {
                    sql21 = "UPDATE rederdata SET check2 = true, dats8 = @datas where comandname = @comandname";
                }
                if (kno == 9)
                {
                    sql21 = "UPDATE rederdata SET check2 = true, dats9 = @datas where comandname = @comandname";
                }
                if (kno == 10)
                {
                    sql21 = "UPDATE rederdata SET check2 = true, dats10 = @datas where comandname = @comandname";
                }
                if (kno == 11)
                {
                    sql21 = "UPDATE rederdata SET check2 = true, dats11 = @datas where comandname = @comandname";
                }
                if (kno == 12)
                {
                    sql21 = "UPDATE rederdata SET check2 = true, dats12 = @datas where comandname = @comandname";
                }
                if (kno == 13)
                {
                    sql21 = "UPDATE rederdata SET check2 = true, dats13 = @datas where comandname = @comandname";
                }
                if (kno == 14)
                {
                    sql21 = "UPDATE rederdata SET check2 = true, dats14 = @datas where comandname = @comandname";
                }
                if (kno == 15)
                {
                    sql21 = "UPDATE rederdata SET check2 = true, dats15 = @datas where comandname = @comandname";
                }
                if (kno == 16)
                {
                    sql21 = "UPDATE rederdata SET check2 = true, dats16 = @datas where comandname = @comandname";
                }
                if (kno == 17)
                {
                    sql21 = "UPDATE rederdata SET check2 = true, dats17 = @datas where comandname = @comandname";
                }
                if (kno == 18)
                {
                    sql21 = "UPDATE rederdata SET check2 = true, dats18 = @datas where comandname = @comandname";
                }
                if (kno == 19)
                {
                    sql21 = "UPDATE rederdata SET check2 = true, dats19 = @datas where comandname = @comandname";
                }
                if (kno == 20)
                {
                    sql21 = "UPDATE rederdata SET check2 = true, dats20 = @datas where comandname = @comandname";
                }


                WriteMSG(sql21,0);

                // The UPDATE runs inside the transaction opened above, and every matching row is
                // changed.
                SQLiteCommand command2 = new SQLiteCommand(sql21, m_dbConnection);
                command2.Parameters.AddWithValue("@datas", Datas);
                command2.Parameters.AddWithValue("@comandname", COMMAND ?? "");
                // A result below 1 means no row has this comandname yet, and that is the only case
                // that inserts.
                if (command2.ExecuteNonQuery() < 1)
                {
                    try
                    {
                        // The new row gets type 88 and the value, in datas or, for kno 1..20, in
                        // the chosen datsN; check2 is not set here.
                        string sql2 = "insert into rederdata (type, comandname, datas) VALUES(88,@comandname,@datas);";
                        // Here the column name is built from kno. The range check limits it to
                        // dats1..dats20, and kno 0 falls back to the datas-only insert, so dats1
                        // stays empty for a row created with kno 0.
                        if (kno >= 1 && kno <= 20) { sql2 = "insert into rederdata (type, comandname, dats" + kno.ToString() + ") VALUES(88,@comandname,@datas);"; }
                        WriteMSG(sql2,0);
                        SQLiteCommand command = new SQLiteCommand(sql2, m_dbConnection);
                        command.Parameters.AddWithValue("@comandname", COMMAND ?? "");
                        command.Parameters.AddWithValue("@datas", Datas);
                        command.ExecuteNonQuery();

                        command.Dispose();


                    }
                    catch (SQLiteException ex)
                    {
                        // A failed insert is only logged, and the outer transaction is still
                        // committed.
                        WriteMSG("SetCOMMAND_N:" + ex.Message, 1);
                    }
                }
                command2.Dispose();
                command2 = null;

            }
            catch (SQLiteException ex)
            {
                // This outer catch writes to Debug output instead of WriteMSG, so a failed UPDATE
                // does not appear in the WriteMSG log. Exceptions other than SQLiteException reach
                // the caller after the finally block.
                Debug.WriteLine("SetCOMMAND_N:" + ex.Message);
            }
            finally
            {

                // The commit happens even after a caught failure, so a successful insert stays
                // committed whatever the logged error was.
                trans.Commit();
                m_dbConnection.Close();
                m_dbConnection.Dispose();
                m_dbConnection = null;
            }
            WriteMSG("SetCOMMAND_N(e)", 1);

        }


    }

}
