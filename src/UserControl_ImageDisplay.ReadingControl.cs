/*
 * Holds the reading state that the UI thread and the background reading thread share, and the
 * UI-side entry points that start, stop and feed a read. Button_Single_Click raises the reading
 * flags and sends the settings with data_sendm. It then starts the thread through StartThread and
 * pumps messages until the thread ends, and finally unlocks the buttons and the table and ROI
 * editors again. AddCommandQueue lets any caller pass a reader command to the running thread, and
 * sends it directly when no queue accepts it. Tab pages are captured once and re-added later, tab
 * headers are owner-drawn, the last unframed image is kept in backupImage, and Realease runs a
 * garbage collection on a helper thread with a bounded wait.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using LiveCharts;

namespace AlvaTro
{
    public partial class UserControl_ImageDisplay : UserControl
    {
        /// <summary>
        /// Bound of the command queue that the reading threads drain between reads.
        /// </summary>
        private const int MAX_QUE = 100;

        // Set on the UI thread and read by the reading threads.
        private volatile bool Flag_Reading = false;
        /// <summary>
        /// When set, the reading thread sends G2 instead of G1 and blanks the decoded text. It also
        /// skips the result grids and always fetches the image, which is shown without frames.
        /// </summary>
        private volatile bool Flag_Live = false;
        /// <summary>
        /// When set, the read command becomes G3=0 whatever the table, and each reply decides
        /// whether the frame turns red or blue. A disconnect in this mode also turns the LED off.
        /// </summary>
        private volatile bool Flag_LED = false;
        private volatile bool Flag_WAKU = false;
        private volatile bool Flag_FOUCS = false;
        /// <summary>
        /// During an automatic test the reading thread keeps looping after running is cleared,
        /// until the thread itself clears this flag on reaching Flag_TEST_COUNT.
        /// </summary>
        private volatile bool Flag_TEST = false;
        /// <summary>
        /// Stop_read checks this together with Flag_Reading to decide whether the continuous-read
        /// button handler is used to stop.
        /// </summary>
        private volatile bool Flag_Continue_Reading = false;
        private volatile bool Flag_Auto_Adjustment = false;
        /// <summary>
        /// Tells the reading thread to clear running after its first pass, which is how a single
        /// read ends.
        /// </summary>
        private volatile bool Flag_Single = false;
        private volatile bool TBLOOP_END = false;
        /// <summary>
        /// Loop condition of threadMain. The reading thread clears it on send errors, on test
        /// completion and after a single pass, and its break checks read it between steps.
        /// </summary>
        private volatile bool running = false;
        private volatile bool running_foucs = false;
        private volatile bool aoutendflg = false;
        /// <summary>
        /// Read by the reading thread when it builds the read command. Together with a visible
        /// checkBox2 it forces the suffix =0 and makes table 0 the table for the inspection
        /// results.
        /// </summary>
        private bool checktbl0 = false;
        private bool foucschek = false;
        private bool panel_when_inspection_area_setting = false;

        /// <summary>
        /// A positive value during an automatic test makes the reading thread append =0 to the read
        /// command.
        /// </summary>
        private int Flag_UMOCR = 0;
        private int m_gmode = 0;
        /// <summary>
        /// Only the value 1 makes the reading thread chart the quality parameters and add their
        /// eight columns to the symbol grid.
        /// </summary>
        private int m_QpDspFlg = 0;
        /// <summary>
        /// Row label counter of the symbol grid. It and the three counters below are raised once
        /// per normal read, and each returns to 0 on reaching maxline.
        /// </summary>
        private int m_maxcunt = 0;
        private int m_maxcunt_umu = 0;
        private int m_maxcunt_ocr = 0;
        private int m_maxcunt_pm = 0;
        /// <summary>
        /// Counts normal reads. Once a read with decoded data finds it at maxline or above, the
        /// reading thread calls cleardat(1).
        /// </summary>
        private int m_x = 0;
        private int windcnt = 0;
        /// <summary>
        /// Filled by pictureBox1_MouseMove so that a double-click handler can find where the
        /// pointer last was.
        /// </summary>
        private int double_click_x = 0;
        private int double_click_y = 0;

        private Thread thread = null;
        private Thread thread_foucs = null;
        private SeriesCollection m_series;
        private Bitmap canvas;
        private Graphics g;
        private Form _form;
        private FormWindowState _formWindowState;
        private MainWindow _main_window;
        private TabControl _tabControl;
        /// <summary>
        /// One entry per tab page, in the order the pages had when TabPageManager ran. An index
        /// into this array stays valid after pages are removed from the control.
        /// </summary>
        private TabPageInfo[] _tabPageInfos;
        private Window_AutoAdjust_msg _window_autoadjust_msg;
        private Window_AutoAdjust_Succeeded _window_autoAdjust_succeeded;
        private Error_Correction _window_error_correction;
        /// <summary>
        /// Set true right after the collection thread starts, and set false by WaitForGC when that
        /// thread finishes.
        /// </summary>
        private bool _Wait;

        /// <summary>
        /// このページのタブ(tabControl1)をすべて管理する
        /// </summary>
        public void TabPageManager(System.Windows.Forms.TabControl crl)
        {
            // Both fields are dropped first, so a second call fully replaces the earlier capture
            // with the pages of the new control.
            _tabPageInfos = null;
            _tabControl = null;
            _tabControl = crl;

            //すべてのタブの数が入る
            _tabPageInfos = new TabPageInfo[_tabControl.TabPages.Count];
            for (int idx = 0; idx < _tabControl.TabPages.Count; ++idx)
            {
                // Every page starts out marked visible. ChangeTabPageVisible only ever sets the
                // flag to true again before re-adding the page.
                _tabPageInfos[idx] = new TabPageInfo(_tabControl.TabPages[idx], true);
            }
        }

        /// <summary>
        /// clearflg removes every page but the first; otherwise v true appends the page and v false
        /// does nothing.
        /// </summary>
        public void ChangeTabPageVisible(int index, bool v, bool clearflg = false)
        {
            if (clearflg)
            {
                // SuspendLayout is paired with ResumeLayout before the early return, so the
                // control is never left suspended.
                this._tabControl.SuspendLayout();
                // The page count is taken once into i, and page 1 is removed count-1 times, so
                // each later page slides into slot 1 in turn. For example, 4 pages give 3 removals
                // and leave only the first page; with 0 or 1 page nothing happens.
                for (int i = _tabControl.TabPages.Count, j = 1; j < i; j++)
                {
                    this._tabControl.TabPages.RemoveAt(1);
                }
                this._tabControl.ResumeLayout();
                return;
            }
            if (!v)
            {
                return;
            }
            // Only a visible request gets this far, so the stored flag is always true here and the
            // check below always adds the page.
            _tabPageInfos[index].Visible = v;

            this._tabControl.SuspendLayout();

            if (_tabPageInfos[index].Visible)
            {
                // Add appends at the end, so re-added pages appear in the order of the calls, not
                // in their original order.
                this._tabControl.TabPages.Add(_tabPageInfos[index].TabPage);
            }
            this._tabControl.ResumeLayout();
        }

        //タブの見出しを選択中とそれ以外で色分けして描く
        private void tabControl1_DrawItem(object sender, DrawItemEventArgs e)
        {
            string name = ((TabControl)sender).TabPages[e.Index].Text;

            //選択されているか
            System.Drawing.Brush sentence, backcolor;
            // Selected is one bit of the state mask, so it is tested with a bitwise and rather
            // than by comparing the whole state.
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                sentence = Brushes.Black;
                // A new background brush is made for each header and disposed at the end. The text
                // brushes come from Brushes, are shared and are not disposed.
                backcolor = new SolidBrush(Color.FromArgb(255, 229, 116));
            }
            else
            {
                sentence = Brushes.White;
                backcolor = new SolidBrush(Color.FromArgb(91, 113, 154));
            }

            //文字列の縦位置中央寄せ
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Near;
            sf.LineAlignment = StringAlignment.Center;

            //background
            e.Graphics.FillRectangle(backcolor, e.Bounds);

            //テキストセット
            e.Graphics.DrawString(name, e.Font, sentence, e.Bounds, sf);
            backcolor.Dispose();
            sf.Dispose();
        }

        /// <summary>
        /// Hands a command to the reading thread, which sends it between two reads. When no thread
        /// takes commands (the queue is missing or already disposed), the command is sent at once.
        /// </summary>
        public static bool AddCommandQueue(string command)
        {
            // The reading thread can dispose the queue at any moment between the null check and
            // TryAdd, so both exceptions are swallowed and the command goes on to the direct send.
            try
            {
                // TryAdd without a timeout returns false at once when the queue already holds
                // MAX_QUE commands, so a full queue also falls through to the direct send.
                if (m_commandQueue != null && m_commandQueue.TryAdd(command))
                {
                    return true;
                }
            }
            catch (ObjectDisposedException)
            {
            }
            catch (InvalidOperationException)
            {
            }
            try
            {
                // Sent on the calling thread right away. A send failure is reported as offline and
                // returns false; any other exception from the send reaches the caller.
                ReaderClass.Commandsend(command, ReaderClass.TimeOut, "", "");
            }
            catch (CommandSendException)
            {
                EventProxy.CallSetOfflineEvent(true, 0);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Stops live or continuous reading as their own buttons do; nothing happens when neither
        /// runs.
        /// </summary>
        public void Stop_read()
        {
            // Live view is checked first, so when both the live and continuous flags are set, only
            // live view is stopped.
            if (Flag_Reading && Flag_Live)
            {
                Live_Click(false);
            }
            else if (Flag_Reading && Flag_Continue_Reading)
            {
                Button_Continue_Click(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Leaves the zoomed frame view: the whole image is shown again and the frame is fitted to
        /// it.
        /// </summary>
        public void ZoomEnd2()
        {
            // The zoom values in the shared model are reset before Frame_zoom_f2 runs, so the
            // fitting starts from the unzoomed image.
            SingletonModel.Instance.WakuZoom = 0;
            SingletonModel.Instance.ZoomImg = 1;
            SingletonModel.Instance.ZoomImgX = 0;
            SingletonModel.Instance.ZoomImgY = 0;
            DatabeseClass.Frame_zoom_f2(this.panel2, this.pictureBox1);
        }

        /// <summary>
        /// Fetches one image during the focus adjustment and shows it.
        /// </summary>
        public void Imag_foucs(int s_mode)
        {
            Imgo1get(s_mode, 1, 0);
        }

        /// <summary>
        /// 画面表示_強調ON_OFF
        /// </summary>
        public void Dispsyoriwaku_main(bool onoff)
        {
            if (onoff)
            {
                syoriwaku_ON();
            }
            else
            {
                syoriwaku_OFF();
            }
        }

        /// <summary>
        /// 画像失敗防止: the last image taken from the reader, without frames.
        /// </summary>
        public Bitmap Get_backupImage()
        {
            // The stored bitmap itself is returned, so a caller that disposes it also disposes
            // backupImage.
            return backupImage;
        }

        public void Del_backupImage()
        {
            if (backupImage != null)
            {
                // Setting the field to null after Dispose makes a second call do nothing and keeps
                // Get_backupImage from handing out a disposed bitmap.
                backupImage.Dispose();
                backupImage = null;
            }
        }

        public void Set_backupImage(Bitmap setimg)
        {
            // The bitmap passed in is stored as is; it must stay undisposed for as long as it
            // serves as the backup.
            backupImage = setimg;
        }

        public void Set_backupImage2(PictureBox setimg)
        {
            // new Bitmap copies the pixels, so the backup survives when the picture box later
            // disposes its own image.
            backupImage = new Bitmap(setimg.Image);
        }

        /// <summary>
        /// Single read: the table and region settings are sent, then the reading thread makes one
        /// pass (read, results, image) and ends. The buttons stay locked until it has ended.
        /// </summary>
        private void Button_Single_Click(object sender, EventArgs e)
        {
            // While offline nothing is sent; the main window is told to show the offline state
            // instead.
            if (SingletonModel.Instance.offline)
            {
                if (_main_window != null) _main_window.Set_offline(true, 1);
                return;
            }
            if (SingletonModel.Instance._poptext != null) _main_window.popMessageclose();
            // Returns while a real-time send or any read is already running, so a second click
            // cannot start another thread.
            if (SingletonModel.Instance.RealsendFlg || Flag_Reading) { return; }
            // Results are shown on tabPage1 or tabPage2, so any other tab is switched to tabPage1
            // before reading.
            if ((tabControl1.SelectedTab != tabPage1) && (tabControl1.SelectedTab != tabPage2))
            {
                tabControl1.SelectedTab = tabPage1;
            }
            // Automatic backup is off during the read. It is turned back on at the end only when
            // the image checkbox is checked.
            SingletonModel.Instance._backupImage = false;
            Button_Single_set(1, false);
            if (_main_window != null) { _main_window.Tabl_lock(false); }
            if (_main_window != null) { _main_window.Roi_lock(false); }
            // The flags are set before data_sendm and StartThread, so the thread sees Flag_Single
            // from its first pass and ends after it.
            Flag_Reading = true;
            Flag_Live = false;
            Flag_Single = true;
            try
            {
                data_sendm(0);
            }
            catch (CommandSendException)
            {
                // When the settings send fails, every change made above is undone, then the
                // offline event is raised and no thread is started.
                Flag_Single = false;
                Flag_Reading = false;
                Button_Single_set(1, true);
                if (_main_window != null) { _main_window.Tabl_lock(true); }
                if (_main_window != null) { _main_window.Roi_lock(true); }
                EventProxy.CallSetOfflineEvent(true, 0);
                return;
            }
            StartThread();
            // The thread reaches the UI through Invoke, so messages are pumped while it runs.
            while (thread != null && thread.IsAlive)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            // Reached only once the thread has ended, so clearing the reference and flags here
            // cannot race with it.
            thread = null;
            Flag_Single = false;
            Flag_Reading = false;
            Button_Single_set(1, true);
            if (_main_window != null) { _main_window.Tabl_lock(true); }
            if (_main_window != null) { _main_window.Roi_lock(true); }
            if (checkBoxImgdsp.Checked) { SingletonModel.Instance._backupImage = true; }
        }

        /// <summary>
        /// Sends the frame's area to the reader (through the reading thread's queue while reading).
        /// </summary>
        private void Button_Send_Click(object sender, EventArgs e)
        {
            // Nothing is sent while the frame is hidden.
            if (DatabeseClass.Frame_getvisible())
            {
                Get_Realpoint(new RectangleF(0, 0, 100, 100));
            }
        }

        //枠のドラッグ終了
        private void pictureBox3_MouseUp(object sender, MouseEventArgs e)
        {
            // Only a left-button release sends the frame area, which matches a drag made with the
            // left button.
            if (e.Button == MouseButtons.Left)
            {
                Button_Send_Click(sender, e);
            }
        }

        // DoubleClick gives no position, so the last pointer position over the image is kept.
        private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
            double_click_x = e.X;
            double_click_y = e.Y;
        }

        //高重量画像データ解放
        // 局所関数：WaitForGC
        private void Realease(int m_mode = 0, int queryDelayInMS = 100, int waitingCicles = 5)
        {
            int t_queryDelayInMS = queryDelayInMS;
            int t_waitingCicles = waitingCicles;
            DatabeseClass.WriteMSG("ガベージ・コレクション(開始)", 0);
            // The collection runs on its own thread so that the wait below can be cut short. With
            // the defaults, 5 checks of 100 ms allow about half a second before giving up.
            Thread thdWaitForGC = new Thread(new ThreadStart(WaitForGC));
            thdWaitForGC.Start();
            _Wait = true;

            while (thdWaitForGC.IsAlive && (t_waitingCicles > 0))
            {
                System.Threading.Thread.Sleep(t_queryDelayInMS);
                t_waitingCicles -= 1;
            }
            if (thdWaitForGC.IsAlive)
            {
                // Only mode 0 logs the failure; the abort and the failure count happen in every
                // mode.
                if (m_mode == 0) { DatabeseClass.WriteMSG("UserControl_ImageDisplay:ガベージ・コレクション(終了失敗)", 9); }
                thdWaitForGC.Abort();
                // Failures add up until a collection succeeds. Once the count goes above 10, the
                // connection is marked offline and CollectFlg is cleared.
                SingletonModel.Instance.Collectcount = SingletonModel.Instance.Collectcount + 1;
                if (SingletonModel.Instance.Collectcount > 10)
                {
                    SingletonModel.Instance.offline = true;
                    SingletonModel.Instance.SocketConnected = false;
                    SingletonModel.Instance.CollectFlg = false;
                }
            }
            else
            {
                // A collection that finishes in time resets the failure count.
                SingletonModel.Instance.Collectcount = 0;
            }
            DatabeseClass.WriteMSG("ガベージ・コレクション(終了)", 0);
        }

        //局所関数：ガベージコレクト実行
        private void WaitForGC()
        {
            try
            {
                GC.Collect();
                GC.WaitForPendingFinalizers();
                // The second collection reclaims objects whose finalizers ran during
                // WaitForPendingFinalizers.
                GC.Collect();  //もう一度
            }
            catch
            {
                DatabeseClass.WriteMSG("ガベージ・コレクション(ERR)", 0);
            }
            finally
            {
                // Placed in finally so the flag clears even when the collection throws or the
                // thread is aborted.
                _Wait = false;
                DatabeseClass.WriteMSG("ガベージ・コレクション(停止)", 0);
            }
        }
    }
}
