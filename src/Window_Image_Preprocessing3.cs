using System;
using System.Drawing;
using System.Windows.Forms;

namespace AlvaTro
{
    /// <summary>
    /// Shading correction: shows the captured image the reader takes as its shading reference;
    /// OK lets the caller switch shading correction on.
    /// </summary>
    public partial class Window_Image_Preprocessing3 : Form
    {
        private bool _ok_clicked;

        public Window_Image_Preprocessing3()
        {
            InitializeComponent();
        }

        public void Load_BMP(Bitmap bmp)
        {
            pictureBox1.Image = bmp;
        }

        public bool Get_OK_Clicked()
        {
            return _ok_clicked;
        }

        private void Button_OK_Click(object sender, EventArgs e)
        {
            _ok_clicked = true;
            this.Close();
        }

        private void Button_Cancel_Click(object sender, EventArgs e)
        {
            _ok_clicked = false;
            this.Close();
        }
    }
}
