/*
 * Saves pattern-matching settings from this control, keeps paired numeric inputs in order and
 * switches the screen between display modes. Each setting is written to the local store through a
 * DatabeseClass setter and sent to the reader as a "NAME=value" command through
 * ReaderClass.Commandsend. The save button checks the chosen NO against the NOs already stored for
 * the chosen table and asks for confirmation if it is listed. It then sends the model number and
 * name, the output table and the action setting, and finally "WSETS", after which the main form
 * reloads. A CommandSendException is logged during save, but pm_datset and the two mode switches
 * throw it on to their caller.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using static AlvaTro.Utils;

namespace AlvaTro
{
    public partial class UserControl_Flow : UserControl
    {
        //2023.02.13:BTN_5m_Save:
        private void pm_datset()
        {
            // Each step sets the local store and then sends the same value. A reply is only
            // printed, so a failing reply does not stop later steps. The TBL0 and RPM0 commands
            // keep 0 in the name and send umuno as the value, while the ROI commands put umuno in
            // the name: with umuno 2 they give "TBL0ROINO=2", "RPM0MODELNO=2" and "ROI2SET=4".
            int deviceId = SingletonModel.Instance.umuno;
            string ret = "";
            string command = "";
            try
            {
                //　通し番号
                DatabeseClass.SetTBLROINO(0, deviceId.ToString());
                command = "TBL0ROINO=" + deviceId.ToString();
                ret = ReaderClass.Commandsend(command,ReaderClass.TimeOut,"","");
                System.Console.WriteLine("2023.02.15:TBL0ROINO:" + ret);
                //　ＰＭ設定と件数
                DatabeseClass.SetRPMMODELNO(0, deviceId);
                command = "RPM0MODELNO=" + deviceId.ToString();
                ret = ReaderClass.Commandsend(command, ReaderClass.TimeOut, "", "");
                System.Console.WriteLine("2023.11.01:RPM0MODELNO:" + ret);
                //　出力サイクルＭＡＸ値
                DatabeseClass.SetTBLTOUT(0, 10000);
                command = "TBL0TOUT=" + 10000.ToString();
                ret = ReaderClass.Commandsend(command, ReaderClass.TimeOut, "", "");
                System.Console.WriteLine("2023.03.14:TBL0TOUT:" + ret);
                //　全体設定
                DatabeseClass.SetROISET(deviceId, 4);     // 3.0はデフォルトの座標設定と同じ4：拡張4座標
                command = "ROI" + deviceId.ToString() + "SET=4";
                ret = ReaderClass.Commandsend(command, ReaderClass.TimeOut, "", "");
                System.Console.WriteLine("2023.11.01:ROI0SET:" + ret);
                //　出力サイクルＭＡＸ値
                DatabeseClass.SetROITOUT(deviceId, (int)numericUpDown38.Value);     // 3.0はnumericUpDown38.Value
                // The store gets the integer cast of numericUpDown38, while the command gets its
                // text. Its ValueChanged handler has already passed it through RoundDown.
                command = "ROI" + deviceId.ToString() + "TOUT=" + numericUpDown38.Value.ToString();
                ret = ReaderClass.Commandsend(command, ReaderClass.TimeOut, "", "");
                System.Console.WriteLine("2023.02.15:ROI0TOUT:" + ret);
                //既存のサイズを取得し、各座標に設定
                int size = DatabeseClass.GetSTPROISIZE(1);
                DatabeseClass.SetROISIZE(deviceId, size, 1);
                ret = DatabeseClass.SetSTPROISIZE(size, 1);
                command = "ROI" + deviceId.ToString() + "SIZE=" + ret;
                System.Console.WriteLine("2023.02.16:command=:" + command);
                ret = ReaderClass.Commandsend(command, 1500, "", "");
                System.Console.WriteLine("2023.03.08:PR#ISIZE=" + ret);
                size = DatabeseClass.GetSTPROISIZE(2);
                DatabeseClass.SetROISIZE(deviceId, size, 2);
                size = DatabeseClass.GetSTPROISIZE(3);
                DatabeseClass.SetROISIZE(deviceId, size, 3);
                size = DatabeseClass.GetSTPROISIZE(4);
                DatabeseClass.SetROISIZE(deviceId, size, 4);
            }
            catch (CommandSendException ex)
            {
                throw ex;
            }
        }

        private void button_save_5m_Click(object sender, EventArgs e)
        {
            // idMaster is used only by Set_aoutsyoti further down.
            int idMaster = SingletonModel.Instance.umuno;
            // The tab and the button stay disabled until the method ends. Both the cancel branch
            // and the finally block turn them back on.
            this.tabControl1.Enabled = false;
            this.button_save_5m.Enabled = false;

            //ここに入力制限を加える。設定時にエラーが出る前に予めはじく。
            //最初に、未設定のＮＯへの保存が無いかを判定。有れば、ＯＫキャンセル判定を出す＠20231031

            //未設定のＮＯへの保存が無いかを判定
            string s_BTN = DatabeseClass.GetTBLROINO((int)numericUpDown37.Value);
            // s_BTN is the comma-separated list of NOs already stored for the table chosen in
            // numericUpDown37.
            Console.WriteLine("2023.11.06:s_BTN:" + s_BTN);
            // カンマ分割して、配列にする（ex. ”1,4,5” => "1","4","5")
            string[] arr = s_BTN.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            // Each entry must be a whole number whose value minus one indexes flag_state. An empty
            // s_BTN gives no entries.
            Console.WriteLine("2023.11.06:arr.Count=" + arr.Count().ToString());
            //入力された不良ＮＯの配列に同じ値（ex. 1）が含まれているかをチェック。
            //見つかったら、false を代入する。
            for (int iii=0; iii < MAX_ROI; iii++)
            {
                // Every entry is reset to true, and each listed NO is then set to false.
                // flag_state belongs to the control, so earlier results are replaced here.
                flag_state[iii] = true;
            }
            for (int i = 0; i < arr.Count() ; i++)
            {
                Console.WriteLine("2023.03.09:arr[i]=" + arr[i]);
                // For "1,4,5", entries 0, 3 and 4 become false. Text that is not an integer makes
                // int.Parse throw.
                int no = int.Parse(arr[i]);
                flag_state[no-1] = false;
            }

            //未設定のＮＯへの設定保存OKキャンセル判定
            if (!flag_state[(int)numericUpDown36.Value - 1])
            {
                // When the NO in numericUpDown36 is already listed, the prompt shows the list
                // between msg_0_4 and msg_0_5. Any answer other than OK restores the controls and
                // returns before anything is sent to the reader.
                if (MessageBox.Show(Properties.Resources.msg_0_4 + s_BTN + Properties.Resources.msg_0_5 , Properties.Resources.msg_confirm, System.Windows.Forms.MessageBoxButtons.OKCancel) != System.Windows.Forms.DialogResult.OK)
                {
                    this.tabControl1.Enabled = true;
                    this.button_save_5m.Enabled = true;
                    return;
                }
            }
            else
            {
                // An unlisted NO is marked false here, so after this step flag_state shows the
                // chosen NO as used in both branches.
                flag_state[(int)numericUpDown36.Value - 1] = false;
            }

            // DoEvents lets the processing popup paint before the blocking commands start.
            _main.popMessage(Properties.Resources.msg_processing, true, 10);  //("処理中...");
            Application.DoEvents();
            try
            {
                #region 領域設定
                //PM数変更
                string command = "PMRCP=0," + numericUpDown45.Value.ToString();
                Console.WriteLine("2023.11.02:command=:" + command);
                // PMRCP=0,n sends the model number from numericUpDown45. This and the later
                // commands use a fixed 1500 timeout.
                string ret = ReaderClass.Commandsend(command, 1500, "", "");
                Console.WriteLine("2023.11.02:PMRCP=" + ret);
                // ネームはすぐに内部に持っておく。
                DatabeseClass.SetPMRMODELNAME((int)numericUpDown45.Value, textBox25.Text);
                // The name is stored locally before it is sent. Model 3 with the text "A" gives
                // "PMRMODELNAME3=A".
                command = "PMRMODELNAME" + numericUpDown45.Value.ToString() + "=" + textBox25.Text;
                Console.WriteLine("2023.11.06:command=:" + command);
                ret = ReaderClass.Commandsend(command, 1500, "", "");
                Console.WriteLine("2023.11.06:PMRMODELNAME=" + ret);
                // This call takes the table from numericUpDown37, the NO from numericUpDown36 and
                // the checkBox16 state. Set_aoutsyoti then uses the same NO with the value 2.
                Set_aouttbl(0, (int)numericUpDown37.Value, (int)numericUpDown36.Value, 0, checkBox16.Checked);    
                Set_aoutsyoti(idMaster, (int)numericUpDown36.Value, 2);
                #endregion

                // WSETS is sent last, after every setting above, with "WRITE OK" as the expected
                // reply. The reply is recorded through WriteMSG.
                ret = ReaderClass.Commandsend("WSETS", ReaderClass.TimeOut, "WRITE OK", "");
                DatabeseClass.WriteMSG("設定保存:" + ret, 0);

                if (_main != null)
                {
                    // The main form's data is reloaded only once every command has returned
                    // without an exception.
                    _main.Settings_Data(0);
                }
            }
            catch (CommandSendException)
            {
                // The exception is not thrown further. After the log, the offline event is raised
                // with true and 0, and the finally block still restores the screen.
                Utils.ConsoleLog("設定保存失敗");
                EventProxy.CallSetOfflineEvent(true, 0);
            }
            finally
            {
                // The popup is closed only when SingletonModel holds popup text.
                if (SingletonModel.Instance._poptext != null)
                {
                    _main.popMessageclose();        //("処理中...");
                }
                Application.DoEvents();
                this.button_save_5m.Enabled = true;
                this.tabControl1.Enabled = true;
                // Flag_Aout is cleared on every exit path that passes the confirmation check,
                // whether the save succeeds or fails.
                Flag_Aout = false;
                PlatformInvoke.RemovePeekMessage();
            }
        }

        private void numericUpDown45_ValueChanged(object sender, EventArgs e)
        {
            // Choosing a model number loads its stored name into textBox25, so an unedited save
            // sends that same name back.
            textBox25.Text = DatabeseClass.GetPMRMODELNAME((int)numericUpDown45.Value);
        }

        private void checkBox_FC_CheckedChanged(object sender, EventArgs e)
        {
            // The FC display flag follows the checkbox before the frame is repainted through
            // Frame_Paint_bak(true).
            SingletonModel.Instance.FCdsp = checkBox_FC.Checked;
            DatabeseClass.Frame_Paint_bak(true);
        }

        private void cheng_sinbolemode_SelectedIndexChanged(object sender, EventArgs e)
        {
            chengsinbolemode();
        }
        private void chengsinbolemode()
        {
            try
            {
                // ROI0SET=1 is written locally and sent before either branch runs, whichever mode
                // is selected.
                DatabeseClass.SetROISET(0,1);							// Set single ROI
                ReaderClass.Commandsend("ROI0SET=1", ReaderClass.TimeOut, "", "");
                if (cheng_sinbolemode.SelectedIndex == 0)
                {
                    // The frame is hidden while the area state is reset, and it is shown and
                    // enabled again at the end of this branch.
                    DatabeseClass.Frame_visible(false);//通信確認OFF
                    panel5.Visible = true;
                    panel12.Visible = false;
                    SingletonModel.Instance.gamen_m = 0;
                    SingletonModel.Instance.area = 0;
                    SingletonModel.Instance.Roidsp_m = true;
                    SingletonModel.Instance.MULTIRSY_m = 0;

                    for (int i = 0; i < SingletonModel.Instance.MaxRoi; i++)
                    {
                        // Every area_no entry up to MaxRoi is cleared to 0.
                        SingletonModel.Instance.area_no[i] = 0;
                    }
                    //単発モードのＲＯＩを必ず領域ＯＦＦ
                    //領域を消す
                        Console.WriteLine("2023.12.28:aoutsetting_roi(2)：" );
                    if (SingletonModel.Instance.machinevisionmode == 0)
                    {
                        // The ROI is turned off only when machinevisionmode is 0.
                        aoutsetting_roi ( 1 );
                    }

                    _main.tbl_roi_set(false, 0, 0);
                    DatabeseClass.Frame_visible(true);//通信確認ＯＮ
                    DatabeseClass.Frame_Enabled(true);//フレーム
                }
                else
                {
                    // panel12 is moved to the position of panel5 before the two panels swap.
                    panel12.Top = panel5.Top;
                    panel5.Visible = false;
                    panel12.Visible = true;
                    SingletonModel.Instance.gamen_m = 1;       //面の状態を戻す

                    _main.Aout_waku_ONFF(false,true);
                    SingletonModel.Instance.Roidsp_m = true;
                    SingletonModel.Instance.MULTIRSY_m = 1;	// 再生面をモード設定に設定する
                    // MULTIRSY_m was just set to 1, so MULTIRSYChanged(false, 1) is the branch
                    // that runs.
                    if (SingletonModel.Instance.MULTIRSY_m == 1)
                    {
                        MULTIRSYChanged(false, 1);		// Show フレーム準備
                    }
                    else
                    {
                        MULTIRSYChanged(false, 2);
                    }
                    // Roidsp_m was just set true, so the frame is switched back on here after
                    // being turned off above.
                    if (SingletonModel.Instance.Roidsp_m)
                    {
                        _main.Aout_waku_ONFF(true,true);
                    }
                    _main.tbl_roi_set(true, SingletonModel.Instance.MULTIRSY_table_m, SingletonModel.Instance.area);
                }
                // This combo stores its index 0 or 1, while chengbulobuemode stores its index plus
                // 2, so both combos share gamen_Index without overlapping.
                SingletonModel.Instance.gamen_Index = cheng_sinbolemode.SelectedIndex;
                bukapwakudsp(0, 0);
                bukapwakudsp(1, 0);
            }
            catch (CommandSendException ex)
            {
                // 例外を再度throwしてexeまで戻す
                throw ex;
            }
        }

        private void cheng_bulobuemode_SelectedIndexChanged(object sender, EventArgs e)
        {
            chengbulobuemode();
        }
        private void chengbulobuemode()
        {
            // Index 0 shows panel2 and sets ROI0SET=2. Any other index shows panel46 in panel2's
            // place and sets ROI0SET=4. The store is written before the send, so it keeps the new
            // value if the send throws.
            try {
                if (cheng_bulobuemode.SelectedIndex == 0)
                {
                    panel2.Visible = true;
                    panel46.Visible = false;
                    DatabeseClass.SetROISET(0, 2);							// 通常の座標
                    string ret = ReaderClass.Commandsend("ROI0SET=2", ReaderClass.TimeOut, "", "");
                    System.Console.WriteLine("2023.11.17:ROI0SET:" + ret);
                }
                else
                {
                    panel46.Top = panel2.Top;
                    panel2.Visible = false;
                    panel46.Visible = true;

                    DatabeseClass.SetROISET(0, 4);
                    string ret = ReaderClass.Commandsend("ROI0SET=4", ReaderClass.TimeOut, "", "");
                    System.Console.WriteLine("2023.11.17:ROI0SET:" + ret);
                }
                // Index 0 gives gamen_Index 2 and index 1 gives 3, and gamen_m is reset to 0 in
                // both cases.
                SingletonModel.Instance.gamen_Index = cheng_bulobuemode.SelectedIndex + 2;
                SingletonModel.Instance.gamen_m = 0;

                DatabeseClass.Frame_Enabled(true);
                DatabeseClass.Frame_visible(true);
                bukapwakudsp(0, 0);
                bukapwakudsp(1, 0);
            }
            catch (CommandSendException ex)
            {
                // 例外を再度throwしてexeまで戻す
                throw ex;
            }
        }

        private void numericUpDown50_ValueChanged(object sender, EventArgs e)
        {
            // Each pair keeps the first value at or below the second by pushing back the control
            // that was edited. With 49 at 5, setting 50 to 8 brings 50 back to 5.
            if ((int)numericUpDown50.Value > (int)numericUpDown49.Value) numericUpDown50.Value = numericUpDown49.Value;
        }

        private void numericUpDown49_ValueChanged(object sender, EventArgs e)
        {
            // Lowering 49 below 50 raises 49 back up to 50's value.
            if ((int)numericUpDown50.Value > (int)numericUpDown49.Value) numericUpDown49.Value = numericUpDown50.Value;
        }

        private void numericUpDown56_ValueChanged(object sender, EventArgs e)
        {
            // Same rule for the pair of 56 and 54: 56 stays at or below 54.
            if ((int)numericUpDown56.Value > (int)numericUpDown54.Value) numericUpDown56.Value = numericUpDown54.Value;
        }

        private void numericUpDown54_ValueChanged(object sender, EventArgs e)
        {
            if ((int)numericUpDown56.Value > (int)numericUpDown54.Value) numericUpDown54.Value = numericUpDown56.Value;
        }

        private void numericUpDown41_ValueChanged(object sender, EventArgs e)
        {
            // Same rule for the pair of 41 and 40: 41 stays at or below 40.
            if ((int)numericUpDown41.Value > (int)numericUpDown40.Value) numericUpDown41.Value = numericUpDown40.Value;
        }

        private void numericUpDown40_ValueChanged(object sender, EventArgs e)
        {
            if ((int)numericUpDown41.Value > (int)numericUpDown40.Value) numericUpDown40.Value = numericUpDown41.Value;
        }

        private void numericUpDown44_ValueChanged(object sender, EventArgs e)
        {
            // Same rule for the pair of 44 and 43: 44 stays at or below 43.
            if ((int)numericUpDown44.Value > (int)numericUpDown43.Value) numericUpDown44.Value = numericUpDown43.Value;
        }

        private void numericUpDown43_ValueChanged(object sender, EventArgs e)
        {
            if ((int)numericUpDown44.Value > (int)numericUpDown43.Value) numericUpDown43.Value = numericUpDown44.Value;
        }

        private void UserControl_Flow_Leave(object sender, EventArgs e)
        {
        }

        private void numericUpDown16_ValueChanged(object sender, EventArgs e)
        {
            // Setting Value inside its own handler raises ValueChanged again only when the value
            // actually changes.
            numericUpDown16.Value = Utils.RoundDown(numericUpDown16.Value, 10);
        }

        private void numericUpDown24_ValueChanged(object sender, EventArgs e)
        {
            numericUpDown24.Value = Utils.RoundDown(numericUpDown24.Value, 10);
        }
        private void numericUpDown38_ValueChanged(object sender, EventArgs e)
        {
            numericUpDown38.Value = Utils.RoundDown(numericUpDown38.Value, 10);
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose call, and only when it was
            // created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
