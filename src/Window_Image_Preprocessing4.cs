using System;
using System.Windows.Forms;

namespace AlvaTro
{
    /// <summary>
    /// 位置補正の設定(設定フロー・個数検査の「位置補正」)：前処理の画面で基準マークの見え方を確かめ、
    /// 位置補正の探索範囲(枠の外側に取る割合%)を決める。OKで位置補正枠を表示する。
    /// </summary>
    public partial class Window_Image_Preprocessing4 : Window_Image_Preprocessing
    {
        private bool ok_clicked = false;

        public Window_Image_Preprocessing4()
        {
            InitializeComponent();
            DatabeseClass.Chk_object_N(numericUpDown_Margin, DatabeseClass.m_waku);
        }

        public bool Get_OK_Clicked()
        {
            return ok_clicked;
        }

        private void Button_OK_Click(object sender, EventArgs e)
        {
            DatabeseClass.Frame_alignment(true, (int)numericUpDown_Margin.Value);
            ok_clicked = true;
            Close();
        }

        private void InitializeComponent()
        {
            this.label_Margin = new System.Windows.Forms.Label();
            this.numericUpDown_Margin = new System.Windows.Forms.NumericUpDown();
            this.Button_OK = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Margin)).BeginInit();
            this.SuspendLayout();
            // 
            // label_Margin
            // 
            this.label_Margin.AutoSize = true;
            this.label_Margin.Location = new System.Drawing.Point(12, 548);
            this.label_Margin.Name = "label_Margin";
            this.label_Margin.Text = "Alignment search margin (%)";
            // 
            // numericUpDown_Margin
            // 
            this.numericUpDown_Margin.Location = new System.Drawing.Point(200, 544);
            this.numericUpDown_Margin.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            this.numericUpDown_Margin.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown_Margin.Name = "numericUpDown_Margin";
            this.numericUpDown_Margin.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown_Margin.TabIndex = 0;
            this.numericUpDown_Margin.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // Button_OK
            // 
            this.Button_OK.Location = new System.Drawing.Point(860, 540);
            this.Button_OK.Name = "Button_OK";
            this.Button_OK.Size = new System.Drawing.Size(90, 30);
            this.Button_OK.TabIndex = 1;
            this.Button_OK.Text = "OK";
            this.Button_OK.UseVisualStyleBackColor = true;
            this.Button_OK.Click += new System.EventHandler(this.Button_OK_Click);
            // 
            // Button_Close
            // 
            this.Button_Close.Location = new System.Drawing.Point(958, 540);
            this.Button_Close.Text = "Cancel";
            // 
            // Window_Image_Preprocessing4
            // 
            this.ClientSize = new System.Drawing.Size(1060, 582);
            this.Controls.Add(this.label_Margin);
            this.Controls.Add(this.numericUpDown_Margin);
            this.Controls.Add(this.Button_OK);
            this.Name = "Window_Image_Preprocessing4";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Alignment";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Margin)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label_Margin;
        private System.Windows.Forms.NumericUpDown numericUpDown_Margin;
        private System.Windows.Forms.Button Button_OK;
    }
}
