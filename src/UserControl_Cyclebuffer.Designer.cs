namespace AlvaTro
{
    partial class UserControl_Cyclebuffer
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
            this.IMGBUFnumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.Button_Update = new System.Windows.Forms.Button();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.IMGBUFnumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 16);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Image buffers";
            // 
            // IMGBUFnumericUpDown
            // 
            this.IMGBUFnumericUpDown.Location = new System.Drawing.Point(110, 12);
            this.IMGBUFnumericUpDown.Maximum = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.IMGBUFnumericUpDown.Name = "IMGBUFnumericUpDown";
            this.IMGBUFnumericUpDown.Size = new System.Drawing.Size(100, 20);
            this.IMGBUFnumericUpDown.TabIndex = 1;
            this.IMGBUFnumericUpDown.ValueChanged += new System.EventHandler(this.IMGBUFnumericUpDown_ValueChanged);
            // 
            // Button_Update
            // 
            this.Button_Update.Location = new System.Drawing.Point(12, 44);
            this.Button_Update.Name = "Button_Update";
            this.Button_Update.Size = new System.Drawing.Size(200, 26);
            this.Button_Update.TabIndex = 2;
            this.Button_Update.Text = "Update image list";
            this.Button_Update.Click += new System.EventHandler(this.Button_Update_Click);
            // 
            // listBox1
            // 
            this.listBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.listBox1.IntegralHeight = false;
            this.listBox1.Location = new System.Drawing.Point(12, 78);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(200, 510);
            this.listBox1.TabIndex = 3;
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.BackColor = System.Drawing.Color.Black;
            this.pictureBox1.Location = new System.Drawing.Point(224, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(664, 576);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 4;
            this.pictureBox1.TabStop = false;
            // 
            // UserControl_Cyclebuffer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.IMGBUFnumericUpDown);
            this.Controls.Add(this.Button_Update);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.pictureBox1);
            this.Name = "UserControl_Cyclebuffer";
            this.Size = new System.Drawing.Size(900, 600);
            this.ParentChanged += new System.EventHandler(this.UserControl_Cyclebuffer_ParentChanged);
            ((System.ComponentModel.ISupportInitialize)(this.IMGBUFnumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown IMGBUFnumericUpDown;
        private System.Windows.Forms.Button Button_Update;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
