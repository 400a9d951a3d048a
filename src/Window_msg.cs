/*
 * A one-button message box: the caller fills the label, size, alignment, check box and button text
 * through the set_ methods before showing it, and reads the check box back with Get_chk once it
 * has closed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AlvaTro
{
    /// <summary>
    /// Message dialog with one button and an optional check box (such as "don't show again"). The
    /// caller sets the text, size, text placement, check box and button text, shows it modally
    /// and reads the check box with Get_chk afterwards.
    /// </summary>
    public partial class Window_msg : Form
    {
        public Window_msg()
        {
            InitializeComponent();
        }

        public void set_msg(string msg)
        {
            Label_Message.Text = msg;
        }

        /// <summary>
        /// Sets the client height and width.
        /// </summary>
        public void set_size(int height, int width)
        {
            // Height comes first here, but Size takes width first, so set_size(128, 400) gives a
            // client area 400 wide and 128 high; the label's four-side anchor makes it grow with
            // the form.
            ClientSize = new Size(width, height);
        }

        /// <summary>
        /// Text placement: 0 centres it, 1 places it from the top left.
        /// </summary>
        public void set_ichi(int ichi)
        {
            // Any value but 1, such as 0, 2 or -1, centres the text.
            Label_Message.TextAlign = ichi == 1 ? ContentAlignment.TopLeft : ContentAlignment.MiddleCenter;
        }

        public void set_chk(bool show, string text, bool check)
        {
            CheckBox_Confirm.Visible = show;
            CheckBox_Confirm.Text = text;
            CheckBox_Confirm.Checked = check;
        }

        public void set_btnmsg(string text)
        {
            Button_OK.Text = text;
        }

        public bool Get_chk()
        {
            return CheckBox_Confirm.Checked;
        }

        private void Button_OK_Click(object sender, EventArgs e)
        {
            // Closing a form shown with ShowDialog hides it without disposing it, so Get_chk can
            // still read the box. DialogResult is never set, so ShowDialog returns Cancel even
            // after OK.
            Close();
        }

        private System.Windows.Forms.Label Label_Message;
        private System.Windows.Forms.CheckBox CheckBox_Confirm;
        private System.Windows.Forms.Button Button_OK;

        private void InitializeComponent()
        {
            this.Label_Message = new System.Windows.Forms.Label();
            this.CheckBox_Confirm = new System.Windows.Forms.CheckBox();
            this.Button_OK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Label_Message
            // 
            this.Label_Message.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Label_Message.Location = new System.Drawing.Point(16, 16);
            this.Label_Message.Name = "Label_Message";
            this.Label_Message.Size = new System.Drawing.Size(368, 60);
            this.Label_Message.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Label_Message.UseMnemonic = false;
            // 
            // CheckBox_Confirm
            // 
            this.CheckBox_Confirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CheckBox_Confirm.AutoSize = true;
            this.CheckBox_Confirm.Location = new System.Drawing.Point(16, 90);
            this.CheckBox_Confirm.Name = "CheckBox_Confirm";
            this.CheckBox_Confirm.Visible = false;
            // 
            // Button_OK
            // 
            this.Button_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_OK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(113)))), ((int)(((byte)(154)))));
            this.Button_OK.ForeColor = System.Drawing.Color.White;
            this.Button_OK.Location = new System.Drawing.Point(284, 84);
            this.Button_OK.Name = "Button_OK";
            this.Button_OK.Size = new System.Drawing.Size(100, 32);
            this.Button_OK.Text = "OK";
            this.Button_OK.UseVisualStyleBackColor = false;
            this.Button_OK.Click += new System.EventHandler(this.Button_OK_Click);
            // 
            // Window_msg
            // 
            this.AcceptButton = this.Button_OK;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(400, 128);
            this.Controls.Add(this.Label_Message);
            this.Controls.Add(this.CheckBox_Confirm);
            this.Controls.Add(this.Button_OK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Window_msg";
            this.Text = "Message";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
