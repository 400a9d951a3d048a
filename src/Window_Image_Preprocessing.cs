using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace AlvaTro
{
    /// <summary>
    /// Tool > image preprocessing: tries the reader's preprocessing steps on the last captured
    /// image, the original on the left and the result on the right. Apply runs the chosen
    /// filter and then the chosen binarization on the result so far; Reset starts again from the
    /// original. Nothing is stored or sent.
    /// </summary>
    public partial class Window_Image_Preprocessing : Form
    {
        // The camera frame that Image_Preprocessing's threshold works on.
        private const int img_w = 2448;
        private const int img_h = 2048;

        // The processing numbers of Image_Preprocessing.Img_Proc that have a native filter.
        private static readonly int[] proc_nums = { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 18, 19, 20, 21, 22, 23, 24, 25, 26, 27, 40, 41, 42, 70, 71, 72 };
        private static readonly string[] proc_names = {
            "None", "Erode (cross)", "Dilate (cross)", "Erode 3x3", "Dilate 3x3", "Erode 5x5", "Dilate 5x5",
            "Erode 2 wide", "Dilate 2 wide", "Erode 2 high", "Dilate 2 high", "Flip vertical", "Rotate 180",
            "LUT 0 negative", "LUT 1 gamma 1/1.5", "LUT 2 gamma 1/2", "LUT 3 gamma 1/3", "LUT 4 gamma 1.5",
            "LUT 5 gamma 2", "LUT 6 gamma 3", "LUT 7 contrast x2", "Low pass 3x3", "Fast median 3x3",
            "Median 3x3", "Half size (sampling)", "Half size (averaging)", "Double size (sampling)" };

        private readonly Image_Preprocessing img_pre = new Image_Preprocessing();
        private byte[] src_data = new byte[img_w * img_h];
        private byte[] dst_data;

        public Window_Image_Preprocessing()
        {
            InitializeComponent();
            comboBox_Filter.Items.AddRange(proc_names);
            comboBox_Filter.SelectedIndex = 0;
            comboBox_Bintype.SelectedIndex = 0;
        }

        /// <summary>
        /// Takes the image to work on as an 8-bit gray camera frame (cut or filled with black to
        /// 2448 x 2048) and shows it on both sides.
        /// </summary>
        public void Load_BMP(Bitmap bmp)
        {
            using (Bitmap argb = new Bitmap(img_w, img_h, PixelFormat.Format32bppArgb))
            {
                using (Graphics g = Graphics.FromImage(argb))
                {
                    g.Clear(Color.Black);
                    g.DrawImage(bmp, 0, 0, bmp.Width, bmp.Height);
                }
                BitmapData bd = argb.LockBits(new Rectangle(0, 0, img_w, img_h), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
                int[] px = new int[img_w * img_h];
                Marshal.Copy(bd.Scan0, px, 0, px.Length);
                argb.UnlockBits(bd);
                for (int i = 0; i < px.Length; i++)
                {
                    int c = px[i];
                    src_data[i] = (byte)((((c >> 16) & 255) * 299 + ((c >> 8) & 255) * 587 + (c & 255) * 114) / 1000);
                }
            }
            pictureBox_Before.Image = new Bitmap(bmp);
            Button_Reset_Click(null, EventArgs.Empty);
        }

        private void Button_Apply_Click(object sender, EventArgs e)
        {
            img_pre.Img_Proc(ref pictureBox_After, ref dst_data, img_w, img_h, proc_nums[comboBox_Filter.SelectedIndex]);
            // 0 = none, 1 = fixed (ROIBINTYPE 0: pixels within min..max), 2 = adaptive (ROIBINTYPE 1:
            // block size and blur).
            if (comboBox_Bintype.SelectedIndex > 0)
            {
                img_pre.Threshold(ref pictureBox_After, ref dst_data, img_w, img_h, (int)numericUpDown_Block.Value,
                    (int)numericUpDown_Min.Value, (int)numericUpDown_Max.Value, comboBox_Bintype.SelectedIndex - 1, (int)numericUpDown_Blur.Value);
            }
        }

        private void Button_Reset_Click(object sender, EventArgs e)
        {
            dst_data = (byte[])src_data.Clone();
            img_pre.Img_Proc(ref pictureBox_After, ref dst_data, img_w, img_h, 0);
        }

        private void Button_Close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
