using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace AlvaTro
{
    /// <summary>
    /// Processing-area list screen (処理エリア一覧): one row for each inspection area (1 to
    /// MaxRoi) with its settings as the database holds them (DatabeseClass.getInspectionArealist).
    /// Machine-vision readers also show what each area does (ROInSET).
    /// </summary>
    public partial class UserControl_List_InspectionArea : UserControl
    {
        /// <summary>The area settings last read from the database, by name (e.g. ROI3SIZE).</summary>
        private Dictionary<string, string> m_array = new Dictionary<string, string>();

        public UserControl_List_InspectionArea()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads the area settings from the database and refills the list: when the screen is
        /// shown and after every settings read.
        /// </summary>
        public void Initialize_Array_DatabeseUPDT()
        {
            m_array = UserControl_List_Table.Setting_List(DatabeseClass.getInspectionArealist(0));
            Column_Process.Visible = false;
            dataGridView1.Rows.Clear();
            for (int no = 1; no <= SingletonModel.Instance.MaxRoi; no++)
            {
                dataGridView1.Rows.Add(no, "",
                    Value("ROI", no, "SIZE"),
                    Value("ROI", no, "TOUT"),
                    Item(Value("RSY", no, "MIRROR"), Properties.Resources.itm_m_2_1, Properties.Resources.itm_m_2_2, Properties.Resources.itm_m_2_3),
                    Item(Value("RSY", no, "DPM"), Properties.Resources.itm_m_3_1, Properties.Resources.itm_m_3_2, Properties.Resources.itm_m_3_3, Properties.Resources.itm_m_3_4));
            }
        }

        /// <summary>
        /// Machine-vision readers: shows what each area does, code reading, presence, OCR or
        /// pattern matching (ROInSET 1 to 4, as the set-up flow stores it), from the settings
        /// Initialize_Array_DatabeseUPDT read.
        /// </summary>
        public void Initialize_Array()
        {
            Column_Process.Visible = true;
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                row.Cells[Column_Process.Index].Value = Item(Value("ROI", (int)row.Cells[0].Value, "SET"), "",
                    "Code reading", "Presence", "OCR", "Pattern matching");
            }
        }

        private string Value(string kind, int no, string item)
        {
            string value;
            m_array.TryGetValue(kind + no + item, out value);
            return value ?? "";
        }

        /// <summary>The text of a choice stored as its number; the number itself when it is none of them.</summary>
        private static string Item(string value, params string[] items)
        {
            int i;
            return int.TryParse(value, out i) && i >= 0 && i < items.Length ? items[i] : value;
        }
    }
}
