/*
 * Runs the reader's automatic adjustment on a worker thread and then stores its result. The loop
 * puts the reader in setup mode, polls its state, turns each state into a progress percentage,
 * starts a setup pass and fetches an image whose detected outlines it draws onto the picture box.
 * A reply reporting success leads to a modal result dialog, a save command built from the dialog's
 * or the multi-symbol choices, and a reread or update of the region and multi-symbol settings
 * before the display is restored. A failed command send ends the run through AoutmodoOFF,
 * Aout_OFF(1) and the offline event. Helpers rebuild a table's region selection list, store the
 * parsed table and region query replies, and clear the result grids and chart series.
 */
using System;
using System.Collections.Concurrent;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.IO;
using System.Drawing.Imaging;
using System.Data.SQLite;
using System.Xml.Serialization;
using LiveCharts.Wpf;
using LiveCharts;

namespace AlvaTro
{
    public partial class UserControl_ImageDisplay : UserControl
    {
        /// <summary>
        /// Worker-thread body. UI work goes through Invoke, which waits for the UI thread, or
        /// through BeginInvoke, which only queues the work. The flags runningAout and cancelAout
        /// are read on every pass, and aoutendflg records whether the run ended in success. An
        /// early return after a send failure skips the final UI restore at the end of the method.
        /// </summary>
        private void threadAoutMain()
        {
            // setdat is reused for each command string sent to the reader, so it always holds the
            // most recent command.
            string setdat = "*SETUPMODE";
            string retdat = "";

            // Request code passed to Imagesend when the marked image is fetched after each setup
            // pass.
            string detdat = "o3";
            // Progress percentage shown in the progress window. Non-terminal steps keep it at or
            // below 95, and only a terminal state reply sets it to 100.
            int pasent = 0;

            int Beginning_time = 0;

            // Cleared at the start so that only a SAVEWAIT reply seen during this run can lead to
            // the save dialog and the success path at the end.
            aoutendflg = false;

            // The timeout for the setup pass is the stored limit plus 1000, and it is tripled when
            // the mode value is above zero. For example, a limit of 2000 gives 3000, or 9000 when
            // the mode is positive.
            Beginning_time = DatabeseClass.GetSTPDECLIM() + 1000;
            if (DatabeseClass.GetFTPCMODE() > 0)
            {
                Beginning_time = Beginning_time * 3;
            }

            // The command queue field is bounded by MAX_QUE. The using block disposes it when the
            // block is left, and this includes the early returns inside it.
            using (m_commandQueue = new BlockingCollection<string>(MAX_QUE))
            {
                try
                {
                    // Setup mode is entered first and the reply is logged. If this send fails, the
                    // method returns before adjustmentnmode is set, so the flag stays as it was.
                    retdat = ReaderClass.Commandsend(setdat, ReaderClass.TimeOut, "", "");
                    DatabeseClass.WriteMSG(retdat, 0);
                }
                catch (CommandSendException)
                {
                    // Invoke blocks until the progress window is disposed and the offline event is
                    // raised, and only then does the thread return.
                    this.Invoke(new Action(delegate ()
                    {
                        _window_autoadjust_msg.Dispose();
                        ReaderRunning(false);
                        AoutmodoOFF();
                        _main_window.Aout_OFF(1);
                        EventProxy.CallSetOfflineEvent(true, 0);
                    }));
                    return;
                }

                // Marks an adjustment as running. The cancel path, the send-failure paths and the
                // end of the method reset it to 0.
                SingletonModel.Instance.adjustmentnmode = 1;

                // One pass per state poll. The loop ends when a terminal reply or a send failure
                // clears runningAout.
                while (runningAout)
                {
                    // When cancel is requested, CANCEL is sent before the state is polled. The
                    // poll that follows can then report CANCELED and finish the loop in the same
                    // pass.
                    if (cancelAout)
                    {
                        SingletonModel.Instance.adjustmentnmode = 0;

                        setdat = "*CANCEL";

                        try
                        {
                            DatabeseClass.WriteMSG(ReaderClass.Commandsend(setdat, ReaderClass.TimeOut, "", ""), 0);
                        }
                        catch (CommandSendException)
                        {
                            this.Invoke(new Action(delegate ()
                            {
                                _window_autoadjust_msg.Dispose();
                                ReaderRunning(false);
                                AoutmodoOFF();
                                _main_window.Aout_OFF(1);
                                EventProxy.CallSetOfflineEvent(true, 0);
                            }));
                            return;
                        }
                        // If the next state reply is not terminal, the cap of 95 applied after the
                        // switch pulls this 110 back down to 95.
                        pasent = 110;
                    }

                    // Each pass polls the reader's state. The reply decides the progress value and
                    // whether the setup pass and image fetch run.
                    setdat = "*?STATE";
                    Console.WriteLine(setdat);

                    try
                    {
                        retdat = ReaderClass.Commandsend(setdat, ReaderClass.TimeOut, "", "");
                    }
                    catch (CommandSendException)
                    {
                        SingletonModel.Instance.adjustmentnmode = 0;
                        this.Invoke(new Action(delegate ()
                        {
                            _window_autoadjust_msg.Dispose();
                            ReaderRunning(false);
                            AoutmodoOFF();
                            _main_window.Aout_OFF(1);
                            EventProxy.CallSetOfflineEvent(true, 0);
                        }));
                        return;

                    }

                    // Terminal states are found by substring match, in this order: CANCELED,
                    // SAVEWAIT, ABORTED, STANDBY. Each one clears runningAout, sets progress to
                    // 100 and replaces the displayed text with a resource message.
                    if (Regex.IsMatch(retdat, "CANCELED"))
                    {
                        // CANCELED sets cancelAout, so the final restore takes the Aout_OFF(5)
                        // branch.
                        Console.WriteLine("キャンセルで終了");
                        retdat = Properties.Resources.msg_11_10;
                        runningAout = false;
                        cancelAout = true;
                        pasent = 100;
                    }
                    else if (Regex.IsMatch(retdat, "SAVEWAIT"))
                    {
                        // SAVEWAIT is the only state that sets aoutendflg, which opens the result
                        // dialog after the loop.
                        Console.WriteLine("成功で終了");
                        retdat = Properties.Resources.msg_11_11;
                        runningAout = false;
                        aoutendflg = true;
                        pasent = 100;
                    }
                    else if (Regex.IsMatch(retdat, "ABORTED"))
                    {
                        // ABORTED sets neither flag, so the final restore reports Aout_OFF(1).
                        Console.WriteLine("失敗で終了");
                        retdat = Properties.Resources.msg_11_12;
                        runningAout = false;
                        pasent = 100;
                    }
                    else if (Regex.IsMatch(retdat, "STANDBY"))
                    {
                        // STANDBY is handled the same way as ABORTED.
                        Console.WriteLine("失敗で終了");
                        retdat = Properties.Resources.msg_11_12;
                        runningAout = false;
                        pasent = 100;
                    }
                    else {
                        // Step replies must match exactly, trailing carriage return included. Each
                        // step raises progress to its floor and then adds 1 per poll up to its
                        // ceiling: STEP1 0–15, STEP2P1 15–30, STEP2P2 30–60, STEP2P3 60–80, STEP3
                        // 80–95. For example, 12 with STEP2P2 becomes 30 and then 31.
                        switch (retdat)
                        {
                            case "STEP1\r":
                                // Progress grows by 1 per STEP1 poll until it reaches 15.
                                if (pasent < 15)
                                    pasent += 1;
                                else {
                                    pasent = 15;
                                }
                                break;
                            case "STEP2P1\r":
                                if (pasent < 15)
                                    pasent = 15;

                                // A reply for an earlier step clamps the value to that step's
                                // ceiling. For example, 50 with STEP2P1 becomes 30.
                                if (pasent < 30)
                                    pasent += 1;
                                else {
                                    pasent = 30;
                                }

                                break;
                            case "STEP2P2\r":
                                if (pasent < 30)
                                    pasent = 30;

                                if (pasent < 60)
                                    pasent += 1;
                                else {
                                    pasent = 60;
                                }

                                break;
                            case "STEP2P3\r":
                                if (pasent < 60)
                                    pasent = 60;

                                if (pasent < 80)
                                    pasent += 1;
                                else {
                                    pasent = 80;
                                }

                                break;
                            case "STEP3\r":
                                if (pasent < 80)
                                    pasent = 80;

                                if (pasent < 95)
                                    pasent += 1;
                                else {
                                    pasent = 95;
                                }

                                break;
                            // A reply that matches no case, for example one without the trailing
                            // carriage return, adds 1 to the progress.
                            default:
                                pasent += 1;
                                break;
                        }
                        // Keeps non-terminal progress at 95 or below. This also brings the cancel
                        // value of 110, or an unbounded default increase, back to 95.
                        if (pasent > 95)
                            pasent = 95;
                    }

                    // Queued without waiting. The window shows the raw state reply, or the
                    // resource message on a terminal state.
                    this.BeginInvoke(new Action(delegate ()
                    {
                        _window_autoadjust_msg.set_msg(retdat);
                        _window_autoadjust_msg.set_progres(pasent);
                    }));

                    System.Windows.Forms.Application.DoEvents();

                    // On a terminal state the setup pass and image fetch are skipped, and the loop
                    // then exits.
                    if (runningAout)
                    {
                        try
                        {
                            // The setup pass uses the longer timeout computed before the loop. If
                            // the send fails, runningAout is cleared and the progress window
                            // reference is set to null after it is disposed.
                            setdat = "*SETUPGO";
                            Console.WriteLine(setdat);
                            try
                            {
                                retdat = ReaderClass.Datasend(setdat, Beginning_time, "ATM:");
                            }
                            catch (CommandSendException)
                            {
                                SingletonModel.Instance.adjustmentnmode = 0;
                                runningAout = false;
                                this.Invoke(new Action(delegate ()
                                {
                                    ReaderRunning(false);
                                    _window_autoadjust_msg.Dispose();
                                    _window_autoadjust_msg = null;
                                    AoutmodoOFF();
                                    _main_window.Aout_OFF(1);
                                    EventProxy.CallSetOfflineEvent(true, 0);
                                }));
                                return;
                            }
                        }
                        catch (Exception e)
                        {
                            // Other exceptions from the setup pass are only logged, and the pass
                            // goes on to the image fetch.
                            DatabeseClass.WriteMSG(e.Message, 0);
                            Utils.ConsoleLog(e.Message);
                        }
                        finally
                        {
                            // Logged on every pass that reaches the setup step, whether it
                            // succeeded or not.
                            DatabeseClass.WriteMSG("読取データ終了", 0);
                        }

                        try
                        {
                            // gsize scales reader coordinates down to image coordinates, and gsen
                            // is the outline pen width.
                            int gsize = 1;
                            int gsen = 1;

                            detdat = "o3";
                            gsize = 4;
                            gsen = SingletonModel.Instance.FramrMode2;

                            // When the emphasis selection is above zero, the width is multiplied
                            // by the selection index on the UI thread. For example, width 2 with
                            // index 3 becomes 6.
                            this.BeginInvoke(new Action(delegate ()
                            {
                                if (comboBox_emphasis.SelectedIndex > 0)
                                {
                                    gsen = gsen * comboBox_emphasis.SelectedIndex;
                                }
                            }));
                            // Count value passed to Imagesend for the image transfer.
                            int Datacnt = 3000;
                            try
                            {
                                // After this call the code reads the image bytes in m_imgArray and
                                // the outline arrays in ReaderClass.
                                retdat = ReaderClass.Imagesend(detdat, Datacnt, "");
                            }
                            catch (CommandSendException)
                            {
                                SingletonModel.Instance.adjustmentnmode = 0;
                                runningAout = false;
                                this.Invoke(new Action(delegate ()
                                {
                                    ReaderRunning(false);
                                    _window_autoadjust_msg.Dispose();
                                    _window_autoadjust_msg = null;
                                    AoutmodoOFF();
                                    _main_window.Aout_OFF(1);
                                    EventProxy.CallSetOfflineEvent(true, 0);
                                }));
                                return;
                            }
                            // The decoded image is copied into Bmpm through Graphics. Outlines are
                            // drawn only on the copy, so orgBmp stays unmarked for backupImage.
                            MemoryStream ms = new MemoryStream(ReaderClass.m_imgArray);
                            Bitmap orgBmp = new Bitmap(ms);

                            Bitmap Bmpm = new Bitmap(orgBmp.Width, orgBmp.Height);
                            Graphics g = Graphics.FromImage(Bmpm);
                            g.DrawImage(orgBmp, 0, 0, orgBmp.Width, orgBmp.Height);

                           Console.WriteLine("2023.12.12:ReaderClass.m_nos=" + ReaderClass.m_nos.ToString());
                            // Runs on the UI thread because it reads the emphasis combo box. Item
                            // i's four corners are divided by gsize; for example, (800, 400)
                            // becomes (200, 100).
                            this.Invoke(new Action(delegate ()
                            {
                                for (int i = 0; i < ReaderClass.m_nos; ++i)
                                {
                                    Point[] tpoint = {
                                        new Point(ReaderClass.m_X1[i] / gsize,ReaderClass.m_Y1[i] / gsize),
                                         new Point(ReaderClass.m_X2[i] / gsize,ReaderClass.m_Y2[i] / gsize),
                                          new Point(ReaderClass.m_X3[i] / gsize,ReaderClass.m_Y3[i] / gsize),
                                           new Point(ReaderClass.m_X4[i] / gsize,ReaderClass.m_Y4[i] / gsize)
                                    };
                                    
                                    // Outline colour comes from m_dem: 0 gives red, 1 gives
                                    // yellow, and any other value gives green.
                                    int sts1 = ReaderClass.m_dem[i];

                                    Color bbb = Color.Red;
                                    if (sts1 == 0)
                                        bbb = Color.Red;
                                    else if (sts1 == 1)
                                        bbb = Color.Yellow;
                                    else
                                        bbb = Color.Green;

                                    {
                                        // A new pen is made for each item with the current width
                                        // and is disposed after drawing. A polygon is drawn only
                                        // while the emphasis selection is above zero.
                                        Pen p2 = new Pen(bbb, gsen);

                                        if (comboBox_emphasis.SelectedIndex > 0)
                                            g.DrawPolygon(p2, tpoint);

                                        p2.Dispose();
                                        p2 = null;
                                    }
                                }
                            }));
                            // The Graphics object is disposed before Bmpm is handed to the picture
                            // box.
                            g.Dispose();
                            g = null;
                            backupImage = null;
                            Realease(0, 100, 5);

                            // The unmarked copy is made before orgBmp is disposed below. new
                            // Bitmap(Image) creates an independent bitmap, so the copy survives
                            // that disposal.
                            backupImage = new Bitmap(orgBmp);

                            // The image viewer form receives the unmarked copy, but only when that
                            // form exists.
                            this.BeginInvoke(new Action(delegate ()
                            {
                                if (SingletonModel.Instance._window_ImagVewForm != null)
                                {
                                    SingletonModel.Instance._window_ImagVewForm.SetImagVew(backupImage);
                                }
                            }));

                            orgBmp.Dispose();
                            orgBmp = null;
                            ms.Dispose();

                            this.BeginInvoke(new Action(delegate ()
                            {
                                // The picture box shows the marked copy. In machine vision mode a
                                // clone is stored, so the stored image does not share the
                                // displayed bitmap.
                                pictureBox1.Image = Bmpm;
                                if (SingletonModel.Instance.machinevisionmode == 1)
                                {
                                    DatabeseClass.Set_VewImage((Bitmap)pictureBox1.Image.Clone());
                                }
                            }));
                        }
                        catch (Exception e)
                        {
                            // Errors while decoding or drawing are logged, and the loop continues
                            // with the next state poll.
                            DatabeseClass.WriteMSG(e.Message, 0);
                        }
                        finally
                        {
                            DatabeseClass.WriteMSG("読取画像終了", 0);
                        }
                    }
                }
            }
            // Reached only when the loop ends normally. The progress window is disposed before the
            // result dialog can open.
            this.Invoke(new Action(delegate ()
            {
                _window_autoadjust_msg.Dispose();
            }));
            SingletonModel.Instance.adjustmentnmode = 0;
            // On success, a result dialog is created when none exists or the old one is disposed,
            // and it is placed relative to the main window.
            if (aoutendflg == true)
            {
                if (_window_autoAdjust_succeeded == null || _window_autoAdjust_succeeded.IsDisposed)
                {
                    _window_autoAdjust_succeeded = new Window_AutoAdjust_Succeeded();
                    _window_autoAdjust_succeeded.ShowInTaskbar = false;
                    _window_autoAdjust_succeeded.StartPosition = FormStartPosition.Manual;
                    _window_autoAdjust_succeeded.Location = new System.Drawing.Point(_main_window.Left + 20, _main_window.Top + 200);

                    // The current settings are read and handed to the dialog through Set_Dat. If
                    // this read fails, the dialog is discarded and the final restore is skipped.
                    setdat = "*?SETTING";
                    string getdat = "";
                    try
                    {
                        getdat = ReaderClass.Commandsend(setdat, ReaderClass.TimeOut, "DDMdpmoption", "TOUT");
                        DatabeseClass.WriteMSG("2021.06.22:" + getdat, 7);
                    }
                    catch (CommandSendException)
                    {
                        _window_autoAdjust_succeeded.Dispose();
                        _window_autoAdjust_succeeded = null;
                        this.Invoke(new Action(delegate ()
                        {
                            ReaderRunning(false);
                            AoutmodoOFF();
                            _main_window.Aout_OFF(1);
                            EventProxy.CallSetOfflineEvent(true, 0);
                        }));
                        return;
                    }
                    _window_autoAdjust_succeeded.Set_Dat(getdat);
                    // Starts as true, and only the end of the OK path or the dialog's cancel path
                    // sets it to false. A return inside the Invoke delegate exits only the
                    // delegate, so this flag is how the outer method knows to stop.
                    bool aoutoffline = true;
                    this.Invoke(new Action(delegate ()
                    {
                        // The dialog is modal on the UI thread. The count, table and region
                        // numbers are read before the dialog is disposed.
                        DialogResult dialogResult = _window_autoAdjust_succeeded.ShowDialog(this);
                        DatabeseClass.WriteMSG("2021.05.31:dialogResult:" + dialogResult.ToString(), 0);
                        int svcnt = _window_autoAdjust_succeeded.Get_sevecunt();
                        int svtno = _window_autoAdjust_succeeded.Get_sevetno();
                        int svsno = _window_autoAdjust_succeeded.Get_sevesno();
                        _window_autoAdjust_succeeded.Dispose();
                        _window_autoAdjust_succeeded = null;
                        if (dialogResult == DialogResult.OK)
                        {
                            // A popup message stays shown during saving. Each exit path below
                            // closes it when _poptext is not null.
                            _main_window.popMessage(Properties.Resources.msg_11_13, true, 10); 
                            System.Windows.Forms.Application.DoEvents();

                            // Multi-symbol mode replaces the dialog's choices with one table and
                            // the stored table and region numbers.
                            if (SingletonModel.Instance.MULTIRSY_m != 0)
                            {
                                DatabeseClass.WriteMSG("2022.11.29:SingletonModel.Instance.MULTIRSY_m=:" + SingletonModel.Instance.MULTIRSY_m.ToString(), 12);

                                svcnt = 1;
                                svtno = SingletonModel.Instance.MULTIRSY_table_m;
                                svsno = SingletonModel.Instance.MULTIRSY_roi_m;
                            }

                            try
                            {
                                // The command is built as count, table, region; for example, 1, 3,
                                // 2 gives "*SAVE=1,3,2". It is sent with a timeout of 5000 and
                                // "WRITE OK" as the expected reply.
                                setdat = "*SAVE=" + svcnt.ToString() + "," + svtno.ToString() + "," + svsno.ToString();
                                Console.WriteLine("=================================2023.06.01:*SAVE=:" + setdat);
                                getdat = ReaderClass.Commandsend(setdat, 5000, "WRITE OK", "");
                                Console.WriteLine("=================================2023.06.01:" + getdat);
                            }
                            catch (CommandSendException)
                            {
                                if (SingletonModel.Instance._poptext != null)
                                {
                                    _main_window.popMessageclose();
                                }
                                ReaderRunning(false);
                                AoutmodoOFF();
                                _main_window.Aout_OFF(1);
                                EventProxy.CallSetOfflineEvent(true, 0);
                                return;
                            }

                            // In machine vision mode the saved region is added to the selection
                            // list of each saved table, svtno through svtno+svcnt-1. For example,
                            // table 2 with count 3 covers tables 2, 3 and 4.
                            if (SingletonModel.Instance.machinevisionmode == 1)
                            {
                                Console.WriteLine("2023.12.25=================================svcnt=:" + svcnt.ToString());
                                Console.WriteLine("2023.12.25=================================svsno=:" + svsno.ToString());
                                Console.WriteLine("2023.12.25=================================svtno=:" + svtno.ToString());
                                if (svcnt > 0)
                                {
                                    
                                    try
                                    {
                                        for (int i = 0; i < svcnt; i++)
                                        {
                                            // Set_ROINO rethrows send failures so that the catch
                                            // below can end the run.
                                            Set_ROINO(svtno+i, svsno);
                                        }
                                    }
                                    catch (CommandSendException)
                                    {
                                        if (SingletonModel.Instance._poptext != null)
                                        {
                                            _main_window.popMessageclose();
                                        }
                                        ReaderRunning(false);
                                        AoutmodoOFF();
                                        _main_window.Aout_OFF(1);
                                        EventProxy.CallSetOfflineEvent(true, 0);
                                        return;
                                    }
                                }                              
                            }

                            // Multi-symbol mode 1 rereads all settings, where a return of 0 means
                            // success. It then rewrites the region list and multi flag, writes
                            // everything back and rereads again.
                            if (SingletonModel.Instance.MULTIRSY_m == 1)
                            {
                                if (DatabeseClass.ReadAllData(9, "") == 0)
                                {
                                    // A symbol count of 0 gives -1 here, which skips the region
                                    // list update.
                                    int konban = SingletonModel.Instance.MULTIRSY_sinbol_m - 1;

                                    int minasi_val = SingletonModel.Instance.MULTIRSY_roi_m;
                                    string minasi_str = minasi_val.ToString();
                                    Console.WriteLine("=========================2023.06.01:------------------countd:"+konban.ToString());
                                    if (SingletonModel.Instance.machinevisionmode == 0 && konban >= 0)
                                    {
                                        // The list starts with the multi-symbol region and then
                                        // adds each other region enabled in this table's row. For
                                        // example, region 2 with regions 1 and 2 enabled gives
                                        // "2,1". Rows are indexed from table number minus 1.
                                        for (int i = 0; i < SingletonModel.Instance.MaxRoi; i++)
                                        {
                                            if (SingletonModel.Instance.tbl_area_no[(svtno - 1), i] == true)
                                                if (minasi_val != i + 1)
                                                {
                                                    minasi_str = minasi_str + "," + (i + 1).ToString();
                                                }
                                        }

                                        // The same list is stored for the multi-symbol table and
                                        // for table 0.
                                        DatabeseClass.SetTBLROINO(SingletonModel.Instance.MULTIRSY_table_m, minasi_str);

                                        Console.WriteLine("2023.05.23:------------------SetTBLROINO:" + (SingletonModel.Instance.MULTIRSY_table_m).ToString() + ";" + minasi_str);

                                        DatabeseClass.SetTBLROINO(0, minasi_str);

                                        Console.WriteLine("2023.05.23:------------------SetTBLROINO:0;" + minasi_str);
                                    }
                                    // Machine vision mode sets its multi flag through SetRSYMULTI
                                    // instead of SetMULTIRSY.
                                    if (SingletonModel.Instance.machinevisionmode == 0) {
                                        DatabeseClass.SetMULTIRSY(1);
                                    }
                                    else
                                    {
                                        DatabeseClass.SetRSYMULTI(0, 1);
                                    }

                                    // A write result of 2 is treated as a send error. On any other
                                    // result, the settings are read back and the read must return
                                    // 0.
                                    if (DatabeseClass.WriteAllData(9, "") == 2)
                                    {
                                        if (SingletonModel.Instance._poptext != null)
                                        {
                                            _main_window.popMessageclose();
                                        }
                                        DatabeseClass.WriteMSG("設定送信(Err)", 0);
                                        AoutmodoOFF();
                                        _main_window.Aout_OFF(1);
                                        EventProxy.CallSetOfflineEvent(true, 0);
                                        return;
                                    }
                                    else
                                    {
                                        if (DatabeseClass.ReadAllData(9, "") == 0)
                                        {
                                            
                                            // On the UI thread, the main window's settings view is
                                            // refreshed and the edited table is recorded. The
                                            // table combo box grows when it has fewer entries than
                                            // the last saved table; for example, table 3 with
                                            // count 2 needs 4 entries.
                                            this.Invoke(new Action(delegate ()
                                            {
                                                if (_main_window != null)
                                                {
                                                    _main_window.Settings_Data(0);
                                                }

                                                SingletonModel.Instance.edittableno = svtno;
                                                if (comboBox1.Items.Count < svtno + svcnt - 1)
                                                {
                                                    changTblcunt(svtno + svcnt - 1);
                                                }

                                            }));
                                        }
                                        else
                                        {
                                            if (SingletonModel.Instance._poptext != null)
                                            {
                                                _main_window.popMessageclose();
                                            }
                                            DatabeseClass.WriteMSG("設定受信(Err)", 0);
                                            AoutmodoOFF();
                                            _main_window.Aout_OFF(1);
                                            EventProxy.CallSetOfflineEvent(true, 0);
                                            return;
                                        }
                                    }
                                }
                                else
                                {
                                    if (SingletonModel.Instance._poptext != null)
                                    {
                                        _main_window.popMessageclose();
                                    }
                                    DatabeseClass.WriteMSG("設定受信(Err)", 0);
                                    AoutmodoOFF();
                                    _main_window.Aout_OFF(1);
                                    EventProxy.CallSetOfflineEvent(true, 0);
                                    return;
                                }
                            }
                            else {
                                // The other modes only reread the settings. Mode 2 also sends the
                                // multi flag command, which is chosen by machine vision mode.
                                if (DatabeseClass.ReadAllData(9, "") == 0)
                                {
                                    if (SingletonModel.Instance.MULTIRSY_m == 2)
                                    {
                                        string setdat01 = "MULTIRSY=1";
                                        if (SingletonModel.Instance.machinevisionmode == 0)
                                        {
                                            DatabeseClass.SetMULTIRSY(1);
                                            setdat01 = "MULTIRSY=1";
                                        }
                                        else
                                        {
                                            DatabeseClass.SetRSYMULTI(0, 1);
                                            setdat01 = "RSY0MULTI=1";
                                        }
                                        try
                                        {
                                            ReaderClass.Commandsend(setdat01, ReaderClass.TimeOut, "", "");
                                        }
                                        catch (CommandSendException)
                                        {
                                            DatabeseClass.WriteMSG("取得エラー", 11);
                                            if (SingletonModel.Instance._poptext != null)
                                            {
                                                _main_window.popMessageclose();
                                            }
                                            AoutmodoOFF();
                                            _main_window.Aout_OFF(1);
                                            EventProxy.CallSetOfflineEvent(true, 0);
                                            return;
                                        }
                                    }

                                    DatabeseClass.WriteMSG("設定受信終了", 11);
                                    this.Invoke(new Action(delegate ()
                                    {
                                        if (_main_window != null)
                                        {
                                            _main_window.Settings_Data(0);
                                        }

                                        SingletonModel.Instance.edittableno = svtno;

                                        if (comboBox1.Items.Count < svtno + svcnt - 1)
                                        {
                                            changTblcunt(svtno + svcnt - 1);
                                        }

                                    }));
                                }
                                else
                                {
                                    if (SingletonModel.Instance._poptext != null)
                                    {
                                        _main_window.popMessageclose();
                                    }
                                    DatabeseClass.WriteMSG("設定受信(Err)", 0);
                                    AoutmodoOFF();
                                    _main_window.Aout_OFF(1);
                                    EventProxy.CallSetOfflineEvent(true, 0);
                                    return;
                                }
                            }
                            // The popup closes, and clearing aoutoffline lets the final restore
                            // run after the Invoke returns.
                            if (SingletonModel.Instance._poptext != null)
                            {
                                _main_window.popMessageclose();
                            }
                            aoutoffline = false;
                        }
                        else
                        {
                            // When the dialog was not confirmed, CANCEL is sent and cancelAout is
                            // set, so the final restore reports Aout_OFF(5).
                            setdat = "*CANCEL";

                            try
                            {
                                getdat = ReaderClass.Commandsend(setdat, ReaderClass.TimeOut, "", "");
                                DatabeseClass.WriteMSG(getdat, 0);
                            }
                            catch (CommandSendException)
                            {
                                ReaderRunning(false);
                                AoutmodoOFF();
                                _main_window.Aout_OFF(1);
                                EventProxy.CallSetOfflineEvent(true, 0);
                                return;
                            }
                            cancelAout = true;
                            aoutoffline = false;
                        }
                    }));
                    // After a failure inside the delegate, the method returns and skips the final
                    // restore.
                    if (aoutoffline)
                        return;
                }
            }

            // The final restore runs on the UI thread. Cancellation takes priority over success,
            // so a success whose dialog was cancelled still reports Aout_OFF(5).
            this.Invoke(new Action(delegate ()
            {
                ReaderRunning(false);
                AoutmodoOFF();
                if (cancelAout == true)
                {
                    cancelAout = false;
                    _main_window.Aout_OFF(5);
                }
                else
                {
                    if (aoutendflg)
                    {
                        // edittableno counts from 1 while combo box indexes count from 0. For
                        // example, table 3 selects index 2.
                        comboBox1.SelectedIndex = SingletonModel.Instance.edittableno - 1;

                        _main_window.Aout_OFF(0);
                    }
                    else {
                        _main_window.Aout_OFF(1);
                    }
                }
            }));
        }
        /// <summary>
        /// ROI選択番号セット
        /// </summary>
        /// <param name="tno"></param>
        /// <param name="rno"></param>
        private void Set_ROINO(int tno, int rno) {
            // Twenty slots, one per region number 1–20. Slot n-1 is set to false when region n
            // belongs in the selection list.
            bool[] msk = new bool[] { true, true, true, true, true,
                                      true, true, true, true, true,
                                      true, true, true, true, true,
                                      true, true, true, true, true};

            // The region list currently stored for table tno.
            string roino = DatabeseClass.GetTBLROINO(tno);
            Console.WriteLine("2023.12.25:GetTBLROINO(3)("+tno.ToString()+")=" + roino);
            Console.WriteLine("2023.12.25:rno:" + rno.ToString());
            // Each listed region number is cleared in the mask, so false means enabled. An empty
            // stored list yields no entries here.
            string[] arr = roino.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            Console.WriteLine("2023.12.25:arr.Count=" + arr.Count().ToString());
            
            for (int idx = 0; idx < 20; idx++)
                msk[idx] = true;
            for (int i = 0; i < arr.Count() ; i++) {
                Console.WriteLine("2023.12.25:arr[i]=" + arr[i]);
                // Each stored entry n clears slot n-1, so entries are expected to be numbers from
                // 1 to 20. A non-numeric entry makes int.Parse throw.
                int msk_no = int.Parse(arr[i]);
                msk[msk_no-1] = false;
            }

            // The new region is merged in. If it is already listed, clearing the same slot again
            // adds no duplicate.
            msk[rno-1] = false;

            string maekousin = "";

            // The list is rebuilt in ascending order without duplicates. For example, stored "5,2"
            // with region 3 gives "2,3,5".
            for (int i = 0; i < 20; i++)
            {
                if (msk[i] == false) {
                    if (maekousin != "")
                    {
                        maekousin = maekousin + ",";
                    }
                    maekousin = maekousin + (i + 1).ToString();
                }
            }

            // The database is updated before the send, so it holds the new list even if the send
            // then fails. For example, table 2 sends "TBL2ROINO=2,3,5".
            DatabeseClass.SetTBLROINO(tno, maekousin);
            string send = "TBL" + tno.ToString() + "ROINO=" + maekousin;
            try
            {
                string getter = ReaderClass.Commandsend(send, ReaderClass.TimeOut, "", "");
                Console.WriteLine("2023.12.25-------------------------------------------:TBLROINO:" + getter);
            }
            catch (CommandSendException cse)
            {
                // A send failure goes back to the caller, which closes the popup and ends the run.
                throw cse;
            }
        }

