/*
 * These are the event handlers of a processing-settings control, and each one stores the value the
 * user changed into DatabeseClass under the current area_num. A few handlers also send a command
 * string to the device through MainWindow.Change_Real or ReaderClass.Commandsend. Paired lower and
 * upper spinners pull each other into order, but only while SingletonModel.Instance.RealdspcngFlg
 * is false. The kind selector shows and hides whole setting sections and stacks the visible ones
 * by hand under panel2. The simulation button copies the area's binarization settings into the
 * umuno slot and table 0, opens the preprocessing dialog, and on OK copies them back to the area
 * and sends each one to the reader.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace AlvaTro
{
    public partial class UserControl_Syori : UserControl
    {
        // 「装置設定」が変更されたとき
        private void ComboBox_syubetu_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The whole handler only runs when machinevisionmode is 1. In any other mode a change
            // of kind stores nothing, sends nothing and leaves the layout as it is.
            if (SingletonModel.Instance.machinevisionmode != 1)
            {
                return;
            }
            // SelectedIndex is zero-based but the stored kind is one-based, so index 0 becomes 1
            // and index 4 becomes 5. The value is saved and sent as "ROI<area>SET=<val>" (area 3
            // at index 1 sends ROI3SET=2) before the layout changes. A cleared selection gives 0,
            // which is stored and sent but matches no branch below.
            int val = this.ComboBox_syubetu.SelectedIndex + 1;
            // シーンDB_ROISET1～16更新
            DatabeseClass.SetROISET(area_num, val);
            // 装置先に送信
            MainWindow.Change_Real("ROI" + area_num.ToString() + "SET=" + val.ToString());

            //--2023.8.2:32品種対応でレイアウト調整用
            this.SuspendLayout();
            // 2014.10.16 mod start シーン数増量対応
            // 2014.09.11 mod start 日付検出
            if (val == 1)
            {
                // 通番
                this.label2.Visible = true;
                // Only kind 1 shows the mirror and DPM selectors. Every other kind hides these two
                // label/combobox pairs.
                this.ComboBox_Mirror.Visible = true;
                this.label3.Visible = true;
                this.ComboBox_DPM.Visible = true;
                this.label4.Visible = true;
                this.ComboBox_VERIMODE.Visible = true;
                this.label11.Visible = true;
                // The replace panels are touched only when NewVer is above zero. With NewVer at 0
                // they keep whatever visibility they already had.
                if (SingletonModel.Instance.NewVer > 0)
                {
                    label57.Visible = true;
                    panel_REPLACE1.Visible = true;
                    panel_REPLACE2.Visible = true;
                    panel_REPLACE3.Visible = true;
                    panel_REPLACE4.Visible = true;
                    panel_REPLACE5.Visible = true;
                }
                // VERIDATA_Chang runs after the verify-mode controls are made visible. It is
                // called for kinds 1, 3, 4 and 5 but not for kind 2.
                this.VERIDATA_Chang();

                // 登録番号
                this.panel1.Visible = true;
                // In this kind, panel1 is the only kind-specific section shown. tableLayoutPanel3
                // is made visible in every branch.
                this.tableLayoutPanel_umu.Visible = false;
                this.tableLayoutPanel_ocr.Visible = false;
                this.tableLayoutPanel_nichi.Visible = false;
                this.tableLayoutPanel_PM.Visible = false;
                this.tableLayoutPanel_AI.Visible = false;
                this.tableLayoutPanel3.Visible = true;
                // Sections are stacked by hand: each visible section's Top is the previous
                // section's Top plus its Height, starting under panel2. For example, panel2 at Top
                // 0 with Height 120 and panel1 with Height 200 put panel1 at 120 and
                // tableLayoutPanel3 at 320. panel1 must be placed first because the next line
                // reads its Top.
                this.panel1.Top = this.panel2.Top + this.panel2.Height;
                this.tableLayoutPanel3.Top = this.panel1.Top + this.panel1.Height;
            }
            else
            {
                // Kinds 2 to 5 share these hides. A value outside 1 to 5 hides only the mirror and
                // DPM controls and moves nothing.
                this.label2.Visible = false;
                this.ComboBox_Mirror.Visible = false;
                this.label3.Visible = false;
                this.ComboBox_DPM.Visible = false;
                // For kinds 2 to 5, VERIDATA_Chang is not what hides the verify controls. Each
                // branch sets their visibility itself.
                if (val == 2)
                {
                    // 有無検出
                    this.label4.Visible = false;
                    // Kind 2 hides the whole verify-data group, including the mask controls and
                    // maskNumsSetbutton. It shows the filter strength spinner numericUpDown18 in
                    // place of the OCR selector comboBox9.
                    this.ComboBox_VERIMODE.Visible = false;
                    this.label11.Visible = false;
                    this.textBox_VERIDATA.Visible = false;
                    this.label6.Visible = false;
                    this.numericUpDown6.Visible = false;
                    this.label7.Visible = false;
                    this.numericUpDown7.Visible = false;
                    this.label12.Visible = false;
                    this.textBox_VERIMASK.Visible = false;
                    this.label56.Visible = false;
                    this.numericUpDown24.Visible = false;
                    this.maskNumsSetbutton.Visible = false;
                    this.panel15.Visible = false;
                    this.label34.Visible = true;
                    this.numericUpDown18.Visible = true;
                    this.label38.Visible = false;
                    this.comboBox9.Visible = false;
                    if (SingletonModel.Instance.NewVer > 0)
                    {
                        label57.Visible = false;
                        panel_REPLACE1.Visible = false;
                        panel_REPLACE2.Visible = false;
                        panel_REPLACE3.Visible = false;
                        panel_REPLACE4.Visible = false;
                        panel_REPLACE5.Visible = false;
                        tableLayoutPanel_PM.Visible = false;
                    }

                    // 有無検出
                    this.panel1.Visible = false;
                    // Kind 2 shows the umu section and the nichi section, with nichi placed below
                    // umu.
                    this.tableLayoutPanel_umu.Visible = true;
                    this.tableLayoutPanel_ocr.Visible = false;
                    this.tableLayoutPanel_nichi.Visible = true;
                    this.tableLayoutPanel_AI.Visible = false;
                    this.tableLayoutPanel3.Visible = true;
                    // umu goes directly under panel2, nichi under umu, and tableLayoutPanel3 under
                    // nichi. Each line reads the Top set on the line before it.
                    this.tableLayoutPanel_umu.Top = this.panel2.Top + this.panel2.Height;
                    this.tableLayoutPanel_nichi.Top = this.tableLayoutPanel_umu.Top + this.tableLayoutPanel_umu.Height;
                    this.tableLayoutPanel3.Top = this.tableLayoutPanel_nichi.Top + this.tableLayoutPanel_nichi.Height;
                }
                else if (val == 3)
                {
                    // 日付検出
                    this.label4.Visible = true;
                    // Kind 3 shows the verify-mode controls and the OCR selector, and hides the
                    // filter strength spinner.
                    this.ComboBox_VERIMODE.Visible = true;
                    this.label11.Visible = true;
                    this.label34.Visible = false;
                    this.numericUpDown18.Visible = false;
                    this.label38.Visible = true;
                    this.comboBox9.Visible = true;
                    if (SingletonModel.Instance.NewVer > 0)
                    {
                        label57.Visible = true;
                        panel_REPLACE1.Visible = true;
                        panel_REPLACE2.Visible = true;
                        panel_REPLACE3.Visible = true;
                        panel_REPLACE4.Visible = true;
                        panel_REPLACE5.Visible = true;
                        tableLayoutPanel_PM.Visible = false;
                    }
                    this.VERIDATA_Chang();

                    // 日付検出
                    this.panel1.Visible = false;
                    this.tableLayoutPanel_umu.Visible = false;
                    // Kind 3 shows the ocr section above the nichi section.
                    this.tableLayoutPanel_ocr.Visible = true;
                    this.tableLayoutPanel_nichi.Visible = true;
                    this.tableLayoutPanel_AI.Visible = false;
                    this.tableLayoutPanel3.Visible = true;
                    // ocr starts under panel2, and each later section starts where the one above
                    // it ends.
                    this.tableLayoutPanel_ocr.Top = this.panel2.Top + this.panel2.Height;
                    this.tableLayoutPanel_nichi.Top = this.tableLayoutPanel_ocr.Top + this.tableLayoutPanel_ocr.Height;
                    this.tableLayoutPanel3.Top = this.tableLayoutPanel_nichi.Top + this.tableLayoutPanel_nichi.Height;
                }
                else if (val == 4)
                {
                    // パターンマッチング検出
                    this.label4.Visible = false;
                    // Kind 4 hides the verify group, the filter strength spinner, and the
                    // comboBox10 row with its label39.
                    this.ComboBox_VERIMODE.Visible = false;
                    this.label11.Visible = false;
                    this.textBox_VERIDATA.Visible = false;
                    this.label6.Visible = false;
                    this.numericUpDown6.Visible = false;
                    this.label7.Visible = false;
                    this.numericUpDown7.Visible = false;
                    this.label12.Visible = false;
                    this.textBox_VERIMASK.Visible = false;
                    this.label56.Visible = false;
                    this.numericUpDown24.Visible = false;
                    this.maskNumsSetbutton.Visible = false;
                    this.panel15.Visible = false;
                    this.label11.Visible = false;
                    this.label34.Visible = false;
                    this.numericUpDown18.Visible = false;
                    this.label39.Visible = false;
                    this.comboBox10.Visible = false;
                    if (SingletonModel.Instance.NewVer > 0)
                    {
                        label57.Visible = false;
                        panel_REPLACE1.Visible = false;
                        panel_REPLACE2.Visible = false;
                        panel_REPLACE3.Visible = false;
                        panel_REPLACE4.Visible = false;
                        panel_REPLACE5.Visible = false;
                    }
                    this.VERIDATA_Chang();

                    this.panel1.Visible = false;
                    this.tableLayoutPanel_umu.Visible = false;
                    this.tableLayoutPanel_ocr.Visible = false;
                    // Kind 4 shows only the PM section plus tableLayoutPanel3.
                    this.tableLayoutPanel_PM.Visible = true;
                    this.tableLayoutPanel_AI.Visible = false;
                    this.tableLayoutPanel_nichi.Visible = false;
                    this.tableLayoutPanel3.Visible = true;
                    this.tableLayoutPanel_PM.Top = this.panel2.Top + this.panel2.Height;
                    // tableLayoutPanel3 is pulled up by comboBox10.Height, into the space of the
                    // hidden comboBox10 row. For example, PM at Top 120 with Height 300 and a
                    // combobox Height of 24 puts it at 396.
                    this.tableLayoutPanel3.Top = this.tableLayoutPanel_PM.Top + this.tableLayoutPanel_PM.Height - comboBox10.Height;
                }
                else if (val == 5)
                {
					// AI検出
					this.label4.Visible = true;
					// Kind 5 shows the same verify-mode and OCR controls as kind 3, but its NewVer
					// block hides the replace panels instead of showing them.
					this.ComboBox_VERIMODE.Visible = true;
					this.label11.Visible = true;
					this.label34.Visible = false;
					this.numericUpDown18.Visible = false;
					this.label38.Visible = true;
					this.comboBox9.Visible = true;
                    if (SingletonModel.Instance.NewVer > 0)
					{
						label57.Visible = false;
						panel_REPLACE1.Visible = false;
						panel_REPLACE2.Visible = false;
						panel_REPLACE3.Visible = false;
						panel_REPLACE4.Visible = false;
						panel_REPLACE5.Visible = false;
						tableLayoutPanel_PM.Visible = false;
					}
					this.VERIDATA_Chang();

					// AI検出
					this.panel1.Visible = false;
					this.tableLayoutPanel_umu.Visible = false;
					this.tableLayoutPanel_ocr.Visible = false;
					this.tableLayoutPanel_PM.Visible = false;
					// Kind 5 shows the AI section with the nichi section below it.
					this.tableLayoutPanel_AI.Visible = true;
					this.tableLayoutPanel_nichi.Visible = true;
					this.tableLayoutPanel3.Visible = true;

					// AI starts under panel2, nichi under AI, and tableLayoutPanel3 under nichi.
					this.tableLayoutPanel_AI.Top = this.panel2.Top + this.panel2.Height;
					this.tableLayoutPanel_nichi.Top = this.tableLayoutPanel_AI.Top + this.tableLayoutPanel_AI.Height;
					this.tableLayoutPanel3.Top = this.tableLayoutPanel_nichi.Top + this.tableLayoutPanel_nichi.Height;
				}
            }
            // 2014.09.11 mod end 日付検出
            // 2014.10.16 mod end シーン数増量対応

            for (int i = 1; i <= 16; i++)
            {
                // set_syorimode is called for all 16 slots on every kind change, not only for
                // area_num. Layout stays suspended during this, so all visibility and Top changes
                // are applied in one pass at ResumeLayout.
                this._image_display.set_syorimode(i);
            }

            //--2023.8.2:32品種対応でレイアウト調整用
            this.ResumeLayout();
        }

        // 位置決め設定 画像処理方式が変更されたとき
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The zero-based index is stored as is, and -1 when the selection is cleared. Nothing
            // is sent to the device here.
            DatabeseClass.SetRPAMODE(this.area_num, this.comboBox1.SelectedIndex);
        }

        // 位置決め設定 検査有効領域面積の最小面積が変更されたとき
        private void numericUpDown8_ValueChanged(object sender, EventArgs e)
        {
            // The decimal Value is cast to int, so any fraction is cut off (12.7 is stored as 12).
            DatabeseClass.SetRPABLOB(this.area_num, (int)this.numericUpDown8.Value);
        }

        // 位置決め設定 検査有効領域の面積が変更されたとき
        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The last argument picks the field: 1 for this combobox index, 2 for the lower
            // spinner and 3 for the upper one. SetRPAWIDTH and SetRPAHEIGHT below use the same
            // numbering.
            DatabeseClass.SetRPAAREA(this.area_num, this.comboBox2.SelectedIndex, 1);
        }
        /// <summary>
        /// numericUpDown10 is the lower bound and numericUpDown11 the upper bound. While
        /// RealdspcngFlg is false, raising the lower bound above the upper pulls it back down:
        /// lower 50 with upper 40 becomes 40.
        /// </summary>
        private void numericUpDown10_ValueChanged(object sender, EventArgs e)
        {
            //2014.09.13 mod start 繰り返し領域用の変更制限
            if (!SingletonModel.Instance.RealdspcngFlg &&
                 (int)this.numericUpDown10.Value > (int)this.numericUpDown11.Value)
            {
                // Setting Value to a new value raises ValueChanged again. The nested call stores
                // the clamped value, and the outer call then stores the same value once more.
                this.numericUpDown10.Value = this.numericUpDown11.Value;
            }
            //2014.09.13 mod end 繰り返し領域用の変更制限
            DatabeseClass.SetRPAAREA(this.area_num, (int)this.numericUpDown10.Value, 2);
        }
        /// <summary>
        /// This is the mirror rule for the upper bound: lowering it under the lower bound raises it
        /// back to the lower value.
        /// </summary>
        private void numericUpDown11_ValueChanged(object sender, EventArgs e)
        {
            //2014.09.13 mod start 繰り返し領域用の変更制限
            if (!SingletonModel.Instance.RealdspcngFlg &&
                 (int)this.numericUpDown10.Value > (int)this.numericUpDown11.Value)
            {
                this.numericUpDown11.Value = this.numericUpDown10.Value;
            }
            //2014.09.13 mod end 繰り返し領域用の変更制限

            DatabeseClass.SetRPAAREA(this.area_num, (int)this.numericUpDown11.Value, 3);
        }

        // 位置決め設定 検査有効領域の横幅が変更されたとき
        private void comboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combobox index goes to field 1 of the width setting.
            DatabeseClass.SetRPAWIDTH(this.area_num, this.comboBox3.SelectedIndex, 1);
        }
        /// <summary>
        /// The width lower bound (field 2) follows the same clamp rule against numericUpDown13.
        /// </summary>
        private void numericUpDown12_ValueChanged(object sender, EventArgs e)
        {
            //2014.09.13 mod start 繰り返し領域用の変更制限
            if (!SingletonModel.Instance.RealdspcngFlg &&
                 (int)this.numericUpDown12.Value > (int)this.numericUpDown13.Value)
            {
                // Assigning Value re-enters this handler with the clamped value before the store
                // below runs.
                this.numericUpDown12.Value = this.numericUpDown13.Value;
            }
            DatabeseClass.SetRPAWIDTH(this.area_num, (int)this.numericUpDown12.Value, 2);
            //2014.09.13 mod end 繰り返し領域用の変更制限
        }
        /// <summary>
        /// The width upper bound (field 3) cannot fall under numericUpDown12 while RealdspcngFlg is
        /// false.
        /// </summary>
        private void numericUpDown13_ValueChanged(object sender, EventArgs e)
        {
            //2014.09.13 mod start 繰り返し領域用の変更制限
            if (!SingletonModel.Instance.RealdspcngFlg &&
                 (int)this.numericUpDown12.Value > (int)this.numericUpDown13.Value)
            {
                this.numericUpDown13.Value = this.numericUpDown12.Value;
            }
            //2014.09.13 mod end 繰り返し領域用の変更制限

            DatabeseClass.SetRPAWIDTH(this.area_num, (int)this.numericUpDown13.Value, 3);
        }
        // 位置決め設定 検査有効領域の高さが変更されたとき
        private void comboBox4_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combobox index goes to field 1 of the height setting.
            DatabeseClass.SetRPAHEIGHT(this.area_num, this.comboBox4.SelectedIndex, 1);
        }
        /// <summary>
        /// The height lower bound (field 2) is clamped against numericUpDown15.
        /// </summary>
        private void numericUpDown14_ValueChanged(object sender, EventArgs e)
        {
            // 2014.09.13 mod start 繰り返し領域用の変更制限 
            if (!SingletonModel.Instance.RealdspcngFlg &&
                 (int)this.numericUpDown14.Value > (int)this.numericUpDown15.Value)
            {
                this.numericUpDown14.Value = this.numericUpDown15.Value;
            }
            DatabeseClass.SetRPAHEIGHT(this.area_num, (int)this.numericUpDown14.Value, 2);
            // 2014.09.13 mod end 
        
        }
        /// <summary>
        /// The height upper bound (field 3) is clamped against numericUpDown14.
        /// </summary>
        private void numericUpDown15_ValueChanged(object sender, EventArgs e)
        {
            // 2014.09.13 mod start 繰り返し領域用の変更制限 
            if (!SingletonModel.Instance.RealdspcngFlg &&
                 (int)this.numericUpDown14.Value > (int)this.numericUpDown15.Value)
            {
                this.numericUpDown15.Value = this.numericUpDown14.Value;
            }
            // 2014.09.13 mod end 繰り返し領域用の変更制限 
            DatabeseClass.SetRPAHEIGHT(this.area_num, (int)this.numericUpDown15.Value, 3);
        }

        //-----------------------------------------------------------------------------------------
        // 2014.09.11 mod start 日付検出項目

        // 光学文字認識設定 ＯＣＲ方式が変更されたとき
        private void comboBox9_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The OCR mode is stored as the zero-based combobox index.
            DatabeseClass.SetROCMODE(this.area_num, this.comboBox9.SelectedIndex);
        }

        // 2014.09.11 mod end 日付検出項目
        //--------------------------------------------------------------------------------------


        // 有無検出設定 画像処理方式が変更されたとき
        private void comboBox5_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The binarization type is stored as the zero-based index. The simulation button
            // copies this field to the working slot and back.
            DatabeseClass.SetROIBINTYPE(this.area_num, this.comboBox5.SelectedIndex);
        }

        // 有無検出設定 画素値の最小値が変更されたとき
        private void numericUpDown16_ValueChanged(object sender, EventArgs e)
        {
            // 2014.09.13 mod start 変更制限(パターンマッチング) 
            if (!SingletonModel.Instance.RealdspcngFlg &&
                (int)this.numericUpDown16.Value > (int)this.numericUpDown17.Value)
            {
                // The pixel minimum cannot exceed the pixel maximum unless RealdspcngFlg is set.
                // With min 200 and max 150, the minimum becomes 150.
                this.numericUpDown16.Value = this.numericUpDown17.Value;
            }
            // 2014.09.13 mod end 変更制限(パターンマッチング) 

            DatabeseClass.SetROIBINMINMAX(this.area_num, (int)this.numericUpDown16.Value, 1);
        }

        // 有無検出設定 画素値の最大値が変更されたとき
        private void numericUpDown17_ValueChanged(object sender, EventArgs e)
        {
            // 2014.09.13 mod start 変更制限(パターンマッチング)
            if (!SingletonModel.Instance.RealdspcngFlg &&
                 (int)this.numericUpDown16.Value > (int)this.numericUpDown17.Value)
            {
                // The pixel maximum is raised to the minimum when it is set below it.
                this.numericUpDown17.Value = this.numericUpDown16.Value;
            }
            // 2014.09.13 mod end 変更制限(パターンマッチング) 

            DatabeseClass.SetROIBINMINMAX(this.area_num, (int)this.numericUpDown17.Value, 2);
        }

        //2014.06.23 mod start 二値化を行うサイズ
        // 有無検出設定 ブロックサイズが変更されたとき
        private void numericUpDown9_ValueChanged(object sender, EventArgs e)
        {
            // 2014/06/27 通常のカウンタ上下のボタンのロジックに変更
			if (((NumericUpDown)sender).Value == 2)
            {
				((NumericUpDown)sender).Text = "3";
				((NumericUpDown)sender).Value = 3;
            }

			// Together with the 2-to-3 rule above, 1 maps to 0. With a step of 1, going down from
			// 3 lands back on 3, and going up from 0 lands back on 0.
			if (((NumericUpDown)sender).Value == 1)
            {
				((NumericUpDown)sender).Text = "0";
				((NumericUpDown)sender).Value = 0;
            }

			// Any remaining positive even value is bumped up by one, so only 0 or odd values of 3
			// and above survive. For example, 6 becomes 7.
			if (((NumericUpDown)sender).Value > 0 &&
                (int)(((NumericUpDown)sender).Value / 2) * 2 == ((NumericUpDown)sender).Value)
            {
				((NumericUpDown)sender).Value = ((NumericUpDown)sender).Value + 1;
            }

            // Each Value assignment above re-enters this handler. The innermost call stores the
            // final value first, and the outer calls store the same value again.
            DatabeseClass.SetROIBINBLOCK(this.area_num, (int)this.numericUpDown9.Value);
        }
        //2014.06.23 mod end 二値化を行うサイズ

        // 有無検出設定 フィルタの強度が変更されたとき
        private void numericUpDown18_ValueChanged(object sender, EventArgs e)
        {
            //2014.06.23 mod start 二値化を行うサイズ
            // 2014/06/27 通常のカウンタ上下のボタンのロジックに変更
			if (((NumericUpDown)sender).Value == 2)
			{
				((NumericUpDown)sender).Text = "3";
				((NumericUpDown)sender).Value = 3;
			}

			// As in the block-size handler, 1 is forced to 0 and 2 was forced to 3 just above.
			if (((NumericUpDown)sender).Value == 1)
			{
				((NumericUpDown)sender).Text = "0";
				((NumericUpDown)sender).Value = 0;
			}

			// Positive even strengths are made odd (4 becomes 5). Only 0 or odd values reach the
			// store.
			if (((NumericUpDown)sender).Value > 0 &&
				(int)(((NumericUpDown)sender).Value / 2) * 2 == ((NumericUpDown)sender).Value)
			{
				((NumericUpDown)sender).Value = ((NumericUpDown)sender).Value + 1;
			}
            //2014.06.23 mod end 二値化を行うサイズ

            DatabeseClass.SetROIBLUR(this.area_num, (int)this.numericUpDown18.Value);
        }

        //-----------------------------------------------------------------------------------------
        // 2014.09.11 mod start 日付検出

        // 共通設定 繰り返し回数が変更されたとき
        private void comboBox6_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The retry count is stored as the zero-based combobox index.
            DatabeseClass.SetRPAFAILRETRY(this.area_num, this.comboBox6.SelectedIndex);
        }

        // 光学文字認識設定 検査文字列が変更されたとき
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            // The string is stored on every keystroke. The button1 dialog also writes
            // textBox1.Text, and that goes through here too.
            DatabeseClass.SetROCREXP(this.area_num, this.textBox1.Text);
        }

        // 光学文字認識設定 前方余白桁数が変更されたとき
        private void numericUpDown21_ValueChanged(object sender, EventArgs e)
        {
            //文字列長 ＋ 前方余白桁数 ＋ 後方余白桁数　＜＝　50

            if (!SingletonModel.Instance.RealdspcngFlg &&
                (int)this.numericUpDown21.Value + (int)this.numericUpDown20.Value > 51)
            {
                // The two margins together may not exceed 51. With a trailing margin of 30, typing
                // 25 as the leading margin becomes 21.
                this.numericUpDown21.Value = (51 - (int)this.numericUpDown20.Value);
            }

            // Field 1 of the edit setting holds the leading margin.
            DatabeseClass.SetROCEDIT(this.area_num, (int)this.numericUpDown21.Value, 1);
        }

        // 光学文字認識設定 後方余白桁数が変更されたとき
        private void numericUpDown20_ValueChanged(object sender, EventArgs e)
        {
            //文字列長 ＋ 前方余白桁数 ＋ 後方余白桁数　＜＝　50

            if (!SingletonModel.Instance.RealdspcngFlg &&
                (int)this.numericUpDown21.Value + (int)this.numericUpDown20.Value > 51)
            {
                // This is the same cap from the other side: with a leading margin of 40, a
                // trailing 20 becomes 11.
                this.numericUpDown20.Value = (51 - (int)this.numericUpDown21.Value);
            }

            // Field 2 of the edit setting holds the trailing margin.
            DatabeseClass.SetROCEDIT(this.area_num, (int)this.numericUpDown20.Value, 2);
        }

        // 光学文字認識設定 フォント選択が変更されたとき
        private void comboBox7_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The font choice is stored by zero-based index.
            DatabeseClass.SetROCFONT(this.area_num, this.comboBox7.SelectedIndex);
        }

        // 光学文字認識設定 回転角が変更されたとき
        private void comboBox8_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The rotation choice is stored by zero-based index.
            DatabeseClass.SetROCANGLE(this.area_num, this.comboBox8.SelectedIndex);
        }

        // 光学文字認識設定 しきい値が変更されたとき
        private void numericUpDown25_ValueChanged(object sender, EventArgs e)
        {
            double value;

            value = decimal.ToDouble(this.numericUpDown25.Value);
            // The decimal is turned into a double and stored as text with three decimals, so 0.5
            // becomes "0.500". The format follows the current culture's decimal separator.
            DatabeseClass.SetROCSCORE(this.area_num, value.ToString("F3"));
        }

        // 光学文字認識設定 フォント選択定義ボタンが押下されたとき
        private void button1_Click(object sender, EventArgs e)
        {
            // The dialog is seeded with the current font string before it is shown.
            Windows_OCR_set fm = new Windows_OCR_set();

            // 現在表示されているフォント文字列をペインへ送る
            fm.SetText(this.textBox1.Text);
            fm.ShowDialog();
            // The text is copied back only when Getclose reports true. Otherwise textBox1 keeps
            // its old string.
            if (fm.Getclose() == true)
            {
                // This assignment raises TextChanged, which stores the new string for the area.
                this.textBox1.Text = fm.GetText();  // 文字列を戻す
            }

            // The form is disposed after ShowDialog whether or not the text was accepted.
            fm.Dispose();
            fm = null;
        }

        // 2014.09.11 mod end 日付検出
        //-----------------------------------------------------------------------------------------

        // すべてのニューメリックアップダウンボックスでフォーカスが外れてた際に空白であれば上下ボタンの値を設定する
        private void numericUpDown_Leave_ALL(object sender, EventArgs e)
        {
            // When a spinner is left with an empty box, the text is refilled from its unchanged
            // Value so the field does not stay blank.
            if (((NumericUpDown)sender).Text == "")
                ((NumericUpDown)sender).Text = ((NumericUpDown)sender).Value.ToString();
        }

        // フィルタの強度　文字列変更イベント
        private void numericUpDown18_Leave(object sender, EventArgs e)
        {
            // This applies the same blank-text rule to the filter strength spinner.
            if (((NumericUpDown)sender).Text == "")
                ((NumericUpDown)sender).Text = ((NumericUpDown)sender).Value.ToString();
        }

		// 2014.12.08 mod start パターンマッチングのぼかしの値が変更されたとき
		// 有無検出設定 フィルタの強度が変更されたとき
		private void numericUpDown19_ValueChanged(object sender, EventArgs e)
		{
			// The blur value 2 is forced to 3.
			if (((NumericUpDown)sender).Value == 2)
			{
				((NumericUpDown)sender).Text = "3";
				((NumericUpDown)sender).Value = 3;
			}

			// The blur value 1 is forced to 0, so a step of 1 cannot leave 0 or 3 by one click.
			if (((NumericUpDown)sender).Value == 1)
			{
				((NumericUpDown)sender).Text = "0";
				((NumericUpDown)sender).Value = 0;
			}

			// Positive even blur values are made odd (8 becomes 9). The nested ValueChanged stores
			// the result.
			if (((NumericUpDown)sender).Value > 0 &&
				(int)(((NumericUpDown)sender).Value / 2) * 2 == ((NumericUpDown)sender).Value)
			{
				((NumericUpDown)sender).Value = ((NumericUpDown)sender).Value + 1;
			}

            // The stored blur value is the one the simulation button later copies through the
            // working slot.
            DatabeseClass.SetROIBINBLUR(this.area_num, (int)this.numericUpDown19.Value);
        }
		// 2014.12.08 mod end パターンマッチングのぼかしの値が変更されたとき

		private void UserControl_Syori_SizeChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// This resize handler is empty, like the SizeChanged handler above, so resizing triggers
        /// no re-layout here.
        /// </summary>
        private void UserControl_Syori_Resize(object sender, EventArgs e)
        {
       
        }


        #region シュミレーションボタン
        /// <summary>
        /// The simulation button runs the preprocessing dialog on a full-size camera image. On OK
        /// it writes the results back to the area and the reader.
        /// </summary>
        private void button_simyu_Click(object sender, EventArgs e)
        {
            // Nothing happens while the reader is running.
            if (SingletonModel.Instance.ReaderRunning == true)
            {
                return;
            }
            // Nothing happens in offline mode, because every step below talks to the reader.
            if (SingletonModel.Instance.offline == true)
            {
                return;
            }

            // The button and the whole control are disabled first, since the DoEvents calls below
            // would otherwise let the user click again.
            button_simyu.Enabled = false;
            this.Enabled = false;
            int no = 2;
            // no is the one-based kind and serves as the row index into the ReaderClass caches.
            // The initial 2 is always overwritten.
            no = ((this.ComboBox_syubetu.SelectedIndex + 1));
            // DoEvents lets the message paint before the blocking commands run.
            _main_window.popMessage(Properties.Resources.msg_processing, true, 10);
            Application.DoEvents();

            int i;

            string strRet = "";
            string strSd = "";
            int save_func_no;
            int save_sub_no;
            int save_edittableno;
            try
            {
                //機種切替
                save_func_no = SingletonModel.Instance.umuno;
                // save_func_no is the working slot from umuno and save_sub_no is this area.
                // Settings flow from the area to the slot before the dialog, and from the slot
                // back to the area after OK.
                save_sub_no = area_num;
                save_edittableno = SingletonModel.Instance.edittableno;

                //機種切替
                strSd = "IMGSEL=1";
                System.Console.WriteLine("2023.08.31:画像変更：送信データ：" + strSd);
                // The reader is switched with IMGSEL=1 for the simulation. It is switched back
                // after the dialog with the value from GetIMGSEL.
                strRet = ReaderClass.Commandsend(strSd, ReaderClass.TimeOut, "", "");
                System.Console.WriteLine("2023.08.31:画像変更：取得データ：" + strRet);

                //--最初にカメラ画像のみで二値化画像作る

                //-----------------------------
                // シュミレーションのテーブルを出力
                // テーブル0番をコピー------------------
                i = DatabeseClass.GetTBLIMGPROC(save_edittableno, 1);
                // The five IMGPROC fields (1 to 5) of the edited table are copied into table 0,
                // the table the simulation works on.
                strRet = DatabeseClass.SetTBLIMGPROC(0, i, 1);

                i = DatabeseClass.GetTBLIMGPROC(save_edittableno, 2);
                strRet = DatabeseClass.SetTBLIMGPROC(0, i, 2);

                i = DatabeseClass.GetTBLIMGPROC(save_edittableno, 3);
                strRet = DatabeseClass.SetTBLIMGPROC(0, i, 3);

                i = DatabeseClass.GetTBLIMGPROC(save_edittableno, 4);
                strRet = DatabeseClass.SetTBLIMGPROC(0, i, 4);

                i = DatabeseClass.GetTBLIMGPROC(save_edittableno, 5);
                strRet = DatabeseClass.SetTBLIMGPROC(0, i, 5);
                // テーブルコピー------------------
                // ロジック種類をコピー
                i = DatabeseClass.GetROIBINTYPE(area_num);
                // Each binarization field of the area is copied into the working slot so the
                // dialog starts from the area's values.
                strRet = DatabeseClass.SetROIBINTYPE(save_func_no, i);

                i = DatabeseClass.GetROIBINMINMAX(area_num, 1);
                strRet = DatabeseClass.SetROIBINMINMAX(save_func_no, i, 1);
                i = DatabeseClass.GetROIBINMINMAX(area_num, 2);
                strRet = DatabeseClass.SetROIBINMINMAX(save_func_no, i, 2);

                // テーブルコピー------------------
                //ブロックサイズ
                i = DatabeseClass.GetROIBINBLOCK(area_num);
                // The block size is copied the same way, without a command to the reader.
                DatabeseClass.SetROIBINBLOCK(save_func_no, i);

                // ロジック種類 画像タイプ
                i = DatabeseClass.GetROCMODE(area_num);
                // This copied OCR mode is overwritten later with the cached ReaderClass.m_ROCMODE
                // value before the dialog opens.
                DatabeseClass.SetROCMODE(save_func_no, i);

                //フィルタの強度
                i = DatabeseClass.GetROIBLUR(area_num);
                // The filter strength is copied into the working slot.
                strRet = DatabeseClass.SetROIBLUR(save_func_no, i);

				//フィルタの強度
				i = DatabeseClass.GetROIBINBLUR(area_num);
				// The adaptive binarization blur is copied into the working slot.
				strRet = DatabeseClass.SetROIBINBLUR(save_func_no, i);

                // The image is fetched and then copied into a new Bitmap, so the dialog gets its
                // own copy.
                _main_window.Get_Imageo1_main(4,0,0);
                Bitmap iimage;
                iimage = new Bitmap(_main_window.Get_backupImage_main());
                

                if (SingletonModel.Instance._poptext != null)
                {
                    // The processing popup is closed before the modal dialog appears.
                    _main_window.popMessageclose();
                }
                Application.DoEvents();

                if (iimage == null)
                {
                    DatabeseClass.WriteMSG("2021.06.14:画像がありません", 0);
                    return;

                }
                // Only images at least 2400 pixels wide are accepted. A narrower image logs a
                // message and returns, and the finally block still re-enables the control.
                if (iimage.Width < 2400)
                {
                    DatabeseClass.WriteMSG("2021.06.14:画像が1/1でありません", 0);
                    return;
                
                }


                int nn;
                // nn is the kind index minus one, floored at 0: index 2 gives 1, and indexes 0 and
                // 1 both give 0.
                nn = this.ComboBox_syubetu.SelectedIndex - 1;
                if (nn < 0)
                {
                    nn = 0;
                }


                //--いったんセットしてから画像前処理へ
                DatabeseClass.SetROCMODE(save_func_no, ReaderClass.m_ROCMODE[no, 0]);

                //--画像前処理呼び出し
                Window_Image_Preprocessing2 ff = new Window_Image_Preprocessing2();
                // Just before this, the working slot's OCR mode is replaced with the cached
                // ReaderClass.m_ROCMODE value for this kind.
                ff.Load_BMP(iimage);
                //機種名？をセット
                ff.SET_MODE(nn);
                // ShowDialog blocks until the dialog closes. The OK flag is read before Dispose.
                ff.ShowDialog();
                bool bRet = ff.Get_OK_Clicked();
                ff.Dispose();

                _main_window.popMessage(Properties.Resources.msg_processing, true, 10);
                Application.DoEvents();
                //--画像前処理で画像変更してしまったので作って戻す
                int fuu = DatabeseClass.GetIMGSEL();
                // The reader's image selection is restored whether or not OK was pressed, because
                // the dialog changed it.
                strSd = "IMGSEL=" + fuu.ToString();
                DatabeseClass.WriteMSG("2023.08.31:画像変更：送信データ：" + strSd, 0);
                strRet = ReaderClass.Commandsend(strSd, ReaderClass.TimeOut, "", "");
                DatabeseClass.WriteMSG("2023.08.31:画像変更：取得データ：" + strRet, 0);



                // Only an OK copies results back and sends them to the reader. Cancel leaves the
                // area's stored values as they were.
                if (bRet == true)
                {
                    //-----------------------------
                    // シュミレーションのテーブルを出力
                    i = DatabeseClass.GetTBLIMGPROC(0, 1);
                    // Table 0 field 1 is copied back into the edited table. The string
                    // SetTBLIMGPROC returns becomes the payload of "TBL<n>IMGPROC=".
                    strRet = DatabeseClass.SetTBLIMGPROC(save_edittableno, i, 1);
                    //書き込みコマンド
                    strSd = "TBL" + save_edittableno.ToString() + "IMGPROC=" + strRet;
                    System.Console.WriteLine("2023.02.07:画像前処理セット：送信データ：" + strSd);
                    strRet = ReaderClass.Commandsend(strSd, ReaderClass.TimeOut, "", "");
                    System.Console.WriteLine("2023.02.07:画像前処理セット：取得データ：" + strRet);


                    // テーブルコピー------------------
                    // ロジック種類をコピー
                    i = DatabeseClass.GetROIBINTYPE(save_func_no);
                    // The binarization type moves from the slot back to the area. The returned
                    // string is sent as "ROI<area>BINTYPE=".
                    strRet = DatabeseClass.SetROIBINTYPE(save_sub_no, i);
                    strSd = "ROI" + save_sub_no.ToString() + "BINTYPE=" + strRet;
                    System.Console.WriteLine("2023.02.09:二値化の方法：送信データ：" + strSd);
                    strRet = ReaderClass.Commandsend(strSd, ReaderClass.TimeOut, "", "");
                    System.Console.WriteLine("2023.02.09:二値化の方法：取得データ：" + strRet);

                    // The ReaderClass cache row for this kind is kept in step with what was sent.
                    ReaderClass.m_ROIBINTYPE[no, 0] = i;




                    // ロジック種類　画像タイプ
                    i = DatabeseClass.GetROCMODE(save_func_no);
                    // The OCR mode is sent using the integer itself, not the setter's return
                    // value.
                    DatabeseClass.SetROCMODE(save_sub_no, i);
                    strSd = "ROC" + save_sub_no.ToString() + "MODE=" + i.ToString();
                    System.Console.WriteLine("2023.08.08:画像タイプ：送信データ：" + strSd);
                    strRet = ReaderClass.Commandsend(strSd, ReaderClass.TimeOut, "", "");
                    System.Console.WriteLine("2023.08.08:画像タイプ：取得データ：" + strRet);

                    ReaderClass.m_ROCMODE[no, 0] = i;



                    // The minimum is copied to the area, then set on the slot again. That second
                    // call's return is what goes into the BINMINMAX command.
                    i = DatabeseClass.GetROIBINMINMAX(save_func_no, 1);
                    DatabeseClass.SetROIBINMINMAX(save_sub_no, i, 1);
                    strRet = DatabeseClass.SetROIBINMINMAX(save_func_no, i, 1);
                    strSd = "ROI" + save_sub_no.ToString() + "BINMINMAX=" + strRet;
                    System.Console.WriteLine("2023.02.09:単純二値化の閾値：送信データ：" + strSd);
                    strRet = ReaderClass.Commandsend(strSd, ReaderClass.TimeOut, "", "");
                    System.Console.WriteLine("2023.02.09:単純二値化の閾値：取得データ：" + strRet);

                    ReaderClass.m_ROIBINMINMAX[no, 0] = i;

                    // テーブルコピー------------------
                    i = DatabeseClass.GetROIBINMINMAX(save_func_no, 2);
                    // Field 2 is copied into the area and the cache without a command of its own.
                    DatabeseClass.SetROIBINMINMAX(save_sub_no, i, 2);

                    ReaderClass.m_ROIBINMINMAX[no, 1] = i;

                    // テーブルコピー------------------
                    // ブロックサイズ、二値化条件
                    i = DatabeseClass.GetROIBINBLOCK(save_func_no);
                    // The block size is copied back and sent as "ROI<area>BINBLOCK=<value>".
                    DatabeseClass.SetROIBINBLOCK(save_sub_no, i);
                    strSd = "ROI" + save_sub_no.ToString() + "BINBLOCK=" + i.ToString();
                    System.Console.WriteLine("2023.02.09:ブロックサイズ：送信データ：" + strSd);
                    strRet = ReaderClass.Commandsend(strSd, ReaderClass.TimeOut, "", "");
                    System.Console.WriteLine("2023.02.09:ブロックサイズ：取得データ：" + strRet);
                    ReaderClass.m_ROIBINBLOCK[no, 0] = i;



                    //フィルタの強度
                    i = DatabeseClass.GetROIBLUR(save_func_no);
                    // The filter strength is copied back and sent as "ROI<area>BLUR=<value>".
                    DatabeseClass.SetROIBLUR(save_sub_no, i);

                    strSd = "ROI" + save_sub_no.ToString() + "BLUR=" + i.ToString();
                    System.Console.WriteLine("2023.02.09:フィルタの強度：送信データ：" + strSd);
                    strRet = ReaderClass.Commandsend(strSd, ReaderClass.TimeOut, "", "");
                    System.Console.WriteLine("2023.02.09:フィルタの強度：取得データ：" + strRet);
                    ReaderClass.m_ROIBLUR[no, 0] = i;

					//フィルタの強度
					i = DatabeseClass.GetROIBINBLUR(save_func_no);
					// The adaptive blur is copied back and sent as "ROI<area>BINBLUR=<value>".
					DatabeseClass.SetROIBINBLUR(save_sub_no, i);

					strSd = "ROI" + save_sub_no.ToString() + "BINBLUR=" + i.ToString();
					System.Console.WriteLine("2023.05.19:適応的二値化のぼかしフィルタの強度：送信データ：" + strSd);
					strRet = ReaderClass.Commandsend(strSd, ReaderClass.TimeOut, "", "");
					System.Console.WriteLine("2023.05.19:適応的二値化のぼかしフィルタの強度：取得データ：" + strRet);
					ReaderClass.m_ROIBINBLUR[no, 0] = i;

					// The controls are refreshed from the area's stored values so the panel shows
					// what was just applied.
					DatabeseClass.Chk_object_N(comboBox9, DatabeseClass.GetROCMODE(area_num));

                    DatabeseClass.Chk_object_N(comboBox5, DatabeseClass.GetROIBINTYPE(area_num));
                    DatabeseClass.Chk_object_N(numericUpDown16, DatabeseClass.GetROIBINMINMAX(area_num, 1));
                    DatabeseClass.Chk_object_N(numericUpDown17, DatabeseClass.GetROIBINMINMAX(area_num, 2));
                    DatabeseClass.Chk_object_N(numericUpDown9, DatabeseClass.GetROIBINBLOCK(area_num));
                    DatabeseClass.Chk_object_N(numericUpDown18, DatabeseClass.GetROIBLUR(area_num));

					DatabeseClass.Chk_object_N(numericUpDown19, DatabeseClass.GetROIBINBLUR(area_num));

                    // リストアップし直し
                    _main_window.Settings_tblData();

                    // 原画像
                    _main_window.Get_Imageo1_main(4, 1, 0);   // ここでも１秒
                }
            }
            catch (CommandSendException)
            {
                //--オフラインにして通信のリトライ動作抑止
                EventProxy.CallSetOfflineEvent(true, 0);
            }
            finally
            {
                // The finally block runs on every path, including early returns and
                // CommandSendException. It closes the popup and re-enables the controls.
                if (SingletonModel.Instance._poptext != null)
                {
                    _main_window.popMessageclose();
                }
                Application.DoEvents();
                // RemovePeekMessage runs after DoEvents, before the controls are re-enabled.
                PlatformInvoke.RemovePeekMessage.Invoke();

                //release
                button_simyu.Enabled = true;
                // Re-enabling comes last, so no click is accepted until cleanup is done.
                this.Enabled = true;
            }
        }
        #endregion

        #region DNN処理
        private void comboBox10_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The pattern-matching mode is stored by zero-based index.
            DatabeseClass.SetRPMMODE(this.area_num, this.comboBox10.SelectedIndex);
        }

        private void numericUpDown22_ValueChanged(object sender, EventArgs e)
        {
            // The pattern number is stored as an int cut from the spinner's decimal.
            DatabeseClass.SetRPMPATTERN(this.area_num, (int)this.numericUpDown22.Value);
        }

        private void numericUpDown37_ValueChanged(object sender, EventArgs e)
        {
            // The model number is stored the same way.
            DatabeseClass.SetRPMMODELNO(this.area_num, (int)this.numericUpDown37.Value);
        }


        // 共通設定 繰り返し回数が変更されたとき
        private void comboBox11_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The pattern-matching retry count is stored by zero-based index.
            DatabeseClass.SetRPMFAILRETRY(this.area_num, this.comboBox11.SelectedIndex);
        }


        private void numericUpDown38_ValueChanged(object sender, EventArgs e)
        {
            // The score is stored as an int.
            DatabeseClass.SetRPMSCORE(this.area_num, (int)this.numericUpDown38.Value);
        }

        private void numericUpDown23_ValueChanged(object sender, EventArgs e)
        {
            // The overlap is stored as an int.
            DatabeseClass.SetRPMOVERLAP(this.area_num, (int)this.numericUpDown23.Value);
        }

        private void numericUpDown28_ValueChanged(object sender, EventArgs e)
        {
            // The scale lower bound cannot exceed numericUpDown29 while RealdspcngFlg is false. A
            // lower bound of 120 against an upper bound of 100 becomes 100.
            if (!SingletonModel.Instance.RealdspcngFlg && 
                (int)this.numericUpDown28.Value > (int)this.numericUpDown29.Value)
            {
                this.numericUpDown28.Value = this.numericUpDown29.Value;
            }

            // Field 1 of the scale setting is the lower bound and field 2 the upper bound.
            DatabeseClass.SetRPMSCALE(this.area_num, (int)this.numericUpDown28.Value, 1);
        }
        private void numericUpDown29_ValueChanged(object sender, EventArgs e)
        {
            // The scale upper bound is raised to the lower bound when it is set below it.
            if (!SingletonModel.Instance.RealdspcngFlg && 
                (int)this.numericUpDown28.Value > (int)this.numericUpDown29.Value)
            {
                this.numericUpDown29.Value = this.numericUpDown28.Value;
            }
            DatabeseClass.SetRPMSCALE(this.area_num, (int)this.numericUpDown29.Value, 2);
        }
        private void numericUpDown26_ValueChanged(object sender, EventArgs e)
        {
            // The angle lower bound is clamped to numericUpDown27, for example 30 against 10
            // becomes 10.
            if (!SingletonModel.Instance.RealdspcngFlg && 
                (int)this.numericUpDown26.Value > (int)this.numericUpDown27.Value)
            {
                this.numericUpDown26.Value = this.numericUpDown27.Value;
            }
            // Field 1 of the angle setting holds the lower bound.
            DatabeseClass.SetRPMANGLE(this.area_num, (int)this.numericUpDown26.Value, 1);
        }
        private void numericUpDown27_ValueChanged(object sender, EventArgs e)
        {
            // The angle upper bound is raised to numericUpDown26 when it is set below it.
            if (!SingletonModel.Instance.RealdspcngFlg &&
                 (int)this.numericUpDown26.Value > (int)this.numericUpDown27.Value)
            {
                this.numericUpDown27.Value = this.numericUpDown26.Value;
            }
            // Field 2 of the angle setting holds the upper bound.
            DatabeseClass.SetRPMANGLE(this.area_num, (int)this.numericUpDown27.Value, 2);
        }
        private void numericUpDown24_ValueChanged(object sender, EventArgs e)
        {
            // This is the only handler in this region that also sends its value to the device.
            DatabeseClass.SetROIVERIDSTSTART(this.area_num, (int)this.numericUpDown24.Value);

            // The decimal Value is formatted directly, so any fraction shown in the spinner is
            // sent as is.
            MainWindow.Change_Real("ROI" + area_num.ToString() + "VERIDSTSTART=" + this.numericUpDown24.Value.ToString());

        }
        #endregion



        /// <summary>
        /// The pattern list window opens only while the reader is idle.
        /// </summary>
        private void button30_Click(object sender, EventArgs e)
        {
            if (SingletonModel.Instance.ReaderRunning == true)
            {
                return;
            }

            // The control stays disabled while the modal PMList window is open.
            this.Enabled = false;
            PMList fm = new PMList(_main_window);
            fm.ShowDialog();
            fm.Dispose();
            this.Enabled = true;
        }

        private void ComboBox_REPLACE1_A_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The arguments are both comboboxes of pair 1, a 1 marking the A side, and pair number
            // 1.
            setReplaceData( ComboBox_REPLACE1_A, ComboBox_REPLACE1_B, 1, 1);
        }

        private void ComboBox_REPLACE1_B_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This is the same pair with 2 marking the B side.
            setReplaceData(ComboBox_REPLACE1_A, ComboBox_REPLACE1_B, 2, 1);
        }

        private void ComboBox_REPLACE2_A_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Pair 2, A side.
            setReplaceData(ComboBox_REPLACE2_A, ComboBox_REPLACE2_B, 1, 2);
        }

        private void ComboBox_REPLACE2_B_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Pair 2, B side.
            setReplaceData(ComboBox_REPLACE2_A, ComboBox_REPLACE2_B, 2, 2);
        }

    }
}
