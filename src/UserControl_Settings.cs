using System;
using System.Drawing;
using System.Windows.Forms;
using AlvaTro.Views;

namespace AlvaTro
{
    /// <summary>
    /// The settings screen of the settings mode (UserControl_Panel.Change_Panel(2)). It holds two
    /// frames on two tabs: the table frame with the code and reader settings
    /// (UserControl_Settings2) and the processing frame with one UserControl_Syori page per
    /// inspection area. MainWindow reaches the frames as TableFrame and SyoriFrame.
    /// </summary>
    public partial class UserControl_Settings : UserControl
    {
        public TableFrame TableFrame;
        public SyoriFrame SyoriFrame;

        public UserControl_Settings(MainWindow main, UserControl_Settings2 settings2, UserControl_ImageDisplay image_display)
        {
            InitializeComponent();
            TableFrame = new TableFrame(settings2);
            SyoriFrame = new SyoriFrame(main, image_display);
            this.tabControl1.Controls.Add(this.TableFrame);
            this.tabControl1.Controls.Add(this.SyoriFrame);
            this.tabControl1.SelectedIndexChanged += new EventHandler(this.tabControl1_SelectedIndexChanged);
        }

        /// <summary>
        /// The selected frame: 0 the table frame, 1 the processing frame.
        /// </summary>
        public int SyoriFrame_SelectedIndex
        {
            get { return tabControl1.SelectedIndex; }
        }

        // The processing frame loads its area page each time it is shown.
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex == 1)
            {
                SyoriFrame.tab_SelectedChanged();
            }
        }

        /// <summary>
        /// The settings were read again (from the reader or a file): every part of the table
        /// frame is loaded from the database.
        /// </summary>
        public void data_Change()
        {
            TableFrame.data_Change();
        }

        /// <summary>
        /// The table data changed: the table frame shows the stored state again.
        /// </summary>
        public void data_tblChange()
        {
            TableFrame.data_tblChange();
        }

        public void Form_Size_Change(int width, int height)
        {
            this.Size = new Size(width, height);
        }

        public void UserControl_Settings_close()
        {
            this.tabControl1.SelectedIndexChanged -= new EventHandler(this.tabControl1_SelectedIndexChanged);
            SyoriFrame.SyoriFrame_close();
            TableFrame.TableFrame_close();
        }

        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // UserControl_Settings
            // 
            this.Controls.Add(this.tabControl1);
            this.Name = "UserControl_Settings";
            this.Size = new System.Drawing.Size(900, 680);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TabControl tabControl1;
    }
}
