using System.Drawing;
using System.Windows.Forms;

namespace AlvaTro
{
    /// <summary>
    /// The frame of the flow, settings and table-loop screens: the screen of the mode on the left,
    /// the image display on the right. The flow and settings screens share one reader-settings and
    /// one additional-info screen.
    /// </summary>
    public partial class UserControl_Panel : UserControl
    {
        private MainWindow _main;
        private UserControl_Reader_Settings _uc_reader_settings;
        private UserControl_Additional_Info _uc_additional_info;
        private UserControl_Flow _uc_flow;
        private UserControl_Settings2 _uc_settings2;
        private UserControl_Settings _uc_settings;
        private UserControl_ImageDisplay _uc_image_display;
        // Table loop: the raw and the marked image of tables 1 to 16.
        private readonly Bitmap[] _loop_raw = new Bitmap[17];
        private readonly Bitmap[] _loop_marked = new Bitmap[17];
        private readonly PictureBox[] _loop_box = new PictureBox[17];

        public UserControl_Panel(MainWindow main)
        {
            _main = main;
            InitializeComponent();
            _uc_reader_settings = new UserControl_Reader_Settings(this, null, main);
            _uc_additional_info = new UserControl_Additional_Info(this, null);
            _uc_image_display = new UserControl_ImageDisplay(false, main);
            _uc_image_display.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Controls.Add(_uc_image_display, 1, 0);
            for (int i = 1; i < 17; i++)
            {
                _loop_box[i] = new PictureBox
                {
                    Name = "pictureBox_Loop" + i,
                    Dock = DockStyle.Fill,
                    SizeMode = PictureBoxSizeMode.Zoom,
                    BorderStyle = BorderStyle.FixedSingle,
                    BackColor = Color.Black,
                };
                var label = new Label { Text = Properties.Resources.itm_11_1 + i, Dock = DockStyle.Top, Height = 18 };
                var cell = new Panel { Dock = DockStyle.Fill, Margin = new Padding(2) };
                cell.Controls.Add(_loop_box[i]);
                cell.Controls.Add(label);
                this.tableLayoutPanel_Loop.Controls.Add(cell, (i - 1) % 4, (i - 1) / 4);
            }
        }

        public UserControl_ImageDisplay ImageDisplay
        {
            get { return _uc_image_display; }
        }

        public UserControl_Settings Settings
        {
            get { return _uc_settings; }
        }

        public UserControl_Flow Get_Flow_Obj()
        {
            return _uc_flow;
        }

        /// <summary>
        /// Shows the screen of the mode: 1 flow, 2 settings, 3 table loop. The flow and settings
        /// screens are built when first shown (the main window shows both while it loads): they
        /// reach the image display through the main window, which holds this panel only once its
        /// constructor has returned. The image display lays itself out for the mode the home
        /// screen chose (SingletonModel.GmodeFlg).
        /// </summary>
        public void Change_Panel(int mode)
        {
            this.SuspendLayout();
            this.panel_Screen.Controls.Clear();
            switch (mode)
            {
                case 1:
                    if (_uc_flow == null)
                    {
                        _uc_flow = new UserControl_Flow(_main, _uc_reader_settings, _uc_additional_info) { Dock = DockStyle.Fill };
                    }
                    this.panel_Screen.Controls.Add(_uc_flow);
                    break;
                case 2:
                    if (_uc_settings == null)
                    {
                        _uc_settings2 = new UserControl_Settings2(_main, _uc_reader_settings, _uc_additional_info);
                        _uc_settings = new UserControl_Settings(_main, _uc_settings2, _uc_image_display) { Dock = DockStyle.Fill };
                    }
                    this.panel_Screen.Controls.Add(_uc_settings);
                    break;
                case 3:
                    this.panel_Screen.Controls.Add(this.tableLayoutPanel_Loop);
                    break;
            }
            _uc_image_display.ImageDisplay_Load();
            this.ResumeLayout();
        }

        public void Enable_Change(bool d_mode)
        {
            _uc_settings2?.Reader_Enable(d_mode);
        }

        /// <summary>
        /// The settings were read again. dspmode 1 (the flow screen is shown) reloads the flow
        /// screen, which clears the edit marks for mode 0; otherwise the settings screen reloads.
        /// </summary>
        public void data_Change(int mode, int dspmode)
        {
            if (dspmode == 1)
            {
                _uc_flow?.data_Change(mode);
            }
            else
            {
                _uc_settings?.data_Change();
            }
        }

        public void data_tblChange()
        {
            _uc_settings?.data_tblChange();
        }

        /// <summary>
        /// Shows table tno (1 to 16): the image display selects it, and the settings screen's
        /// table frame follows.
        /// </summary>
        public void table_tabcheng(int tno)
        {
            SingletonModel.Instance.edittableno = tno;
            _uc_image_display.changTblno(tno - 1);
            _uc_settings?.TableFrame.TableNocheng(tno - 1);
        }

        public void Loop_Change(int tno, Bitmap raw, Bitmap marked)
        {
            Loop_Cls(tno);
            _loop_raw[tno] = new Bitmap(raw);
            _loop_marked[tno] = new Bitmap(marked);
            _loop_box[tno].Image = _loop_marked[tno];
        }

        public void Loop_Cls(int tno)
        {
            _loop_box[tno].Image = null;
            if (_loop_raw[tno] != null) { _loop_raw[tno].Dispose(); _loop_raw[tno] = null; }
            if (_loop_marked[tno] != null) { _loop_marked[tno].Dispose(); _loop_marked[tno] = null; }
        }

        /// <summary>
        /// The raw image the table loop took of table tno, or null.
        /// </summary>
        public Bitmap Loop_Get(int tno)
        {
            return _loop_raw[tno];
        }

        /// <summary>
        /// The main window's screen area was resized: the screen and the image display share it.
        /// </summary>
        public void Form_Size_Change(int w, int h)
        {
            this.Size = new Size(w, h);
            _uc_settings?.Form_Size_Change(this.panel_Screen.Width, this.panel_Screen.Height);
            _uc_image_display.Form_Size_Change(this.tableLayoutPanel1.GetColumnWidths()[1], h);
        }

        public void Form_Size_ChangeEnd(int w, int h)
        {
            this.Size = new Size(w, h);
            _uc_image_display.Form_Size_ChangeEnd(this.tableLayoutPanel1.GetColumnWidths()[1], h);
        }

        public void UserControl_Panel_close()
        {
            // The screens' close calls close their hosts in turn, so the fields are cleared first
            // and a call coming back here does nothing.
            UserControl_Flow flow = _uc_flow;
            UserControl_Settings settings = _uc_settings;
            UserControl_ImageDisplay image_display = _uc_image_display;
            UserControl_Reader_Settings reader_settings = _uc_reader_settings;
            UserControl_Additional_Info additional_info = _uc_additional_info;
            _uc_flow = null;
            _uc_settings = null;
            _uc_settings2 = null;
            _uc_image_display = null;
            _uc_reader_settings = null;
            _uc_additional_info = null;
            if (image_display == null) return;
            flow?.UserControl_Flow_close();
            settings?.UserControl_Settings_close();
            image_display.UserControl_ImageDisplay_close();
            reader_settings.UserControl_Reader_Settings_close();
            additional_info.UserControl_Additional_Info_close();
            for (int i = 1; i < 17; i++)
            {
                Loop_Cls(i);
            }
        }
    }
}
