using System;
using System.Windows.Forms;

namespace AlvaTro
{
    /// <summary>
    /// 自動調整の進捗ウインドウ: the reader's state text, a progress bar and a cancel button. It is
    /// shown modeless while the adjustment thread of the image display runs.
    /// </summary>
    public partial class Window_AutoAdjust_msg : Form
    {
        private UserControl_ImageDisplay _owner;

        public Window_AutoAdjust_msg(UserControl_ImageDisplay owner)
        {
            InitializeComponent();
            _owner = owner;
        }

        public void set_msg(string msg)
        {
            label1.Text = msg;
        }

        public void set_progres(int pasent)
        {
            progressBar1.Value = pasent;
        }

        //キャンセル: the adjustment thread sends *CANCEL and ends on the reader's CANCELED state.
        private void button1_Click(object sender, EventArgs e)
        {
            button1.Enabled = false;
            _owner.cancelflg();
        }
    }
}
