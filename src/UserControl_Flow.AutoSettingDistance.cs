/*
 * Runs an auto-setting pass and keeps the working-distance range and linked spinners in step.
 * Aout_LAN disables the controls, sends shutter, decode, PQ and ROI settings to the reader, and
 * then calls _main.Aout_ON. aoutsetting_off is its counterpart: it re-enables the same controls
 * and reports the result according to the mode it gets. Calc_Distance2 sends the cell size and
 * ratio as an FCSRANGE command, parses the min,max distance in the reply, and applies it to the
 * labels, the four read-distance spinners and _main.Set_flowdat. The remaining handlers copy a
 * value across paired controls and persist it through DatabeseClass unless
 * SingletonModel.Instance.Loodflg is set. Every caught CommandSendException switches to offline
 * through EventProxy.CallSetOfflineEvent(true, 0).
 */
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace AlvaTro
{
    public partial class UserControl_Flow : UserControl
    {
        /// <summary>
        /// Starts an auto-setting run. The controls are disabled and gamen_loc(false) is called
        /// before any command is sent, and aoutsetting_off re-enables the same set. A Roi_m above 0
        /// picks per-ROI sizes through aoutsetting_roi. A value of 0 or less resends the stored
        /// STPROISIZE slot 1 and clears SingletonModel.Instance.area.
        /// </summary>
        void Aout_LAN(int Roi_m) {
            // The four arrow images are reset to 矢印 first. This clears the 矢印2 marker that
            // aoutsetting_off mode 0 leaves, even when the run then stops because the app is
            // offline.
            pictureBox2.Image = AlvaTro.Properties.Resources.矢印;
            pictureBox3.Image = AlvaTro.Properties.Resources.矢印;
            pictureBox4.Image = AlvaTro.Properties.Resources.矢印;
            pictureBox4_m.Image = AlvaTro.Properties.Resources.矢印;

            // When offline, the method only reports through _main.Set_offline(true, 1) and returns
            // before any control is disabled, so nothing needs restoring.
            if (SingletonModel.Instance.offline)
            {
                if (_main != null) { _main.Set_offline(true, 1); }
                return;
            }

            // A non-null _poptext means a popup is still open, and it is closed before the run
            // starts.
            if (SingletonModel.Instance._poptext != null) {
                _main.popMessageclose();
            }
            _main.Aout_waku_ONFF(true,false);
            SingletonModel.Instance._backupImage=false;
            this.Button_Adjust_Brightness2.Enabled = false;
            this.Button_autoset_focas2.Enabled = false;
            this.button_aoutsetting.Enabled = false;
            this.button_aouttest.Enabled = false;
            this.button_aoutsetting_m.Enabled = false;
            this.button_aouttest_m.Enabled = false;

            // The extra macroscope buttons are disabled only in MACROSCOPE mode, and
            // aoutsetting_off re-enables them under the same test. If the mode changed between the
            // two calls, these buttons would stay disabled.
            if (SingletonModel.Instance.machinevisionmode == SingletonModel.MachineMode.MACROSCOPE) {
            this.Button_Adjust_Brightness_2m.Enabled = false;
            this.Button_Adjust_Brightness_3m.Enabled = false;
            this.Button_Adjust_Brightness_5m.Enabled = false;
            this.Button_autoset_focas_2m.Enabled = false;
            this.Button_autoset_focas_3m.Enabled = false;
            this.Button_autoset_focas_5m.Enabled = false;
            this.SIMbutton1.Enabled = false;
            this.SIMbutton2.Enabled = false;
            this.SIMbutton3.Enabled = false;
            this.button_aoutsetting_3m.Enabled = false;
            this.button_aouttest_4m.Enabled = false;
            this.button_save_4m.Enabled = false;
            }

            // gamen_loc(false) here is paired with gamen_loc(true) in aoutsetting_off.
            gamen_loc(false);
            try
            {
                // Commands go out in this order: the shutter limit from ComboBox_Shutter's index,
                // the decode limit from numericUpDown4, PQTX and PQTYPE2D from the database, and
                // last the ROI size. A CommandSendException from any of them skips the rest and
                // jumps to the catch.
                ReaderClass.Commandsend("STPSHUTTLIM=" + this.ComboBox_Shutter.SelectedIndex.ToString(), ReaderClass.TimeOut, "", "");
                ReaderClass.Commandsend("STPDECLIM=" + this.numericUpDown4.Value.ToString(), ReaderClass.TimeOut, "", "");
                ReaderClass.Commandsend("PQTX=" + DatabeseClass.GetPQTX().ToString(), ReaderClass.TimeOut, "", "");
                ReaderClass.Commandsend("PQTYPE2D=" + DatabeseClass.GetPQTYPE2D().ToString(), ReaderClass.TimeOut, "", "");
                //ROI サイズ
                if (Roi_m > 0)
                {
                    // aoutsetting_roi handles its own CommandSendException, so a failure there
                    // never reaches the catch below. The button state is the only signal that
                    // comes back.
                    aoutsetting_roi(Roi_m);
                    // aoutsetting_off re-enables this button only when the ROI send failed.
                    if (this.button_aoutsetting.Enabled) { return; }
                }
                else
                {
                    // Without an ROI number, the area is reset to 0. The stored STPROISIZE slot 1
                    // value is passed back through SetSTPROISIZE for slot 1, and the returned
                    // string is sent.
                    SingletonModel.Instance.area = 0;
                    String command = (string)DatabeseClass.SetSTPROISIZE(DatabeseClass.GetSTPROISIZE(1),1);
                    ReaderClass.Commandsend("STPROISIZE=" + command, ReaderClass.TimeOut, "", "");
                }
            }
            catch (CommandSendException)
            {
                // Mode 1 makes aoutsetting_off show the failure message and undo every lock
                // applied above.
                EventProxy.CallSetOfflineEvent(true, 0);
                aoutsetting_off(1);
                return;
            }
            // Reached only when every send succeeded and, for Roi_m > 0, the ROI step left
            // button_aoutsetting disabled.
            _main.Aout_ON();

            PlatformInvoke.RemovePeekMessage();
        }
        /// <summary>
        /// Sends the four STPROISIZE components for ROI number roi. It does nothing when offline.
        /// On a send failure it raises the offline event and calls aoutsetting_off(1) itself
        /// instead of rethrowing, which is why Aout_LAN checks button_aoutsetting afterwards.
        /// </summary>
        public void aoutsetting_roi(int roi)
        {
            if (SingletonModel.Instance.offline) {return;}

            try
            {
                if (SingletonModel.Instance.machinevisionmode == SingletonModel.MachineMode.MACROSCOPE)
                {
                    int roi_m = roi;
                    // In MACROSCOPE mode the requested ROI is used only when tab 0 is selected and
                    // cheng_sinbolemode is at index 1; otherwise ROI 0 is used. For example, roi 3
                    // with tab 1 selected sends ROI 0's sizes.
                    if (this.tabControl1.SelectedIndex != 0 || this.cheng_sinbolemode.SelectedIndex != 1)
                        roi_m = 0;
                    // SetSTPROISIZE is called for components 1 to 4 in order, and command is
                    // overwritten each time. Only the string returned by the fourth call is sent.
                    String command = (string)DatabeseClass.SetSTPROISIZE(DatabeseClass.GetROISIZE(roi_m, 1), 1);
                    command = (string)DatabeseClass.SetSTPROISIZE(DatabeseClass.GetROISIZE(roi_m, 2), 2);
                    command = (string)DatabeseClass.SetSTPROISIZE(DatabeseClass.GetROISIZE(roi_m, 3), 3);
                    command = (string)DatabeseClass.SetSTPROISIZE(DatabeseClass.GetROISIZE(roi_m, 4), 4);
                    // Macroscope sends wait 1500 instead of ReaderClass.TimeOut.
                    ReaderClass.Commandsend("STPROISIZE=" + command, 1500, "", "");

                    // Copies the ROIBINTYPE, ROIBINMINMAX (columns 0 and 1 into parts 1 and 2),
                    // ROIBINBLOCK, ROIBLUR, ROIBINBLUR and ROCMODE values for row m_SelectedIndex
                    // into database slot 0. These writes happen only after the send succeeded,
                    // because an exception jumps straight to the catch.
                    DatabeseClass.SetROIBINTYPE(0, ReaderClass.m_ROIBINTYPE[m_SelectedIndex,0]);
                    DatabeseClass.SetROIBINMINMAX(0, ReaderClass.m_ROIBINMINMAX[m_SelectedIndex,0],1);
                    DatabeseClass.SetROIBINMINMAX(0, ReaderClass.m_ROIBINMINMAX[m_SelectedIndex,1],2);
                    DatabeseClass.SetROIBINBLOCK(0, ReaderClass.m_ROIBINBLOCK[m_SelectedIndex,0]);
                    DatabeseClass.SetROIBLUR(0, ReaderClass.m_ROIBLUR[m_SelectedIndex,0]);
                    DatabeseClass.SetROIBINBLUR(0, ReaderClass.m_ROIBINBLUR[m_SelectedIndex,0]);
                    DatabeseClass.SetROCMODE(0, ReaderClass.m_ROCMODE[m_SelectedIndex,0]);
                }
                else
                {
                    // Outside MACROSCOPE mode, roi is used unchanged with the standard timeout.
                    String command = (String)DatabeseClass.SetSTPROISIZE(DatabeseClass.GetROISIZE(roi,1),1);
                    command = (String)DatabeseClass.SetSTPROISIZE(DatabeseClass.GetROISIZE(roi,2),2);
                    command = (String)DatabeseClass.SetSTPROISIZE(DatabeseClass.GetROISIZE(roi,3),3);
                    command = (String)DatabeseClass.SetSTPROISIZE(DatabeseClass.GetROISIZE(roi,4),4);
                    ReaderClass.Commandsend("STPROISIZE=" + command, ReaderClass.TimeOut, "", "");
                }
            }
            catch (CommandSendException)
            {
                EventProxy.CallSetOfflineEvent(true, 0);
                aoutsetting_off(1);
            }
        }
        /// <summary>
        /// Ends an auto-setting run. It undoes the locks applied by Aout_LAN, then reports by mode:
        /// 0 marks completion, 1 shows the send-failure message, and 5 shows msg_10_24 as a popup.
        /// Any other mode only restores the controls.
        /// </summary>
        public void aoutsetting_off(int mode) {
            DatabeseClass.Frame_Enabled(true);
            // Aout_waku_ONFF(true, true) is the counterpart of the (true, false) call made when
            // the run started.
            _main.Aout_waku_ONFF(true,true);
            this.Button_Adjust_Brightness2.Enabled = true;
            this.Button_autoset_focas2.Enabled = true;
            this.button_aoutsetting.Enabled = true;
            this.button_aouttest.Enabled = true;
            this.button_aoutsetting_m.Enabled = true;
            this.button_aouttest_m.Enabled = true;

            if (SingletonModel.Instance.machinevisionmode == SingletonModel.MachineMode.MACROSCOPE)
            {
            this.Button_Adjust_Brightness_2m.Enabled = true;
            this.Button_Adjust_Brightness_3m.Enabled = true;
            this.Button_Adjust_Brightness_5m.Enabled = true;
            this.Button_autoset_focas_2m.Enabled = true;
            this.Button_autoset_focas_3m.Enabled = true;
            this.Button_autoset_focas_5m.Enabled = true;
            this.SIMbutton1.Enabled = true;
            this.SIMbutton2.Enabled = true;
            this.SIMbutton3.Enabled = true;
            this.button_aoutsetting_3m.Enabled = true;
            this.button_aouttest_4m.Enabled = true;
            this.button_save_4m.Enabled = true;
            }
            gamen_loc(true);

            // Any popup left from the run is closed before the result message is shown.
            if (SingletonModel.Instance._poptext != null) {_main.popMessageclose();}
            // On completion, pictureBox4 and pictureBox4_m show 矢印2, and the next Aout_LAN call
            // resets them to 矢印.
            if (mode == 0) {
                _main.popMessage(Properties.Resources.msg_10_18,false,10);
                pictureBox4.Image = AlvaTro.Properties.Resources.矢印2;
                pictureBox4_m.Image = AlvaTro.Properties.Resources.矢印2;

                // When MULTIRSY_m is 2, the selected comboBox4 entry is rebuilt in place with two
                // numbers offset by the selected index. For example, numericUpDown8 = 3,
                // MULTIRSY_roi_m = 10 and index 2 give s_table + "5:" + s_process + "12:" +
                // s_finish. An item must be selected, since the index goes straight to RemoveAt
                // and Insert.
                if (SingletonModel.Instance.MULTIRSY_m == 2) {
                    string s_table   = "";
                    string s_process   = "";
                    string s_finish   = "";
                    s_table = Properties.Resources.msg_10_19;
                    s_process = Properties.Resources.msg_10_20;
                    s_finish = Properties.Resources.msg_10_21;
                    int line_1        =  (int)this.numericUpDown8.Value;
                    int roi_num       =            SingletonModel.Instance.MULTIRSY_roi_m;
                    int break_number  =  this.comboBox4.SelectedIndex;
                    this.comboBox4.Items.RemoveAt(break_number);
                    this.comboBox4.Items.Insert(break_number, s_table + (line_1 + break_number).ToString() + ":" + s_process + (roi_num + break_number).ToString() + ":" + s_finish );
                    // Removing the selected item clears the ComboBox selection, so the same index
                    // is selected again to keep the rebuilt entry selected.
                    this.comboBox4.SelectedIndex = break_number;
                }
            }
            // A failed send uses dspMessage with the two-part text and puts the plain arrow back.
            if (mode == 1) {
                _main.dspMessage(Properties.Resources.msg_10_22 + Properties.Resources.msg_10_23,1,300,600);
                pictureBox4.Image = AlvaTro.Properties.Resources.矢印;
                pictureBox4_m.Image = AlvaTro.Properties.Resources.矢印;
            }
            if (mode == 5) {
                _main.popMessage(Properties.Resources.msg_10_24,false,10);
                pictureBox4.Image = AlvaTro.Properties.Resources.矢印;
                pictureBox4_m.Image = AlvaTro.Properties.Resources.矢印;
            }
            // DoEvents processes pending window messages, so the re-enabled controls and the
            // message repaint before control returns to the caller.
            Application.DoEvents();
       }

        /// <summary>
        /// _MainWindowからコントロールを使用できるしないようにする
        /// </summary>
        public void flow_enabled(bool enabled)
        {
            this.panel9.Enabled = enabled;
            this.tabControl1.Enabled = enabled;
        }


        /// <summary>
        /// 現在の倍率を取得する
        /// </summary>
        /// <param name="msgdsp">0:フィールド倍率、読み取り倍率のデフォルト設定を行う。1:フィールド倍率、読み取り倍率の表示を確認し設定する。</param>
        private void Calc_Distance2(int msgdsp = 0)
        {

            //システム内部イベントによる発生の場合、処理を行わない。
            if (SingletonModel.Instance.Loodflg) return;

            // Offline, or ReadFlg false, stops the method before any command is sent, and the
            // range controls keep their old limits.
            if (SingletonModel.Instance.offline) {
                if (_main != null) { _main.Set_offline(true, 1); }
                return;
            }
            if (SingletonModel.Instance.ReadFlg == false) { return; }


            // Steps in order. In MACROSCOPE mode with msgdsp 1, the current FCSRANGE1 and
            // FCSRANGE2 are read and compared. The command to send is chosen, the cell size and
            // ratio are saved, and the reply's min,max is parsed. With msgdsp 0 and no valid
            // range, the FCSRANGE4 fallback runs. Last, the range is applied to the controls.
            string  communication, buf;
            string str11 = ""; //フィールド倍率を比較
            string str27 = ""; //読み取り倍率を比較 

            // These stay 0 unless the read-back parses, so 0 means no current value in the choice
            // made further down.
            float fCmpFldScl = 0;
            float fCmpDpthScl = 0;
            if (SingletonModel.Instance.machinevisionmode == SingletonModel.MachineMode.MACROSCOPE)
            {
                if (msgdsp == 1)
                {
                    try
                    {
                        //（比較に使用）
                        communication = "!FCSRANGE1";
                        System.Console.WriteLine("2023.12.28:現在の倍率を取得する：送信データ：" + communication);
                        buf = ReaderClass.Commandsend(communication, ReaderClass.TimeOut, "", "");
                        System.Console.WriteLine("2023.12.28:現在の倍率を取得する：取得データ：" + buf);
                        // The reply is matched from "FCSRANGE1=" up to a carriage return. The
                        // matched line, including its \r, is kept in str11, and the first value
                        // after '=' becomes fCmpFldScl. For example, "FCSRANGE1=0.500,1.20\r"
                        // gives 0.5.
                        if (Regex.IsMatch(buf, "FCSRANGE1=.*" + "\r"))
                        {
                            buf = Regex.Match(buf, "FCSRANGE1=.*" + "\r").Value;
                            str11 = buf;
                            string[] val = buf.Split(new char[] { '=', ',', '\r', '\n' });
                            fCmpFldScl = float.Parse(val[1]);
                        }
                        //（比較に使用）
                        communication = "!FCSRANGE2";
                        System.Console.WriteLine("2023.12.28:現在の倍率を取得する：送信データ：" + communication);
                        buf = ReaderClass.Commandsend(communication, ReaderClass.TimeOut, "", "");
                        System.Console.WriteLine("2023.12.28:現在の倍率を取得する：取得データ：" + buf);
                        // FCSRANGE2 is handled the same way, filling str27 and fCmpDpthScl.
                        if (Regex.IsMatch(buf, "FCSRANGE2=.*" + "\r"))
                        {
                            buf = Regex.Match(buf, "FCSRANGE2=.*" + "\r").Value;
                            str27 = buf;
                            string[] val = buf.Split(new char[] { '=', ',', '\r', '\n' });
                            fCmpDpthScl = float.Parse(val[1]);
                        }
                    }
                    catch (CommandSendException)
                    {
                        // A failed read ends the method before anything is saved or sent.
                        EventProxy.CallSetOfflineEvent(true, 0);
                        return;
                    }
                }
            }
            Int32 minV = -1;
            Int32 maxV = -1;
            // For example, cell size 0.5 and ratio 1.234 give "FCSRANGE1=0.500,1.23".
            double ketsu_val = (double)Numeric_ketsuzo2;
            double cellSize = (double)Numeric_symbol_cellSize.Value;
            communication = "FCSRANGE1=" + cellSize.ToString("F3") + "," + ketsu_val.ToString("F2");
            if (SingletonModel.Instance.machinevisionmode == SingletonModel.MachineMode.MACROSCOPE)
            {
                if (msgdsp == 1)
                {
                    // A positive fCmpFldScl is checked before fCmpDpthScl. The device's own
                    // FCSRANGE1 line is resent unchanged, Blob, OCR and AI are set to use the
                    // current focus, and Symbol is not.
                    if (fCmpFldScl > 0)
                    {
                        //倍率が同じため、現在の倍率をセットする。
                        checkBox_Symbol_Current_Focus_Using.Checked = false;
                        checkBox_Blob_Current_Focus_Using.Checked = true;
                        checkBox_Ocr_Current_Focus_Using.Checked = true;
                        checkBox_Ai_Current_Focus_Using.Checked = true;

                        communication = str11;
                    }
                    else if (fCmpDpthScl > 0)
                    {
                        // Otherwise, a positive fCmpDpthScl resends the FCSRANGE2 line and
                        // reverses the checkboxes. Its first value, truncated to int, goes into
                        // Numeric_Blob_ShootRange_Width; for example, 45.7 gives 45.
                        checkBox_Symbol_Current_Focus_Using.Checked = true;
                        checkBox_Blob_Current_Focus_Using.Checked = false;
                        checkBox_Ocr_Current_Focus_Using.Checked = false;
                        checkBox_Ai_Current_Focus_Using.Checked = false;
                        Numeric_Blob_ShootRange_Width.Value = (int)fCmpDpthScl;
                        communication = str27;
                    }
                    else
                    {
                        // If neither value was found, the command computed from cell size and
                        // ratio is sent.
                        checkBox_Symbol_Current_Focus_Using.Checked = true;
                        checkBox_Blob_Current_Focus_Using.Checked = false;
                        checkBox_Ocr_Current_Focus_Using.Checked = false;
                        checkBox_Ai_Current_Focus_Using.Checked = false;
                        communication = "FCSRANGE1=" + cellSize.ToString("F3") + "," + ketsu_val.ToString("F2");
                    }
                }
            }
            System.Console.WriteLine("2023.03.07:送信データ：" + communication);

            //DB、設定ファイルに｢セルサイズ(mm)」、「基準カメラとの倍率比」を保存しておく
            DatabeseClass.SetFCSRANGE1(cellSize.ToString("F3"), 1);
            // Both parts are stored even when str11 or str27 is the command actually sent, so the
            // database holds the computed values and not the resent line.
            DatabeseClass.SetFCSRANGE1(ketsu_val.ToString("F2"), 2);

            try
            {
                // The reply is expected as "FCSRANGE=min,max\r". For example, "FCSRANGE=120,300\r"
                // splits into "FCSRANGE", "120", "300", giving minV 120 and maxV 300.
                string buf2 = ReaderClass.Commandsend(communication, ReaderClass.TimeOut, "FCSRANGE=" ,"");
                System.Console.WriteLine("2023.03.17:取得データ：" + buf2);
                bool isMatch = Regex.IsMatch(buf2, "FCSRANGE=.*" + "\r");
                if (isMatch == true)
                {
                    Match m = Regex.Match(buf2, "FCSRANGE=.*" + "\r");
                    System.Console.WriteLine("2023.06.08:マッチデータ：" + m.Value);
                    buf2 = m.Value;
                    System.Console.WriteLine("2023.12.29:" + buf2);
                    string[] dataArray2 = buf2.Split(new char[] { '=', ',', '\r', '\n' });
                    minV = int.Parse(dataArray2[1]);
                    maxV = int.Parse(dataArray2[2]);
                }
                else
                {

                    // A reply with no match leaves minV and maxV at -1, which is what lets the
                    // fallback below run when msgdsp is 0.
                    System.Console.WriteLine("2023.07.14:FCSRANGE："+ Properties.Resources.msg_10_25);
                }


                // The fallback runs only when both bounds are negative and msgdsp is 0, so the
                // msgdsp 1 comparison path never changes the ratio.
                if (minV < 0 && maxV < 0 && msgdsp == 0)
                {
                    double minDist4 = 0, maxDist4 = 0, defaultKetsu = ketsu_val;
                    string[] strFCR = { "", "" };
                    
                    //メッセージ表示するため、現在フォーカス距離を確認する
                    bool isMatch2;
                    // FCSRANGE4 is sent with only the cell size. Fields 2 and 3 of its reply
                    // become minDist4 and maxDist4, and field 1 is skipped. TryParse leaves 0 when
                    // a field does not parse.
                    communication = "FCSRANGE4=" + cellSize.ToString("F3");
                    buf2 = ReaderClass.Commandsend(communication, ReaderClass.TimeOut, "FCSRANGE=", "");
                    System.Console.WriteLine("2023.12.29:取得データ：" + buf2);
                    isMatch2  = Regex.IsMatch(buf2, "FCSRANGE=.*" + "\r");
                    if (isMatch2 == true)
                    {
                        Match m = Regex.Match(buf2, "FCSRANGE=.*" + "\r");
                        System.Console.WriteLine("2023.12.29:マッチデータ：" + m.Value);
                        buf2 = m.Value;
                        System.Console.WriteLine("2023.12.29:" + buf2);
                        string[] dataArray2 = buf2.Split(new char[] { '=', ',', '\r', '\n' });
                        System.Console.WriteLine("2023.12.29:FCSRANGE4(最小):" + dataArray2[2]);
                        strFCR[0] = dataArray2[2];
                        Double.TryParse(dataArray2[2], out minDist4);

                        System.Console.WriteLine("2023.12.29:FCSRANGE4(最大):" + dataArray2[3]);
                        strFCR[1] = dataArray2[3];
                        Double.TryParse(dataArray2[3], out maxDist4);

                        // A ratio below minDist4 is raised to it, and any other ratio, even one
                        // already inside the range, becomes maxDist4. With bounds 1.0 to 3.0, a
                        // ratio of 0.8 becomes 1.0, and ratios of 2.0 and 4.0 both become 3.0.
                        if (defaultKetsu < minDist4)
                        {
                            ketsu_val = minDist4;
                        }
                        else
                        {
                            ketsu_val = maxDist4;
                        }
                    }
                    else
                    {
                        // Without an FCSRANGE4 match, the ratio becomes 2 and strFCR stays empty,
                        // so the range line is left out of the message.
                        ketsu_val = 2;
                    }
                    // The new ratio is written back to Numeric_ketsuzo2 before it is resent, and
                    // Set_flowdat below reads it from there.
                    Numeric_ketsuzo2 = (Decimal)ketsu_val;
                    communication = "FCSRANGE1=" + cellSize.ToString("F3") + "," + ketsu_val.ToString("F2");
                    System.Console.WriteLine("2023.12.29:送信データ：" + communication);

                    //DB、設定ファイルに｢セルサイズ(mm)」、「基準カメラとの倍率比」を保存しておく
                    DatabeseClass.SetFCSRANGE1(cellSize.ToString("F3"), 1);
                    DatabeseClass.SetFCSRANGE1(ketsu_val.ToString("F2"), 2);

                    // The second FCSRANGE1 reply is logged through DatabeseClass.WriteMSG and
                    // parsed like the first. If it does not match, minV and maxV stay -1.
                    buf2 = ReaderClass.Commandsend(communication, ReaderClass.TimeOut, "FCSRANGE=", "");
                    System.Console.WriteLine("2023.12.29:取得データ：" + buf2);
                    isMatch2 = Regex.IsMatch(buf2, "FCSRANGE=.*" + "\r");
                    if (isMatch2 == true)
                    {
                        Match m = Regex.Match(buf2, "FCSRANGE=.*" + "\r");
                        System.Console.WriteLine("2023.12.29:マッチデータ：" + m.Value);
                        buf2 = m.Value;
                        DatabeseClass.WriteMSG(buf2, 0);
                        string[] dataArray2 = buf2.Split(new char[] { '=', ',', '\r', '\n' });
                        minV = int.Parse(dataArray2[1]);
                        maxV = int.Parse(dataArray2[2]);
                    }
                    string resultMsg;
                    // The message lists the cell size and the ratio before and after the change,
                    // each with one decimal place; for example, 0.8 then 1.0.
                    resultMsg = Properties.Resources.msg_10_26_001 + "\r" + Properties.Resources.msg_10_26_002 + cellSize.ToString("F3") + "[mm]\r" + Properties.Resources.msg_10_26_003 + defaultKetsu.ToString("F1") + "\r"+ Properties.Resources.msg_10_26_004 + ketsu_val.ToString("F1") + ")\r";
                    if (strFCR[0] != "")
                    {
                        resultMsg = resultMsg + Properties.Resources.msg_10_26_005 + strFCR[0] + " - " + strFCR[1] + ")\r";
                    }
                    _main.dspMessage(resultMsg, 1,260,600);
                }
            }
            catch (CommandSendException)
            {
                // A send failure skips every control update below.
                EventProxy.CallSetOfflineEvent(true, 0);
                return;
            }
            this.Label_Symbol_Dist_Min.Text = minV.ToString();
            this.Label_Symbol_Dist_Max.Text = maxV.ToString();
            this.Label_Blob_Dist_Min.Text = minV.ToString();
            this.Label_Blob_Dist_Max.Text = maxV.ToString();
            this.Label_Ocr_Dist_Min.Text = minV.ToString();
            this.Label_Ocr_Dist_Max.Text = maxV.ToString();
            // The limits are set on all four spinners, including AI, which has no min/max labels.
            // When a limit changes, NumericUpDown moves Value into the new Minimum..Maximum, and
            // it raises Maximum if the new Minimum is above it. If minV and maxV are still -1, the
            // range becomes -1..-1.
            this.Numeric_Symbol_Read_Dist.Minimum = minV;
            this.Numeric_Symbol_Read_Dist.Maximum = maxV;
            this.Numeric_Blob_Read_Dist.Minimum = minV;
            this.Numeric_Blob_Read_Dist.Maximum = maxV;
            this.Numeric_Ocr_Read_Dist.Minimum = minV;
            this.Numeric_Ocr_Read_Dist.Maximum = maxV;
            this.Numeric_Ai_Read_Dist.Minimum = minV;
            this.Numeric_Ai_Read_Dist.Maximum = maxV;

            // Set_flowdat receives the current cell size, the ratio (possibly changed by the
            // fallback) and the range.
            _main.Set_flowdat((float)Numeric_symbol_cellSize.Value, (float)Numeric_ketsuzo2, (Int32)minV, (Int32)maxV);

            // If the Symbol distance lies outside the range, all four distances are set to the
            // nearer bound and the new value is shown to the user.
            if (Numeric_Symbol_Read_Dist.Value < minV || Numeric_Symbol_Read_Dist.Value > maxV)
            {
                if (Numeric_Symbol_Read_Dist.Value < minV)
                {
                    Numeric_Symbol_Read_Dist.Value = minV;
                    Numeric_Blob_Read_Dist.Value = minV;
                    Numeric_Ocr_Read_Dist.Value = minV;
                    Numeric_Ai_Read_Dist.Value = minV;
                }
                else if (Numeric_Symbol_Read_Dist.Value > maxV)
                {
                    Numeric_Symbol_Read_Dist.Value = maxV;
                    Numeric_Blob_Read_Dist.Value = maxV;
                    Numeric_Ocr_Read_Dist.Value = maxV;
                    Numeric_Ai_Read_Dist.Value = maxV;
                }
                _main.dspMessage(Properties.Resources.msg_10_27 + Numeric_Symbol_Read_Dist.Value.ToString() + Properties.Resources.msg_10_28 + Properties.Resources.msg_10_29,1,0,0);
            }
            // The Symbol distance is saved as FCSDIST whether or not it was moved.
            DatabeseClass.SetFCSDIST((int)Numeric_Symbol_Read_Dist.Value);
            System.Console.WriteLine("2023.06.08:SetFCSDIST=" + Numeric_Symbol_Read_Dist.Value.ToString());

        }
 


        /// <summary>
        /// Any ratio change recomputes the range in mode 0, where the FCSRANGE4 fallback can run.
        /// </summary>
        private void Numeric_ketsuzo2_ValueChanged(object sender, EventArgs e)
        {
            Calc_Distance2(0);
        }

        /// <summary>
        /// If the cell-size box is left empty, its text is restored from Value, so the box does not
        /// stay blank after it loses focus.
        /// </summary>
        private void Numeric_cellSize2_Leave(object sender, EventArgs e)
        {
            if (Numeric_symbol_cellSize.Text == "")
            {
                Numeric_symbol_cellSize.Text = Numeric_symbol_cellSize.Value.ToString();
            }
        }


        /// <summary>
        /// Handles a change of the Symbol distance. It saves the value unless Loodflg is set, then
        /// copies it into the Blob, OCR and AI spinners.
        /// </summary>
        private void Numeric_WD2_ValueChanged(object sender, EventArgs e)
        {
            //システム内部イベントによる発生の場合、処理を行わない。
            if (SingletonModel.Instance.Loodflg) return;

            DatabeseClass.SetFCSDIST((int)Numeric_Symbol_Read_Dist.Value);

            // If another spinner's current value lies beyond a Symbol limit, that spinner's limit
            // is moved to the Symbol value. The copies below need the Symbol value to be inside
            // each spinner's Minimum..Maximum, because NumericUpDown.Value rejects values outside
            // that range.
            if (Numeric_Ocr_Read_Dist.Value > Numeric_Symbol_Read_Dist.Maximum) { Numeric_Ocr_Read_Dist.Maximum = Numeric_Symbol_Read_Dist.Value; }
            if (Numeric_Blob_Read_Dist.Value >Numeric_Symbol_Read_Dist.Maximum) { Numeric_Blob_Read_Dist.Maximum = Numeric_Symbol_Read_Dist.Value; }
            if (Numeric_Ai_Read_Dist.Value >Numeric_Symbol_Read_Dist.Maximum) { Numeric_Ai_Read_Dist.Maximum = Numeric_Symbol_Read_Dist.Value; }

            if (Numeric_Ocr_Read_Dist.Value < Numeric_Symbol_Read_Dist.Minimum) { Numeric_Ocr_Read_Dist.Minimum = Numeric_Symbol_Read_Dist.Value; }
            if (Numeric_Blob_Read_Dist.Value < Numeric_Symbol_Read_Dist.Minimum) { Numeric_Blob_Read_Dist.Minimum = Numeric_Symbol_Read_Dist.Value; }
            if (Numeric_Ai_Read_Dist.Value < Numeric_Symbol_Read_Dist.Minimum) { Numeric_Ai_Read_Dist.Minimum = Numeric_Symbol_Read_Dist.Value; }

            Numeric_Blob_Read_Dist.Value = Numeric_Symbol_Read_Dist.Value;
            Numeric_Ocr_Read_Dist.Value = Numeric_Symbol_Read_Dist.Value;
            Numeric_Ai_Read_Dist.Value = Numeric_Symbol_Read_Dist.Value;
        }

        /// <summary>
        /// Follows the same pattern with Blob as the source, copying into Symbol, OCR and AI. It
        /// neither checks Loodflg nor calls SetFCSDIST itself.
        /// </summary>
        private void Numeric_WD_2m_ValueChanged(object sender, EventArgs e)
        {
            if (Numeric_Symbol_Read_Dist.Value > Numeric_Blob_Read_Dist.Maximum) { Numeric_Symbol_Read_Dist.Maximum = Numeric_Blob_Read_Dist.Value; }
            if (Numeric_Ocr_Read_Dist.Value > Numeric_Blob_Read_Dist.Maximum) { Numeric_Ocr_Read_Dist.Maximum = Numeric_Blob_Read_Dist.Value; }
            if (Numeric_Ai_Read_Dist.Value > Numeric_Blob_Read_Dist.Maximum) { Numeric_Ai_Read_Dist.Maximum = Numeric_Blob_Read_Dist.Value; }

            if (Numeric_Symbol_Read_Dist.Value < Numeric_Blob_Read_Dist.Minimum) { Numeric_Symbol_Read_Dist.Minimum = Numeric_Blob_Read_Dist.Value; }
            if (Numeric_Ocr_Read_Dist.Value < Numeric_Blob_Read_Dist.Minimum) { Numeric_Ocr_Read_Dist.Minimum = Numeric_Blob_Read_Dist.Value; }
            if (Numeric_Ai_Read_Dist.Value < Numeric_Blob_Read_Dist.Minimum) { Numeric_Ai_Read_Dist.Minimum = Numeric_Blob_Read_Dist.Value; }

            Numeric_Symbol_Read_Dist.Value = Numeric_Blob_Read_Dist.Value;
            Numeric_Ocr_Read_Dist.Value = Numeric_Blob_Read_Dist.Value;
            Numeric_Ai_Read_Dist.Value = Numeric_Blob_Read_Dist.Value;        
        }

        /// <summary>
        /// Follows the same pattern with OCR as the source, copying into Blob, Symbol and AI in
        /// that order.
        /// </summary>
        private void Numeric_WD_3m_ValueChanged(object sender, EventArgs e)
        {
            if (Numeric_Symbol_Read_Dist.Value > Numeric_Ocr_Read_Dist.Maximum) { Numeric_Symbol_Read_Dist.Maximum = Numeric_Ocr_Read_Dist.Value; }
            if (Numeric_Blob_Read_Dist.Value > Numeric_Ocr_Read_Dist.Maximum) { Numeric_Blob_Read_Dist.Maximum = Numeric_Ocr_Read_Dist.Value; }
            if (Numeric_Ai_Read_Dist.Value > Numeric_Ocr_Read_Dist.Maximum) { Numeric_Ai_Read_Dist.Maximum = Numeric_Ocr_Read_Dist.Value; }

            if (Numeric_Symbol_Read_Dist.Value < Numeric_Ocr_Read_Dist.Minimum) { Numeric_Symbol_Read_Dist.Minimum = Numeric_Ocr_Read_Dist.Value; }
            if (Numeric_Blob_Read_Dist.Value < Numeric_Ocr_Read_Dist.Minimum) { Numeric_Blob_Read_Dist.Minimum = Numeric_Ocr_Read_Dist.Value; }
            if (Numeric_Ai_Read_Dist.Value < Numeric_Ocr_Read_Dist.Minimum) { Numeric_Ai_Read_Dist.Minimum = Numeric_Ocr_Read_Dist.Value; }

            Numeric_Blob_Read_Dist.Value = Numeric_Ocr_Read_Dist.Value;
            Numeric_Symbol_Read_Dist.Value = Numeric_Ocr_Read_Dist.Value;
            Numeric_Ai_Read_Dist.Value = Numeric_Ocr_Read_Dist.Value;            
        }

        /// <summary>
        /// Follows the same pattern with AI as the source.
        /// </summary>
        private void Numeric_WD_5m_ValueChanged(object sender, EventArgs e)
        {
            if (Numeric_Symbol_Read_Dist.Value > Numeric_Ai_Read_Dist.Maximum) { Numeric_Symbol_Read_Dist.Maximum = Numeric_Ai_Read_Dist.Value; }
            if (Numeric_Blob_Read_Dist.Value > Numeric_Ai_Read_Dist.Maximum) { Numeric_Blob_Read_Dist.Maximum = Numeric_Ai_Read_Dist.Value; }
            if (Numeric_Ai_Read_Dist.Value > Numeric_Ai_Read_Dist.Maximum) { Numeric_Ai_Read_Dist.Maximum = Numeric_Ai_Read_Dist.Value; }

            if (Numeric_Symbol_Read_Dist.Value < Numeric_Ai_Read_Dist.Minimum) { Numeric_Symbol_Read_Dist.Minimum = Numeric_Ai_Read_Dist.Value; }
            if (Numeric_Blob_Read_Dist.Value < Numeric_Ai_Read_Dist.Minimum) { Numeric_Blob_Read_Dist.Minimum = Numeric_Ai_Read_Dist.Value; }
            if (Numeric_Ai_Read_Dist.Value < Numeric_Ai_Read_Dist.Minimum) { Numeric_Ai_Read_Dist.Minimum = Numeric_Ai_Read_Dist.Value; }

            Numeric_Blob_Read_Dist.Value = Numeric_Ai_Read_Dist.Value;
            Numeric_Symbol_Read_Dist.Value = Numeric_Ai_Read_Dist.Value;
            Numeric_Ai_Read_Dist.Value = Numeric_Ai_Read_Dist.Value;
        }       

        /// <summary>
        /// Restores the text from Value when the box is left empty, the same as for the cell-size
        /// box.
        /// </summary>
        private void Numeric_WD2_Leave(object sender, EventArgs e)
        {
            if (Numeric_Symbol_Read_Dist.Text == "")
            {
                Numeric_Symbol_Read_Dist.Text = Numeric_Symbol_Read_Dist.Value.ToString();
            }
        }

        /// <summary>
        /// The value goes through Utils.RoundDown with 10 and is mirrored into numericUpDown6
        /// before the Loodflg check, so the two boxes stay equal even while Loodflg is set.
        /// SetSTPDECLIM runs only when Loodflg is clear. Aout_LAN sends this same value as
        /// STPDECLIM.
        /// </summary>
        private void numericUpDown4_ValueChanged(object sender, EventArgs e)
        {
            this.numericUpDown4.Value = Utils.RoundDown(this.numericUpDown4.Value, 10);
            numericUpDown6.Value = numericUpDown4.Value;
            //システム内部イベントによる発生の場合、処理を行わない。
            if (SingletonModel.Instance.Loodflg) return;
            DatabeseClass.SetSTPDECLIM((int)this.numericUpDown4.Value);
        }

        private void numericUpDown6_ValueChanged(object sender, EventArgs e)
        {
            // NumericUpDown raises ValueChanged only when the value really changes, so the copying
            // back and forth with numericUpDown4 stops once both hold the same value.
            this.numericUpDown4.Value = this.numericUpDown6.Value;
        }
        private void numericUpDown4_Leave(object sender, EventArgs e)
        {
            // Restores the text from Value when the box is left empty.
            if (this.numericUpDown4.Text == "")
            {
                this.numericUpDown4.Text = this.numericUpDown4.Value.ToString();
            }
        }

        private void numericUpDown6_Leave(object sender, EventArgs e)
        {
            // Restores the text from Value when the box is left empty.
            if (this.numericUpDown6.Text == "")
            {
                this.numericUpDown6.Text = this.numericUpDown6.Value.ToString();
            }
        }


        private void ComboBox_Shutter_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index is taken from whichever ComboBox raised the event and copied into all four
            // shutter boxes. ComboBox_Shutter's index is the one saved here unless Loodflg is set,
            // and it is the one Aout_LAN sends as STPSHUTTLIM.
            ComboBox_Shutter.SelectedIndex = ((ComboBox)(sender)).SelectedIndex;
            ComboBox_Shutter_2m.SelectedIndex = ComboBox_Shutter.SelectedIndex;
            ComboBox_Shutter_3m.SelectedIndex = ComboBox_Shutter.SelectedIndex;
            ComboBox_Shutter_5m.SelectedIndex = ComboBox_Shutter.SelectedIndex;
            //システム内部イベントによる発生の場合、処理を行わない。
            if (SingletonModel.Instance.Loodflg) return;
            DatabeseClass.SetSTPSHUTTLIM(ComboBox_Shutter.SelectedIndex);
        }

        /// <summary>
        /// タブをまたいだ移動を禁止にする。
        /// </summary>
        private void tabControl1_Selecting(
            object sender, TabControlCancelEventArgs e)
        {
            // Tab changes are refused while Flag_Aout is true. In MACROSCOPE mode they are also
            // refused while button11 or Studybutton1_OK is enabled, and either condition alone
            // cancels.
            if(Flag_Aout == true) e.Cancel = true;
 
            if (SingletonModel.Instance.machinevisionmode == SingletonModel.MachineMode.MACROSCOPE)
            {
                if (
                    this.button11.Enabled
                 || this.Studybutton1_OK.Enabled
                 ) 
                {
                    e.Cancel = true;
                }
            }
        }
    }
}
