using System.Windows.Forms;

namespace AlvaTro.Views
{
    /// <summary>
    /// The table frame of the settings screen (UserControl_Settings): the code and reader settings
    /// (UserControl_Settings2) shown for the table chosen on the image display.
    /// </summary>
    public class TableFrame : TabPage
    {
        private UserControl_Settings2 _settings2;

        public TableFrame(UserControl_Settings2 settings2)
        {
            _settings2 = settings2;
            this.Name = "TableFrame";
            this.Text = AlvaTro.Properties.Resources.itm_11_1 + "1";
            _settings2.Dock = DockStyle.Fill;
            this.Controls.Add(_settings2);
        }

        /// <summary>
        /// The image display chose another table; tno is its 0-based list index. The settings are
        /// loaded again for it.
        /// </summary>
        public void TableNocheng(int tno)
        {
            this.Text = AlvaTro.Properties.Resources.itm_11_1 + (tno + 1).ToString();
            _settings2.uc_table_Changed();
        }

        /// <summary>
        /// Reading locks (false) and frees (true) the settings.
        /// </summary>
        public void Tablelock(bool b2)
        {
            _settings2.Reader_Enable(b2);
        }

        public void data_Change()
        {
            _settings2.uc_table_Changed();
        }

        public void data_tblChange()
        {
            _settings2.uc_table_UPDT();
        }

        public void TableFrame_close()
        {
            _settings2.UserControl_Settings2_close();
        }
    }
}
