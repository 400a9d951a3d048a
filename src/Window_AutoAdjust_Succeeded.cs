using System;
using System.Windows.Forms;

namespace AlvaTro
{
    /// <summary>
    /// 自動調整成功: shows the settings the reader found (its *?SETTING reply) and lets the user
    /// choose where to save them: how many tables, starting at which table, and the region. OK
    /// saves, Cancel drops the result.
    /// </summary>
    public partial class Window_AutoAdjust_Succeeded : Form
    {
        public Window_AutoAdjust_Succeeded()
        {
            InitializeComponent();
            numericUpDown2.Value = Math.Max(1, Math.Min(16, SingletonModel.Instance.edittableno));
            numericUpDown3.Maximum = SingletonModel.Instance.MaxRoi;
            numericUpDown3.Value = Math.Max(1, Math.Min(SingletonModel.Instance.MaxRoi, SingletonModel.Instance.area));
        }

        public void Set_Dat(string dat)
        {
            textBox1.Text = dat.Replace("\r\n", "\n").Replace("\r", "\n").Replace("\n", Environment.NewLine);
        }

        //保存するテーブル数
        public int Get_sevecunt()
        {
            return (int)numericUpDown1.Value;
        }

        //保存先の先頭テーブル番号
        public int Get_sevetno()
        {
            return (int)numericUpDown2.Value;
        }

        //保存先のエリア番号
        public int Get_sevesno()
        {
            return (int)numericUpDown3.Value;
        }

        // The saved tables run from the first table on, so they must end at table 16.
        private void numericUpDown2_ValueChanged(object sender, EventArgs e)
        {
            numericUpDown1.Maximum = 17 - numericUpDown2.Value;
        }
    }
}
