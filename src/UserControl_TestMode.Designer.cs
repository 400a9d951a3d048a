namespace AlvaTro
{
    partial class UserControl_TestMode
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
            this.label1 = new System.Windows.Forms.Label();
            this.SW_testmode = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.TMNnumericUpDown = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.TMNnumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(24, 30);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Test mode";
            // 
            // SW_testmode
            // 
            this.SW_testmode.BackColor = System.Drawing.Color.Transparent;
            this.SW_testmode.Location = new System.Drawing.Point(180, 24);
            this.SW_testmode.Name = "SW_testmode";
            this.SW_testmode.Size = new System.Drawing.Size(80, 26);
            this.SW_testmode.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(24, 70);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "Test mode count";
            // 
            // TMNnumericUpDown
            // 
            this.TMNnumericUpDown.Location = new System.Drawing.Point(180, 66);
            this.TMNnumericUpDown.Name = "TMNnumericUpDown";
            this.TMNnumericUpDown.Size = new System.Drawing.Size(100, 20);
            this.TMNnumericUpDown.TabIndex = 3;
            this.TMNnumericUpDown.ValueChanged += new System.EventHandler(this.TMNnumericUpDown_ValueChanged);
            // 
            // UserControl_TestMode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.SW_testmode);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.TMNnumericUpDown);
            this.Name = "UserControl_TestMode";
            this.Size = new System.Drawing.Size(900, 600);
            this.ParentChanged += new System.EventHandler(this.UserControl_TestMode_ParentChanged);
            ((System.ComponentModel.ISupportInitialize)(this.TMNnumericUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel SW_testmode;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown TMNnumericUpDown;
    }
}