        /// <summary>
        /// Queries one table's settings and stores each recognised key from the reply. Matches are
        /// passed to the setters in the order they appear in the reply.
        /// </summary>
        private void Set_aouttbl(int tno)
        {

            string setdat = "?TBL=" + tno.ToString();

            DatabeseClass.WriteMSG(setdat, 0);

            try
            {
                // The reply is read with the separator line and count argument passed to
                // Commandsend2.
                string getter = ReaderClass.Commandsend2(setdat, ReaderClass.TimeOut, "====================", 2);
                DatabeseClass.WriteMSG(getter, 0);


                // ENABLETBL is stored without a table number, unlike the other keys.
                MatchCollection results_enabledat = Regex.Matches(getter, @"ENABLETBL=\d+");
                for (int i = 0; i < results_enabledat.Count; i++)
                {
                    string[] arr_1 = results_enabledat[i].Value.Split(new char[] { '=' });
                    DatabeseClass.WriteMSG("results_enabledat:" + arr_1[1], 0);
                    DatabeseClass.SetENABLETBL(int.Parse(arr_1[1]));
                }

                // The match runs up to the carriage return and includes it and an optional line
                // feed, so the stored name carries them. Splitting on '=' also cuts the name at
                // any '=' inside it.
                MatchCollection results_namedat = Regex.Matches(getter, @"NAME=.*?\r\n?");
                for (int i = 0; i < results_namedat.Count; i++)
                {
                    string[] arr_1 = results_namedat[i].Value.Split(new char[] { '=' });
                    DatabeseClass.WriteMSG("results_namedat:" + arr_1[1], 0);
                    DatabeseClass.SetTBLNAME(tno,arr_1[1]);
                }

                MatchCollection results_flashdat = Regex.Matches(getter, @"FLASH=\d+,\d+,\d+,\d+,\d+");
                for (int i = 0; i < results_flashdat.Count; i++)
                {
                    // Splitting on both '=' and ',' gives the key and then five values. For
                    // example, "FLASH=1,2,3,4,5" stores 1 through 5 at positions 1 through 5.
                    string[] arr_1 = results_flashdat[i].Value.Split(new char[] { '=', ',' });
                    DatabeseClass.WriteMSG("results_flashdat:" + arr_1[1], 0);
                    DatabeseClass.SetTBLFLASH(tno, int.Parse(arr_1[1]), 1);
                    DatabeseClass.SetTBLFLASH(tno, int.Parse(arr_1[2]), 2);
                    DatabeseClass.SetTBLFLASH(tno, int.Parse(arr_1[3]), 3);
                    DatabeseClass.SetTBLFLASH(tno, int.Parse(arr_1[4]), 4);
                    DatabeseClass.SetTBLFLASH(tno, int.Parse(arr_1[5]), 5);
                }

                MatchCollection results_shuttdat = Regex.Matches(getter, @"SHUTT=\d+");
                for (int i = 0; i < results_shuttdat.Count; i++)
                {
                    string[] arr_1 = results_shuttdat[i].Value.Split(new char[] { '=' });
                    DatabeseClass.WriteMSG("results_shuttdat:" + arr_1[1], 0);
                    DatabeseClass.SetTBLSHUTT(tno, int.Parse(arr_1[1]));
                }

                MatchCollection results_gaindat = Regex.Matches(getter, @"GAIN=\d+");
                for (int i = 0; i < results_gaindat.Count; i++)
                {
                    string[] arr_1 = results_gaindat[i].Value.Split(new char[] { '=' });
                    DatabeseClass.WriteMSG("results_gaindat:" + arr_1[1], 0);
                    DatabeseClass.SetTBLGAIN(tno, int.Parse(arr_1[1]));
                }

                MatchCollection results_blklvdat = Regex.Matches(getter, @"BLKLV=\d+");
                for (int i = 0; i < results_blklvdat.Count; i++)
                {
                    string[] arr_1 = results_blklvdat[i].Value.Split(new char[] { '=' });
                    DatabeseClass.WriteMSG("results_blklvdat:" + arr_1[1], 0);
                    DatabeseClass.SetTBLBLKLV(tno, int.Parse(arr_1[1]));
                }

                // Stores the table-level timeout for table tno.
                MatchCollection results_toutdat = Regex.Matches(getter, @"TOUT=\d+");
                for (int i = 0; i < results_toutdat.Count; i++)
                {
                    string[] arr_1 = results_toutdat[i].Value.Split(new char[] { '=' });
                    DatabeseClass.WriteMSG("results_toutdat:" + arr_1[1], 0);
                    DatabeseClass.SetTBLTOUT(tno, int.Parse(arr_1[1]));
                }

                MatchCollection results_imgprocdat = Regex.Matches(getter, @"IMGPROC=\d+,\d+,\d+,\d+,\d+");
                for (int i = 0; i < results_imgprocdat.Count; i++)
                {
                    // IMGPROC is split the same way as FLASH, with its five values stored at
                    // positions 1 to 5.
                    string[] arr_1 = results_imgprocdat[i].Value.Split(new char[] { '=', ',' });
                    DatabeseClass.WriteMSG("results_imgprocdat:" + arr_1[1], 0);
                    DatabeseClass.SetTBLIMGPROC(tno, int.Parse(arr_1[1]), 1);
                    DatabeseClass.SetTBLIMGPROC(tno, int.Parse(arr_1[2]), 2);
                    DatabeseClass.SetTBLIMGPROC(tno, int.Parse(arr_1[3]), 3);
                    DatabeseClass.SetTBLIMGPROC(tno, int.Parse(arr_1[4]), 4);
                    DatabeseClass.SetTBLIMGPROC(tno, int.Parse(arr_1[5]), 5);

                }

            }
            catch (CommandSendException cse)
            {
                // Only send failures are caught and rethrown here. Parse or overflow errors from
                // very long digit runs keep their own exception types.
                throw cse;
            }
        }

