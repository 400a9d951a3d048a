using System;
using System.Windows.Forms;

namespace AlvaTro
{
    /// <summary>
    /// Changeover screen (段取替え): chooses the setup, that is the table (1 to ENABLETBL, with
    /// their names from the database) the program works with. Change over keeps it as
    /// SingletonModel.setupno and makes it the image screen's table (MainWindow.Change_Tableno),
    /// whose reads then use it.
    /// </summary>
    public partial class UserControl_Setup : UserControl
    {
        private MainWindow _main_window;

        public UserControl_Setup(MainWindow _window)
        {
            _main_window = _window;
            InitializeComponent();
        }

        private void UserControl_Setup_ParentChanged(object sender, EventArgs e)
        {
            if (Parent == null) { return; }
            var tables = UserControl_List_Table.Setting_List(DatabeseClass.getTablelist());
            int count = DatabeseClass.GetENABLETBL();
            comboBox1.Items.Clear();
            for (int no = 1; no <= count; no++)
            {
                string name;
                tables.TryGetValue("TBL" + no + "NAME", out name);
                comboBox1.Items.Add(Properties.Resources.itm_11_1 + no + "  " + name);
            }
            if (SingletonModel.Instance.setupno <= count) { comboBox1.SelectedIndex = SingletonModel.Instance.setupno - 1; }
            label_Current.Text = Properties.Resources.itm_11_1 + SingletonModel.Instance.setupno;
        }

        private void Button_Change_Click(object sender, EventArgs e)
        {
            if (comboBox1.SelectedIndex < 0) { return; }
            SingletonModel.Instance.setupno = comboBox1.SelectedIndex + 1;
            label_Current.Text = Properties.Resources.itm_11_1 + SingletonModel.Instance.setupno;
            if (_main_window != null) { _main_window.Change_Tableno(comboBox1.SelectedIndex); }
        }
    }
}
