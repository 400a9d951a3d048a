using System;
using System.Drawing;
using System.Windows.Forms;

namespace AlvaTro
{
    /// <summary>
    /// Busy and notice pop-up over the main window. A persistent one stays until Popclose; a
    /// timed one closes itself after the seconds given to settime (10 by default). Popclose may
    /// come from another thread and after the pop-up has closed itself. It is disposed rather than
    /// closed: Mono ignores Close() of a modeless form while a modal one (the main window) is active.
    /// </summary>
    public partial class Poptext : Form
    {
        private MainWindow m_main;
        private bool m_persistent;

        public Poptext(MainWindow main, string text, bool persistent)
        {
            m_main = main;
            m_persistent = persistent;
            InitializeComponent();
            Label_Text.Text = text;
        }

        /// <summary>
        /// Sets how many seconds a timed pop-up stays; a persistent one ignores it.
        /// </summary>
        public void settime(int seconds)
        {
            timer1.Interval = Math.Max(1, seconds) * 1000;
            timer1.Enabled = !m_persistent;
        }

        public void Popclose()
        {
            if (IsDisposed)
            {
                return;
            }
            if (InvokeRequired)
            {
                Invoke(new Action(Popclose));
                return;
            }
            timer1.Enabled = false;
            Dispose();
        }

        private void Poptext_Load(object sender, EventArgs e)
        {
            // Centred on the main window while it is on screen, else on the screen.
            Rectangle area = m_main != null && m_main.Visible && m_main.WindowState != FormWindowState.Minimized
                ? m_main.Bounds : Screen.PrimaryScreen.WorkingArea;
            Location = new Point(area.Left + (area.Width - Width) / 2, area.Top + (area.Height - Height) / 2);
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            Dispose();
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label Label_Text;
        private System.Windows.Forms.Timer timer1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Label_Text = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // Label_Text
            // 
            this.Label_Text.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.Label_Text.Name = "Label_Text";
            this.Label_Text.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Label_Text.UseMnemonic = false;
            // 
            // timer1
            // 
            this.timer1.Interval = 10000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Poptext
            // 
            this.BackColor = System.Drawing.Color.LightYellow;
            this.ClientSize = new System.Drawing.Size(420, 100);
            this.Controls.Add(this.Label_Text);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.ControlBox = false;
            this.Name = "Poptext";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.Poptext_Load);
            this.ResumeLayout(false);
        }
    }
}
