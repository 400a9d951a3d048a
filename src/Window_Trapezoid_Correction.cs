using System;
using System.Drawing;
using System.Windows.Forms;

namespace AlvaTro
{
    /// <summary>
    /// Trapezoid correction: the operator places the four corners of region 1 and of region 2
    /// (left top, right top, right bottom, left bottom) on the captured image. The caller reads
    /// the points with Get_Pos(1..8) once Get_OK_Flag is true and sends them to the reader.
    /// </summary>
    public partial class Window_Trapezoid_Correction : Form
    {
        private Bitmap _image;

        // 点1～4: 領域1、点5～8: 領域2 (画像座標)
        private Point[] _pos = new Point[8];

        private RadioButton[] _point_buttons;

        private bool _ok_flag;

        /// <summary>
        /// Takes the stored corners of region 1; region 2 starts on the same corners.
        /// </summary>
        public Window_Trapezoid_Correction(int x1, int y1, int x2, int y2, int x3, int y3, int x4, int y4)
        {
            InitializeComponent();
            _point_buttons = new RadioButton[] { radioButton1, radioButton2, radioButton3, radioButton4,
                                                 radioButton5, radioButton6, radioButton7, radioButton8 };
            _pos[0] = new Point(x1, y1);
            _pos[1] = new Point(x2, y2);
            _pos[2] = new Point(x3, y3);
            _pos[3] = new Point(x4, y4);
            for (int i = 0; i < 4; i++)
            {
                _pos[i + 4] = _pos[i];
            }
            radioButton1.Checked = true;
            Show_Pos();
        }

        public void Load_BMP(Bitmap bmp)
        {
            _image = bmp;
            pictureBox1.Image = bmp;
        }

        public bool Get_OK_Flag()
        {
            return _ok_flag;
        }

        /// <summary>
        /// n = 1 to 8 in the order of the command: region 1 corners, then region 2 corners.
        /// </summary>
        public Point Get_Pos(int n)
        {
            return _pos[n - 1];
        }

        private void Show_Pos()
        {
            for (int i = 0; i < _point_buttons.Length; i++)
            {
                _point_buttons[i].Text = (string)_point_buttons[i].Tag + " (" + _pos[i].X + "," + _pos[i].Y + ")";
            }
            pictureBox1.Invalidate();
        }

        // 表示倍率と余白 (SizeMode = Zoom)
        private void Get_Scale(out float rate, out float left, out float top)
        {
            rate = 1;
            left = 0;
            top = 0;
            if (_image == null) { return; }
            rate = Math.Min((float)pictureBox1.ClientSize.Width / _image.Width, (float)pictureBox1.ClientSize.Height / _image.Height);
            left = (pictureBox1.ClientSize.Width - _image.Width * rate) / 2;
            top = (pictureBox1.ClientSize.Height - _image.Height * rate) / 2;
        }

        /// <summary>
        /// A click on the image puts the chosen corner there and moves on to the next corner.
        /// </summary>
        private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
            if (_image == null) { return; }
            float rate, left, top;
            Get_Scale(out rate, out left, out top);
            int x = (int)Math.Round((e.X - left) / rate);
            int y = (int)Math.Round((e.Y - top) / rate);
            x = Math.Max(0, Math.Min(_image.Width - 1, x));
            y = Math.Max(0, Math.Min(_image.Height - 1, y));

            int sel = Array.FindIndex(_point_buttons, b => b.Checked);
            _pos[sel] = new Point(x, y);
            _point_buttons[(sel + 1) % _point_buttons.Length].Checked = true;
            Show_Pos();
        }

        private void pictureBox1_Paint(object sender, PaintEventArgs e)
        {
            if (_image == null) { return; }
            float rate, left, top;
            Get_Scale(out rate, out left, out top);
            PointF[] p = new PointF[8];
            for (int i = 0; i < 8; i++)
            {
                p[i] = new PointF(left + _pos[i].X * rate, top + _pos[i].Y * rate);
            }
            using (Pen pen1 = new Pen(Color.Red, 2))
            using (Pen pen2 = new Pen(Color.Blue, 2))
            {
                e.Graphics.DrawPolygon(pen1, new PointF[] { p[0], p[1], p[2], p[3] });
                e.Graphics.DrawPolygon(pen2, new PointF[] { p[4], p[5], p[6], p[7] });
                for (int i = 0; i < 8; i++)
                {
                    e.Graphics.DrawEllipse(i < 4 ? pen1 : pen2, p[i].X - 4, p[i].Y - 4, 8, 8);
                }
            }
        }

        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            pictureBox1.Invalidate();
        }

        private void Button_OK_Click(object sender, EventArgs e)
        {
            _ok_flag = true;
            this.Close();
        }

        private void Button_Cancel_Click(object sender, EventArgs e)
        {
            _ok_flag = false;
            this.Close();
        }
    }
}
