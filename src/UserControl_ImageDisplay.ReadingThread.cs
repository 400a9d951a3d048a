/*
 * Runs the background reading thread for single, continuous, live, LED-adjustment and
 * automatic-test reads against ReaderClass. The read command and timeout are built once at
 * start-up. Each pass sends queued commands and then reads; in normal modes it turns ReaderClass's
 * static result arrays into labels, chart points and rows in four grids, then fetches an image and
 * draws symbol and inspection frames scaled to its size. Data crosses threads through volatile
 * flags written on the UI thread, the static m_commandQueue that exists only while the loop runs,
 * and ReaderClass fields that each Datasend and Imagesend refill. A CommandSendException at any
 * send stops the loop, restores buttons and locks through BeginInvoke, raises the offline event
 * and returns; other exceptions are logged and the pass goes on.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using AlvaTro.Properties;
using System.Text.RegularExpressions;

namespace AlvaTro
{
    public partial class UserControl_ImageDisplay : UserControl
    {
		/// <summary>
		/// Runs on a background thread and loops while running is true. Each pass does four things
		/// in order: it drains queued commands, sends one read command (G1/G2/G3), shows the
		/// decoded results, and then fetches and draws the image. Every path that touches controls
		/// goes through Invoke or BeginInvoke, because this thread does not own the UI.
		/// </summary>
		private void threadMain()
        {
            // Logged at level 2 like the end message in the outer finally, so every start has a
            // matching end entry.
            DatabeseClass.WriteMSG("スレッド開始(threadMain)" , 2);
            // The outer try has only a finally, so an exception that escapes the loop still logs
            // the end message before it leaves the thread.
            try
            {
                Console.WriteLine("@@@@0" + n_tblmode.ToString());
                // The per-table decode time is read once, when the thread starts. It is the
                // denominator of the margin percentage computed later, so a table value of 0 makes
                // that division throw; the error is caught and logged, and that cycle's result
                // display is skipped.
                m_dectime = DatabeseClass.GetTBLTOUT(n_tblmode);
                // The flags are read once, before the loop, so switching live or LED mode while
                // the thread runs does not change the command; that takes a new thread.
                string readcmd            = "G1";
                string retdat               = "";
                // Starting value only; each image fetch picks the command again from n_imgmode.
                string imgcmd = "o3";
                // The read timeout is the table's decode time plus maxtimeout. For example, a
                // decode time of 500 and a maxtimeout of 2000 give 2500, and that becomes 7500
                // once the tripling below applies.
                int g1timeout = m_dectime + maxtimeout;
                Console.WriteLine("2023.11.16:threadMain()：-----------------------------(n_tblmode):" + n_tblmode.ToString());
                Console.WriteLine("2023.11.16:threadMain()：-----------------------------(G1timeout):" + g1timeout.ToString());
                // When GetFTPCMODE returns a positive value, the read timeout is tripled. Tripling
                // must stay after the sum above so that both parts are scaled.
                if (DatabeseClass.GetFTPCMODE() > 0)
                {
                    g1timeout *= 3;
                }
                // The command is built up in layers. Live view replaces G1 with G2, and LED
                // adjustment then overrides everything with G3=0. The table suffixes below only
                // apply when LED mode is off, so live view can still end up as G2=0 or G2=n.
                if (Flag_Live)
                {
                    readcmd = "G2";
                }
                if (Flag_LED)
                {
                    readcmd = "G3=0";
                }
                else if (checktbl0 && checkBox2.Visible)
                {
                    readcmd += "=0";
                }
                else if (Flag_TEST && Flag_UMOCR > 0)
                {
                    readcmd += "=0";
                }
                else if (n_tblmode     > 0)
                {
                    // For example, n_tblmode 3 turns G1 into G1=3, or G2 into G2=3 in live view,
                    // while 0 leaves the bare command.
                    readcmd = readcmd + "=" + n_tblmode     .ToString();
                }
                // Releases whoever is waiting for the thread to finish its setup. The count is
                // checked first because Signal on a CountdownEvent that is already at zero throws.
                if (countdownEvent.CurrentCount > 0)
                {
                    countdownEvent.Signal();
                }
                // These values last across loop passes. m_test_count counts read cycles and
                // m_test_count2 counts individual symbols. muocr records which inspection last
                // produced a result (2 = object count, 3 = OCR, 4 = pattern match), and it is
                // reported to Aout_TEST at the end of a test cycle.
                int m_test_count = 0;
                int m_test_count2 = 0;
                int muokng = 0;
                int muocr = 0;
                int mucnt = 0;
                int mmucnt = 0;
                string retocr = "";
                // Chosen in the result stage of each pass and read again by the frame drawing
                // later in the same pass, so both stages use the same table.
                int roi_table = 0;
                // Font size for the pattern-match labels. Each image-size branch replaces it, from
                // 32 for the full-size image down to 4 for the o4 image.
                int gfont                  = 10;
                // Remembers the frame colour last applied in LED mode. Because it starts at red,
                // an INCOMP reply on the first pass changes nothing on screen, while the first
                // other reply switches to blue.
                Color wakucolorg                  = Color.Red;
                MemoryStream memoryStream;
                // Commands are queued through Enqueue-style producers into a collection bounded at
                // MAX_QUE. They are drained only here, between reads, so a queued command never
                // interleaves with a read or image transfer. The collection is disposed when the
                // thread leaves.
                using (m_commandQueue = new BlockingCollection<string>(MAX_QUE))
                {
                    // running is only tested here and at the break checks, so a stop from the UI
                    // thread takes effect at the next check rather than in the middle of a send.
                    while (running)
                    {
                        if (!running)
                        {
                            break;
                        }
                        try
                        {
                            string item;
                            // TryTake does not block, so an empty queue falls straight through to
                            // the read. The 3000 ms timeout applies to each queued command.
                            while (m_commandQueue.TryTake(out item))
                            {
                                // If running is cleared while draining, the remaining commands
                                // stay queued and are dropped when the collection is disposed on
                                // leaving the using block.
                                if (!running)
                                {
                                    break;
                                }
                                // A failure on any queued command skips the read and shuts the
                                // thread down through the catch below.
                                ReaderClass.Commandsend(item, ReaderClass.TimeOut, "", "");
                            }
                        }
                        catch (CommandSendException)
                        {
                            // running is cleared on this thread first, so the loop cannot begin
                            // another pass while the UI-side cleanup is still pending.
                            running = false;
                            // BeginInvoke queues the cleanup without waiting, so this thread
                            // returns even while the UI thread is busy. The return leaves the
                            // using block and disposes the queue, and from then on AddCommandQueue
                            // sends commands directly.
                            BeginInvoke(new Action(delegate
                            {
                                Flag_Reading = false;
                                EndThread();
                                Flag_Live = false;
                                Button_Single_set(9, true);
                                if (_main_window != null)
                                {
                                    _main_window.Tabl_lock(b2: true);
                                }
                                if (_main_window != null)
                                {
                                    _main_window.Roi_lock(b2: true);
                                }
                                EventProxy.CallSetOfflineEvent(TrigerCheck: true);
                            }));
                            return;
                        }
                        try
                        {
                            // Live view waits for a DONE terminator with the plain maxtimeout. Its
                            // decoded text is blanked afterwards, because only the image matters
                            // in this mode.
                            if (Flag_Live)
                            {
                                try
                                {
                                    Utils.ConsoleLog("==========> G1 1");
                                    retdat = ReaderClass.Datasend(readcmd, maxtimeout, "DONE");
                                    // m_retdat is the reply as ReaderClass last stored it; it is
                                    // logged with the command name.
                                    string retmsg = ReaderClass.m_retdat;
                                    DatabeseClass.WriteMSG("2021.07.08:G2=0:" + retmsg, 0);
                                }
                                catch (CommandSendException)
                                {
                                    running = false;
                                    BeginInvoke(new Action(delegate
                                    {
                                        Flag_Reading = false;
                                        EndThread();
                                        Flag_Live = false;
                                        Button_Single_set(9, true);
                                        if (_main_window != null)
                                        {
                                            _main_window.Tabl_lock(b2: true);
                                        }
                                        if (_main_window != null)
                                        {
                                            _main_window.Roi_lock(b2: true);
                                        }
                                        EventProxy.CallSetOfflineEvent(TrigerCheck: true);
                                    }));
                                    return;
                                }
                            }
                            else if (Flag_LED)
                            {
                                try
                                {
                                    Utils.ConsoleLog("==========> G1 2");
                                    // The LED command waits with an empty terminator and the plain
                                    // maxtimeout, not g1timeout.
                                    retdat = ReaderClass.Datasend(readcmd, maxtimeout, "");
                                    string retmsg = ReaderClass.m_retdat;
                                    DatabeseClass.WriteMSG("2021.06.30:G3=0:" + retmsg, 0);
                                    // The pattern has no special characters, so this only checks
                                    // whether INCOMP appears anywhere in the reply.
                                    if (Regex.IsMatch(retmsg, "INCOMP"))
                                    {
                                        DatabeseClass.WriteMSG("明るさ調整終了:" + retmsg, 0);
                                        // Resetting ledcount here makes the count of other replies
                                        // start over after each INCOMP.
                                        SingletonModel.Instance.ledcount                  = 0;
                                        // The UI is only touched when the colour actually changes,
                                        // which avoids an Invoke on every pass.
                                        if (wakucolorg                  != Color.Red)
                                        {
                                            wakucolorg                  = Color.Red;
                                            // Invoke waits for the UI thread, so the frame colour
                                            // and the main window's LED display are updated before
                                            // the next read is sent.
                                            Invoke(new Action(delegate
                                            {
                                                if (_main_window != null)
                                                {
                                                    _main_window.LED_focas(false);
                                                }
                                                Console.WriteLine("2023.11.08:Waku_Color：-----------------------------(3):" + wakucolorg.ToString());
                                                Waku_Color(wakucolorg);
                                            }));
                                        }
                                    }
                                    else
                                    {
                                        // ledcount is capped at 50 so it cannot grow without bound
                                        // during a long adjustment.
                                        if (SingletonModel.Instance.ledcount < 50)
                                        {
                                            SingletonModel.Instance.ledcount++;
                                        }
                                        // Besides the colour changing, the blue frame is also
                                        // re-applied once more when ledcount reaches exactly 5.
                                        if (wakucolorg                  != Color.Blue || SingletonModel.Instance.ledcount == 5)
                                        {
                                            wakucolorg                  = Color.Blue;
                                            Invoke(new Action(delegate
                                            {
                                                if (_main_window != null)
                                                {
                                                    _main_window.LED_focas(true);
                                                }
                                                Console.WriteLine("2023.11.08:Waku_Color：-----------------------------(4):" + wakucolorg.ToString());
                                                Waku_Color(wakucolorg);
                                            }));
                                        }
                                    }
                                }
                                catch (CommandSendException)
                                {
                                    running = false;
                                    BeginInvoke(new Action(delegate
                                    {
                                        Flag_Reading = false;
                                        EndThread();
                                        Flag_Live = false;
                                        Button_Single_set(9, true);
                                        if (_main_window != null)
                                        {
                                            _main_window.Tabl_lock(b2: true);
                                        }
                                        if (_main_window != null)
                                        {
                                            _main_window.Roi_lock(b2: true);
                                        }
                                        // Only this LED path, and the image-failure path when LED
                                        // mode is on, also turn the LED off on disconnect.
                                        if (_main_window != null)
                                        {
                                            _main_window.Led_OFF();
                                        }
                                        EventProxy.CallSetOfflineEvent(TrigerCheck: true);
                                    }));
                                    return;
                                }
                            }
                            else
                            {
                                try
                                {
                                    Utils.ConsoleLog("==========> G1 3");
                                    // A normal read waits for the ATM: terminator, using the
                                    // scaled g1timeout computed above.
                                    retdat = ReaderClass.Datasend(readcmd, g1timeout, "ATM:");
                                    Console.WriteLine("2023.11.16:" + readcmd + ":" + retdat);
                                }
                                catch (CommandSendException)
                                {
                                    // Unlike the live and LED handlers, this cleanup calls
                                    // EndThread near its end, after a running test has been
                                    // switched off and before the popup is closed.
                                    running = false;
                                    BeginInvoke(new Action(delegate
                                    {
                                        Flag_Reading = false;
                                        Flag_Live = false;
                                        Button_Single_set(9, true);
                                        if (_main_window != null)
                                        {
                                            _main_window.Tabl_lock(b2: true);
                                        }
                                        if (_main_window != null)
                                        {
                                            _main_window.Roi_lock(b2: true);
                                        }
                                        // A running automatic test is reported with all-zero
                                        // values, switched off and announced through
                                        // CallAutoTestOffEvent before the thread is ended.
                                        if (Flag_TEST)
                                        {
                                            // _main_window is not null-checked here, unlike the
                                            // lock calls above.
                                            _main_window.Aout_TEST(0, 0, 0, 0, 0, 0, 0);
                                            LiveTEST_OFF();
                                            Utils.ConsoleLog("CallAutoTestOffEvent");
                                            EventProxy.CallAutoTestOffEvent(SingletonModel.Instance.TESTmode);
                                        }
                                        EndThread();
                                        EventProxy.CallClosePopMessageEvent();
                                        EventProxy.CallSetOfflineEvent(TrigerCheck: true);
                                    }));
                                    return;
                                }
                            }
                            // The raw reply is logged before the live and LED modes blank it.
                            DatabeseClass.WriteMSG("シンボル：" + retdat, 0);
                            if (Flag_Live)
                            {
                                retdat = "";
                            }
                            if (Flag_LED)
                            {
                                retdat = "";
                            }
                            Console.WriteLine("2023.03.14:Flag_Live =" + Flag_Live.ToString());
                            Console.WriteLine("2023.03.14:Flag_LED =" + Flag_LED.ToString());
                            // An automatic test keeps running even after running is cleared, until
                            // its own count is reached. That is why every exit check below tests
                            // both flags.
                            if (!Flag_TEST && !running)
                            {
                                break;
                            }
                            // Live and LED passes skip the whole result stage and go straight to
                            // the image.
                            if (!Flag_Live && !Flag_LED)
                            {
                                // Each grid has its own running row label. Each label wraps back
                                // to 0 when it reaches maxline, which is checked further down.
                                m_maxcunt                  ++;
                                m_maxcunt_umu                  ++;
                                m_maxcunt_ocr                  ++;
                                m_maxcunt_pm                  ++;
                                // Index 0 holds the first symbol. The multi-symbol rows below
                                // index every symbol up to nos.
                                string s_cntr = ReaderClass.m_cntr[0].ToString();
                                string s_uec = ReaderClass.m_uec[0].ToString();
                                string s_rtm = ReaderClass.m_rtm[0].ToString();
                                string s_roi = ReaderClass.m_roi[0].ToString();
                                int s_dem = ReaderClass.m_dem[0];
                                string s_sid = ReaderClass.m_sid[0];
                                string s_ssz = ReaderClass.m_ssz[0];
                                string s_mnm = ReaderClass.m_mnm[0];
                                string s_msz = ReaderClass.m_msz[0];
                                string s_pqr = ReaderClass.m_pqr[0];
                                // Parsing and re-formatting normalises the table number, so for
                                // example "03" is shown as "3".
                                string s_tbl = int.Parse(ReaderClass.m_tbl[0]).ToString();
                                string s_spgx = ReaderClass.m_spgx[0] + "[%]";
                                string s_spgy = ReaderClass.m_spgy[0] + "[%]";
                                // A read time that is not a number throws here. The catch below
                                // logs it, and the pass goes on to the image with no results
                                // shown.
                                int rtm = int.Parse(s_rtm);
                                // This is the remaining decode-time margin as a percentage of the
                                // table's decode time. For example, a decode time of 500 and a
                                // read time of 150 give (500-150)*100/500 = 70. A read slower than
                                // the table time gives a negative value.
                                int m_dect                  = (m_dectime - rtm) * 100 / m_dectime;
                                DatabeseClass.WriteMSG("s_rtm:" + s_rtm, 0);
                                DatabeseClass.WriteMSG("m_dectime:" + m_dectime.ToString(), 0);
                                DatabeseClass.WriteMSG("m_dect:" + m_dect.ToString(), 0);
                                // m_x is raised on every normal pass, including passes where
                                // nothing was decoded, because it is incremented before m_sln is
                                // checked.
                                m_x                  ++;
                                if (Flag_TEST)
                                {
                                    // m_test_count counts every normal pass of the test, whether
                                    // or not anything was decoded.
                                    m_test_count++;
                                    DatabeseClass.WriteMSG("Flag_TEST_COUNT:" + Flag_TEST_COUNT.ToString(), 0);
                                    DatabeseClass.WriteMSG("m_test_count:" + m_test_count.ToString(), 0);
                                    // The test stops once the configured count is reached. running
                                    // is cleared here, but Flag_TEST is only cleared at the end of
                                    // the pass, so the image for the final read is still fetched
                                    // and drawn.
                                    if (Flag_TEST_COUNT <= m_test_count)
                                    {
                                        running = false;
                                        Console.WriteLine("2023.05.01:---------------------------------------TEST終了(m_test_count):" + m_test_count.ToString());
                                    }
                                }
                                // Outside a test, a stop requested during the read ends the loop
                                // here, before anything is shown for that read.
                                if (!Flag_TEST && !running)
                                {
                                    break;
                                }
                                // Invoke blocks until the UI thread has run the delegate. The
                                // ReaderClass fields it reads therefore still belong to this read,
                                // and the counters it changes are settled before the next step.
                                Invoke((Action)delegate
                                {
                                    Console.WriteLine("2023.03.14:ReaderClass.m_sln=" + ReaderClass.m_sln);
                                    // An m_sln of 0 means nothing was decoded: the labels are
                                    // cleared and the whole result block, including the grid row,
                                    // is skipped.
                                    if (ReaderClass.m_sln == 0)
                                    {
                                        label_data.Text = "";
                                        label_data2.Text = "";
                                    }
                                    else
                                    {
                                        // The updates below run under syncLock, so they cannot
                                        // interleave with other code that locks the same object.
                                        lock (syncLock)
                                        {
                                            // Long data is cut to 50 characters followed by "..",
                                            // so the labels stay readable.
                                            if (retdat.Length > 50)
                                            {
                                                string longdat                  = retdat;
                                                // For example, an 80-character reply is shown as its
                                                // first 50 characters plus "..", 52 characters in
                                                // all.
                                                label_data.Text = longdat     .Remove(50) + "..";
                                                label_data2.Text = label_data.Text;
                                            }
                                            else
                                            {
                                                label_data.Text = retdat;
                                                label_data2.Text = retdat;
                                            }
                                            // The table box shows the table number normalised
                                            // above.
                                            textBox7.Text = s_tbl                  ;
                                            // These boxes show the first symbol's fields through
                                            // the conversion helpers; the module box also appends
                                            // a resource string.
                                            textBox8.Text = sinbolcheng(s_sid);
                                            textBox9.Text = cellcheng(s_mnm);
                                            textBox10.Text = modulecheng(s_ssz) + Resources.msg_11_5;
                                            textBox11.Text = Pixelcheng(s_msz);
                                            textBox12.Text = Rankcheng(s_dem);
                                            // Chart series 0 to 2 take the first symbol's cntr and
                                            // uec values and the margin m_dect. Series 3 to 10 are
                                            // only filled by the quality parameters below.
                                            Chart_set(0, int.Parse(s_cntr));
                                            Chart_set(1, int.Parse(s_uec));
                                            Chart_set(2, m_dect);
                                            // Quality parameters are only charted when m_QpDspFlg
                                            // is 1 and the pqr string is longer than one
                                            // character. The string must split into at least 8
                                            // comma-separated values, or indexing throws. Values
                                            // that fail to parse are charted as 0.
                                            if (m_QpDspFlg == 1)
                                            {
                                                if (s_pqr.Length > 1)
                                                {
                                                    // Only the first symbol's pqr is charted; the other
                                                    // symbols' pqr strings appear only in their grid
                                                    // rows.
                                                    string[] pqr = s_pqr.Split(',');
                                                    DatabeseClass.WriteMSG("s_pqr(3-1):" + s_pqr, 0);
                                                    int val = 0;
                                                    int.TryParse(pqr[0], out val);
                                                    Chart_set(3, val);
                                                    int.TryParse(pqr[1], out val);
                                                    Chart_set(4, val);
                                                    int.TryParse(pqr[2], out val);
                                                    Chart_set(5, val);
                                                    int.TryParse(pqr[3], out val);
                                                    Chart_set(6, val);
                                                    int.TryParse(pqr[4], out val);
                                                    Chart_set(7, val);
                                                    int.TryParse(pqr[5], out val);
                                                    Chart_set(8, val);
                                                    int.TryParse(pqr[6], out val);
                                                    Chart_set(9, val);
                                                    int.TryParse(pqr[7], out val);
                                                    Chart_set(10, val);
                                                    // The row count uses the larger of m_nos and m_sno.
                                                    // With more than one symbol, each symbol gets its
                                                    // own row labelled "cycle-n", for example "12-1" and
                                                    // "12-2".
                                                    int nos                  = ReaderClass.m_nos;
                                                    // For example, m_nos 1 with m_sno 3 gives 3 rows,
                                                    // labelled "n-1" to "n-3".
                                                    if (ReaderClass.m_nos                  < ReaderClass.m_sno                 )
                                                    {
                                                        nos                  = ReaderClass.m_sno                 ;
                                                    }
                                                    if (nos                  > 1)
                                                    {
                                                        for (int                  i = 0; i < nos                  ; i++)
                                                        {
                                                            // Each symbol's own pqr string is split here and
                                                            // must also give 8 values. Unlike the chart, the
                                                            // grid cells hold the raw text, not parsed numbers.
                                                            string[] pqrRow                  = ReaderClass.m_pqr[i].Split(',');
                                                            dataGridView1.Rows.Add(m_maxcunt.ToString() + "-" + (i + 1), ReaderClass.m_roi[i].ToString(), ReaderClass.m_symboldat[i], ReaderClass.m_cntr[i].ToString(), ReaderClass.m_uec[i].ToString(), ReaderClass.m_rtm[i].ToString(), pqrRow[0], pqrRow[1], pqrRow[2], pqrRow[3], pqrRow[4], pqrRow[5], pqrRow[6], pqrRow[7], ReaderClass.m_spgx[i] + "[%]", ReaderClass.m_spgy[i] + "[%]");
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // The single-symbol row holds the full reply in
                                                        // retdat, not the shortened label text.
                                                        dataGridView1.Rows.Add(m_maxcunt.ToString(), s_roi, retdat, s_cntr, s_uec, s_rtm, pqr[0], pqr[1], pqr[2], pqr[3], pqr[4], pqr[5], pqr[6], pqr[7], s_spgx, s_spgy);
                                                    }
                                                }
                                                else
                                                {
                                                    // With a pqr string of one character or less, rows
                                                    // get only the six basic columns and nothing is
                                                    // charted beyond series 2.
                                                    DatabeseClass.WriteMSG("2021.06.04:s_pqr:NG", 0);
                                                    int nos                  = ReaderClass.m_nos;
                                                    if (ReaderClass.m_nos                  < ReaderClass.m_sno                 )
                                                    {
                                                        nos                  = ReaderClass.m_sno                 ;
                                                    }
                                                    if (nos                  > 1)
                                                    {
                                                        for (int                  i2                  = 0; i2                   < nos                  ; i2++)
                                                        {
                                                            dataGridView1.Rows.Add(m_maxcunt.ToString() + "-" + (i2 + 1), ReaderClass.m_roi[i2].ToString(), ReaderClass.m_symboldat[i2], ReaderClass.m_cntr[i2].ToString(), ReaderClass.m_uec[i2].ToString(), ReaderClass.m_rtm[i2].ToString());
                                                        }
                                                    }
                                                    else
                                                    {
                                                        dataGridView1.Rows.Add(m_maxcunt.ToString(), s_roi, retdat, s_cntr, s_uec, s_rtm);
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // Without quality display, rows have the same six
                                                // columns as in the branch above.
                                                int nos                  = ReaderClass.m_nos;
                                                if (ReaderClass.m_nos                  < ReaderClass.m_sno                 )
                                                {
                                                    nos                  = ReaderClass.m_sno                 ;
                                                }
                                                if (nos                  > 1)
                                                {
                                                    for (int                  j = 0; j < nos                  ; j++)
                                                    {
                                                        dataGridView1.Rows.Add(m_maxcunt.ToString() + "-" + (j + 1), ReaderClass.m_roi[j].ToString(), ReaderClass.m_symboldat[j], ReaderClass.m_cntr[j].ToString(), ReaderClass.m_uec[j].ToString(), ReaderClass.m_rtm[j].ToString());
                                                    }
                                                }
                                                else
                                                {
                                                    dataGridView1.Rows.Add(m_maxcunt.ToString(), s_roi, retdat, s_cntr, s_uec, s_rtm);
                                                }
                                            }
                                            // Moving to and scrolling to the last row keeps the
                                            // newest result in view.
                                            dataGridView1.CurrentCell = dataGridView1[1, dataGridView1.Rows.Count - 1];
                                            dataGridView1.FirstDisplayedScrollingRowIndex = dataGridView1.Rows.Count - 1;
                                            Console.WriteLine("2023.03.14:Flag_TEST:" + Flag_TEST.ToString());
                                            if (Flag_TEST)
                                            {
                                                Console.WriteLine("2023.03.14:retdat:" + retdat);
                                                // sinbolchk_m is only ever set to 1 here, never back
                                                // to 0, so it stays set once any test read made
                                                // sinbolchk return 1.
                                                if (sinbolchk(s_sid) == 1)
                                                {
                                                    SingletonModel.Instance.sinbolchk_m = 1;
                                                }
                                                Console.WriteLine("2023.05.01:Aout_TEST:(0)");
                                                // The symbol count again takes the larger of m_nos
                                                // and m_sno, as for the grid rows.
                                                int nos                  = ReaderClass.m_nos;
                                                if (ReaderClass.m_nos                  < ReaderClass.m_sno                 )
                                                {
                                                    nos                  = ReaderClass.m_sno                 ;
                                                }
                                                if (nos                  > 1)
                                                {
                                                    // edge is set to 0 if any symbol in a multi-symbol
                                                    // read returned BR, and to 1 otherwise.
                                                    int edge = 1;
                                                    for (int i4 = 0; i4 < nos; i4++)
                                                    {
                                                        if (ReaderClass.m_symboldat[i4] == "BR")
                                                        {
                                                            edge = 0;
                                                        }
                                                    }
                                                    // With several symbols, Aout_TEST is called once per
                                                    // symbol, and m_test_count2 numbers the symbols
                                                    // across the whole test. For example, 3 symbols per
                                                    // read give numbers 1 to 3 in the first cycle and 4
                                                    // to 6 in the second.
                                                    for (int i3 = 0; i3 < nos                  ; i3++)
                                                    {
                                                        m_test_count2++;
                                                        // On the final cycle, every symbol except the last
                                                        // is reported with m_test_count-1. Only the last
                                                        // symbol carries the final count.
                                                        if (Flag_TEST_COUNT <= m_test_count)
                                                        {
                                                            if (i3 == nos                   - 1)
                                                            {
                                                                Console.WriteLine("2023.05.01:++++++++++++++++++++++++++++++++++++++++++++++++++++Aout_TEST:(1)");
                                                                _main_window.Aout_TEST(m_test_count, m_test_count2, edge, ReaderClass.m_rtm[i3], ReaderClass.m_dem[i3], ReaderClass.m_cntr[i3], ReaderClass.m_uec[i3]);
                                                            }
                                                            else
                                                            {
                                                                Console.WriteLine("2023.05.01:++++++++++++++++++++++++++++++++++++++++++++++++++++Aout_TEST:(2)");
                                                                _main_window.Aout_TEST(m_test_count - 1, m_test_count2, edge, ReaderClass.m_rtm[i3], ReaderClass.m_dem[i3], ReaderClass.m_cntr[i3], ReaderClass.m_uec[i3]);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            Console.WriteLine("2023.05.01:Aout_TEST:(3)");
                                                            _main_window.Aout_TEST(m_test_count, m_test_count2, edge, ReaderClass.m_rtm[i3], ReaderClass.m_dem[i3], ReaderClass.m_cntr[i3], ReaderClass.m_uec[i3]);
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    // With a single symbol, edge is 1 unless the data is
                                                    // exactly "BR".
                                                    int edge                  = 0;
                                                    if (retdat     != "BR")
                                                    {
                                                        edge                  = 1;
                                                    }
                                                    Console.WriteLine("2023.05.01:Aout_TEST:(4)");
                                                    // With one symbol, the cycle count is passed as both
                                                    // counts, and the time, grade and counts come from
                                                    // the first-symbol strings read above.
                                                    _main_window.Aout_TEST(m_test_count, m_test_count, edge, int.Parse(s_rtm), s_dem, int.Parse(s_cntr), int.Parse(s_uec));
                                                }
                                            }
                                        }
                                        // Oldest rows are trimmed so the grid holds at most
                                        // maxline rows. This step runs whenever data was decoded,
                                        // including outside an automatic test.
                                        int over                  = dataGridView1.Rows.Count - SingletonModel.Instance.maxline;
                                        // For example, with maxline 100 and 103 rows, the three
                                        // oldest rows are removed.
                                        if (over                  > 0)
                                        {
                                            for (int l = 0; l < over                  ; l++)
                                            {
                                                // RemoveAt(0) always takes the current first row, so
                                                // repeating it removes the oldest rows in order.
                                                dataGridView1.Rows.RemoveAt(0);
                                            }
                                        }
                                        // The label counter wraps after the rows are added, so
                                        // with maxline 100 a row labelled 100 is followed by one
                                        // labelled 1.
                                        if (m_maxcunt                  >= SingletonModel.Instance.maxline)
                                        {
                                            m_maxcunt                   = 0;
                                        }
                                        // cleardat(1) runs once the total of decoded reads reaches
                                        // maxline.
                                        if (m_x                  >= SingletonModel.Instance.maxline)
                                        {
                                            // cleardat(1) runs on the UI thread inside this same
                                            // Invoke, after the trimming above.
                                            cleardat(1);
                                        }
                                    }
                                    // This DoEvents runs on the UI thread inside the Invoke, so
                                    // pending paint messages can show the new rows before the
                                    // thread goes on.
                                    Application.DoEvents();
                                });
                                if (!Flag_TEST && !running)
                                {
                                    break;
                                }
                                // The inspection results (object count, OCR, pattern match) are
                                // only shown when machine vision mode is 1. Table 0 is used for
                                // the table-0 checkbox and for tests; any other case uses the
                                // selected table.
                                if (SingletonModel.Instance.machinevisionmode == 1)
                                {
                                    if (checktbl0 && checkBox2.Visible)
                                    {
                                        roi_table = 0;
                                    }
                                    else if (Flag_TEST)
                                    {
                                        roi_table = 0;
                                    }
                                    else
                                    {
                                        roi_table = n_tblmode    ;
                                    }
                                    if (!Flag_TEST && !running)
                                    {
                                        break;
                                    }
                                    Invoke((Action)
                                    delegate
                                    {
                                        // settabdataroi runs on the UI thread before the three
                                        // inspection passes below read Roi_set and the ROI
                                        // settings.
                                        settabdataroi(roi_table);
                                    });
                                    if (!Flag_TEST && !running)
                                    {
                                        break;
                                    }
                                    Invoke((Action)
                                    delegate
                                    {
                                        // Slot 0 stands for the table-0 ROI. It is enabled only
                                        // when table 0 is used and ROI 0 is set to type 2. With
                                        // table 0, just that single slot is examined and its row
                                        // is labelled "*".
                                        SingletonModel.Instance.Roi_set[0]                   = 0;
                                        if ((roi_table == 0) & (DatabeseClass.GetROISET(0) == 2))
                                        {
                                            SingletonModel.Instance.Roi_set[0]                   = 1;
                                        }
                                        int max_Roi_Blob = SingletonModel.Instance.MaxRoi;
                                        if (roi_table == 0)
                                        {
                                            max_Roi_Blob   = 1;
                                        }
                                        // ROI numbers start at 1; Roi_set slot rr-1 gates ROI rr,
                                        // and that ROI's results sit at index rr of ReaderClass's
                                        // arrays. With table 0 only rr = 1 is examined: it is
                                        // gated by slot 0, which was set just above, and its
                                        // results are read from index 1.
                                        for (int rr = 1; rr <= max_Roi_Blob; rr++)
                                        {
                                            Console.WriteLine("2023.03.10:(連続読取)SingletonModel.Instance.Roi_set(" + rr.ToString() + "):" + SingletonModel.Instance.Roi_set[rr - 1].ToString());
                                            // Slots not set to 1 are passed over without touching
                                            // the grid.
                                            if (SingletonModel.Instance.Roi_set[rr - 1] != 1)
                                            {
                                            	continue;
                                            }
                                            Console.WriteLine("2023.02.15:(連続読取)見つかった対象物の個数:" + ReaderClass.m_umpno[rr].ToString());
                                            // Negative counts are skipped, and so are ROIs whose
                                            // type is not 2. ROI 1 is exempt from the type check
                                            // because, under table 0, it represents the "*" row.
                                            if (ReaderClass.m_umpno[rr] < 0 || ((DatabeseClass.GetROISET(rr) != 2) && (rr != 1)))
                                            {
                                                continue;
                                            }
                                            muocr                         = 2;
                                            Console.WriteLine("2023.02.15:(連続読取)見つかった対象物の個数(個数検査):" + ReaderClass.m_umpno[rr].ToString());
                                            // A judge value of 0 gives NG and any other value OK.
                                            // retdat now holds this verdict, so the decoded text
                                            // is gone for the rest of the pass.
                                            retdat                          = ((ReaderClass.m_umujdg[rr] == 0) ? "NG" : "OK");
                                            // muokng, mucnt and mmucnt keep the values of the last
                                            // ROI that reported, and the test report sends them at
                                            // the end of the pass.
                                            muokng                         = ReaderClass.m_umpjn[rr]  ;
                                            if (roi_table > 0)
                                            {
                                                // Per-ROI verdicts go to Set_ROI_N only for a real
                                                // table; the table-0 row has no ROI of its own.
                                                Set_ROI_N(rr, retdat);
                                            }
                                            // With table 0, the expected object count comes from
                                            // ROI 0's setting instead of rr's.
                                            int rpablob                         = DatabeseClass.GetRPABLOB(rr);
                                            if (roi_table == 0)
                                            {
                                                rpablob                          = DatabeseClass.GetRPABLOB(0);
                                            }
                                            mucnt                         = ReaderClass.m_umpno[rr];
                                            mmucnt                         = rpablob;
                                            string roiName                         = rr.ToString();
                                            // Under table 0 the row is named "*" instead of a
                                            // number, because only that single slot is examined.
                                            if (roi_table == 0)
                                            {
                                                roiName                          = "*";
                                            }
                                            // The row columns are the label, ROI name, expected
                                            // count, found count and verdict.
                                            dataGridView3.Rows.Add(m_maxcunt_umu.ToString(), roiName, rpablob.ToString(), ReaderClass.m_umpno[rr].ToString(), retdat);
                                            // As in the symbol grid, the current cell and scroll
                                            // position follow the newest row.
                                            dataGridView3.CurrentCell = dataGridView3[1, dataGridView3.Rows.Count - 1];
                                            dataGridView3.FirstDisplayedScrollingRowIndex = dataGridView3.Rows.Count - 1;
                                        }
                                        if (m_maxcunt_umu                  >= SingletonModel.Instance.maxline)
                                        {
                                            m_maxcunt_umu                   = 0;
                                        }
                                    });
                                    if (!Flag_TEST && !running)
                                    {
                                        break;
                                    }
                                    Invoke((Action)
                                    delegate
                                    {
                                        SingletonModel.Instance.Roi_set[0]                   = 0;
                                        // The OCR pass follows the same slot and type rules as the
                                        // object count, but with type 3. retocr keeps the last OCR
                                        // text for the test report.
                                        if ((roi_table == 0) & (DatabeseClass.GetROISET(0) == 3))
                                        {
                                            SingletonModel.Instance.Roi_set[0]                   = 1;
                                        }
                                        int max_Roi_OCR = SingletonModel.Instance.MaxRoi;
                                        if (roi_table == 0)
                                        {
                                            max_Roi_OCR   = 1;
                                        }
                                        for (int rr = 1; rr <= max_Roi_OCR; rr++)
                                        {
                                            if (SingletonModel.Instance.Roi_set[rr - 1] != 1)
                                            {
                                            	continue;
                                            }
                                            Console.WriteLine("2023.03.06:(連続読取)見つかった対象物の個数:" + ReaderClass.m_ocronl[rr].ToString());
                                            // OCR rows skip negative counts and, except for ROI 1,
                                            // any ROI whose type is not 3.
                                            if (ReaderClass.m_ocronl[rr] < 0 || ((DatabeseClass.GetROISET(rr) != 3) && (rr != 1)))
                                            {
                                                continue;
                                            }
                                            muocr                         = 3;
                                            Console.WriteLine("2023.03.06:(連続読取)見つかった対象物の個数(OCR検査):" + ReaderClass.m_ocronl[rr].ToString());
                                            retdat                          = ((ReaderClass.m_ocrjdg[rr] == 0) ? "NG" : "OK");
                                            muokng                         = ReaderClass.m_ocronl[rr]  ;
                                            // retocr keeps the OCR text of the last ROI that
                                            // reported, for the test report.
                                            retocr                         = ReaderClass.m_ocrdata[rr];
                                            if (roi_table > 0)
                                            {
                                                Set_ROI_N(rr, retdat);
                                            }
                                            string roiName                         = rr.ToString();
                                            if (roi_table == 0)
                                            {
                                                roiName                          = "*";
                                            }
                                            // The row columns are the label, ROI name, OCR text,
                                            // the m_ocroln value and verdict.
                                            dataGridView4.Rows.Add(m_maxcunt_ocr.ToString(), roiName, ReaderClass.m_ocrdata[rr], ReaderClass.m_ocroln[rr].ToString(), retdat);
                                            dataGridView4.CurrentCell = dataGridView4[1, dataGridView4.Rows.Count - 1];
                                            dataGridView4.FirstDisplayedScrollingRowIndex = dataGridView4.Rows.Count - 1;
                                        }
                                        if (m_maxcunt_ocr                  >= SingletonModel.Instance.maxline)
                                        {
                                            m_maxcunt_ocr                   = 0;
                                        }
                                    });
                                    // The pattern-match pass (type 4) only runs when NewVer is
                                    // positive.
                                    if (SingletonModel.Instance.NewVer > 0)
                                    {
                                        Invoke((Action)
                                        delegate
                                        {
                                            SingletonModel.Instance.Roi_set[0]                   = 0;
                                            if ((roi_table == 0) & (DatabeseClass.GetROISET(0) == 4))
                                            {
                                                SingletonModel.Instance.Roi_set[0]                   = 1;
                                            }
                                            int max_Roi_PM = SingletonModel.Instance.MaxRoi;
                                            if (roi_table == 0)
                                            {
                                                max_Roi_PM   = 1;
                                            }
                                            for (int rr = 1; rr <= max_Roi_PM; rr++)
                                            {
                                                if (SingletonModel.Instance.Roi_set[rr - 1] != 1)
                                                {
                                                	continue;
                                                }
                                                Console.WriteLine("2023.10.30:(連続読取)マッチしたパターンの数:" + ReaderClass.m_pmpno[rr].ToString());
                                                if (ReaderClass.m_pmpno[rr] < 0 || ((DatabeseClass.GetROISET(rr) != 4) && (rr != 1)))
                                                {
                                                    continue;
                                                }
                                                // muocr 4 marks pattern match as the last inspection
                                                // that reported. This overrides an object-count or
                                                // OCR result from earlier in the same pass.
                                                muocr                         = 4;
                                                Console.WriteLine("2023.10.30:(連続読取)マッチしたパターンの数(PM検査):" + ReaderClass.m_pmpno[rr].ToString());
                                                retdat                          = ((ReaderClass.m_pmjdg[rr] == 0) ? "NG" : "OK");
                                                muokng                         = ReaderClass.m_pmmjn[rr]  ;
                                                if (roi_table                  > 0)
                                                {
                                                    Set_ROI_N(rr, retdat);
                                                }
                                                // As with the object count, table 0 takes the
                                                // expected pattern count from ROI 0's setting.
                                                int rpmpattern                         = DatabeseClass.GetRPMPATTERN(rr);
                                                if (roi_table == 0)
                                                {
                                                    rpmpattern                          = DatabeseClass.GetRPMPATTERN(0);
                                                }
                                                mucnt                         = ReaderClass.m_pmpno[rr];
                                                // mucnt and mmucnt now take the found and expected
                                                // pattern counts, replacing any object-count values
                                                // set earlier in the pass.
                                                mmucnt                         = rpmpattern;
                                                string roiName                         = rr.ToString();
                                                if (roi_table == 0)
                                                {
                                                    roiName                          = "*";
                                                }
                                                // Detail mode adds one row for each matched pattern,
                                                // holding its score, scale and angle, under the
                                                // summary row.
                                                if (checkBox1.Checked)
                                                {
                                                    dataGridView5.Rows.Add(m_maxcunt_pm.ToString(), roiName, rpmpattern.ToString(), ReaderClass.m_pmpno[rr].ToString(), retdat);
                                                    // One detail row per matched pattern, labelled like
                                                    // "12-1" and "12-2"; a count of 0 leaves only the
                                                    // summary row.
                                                    for (int l2 = 0; l2 < ReaderClass.m_pmpno[rr]; l2++)
                                                    {
                                                        dataGridView5.Rows.Add(m_maxcunt_pm + "-" + (l2 + 1).ToString(), roiName, "score:" + ReaderClass.m_pmscore[rr, l2].ToString(), "scale:" + ReaderClass.m_pmleverage[rr, l2].ToString(), "angle:" + ReaderClass.m_pmangle[rr, l2].ToString());
                                                    }
                                                }
                                                else
                                                {
                                                    dataGridView5.Rows.Add(m_maxcunt_pm.ToString(), roiName, rpmpattern.ToString(), ReaderClass.m_pmpno[rr].ToString(), retdat);
                                                }
                                                dataGridView5.CurrentCell = dataGridView5[1, dataGridView5.Rows.Count - 1];
                                                dataGridView5.FirstDisplayedScrollingRowIndex = dataGridView5.Rows.Count - 1;
                                            }
                                            if (m_maxcunt_pm                  >= SingletonModel.Instance.maxline)
                                            {
                                                m_maxcunt_pm                   = 0;
                                            }
                                        });
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // Any other failure in the result stage, such as a reply field that
                            // does not parse, is logged, and the pass still goes on to the image.
                            // A break inside the try also passes through the finally below.
                            DatabeseClass.WriteMSG(ex.Message, 0);
                        }
                        finally
                        {
                            DatabeseClass.WriteMSG("読取データ終了", 0);
                        }
                        // The image is always fetched in live, LED and test modes, whatever the
                        // display checkbox says.
                        bool        showImage                  = checkBoxImgdsp.Checked;
                        if (Flag_Live)
                        {
                            showImage                   = true;
                        }
                        if (Flag_LED)
                        {
                            showImage                   = true;
                        }
                        if (Flag_TEST)
                        {
                            showImage                   = true;
                        }
                        // When no image is wanted, the pass only runs a collection and goes on to
                        // the next read.
                        if (showImage)
                        {
                            try
                            {
                                // gsize is the reduction factor for the chosen image size. Reader
                                // coordinates are divided by it, so a point at 800 on an o3
                                // (quarter-size) image is drawn at 200. gfont scales label text to
                                // suit.
                                int gsize                  = 1;
                                // These defaults stay in force only when n_imgmode matches none of
                                // the four sizes below.
                                int gsen                  = SingletonModel.Instance.FramrMode1;
                                // n_imgmode 2 keeps the 6000 ms default, and the other sizes set
                                // their own timeout, longer for larger images. For example,
                                // n_imgmode 1 selects o2 with gsize 2, font 16 and 8000 ms.
                                int timeout = 6000;
                                if (n_imgmode                   == 0)
                                {
                                    timeout                   = 10000;
                                    imgcmd                   = "o1";
                                    gsize                   = 1;
                                    // gsen, the base line width, comes from the FramrMode setting
                                    // that goes with the image size; FramrMode4 goes with the
                                    // full-size image.
                                    gsen                   = SingletonModel.Instance.FramrMode4;
                                    gfont                   = 32;
                                }
                                else if (n_imgmode                   == 1)
                                {
                                    timeout                   = 8000;
                                    imgcmd                   = "o2";
                                    gsize                   = 2;
                                    gsen                   = SingletonModel.Instance.FramrMode3;
                                    gfont                   = 16;
                                }
                                else if (n_imgmode                   == 2)
                                {
                                    imgcmd                   = "o3";
                                    gsize                   = 4;
                                    gsen                   = SingletonModel.Instance.FramrMode2;
                                    gfont                   = 8;
                                }
                                else if (n_imgmode                   == 3)
                                {
                                    timeout                   = 4000;
                                    imgcmd                   = "o4";
                                    // o4 is the smallest image here: coordinates are divided by 8,
                                    // and it has the shortest timeout, 4000 ms.
                                    gsize                   = 8;
                                    gsen                   = SingletonModel.Instance.FramrMode1;
                                    gfont                   = 4;
                                }
                                if (!Flag_TEST && !running)
                                {
                                    break;
                                }
                                // Automatic tests with TESTmode 2 or higher in machine vision mode
                                // always use the full-size o1 image, overriding the size chosen
                                // above.
                                if ((SingletonModel.Instance.machinevisionmode == 1) && (Flag_TEST && (SingletonModel.Instance.TESTmode >= 2)))
                                {
                                    // This override comes after the size branch, so it wins
                                    // whatever n_imgmode says.
                                    timeout                   = 10000;
                                    imgcmd                   = "o1";
                                    gsize                   = 1;
                                    gsen                   = SingletonModel.Instance.FramrMode4;
                                    gfont                   = 32;
                                }
                                Console.WriteLine("2023.06.13:" + imgcmd);
                                Console.WriteLine("2023.06.27:timeoutd:" + timeout.ToString());
                                string retimg;
                                try
                                {
                                    // Imagesend returns a status text that is only logged; the
                                    // image bytes are read from ReaderClass.m_imgArray below.
                                    retimg = ReaderClass.Imagesend(imgcmd, timeout);
                                    Console.WriteLine("2023.06.27:retdatimg:" + retimg);
                                }
                                catch (CommandSendException)
                                {
                                    // _poptext being non-null is taken to mean a popup is showing,
                                    // and it is closed before shutting down.
                                    if (SingletonModel.Instance._poptext != null)
                                    {
                                        _main_window.popMessageclose();
                                    }
                                    running = false;
                                    BeginInvoke(new Action(delegate
                                    {
                                        Flag_Reading = false;
                                        Flag_Live = false;
                                        Button_Single_set(9, true);
                                        if (_main_window != null)
                                        {
                                            _main_window.Tabl_lock(b2: true);
                                        }
                                        if (_main_window != null)
                                        {
                                            _main_window.Roi_lock(b2: true);
                                        }
                                        // The LED is only turned off here when LED mode is on.
                                        if (Flag_LED && _main_window != null)
                                        {
                                            _main_window.Led_OFF();
                                        }
                                        if (Flag_TEST)
                                        {
                                            // As on a failed read, a running test is reported with
                                            // all-zero values and switched off before the thread
                                            // ends.
                                            _main_window.Aout_TEST(0, 0, 0, 0, 0, 0, 0);
                                            LiveTEST_OFF();
                                            EventProxy.CallAutoTestOffEvent(SingletonModel.Instance.TESTmode);
                                        }
                                        EndThread();
                                        EventProxy.CallClosePopMessageEvent();
                                        EventProxy.CallSetOfflineEvent(TrigerCheck: true);
                                    }));
                                    return;
                                }
                                DatabeseClass.WriteMSG("threadMain:" + retimg, 0);
                                Console.WriteLine("2023.04.21:調査(1)---------------------------");
                                // The image bytes come from ReaderClass.m_imgArray, which
                                // Imagesend has just filled. The blank bitmap made below takes its
                                // size from this decoded image.
                                using (memoryStream = new MemoryStream(ReaderClass.m_imgArray))
                                using (Bitmap image = new Bitmap(memoryStream))
                                {
                                    // bitmap is the canvas the frames are drawn on. It ends up in
                                    // pictureBox1, which owns it from then on.
                                    Bitmap bitmap = new Bitmap(image.Width, image.Height);
                                    // Realease(0, 100) is also called on the no-image path, so it
                                    // runs once per pass either way.
                                    Realease(0, 100);
                                    // An undecorated copy is kept before any frames are drawn.
                                    // This copy is what the separate image view window receives.
                                    backupImage = new Bitmap(image);
                                    Console.WriteLine("2023.04.21:調査(2)---------------------------");
                                    // A stop noticed here leaves the using block, which disposes
                                    // the decoded image, and bitmap is never shown.
                                    if (!Flag_TEST && !running)
                                    {
                                        break;
                                    }
                                    // Live and LED modes show the raw image without detection
                                    // frames.
                                    if (Flag_Live || Flag_LED)
                                    {
                                        // Live and LED passes replace the blank canvas with a
                                        // plain copy of the image.
                                        bitmap = new Bitmap(image);
                                    }
                                    else
                                    {
                                        // Frame line width is the base width multiplied by the
                                        // emphasis setting; an index of 0 draws no frames at all.
                                        // For example, a base of 2 with emphasis 3 gives 6-pixel
                                        // lines.
                                        int gsen_e = gsen           ;
                                        // comboBox_emphasis belongs to the UI thread, so its index
                                        // is read through Invoke.
                                        Invoke((Action)delegate
                                        {
                                            // Index 0 leaves gsen_e at gsen, but then no frame is
                                            // drawn at all.
                                            if (comboBox_emphasis.SelectedIndex > 0)
                                            {
                                                gsen_e                          = gsen                    * comboBox_emphasis.SelectedIndex;
                                            }
                                        });
                                        // graphics2 is created on this thread but drawn on inside
                                        // Invoke delegates on the UI thread. Each Invoke finishes
                                        // before the next one starts, so only one thread draws at
                                        // a time.
                                        Graphics graphics2                  = Graphics.FromImage(bitmap);
                                        // The image is drawn at its own size, so the canvas is an
                                        // exact copy before any frame is added.
                                        graphics2.DrawImage(image, 0, 0, image.Width, image.Height);
                                        Console.WriteLine("2023.04.21:調査(2-1)---------------------------");
                                        if (!Flag_TEST && !running)
                                        {
                                            break;
                                        }
                                        Invoke((Action)delegate
                                        {
                                            // Symbol frame colour is set by the grade: 0 is red, 1
                                            // is yellow, and anything higher is green.
                                            for (int j = 0; j < ReaderClass.m_nos; j++)
                                            {
                                                // Integer division truncates, so for example a
                                                // corner at 803 on an o3 image (gsize 4) lands at
                                                // 200.
                                                Point[] points = new Point[4]
                                                {
                                                    new Point(ReaderClass.m_X1[j] / gsize, ReaderClass.m_Y1[j] / gsize),
                                                    new Point(ReaderClass.m_X2[j] / gsize, ReaderClass.m_Y2[j] / gsize),
                                                    new Point(ReaderClass.m_X3[j] / gsize, ReaderClass.m_Y3[j] / gsize),
                                                    new Point(ReaderClass.m_X4[j] / gsize, ReaderClass.m_Y4[j] / gsize)
                                                };
                                                int dem = ReaderClass.m_dem[j];
                                                Color waku = Color.Red;
                                                switch (dem)
                                                {
                                                case 0:
                                                    waku = Color.Red;
                                                    break;
                                                case 1:
                                                    waku = Color.Yellow;
                                                    break;
                                                default:
                                                    waku = Color.Green;
                                                    break;
                                                }
                                                // The pen is made and disposed for every symbol,
                                                // even when the emphasis index is 0 and nothing is
                                                // drawn.
                                                Pen pen2 = new Pen(waku, gsen_e);
                                                if (comboBox_emphasis.SelectedIndex > 0)
                                                {
                                                    graphics2.DrawPolygon(pen2, points);
                                                }
                                                Console.WriteLine("2023.04.21:調査(2-2)---------------------------");
                                                pen2.Dispose();
                                                pen2 = null;
                                            }
                                        });
                                        Console.WriteLine("2023.04.21:マシンビジョン対応?");
                                        if (!Flag_TEST && !running)
                                        {
                                            break;
                                        }
                                        // The inspection frames follow the same ROI slot and type
                                        // rules as the result grids, and also need a count above
                                        // 0.
                                        if (SingletonModel.Instance.machinevisionmode == 1)
                                        {
                                            if (!Flag_TEST && !running)
                                            {
                                                break;
                                            }
                                            Invoke((Action)delegate
                                            {
                                                SingletonModel.Instance.Roi_set[0]                   = 0;
                                                // The single & evaluates both sides, so GetROISET(0)
                                                // is called whether or not table 0 is in use.
                                                if (roi_table == 0 & DatabeseClass.GetROISET(0) == 2)
                                                {
                                                    SingletonModel.Instance.Roi_set[0]                   = 1;
                                                }
                                                int max_Roi_Blob = SingletonModel.Instance.MaxRoi;
                                                if (roi_table == 0)
                                                {
                                                    max_Roi_Blob                  = 1;
                                                }
                                                for (int rr = 1; rr <= max_Roi_Blob; rr++)
                                                {
                                                    Console.WriteLine("2023.03.10:(連続読取)SingletonModel.Instance.Roi_set(" + rr.ToString() + "):" + SingletonModel.Instance.Roi_set[rr - 1].ToString());
                                                    // As in the result stage, slot rr-1 decides whether
                                                    // ROI rr is drawn.
                                                    if (SingletonModel.Instance.Roi_set[rr - 1] == 1)
                                                    {
                                                        Console.WriteLine("2023.02.15:(連続読取)見つかった対象物の個数:" + ReaderClass.m_umpno[rr].ToString());
                                                        // Object boxes come as x, y, width and height, so
                                                        // they are converted to four corners before scaling.
                                                        if (ReaderClass.m_umpno[rr] >= 0 & (DatabeseClass.GetROISET(rr) == 2 || rr == 1) && ReaderClass.m_umpno[rr] > 0)
                                                        {
                                                            // Each found object gets its own orange rectangle.
                                                            for (int i3 = 0; i3 < ReaderClass.m_umpno[rr]; i3++)
                                                            {
                                                                Point[] points = new Point[4]
                                                                {
                                                                    new Point(ReaderClass.m_umpeoX[rr, i3] / gsize, ReaderClass.m_umpeoY[rr, i3] / gsize),
                                                                    new Point((ReaderClass.m_umpeoX[rr, i3] + ReaderClass.m_umpeoW[rr, i3]) / gsize, ReaderClass.m_umpeoY[rr, i3] / gsize),
                                                                    new Point((ReaderClass.m_umpeoX[rr, i3] + ReaderClass.m_umpeoW[rr, i3]) / gsize, (ReaderClass.m_umpeoY[rr, i3] + ReaderClass.m_umpeoH[rr, i3]) / gsize),
                                                                    new Point(ReaderClass.m_umpeoX[rr, i3] / gsize, (ReaderClass.m_umpeoY[rr, i3] + ReaderClass.m_umpeoH[rr, i3]) / gsize)
                                                                };
                                                                Pen pen3 = new Pen(Color.Orange, gsen_e);
                                                                if (comboBox_emphasis.SelectedIndex > 0)
                                                                {
                                                                    graphics2.DrawPolygon(pen3, points);
                                                                }
                                                                pen3.Dispose();
                                                                pen3 = null;
                                                            }
                                                        }
                                                    }
                                                }
                                            });
                                            if (!Flag_TEST && !running)
                                            {
                                                break;
                                            }
                                            Invoke((Action)delegate
                                            {
                                                SingletonModel.Instance.Roi_set[0]                   = 0;
                                                if (roi_table == 0 & DatabeseClass.GetROISET(0) == 3)
                                                {
                                                    SingletonModel.Instance.Roi_set[0]                   = 1;
                                                }
                                                int max_Roi_OCR = SingletonModel.Instance.MaxRoi;
                                                if (roi_table == 0)
                                                {
                                                    max_Roi_OCR                  = 1;
                                                }
                                                for (int rr = 1; rr <= max_Roi_OCR; rr++)
                                                {
                                                    if (SingletonModel.Instance.Roi_set[rr - 1] == 1)
                                                    {
                                                        Console.WriteLine("2023.03.06:(連続読取)見つかった対象物の個数:" + ReaderClass.m_ocronl[rr].ToString());
                                                        // OCR results have one quadrilateral per ROI, taken
                                                        // from four explicit corners and drawn in magenta.
                                                        if (ReaderClass.m_ocronl[rr] >= 0 & (DatabeseClass.GetROISET(rr) == 3 || rr == 1) && ReaderClass.m_ocronl[rr] > 0)
                                                        {
                                                            Point[] points = new Point[4]
                                                            {
                                                                new Point(ReaderClass.m_ocrofcX1[rr] / gsize, ReaderClass.m_ocrofcY1[rr] / gsize),
                                                                new Point(ReaderClass.m_ocrofcX2[rr] / gsize, ReaderClass.m_ocrofcY2[rr] / gsize),
                                                                new Point(ReaderClass.m_ocrofcX3[rr] / gsize, ReaderClass.m_ocrofcY3[rr] / gsize),
                                                                new Point(ReaderClass.m_ocrofcX4[rr] / gsize, ReaderClass.m_ocrofcY4[rr] / gsize)
                                                            };
                                                            Pen pen4 = new Pen(Color.Magenta, gsen_e);
                                                            if (comboBox_emphasis.SelectedIndex > 0)
                                                            {
                                                                graphics2.DrawPolygon(pen4, points);
                                                            }
                                                            pen4.Dispose();
                                                            pen4 = null;
                                                        }
                                                    }
                                                }
                                            });
                                            if (SingletonModel.Instance.NewVer > 0)
                                            {
                                                Invoke((Action)delegate
                                                {
                                                    SingletonModel.Instance.Roi_set[0]                   = 0;
                                                    if (roi_table == 0 & DatabeseClass.GetROISET(0) == 4)
                                                    {
                                                        SingletonModel.Instance.Roi_set[0]                   = 1;
                                                    }
                                                    int max_Roi_PM = SingletonModel.Instance.MaxRoi;
                                                    if (roi_table == 0)
                                                    {
                                                        max_Roi_PM                  = 1;
                                                    }
                                                    for (int rr = 1; rr <= max_Roi_PM; rr++)
                                                    {
                                                        Console.WriteLine("2023.10.30:(連続読取)SingletonModel.Instance.Roi_set(" + rr.ToString() + "):" + SingletonModel.Instance.Roi_set[rr - 1].ToString());
                                                        if (SingletonModel.Instance.Roi_set[rr - 1] == 1)
                                                        {
                                                            Console.WriteLine("2023.10.30:(連続読取)マッチしたパターンの数:" + ReaderClass.m_pmpno[rr].ToString());
                                                            // Each matched pattern gets a quadrilateral in the
                                                            // colour stored in c_pmwaku.
                                                            if (ReaderClass.m_pmpno[rr] >= 0 & (DatabeseClass.GetROISET(rr) == 4 || rr == 1) && ReaderClass.m_pmpno[rr] > 0)
                                                            {
                                                                for (int i7 = 0; i7 < ReaderClass.m_pmpno[rr]; i7++)
                                                                {
                                                                    Point[] points = new Point[4]
                                                                    {
                                                                        new Point(ReaderClass.m_pmofcX1[rr, i7] / gsize, ReaderClass.m_pmofcY1[rr, i7] / gsize),
                                                                        new Point(ReaderClass.m_pmofcX2[rr, i7] / gsize, ReaderClass.m_pmofcY2[rr, i7] / gsize),
                                                                        new Point(ReaderClass.m_pmofcX3[rr, i7] / gsize, ReaderClass.m_pmofcY3[rr, i7] / gsize),
                                                                        new Point(ReaderClass.m_pmofcX4[rr, i7] / gsize, ReaderClass.m_pmofcY4[rr, i7] / gsize)
                                                                    };
                                                                    Console.WriteLine("2023.11.02:(連続読取)直線で接続する点の配列を作成:" + points.ToString());
                                                                    Pen pen5 = new Pen(SingletonModel.Instance.c_pmwaku, gsen_e);
                                                                    if (comboBox_emphasis.SelectedIndex > 0)
                                                                    {
                                                                        graphics2.DrawPolygon(pen5, points);
                                                                    }
                                                                    // In detail mode each pattern also gets a dark,
                                                                    // translucent label box at the point Chk_Point
                                                                    // gives, scaled like the frames.
                                                                    if (checkBox1.Checked)
                                                                    {
                                                                        // An alpha of 95 out of 255 lets the image show
                                                                        // through the label background.
                                                                        using (Brush brush = new SolidBrush(Color.FromArgb(95, Color.Black)))
                                                                        {
                                                                            // The label background is the zone size divided by
                                                                            // gsize. The short detail mode halves its width and
                                                                            // quarters its height, because only the number is
                                                                            // drawn.
                                                                            int width = m_resizeZoneSize / gsize;
                                                                            int height = m_resizeZoneSize2 / gsize;
                                                                            // For example, a zone of 200 by 120 on an o3 image
                                                                            // gives a 50 by 30 box, and the short mode makes it
                                                                            // 25 by 7.
                                                                            if (comboBox_Detail.SelectedIndex == 1)
                                                                            {
                                                                                width   /= 2;
                                                                                height   /= 4;
                                                                            }
                                                                            // Chk_Point is called with 0 and 1 for the two
                                                                            // coordinates of pattern i7 in ROI rr, and both are
                                                                            // scaled by gsize like the frame corners.
                                                                            RectangleF rect = new RectangleF(Chk_Point(0, rr, i7) / gsize, Chk_Point(1, rr, i7) / gsize, width, height);
                                                                            graphics2.FillRectangle(brush, rect);
                                                                        }
                                                                        // gfont follows the image size, so label text
                                                                        // shrinks in the same proportion as the frames.
                                                                        Font font = new Font("MS UI Gothic", gfont);
                                                                        if (comboBox_Detail.SelectedIndex == 1)
                                                                        {
                                                                            // The short mode writes only the pattern number.
                                                                            graphics2.DrawString("no:" + (i7 + 1).ToString(), font, Brushes.White, Chk_Point(0, rr, i7) / gsize, Chk_Point(1, rr, i7) / gsize);
                                                                        }
                                                                        else
                                                                        {
                                                                            // The full mode writes four lines: number, score,
                                                                            // scale and angle.
                                                                            graphics2.DrawString("no:" + (i7 + 1).ToString() + "\nscore:" + 
                                                                                ReaderClass.m_pmscore[rr, i7].ToString() + "\nscale:" + 
                                                                                ReaderClass.m_pmleverage[rr, i7].ToString() + "\nangle:" + 
                                                                                ReaderClass.m_pmangle[rr, i7].ToString(), 
                                                                                font, Brushes.White, 
                                                                                Chk_Point(0, rr, i7) / gsize, Chk_Point(1, rr, i7) / gsize);
                                                                        }
                                                                    }
                                                                    pen5.Dispose();
                                                                    pen5 = null;
                                                                }
                                                            }
                                                        }
                                                    }
                                                });
                                            }
                                        }
                                        Console.WriteLine("2023.04.21:マシンビジョン対応?(E)");
                                        // graphics2 and image are released only on this decorated
                                        // path. The using block disposes image as well.
                                        image.Dispose();
                                        graphics2.Dispose();
                                        graphics2 = null;
                                    }
                                    Console.WriteLine("2023.04.21:マシンビジョン対応?(E2)");
                                    if (!Flag_TEST && !running)
                                    {
                                        break;
                                    }
                                    // The image view window gets backupImage, the unframed copy,
                                    // not the framed canvas.
                                    Invoke((Action)delegate
                                    {
                                        if (SingletonModel.Instance._window_ImagVewForm != null)
                                        {
                                            SingletonModel.Instance._window_ImagVewForm.SetImagVew(backupImage);
                                        }
                                    });
                                    Console.WriteLine("2023.04.21:マシンビジョン対応?(E3)");
                                    if (!Flag_TEST && !running)
                                    {
                                        break;
                                    }
                                    Invoke((Action)delegate
                                    {
                                        Console.WriteLine("2023.03.16:(連続読取)画像表示:");
                                        // The old image is disposed before it is replaced so that
                                        // GDI handles do not pile up across passes. This assumes
                                        // pictureBox1 always holds an image.
                                        pictureBox1.Image.Dispose();
                                        pictureBox1.Image = null;
                                        // Ownership of bitmap passes to pictureBox1, which
                                        // disposes it at the start of the next displayed pass.
                                        pictureBox1.Image = bitmap;
                                        if (SingletonModel.Instance.machinevisionmode == 1)
                                        {
                                            // In machine vision mode a clone is stored, so the
                                            // saved view does not share the bitmap that the
                                            // picture box disposes on the next pass.
                                            DatabeseClass.Set_VewImage((Bitmap)pictureBox1.Image.Clone());
                                        }
                                    });
                                    if (!Flag_TEST && !running)
                                    {
                                        break;
                                    }
                                    if (Flag_TEST)
                                    {
                                        Console.WriteLine("2023.05.01:Aout_TEST:(12)");
                                        Console.WriteLine("2023.05.01*************************************************************:Aout_TEST:(m_test_count)=" + m_test_count.ToString());
                                        // In TESTmode above 1, the most recent inspection result
                                        // (count, OCR text or pattern count) is reported once per
                                        // pass.
                                        if (SingletonModel.Instance.TESTmode > 1)
                                        {
                                            Console.WriteLine("2023.05.01:Aout_TEST:(13)");
                                            // Like the other Aout_TEST calls, the report runs on
                                            // the UI thread through Invoke.
                                            Invoke((Action)delegate
                                            {
                                                // muocr and the values it selects are kept across
                                                // passes. A pass in which no inspection reported
                                                // sends the last result again; before any inspection
                                                // has reported, muocr is 0 and nothing is sent.
                                                if (muocr == 2)
                                                {
                                                    // The object-count and pattern-match reports send
                                                    // the found and expected counts; the OCR report
                                                    // sends the text instead.
                                                    _main_window.Aout_TEST(1, muocr, muokng, 0, 0, mucnt, mmucnt);
                                                }
                                                if (muocr == 3)
                                                {
                                                    _main_window.Aout_TEST(1, muocr, muokng, 0, 0, 0, 0, retocr);
                                                }
                                                if (muocr == 4)
                                                {
                                                    _main_window.Aout_TEST(1, muocr, muokng, 0, 0, mucnt, mmucnt);
                                                }
                                            });
                                        }
                                    }
                                    Application.DoEvents();
                                }
                            }
                            catch (Exception ex)
                            {
                                // Failures while fetching or drawing the image are logged and the
                                // loop goes on. A break inside the try also passes through the
                                // finally.
                                DatabeseClass.WriteMSG(ex.Message, 0);
                            }
                            finally
                            {
                                DatabeseClass.WriteMSG("読取画像終了", 0);
                                DatabeseClass.WriteMSG("2021.07.28:読取画像終了", 0);
                            }
                        }
                        else
                        {
                            Realease(0, 100);
                        }
                        if (Flag_TEST)
                        {
                            Console.WriteLine("2023.05.01==================================================:Aout_TEST:(Flag_TEST_COUNT)=" + Flag_TEST_COUNT.ToString());
                            Console.WriteLine("2023.05.01==================================================:Aout_TEST:(m_test_count)=" + m_test_count.ToString());
                            // This is the final test stop. Clearing Flag_TEST here, after the
                            // image, ends the loop on the next while check.
                            if (Flag_TEST_COUNT <= m_test_count)
                            {
                                // Flag_TEST stayed set after running was cleared earlier in the
                                // pass, and clearing both now makes the while condition false.
                                Flag_TEST = false;
                                running = false;
                                Console.WriteLine("2023.05.01:Aout_TEST:(END)");
                            }
                        }
                        // A single read ends after its one pass.
                        if (Flag_Single)
                        {
                            // Flag_Single is checked after the image, so a single read still shows
                            // its image before the thread ends.
                            running = false;
                        }
                    }
                    Console.WriteLine("2023.03.16:スレッド終了(END)");
                }
            }
            finally
            {
                // The end message is logged on every exit, including the returns from the
                // send-error handlers.
                DatabeseClass.WriteMSG("スレッド終了", 2);
            }
        }
	}
}
