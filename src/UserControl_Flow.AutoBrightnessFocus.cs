/*
 * Drives two toggle runs against the reader, brightness adjustment and automatic focus, plus the
 * two settings buttons that hand an ROI number to Aout_LAN. Flag_Aout is the shared marker that a
 * run is active; each run's button Tag (1 running, 0 idle) and text (msg_10_4 running, msg_10_5 or
 * msg_10_9 idle) mirror it, and the other buttons are disabled for the run's length. A brightness
 * start sends STPSHUTTLIM, FCSAREA and, with NewFOUCS, FCSDIST through ReaderClass.Commandsend,
 * then asks _main to turn the LED on and rolls back if that fails. A focus start sends STPSHUTTLIM
 * and calls _main.Aout_FOCUS_ON, and aoutsetting_FOCUS later takes a count and a result code,
 * shows the matching message and brings the controls back to idle. A CommandSendException on a
 * start path switches the application offline through EventProxy and calls aoutsetting_off(1)
 * before returning.
 */
using System;
using System.Windows.Forms;
using System.Text.RegularExpressions; //Required when using Regular Expressions
using System.Drawing;
using System.Drawing.Imaging;

namespace AlvaTro
{
    public partial class UserControl_Flow : UserControl
    {
        /// <summary>
        /// Toggle handler for brightness adjustment: with Flag_Aout false it starts a run, with
        /// Flag_Aout true it stops whatever run is active and turns the LED off. The arrow images
        /// and groupBox4 colour are reset before the offline check, so they change even when the
        /// click does nothing else.
        /// </summary>
        private void Button_Adjust_Brightness2_Click(object sender, EventArgs e)
        {
            //2019/06/17──────────────────────────────────────>

            pictureBox2.Image = AlvaTro.Properties.Resources.矢印;

            pictureBox3.Image = AlvaTro.Properties.Resources.矢印;

            pictureBox4.Image = AlvaTro.Properties.Resources.矢印;
            pictureBox4_m.Image = AlvaTro.Properties.Resources.矢印;

            // aoutsetting_FOCUS paints groupBox4 red after a successful focus on the symbol tab;
            // starting a brightness run clears that mark.
            groupBox4.ForeColor = System.Drawing.Color.Black;

            //<──────────────────────────────────2019/06/17

            //オフライン
            if (SingletonModel.Instance.offline == true)
            {
                // Offline: the offline state goes to _main and the handler leaves before
                // Flag_Aout, Tags or any device command are touched. RemovePeekMessage at the end
                // is skipped too.
                if (_main != null)
                {
                    _main.Set_offline(true, 1);
                }

                return;
            }

            // ledsetting_focas shows the LED message only once ledcount is above 2, so each new
            // brightness run starts that count again at zero.
            SingletonModel.Instance.ledcount = 0;

            // An open pop message is closed first so it does not stay over the view during the
            // run.
            if (SingletonModel.Instance._poptext != null)
            {
                _main.popMessageclose();
            }

            SingletonModel.Instance._backupImage = false;

            // Flag_Aout is also set by the focus handler, so a click here while a focus run is
            // active takes the stop branch below.
            if (Flag_Aout == false)
            {
                //リアルコマンドウインドウを解除
                if (SingletonModel.Instance.NewVer > 0)
                {
                    // The tab switch on _main only happens when NewVer is above zero.
                    _main.Aout_Cheng_Tab(0);
                }

                Flag_Aout = true;

                // Tag holds a boxed int, and Button_autoset_focas2_Click casts it back with (int)
                // to learn whether a brightness run is active, so the value must stay an int and
                // never be left null.
                Button_Adjust_Brightness2.Tag = 1;
                Button_Adjust_Brightness2.Text = AlvaTro.Properties.Resources.msg_10_4;
                // leddsp_m stays false for the length of the run; the stop branch sets it back to
                // true.
                SingletonModel.Instance.leddsp_m = false;

                // Focus, settings and test buttons are disabled so no second operation can start
                // while this run owns the reader.
                Button_autoset_focas2.Enabled = false;
                button_aoutsetting.Enabled = false;
                button_aouttest.Enabled = false;

                button_aoutsetting_m.Enabled = false;
                button_aouttest_m.Enabled = false;
                //2019/12/12───────────────────────────────────────────────────>

                if (SingletonModel.Instance.machinevisionmode == 1) //マシンビジョン
                {
                    // In machine vision mode the three extra brightness buttons carry the same Tag
                    // and text as the main one, and the matching focus, SIM and settings buttons
                    // are disabled with it.
                    Button_Adjust_Brightness_2m.Tag = 1;
                    Button_Adjust_Brightness_3m.Tag = 1;
                    Button_Adjust_Brightness_5m.Tag = 1;

                    Button_Adjust_Brightness_2m.Text = AlvaTro.Properties.Resources.msg_10_4;
                    Button_Adjust_Brightness_3m.Text = AlvaTro.Properties.Resources.msg_10_4;
                    Button_Adjust_Brightness_5m.Text = AlvaTro.Properties.Resources.msg_10_4;

                    Button_autoset_focas_2m.Enabled = false;
                    Button_autoset_focas_3m.Enabled = false;
                    Button_autoset_focas_5m.Enabled = false;

                    //2019/10/17───────────────────────────────────────────────────>
                    SIMbutton1.Enabled = false;
                    SIMbutton2.Enabled = false;
                    SIMbutton3.Enabled = false;
                    //<────────────────────────────────────2019/10/17

                    //2020.04.27───────────────────────────────────────────────────>
                    button_aoutsetting_3m.Enabled = false;

                    button_aouttest_4m.Enabled = false;
                    button_save_4m.Enabled = false;
                    //<────────────────────────────────────2020.04.27

                    string chengzoom = Get_Zoom();
                    // The zoom value is read before the FCSRANGE checks run, so the blob-tab path
                    // can apply it again afterwards if those checks changed it.
                    try
                    {
                        //2021.06.24
                        //MultiROI時の1+2Dシンボル
                        if(tabControl1.SelectedIndex > 0)
                        {
                            System.Console.WriteLine("2023.06.16:checkBox5.Checked:" + checkBox_Blob_Current_Focus_Using.Checked.ToString());

                            // On a tab index above 0 the range check, MagFlg reset and zoom
                            // restore are skipped entirely when the current-focus box is ticked.
                            if (checkBox_Blob_Current_Focus_Using.Checked == false)
                            {
                                // Any CommandSendException from FCSRANGE2_CHK or FCSRANGE1_CHK
                                // lands in the catch below, before any shutter or area command is
                                // sent.
                                FCSRANGE2_CHK(1);

                                //2021.09.01
                                if (radioButton11.Checked == false)
                                {
                                    // MagFlg is kept only while radioButton11 is checked.
                                    SingletonModel.Instance.MagFlg = false;
                                }
                                // Get_Zoom returned an empty string means there is nothing to
                                // restore, so Set_Zoom is called only with a non-empty value.
                                if (chengzoom != "")
                                {
                                    Set_Zoom(chengzoom);
                                }
                            }

                        }
                        else
                        {
                            // On tab 0 MagFlg is always cleared, but FCSRANGE1_CHK(1) runs only
                            // when the symbol current-focus box is not ticked.
                            SingletonModel.Instance.MagFlg = false;

                            System.Console.WriteLine("2023.06.16:checkBox7.Checked:" + checkBox_Symbol_Current_Focus_Using.Checked.ToString());
                            if (checkBox_Symbol_Current_Focus_Using.Checked == false)
                            {
                                FCSRANGE1_CHK(1);
                            }
                        }
                    }
                    catch (CommandSendException)
                    {
                        // A send failure here switches to offline and leaves before any shutter or
                        // area setting goes out. Clean-up is left to aoutsetting_off(1).
                        EventProxy.CallSetOfflineEvent(true, 0);
                        aoutsetting_off(1);
                        return;
                    }

                }
                // gamen_loc(false) for the run; every path that ends the run calls gamen_loc(true)
                // again.
                gamen_loc(false);

                // The frame call is made with (false, true) before the commands go out and with
                // (false, false) once FCSAREA is sent; the end of the run uses (true, true).
                _main.Aout_waku_ONFF(false, true);
                //2019/12/12───────────────────────────────────────────────────<

                bool ledonoff = true;
                // ledonoff starts true, so the only thing that can undo this start is the result
                // of Aout_LED_ON below.
                try
                {
                    string setbuf;

                    // The zero-based selected index of ComboBox_Shutter is the argument, so
                    // choosing the third entry sends "STPSHUTTLIM=2"; this send uses
                    // ReaderClass.TimeOut while FCSAREA below uses a fixed 1000 ms.
                    setbuf = ReaderClass.Commandsend("STPSHUTTLIM=" + ComboBox_Shutter.SelectedIndex.ToString(), ReaderClass.TimeOut, "", "");

                    //190603
                    string shuttA;
                    // The stored area value is turned into a string and parsed back to int for
                    // SetFCSAREA, whose returned string becomes the FCSAREA argument.
                    shuttA = DatabeseClass.GetFCSAREA(1).ToString();

                    //2019/06/03──────────────────────────────────────>
                    shuttA = DatabeseClass.SetFCSAREA(int.Parse(shuttA), 1);
                    string sendstr = "FCSAREA=" + shuttA;
                    // The value and the reader's reply are both logged at level 10, one before and
                    // one after the send.
                    DatabeseClass.WriteMSG("2021.12.20:明るさ調整データ登録(retdat)：" + shuttA, 10);
                    string retstr = ReaderClass.Commandsend(sendstr, 1000, "", "");
                    DatabeseClass.WriteMSG("2021.12.21:明るさ調整データ登録(retdat)：" + retstr, 10);
                    //<──────────────────────────────────────2019/06/03
                    _main.Aout_waku_ONFF(false, false);

                    // FCSDIST is only sent when NewFOUCS is set; the 25000 ms timeout is far
                    // longer than the other commands here.
                    if (SingletonModel.Instance.NewFOUCS)
                    {
                        if (tabControl1.SelectedIndex > 0)
                        {
                            if (checkBox_Blob_Current_Focus_Using.Checked == false)
                            {
                                // With TOF ticked the distance is sent as -1; otherwise the
                                // numeric distance is cast to int, which truncates, so 120.7 would
                                // go out as "FCSDIST=120".
                                if (checkBox_TOF.Checked == true)
                                {
                                    setbuf = "FCSDIST=-1";

                                    DatabeseClass.WriteMSG("送信データ：" + setbuf, 0);
                                    string retbuf = ReaderClass.Commandsend(setbuf, 25000, "", "");
                                    DatabeseClass.WriteMSG("取得データ：" + retbuf, 0);
                                    // A reply containing "NAK," is only written to the console;
                                    // the run carries on and the LED is still switched on.
                                    if (Regex.IsMatch(retbuf, "NAK,") == true)
                                    {
                                        System.Console.WriteLine("2023.04.28:FCSDIST(1:NAK)" + retbuf); 
                                    }
                                }
                                else
                                {
                                    // The numeric value is truncated to int before it goes into
                                    // the command string.
                                    int fcsdist;
                                    fcsdist = (int)Numeric_Symbol_Read_Dist.Value;
                                    setbuf = "FCSDIST=" + fcsdist.ToString();

                                    DatabeseClass.WriteMSG("送信データ：" + setbuf, 0);
                                    string retbuf = ReaderClass.Commandsend(setbuf, 25000, "", "");
                                    DatabeseClass.WriteMSG("取得データ：" + retbuf, 0);

                                    // A NAK reply on the fixed-distance path is logged the same
                                    // way as on the TOF path and does not stop the run.
                                    if (Regex.IsMatch(retbuf, "NAK,") == true)
                                    {
                                        System.Console.WriteLine("2023.04.28:FCSDIST(2:NAK)" + retbuf);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // On tab 0 in machine vision mode Calc_Distance2(0) runs before the
                            // FCSDIST decision.
                            if (SingletonModel.Instance.machinevisionmode == 1) //マシンビジョン
                            {
                                Calc_Distance2(0);
                            }

                            // Outside machine vision mode FCSDIST is always sent on tab 0; in
                            // machine vision mode only when the symbol current-focus box is not
                            // ticked.
                            if ((checkBox_Symbol_Current_Focus_Using.Checked == false) || (SingletonModel.Instance.machinevisionmode != 1))
                            {
                                if (checkBox_TOF.Checked == true)
                                {
                                    setbuf = "FCSDIST=-1";

                                    DatabeseClass.WriteMSG("送信データ：" + setbuf, 0);
                                    string retbuf = ReaderClass.Commandsend(setbuf, 25000, "", "");
                                    DatabeseClass.WriteMSG("取得データ：" + retbuf, 0);
                                    if (Regex.IsMatch(retbuf, "NAK,") == true)
                                    {
                                        System.Console.WriteLine("2023.04.28:FCSDIST(1:NAK)" + retbuf);
                                    }
                                }
                                else
                                {
                                    int fcsdist;
                                    fcsdist = (int)Numeric_Symbol_Read_Dist.Value;
                                    setbuf = "FCSDIST=" + fcsdist.ToString();

                                    DatabeseClass.WriteMSG("送信データ：" + setbuf, 0);
                                    string retbuf = ReaderClass.Commandsend(setbuf, 25000, "", "");
                                    DatabeseClass.WriteMSG("取得データ：" + retbuf, 0);
                                    if (Regex.IsMatch(retbuf, "NAK,") == true)
                                    {
                                        System.Console.WriteLine("2023.04.28:FCSDIST(2:NAK)" + retbuf);
                                    }
                                }
                            }
                        }
                    }

                    // ledonoff is still true here, so Aout_LED_ON is always tried; a false result
                    // turns the start into a rollback below.
                    if (ledonoff == true)
                    {
                        ledonoff = _main.Aout_LED_ON(false);
                    }

                    // Rollback when the LED could not be switched on: Flag_Aout, Tags, texts and
                    // buttons return to their idle values and the view is unlocked.
                    if (ledonoff == false)
                    {
                        Flag_Aout = false;

                        Button_Adjust_Brightness2.Tag = 0;
                        Button_Adjust_Brightness2.Text = AlvaTro.Properties.Resources.msg_10_5;
                        Button_autoset_focas2.Enabled = true;
                        button_aoutsetting.Enabled = true;
                        button_aouttest.Enabled = true;

                        if (SingletonModel.Instance.machinevisionmode == 1) //マシンビジョン
                        {
                            Button_Adjust_Brightness_2m.Tag = 0;
                            Button_Adjust_Brightness_3m.Tag = 0;
                            Button_Adjust_Brightness_5m.Tag = 0;

                            Button_Adjust_Brightness_2m.Text = AlvaTro.Properties.Resources.msg_10_5;
                            Button_Adjust_Brightness_3m.Text = AlvaTro.Properties.Resources.msg_10_5;
                            Button_Adjust_Brightness_5m.Text = AlvaTro.Properties.Resources.msg_10_5;

                            Button_autoset_focas_2m.Enabled = true;
                            Button_autoset_focas_3m.Enabled = true;
                            Button_autoset_focas_5m.Enabled = true;

                            //2019/10/17───────────────────────────────────────────────────>
                            SIMbutton1.Enabled = true;
                            SIMbutton2.Enabled = true;
                            SIMbutton3.Enabled = true;
                            //<────────────────────────────────────2019/10/17

                            //2020.04.27──────────────────────────────────────────────────>
                            button_aoutsetting_3m.Enabled = true;

                            button_aouttest_4m.Enabled = true;
                            button_save_4m.Enabled = true;
                            //<───────────────────────────────────2020.04.27
                        }
                        // The view is unlocked and the frame shown again, matching what the stop
                        // branch does after a normal run.
                        gamen_loc(true);
                        //2019/12/12───────────────────────────────────────────────────>
                        _main.Aout_waku_ONFF(true, true);
                        //2019/12/12───────────────────────────────────────────────────<
                    }
                }
                catch (CommandSendException)
                {
                    // A failed STPSHUTTLIM, FCSAREA or FCSDIST send ends here; commands already
                    // accepted by the reader are not sent back.
                    EventProxy.CallSetOfflineEvent(true, 0);
                    aoutsetting_off(1);
                    return;
                }
            }
            else
            {
                // Stop branch: reached whenever Flag_Aout is true, whether the active run was
                // brightness or focus.
                Flag_Aout = false;

                Button_Adjust_Brightness2.Tag = 0;
                Button_Adjust_Brightness2.Text = AlvaTro.Properties.Resources.msg_10_5;
                // leddsp_m returns to true, undoing the false set when the run started.
                SingletonModel.Instance.leddsp_m = true;

                Button_autoset_focas2.Enabled = true;
                button_aoutsetting.Enabled = true;
                button_aouttest.Enabled = true;
                // In machine vision mode the extra brightness, focus, SIM and settings buttons are
                // put back to idle as well.
                if (SingletonModel.Instance.machinevisionmode == 1) //マシンビジョン
                {
                    Button_Adjust_Brightness_2m.Tag = 0;
                    Button_Adjust_Brightness_3m.Tag = 0;
                    Button_Adjust_Brightness_5m.Tag = 0;

                    Button_Adjust_Brightness_2m.Text = AlvaTro.Properties.Resources.msg_10_5;
                    Button_Adjust_Brightness_3m.Text = AlvaTro.Properties.Resources.msg_10_5;
                    Button_Adjust_Brightness_5m.Text = AlvaTro.Properties.Resources.msg_10_5;

                    Button_autoset_focas_2m.Enabled = true;
                    Button_autoset_focas_3m.Enabled = true;
                    Button_autoset_focas_5m.Enabled = true;

                    //2019/10/17───────────────────────────────────────────────────>
                    SIMbutton1.Enabled = true;
                    SIMbutton2.Enabled = true;
                    SIMbutton3.Enabled = true;
                    //<────────────────────────────────────2019/10/17

                    //2020.04.27───────────────────────────────────────────────────>
                    button_aoutsetting_3m.Enabled = true;

                    button_aouttest_4m.Enabled = true;
                    button_save_4m.Enabled = true;
                    //<────────────────────────────────────2020.04.27
                }
                // The view is unlocked before the LED is turned off and the frame shown again.
                gamen_loc(true);
                _main.Aout_LED_OFF();
                //2019/12/12───────────────────────────────────────────────────>
                _main.Aout_waku_ONFF(true, true);
                //2019/12/12───────────────────────────────────────────────────<

            }
            // Reached after a start, a rollback or a stop; the offline exit and the exception
            // exits return before this call.
            PlatformInvoke.RemovePeekMessage.Invoke();
        }

        /// <summary>
        /// Puts every brightness control back to idle and clears Flag_Aout without sending anything
        /// to the reader or switching the LED off. gamen_loc is marshalled through this.Invoke,
        /// which waits for the UI thread to run it, and DoEvents then lets queued window messages
        /// be handled.
        /// </summary>
        public void ledsetting_off()
        {
            Flag_Aout = false;

            Button_Adjust_Brightness2.Tag = 0;
            Button_Adjust_Brightness2.Text = AlvaTro.Properties.Resources.msg_10_5;
            Button_autoset_focas2.Enabled = true;
            button_aoutsetting.Enabled = true;
            button_aouttest.Enabled = true;

            button_aoutsetting_m.Enabled = true;
            button_aouttest_m.Enabled = true;

            //2019/12/12───────────────────────────────────────────────────>
            if (SingletonModel.Instance.machinevisionmode == 1) //マシンビジョン
            {
                Button_Adjust_Brightness_2m.Tag = 0;
                Button_Adjust_Brightness_3m.Tag = 0;
                Button_Adjust_Brightness_5m.Tag = 0;

                Button_Adjust_Brightness_2m.Text = AlvaTro.Properties.Resources.msg_10_5;
                Button_Adjust_Brightness_3m.Text = AlvaTro.Properties.Resources.msg_10_5;
                Button_Adjust_Brightness_5m.Text = AlvaTro.Properties.Resources.msg_10_5;

                Button_autoset_focas_2m.Enabled = true;
                Button_autoset_focas_3m.Enabled = true;
                Button_autoset_focas_5m.Enabled = true;

                //2019/10/17───────────────────────────────────────────────────>
                SIMbutton1.Enabled = true;
                SIMbutton2.Enabled = true;
                SIMbutton3.Enabled = true;
                //<────────────────────────────────────2019/10/17

                //2020.04.27───────────────────────────────────────────────────>
                button_aoutsetting_3m.Enabled = true;

                button_aouttest_4m.Enabled = true;
                button_save_4m.Enabled = true;
                //<────────────────────────────────────2020.04.27
            }
            this.Invoke(new Action(() =>
            {
                gamen_loc(true);
            }));
            System.Windows.Forms.Application.DoEvents();
        }

        /// <summary>
        /// Queries the reader's TBL0SHUTT and TBL0GAIN tables, only in machine vision mode with
        /// NewVer above zero, with 5000 ms timeouts.
        /// </summary>
        public void led_setmode()
        {
            System.Console.WriteLine("2023.10.23:==============================================================led_setmode:");

            if((SingletonModel.Instance.machinevisionmode == 1)&&(SingletonModel.Instance.NewVer > 0))
            {
                try
                {
                    //"TBL0SHUTT=2054\r"
                    string rbuf = ReaderClass.Commandsend("!TBL0SHUTT", 5000, "", "");
                    System.Console.WriteLine("2023.08.08:TBL0SHUTT:" + rbuf);
                    // The pattern takes the text from "TBL0SHUTT=" up to a carriage return; the
                    // match is only written to the console, and rbuf is then reused for the next
                    // query.
                    if (Regex.IsMatch(rbuf, "TBL0SHUTT=.*\r") == true)
                    {
                        Match m = Regex.Match(rbuf, "TBL0SHUTT=.*\r");
                        System.Console.WriteLine("マッチデータ：" + m.Value);
                        rbuf = m.Value;
                        System.Console.WriteLine(rbuf);
                    }

                    // The gain query follows the shutter query in the same try, so a failed
                    // shutter query means gain is never asked.
                    rbuf = ReaderClass.Commandsend("!TBL0GAIN", 5000, "", "");
                    System.Console.WriteLine("2023.10.04:TBL0GAIN(1):" + rbuf);
                    if (Regex.IsMatch(rbuf, "TBL0GAIN=.*\r") == true)
                    {
                        Match m = Regex.Match(rbuf, "TBL0GAIN=.*\r");
                        System.Console.WriteLine("マッチデータ：" + m.Value);
                        rbuf = m.Value;
                        System.Console.WriteLine(rbuf);
                    }
                }
                catch (CommandSendException)
                {
                    // A send failure switches the application offline; unlike the start handlers,
                    // no aoutsetting_off call follows.
                    EventProxy.CallSetOfflineEvent(true, 0);
                }
            }

        }
        /// <summary>
        /// Enables or disables all four focus buttons at once. With onoff true it also switches
        /// pictureBox2 to the 矢印2 image and may show the LED message; with onoff false pictureBox2
        /// goes back to 矢印.
        /// </summary>
        public void ledsetting_focas(bool onoff)
        {
            bool sancsFlg;
            sancsFlg = SingletonModel.Instance.sancsFlg;

            Button_autoset_focas2.Enabled = onoff;

            Button_autoset_focas_2m.Enabled = onoff;
            Button_autoset_focas_3m.Enabled = onoff;
            Button_autoset_focas_5m.Enabled = onoff;

            if (onoff == true)
            {
                pictureBox2.Image = AlvaTro.Properties.Resources.矢印2;

                // The message needs led_msg false and ledcount above 2; with ledcount 3 and
                // led_msg false it shows, with ledcount 2 it does not.
                if ((led_msg == false) && (SingletonModel.Instance.ledcount > 2))
                {
                    //2021/12/20
                    if (SingletonModel.Instance.machinevisionmode == 1)//マシンビジョン
                    {
                        // In machine vision mode the message is skipped while the current tab's
                        // current-focus box is ticked; outside that mode it always shows once the
                        // count condition holds.
                        if (tabControl1.SelectedIndex > 0)
                        {
                            if (checkBox_Blob_Current_Focus_Using.Checked == false)
                            {
                                Led_msgchek();
                            }
                        }
                        else
                        {
                            if (checkBox_Symbol_Current_Focus_Using.Checked == false)
                            {
                                Led_msgchek();
                            }
                        }
                    }
                    else
                    {
                        Led_msgchek();
                    }
                }
            }
            else
            {
                pictureBox2.Image = AlvaTro.Properties.Resources.矢印;
            }
            // Lets pending paint messages run so the new enabled states and image appear at once.
            System.Windows.Forms.Application.DoEvents();
        }
        //20190329
        private void Led_msgchek()
        {
            // The control is disabled while the modal dialog is open. The dialog's check state is
            // read before Dispose and stored in led_msg, so once the user ticks it
            // ledsetting_focas stops showing the message.
            this.Enabled = false;
            Window_msg test = new Window_msg();
            test.set_msg(this.Text + AlvaTro.Properties.Resources.msg_10_6);

            test.set_chk(true, AlvaTro.Properties.Resources.msg_10_7, false);
            test.set_btnmsg(AlvaTro.Properties.Resources.msg_confirm);
            test.set_size(150, 420);
            test.set_ichi(1);
            test.ShowInTaskbar = false;
            test.StartPosition = FormStartPosition.CenterScreen;
            test.ShowDialog();

            bool fl = test.Get_chk();

            test.Dispose();
            led_msg = fl;
            this.Enabled = true;

            this.Focus();
        }

        /// <summary>
        /// The stored 2D type is one-based while the combo indexes are zero-based: a stored 2
        /// selects index 1. A stored 0 gives index -1, which clears the selection, and a value past
        /// the item count makes the setter throw ArgumentOutOfRangeException.
        /// </summary>
        private void Inji_CheckedChanged()
        {
            int j = DatabeseClass.GetPQTYPE2D();
            comboBox2.SelectedIndex = j - 1;
            comboBox3.SelectedIndex = j - 1;

            // Ticking checkBox1 with ReadFlg set raises Numeric_ketsuzo2 to at least 6, so 4
            // becomes 6 and a message tells the user; then PQTX is set to 1, both combos are
            // enabled and graph mode 1 is chosen.
            if (checkBox1.Checked == true)
            {
                //190622
                if ((SingletonModel.Instance.ReadFlg == true)
                && (Numeric_ketsuzo2 < 6))
                {
                    Numeric_ketsuzo2 = 6;
                    System.Windows.Forms.MessageBox.Show(AlvaTro.Properties.Resources.msg_10_8, AlvaTro.Properties.Resources.msg_confirm, MessageBoxButtons.OK);
                }

                DatabeseClass.SetPQTX(1);
                comboBox2.Enabled = true;
                comboBox3.Enabled = true;

                _main.Set_grfmode(1);
            }
            else
            {
                // Unticking stores PQTX 0, disables both combos and selects graph mode 0.
                DatabeseClass.SetPQTX(0);
                comboBox2.Enabled = false;
                comboBox3.Enabled = false;

                _main.Set_grfmode(0);
            }
        }

        /// <summary>
        /// Toggle handler for automatic focus. The offline check comes before any image reset here,
        /// unlike the brightness handler.
        /// </summary>
        private void Button_autoset_focas2_Click(object sender, EventArgs e)
        {

            //オフライン
            if (SingletonModel.Instance.offline == true)
            {
                if (_main != null)
                {
                    _main.Set_offline(true, 1);
                }

                return;
            }

            //2019/06/17──────────────────────────────────────>

            pictureBox2.Image = AlvaTro.Properties.Resources.矢印;

            pictureBox3.Image = AlvaTro.Properties.Resources.矢印;

            pictureBox4.Image = AlvaTro.Properties.Resources.矢印;
            pictureBox4_m.Image = AlvaTro.Properties.Resources.矢印;

            groupBox4.ForeColor = System.Drawing.Color.Black;

            //<──────────────────────────────────2019/06/17

            if (Flag_Aout == true)
            {
                // A brightness run is active (Flag_Aout true and brightness Tag 1): it is stopped
                // and the LED switched off. Flag_Aout then reads false, so this same click goes on
                // to start focus. When Flag_Aout is true because focus is running, this block is
                // skipped and the else branch below stops focus.
                if ((int)Button_Adjust_Brightness2.Tag == 1)
                {
                    Flag_Aout = false;

                    Button_Adjust_Brightness2.Tag = 0;
                    Button_Adjust_Brightness_2m.Tag = 0;
                    Button_Adjust_Brightness_3m.Tag = 0;
                    Button_Adjust_Brightness_5m.Tag = 0;

                    Button_Adjust_Brightness2.Text = AlvaTro.Properties.Resources.msg_10_5;
                    Button_Adjust_Brightness_2m.Text = AlvaTro.Properties.Resources.msg_10_5;
                    Button_Adjust_Brightness_3m.Text = AlvaTro.Properties.Resources.msg_10_5;
                    Button_Adjust_Brightness_5m.Text = AlvaTro.Properties.Resources.msg_10_5;

                    _main.Aout_LED_OFF();
                }
            }

            // All focus buttons are disabled first; the start branch enables them again so the run
            // can be stopped, while the stop branch leaves them disabled until aoutsetting_FOCUS
            // re-enables them.
            Button_autoset_focas2.Enabled = false;

            Button_autoset_focas_2m.Enabled = false;
            Button_autoset_focas_3m.Enabled = false;
            Button_autoset_focas_5m.Enabled = false;

            if (SingletonModel.Instance._poptext != null)
            {
                _main.popMessageclose();
            }

            SingletonModel.Instance._backupImage = false;

            if (Flag_Aout == false)
            {
                //リアルコマンドウインドウを解除
                if (SingletonModel.Instance.NewVer > 0)
                {
                    _main.Aout_Cheng_Tab(0);
                }
                // RealsendFlg stays true for the whole focus run; aoutsetting_FOCUS sets it back
                // to false at the end.
                SingletonModel.Instance.RealsendFlg = true;

                Flag_Aout = true;

                // Tag 1 and msg_10_4 mark the focus run as active; aoutsetting_FOCUS sets Tag 0
                // and msg_10_9.
                Button_autoset_focas2.Tag = 1;
                Button_autoset_focas2.Text = AlvaTro.Properties.Resources.msg_10_4;
                Button_autoset_focas2.Enabled = true;
                Button_Adjust_Brightness2.Enabled = false;
                button_aoutsetting.Enabled = false;
                button_aouttest.Enabled = false;

                button_aoutsetting_m.Enabled = false;
                button_aouttest_m.Enabled = false;

                //2019/12/12───────────────────────────────────────────────────>
                if (SingletonModel.Instance.machinevisionmode == 1) //マシンビジョン
                {
                    Button_autoset_focas_2m.Tag = 1;
                    Button_autoset_focas_3m.Tag = 1;
                    Button_autoset_focas_5m.Tag = 1;

                    Button_autoset_focas_2m.Text = AlvaTro.Properties.Resources.msg_10_4;
                    Button_autoset_focas_3m.Text = AlvaTro.Properties.Resources.msg_10_4;
                    Button_autoset_focas_5m.Text = AlvaTro.Properties.Resources.msg_10_4;

                    Button_autoset_focas_2m.Enabled = true;
                    Button_autoset_focas_3m.Enabled = true;
                    Button_autoset_focas_5m.Enabled = true;

                    Button_Adjust_Brightness_2m.Enabled = false;
                    Button_Adjust_Brightness_3m.Enabled = false;
                    Button_Adjust_Brightness_5m.Enabled = false;

                    //2019/10/17───────────────────────────────────────────────────>
                    SIMbutton1.Enabled = false;
                    SIMbutton2.Enabled = false;
                    SIMbutton3.Enabled = false;
                    //<────────────────────────────────────2019/10/17

                    //2020.04.27───────────────────────────────────────────────────>
                    button_aoutsetting_3m.Enabled = false;

                    button_aouttest_4m.Enabled = false;
                    button_save_4m.Enabled = false;
                    //<────────────────────────────────────2020.04.27

                    string chengzoom = Get_Zoom();

                    // Same zoom handling as the brightness start, but the FCSRANGE checks here run
                    // whatever state the current-focus boxes are in.
                    try
                    {
                        //2021.06.24
                        //MultiROI時の1+2Dシンボル
                        if (tabControl1.SelectedIndex > 0)
                        {
                            FCSRANGE2_CHK(1);

                            //2021.09.01
                            if (radioButton11.Checked == false)
                            {
                                SingletonModel.Instance.MagFlg = false;
                            }

                            if (chengzoom != "")
                            {
                                Set_Zoom(chengzoom);
                            }

                        }
                        else
                        {
                            SingletonModel.Instance.MagFlg = false;

                            FCSRANGE1_CHK(1);
                        }
                    }
                    catch (CommandSendException)
                    {
                        EventProxy.CallSetOfflineEvent(true, 0);
                        aoutsetting_off(1);
                        return;
                    }
                }
                //2019/12/12───────────────────────────────────────────────────<

                gamen_loc(false);

                string setbuf;

                // The shutter limit is the zero-based combo index, as in the brightness start; the
                // reader's reply is not read.
                setbuf = "STPSHUTTLIM=" + ComboBox_Shutter.SelectedIndex.ToString();
                try
                {
                    ReaderClass.Commandsend(setbuf, ReaderClass.TimeOut, "", "");
                }
                catch (CommandSendException)
                {
                    EventProxy.CallSetOfflineEvent(true, 0);
                    aoutsetting_off(1);
                    return;
                }
                //2019/12/12───────────────────────────────────────────────────>
                _main.Aout_waku_ONFF(false, true);
                //2019/12/12───────────────────────────────────────────────────<

                SingletonModel.Instance.leddsp_m = false;

                // Focus starts with the TOF flag and the read distance truncated to int, so 85.9
                // is passed as 85.
                _main.Aout_FOCUS_ON(checkBox_TOF.Checked, (int)Numeric_Symbol_Read_Dist.Value);//190114
                // Only on the start path; the stop branch calls RemovePeekMessage before
                // Aout_FOCUS_OFF.
                PlatformInvoke.RemovePeekMessage.Invoke();//2020.04.14
            }
            else
            {
                // Stop branch: Tags and texts are not reset here, and the focus buttons stay
                // disabled.
                Flag_Aout = false;

                Button_autoset_focas2.Enabled = false;

                Button_autoset_focas_2m.Enabled = false;
                Button_autoset_focas_3m.Enabled = false;
                Button_autoset_focas_5m.Enabled = false;

                PlatformInvoke.RemovePeekMessage.Invoke();

                SingletonModel.Instance.leddsp_m = true;

                _main.Aout_FOCUS_OFF();
                System.Console.WriteLine("2023.07.18:Aout_FOCUS_OFF(1)");
            }
            // The control takes keyboard focus back after a start or a stop; the offline and
            // exception exits return before this.
            this.Focus();//190507
        }
        //190614

        public void aoutsetting_FOCUS(int count, int okng)
        {
            // Ends a focus run and reports its outcome. okng selects the case: 1 success, 2 return
            // at once, 3 and 5 distance messages, 9 a pop message, and any other value a failure
            // message chosen by count. For every case but 2 the method then switches focus off,
            // shows the frame again, re-enables the controls and clears RealsendFlg.
            System.Console.WriteLine("2021.06.03:count:" + count.ToString());
            System.Console.WriteLine("2021.06.03:okng:" + okng.ToString());

            // Flag_Aout, the focus Tags and texts are reset before any case is checked, so even
            // okng 2 leaves the run marked idle.
            Flag_Aout = false;

            Button_autoset_focas2.Tag = 0;
            Button_autoset_focas_2m.Tag = 0;
            Button_autoset_focas_3m.Tag = 0;
            Button_autoset_focas_5m.Tag = 0;

            Button_autoset_focas2.Text = AlvaTro.Properties.Resources.msg_10_9;
            Button_autoset_focas_2m.Text = AlvaTro.Properties.Resources.msg_10_9;
            Button_autoset_focas_3m.Text = AlvaTro.Properties.Resources.msg_10_9;
            Button_autoset_focas_5m.Text = AlvaTro.Properties.Resources.msg_10_9;

            // Lets the new button texts paint before any message is shown.
            System.Windows.Forms.Application.DoEvents();
            //2019/12/12───────────────────────────────────────────────────>
            if (okng == 1)
            {
                // Success: pictureBox3 gets 矢印2 only on tab 0, and groupBox4 turns red only on tab
                // 0 with symbol mode index 1.
                _main.popMessage(AlvaTro.Properties.Resources.msg_10_10, false, 10);
                if (tabControl1.SelectedIndex == 0)
                {
                    pictureBox3.Image = AlvaTro.Properties.Resources.矢印2;
                }

                if ((tabControl1.SelectedIndex == 0) && (cheng_sinbolemode.SelectedIndex == 1))
                {
                    groupBox4.ForeColor = System.Drawing.Color.Red;
                }
            }
            else if (okng == 2)
            {
                //↑なかった時
                return;
            }
            else if (okng == 3)
            {
                //↑alarm7
                if (DatabeseClass.Chk_object_N(Numeric_Symbol_Read_Dist, count) == false)
                {
                    // The distance message shows only when Chk_object_N returns false for the
                    // measured count.
                    _main.dspMessage(AlvaTro.Properties.Resources.msg_10_11 + count.ToString() + "mm）\n" + AlvaTro.Properties.Resources.msg_10_12, 1, 0, 0);
                }
            }
            else if (okng == 5)
            {
                //↑alarm101
                if (count == -1)
                {
                    string str;
                    // count -1 means no measured distance, so a fixed limit is shown instead: 1000
                    // mm when sancsFlg is false, 500 mm when it is true.
                    if (SingletonModel.Instance.sancsFlg == false)
                    {
                        str = "1000";
                    }
                    else
                    {
                        str = "500";
                    }
                    _main.dspMessage(AlvaTro.Properties.Resources.msg_10_11 + str + "mm）\n" + AlvaTro.Properties.Resources.msg_10_12, 1, 0, 0);
                }
                else
                {
                    // Any other count is shown as the measured distance in mm.
                    _main.dspMessage(AlvaTro.Properties.Resources.msg_10_13 + count.ToString() + "[mm])\n" + AlvaTro.Properties.Resources.msg_10_14, 1, 200, 600);
                }
            }
            else if (okng == 9)
            {
                //↑alarm102
                _main.popMessage(AlvaTro.Properties.Resources.msg_10_15, false, 13);
                // Result 9 clears the success marks: arrow back to 矢印 and groupBox4 back to black.
                pictureBox3.Image = AlvaTro.Properties.Resources.矢印;
                groupBox4.ForeColor = System.Drawing.Color.Black;
            }
            else
            {
                // Counts 1 and 2 give the same two-line message, count 10 adds two more lines, and
                // any other count shows a one-line message.
                if (count == 1)
                {
                    _main.dspMessage(AlvaTro.Properties.Resources.msg_10_16 + "\n" + AlvaTro.Properties.Resources.msg_10_17, 1, 200, 600);
                }
                else if (count == 2)
                {
                    _main.dspMessage(AlvaTro.Properties.Resources.msg_10_16 + "\n" + AlvaTro.Properties.Resources.msg_10_17, 1, 200, 600);
                }
                else if (count == 10)
                {
                    _main.dspMessage(AlvaTro.Properties.Resources.msg_10_16 + "\n" + AlvaTro.Properties.Resources.msg_10_37 + "\n" + AlvaTro.Properties.Resources.msg_10_36, 1, 200, 600);
                }
                else
                {
                    _main.dspMessage(AlvaTro.Properties.Resources.msg_10_16, 0, 0, 0);
                }
                // Every failure case also clears the success marks set by result 1.
                pictureBox3.Image = AlvaTro.Properties.Resources.矢印;
                groupBox4.ForeColor = System.Drawing.Color.Black;
            }
            //<───────────────────────────────────2019/12/12

            System.Windows.Forms.Application.DoEvents();

            // Focus is switched off only after the message has been shown; result 2 returns before
            // this and skips everything that follows.
            _main.Aout_FOCUS_OFF();
            System.Console.WriteLine("2023.07.18:Aout_FOCUS_OFF(2)");
            SingletonModel.Instance.leddsp_m = true;
            //2019/12/12───────────────────────────────────────────────────>
            _main.Aout_waku_ONFF(true, true);
            //2019/12/12───────────────────────────────────────────────────<

            Button_Adjust_Brightness2.Enabled = true;
            // The brightness, settings and test buttons disabled by the focus start are enabled
            // again.
            button_aoutsetting.Enabled = true;
            button_aouttest.Enabled = true;

            // The view is unlocked before the focus buttons come back.
            gamen_loc(true);

            Button_autoset_focas2.Enabled = true;

            // Machine vision mode also re-enables the extra focus, brightness, SIM and settings
            // buttons.
            if (SingletonModel.Instance.machinevisionmode == 1) //マシンビジョン
            {
                Button_autoset_focas_2m.Enabled = true;
                Button_autoset_focas_3m.Enabled = true;
                Button_autoset_focas_5m.Enabled = true;

                Button_Adjust_Brightness_2m.Enabled = true;
                Button_Adjust_Brightness_3m.Enabled = true;
                Button_Adjust_Brightness_5m.Enabled = true;

                //2019/10/17───────────────────────────────────────────────────>
                SIMbutton1.Enabled = true;
                SIMbutton2.Enabled = true;
                SIMbutton3.Enabled = true;
                //<────────────────────────────────────2019/10/17

                //2020.04.27───────────────────────────────────────────────────>
                button_aoutsetting_3m.Enabled = true;

                button_aouttest_4m.Enabled = true;
                button_save_4m.Enabled = true;
                //<────────────────────────────────────2020.04.27
            }

            // The toolbar and icons on _main are put back to their enabled state.
            _main.Change_ToolBar_and_Icon_Status(true);

            DatabeseClass.WriteMSG("2021.11.17:RealsendFlg = false：" , 7);
            // Clears the flag set when the focus run started.
            SingletonModel.Instance.RealsendFlg = false;
        }
        /// <summary>
        /// Always passes ROI 0 to Aout_LAN, whatever the mode.
        /// </summary>
        private void button_aoutsetting_Click(object sender, EventArgs e)
        {
            int mode;

            mode = SingletonModel.Instance.machinevisionmode;

            Aout_LAN(0);
        }

        /// <summary>
        /// Opens the settings path for a chosen ROI. Outside machine vision mode with MULTIRSY 0
        /// the user must confirm with OK first, and Cancel returns without changing anything.
        /// </summary>
        private void button_aoutsetting_m_Click(object sender, EventArgs e)
        {
            int roi = 0;

            if (SingletonModel.Instance.machinevisionmode == 1)
            {
                if (SingletonModel.Instance.area == 1)
                {

                }
            }
            else
            {
                if (DatabeseClass.GetMULTIRSY() == 0)
                {
                    if (MessageBox.Show(
                        AlvaTro.Properties.Resources.msg_10_40 + "\n" +
                        AlvaTro.Properties.Resources.msg_10_41 + "\n\n" +
                        AlvaTro.Properties.Resources.msg_10_42 + "\n" +
                        AlvaTro.Properties.Resources.msg_10_43 + "\n\n" +
                        AlvaTro.Properties.Resources.msg_10_44 + "\n" +
                        System.Environment.NewLine, AlvaTro.Properties.Resources.msg_confirm,
                        System.Windows.Forms.MessageBoxButtons.OKCancel) != System.Windows.Forms.DialogResult.OK)
                    {
                        return;
                    }
                }
            }

            //2020.08.23 
            SingletonModel.Instance.leddsp_m = true;

            // The last stored ROI is the default when MULTIRSY_m is not 1.
            roi = SingletonModel.Instance.MULTIRSY_roi_m;

            //2019/06/03─────────────────────────────────────────────>
            if(SingletonModel.Instance.MULTIRSY_m == 1)
            {
                // numericUpDown8 gives a one-based table number, and row table - 1 of tbl_area_no
                // is read, so the value must be at least 1.
                SingletonModel.Instance.MULTIRSY_table_m = (int)(numericUpDown8.Value);
                int table = SingletonModel.Instance.MULTIRSY_table_m;
                int area_no_count = 0;


                // Maps the position picked in comboBox4 to a one-based ROI number by counting
                // enabled areas. If entries 1, 3 and 4 are true and the selection is 1, the second
                // true entry is index 3, so the ROI becomes 4. A selection past the count of true
                // entries leaves the previous ROI.
                for (int index = 0; index < SingletonModel.Instance.MaxRoi; index++)
                {
                    if (SingletonModel.Instance.tbl_area_no[table - 1, index] == true)
                    {
                        if (area_no_count == comboBox4.SelectedIndex)
                        {
                            SingletonModel.Instance.MULTIRSY_roi_m = index + 1;
                        }
                        area_no_count++;
                    }
                }

                roi = SingletonModel.Instance.MULTIRSY_roi_m;
                DatabeseClass.WriteMSG("2022.02.01:SingletonModel.Instance.MULTIRSY_roi_m=:" + SingletonModel.Instance.MULTIRSY_roi_m.ToString(), 11);
                // With more than one symbol, every ROI from 1 to MaxRoi has its stored size sent
                // to the reader again before Aout_LAN runs.
                if(SingletonModel.Instance.MULTIRSY_sinbol_m > 1)
                {

                    for (int index = 0; index < SingletonModel.Instance.MaxRoi; index++)
                    {
                        int size;
                        string setting_value;

                        // The size is read for the ROI and passed through SetROISIZE, whose
                        // returned string is the command argument.
                        size = DatabeseClass.GetROISIZE(index + 1, 1);

                        setting_value = DatabeseClass.SetROISIZE(index + 1, size, 1);


                        try
                        {
                            string command;
                            // ROI numbers are one-based in the command, so index 0 sends
                            // "ROI1SIZE=" followed by the value.
                            command = "ROI" + (index + 1).ToString() + "SIZE=" + setting_value;
                            ReaderClass.Commandsend(command, 1500, "", "");
                            DatabeseClass.WriteMSG("2022.02.01:command=:" + command, 11);

                        }
                        catch (CommandSendException)
                        {
                            // A failed send switches offline and returns without calling Aout_LAN;
                            // ROIs sent before the failure keep their new size.
                            EventProxy.CallSetOfflineEvent(true, 0);

                            return;
                        }


                    }
                }
            }
            //<─────────────────────────────────────2019/06/03

            Aout_LAN(roi);
        }
    }
}
