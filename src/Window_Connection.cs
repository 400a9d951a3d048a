using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using static AlvaTro.Window_Connection_Register;
using System.Data.Common;
using System.Data.SQLite;

using System.Globalization;
using AlvaTro.Properties;   //2023.08.22 add


namespace AlvaTro
{
    public partial class Window_Connection : System.Windows.Forms.Form
    {
        /// <summary>
        /// Plain row shape with three string properties matching the grid's number, name and
        /// address columns; within this file it is used only as the element type of ViewCollection.
        /// </summary>
        public class ViewData
        {
            public string NO { get; set; }
            public string NAME { get; set; }
            public string IP { get; set; }
        }

        /// <summary>
        /// Holds the first-cell value of the row last pressed with the mouse, or the literal "null"
        /// when the press missed a cell or hit the grid's last row; only testGridView1_MouseDown
        /// sets it.
        /// </summary>
        private string delete_str = null;

        /// <summary>
        /// The grid is bound to this table in Form1_Load; SQL_Edit clears and refills this same
        /// instance instead of replacing it, so the binding stays valid across reloads. FormClosed
        /// disposes it and sets it to null.
        /// </summary>
        private System.Data.DataTable dataTable = new System.Data.DataTable();
        /// <summary>
        /// Scratch table shared by GetLanguage, GetImechk, the delete renumbering, connect and
        /// edit; each clears it before filling, so its rows only mean something until the next of
        /// those calls.
        /// </summary>
        private System.Data.DataTable dataTable2 = new System.Data.DataTable();
        /// <summary>
        /// Last grid hit test from MouseDown; it stays null until the first press, and while it is
        /// null the DELETE branch of SQL_Edit returns without doing anything.
        /// </summary>
        private DataGridView.HitTestInfo hti = null;

        /// <summary>
        /// Adapter from the most recent SQL_Edit fill; the UPDATE branch builds its write commands
        /// from whatever select this adapter last held.
        /// </summary>
        private System.Data.SQLite.SQLiteDataAdapter adapter = null;
        /// <summary>
        /// Opened in the constructor and kept open for the form's life; SQL_Edit runs all of its
        /// statements on it and FormClosed closes it.
        /// </summary>
        private System.Data.SQLite.SQLiteConnection con = null;     //2021.03.18

        private ObservableCollection<ViewData> ViewCollection = new ObservableCollection<ViewData>();

        /// <summary>
        /// Main window reached from this form; null until a connect opens one, and set back to null
        /// once its modal run ends.
        /// </summary>
        private MainWindow _window_main;
        /// <summary>
        /// Display mode stored by DispMode. In mode 0 the form asks before closing; in mode 1 it
        /// hides instead of closing and sends the close box through WndProc. Other values are
        /// stored but select none of those branches.
        /// </summary>
        int dispmoded = 0;
        /// <summary>
        /// Set by CloseAPR and by the exit path at the end of Button_Connect_Click so that the
        /// mode-0 close confirmation is skipped.
        /// </summary>
        bool m_closeflg = false;

        /// <summary>
        /// Set by CloseConect; while it is true, the offline branch of Button_Connect_Click hides
        /// this form without opening or reactivating the main window.
        /// </summary>
        bool m_closeConect = false;

        /// <summary>
        /// Set to true by Realease after it starts the collection thread, and back to false by
        /// WaitForGC in its finally block.
        /// </summary>
        private bool _Wait;

        /// <summary>
        /// Chooses the database by product flag, stops if the file is absent, opens the shared
        /// connection, applies the stored language and only then builds the controls. The flags are
        /// tested in the order alvitecFlg, then syranexFlg, so if both were set the first would
        /// win.
        /// </summary>
        public Window_Connection()
        {
            //2020.11.25
            if (SingletonModel.Instance.alvitecFlg)
            {
                // Connection string built under the common application data folder; the shared
                // connection uses it as is, and every other connection in this file starts from it
                // and appends its own options.
                SingletonModel.Instance.Conectdatabase = "Data Source=" + Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\Config\database\Config.sqlite";
            }
            else if (SingletonModel.Instance.syranexFlg)
            {
                SingletonModel.Instance.Conectdatabase = "Data Source=" + Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\FixedConfig7000\database\Config.sqlite";
            }
            else
            {
                SingletonModel.Instance.Conectdatabase = "Data Source=" + Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\AlvaTro\database\Config.sqlite";
            }
            // The chosen connection string is logged so the file actually in use can be checked
            // after a run.
            DatabeseClass.WriteMSG("2021.09.10:(Conectdatabase) = " + SingletonModel.Instance.Conectdatabase);

            //2020.11.25
            string databasefile = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\Config\database\Config.sqlite";
            // Same three-way choice as above, but as a plain file path for File.Exists; both
            // chains have to be changed together, or the check tests a different file from the one
            // that is opened.
            if (SingletonModel.Instance.alvitecFlg)
            {
                databasefile = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\Config\database\Config.sqlite";
            }
            else if (SingletonModel.Instance.syranexFlg)
            {
                databasefile = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\FixedConfig7000\database\Config.sqlite";
            }
            else
            {
                databasefile = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\AlvaTro\database\Config.sqlite";
            }
            // When the file is missing, the user is told, the form is closed and the application
            // exits; the return also skips opening the connection and InitializeComponent, so
            // nothing after this point in the constructor runs.
            if (!File.Exists(databasefile))
            {
                System.Windows.Forms.MessageBox.Show(AlvaTro.Properties.Resources.err_2_1, AlvaTro.Properties.Resources.msg_confirm, MessageBoxButtons.OK);

                Close();
                Application.Exit();
                return;

            }

            //2020.09.02：「SQLiteConnection」定義をここに移動 改修
            if (con != null)
            {
                con.Close();
                con.Dispose();
                con = null;
            }

            // Opening the connection here, before the form loads, lets Form1_Load fill the grid
            // straight away; a failure to open throws out of the constructor.
            con = new SQLiteConnection(SingletonModel.Instance.Conectdatabase);
            con.Open();

            //2020.07.30
            int templanguage = GetLanguage();
            // The stored language code picks the UI culture: 1 gives English, 2 gives Chinese, and
            // 0 or any other value keeps the invariant culture, so the neutral resources are used.
            // GetLanguage returns 0 when Configdata is empty or the read fails, which also lands
            // on the invariant culture.
            SingletonModel.Instance.languagemode = templanguage;
            CultureInfo uic = System.Globalization.CultureInfo.GetCultureInfo("");
            if (SingletonModel.Instance.languagemode == 1)
            {
                uic = System.Globalization.CultureInfo.GetCultureInfo("en");
            }
            else if (SingletonModel.Instance.languagemode == 2)
            {
                uic = System.Globalization.CultureInfo.GetCultureInfo("zh");
            }
            // Set on the current thread before InitializeComponent, so
            // ComponentResourceManager.ApplyResources and the Resources properties hand out the
            // chosen culture's texts for every control.
            System.Threading.Thread.CurrentThread.CurrentUICulture = uic;

            InitializeComponent();
        }


