/*
 * Shows an image fitted into the picture box and draws a red rectangle, centred on it, whose side
 * is the fitted image's size times 100 divided by the chosen zoom percentage. Setmaxval should be
 * called before Setrealval, because Setrealval clamps to the trackbar's current range. The
 * trackbar and the numeric box mirror each other through their ValueChanged handlers, and only the
 * trackbar's handler triggers a repaint. After the dialog closes, Get_OK_Clicked tells whether OK
 * was pressed and Getmaxval returns the trackbar value.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AlvaTro
{
    /// <summary>
    /// 倍率調整：最小倍率で撮った画像に、選んだ倍率(最小倍率に対する%)で写る範囲を枠で示す。
    /// OKのとき Get_OK_Clicked が true、Getmaxval が選んだ倍率(%)を返す。
    /// </summary>
    public class ImagVewForm2 : System.Windows.Forms.Form
    {
        private MainWindow _main;
        private Image image_orig;
        private bool ok_clicked = false;

        public ImagVewForm2(MainWindow main, Image input_pic)
        {
            InitializeComponent();
            _main = main;
            image_orig = input_pic;
            img_orig.Image = input_pic;
        }

        /// <summary>
        /// 選べる最大の倍率(%)
        /// </summary>
        public void Setmaxval(int maxval)
        {
            // The maximum never drops below the minimum of 100, so the range stays valid.
            TrackBar_Scale.Maximum = Math.Max(100, maxval);
            numericUpDown_Scale.Maximum = TrackBar_Scale.Maximum;
        }

        /// <summary>
        /// 今の倍率(%)
        /// </summary>
        public void Setrealval(int realval)
        {
            // Clamps the value so it cannot throw, e.g. 500 with a maximum of 300 becomes 300.
            TrackBar_Scale.Value = Math.Max(TrackBar_Scale.Minimum, Math.Min(TrackBar_Scale.Maximum, realval));
        }

        public int Getmaxval()
        {
            return TrackBar_Scale.Value;
        }

        public bool Get_OK_Clicked()
        {
            return ok_clicked;
        }

        private void TrackBar_Scale_ValueChanged(object sender, EventArgs e)
        {
            numericUpDown_Scale.Value = TrackBar_Scale.Value;
            img_orig.Invalidate();
        }

        private void numericUpDown_Scale_ValueChanged(object sender, EventArgs e)
        {
            // Writing back an unchanged value raises no event, so the two handlers do not loop.
            TrackBar_Scale.Value = (int)numericUpDown_Scale.Value;
        }

        // 選んだ倍率で写る範囲(画像の中央)を表示する
        private void img_orig_Paint(object sender, PaintEventArgs e)
        {
            if (image_orig == null) return;
            // This matches the Zoom fit. For example, a 1224x1024 image in the 612x512 box gives
            // rate 0.5.
            float rate = Math.Min((float)img_orig.Width / image_orig.Width, (float)img_orig.Height / image_orig.Height);
            float w = image_orig.Width * rate;
            float h = image_orig.Height * rate;
            float x0 = (img_orig.Width - w) / 2;
            float y0 = (img_orig.Height - h) / 2;
            // At 200%, part is 0.5, so the frame is half the size and inset by a quarter on each
            // side.
            float part = 100f / TrackBar_Scale.Value;
            using (Pen pen = new Pen(Color.Red, 2))
            {
                e.Graphics.DrawRectangle(pen, x0 + w * (1 - part) / 2, y0 + h * (1 - part) / 2, w * part, h * part);
            }
        }

        private void Button_OK_Click(object sender, EventArgs e)
        {
            ok_clicked = true;
            Close();
        }

        private void Button_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ImagVewForm2_Load(object sender, EventArgs e)
        {
            if (_main != null)
            {
                // Centres over the main window, since StartPosition is Manual.
                Location = new Point(_main.Left + (_main.Width - Width) / 2, _main.Top + (_main.Height - Height) / 2);
            }
        }

        private void InitializeComponent()
        {
            this.img_orig = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.TrackBar_Scale = new System.Windows.Forms.TrackBar();
            this.numericUpDown_Scale = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.Button_OK = new System.Windows.Forms.Button();
            this.Button_Cancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.img_orig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBar_Scale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Scale)).BeginInit();
            this.SuspendLayout();
            // 
            // img_orig
            // 
            this.img_orig.BackColor = System.Drawing.Color.Black;
            this.img_orig.Location = new System.Drawing.Point(12, 12);
            this.img_orig.Name = "img_orig";
            this.img_orig.Size = new System.Drawing.Size(612, 512);
            this.img_orig.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.img_orig.TabStop = false;
            this.img_orig.Paint += new System.Windows.Forms.PaintEventHandler(this.img_orig_Paint);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 540);
            this.label1.Name = "label1";
            this.label1.Text = "Zoom (%)";
            // 
            // TrackBar_Scale
            // 
            this.TrackBar_Scale.LargeChange = 50;
            this.TrackBar_Scale.Location = new System.Drawing.Point(80, 532);
            this.TrackBar_Scale.Maximum = 300;
            this.TrackBar_Scale.Minimum = 100;
            this.TrackBar_Scale.Name = "TrackBar_Scale";
            this.TrackBar_Scale.Size = new System.Drawing.Size(380, 45);
            this.TrackBar_Scale.SmallChange = 10;
            this.TrackBar_Scale.TabIndex = 0;
            this.TrackBar_Scale.TickFrequency = 50;
            this.TrackBar_Scale.Value = 100;
            this.TrackBar_Scale.ValueChanged += new System.EventHandler(this.TrackBar_Scale_ValueChanged);
            // 
            // numericUpDown_Scale
            // 
            this.numericUpDown_Scale.Location = new System.Drawing.Point(470, 536);
            this.numericUpDown_Scale.Maximum = new decimal(new int[] { 300, 0, 0, 0 });
            this.numericUpDown_Scale.Minimum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericUpDown_Scale.Name = "numericUpDown_Scale";
            this.numericUpDown_Scale.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown_Scale.TabIndex = 1;
            this.numericUpDown_Scale.Value = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericUpDown_Scale.ValueChanged += new System.EventHandler(this.numericUpDown_Scale_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 584);
            this.label2.Name = "label2";
            this.label2.Text = "The red frame shows the field of view at the chosen zoom.";
            // 
            // Button_OK
            // 
            this.Button_OK.Location = new System.Drawing.Point(458, 578);
            this.Button_OK.Name = "Button_OK";
            this.Button_OK.Size = new System.Drawing.Size(80, 28);
            this.Button_OK.TabIndex = 2;
            this.Button_OK.Text = "OK";
            this.Button_OK.UseVisualStyleBackColor = true;
            this.Button_OK.Click += new System.EventHandler(this.Button_OK_Click);
            // 
            // Button_Cancel
            // 
            this.Button_Cancel.Location = new System.Drawing.Point(544, 578);
            this.Button_Cancel.Name = "Button_Cancel";
            this.Button_Cancel.Size = new System.Drawing.Size(80, 28);
            this.Button_Cancel.TabIndex = 3;
            this.Button_Cancel.Text = "Cancel";
            this.Button_Cancel.UseVisualStyleBackColor = true;
            this.Button_Cancel.Click += new System.EventHandler(this.Button_Cancel_Click);
            // 
            // ImagVewForm2
            // 
            this.AcceptButton = this.Button_OK;
            this.CancelButton = this.Button_Cancel;
            this.ClientSize = new System.Drawing.Size(636, 618);
            this.Controls.Add(this.img_orig);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.TrackBar_Scale);
            this.Controls.Add(this.numericUpDown_Scale);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Button_OK);
            this.Controls.Add(this.Button_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ImagVewForm2";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Zoom adjustment";
            this.Load += new System.EventHandler(this.ImagVewForm2_Load);
            ((System.ComponentModel.ISupportInitialize)(this.img_orig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBar_Scale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Scale)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox img_orig;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TrackBar TrackBar_Scale;
        private System.Windows.Forms.NumericUpDown numericUpDown_Scale;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button Button_OK;
        private System.Windows.Forms.Button Button_Cancel;
    }
}
