namespace AlvaTro
{
    partial class Window_Image_Preprocessing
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
            this.label_Before = new System.Windows.Forms.Label();
            this.label_After = new System.Windows.Forms.Label();
            this.label_Filter = new System.Windows.Forms.Label();
            this.label_Bintype = new System.Windows.Forms.Label();
            this.label_Min = new System.Windows.Forms.Label();
            this.label_Max = new System.Windows.Forms.Label();
            this.label_Block = new System.Windows.Forms.Label();
            this.label_Blur = new System.Windows.Forms.Label();
            this.pictureBox_Before = new System.Windows.Forms.PictureBox();
            this.pictureBox_After = new System.Windows.Forms.PictureBox();
            this.comboBox_Filter = new System.Windows.Forms.ComboBox();
            this.comboBox_Bintype = new System.Windows.Forms.ComboBox();
            this.numericUpDown_Min = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_Max = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_Block = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_Blur = new System.Windows.Forms.NumericUpDown();
            this.Button_Apply = new System.Windows.Forms.Button();
            this.Button_Reset = new System.Windows.Forms.Button();
            this.Button_Close = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Before)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_After)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Min)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Max)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Block)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Blur)).BeginInit();
            this.SuspendLayout();
            // 
            // label_Before
            // 
            this.label_Before.AutoSize = true;
            this.label_Before.Location = new System.Drawing.Point(12, 8);
            this.label_Before.Name = "label_Before";
            this.label_Before.Text = "Before";
            // 
            // label_After
            // 
            this.label_After.AutoSize = true;
            this.label_After.Location = new System.Drawing.Point(536, 8);
            this.label_After.Name = "label_After";
            this.label_After.Text = "After";
            // 
            // label_Filter
            // 
            this.label_Filter.AutoSize = true;
            this.label_Filter.Location = new System.Drawing.Point(12, 474);
            this.label_Filter.Name = "label_Filter";
            this.label_Filter.Text = "Filter";
            // 
            // label_Bintype
            // 
            this.label_Bintype.AutoSize = true;
            this.label_Bintype.Location = new System.Drawing.Point(330, 474);
            this.label_Bintype.Name = "label_Bintype";
            this.label_Bintype.Text = "Binarization";
            // 
            // label_Min
            // 
            this.label_Min.AutoSize = true;
            this.label_Min.Location = new System.Drawing.Point(12, 510);
            this.label_Min.Name = "label_Min";
            this.label_Min.Text = "Min";
            // 
            // label_Max
            // 
            this.label_Max.AutoSize = true;
            this.label_Max.Location = new System.Drawing.Point(170, 510);
            this.label_Max.Name = "label_Max";
            this.label_Max.Text = "Max";
            // 
            // label_Block
            // 
            this.label_Block.AutoSize = true;
            this.label_Block.Location = new System.Drawing.Point(330, 510);
            this.label_Block.Name = "label_Block";
            this.label_Block.Text = "Block size";
            // 
            // label_Blur
            // 
            this.label_Blur.AutoSize = true;
            this.label_Blur.Location = new System.Drawing.Point(520, 510);
            this.label_Blur.Name = "label_Blur";
            this.label_Blur.Text = "Blur";
            // 
            // pictureBox_Before
            // 
            this.pictureBox_Before.BackColor = System.Drawing.Color.Black;
            this.pictureBox_Before.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox_Before.Location = new System.Drawing.Point(12, 28);
            this.pictureBox_Before.Name = "pictureBox_Before";
            this.pictureBox_Before.Size = new System.Drawing.Size(512, 428);
            this.pictureBox_Before.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_Before.TabStop = false;
            // 
            // pictureBox_After
            // 
            this.pictureBox_After.BackColor = System.Drawing.Color.Black;
            this.pictureBox_After.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox_After.Location = new System.Drawing.Point(536, 28);
            this.pictureBox_After.Name = "pictureBox_After";
            this.pictureBox_After.Size = new System.Drawing.Size(512, 428);
            this.pictureBox_After.TabStop = false;
            // 
            // comboBox_Filter
            // 
            this.comboBox_Filter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Filter.Location = new System.Drawing.Point(90, 470);
            this.comboBox_Filter.Name = "comboBox_Filter";
            this.comboBox_Filter.Size = new System.Drawing.Size(220, 21);
            // 
            // comboBox_Bintype
            // 
            this.comboBox_Bintype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Bintype.Items.AddRange(new object[] {
            "None",
            "Fixed (min-max)",
            "Adaptive"});
            this.comboBox_Bintype.Location = new System.Drawing.Point(430, 470);
            this.comboBox_Bintype.Name = "comboBox_Bintype";
            this.comboBox_Bintype.Size = new System.Drawing.Size(160, 21);
            // 
            // numericUpDown_Min
            // 
            this.numericUpDown_Min.Location = new System.Drawing.Point(90, 506);
            this.numericUpDown_Min.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numericUpDown_Min.Name = "numericUpDown_Min";
            this.numericUpDown_Min.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown_Min.Value = new decimal(new int[] { 128, 0, 0, 0 });
            // 
            // numericUpDown_Max
            // 
            this.numericUpDown_Max.Location = new System.Drawing.Point(220, 506);
            this.numericUpDown_Max.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numericUpDown_Max.Name = "numericUpDown_Max";
            this.numericUpDown_Max.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown_Max.Value = new decimal(new int[] { 255, 0, 0, 0 });
            // 
            // numericUpDown_Block
            // 
            this.numericUpDown_Block.Location = new System.Drawing.Point(430, 506);
            this.numericUpDown_Block.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numericUpDown_Block.Minimum = new decimal(new int[] { 3, 0, 0, 0 });
            this.numericUpDown_Block.Name = "numericUpDown_Block";
            this.numericUpDown_Block.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown_Block.Value = new decimal(new int[] { 31, 0, 0, 0 });
            // 
            // numericUpDown_Blur
            // 
            this.numericUpDown_Blur.Location = new System.Drawing.Point(570, 506);
            this.numericUpDown_Blur.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.numericUpDown_Blur.Name = "numericUpDown_Blur";
            this.numericUpDown_Blur.Size = new System.Drawing.Size(70, 20);
            // 
            // Button_Apply
            // 
            this.Button_Apply.Location = new System.Drawing.Point(760, 468);
            this.Button_Apply.Name = "Button_Apply";
            this.Button_Apply.Size = new System.Drawing.Size(90, 30);
            this.Button_Apply.Text = "Apply";
            this.Button_Apply.UseVisualStyleBackColor = true;
            this.Button_Apply.Click += new System.EventHandler(this.Button_Apply_Click);
            // 
            // Button_Reset
            // 
            this.Button_Reset.Location = new System.Drawing.Point(860, 468);
            this.Button_Reset.Name = "Button_Reset";
            this.Button_Reset.Size = new System.Drawing.Size(90, 30);
            this.Button_Reset.Text = "Reset";
            this.Button_Reset.UseVisualStyleBackColor = true;
            this.Button_Reset.Click += new System.EventHandler(this.Button_Reset_Click);
            // 
            // Button_Close
            // 
            this.Button_Close.Location = new System.Drawing.Point(958, 468);
            this.Button_Close.Name = "Button_Close";
            this.Button_Close.Size = new System.Drawing.Size(90, 30);
            this.Button_Close.Text = "Close";
            this.Button_Close.UseVisualStyleBackColor = true;
            this.Button_Close.Click += new System.EventHandler(this.Button_Close_Click);
            // 
            // Window_Image_Preprocessing
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1060, 548);
            this.Controls.Add(this.pictureBox_Before);
            this.Controls.Add(this.pictureBox_After);
            this.Controls.Add(this.label_Before);
            this.Controls.Add(this.label_After);
            this.Controls.Add(this.label_Filter);
            this.Controls.Add(this.label_Bintype);
            this.Controls.Add(this.label_Min);
            this.Controls.Add(this.label_Max);
            this.Controls.Add(this.label_Block);
            this.Controls.Add(this.label_Blur);
            this.Controls.Add(this.comboBox_Filter);
            this.Controls.Add(this.comboBox_Bintype);
            this.Controls.Add(this.numericUpDown_Min);
            this.Controls.Add(this.numericUpDown_Max);
            this.Controls.Add(this.numericUpDown_Block);
            this.Controls.Add(this.numericUpDown_Blur);
            this.Controls.Add(this.Button_Apply);
            this.Controls.Add(this.Button_Reset);
            this.Controls.Add(this.Button_Close);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Window_Image_Preprocessing";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Image preprocessing";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Before)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_After)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Min)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Block)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Blur)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox_Before;
        private System.Windows.Forms.PictureBox pictureBox_After;
        private System.Windows.Forms.Label label_Before;
        private System.Windows.Forms.Label label_After;
        private System.Windows.Forms.Label label_Filter;
        private System.Windows.Forms.Label label_Bintype;
        private System.Windows.Forms.Label label_Min;
        private System.Windows.Forms.Label label_Max;
        private System.Windows.Forms.Label label_Block;
        private System.Windows.Forms.Label label_Blur;
        private System.Windows.Forms.ComboBox comboBox_Filter;
        protected System.Windows.Forms.ComboBox comboBox_Bintype;
        protected System.Windows.Forms.NumericUpDown numericUpDown_Min;
        protected System.Windows.Forms.NumericUpDown numericUpDown_Max;
        protected System.Windows.Forms.NumericUpDown numericUpDown_Block;
        protected System.Windows.Forms.NumericUpDown numericUpDown_Blur;
        private System.Windows.Forms.Button Button_Apply;
        private System.Windows.Forms.Button Button_Reset;
        protected System.Windows.Forms.Button Button_Close;
    }
}
