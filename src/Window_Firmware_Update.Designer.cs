namespace AlvaTro
{
    partial class Window_Firmware_Update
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label_Folder_Path = new System.Windows.Forms.Label();
            this.textBox_Folder_Path = new System.Windows.Forms.TextBox();
            this.Button_Select = new System.Windows.Forms.Button();
            this.Button_Exec = new System.Windows.Forms.Button();
            this.label_Log = new System.Windows.Forms.Label();
            this.textBox_Log = new System.Windows.Forms.TextBox();
            this.Button_Close = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_Folder_Path
            // 
            this.label_Folder_Path.AutoSize = true;
            this.label_Folder_Path.Location = new System.Drawing.Point(12, 15);
            this.label_Folder_Path.Name = "label_Folder_Path";
            this.label_Folder_Path.Text = "Update script";
            // 
            // textBox_Folder_Path
            // 
            this.textBox_Folder_Path.Location = new System.Drawing.Point(100, 12);
            this.textBox_Folder_Path.Name = "textBox_Folder_Path";
            this.textBox_Folder_Path.Size = new System.Drawing.Size(390, 20);
            // 
            // Button_Select
            // 
            this.Button_Select.Location = new System.Drawing.Point(496, 10);
            this.Button_Select.Name = "Button_Select";
            this.Button_Select.Size = new System.Drawing.Size(80, 24);
            this.Button_Select.Text = "Browse...";
            this.Button_Select.Click += new System.EventHandler(this.Button_Select_Click);
            // 
            // Button_Exec
            // 
            this.Button_Exec.Location = new System.Drawing.Point(496, 40);
            this.Button_Exec.Name = "Button_Exec";
            this.Button_Exec.Size = new System.Drawing.Size(80, 24);
            this.Button_Exec.Text = "Run";
            this.Button_Exec.Click += new System.EventHandler(this.Button_Exec_Click);
            // 
            // label_Log
            // 
            this.label_Log.AutoSize = true;
            this.label_Log.Location = new System.Drawing.Point(12, 50);
            this.label_Log.Name = "label_Log";
            this.label_Log.Text = "Log";
            // 
            // textBox_Log
            // 
            this.textBox_Log.Location = new System.Drawing.Point(12, 70);
            this.textBox_Log.Multiline = true;
            this.textBox_Log.Name = "textBox_Log";
            this.textBox_Log.ReadOnly = true;
            this.textBox_Log.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_Log.Size = new System.Drawing.Size(564, 250);
            // 
            // Button_Close
            // 
            this.Button_Close.Location = new System.Drawing.Point(496, 328);
            this.Button_Close.Name = "Button_Close";
            this.Button_Close.Size = new System.Drawing.Size(80, 24);
            this.Button_Close.Text = "Close";
            this.Button_Close.Click += new System.EventHandler(this.Button_Close_Click);
            // 
            // Window_Firmware_Update
            // 
            this.ClientSize = new System.Drawing.Size(588, 362);
            this.Controls.Add(this.label_Folder_Path);
            this.Controls.Add(this.textBox_Folder_Path);
            this.Controls.Add(this.Button_Select);
            this.Controls.Add(this.Button_Exec);
            this.Controls.Add(this.label_Log);
            this.Controls.Add(this.textBox_Log);
            this.Controls.Add(this.Button_Close);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Window_Firmware_Update";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Firmware update";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_Folder_Path;
        private System.Windows.Forms.TextBox textBox_Folder_Path;
        private System.Windows.Forms.Button Button_Select;
        private System.Windows.Forms.Button Button_Exec;
        private System.Windows.Forms.Label label_Log;
        private System.Windows.Forms.TextBox textBox_Log;
        private System.Windows.Forms.Button Button_Close;
    }
}
