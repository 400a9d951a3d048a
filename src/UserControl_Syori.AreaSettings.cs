/*
 * Loads one inspection area's settings from DatabeseClass into the controls of the area page, and
 * writes each control back to the same store as the user changes it, keyed by the area_num field.
 * Loading and saving read the same global SingletonModel switch, machinevisionmode, to pick
 * between the RSY and ROI columns for the verify settings, so a value saved in one mode is read
 * back from the same column. Symbologies are kept as one comma-separated string that the load
 * splits into checkboxes and the checkbox handler rebuilds. The visibility of the verify rows is
 * worked out again from the verify-mode and area-type combos after each load and after each
 * verify-mode change. Frame moves on the image display reach this page through areachng.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AlvaTro
{
    public partial class UserControl_Syori : UserControl
    {
        /// <summary>
        /// Fills the page of area area_num from the database. RealdspcngFlg stays set while the
        /// values are put in, so the paired lower/upper limits are not pulled against each other
        /// half-way. The area type is selected first: its handler lays the page out for the type.
        /// </summary>
        public void UserControl_Syori_DatabeseUPDT(int d_mode)
        {
            // When Loodflg is set the whole load is skipped and the controls keep whatever they
            // showed before; the return comes before SuspendLayout, so no layout suspension is
            // left open.
            if (SingletonModel.Instance.Loodflg == true) { return; }

            this.SuspendLayout();
            SingletonModel.Instance.RealdspcngFlg = true;

            if (SingletonModel.Instance.machinevisionmode == 1)
            {
                // The stored area type is one-based and the combo index zero-based, so a stored 2
                // selects index 1. The type is only loaded in machine-vision mode; otherwise the
                // combo keeps its current selection.
                DatabeseClass.Chk_object_N(ComboBox_syubetu, DatabeseClass.GetROISET(area_num) - 1);
            }

            // The ROISIZE slots 1 to 4 are X, Y, width and height, the same numbering the four
            // ValueChanged handlers below use when they save.
            DatabeseClass.Chk_object_N(numericUpDown1, DatabeseClass.GetROISIZE(area_num, 1));
            DatabeseClass.Chk_object_N(numericUpDown2, DatabeseClass.GetROISIZE(area_num, 2));
            DatabeseClass.Chk_object_N(numericUpDown3, DatabeseClass.GetROISIZE(area_num, 3));
            DatabeseClass.Chk_object_N(numericUpDown4, DatabeseClass.GetROISIZE(area_num, 4));
            DatabeseClass.Chk_object_N(numericUpDown5, DatabeseClass.GetROITOUT(area_num));
            DatabeseClass.Chk_object_N(ComboBox_Mirror, DatabeseClass.GetRSYMIRROR(area_num));
            DatabeseClass.Chk_object_N(ComboBox_DPM, DatabeseClass.GetRSYDPM(area_num));

            // The verify settings come from the RSY or the ROI columns, as syori_send sends them.
            if (SingletonModel.Instance.machinevisionmode == 0)
            {
                DatabeseClass.Chk_object_N(ComboBox_VERIMODE, DatabeseClass.GetRSYVERIMODE(area_num));
                DatabeseClass.Chk_object_N(numericUpDown6, DatabeseClass.GetRSYVERIROINO(area_num));
                DatabeseClass.Chk_object_N(numericUpDown7, DatabeseClass.GetRSYVERISTART(area_num));
                textBox_VERIDATA.Text = DatabeseClass.GetRSYVERIDATA(area_num);
                textBox_VERIMASK.Text = DatabeseClass.GetRSYVERIMASK(area_num);
            }
            else
            {
                DatabeseClass.Chk_object_N(ComboBox_VERIMODE, DatabeseClass.GetROIVERIMODE(area_num));
                DatabeseClass.Chk_object_N(numericUpDown6, DatabeseClass.GetROIVERIROINO(area_num));
                DatabeseClass.Chk_object_N(numericUpDown7, DatabeseClass.GetROIVERISTART(area_num));
                textBox_VERIDATA.Text = DatabeseClass.GetROIVERIDATA(area_num);
                textBox_VERIMASK.Text = DatabeseClass.GetROIVERIMASK(area_num);
            }
            // Unlike the other verify settings, the start digit is always read from the ROI
            // column, whatever the mode; VERIDATA_Chang shows its box only in machine-vision mode.
            DatabeseClass.Chk_object_N(numericUpDown24, DatabeseClass.GetROIVERIDSTSTART(area_num));

            // 読み取るシンボル
            string[] types = DatabeseClass.GetRSYTYPE(area_num, 100).Split(',');
            // Matching is on whole tokens, so "c128" does not tick the "c39" box. An empty stored
            // string splits into a single empty token and leaves every box unticked.
            checkBox7.Checked = Array.IndexOf(types, "c128") >= 0;
            checkBox10.Checked = Array.IndexOf(types, "c39") >= 0;
            checkBox9.Checked = Array.IndexOf(types, "c93") >= 0;
            checkBox11.Checked = Array.IndexOf(types, "cb") >= 0;
            checkBox8.Checked = Array.IndexOf(types, "db") >= 0;
            checkBox6.Checked = Array.IndexOf(types, "itf") >= 0;
            checkBox5.Checked = Array.IndexOf(types, "uje") >= 0;
            checkBox4.Checked = Array.IndexOf(types, "qr") >= 0;
            checkBox3.Checked = Array.IndexOf(types, "dm") >= 0;
            checkBox18.Checked = Array.IndexOf(types, "pdf") >= 0;
            checkBox2.Checked = Array.IndexOf(types, "az") >= 0;
            checkBox1.Checked = Array.IndexOf(types, "cc") >= 0;

            // 置換
            DatabeseClass.Chk_object_N(ComboBox_REPLACE1_A, DatabeseClass.GetROIREPLACE(area_num, 1, 1));
            // The second argument picks the A (1) or B (2) side of a replacement pair, and the
            // third picks the pair, 1 to 5.
            DatabeseClass.Chk_object_N(ComboBox_REPLACE1_B, DatabeseClass.GetROIREPLACE(area_num, 2, 1));
            DatabeseClass.Chk_object_N(ComboBox_REPLACE2_A, DatabeseClass.GetROIREPLACE(area_num, 1, 2));
            DatabeseClass.Chk_object_N(ComboBox_REPLACE2_B, DatabeseClass.GetROIREPLACE(area_num, 2, 2));
            DatabeseClass.Chk_object_N(ComboBox_REPLACE3_A, DatabeseClass.GetROIREPLACE(area_num, 1, 3));
            DatabeseClass.Chk_object_N(ComboBox_REPLACE3_B, DatabeseClass.GetROIREPLACE(area_num, 2, 3));
            DatabeseClass.Chk_object_N(ComboBox_REPLACE4_A, DatabeseClass.GetROIREPLACE(area_num, 1, 4));
            DatabeseClass.Chk_object_N(ComboBox_REPLACE4_B, DatabeseClass.GetROIREPLACE(area_num, 2, 4));
            DatabeseClass.Chk_object_N(ComboBox_REPLACE5_A, DatabeseClass.GetROIREPLACE(area_num, 1, 5));
            DatabeseClass.Chk_object_N(ComboBox_REPLACE5_B, DatabeseClass.GetROIREPLACE(area_num, 2, 5));

            // 位置決め設定
            DatabeseClass.Chk_object_N(comboBox1, DatabeseClass.GetRPAMODE(area_num));
            // For the area, width and height groups, index 1 fills the combo and indexes 2 and 3
            // fill the two numeric boxes that follow it.
            DatabeseClass.Chk_object_N(numericUpDown8, DatabeseClass.GetRPABLOB(area_num));
            DatabeseClass.Chk_object_N(comboBox2, DatabeseClass.GetRPAAREA(area_num, 1));
            DatabeseClass.Chk_object_N(numericUpDown10, DatabeseClass.GetRPAAREA(area_num, 2));
            DatabeseClass.Chk_object_N(numericUpDown11, DatabeseClass.GetRPAAREA(area_num, 3));
            DatabeseClass.Chk_object_N(comboBox3, DatabeseClass.GetRPAWIDTH(area_num, 1));
            DatabeseClass.Chk_object_N(numericUpDown12, DatabeseClass.GetRPAWIDTH(area_num, 2));
            DatabeseClass.Chk_object_N(numericUpDown13, DatabeseClass.GetRPAWIDTH(area_num, 3));
            DatabeseClass.Chk_object_N(comboBox4, DatabeseClass.GetRPAHEIGHT(area_num, 1));
            DatabeseClass.Chk_object_N(numericUpDown14, DatabeseClass.GetRPAHEIGHT(area_num, 2));
            DatabeseClass.Chk_object_N(numericUpDown15, DatabeseClass.GetRPAHEIGHT(area_num, 3));
            DatabeseClass.Chk_object_N(comboBox6, DatabeseClass.GetRPAFAILRETRY(area_num));

            // 有無検出設定
            DatabeseClass.Chk_object_N(comboBox5, DatabeseClass.GetROIBINTYPE(area_num));
            // Slots 1 and 2 of ROIBINMINMAX go to the lower and upper numeric boxes respectively.
            DatabeseClass.Chk_object_N(numericUpDown16, DatabeseClass.GetROIBINMINMAX(area_num, 1));
            DatabeseClass.Chk_object_N(numericUpDown17, DatabeseClass.GetROIBINMINMAX(area_num, 2));
            DatabeseClass.Chk_object_N(numericUpDown9, DatabeseClass.GetROIBINBLOCK(area_num));
            DatabeseClass.Chk_object_N(numericUpDown18, DatabeseClass.GetROIBLUR(area_num));
            DatabeseClass.Chk_object_N(numericUpDown19, DatabeseClass.GetROIBINBLUR(area_num));

            // 光学文字認識設定
            DatabeseClass.Chk_object_N(comboBox9, DatabeseClass.GetROCMODE(area_num));
            // The OCR expression goes straight into the text box, with no range check.
            textBox1.Text = DatabeseClass.GetROCREXP(area_num);
            DatabeseClass.Chk_object_N(numericUpDown21, DatabeseClass.GetROCEDIT(area_num, 1));
            DatabeseClass.Chk_object_N(numericUpDown20, DatabeseClass.GetROCEDIT(area_num, 2));
            DatabeseClass.Chk_object_N(comboBox7, DatabeseClass.GetROCFONT(area_num));
            DatabeseClass.Chk_object_N(comboBox8, DatabeseClass.GetROCANGLE(area_num));
            double d;
            // The OCR score is stored as text. If it does not parse, d stays 0; for example "0.85"
            // becomes 0.85.
            double.TryParse(DatabeseClass.GetROCSCORE(area_num), out d);
            // The parsed score is applied only when it lies inside the box's Minimum to Maximum
            // range; otherwise the box keeps its previous value instead of throwing.
            if (((decimal)d >= numericUpDown25.Minimum) && ((decimal)d <= numericUpDown25.Maximum)) { numericUpDown25.Value = (decimal)d; }

            // パターンマッチング設定
            DatabeseClass.Chk_object_N(comboBox10, DatabeseClass.GetRPMMODE(area_num));
            DatabeseClass.Chk_object_N(numericUpDown22, DatabeseClass.GetRPMPATTERN(area_num));
            DatabeseClass.Chk_object_N(numericUpDown37, DatabeseClass.GetRPMMODELNO(area_num));
            DatabeseClass.Chk_object_N(comboBox11, DatabeseClass.GetRPMFAILRETRY(area_num));
            DatabeseClass.Chk_object_N(numericUpDown38, DatabeseClass.GetRPMSCORE(area_num));
            DatabeseClass.Chk_object_N(numericUpDown23, DatabeseClass.GetRPMOVERLAP(area_num));
            DatabeseClass.Chk_object_N(numericUpDown28, DatabeseClass.GetRPMSCALE(area_num, 1));
            DatabeseClass.Chk_object_N(numericUpDown29, DatabeseClass.GetRPMSCALE(area_num, 2));
            DatabeseClass.Chk_object_N(numericUpDown26, DatabeseClass.GetRPMANGLE(area_num, 1));
            DatabeseClass.Chk_object_N(numericUpDown27, DatabeseClass.GetRPMANGLE(area_num, 2));

            // Runs after both the verify-mode combo and the area-type combo are loaded, because
            // the visibility it sets depends on both.
            this.VERIDATA_Chang();

            // Cleared only after every control has its value, so edits made after loading are
            // handled as ordinary user changes.
            SingletonModel.Instance.RealdspcngFlg = false;
            this.ResumeLayout();
        }

        /// <summary>
        /// The frame drawn on the image display moved: its position and size become this area's
        /// rectangle (stored by the box handlers).
        /// </summary>
        public void areachng(RectangleF rect)
        {
            // The float rectangle is cut down to whole pixels by truncation toward zero, so X 12.7
            // becomes 12 and a width of 99.9 becomes 99.
            DatabeseClass.Chk_object_N(numericUpDown1, (int)rect.X);
            DatabeseClass.Chk_object_N(numericUpDown2, (int)rect.Y);
            DatabeseClass.Chk_object_N(numericUpDown3, (int)rect.Width);
            DatabeseClass.Chk_object_N(numericUpDown4, (int)rect.Height);
        }

        // 領域 X
        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            // The decimal value is truncated to int before storing; slot 1 is X, matching the
            // load.
            DatabeseClass.SetROISIZE(this.area_num, (int)this.numericUpDown1.Value, 1);
        }

        // 領域 Y
        private void numericUpDown2_ValueChanged(object sender, EventArgs e)
        {
            DatabeseClass.SetROISIZE(this.area_num, (int)this.numericUpDown2.Value, 2);
        }

        // 領域 幅
        private void numericUpDown3_ValueChanged(object sender, EventArgs e)
        {
            DatabeseClass.SetROISIZE(this.area_num, (int)this.numericUpDown3.Value, 3);
        }

        // 領域 高さ
        private void numericUpDown4_ValueChanged(object sender, EventArgs e)
        {
            DatabeseClass.SetROISIZE(this.area_num, (int)this.numericUpDown4.Value, 4);
        }

        // タイムアウト
        private void numericUpDown5_ValueChanged(object sender, EventArgs e)
        {
            // The timeout is stored as a whole number, cut down from the box's decimal value.
            DatabeseClass.SetROITOUT(this.area_num, (int)this.numericUpDown5.Value);
        }

        // 照合する領域（メモリエリア）
        private void numericUpDown6_ValueChanged(object sender, EventArgs e)
        {
            // The same mode test as the load decides the column, so in mode 0 the RSY column is
            // written and any other mode writes the ROI column.
            if (SingletonModel.Instance.machinevisionmode == 0)
            {
                DatabeseClass.SetRSYVERIROINO(this.area_num, (int)this.numericUpDown6.Value);
            }
            else
            {
                DatabeseClass.SetROIVERIROINO(this.area_num, (int)this.numericUpDown6.Value);
            }
        }

        // 照合開始位置
        private void numericUpDown7_ValueChanged(object sender, EventArgs e)
        {
            if (SingletonModel.Instance.machinevisionmode == 0)
            {
                DatabeseClass.SetRSYVERISTART(this.area_num, (int)this.numericUpDown7.Value);
            }
            else
            {
                DatabeseClass.SetROIVERISTART(this.area_num, (int)this.numericUpDown7.Value);
            }
        }

        /// <summary>
        /// All seven numeric boxes send their Leave event, with the original sender, to the one
        /// shared handler.
        /// </summary>
        private void numericUpDown1_Leave(object sender, EventArgs e) { numericUpDown_Leave_ALL(sender, e); }
        private void numericUpDown2_Leave(object sender, EventArgs e) { numericUpDown_Leave_ALL(sender, e); }
        private void numericUpDown3_Leave(object sender, EventArgs e) { numericUpDown_Leave_ALL(sender, e); }
        private void numericUpDown4_Leave(object sender, EventArgs e) { numericUpDown_Leave_ALL(sender, e); }
        private void numericUpDown5_Leave(object sender, EventArgs e) { numericUpDown_Leave_ALL(sender, e); }
        private void numericUpDown6_Leave(object sender, EventArgs e) { numericUpDown_Leave_ALL(sender, e); }
        private void numericUpDown7_Leave(object sender, EventArgs e) { numericUpDown_Leave_ALL(sender, e); }

        // ミラー
        private void ComboBox_Mirror_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo index is stored as it is, and the load puts it back by the same index, so
            // the order of the combo items must not change.
            DatabeseClass.SetRSYMIRROR(this.area_num, this.ComboBox_Mirror.SelectedIndex);
        }

        // 差分法ベース画像方法
        private void ComboBox_DPM_SelectedIndexChanged(object sender, EventArgs e)
        {
            DatabeseClass.SetRSYDPM(this.area_num, this.ComboBox_DPM.SelectedIndex);
        }

        // 連続検品
        private void ComboBox_VERIMODE_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (SingletonModel.Instance.machinevisionmode == 0)
            {
                // In mode 0 the RSY column is written, in any other mode the ROI column, mirroring
                // the branch the load uses.
                DatabeseClass.SetRSYVERIMODE(this.area_num, this.ComboBox_VERIMODE.SelectedIndex);
            }
            else
            {
                DatabeseClass.SetROIVERIMODE(this.area_num, this.ComboBox_VERIMODE.SelectedIndex);
            }
            // Called after the store so the verify rows appear or disappear as soon as the mode
            // changes.
            this.VERIDATA_Chang();
        }

        /// <summary>
        /// Shows the verify rows while a verify mode (index above 0) is chosen, and hides them
        /// otherwise. Presence (type 2) and pattern matching (type 4) have no verify rows.
        /// </summary>
        public void VERIDATA_Chang()
        {
            // Indexes 1 and 3 of the type combo are types 2 and 4, because the load subtracts one.
            // Example: verify mode 1 with type index 0 shows the rows, verify mode 1 with type
            // index 1 hides them, and verify mode 0 always hides them.
            bool v = (this.ComboBox_VERIMODE.SelectedIndex > 0)
                && (this.ComboBox_syubetu.SelectedIndex != 1)
                && (this.ComboBox_syubetu.SelectedIndex != 3);
            this.textBox_VERIDATA.Visible = v;
            this.label6.Visible = v;
            this.numericUpDown6.Visible = v;
            this.label7.Visible = v;
            this.numericUpDown7.Visible = v;
            this.label12.Visible = v;
            this.textBox_VERIMASK.Visible = v;
            this.maskNumsSetbutton.Visible = v;
            this.panel15.Visible = v;
            // The start digit of the verify data exists in machine-vision mode only.
            this.label56.Visible = v && (SingletonModel.Instance.machinevisionmode == 1);
            this.numericUpDown24.Visible = v && (SingletonModel.Instance.machinevisionmode == 1);
        }

        // 照合データ
        private void textBox_VERIDATA_TextChanged(object sender, EventArgs e)
        {
            // Runs on every keystroke, so the stored verify data always matches the box text.
            if (SingletonModel.Instance.machinevisionmode == 0)
            {
                DatabeseClass.SetRSYVERIDATA(this.area_num, this.textBox_VERIDATA.Text);
            }
            else
            {
                DatabeseClass.SetROIVERIDATA(this.area_num, this.textBox_VERIDATA.Text);
            }
        }

        // マスク
        private void textBox_VERIMASK_TextChanged(object sender, EventArgs e)
        {
            // Writes the mask to the column for the current mode on each text change, the same way
            // the verify data is saved.
            if (SingletonModel.Instance.machinevisionmode == 0)
            {
                DatabeseClass.SetRSYVERIMASK(this.area_num, this.textBox_VERIMASK.Text);
            }
            else
            {
                DatabeseClass.SetROIVERIMASK(this.area_num, this.textBox_VERIMASK.Text);
            }
        }

        private void textBox_VERIMASK_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through only the mask character '+' (one per masked character, as the mask
            // dialog writes it) and backspace (8).
            if (e.KeyChar != '+' && e.KeyChar != 8)
            {
                // Setting Handled stops the character from reaching the text box, so typed input
                // is limited to '+' and backspace.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Stores the area's symbologies as a comma list of the keys of the ticked boxes
        /// (1D: c128,c39,c93,cb,db,itf,uje; 2D: qr,dm,pdf,az,cc).
        /// </summary>
        private void checkBox4_CheckedChanged(object sender, EventArgs e)
        {
            // Each ticked key is appended with a leading comma, and the first comma is cut off
            // afterwards. For example, ticking only c128 and qr gives ",c128,qr" and stores
            // "c128,qr". The order is always the fixed order below, not the order of clicking.
            string sett = "";
            if (checkBox7.Checked) { sett = sett + ",c128"; }
            if (checkBox10.Checked) { sett = sett + ",c39"; }
            if (checkBox9.Checked) { sett = sett + ",c93"; }
            if (checkBox11.Checked) { sett = sett + ",cb"; }
            if (checkBox8.Checked) { sett = sett + ",db"; }
            if (checkBox6.Checked) { sett = sett + ",itf"; }
            if (checkBox5.Checked) { sett = sett + ",uje"; }
            if (checkBox4.Checked) { sett = sett + ",qr"; }
            if (checkBox3.Checked) { sett = sett + ",dm"; }
            if (checkBox18.Checked) { sett = sett + ",pdf"; }
            if (checkBox2.Checked) { sett = sett + ",az"; }
            if (checkBox1.Checked) { sett = sett + ",cc"; }
            // If no box is ticked the string stays empty and an empty list is stored; Substring(1)
            // is skipped so it cannot fail.
            if (sett != "") { sett = sett.Substring(1); }

            // Written in the same comma form that the load splits on.
            DatabeseClass.SetRSYTYPE(this.area_num, sett, 100);
        }

        // 2D すべて
        private void checkBox12_CheckedChanged(object sender, EventArgs e)
        {
            // Each 2D box is set to the state of the "all" box, so unticking it clears all five.
            // WinForms raises a box's CheckedChanged only when its state really changes.
            checkBox4.Checked = checkBox12.Checked;
            checkBox3.Checked = checkBox12.Checked;
            checkBox18.Checked = checkBox12.Checked;
            checkBox2.Checked = checkBox12.Checked;
            checkBox1.Checked = checkBox12.Checked;
        }

        // 1D すべて
        private void checkBox13_CheckedChanged(object sender, EventArgs e)
        {
            // The same as the 2D "all" box, but for the seven 1D boxes, including unticking them
            // all when the "all" box is cleared.
            checkBox7.Checked = checkBox13.Checked;
            checkBox10.Checked = checkBox13.Checked;
            checkBox9.Checked = checkBox13.Checked;
            checkBox11.Checked = checkBox13.Checked;
            checkBox8.Checked = checkBox13.Checked;
            checkBox6.Checked = checkBox13.Checked;
            checkBox5.Checked = checkBox13.Checked;
        }

        private void label29_Click(object sender, EventArgs e)
        {
        }
    }
}