        /// <summary>
        /// Fills the grid from ReaderList, fixes its look and behavior, sets the localized headers
        /// and the title, and enables the buttons that need a selected row only when at least one
        /// row exists.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            AppContext.SetSwitch("Switch.UseLegacyAccessibilityFeatures", true);
            AppContext.SetSwitch("Switch.UseLegacyAccessibilityFeatures.2", true);
            AppContext.SetSwitch("Switch.UseLegacyAccessibilityFeatures.3", true);
            /*
             * Switch.UseLegacyAccessibilityFeaturesは、WinForms の AccessibleObject の作成の既定の動作を制御します。
             *【意味】
             *      下位互換性を有効にする場合は、true に設定します。
             *      UIAutomationClientSideProviders 未登録の AccessibleObject には、UI オートメーション プロパティを提供するフォールバックとして MSAA プロバイダーが使用されます。
             * SetSwitch を使用して、true を初期値として設定する必要があります。
             * 
             * 以下全て同じ意味です。
             * Switch.UseLegacyAccessibilityFeatures = 既定false
             * Switch.UseLegacyAccessibilityFeatures.2 = 既定false
             * Switch.UseLegacyAccessibilityFeatures.3 = 既定false
             * 
             * メモ  .NETFramework 側の TargetFramework を .NET Framework 4.7.2 にする必要があり
             */
            SQL_Edit("READ_DATA", "ReaderList", "");
            // Bound after the fill: Mono's grid makes its columns only from the columns the table
            // has when it is bound.
            testGridView1.DataSource = dataTable;
            // The first row is selected only when the fill returned rows; on an empty table
            // Rows[0] does not exist.
            if (testGridView1.Rows.Count > 0)
            {
                testGridView1.Rows[0].Selected = true;
            }

            // Starting button layout for the disconnected form: DisconnectAPR repeats these four
            // calls after a disconnect, and ConnectAPR and the connect paths use the opposite
            // values.
            Util.BSC(Button_Register, true);
            Util.BSC(Button_Delete, true);
            Util.BSC(Button_Connect, true);
            Util.BSC(Button_Disconnect, false);

            testGridView1.MultiSelect = false; // 複数行選択を不可に設定
            testGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect; // 行選択可能
            testGridView1.AllowUserToAddRows = false; // 行追加を抑制
            testGridView1.RowHeadersVisible = false; // 「編集中の行ヘッダーの図」非表示

            //◇2020.07.30
            testGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells; // 列幅を自動調整
            // Cells are read-only; rows change only through the register dialog opened by a
            // double-click, which writes them back with SQL.
            testGridView1.ReadOnly = true;   // 編集不可とする
            testGridView1.AllowUserToDeleteRows = false; // 行削除不可とする

            // The language is read again here and stored in the singleton; the UI culture chosen
            // in the constructor is not changed by this call.
            int templanguage = GetLanguage();
            SingletonModel.Instance.languagemode = templanguage;

            // Access by index assumes the bound table has the three columns no, name and ipadres
            // from the READ_DATA select, in that order; the header texts come from the localized
            // resources.
            testGridView1.Columns[0].HeaderText = AlvaTro.Properties.Resources.Header_2_1;
            testGridView1.Columns[1].HeaderText = AlvaTro.Properties.Resources.Header_2_2;
            testGridView1.Columns[2].HeaderText = AlvaTro.Properties.Resources.Header_2_3;
            // Minimum widths keep the number, name and address columns readable under AllCells
            // sizing, which would otherwise shrink a column to its widest cell; for example, a
            // one-digit number column still gets 40 pixels.
            testGridView1.Columns[0].MinimumWidth = 40;
            testGridView1.Columns[1].MinimumWidth = 140;
            testGridView1.Columns[2].MinimumWidth = 100;
            testGridView1.AutoResizeColumns();

            // Sorting is turned off because rows are tied to the database by position: grid index
            // i is sent to SQL as offset i or as no = i + 1, which only matches the unsorted
            // order.
            foreach (var column in testGridView1.Columns)
            {
                ((DataGridViewColumn)column).SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            // Delete and Connect act on the selected row, so they are enabled only when a row
            // exists.
            if (testGridView1.Rows.Count > 0)
            {
                testGridView1.CurrentRow.Selected = true;
                testGridView1.Focus();
                Button_Delete.Enabled = true;
                Button_Connect.Enabled = true;
            }
            else
            {
                Button_Delete.Enabled = false;
                Button_Connect.Enabled = false;
            }

            //2020.11.27
            if (SingletonModel.Instance.alvitecFlg)
            {
                // The title follows the same flag order as the constructor, with the version from
                // the singleton appended.
                this.Text = "Configurator LP-ABR30 Ver " + SingletonModel.Instance.SystemVer;
            }
            else if (SingletonModel.Instance.syranexFlg)
            {
                this.Text = "FixedConfig7000 Ver " + SingletonModel.Instance.SystemVer;
            }
            else
            {
                this.Text = "AlvaTro Ver " + SingletonModel.Instance.SystemVer;
            }
        }

        /// <summary>
        /// Records where the mouse went down, for later use by the DELETE branch of SQL_Edit, and
        /// stores the hit row's first cell in delete_str. The bound check uses RowCount - 1, so the
        /// last row also yields "null": with three rows, a press on row 2 tests 2 &lt; 2, which is
        /// false. A press on a header has a negative index and yields "null" too.
        /// </summary>
        private void testGridView1_MouseDown(object sender, MouseEventArgs e)
        {
            hti = ((System.Windows.Forms.DataGridView)sender).HitTest(e.X, e.Y);
            DatabeseClass.WriteMSG(hti.ColumnIndex.ToString() + " " + hti.RowIndex.ToString());
            int cnt2 = testGridView1.RowCount - 1;
            delete_str = (hti.RowIndex >= 0 && hti.ColumnIndex >= 0 && hti.RowIndex < cnt2 ? testGridView1.Rows[hti.RowIndex].Cells[0].Value.ToString() : "null");
        }

