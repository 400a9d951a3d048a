/*
 * Loads the filter and blur settings for area umuno, plus table 0's filter, into this form's
 * controls when it is built. It adds extra controls below those of the base preprocessing form.
 * Only Button_OK_Click writes the values back through DatabeseClass; it then closes the form.
 * After the form closes, callers read Get_OK_Clicked to learn whether anything was stored.
 * SET_MODE changes only the window title.
 */
using System;
using System.Windows.Forms;

namespace AlvaTro
{
    /// <summary>
    /// 画像前処理の設定(設定フロー・処理一覧の「画像前処理」)：前処理の画面で画像を確かめながら、
    /// 領域 umuno の二値化(ROIBINTYPE/ROIBINMINMAX/ROIBINBLOCK/ROIBINBLUR)、フィルタの強度(ROIBLUR)、
    /// 画像タイプ(ROCMODE)とテーブル0の前処理(TBL0IMGPROC)を決める。OKで記憶し、送信は呼び出し元が行う。
    /// </summary>
    public partial class Window_Image_Preprocessing2 : Window_Image_Preprocessing
    {
        /// <summary>
        /// Indexed by the mode passed to SET_MODE; its order must match the mode numbers in that
        /// method's summary.
        /// </summary>
        private static readonly string[] mode_names = { "Object count", "OCR", "Pattern matching", "Edge AI" };
        // TBLn IMGPROC の Flg：0 なし、1 スムージング、4 エッジ強調、5 メディアン
        private static readonly int[] flg_values = { 0, 1, 4, 5 };

        /// <summary>
        /// Stays false when the form closes through Cancel or the title bar, because only
        /// Button_OK_Click sets it.
        /// </summary>
        private bool ok_clicked = false;
        /// <summary>
        /// Read once, so loading and saving use the same area even if umuno changes while the form
        /// is open.
        /// </summary>
        private int roino;

        public Window_Image_Preprocessing2()
        {
            // Creates the controls this class adds, so it must run before the lines below fill
            // them.
            InitializeComponent();

            roino = SingletonModel.Instance.umuno;
            // Stored value n selects combo item n+1; Button_OK_Click subtracts the one again when
            // saving.
            DatabeseClass.Chk_object_N(comboBox_Bintype, DatabeseClass.GetROIBINTYPE(roino) + 1);
            DatabeseClass.Chk_object_N(numericUpDown_Min, DatabeseClass.GetROIBINMINMAX(roino, 1));
            DatabeseClass.Chk_object_N(numericUpDown_Max, DatabeseClass.GetROIBINMINMAX(roino, 2));
            DatabeseClass.Chk_object_N(numericUpDown_Block, DatabeseClass.GetROIBINBLOCK(roino));
            DatabeseClass.Chk_object_N(numericUpDown_Blur, DatabeseClass.GetROIBINBLUR(roino));
            DatabeseClass.Chk_object_N(numericUpDown_RoiBlur, DatabeseClass.GetROIBLUR(roino));
            DatabeseClass.Chk_object_N(comboBox_Rocmode, DatabeseClass.GetROCMODE(roino));
            // A stored Flg that is not in flg_values gives IndexOf -1, which Math.Max turns into
            // item 0; Flg 4, for example, selects item 2.
            comboBox_Imgproc.SelectedIndex = Math.Max(0, Array.IndexOf(flg_values, DatabeseClass.GetTBLIMGPROC(0, 2)));
            DatabeseClass.Chk_object_N(numericUpDown_Param, DatabeseClass.GetTBLIMGPROC(0, 3));
            DatabeseClass.Chk_object_N(numericUpDown_Param2, DatabeseClass.GetTBLIMGPROC(0, 4));
        }

        /// <summary>
        /// 検査の種類 0:個数検査 1:OCR 2:パターンマッチング 3:エッジAI
        /// </summary>
        public void SET_MODE(int mode)
        {
            // Any other mode leaves the title unchanged.
            if (mode >= 0 && mode < mode_names.Length)
            {
                Text = "Image preprocessing - " + mode_names[mode];
            }
        }

        public bool Get_OK_Clicked()
        {
            return ok_clicked;
        }

