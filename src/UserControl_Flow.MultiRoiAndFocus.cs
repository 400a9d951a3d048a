/*
 * Drives the multi-table ROI selection, the reading-mode tabs, the OCR settings and the
 * focus-distance and zoom controls of this flow panel, keeping shared state in
 * SingletonModel.Instance. The selected table number comes from numericUpDown8 and its ROI flags
 * from the tbl_area_no row at that number minus one. MULTIRSYChanged rebuilds comboBox4 from that
 * row, and setting its SelectedIndex runs Roi_Changed, which turns the chosen item back into an
 * ROI number and rewrites area and area_no. Settings are written through DatabeseClass first and
 * then sent to the reader with ReaderClass.Commandsend. A CommandSendException either raises the
 * offline event or is rethrown to the caller.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Linq;

using System.Windows;
using LiveCharts.Wpf;
using System.Drawing.Printing;
using System.Text.RegularExpressions;
using System.Security.Cryptography;

namespace AlvaTro
{
	public partial class UserControl_Flow : System.Windows.Forms.UserControl
	{
        /// <summary>
        /// Runs when the table spinner changes and is skipped while WakuZoom is 1.
        /// Button_Roi_Setting_m_Click sets tblnoloc_m before it sets the spinner itself, so this
        /// handler clears the flag and returns without a rebuild. That caller then runs its own
        /// rebuild in mode 10. A change made by the user rebuilds in mode 1.
        /// </summary>
        private void numericUpDown8_ValueChanged(object sender, EventArgs e)
        {
            if (SingletonModel.Instance.WakuZoom == 1)
            {
                return;
            }


            if (SingletonModel.Instance.tblnoloc_m)
            {
                SingletonModel.Instance.tblnoloc_m = false;
                return;
            }

            MULTIRSYChanged(true, 1);
        }
        /// <summary>
        /// Records the spinner's table number and recomputes area and area_no for the current combo
        /// selection, without rebuilding the combo's item list.
        /// </summary>
        public void MULTIRSYChanged2()
        {
            SingletonModel.Instance.MULTIRSY_table_m = (int)numericUpDown8.Value;
            Roi_Changed();
        }
        /// <summary>
        /// Rebuilds comboBox4 with one item for each ROI flagged in the selected table's row. Mode
        /// 10 comes from the ROI setting dialog and selects the table and ROI it returned in memtbl
        /// and memroi. It is then stored as mode 1. Any other mode is stored as given and selects
        /// the first item.
        /// </summary>
        public void MULTIRSYChanged(bool reset, int mode)
        {
            this.SuspendLayout();

            // Table numbers are 1-based on the spinner and 0-based in tbl_area_no, so table 1
            // reads row 0.
            int pnt = (int)numericUpDown8.Value - 1;
            SingletonModel.Instance.MULTIRSY_table_m = (int)numericUpDown8.Value;
            SingletonModel.Instance.MULTIRSY_roi_m = 0;
            SingletonModel.Instance.MULTIRSY_m = mode;
            int SavePoint = 0;

            if (mode == 10)
            {
                SingletonModel.Instance.MULTIRSY_m = 1;
                if (memtbl > 0)
                {
                    pnt = memtbl - 1;
                    SingletonModel.Instance.MULTIRSY_table_m = memtbl;
                }
                if (memroi > 0)
                {
                    // Finds where memroi falls among the table's enabled ROIs, so the combo can
                    // select it. Example: the row enables ROIs 2, 5 and 7 and memroi is 5. The
                    // counter is 0 when i is 1, becomes 1, and at i = 4 it matches, so SavePoint
                    // is 1 and the second item is selected. If memroi is not enabled in the row,
                    // SavePoint stays 0.
                    int datCnt3 = 0;
                    for (int i = 0; i < SingletonModel.Instance.MaxRoi; i++)
                    {
                        if (SingletonModel.Instance.tbl_area_no[memtbl - 1, i])
                        {
                            if (memroi == (i + 1))
                            {

                                SavePoint = datCnt3;
                            }
                            datCnt3++;

                        }

                    }
                }
            }

            int cnt00 = 0;

            String areaStr = "処理領域";
            // The Japanese literal is replaced at once by the resource text. Each item is that
            // text followed by the 1-based ROI number.
            areaStr = Properties.Resources.msg_10_20;
            comboBox4.Items.Clear();

            for (int i = 0; i < SingletonModel.Instance.MaxRoi; i++)
            {
                if (SingletonModel.Instance.tbl_area_no[pnt, i])
                {
                    if (cnt00 == 0)
                    {

                        // The first flagged ROI, as a 1-based number, becomes MULTIRSY_roi_m. It
                        // stays 0 when the row has no flags.
                        SingletonModel.Instance.MULTIRSY_roi_m = i + 1;
                    }
                    cnt00++;
                    comboBox4.Items.Add(areaStr + (i + 1).ToString());

                }
            }

            // MULTIRSY_sinbol_m holds how many ROIs the table enables. Roi_Changed uses it as the
            // cap on its item counter.
            SingletonModel.Instance.MULTIRSY_sinbol_m = cnt00;

            if (comboBox4.Items.Count > 0)
            {
                // Items.Clear left SelectedIndex at -1, so this assignment changes the index and
                // raises comboBox4_SelectedIndexChanged. That handler computes area and area_no
                // through Roi_Changed, unless WakuZoom is 1.
                comboBox4.SelectedIndex = SavePoint;
                comboBox4.Enabled = true;
                button6.Enabled = true;
                button_aoutsetting_m.Enabled = true;
                button_aouttest_m.Enabled = true;
                SingletonModel.Instance.Roidsp_m = true;
                _main.Aout_waku_ONFF(true, true);

            }
            else
            {
                // A table with no enabled ROIs clears area and every area_no entry and disables
                // the ROI controls. Roi_Changed then runs with an empty combo, and tbl_roi_set is
                // called with false and zeros.
                SingletonModel.Instance.area = 0;

                for (int i = 0; i < SingletonModel.Instance.MaxRoi; i++)
                {
                    SingletonModel.Instance.area_no[i] = 0;
                }
                comboBox4.Enabled = false;
                button6.Enabled = false;
                button_aoutsetting_m.Enabled = false;
                button_aouttest_m.Enabled = false;
                Roi_Changed();
                _main.tbl_roi_set(false, 0, 0);

            }
            this.ResumeLayout();

        }


        private void Help_roi_m_MouseEnter(object sender, EventArgs e)
        {

            if (is_window_roi_m_displayed)
            {
                return;
            }
            // is_window_roi_m_displayed makes sure only one help window is open while the pointer
            // stays over the icon. The MouseLeave handler closes it and clears the flag.
            window_roi_m = new Window_ROI_M();

            var pp = this.PointToScreen(Help_roi_m.Location);

            // Places the help window 300 pixels to the right of the icon's right edge, raised by a
            // fifth of the window's own height. Manual start position keeps these coordinates.
            window_roi_m.Left = pp.X + Help_roi_m.Width + 300;
            window_roi_m.Top = pp.Y + Help_roi_m.Height - (window_roi_m.Height / 5);

            window_roi_m.StartPosition = FormStartPosition.Manual;
            window_roi_m.Show();
            is_window_roi_m_displayed = true;
        }

        private void Help_roi_m_MouseLeave(object sender, EventArgs e)
        {
            if (!is_window_roi_m_displayed)
            {
                return;
            }

            window_roi_m.Close();
            is_window_roi_m_displayed = false;
        }


        private void comboBox4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (SingletonModel.Instance.WakuZoom == 1)
            {
                return;
            }

            // Sets the LED display flag before Roi_Changed recomputes the selected ROI.
            SingletonModel.Instance.leddsp_m = true;
            Roi_Changed();
        }

        /// <summary>
        /// Turns the combo selection back into a 1-based ROI number in area and sets area_no[i] to
        /// 1 for each ROI enabled in the current table and to 0 for the rest. It calls
        /// Aout_waku_ONFF(false, true) before this update and Aout_waku_ONFF(true, true) after it.
        /// </summary>
        private void Roi_Changed()
        {
            DatabeseClass.WriteMSG("comboBox4_SelectedIndexChanged:Items.Count:" + comboBox4.Items.Count.ToString(), 11);
            DatabeseClass.WriteMSG("comboBox4_SelectedIndexChanged:SelectedIndex:" + comboBox4.SelectedIndex.ToString(), 11);
            _main.Aout_waku_ONFF(false, true);
            SingletonModel.Instance.wakudsp2 = true;

            int datCnt3 = 0;
            if (comboBox4.Items.Count == 0)
            {
                SingletonModel.Instance.MULTIRSY_sinbol_m = 0;
                SingletonModel.Instance.MULTIRSY_roi_m = 0;
                for (int i = 0; i < SingletonModel.Instance.MaxRoi; i++)
                {
                    SingletonModel.Instance.area_no[i] = 0;
                }
            }
            else
            {
                // datCnt3 is the ordinal of the enabled ROI and moves on only while it is below
                // MULTIRSY_sinbol_m minus one. Example: ROIs 2, 5 and 7 are enabled, sinbol is 3
                // and SelectedIndex is 2. The counter goes 0, 1, 2, and at i = 6 it equals 2, so
                // area becomes 7. If nothing matches, as with SelectedIndex -1, area keeps its
                // previous value.
                for (int i = 0; i < SingletonModel.Instance.MaxRoi; i++)
                {
                    // This needs MULTIRSY_table_m to be 1 or more whenever the combo has items.
                    // MULTIRSYChanged sets it from the spinner before it fills the combo.
                    if (SingletonModel.Instance.tbl_area_no[SingletonModel.Instance.MULTIRSY_table_m -1, i])
                    {
                        if (datCnt3 == comboBox4.SelectedIndex)
                        {
                            SingletonModel.Instance.area = i+1;
                        }
                        SingletonModel.Instance.area_no[i] = 1;
                        if (SingletonModel.Instance.MULTIRSY_sinbol_m > (datCnt3+1))
                        {
                            datCnt3++;
                        }
                    }
                    else
                    {
                        SingletonModel.Instance.area_no[i] = 0;
                    }
                }
            }
            _main.Aout_waku_ONFF(true, true);

            // The table and ROI are passed to tbl_roi_set only when both are nonzero. Otherwise it
            // is called with false and zeros.
            if (SingletonModel.Instance.MULTIRSY_table_m != 0 && SingletonModel.Instance.area != 0)
            {
                _main.tbl_roi_set(true, SingletonModel.Instance.MULTIRSY_table_m, SingletonModel.Instance.area);
            }
            else
            {
                _main.tbl_roi_set(false, 0, 0);
            }
        }


        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            tab_SelectedIndexChanged();
        }

        /// <summary>
        /// Stores the tab as gamen_Index and clears area. In machine-vision mode it also sends an
        /// ROI0SET value that matches the tab, and it refines gamen_Index by the tab's own mode
        /// combo. Other modes only run chengsinbolemode.
        /// </summary>
        private void tab_SelectedIndexChanged()
        {
            SingletonModel.Instance.leddsp_m = true; //2021.06.07:LED表示

            SingletonModel.Instance.gamen_Index = tabControl1.SelectedIndex;

            SingletonModel.Instance.area = 0;  //'21.03.10
            if (SingletonModel.Instance.machinevisionmode == 1)
            {

                Console.WriteLine("2023.11.10:********************tabControl1_SelectedIndexChanged(1)*********************************");

                try
                {


                    if (tabControl1.SelectedIndex == 0)
                    {
                        // The symbol tab uses the symbol-mode index as gamen_Index, and mode index
                        // 1 also sets MULTIRSY_m to 1. Each branch writes the value to
                        // DatabeseClass before it sends the matching ROI0SET command to the
                        // reader.
                        SingletonModel.Instance.gamen_Index = cheng_sinbolemode.SelectedIndex;

                        DatabeseClass.SetROISET(0, 1); //'ビンゴ
                        string retdat = ReaderClass.Commandsend("ROI0SET=1",ReaderClass.TimeOut);
                        Console.WriteLine("2023.05.02:ROI0SET:" + retdat);

                        if (cheng_sinbolemode.SelectedIndex == 1)
                        {
                            SingletonModel.Instance.MULTIRSY_m = 1;
                        }
                        chengsinbolemode();
                    }
                    else if (tabControl1.SelectedIndex == 1)
                    {
                        // The blob tab maps its mode index to gamen_Index plus 2. Index 0 sends
                        // ROI0SET=2 and any other index sends ROI0SET=4, so mode index 1 gives
                        // gamen_Index 3 and ROI0SET=4.
                        SingletonModel.Instance.gamen_Index = cheng_bulobuemode.SelectedIndex + 2;

                        if (cheng_bulobuemode.SelectedIndex == 0)
                        {
                            DatabeseClass.SetROISET(0, 2); //'ビンゴ
                            string retdat = ReaderClass.Commandsend("ROI0SET=2",ReaderClass.TimeOut);
                            Console.WriteLine("2023.05.02:ROI0SET:" + retdat);
                        }
                        else
                        {
                            DatabeseClass.SetROISET(0, 4); //'ビンゴ
                            string retdat = ReaderClass.Commandsend("ROI0SET=4",ReaderClass.TimeOut);
                            Console.WriteLine("2023.11.08:ROI0SET:" + retdat);
                        }

                        SingletonModel.Instance.MULTIRSY_m = 0;
                        chengbulobuemode();
                    }
                    else if (tabControl1.SelectedIndex == 2)
                    {
                        // The third tab fixes gamen_Index at 4, sends ROI0SET=3, makes the frames
                        // visible and enabled, and clears multi-reading mode.
                        SingletonModel.Instance.gamen_Index = 4;

                        DatabeseClass.SetROISET(0, 3); //'ビンゴ
                        string retdat = ReaderClass.Commandsend("ROI0SET=3", ReaderClass.TimeOut);
                        Console.WriteLine("2023.05.02:ROI0SET:" + retdat);



                        SingletonModel.Instance.gamen_m = 0;
                        DatabeseClass.Frame_visible(true);
                        DatabeseClass.Frame_Enabled(true);
                        SingletonModel.Instance.MULTIRSY_m = 0;
                        bukapwakudsp(0, 0);
                        bukapwakudsp(1, 0);
                    }
                    // Runs after whichever tab branch was taken. A send failure in any branch
                    // skips it and raises the offline event instead.
                    Calc_Distance2(1);

                }
                catch (CommandSendException ex)
                {
                    EventProxy.CallSetOfflineEvent(true, 0);

                }


            }
            else
            {
                chengsinbolemode();
            }
        }

        private void Button_Roi_Setting_m_Click(object sender, EventArgs e)
        {
            if (SingletonModel.Instance.WakuZoom == 1)
            {
                return;
            }

            //モーダルダイアログなので他のものは操作できなくなる
            memtbl = 0;
            memroi = 0;
            // The dialog is modal, so this control waits in ShowDialog until it closes. After it
            // closes, the table and ROI it returns are copied into memtbl and memroi, which
            // MULTIRSYChanged reads in mode 10.
            Window_ROI_set window = new Window_ROI_set();

            window.ShowDialog();

            bool ret = window.ret_roi();
            memtbl = window.get_tbl();
            memroi = window.get_roi();

            window.Dispose();
            window = null;



            if (ret)
            {
                if (memtbl > 0)
                {
                    // The flag makes numericUpDown8_ValueChanged return without rebuilding. It is
                    // cleared again here because ValueChanged does not fire when memtbl equals the
                    // current value. A flag left set would make the user's next change be skipped.
                    SingletonModel.Instance.tblnoloc_m = true;
                    numericUpDown8.Value = memtbl;
                    SingletonModel.Instance.tblnoloc_m = false;
                }
                // Mode 10 rebuilds the combo for the dialog's table and preselects the dialog's
                // ROI.
                MULTIRSYChanged(true, 10);
                DatabeseClass.Frame_visible2(true, 1);
            }
            SingletonModel.Instance.leddsp_m = true; //2021.06.07:LED表示
        }

        /// <summary>
        /// Applies the selected table's ROI list to the reader after the user confirms. It builds a
        /// comma-separated list of 1-based ROI numbers from the table's row, for example "2,5,7".
        /// It does nothing when the row has no enabled ROI.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            string roiPnt = "";

            for (int i = 0; i < SingletonModel.Instance.MaxRoi; i++)
            {
                if (SingletonModel.Instance.tbl_area_no[((int)numericUpDown8.Value) - 1, i])
                {
                    if (roiPnt == "")
                    {
                        roiPnt = (i + 1).ToString();
                    }
                    else
                    {
                        roiPnt = roiPnt + "," + (i + 1).ToString();
                    }

                }
            }
            if (roiPnt != "")
            {
                String mes;
                String caption;
                mes = Properties.Resources.msg_10_33 + numericUpDown8.Value.ToString() + Properties.Resources.msg_10_34
                    + roiPnt + Properties.Resources.msg_10_35;
                caption = Properties.Resources.msg_confirm;

                if (System.Windows.Forms.MessageBox.Show(mes, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                    == DialogResult.Yes)
                {
                    if (roiPnt != "")
                    {
                        _main.popMessage(Properties.Resources.msg_processing, true, 10);
                        // DoEvents lets the processing popup paint before the blocking reader
                        // commands run.
                        System.Windows.Forms.Application.DoEvents();

                        string retdat = "";
                        try
                        {
                            // ENABLETBL is raised to this table number only when the table is
                            // above the current stored value. It is never lowered here.
                            if ((int)numericUpDown8.Value > DatabeseClass.GetENABLETBL())
                            {
                                DatabeseClass.SetENABLETBL((int)numericUpDown8.Value);
                                retdat = "ENABLETBL=" + (numericUpDown8.Value).ToString();
                                ReaderClass.Commandsend(retdat,ReaderClass.TimeOut);
                            }

                            // Mode 0 stores and sends MULTIRSY=1. Machine-vision mode stores and
                            // sends RSY0MULTI=1 instead.
                            if (SingletonModel.Instance.machinevisionmode == 0)
                            {

                                DatabeseClass.SetMULTIRSY(1); //'コマンド送信：MULTIRSY=1'用
                                retdat = "MULTIRSY=1";

                            }
                            else
                            {
                                DatabeseClass.SetRSYMULTI(0, 1); //'コマンド送信：MULTIRSY=1'用
                                retdat = "RSY0MULTI=1";

                            }
                            ReaderClass.Commandsend(retdat,ReaderClass.TimeOut);

                            DatabeseClass.SetLABELS(1);  //'範囲 設定 :ラベル拡張
                            _main.Change_multirsy(false);


                            DatabeseClass.SetTBLROINO((int)numericUpDown8.Value, roiPnt);
                            // For table 3 with ROIs 2, 5 and 7 this sends "TBL3ROINO=2,5,7".
                            retdat = "TBL" + (numericUpDown8.Value).ToString() + "ROINO=" + roiPnt;
                            ReaderClass.Commandsend(retdat,ReaderClass.TimeOut);


                            if (_main != null) //'21.02.21
                            {
                                _main.Settings_Data(0);
                            }
                            if (SingletonModel.Instance._poptext != null)
                            {
                                _main.popMessageclose();
                            }
                            System.Windows.Forms.Application.DoEvents();

                        }
                        catch (CommandSendException ex)
                        {
                            // A failed send marks the reader offline and calls aoutsetting_off(1).
                            // Commands sent before the failure have already been stored through
                            // DatabeseClass.
                            EventProxy.CallSetOfflineEvent(true, 0);
                            aoutsetting_off(1);

                        }



                    }

                }
            }

        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Loodflg suppresses this handler while settings are being loaded. checkBox2D always
            // holds the inverse of checkBox1.
            if (SingletonModel.Instance.Loodflg)
            {
                return;
            }
            checkBox2D = !checkBox1.Checked;
            Inji_CheckedChanged();
        }

        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            // Radio button 3 checks checkBox1, while radio buttons 1 and 2 uncheck it. Each change
            // passes through checkBox1_CheckedChanged, which then updates checkBox2D.
            if (radioButton3.Checked)
            {
                checkBox1.Checked = true;
            }
        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            checkBox2D = radioButton2.Checked;
            if (radioButton2.Checked)
            {
                checkBox1.Checked = false;
            }
        }

        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton1.Checked)
            {
                checkBox1.Checked = false;
            }
        }

        private void checkBox10_CheckedChanged(object sender, EventArgs e)
        {
            // With current focus in use, the distance panels are hidden and panel20 moves up into
            // panel14's place. Without it, the panels are restacked below one another and the
            // focus range is read again from the reader.
            if (checkBox_Ocr_Current_Focus_Using.Checked) //CurrentFocus
            {
                panel14.Visible = false;
                panel20.Visible = true;
                panel59.Visible = false;
                panel20.Top = panel14.Top;
                panel21.Top = panel20.Top + panel20.Height;
            }
            else
            {
                panel14.Visible = true;
                panel20.Visible = true;
                panel59.Visible = true;
                panel20.Top = panel14.Top + panel14.Height;
                panel21.Top = panel59.Top + panel59.Height;

                if (!radioButton12.Checked)
                {
                    // The magnification flag is kept only while radioButton12 is checked. Set_Zoom
                    // returns at once while MagFlg is false.
                    SingletonModel.Instance.MagFlg = false;
                }
                try
                {
                    Get_FCSRANGE2();
                }
                catch (CommandSendException)
                {
                    //通信失敗
                    EventProxy.CallSetOfflineEvent(true);
                }
            }
            // Mirrors the OCR current-focus state into the blob and AI checkboxes. Their handlers
            // mirror it back, and the loop stops because CheckedChanged is raised only when the
            // value actually changes.
            checkBox_Blob_Current_Focus_Using.Checked = checkBox_Ocr_Current_Focus_Using.Checked;
            checkBox_Ai_Current_Focus_Using.Checked = checkBox_Ocr_Current_Focus_Using.Checked;
        }

        private void checkBox5_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Blob_Current_Focus_Using.Checked) //CurrentFocus
            {
                panel8.Visible = false;
                panel1.Visible = true;
                panel60.Visible = false;
                panel1.Top = panel8.Top;
                panel2.Top = panel1.Top + panel1.Height;
            }
            else
            {
                panel8.Visible = true;
                panel1.Visible = true;
                panel60.Visible = true;
                panel1.Top = panel8.Top + panel8.Height;
                panel2.Top = panel60.Top + panel60.Height;

                if (!radioButton11.Checked)
                {
                    SingletonModel.Instance.MagFlg = false;
                }
                try
                {
                    Get_FCSRANGE2();
                }
                catch (CommandSendException)
                {
                    //通信失敗
                    EventProxy.CallSetOfflineEvent(true);
                }
            }
            checkBox_Ocr_Current_Focus_Using.Checked = checkBox_Blob_Current_Focus_Using.Checked;
            checkBox_Ai_Current_Focus_Using.Checked = checkBox_Ocr_Current_Focus_Using.Checked;
            // Blob mode 0 shows panel2. Any other mode puts panel46 in panel2's slot and hides
            // panel2.
            if (cheng_bulobuemode.SelectedIndex == 0)
            {
                panel2.Visible = true;
                panel46.Visible = false;
            }
            else
            {
                panel46.Top = panel2.Top;
                panel2.Visible = false;
                panel46.Visible = true;
            }
        }

        private void checkBox7_CheckedChanged(object sender, EventArgs e)
        {
            // The symbol current-focus checkbox is not mirrored to the other three. When it is
            // unchecked, the distance panels and the shutter-calculation button return, and
            // Calc_Distance2 recomputes.
            if (checkBox_Symbol_Current_Focus_Using.Checked) //CurrentFocus
            {
                panel7.Visible = false;
                panel22.Visible = true;
                panel22.Top = panel7.Top;
                panel24.Visible = false;
                panel5.Top = panel22.Top + panel22.Height;

                Button_Shutter_Calc.Visible = false;
            }
            else
            {
                panel7.Visible = true;
                panel22.Visible = true;
                panel22.Top = panel7.Top + panel7.Height;
                panel24.Visible = true;
                panel24.Top = panel22.Top + panel22.Height;
                panel5.Top = panel24.Top + panel24.Height;

                Button_Shutter_Calc.Visible = true;
                Calc_Distance2();
            }
            // Symbol mode 0 shows panel5. Any other mode puts panel12 in panel5's slot.
            if (cheng_sinbolemode.SelectedIndex == 0)
            {
                panel5.Visible = true;
                panel12.Visible = false;
            }
            else
            {
                panel12.Top = panel5.Top;
                panel5.Visible = false;
                panel12.Visible = true;
            }
        }

        private void ai_checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Ai_Current_Focus_Using.Checked) //CurrentFocus
            {
                panel42.Visible = false;
                panel47.Top = panel42.Top;
            }
            else
            {
                panel42.Visible = true;
                panel47.Top = panel42.Top + panel42.Height;
            }
            checkBox_Blob_Current_Focus_Using.Checked = checkBox_Ai_Current_Focus_Using.Checked;
            checkBox_Ocr_Current_Focus_Using.Checked = checkBox_Ai_Current_Focus_Using.Checked;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // The control stays disabled while the modal OCR dialog is open. The expression text
            // is taken and sent only when Getclose reports true.
            this.Enabled = false;
            Windows_OCR_set window = new Windows_OCR_set();
            window.SetText(textBox23.Text);

            window.ShowDialog();
            if (window.Getclose())
            {
                textBox23.Text = window.GetText();

                ocr_setdat();
            }

            window.Dispose();
            window = null;

            PlatformInvoke.RemovePeekMessage.Invoke();
            this.Enabled = true;

        }

        /// <summary>
        /// Sends the OCR settings for ROI number umuno as a fixed chain of reader commands, storing
        /// each value through DatabeseClass first. The first failed send stops the chain and raises
        /// the offline event, so later settings are neither stored nor sent. For example, umuno 2
        /// sends "ROI2SET=3".
        /// </summary>
        private void ocr_setdat()
        {
            int mem = SingletonModel.Instance.umuno;

            string retdat = "";
            string comand = "";

            try
            {
                //'TBL0ROINO
                DatabeseClass.SetTBLROINO(0, mem.ToString());
                // Table 0 is pointed at the single OCR ROI, with a fixed timeout of 10000 for the
                // table.
                comand = "TBL0ROINO=" + mem.ToString();
                retdat = ReaderClass.Commandsend(comand,ReaderClass.TimeOut);
                Console.WriteLine("2023.02.15:TBL0ROINO:" + retdat);

                //'TBL0TOUT
                DatabeseClass.SetTBLTOUT(0, 10000);
                comand = "TBL0TOUT=" + 10000.ToString();
                retdat = ReaderClass.Commandsend(comand,ReaderClass.TimeOut);
                Console.WriteLine("2023.03.14:TBL0TOUT:" + retdat);

                //---------'ROInSET
                DatabeseClass.SetROISET(mem, 3);
                comand = "ROI" + mem.ToString() + "SET=3";
                retdat = ReaderClass.Commandsend(comand,ReaderClass.TimeOut);
                Console.WriteLine("2023.02.15:ROI0SET:" + retdat);

                //---------'ROInTOUT
                DatabeseClass.SetROITOUT(mem, (int)numericUpDown24.Value);
                comand = "ROI" + mem.ToString() + "TOUT=" + numericUpDown24.Value.ToString();

                retdat = ReaderClass.Commandsend(comand,ReaderClass.TimeOut);
                Console.WriteLine("2023.02.15:ROI0TOUT:" + retdat);

                //---------'ROInSIZE
                int buf = DatabeseClass.GetSTPROISIZE(1);
                // Only size element 1 is sent to the reader, with a 1500 ms timeout. Elements 2 to
                // 4 are stored in DatabeseClass only.
                DatabeseClass.SetROISIZE(mem, buf,1);
                retdat = DatabeseClass.SetSTPROISIZE(buf, 1);
                comand = "ROI" + mem.ToString() + "SIZE=" + retdat;
                Console.WriteLine("2023.02.16:command=:" + comand);
                string retdat2 = ReaderClass.Commandsend(comand,1500);

                Console.WriteLine("2023.03.08:PR#ISIZE=" + retdat2);
                
                buf = DatabeseClass.GetSTPROISIZE(2);
                DatabeseClass.SetROISIZE(mem, buf, 2);
                buf = DatabeseClass.GetSTPROISIZE(3);
                DatabeseClass.SetROISIZE(mem, buf, 3);
                buf = DatabeseClass.GetSTPROISIZE(4);
                DatabeseClass.SetROISIZE(mem, buf, 4);

                //---------'ROCnFONT
                int no = comboBox6.SelectedIndex;
                DatabeseClass.SetROCFONT(mem, no);
                // The combo index is 0-based, while the value sent for the font is 1-based, so
                // index 0 sends FONT=1.
                comand = "ROC" + mem.ToString() + "FONT=" + (no + 1).ToString();
                retdat = ReaderClass.Commandsend(comand,ReaderClass.TimeOut);
                Console.WriteLine("2023.03.08:ROC#FONT:" + retdat);

                //---------'ROCnREXP
                DatabeseClass.SetROCREXP(mem, textBox23.Text);
                comand = "ROC" + mem.ToString() + "REXP=" + textBox23.Text;
                retdat = ReaderClass.Commandsend(comand,ReaderClass.TimeOut);
                Console.WriteLine("2023.03.08:ROC#REXP:" + retdat);

                //---------'ROCnEDIT
                DatabeseClass.SetROCEDIT(mem, (int)numericUpDown25.Value, 1);
                // SetROCEDIT is called twice to store both edit values. The string returned by the
                // second call is what gets sent as the EDIT parameter.
                retdat = DatabeseClass.SetROCEDIT(mem, (int)numericUpDown26.Value, 2);
                comand = "ROC" + mem.ToString() + "EDIT=" + retdat;
                retdat = ReaderClass.Commandsend(comand,ReaderClass.TimeOut);
                Console.WriteLine("2023.03.08:ROC#EDIT:" + retdat);

                //---------'ROCnSCORE
                double buf2 = decimal.ToDouble(numericUpDown19.Value);
                // The score is stored and sent with three decimals, so 0.5 becomes "0.500".
                DatabeseClass.SetROCSCORE(mem, buf2.ToString("F3"));
                comand = "ROC" + mem.ToString() + "SCORE=" + buf2.ToString("F3");
                retdat = ReaderClass.Commandsend(comand,ReaderClass.TimeOut);
                Console.WriteLine("2023.03.08:ROC#SCORE:" + retdat);

                //---------'ROCnANGLE
                int no2 = 0;
                // The angle setting is sent as 1 when checkBox12 is checked and 0 otherwise.
                if (checkBox12.Checked)
                {
                    no2 = 1;
                }
                DatabeseClass.SetROCANGLE(mem, no2);
                comand = "ROC" + mem.ToString() + "ANGLE=" + no2.ToString();
                retdat = ReaderClass.Commandsend(comand,ReaderClass.TimeOut);
                Console.WriteLine("2023.03.08:ROC#ANGLE:" + retdat);
            }
            catch (CommandSendException ex)
            {
                EventProxy.CallSetOfflineEvent(true, 0);

            }


        }

        /// <summary>
        /// Mode 1 goes straight to Get_FCSRANGE2(2). Otherwise it queries !FCSRANGE2 and falls back
        /// to Get_FCSRANGE2(2) only when the first returned value is zero. Send failures are
        /// rethrown to the caller.
        /// </summary>
        private void FCSRANGE2_CHK(int mode=0)
        {
            try
            {
                if (mode == 1)
                {
                    Get_FCSRANGE2(2);

                }
                else
                {
                    string comand = "!FCSRANGE2";
                    Console.WriteLine("2023.12.28:現在の可能な距離範囲を取得する：送信データ：" + comand);
                    string retdat = ReaderClass.Commandsend(comand, ReaderClass.TimeOut);
                    Console.WriteLine("2023.12.28:現在の可能な距離範囲を取得する：取得データ：" + retdat);
                    // The reply must contain a FCSRANGE2= line ending in a carriage return. A
                    // reply without one is only logged.
                    if (Regex.IsMatch(retdat, @"FCSRANGE2=.*" + '\r') == true)
                    {
                        var mat = Regex.Match(retdat, @"FCSRANGE2=.*" + '\r');
                        Console.WriteLine("202312.14:マッチデータ：" + mat.Value);
                        retdat = mat.Value;

                        // Splitting "FCSRANGE2=0,500\r" on '=', ',', '\r' and '\n' gives
                        // "FCSRANGE2", "0", "500" and "". The first value, 0, is at index 1, so
                        // that reply takes the fallback.
                        string[] bufx = retdat.Split('=', ',', '\r', '\n');

                        float datcheck2 = float.Parse(bufx[1]);

                        Console.WriteLine("202312.14:kyori_min_m=" + datcheck2.ToString());
                        if (datcheck2==0d)
                        {
                            Get_FCSRANGE2(2);
                        }

                    }
                    else
                    {
                        Console.WriteLine("2023.05.12:現在の可能な距離範囲を取得エラー:" + retdat);
                    }

                }

            }
            catch (CommandSendException ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Mode 1 skips the reader query and calls Calc_Distance2(2). Otherwise it reads the
        /// !FCSRANGE1 reply and stores its values. Unlike FCSRANGE2_CHK, a send failure here raises
        /// the offline event instead of being rethrown.
        /// </summary>
        private void FCSRANGE1_CHK(int mode=0)
        {
            if (mode==1)
            {
                Calc_Distance2(2);
                return;
            }
            try
            {

                string comand = "!FCSRANGE1";
                Console.WriteLine("2023.12.28:現在の可能な距離範囲を取得する：送信データ：" + comand);
                string retdat=ReaderClass.Commandsend(comand, ReaderClass.TimeOut);
                Console.WriteLine("2023.12.28:現在の可能な距離範囲を取得する：取得データ：" + retdat);
                if (Regex.IsMatch(retdat, @"FCSRANGE1=.*" + '\r') == true)
                {
                    var mat = Regex.Match(retdat, @"FCSRANGE1=.*" + '\r');
                    Console.WriteLine("マッチデータ：" + mat.Value);
                    retdat = mat.Value;

                    // Example: "FCSRANGE1=120,480\r" splits into "FCSRANGE1", "120", "480" and "".
                    // 120 is stored as entry 1 and 480 as entry 2.
                    string[] bufx = retdat.Split('=', ',','\r','\n');
                    float datcheck2 = float.Parse(bufx[1]);
                    Console.WriteLine(datcheck2.ToString());
                    // A zero first value falls back to Calc_Distance2(2) and is not stored. The
                    // second value, when the reply has one, is stored as entry 2 only when nonzero.
                    if (datcheck2 == 0d)
                    {
                        Calc_Distance2(2);
                    }
                    else
                    {
                        DatabeseClass.SetFCSRANGE1(bufx[1],1);
                    }

                    if (bufx.Count()>2 && bufx[2] != "")
                    {
                        datcheck2 = float.Parse(bufx[2]);
                        Console.WriteLine(datcheck2.ToString());
                        if (datcheck2!=0d)
                        {
                            DatabeseClass.SetFCSRANGE1(bufx[2], 2);
                        }
                    }

                }
                else
                {
                    Console.WriteLine("2023.05.12:現在の可能な距離範囲を取得エラー:" + retdat);
                }
            }

            catch (CommandSendException ex)
            {
                EventProxy.CallSetOfflineEvent(true, 0);

            }


        }

        /// <summary>
        /// With TOF checked, it asks the reader to measure by sending FCSDIST=-1 with a 25-second
        /// timeout, and copies a positive reply into the blob distance spinner. Otherwise it sends
        /// the symbol distance spinner's value. In both cases a NAK reply is only logged.
        /// </summary>
        private void FCSRANGE2_CHK2()
        {
            try
            {
                if (checkBox_TOF.Checked)
                {
                    // Joining the string with the integer gives "FCSDIST=-1".
                    string command = "FCSDIST=" + -1;
                    Console.WriteLine("2023.06.14:送信データ：" + command);

                    string retdat=ReaderClass.Commandsend(command, 25000);
                    Console.WriteLine("2023.06.14:取得データ：" + retdat);
                    if (Regex.IsMatch(retdat, @"NAK,") == true)
                    {
                        Console.WriteLine("2023.04.28:FCSDIST(1:NAK)" + retdat);
                    }
                    else if (Regex.IsMatch(retdat, @"FCSDIST=[0-9]+"))
                    {
                        // The pattern matches digits only, so "FCSDIST=350" yields 350. A reply of
                        // zero, or one that does not parse, leaves the spinner unchanged.
                        var mat = Regex.Match(retdat, @"FCSDIST=[0-9]+");
                        Console.WriteLine(mat.Value);
                        string[] buf = mat.Value.Split('=');
                        int dat = 0;
                        int.TryParse(buf[1], out dat);
                        if (dat > 0)
                        {
                            Numeric_Blob_Read_Dist.Value = dat;
                        }
                    }

                }
                else
                {
                    int dat = (int)Numeric_Symbol_Read_Dist.Value;
                    string command = "FCSDIST=" + dat.ToString();
                    DatabeseClass.WriteMSG("送信データ：" + command, 0);

                    string retdat=ReaderClass.Commandsend(command, 25000);
                    DatabeseClass.WriteMSG("取得データ：" + retdat, 0);
                    if (Regex.IsMatch(retdat, @"NAK,") == true)
                    {
                        Console.WriteLine("2023.04.28:FCSDIST(2:NAK)" + retdat);
                    }
                }

            }
            catch (CommandSendException ex)
            {
                EventProxy.CallSetOfflineEvent(true, 0);

            }
        }

        /// <summary>
        /// Returns the text between "FCSMAG=" and the carriage return of the !FCSMAG reply, for
        /// example "2.5" from "FCSMAG=2.5\r". It returns an empty string when no such line is
        /// found, and rethrows send failures.
        /// </summary>
        private string Get_Zoom()
        {
            string dat = "";
            try
            {

                string command = "!FCSMAG";
                Console.WriteLine("2023.03.17:現在の倍率を取得する：送信データ：" + command);
                string retdat = ReaderClass.Commandsend(command, ReaderClass.TimeOut);
                Console.WriteLine("2023.03.17:現在の倍率を取得する：取得データ：" + retdat);
                if (Regex.IsMatch(retdat, @"FCSMAG=.*" + '\r') == true) 
                {

                    var mat = Regex.Match(retdat, @"FCSMAG=.*" + '\r');
                    Console.WriteLine("2023.06.08:マッチデータ：" + mat.Value);

                    retdat = mat.Value;

                    string[] bufx = retdat.Split('=', '\r','\n');

                    dat = bufx[1];
                }

            }
            catch (CommandSendException ex)
            {
                throw ex;
            }
            return dat;

        }

        /// <summary>
        /// Sends the given magnification as FCSMAG2 and applies the lens distance range from the
        /// reply to every distance label and spinner. It does nothing while MagFlg is false. A
        /// value that is zero or not numeric is only logged.
        /// </summary>
        private void Set_Zoom(string retdatm)
        {
            Console.WriteLine("2023.12.14:Set_Zoom(SingletonModel.Instance.MagFlg)：" + SingletonModel.Instance.MagFlg.ToString());
            if (SingletonModel.Instance.MagFlg == false)
            {
                return;
            }

            float datcheck = 0f;
            float.TryParse(retdatm, out datcheck);

            Console.WriteLine("2023.12.14:Set_Zoom(string retdatm)：" + retdatm);

            if (datcheck != 0d)
            {

                string retdat = "";

                //'--------現在の倍率を設定する(ZoomLens2)
                try
                {
                    string comand = "FCSMAG2=" + retdatm;
                    Console.WriteLine("2023.03.22:現在の倍率を設定する：送信データ：" + comand);
                    retdat = ReaderClass.Commandsend(comand, ReaderClass.TimeOut);
                    Console.WriteLine("2023.03.22:現在の倍率を設定する：取得データ：" + retdat);
                }

                catch (CommandSendException ex)
                {
                    throw ex;
                }


                // -1 marks a range that was not parsed. When the reply has no FCSMAG2 line, the
                // labels and spinners keep their range and nothing is applied.
                int datchck1 = -1;
                int datchck2 = -1;

                // The minimum and maximum distances are the second and third values after '='. For
                // "FCSMAG2=5,100,400\r" they are 100 and 400.
                if (Regex.IsMatch(retdat, @"FCSMAG2=.*" + '\r') == true)
                {
                    var mat = Regex.Match(retdat, @"FCSMAG2=.*" + '\r' );
                    Console.WriteLine("2023.06.22:マッチデータ：" + mat.Value);

                    string buf = mat.Value;
                    DatabeseClass.WriteMSG(buf, 0);
                    string[] bufx = buf.Split('=', ',', '\r', '\n');
                    //'OK=測距点数,ズーム値(Kx),Lens距離最小値[mm],Lens距離最大値[mm],Acutance【80％以上が合焦】[0.00〜139.99]
                    datchck1 = (int)(int.Parse(bufx[2]));
                    datchck2 = (int)(int.Parse(bufx[3]));
                }
                else
                {
                    Console.WriteLine("2023.06.16:現在の倍率を設定する(エラー)：" + retdat);
                    return;
                }

                // All three label pairs and all four spinners share this one range.
                Label_Symbol_Dist_Min.Text = datchck1.ToString();
                Label_Symbol_Dist_Max.Text = datchck2.ToString();


                Label_Blob_Dist_Min.Text = datchck1.ToString();
                Label_Blob_Dist_Max.Text = datchck2.ToString();
                Label_Ocr_Dist_Min.Text = datchck1.ToString();
                Label_Ocr_Dist_Max.Text = datchck2.ToString();

                // Minimum is set before Maximum on each spinner.
                Numeric_Symbol_Read_Dist.Minimum = datchck1;
                Numeric_Symbol_Read_Dist.Maximum = datchck2;

                Numeric_Blob_Read_Dist.Minimum = datchck1;
                Numeric_Blob_Read_Dist.Maximum = datchck2;
                Numeric_Ocr_Read_Dist.Minimum = datchck1;
                Numeric_Ocr_Read_Dist.Maximum = datchck2;
                Numeric_Ai_Read_Dist.Minimum = datchck1;
                Numeric_Ai_Read_Dist.Maximum = datchck2;

                // Passes the cell size, Numeric_ketsuzo2 and the new range to the main form.
                _main.Set_flowdat((float)Numeric_symbol_cellSize.Value, (float)Numeric_ketsuzo2,
                    datchck1, datchck2);
                // A symbol distance outside the new range is clamped to the nearer bound. That
                // bound is copied to the blob, OCR and AI spinners, and the symbol value is stored
                // with SetFCSDIST. For range 100 to 400, a distance of 50 becomes 100.
                if (Numeric_Symbol_Read_Dist.Value < datchck1 || Numeric_Symbol_Read_Dist.Value > datchck2)
                {
                    //'距離最小値＞距離の設定値の場合、値の置き換え(最小値)
                    if (Numeric_Symbol_Read_Dist.Value < datchck1)
                    {
                        Numeric_Symbol_Read_Dist.Value = Convert.ToInt32(datchck1);
                        Numeric_Blob_Read_Dist.Value = Convert.ToInt32(datchck1);
                        Numeric_Ocr_Read_Dist.Value = Convert.ToInt32(datchck1);
                        Numeric_Ai_Read_Dist.Value = Convert.ToInt32(datchck1);
                    }
                    //'距離最大値＜距離の設定値の場合、値の置き換え(最大値)
                    else if (Numeric_Symbol_Read_Dist.Value > datchck2)
                    {
                        Numeric_Symbol_Read_Dist.Value = Convert.ToInt32(datchck2);
                        Numeric_Blob_Read_Dist.Value = Convert.ToInt32(datchck2);
                        Numeric_Ocr_Read_Dist.Value = Convert.ToInt32(datchck2);
                        Numeric_Ai_Read_Dist.Value = Convert.ToInt32(datchck2);
                    }


                    DatabeseClass.SetFCSDIST((int)Numeric_Symbol_Read_Dist.Value);
                }

            }
            else
            {
                Console.WriteLine("2023.06.16:現在の倍率を設定する(エラー)：" + datcheck.ToString());
            }
        }
    }
}
