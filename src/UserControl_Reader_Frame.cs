using System.Drawing;
using System.Windows.Forms;

namespace AlvaTro
{
    /// <summary>
    /// The readers screen: the connected reader's settings and its additional output fields,
    /// side by side, in their own pair of screens.
    /// </summary>
    public partial class UserControl_Reader_Frame : UserControl
    {
        private MainWindow _main;
        private UserControl_Reader_Settings _uc_reader_settings;
        private UserControl_Additional_Info _uc_additional_info;

        public UserControl_Reader_Frame(MainWindow main)
        {
            _main = main;
            InitializeComponent();
            _uc_reader_settings = new UserControl_Reader_Settings(null, this, main) { Dock = DockStyle.Fill };
            _uc_additional_info = new UserControl_Additional_Info(null, this) { Dock = DockStyle.Fill };
            this.tableLayoutPanel1.Controls.Add(_uc_reader_settings, 0, 0);
            this.tableLayoutPanel1.Controls.Add(_uc_additional_info, 1, 0);
        }

        /// <summary>
        /// The screen is shown: both parts show the stored state again.
        /// </summary>
        public void data_UPDT()
        {
            data_Change();
            _uc_reader_settings.UserControl_Reader_Settings_UPDT();
            _uc_additional_info.UserControl_Additional_Info_UPDT();
        }

        /// <summary>
        /// The settings were read again: both parts load from the database.
        /// </summary>
        public void data_Change()
        {
            _uc_reader_settings.UserControl_Reader_Settings_DatabeseUPDT(0);
            _uc_additional_info.UserControl_Additional_Info_DatabeseUPDT(0);
        }

        /// <summary>
        /// Multiple reading was switched on or off: the settings it changed are loaded again.
        /// </summary>
        public void mult_Change(bool mult)
        {
            data_Change();
        }

        public void Form_Size_Change(int w, int h)
        {
            this.Size = new Size(w, h);
        }

        public void UserControl_Reader_Frame_close()
        {
            // The parts' close calls close this frame in turn, so the fields are cleared first and
            // a call coming back here does nothing.
            UserControl_Reader_Settings reader_settings = _uc_reader_settings;
            UserControl_Additional_Info additional_info = _uc_additional_info;
            _uc_reader_settings = null;
            _uc_additional_info = null;
            if (reader_settings == null) return;
            reader_settings.UserControl_Reader_Settings_close();
            additional_info.UserControl_Additional_Info_close();
        }
    }
}
