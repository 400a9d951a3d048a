using System;
using System.Windows.Forms;

namespace AlvaTro
{
    /// <summary>
    /// Reader entry dialog of the connection window: name, IP address, data port and image port,
    /// with OK and Cancel. The caller fills the fields with the Set methods, shows the dialog and
    /// reads them back with the Get methods when GetRusult is true. The ports are number boxes, so
    /// they always come back as digits, which ReaderList's integer columns need.
    /// </summary>
    public partial class Window_Connection_Register : Form
    {
        private bool m_result = false;

        public Window_Connection_Register()
        {
            InitializeComponent();
        }

        public void SetName(string name) { TextBox_Name.Text = name; }
        public void SetIpAdd(string ipadd) { TextBox_IpAdd.Text = ipadd; }
        public void SetDatPort(string port) { Numeric_DatPort.Value = decimal.Parse(port); }
        public void SetImgPort(string port) { Numeric_ImgPort.Value = decimal.Parse(port); }

        public string GetName() { return TextBox_Name.Text; }
        public string GetIpAdd() { return TextBox_IpAdd.Text; }
        public string GetDatPort() { return Numeric_DatPort.Value.ToString("0"); }
        public string GetImgPort() { return Numeric_ImgPort.Value.ToString("0"); }

        /// <summary>
        /// True when the dialog was closed with OK.
        /// </summary>
        public bool GetRusult() { return m_result; }

        private void Button_OK_Click(object sender, EventArgs e)
        {
            m_result = true;
            Close();
        }

        private void Button_Cancel_Click(object sender, EventArgs e)
        {
            m_result = false;
            Close();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox TextBox_Name;
        private System.Windows.Forms.TextBox TextBox_IpAdd;
        private System.Windows.Forms.NumericUpDown Numeric_DatPort;
        private System.Windows.Forms.NumericUpDown Numeric_ImgPort;
        private System.Windows.Forms.Button Button_OK;
        private System.Windows.Forms.Button Button_Cancel;

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.TextBox_Name = new System.Windows.Forms.TextBox();
            this.TextBox_IpAdd = new System.Windows.Forms.TextBox();
            this.Numeric_DatPort = new System.Windows.Forms.NumericUpDown();
            this.Numeric_ImgPort = new System.Windows.Forms.NumericUpDown();
            this.Button_OK = new System.Windows.Forms.Button();
            this.Button_Cancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_DatPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_ImgPort)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(16, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 20);
            this.label1.Text = "Name";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(16, 53);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 20);
            this.label2.Text = "IP address";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(16, 87);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 20);
            this.label3.Text = "Data port";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(16, 121);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 20);
            this.label4.Text = "Image port";
            // 
            // TextBox_Name
            // 
            this.TextBox_Name.Location = new System.Drawing.Point(120, 16);
            this.TextBox_Name.Name = "TextBox_Name";
            this.TextBox_Name.Size = new System.Drawing.Size(200, 22);
            this.TextBox_Name.TabIndex = 0;
            // 
            // TextBox_IpAdd
            // 
            this.TextBox_IpAdd.Location = new System.Drawing.Point(120, 50);
            this.TextBox_IpAdd.Name = "TextBox_IpAdd";
            this.TextBox_IpAdd.Size = new System.Drawing.Size(200, 22);
            this.TextBox_IpAdd.TabIndex = 1;
            // 
            // Numeric_DatPort
            // 
            this.Numeric_DatPort.Location = new System.Drawing.Point(120, 84);
            this.Numeric_DatPort.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.Numeric_DatPort.Name = "Numeric_DatPort";
            this.Numeric_DatPort.Size = new System.Drawing.Size(100, 22);
            this.Numeric_DatPort.TabIndex = 2;
            // 
            // Numeric_ImgPort
            // 
            this.Numeric_ImgPort.Location = new System.Drawing.Point(120, 118);
            this.Numeric_ImgPort.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.Numeric_ImgPort.Name = "Numeric_ImgPort";
            this.Numeric_ImgPort.Size = new System.Drawing.Size(100, 22);
            this.Numeric_ImgPort.TabIndex = 3;
            // 
            // Button_OK
            // 
            this.Button_OK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(113)))), ((int)(((byte)(154)))));
            this.Button_OK.ForeColor = System.Drawing.Color.White;
            this.Button_OK.Location = new System.Drawing.Point(120, 160);
            this.Button_OK.Name = "Button_OK";
            this.Button_OK.Size = new System.Drawing.Size(96, 32);
            this.Button_OK.TabIndex = 4;
            this.Button_OK.Text = "OK";
            this.Button_OK.UseVisualStyleBackColor = false;
            this.Button_OK.Click += new System.EventHandler(this.Button_OK_Click);
            // 
            // Button_Cancel
            // 
            this.Button_Cancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(113)))), ((int)(((byte)(154)))));
            this.Button_Cancel.ForeColor = System.Drawing.Color.White;
            this.Button_Cancel.Location = new System.Drawing.Point(224, 160);
            this.Button_Cancel.Name = "Button_Cancel";
            this.Button_Cancel.Size = new System.Drawing.Size(96, 32);
            this.Button_Cancel.TabIndex = 5;
            this.Button_Cancel.Text = "Cancel";
            this.Button_Cancel.UseVisualStyleBackColor = false;
            this.Button_Cancel.Click += new System.EventHandler(this.Button_Cancel_Click);
            // 
            // Window_Connection_Register
            // 
            this.AcceptButton = this.Button_OK;
            this.CancelButton = this.Button_Cancel;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(340, 208);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.TextBox_Name);
            this.Controls.Add(this.TextBox_IpAdd);
            this.Controls.Add(this.Numeric_DatPort);
            this.Controls.Add(this.Numeric_ImgPort);
            this.Controls.Add(this.Button_OK);
            this.Controls.Add(this.Button_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Window_Connection_Register";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Reader";
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_DatPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_ImgPort)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