        /// <summary>
        /// Queries one region's settings. Its timeout, mirror and DPM values are stored under the
        /// same number tno.
        /// </summary>
        private void Set_aoutsyoti(int tno)
        {
            string setdat = "?ROI=" + tno.ToString();

            DatabeseClass.WriteMSG(setdat, 0);

            try
            {
                string getter = ReaderClass.Commandsend2(setdat, ReaderClass.TimeOut, "====================", 2);
                DatabeseClass.WriteMSG(getter, 0);

                MatchCollection results_sizedat = Regex.Matches(getter, @"SIZE=\d+,\d+,\d+,\d+");
                for (int i = 0; i < results_sizedat.Count; i++)
                {
                    // The split gives the key and then four values. For example,
                    // "SIZE=10,20,30,40" stores 10 through 40 at positions 1 to 4.
                    string[] arr_1 = results_sizedat[i].Value.Split(new char[] { '=', ',' });
                    DatabeseClass.WriteMSG("results_sizedat:" + arr_1[1], 0);
                    DatabeseClass.SetROISIZE(tno, int.Parse(arr_1[1]), 1);
                    DatabeseClass.SetROISIZE(tno, int.Parse(arr_1[2]), 2);
                    DatabeseClass.SetROISIZE(tno, int.Parse(arr_1[3]), 3);
                    DatabeseClass.SetROISIZE(tno, int.Parse(arr_1[4]), 4);
                }

                // Stored as the region's timeout through SetROITOUT, which is separate from the
                // table timeout stored by Set_aouttbl.
                MatchCollection results_toutdat = Regex.Matches(getter, @"TOUT=\d+");
                for (int i = 0; i < results_toutdat.Count; i++)
                {
                    string[] arr_1 = results_toutdat[i].Value.Split(new char[] { '=' });
                    DatabeseClass.WriteMSG("results_toutdat:" + arr_1[1], 0);
                    DatabeseClass.SetROITOUT(tno, int.Parse(arr_1[1]));
                }

                MatchCollection results_mirrordat = Regex.Matches(getter, @"MIRROR=\d+");
                for (int i = 0; i < results_mirrordat.Count; i++)
                {
                    string[] arr_1 = results_mirrordat[i].Value.Split(new char[] { '=' });
                    DatabeseClass.WriteMSG("results_mirrordat:" + arr_1[1], 0);
                    DatabeseClass.SetRSYMIRROR(tno, int.Parse(arr_1[1]));
                }

                MatchCollection results_dpmdat = Regex.Matches(getter, @"DPM=\d+");
                for (int i = 0; i < results_dpmdat.Count; i++)
                {
                    string[] arr_1 = results_dpmdat[i].Value.Split(new char[] { '=' });
                    DatabeseClass.WriteMSG("results_dpmdat:" + arr_1[1], 0);
                    DatabeseClass.SetRSYDPM(tno, int.Parse(arr_1[1]));
                }


            }
            catch (CommandSendException cse)
            {
                // Send failures are rethrown unchanged to the caller.
                throw cse;
            }
        }