        // The area page's rule for its blurs (UserControl_Syori numericUpDown18/19): 1 is 0, and
        // an even value goes up to the next odd one.
        private static int Blur(int v)
        {
            // Examples: 1 gives 0, 4 gives 5, 7 stays 7, 0 stays 0.
            return v == 1 ? 0 : v > 0 && v % 2 == 0 ? v + 1 : v;
        }

        private void Button_OK_Click(object sender, EventArgs e)
        {
            DatabeseClass.SetROIBINTYPE(roino, Math.Max(0, comboBox_Bintype.SelectedIndex - 1));
            DatabeseClass.SetROIBINMINMAX(roino, (int)numericUpDown_Min.Value, 1);
            DatabeseClass.SetROIBINMINMAX(roino, (int)numericUpDown_Max.Value, 2);
            DatabeseClass.SetROIBINBLOCK(roino, (int)numericUpDown_Block.Value);
            DatabeseClass.SetROIBINBLUR(roino, Blur((int)numericUpDown_Blur.Value));
            DatabeseClass.SetROIBLUR(roino, Blur((int)numericUpDown_RoiBlur.Value));
            DatabeseClass.SetROCMODE(roino, comboBox_Rocmode.SelectedIndex);
            // Turns the item index back into a Flg; item 3, for example, stores 5.
            DatabeseClass.SetTBLIMGPROC(0, flg_values[comboBox_Imgproc.SelectedIndex], 2);
            DatabeseClass.SetTBLIMGPROC(0, (int)numericUpDown_Param.Value, 3);
            DatabeseClass.SetTBLIMGPROC(0, (int)numericUpDown_Param2.Value, 4);
            ok_clicked = true;
            Close();
        }