        //2020.10.06：SQLを実行してDataGridViewにデータを反映を処理改修
        private void SQL_Edit(string method, string table = "", string command = "")      //ctable:テーブル名、command：追加
        {
            // Runs one SQL action on the shared connection; READ_DATA, INSERT, DELETE and COMMAND
            // fill dataTable with the result, which the grid shows through its binding. The table
            // name and command text are pasted into the SQL unquoted, so callers pass fixed
            // strings. Each branch that creates an adapter replaces the field, and UPDATE later
            // relies on it.
            switch (method)
            {
                //テーブル読み込み
                case "READ_DATA":
                    // Cleared first because Fill appends rows; without the clear, every reload
                    // would list the entries twice.
                    dataTable.Clear();      //2021.03.08

                    // Only the three displayed columns are selected, which fixes the column order
                    // that Form1_Load relies on when it sets headers by index.
                    adapter = new SQLiteDataAdapter("SELECT no, name, ipadres FROM " + table, con);
                    adapter.Fill(dataTable);
                    // Mono's grid does not re-size its AllCells columns when the rows change.
                    testGridView1.AutoResizeColumns();
                    break;
                //追加
                case "INSERT":
                    dataTable.Clear();      //2021.03.08
                    // command is joined after the table name, so it carries the rest of an INSERT,
                    // such as a column list and a VALUES clause; the trailing select refills the
                    // table with every column, not only the three the grid normally shows.
                    command = @"
                                INSERT INTO " + table + " " + command + @";
                                SELECT * FROM " + table + @";
                                ";
                    DatabeseClass.WriteMSG(command);

                    adapter = new SQLiteDataAdapter(command, con);
                    adapter.Fill(dataTable);
                    break;
                //削除
                case "DELETE":
                    // hti is set only by a mouse press on the grid; before any press there is no
                    // row to target, so the branch logs and returns without clearing or filling
                    // dataTable.
                    if (hti == null)
                    {
                        DatabeseClass.WriteMSG("削除する行を選択してください");
                        return;
                    }

                    // The pressed grid index becomes the OFFSET into the table, so row 0 on screen
                    // removes the first row the subquery returns; this matches only while the grid
                    // keeps the database order.
                    int i = hti.RowIndex;
                    dataTable.Clear();      //2021.03.08

                    //◇「SELECT * FROM」を「SELECT no, name, ipadres FROM」に修正
                    // * 2021.05.15：処理改修
                    command = string.Format(@"
                                DELETE FROM {0} 
                                    WHERE ROWID 
                                        = (SELECT ROWID FROM {1} LIMIT 1 OFFSET {2});
                                //SELECT * FROM {3};
                                SELECT no, name, ipadres FROM {4};      //2021.03.08
                                ", table, table, i, table, table);

                    // Fill runs the whole batch, so the delete and the reload happen in one call
                    // on the shared connection.
                    adapter = new SQLiteDataAdapter(command, con);
                    adapter.Fill(dataTable);
                    break;
                //更新
                case "UPDATE":
                    try
                    {
                        // The transaction groups the adapter's writes so they are committed
                        // together; an exception skips Commit, and disposing the transaction then
                        // rolls it back.
                        using (var transaction = con.BeginTransaction())
                        {
                            // The builder generates the write commands from the adapter's current
                            // select, so UPDATE writes back to whichever table the last fill read.
                            // SetAllValues false limits UPDATE statements to the changed columns,
                            // and OverwriteChanges makes the WHERE clause match on the key only
                            // rather than on every original value.
                            DbCommandBuilder builder = new SQLiteCommandBuilder(adapter);
                            builder.SetAllValues = false;
                            builder.ConflictOption = ConflictOption.OverwriteChanges;
                            adapter.Update(dataTable);
                            transaction.Commit();
                        }
                        // Success and failure are both reported in a message box; on failure the
                        // text comes straight from the exception.
                        MessageBox.Show("Update完了");
                    }
                    catch (Exception Ex)
                    {
                        MessageBox.Show(Ex.Message);
                    }

                    break;
                //そのままコマンド
                case "COMMAND":
                    // Runs the caller's text as given; dataTable is not cleared first, so the
                    // result rows are added to whatever the table already holds.
                    adapter = new SQLiteDataAdapter(command, con);
                    adapter.Fill(dataTable);
                    break;
                default: DatabeseClass.WriteMSG("Wrong method input"); break;
            }
        }

        //2020.12.15 事前に設定受信した言語情報を取得
        private int GetLanguage()
        {
            // Reads the language column of Configdata on its own connection from the provider
            // factory, separate from the shared connection. The value in the last returned row is
            // used; no rows, or a failed read that leaves the cleared table empty, give 0 and
            // therefore the invariant culture.
            EnumerableRowCollection<DataRow> databaseConf;
            try
            {
                // Clear removes rows but not columns, so columns left by earlier callers stay in
                // the schema; the reads below find their column by name, not by position.
                dataTable2.Clear();
                // Resolving the factory by invariant name needs the System.Data.SQLite provider to
                // be registered; otherwise GetFactory throws and the catch shows the message.
                var providerFactory = DbProviderFactories.GetFactory("System.Data.SQLite");
                using (var connection = providerFactory.CreateConnection())
                {
                    connection.ConnectionString = SingletonModel.Instance.Conectdatabase + ";Version=3;" + "synchronous=Off;journal mode=Wal";
                    using (connection)
                    {
                        // ③：DbCommandを取得
                        // 　：CommandTextプロパティに実行するクエリを格納する
                        DbCommand command = connection.CreateCommand();
                        command.CommandText = "SELECT language FROM Configdata";
                        DatabeseClass.WriteMSG(command.CommandText);

                        command.CommandType = CommandType.Text;
                        command.Connection = connection;

                        // ④：アダプタを作る
                        DbDataAdapter adapter = providerFactory.CreateDataAdapter();
                        adapter.SelectCommand = command;

                        // ⑤：アダプタにフィルさせる
                        adapter.Fill(dataTable2);
                    }
                }
            }
            catch (Exception Ex)
            {
                // A failure is only shown in a message box; the method carries on and, with no
                // rows, returns 0.
                MessageBox.Show(Ex.Message);
            }

            databaseConf = from r in dataTable2.AsEnumerable()
                           select r;

            // When several rows exist, each one overwrites name, so the value from the last row is
            // returned. A NULL language makes Field<long> throw InvalidCastException, and that
            // throw happens outside the try.
            if (databaseConf.Count() > 0)
            {
                int name = 0;
                foreach (DataRow r in databaseConf)
                {
                    name = (int)r.Field<long>(@"language");
                }
                DatabeseClass.WriteMSG(name.ToString());

                return name;
            }
            else
            {
                DatabeseClass.WriteMSG("COMMANDが存在しません:");
                return 0;
            }
        }


            /// <summary>
            /// 2021.02.05
            /// 
            /// ・guir座標系を操作パネルを修正したことのメッセージ非表示対応に伴う
            ///   それ以外の項目をリセットしないように修正する。
            /// </summary>
            private int GetImechk()
        {
            // Same read path as GetLanguage but for the imechk column; Window_Connection_Shown
            // shows its startup notice only when the result is 0. The last row wins, and no rows
            // or a failed read give 0, so the notice is shown in those cases too.
            EnumerableRowCollection<DataRow> databaseConf;
            try
            {
                // Cleared for the same reason as in GetLanguage; columns from earlier fills
                // remain, and the read goes by column name.
                dataTable2.Clear();
                var providerFactory = DbProviderFactories.GetFactory("System.Data.SQLite");
                using (var connection = providerFactory.CreateConnection())
                {
                    connection.ConnectionString = SingletonModel.Instance.Conectdatabase + ";Version=3;" + "synchronous=Off;journal mode=Wal";
                    using (connection)
                    {
                        // ③：DbCommandを取得
                        // 　：CommandTextプロパティに実行するクエリを格納する
                        DbCommand command = connection.CreateCommand();
                        command.CommandText = "SELECT imechk FROM Configdata";
                        DatabeseClass.WriteMSG(command.CommandText);

                        command.CommandType = CommandType.Text;
                        command.Connection = connection;

                        // ④：アダプタを作る
                        DbDataAdapter adapter = providerFactory.CreateDataAdapter();
                        adapter.SelectCommand = command;

                        // ⑤：アダプタにフィルさせる
                        adapter.Fill(dataTable2);
                    }
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }

            databaseConf = from r in dataTable2.AsEnumerable()
                           select r;

            if (databaseConf.Count() > 0)
            {
                int name = 0;
                foreach (DataRow r in databaseConf)
                {
                    name = (int)r.Field<long>(@"imechk");
                }
                DatabeseClass.WriteMSG(name.ToString());

                return name;
            }
            else
            {
                DatabeseClass.WriteMSG("COMMANDが存在しません:");
                return 0;
            }
        }

        /// <summary>
        /// 2021.02.05
        /// 
        /// ・guir座標系を操作パネルを修正したことのメッセージ非表示対応に伴う
        ///   それ以外の項目をリセットしないように修正する。
        /// </summary>
        /// <param name="SETDAT"></param>
        public static void SetImechk(int SETDAT)
        {
            // Static, so it needs no form instance; it opens its own connection with the same
            // options as the readers. The UPDATE has no WHERE clause, so every Configdata row gets
            // the value; zero affected rows, as with an empty Configdata, is only logged.
            var con = new SQLiteConnection(SingletonModel.Instance.Conectdatabase + ";Version=3;" + "synchronous=Off;journal mode=Wal");
            con.Open();
            // The transaction is committed in finally, so it commits even after an SQLiteException
            // that was only written to the debug output; the connection is then closed.
            SQLiteTransaction tran = con.BeginTransaction();
            try
            {
                string setd = SETDAT.ToString();
                // SETDAT is an int, so its text holds only digits and an optional minus sign; it
                // is written as a quoted literal, and SQLite's type affinity decides how the value
                // is stored.
                string SqlCommand = @"UPDATE Configdata SET imechk = '" + setd + @"'";
                DatabeseClass.WriteMSG(SqlCommand);
                SQLiteCommand insertSQL = new SQLiteCommand(SqlCommand, con);
                if (insertSQL.ExecuteNonQuery() < 1)
                {
                    DatabeseClass.WriteMSG("ErrCommand:");
                }
            }
            catch (SQLiteException ex)
            {
                System.Diagnostics.Debug.WriteLine("SetImechk:" + ex.Message);
            }
            finally
            {
                tran.Commit();
                con.Close();
            }
        }

        /// <summary>
        /// Opens the register dialog prefilled with defaults for the active product. A confirmed
        /// entry is inserted into ReaderList with the next free number, then the grid is reloaded
        /// and the last row is selected.
        /// </summary>
        private void Button_Register_Click(object sender, EventArgs e)
        {
            // The list is capped at ten entries: with ten or more rows the click does nothing and
            // no dialog opens.
            if (testGridView1.RowCount >= 10)
            {
                return;
            }

            Window_Connection_Register register = new Window_Connection_Register();
            // * 2021.07.08：セットデータ追加

            // * 2022.05.12：システム種別切り替え
            if(SingletonModel.Instance.alvitecFlg)
            {
                // Defaults follow the same flag order as the constructor; two of the three
                // branches share one address, and the image and data ports start at the same
                // number.
                register.SetName("LP-ABR30");
                register.SetIpAdd("192.168.1.10");
            }
            else if(SingletonModel.Instance.syranexFlg)
            {
                register.SetName("V7000");
                register.SetIpAdd("192.168.209.10");
            }
            else
            {
                register.SetName("MCR-F1000");
                register.SetIpAdd("192.168.209.10");
            }

            register.SetImgPort("27110");
            register.SetDatPort("27110");
            register.ShowDialog();

            // The log entry is written whether the dialog was confirmed or cancelled.
            DatabeseClass.SetLogToDataTable(1, "登録ボタン");

            // On cancel nothing is written and the grid is not reloaded, but the selection code
            // below still runs.
            if (register.GetRusult())
            {
                string kisyu;
                string ipadd = register.GetIpAdd();
                DatabeseClass.WriteMSG(ipadd);
                string imgport = register.GetImgPort();
                DatabeseClass.WriteMSG(imgport);
                string datport = register.GetDatPort();
                DatabeseClass.WriteMSG(datport);
                datport = register.GetDatPort();
                DatabeseClass.WriteMSG(datport);
                kisyu = register.GetName();
                DatabeseClass.WriteMSG(kisyu);
                // The write uses a separate connection with Version=3 appended; the shared
                // connection is used afterwards only for SQL_Edit's reload.
                var connection = new SQLiteConnection(SingletonModel.Instance.Conectdatabase + ";Version=3;");
                connection.Open();
                try
                {
                    //2020.12.17 改修
                    string insertSql = "insert into ReaderList (no, name, kisyuno, ipadres, portnodata, portnoimage, conecttype) SELECT COALESCE(MAX(no),0) + 1, @name, 1, @ipadres, @portnodata, @portnoimage, 0 FROM ReaderList;";

                    // The new number is worked out inside the INSERT as COALESCE(MAX(no),0)+1: an
                    // empty table gives 1, and rows numbered 1 to 3 give 4, which keeps the
                    // numbers contiguous so that grid index i matches no = i + 1. kisyuno and
                    // conecttype are fixed at 1 and 0, and the user's text goes in as parameters.
                    DatabeseClass.WriteMSG(insertSql);
                    SQLiteCommand cmd = new SQLiteCommand(insertSql, connection);
                    cmd.Parameters.AddWithValue("@name", kisyu);
                    cmd.Parameters.AddWithValue("@ipadres", ipadd);
                    cmd.Parameters.AddWithValue("@portnodata", datport);
                    cmd.Parameters.AddWithValue("@portnoimage", imgport);
                    cmd.ExecuteNonQuery();
                }
                catch (SQLiteException ex)
                {
                    // An SQLite error is only written to the debug output; the reload below still
                    // runs and shows the list unchanged.
                    System.Diagnostics.Debug.WriteLine(ex.Message);
                }
                finally
                {
                    connection.Close();
                    connection.Dispose();
                }
                SQL_Edit("READ_DATA", "ReaderList", "");
            }

            // The last row is scrolled to and selected after every click, whether or not anything
            // was inserted; scrolling comes first so the selected row is in view. Delete and
            // Connect are enabled only when rows exist.
            if (testGridView1.Rows.Count > 0)
            {
                //2021.04.13：最後の行にフォーカスがかからない問題修正
                testGridView1.FirstDisplayedScrollingRowIndex = testGridView1.Rows.Count - 1;       // 最後の行にスクロール
                testGridView1.Rows[testGridView1.Rows.Count - 1].Selected = true;

                testGridView1.Focus();
                Button_Delete.Enabled = true;
                Button_Connect.Enabled = true;
            }
            else
            {
                Button_Delete.Enabled = false;
                Button_Connect.Enabled = false;
            }
        }

        /// <summary>
        /// After confirmation, deletes the selected entry by position and renumbers the remaining
        /// rows 1 to n. The grid is then reloaded and the selection moves to the row that took the
        /// deleted row's place, or to the last row.
        /// </summary>
        private void Button_Delete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(AlvaTro.Properties.Resources.msg_2_2 + Environment.NewLine, AlvaTro.Properties.Resources.msg_confirm, MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                DatabeseClass.WriteMSG("Delete Button Clicked");

                DatabeseClass.SetLogToDataTable(1, "削除ボタン");
                // * 2021.07.07：デリートボタン改修
                int index = 0;
                var connection = new SQLiteConnection(SingletonModel.Instance.Conectdatabase + ";Version=3;");
                connection.Open();
                try
                {
                    // index ends as the index of the last selected row; MultiSelect is off, so
                    // that is the one selected row. With no selection it stays 0, and the first
                    // row is removed.
                    foreach (DataGridViewRow dataRow in testGridView1.SelectedRows)
                    {
                        index = dataRow.Index;
                    }
                    // The row is picked by OFFSET index in the table's returned order and then
                    // matched back by its number; with index 2, the row holding the third row's
                    // number is deleted.
                    string insertSql = "delete from ReaderList where no = (select no from ReaderList limit 1 offset " + index.ToString() + " )";
                    DatabeseClass.WriteMSG(insertSql);
                    SQLiteCommand cmd = new SQLiteCommand(insertSql, connection);
                    cmd.ExecuteNonQuery();
                }
                catch (SQLiteException ex)
                {
                    System.Diagnostics.Debug.WriteLine(ex.Message);
                }
                finally
                {
                    // The renumbering below uses a new connection from the provider factory.
                    connection.Close();
                }

                try
                {
                    dataTable2.Clear();

                    var providerFactory = DbProviderFactories.GetFactory("System.Data.SQLite");
                    using (var connection2 = providerFactory.CreateConnection())
                    {
                        connection2.ConnectionString = SingletonModel.Instance.Conectdatabase + ";Version=3;";
                        using (connection2)
                        {
                            // ③：DbCommandを取得
                            // 　：CommandTextプロパティに実行するクエリを格納する
                            DbCommand command = connection2.CreateCommand();
                            command.CommandText = "SELECT * FROM ReaderList";
                            command.CommandType = CommandType.Text;
                            command.Connection = connection2;

                            // ④：アダプタを作る
                            DbDataAdapter adapter = providerFactory.CreateDataAdapter();
                            adapter.SelectCommand = command;
                            // Attaching the adapter to the builder gives Update a generated UPDATE
                            // command based on the SELECT * schema; without it, Update has no
                            // command for modified rows and throws.
                            DbCommandBuilder builder = providerFactory.CreateCommandBuilder();

                            builder.DataAdapter = adapter;    //2021.07.08

                            // ⑤：アダプタにフィルさせる
                            adapter.Fill(dataTable2);

                            //2021.07.08
                            int fishrow = 0;
                            // Renumbers every row in the order the select returned them: numbers
                            // 1, 3, 4 left after deleting 2 become 1, 2, 3. This keeps the no =
                            // index + 1 mapping that Connect and the double-click edit rely on.
                            if (dataTable2.Rows.Count > 0)
                            {
                                var databaseConf = from r in dataTable2.AsEnumerable()
                                                   select r;
                                foreach (DataRow r in databaseConf)
                                {
                                    DatabeseClass.WriteMSG("no(0)=" + r.Field<long>("no").ToString());
                                    r.SetField("no", (long)++fishrow);
                                    DatabeseClass.WriteMSG("no(1)=" + r.Field<long>("no").ToString());
                                }
                                // Update sends the new numbers back through the builder's
                                // commands; an error anywhere in this block is shown in a message
                                // box, and the reload below still runs.
                                adapter.Update(dataTable2);     //DB update
                            }
                        }
                    }
                }
                catch (Exception Ex)
                {
                    MessageBox.Show(Ex.Message);
                }

                // After the reload, the same index, now holding the following entry, is selected
                // while index < Rows.Count - 1; otherwise the last row is. With five rows and
                // index 4 deleted, four remain, 3 > 4 is false, and row 3 is selected.
                SQL_Edit("READ_DATA", "ReaderList", "");

                //2021.04.09：削除改修開始
                if (testGridView1.Rows.Count - 1 > index)
                {
                    //2021.04.13：項目「NO」のインデックス
                    testGridView1.Rows[index].Selected = true;
                }
                else if (testGridView1.Rows.Count > 0)
                {
                    //2021.04.13：項目「NO」の以前のインデックス
                    testGridView1.Rows[testGridView1.Rows.Count - 1].Selected = true;
                    Button_Delete.Enabled = true;
                    Button_Connect.Enabled = true;
                }
                else
                {
                    // With no rows left, Delete and Connect stay off until a registration adds a
                    // row.
                    Button_Delete.Enabled = false;
                    Button_Connect.Enabled = false;
                }
                testGridView1.Focus();
                //2021.04.09：削除改修終了
            }
        }

        /// <summary>
        /// When connection_flag is clear, connects to the selected entry: it tries the reader
        /// online and, if that fails, offers an offline session for a chosen model. When the flag
        /// is already set, the click only resets two singleton values and re-enables the form.
        /// </summary>
        private void Button_Connect_Click(object sender, EventArgs e)
        {
            //2021.02.13：GainMode初期化
            SingletonModel.Instance.GmodeFlg = 0;
            // APRClose is cleared at the start, so only a request raised during this click makes
            // the end of the method exit the process.
            SingletonModel.Instance.APRClose = false;
            if (DatabeseClass.connection_flag == false)
            {
                // The form is disabled for the whole attempt and re-enabled at the end of the
                // method; the two early returns that reuse an existing main window skip that step,
                // and the form stays hidden.
                this.Enabled = false;
                SingletonModel.Instance.offline = false;
                SingletonModel.Instance.SocketConnected = true;

                Util.BSC(Button_Register, false);
                Util.BSC(Button_Delete, false);
                Util.BSC(Button_Connect, false);
                Util.BSC(Button_Disconnect, true);
                testGridView1.Enabled = false;

                // Defaults to 1 when no row is selected, so the lookup then uses no = 2; a
                // selected row at index 0 looks up no = 1.
                int index = 1;

                foreach (DataGridViewRow dataRow in testGridView1.SelectedRows)
                {
                    index = dataRow.Index;
                }
                int index2 = index + 1;

                try
                {
                    dataTable2.Clear();

                    var providerFactory = DbProviderFactories.GetFactory("System.Data.SQLite");
                    using (var connection2 = providerFactory.CreateConnection())
                    {
                        connection2.ConnectionString = SingletonModel.Instance.Conectdatabase + ";Version=3;";
                        using (connection2)
                        {
                            // ③：DbCommandを取得
                            // 　：CommandTextプロパティに実行するクエリを格納する
                            DbCommand command = connection2.CreateCommand();
                            // Looks up the entry by its number, which relies on numbers running 1
                            // to n in grid order; no match leaves dataTable2 empty.
                            command.CommandText = "SELECT * FROM ReaderList where no = " + index2.ToString();
                            command.CommandType = CommandType.Text;
                            command.Connection = connection2;

                            // ④：アダプタを作る
                            DbDataAdapter adapter = providerFactory.CreateDataAdapter();
                            adapter.SelectCommand = command;

                            // ⑤：アダプタにフィルさせる
                            adapter.Fill(dataTable2);
                        }
                    }
                }
                catch (Exception Ex)
                {
                    MessageBox.Show(Ex.Message);
                }

                // When no row matched, the defaults stay: an empty address and port 0 are passed
                // to MainOll. Each matched row also writes its address, port and name into the
                // singleton for the rest of the session.
                var str_ipadres = "";
                var str_portnodata = 0;
                var str_name = "";
                var databaseConf = from r in dataTable2.AsEnumerable()
                                   select r;
                foreach (DataRow r in databaseConf)
                {
                    str_ipadres = r.Field<string>("ipadres");

                    SingletonModel.Instance.ConectIP = str_ipadres;
                    DatabeseClass.WriteMSG("2021.06.08:IpAdd:" + str_ipadres);

                    // portnodata is read as a long and narrowed to the int port number.
                    str_portnodata = (int)r.Field<long>("portnodata");
                    SingletonModel.Instance.DatPort = str_portnodata;

                    str_name = r.Field<string>("name");               //2021.05.12
                    SingletonModel.Instance.ConectName = str_name;    //2021.05.12
                }

                // A true result takes the online path below, and false leads to the offline model
                // choice.
                if (ReaderClass.MainOll(str_ipadres, str_portnodata))
                {
                    SingletonModel.Instance.offline = false;

                    //2021.06.07 改修開始
                    Util.BSC(Button_Register, false);
                    Util.BSC(Button_Delete, false);
                    Util.BSC(Button_Connect, false);
                    Util.BSC(Button_Disconnect, true);
                    testGridView1.Enabled = false;
                    DatabeseClass.connection_flag = true;
                    //2021.06.07 改修終了

                    Console.WriteLine("Total Memory(s): {0}", GC.GetTotalMemory(false));
                    // Realease forces a garbage collection with a bounded wait; the console lines
                    // before and after print the managed heap size so the effect can be compared.
                    Realease(100, 5);
                    Console.WriteLine("Total Memory(s2): {0}", GC.GetTotalMemory(false));


                    // An existing main window is reused: it is re-enabled, a progress message is
                    // shown, and settings are read from the reader before the method returns.
                    if (_window_main != null)
                    {
                        _window_main.Focus();
                        _window_main.Enabled = true;

                        _window_main.popMessage(AlvaTro.Properties.Resources.msg_processing, true);
                        // DoEvents lets the progress message paint before the blocking settings
                        // read.
                        Application.DoEvents();

                        // The result of ReadAllData picks the next step: 0 applies the received
                        // settings to the main window, 1 is only logged, and any other value
                        // switches the application offline through EventProxy.
                        int init = DatabeseClass.ReadAllData(9);
                        if (init == 0)
                        {
                            DatabeseClass.WriteMSG("設定受信終了");
                            _window_main.Settings_Data(1);              //2021.03.31
                        }
                        else if (init == 1)
                        {
                            DatabeseClass.WriteMSG("設定受信(Err)");
                        }
                        else
                        {
                            DatabeseClass.WriteMSG("設定受信(通信エラー)");
                            EventProxy.CallSetOfflineEvent(true);
                        }

                        //2021.02.08
                        if (SingletonModel.Instance._poptext != null)
                        {
                            _window_main.popMessageclose();
                        }
                        Application.DoEvents();

                        // The main window's online display and toolbar are refreshed, then this
                        // form drops its top-most state and hides.
                        _window_main.Dispofflin(true);
                        _window_main.Change_ToolBar_and_Icon_Status(true);

                        _window_main.Focus();
                        TopMost = false;
                        this.Hide();
                        return;
                    }
                    else
                    {
                        TopMost = false;
                        this.Hide();

                        // First connect: the main window is given this form, and ShowDialog blocks
                        // here until it closes; only then is it disposed, memory released and an
                        // open TCP link closed.
                        _window_main = new MainWindow(this);
                        _window_main.ShowDialog();
                        if (_window_main != null)
                        {
                            _window_main.Close();
                            _window_main.Dispose();
                            _window_main = null;
                        }
                        SingletonModel.Instance.Loodflg = false;

                        Realease(100, 5);
                        Console.WriteLine("2023.03.30:AlvaTro(終了):");

                        //2021.08.31
                        if (ReaderClass.IsConnected())
                        {
                            ReaderClass.Tcpclose(false);
                        }
                    }
                }
                else
                {
                    // Offline path: the ROI limit and the vision mode are reset before the user
                    // picks a model.
                    SingletonModel.Instance.MaxRoi = 20;    //20202.11.17:最大ROI 
                    SingletonModel.Instance.machinevisionmode = 0;
                    DialogResult dialogResult2 = DialogResult.Cancel;

                    //2021.11.04：20290【AlvaTro】各言語対応
                    ButtonTextCustomizableMessageBox CustomMessageBox = new ButtonTextCustomizableMessageBox();
                    // The three buttons get the two model names and the localized cancel text, and
                    // the message lists what each choice does under those labels.
                    CustomMessageBox.ButtonText.Yes = "MCR-F1000";
                    CustomMessageBox.ButtonText.No = "ALDADOR-F1000";
                    CustomMessageBox.ButtonText.Cancel = AlvaTro.Properties.Resources.msg_1_11;

                    string msgtext = AlvaTro.Properties.Resources.msg_1_27
                        + "\n\n" + Environment.NewLine + "[" + CustomMessageBox.ButtonText.Yes + "]" + "：" + AlvaTro.Properties.Resources.msg_1_24
                        + "\n" + "[" + CustomMessageBox.ButtonText.No + "]" + "：" + AlvaTro.Properties.Resources.msg_1_24 + " & " + AlvaTro.Properties.Resources.msg_1_25
                        + "\n" + "[" + CustomMessageBox.ButtonText.Cancel + "]" + " : " + AlvaTro.Properties.Resources.msg_1_26;   // 「キャンセル(Cancel)」

                    DialogResult dialogResult = default(DialogResult);

                    // Under syranexFlg the box has only OK and Cancel, and the Yes label is
                    // replaced. Button2 is the default in both layouts, so Enter picks the second
                    // model in the three-button box and Cancel in the two-button box.
                    if (SingletonModel.Instance.syranexFlg)
                    {
                        CustomMessageBox.ButtonText.Yes = "V7000";
                        msgtext = AlvaTro.Properties.Resources.msg_1_27
                        + "\n\n" + Environment.NewLine + "[OK]" + "：" + CustomMessageBox.ButtonText.Yes + " " + AlvaTro.Properties.Resources.msg_1_24
                        + "\n" + "[" + CustomMessageBox.ButtonText.Cancel + "]" + " : " + AlvaTro.Properties.Resources.msg_1_26;   // 「キャンセル(Cancel)」

                        dialogResult = CustomMessageBox.Show(msgtext, AlvaTro.Properties.Resources.msg_confirm, System.Windows.Forms.MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                    }
                    else
                    {
                        dialogResult = CustomMessageBox.Show(msgtext, AlvaTro.Properties.Resources.msg_confirm, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                    }
                    // Yes and OK both set ConectReader to the same literal the Yes button carries
                    // by default, even when the OK label was replaced, so the initialisation check
                    // below runs in that layout too.
                    if (dialogResult == System.Windows.Forms.DialogResult.Yes || dialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        //「はい（Y）」が選択された時
                        Console.WriteLine("「はい」が選択されました");
                        SingletonModel.Instance.TYPEH = 1;
                        dialogResult2 = DialogResult.OK;
                        SingletonModel.Instance.ConectReader = "MCR-F1000";
                    }
                    else if (dialogResult == System.Windows.Forms.DialogResult.No)
                    {
                        //「いいえ（N）」が選択された時
                        Console.WriteLine("「いいえ」が選択されました");
                        // The second model differs from the first by vision mode 1 and NewVer 1;
                        // both set TYPEH to 1.
                        SingletonModel.Instance.machinevisionmode = 1;      //2021.04.12
                        SingletonModel.Instance.NewVer = 1;
                        SingletonModel.Instance.TYPEH = 1;
                        dialogResult2 = DialogResult.OK;
                        SingletonModel.Instance.ConectReader = "ALDADOR-F1000";
                    }
                    else if (dialogResult == System.Windows.Forms.DialogResult.Cancel)
                    {
                        //「キャンセル」が選択された時
                        Console.WriteLine("「キャンセル」が選択されました");
                        // Closing the box counts as Cancel; any other result also leaves
                        // dialogResult2 at its starting value of Cancel.
                        dialogResult2 = DialogResult.Cancel;
                    }
                    if (dialogResult2 == DialogResult.OK)
                    {
                        // offline is set before the main window opens, so everything that reads
                        // the singleton sees an offline session.
                        SingletonModel.Instance.offline = true;

                        //2021.06.17 210フォローアップ【AlvaTro】【MCR-F1000】
                            if (SingletonModel.Instance.ConectReader == "MCR-F1000")
                        {
                            initialisationForMCRF1000();
                        }

                        Util.BSC(Button_Register, false);
                        Util.BSC(Button_Delete, false);
                        Util.BSC(Button_Connect, false);
                        Util.BSC(Button_Disconnect, true);
                        testGridView1.Enabled = false;
                        TopMost = false;
                        this.Hide();
                        // connection_flag marks the session as active, so another Connect click
                        // does nothing and Disconnect is allowed. After CloseConect, the block
                        // below is skipped and the form only stays hidden.
                        DatabeseClass.connection_flag = true;
                        //2021.11.04：「Window_Connection_table_Test」から「MainWindow」「Window_Connection_table_Test」表示修正
                        if (!m_closeConect)
                        {
                            DatabeseClass.connection_flag = true;
                            if (_window_main != null)
                            {
                                _window_main.Enabled = true;

                                _window_main.Change_ToolBar_and_Icon_Status(true);
                                return;
                            }
                            else
                            {
                                // Memory is released before and after the modal run, as on the
                                // online path, and the window is disposed and cleared once
                                // ShowDialog returns.
                                Realease(100, 5);

                                _window_main = new MainWindow(this);
                                _window_main.ShowDialog();
                                _window_main.Close();       //2021.05.20
                                _window_main.Dispose();     //2021.05.20
                                _window_main = null;        //2021.05.20
                                SingletonModel.Instance.Loodflg = false;
                                Realease(100, 5);
                            }
                        }
                        //! 2021.11.04：「Window_Connection_table_Test」から「MainWindow」「Window_Connection_table_Test」表示修正
                    }
                    else if (dialogResult2 == DialogResult.Cancel)
                    {
                        // Cancel restores the disconnected state: the buttons, the grid and
                        // connection_flag go back to what Form1_Load set.
                        SingletonModel.Instance.offline = false;
                        Util.BSC(Button_Register, true);
                        Util.BSC(Button_Delete, true);
                        Util.BSC(Button_Connect, true);
                        Util.BSC(Button_Disconnect, false);
                        testGridView1.Enabled = true;
                        DatabeseClass.connection_flag = false;
                    }
                }
            }

            // Reached after the modal main window closes or when nothing was started. If APRClose
            // was raised meanwhile, m_closeflg skips the close confirmation and the process exits
            // outright after Application.Exit.
            this.Enabled = true;
            if (SingletonModel.Instance.APRClose)
            {
                m_closeflg = true;
                Application.Exit();
                System.Environment.Exit(0);     //2021.07.13：プロセスの残している問題修正
            }
        }

        /// <summary>
        /// Asks for confirmation only while a session is active; in mode 1 it also tells the main
        /// window it is offline once the reader link is dropped.
        /// </summary>
        private void Button_Disconnect_Click(object sender, EventArgs e)
        {
            if (DatabeseClass.connection_flag && MessageBox.Show(AlvaTro.Properties.Resources.msg_2_3 + Environment.NewLine, AlvaTro.Properties.Resources.msg_confirm, MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                if (dispmoded == 1)
                {
                    DisconnectAPR();
                    if (_window_main != null)
                    {
                        _window_main.Set_offline(true, 1);     //2021.04.14
                        _window_main.Dispofflin(false);
                        Application.DoEvents();
                    }
                }
                else
                {
                    DisconnectAPR();
                }
            }
        }

        //切断する(Button_Disconnect_Clickと独立 改修)
        public void DisconnectAPR()
        {
            // Public, so the session can be dropped without the button. Online sessions first send
            // the command that leaves configuration mode; a CommandSendException is swallowed, so
            // the local reset and the TCP close still run. Offline sessions skip the send.
            if (!SingletonModel.Instance.offline)
            {
                string str = "CONFIGMODE=0";
                DatabeseClass.WriteMSG("2021.07.01:送信データ：" + str);
                try
                {
                    // 1000 is passed as the wait argument of Commandsend; the reply is only
                    // logged.
                    string REDATA = ReaderClass.Commandsend(str, 1000, "", "");
                    DatabeseClass.WriteMSG("2021.07.01:取得データ：" + REDATA);
                }
                catch (CommandSendException)
                {
                } //try catch
            }

            DatabeseClass.connection_flag = false;
            Util.BSC(Button_Register, true);
            Util.BSC(Button_Delete, true);
            Util.BSC(Button_Connect, true);
            Util.BSC(Button_Disconnect, false);
            testGridView1.Enabled = true;
            //2021.07.28
            ReaderClass.Tcpclose(false);
            
            DatabeseClass.connection_flag = false;
        }

        //接続する(Button_Connect_Clickと独立 2020.08.24)
        public void ConnectAPR()
        {
            // Only switches the controls into the connected layout; unlike the connect paths, it
            // changes neither connection_flag nor the singleton.
            Util.BSC(Button_Register, false);
            Util.BSC(Button_Delete, false);
            Util.BSC(Button_Connect, false);
            Util.BSC(Button_Disconnect, true);
            testGridView1.Enabled = false;
        }

        private void testGridView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Edits the selected entry: its stored values are loaded by no = index + 1 and shown
            // in the register dialog, and the confirmed values are written back under the same
            // number. Any double-click on the grid starts this, including one on a header.
            DatabeseClass.SetLogToDataTable(1, "編集(1)");
            Window_Connection_Register register = new Window_Connection_Register();
            string kisyu;
            string ipadd;
            string portnoimage;
            string portnodata;
            // Created here but opened only if the dialog is confirmed.
            var connection = new SQLiteConnection(SingletonModel.Instance.Conectdatabase + ";Version=3;");
            // As in connect, no selection falls back to index 1 and therefore to no = 2.
            int index = 1;
            foreach (DataGridViewRow dataRow in testGridView1.SelectedRows)
            {
                index = dataRow.Index;
            }
            int index2 = index + 1;

            try
            {
                dataTable2.Clear();

                var providerFactory = DbProviderFactories.GetFactory("System.Data.SQLite");
                using (var connection2 = providerFactory.CreateConnection())
                {
                    connection2.ConnectionString = SingletonModel.Instance.Conectdatabase + ";Version=3;";
                    using (connection2)
                    {
                        // ③：DbCommandを取得
                        // 　：CommandTextプロパティに実行するクエリを格納する
                        DbCommand command = connection2.CreateCommand();
                        command.CommandText = "SELECT * FROM ReaderList where no = " + index2.ToString();
                        command.CommandType = CommandType.Text;
                        DatabeseClass.WriteMSG(command.CommandText);
                        command.Connection = connection2;

                        // ④：アダプタを作る
                        DbDataAdapter adapter = providerFactory.CreateDataAdapter();
                        adapter.SelectCommand = command;

                        // ⑤：アダプタにフィルさせる
                        adapter.Fill(dataTable2);
                    }
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }

            // These name, address and port defaults remain only when no row matched; otherwise the
            // loop below overwrites all four with the stored values.
            if (SingletonModel.Instance.alvitecFlg)
            {
                register.SetName("ABR30");
            }
            else if (SingletonModel.Instance.syranexFlg)
            {
                register.SetName("V7000");
            }
            else
            {
                register.SetName("MCR-F1000");
            }

            register.SetIpAdd("192.168.209.10");

            register.SetImgPort("27110");
            register.SetDatPort("27110");
            var databaseConf = from r in dataTable2.AsEnumerable()
                               select r;
            foreach (DataRow r in databaseConf) {
                register.SetName(r.Field<string>("name"));
                register.SetIpAdd(r.Field<string>("ipadres"));
                // Ports are stored as integers and passed to the dialog as text; a NULL in either
                // column makes Field<long> throw outside the try.
                register.SetImgPort(r.Field<long>("portnoimage").ToString());
                register.SetDatPort(r.Field<long>("portnodata").ToString());
            }

            register.ShowDialog();
            if (register.GetRusult())
            {
                ipadd = register.GetIpAdd();
                DatabeseClass.WriteMSG(ipadd);
                portnoimage = register.GetImgPort();
                DatabeseClass.WriteMSG(portnoimage);
                portnodata = register.GetDatPort();
                DatabeseClass.WriteMSG(portnodata);
                portnodata = register.GetDatPort();
                DatabeseClass.WriteMSG(portnodata);
                kisyu = register.GetName();
                DatabeseClass.WriteMSG(kisyu);
                connection.Open();
                try
                {
                    // Name, address and ports go in as parameters; the row is chosen by its
                    // number, which an edit does not change, so the grid position still matches
                    // after the reload.
                    string insertSql = "UPDATE ReaderList SET name = @name, ipadres = @ipadres, portnodata = @portnodata, portnoimage = @portnoimage where no = " + index2.ToString();
                    DatabeseClass.WriteMSG(insertSql);
                    SQLiteCommand cmd = new SQLiteCommand(insertSql, connection);
                    cmd.Parameters.AddWithValue("@name", kisyu);
                    cmd.Parameters.AddWithValue("@ipadres", ipadd);
                    cmd.Parameters.AddWithValue("@portnodata", portnodata);
                    cmd.Parameters.AddWithValue("@portnoimage", portnoimage);
                    cmd.ExecuteNonQuery();
                }
                catch (SQLiteException ex)
                {
                    Debug.WriteLine(ex.Message);
                }
                finally
                {
                    connection.Close();
                }
                SQL_Edit("READ_DATA", "ReaderList", "");
            }

            //2021.07.07：行にフォーカスが行くように修正
            if (index < testGridView1.Rows.Count)
            {
                // The same index is selected again after the reload if it still exists.
                testGridView1.Rows[index].Selected = true;
            }
            testGridView1.Focus();
        }

        /// <summary>
        /// Switches between mode 0, where the form asks before closing and Disconnect is shown
        /// disabled, and mode 1, where the form stays on top and hides instead of closing. The
        /// stored mode also decides how Disconnect, WndProc and FormClosing behave.
        /// </summary>
        public void DispMode(int moded)
        {
            if (moded == 0)
            {
                Button_Disconnect.Visible = true;
                Button_Disconnect.Enabled = false;
                TopMost = false;
            }
            else if (moded == 1)
            {
                Button_Disconnect.Visible = true;
                TopMost = true;
                // Mono's modal loop of the main window disabled this window, hidden as it was, for
                // the loop's whole run (Windows disables visible windows only): enable it again.
                // .NET on Windows has no XplatUI.
                typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUI")?.GetMethod("EnableWindow", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic)?.Invoke(null, new object[] { Handle, true });
            }

            dispmoded = moded;
        }

        /// <summary>
        /// Closes the main window if there is one, then this form with m_closeflg set, so mode 0
        /// closes without the confirmation; in mode 1 FormClosing still cancels the close and only
        /// hides the form.
        /// </summary>
        public void CloseAPR()
        {
            if (_window_main != null)
            {
                _window_main.Close();
            }
            m_closeflg = true;
            Close();
        }

        public void CloseConect()
        {
            // Puts the controls into the connected layout and sets m_closeConect, after which an
            // offline connect only hides this form.
            m_closeConect = true;
            Util.BSC(Button_Register, false);
            Util.BSC(Button_Delete, false);
            Util.BSC(Button_Connect, false);
            Util.BSC(Button_Disconnect, true);
            testGridView1.Enabled = false;
        }

        /// <summary>
        /// In mode 1, when Util.CloseRefused reports true for the message, the closing handler is
        /// run directly with a user-closing argument and the message is not passed on. All other
        /// messages, and every message in other modes, go to the base handler.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            // Mono ignores WM_CLOSE (the close box) while the modal main window is the active
            // form: in display mode 1 the close hides this window as FormClosing does.
            if (dispmoded == 1 && Util.CloseRefused(this, m))
            {
                Window_Connection_FormClosing(this, new FormClosingEventArgs(CloseReason.UserClosing, false));
                return;
            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// Mode 0 asks for confirmation unless m_closeflg is set and cancels on anything but OK.
        /// Mode 1 never closes: it re-enables the main window if that window still exists, cancels
        /// and hides. Any other mode closes without asking.
        /// </summary>
        private void Window_Connection_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (dispmoded == 0)
            {
                if (!m_closeflg && MessageBox.Show(AlvaTro.Properties.Resources.msg_2_4 + Environment.NewLine, AlvaTro.Properties.Resources.msg_confirm, MessageBoxButtons.OKCancel) != DialogResult.OK)
                {
                    e.Cancel = true;
                }
            }
            else if (dispmoded == 1)
            {
                //2021.11.04：「Window_Connection_table_Test」から「MainWindow」「Window_Connection_table_Test」表示修正
                // Under Mono the main window may already be disposed here (CloseAPR closed it).
                if (_window_main != null && !_window_main.IsDisposed)
                {
                    _window_main.Enabled = true;

                    _window_main.Change_ToolBar_and_Icon_Status(true);
                }
                e.Cancel = true;
                this.Hide();
                //! 2021.11.04：「Window_Connection_table_Test」から「MainWindow」「Window_Connection_table_Test」表示修正
            }
        }

        //2020.12.17.ダイアログ表示判定処理処理
        private void Window_Connection_Shown(object sender, EventArgs e)
        {
            // Runs once the form first appears, so the notice is drawn over it; the form is
            // disabled while the modal notice is open.
            int imechk = GetImechk();
            DatabeseClass.WriteMSG("Imechk：" + imechk.ToString());

            // 0 means the notice has not been turned off; ticking its checkbox stores 1 through
            // SetImechk, so later starts skip it. Leaving the box unticked keeps 0, and the notice
            // appears again next time.
            if (imechk == 0)
            {
                this.Enabled = false;
                Window_msg er = new Window_msg();
                er.set_msg(this.Text + "\n\n" + AlvaTro.Properties.Resources.msg_2_5);
                 
                er.set_chk(true , AlvaTro.Properties.Resources.msg_2_6, false);
                er.set_btnmsg(AlvaTro.Properties.Resources.msg_confirm);
                er.set_size(200, 600);
                er.set_ichi(1);
                er.ShowInTaskbar = false;
                er.StartPosition = FormStartPosition.CenterScreen;
                er.ShowDialog();
                bool ichk = er.Get_chk();
                er.Dispose();

                if (ichk)
                {
                    SetImechk(1);
                }
                this.Enabled = true;
                this.Focus();
            }
        }


        /// <summary>
        /// メモリ解放。
        /// </summary>
        /// <param name="queryDelayInMS">実行間隔/ms</param>
        /// <param name="waitingCicles">次ループまでの経過回数を先に定義する。</param>
        private void Realease(int queryDelayInMS = 100, int waitingCicles = 5)
        {
            /* * 2021.07.16：追加
             * 無限Loopが発生した場合
             * 
             * **/
            int queryDelay = queryDelayInMS;
            // Runs a full collection on a worker thread and waits for it with a bound: the main
            // thread sleeps queryDelayInMS between checks, for at most waitingCicles checks, so
            // the defaults of 100 and 5 wait about 500 ms. If the collection is still running
            // after that, the thread is aborted and the failure is counted in Collectcount; any
            // success resets the count.
            int repeatBeforeWaiting = waitingCicles;

            DatabeseClass.WriteMSG("ガベージ・コレクション(開始)");

            Thread thrGCWait = new Thread(WaitForGC);
            thrGCWait.Start();

            this._Wait = true;
            while (thrGCWait.IsAlive && repeatBeforeWaiting > 0)
            {
                Thread.Sleep(queryDelay);  //メインスレッドを眠らせます。
                repeatBeforeWaiting--;
            }

            // More than ten failures in a row switch the session offline and clear CollectFlg;
            // with Collectcount at 10, one more timeout makes it 11, which passes the test.
            if (thrGCWait.IsAlive)
            {
                DatabeseClass.WriteMSG("Window_Connection:ガベージ・コレクション(終了失敗)", 9);
                thrGCWait.Abort();
                SingletonModel.Instance.Collectcount++;
                if (SingletonModel.Instance.Collectcount > 10)
                {
                    SingletonModel.Instance.offline = true;
                    SingletonModel.Instance.SocketConnected = false;
                    SingletonModel.Instance.CollectFlg = false;
                }
            }
            else
            {
                SingletonModel.Instance.Collectcount = 0;
            }
            DatabeseClass.WriteMSG("ガベージ・コレクション(終了)");
        }

        /// <summary>
        /// Collect, wait for finalizers, then collect again: the second pass reclaims objects whose
        /// finalizers ran during the wait. Any exception is logged, and the finally block always
        /// clears _Wait and logs the stop.
        /// </summary>
        private void WaitForGC()
        {
            try
            {
                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.Collect();
            }
            catch
            {
                DatabeseClass.WriteMSG("ガベージ・コレクション(ERR)");
            }
            finally
            {
                this._Wait = false;
                DatabeseClass.WriteMSG("ガベージ・コレクション(停止)");
            }
        }

        //2021.06.17
        private void initialisationForMCRF1000()
        {
            // Sets the EtherNetIP flag in the singleton; it is called only from the offline
            // connect path when the chosen reader literal matches the first model.
            SingletonModel.Instance.EtherNetIP = true;
        }

        //テーブルのデータベースにメンバの削除
        private void Window_Connection_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Releases the shared connection and both tables, setting each to null so a repeated
            // call skips it, then exits the application, so closing this form ends the program.
            if (con != null)
            {
                con.Close();
                con.Dispose();
                con = null;
            }

            if (dataTable != null)
            {
                dataTable.Dispose();
                dataTable = null;
            }

            if (dataTable2 != null)
            {
                dataTable2.Dispose();
                dataTable2 = null;
            }
            Application.Exit();
        }
    }
}
