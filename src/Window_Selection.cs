using System.Drawing;
using System.Windows.Forms;

namespace AlvaTro
{
    /// <summary>
    /// 個数検査の対象物選択のヘルプ：Help_Aout_3m にマウスが乗っている間だけ表示する。
    /// </summary>
    public partial class Window_Selection : Form
    {
        public Window_Selection()
        {
            InitializeComponent();
            if (SingletonModel.Instance.languagemode == 1) { pictureBox1.Image = Properties.Resources.HELP_presence_en; }
            else if (SingletonModel.Instance.languagemode == 2) { pictureBox1.Image = Properties.Resources.HELP_presence_zh; }
            else { pictureBox1.Image = Properties.Resources.ヘルプ_対象物選択_縮小; }
        }

        private void InitializeComponent()
        {
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.White;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(480, 360);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabStop = false;
            // 
            // Window_Selection
            // 
            this.ClientSize = new System.Drawing.Size(480, 360);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.ControlBox = false;
            this.Name = "Window_Selection";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.Text = "Selecting objects";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
