using System;
using System.Windows.Forms;

namespace AlvaTro
{
    /// <summary>
    /// Encoder settings guide: shows the four encoder pictures of the resources; nothing is
    /// stored, since the reader keeps no encoder value of its own here.
    /// </summary>
    public partial class Window_Encoder_Setting : Form
    {
        public Window_Encoder_Setting()
        {
            InitializeComponent();
            pictureBox1.Image = AlvaTro.Properties.Resources.エンコーダー1;
            pictureBox2.Image = AlvaTro.Properties.Resources.エンコーダー2;
            pictureBox3.Image = AlvaTro.Properties.Resources.エンコーダー3;
            pictureBox4.Image = AlvaTro.Properties.Resources.エンコーダー4;
        }

        private void Button_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
