/*
 * Keeps per-command values in the SQLite table rederdata, with each row keyed by comandname and
 * holding datas and dats1 to dats20, plus the language and imechk settings in Configdata. The
 * getters clear the shared dataTable2, fill it through one SELECT made with the provider factory,
 * and use the last row. The command getters insert a type 88 row when the name is missing. The
 * setters open their own SQLiteConnection and run their statements in a transaction that is
 * committed in a finally block. Most errors are logged through WriteMSG rather than thrown.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SQLite;
using System.Data.Common;
using System.Security.Cryptography;

namespace AlvaTro
{
    public static partial class DatabeseClass
    {
        // COMMAND指示の返信データを取得
        public static int GetCOMMAND_N(string COMMAND, int kno)
        {
            // Returns the stored value of one column for the row named COMMAND, parsed as an int.
            // kno 0 reads datas and kno 1 to 20 read dats1 to dats20. Any other kno sets no query
            // text, so the fill fails, is logged, and 0 is returned. A
            // missing row is created with datas '0', and 0 is returned.
            WriteMSG("GetCOMMAND_N(s):" + COMMAND, 1);

            // This is declared before the try so the rows can still be read after the connection
            // has been closed.
            EnumerableRowCollection<DataRow> aDataRow;
            try
            {
                // GetCOMMAND_N
                dataTable2.Clear();
                // The provider is looked up by its invariant name. If it is not registered,
                // GetFactory throws and the catch below returns 0.
                DbProviderFactory factory = DbProviderFactories.GetFactory("System.Data.SQLite");
                using (DbConnection con = factory.CreateConnection())
                {
                    // Every method here rebuilds this connection string, so each call works on a
                    // fresh connection.
                    con.ConnectionString = SingletonModel.Instance.Conectdatabase + m_SQLiteConnection; //DB情報
                    using (con)
                    {
                        DbCommand cmd = con.CreateCommand();

                        // Each if compares kno with a different constant, so at most one matches.
                        // The column named here must be the one read back from the row below.
                        if (kno == 0) { cmd.CommandText = "SELECT datas FROM rederdata  where comandname = @comandname"; }
                        if (kno == 1) { cmd.CommandText = "SELECT dats1 FROM rederdata  where comandname = @comandname"; }
                        if (kno == 2) { cmd.CommandText = "SELECT dats2 FROM rederdata  where comandname = @comandname"; }
                        if (kno == 3) { cmd.CommandText = "SELECT dats3 FROM rederdata  where comandname = @comandname"; }
                        if (kno == 4) { cmd.CommandText = "SELECT dats4 FROM rederdata  where comandname = @comandname"; }
                        if (kno == 5) { cmd.CommandText = "SELECT dats5 FROM rederdata  where comandname = @comandname"; }
                        if (kno == 6) { cmd.CommandText = "SELECT dats6 FROM rederdata  where comandname = @comandname"; }
                        if (kno == 7) { cmd.CommandText = "SELECT dats7 FROM rederdata  where comandname = @comandname"; }
                        if (kno == 8) { cmd.CommandText = "SELECT dats8 FROM rederdata  where comandname = @comandname"; }
                        if (kno == 9) { cmd.CommandText = "SELECT dats9 FROM rederdata  where comandname = @comandname"; }
                        if (kno == 10) { cmd.CommandText = "SELECT dats10 FROM rederdata  where comandname = @comandname"; }
                        if (kno == 11) { cmd.CommandText = "SELECT dats11 FROM rederdata  where comandname = @comandname"; }
                        if (kno == 12) { cmd.CommandText = "SELECT dats12 FROM rederdata  where comandname = @comandname"; }
                        if (kno == 13) { cmd.CommandText = "SELECT dats13 FROM rederdata  where comandname = @comandname"; }
                        if (kno == 14) { cmd.CommandText = "SELECT dats14 FROM rederdata  where comandname = @comandname"; }
                        if (kno == 15) { cmd.CommandText = "SELECT dats15 FROM rederdata  where comandname = @comandname"; }
                        if (kno == 16) { cmd.CommandText = "SELECT dats16 FROM rederdata  where comandname = @comandname"; }
                        if (kno == 17) { cmd.CommandText = "SELECT dats17 FROM rederdata  where comandname = @comandname"; }
                        if (kno == 18) { cmd.CommandText = "SELECT dats18 FROM rederdata  where comandname = @comandname"; }
                        if (kno == 19) { cmd.CommandText = "SELECT dats19 FROM rederdata  where comandname = @comandname"; }
                        if (kno == 20) { cmd.CommandText = "SELECT dats20 FROM rederdata  where comandname = @comandname"; }
                        // The command name is bound as a parameter, so quotes or other SQL
                        // characters in it are matched literally.
                        DbParameter param = cmd.CreateParameter();
                        param.ParameterName = "@comandname";
                        // A null command is matched as the empty string, both here and in the
                        // insert below.
                        param.Value = COMMAND ?? "";
                        cmd.Parameters.Add(param);
                        // The query text is logged before it runs and shows @comandname, not the
                        // bound value.
                        WriteMSG(cmd.CommandText, 0);
                        cmd.CommandType = CommandType.Text;
                        cmd.Connection = con;

                        // Fill opens the closed connection itself and closes it when done, which
                        // is why the connection is never opened here.
                        DbDataAdapter dataAdapter = factory.CreateDataAdapter();
                        dataAdapter.SelectCommand = cmd;
                        // Errors from here up are caught, logged, and 0 is returned without
                        // inserting a row.
                        dataAdapter.Fill(dataTable2);

                    }
                }
            }
            catch (Exception ex)
            {
                // This catch takes every exception type, not only SQLite errors.
                WriteMSG("GetCOMMAND_N(err):" + ex.Message, 1);
                return 0;
            }

            // This point is reached only after a fill that did not throw.
            WriteMSG("GetCOMMAND_N(s2):" + COMMAND, 1);

            // The query enumerates every filled row. Count() walks them once and the foreach walks
            // them again.
            aDataRow = from r in dataTable2.AsEnumerable() select r;
            if (aDataRow.Count() > 0)
            {
                string datsss = "";
                // If several rows share the command name, the last one read wins.
                foreach (var d in aDataRow)
                {
                    // The column read for each kno must be the one the SELECT for the same kno
                    // returned.
                    if (kno == 0) { datsss = d.Field<string>("datas"); }
                    if (kno == 1) { datsss = d.Field<string>("dats1"); }
                    if (kno == 2) { datsss = d.Field<string>("dats2"); }
                    if (kno == 3) { datsss = d.Field<string>("dats3"); }
                    if (kno == 4) { datsss = d.Field<string>("dats4"); }
                    if (kno == 5) { datsss = d.Field<string>("dats5"); }
                    if (kno == 6) { datsss = d.Field<string>("dats6"); }
                    if (kno == 7) { datsss = d.Field<string>("dats7"); }
                    if (kno == 8) { datsss = d.Field<string>("dats8"); }
                    if (kno == 9) { datsss = d.Field<string>("dats9"); }
                    if (kno == 10) { datsss = d.Field<string>("dats10"); }
                    if (kno == 11) { datsss = d.Field<string>("dats11"); }
                    if (kno == 12) { datsss = d.Field<string>("dats12"); }
                    if (kno == 13) { datsss = d.Field<string>("dats13"); }
                    if (kno == 14) { datsss = d.Field<string>("dats14"); }
                    if (kno == 15) { datsss = d.Field<string>("dats15"); }
                    if (kno == 16) { datsss = d.Field<string>("dats16"); }
                    if (kno == 17) { datsss = d.Field<string>("dats17"); }
                    if (kno == 18) { datsss = d.Field<string>("dats18"); }
                    if (kno == 19) { datsss = d.Field<string>("dats19"); }
                    if (kno == 20) { datsss = d.Field<string>("dats20"); }
                }
                // The raw text is logged before parsing, so the log can tell a stored "0" from
                // text that merely parsed to 0.
                WriteMSG(datsss, 0);
                int ret = 0;
                // A null column (DBNull read as null), an empty string or non-numeric text leaves
                // ret at 0. For example, "12" gives 12 and "1.5" gives 0.
                int.TryParse(datsss, out ret);
                WriteMSG("GetCOMMAND_N(e1):" + datsss, 1);
                return ret;
            }
            else
            {
                WriteMSG("COMMANDが存在しません:" + COMMAND, 1);

                // Adds the command with type 88 and datas '0', so later reads find a row. The dats
                // columns are left to the table's defaults. A failed insert is only logged, and 0
                // is still returned.
                try
                {
                    // The insert uses its own SQLiteConnection, opened explicitly, rather than the
                    // factory path used for the read.
                    SQLiteConnection connect = new SQLiteConnection(SingletonModel.Instance.Conectdatabase + m_SQLiteConnection);
                    connect.Open();
                    // Only the command name is a parameter; the type 88 and the '0' text are
                    // fixed.
                    string query = "insert into rederdata (type, comandname, datas) VALUES(88,@comandname,'0');";
                    WriteMSG(query, 0);
                    SQLiteCommand cmd = new SQLiteCommand(query, connect);
                    cmd.Parameters.AddWithValue("@comandname", COMMAND ?? "");
                    cmd.ExecuteNonQuery();
                    cmd.Dispose();
                    connect.Close();
                    connect.Dispose();
                    connect = null;
                }
                catch (SQLiteException ex)
                {
                    WriteMSG("GetCOMMAND_N(err2):" + ex.Message, 1);
                }
            }
            // This point is reached after the insert attempt, whether or not it succeeded.
            WriteMSG("GetCOMMAND_N(e2)", 1);
            return 0;
        }

        // COMMAND指示に送信データを設定
        public static void SetCOMMAND_S(string COMMAND, string SETDAT, int kno)
        {
            // Writes SETDAT into the column chosen by kno in the row named COMMAND. If the update
            // changes no row, the row is inserted instead.
            WriteMSG("SetCOMMAND_S(s):" + COMMAND, 1);

            // The connection is opened before the try, so an open failure is thrown to the caller
            // instead of being logged.
            SQLiteConnection connect = new SQLiteConnection(SingletonModel.Instance.Conectdatabase + m_SQLiteConnection);
            connect.Open();
            // The update and any insert run on this one connection inside this transaction. The
            // transaction is committed in the finally block.
            SQLiteTransaction myTransaction = connect.BeginTransaction();
            try
            {
                string db = SETDAT;

                // This default leaves check2 alone and applies to any kno other than 0 to 20 and
                // 100; for example, kno 25 writes only datas. kno 100 writes datas and sets
                // check2. kno 0 writes the same value to both datas and dats1.
                string query = "UPDATE rederdata SET datas = @setdat where comandname = @comandname";
                if (kno == 100) { query = "UPDATE rederdata SET check2 = true, datas = @setdat where comandname = @comandname"; }
                if (kno == 0) { query = "UPDATE rederdata SET check2 = true, datas = @setdat, dats1 = @setdat where comandname = @comandname"; }
                if (kno == 1) { query = "UPDATE rederdata SET check2 = true, dats1 = @setdat where comandname = @comandname"; }
                if (kno == 2) { query = "UPDATE rederdata SET check2 = true, dats2 = @setdat where comandname = @comandname"; }
                if (kno == 3) { query = "UPDATE rederdata SET check2 = true, dats3 = @setdat where comandname = @comandname"; }
                if (kno == 4) { query = "UPDATE rederdata SET check2 = true, dats4 = @setdat where comandname = @comandname"; }
                if (kno == 5) { query = "UPDATE rederdata SET check2 = true, dats5 = @setdat where comandname = @comandname"; }
                if (kno == 6) { query = "UPDATE rederdata SET check2 = true, dats6 = @setdat where comandname = @comandname"; }
                if (kno == 7) { query = "UPDATE rederdata SET check2 = true, dats7 = @setdat where comandname = @comandname"; }
                if (kno == 8) { query = "UPDATE rederdata SET check2 = true, dats8 = @setdat where comandname = @comandname"; }
                if (kno == 9) { query = "UPDATE rederdata SET check2 = true, dats9 = @setdat where comandname = @comandname"; }
                if (kno == 10) { query = "UPDATE rederdata SET check2 = true, dats10 = @setdat where comandname = @comandname"; }
                if (kno == 11) { query = "UPDATE rederdata SET check2 = true, dats11 = @setdat where comandname = @comandname"; }
                if (kno == 12) { query = "UPDATE rederdata SET check2 = true, dats12 = @setdat where comandname = @comandname"; }
                if (kno == 13) { query = "UPDATE rederdata SET check2 = true, dats13 = @setdat where comandname = @comandname"; }
                if (kno == 14) { query = "UPDATE rederdata SET check2 = true, dats14 = @setdat where comandname = @comandname"; }
                if (kno == 15) { query = "UPDATE rederdata SET check2 = true, dats15 = @setdat where comandname = @comandname"; }
                if (kno == 16) { query = "UPDATE rederdata SET check2 = true, dats16 = @setdat where comandname = @comandname"; }
                if (kno == 17) { query = "UPDATE rederdata SET check2 = true, dats17 = @setdat where comandname = @comandname"; }
                if (kno == 18) { query = "UPDATE rederdata SET check2 = true, dats18 = @setdat where comandname = @comandname"; }
                if (kno == 19) { query = "UPDATE rederdata SET check2 = true, dats19 = @setdat where comandname = @comandname"; }
                if (kno == 20) { query = "UPDATE rederdata SET check2 = true, dats20 = @setdat where comandname = @comandname"; }
                WriteMSG(query, 0);
                SQLiteCommand cmd = new SQLiteCommand(query, connect);
                // Null values are stored as the empty string.
                cmd.Parameters.AddWithValue("@setdat", db ?? "");
                // Because of the ?? "", a null name updates the row named "", and creates it if it
                // is absent.
                cmd.Parameters.AddWithValue("@comandname", COMMAND ?? "");
                // When no row was updated, the command does not exist yet. The insert fills
                // datas, or the matching dats column for kno 1 to 20.
                if (cmd.ExecuteNonQuery() < 1)
                {
                    try
                    {
                        // DBに追加
                        string query2 = "insert into rederdata (type, comandname, datas) VALUES(88,@comandname,@setdat);";
                        // For example, kno 7 builds an insert into (type, comandname, dats7). For
                        // kno 0, 100 or any other value only datas is filled, and the inserted row
                        // gets neither check2 nor, for kno 0, dats1.
                        if (kno >= 1 && kno <= 20) { query2 = "insert into rederdata (type, comandname, dats" + kno.ToString() + ") VALUES(88,@comandname,@setdat);"; }
                        WriteMSG(query2, 0);
                        SQLiteCommand cmd2 = new SQLiteCommand(query2, connect);
                        cmd2.Parameters.AddWithValue("@comandname", COMMAND ?? "");
                        cmd2.Parameters.AddWithValue("@setdat", db ?? "");
                        cmd2.ExecuteNonQuery();
                        cmd2.Dispose();
                    }
                    catch (SQLiteException ex)
                    {
                        WriteMSG("SetCOMMAND_S:" + ex.Message, 1);
                    }
                }
                cmd.Dispose();
                cmd = null;
            }
            catch (SQLiteException ex)
            {
                WriteMSG("SetCOMMAND_S:" + ex.Message, 1);
            }
            finally
            {
                // There is no rollback path, so whatever the statements changed before an error is
                // committed.
                myTransaction.Commit();
                connect.Close();
                connect.Dispose();
                connect = null;
            }
            WriteMSG("SetCOMMAND_S(e)", 1);
        }

        // COMMAND指示に送信データと同じ値を返信データに取得
        public static string GetCOMMAND_S(string COMMAND, int kno)
        {
            // Returns the text of the column chosen by kno in the row named COMMAND, using the
            // same kno-to-column mapping as SetCOMMAND_S. A value written with one kno is read
            // back with the same kno.
            WriteMSG("GetCOMMAND_S(s):" + COMMAND, 1);

            EnumerableRowCollection<DataRow> aDataRow;
            try
            {
                // GetCOMMAND_S
                dataTable2.Clear();
                DbProviderFactory factory = DbProviderFactories.GetFactory("System.Data.SQLite");
                using (DbConnection con = factory.CreateConnection())
                {
                    con.ConnectionString = SingletonModel.Instance.Conectdatabase + m_SQLiteConnection; //DB情報
                    using (con)
                    {
                        DbCommand cmd = con.CreateCommand();

                        // kno 100 and kno 0 both read datas. Any kno outside 0 to 20 and 100
                        // leaves no query text, the fill throws, and "" is returned.
                        if (kno == 100) { cmd.CommandText = "SELECT datas FROM rederdata  where comandname = @comandname"; }
                        if (kno == 0) { cmd.CommandText = "SELECT datas FROM rederdata  where comandname = @comandname"; }
                        if (kno == 1) { cmd.CommandText = "SELECT dats1 FROM rederdata  where comandname = @comandname"; }
                        if (kno == 2) { cmd.CommandText = "SELECT dats2 FROM rederdata  where comandname = @comandname"; }
                        if (kno == 3) { cmd.CommandText = "SELECT dats3 FROM rederdata  where comandname = @comandname"; }
                        if (kno == 4) { cmd.CommandText = "SELECT dats4 FROM rederdata  where comandname = @comandname"; }
                        if (kno == 5) { cmd.CommandText = "SELECT dats5 FROM rederdata  where comandname = @comandname"; }
                        if (kno == 6) { cmd.CommandText = "SELECT dats6 FROM rederdata  where comandname = @comandname"; }
                        if (kno == 7) { cmd.CommandText = "SELECT dats7 FROM rederdata  where comandname = @comandname"; }
                        if (kno == 8) { cmd.CommandText = "SELECT dats8 FROM rederdata  where comandname = @comandname"; }
                        if (kno == 9) { cmd.CommandText = "SELECT dats9 FROM rederdata  where comandname = @comandname"; }
                        if (kno == 10) { cmd.CommandText = "SELECT dats10 FROM rederdata  where comandname = @comandname"; }
                        if (kno == 11) { cmd.CommandText = "SELECT dats11 FROM rederdata  where comandname = @comandname"; }
                        if (kno == 12) { cmd.CommandText = "SELECT dats12 FROM rederdata  where comandname = @comandname"; }
                        if (kno == 13) { cmd.CommandText = "SELECT dats13 FROM rederdata  where comandname = @comandname"; }
                        if (kno == 14) { cmd.CommandText = "SELECT dats14 FROM rederdata  where comandname = @comandname"; }
                        if (kno == 15) { cmd.CommandText = "SELECT dats15 FROM rederdata  where comandname = @comandname"; }
                        if (kno == 16) { cmd.CommandText = "SELECT dats16 FROM rederdata  where comandname = @comandname"; }
                        if (kno == 17) { cmd.CommandText = "SELECT dats17 FROM rederdata  where comandname = @comandname"; }
                        if (kno == 18) { cmd.CommandText = "SELECT dats18 FROM rederdata  where comandname = @comandname"; }
                        if (kno == 19) { cmd.CommandText = "SELECT dats19 FROM rederdata  where comandname = @comandname"; }
                        if (kno == 20) { cmd.CommandText = "SELECT dats20 FROM rederdata  where comandname = @comandname"; }
                        // This is the same null-to-empty mapping as the insert below, so a null
                        // name reads and creates the row named "".
                        DbParameter param = cmd.CreateParameter();
                        param.ParameterName = "@comandname";
                        param.Value = COMMAND ?? "";
                        cmd.Parameters.Add(param);
                        WriteMSG(cmd.CommandText, 0);
                        cmd.CommandType = CommandType.Text;
                        cmd.Connection = con;

                        DbDataAdapter dataAdapter = factory.CreateDataAdapter();
                        dataAdapter.SelectCommand = cmd;
                        // Errors up to here are logged and "" is returned. An empty table afterwards
                        // sends the call into the insert branch.
                        dataAdapter.Fill(dataTable2);

                    }
                }
            }
            catch (Exception ex)
            {
                // As in GetCOMMAND_N, any exception type is caught here, but this method returns
                // "" instead of 0.
                WriteMSG("GetCOMMAND_S(err):" + ex.Message, 1);
                return "";
            }

            WriteMSG("GetCOMMAND_S(s2):" + COMMAND, 1);

            aDataRow = from r in dataTable2.AsEnumerable() select r;
            if (aDataRow.Count() > 0)
            {
                string datsss = "";
                // With duplicate command names, the value of the last row read is returned.
                foreach (var d in aDataRow)
                {
                    // Field<string> gives null for a NULL column. When the row exists but the
                    // chosen column holds NULL, this method returns null rather than "".
                    if (kno == 100) { datsss = d.Field<string>("datas"); }
                    if (kno == 0) { datsss = d.Field<string>("datas"); }
                    if (kno == 1) { datsss = d.Field<string>("dats1"); }
                    if (kno == 2) { datsss = d.Field<string>("dats2"); }
                    if (kno == 3) { datsss = d.Field<string>("dats3"); }
                    if (kno == 4) { datsss = d.Field<string>("dats4"); }
                    if (kno == 5) { datsss = d.Field<string>("dats5"); }
                    if (kno == 6) { datsss = d.Field<string>("dats6"); }
                    if (kno == 7) { datsss = d.Field<string>("dats7"); }
                    if (kno == 8) { datsss = d.Field<string>("dats8"); }
                    if (kno == 9) { datsss = d.Field<string>("dats9"); }
                    if (kno == 10) { datsss = d.Field<string>("dats10"); }
                    if (kno == 11) { datsss = d.Field<string>("dats11"); }
                    if (kno == 12) { datsss = d.Field<string>("dats12"); }
                    if (kno == 13) { datsss = d.Field<string>("dats13"); }
                    if (kno == 14) { datsss = d.Field<string>("dats14"); }
                    if (kno == 15) { datsss = d.Field<string>("dats15"); }
                    if (kno == 16) { datsss = d.Field<string>("dats16"); }
                    if (kno == 17) { datsss = d.Field<string>("dats17"); }
                    if (kno == 18) { datsss = d.Field<string>("dats18"); }
                    if (kno == 19) { datsss = d.Field<string>("dats19"); }
                    if (kno == 20) { datsss = d.Field<string>("dats20"); }
                }
                WriteMSG(datsss, 0);
                WriteMSG("GetCOMMAND_S(e1):" + datsss, 1);
                // The text is returned unparsed, unlike in GetCOMMAND_N.
                return datsss;
            }
            else
            {
                WriteMSG("COMMANDが存在しません:" + COMMAND, 1);

                // Creates the missing command with type 88 and an empty datas. Insert errors are
                // logged and "" is still returned.
                try
                {
                    // The insert opens a separate connection after the read's connection has been
                    // disposed.
                    SQLiteConnection connect = new SQLiteConnection(SingletonModel.Instance.Conectdatabase + m_SQLiteConnection);
                    connect.Open();
                    // Here the missing row starts with an empty datas, while GetCOMMAND_N starts
                    // it with '0'. Whichever getter runs first for a new name decides that first
                    // value.
                    string query = "insert into rederdata (type, comandname, datas) VALUES(88,@comandname,'');";
                    WriteMSG(query, 0);
                    SQLiteCommand cmd = new SQLiteCommand(query, connect);
                    cmd.Parameters.AddWithValue("@comandname", COMMAND ?? "");
                    cmd.ExecuteNonQuery();
                    cmd.Dispose();
                    connect.Close();
                    connect.Dispose();
                    connect = null;
                }
                catch (SQLiteException ex)
                {
                    WriteMSG("GetCOMMAND_S(err2):" + ex.Message, 1);
                }
            }
            WriteMSG("GetCOMMAND_S(e2)", 1);
            // This point is reached after the insert attempt, so a name that was missing always
            // returns "".
            return "";
        }

        // scrollチェック
        public static bool Chk_object_N(object sender, int chk)
        {
            // b stays true when the value fits. It also stays true when sender is none of the
            // three control types, and then nothing is changed.
            bool b = true;
            // The type test is exact, so a control derived from NumericUpDown, ComboBox or
            // TrackBar falls through every branch. A null sender throws here.
            if (sender.GetType().Equals(typeof(NumericUpDown)))
            {
                // In range means Minimum <= chk <= Maximum, with both ends allowed. For example,
                // with a range of 0 to 10, chk 10 is set as is.
                if ((((NumericUpDown)sender).Maximum >= chk) && (((NumericUpDown)sender).Minimum <= chk))
                {
                    ((NumericUpDown)sender).Value = chk;
                }
                else
                {
                    // Above range the control is set to its Maximum. For example, chk 15 with a
                    // range of 0 to 10 gives 10 and returns false.
                    if (((NumericUpDown)sender).Maximum < chk)
                    {
                        ((NumericUpDown)sender).Value = ((NumericUpDown)sender).Maximum;
                    }
                    // Below range the control is set to its Minimum. For example, chk -3 with a
                    // range of 0 to 10 gives 0 and returns false.
                    if (((NumericUpDown)sender).Minimum > chk)
                    {
                        ((NumericUpDown)sender).Value = ((NumericUpDown)sender).Minimum;
                    }
                    // Any clamped value has already been assigned at this point. An assignment
                    // that changes Value raises ValueChanged, just as a user edit would.
                    WriteMSG("Err", 0);
                    // Out-of-range requests are also written to the console with the rejected
                    // number.
                    Console.WriteLine("2023.06.28:Err:NumericUpDown:" + chk.ToString());
                    // false means the requested value was not applied as given; the control now
                    // holds the nearest end of its range.
                    b = false;
                }
            }
            else if (sender.GetType().Equals(typeof(ComboBox)))
            {
                // chk must be below Items.Count, so for 3 items, 0 to 2 are taken. Negative values
                // also pass this check, and -1 clears the selection.
                if ((((ComboBox)sender).Items.Count > chk))
                {
                    ((ComboBox)sender).SelectedIndex = chk;
                }
                else
                {
                    // Unlike the other two controls, an out-of-range index is not clamped. The
                    // current selection is kept.
                    WriteMSG("Err", 0);
                    // Here false means the control was left unchanged. An index below -1 never
                    // reaches this branch, because it passes the check above and the SelectedIndex
                    // setter then throws.
                    b = false;
                }
            }
            else if (sender.GetType().Equals(typeof(TrackBar)))
            {
                // The TrackBar follows the same inclusive range and clamping rules as the
                // NumericUpDown above.
                if ((((TrackBar)sender).Maximum >= chk) && (((TrackBar)sender).Minimum <= chk))
                {
                    ((TrackBar)sender).Value = chk;
                }
                else
                {
                    // Assigning Value raises the TrackBar's ValueChanged event whenever the value
                    // actually changes.
                    if (((TrackBar)sender).Maximum < chk)
                    {
                        ((TrackBar)sender).Value = ((TrackBar)sender).Maximum;
                    }
                    if (((TrackBar)sender).Minimum > chk)
                    {
                        ((TrackBar)sender).Value = ((TrackBar)sender).Minimum;
                    }
                    WriteMSG("Err", 0);
                    Console.WriteLine("2023.06.28:Err:TrackBar:" + chk.ToString());
                    // false means the TrackBar now holds an end of its range instead of chk.
                    b = false;
                }
            }



            return b;
        }

        // 言語変更
        public static void SetLanguage(int SETDAT)
        {
            // Stores SETDAT as text in the language column of Configdata.
            WriteMSG("SetLanguage(s)", 1);

            // The connection is opened outside the try, so an open failure propagates without
            // being logged.
            SQLiteConnection connect = new SQLiteConnection(SingletonModel.Instance.Conectdatabase + m_SQLiteConnection);
            connect.Open();
            SQLiteTransaction myTransaction = connect.BeginTransaction();
            try
            {
                // SETDAT is an int, so the text placed in the query is only digits and an optional
                // minus sign.
                string db = SETDAT.ToString();

                // The statement has no WHERE, so every Configdata row is updated. For example,
                // SETDAT 2 gives UPDATE Configdata SET language = '2'.
                string query = "UPDATE Configdata SET language = '" + db + "'";
                WriteMSG(query, 0);

                SQLiteCommand cmd = new SQLiteCommand(query, connect);
                // Zero affected rows means Configdata is empty. Only a log entry results.
                if (cmd.ExecuteNonQuery() < 1)
                {
                    WriteMSG("ErrCommand:", 0);
                }
                cmd.Dispose();
            }
            catch (SQLiteException ex)
            {
                // Other exception types are not caught here; the finally still commits and closes
                // before they propagate.
                WriteMSG("SetLanguage:" + ex.Message, 1);
            }
            finally
            {
                // The commit runs in finally, after the catch has logged any SQLite error.
                myTransaction.Commit();
                // Close and Dispose run after the commit, on the error path as well.
                connect.Close();
                connect.Dispose();
                connect = null;
            }
            WriteMSG("SetLanguage(e)", 1);
        }
        public static int GetLanguage()
        {
            // Reads language from Configdata and returns it as an int. It returns 0 when there is
            // no row or when the text is not an integer.
            WriteMSG("GetLanguage(s)", 1);

            EnumerableRowCollection<DataRow> aDataRow;
            try
            {
                // Shares dataTable2 with the command getters, so it must be cleared before
                // filling.
                dataTable2.Clear();
                DbProviderFactory factory = DbProviderFactories.GetFactory("System.Data.SQLite");
                using (DbConnection con = factory.CreateConnection())
                {
                    con.ConnectionString = SingletonModel.Instance.Conectdatabase + m_SQLiteConnection; //DB情報
                    using (con)
                    {
                        DbCommand cmd = con.CreateCommand();
                        // With no WHERE, the value of the last Configdata row read is returned
                        // when there are several.
                        cmd.CommandText = "SELECT language FROM Configdata";
                        WriteMSG(cmd.CommandText, 0);
                        cmd.CommandType = CommandType.Text;
                        cmd.Connection = con;

                        DbDataAdapter dataAdapter = factory.CreateDataAdapter();
                        dataAdapter.SelectCommand = cmd;
                        // Fill opens and closes the connection itself and adds the language column
                        // to dataTable2 when needed.
                        dataAdapter.Fill(dataTable2);
                    }
                }
            }
            catch (Exception ex)
            {
                // Unlike the command getters, a failed query is only logged and the method goes on
                // to read dataTable2. A failure before the fill leaves the table cleared and
                // empty, so 0 is returned.
                WriteMSG("GetLanguage:" + ex.Message, 1);
            }

            aDataRow = from r in dataTable2.AsEnumerable() select r;
            if (aDataRow.Count() > 0)
            {
                string datsss = "";
                foreach (var d in aDataRow)
                {
                    // The value is read as a string, matching the quoted text SetLanguage stores.
                    // For example, a stored '2' returns 2.
                    datsss = d.Field<string>("language");
                }
                WriteMSG(datsss, 0);
                int ret = 0;
                // A failed parse leaves ret at 0, which the caller cannot tell apart from a stored
                // "0".
                int.TryParse(datsss, out ret);
                // This early return skips the end log line written further down.
                return ret;
            }
            else
            {
                // With no Configdata row nothing is inserted, unlike in the command getters.
                WriteMSG("COMMANDが存在しません:", 0);
            }
            WriteMSG("GetLanguage(e)", 1);
            // This point is reached only when no Configdata row was read.
            return 0;
        }//入力言語取得

        // IMEboot設定
        public static void SetImechk(int SETDAT)
        {
            // Follows the same steps as SetLanguage, but for the imechk column.
            WriteMSG("SetImechk(s)", 1);

            SQLiteConnection connect = new SQLiteConnection(SingletonModel.Instance.Conectdatabase + m_SQLiteConnection);
            connect.Open();
            SQLiteTransaction myTransaction = connect.BeginTransaction();
            try
            {
                // Only the text of an int goes into the query.
                string db = SETDAT.ToString();

                // Without a WHERE, every Configdata row gets the value; for example, SETDAT 1
                // writes '1' to imechk in all rows.
                string query = "UPDATE Configdata SET imechk = '" + db + "'";
                WriteMSG(query, 0);

                SQLiteCommand cmd = new SQLiteCommand(query, connect);
                // An empty Configdata leaves the update with no rows. This is only logged, and no
                // row is created.
                if (cmd.ExecuteNonQuery() < 1)
                {
                    WriteMSG("ErrCommand:", 0);
                }
                cmd.Dispose();
            }
            catch (SQLiteException ex)
            {
                // Only SQLite errors are logged here; the finally commits either way.
                WriteMSG("SetImechk:" + ex.Message, 1);
            }
            finally
            {
                // The commit is in finally and runs after a logged error too.
                myTransaction.Commit();
                connect.Close();
                connect.Dispose();
                connect = null;
            }
            WriteMSG("SetImechk(e)", 1);
        }
        public static int GetImechk()
        {
            // Reads imechk the same way GetLanguage reads language, but without the start and end
            // log lines. A missing row, a failed query and non-numeric text all give 0.
            EnumerableRowCollection<DataRow> aDataRow;
            try
            {
                // The shared table is cleared so an earlier query's rows are not parsed as imechk.
                dataTable2.Clear();
                DbProviderFactory factory = DbProviderFactories.GetFactory("System.Data.SQLite");
                using (DbConnection con = factory.CreateConnection())
                {
                    con.ConnectionString = SingletonModel.Instance.Conectdatabase + m_SQLiteConnection; //DB情報
                    using (con)
                    {
                        DbCommand cmd = con.CreateCommand();
                        // When there are several rows, the last one's value is returned.
                        cmd.CommandText = "SELECT imechk FROM Configdata";
                        WriteMSG(cmd.CommandText, 0);
                        cmd.CommandType = CommandType.Text;
                        cmd.Connection = con;

                        DbDataAdapter dataAdapter = factory.CreateDataAdapter();
                        dataAdapter.SelectCommand = cmd;
                        dataAdapter.Fill(dataTable2);
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is only logged, and the method then reads whatever dataTable2 holds
                // after the clear.
                WriteMSG("GetImechk:" + ex.Message, 1);
            }

            aDataRow = from r in dataTable2.AsEnumerable() select r;
            if (aDataRow.Count() > 0)
            {
                string datsss = "";
                foreach (var d in aDataRow)
                {
                    datsss = d.Field<string>("imechk");
                }
                WriteMSG(datsss, 0);
                int ret = 0;
                // A stored '1' returns 1; empty or non-numeric text leaves ret at 0.
                int.TryParse(datsss, out ret);
                return ret;
            }
            else
            {
                WriteMSG("COMMANDが存在しません:", 0);
            }
            // This point is reached only when dataTable2 has no rows.
            return 0;
        }
    }
}
