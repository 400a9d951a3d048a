using System;
using System.Windows.Forms;

namespace AlvaTro
{
    /// <summary>
    /// Image re-inspection screen (画像再検査): the reader's test mode (TESTMODE) and its count
    /// (TMN). They are loaded from the database each time the screen is shown, and a change is
    /// stored there as an edit that the settings send carries to the reader, as on the reader
    /// settings screen.
    /// </summary>
    public partial class UserControl_TestMode : UserControl
    {
        private MainWindow _main_window;
        private Switch _sw_testmode;
        /// <summary>Set while the user changes the fields; clear while they are loaded.</summary>
        private bool m_cngflg;

        public UserControl_TestMode(MainWindow _window)
        {
            _main_window = _window;
            InitializeComponent();
            Util.SW_Ini(ref _sw_testmode, ref SW_testmode, false);
            _sw_testmode.button1.Click += new EventHandler(SW_testmode_EVENT);
        }

        private void UserControl_TestMode_ParentChanged(object sender, EventArgs e)
        {
            if (Parent == null) { return; }
            m_cngflg = false;
            _sw_testmode.Button_Change(DatabeseClass.GetTESTMODE() != 0);
            DatabeseClass.Chk_object_N(TMNnumericUpDown, DatabeseClass.GetTMN());
            m_cngflg = true;
        }

        private void SW_testmode_EVENT(object sender, EventArgs e)
        {
            if (m_cngflg) { DatabeseClass.SetTESTMODE(_sw_testmode.Button_State() ? 1 : 0); }
        }

        private void TMNnumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (m_cngflg) { DatabeseClass.SetTMN((int)TMNnumericUpDown.Value); }
        }
    }
}