        private void clearbutton_Click(object sender, EventArgs e)
        {
            // The button clears everything, meaning the counters, the grids and the chart.
            cleardat(0);
        }

        /// <summary>
        /// Mode 0 also zeroes the four counters and empties the four result grids. Any other mode
        /// clears only the chart series and the x position.
        /// </summary>
        private void cleardat(int mode = 0)
        {
            if (mode == 0)
            {
                m_maxcunt = 0;
                m_maxcunt_umu = 0;
                m_maxcunt_ocr = 0;
                m_maxcunt_pm = 0;

                dataGridView1.Rows.Clear();
                dataGridView3.Rows.Clear();
                dataGridView4.Rows.Clear();
                dataGridView5.Rows.Clear();
            }

            int tmp0 = m_series.Count;
            // Series 0 through 10 are cleared by index, so m_series must hold at least eleven
            // series.
            m_series[0].Values.Clear();
            m_series[1].Values.Clear();
            m_series[2].Values.Clear();
            m_series[3].Values.Clear();
            m_series[4].Values.Clear();
            m_series[5].Values.Clear();
            m_series[6].Values.Clear();
            m_series[7].Values.Clear();
            m_series[8].Values.Clear();
            m_series[9].Values.Clear();
            m_series[10].Values.Clear();
            // The x position restarts at 0 so that new chart points begin from the left.
            m_x = 0;
        }
    }
}
