using System;
using System.Windows.Forms;

namespace AlvaTro
{
    /// <summary>
    /// About box: product name, version and build. Double-clicking the version turns the hidden
    /// mode on or off; the main window reads it with Hidden_Mode_State when the box closes.
    /// </summary>
    public partial class Window_About_Config : Form
    {
        private bool m_hiddenMode = false;

        public Window_About_Config()
        {
            InitializeComponent();
            string name = "AlvaTro";
            if (SingletonModel.Instance.alvitecFlg) { name = "Configurator LP-ABR30"; }
            if (SingletonModel.Instance.syranexFlg) { name = "FixedConfig7000"; }
            Label_Name.Text = name;
            Label_Version.Text = "Ver " + SingletonModel.Instance.SystemVer + "  (" + SingletonModel.Instance.Systemdev + ")";
            Text = "About " + name;
        }

        public bool Hidden_Mode_State()
        {
            return m_hiddenMode;
        }

        private void Label_Version_DoubleClick(object sender, EventArgs e)
        {
            m_hiddenMode = !m_hiddenMode;
            Label_Hidden.Visible = m_hiddenMode;
        }

        private void Button_OK_Click(object sender, EventArgs e)
        {
            Close();
        }

        private System.Windows.Forms.Label Label_Name;
        private System.Windows.Forms.Label Label_Version;
        private System.Windows.Forms.Label Label_Hidden;
        private System.Windows.Forms.Button Button_OK;

        private void InitializeComponent()
        {
            this.Label_Name = new System.Windows.Forms.Label();
            this.Label_Version = new System.Windows.Forms.Label();
            this.Label_Hidden = new System.Windows.Forms.Label();
            this.Button_OK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Label_Name
            // 
            this.Label_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold);
            this.Label_Name.Location = new System.Drawing.Point(16, 16);
            this.Label_Name.Name = "Label_Name";
            this.Label_Name.Size = new System.Drawing.Size(328, 32);
            // 
            // Label_Version
            // 
            this.Label_Version.Location = new System.Drawing.Point(16, 56);
            this.Label_Version.Name = "Label_Version";
            this.Label_Version.Size = new System.Drawing.Size(328, 24);
            this.Label_Version.DoubleClick += new System.EventHandler(this.Label_Version_DoubleClick);
            // 
            // Label_Hidden
            // 
            this.Label_Hidden.ForeColor = System.Drawing.Color.Red;
            this.Label_Hidden.Location = new System.Drawing.Point(16, 84);
            this.Label_Hidden.Name = "Label_Hidden";
            this.Label_Hidden.Size = new System.Drawing.Size(200, 24);
            this.Label_Hidden.Text = "Hidden mode";
            this.Label_Hidden.Visible = false;
            // 
            // Button_OK
            // 
            this.Button_OK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(113)))), ((int)(((byte)(154)))));
            this.Button_OK.ForeColor = System.Drawing.Color.White;
            this.Button_OK.Location = new System.Drawing.Point(244, 116);
            this.Button_OK.Name = "Button_OK";
            this.Button_OK.Size = new System.Drawing.Size(100, 32);
            this.Button_OK.Text = "OK";
            this.Button_OK.UseVisualStyleBackColor = false;
            this.Button_OK.Click += new System.EventHandler(this.Button_OK_Click);
            // 
            // Window_About_Config
            // 
            this.AcceptButton = this.Button_OK;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(360, 164);
            this.Controls.Add(this.Label_Name);
            this.Controls.Add(this.Label_Version);
            this.Controls.Add(this.Label_Hidden);
            this.Controls.Add(this.Button_OK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Window_About_Config";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}
