using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace AlvaTro
{
    /// <summary>
    /// Table list screen (テーブル一覧): one row for each table the reader uses (1 to ENABLETBL),
    /// with the table's settings as the database holds them (DatabeseClass.getTablelist). A double
    /// click on a row opens that table on the settings screen (MainWindow.ChengTableList), where
    /// its settings are edited.
    /// </summary>
    public partial class UserControl_List_Table : UserControl
    {
        private MainWindow _main_window;

        /// <summary>The settings of table n (TBLn + item), in the order of the columns after the number.</summary>
        private static readonly string[] TableItems = { "NAME", "SHUTT", "GAIN", "BLKLV", "TOUT", "FLASH", "IMGPROC", "ROINO" };

        public UserControl_List_Table(MainWindow _window)
        {
            _main_window = _window;
            InitializeComponent();
        }

        /// <summary>
        /// Refills the list from the database: when the screen is shown and after every settings
        /// read.
        /// </summary>
        public void Initialize_Array_DatabeseUPDT()
        {
            Dictionary<string, string> tables = Setting_List(DatabeseClass.getTablelist());
            int count = DatabeseClass.GetENABLETBL();
            dataGridView1.Rows.Clear();
            for (int no = 1; no <= count; no++)
            {
                object[] row = new object[TableItems.Length + 1];
                row[0] = no;
                for (int i = 0; i < TableItems.Length; i++)
                {
                    string value;
                    tables.TryGetValue("TBL" + no + TableItems[i], out value);
                    row[i + 1] = value;
                }
                dataGridView1.Rows.Add(row);
            }
        }

        /// <summary>
        /// The settings of a list that DatabeseClass gives as "NAME=value" records, each ended by
        /// the group separator (0x1D), by name.
        /// </summary>
        public static Dictionary<string, string> Setting_List(string list)
        {
            var settings = new Dictionary<string, string>();
            foreach (string record in list.Split((char)29))
            {
                int eq = record.IndexOf('=');
                if (eq > 0) { settings[record.Substring(0, eq)] = record.Substring(eq + 1); }
            }
            return settings;
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || _main_window == null) { return; }
            // ChengTableList handles a lost reader itself (offline).
            _main_window.ChengTableList((int)dataGridView1.Rows[e.RowIndex].Cells[0].Value);
        }
    }
}
