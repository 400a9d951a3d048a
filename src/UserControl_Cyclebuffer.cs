using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace AlvaTro
{
    /// <summary>
    /// Cycle buffer screen (サイクルバッファ): the reader's image buffer. It shows and edits the
    /// number of images the reader keeps (IMGBUF, stored in the database as an edit that the
    /// settings send carries to the reader), lists the images the reader holds on its FTP server
    /// (DatabeseClass.FTP_Get_Faile) and shows the one chosen (DatabeseClass.FTP_Get).
    /// </summary>
    public partial class UserControl_Cyclebuffer : UserControl
    {
        private MainWindow _main_window;
        /// <summary>Set while the user changes the fields; clear while they are loaded.</summary>
        private bool m_cngflg;

        public UserControl_Cyclebuffer(MainWindow _window)
        {
            _main_window = _window;
            InitializeComponent();
        }

        private void UserControl_Cyclebuffer_ParentChanged(object sender, EventArgs e)
        {
            if (Parent == null) { return; }
            m_cngflg = false;
            DatabeseClass.Chk_object_N(IMGBUFnumericUpDown, DatabeseClass.GetIMGBUF());
            m_cngflg = true;
            List_UPDT();
        }

        /// <summary>Lists the images on the reader (none when offline or when it serves none).</summary>
        private void List_UPDT()
        {
            listBox1.Items.Clear();
            pictureBox1.Image = null;
            if (DatabeseClass.FTP_Get_Faile())
            {
                listBox1.Items.AddRange(DatabeseClass.FTP_Faile_List.ToArray());
            }
        }

        private void IMGBUFnumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (m_cngflg) { DatabeseClass.SetIMGBUF((int)IMGBUFnumericUpDown.Value); }
        }

        private void Button_Update_Click(object sender, EventArgs e)
        {
            List_UPDT();
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBox1.SelectedItem == null) { return; }
            string name = listBox1.SelectedItem.ToString();
            string file = Path.Combine(Path.GetTempPath(), name);
            pictureBox1.Image = null;
            if (DatabeseClass.FTP_Get(file, name))
            {
                using (var stream = new MemoryStream(File.ReadAllBytes(file)))
                using (var image = new Bitmap(stream))
                {
                    pictureBox1.Image = new Bitmap(image);
                }
                File.Delete(file);
            }
        }
    }
}
