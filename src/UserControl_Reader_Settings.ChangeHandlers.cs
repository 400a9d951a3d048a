/*
 * These are the change handlers of the reader settings control. Most of them copy one control's
 * value straight into a DatabeseClass setter: a combo box index, a spinner value cast to int, or a
 * 0/1 flag taken from a radio pair or a toggle switch. A few handlers talk to the reader directly
 * through ReaderClass.Commandsend instead: the trapezoid button, the PLC mode combo, the CCL
 * switch and the EtherNet/IP switch. The trapezoid button captures an image, lets the user place
 * eight corner points in a modal dialog and sends them as TRPROI. If the reader accepts them, the
 * handler mirrors them into the labels and the database and then issues WSETT. Address text boxes
 * are checked by checkIpString on Validated and are restored from the stored value when the check
 * fails; the field sbnetmsk is shared by the two handlers that build the address-and-prefix
 * string.
 */
using Microsoft.Win32;
using MigraDoc.DocumentObjectModel;
using MigraDoc.DocumentObjectModel.Shapes;
using MigraDoc.Rendering;
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace AlvaTro
{
    public partial class UserControl_Reader_Settings : UserControl // control
    {

        /******グリッド台形補正の各検査領域座標の取得処理 2021.09.04 ******/
        private void Button_Trapezoid_Click(object sender, EventArgs e)
        {
            // Correction needs the stored backup image, so when there is none the user is told and
            // the handler returns before any command reaches the reader.
            Bitmap backupImage = _main_window.Get_backupImage_main();   //バックアップ画像の取得
            if (backupImage == null)
            {
                if (_main_window != null)
                {
                    /* メインウィンドウに"画像を取得してください"と表示 */
                    _main_window.popMessage(Properties.Resources.msg_14_11, false, 10);
                }
                // The fixed text logged here marks the missing-image case in the message log.
                DatabeseClass.WriteMSG("2021.06.14:画像がありません", 0);
                return;
            }
            try
            {
                // Image selection is switched to 2 only while the main window's image (1) is
                // refreshed. The following lines put back the selection held in the database, so
                // the reader's display setting ends up where it was.
                string sendCmd = "IMGSEL=2";
                DatabeseClass.WriteMSG("送信データ：" + sendCmd, 0);
                // A CommandSendException thrown by this or any later send in the try block skips
                // the rest and goes to the catch at the end.
                string res = ReaderClass.Commandsend(sendCmd, ReaderClass.TimeOut);            // キャプチャーボードの撮影画像を取得
                DatabeseClass.WriteMSG("取得データ：" + res, 0);
                _main_window.Get_Imageo1_main();                                //メインウィンドウの撮影画像(1)を更新
                // The restore value comes from the settings store rather than from the reader's
                // reply. For example, a stored 0 sends "IMGSEL=0" after the capture.
                int now_imgsel = DatabeseClass.GetIMGSEL();                     // 画像表示設定を取得
                sendCmd = "IMGSEL=" + now_imgsel;
                DatabeseClass.WriteMSG("送信データ：" + sendCmd, 0);
                res = ReaderClass.Commandsend(sendCmd, ReaderClass.TimeOut);
                DatabeseClass.WriteMSG("取得データ：" + res, 0);


                /* 座標補正する画像にバックアップ画像の代入 */
                Window_Trapezoid_Correction showimg = new Window_Trapezoid_Correction(   // 座標補正（台形補正系のコントロール）の呼び出し
                    DatabeseClass.GetTRPROI(1), DatabeseClass.GetTRPROI(2), DatabeseClass.GetTRPROI(3), DatabeseClass.GetTRPROI(4),
                    DatabeseClass.GetTRPROI(5), DatabeseClass.GetTRPROI(6), DatabeseClass.GetTRPROI(7), DatabeseClass.GetTRPROI(8)
                    );
                // The dialog is seeded with the stored TRPROI values 1 to 8 and works on the
                // backup image fetched at the start, not on the picture just refreshed. ShowDialog
                // blocks until the user closes it.
                showimg.Load_BMP(backupImage);
                showimg.ShowDialog();

                //座標補正を使う場合
                if (showimg.Get_OK_Flag())
                {
                    /* 座標補正を使う場合の処理 */
                    _sw_trpcorrection.Button_Change(true);
                    // Correction is switched on in the switch, in the database and on the reader
                    // before the coordinates are sent. The NAK branch below does not turn it back
                    // off.
                    DatabeseClass.SetTRPCORRECTION(1);
                    ReaderClass.Commandsend("TRPCORRECTION=1", 1500);

                    //値取得
                    string send_t = showimg.Get_Pos(1).X.ToString() + "," + showimg.Get_Pos(1).Y.ToString() + "," +
                                    showimg.Get_Pos(2).X.ToString() + "," + showimg.Get_Pos(2).Y.ToString() + "," +
                                    showimg.Get_Pos(3).X.ToString() + "," + showimg.Get_Pos(3).Y.ToString() + "," +
                                    showimg.Get_Pos(4).X.ToString() + "," + showimg.Get_Pos(4).Y.ToString() + "," +
                                    showimg.Get_Pos(5).X.ToString() + "," + showimg.Get_Pos(5).Y.ToString() + "," +
                                    showimg.Get_Pos(6).X.ToString() + "," + showimg.Get_Pos(6).Y.ToString() + "," +
                                    showimg.Get_Pos(7).X.ToString() + "," + showimg.Get_Pos(7).Y.ToString() + "," +
                                    showimg.Get_Pos(8).X.ToString() + "," + showimg.Get_Pos(8).Y.ToString();
                    // send_t holds sixteen comma-separated numbers: X then Y for points 1 to 8 in
                    // turn, e.g. "10,20,300,20,300,200,10,200,..." for the first four corners.
                    DatabeseClass.WriteMSG("2021.09.27:TRPROI：" + send_t, 0);
                    // Any reply that contains "NAK," anywhere counts as a rejection, because the
                    // pattern is not anchored. In that case labels and database are left untouched
                    // and the one-dot-minimum message is shown.
                    if (!Regex.IsMatch(ReaderClass.Commandsend("TRPROI=" + send_t, 1500), "NAK,")) {

                        /* 設定画面に座標補正した座標を反映させる */
                        Label_left_top_1.Text = "(" + showimg.Get_Pos(1).X.ToString() + "," + showimg.Get_Pos(1).Y.ToString() + ")";
                        // Points 1 to 4 belong to the first area in the order left-top, right-top,
                        // right-bottom, left-bottom, each shown as "(x,y)".
                        Label_right_top_1.Text = "(" + showimg.Get_Pos(2).X.ToString() + "," + showimg.Get_Pos(2).Y.ToString() + ")";
                        Label_right_bottom_1.Text = "(" + showimg.Get_Pos(3).X.ToString() + "," + showimg.Get_Pos(3).Y.ToString() + ")";
                        Label_left_bottom_1.Text = "(" + showimg.Get_Pos(4).X.ToString() + "," + showimg.Get_Pos(4).Y.ToString() + ")";

                        // Points 5 to 8 fill the second area's labels in the same corner order as
                        // points 1 to 4.
                        Label_left_top_2.Text = "(" + showimg.Get_Pos(5).X.ToString() + "," + showimg.Get_Pos(5).Y.ToString() + ")";
                        Label_right_top_2.Text = "(" + showimg.Get_Pos(6).X.ToString() + "," + showimg.Get_Pos(6).Y.ToString() + ")";
                        Label_right_bottom_2.Text = "(" + showimg.Get_Pos(7).X.ToString() + "," + showimg.Get_Pos(7).Y.ToString() + ")";
                        Label_left_bottom_2.Text = "(" + showimg.Get_Pos(8).X.ToString() + "," + showimg.Get_Pos(8).Y.ToString() + ")";

                        /* 設定値を保存する */
                        DatabeseClass.SetTRPROI(showimg.Get_Pos(1).X, 1);
                        // Point n is stored with X at index 2n-1 and Y at index 2n. For example,
                        // point 3 goes to indices 5 and 6 and point 8 to indices 15 and 16.
                        DatabeseClass.SetTRPROI(showimg.Get_Pos(1).Y, 2);
                        DatabeseClass.SetTRPROI(showimg.Get_Pos(2).X, 3);
                        DatabeseClass.SetTRPROI(showimg.Get_Pos(2).Y, 4);
                        DatabeseClass.SetTRPROI(showimg.Get_Pos(3).X, 5);
                        DatabeseClass.SetTRPROI(showimg.Get_Pos(3).Y, 6);
                        DatabeseClass.SetTRPROI(showimg.Get_Pos(4).X, 7);
                        DatabeseClass.SetTRPROI(showimg.Get_Pos(4).Y, 8);

                        DatabeseClass.SetTRPROI(showimg.Get_Pos(5).X, 9);
                        DatabeseClass.SetTRPROI(showimg.Get_Pos(5).Y, 10);
                        DatabeseClass.SetTRPROI(showimg.Get_Pos(6).X, 11);
                        DatabeseClass.SetTRPROI(showimg.Get_Pos(6).Y, 12);
                        DatabeseClass.SetTRPROI(showimg.Get_Pos(7).X, 13);
                        DatabeseClass.SetTRPROI(showimg.Get_Pos(7).Y, 14);
                        DatabeseClass.SetTRPROI(showimg.Get_Pos(8).X, 15);
                        send_t = DatabeseClass.SetTRPROI(showimg.Get_Pos(8).Y, 16);
                        // WSETT is sent with "WRITE OK" as a third argument. Its reply is only
                        // logged, and the saved message below is shown whatever the reply
                        // contains.
                        string s = ReaderClass.Commandsend("WSETT", ReaderClass.TimeOut, "WRITE OK");
                        DatabeseClass.WriteMSG("設定保存:" + s, 0);
                        if (_main_window != null)
                        {
                            /* メインウィンドウに"設定を保存しました"と表示 */
                            _main_window.popMessage(Properties.Resources.msg_14_12, false, 10);
                        }
                    }
                    else
                    {
                        if (_main_window != null)
                        {
                            /* メインウィンドウに"検査領域には1ドット以上あるように設定して下さい"と表示 */
                            _main_window.popMessage(Properties.Resources.msg_14_13, false, 10);
                        }
                    }
                }
                // The dialog is disposed both when it was accepted and when it was cancelled.
                showimg.Dispose();
                showimg = null;
            }
            catch (CommandSendException)
            {   // 通信が遮断されればオフラインに移行する
                // Only CommandSendException is caught. It puts the application into offline mode
                // through EventProxy, and other exception types leave this handler.
                EventProxy.CallSetOfflineEvent(true);
            }
        }
        /*******************************************************************************/






        #region 2014.08.XX 追加
        private void Button_encoder_Setting_Click(object sender, System.EventArgs e)
        {
            // The encoder window is modal and is disposed as soon as it closes; nothing is read
            // back from it here.
            Window_Encoder_Setting winEncSetting = new Window_Encoder_Setting();
            winEncSetting.ShowDialog();
            winEncSetting.Dispose();
        }
        #endregion

        #region 2014.07.07 作成
        /// <summary>
        /// The spinner's decimal Value is cast to int, which drops any fraction. The value is
        /// written on every change, so stepping from 3 to 6 with the arrows stores 4, 5 and then 6.
        /// </summary>
        private void CHTTUpDown_ValueChanged(object sender, EventArgs e)
        {
            DatabeseClass.SetCHATT((int)CHTTUpDown.Value);
        }

        private void DOUT1comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo index is stored unchanged, so the first entry is stored as 0; a cleared
            // selection would pass -1.
            DatabeseClass.SetDOUT1(this.DOUT1comboBox.SelectedIndex);
        }

        private void DOUT2comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            DatabeseClass.SetDOUT2(this.DOUT2comboBox.SelectedIndex);
        }


        /// <summary>
        /// With radioButton1 checked, the time is forced to 0 and the spinner is disabled.
        /// Otherwise the spinner is enabled and its current value is stored. The handler runs on
        /// both check and uncheck, which covers the other button of the pair.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            int tim = 0;
            if (this.radioButton1.Checked)
            {
                tim = 0;
                this.GOOUTTIMnumericUpDown1.Enabled = false;
            }
            else
            {
                this.GOOUTTIMnumericUpDown1.Enabled = true;
                tim = (int)this.GOOUTTIMnumericUpDown1.Value;
            }
            // Changing GOOUTTIMnumericUpDown1 on its own does not pass through this handler, so
            // its value is stored here only when the radio state changes.
            DatabeseClass.SetGOOUTTIM(tim);
        }


        /// <summary>
        /// This follows the same rule as radioButton1 for the NG output time: checked stores 0 and
        /// disables NGOUTTIMNumericUpDown1, unchecked stores the spinner's value.
        /// </summary>
        private void radioButton5_CheckedChanged(object sender, EventArgs e)
        {
            int tim = 0;
            if (this.radioButton5.Checked)
            {
                tim = 0;
                this.NGOUTTIMNumericUpDown1.Enabled = false;
            }
            else
            {
                this.NGOUTTIMNumericUpDown1.Enabled = true;
                tim = (int)this.NGOUTTIMNumericUpDown1.Value;
            }
            DatabeseClass.SetNGOUTTIM(tim);
        }

        private void LIGHTcomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            DatabeseClass.SetLIGHT(this.LIGHTcomboBox.SelectedIndex);
        }

        private void SYNCMODEcomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            DatabeseClass.SetSYNCMODE(this.SYNCMODEcomboBox.SelectedIndex);
        }

        private void DELAYnumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            // The delay is stored as the truncated int value on each change.
            DatabeseClass.SetDELAY((int)this.DELAYnumericUpDown.Value);
        }

        private void TOTALLIMnumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            DatabeseClass.SetTOTALLIM((int)this.TOTALLIMnumericUpDown.Value);
        }


        /// <summary>
        /// radioButton3 checked stores 0; any other state of the group stores 1.
        /// </summary>
        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            int mode = 0;
            if (this.radioButton3.Checked)
            {
                mode = 0;

            }
            else
            {
                mode = 1;
            }
            DatabeseClass.SetOUTTIMING(mode);
        }

        private void MAXIMGnumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            // The image-count and buffer spinners below also write on each change with the value
            // cast to int.
            DatabeseClass.SetMAXIMG((int)this.MAXIMGnumericUpDown.Value);
            }

        private void IMGBUFnumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            DatabeseClass.SetIMGBUF((int)this.IMGBUFnumericUpDown.Value);
            }

        /// <summary>
        /// radioButton9 checked stores 0 for CAPLIM, otherwise 1.
        /// </summary>
        private void radioButton9_CheckedChanged(object sender, EventArgs e)
        {
            int val = 0;
            if (this.radioButton9.Checked)
            {
                val = 0;
            }
            else
            {
                val = 1;
            }
            DatabeseClass.SetCAPLIM(val);
            }

        private void CAPINTVLnumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            DatabeseClass.SetCAPINTVL((int)this.CAPINTVLnumericUpDown.Value);
            }

        /// <summary>
        /// Toggle switch handlers always log the switch state but write the database only while
        /// m_cngflg is true. Switch changes made while the flag is false are not stored.
        /// </summary>
        private void SW_testmode_EVENT(object sender, EventArgs e)
        {
            DatabeseClass.WriteMSG("ボタンステータス：" + this._sw_testmode.Button_State().ToString(), 0);
            if (m_cngflg)
            {
                // Button_State true maps to 1 and false to 0.
                if (this._sw_testmode.Button_State())
                {
                    DatabeseClass.SetTESTMODE(1);
                }
                else
                {
                    DatabeseClass.SetTESTMODE(0);
                }
            }
        }

        private void TMNnumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            // TMN is taken from its spinner as an int, like the other spinners.
            DatabeseClass.SetTMN((int)this.TMNnumericUpDown.Value);
            }

        private void SW_contmode_EVENT(object sender, EventArgs e)
        {
            // Continuous mode follows the same m_cngflg-gated 0/1 rule as the test mode switch.
            DatabeseClass.WriteMSG("ボタンステータス：" + this._sw_contmode.Button_State().ToString(), 0);
            if (m_cngflg)
            {
                if (this._sw_contmode.Button_State())
                {
                    DatabeseClass.SetCONTMODE(1);
                }
                else
                {
                    DatabeseClass.SetCONTMODE(0);
                }
            }
        }

        private void SW_contvrfy_EVENT(object sender, EventArgs e)
        {
            // Continuous verify is stored as 1 or 0 only while m_cngflg is set.
            DatabeseClass.WriteMSG("ボタンステータス：" + this._sw_contvrfy.Button_State().ToString(), 0);
            if (m_cngflg)
            {
                if (this._sw_contvrfy.Button_State())
                {
                    DatabeseClass.SetCONTVRFY(1);
                }
                else
                {
                    DatabeseClass.SetCONTVRFY(0);
                }
            }
        }

        private void IP1ADRtextBox_TextChanged(object sender, EventArgs e)
        {

        }

        private void IP1ADRtextBox_Validated(object sender, EventArgs e)
        {
            // A checked address is stored together with its prefix length in the form
            // "address/prefix". The field sbnetmsk is also rewritten by
            // comboBox1_SelectedIndexChanged.
            if (checkIpString(IP1ADRtextBox.Text))
            {
                DatabeseClass.WriteMSG("2022.02.02:IP1ADR:" + IP1ADRtextBox.Text, 11);
                sbnetmsk = (comboBox1.SelectedIndex + 2).ToString();                //netmask対応 サブネットマスク選択
                DatabeseClass.WriteMSG("2022.02.02:sbnetmsk:" + sbnetmsk, 11);
                DatabeseClass.SetIP1ADR(IP1ADRtextBox.Text + "/" + sbnetmsk);
            }
            else
            {
                MessageBox.Show(Properties.Resources.msg_14_14 + IP1ADRtextBox.Text,
                                        Properties.Resources.msg_confirm, MessageBoxButtons.OK);

                // If the stored value has no '/', Split returns one element, so s[0] is the whole
                // string.
                string[] s = DatabeseClass.GetIP1ADR().Split('/');          //取り合えず、入力対象ではないから空それを/で分割してサブネットマスク分を消す。
                DatabeseClass.WriteMSG("IP1ADR:" + s[0], 0);                    //1要素目だけだと思うが
                IP1ADRtextBox.Text = s[0];             //1要素目のIPアドレスだけを取る。
            }
        }


        private void IP1ADRtextBox_Leave(object sender, EventArgs e)
        {
            // Leaving the box only logs its text; storing happens in the Validated handler.
            DatabeseClass.WriteMSG("2021.08.18:IP1ADR:" + IP1ADRtextBox.Text, 0);
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)             //IP1ADRの選択肢
        {
            // A prefix change re-stores the box's current text with the new prefix without calling
            // checkIpString, so whatever the text box holds is combined with the prefix.
            sbnetmsk = (comboBox1.SelectedIndex + 2).ToString();
                DatabeseClass.SetIP1ADR(IP1ADRtextBox.Text + "/" + sbnetmsk);

        }

        private void GW1ADRtextBox_TextChanged(object sender, EventArgs e)               //Gwの文字変わった時
        {

        }

        private void GW1ADRtextBox_Validated(object sender, EventArgs e)                    //Gwの文字修正した時
        {
            // The gateway is checked with the default mode 0, which rejects a first group of 0,
            // 127 or 224 to 255.
            if (checkIpString(GW1ADRtextBox.Text))
            {
                // The gateway is stored as plain text with no suffix, so the failure path below
                // can restore GetGW1ADR without splitting it.
                DatabeseClass.SetGW1ADR(GW1ADRtextBox.Text);
            }
            else
            {
                MessageBox.Show(Properties.Resources.msg_14_14 + GW1ADRtextBox.Text,
                    Properties.Resources.msg_confirm, MessageBoxButtons.OK);
                GW1ADRtextBox.Text = DatabeseClass.GetGW1ADR();
            }
        }

        private void TCP1PORTnumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            DatabeseClass.SetTCP1PORT((int)this.TCP1PORTnumericUpDown.Value);
            }

        private void TCP1SVADRtextBox_TextChanged(object sender, EventArgs e)
        {

        }

        private void TCP1SVADRtextBox_Validated(object sender, EventArgs e)
        {
            if (checkIpString(TCP1SVADRtextBox.Text, 1))
            {
                DatabeseClass.SetTCP1SVADR(TCP1SVADRtextBox.Text + ":" + this.numericUpDown3.Value.ToString());
            }
            else
            {
                MessageBox.Show(Properties.Resources.msg_14_14 + TCP1SVADRtextBox.Text,
                    Properties.Resources.msg_confirm, MessageBoxButtons.OK);
                // The restore splits the stored value on ':' and keeps only the address part for
                // the text box.
                string[] s = DatabeseClass.GetTCP1SVADR().Split(':');      //638は'/'を':'にしたのは通信時のIP+PortをExeから分割しているため。
                DatabeseClass.WriteMSG("TCP1SVADR:" + s[0], 0);                    //1要素目だけだと思うが
                TCP1SVADRtextBox.Text = s[0];             //1要素目のIPアドレスだけを取る。                    
            }
        }

        private void numericUpDown3_ValueChanged(object sender, EventArgs e)
        {
            // A port change re-stores the text box's current address with the new port, without
            // running checkIpString.
            DatabeseClass.SetTCP1SVADR(TCP1SVADRtextBox.Text + ":" + this.numericUpDown3.Value.ToString());
        }



        private void TCP1CRTIMnumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            // The connect time and the timeout below are stored as int spinner values on each
            // change.
            DatabeseClass.SetTCP1CRTIM((int)this.TCP1CRTIMnumericUpDown.Value);
            }

        private void TCP1STOUTnumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            DatabeseClass.SetTCP1STOUT((int)this.TCP1STOUTnumericUpDown.Value);
            }

        #region FTP通信設定

        private void FTPCMODEcomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The FTP client mode is stored as the raw combo index.
            DatabeseClass.SetFTPCMODE(this.FTPCMODEcomboBox.SelectedIndex);
            }

        private void FTPCHOSTtextBox_TextChanged(object sender, EventArgs e)
        {

        }

        private void FTPCHOSTtextBox_Validated(object sender, EventArgs e)
        {
            // The FTP host uses mode 1, which rejects a first group of 127 or 255 but accepts 0.
            if (checkIpString(FTPCHOSTtextBox.Text, 1))
            {
                DatabeseClass.SetFTPCHOST(FTPCHOSTtextBox.Text);
            }
            else
            {
                MessageBox.Show(Properties.Resources.msg_14_14 + FTPCHOSTtextBox.Text,
                    Properties.Resources.msg_confirm, MessageBoxButtons.OK);
                // The FTP host is stored without a suffix, so a failed check refills the box with
                // the stored string as is.
                FTPCHOSTtextBox.Text = DatabeseClass.GetFTPCHOST();
            }
        }


        private void FTPCUSERtextBox_TextChanged(object sender, EventArgs e)
        {
            // The user name is written on every keystroke, so each partial entry reaches the
            // database.
            DatabeseClass.SetFTPCUSER(this.FTPCUSERtextBox.Text);
            }

        private void FTPCPASStextBox_TextChanged(object sender, EventArgs e)
        {
            // The password text is likewise stored on every change as typed.
            DatabeseClass.SetFTPCPASS(this.FTPCPASStextBox.Text);
            }

        /// <summary>
        /// FTPCTYPEradioButton1 checked stores 0, otherwise 1.
        /// </summary>
        private void FTPCTYPEradioButton1_CheckedChanged(object sender, EventArgs e)
        {
            int val = 0;
            if (this.FTPCTYPEradioButton1.Checked)
            {
                val = 0;
            }
            else
            {
                val = 1;
            }
            DatabeseClass.SetFTPCTYPE(val);
        }

        private void FTPCHOSTDIRtextBox_TextChanged(object sender, EventArgs e)
        {
            // The host directory and the text file name below are stored on every text change.
            DatabeseClass.SetFTPCHOSTDIR(this.FTPCHOSTDIRtextBox.Text);
            }

        private void FTPCTXTNAMEtextBox_TextChanged(object sender, EventArgs e)
        {
            DatabeseClass.SetFTPCTXTNAME(this.FTPCTXTNAMEtextBox.Text);
            }

        /// <summary>
        /// FTPCTXTMODEradioButton1 checked stores 0, otherwise 1.
        /// </summary>
        private void FTPCTXTMODEradioButton1_CheckedChanged(object sender, EventArgs e)
        {
            int val = 0;
            if (this.FTPCTXTMODEradioButton1.Checked)
            {
                val = 0;
            }
            else
            {
                val = 1;
            }
            DatabeseClass.SetFTPCTXTMODE(val);
        }

        private void FTPCTXTSEPAtextBox_TextChanged(object sender, EventArgs e)
        {
        }

        private void comboBox_FTPCTXTSEPA_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The separator is stored as the combo index plus 1, so the first entry is stored as
            // 1, not 0.
            DatabeseClass.SetFTPCTXTSEPA(this.comboBox_FTPCTXTSEPA.SelectedIndex + 1); //＜各トリガー毎に個別の値を記録する場合
                        }

        private void FTPCFILETYPEcomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The file type and the name format below are stored as raw combo indexes without an
            // offset.
            DatabeseClass.SetFTPCFILETYPE(this.FTPCFILETYPEcomboBox.SelectedIndex);
            }

        private void FTPCNAMEFORMcomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            DatabeseClass.SetFTPCNAMEFORM(this.FTPCNAMEFORMcomboBox.SelectedIndex);
            }

        #endregion

        #region PLC通信設定

        private void PLCADRtextBox_TextChanged(object sender, EventArgs e)
        {

        }

        private void PLCADRtextBox_Validated(object sender, EventArgs e)
        {
            // The PLC address uses mode 2, which rejects a first group of 0, 127 or 255. It is
            // stored as "address:port" with the port from numericUpDown2.
            if (checkIpString(PLCADRtextBox.Text, 2))
            {
                DatabeseClass.SetPLCADR(PLCADRtextBox.Text + ":" + this.numericUpDown2.Value.ToString());　//1345
            }
            else
            {
                MessageBox.Show(Properties.Resources.msg_14_14 + PLCADRtextBox.Text,
                    Properties.Resources.msg_confirm, MessageBoxButtons.OK);
                // The restore keeps only the part before ':' of the stored PLC address.
                string[] s = DatabeseClass.GetPLCADR().Split(':');　//642
                DatabeseClass.WriteMSG("PLCADR:" + s[0], 0);
                PLCADRtextBox.Text = s[0];                
            }
        }

        private void numericUpDown2_ValueChanged(object sender, EventArgs e)
        {

            // A port change re-stores the box's current text with the new port, without running
            // checkIpString.
            DatabeseClass.SetPLCADR(PLCADRtextBox.Text + ":" + this.numericUpDown2.Value.ToString());　//1345
        }

        private void PLCDTAtextBox_TextChanged(object sender, EventArgs e)
        {

        }

        //Validatedが働くタイミングが開発中は把握できず
        private void PLCDTAtextBox_Validated(object sender, EventArgs e)
        {
        }

        private void PLCDTAnumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            // The data spinner value is stored as an int on each change.
            DatabeseClass.SetPLCDTA((int)this.PLCDTAnumericUpDown.Value);
            }

        /// <summary>
        /// PLCMCENDradioButton1 checked stores 0, otherwise 1; the PAD and TRIG pairs below follow
        /// the same rule.
        /// </summary>
        private void PLCMCENDradioButton1_CheckedChanged(object sender, EventArgs e)
        {
            int val = 0;
            if (this.PLCMCENDradioButton1.Checked)
            {
                val = 0;
            }
            else
            {
                val = 1;
            }
            DatabeseClass.SetPLCMCEND(val);
        }

        private void PLCMODEcomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Combo indexes map to mode values 0→0, 1→1, 2→3, 3→5, 4→7 and 5→9. Any other index,
            // including -1, passes through unchanged. For example, index 3 sends "PLCMODE=5".
            int setval = this.PLCMODEcomboBox.SelectedIndex;
            if (setval == 0)
            {
                setval = 0;
            }
            else if (setval == 1)
            {
                setval = 1;
            }
            else if (setval == 2)
            {
                setval = 3;
            }
            else if (setval == 3)
            {
                setval = 5;
            }
            else if (setval == 4)
            {
                setval = 7;
            }
            else if (setval == 5)
            {
                setval = 9;
            }

            // The exclusion check runs with the mapped value before the command is sent. This
            // handler writes nothing to the database itself.
            ctrlCommunicationExclusionCheck("PLC", setval);
            ReaderClass.Commandsend("PLCMODE=" + setval.ToString(), 1500);
            }

        private void PLCPADradioButton1_CheckedChanged(object sender, EventArgs e)
        {
            int val = 0;
            if (this.PLCPADradioButton1.Checked)
            {
                val = 0;
            }
            else
            {
                val = 1;
            }
            DatabeseClass.SetPLCPAD(val);
        }

        private void PLCTRIGradioButton1_CheckedChanged(object sender, EventArgs e)
        {
            int val = 0;
            if (this.PLCTRIGradioButton1.Checked)
            {
                val = 0;
            }
            else
            {
                val = 1;
            }
            DatabeseClass.SetPLCTRIG(val);
        }

        private void PLCINTVLnumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            // The interval, time and response limit spinners are stored as int values on each
            // change.
            DatabeseClass.SetPLCINTVL((int)this.PLCINTVLnumericUpDown.Value);
            }

        private void PLCTIMnumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            DatabeseClass.SetPLCTIM((int)this.PLCTIMnumericUpDown.Value);
            }

        private void PLCRESLIMnumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            DatabeseClass.SetPLCRESLIM((int)this.PLCRESLIMnumericUpDown.Value);
        }

        #endregion

        private void SW_buz_EVENT(object sender, EventArgs e)
        {
            // The buzzer switch follows the m_cngflg-gated 0/1 rule.
            DatabeseClass.WriteMSG("ボタンステータス：" + this._sw_buz.Button_State().ToString(), 0);
            if (m_cngflg)
            {
                if (this._sw_buz.Button_State())
                {
                    DatabeseClass.SetBUZ(1);
                }
                else
                {
                    DatabeseClass.SetBUZ(0);
                }
            }
        }

        private void SONCMDtextBox_TextChanged(object sender, EventArgs e)
        {

        }

        private void SOFFCMDtextBox_TextChanged(object sender, EventArgs e)
        {

        }

        private void MYNAMEtextBox_TextChanged(object sender, EventArgs e)
        {
            // The device name is stored on every keystroke.
            DatabeseClass.SetMYNAME(this.MYNAMEtextBox.Text);
            }

        private void LINKUPTOUTnumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            // The rounded value is written back to the spinner. When it differs, ValueChanged
            // fires again and the handler reruns with the adjusted value, so the stored value is
            // the rounded one.
            LINKUPTOUTnumericUpDown.Value = Utils.RoundDown(LINKUPTOUTnumericUpDown.Value, 100); //以下切り捨て
            DatabeseClass.SetLINKUPTOUT((int)this.LINKUPTOUTnumericUpDown.Value);
            }

        private void WLANCHnumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            // The wireless channel is stored as the spinner's int value.
            DatabeseClass.SetWLANCH((int)this.WLANCHnumericUpDown.Value);
            }

        private void SW_cmdres_EVENT(object sender, EventArgs e)
        {
            // The command response switch follows the m_cngflg-gated 0/1 rule.
            DatabeseClass.WriteMSG("ボタンステータス：" + this._sw_cmdres.Button_State().ToString(), 0);
            if (m_cngflg)
            {
                if (this._sw_cmdres.Button_State())
                {
                    DatabeseClass.SetCMDRES(1);
                }
                else
                {
                    DatabeseClass.SetCMDRES(0);
                }
            }
        }

        /// <summary>
        /// CTRLCHARradioButton1 checked stores 0, otherwise 1.
        /// </summary>
        private void CTRLCHARradioButton1_CheckedChanged(object sender, EventArgs e)
        {
            int val = 0;
            if (this.CTRLCHARradioButton1.Checked)
            {
                val = 0;
            }
            else
            {
                val = 1;
            }
            DatabeseClass.SetCTRLCHAR(val);
        }

        private void SW_cclmode_EVENT(object sender, EventArgs e)
        {

            DatabeseClass.WriteMSG("ボタンステータス：" + this._sw_cclmode.Button_State().ToString(), 0);
            // The CCL switch does not look at m_cngflg and writes nothing to the database. It runs
            // the exclusion check with 0 or 1 and then sends "CCLMODE=1" or "CCLMODE=0" straight
            // to the reader.
            var swon = this._sw_cclmode.Button_State();

            ctrlCommunicationExclusionCheck("CCL", swon == false ? 0 : 1);
            ReaderClass.Commandsend("CCLMODE=" + (swon ? "1" : "0"), 1500);
            }

        private void SW_etherNetIPMode_EVENT(object sender, EventArgs e)
        {

            DatabeseClass.WriteMSG("ボタンステータス：" + this._sw_etherNetIPMode.Button_State().ToString(), 0);
            // Like the CCL switch, this handler skips m_cngflg and the database. It runs the
            // exclusion check and then sends "IEMODE=1" or "IEMODE=0".
            var swon = this._sw_etherNetIPMode.Button_State();

            ctrlCommunicationExclusionCheck("EtherNetIP", swon == false ? 0 : 1);
            ReaderClass.Commandsend("IEMODE=" + (swon ? "1" : "0"), 1500);
        }

        private void SW_wifi_EVENT(object sender, EventArgs e)
        {
            // Wireless enable is stored as 1 or 0 only while m_cngflg is set.
            DatabeseClass.WriteMSG("ボタンステータス：" + this._sw_wifi.Button_State().ToString(), 0);
            if (m_cngflg)
            {
                if (this._sw_wifi.Button_State())
                {
                    DatabeseClass.SetWLANEN(1);
                }
                else
                {
                    DatabeseClass.SetWLANEN(0);
                }
            }
        }

        private void SW_trpcorrection_EVENT(object sender, EventArgs e)
        {
            // The trapezoid button handler also calls SetTRPCORRECTION(1) directly when the user
            // accepts the dialog.
            DatabeseClass.WriteMSG("ボタンステータス：" + this._sw_trpcorrection.Button_State().ToString(), 0);
            if (m_cngflg)
            {
                if (this._sw_trpcorrection.Button_State())
                {
                    DatabeseClass.SetTRPCORRECTION(1);
                }
                else
                {
                    DatabeseClass.SetTRPCORRECTION(0);
                }
            }
        }

        private void SW_shading_EVENT(object sender, EventArgs e)
        {
            // Shading correction follows the same m_cngflg-gated 0/1 rule.
            DatabeseClass.WriteMSG("ボタンステータス：" + this._sw_shading.Button_State().ToString(), 0);
            if (m_cngflg)
            {
                if (this._sw_shading.Button_State())
                {
                    DatabeseClass.SetSHDCORRECTION(1);
                }
                else
                {
                    DatabeseClass.SetSHDCORRECTION(0);
                }
            }
        }

        private void UAMODEcomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The UA mode is stored as the raw combo index; the directory and file name below are
            // stored on every text change.
            DatabeseClass.SetUAMODE(this.UAMODEcomboBox.SelectedIndex);
            }

        private void UADIRtextBox_TextChanged(object sender, EventArgs e)
        {
            DatabeseClass.SetUADIR(this.UADIRtextBox.Text);
            }

        private void UATXTNAMEtextBox_TextChanged(object sender, EventArgs e)
        {
            DatabeseClass.SetUATXTNAME(this.UATXTNAMEtextBox.Text);
            }

        /// <summary>
        /// This pair is the reverse of the others: UATXTMODEradioButton1 checked stores 1 and
        /// unchecked stores 0.
        /// </summary>
        private void UATXTMODEradioButton1_CheckedChanged(object sender, EventArgs e)
        {
            int val = 0;
            if (this.UATXTMODEradioButton1.Checked)
            {
                val = 1;
            }
            else
            {
                val = 0;
            }
            DatabeseClass.SetUATXTMODE(val);
        }

        private void UATXTSEPAtextBox_TextChanged(object sender, EventArgs e)
        {
        }

        private void ComboBox_UATXTSEPA_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The separator and file type below are stored as the combo index plus 1, so the first
            // entry becomes 1.
            DatabeseClass.SetUATXTSEPA(this.ComboBox_UATXTSEPA.SelectedIndex + 1);
            }

        private void UAFILETYPEcomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            DatabeseClass.SetUAFILETYPE(this.UAFILETYPEcomboBox.SelectedIndex + 1);
            }
        #endregion

        #region IMAGE解析タブ

        /// <summary>
        /// The first checked button among 1, 2 and 3 gives 0, 1 or 2. If none of them is checked, 3
        /// is stored.
        /// </summary>
        private void IMGSELradioButton1_CheckedChanged(object sender, EventArgs e)
        {
            int val = 0;
            if (this.IMGSELradioButton1.Checked)
            {
                val = 0;
            }
            else if (this.IMGSELradioButton2.Checked)
            {
                val = 1;
            }
            else if (this.IMGSELradioButton3.Checked)
            {
                val = 2;
            }
            else
            {
                val = 3;
            }
            DatabeseClass.SetIMGSEL(val);
            }

        private void CAMFLIPcomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The camera flip setting is the raw combo index.
            DatabeseClass.SetCAMFLIP(this.CAMFLIPcomboBox.SelectedIndex);
            }

        #endregion

        private void numericUpDown4_ValueChanged(object sender, EventArgs e)
        {
        }

        private void Numeric_cellSize2_ValueChanged(object sender, EventArgs e)
        {
        }

        private void Numeric_ketsuzo2_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numericUpDown10_ValueChanged(object sender, EventArgs e)
        {
            // numericUpDown10 feeds CONTINTVL and numericUpDown11 feeds CONTVTIM, each as an int.
            DatabeseClass.SetCONTINTVL((int)this.numericUpDown10.Value);
        }

        private void numericUpDown11_ValueChanged(object sender, EventArgs e)
        {
            DatabeseClass.SetCONTVTIM((int)this.numericUpDown11.Value);
        }

        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {

        }




        //ソケット通信で情報送る部分見たようにIPが正しいかみるやつつくる
        private bool checkIpString(string ipAddress,
            int mode_m = 0) //モードを0:READER,1:FTPC,2:PLC
        {
            // The checks run in a fixed order: empty text, length, pattern, the range of each
            // group, then mode-specific rules on the first group only. The first failing check
            // returns false.
            if (string.IsNullOrEmpty(ipAddress))
            {
                DatabeseClass.WriteMSG("ipAddress is null or empty", 0);
                return false;
            }

            if (ipAddress.Length < 7 || ipAddress.Length > 15)
            {
                DatabeseClass.WriteMSG("ipAddress is illegal format (" + ipAddress + ")", 0);
                return false;
            }

            // [注意] IPアドレスに関するチェック処理を簡素化しているため、実行には十分ご注意ください
            Match ipParse = Regex.Match(ipAddress, @"^(\d+)\.(\d+)\.(\d+)\.(\d+)$");

            if (!ipParse.Success)
            {
                DatabeseClass.WriteMSG("ipAddress is illegal format (" + ipAddress + ")", 0);
                return false;
            }

            for (int i = 1; i < 5; i++)
            {
                // Every group must parse as a byte; "256" fails here while "0" and "255" pass.
                if (!isInByteRange(ipParse.Groups[i].Value))
                {
                    DatabeseClass.WriteMSG("ipAddress is illegal format (" + ipAddress + ")", 0);
                    return false;
                }

                if (i == 1)
                {
                    DatabeseClass.WriteMSG(ipParse.Groups[i].Value, 0);
                    Byte ipAddressTrue;
                    // This group has already passed isInByteRange, so the parse succeeds and
                    // ipAddressTrue holds its value for the range test below.
                    Byte.TryParse(ipParse.Groups[i].Value, out ipAddressTrue);
                    if (mode_m == 0)
                    {
                        if (ipParse.Groups[i].Value == "0")
                        {
                            return false;
                        }

                        if (ipParse.Groups[i].Value == "127")
                        {
                            return false;
                        }

                        if (ipAddressTrue >= 224 && ipAddressTrue <= 255)
                        {
                            return false;
                        }
                    }
                    else if (mode_m == 1)
                    {
                        if (ipParse.Groups[i].Value == "127")
                        {
                            return false;
                        }

                        if (ipParse.Groups[i].Value == "255")
                        {
                            return false;
                        }
                    }
                    else if (mode_m == 2)
                    {
                        if (ipParse.Groups[i].Value == "0")
                        {
                            return false;
                        }

                        if (ipParse.Groups[i].Value == "127")
                        {
                            return false;
                        }

                        if (ipParse.Groups[i].Value == "255")
                        {
                            return false;
                        }
                    }

                }
            }
            // Reaching the end means all four groups passed, which also covers modes with no
            // first-group rules.
            return true;
        }

        // 各ブロックが0～255の範囲かどうかチェック
        private bool isInByteRange(string block)
        {
            byte v;
            // Byte.TryParse succeeds only for values 0 to 255. After the regex only digit strings
            // arrive, so "0007" gives true and "300" gives false.
            return (Byte.TryParse(block, out v) == true) ? true : false;
        }

        private void IP1ADRtextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits, backspace (8) and '.' (46) are let through. Any other typed character is
            // suppressed by setting Handled, but text pasted into the box does not pass through
            // KeyPress.
            if(e.KeyChar < '0' || '9' < e.KeyChar)
            {
                // 8 バックスペース
                // 46 ドット
                if (e.KeyChar != 8 && e.KeyChar != 46)
                {
                    e.Handled = true;
                }
            }
        }



        /*******************2022.03.01 接続機能のBR ******************/
        //コンボボックスのイベント
        private void BR_textBox_TextChanged(object sender, EventArgs e)
        {

        }

        private void ComboBox_BR_1_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Choosing index 0 in the first combo resets combos 2 to 5 to index 0 and disables
            // them. Any other index enables only combo 2, and the later combos stay as they are.
            if (ComboBox_BR_1.SelectedIndex == 0)
            {
                ComboBox_BR_2.SelectedIndex = 0;
                ComboBox_BR_2.Enabled = false;

                comboBox_BR_3.SelectedIndex = 0;
                comboBox_BR_3.Enabled = false;

                comboBox_BR_4.SelectedIndex = 0;
                comboBox_BR_4.Enabled = false;

                comboBox_BR_5.SelectedIndex = 0;
                comboBox_BR_5.Enabled = false;
            }
            else
            {
                ComboBox_BR_2.Enabled = true;
            }

            //BR桁数を記録
            int brdigitcount = 0;                            //BR桁数
            // The digit count is the number of the last combo, in order 1 to 5, whose index is not
            // 0, because each later test overwrites the earlier one. For example, indexes 3, 2, 0,
            // 0, 0 give 2, and a first index of 0 always gives 0, since the others were reset
            // above.
            if (ComboBox_BR_1.SelectedIndex != 0)
            {
                brdigitcount = 1;
            }
            if (ComboBox_BR_2.SelectedIndex != 0)
            {
                brdigitcount = 2;
            }
            if (comboBox_BR_3.SelectedIndex != 0)
            {
                brdigitcount = 3;
            }
            if (comboBox_BR_4.SelectedIndex != 0)
            {
                brdigitcount = 4;
            }
            if (comboBox_BR_5.SelectedIndex != 0)
            {
                brdigitcount = 5;
            }

            // Only the first combo's index is stored here, as position 1, together with the digit
            // count worked out above.
            DatabeseClass.SetBR(ComboBox_BR_1.SelectedIndex, 1, brdigitcount);

        }

        /***********************************************************/

    }

}
