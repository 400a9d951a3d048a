/*
 * Runs a table-loop read on the reader and keeps the image view's frame geometry in step with the
 * control's size. For each enabled table entry it sends a "G1=n" command, shows the decode results
 * in the charts and grids, then fetches an image and draws result outlines on a copy of it. The
 * result arrays are filled by ReaderClass.Datasend and Imagesend and read right after each call,
 * so that order must hold. The same button starts and stops the run: a click during the loop is
 * serviced through Application.DoEvents and sets TBLOOP_END, which the loop checks at its next
 * iteration. The resize and move handlers recompute where the scaled image sits inside pictureBox1
 * and pass that rectangle to the DatabeseClass frame functions. StartThread and EndThread start
 * and stop a background capture thread through the shared running flag.
 */
using System;
using System.Collections.Concurrent;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using System.Drawing.Imaging;
using Microsoft.Win32;

namespace AlvaTro
{
    public partial class UserControl_ImageDisplay : UserControl
    {
        //テーブルループ ボタンの処理 
        private void Button_TableLoop_Click(object sender, EventArgs e)
        {
            // Holds the latest reply text. Within one iteration it is reused for the symbol reply,
            // then the image reply, then the OK/NG text of each ROI row, so what it contains
            // depends on where it is read.
            string retdat = "";

            MainWindow mainwindow = _main_window;
            // In offline mode nothing is sent. The main window is notified with argument 1, while
            // the send-failure paths below pass 0.
            if (SingletonModel.Instance.offline == true)
            {
                if (_main_window != null) _main_window.Set_offline(true, 1);
                return;
            }

            SingletonModel.Instance._backupImage = false;
            // Flag_Reading picks start or stop. A stop click sets TBLOOP_END and then also reaches
            // the loop below. There it breaks at once on the first check and runs the closing code
            // at the bottom. The run started by the earlier click, still on the call stack through
            // DoEvents, stops at its own next check.
            if (Flag_Reading == false)
            {
                TBLOOP_END = false;

                cleardat(0);
                Button_TableLoop_save.Enabled = false;
                // Clears the main window's loop views 1 through 16 before a new run.
                for (int ii = 1; ii < 17; ii++)
                {
                    mainwindow.Loop_Cls(ii);
                }

                // Lets the UI repaint the cleared views before the blocking loop starts.
                Application.DoEvents();

                Button_Single_set(3, false);
                Button_TableLoop.Text = Properties.Resources.msg_11_1;
                Flag_Reading = true;
            }
            else
            {
                TBLOOP_END = true;
                Flag_Reading = false;
                Button_Single_set(3, true);
            }
            PlatformInvoke.RemovePeekMessage.Invoke();

            // Adding 1 makes i run from 1 up to the enabled-table count inclusive. For example, 3
            // enabled entries give i = 1, 2, 3. A count of 0 or less skips the loop body entirely.
            int loopCnt = DatabeseClass.GetENABLETBL() + 1;

            for (int i = 1; i < loopCnt; i++)
            {
                // Checked only at the top of each iteration, so a stop request that arrives
                // mid-iteration lets the current entry finish first.
                if (TBLOOP_END==true)
                {
                    break;
                }

                //送信するシンボル名を作る。
                string symbol = "G1";

                // For example, i = 3 builds "G1=3".
                symbol = symbol + "=" + i.ToString();
                m_dectime = DatabeseClass.GetTBLTOUT(i);
                // The wait allowed for the reply is the entry's own timeout plus the maxtimeout
                // margin.
                int ntimeout = m_dectime + maxtimeout;
                //　文字列でもらう
                try
                {
                    DatabeseClass.WriteMSG(symbol, 0);
                    // The reply is logged after it arrives. A CommandSendException returns at
                    // once, marks the main window offline and skips the closing button and flag
                    // restore at the bottom.
                    retdat = ReaderClass.Datasend(symbol, ntimeout, "ATM:");
                    //   ファイルに記録
                    DatabeseClass.WriteMSG("シンボル：" + retdat, 0);
                }
                catch (CommandSendException)
                {
                    Button_Single_set(9, true);
                    if (_main_window != null) _main_window.Set_offline(true, 0);
                    return;
                }

                // All four counters advance once per table entry. They number the rows of the
                // main, count, OCR and pattern grids, and only m_maxcunt is reset when it reaches
                // maxline.
                m_maxcunt++;
                m_maxcunt_umu++;
                m_maxcunt_ocr++;
                m_maxcunt_pm++;
                // Index 0 of the result arrays holds the first code's values. They are copied to
                // strings here, before the UI update uses them.
                string s_cntr = ReaderClass.m_cntr[0].ToString();
                string s_uec = ReaderClass.m_uec[0].ToString();
                string s_rtm = ReaderClass.m_rtm[0].ToString();
                string s_pqr = ReaderClass.m_pqr[0];

                m_dectime = DatabeseClass.GetTBLTOUT(i);
                // int.Parse throws FormatException on non-numeric text, and nothing in this method
                // catches it at this point.
                int rtm = int.Parse(s_rtm);
                // Percentage of the entry's timeout left over after the read time, using integer
                // division. For example, timeout 500 and rtm 120 give (380 * 100) / 500 = 76. An
                // rtm larger than the timeout gives a negative value.
                int m_dect = ((m_dectime - rtm) * 100) / m_dectime;
                DatabeseClass.WriteMSG("s_rtm:" + s_rtm, 0);
                DatabeseClass.WriteMSG("m_dectime:" + m_dectime.ToString(), 0);
                DatabeseClass.WriteMSG("m_dect:" + m_dect.ToString(), 0);
                //表示用
                m_x++;
                // Invoke runs this block on the UI thread and waits for it to finish. That is why
                // retdat here is still the symbol reply; the image request further down overwrites
                // it only afterwards.
                this.Invoke(new Action(() =>
                {
                    //シンボルを取得して表示
                    if (retdat.Length > 50)
                    {
                        string jj = retdat;
                        label_data.Text = jj.Remove(50) + "..";
                        label_data2.Text = label_data.Text;
                    }
                    else
                    {
                        label_data.Text = retdat;
                        label_data2.Text = retdat;
                    }
                    // Chart series 0, 1 and 2 take the first code's cntr and uec values and the
                    // leftover-time percentage m_dect.
                    Chart_set(0, int.Parse(s_cntr));
                    Chart_set(1, int.Parse(s_uec));
                    Chart_set(2, m_dect);
                    // With m_QpDspFlg 1, the comma-separated pqr fields go to chart series 3 to 10
                    // and to eight extra grid columns.
                    if (m_QpDspFlg == 1)
                    {
                        if (s_pqr.Length > 1)
                        {
                            // Elements 0 to 7 are read by index, so the string must split into at
                            // least eight parts, or an IndexOutOfRangeException is thrown.
                            // TryParse leaves no at 0 when a field is not a number. For example,
                            // "12,34,..." sends 12 to series 3 and 34 to series 4.
                            string[] newTxtAry = s_pqr.Split(',');
                            int j;
                            DatabeseClass.WriteMSG("s_pqr(2-1):" + s_pqr, 0);
                            int no = 0;
                            int.TryParse(newTxtAry[0], out no);
                            Chart_set(3, no);
                            DatabeseClass.WriteMSG("s_pqr[0]:" + newTxtAry[0], 0);
                            int.TryParse(newTxtAry[1], out no);
                            Chart_set(4, no);
                            DatabeseClass.WriteMSG("s_pqr[1]:" + newTxtAry[1], 0);
                            int.TryParse(newTxtAry[2], out no);
                            Chart_set(5, no);
                            DatabeseClass.WriteMSG("s_pqr[2]:" + newTxtAry[2], 0);
                            int.TryParse(newTxtAry[3], out no);
                            Chart_set(6, no);
                            DatabeseClass.WriteMSG("s_pqr[3]:" + newTxtAry[3], 0);
                            int.TryParse(newTxtAry[4], out no);
                            Chart_set(7, no);
                            DatabeseClass.WriteMSG("s_pqr[4]:" + newTxtAry[4], 0);
                            int.TryParse(newTxtAry[5], out no);
                            Chart_set(8, no);
                            DatabeseClass.WriteMSG("s_pqr[5]:" + newTxtAry[5], 0);
                            int.TryParse(newTxtAry[6], out no);
                            Chart_set(9, no);
                            DatabeseClass.WriteMSG("s_pqr[6]:" + newTxtAry[6], 0);
                            int.TryParse(newTxtAry[7], out no);
                            Chart_set(10, no);
                            DatabeseClass.WriteMSG("s_pqr[7]:" + newTxtAry[7], 0);

                            // The row count is the larger of m_nos and m_sno.
                            j = ReaderClass.m_nos;
                            if (ReaderClass.m_nos < ReaderClass.m_sno)
                            {
                                j = ReaderClass.m_sno;
                            }

                            // With more than one code, each gets its own row numbered "count-k".
                            // For example, m_maxcunt 7 with 3 codes gives rows "7-1", "7-2" and
                            // "7-3", and each row re-splits its own m_pqr entry. Otherwise, one
                            // row shows the whole reply.
                            if (j > 1)
                            {
                                for (int jj = 0; jj < j; jj++)
                                {
                                    newTxtAry = ReaderClass.m_pqr[jj].Split(',');

                                    dataGridView1.Rows.Add(new object[]
                                                    {
                                                m_maxcunt.ToString()+"-"+(jj+1).ToString(),
                                                ReaderClass.m_roi[jj].ToString(),
                                                ReaderClass.m_symboldat[jj],
                                                ReaderClass.m_cntr[jj].ToString(),
                                                ReaderClass.m_uec[jj].ToString(),
                                                ReaderClass.m_rtm[jj].ToString(),
                                                    newTxtAry[0],
                                                    newTxtAry[1],
                                                    newTxtAry[2],
                                                    newTxtAry[3],
                                                    newTxtAry[4],
                                                    newTxtAry[5],
                                                    newTxtAry[6],
                                                    newTxtAry[7],
                                                    ReaderClass.m_spgx[jj]+"[%]",
                                                    ReaderClass.m_spgy[jj]+"[%]"
                                                    });
                                }
                            }
                            else
                            {
                                // The single-row case reuses the fields split from the first
                                // code's pqr string above.
                                dataGridView1.Rows.Add(new object[]
                                            {
                                                m_maxcunt.ToString(),
                                                ReaderClass.m_roi[0].ToString(),
                                                retdat,
                                                s_cntr,
                                                s_uec,
                                                s_rtm,
                                                    newTxtAry[0],
                                                    newTxtAry[1],
                                                    newTxtAry[2],
                                                    newTxtAry[3],
                                                    newTxtAry[4],
                                                    newTxtAry[5],
                                                    newTxtAry[6],
                                                    newTxtAry[7],
                                                    ReaderClass.m_spgx[0]+"[%]",
                                                    ReaderClass.m_spgy[0]+"[%]"
                                                    });
                            }
                        }
                        else
                        {
                            // Without pqr fields, only the six basic columns are filled.
                            int j = ReaderClass.m_nos;
                            if (ReaderClass.m_nos < ReaderClass.m_sno)
                            {
                                j = ReaderClass.m_sno;
                            }
                            // Here the choice between one row per code and a single row depends on
                            // m_nos alone, while j still sets how many rows are added.
                            if (ReaderClass.m_nos > 1)
                            {
                                for (int jj = 0; jj < j; jj++)
                                {
                                    dataGridView1.Rows.Add(new object[]
                                                          {
                                                m_maxcunt.ToString()+"-"+(jj+1).ToString(),
                                                ReaderClass.m_roi[jj].ToString(),
                                                ReaderClass.m_symboldat[jj],
                                                ReaderClass.m_cntr[jj].ToString(),
                                                ReaderClass.m_uec[jj].ToString(),
                                                ReaderClass.m_rtm[jj].ToString()
                                                          });
                                }
                            }
                            else
                            {
                                dataGridView1.Rows.Add(new object[]
                                    {
                                        m_maxcunt.ToString(),
                                        ReaderClass.m_roi[0].ToString(),
                                        retdat,
                                        s_cntr,
                                        s_uec,
                                        s_rtm
                                    });
                            }
                        }
                    }
                    else
                    {
                        // Same row layout as the no-pqr branch above. Here, the larger of m_nos
                        // and m_sno decides both whether rows are split per code and how many are
                        // added.
                        int j = ReaderClass.m_nos;
                        if (ReaderClass.m_nos < ReaderClass.m_sno)
                        {
                            j = ReaderClass.m_sno;
                        }
                        if (j > 1)
                        {
                            for (int jj = 0; jj < j; jj++)
                            {
                                dataGridView1.Rows.Add(new object[]
                                          {
                                                m_maxcunt.ToString()+"-"+(jj+1).ToString(),
                                                ReaderClass.m_roi[jj].ToString(),
                                                ReaderClass.m_symboldat[jj],
                                                ReaderClass.m_cntr[jj].ToString(),
                                                ReaderClass.m_uec[jj].ToString(),
                                                ReaderClass.m_rtm[jj].ToString()
                                          });
                            }
                        }
                        else
                        {
                            dataGridView1.Rows.Add(new object[]
                                {
                                        m_maxcunt.ToString(),
                                        ReaderClass.m_roi[0].ToString(),
                                        retdat,
                                        s_cntr,
                                        s_uec,
                                        s_rtm
                                });
                        }
                    }

                    // Selects column 1 of the newest row and scrolls to it, so the latest result
                    // stays in view.
                    dataGridView1.CurrentCell = dataGridView1[1, dataGridView1.Rows.Count - 1];
                    dataGridView1.FirstDisplayedScrollingRowIndex = dataGridView1.Rows.Count - 1;
                    // Removes the oldest rows from the top once the grid exceeds maxline. For
                    // example, maxline 100 and 103 rows removes 3 rows.
                    int kusize = dataGridView1.Rows.Count - SingletonModel.Instance.maxline;
                    if (kusize > 0)
                    {
                        int k = 0;
                        while (k < kusize)
                        {
                            dataGridView1.Rows.RemoveAt(0);
                            k = k + 1;
                        }
                    }

                    // Row numbering restarts from 0 after reaching maxline.
                    if (m_maxcunt >= (SingletonModel.Instance.maxline))
                    {
                        m_maxcunt = 0;
                    }
                    if (m_x >= (SingletonModel.Instance.maxline))
                    {
                        cleardat(1);
                    }

                    // Processes pending UI messages, including a stop click, before the image step
                    // starts.
                    Application.DoEvents();
                }));

                //画像を取得
                int gsize = 1;
                int gsen = 1;
                string symbol2 = "o1";

                //高速画像転送
                gsize = 1;
                // Pen width comes from FramrMode4 and is multiplied by the emphasis index when
                // that index is above 0. For example, width 2 with index 3 gives 6. At index 0 the
                // width stays unscaled, and the code outlines are not drawn.
                gsen =SingletonModel.Instance.FramrMode4;
                // The image request waits up to 10000 ms.
                int timeout = 10000;
                int gsen_e = gsen;
                if (comboBox_emphasis.SelectedIndex > 0) gsen_e = gsen * comboBox_emphasis.SelectedIndex;

                DatabeseClass.WriteMSG(symbol2, 0);
                //　受け取る
                try
                {
                    // Imagesend fills ReaderClass.m_imgArray, which is decoded below. The reply
                    // text replaces retdat.
                    retdat = ReaderClass.Imagesend(symbol2, timeout, "");
                    //   ファイルに記録
                    DatabeseClass.WriteMSG(retdat, 0);
                }
                catch (CommandSendException)
                {
                    Button_Single_set(9, true);
                    if (_main_window != null) _main_window.Set_offline(true, 0);
                    return;
                }

                try
                {
                    using (MemoryStream ms = new MemoryStream(ReaderClass.m_imgArray))
                    {
                        Bitmap tmpbmp;
                        // The decoded bitmap is copied into tmpbmp so that the copy does not
                        // depend on the stream. GDI+ requires the source stream of a stream-loaded
                        // Bitmap to stay open while that Bitmap is in use.
                        using (Bitmap srcbmp = new Bitmap(ms)) tmpbmp = new Bitmap(srcbmp);
                        ms.Dispose();
                        // Outlines are drawn on the separate bitmap Bmpm, so tmpbmp stays unmarked
                        // for the main window and backupImage.
                        Bitmap Bmpm = new Bitmap(tmpbmp.Width, tmpbmp.Height);
                        Graphics g = Graphics.FromImage(Bmpm);
                        g.DrawImage(tmpbmp, 0, 0, tmpbmp.Width, tmpbmp.Height);

                        // Each decoded code gets a four-corner outline. Its colour comes from
                        // m_dem: 0 is red, 1 is yellow, and any other value is green.
                        for (int ii = 0; ii < ReaderClass.m_nos; ii++)
                        {
                            Point[] ps ={
                                    new Point(ReaderClass.m_X1[ii] / gsize, ReaderClass.m_Y1[ii] / gsize),
                                    new Point(ReaderClass.m_X2[ii] / gsize, ReaderClass.m_Y2[ii] / gsize),
                                    new Point(ReaderClass.m_X3[ii] / gsize, ReaderClass.m_Y3[ii] / gsize),
                                    new Point(ReaderClass.m_X4[ii] / gsize, ReaderClass.m_Y4[ii] / gsize)
                                };
                            int demp = ReaderClass.m_dem[ii];
                            Color c1 = Color.Red;
                            if (demp == 0)
                            {
                                c1 = Color.Red;
                            }
                            else if (demp == 1)
                            {
                                c1 = Color.Yellow;
                            }
                            else
                            {
                                c1 = Color.Green;
                            }

                            Pen p = new Pen(c1, gsen_e);
                            if (comboBox_emphasis.SelectedIndex > 0) g.DrawPolygon(p, ps);
                            p.Dispose();
                            p = null;
                        }
                        // Machine-vision mode adds per-ROI result tables and outlines for count,
                        // OCR and, when NewVer > 0, pattern-matching inspection. Each table is
                        // updated inside its own Invoke because the grids belong to the UI thread,
                        // and each one draws on the same Graphics g.
                        if (SingletonModel.Instance.machinevisionmode == 1)
                        {
                            this.Invoke(new Action(() =>
                            {
                                // Passes the current table index to settabdataroi on the UI thread
                                // before the per-ROI tables below are filled.
                                settabdataroi(i);
                            }));
                            //個数検査
                            this.Invoke(new Action(() =>
                            {
                                // Roi_set is read from index ii - 1 for ROI ii. For ROI 1 that
                                // index is 0, which is cleared here first, so ROI 1 is skipped
                                // here unless Roi_set[0] is set to 1 by the ROI 0 setting check
                                // below.
                                SingletonModel.Instance.Roi_set[0] = 0;
                                // 画面設定（全体）で表示するか？
                                if (i == 0 & DatabeseClass.GetROISET(0) == 2) SingletonModel.Instance.Roi_set[0] = 1;

                                int max = SingletonModel.Instance.MaxRoi;
                                if (i == 0) max = 1;
                                for (int ii = 1; ii <= max; ii++)
                                {
                                    Console.WriteLine("2023.03.10:(テーブルループ)SingletonModel.Instance.Roi_set({0}):{1}", ii, SingletonModel.Instance.Roi_set[ii - 1]);
                                    if (SingletonModel.Instance.Roi_set[ii - 1] == 1)
                                    {
                                        Console.WriteLine("2023.03.10:(テーブルループ)見つかった対象物の個数:{0}", ReaderClass.m_umpno[ii]);
                                        // A row is added when the reported count is not negative
                                        // and the ROI is set to mode 2, or when it is ROI 1. A
                                        // judgement value of 0 is shown as NG, and any other value
                                        // as OK.
                                        if (ReaderClass.m_umpno[ii] >= 0 & ((DatabeseClass.GetROISET(ii) == 2) || ii == 1))
                                        {
                                            Console.WriteLine("2023.02.15:(テーブルループ)見つかった対象物の個数(個数検査):{0}", ReaderClass.m_umpno[ii]);
                                            if (ReaderClass.m_umujdg[ii] == 0) retdat = "NG";
                                            else retdat = "OK";
                                            if (i > 0) Set_ROI_N(ii, retdat);
                                            // The configured value shown in the grid comes from
                                            // GetRPABLOB for this ROI.
                                            int bss = DatabeseClass.GetRPABLOB(ii);
                                            if (i == 0)
                                            {
                                                bss = DatabeseClass.GetRPABLOB(0);
                                            }
                                            string _iii = ii.ToString();
                                            if (i == 0) _iii = "*";
                                            dataGridView3.Rows.Add(new object[] {
                                                            m_maxcunt_umu.ToString(),
                                                            _iii,
                                                            bss.ToString(),
                                                            ReaderClass.m_umpno[ii].ToString(),
                                                            retdat});

                                            // Keeps the newest count row selected and scrolled
                                            // into view.
                                            dataGridView3.CurrentCell = dataGridView3[1, dataGridView3.Rows.Count - 1];
                                            dataGridView3.FirstDisplayedScrollingRowIndex = dataGridView3.Rows.Count - 1;
                                            // Each found object is drawn as an orange rectangle
                                            // from its X, Y, W and H. For example, X 10, Y 20, W
                                            // 30 and H 5 give the corners (10,20), (40,20),
                                            // (40,25) and (10,25).
                                            if (ReaderClass.m_umpno[ii] > 0)
                                            {
                                                for (int j = 0; j < ReaderClass.m_umpno[ii]; j++)
                                                {
                                                    Point[] ps ={
                                                                    new Point(ReaderClass.m_umpeoX[ii,j] / gsize, ReaderClass.m_umpeoY[ii, j] / gsize)
                                                                    ,new Point((ReaderClass.m_umpeoX[ii,j] + ReaderClass.m_umpeoW[ii, j]) / gsize, ReaderClass.m_umpeoY[ii, j] / gsize)
                                                                    ,new Point((ReaderClass.m_umpeoX[ii,j] + ReaderClass.m_umpeoW[ii, j]) / gsize, (ReaderClass.m_umpeoY[ii, j] + ReaderClass.m_umpeoH[ii, j]) / gsize)
                                                                    ,new Point(ReaderClass.m_umpeoX[ii,j] / gsize, (ReaderClass.m_umpeoY[ii, j] + ReaderClass.m_umpeoH[ii, j]) / gsize)
                                                                   };

                                                    Pen p = new Pen(Color.Orange, gsen_e);
                                                    g.DrawPolygon(p, ps);
                                                    p.Dispose();
                                                    p = null;
                                                }
                                            }
                                        }
                                    }
                                }
                            }));
                            //ocr検査
                            this.Invoke(new Action(() =>
                            {
                                // The same ROI scan as above, for OCR. Rows need mode 3 or ROI 1,
                                // and an m_ocronl of 0 is shown as NG.
                                SingletonModel.Instance.Roi_set[0] = 0;
                                // 画面設定（全体）で表示するか？
                                if (i == 0 & DatabeseClass.GetROISET(0) == 3) SingletonModel.Instance.Roi_set[0] = 1;

                                int max = SingletonModel.Instance.MaxRoi;
                                if (i == 0) max = 1;
                                for (int ii = 1; ii <= max; ii++)
                                {
                                    Console.WriteLine("2023.03.10:SingletonModel.Instance.Roi_set[ii - 1](OCR検査):{0}", SingletonModel.Instance.Roi_set[ii - 1]);
                                    if (SingletonModel.Instance.Roi_set[ii - 1] == 1)
                                    {
                                        Console.WriteLine("2023.03.06:見つかった対象物の個数(OCR検査):{0}", ReaderClass.m_ocronl[ii]);
                                        if (ReaderClass.m_ocronl[ii] >= 0 & ((DatabeseClass.GetROISET(ii) == 3) || ii == 1))
                                        {
                                            Console.WriteLine("2023.03.06:見つかった対象物の個数(OCR検査):{0}", ReaderClass.m_ocronl[ii]);
                                            if (ReaderClass.m_ocronl[ii]==0) retdat = "NG";
                                            else retdat = "OK";
                                            if (i > 0) Set_ROI_N(ii, retdat);
                                            string _iii = ii.ToString();
                                            if (i == 0) _iii = "*";
                                            dataGridView4.Rows.Add(new object[] {
                                                            m_maxcunt_ocr.ToString(),
                                                            _iii,
                                                            ReaderClass.m_ocrdata[ii],
                                                            ReaderClass.m_ocroln[ii].ToString(),
                                                            retdat});

                                            // Keeps the newest OCR row selected and scrolled into
                                            // view.
                                            dataGridView4.CurrentCell = dataGridView4[1, dataGridView4.Rows.Count - 1];
                                            dataGridView4.FirstDisplayedScrollingRowIndex = dataGridView4.Rows.Count - 1;
                                            // For each ROI with a positive m_ocronl, one magenta
                                            // four-corner outline is drawn from that ROI's corner
                                            // arrays.
                                            if (ReaderClass.m_ocronl[ii] > 0)
                                            {
                                                {
                                                    Point[] ps ={
                                                   new Point(ReaderClass.m_ocrofcX1[ii] / gsize, ReaderClass.m_ocrofcY1[ii] / gsize)
                                                  ,new Point(ReaderClass.m_ocrofcX2[ii]  / gsize, ReaderClass.m_ocrofcY2[ii] / gsize)
                                                  ,new Point(ReaderClass.m_ocrofcX3[ii]  / gsize, ReaderClass.m_ocrofcY3[ii] / gsize)
                                                  ,new Point(ReaderClass.m_ocrofcX4[ii]  / gsize, ReaderClass.m_ocrofcY4[ii] / gsize)
                                                 };

                                                    Pen p = new Pen(Color.Magenta, gsen_e);
                                                    g.DrawPolygon(p, ps);
                                                    p.Dispose();
                                                    p = null;
                                                }
                                            }
                                        }
                                    }
                                }
                            }));

                            //20210212 パターンマッチング検査追加
                            if (SingletonModel.Instance.NewVer > 0)
                            {
                                //pm検査
                                this.Invoke(new Action(() =>
                                {
                                    // The same ROI scan for pattern matching. Rows need mode 4 or
                                    // ROI 1; a judgement of 0 is shown as NG, and the shown value
                                    // comes from GetRPMPATTERN.
                                    SingletonModel.Instance.Roi_set[0] = 0;
                                    // 画面設定（全体）で表示するか？
                                    if (i == 0 & DatabeseClass.GetROISET(0) == 4) SingletonModel.Instance.Roi_set[0] = 1;

                                    int max = SingletonModel.Instance.MaxRoi;
                                    if (i == 0) max = 1;
                                    for (int ii = 1; ii <= max; ii++)
                                    {
                                        Console.WriteLine("2023.10.30:(テーブルループ)SingletonModel.Instance.Roi_set({0}):{1}", ii, SingletonModel.Instance.Roi_set[ii - 1]);
                                        if (SingletonModel.Instance.Roi_set[ii - 1] == 1)
                                        {
                                            Console.WriteLine("2023.10.30:(テーブルループ)マッチしたパターンの数:{0}", ReaderClass.m_pmpno[ii]);
                                            if (ReaderClass.m_pmpno[ii] >= 0 & ((DatabeseClass.GetROISET(ii) == 4) || ii == 1))
                                            {
                                                Console.WriteLine("2023.02.15:(テーブルループ)マッチしたパターンの数(PM検査):{0}", ReaderClass.m_pmpno[ii]);
                                                if (ReaderClass.m_pmjdg[ii] == 0) retdat = "NG";
                                                else retdat = "OK";
                                                if (i > 0) Set_ROI_N(ii, retdat);
                                                int bss = DatabeseClass.GetRPMPATTERN(ii);
                                                if (i == 0)
                                                {
                                                    bss = DatabeseClass.GetRPMPATTERN(0);
                                                }
                                                string _iii = ii.ToString();
                                                if (i == 0) _iii = "*";
                                                dataGridView5.Rows.Add(new object[] {
                                                            m_maxcunt_pm.ToString(),
                                                            _iii,
                                                            bss.ToString(),
                                                            ReaderClass.m_pmpno[ii].ToString(),
                                                            retdat});

                                                // Keeps the newest pattern row selected and scrolled
                                                // into view.
                                                dataGridView5.CurrentCell = dataGridView5[1, dataGridView5.Rows.Count - 1];
                                                dataGridView5.FirstDisplayedScrollingRowIndex = dataGridView5.Rows.Count - 1;
                                                // Each match gets a four-corner outline in the
                                                // configured c_pmwaku colour.
                                                if (ReaderClass.m_pmpno[ii] > 0)
                                                {
                                                    for (int j = 0; j < ReaderClass.m_pmpno[ii]; j++)
                                                    {
                                                        Point[] ps ={
                                                                        new Point(ReaderClass.m_pmofcX1[ii,j] / gsize, ReaderClass.m_pmofcY1[ii, j] / gsize)
                                                                        ,new Point(ReaderClass.m_pmofcX2[ii,j] / gsize, ReaderClass.m_pmofcY2[ii, j] / gsize)
                                                                        ,new Point(ReaderClass.m_pmofcX3[ii,j] / gsize, ReaderClass.m_pmofcY3[ii, j] / gsize)
                                                                        ,new Point(ReaderClass.m_pmofcX4[ii,j] / gsize, ReaderClass.m_pmofcY4[ii, j] / gsize)
                                                                       };

                                                        Pen p = new Pen(SingletonModel.Instance.c_pmwaku, gsen_e);
                                                        g.DrawPolygon(p, ps);
                                                        p.Dispose();
                                                        p = null;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }));
                            }
                        }

                        // Slot i of the main window receives both the plain image and the
                        // annotated one.
                        _main_window.Loop_Change(i, tmpbmp, Bmpm);
                        Application.DoEvents(); //一括で積む時はＯＮにする

                        // backupImage takes a copy of tmpbmp before tmpbmp is disposed; after
                        // Dispose, tmpbmp could not be copied.
                        backupImage = null;
                        Realease(0, 100, 5);
                        backupImage = new Bitmap(tmpbmp);
                        tmpbmp.Dispose();
                        tmpbmp = null;
                        //按分率も固定するから、Formのサイズを変更しても変わらない
                        this.Invoke(new Action(() =>
                        {
                            // Bmpm is handed to the picture box here and is not disposed in this
                            // method. The viewer form, when open, gets the unmarked copy.
                            pictureBox1.Image = Bmpm;
                            if (SingletonModel.Instance._window_ImagVewForm != null) SingletonModel.Instance._window_ImagVewForm.SetImagVew(backupImage);
                        }));
                        Application.DoEvents();

                        // The Graphics is released only after every drawing step, including the
                        // Invoke blocks, has finished.
                        g.Dispose();
                        g = null;
                    }
                }
                catch (Exception ex)
                {
                    // Any failure in the image step is logged and the loop moves on to the next
                    // table entry. The finally block logs the end of the image step for every
                    // entry.
                    DatabeseClass.WriteMSG(ex.Message, 0);
                }
                finally
                {
                    DatabeseClass.WriteMSG("画像終了", 0);
                }
            }
            // Restores the idle state after the loop ends or breaks: buttons enabled, the button's
            // text reset and Flag_Reading cleared.
            Button_Single_set(3, true);
            Button_TableLoop.Text = Properties.Resources.msg_11_8;
            Flag_Reading = false;
            Button_TableLoop_save.Enabled = true;
            PlatformInvoke.RemovePeekMessage.Invoke();
 
        }
        /// <summary>
        /// Sets up the canvas and g fields with a 2448 x 2048 bitmap, the same size used below as
        /// the default frame width and height. It draws with nearest-neighbour interpolation and
        /// puts the canvas in pictureBox1, which gives the geometry methods below the image they
        /// read.
        /// </summary>
        private void Initialize_Image()
        {
            //画像本体の大きさを設定
            canvas = new Bitmap(2448, 2048);
            //Graphicsを取得する
            g = Graphics.FromImage(canvas);
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;

            pictureBox1.Image = canvas;
        }
        /// <summary>
        /// Applies the new size and recomputes the frame bounds. When wakudsp2 is set, it also
        /// calls wakudisp2_off.
        /// </summary>
        public void Form_Size_Change(int w, int h)
        {
            this.Size = new Size(w, h);
            Form_Size_Change2();
            if (SingletonModel.Instance.wakudsp2) 
            {
                Form_Size_Change3();
            }
        }
        /// <summary>
        /// Fits pictureBox1.Image inside the box while keeping its aspect ratio, and centres it. It
        /// needs pictureBox1.Image to be set. Then it applies the frame bounds and reacts to the
        /// main window's state.
        /// </summary>
        public void Form_Size_Change2()
        {
            //表示位置を制限
            double bairitsu ;
            double dwidth;
            double dheight;
            double tateyoko;
            double yokotateyoko;

            //拡大率、倍率が計算しやすいように
            bairitsu = Math.Min((pictureBox1.Width * 1.0d / pictureBox1.Image.Width * 1.0d), (pictureBox1.Height * 1.0d / pictureBox1.Image.Height * 1.0d));
            dwidth = pictureBox1.Image.Width * bairitsu;
            dheight = pictureBox1.Image.Height * bairitsu;

            tateyoko = pictureBox1.Width - dwidth;
            yokotateyoko = pictureBox1.Height - dheight;

            // Centring offsets. In the example, (1224 - 956.25) / 2 = 133.875 horizontally and 0
            // vertically.
            tateyoko = (pictureBox1.Width - dwidth) / 2.0d;
            yokotateyoko = (pictureBox1.Height - dheight) / 2.0d;

            // After this, dwidth and dheight hold the right and bottom edge coordinates rather
            // than sizes. In the example they become 1090.125 and 800.
            dwidth = dwidth + tateyoko;
            dheight = dheight + yokotateyoko;


            // Starts from the full-image defaults. Frame_getRect can overwrite them with the
            // current frame rectangle, which is saved here and put back after the bounds change.
            float x1 = 0f;
            float y1 = 0f;
            float widthx = 2448f;
            float heighty = 2048f;

            DatabeseClass.Frame_getRect(ref x1, ref y1, ref widthx, ref heighty);
            RectangleF retclient = DatabeseClass.Frame_GetRectmax();

            // The frame is hidden, its bounds reset and zoomed, and its rectangle restored only
            // when the computed bounds differ exactly from the stored ones.
            if ((retclient.X != tateyoko) || (retclient.Y != yokotateyoko) || (retclient.Width != dwidth) || (retclient.Height != dheight))
            {
                DatabeseClass.Frame_visible2(false,0);
                DatabeseClass.Frame_setRectmax(tateyoko, yokotateyoko, dwidth, dheight, false);
                DatabeseClass.Frame_zoom_f2(panel2, pictureBox1);
                DatabeseClass.Frame_setRect(x1, y1, widthx, heighty);
            }

            // When maximized, the counter is reset and the end-of-resize update runs immediately.
            bool flag_m2;
            flag_m2 = false;
            if (_main_window != null)
            {
                if (_main_window.WindowState == FormWindowState.Maximized)
                {
                    flag_m2 = true;
                }
            }
            if (flag_m2==true)
            {
                Console.WriteLine("2023.11.09:最大化されました(1)");
                windcnt = 0;
                _formWindowState = FormWindowState.Maximized;
                SingletonModel.Instance.wakudspmax = true;
                Form_Size_ChangeEnd2();
            }
            else
            {
                if (_main_window != null)
                {
                    if (_main_window.WindowState == FormWindowState.Normal)
                    {
                        // In normal state, the end-of-resize update runs on the first two calls
                        // after a reset, while windcnt is 0 or 1. windcnt then counts up to 10 and
                        // returns early. Once it reaches 10, neither step runs until a maximized,
                        // minimized or other state resets it.
                        if (windcnt < 2)
                        {
                            _formWindowState = FormWindowState.Normal;
                            SingletonModel.Instance.wakudspmax = true;
                            Form_Size_ChangeEnd2();
                        }
                        if (windcnt < 10)
                        {
                            windcnt++;
                            return;
                        }
                    }
                    else if (_main_window.WindowState == FormWindowState.Minimized)
                    {
                        // Minimizing also resets the counter and runs the end-of-resize update.
                        SingletonModel.Instance.wakudspmax = true;
                        Console.WriteLine("2023.11.09:最小ウインドウ");
                        windcnt = 0;
                        _formWindowState = FormWindowState.Minimized;
                        Form_Size_ChangeEnd2();
                    }
                    else
                    {
                        windcnt = 0;
                        _formWindowState = _main_window.WindowState;
                    }
                }
            }
            
        }
        public void Form_Size_Change3()
        {
            // Delegates to wakudisp2_off.
            wakudisp2_off();
        }

        public void Form_Size_ChangeEnd(int w, int h)
        {
            // Skips the frame update while the main window is minimized.
            this.Size = new Size(w, h);
            if (_main_window.WindowState != FormWindowState.Minimized)
            {
                Form_Size_ChangeEnd2();
            }
        }
        /// <summary>
        /// Same fit-and-centre geometry as Form_Size_Change2, but the bounds are always applied,
        /// with true as the last argument. The saved frame rectangle is then restored.
        /// </summary>
        public void Form_Size_ChangeEnd2()
        {
            //表示位置を制限
            double bairitsu;
            double dwidth;
            double dheight;
            double tateyoko;
            double yokotateyoko;

            bairitsu = Math.Min((pictureBox1.Width * 1.0d / pictureBox1.Image.Width * 1.0d), (pictureBox1.Height * 1.0d / pictureBox1.Image.Height * 1.0d));
            dwidth = pictureBox1.Image.Width * bairitsu;
            dheight = pictureBox1.Image.Height * bairitsu;

            tateyoko = pictureBox1.Width - dwidth;
            yokotateyoko = pictureBox1.Height - dheight;

            tateyoko = (pictureBox1.Width - dwidth) / 2.0d;
            yokotateyoko = (pictureBox1.Height - dheight) / 2.0d;

            dwidth = dwidth + tateyoko;
            dheight = dheight + yokotateyoko;

            float x1 = 0f;
            float y1 = 0f;
            float widthx = 2448f;
            float heighty = 2048f;

            DatabeseClass.Frame_getRect(ref x1, ref y1, ref widthx, ref heighty);

            DatabeseClass.Frame_setRectmax(tateyoko, yokotateyoko, dwidth, dheight, true);
            DatabeseClass.Frame_setRect(x1, y1, widthx, heighty);
            // Any screen mode other than 2 re-zooms the frame and shows it. Mode 3 also calls
            // Frame_visible2, so mode 3 does both.
            if (SingletonModel.Instance.gamen_m != 2)
            {
                DatabeseClass.Frame_zoom_f2(panel2, pictureBox1);
                DatabeseClass.Frame_visible(true);
            }
            if (SingletonModel.Instance.gamen_m == 3)
            {
                DatabeseClass.Frame_visible2(true, 0);
            }
        }
        public void Form_Size_ChangeEnd3()
        {
        }
        
        /// <summary>
        /// Recomputes the same fitted bounds when panel2 moves. It also passes the scale to
        /// Frame_setscale, then re-zooms and shows the frame unconditionally, without saving and
        /// restoring the frame rectangle.
        /// </summary>
        private void panel2_Move(object sender, EventArgs e)
        {
            //表示位置を制限
            double bairitsu;
            double dwidth;
            double dheight;
            double tateyoko;
            double yokotateyoko;

            bairitsu = Math.Min((pictureBox1.Width * 1.0d / pictureBox1.Image.Width * 1.0d), (pictureBox1.Height * 1.0d / pictureBox1.Image.Height * 1.0d));
            dwidth = pictureBox1.Image.Width * bairitsu;
            dheight = pictureBox1.Image.Height * bairitsu;

            tateyoko = pictureBox1.Width - dwidth;
            yokotateyoko = pictureBox1.Height - dheight;

            tateyoko = (pictureBox1.Width - dwidth) / 2.0d;
            yokotateyoko = (pictureBox1.Height - dheight) / 2.0d;

            dwidth = dwidth + tateyoko;
            dheight = dheight + yokotateyoko;

            DatabeseClass.Frame_setRectmax(tateyoko, yokotateyoko, dwidth, dheight, true);
            DatabeseClass.Frame_setscale((float)bairitsu);

            DatabeseClass.Frame_zoom_f2(panel2, pictureBox1);
            DatabeseClass.Frame_visible(true);
        }

        //連続取込（観察容易なように、速度は下げ目。負荷も下げたい）
        public void StartThread()
        {
            //スレッドが停止している場合
            if (thread == null)
            {
                //スレッドを再開し、連続取り込み
                thread = new Thread(new ThreadStart(threadMain));
                // スレッド処理用フラグを用意し、ループ毎に参照。
                // 明示的に停止できるように工夫しておいたほうが良い。
                // ※Abort はかなり強制力あるので・・
                running = true;
                // running is set before Start so that the new thread's first check of it reads
                // true. A second call while the thread exists does nothing.
                thread.Start();
            }
        }
        //デバイスからの画像連続取込を停止
        public void EndThread()
        {
            //スレッドを実施している場合
            if (thread != null)
            {
                // The continue button stays disabled until the stop sequence finishes.
                Button_Continue.Enabled = false;
                //スレッドを停止
                DatabeseClass.WriteMSG("スレッド停止", 0);
                // Clearing running asks threadMain to leave its loop. Interrupt wakes the thread
                // with a ThreadInterruptedException if it is blocked in Sleep, Wait or Join, and
                // it is sent twice with pauses in between.
                running = false;

                Console.WriteLine("2023.03.16:スレッド停止(S)----------------------------------------");
                thread.Interrupt();
                Thread.Sleep(1000);
                thread.Interrupt();
                Thread.Sleep(200);

                SingletonModel.Instance.endDt = DateTime.Now;
                TimeSpan ts;
                ts = SingletonModel.Instance.endDt - SingletonModel.Instance.startDt;
                ts = SingletonModel.Instance.endDt - SingletonModel.Instance.startDtm;
                // startDt is restamped just before the Join, so the elapsed time logged after it
                // measures only the wait for the thread to end.
                SingletonModel.Instance.startDt = DateTime.Now;

                Console.WriteLine("2023.04.28:スレッド停止(S2)----------------------------------------");

                // Waits at most 8000 ms. retbool is false if the thread was still running, and the
                // thread reference is cleared in either case.
                bool retbool = thread.Join(8000);
                Console.WriteLine("2023.04.28:スレッド停止(retbool)--------=" + retbool.ToString());

                SingletonModel.Instance.endDt = DateTime.Now;
                ts = SingletonModel.Instance.endDt - SingletonModel.Instance.startDt;
                Console.WriteLine("2023.04.28:経過時間[スレッド停止]：" + ts.TotalSeconds.ToString());
                SingletonModel.Instance.startDt = DateTime.Now;

                Application.DoEvents();

                thread = null;
                DatabeseClass.WriteMSG("スレッド停止（E）", 0);
                Console.WriteLine("2023.03.16:スレッド停止(E)--------------------------------------------");

                // Clears Flag_TEST and lets the user start continuous capture again.
                Flag_TEST = false;
                Button_Continue.Enabled = true;
            }
        }
    }
}
