using System.Drawing;
using System.Windows.Forms;

namespace AlvaTro.Views
{
    /// <summary>
    /// The processing frame of the settings screen (UserControl_Settings): one tab per inspection
    /// area (1 to MaxRoi), each holding the UserControl_Syori of that area. A page's control is
    /// made when the page is first shown, and loaded from the database each time it is shown.
    /// </summary>
    public class SyoriFrame : TabPage
    {
        private TabControl tabControl1;
        private UserControl_Syori[] _syori;
        private MainWindow _main_window;
        private UserControl_ImageDisplay _image_display;
        private bool _roi_enabled = true;

        public SyoriFrame(MainWindow main_window, UserControl_ImageDisplay image_display)
        {
            _main_window = main_window;
            _image_display = image_display;
            _syori = new UserControl_Syori[SingletonModel.Instance.MaxRoi];
            this.tabControl1 = new TabControl();
            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            for (int i = 1; i <= _syori.Length; i++)
            {
                TabPage page = new TabPage(AlvaTro.Properties.Resources.msg_11_4 + i.ToString());
                page.Name = "tabPage" + i.ToString();
                this.tabControl1.Controls.Add(page);
            }
            this.tabControl1.Selecting += new TabControlCancelEventHandler(this.tabControl1_Selecting);
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            this.Name = "SyoriFrame";
            this.Text = "Processing";
            this.Controls.Add(this.tabControl1);
        }

        /// <summary>
        /// Makes the selected area the current one (SingletonModel.area, which reading sends) and
        /// loads its page from the database.
        /// </summary>
        public void tab_SelectedChanged()
        {
            int no = tabControl1.SelectedIndex + 1;
            if (no < 1) { return; }
            SingletonModel.Instance.area = no;
            if (_syori[no - 1] == null)
            {
                _syori[no - 1] = new UserControl_Syori(no, false, _image_display, _main_window);
                _syori[no - 1].Dock = DockStyle.Fill;
                tabControl1.TabPages[no - 1].Controls.Add(_syori[no - 1]);
            }
            _syori[no - 1].UserControl_Syori_DatabeseUPDT(0);
        }

        /// <summary>
        /// Reading locks (false) and frees (true) the choice of area; the area's settings stay
        /// editable.
        /// </summary>
        public void Roilock(bool b2)
        {
            _roi_enabled = b2;
        }

        /// <summary>
        /// The frame drawn on the image display moved: the selected area takes its position and
        /// size.
        /// </summary>
        public void areachng(RectangleF rect)
        {
            int no = tabControl1.SelectedIndex + 1;
            if ((no >= 1) && (_syori[no - 1] != null))
            {
                _syori[no - 1].areachng(rect);
            }
        }

        public void SyoriFrame_close()
        {
            this.tabControl1.Selecting -= new TabControlCancelEventHandler(this.tabControl1_Selecting);
            this.tabControl1.SelectedIndexChanged -= new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            for (int i = 0; i < _syori.Length; i++)
            {
                if (_syori[i] != null)
                {
                    _syori[i].UserControl_Syori_close();
                }
            }
        }

        private void tabControl1_Selecting(object sender, TabControlCancelEventArgs e)
        {
            if (!_roi_enabled) { e.Cancel = true; }
        }

        private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            tab_SelectedChanged();
        }
    }
}
