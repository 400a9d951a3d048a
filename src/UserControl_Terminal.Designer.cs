namespace AlvaTro
{
    partial class UserControl_Terminal
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControl_Terminal));
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.ComboBox_Command = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.Radio_ASCII = new System.Windows.Forms.RadioButton();
            this.Radio_UTF8 = new System.Windows.Forms.RadioButton();
            this.Radio_JIS = new System.Windows.Forms.RadioButton();
            this.Radio_Bin = new System.Windows.Forms.RadioButton();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.Button_Send_Command = new System.Windows.Forms.Button();
            this.Button_Read = new System.Windows.Forms.Button();
            this.Button_Clear = new System.Windows.Forms.Button();
            this.Button_Save = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // richTextBox1
            // 
            resources.ApplyResources(this.richTextBox1, "richTextBox1");
            this.richTextBox1.BackColor = System.Drawing.SystemColors.MenuText;
            this.richTextBox1.ForeColor = System.Drawing.SystemColors.Window;
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.TabStop = false;
            // 
            // ComboBox_Command
            // 
            resources.ApplyResources(this.ComboBox_Command, "ComboBox_Command");
            this.ComboBox_Command.FormattingEnabled = true;
            this.ComboBox_Command.Name = "ComboBox_Command";
            this.ComboBox_Command.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ComboBox_Command_KeyUp);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // flowLayoutPanel1
            // 
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.Controls.Add(this.label1);
            this.flowLayoutPanel1.Controls.Add(this.Radio_ASCII);
            this.flowLayoutPanel1.Controls.Add(this.Radio_UTF8);
            this.flowLayoutPanel1.Controls.Add(this.Radio_JIS);
            this.flowLayoutPanel1.Controls.Add(this.Radio_Bin);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // Radio_ASCII
            // 
            resources.ApplyResources(this.Radio_ASCII, "Radio_ASCII");
            this.Radio_ASCII.Name = "Radio_ASCII";
            this.Radio_ASCII.TabStop = true;
            this.Radio_ASCII.UseVisualStyleBackColor = true;
            this.Radio_ASCII.CheckedChanged += new System.EventHandler(this.Radio_Changed);
            // 
            // Radio_UTF8
            // 
            resources.ApplyResources(this.Radio_UTF8, "Radio_UTF8");
            this.Radio_UTF8.Name = "Radio_UTF8";
            this.Radio_UTF8.TabStop = true;
            this.Radio_UTF8.UseVisualStyleBackColor = true;
            this.Radio_UTF8.CheckedChanged += new System.EventHandler(this.Radio_Changed);
            // 
            // Radio_JIS
            // 
            resources.ApplyResources(this.Radio_JIS, "Radio_JIS");
            this.Radio_JIS.Checked = true;
            this.Radio_JIS.Name = "Radio_JIS";
            this.Radio_JIS.TabStop = true;
            this.Radio_JIS.UseVisualStyleBackColor = true;
            this.Radio_JIS.CheckedChanged += new System.EventHandler(this.Radio_Changed);
            // 
            // Radio_Bin
            // 
            resources.ApplyResources(this.Radio_Bin, "Radio_Bin");
            this.Radio_Bin.Name = "Radio_Bin";
            this.Radio_Bin.TabStop = true;
            this.Radio_Bin.UseVisualStyleBackColor = true;
            this.Radio_Bin.CheckedChanged += new System.EventHandler(this.Radio_Changed);
            // 
            // flowLayoutPanel2
            // 
            resources.ApplyResources(this.flowLayoutPanel2, "flowLayoutPanel2");
            this.flowLayoutPanel2.Controls.Add(this.Button_Send_Command);
            this.flowLayoutPanel2.Controls.Add(this.Button_Read);
            this.flowLayoutPanel2.Controls.Add(this.Button_Clear);
            this.flowLayoutPanel2.Controls.Add(this.Button_Save);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            // 
            // Button_Send_Command
            // 
            resources.ApplyResources(this.Button_Send_Command, "Button_Send_Command");
            this.Button_Send_Command.Name = "Button_Send_Command";
            this.Button_Send_Command.UseVisualStyleBackColor = true;
            this.Button_Send_Command.Click += new System.EventHandler(this.Button_Send_Command_Click);
            // 
            // Button_Read
            // 
            resources.ApplyResources(this.Button_Read, "Button_Read");
            this.Button_Read.Name = "Button_Read";
            this.Button_Read.UseVisualStyleBackColor = true;
            this.Button_Read.Click += new System.EventHandler(this.Button_Read_Click);
            // 
            // Button_Clear
            // 
            resources.ApplyResources(this.Button_Clear, "Button_Clear");
            this.Button_Clear.Name = "Button_Clear";
            this.Button_Clear.UseVisualStyleBackColor = true;
            this.Button_Clear.Click += new System.EventHandler(this.Button_Clear_Click);
            // 
            // Button_Save
            // 
            resources.ApplyResources(this.Button_Save, "Button_Save");
            this.Button_Save.Name = "Button_Save";
            this.Button_Save.UseVisualStyleBackColor = true;
            this.Button_Save.Click += new System.EventHandler(this.Button_Save_Click);
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.flowLayoutPanel2);
            this.panel1.Controls.Add(this.ComboBox_Command);
            this.panel1.Controls.Add(this.flowLayoutPanel1);
            this.panel1.Name = "panel1";
            // 
            // UserControl_Terminal
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.richTextBox1);
            this.Name = "UserControl_Terminal";
            this.Load += new System.EventHandler(this.UserControl_Terminal_Load);
            this.VisibleChanged += new System.EventHandler(this.UserControl_Terminal_VisibleChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UserControl_Terminal_KeyDown);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.ComboBox ComboBox_Command;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.RadioButton Radio_ASCII;
        private System.Windows.Forms.RadioButton Radio_UTF8;
        private System.Windows.Forms.RadioButton Radio_JIS;
        private System.Windows.Forms.RadioButton Radio_Bin;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.Button Button_Send_Command;
        private System.Windows.Forms.Button Button_Read;
        private System.Windows.Forms.Button Button_Clear;
        private System.Windows.Forms.Button Button_Save;
        private System.Windows.Forms.Panel panel1;
    }
}