        /// <summary>
        /// Adds a fifth and sixth row of controls and puts the base Close button, now labelled
        /// Cancel, beside OK; the client height grows from 548 to 618 to fit them.
        /// </summary>
        private void InitializeComponent()
        {
            this.label_Imgproc = new System.Windows.Forms.Label();
            this.label_Param = new System.Windows.Forms.Label();
            this.label_Param2 = new System.Windows.Forms.Label();
            this.label_RoiBlur = new System.Windows.Forms.Label();
            this.label_Rocmode = new System.Windows.Forms.Label();
            this.comboBox_Imgproc = new System.Windows.Forms.ComboBox();
            this.numericUpDown_Param = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_Param2 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_RoiBlur = new System.Windows.Forms.NumericUpDown();
            this.comboBox_Rocmode = new System.Windows.Forms.ComboBox();
            this.Button_OK = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Param)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Param2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_RoiBlur)).BeginInit();
            this.SuspendLayout();
            // 
            // label_Imgproc
            // 
            this.label_Imgproc.AutoSize = true;
            this.label_Imgproc.Location = new System.Drawing.Point(12, 548);
            this.label_Imgproc.Name = "label_Imgproc";
            this.label_Imgproc.Text = "Reader filter";
            // 
            // label_Param
            // 
            this.label_Param.AutoSize = true;
            this.label_Param.Location = new System.Drawing.Point(330, 548);
            this.label_Param.Name = "label_Param";
            this.label_Param.Text = "Strength";
            // 
            // label_Param2
            // 
            this.label_Param2.AutoSize = true;
            this.label_Param2.Location = new System.Drawing.Point(520, 548);
            this.label_Param2.Name = "label_Param2";
            this.label_Param2.Text = "Repeat";
            // 
            // label_RoiBlur
            // 
            this.label_RoiBlur.AutoSize = true;
            this.label_RoiBlur.Location = new System.Drawing.Point(12, 584);
            this.label_RoiBlur.Name = "label_RoiBlur";
            this.label_RoiBlur.Text = "Area blur";
            // 
            // label_Rocmode
            // 
            this.label_Rocmode.AutoSize = true;
            this.label_Rocmode.Location = new System.Drawing.Point(330, 584);
            this.label_Rocmode.Name = "label_Rocmode";
            this.label_Rocmode.Text = "Image type";
            // 
            // comboBox_Imgproc
            // 
            this.comboBox_Imgproc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Imgproc.Items.AddRange(new object[] {
            "None",
            "Smoothing",
            "Edge enhancement",
            "Median"});
            this.comboBox_Imgproc.Location = new System.Drawing.Point(90, 544);
            this.comboBox_Imgproc.Name = "comboBox_Imgproc";
            this.comboBox_Imgproc.Size = new System.Drawing.Size(220, 21);
            this.comboBox_Imgproc.TabIndex = 0;
            // 
            // numericUpDown_Param
            // 
            this.numericUpDown_Param.Location = new System.Drawing.Point(430, 544);
            this.numericUpDown_Param.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.numericUpDown_Param.Name = "numericUpDown_Param";
            this.numericUpDown_Param.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown_Param.TabIndex = 1;
            // 
            // numericUpDown_Param2
            // 
            this.numericUpDown_Param2.Location = new System.Drawing.Point(570, 544);
            this.numericUpDown_Param2.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
            this.numericUpDown_Param2.Name = "numericUpDown_Param2";
            this.numericUpDown_Param2.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown_Param2.TabIndex = 2;
            // 
            // numericUpDown_RoiBlur
            // 
            this.numericUpDown_RoiBlur.Location = new System.Drawing.Point(90, 580);
            this.numericUpDown_RoiBlur.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.numericUpDown_RoiBlur.Name = "numericUpDown_RoiBlur";
            this.numericUpDown_RoiBlur.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown_RoiBlur.TabIndex = 3;
            // 
            // comboBox_Rocmode
            // 
            this.comboBox_Rocmode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Rocmode.Items.AddRange(new object[] {
            "Gray",
            "Binary"});
            this.comboBox_Rocmode.Location = new System.Drawing.Point(430, 580);
            this.comboBox_Rocmode.Name = "comboBox_Rocmode";
            this.comboBox_Rocmode.Size = new System.Drawing.Size(160, 21);
            this.comboBox_Rocmode.TabIndex = 4;
            // 
            // Button_OK
            // 
            this.Button_OK.Location = new System.Drawing.Point(860, 576);
            this.Button_OK.Name = "Button_OK";
            this.Button_OK.Size = new System.Drawing.Size(90, 30);
            this.Button_OK.TabIndex = 5;
            this.Button_OK.Text = "OK";
            this.Button_OK.UseVisualStyleBackColor = true;
            this.Button_OK.Click += new System.EventHandler(this.Button_OK_Click);
            // 
            // Button_Close
            // 
            this.Button_Close.Location = new System.Drawing.Point(958, 576);
            this.Button_Close.Text = "Cancel";
            // 
            // Window_Image_Preprocessing2
            // 
            this.ClientSize = new System.Drawing.Size(1060, 618);
            this.Controls.Add(this.label_Imgproc);
            this.Controls.Add(this.label_Param);
            this.Controls.Add(this.label_Param2);
            this.Controls.Add(this.label_RoiBlur);
            this.Controls.Add(this.label_Rocmode);
            this.Controls.Add(this.comboBox_Imgproc);
            this.Controls.Add(this.numericUpDown_Param);
            this.Controls.Add(this.numericUpDown_Param2);
            this.Controls.Add(this.numericUpDown_RoiBlur);
            this.Controls.Add(this.comboBox_Rocmode);
            this.Controls.Add(this.Button_OK);
            this.Name = "Window_Image_Preprocessing2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Image preprocessing";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Param)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Param2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_RoiBlur)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label_Imgproc;
        private System.Windows.Forms.Label label_Param;
        private System.Windows.Forms.Label label_Param2;
        private System.Windows.Forms.Label label_RoiBlur;
        private System.Windows.Forms.Label label_Rocmode;
        private System.Windows.Forms.ComboBox comboBox_Imgproc;
        private System.Windows.Forms.NumericUpDown numericUpDown_Param;
        private System.Windows.Forms.NumericUpDown numericUpDown_Param2;
        private System.Windows.Forms.NumericUpDown numericUpDown_RoiBlur;
        private System.Windows.Forms.ComboBox comboBox_Rocmode;
        private System.Windows.Forms.Button Button_OK;
    }
}
