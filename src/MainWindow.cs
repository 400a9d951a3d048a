/*
 * Runs the main window of a reader configuration program. It swaps one screen control at a time
 * into panel1. It keeps the toolbar icons, their home-screen twins and the menus enabled or
 * greyed. It forwards many calls from the screens to the image display and flow objects inside
 * _uc_panel. Startup is split over three steps: the constructor shows the splash and hides the
 * form, Load builds the screens and the home view, and Shown reads the reader's settings and
 * reveals the form. State is shared through SingletonModel.Instance, and reader failures end in
 * Set_offline.
 */
using AlvaTro;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Threading;
using System.Drawing.Imaging;
using System.IO;

namespace AlvaTro
{
    /// <summary>
    /// Event order matters here: the constructor, then Load, then Shown, then FormClosing (which
    /// may cancel) and FormClosed. Each screen control is created once in Load, lives for the whole
    /// life of the form and is only re-parented when the screen changes, never rebuilt. Public
    /// methods that reach into _uc_panel are called by the screen controls, which get this window
    /// as a constructor argument.
    /// </summary>
    public class MainWindow : Form
    {
        /// <summary>
        /// マウスオーバー時のICON色：水色
        /// </summary>
        private Color AIDLE_ICON_COLOR = Color.FromArgb(89, 170, 238);

        /// <summary>
        /// 選択時のICON色：黄色
        /// </summary>
        private Color SELECTED_ICON_COLOR = Color.FromArgb(247, 190, 91);

        /// <summary>
        /// 遷移時の画面選択列挙値
        /// </summary>
        public enum ScreenName
        {
            /// <summary>
            /// Change_Screen sets SingletonModel.Instance.activegamen from these values in
            /// declaration order, from 1 to 11: home 1, flow 2, settings 3, readers 4, testmode 5,
            /// setup 6, list_table 7, list_inspectionarea 8, terminal 9, tableloop 10, cycle_buffer
            /// 11. Settings_Data tests activegamen 2, 3 and 8 to decide which refreshes and
            /// overlays apply.
            /// </summary>
            home, flow, settings, readers, testmode, setup, list_table, list_inspectionarea, terminal, tableloop, cycle_buffer
        };

        /// <summary>
        /// The screen controls are null until MainWindow_Load creates them and null again after
        /// MainWindow_FormClosed disposes them. Most take this window in their constructor so they
        /// can call back into it; the inspection-area list is the one built without it.
        /// </summary>
        UserControl_Home _uc_home = null;                                         // ホームページのユーザーコントロール
        UserControl_TestMode _uc_testmode = null;                                // 外観検査ページのユーザーコントロール
        UserControl_Setup _uc_setup = null;                                         // 段取り替えページのユーザーコントロール
        UserControl_List_Table _uc_list_table = null;                                 // テーブルリストページのユーザーコントロール
        UserControl_List_InspectionArea _uc_list_inspectionarea = null;        // 処理エリアリストページのユーザーコントロール
        UserControl_Terminal _uc_terminal = null;                                   // ターミナルページのユーザーコントロール
        /// <summary>
        /// One control serves three screens: Change_Panel(1) for flow, 2 for settings and 3 for
        /// table loop. It also owns ImageDisplay, Settings and the flow object returned by
        /// Get_Flow_Obj, which many forwarding methods below use.
        /// </summary>
        UserControl_Panel _uc_panel = null;                                         // フロー／設定のメインディスプレイパネルのユーザーコントロール
        UserControl_Cyclebuffer _uc_cyclebufferScreen = null;                   // CyclebufferScreenパネルのユーザーコントロール
        UserControl_Reader_Frame _uc_reader_frame = null;                         // リーダー切替ページのユーザーコントロール
        /// <summary>
        /// Written by Change_Screen only after the terminal read switch succeeded.
        /// Change_Button_State reads it to decide whether an enabled icon gets its active or
        /// inactive image.
        /// </summary>
        public ScreenName _currentScreen = ScreenName.home;                      // 現在の画面(初期値はホームページ)
        private Poptext m_poptext;      // 動作中表示
        /// <summary>
        /// Copied from _currentScreen at the end of every Change_Screen. When the next call targets
        /// the same screen, the block that resets every icon is skipped. Both fields start at home,
        /// so the first Change_Screen(home) in Load skips the reset.
        /// </summary>
        public ScreenName _old_Screen = ScreenName.home;                      // 1つ前の画面(初期値はホームページ)

        //機能追加対策：隠しモード変数の追加
        private bool Hidden_Mode_Flag;

        /// <summary>
        /// These fields hold the remembered enable state of each toolbar entry. Only
        /// Change_Button_State calls with mode 0 write them. Mode-1 calls change what is shown but
        /// leave them alone, so Change_ToolBar_and_Icon_Status(true) can put back exactly what was
        /// enabled before a temporary lock.
        /// </summary>
        private bool is_Home_enable = true;
        private bool is_Flow_enable = true;
        private bool is_Settings_enable = true;
        private bool is_Readers_enable = true;
        private bool is_Test_Mode_enable = true;
        private bool is_Setup_enable = true;
        private bool is_Read_enable = true;
        private bool is_Send_enable = true;
        private bool is_WSETS_enable = true;
        private bool is_List_Table_Settings_enable = true;
        private bool is_List_Inspection_Area_enable = true;
        private bool is_Terminal_enable = true;
        private bool is_Table_Loop_enable = true;
        private bool is_Cycle_Buffer_enable = true;
        private bool is_LAN_enable = true;
        /// <summary>
        /// This is the master gate for enabling. While it is false, every Change_Button_State
        /// request to enable a toolbar entry takes that entry's disable branch instead.
        /// Change_ToolBar_and_Icon_Status and Change_Taminal_Status are the only code here that
        /// sets it.
        /// </summary>
        private bool is_ToolBar_and_Icon_Enable = true;
        /// <summary>
        /// Holds the connection window passed to the constructor. It is shown again after a
        /// confirmed close and by DispMode, hidden by Conect_Hhid, and disconnected and closed by
        /// CloseAPR.
        /// </summary>
        private Window_Connection _window_Connection;
        /// <summary>
        /// Static, so ShowSplash creates the splash at most once until MainWindow_FormClosed closes
        /// it and sets it back to null. Set_offline checks whether it is visible to tell startup
        /// apart from normal running.
        /// </summary>
        private static SplashForm _formSplash;
        /// <summary>
        /// Set true by Realease right after the collector thread starts, and set back to false in
        /// the finally block of WaitForGC.
        /// </summary>
        private bool _Wait;
        /// <summary>
        /// Set true at the end of MainWindow_Shown. The next MainWindow_FormClosing clears it and
        /// cancels that one close request.
        /// </summary>
        private bool tskclose;
        /// <summary>
        /// The splash is shown before InitializeComponent so it is already on screen while the
        /// form's controls are built. The event wiring and flag checks follow after that.
        /// </summary>
        public MainWindow(Window_Connection _Connection)
        {
            // The form stays out of the taskbar while it is hidden. MainWindow_Shown turns this
            // back on as its last layout step.
            ShowInTaskbar = false;
            ShowSplash();
            InitializeComponent();

            // Stored for the close confirmation, CloseAPR, Conect_Hhid, DispMode and the
            // connection icon handler.
            _window_Connection = _Connection;
            // Mono: windows shown after a nested dialog would open behind this modal window.
            Activated += (sender, e) => Util.KeepModalContext(this);

            //2021.03.10:SetOfflineイベントハンドラーとの紐付け
            EventProxy.SetOfflineEvent += new EventProxy.SetOfflineEventHandler(ReaderClass_SetOfflineEvent);
            // These static EventProxy events let other classes show or close the pop message, or
            // force offline, without holding a reference to this form. The three handlers below
            // only forward to popMessage, popMessageclose and Set_offline.
            EventProxy.ShowPopMessageEvent += new EventProxy.ShowPopMessageEventHandler(EventProxy_ShowPopMessageEvent);
            EventProxy.ClosePopMessageEvent += new EventProxy.ClosePopMessageEventHandler(EventProxy_ClosePopMessageEvent);

            // Test_label stays hidden in both branches; only the Chinese menu item depends on
            // alvitecFlg.
            if (SingletonModel.Instance.alvitecFlg)
            {
                Test_label.Visible = false;
                ChineseToolStripMenuItem.Visible = false;
            }
            else
            {
                Test_label.Visible = false;
                ChineseToolStripMenuItem.Visible = true;
            }

            //2022.10.19:スプラッシュウィンドウの状態で放置時間を確認しています。
            SingletonModel.Instance.endDt = DateTime.Now;
            // Prints how long has passed since ShowSplash stamped startDt, then restarts startDt
            // so the next checkpoint measures only the next stretch. The same stamp, print and
            // restart steps repeat through Load, Shown and Settings_Data.
            TimeSpan time = SingletonModel.Instance.endDt - SingletonModel.Instance.startDt;
            Console.WriteLine("2022.10.19:経過時間[0:スプラッシュウィンドウを表示]（秒）：" + time.TotalSeconds.ToString());
            SingletonModel.Instance.startDt = DateTime.Now;

            // RealchangTbl stays false for the whole of startup and is set true only at the end of
            // MainWindow_Shown.
            SingletonModel.Instance.RealchangTbl = false;
            // The form starts hidden and minimized. MainWindow_Shown restores the Normal state and
            // shows it once the settings have been read, so the user sees only the splash until
            // then.
            this.Hide();
            WindowState = FormWindowState.Minimized;
        }

        //2021.10.25:メッセージ表示
        private void EventProxy_ClosePopMessageEvent()
        {
            // Handler for EventProxy.ClosePopMessageEvent. It closes the shared pop message if one
            // is open.
            popMessageclose();
        }

        /// <summary>
        /// Handler for EventProxy.ShowPopMessageEvent. settime defaults to 10 and is passed through
        /// unchanged. mode true keeps the message shown until it is closed, as described on
        /// popMessage.
        /// </summary>
        private void EventProxy_ShowPopMessageEvent(string str, bool mode, int settime = 10)
        {
            popMessage(str, mode, settime);
        }

        //2021.03.12:PING受信時のオフライン設定
        private void ReaderClass_SetOfflineEvent(bool setd, int mode)
        {
            // Handler for EventProxy.SetOfflineEvent. The toolbar click handlers raise this event
            // with (true, 0) after a CommandSendException, so they end in the error path of
            // Set_offline.
            Set_offline(setd, mode);
        }

        /// <summary>
        /// Read-only access to the shared splash form. It is null before ShowSplash and after
        /// MainWindow_FormClosed.
        /// </summary>
        public static SplashForm Form { get { return _formSplash; } }
        /// <summary>
        /// Also stamps startDt and startDtm. startDtm is never restarted later, so the checkpoints
        /// labelled ALL in Shown and Settings_Data count from this moment.
        /// </summary>
        public static void ShowSplash()
        {
            if (_formSplash == null)
            {
                //2022.10.19:スプラッシュウィンドウの状態で放置時間を確認しています。
                SingletonModel.Instance.startDt = DateTime.Now;
                SingletonModel.Instance.startDtm = DateTime.Now;
                // The splash is disabled so it accepts no input. DoEvents then lets it paint
                // before InitializeComponent keeps the message loop busy.
                _formSplash = new SplashForm();
                _formSplash.Enabled = false;
                _formSplash.Show();
                Application.DoEvents();
            }
        }

        /// <summary>
        /// ユーザーコントロールを生成してcontentsに格納する。
        /// パネルのアンカー設定は冗長だが保険。パネルのサイズが変更された際にユーザーコントロールのサイズも変わるようにユーザーコントロールもアンカーで固定しておく。
        /// </summary>
        private void MainWindow_Load(object sender, EventArgs e)
        {
            // Mono raises Load again when MainWindow_Shown's ShowInTaskbar re-creates the handle.
            if (_uc_home != null) { return; }
            //2022.10.19:スプラッシュウィンドウの状態で放置時間を確認しています。
            SingletonModel.Instance.endDt = DateTime.Now;
            TimeSpan time = SingletonModel.Instance.endDt - SingletonModel.Instance.startDt;
            Console.WriteLine("2022.10.19:経過時間[MainWindow_Load(S)]（秒）：" + time.TotalSeconds.ToString());
            SingletonModel.Instance.startDt = DateTime.Now;
            // Pending window messages run here so the splash can repaint between the slower
            // startup steps.
            Application.DoEvents();

            //2021.06.17:変数初期化
            SingletonModel.Instance.RealsendFlg = false;
            // With Loodflg true, Change_Tablecunt, Change_Tableno and Tableno_Change return at
            // once until MainWindow_Shown clears the flag. Table notifications raised while the
            // screen controls are being built are therefore dropped.
            SingletonModel.Instance.Loodflg = true;

            // 親パネル内のコントロールのリサイズの開始を通知する
            this.SuspendLayout();
            // Layout of the form and of panel1 stays suspended until the end of this method, so
            // the many Add and RemoveAt calls below do not each start a layout pass.
            panel1.SuspendLayout();

            //2021.04.14:終了処理     
            DatabeseClass.DelLogToDataTable();
            // DelLogToDataTable runs before the start entry is written with category 1. The
            // closing handler later writes its matching entry with the same category.
            DatabeseClass.SetLogToDataTable(1, "起動", null);
            //2021.04.11:ViisonConfig
            string version = "AlvaTro Ver " + SingletonModel.Instance.SystemVer;
            // Each product flag replaces the title prefix and the About menu text and hides the
            // test-mode icon.
            if (SingletonModel.Instance.alvitecFlg)
            {
                version = "Configurator LP-ABR30 Ver " + SingletonModel.Instance.SystemVer;
                aboutAlvaTroToolStripMenuItem.Text = "About Config...";       // Aboutconfig
                Icon_Test_Mode.Visible = false;
            }
            // syranexFlg is checked second, so its prefix wins when both flags are set. The two
            // language items are disabled only under this flag.
            if (SingletonModel.Instance.syranexFlg)
            {
                ChineseToolStripMenuItem.Enabled = false;      // 中国語
                JapaneseToolStripMenuItem.Enabled = false;     // 日本語
                version = "FixedConfig7000 Ver " + SingletonModel.Instance.SystemVer;
                aboutAlvaTroToolStripMenuItem.Text = "About Config...";       // Aboutconfig
                Icon_Test_Mode.Visible = false;
            }
            else
            {
                // This else runs whenever syranexFlg is false, so it shows Icon_Test_Mode again
                // even after the alvitecFlg branch hid it.
                Icon_Test_Mode.Visible = true;
            }

            // Default title fields. Both branches below replace status, type and ip. user keeps
            // its placeholder when offline and gets the connection name when online.
            string status = AlvaTro.Properties.Resources.msg_6_2;   // オンライン
            string type = "MCR-F1000";
            string ip = "192.168.209.10";
            string user = "xxx";

            //オフライン
            if (SingletonModel.Instance.offline == true)
            {
                status = AlvaTro.Properties.Resources.msg_6_1;    // オフライン
                type = "xxx";
                ip = "000.000.000.000";
                this.label_offline.Visible = true;
                DatabeseClass.SetLogToDataTable(2, "オフライン",null);
                Icon_Connection_Stats.Image = Properties.Resources.切断2;
            }
            //オンライン
            else
            {
                status = AlvaTro.Properties.Resources.msg_6_2;
                // Online values come from the connection chosen before this window opened.
                // syranexFlg overrides only the reader type shown.
                ip = SingletonModel.Instance.ConectIP;
                type = SingletonModel.Instance.ConectReader;
                if (SingletonModel.Instance.syranexFlg)
                {
                    type = "V7000";
                }
                user = SingletonModel.Instance.ConectName;
                this.label_offline.Visible = false;
            }
            // Title layout: the version, then status, reader type, IP and user, each in angle
            // brackets after its localized label. Offline, the type and user show xxx and the IP
            // shows 000.000.000.000.
            this.Text = version + " < " + AlvaTro.Properties.Resources.msg_6_3 + status + " >     < " + AlvaTro.Properties.Resources.msg_6_4 + type + " >     < IP：" + ip + " >     < " + AlvaTro.Properties.Resources.msg_6_5 + user + " > ";

            // UserControlを作成する
            _uc_home = new UserControl_Home(this);
            _uc_testmode = new UserControl_TestMode(this);
            _uc_setup = new UserControl_Setup(this);
            _uc_list_table = new UserControl_List_Table(this);
            _uc_list_inspectionarea = new UserControl_List_InspectionArea();
            _uc_terminal = new UserControl_Terminal(this);
            _uc_panel = new UserControl_Panel(this);
            _uc_cyclebufferScreen = new UserControl_Cyclebuffer(this);
            _uc_reader_frame = new UserControl_Reader_Frame(this);

            // Each toolbar icon gets its localized tooltip. The tooltip's AutoPopDelay of 10000 is
            // set in InitializeComponent.
            toolTip1.SetToolTip(Icon_Home, AlvaTro.Properties.Resources.tip_6_1);
            toolTip1.SetToolTip(Icon_Flow, AlvaTro.Properties.Resources.tip_6_2);
            toolTip1.SetToolTip(Icon_Settings, AlvaTro.Properties.Resources.tip_6_3);
            toolTip1.SetToolTip(Icon_Readers, AlvaTro.Properties.Resources.tip_6_4);
            toolTip1.SetToolTip(Icon_Test_Mode, AlvaTro.Properties.Resources.tip_6_5);
            toolTip1.SetToolTip(Icon_Setup, AlvaTro.Properties.Resources.tip_6_6);
            toolTip1.SetToolTip(Icon_ReadSettings, AlvaTro.Properties.Resources.tip_6_7);
            toolTip1.SetToolTip(Icon_SendSettings, AlvaTro.Properties.Resources.tip_6_8);
            toolTip1.SetToolTip(Icon_WSETS, AlvaTro.Properties.Resources.tip_6_9);
            toolTip1.SetToolTip(Icon_List_Table, AlvaTro.Properties.Resources.tip_6_10);
            toolTip1.SetToolTip(Icon_List_Inspection, AlvaTro.Properties.Resources.tip_6_11);
            toolTip1.SetToolTip(Icon_Terminal, AlvaTro.Properties.Resources.tip_6_12);
            toolTip1.SetToolTip(Icon_TableLoop, AlvaTro.Properties.Resources.tip_6_13);
            toolTip1.SetToolTip(Icon_Cycle_Buffer, AlvaTro.Properties.Resources.tip_6_14);
            toolTip1.SetToolTip(Icon_LAN, AlvaTro.Properties.Resources.tip_6_15);

            Application.DoEvents();
            // The first Change_Screen(home) switches terminal reading off, which talks to the
            // reader. A CommandSendException there goes to Set_offline mode 0, which ends the
            // process while the splash is still visible.
            try
            {
                //2022.10.21:オフライン判定
                Change_Screen(ScreenName.home);
            }
            catch (CommandSendException)
            {
                //2021.03.10:オフライン
                Set_offline(true, 0);
            }

            //2021.10.26:メニュー解除
            Change_Button_State("Home", true);
            // These calls use the default mode 0, so each one both enables its entry and records
            // true in the remembered flag that Change_ToolBar_and_Icon_Status restores later. The
            // gate is still true at this point, so every enable takes effect.
            Change_Button_State("Flow", true);
            Change_Button_State("Settings", true);
            Change_Button_State("Test_Mode", true);
            Change_Button_State("Setup", true);
            Change_Button_State("Read", true);
            Change_Button_State("Send", true);
            Change_Button_State("WSETS", true);
            Change_Button_State("List_Table_Settings", true);
            Change_Button_State("List_Inspection_Area", true);
            Change_Button_State("Terminal", true);
            Change_Button_State("Table_Loop", true);
            Change_Button_State("Cycle_Buffer", true);
            Change_Button_State("Exit", true);
            Change_Button_State("Image_Preprocessing", true);
            Change_Button_State("Lan_close", true);
            Change_Button_State("Bar_File", true);
            Change_Button_State("Bar_Reader", true);
            Change_Button_State("Bar_Tool", true);
            Change_Button_State("Bar_Language", true);
            Change_Button_State("Bar_Help", true);

            //2021.04.14:接続アイコン
            if (SingletonModel.Instance.offline == true)
            {
                // The icon reflects the offline flag as it stands after the home switch, which may
                // have just set it.
                Icon_Connection_Stats.Image = Properties.Resources.切断2;
            }
            else
            {
                Icon_Connection_Stats.Image = Properties.Resources.接続;
            }

            //フローの最初のグラフ表示フォーム(初回表示)
            try
            {
                // Each screen control that needs it is attached to panel1 once before first use.
                // The sequence below ends with only _uc_home left in panel1. Failures while
                // attaching are treated as reader failures and set offline.
                _uc_panel.SuspendLayout();
                panel1.Controls.Add(_uc_panel);
                _uc_panel.ResumeLayout();
            }
            catch (CommandSendException)
            {
                //2021.03.10:オフライン
                Set_offline(true, 0);
            }
            Application.DoEvents();
            // Change_Panel(1) prepares the flow view while _uc_panel is attached. panel1 now holds
            // home at index 0 and _uc_panel after it, so the next check removes home.
            _uc_panel.Change_Panel(1);

            // panel1 keeps at most one screen. When an add leaves two children, index 0 is the
            // older one and is removed.
            if (panel1.Controls.Count >= 2) { panel1.Controls.RemoveAt(0); }
            // _uc_panel is already the only child, so adding it again does not create a second
            // entry and the check after Change_Panel(2) removes nothing.
            panel1.Controls.Add(_uc_panel);
            //設定用のタブ
            _uc_panel.Change_Panel(2);

            if (panel1.Controls.Count >= 2) { panel1.Controls.RemoveAt(0); }
            Application.DoEvents();

            //2021.10.27:リーダボードタブ
            try
            {
                _uc_reader_frame.SuspendLayout();
                panel1.Controls.Add(_uc_reader_frame);
                _uc_reader_frame.ResumeLayout();
            }
            catch (CommandSendException)
            {
                //2021.03.10:オフライン
                Set_offline(true, 0);
            }
            // The reader frame is sized to panel1 and anchored on all four sides so it follows
            // later panel resizes while it is attached.
            _uc_reader_frame.Width = panel1.Width;
            _uc_reader_frame.Height = panel1.Height;
            _uc_reader_frame.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            // Removes _uc_panel, leaving the reader frame as the only child.
            if (panel1.Controls.Count >= 2) { panel1.Controls.RemoveAt(0); }

            //Home
            panel1.Controls.Add(_uc_home);

            // Removes the reader frame, so after startup panel1 holds only the home screen that
            // was just re-added.
            if (panel1.Controls.Count >= 2) { panel1.Controls.RemoveAt(0); }
            Application.DoEvents();

            //2022.08.24:エンコード初期値取得、設定
            SingletonModel.Instance.encodingmode = DatabeseClass.GetEncoding();
            // encodingmode 0 is treated as Shift-JIS and any other value as UTF-8. Only the two
            // menu check marks follow the stored value here.
            if (SingletonModel.Instance.encodingmode == 0)
            {
                shftsisToolStripMenuItem.Checked = true;
                utf8ToolStripMenuItem.Checked = false;
            }
            else
            {
                shftsisToolStripMenuItem.Checked = false;
                utf8ToolStripMenuItem.Checked = true;
            }
            // The terminal is told to pick up the encoding just read. The two encoding menu
            // handlers make the same call after a change.
            if (_uc_terminal != null) { _uc_terminal.Setencoding(); }

            //2022.10.05:機械学習ありの場合は機械学習用設定を追加
            if (SingletonModel.Instance.machinevisionmode == 1)
            {
                // The shading menu entry under the reader defaults submenu is shown only with
                // machine vision mode 1. The open and save handlers also send or fetch shading
                // images only in that mode.
                ToolStripMenuItemSETSHD.Visible = true;
            }
            else
            {
                ToolStripMenuItemSETSHD.Visible = false;
            }


            // 親パネル内のコントロールのリサイズの終了を通知する
            panel1.ResumeLayout();
            this.ResumeLayout();

            //2022.10.19:スプラッシュウィンドウの状態で放置時間を確認しています。
            SingletonModel.Instance.endDt = DateTime.Now;
            // Prints the total time spent inside Load, then restarts the stopwatch for
            // MainWindow_Shown.
            time = SingletonModel.Instance.endDt - SingletonModel.Instance.startDt;
            Console.WriteLine("2022.10.19:経過時間[MainWindow_Load(E)]（秒）：" + time.TotalSeconds.ToString());
            SingletonModel.Instance.startDt = DateTime.Now;
        }

        /// <summary>
        /// ツールバーのボタン状態を変更
        ///   home, flow, settings, readers, testmode, setup, read, send, wsets, list_table, list_inspectionarea, terminal, table_loop, cycle_buffer, exit
        /// </summary>
        public void Change_Button_State(string name, bool flag, int mode = 0)
        {
            // name must match a case label exactly, including case; any other string does nothing.
            // flag asks to enable or disable. Mode 0 also records the result in the matching
            // is_*_enable field. Mode 1, used by the bulk lock and restore helpers, changes only
            // what is shown.
            switch (name)
            {
                //2022.10.18:Home
                case "Home":
                    // Enabling needs both flag and the master gate. With the gate off, even a flag
                    // of true lands in the disable branch, and in mode 0 that records false.
                    if ((flag == true) && (is_ToolBar_and_Icon_Enable == true))
                    {
                        //2021.10.26:メニュー解除
                        Icon_Home.Enabled = true;
                        if (mode == 0) { is_Home_enable = true; }

                        // The active image is chosen from _currentScreen. Calling this after
                        // Change_Screen keeps the highlighted icon in step with the screen shown.
                        if (_currentScreen == ScreenName.home)
                        {
                            Icon_Home.Image = Properties.Resources.ホーム_アクティブ;
                        }
                        else
                        {
                            Icon_Home.Image = Properties.Resources.ホーム_非アクティブ;
                        }
                    }
                    else
                    {
                        //2021.10.26:メニューを無効

                        Icon_Home.Enabled = false;
                        if (mode == 0) { is_Home_enable = false; }

                        Icon_Home.Image = Properties.Resources.ホーム_無効;
                    }
                    break;

                //2021.10.26:フロー
                case "Flow":
                    if ((flag == true) && (is_ToolBar_and_Icon_Enable == true))
                    {
                        //2021.10.26:メニュー解除
                        Icon_Flow.Enabled = true;
                        // From here on, most cases also set the matching button on the home
                        // screen, so the toolbar and the home screen always agree.
                        _uc_home.Button_Flow.Enabled = true;
                        if (mode == 0) { is_Flow_enable = true; }

                        if (_currentScreen == ScreenName.flow)
                        {
                            Icon_Flow.Image = Properties.Resources.設定フロー_アクティブ;
                        }
                        else
                        {
                            Icon_Flow.Image = Properties.Resources.設定フロー_非アクティブ;
                        }
                    }
                    else
                    {
                        //2021.10.26:メニューを無効

                        Icon_Flow.Enabled = false;
                        _uc_home.Button_Flow.Enabled = false;
                        if (mode == 0) { is_Flow_enable = false; }
              
                        Icon_Flow.Image = Properties.Resources.設定フロー_無効;
                    }
                    break;

                //2021.10.26:設定
                case "Settings":
                    if ((flag == true) && (is_ToolBar_and_Icon_Enable == true))
                    {
                        // Enabling Settings first calls tbl_roi_set(false, 0, 0), which does
                        // nothing when ImageDisplay is null. Disabling Settings does not call it.
                        this.tbl_roi_set(false, 0, 0);
                        //2021.10.26:メニュー解除
                        Icon_Settings.Enabled = true;
                        _uc_home.Button_Settings.Enabled = true;
                        if (mode == 0) { is_Settings_enable = true; }
 
                        if (_currentScreen == ScreenName.settings)
                        {
                            Icon_Settings.Image = Properties.Resources.リーダ設定_アクティブ;
                        }
                        else
                        {
                            Icon_Settings.Image = Properties.Resources.リーダ設定_非アクティブ;
                        }
                    }
                    else
                    {
                        //2021.10.26:メニューを無効

                        Icon_Settings.Enabled = false;
                        _uc_home.Button_Settings.Enabled = false;
                        if (mode == 0) { is_Settings_enable = false; }

                        Icon_Settings.Image = Properties.Resources.リーダ設定_無効;
                    }
                    break;

                //2021.10.27:リーダー切替
                case "Readers":
                    if ((flag == true) && (is_ToolBar_and_Icon_Enable == true))
                    {
                        //2021.10.26:メニュー解除
                        Icon_Readers.Enabled = true;
                        _uc_home.button_Readers.Enabled = true;
                        if (mode == 0) { is_Readers_enable = true;}
      
                        if (_currentScreen == ScreenName.readers)
                        {
                            Icon_Readers.Image = Properties.Resources.リーダ設定2_アクティブ;
                        }
                        else
                        {
                            Icon_Readers.Image = Properties.Resources.リーダ設定2_非アクティブ;
                        }
                    }
                    else
                    {
                        //2021.10.26:メニューを無効

                        Icon_Readers.Enabled = false;
                        _uc_home.button_Readers.Enabled = false;
                        if (mode == 0) { is_Readers_enable = false; }
               
                        Icon_Readers.Image = Properties.Resources.リーダ設定2_無効;
                    }
                    break;

                //2021.10.26:画像再検査
                case "Test_Mode":
                    if ((flag == true) && (is_ToolBar_and_Icon_Enable == true))
                    {
                        //2021.10.26:メニュー解除
                        Icon_Test_Mode.Enabled = true;
                        _uc_home.Button_Test_Mode.Enabled = true;
                        if (mode == 0) { is_Test_Mode_enable = true;}
           
                        if (_currentScreen == ScreenName.testmode)
                        {
                            Icon_Test_Mode.Image = Properties.Resources.画像再検査_アクティブ;
                        }
                        else
                        {
                            Icon_Test_Mode.Image = Properties.Resources.画像再検査_非アクティブ;
                        }
                    }
                    else
                    {
                        //2021.10.26:メニューを無効

                        Icon_Test_Mode.Enabled = false;
                        _uc_home.Button_Test_Mode.Enabled = false;
                        if (mode == 0) { is_Test_Mode_enable = false; }
  
                        Icon_Test_Mode.Image = Properties.Resources.画像再検査_無効;
                    }
                    break;

                //2021.10.27:段取り替え
                case "Setup":
                    if ((flag == true) && (is_ToolBar_and_Icon_Enable == true))
                    {
                        //2021.10.26:メニュー解除
                        Icon_Setup.Enabled = true;
                        _uc_home.Button_Setup.Enabled = true;
                        if (mode == 0) { is_Setup_enable = true;}
             
                        if (_currentScreen == ScreenName.setup)
                        {
                            Icon_Setup.Image = Properties.Resources.段取替え_アクティブ;
                        }
                        else
                        {
                            Icon_Setup.Image = Properties.Resources.段取替え_非アクティブ;
                        }
                    }
                    else
                    {
                        //2021.10.26:メニューを無効

                        Icon_Setup.Enabled = false;
                        _uc_home.Button_Setup.Enabled = false;
                        if (mode == 0) { is_Setup_enable = false; }
               
                        Icon_Setup.Image = Properties.Resources.段取替え_無効;
                    }
                    break;

                //2021.10.27:設定受信
                case "Read":
                    if ((flag == true) && (is_ToolBar_and_Icon_Enable == true))
                    {
                        //2021.10.26:メニュー解除
                        Icon_ReadSettings.Image = Properties.Resources.設定受信_非アクティブ;
                        Icon_ReadSettings.Enabled = true;
                        _uc_home.Button_Read_Settings.Enabled = true;
                        this.readToolStripMenuItem.Enabled = true;
                        if (mode == 0) { is_Read_enable = true;}
        
                    }
                    else
                    {
                        //2021.10.26:メニューを無効

                        Icon_ReadSettings.Image = Properties.Resources.設定受信_無効;
                        Icon_ReadSettings.Enabled = false;
                        _uc_home.Button_Read_Settings.Enabled = false;
                        this.readToolStripMenuItem.Enabled = false;
                        if (mode == 0) { is_Read_enable = false; }
                  
                    }
                    break;

                //2021.10.27:設定送信
                case "Send":
                    if ((flag == true) && (is_ToolBar_and_Icon_Enable == true))
                    {
                        //2021.10.26:メニュー解除
                        Icon_SendSettings.Image = Properties.Resources.設定送信_非アクティブ;
                        Icon_SendSettings.Enabled = true;
                        _uc_home.Button_Send_Settings.Enabled = true;
                        this.sendToolStripMenuItem.Enabled = true;
                        if (mode == 0) { is_Send_enable = true;}
               
                      
                    }
                    else
                    {
                        //2021.10.26:メニューを無効

                        Icon_SendSettings.Image = Properties.Resources.設定送信_無効;
                        Icon_SendSettings.Enabled = false;
                        _uc_home.Button_Send_Settings.Enabled = false;
                        this.sendToolStripMenuItem.Enabled = false;
                        if (mode == 0) { is_Send_enable = false; }
                 
                    }
                    break;

                //2021.10.27:設定保存
                case "WSETS":
                    if ((flag == true) && (is_ToolBar_and_Icon_Enable == true))
                    {
                        //2021.10.26:メニュー解除
                        Icon_WSETS.Image = Properties.Resources.設定保存_非アクティブ;
                        Icon_WSETS.Enabled = true;
                        _uc_home.Button_WSETS.Enabled = true;
                        this.saveToolStripMenuItem.Enabled = true;
                        if (mode == 0) { is_WSETS_enable = true;}
                   

                    }
                    else
                    {
                        //2021.10.26:メニューを無効

                        Icon_WSETS.Image = Properties.Resources.設定保存_無効;
                        Icon_WSETS.Enabled = false;
                        _uc_home.Button_WSETS.Enabled = false;
                        this.saveToolStripMenuItem.Enabled = false;
                        if (mode == 0) { is_WSETS_enable = false; }
                    
                    }
                    break;

                //2021.10.26:テーブルリスト
                case "List_Table_Settings":
                    if ((flag == true) && (is_ToolBar_and_Icon_Enable == true))
                    {
                        //2021.10.26:メニュー解除
                        Icon_List_Table.Enabled = true;
                        _uc_home.Button_List_Table_Settings.Enabled = true;
                        if (mode == 0) { is_List_Table_Settings_enable = true;}
      
                        if (_currentScreen == ScreenName.list_table)
                        {
                            Icon_List_Table.Image = Properties.Resources.テーブル一覧_アクティブ;
                        }
                        else
                        {
                            Icon_List_Table.Image = Properties.Resources.テーブル一覧_非アクティブ;
                        }
                    }
                    else
                    {
                        //2021.10.26:メニューを無効
                        Icon_List_Table.Enabled = false;
                        _uc_home.Button_List_Table_Settings.Enabled = false;
                        if (mode == 0) { is_List_Table_Settings_enable = false; }
  
                        Icon_List_Table.Image = Properties.Resources.テーブル一覧_無効;
                    }
                    break;

                //2021.10.26:処理一覧
                case "List_Inspection_Area":
                    if ((flag == true) && (is_ToolBar_and_Icon_Enable == true))
                    {
                        //2021.10.26:メニュー解除
                        Icon_List_Inspection.Enabled = true;
                        _uc_home.Button_List_Inspection_Area.Enabled = true;
                        if (mode == 0) { is_List_Inspection_Area_enable = true;}
                     
                        if (_currentScreen == ScreenName.list_inspectionarea)
                        {
                            Icon_List_Inspection.Image = Properties.Resources.処理一覧_アクティブ;
                        }
                        else
                        {
                            Icon_List_Inspection.Image = Properties.Resources.処理一覧_非アクティブ;
                        }
                    }
                    else
                    {
                        //2021.10.26:メニューを無効
                        Icon_List_Inspection.Enabled = false;
                        _uc_home.Button_List_Inspection_Area.Enabled = false;
                        if (mode == 0) {is_List_Inspection_Area_enable = false;}

                        Icon_List_Inspection.Image = Properties.Resources.処理一覧_無効;
                    }
                    break;

                //2021.10.26:ターミナル
                case "Terminal":
                    if ((flag == true) && (is_ToolBar_and_Icon_Enable == true))
                    {
                        //2021.10.26:メニュー解除
                        Icon_Terminal.Enabled = true;
                        _uc_home.Button_Terminal.Enabled = true;
                        this.TerminalToolStripMenuItem.Enabled = true;
                        if (mode == 0) { is_Terminal_enable = true;}

                        if (_currentScreen == ScreenName.terminal)
                        {
                            Icon_Terminal.Image = Properties.Resources.ターミナル_アクティブ;
                        }
                        else
                        {
                            Icon_Terminal.Image = Properties.Resources.ターミナル_非アクティブ;
                        }
                    }
                    else
                    {
                        //2021.10.26:メニューを無効
                        Icon_Terminal.Enabled = false;
                        _uc_home.Button_Terminal.Enabled = false;
                        this.TerminalToolStripMenuItem.Enabled = false;
                        if (mode == 0) { is_Terminal_enable = false;}
                      
                        Icon_Terminal.Image = Properties.Resources.ターミナル_無効;
                    }
                    break;

                //2021.10.26:テーブルループ
                case "Table_Loop":
                    if ((flag == true) && (is_ToolBar_and_Icon_Enable == true))
                    {
                        //2021.10.26:メニュー解除
                        Icon_TableLoop.Enabled = true;
                        _uc_home.Button_Table_Loop.Enabled = true;
                        if (mode == 0) { is_Table_Loop_enable = true;}
                  
                        if (_currentScreen == ScreenName.tableloop)
                        {
                            Icon_TableLoop.Image = Properties.Resources.テーブルループ_アクティブ;
                        }
                        else
                        {
                            Icon_TableLoop.Image = Properties.Resources.テーブルループ_非アクティブ;
                        }
                    }
                    else
                    {
                        //2021.10.26:メニューを無効
                        Icon_TableLoop.Enabled = false;
                        _uc_home.Button_Table_Loop.Enabled = false;
                        if (mode == 0) { is_Table_Loop_enable = false;}
           
                        Icon_TableLoop.Image = Properties.Resources.テーブルループ_無効;
                    }
                    break;

                //2021.10.26:サイクルバッファ
                case "Cycle_Buffer":
                    if ((flag == true) && (is_ToolBar_and_Icon_Enable == true))
                    {
                        //2021.10.26:メニュー解除
                        Icon_Cycle_Buffer.Enabled = true;
                        _uc_home.Button_Cycle_Buffer.Enabled = true;
                        if (mode == 0) { is_Cycle_Buffer_enable = true;}
        
                        if (_currentScreen == ScreenName.cycle_buffer)
                        {
                            Icon_Cycle_Buffer.Image = Properties.Resources.サイクルバッファ_アクティブ;
                        }
                        else
                        {
                            Icon_Cycle_Buffer.Image = Properties.Resources.サイクルバッファ_非アクティブ;
                        }
                    }
                    else
                    {
                        //2021.10.26:メニューを無効
                        Icon_Cycle_Buffer.Enabled = false;
                        _uc_home.Button_Cycle_Buffer.Enabled = false;
                        if (mode == 0) { is_Cycle_Buffer_enable = false;}
                   
                        Icon_Cycle_Buffer.Image = Properties.Resources.サイクルバッファ_無効;
                    }
                    break;

                //2021.10.26:LAN
                case "Lan_close":
                    if ((flag == true) && (is_ToolBar_and_Icon_Enable == true))
                    {
                        // The LAN entry also controls the home screen's close and exit buttons.
                        // The exit button can also be set on its own through the Exit case.
                        Icon_LAN.Image = Properties.Resources.LAN_s;
                        Icon_LAN.Enabled = true;
                        _uc_home.Button_Close.Enabled = true;
                        if (mode == 0) { is_LAN_enable = true; }
                        _uc_home.Button_Exit.Enabled = true;
                    }
                    else
                    {
                        Icon_LAN.Image = Properties.Resources.LAN_グレー_s;
                        Icon_LAN.Enabled = false;
                        _uc_home.Button_Close.Enabled = false;
                        if (mode == 0) { is_LAN_enable = false; }
                        _uc_home.Button_Exit.Enabled = false;
                    }
                    break;

                //2021.10.26:終了
                case "Exit":
                    // Exit, Image_Preprocessing and the Bar_* cases ignore both the master gate
                    // and mode, and set Enabled straight from flag. No remembered flag exists for
                    // them.
                    _uc_home.Button_Exit.Enabled = flag;
                    break;

                //2021.11.10:画像プリプロセッシング2
                case "Image_Preprocessing":
                    this.simulationToolStripMenuItem.Enabled = flag;
                    break;

                //2021.10.26:バー(ファイル)
                case "Bar_File":
                    this.FileToolStripMenuItem.Enabled = flag;
                    break;

                //2021.10.26:バー(リーダ)
                case "Bar_Reader":
                    this.ReaderToolStripMenuItem.Enabled = flag;
                    break;

                //2021.10.26:バー(ツール)
                case "Bar_Tool":
                    this.ToolToolStripMenuItem.Enabled = flag;
                    break;

                //2021.10.26:バー(言語)
                case "Bar_Language":
                    this.languageToolStripMenuItem.Enabled = flag;
                    break;

                //2021.10.26:バー(ヘルプ)
                case "Bar_Help":
                    this.HelpToolStripMenuItem.Enabled = flag;
                    break;
            }
        }
        /// <summary>
        /// 画面表示_強調ON_OFF
        /// </summary>
        /// //2021.12.21:処理番号取得
        public void Dsp_syoriwaku(bool onoff)
        {
            // Does nothing until both the panel and its image display exist.
            if (_uc_panel != null) { if (_uc_panel.ImageDisplay != null) { _uc_panel.ImageDisplay.Dispsyoriwaku_main(onoff); } } 
        }

        /// <summary>
        /// テーブルボード番号省略ON/OFF
        /// </summary>
        //2022.06.20:テーブルボード番号省略ON/OFF
        public static bool Change_Real(string comname)
        {
            // Static pass-through, so it can be called without a window instance. The table-board
            // number handling belongs to the image display class.
            return UserControl_ImageDisplay.RealchangTbl(comname);
        }

        /// <summary>
        /// 設定情報取得
        /// </summary>
        //2021.11.15:設定情報取得
        public static bool Change_setteidat(int mode)
        {
            return UserControl_ImageDisplay.setteichangTbl(mode);
        }
        /// <summary>
        /// テーブル数変更
        /// </summary>
        /// //2021.10.23:スレーブでの現在テーブル数の取得        
        public void Change_Tablecunt(int tcount)
        {
            // Ignored while Loodflg is true: during startup until MainWindow_Shown, and again once
            // MainWindow_FormClosed starts.
            if (SingletonModel.Instance.Loodflg == true) { return; }
            _uc_panel.ImageDisplay.changTblcunt(tcount);
        }

        /// <summary>
        /// リーダー画像分割
        /// </summary>
        //2022.06.06:短冊デジタル回転対応（短冊画像の分割対応）
        public void Change_multirsy(bool mult)
        {
            // Passes the split flag to the reader frame.
            _uc_reader_frame.mult_Change(mult);
        }
        /// <summary>
        /// テーブル番号変更
        /// </summary>
        /// //2021.10.16:画像表示のテーブル変更  
        public void Change_Tableno(int tno)
        {
            if (SingletonModel.Instance.Loodflg == true) { return; }
            _uc_panel.ImageDisplay.changTblno(tno);
        }

        /// <summary>
        /// テーブル番号変更を通知するために１３用
        /// </summary>
        //2021.10.26:テーブル番号変更
        public void Tableno_Change(int tno) {
            // Uses the same Loodflg guard. Each level is null-checked so a table number change
            // before the settings frame exists is dropped.
            if (SingletonModel.Instance.Loodflg == true) { return; }
            if (_uc_panel != null)
            {
                if (_uc_panel.Settings != null)
                {
                    if (_uc_panel.Settings.TableFrame != null)
                    {
                        _uc_panel.Settings.TableFrame.TableNocheng(tno);
                    }
                }
            }
        }

        /// <summary>
        /// テーブルロック
        /// </summary>
        public void Tabl_lock(bool b2)
        {
            // Only _uc_panel is checked, so Settings and its TableFrame must already exist when
            // this and Roi_lock are called.
            if (_uc_panel != null)
            {
                _uc_panel.Settings.TableFrame.Tablelock(b2);
            }
        }

        /// <summary>
        /// エリアロック
        /// </summary>
        public void Roi_lock(bool b2)
        {
            if (_uc_panel != null)
            {
                _uc_panel.Settings.SyoriFrame.Roilock(b2);
            }
        }

        /// <summary>
        /// 処理枠位置変更
        /// </summary>
        //2021.10.09:処理枠位置変更
        public void Change_wakuichi(RectangleF rect)
        {
            if (_uc_panel != null)
            {
                _uc_panel.Settings.SyoriFrame.areachng(rect);
            }
        }

        /// <summary>
        /// //2021.09.27:AOUT/LEDフロー表示
        /// </summary>      
        /// 
        public void Set_flowdat(float set1, float set2, int set3, int set4)
        {
            // The three graph setters pass their values to the image display and do nothing before
            // it exists.
            if (_uc_panel.ImageDisplay != null) { _uc_panel.ImageDisplay.set_imgflow(set1, set2, set3, set4); }
        }

        public void Set_grfmode(int modeg)
        {
            if (_uc_panel.ImageDisplay != null) { _uc_panel.ImageDisplay.set_grfmode(modeg); }
        }

        public void Set_syorimode(int tno)
        {
            if (_uc_panel.ImageDisplay != null) { _uc_panel.ImageDisplay.set_syorimode(tno);}
        }

        /// <summary>
        /// //2021.09.27:AOUT/LEDフロー表示
        /// </summary>      
        /// 
        ///  Aoutモードのチェック
        /// 
        public bool Aout_ON()
        {
            // This one reads ImageDisplay without a null check, so the flow display must already
            // be built.
            return _uc_panel.ImageDisplay.AoutmodoON();
        }

        public void Aout_OFF(int mode)
        {
            // Aout_OFF, Led_OFF, LED_focas and the MULTIRSY forwarders all go through the flow
            // object returned by Get_Flow_Obj.
            _uc_panel.Get_Flow_Obj().aoutsetting_off(mode);
        }

        public void Led_OFF()
        {
            _uc_panel.Get_Flow_Obj().ledsetting_off();
        }

        public void LED_focas(bool onoff)
        {
            _uc_panel.Get_Flow_Obj().ledsetting_focas(onoff);
        }

        public void MULTIRSYChanged(bool reset, int mode)
        {
            _uc_panel.Get_Flow_Obj().MULTIRSYChanged(reset, mode);
        }

        public void MULTIRSYChanged2()
        {
            _uc_panel.Get_Flow_Obj().MULTIRSYChanged2();
        }


        //2021.11.25:画像枠表示ON/OFF
        public bool Aout_waku_ONFF(bool ONOFF, bool Enable)
        {
            // Returns false when the image display is absent. Otherwise it returns the display's
            // own result, called with a fixed third argument of 0.
            bool datachk = false;
            if (_uc_panel.ImageDisplay != null) { datachk = _uc_panel.ImageDisplay.Aout_waku_ONOFF(ONOFF, Enable, 0); }
            return datachk;
        }

        //2022.07.08:画像取得ＬＩＶＥ機能
        public void Aout_Live()
        {
            if (_uc_panel.ImageDisplay != null) { _uc_panel.ImageDisplay.Live_Click(true); }
        }

        //2022.09.13:LIVE、TEST終了
        public bool tbl_roi_set(bool ONOFF, int tbl, int roi)
        {
            bool datachk = false;
            // Returns false when the image display is absent. Change_Button_State calls this with
            // (false, 0, 0) each time Settings is enabled.
            if (_uc_panel.ImageDisplay != null) { datachk = _uc_panel.ImageDisplay.tbl_roi_set(ONOFF, tbl, roi); }
            return datachk;
        }

        //2022.04.11:画像取得ＬＩＶＥ機能
        public bool Aout_waku_ONFF2(bool ONOFF, bool Enable)
        {
            bool datachk = false;
            if (_uc_panel.ImageDisplay != null) { datachk = _uc_panel.ImageDisplay.Aout_waku_ONOFF2(ONOFF, Enable); }
            return datachk;
        }

        //2021.12.06:画像取得LED-ON
        public bool Aout_LED_ON(bool chek)
        {
            // The Aout_*_ON methods lock the toolbar before the display call, and the matching OFF
            // methods unlock it after. Each ON must be followed by its OFF before the toolbar is
            // usable again.
            Change_ToolBar_and_Icon_Status(false);
            return _uc_panel.ImageDisplay.LiveLED_ON(chek);
        }

        public bool Aout_LED_OFF()
        {
            // The display result is captured before the toolbar is unlocked, then returned.
            bool datachk = _uc_panel.ImageDisplay.LiveLED_OFF();
            Change_ToolBar_and_Icon_Status(true);
            return datachk;
        }

        public void Aout_Cheng_Tab(int tab = 0)
        {
            _uc_panel.ImageDisplay.ChengTab(tab);
        }

        public void Cheng_emphasis(bool dsp)
        {
            if (_uc_panel.ImageDisplay != null) { _uc_panel.ImageDisplay.emphasis_dsp(dsp); }
        }

        //2021.11.11:画像取得BTN-ENBALBE
        public void LiveBTN_ONOFF(bool chek)
        {
            // One flag both locks or unlocks the toolbar and sets the live button of the display.
            Change_ToolBar_and_Icon_Status(chek);
            _uc_panel.ImageDisplay.LiveBTN_ONOFF(chek);
        }

        //2022.03.01:リーダ表示ＯＮ微修正
        public bool Aout_UMU_ON(bool chek)
        {
            Change_ToolBar_and_Icon_Status(false);
            return _uc_panel.ImageDisplay.LiveUMU_ON(chek);
        }

        public bool Aout_UMU_OFF()
        {
            bool datachk = _uc_panel.ImageDisplay.LiveUMU_OFF();
            Change_ToolBar_and_Icon_Status(true);
            return datachk;
        }

        public bool Aout_FOCUS_ON(bool chek, int ichi)
        {
            Change_ToolBar_and_Icon_Status(false);
            return _uc_panel.ImageDisplay.LiveFOCUS_ON(chek, ichi);
        }

        public bool Aout_FOCUS_OFF()
        {
            return _uc_panel.ImageDisplay.LiveFOCUS_OFF();
        }

        //2023.05.01:フォーカススコアをグラフに表示
        public void Aout_FOCUS(int count, int okng)
        {
            Console.WriteLine("2023.05.12:Aout_FOCUS:" + count.ToString());
            // The focus count and result go to the flow object, which draws them on its graph.
            _uc_panel.Get_Flow_Obj().aoutsetting_FOCUS(count, okng);
        }

        public void flow_enabled(bool enabled)
        {
            _uc_panel.Get_Flow_Obj().flow_enabled(enabled);
        }

        //2022.07.05:画像取得TEST-ON
        public bool Aout_TEST_ON(int count, int smode = 0)
        {
            Change_ToolBar_and_Icon_Status(false);
            return _uc_panel.ImageDisplay.LiveTEST_ON(count, smode);
        }

        public bool Aout_TEST_OFF()
        {
            Console.WriteLine("2023.03.16:Aout_TEST_OFF(-------------------------------------------------:1):");
            bool datachk = _uc_panel.ImageDisplay.LiveTEST_OFF();
            Change_ToolBar_and_Icon_Status(true);
            return datachk;
        }

        public void Aout_TEST(int count, int count2, int okng, int time, int gred, int cont, int cori, String strocr = "")
        {
            Console.WriteLine("2023.05.01:Aout_TEST:-----------------------------------------------------------------------" + count.ToString() + ":" + count2.ToString());
            _uc_panel.Get_Flow_Obj().aoutsetting_test(count, count2, okng, time, gred, cont, cori, strocr);
        }
        //2022.07.05:AOUT/LEDフロー・画像好意
        /// <summary>
        /// //2022.09.27:テーブルIDトランスファーフローCHENG
        /// </summary>      
        //2022.09.20:画像取得TEST-ON
        public void Change_Screen(ScreenName name)
        {
           
            // Terminal reading is switched before any state changes: on for the terminal screen
            // and off for every other one, and the menus follow through Change_Taminal_Status. A
            // CommandSendException is rethrown, so a failed switch leaves _currentScreen, the
            // icons and panel1 untouched, and the caller decides about going offline.
            try
            {
                //2021.03.15:ターミナル
                if (name == ScreenName.terminal)
                {
                    DatabeseClass.WriteMSG("2021.03.15:terminal(ON)",0);
                    _uc_terminal.RealReadOn(0);
                    //2022.07.22:ターミナル
                    Change_Taminal_Status(false);

                }
                else
                {
                    DatabeseClass.WriteMSG("2021.03.15:terminal(OFF)", 0);
                    _uc_terminal.RealReadOff(0);
                    //2022.07.22:ターミナル
                    Change_Taminal_Status(true);

                }
            }
            catch (CommandSendException e)
            {
                throw e;
            }
            
            _currentScreen = name;

            //2021.11.30:LED制御書き込み
            //2022.01.17:05START
            if (_uc_panel.ImageDisplay != null) { _uc_panel.ImageDisplay.wakudisp_off(); }
            // Frame overlays are cleared and the frame flags reset on every switch, whatever the
            // target screen.
            Console.WriteLine("2023.06.29:枠表示Main(OFF-8)");
            if (_uc_panel.ImageDisplay != null) { _uc_panel.ImageDisplay.wakudisp2_off(); }
            SingletonModel.Instance.WakuFlg = false;
            SingletonModel.Instance.wakumode = 0;
 
            // All icons are reset to inactive only when the screen really changes. Then each entry
            // whose remembered flag is false gets its disabled image. Home is the only one set in
            // both outcomes, because it is not in the reset list.
            if (_currentScreen != _old_Screen)
            {
                Icon_Flow.Image = Properties.Resources.設定フロー_非アクティブ;
                Icon_Settings.Image = Properties.Resources.リーダ設定_非アクティブ;
                Icon_Readers.Image = Properties.Resources.リーダ設定2_非アクティブ;
                Icon_Test_Mode.Image = Properties.Resources.画像再検査_非アクティブ;
                Icon_Setup.Image = Properties.Resources.段取替え_非アクティブ;
                Icon_List_Table.Image = Properties.Resources.テーブル一覧_非アクティブ;
                Icon_List_Inspection.Image = Properties.Resources.処理一覧_非アクティブ;
                Icon_Terminal.Image = Properties.Resources.ターミナル_非アクティブ;
                Icon_TableLoop.Image = Properties.Resources.テーブルループ_非アクティブ;
                Icon_Cycle_Buffer.Image = Properties.Resources.サイクルバッファ_非アクティブ;
                Icon_ReadSettings.Image = Properties.Resources.設定受信_非アクティブ;
                Icon_SendSettings.Image = Properties.Resources.設定送信_非アクティブ;
                Icon_WSETS.Image = Properties.Resources.設定保存_非アクティブ;
                Icon_LAN.Image = Properties.Resources.LAN_s;

                if (is_Home_enable == false) { Icon_Home.Image = Properties.Resources.ホーム_無効; } else { Icon_Home.Image = Properties.Resources.ホーム_非アクティブ; }
                if (is_Flow_enable == false) { Icon_Flow.Image = Properties.Resources.設定フロー_無効; } else { }
                if (is_Settings_enable == false) { Icon_Settings.Image = Properties.Resources.リーダ設定_無効; } else { }
                if (is_Readers_enable == false) { Icon_Readers.Image = Properties.Resources.リーダ設定2_無効; } else { }
                if (is_Test_Mode_enable == false) { Icon_Test_Mode.Image = Properties.Resources.画像再検査_無効; } else { }
                if (is_Setup_enable == false) { Icon_Setup.Image = Properties.Resources.段取替え_無効; } else { }
                if (is_List_Table_Settings_enable == false) { Icon_List_Table.Image = Properties.Resources.テーブル一覧_無効; } else { }
                if (is_List_Inspection_Area_enable == false) { Icon_List_Inspection.Image = Properties.Resources.処理一覧_無効; } else { }
                if (is_Terminal_enable == false) { Icon_Terminal.Image = Properties.Resources.ターミナル_無効; } else { }
                if (is_Table_Loop_enable == false) { Icon_TableLoop.Image = Properties.Resources.テーブルループ_無効; } else { }
                if (is_Cycle_Buffer_enable == false) { Icon_Cycle_Buffer.Image = Properties.Resources.サイクルバッファ_無効; } else { }
                if (is_Read_enable == false) { Icon_ReadSettings.Image = Properties.Resources.設定受信_無効; } else { }
                if (is_Send_enable == false) { Icon_SendSettings.Image = Properties.Resources.設定送信_無効; } else { }
                if (is_WSETS_enable == false) { Icon_WSETS.Image = Properties.Resources.設定保存_無効; } else { }
                if (is_LAN_enable == false) { Icon_LAN.Image = Properties.Resources.LAN_グレー_s; } else { }
            }

            //メインTAB番号
            SingletonModel.Instance.gaidFlg = false;
            // These shared display flags are cleared for every screen. The flow case below turns
            // gaidFlg and dsp_gamen_m back on, and the settings case sets wakumode to 1.
            SingletonModel.Instance.wakumode = 0;
            SingletonModel.Instance.dsp_gamen_m = 0;

            // A pop message left open by the previous screen is closed before the new screen is
            // attached.
            if (SingletonModel.Instance._poptext != null) { popMessageclose(); }

            // Each case adds its control to panel1 after the old one, sets activegamen, highlights
            // its icon and sets the screen label. The old control is removed after the switch.
            switch (name)
            {
                //ホーム画面
                case ScreenName.home:
                    SingletonModel.Instance.activegamen = 1;
                    Icon_Home.Image = Properties.Resources.ホーム_アクティブ;

                    panel1.Controls.Add(_uc_home);

                    Label_Screen_Name.Text = AlvaTro.Properties.Resources.scr_6_1;
                    break;
                //フロー画面
                case ScreenName.flow:
                    // dsp_gamen_m 1 marks the flow screen. Settings_Data and the file open handler
                    // test it to decide whether the flow view is refreshed with the display mode
                    // or with 0.
                    SingletonModel.Instance.area = 0;
                    SingletonModel.Instance.activegamen = 2;
                    SingletonModel.Instance.dsp_gamen_m = 1;
                    SingletonModel.Instance.gamen_m = 0;

                    SingletonModel.Instance.gaidFlg = true;
                    SingletonModel.Instance.leddsp_m = true;

                    Icon_Flow.Image = Properties.Resources.設定フロー_アクティブ;

                    panel1.Controls.Add(_uc_panel);

                    _uc_panel.Change_Panel(1);

                    Label_Screen_Name.Text = AlvaTro.Properties.Resources.scr_6_2;

                    if (_uc_panel != null) { _uc_panel.Enable_Change(true); }
                    //2021.03.11:画像表示
                    _uc_panel.data_Change(1,1);
                    break;
                //設定画面
                case ScreenName.settings:
                    SingletonModel.Instance.activegamen = 3;
                    SingletonModel.Instance.gamen_m = 2;
                    SingletonModel.Instance.wakumode = 1;
                    SingletonModel.Instance.leddsp_m = false;

                    //2023.05.01
                    this.Change_ToolBar_and_Icon_Status(false);
                    // Settings and readers lock the toolbar and show the processing pop while they
                    // rebuild, then close the pop and unlock. DoEvents lets the pop paint before
                    // the slow work starts.
                    popMessage(AlvaTro.Properties.Resources.msg_processing, true);
                    Application.DoEvents();

                    // 親パネル内のコントロールのリサイズの開始を通知する
                    this.SuspendLayout();
                    //2021.04.25:MarkSensrAIRトグル
                    // 親パネル内のコントロールのリサイズの開始を通知する
                    SingletonModel.Instance.gaidFlg = false;

                    Icon_Settings.Image = Properties.Resources.リーダ設定_アクティブ;

                    panel1.Controls.Add(_uc_panel);

                    _uc_panel.Change_Panel(2);

                    Label_Screen_Name.Text = AlvaTro.Properties.Resources.scr_6_3;

                    if (_uc_panel != null) { _uc_panel.Enable_Change(false); }

                    // 親パネル内のコントロールのリサイズの終了を通知する
                    this.ResumeLayout();

                    if (SingletonModel.Instance._poptext != null) { popMessageclose();}
                    //2023.05.01
                    this.Change_ToolBar_and_Icon_Status(true);
                    Application.DoEvents();
                    break;

                //リーダー切替
                case ScreenName.readers:
                    SingletonModel.Instance.activegamen = 4;

                    //2023.05.01
                    this.Change_ToolBar_and_Icon_Status(false);
                    popMessage(AlvaTro.Properties.Resources.msg_processing, true);
                    Application.DoEvents();
                    // 親パネル内のコントロールのリサイズの開始を通知する
                    this.SuspendLayout();

                    //2021.04.25:MarkSensrAIRトグル
                    // 親パネル内のコントロールのリサイズの開始を通知する
                    SingletonModel.Instance.gaidFlg = false;

                    Icon_Readers.Image = Properties.Resources.リーダ設定2_アクティブ;

                    // The reader frame is sized and anchored again on every show, then refreshed
                    // from the board data with data_UPDT under suspended layout.
                    panel1.Controls.Add(_uc_reader_frame);
                    _uc_reader_frame.Width = panel1.Width;
                    _uc_reader_frame.Height = panel1.Height;
                    _uc_reader_frame.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

                    Label_Screen_Name.Text = AlvaTro.Properties.Resources.scr_6_4;
                    //2021.10.25:リーダboardの更新
                    if (_uc_reader_frame != null) { _uc_reader_frame.data_UPDT(); }
                    // 親パネル内のコントロールのリサイズの終了を通知する
                    this.ResumeLayout();

                    if (SingletonModel.Instance._poptext != null) { popMessageclose(); }

                    //2023.05.01
                    this.Change_ToolBar_and_Icon_Status(true);
                    Application.DoEvents();
                    break;

                //再検査画面
                case ScreenName.testmode:
                    SingletonModel.Instance.activegamen = 5;

                    Icon_Test_Mode.Image = Properties.Resources.画像再検査_アクティブ;

                    panel1.Controls.Add(_uc_testmode);

                    // Screens outside _uc_panel are sized to panel1 and anchored each time they
                    // are shown, so they match the panel's current size even if it changed while
                    // they were detached.
                    _uc_testmode.Width = panel1.Width;
                    _uc_testmode.Height = panel1.Height;
                    _uc_testmode.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

                    Label_Screen_Name.Text = AlvaTro.Properties.Resources.scr_6_5;
                    break;
                //段取り替え画面
                case ScreenName.setup:
                    SingletonModel.Instance.activegamen = 6;

                    Icon_Setup.Image = Properties.Resources.段取替え_アクティブ;

                    panel1.Controls.Add(_uc_setup);

                    _uc_setup.Width = panel1.Width;
                    _uc_setup.Height = panel1.Height;
                    _uc_setup.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

                    Label_Screen_Name.Text = AlvaTro.Properties.Resources.scr_6_6;
                    break;
                //テーブル一覧
                case ScreenName.list_table:
                    SingletonModel.Instance.activegamen = 7;

                    Icon_List_Table.Image = Properties.Resources.テーブル一覧_アクティブ;

                    panel1.Controls.Add(_uc_list_table);

                    _uc_list_table.Width = panel1.Width;
                    _uc_list_table.Height = panel1.Height;
                    _uc_list_table.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

                    Label_Screen_Name.Text = AlvaTro.Properties.Resources.scr_6_7;
                    // The table list is reloaded from the database every time it is shown.
                    _uc_list_table.Initialize_Array_DatabeseUPDT();
                    break;
                //処理エリア一覧
                case ScreenName.list_inspectionarea:
                    SingletonModel.Instance.activegamen = 8;

                    Icon_List_Inspection.Image = Properties.Resources.処理一覧_アクティブ;

                    popMessage(AlvaTro.Properties.Resources.msg_processing, true);
                    Application.DoEvents();

                    // panel1 layout is suspended around the inspection list reload. The extra
                    // Initialize_Array rebuild runs only in machine vision mode 1.
                    panel1.SuspendLayout();
                    panel1.Controls.Add(_uc_list_inspectionarea);

                    _uc_list_inspectionarea.Width = panel1.Width;
                    _uc_list_inspectionarea.Height = panel1.Height;
                    _uc_list_inspectionarea.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

                    Label_Screen_Name.Text = AlvaTro.Properties.Resources.scr_6_8;
                    _uc_list_inspectionarea.Initialize_Array_DatabeseUPDT();
                    if (SingletonModel.Instance.machinevisionmode == 1)
                    {
                        _uc_list_inspectionarea.Initialize_Array();
                    }
                    panel1.ResumeLayout();

                    if (SingletonModel.Instance._poptext != null) { popMessageclose(); }
                    Application.DoEvents();

                    break;

                //ターミナル
                case ScreenName.terminal:
                    SingletonModel.Instance.activegamen = 9;

                    Icon_Terminal.Image = Properties.Resources.ターミナル_アクティブ;

                    panel1.Controls.Add(_uc_terminal);

                    _uc_terminal.Width = panel1.Width;
                    _uc_terminal.Height = panel1.Height;
                    _uc_terminal.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

                    Label_Screen_Name.Text = AlvaTro.Properties.Resources.scr_6_9;
                    break;

                //テーブルループ
                case ScreenName.tableloop:
                    SingletonModel.Instance.activegamen = 10;

                    Icon_TableLoop.Image = Properties.Resources.テーブルループ_アクティブ;

                    panel1.Controls.Add(_uc_panel);

                    _uc_panel.Change_Panel(3);

                    Label_Screen_Name.Text = AlvaTro.Properties.Resources.scr_6_10;
                    // Clears the loop images for table numbers 1 through 16 each time the table
                    // loop screen opens.
                    for (int i = 1; i < 17; i++)
                    {
                        Loop_Cls(i);
                    }

                    break;

                //サイクルバッファ
                case ScreenName.cycle_buffer:
                    SingletonModel.Instance.activegamen = 11;

                    Icon_Cycle_Buffer.Image = Properties.Resources.サイクルバッファ_アクティブ;

                    panel1.Controls.Add(_uc_cyclebufferScreen);

                    _uc_cyclebufferScreen.Width = panel1.Width;
                    _uc_cyclebufferScreen.Height = panel1.Height;
                    _uc_cyclebufferScreen.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

                    Label_Screen_Name.Text = AlvaTro.Properties.Resources.scr_6_11;

                    break;

                //異常検知
                default:
                    // Reached only by a value outside the declared enum members, for example one
                    // produced by a cast. It is logged, and no control is added.
                    DatabeseClass.WriteMSG("Change_Screenの引数が異常です",0);
                    break;
            }

            // メインウィンドウに貼りつける
            // 親に追加しても親要素のAnchorが引き継がれるわけではないようなので個別で設定する
            if (panel1.Controls.Count >= 2) { panel1.Controls.RemoveAt(0); }
            // The screen just shown is remembered for the next call's icon reset check.
            _old_Screen = _currentScreen;
            DatabeseClass.WriteMSG("Change_Screen(1)", 0);

            //2021.04.18:ターミナル受信表示
            if (name == ScreenName.terminal)
            {
                // The terminal gets keyboard focus once it is attached. F5 and F9 reach it through
                // MainWindow_KeyDown.
                _uc_terminal.Focus();
                _uc_terminal.FocusChanged();
            }
        }

        /// <summary>
        /// Aplicationを終了する
        /// </summary>
        public void CloseAPR()
        {
            // With APRClose set, MainWindow_FormClosing returns without prompting or cancelling.
            // The connection window is disconnected and then closed.
            SingletonModel.Instance.APRClose = true;
            _window_Connection.DisconnectAPR();
            _window_Connection.CloseAPR();
        }
        /// <summary>
        /// Runs after a close that was not cancelled. Loodflg goes back to true first, so late
        /// table notifications are dropped. The image view form is closed later through
        /// BeginInvoke, and panel1 is emptied. Each screen control is then closed where it has a
        /// close method, disposed and set to null, and two forced collections run last.
        /// </summary>
        private void MainWindow_FormClosed(object sender, FormClosedEventArgs e)
        {
            //2021.10.23:スレーブ機能
            SingletonModel.Instance.Loodflg = true;
            //2021.10.29:スレーブを用意されている場合は終了
            if ((SingletonModel.Instance._window_ImagVewForm != null) && !SingletonModel.Instance._window_ImagVewForm.IsDisposed)
            {
                this.BeginInvoke(new Action(() =>
                {
                    SingletonModel.Instance._window_ImagVewForm.Close();
                }));
            }

            // panel1 normally holds one screen, but up to two children are removed.
            if (panel1.Controls.Count >= 1)
            {
                panel1.Controls.RemoveAt(0);

                if (panel1.Controls.Count >= 1)
                {
                    panel1.Controls.RemoveAt(0);
                }
            }

            //2021.04.11:終了処理
            DatabeseClass.SetLogToDataTable(1, "終了", null);

            //2021.10.26:エレメント削除
            if (_uc_panel != null && _uc_panel.ImageDisplay != null && _uc_panel.ImageDisplay.Get_backupImage() != null) { _uc_panel.ImageDisplay.Del_backupImage(); }

            // Shown only hides the splash, so it is normally still set here. This branch therefore
            // also closes the reader TCP connection and clears ReadFlg.
            if (_formSplash != null)
            {
                _formSplash.Close();
                _formSplash.Dispose();
                _formSplash = null;

                //2022.07.25:終了処理
                ReaderClass.Tcpclose(false);
                SingletonModel.Instance.ReadFlg = false;
            }

            // Dispose
            if (_uc_home != null)
            {
                _uc_home.UserControl_Home_close();
                _uc_home.Dispose();
                _uc_home = null;
            }

            if (_uc_testmode != null)
            {
                _uc_testmode.Dispose();
                _uc_testmode = null;
            }

            if (_uc_setup != null)
            {
                _uc_setup.Dispose();
                _uc_setup = null;
            }

            if (_uc_list_table != null)
            {
                _uc_list_table.Dispose();
                _uc_list_table = null;
            }

            if (_uc_list_inspectionarea != null)
            {
                _uc_list_inspectionarea.Dispose();
                _uc_list_inspectionarea = null;
            }

            if (_uc_terminal != null)
            {
                _uc_terminal.Dispose();
                _uc_terminal = null;
            }

            if (_uc_panel != null)
            {
                // The panel's first child is detached before its own close and dispose calls.
                if (_uc_panel.Controls.Count >= 1)
                {
                    _uc_panel.Controls.RemoveAt(0);
                }
                _uc_panel.UserControl_Panel_close();
                _uc_panel.Dispose();
                _uc_panel = null;
            }
            if (_uc_cyclebufferScreen != null)
            {
                _uc_cyclebufferScreen.Dispose();
                _uc_cyclebufferScreen = null;
            }

            if (_uc_reader_frame != null)
            {
                _uc_reader_frame.UserControl_Reader_Frame_close();
                _uc_reader_frame.Dispose();
                _uc_reader_frame = null;
            }

           //2022.11.15:終了処理
            Realease(1, 100, 5);
            // Two forced collections run. The first call, with mode 1, never logs a timeout
            // failure; the second, with mode 0, does.
            Realease(0, 100, 5);
        }

        //高重量画像データ解放
        //呼び出し元：　＜MainWindow＞
        // MainWindow_FormClosed
        // IMG_file_seve
        // 局所関数：WaitForGC
        private void Realease(int m_mode = 0, int queryDelayInMS = 100, int waitingCicles = 5)
        {
            // Starts WaitForGC on a new thread and polls it from the calling thread: up to
            // waitingCicles checks, each after sleeping queryDelayInMS milliseconds. With the
            // defaults of 100 and 5, the caller waits at most about 500 ms.
            int t_queryDelayInMS = queryDelayInMS;
            int t_waitingCicles = waitingCicles;
            DatabeseClass.WriteMSG("ガベージ・コレクション(開始)", 0);
            Thread thdWaitForGC = new Thread(new ThreadStart(WaitForGC));
            thdWaitForGC.Start();
            _Wait = true;

            while (thdWaitForGC.IsAlive && (t_waitingCicles > 0))
            {
                System.Threading.Thread.Sleep(t_queryDelayInMS);
                t_waitingCicles -= 1;
            }
            // On timeout the thread is aborted and Collectcount grows. The eleventh timeout in a
            // row (11 > 10) sets offline and clears SocketConnected and CollectFlg. Any run that
            // finishes in time resets the count to 0.
            if (thdWaitForGC.IsAlive)
            {
                if (m_mode == 0) { DatabeseClass.WriteMSG("MainWindow:ガベージ・コレクション(終了失敗)", 9); }
                thdWaitForGC.Abort();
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
                SingletonModel.Instance.Collectcount = 0;
            }
            DatabeseClass.WriteMSG("ガベージ・コレクション(終了)", 0);
        }

        //局所関数：ガベージコレクト実行
        //呼出もとでのthdWaitForGCは局所スレッドなので引数なしで実行可
        //  Realese 
        private void WaitForGC()
        {
            try
            {
                // Collect, wait for pending finalizers, then collect again, so objects released by
                // finalizers in the first pass are reclaimed in the second.
                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.Collect();  //もう一度
            }
            catch
            {
                DatabeseClass.WriteMSG("ガベージ・コレクション(ERR)", 0);
            }
            finally
            {
                _Wait = false;
                DatabeseClass.WriteMSG("ガベージ・コレクション(停止)", 0);
            }
        }
        /// <summary>
        /// Decides whether the window may close. Several checks can each set Cancel. Only when none
        /// did is the user asked to confirm, with a message chosen by the offline state and by
        /// whether edits are pending.
        /// </summary>
        private void MainWindow_FormClosing(object sender, FormClosingEventArgs e)
        {
            //2022.07.23:APR終了処理
            if (SingletonModel.Instance.APRClose == true)
            {
                // The CloseAPR path closes without any prompt.
                return;
            }
            //2022.11.15:クローズ禁止中
            if (tskclose == true)
            {
                // The first close request after Shown is cancelled once and the flag is cleared,
                // so a second request is needed to reach the confirmation.
                tskclose = false;
                e.Cancel = true;
            }
            //2022.03.31:レーダー動作中ではクローズしない
            if (SingletonModel.Instance.ReaderRunning == true) { e.Cancel = true; }
            //2021.10.27:LEDを消灯
            if (SingletonModel.Instance._poptext != null) { popMessageclose(); }

            //2022.07.22:TEST
            if (SingletonModel.Instance.TaminalFlg == true)
            {
                if (SingletonModel.Instance.offline == false)
                {
                    MessageBox.Show(AlvaTro.Properties.Resources.msg_6_6, AlvaTro.Properties.Resources.msg_confirm, MessageBoxButtons.OK);
                }
                // While the terminal is active, every close is cancelled. The notice is shown only
                // when online.
                e.Cancel = true;
            }

            // RealsendFlg is cleared even when the close is cancelled.
            SingletonModel.Instance.RealsendFlg = false;
            if (e.Cancel != true)
            {
                DialogResult result;

                //2022.05.12:オフラインの場合はメッセージ変更
                if (SingletonModel.Instance.offline == false)
                {
                    //2022.05.12:変更リスト番号
                    if (DatabeseClass.geteditlist() && (SingletonModel.Instance.offline == false))
                    {
                        // msg_6_7 is used when geteditlist reports pending edits, and msg_6_8
                        // otherwise. Offline always uses msg_6_9.
                        result = MessageBox.Show(AlvaTro.Properties.Resources.msg_6_7 + Environment.NewLine, AlvaTro.Properties.Resources.msg_confirm, MessageBoxButtons.OKCancel);
                    }
                    else
                    {
                        result = MessageBox.Show(AlvaTro.Properties.Resources.msg_6_8 + Environment.NewLine, AlvaTro.Properties.Resources.msg_confirm, MessageBoxButtons.OKCancel);
                    }
                }
                else
                {
                    result = MessageBox.Show(AlvaTro.Properties.Resources.msg_6_9 + Environment.NewLine, AlvaTro.Properties.Resources.msg_confirm, MessageBoxButtons.OKCancel);
                }

                if (result == DialogResult.OK)
                {
                    //フォームが閉じられるときに実行するコードを記入

                    _window_Connection.DisconnectAPR();
                    // On OK the connection window is re-enabled and shown in mode 0 before this
                    // form finishes closing. On Cancel the close is stopped.
                    _window_Connection.Enabled = true;
                    _window_Connection.DispMode(0);
                    _window_Connection.Show();
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }


        public void Conect_Hhid()
        {
            // Hides the connection window without disconnecting.
            _window_Connection.Hide();

        }

        /****************************************************************************/

        /// <summary>
        /// ツールバーのIconを押下したときの画面遷移用
        /// </summary>
        private void Icon_Home_Click(object sender, EventArgs e)
        {
            //2022.10.21:オフライン判定
            this.Icon_Home.Focus();
            // Every toolbar click handler follows this pattern. It focuses the icon and runs the
            // action. On CommandSendException it logs, closes any pop and raises the offline event
            // with mode 0, which reaches Set_offline through ReaderClass_SetOfflineEvent.
            try
            {
                Change_Screen(ScreenName.home);
            }
            catch (CommandSendException ex)
            {
                Utils.ConsoleLog("Icon_Home_Click: " + ex.Message);
                EventProxy.CallClosePopMessageEvent();//2021.10.25:popMessageClose
                EventProxy.CallSetOfflineEvent(true, 0);
            }
        }
        private void Icon_Flow_Click(object sender, EventArgs e)
        {
            //2022.10.21:オフライン判定
            this.Icon_Flow.Focus();
            try
            {
                Change_Screen(ScreenName.flow);
            }
            catch (CommandSendException ex)
            {
                Utils.ConsoleLog("Icon_Flow_Click: " + ex.Message);
                EventProxy.CallClosePopMessageEvent();//2021.10.25:popMessageClose
                EventProxy.CallSetOfflineEvent(true, 0);
            }
        }
        private void Icon_Settings_Click(object sender, EventArgs e)
        {
            //2022.10.21:オフライン判定
            this.Icon_Settings.Focus();
            try
            {
                // The settings switch shows its own processing pop and locks the toolbar. On
                // failure the catch closes the pop through the event, but Change_Screen did not
                // reach its unlock.
                Change_Screen(ScreenName.settings);
            }
            catch (CommandSendException ex)
            {
                Utils.ConsoleLog("Icon_Settings_Click: " + ex.Message);
                EventProxy.CallClosePopMessageEvent();//2021.10.25:popMessageClose
                EventProxy.CallSetOfflineEvent(true, 0);
            }
        }
        private void Icon_Readers_Click(object sender, EventArgs e)
        {
            //2022.10.21:オフライン判定
            this.Icon_Readers.Focus();
            try
            {
                Change_Screen(ScreenName.readers);
            }
            catch (CommandSendException ex)
            {
                Utils.ConsoleLog("Icon_Readers_Click: " + ex.Message);
                EventProxy.CallClosePopMessageEvent();//2021.10.25:popMessageClose
                EventProxy.CallSetOfflineEvent(true, 0);
            }
        }
        /// <summary>
        /// 外観検査アイコンクリック
        /// </summary>
        private void Icon_ReadingTest_Click(object sender, EventArgs e)
        {
            //2022.10.21:オフライン判定
            this.Icon_Test_Mode.Focus();
            try
            {
                Change_Screen(ScreenName.testmode);
            }
            catch (CommandSendException ex)
            {
                Utils.ConsoleLog("Icon_ReadingTest_Click: " + ex.Message);
                EventProxy.CallClosePopMessageEvent();//2021.10.25:popMessageClose
                EventProxy.CallSetOfflineEvent(true, 0);
            }
        }

        /// <summary>
        /// 段取替アイコンクリック
        /// </summary>
        private void Icon_Setup_Click(object sender, EventArgs e)
        {
            //2022.10.21:オフライン判定
            this.Icon_Setup.Focus();
            try
            {
                Change_Screen(ScreenName.setup);
            }
            catch (CommandSendException ex)
            {
                Utils.ConsoleLog("Icon_Setup_Click: " + ex.Message);
                EventProxy.CallClosePopMessageEvent();//2021.10.25:popMessageClose
                EventProxy.CallSetOfflineEvent(true, 0);
            }
        }

        /// <summary>
        /// 設定受信アイコンが押された時
        /// </summary>
        private void Icon_ReadSettings_Click(object sender, EventArgs e)
        {
            //2022.10.21:オフライン判定
            this.Icon_ReadSettings.Focus();
            try
            {
                // Reached from both the icon and the reader menu's read item, which is wired to
                // this handler.
                ReadSettings_ALL();
            }
            catch (CommandSendException ex)
            {
                Utils.ConsoleLog("Button_Read_Settings_Click: " + ex.Message);
                EventProxy.CallClosePopMessageEvent();//2021.10.25:popMessageClose
                EventProxy.CallSetOfflineEvent(true, 0);
            }
        }

        /// <summary>
        /// 2021.04.11:設定受信アイコン
        /// </summary>
        //2022.07.22:ターミナル
        public void ReadSettings_ALL()
        {
            // Does nothing in terminal mode or offline. ReadAllData(0, "") returns 0 when the
            // settings are loaded, which refreshes every screen, and 2 on a communication error,
            // which is rethrown as CommandSendException after cleanup. Any other nonzero value
            // shows the read error. A cancelled transfer (sendcancel) shows nothing.
            if (SingletonModel.Instance.TaminalFlg == true) { return;}
            //2021.03.15:リーダと接続ができない場合
            if (SingletonModel.Instance.offline == true) { return; }
            // The toolbar stays locked from here until the finally block.
            Change_ToolBar_and_Icon_Status(false);
            int m_rst = DatabeseClass.ReadAllData(0, "");
            try
            {
                //2021.04.24:キャンセルの場合
                if (!DatabeseClass.sendcancel)
                {
                    if (m_rst == 0)
                    {
                        popMessage(AlvaTro.Properties.Resources.msg_6_10, true);
                        Application.DoEvents();

                        // Settings_Data(1) refreshes every screen from the data just read. The
                        // processing pop is then replaced by the completion pop.
                        Settings_Data(1);
                        if (SingletonModel.Instance._poptext != null) {popMessageclose();}
                        Application.DoEvents();
                        //2021.11.02:送信完了
                        popMessage(AlvaTro.Properties.Resources.msg_6_11, false);
                        Application.DoEvents();
                    }
                    else
                    {
                        DatabeseClass.WriteMSG("設定受信(Err)",0);
                        popMessage(AlvaTro.Properties.Resources.msg_6_39, false);
                    }
                }
            }
            finally
            {
                Application.DoEvents();
                Change_ToolBar_and_Icon_Status(true);
                this.Enabled = true;
                // The throw happens inside finally after the unlock, so the caller's offline
                // handling finds the toolbar and the form usable.
                if (m_rst == 2)
                {
                    throw new CommandSendException("設定受信（通信エラー）");
                }
            }
        }
        /// <summary>
        /// 2021.03.11:設定受信
        /// </summary>
        public void Settings_tblData() {
            // Refreshes only the table data of _uc_panel, under suspended layout.
            if (_uc_panel != null)
            {
           
                _uc_panel.SuspendLayout();
                _uc_panel.data_tblChange();   
                _uc_panel.ResumeLayout();
            }
        }
        /// <summary>
        /// 2021.03.11:設定受信
        /// </summary>
        public void Settings_Data(int dspmode)
        {
            //2022.10.19:スプラッシュウィンドウの状態で放置時間を確認しています。
            SingletonModel.Instance.endDt = DateTime.Now;
            // dspmode reaches the flow view only while dsp_gamen_m is 1; otherwise 0 is passed.
            // The blocks below refresh the screens from the stored settings in a fixed order:
            // panel, reader frame, table list, inspection list, process tab, then frame overlays.
            TimeSpan time = SingletonModel.Instance.endDt - SingletonModel.Instance.startDt;
            // The first difference is overwritten at once. These checkpoints measure from
            // startDtm, the moment the splash was created.
            time = SingletonModel.Instance.endDt - SingletonModel.Instance.startDtm;
            Console.WriteLine("2022.10.19:経過時間[Settings_Data(0)]ALL（秒）：" + time.TotalSeconds.ToString());
            SingletonModel.Instance.startDt = DateTime.Now;

            if (_uc_panel != null)
            {
                _uc_panel.SuspendLayout();
                if (SingletonModel.Instance.dsp_gamen_m == 1)
                {
                    _uc_panel.data_Change(0,dspmode);
                }
                else
                {
                    _uc_panel.data_Change(0,0);
                }
                _uc_panel.ResumeLayout();
            }

            //2022.10.19:スプラッシュウィンドウの状態で放置時間を確認しています。
            SingletonModel.Instance.endDt = DateTime.Now;
            time = SingletonModel.Instance.endDt - SingletonModel.Instance.startDtm;
            Console.WriteLine("2022.10.19:経過時間[Settings_Data(1)]ALL（秒）：" + time.TotalSeconds.ToString());
            SingletonModel.Instance.startDt = DateTime.Now;
            //2021.10.25:card_lderboard_data
            if (_uc_reader_frame != null)
            {
                _uc_reader_frame.SuspendLayout();
                _uc_reader_frame.data_Change();
                _uc_reader_frame.ResumeLayout();
            }

            //2022.10.19:スプラッシュウィンドウの状態で放置時間を確認しています。
            SingletonModel.Instance.endDt = DateTime.Now;
            time = SingletonModel.Instance.endDt - SingletonModel.Instance.startDtm;
            Console.WriteLine("2022.10.19:経過時間[Settings_Data(2)]ALL（秒）：" + time.TotalSeconds.ToString());
            SingletonModel.Instance.startDt = DateTime.Now;

            //2021.10.26:テーブルリスト更新
            if (_uc_list_table != null)
            {
                _uc_list_table.SuspendLayout();
                _uc_list_table.Initialize_Array_DatabeseUPDT();
                _uc_list_table.ResumeLayout();
            }

            //2022.10.19:スプラッシュウィンドウの状態で放置時間を確認しています。
            SingletonModel.Instance.endDt = DateTime.Now;
            time = SingletonModel.Instance.endDt - SingletonModel.Instance.startDtm;
            Console.WriteLine("2022.10.19:経過時間[Settings_Data(3)]ALL（秒）：" + time.TotalSeconds.ToString());
            SingletonModel.Instance.startDt = DateTime.Now;

            if (_uc_list_inspectionarea != null)
            {
                _uc_list_inspectionarea.SuspendLayout();
                _uc_list_inspectionarea.Initialize_Array_DatabeseUPDT();
                // The inspection list gets a full rebuild only in machine vision mode 1 while that
                // list is the active screen (activegamen 8).
                if (SingletonModel.Instance.machinevisionmode == 1 && SingletonModel.Instance.activegamen == 8)
                {
                    _uc_list_inspectionarea.Initialize_Array();
                }
                _uc_list_inspectionarea.ResumeLayout();
            }
         
            //2022.10.19:スプラッシュウィンドウの状態で放置時間を確認しています。
            SingletonModel.Instance.endDt = DateTime.Now;
            time = SingletonModel.Instance.endDt - SingletonModel.Instance.startDtm;
            Console.WriteLine("2022.10.19:経過時間[Settings_Data(4)]ALL（秒）：" + time.TotalSeconds.ToString());
            SingletonModel.Instance.startDt = DateTime.Now;

            //2022.12.06:処理タブ
            if (_uc_panel.Settings.SyoriFrame != null)
            {
                _uc_panel.SuspendLayout();
                // The process tab is refreshed only on the settings screen (activegamen 3) with
                // tab index 1 selected.
                if ((SingletonModel.Instance.activegamen == 3) && (_uc_panel.Settings.SyoriFrame_SelectedIndex == 1))
                {
                    _uc_panel.Settings.SyoriFrame.tab_SelectedChanged();
                }
                _uc_panel.ResumeLayout();
            }

            //2022.10.19:スプラッシュウィンドウの状態で放置時間を確認しています。
            SingletonModel.Instance.endDt = DateTime.Now;
            time = SingletonModel.Instance.endDt - SingletonModel.Instance.startDtm;
            Console.WriteLine("2022.10.19:経過時間[Settings_Data(5)]ALL（秒）：" + time.TotalSeconds.ToString());
            SingletonModel.Instance.startDt = DateTime.Now;
            // Frame overlays are cleared unless flow (2) or settings (3) is showing.
            if ((SingletonModel.Instance.activegamen != 2) && (SingletonModel.Instance.activegamen != 3))
            {
                if (_uc_panel.ImageDisplay != null)
                {
                    _uc_panel.SuspendLayout();
                    //2021.04.13:画像表示枠
                    _uc_panel.ImageDisplay.wakudisp_off();
                    Console.WriteLine("2023.06.29:枠表示Main1(OFF-1)");
                    _uc_panel.ImageDisplay.wakudisp2_off();
                    _uc_panel.ResumeLayout();
                }
            }
        }

        /// <summary>
        /// 2021.04.11:設定送信アイコン
        /// </summary>
        private void Icon_SendSettings_Click(object sender, EventArgs e)
        {
            //2022.10.21:オフライン判定
            this.Icon_SendSettings.Focus();
            try
            {
               SendSettings_ALL();
            }
            catch (CommandSendException ex)
            {
                Utils.ConsoleLog("Button_Read_Settings_Click: " + ex.Message);
                EventProxy.CallClosePopMessageEvent();//2021.10.25:popMessageClose
                EventProxy.CallSetOfflineEvent(true, 0);
            }
        }

        /// <summary>
        /// 2021.04.11:設定送信アイコン
        /// </summary>
        //2022.07.22:ターミナル
        public void SendSettings_ALL()
        {
            // Works like ReadSettings_ALL but uses WriteAllData(0, ""). 0 shows success and any
            // other nonzero value shows failure. 2 is rethrown as CommandSendException once the
            // form and toolbar are enabled again. The whole form is disabled as well as the
            // toolbar.
            if (SingletonModel.Instance.TaminalFlg == true) { return; }
            //2021.03.15:リーダと接続ができない場合
            if (SingletonModel.Instance.offline == true) { return; }
            this.Enabled = false;
            Change_ToolBar_and_Icon_Status(false);
            int m_rst = DatabeseClass.WriteAllData(0, "");
            try
            {
                //2021.04.24:キャンセルの場合
                if (!DatabeseClass.sendcancel)
                {
                    if (m_rst == 0)
                    {
                        //2021.11.02:送信完了
                        popMessage(AlvaTro.Properties.Resources.msg_6_12, false);
                    }
                    else
                    {
                        popMessage(AlvaTro.Properties.Resources.msg_6_13, false);
                        DatabeseClass.WriteMSG("設定送信(Err)",0);
                    }
                }
            }
            finally
            {
                Application.DoEvents();
                Change_ToolBar_and_Icon_Status(true);
                this.Enabled = true;
                if (m_rst == 2)
                {
                    throw new CommandSendException("設定送信（通信エラー）");
                }
            }
        }

        /// <summary>
        /// 2021.04.11:設定保存
        /// </summary>
        private void Icon_WSETS_Click(object sender, EventArgs e)
        {
            //2022.10.21:オフライン判定
            this.Icon_WSETS.Focus();
            try
            {
                Send_WSETS();
            }
            catch (CommandSendException ex)
            {
                Utils.ConsoleLog("Icon_WSETS_Click: " + ex.Message);
                EventProxy.CallClosePopMessageEvent();//2021.10.25:popMessageClose
                EventProxy.CallSetOfflineEvent(true, 0);
            }
        }

        //2022.11.04:メニューロック処理
        public void Dsp_Lock(bool menable)
        {
            // Locks or unlocks the toolbar and the whole form together.
            Change_ToolBar_and_Icon_Status(menable);
            this.Enabled = menable;
        }
        /// <summary>
        /// 2021.04.11:設定保存
        /// </summary>
        //2022.07.22:ターミナル
        public void Send_WSETS()
        {
            // Asks for confirmation while the form and toolbar are locked; Cancel only unlocks. On
            // OK, WSETS is sent with the reader's default timeout and WRITE OK as the expected
            // reply. A CommandSendException shows the failure pop and is rethrown to the click
            // handler, which sets offline.
            if (SingletonModel.Instance.TaminalFlg == true) { return; }
            //2021.03.15:リーダと接続ができない場合
            if (SingletonModel.Instance.offline == true) {return;}
            this.Enabled = false;
            Change_ToolBar_and_Icon_Status(false);
            DialogResult result = MessageBox.Show(AlvaTro.Properties.Resources.msg_6_14+ Environment.NewLine, AlvaTro.Properties.Resources.msg_confirm, MessageBoxButtons.OKCancel);
            try
            {
                if (result == DialogResult.OK)
                {
                    try
                    {
                        //リーダに設定保存を送信し、レスポンスがOKか判定する
                        //WSETSは3秒でタイムアウト
                        //成否結果を表示する
                        string message = ReaderClass.Commandsend("WSETS", ReaderClass.TimeOut, "WRITE OK", "");
                        DatabeseClass.WriteMSG("設定保存:" + message,0);
                        //2021.11.02:送信完了
                        popMessage(AlvaTro.Properties.Resources.msg_6_16,false);
                    }
                    catch (CommandSendException ex)
                    {
                        //2021.11.02:送信完了
                        popMessage(AlvaTro.Properties.Resources.msg_6_15, false);
                        throw ex;
                    }
                }
            }
            finally
            {
                Application.DoEvents();
                Change_ToolBar_and_Icon_Status(true);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// テーブルリストアイコンクリック
        /// </summary>
        private void Icon_List_Table_Click(object sender, EventArgs e)
        {
            //2022.10.21:オフライン判定
            this.Icon_List_Table.Focus();
            try
            {
                Change_Screen(ScreenName.list_table);
            }
            catch (CommandSendException ex)
            {
                Utils.ConsoleLog("Icon_List_Table_Click: " + ex.Message);
                EventProxy.CallClosePopMessageEvent();//2021.10.25:popMessageClose
                EventProxy.CallSetOfflineEvent(true, 0);
            }
        }

        /// <summary>
        /// 処理一覧アイコンがクリックされたときの処理
        /// </summary>
        private void Icon_List_Inspection_Click(object sender, EventArgs e)
        {
            //2022.10.21:オフライン判定
            this.Icon_List_Inspection.Focus();
            try
            {
                Change_Screen(ScreenName.list_inspectionarea);
            }
            catch (CommandSendException ex)
            {
                Utils.ConsoleLog("Icon_List_Inspection_Click: " + ex.Message);
                EventProxy.CallClosePopMessageEvent();//2021.10.25:popMessageClose
                EventProxy.CallSetOfflineEvent(true, 0);
            }
        }

        /// <summary>
        /// ターミナル
        /// </summary>
        private void Icon_Terminal_Click(object sender, EventArgs e)
        {
            //2022.10.21:オフライン判定
            this.Icon_Terminal.Focus();
            // A click while the terminal is already active is ignored, so terminal reading is not
            // switched on a second time.
            if (SingletonModel.Instance.TaminalFlg == true) { return; }
            try
            {
                Change_Screen(ScreenName.terminal);
            }
            catch (CommandSendException ex)
            {
                Utils.ConsoleLog("Icon_Terminal_Click: " + ex.Message);
                EventProxy.CallClosePopMessageEvent();//2021.10.25:popMessageClose
                EventProxy.CallSetOfflineEvent(true, 0);
            }
        }

        /// <summary>
        /// テーブルループ
        /// </summary>
        private void Icon_TableLoop_Click(object sender, EventArgs e)
        {
            //2022.10.21:オフライン判定
            this.Icon_TableLoop.Focus();
            try
            {
                Change_Screen(ScreenName.tableloop);
                DatabeseClass.WriteMSG("Change_Screen",0);
            }
            catch (CommandSendException ex)
            {
                Utils.ConsoleLog("Icon_TableLoop_Click: " + ex.Message);
                EventProxy.CallClosePopMessageEvent();//2021.10.25:popMessageClose
                EventProxy.CallSetOfflineEvent(true, 0);
            }
        }

        /// <summary>
        /// 2021.05.10:サイクルバッファ-
        /// </summary>
        private void Icon_Cycle_Buffer_Click(object sender, EventArgs e)
        {
            //2022.10.21:オフライン判定
            this.Icon_Cycle_Buffer.Focus();
            try
            {
                Change_Screen(ScreenName.cycle_buffer);
                DatabeseClass.WriteMSG("cycle_buffer", 0);
            }
            catch (CommandSendException ex)
            {
                Utils.ConsoleLog("Icon_CycleBuffer_Click: " + ex.Message);
                EventProxy.CallClosePopMessageEvent();//2021.10.25:popMessageClose
                EventProxy.CallSetOfflineEvent(true, 0);
            }
        }

        /// <summary>
        /// Form1のReSizeにより、マスターページのパネルをリサイズする
        /// </summary>
        private void MainWindow_ResizeBegin(object sender, EventArgs e)
        {

        }
        private void MainWindow_ResizeEnd(object sender, EventArgs e)
        {
          
            // After a drag resize ends, the panel gets the final size through Form_Size_ChangeEnd.
            // SizeChanged handles the updates during the resize.
            if (_uc_panel != null)
            {
                //2021.10.09:画像エレメントサイズ調整
                _uc_panel.Form_Size_ChangeEnd(panel1.Width, panel1.Height);
            }
        }

        private void MainWindow_SizeChanged(object sender, EventArgs e)
        {
           
                // Only the panel, the reader frame and the home screen are resized here. Other
                // screens are sized when Change_Screen shows them.
                if (_uc_panel != null)
                {
                    //2021.10.09:画像エレメントサイズ調整
                    _uc_panel.Form_Size_Change(panel1.Width, panel1.Height);
                }
                if (_uc_reader_frame != null)
                {
                    _uc_reader_frame.Form_Size_Change(panel1.Width, panel1.Height);
                }
                if (_uc_home != null)
                {
                    _uc_home.Width = panel1.Width;
                    _uc_home.Height = panel1.Height;
                }
        }
        //2021.10.09:画像エレメントサイズ調整
        private void SizeChangedPanle()
        {
        }

        private void MainWindow_LocationChanged(object sender, EventArgs e)
        {
            // Mono already reports panel1 visible while the form's handle is made, before
            // MainWindow_Load has created _uc_panel.
            if (panel1 != null) { 
                if(panel1.Visible == true && _uc_panel != null)
                {
                    //2021.10.09:画像エレメントサイズ調整
                    _uc_panel.Form_Size_Change(panel1.Width, panel1.Height);
                    if (_uc_reader_frame != null)
                    {
                        _uc_reader_frame.Form_Size_Change(panel1.Width, panel1.Height);
                    }
                }
            }
        }
        // 機能追加対策：隠しモード状態を返す関数を追加
        public bool Hidden_Mode_State()
        {
            return Hidden_Mode_Flag;
        }

        /// <summary>
        /// 2021.05.10:OpenCVライセンス情報表示
        /// </summary>
        private void aboutOpenCVToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Modal; the dialog is disposed as soon as it closes.
            Window_About_Opencv seting = new Window_About_Opencv();
            seting.ShowDialog();
            seting.Dispose();
        }


        /// <summary>
        /// 2022.08.21:UTF8対応
        /// </summary>
        private void hirakuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens a saved settings file. It is ignored in terminal mode, and the toolbar stays
            // locked until the end. kisyuNg is cleared first so that this read alone chooses the
            // error text.
            if (SingletonModel.Instance.TaminalFlg == true) { return; }
            Change_ToolBar_and_Icon_Status(false);
            DatabeseClass.kisyuNg = false;
            OpenFileDialog sfd = new OpenFileDialog();
            // The dialog starts in the folder used last for settings files, or in the user's
            // Personal folder when none is stored or that folder no longer exists. A confirmed
            // choice updates Sevesv.
            if (SingletonModel.Instance.Sevesv != null && Directory.Exists(SingletonModel.Instance.Sevesv))
            {
                sfd.InitialDirectory = SingletonModel.Instance.Sevesv;
            }
            else
            {
                sfd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            }


            sfd.Filter = (AlvaTro.Properties.Resources.msg_6_17);
            sfd.Title = (AlvaTro.Properties.Resources.msg_6_18);
            sfd.FilterIndex = 1;


            if (sfd.ShowDialog() == DialogResult.OK)
            {
                DatabeseClass.WriteMSG(sfd.FileName,0);

                SingletonModel.Instance.Sevesv = Path.GetDirectoryName(sfd.FileName);

                // ReadAllData(1, file) returns 0 when the file is loaded and 1 when it is
                // rejected, with kisyuNg choosing between two messages. Any other value is treated
                // as a lost reader connection.
                int m_rst = DatabeseClass.ReadAllData(1, sfd.FileName);
                if (m_rst == 0)
                {
                    popMessage(AlvaTro.Properties.Resources.msg_processing, true);
                    Application.DoEvents();
                    if (_uc_panel != null)
                    {
                        if (SingletonModel.Instance.dsp_gamen_m == 1)
                        {
                            _uc_panel.data_Change(0, 1);
                        }
                        else
                        {
                            _uc_panel.data_Change(0, 0);
                        }
                    }
                    if (_uc_reader_frame != null)
                    {
                        _uc_reader_frame.data_Change();
                    }

                    if (_uc_list_table != null)
                    {
                        _uc_list_table.Initialize_Array_DatabeseUPDT();
                    }

                    if (_uc_list_inspectionarea != null)
                    {
                        _uc_list_inspectionarea.Initialize_Array_DatabeseUPDT();
                        if (SingletonModel.Instance.machinevisionmode == 1 && SingletonModel.Instance.activegamen == 8)
                        {
                            _uc_list_inspectionarea.Initialize_Array();
                        }
                    }
                    //2023.04.04:FTPで画像データ転送
                    if (SingletonModel.Instance.machinevisionmode == 1)
                    {
                        // In machine vision mode 1, the shading images saved beside the file are
                        // sent with sheding_put before the success box appears.
                        sheding_put(sfd.FileName);
                    }

                    if (SingletonModel.Instance._poptext != null) { popMessageclose(); }
                    Application.DoEvents();
                    //開くに成功したよメッセージ
                    MessageBox.Show(AlvaTro.Properties.Resources.msg_17_3, AlvaTro.Properties.Resources.msg_confirm, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    if (m_rst == 1)
                    {
                        if (DatabeseClass.kisyuNg == false)
                        {
                            popMessage(AlvaTro.Properties.Resources.msg_6_39, false);
                        }
                        else
                        {
                            popMessage(AlvaTro.Properties.Resources.msg_6_40, false);
                        }
                    }
                    else
                    {
                        //2021.03.15:リーダと接続ができない場合
                        EventProxy.CallSetOfflineEvent(true, 0);
                    }
                }
            }
            else
            {
                DatabeseClass.WriteMSG("キャンセルされました",0);

            }
            sfd.Dispose();
            sfd = null;
            Change_ToolBar_and_Icon_Status(true);
        }


        /// <summary>
        /// 2022.08.21:UTF8対応
        /// </summary>
        private void seveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Saves without progress messages. Only result 2 is acted on, by going offline with a
            // message. The default file name depends on the product flags, as the existing note
            // says.
            if (SingletonModel.Instance.TaminalFlg == true) { return; }
            SaveFileDialog sfd = new SaveFileDialog();
            //はじめのファイル名を指定する
            sfd.FileName = ("alvatro.sv");

            // The default file name depends on the product flags, and syranexFlg wins when both
            // are set.
            if (SingletonModel.Instance.alvitecFlg) { sfd.FileName = "Configurator LP-ABR30.sv"; }
            if (SingletonModel.Instance.syranexFlg) {sfd.FileName = "FixedConfig7000.sv";}

            if (SingletonModel.Instance.Sevesv != null && Directory.Exists(SingletonModel.Instance.Sevesv))
            {
                sfd.InitialDirectory = SingletonModel.Instance.Sevesv;
            }
            else
            {
                sfd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            }


            sfd.Filter = (AlvaTro.Properties.Resources.msg_6_17);
            sfd.Title = (AlvaTro.Properties.Resources.msg_6_20);
            sfd.FilterIndex = 1;
            // RestoreDirectory keeps the process working directory unchanged, OverwritePrompt asks
            // before replacing a file, and CheckPathExists rejects a folder that does not exist.
            sfd.RestoreDirectory = true;
            sfd.OverwritePrompt = true;
            sfd.CheckPathExists = true;

            if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                DatabeseClass.WriteMSG(sfd.FileName,0);
                SingletonModel.Instance.Sevesv = Path.GetDirectoryName(sfd.FileName);

                int m_rst = DatabeseClass.WriteAllData(1, sfd.FileName);
                if (m_rst == 2)
                {
                    Set_offline(true, 0);
                }
            }
            sfd.Dispose();
            sfd = null;
        }

        /// <summary>
        /// 2021.10.18:保存の追加
        /// </summary>
        private void hozonToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Saves with result messages: 0 saved, 1 failed, and 2 a send error that also goes
            // offline. The toolbar stays locked throughout.
            if (SingletonModel.Instance.TaminalFlg == true) { return; }
            Change_ToolBar_and_Icon_Status(false);

            SaveFileDialog sfd = new SaveFileDialog();
            //はじめのファイル名を指定する

            sfd.FileName = ("alvatro.sv");
            if (SingletonModel.Instance.alvitecFlg) { sfd.FileName = "Configurator LP-ABR30.sv"; }
            if (SingletonModel.Instance.syranexFlg) { sfd.FileName = "FixedConfig7000.sv"; }
            if (SingletonModel.Instance.Sevesv != null && Directory.Exists(SingletonModel.Instance.Sevesv))
            {
                sfd.InitialDirectory = SingletonModel.Instance.Sevesv;
            }
            else
            {
                sfd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            }


            sfd.Filter = (AlvaTro.Properties.Resources.msg_6_17);
            sfd.Title = (AlvaTro.Properties.Resources.msg_6_20);
            sfd.FilterIndex = 1;
            sfd.RestoreDirectory = true;
            sfd.OverwritePrompt = true;
            sfd.CheckPathExists = true;

            if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                DatabeseClass.WriteMSG(sfd.FileName,0);

                SingletonModel.Instance.Sevesv = Path.GetDirectoryName(sfd.FileName);
                int m_rst = 0;
                m_rst = DatabeseClass.WriteAllData(1, sfd.FileName);

                if (m_rst == 0)
                {
                    //メッセージを表示する
                    popMessage(AlvaTro.Properties.Resources.msg_6_21, false);
                }
                else if (m_rst == 1)
                {
                    popMessage(AlvaTro.Properties.Resources.msg_6_22, false);
                }
                else if (m_rst == 2)
                {
                    popMessage(AlvaTro.Properties.Resources.msg_6_13, false);
                    //2021.03.15:リーダと接続ができない場合
                    Set_offline(true, 0);
                }
                Application.DoEvents();

                //2023.04.04:FTPで画像データ転送
                if (SingletonModel.Instance.machinevisionmode == 1)
                {
                    //FTP画像転送
                    if (sheding_get(sfd.FileName) == true)
                    {
                        // Once the shading images are fetched, three lines are appended to the
                        // saved file in Shift_JIS: an empty line, then the low and high image
                        // paths. Saving x.sv appends x.sv_low.jpg and then x.sv_high.jpg, the last
                        // one without a line break.
                        StreamWriter sw = new StreamWriter(sfd.FileName, true, System.Text.Encoding.GetEncoding("Shift_JIS"));
                        String setd = "";

                        //2023.04.04:fferrowを追加
                        sw.WriteLine(setd);

                        //list処理を再登録
                        setd = sfd.FileName + "_low.jpg";
                        sw.WriteLine(setd);

                        //list処理を再登録
                        setd = sfd.FileName + "_high.jpg";
                        sw.Write(setd);

                        sw.Close(); sw.Dispose();
                    }                  
                }
           

            }
            sfd.Dispose();
            sfd = null;

            Change_ToolBar_and_Icon_Status(true);
        }

        /// <summary>
        /// Fetches both shading images with FTP_Get. It passes the local name, which is the
        /// settings file name plus _low.jpg or _high.jpg, and the fixed shading path. It returns
        /// false at the first failure and true only when both calls succeed.
        /// </summary>
        private bool sheding_get(String shedingname)
        {
            String str1 = "shading/img_low.jpg";
            String str2 = shedingname + "_low.jpg";
            Console.WriteLine("2023.04.04:保存場所：" + str2);
            if (DatabeseClass.FTP_Get(str2, str1) == false)
            {            
                Console.WriteLine("2023.04.24:FTPエラー：");
                return false;
            }
            str1 = "shading/img_high.jpg";
            str2 = shedingname + "_high.jpg";
            if (DatabeseClass.FTP_Get(str2, str1) == false)
            {         
                Console.WriteLine("2023.04.24:FTPエラー：");                 
                return false;
            }
            Console.WriteLine("2023.04.04:FTP_Get：");
            return true;
        }

        /// <summary>
        /// Sends both images with FTP_Set, low first and then high. Each local file must exist
        /// before its send. The first missing file or failed send returns false.
        /// </summary>
        private bool sheding_put(String shedingname)
        {
            String str1 = "shading/img_low.jpg";
            String str2 = shedingname + "_low.jpg";
            Console.WriteLine("2023.04.04:保存場所：" + str2);
            //① pathに指定したファイルの存在確認
            if (System.IO.File.Exists(str2) == false)
            {   
                Console.WriteLine("2023.04.24:ファイルが存在しません。：");  
                return false;
            }
            if (DatabeseClass.FTP_Set(str2, str1) == false)
            {                                
                Console.WriteLine("2023.04.24:FTP送信できませんでした。：");                
                return false;
            }
            str1 = "shading/img_high.jpg";
            str2 = shedingname + "_high.jpg";
            //① pathに指定したファイルの存在確認
            if (System.IO.File.Exists(str2) == false)
            {                
                Console.WriteLine("2023.04.24:ファイルが存在しません。：");
                return false;
            }
            if (DatabeseClass.FTP_Set(str2, str1) == false)
            {
                Console.WriteLine("2023.04.24:FTP送信できませんでした。：");
                return false;
            }
            Console.WriteLine("2023.04.04:FTP_Put：");
            return true;
        }
        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// ファームのアップデート画面をポップアップする
        /// </summary>
        private void famupdateToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // The firmware dialog opens only when online and outside terminal mode. It is modal
            // and disposed after it closes.
            if (SingletonModel.Instance.TaminalFlg == true) { return; }
            //2021.03.15:リーダと接続ができない場合
            if (SingletonModel.Instance.offline == true) { return; }
            Window_Firmware_Update seting = new Window_Firmware_Update();
            seting.ShowDialog();
            seting.Dispose();
        }

        /// <summary>
        /// 画像失敗防止
        /// </summary>
        public Bitmap Get_backupImage_main()
        {
            // The backup image helpers forward to the image display without null checks, so
            // _uc_panel and ImageDisplay must exist.
            return _uc_panel.ImageDisplay.Get_backupImage();
        }

        public void Set_backupImage_main(Bitmap setimg)
        {
            _uc_panel.ImageDisplay.Set_backupImage(setimg);
        }

        public void Set_backupImage_main2(PictureBox setimg)
        {
            _uc_panel.ImageDisplay.Set_backupImage2(setimg);
        }

        public void Get_Imageo1_main(int s_mode = 0,int g_mode = 0,int c_mode = 0)
        {

            // A reader error while fetching the image sets offline with a message instead of
            // propagating.
            try { _uc_panel.ImageDisplay.Imgo1get(s_mode, g_mode, c_mode); }
            catch (CommandSendException)
            {
                Set_offline(true, 0);
                return;
            }
        }
        private void simulationToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // Needs a backup image; without one it shows a message and stops. An image narrower
            // than 2400 is fetched again with Imgo1get(0, 0, 0), and the backup is read again
            // before the preprocessing dialog opens.
            if (SingletonModel.Instance.TaminalFlg == true) { return; }
            //2021.06.14:画像
            Bitmap imgbt = _uc_panel.ImageDisplay.Get_backupImage();
            if (imgbt == null)
            {
                popMessage(AlvaTro.Properties.Resources.msg_6_23, false);
                DatabeseClass.WriteMSG("2021.06.14:画像がありません", 0);
                return;   // 何もしない
            }
            if (imgbt.Width < 2400)
            {
                try { _uc_panel.ImageDisplay.Imgo1get(0, 0, 0); }
                catch (CommandSendException)
                {
                    EventProxy.CallSetOfflineEvent(true, 0);
                    return;
                }
                imgbt = _uc_panel.ImageDisplay.Get_backupImage();
            }
            Window_Image_Preprocessing uwindow = new Window_Image_Preprocessing();
            uwindow.Load_BMP(imgbt);
            uwindow.ShowDialog();
            uwindow.Dispose();
        }

        private void aboutAlvaTroToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //2021.01.21:機能追加用隠しモードON状態表示メニュー追加
            //2021.10.25:ひみつコマンド追加
            Window_About_Config seting = new Window_About_Config();
            seting.ShowDialog();
            // The hidden mode flag always takes the dialog's final state, so closing the dialog
            // with hidden mode off clears it.
            if (seting.Hidden_Mode_State() == true) { Hidden_Mode_Flag = true; }
            else { Hidden_Mode_Flag = false; }
            seting.Dispose();
            DatabeseClass.WriteMSG("隠しモード：" + Hidden_Mode_Flag.ToString(), 0);
        }

        public void Change_ToolBar_and_Icon_Status(bool flag)
        {
            // ReaderRunningView mirrors the flag for other classes. When the image view form
            // exists, its buttons are set through Invoke, which runs the call on this form's UI
            // thread and waits for it.
            SingletonModel.Instance.ReaderRunningView = flag;
            if (SingletonModel.Instance._window_ImagVewForm != null)
            {
                this.Invoke(new Action(() =>
                {
                    SingletonModel.Instance._window_ImagVewForm.SetBtnVew(flag);
                }));
            }

            menuStrip1.Enabled = flag;

            if (flag == false)
            {
                // Lock: the gate is closed first, so every following mode-1 call takes its disable
                // branch without touching the remembered flags.
                is_ToolBar_and_Icon_Enable = false;
                Change_Button_State("Home", false, 1);
                Change_Button_State("Flow", false, 1);
                Change_Button_State("Flow", false, 1);
                Change_Button_State("Settings", false, 1);
                Change_Button_State("Readers", false, 1);
                Change_Button_State("Test_Mode", false, 1);
                Change_Button_State("Setup", false, 1);
                Change_Button_State("Read", false, 1);
                Change_Button_State("Send", false, 1);
                Change_Button_State("WSETS", false, 1);
                Change_Button_State("List_Table_Settings", false, 1);
                Change_Button_State("List_Inspection_Area", false, 1);
                Change_Button_State("Terminal", false, 1);
                Change_Button_State("Table_Loop", false, 1);
                Change_Button_State("Cycle_Buffer", false, 1);
                Change_Button_State("Lan_close", false, 1);
            }
            else
            {
                // Unlock: the gate opens, then each entry gets its remembered flag back. For
                // example, a Terminal entry disabled with mode 0 before the lock stays disabled
                // after the unlock.
                is_ToolBar_and_Icon_Enable = true;
                Change_Button_State("Home", is_Home_enable, 1);
                Change_Button_State("Flow", is_Flow_enable, 1);
                Change_Button_State("Settings", is_Settings_enable, 1);
                Change_Button_State("Readers", is_Readers_enable, 1);
                Change_Button_State("Test_Mode", is_Test_Mode_enable, 1);
                Change_Button_State("Setup", is_Setup_enable, 1);
                Change_Button_State("Read", is_Read_enable, 1);
                Change_Button_State("Send", is_Send_enable, 1);
                Change_Button_State("WSETS", is_WSETS_enable, 1);
                Change_Button_State("List_Table_Settings", is_List_Table_Settings_enable, 1);
                Change_Button_State("List_Inspection_Area", is_List_Inspection_Area_enable, 1);
                Change_Button_State("Terminal", is_Terminal_enable, 1);
                Change_Button_State("Table_Loop", is_Table_Loop_enable, 1);
                Change_Button_State("Cycle_Buffer", is_Cycle_Buffer_enable, 1);
                Change_Button_State("Lan_close", is_LAN_enable, 1);
            }
        }

        //2022.07.22:ターミナル
        public void Change_Taminal_Status(bool flag)
        {
            // Used by Change_Screen around the terminal screen. Disabling turns off every top
            // menu, closes the gate and greys only read, send, save and LAN. Other icons keep
            // their look, but no enable can take effect while the gate is closed. Enabling reopens
            // the gate and restores those four from their remembered flags.
            this.FileToolStripMenuItem.Enabled = flag;
            this.ReaderToolStripMenuItem.Enabled = flag;
            this.ToolToolStripMenuItem.Enabled = flag;
            this.languageToolStripMenuItem.Enabled = flag;
            this.HelpToolStripMenuItem.Enabled = flag;
            if (flag == false)
            {
                is_ToolBar_and_Icon_Enable = false;
                Change_Button_State("Read", false, 1);
                Change_Button_State("Send", false, 1);
                Change_Button_State("WSETS", false, 1);
                Change_Button_State("Lan_close", false, 1);
            }
            else
            {
                is_ToolBar_and_Icon_Enable = true;
                Change_Button_State("Read", is_Read_enable, 1);
                Change_Button_State("Send", is_Send_enable, 1);
                Change_Button_State("WSETS", is_WSETS_enable, 1);
                Change_Button_State("Lan_close", is_LAN_enable, 1);
            }
        } 

        /// <summary>
        /// 条件ﾃﾞﾊﾟｲｽを設定用に変更する
        /// </summary>
        //2022.11.17:例外処理追加
        public void ChengTableList(int tno)
        {
            //2022.05.16:２重チェック
            int mode = SingletonModel.Instance.GmodeFlg;
            // GmodeFlg is set to 1 before the switch to settings and stays 1 on success. A
            // CommandSendException puts the saved value back before going offline.
            SingletonModel.Instance.GmodeFlg = 1;
            try
            {
                /*順次画面を遷移するのだと，遷移先で所定の動作をしない箇所がみられる */
                Change_Screen(ScreenName.settings);
                if (_uc_panel != null)
                {
                    _uc_panel.table_tabcheng(tno);
                }
            }
            catch (CommandSendException ex)
            {
                Utils.ConsoleLog(string.Format("ChangTableList({0}): {1}", tno, ex.Message));
                //2022.05.11:２重チェック
                if (mode != SingletonModel.Instance.GmodeFlg)
                {
                    SingletonModel.Instance.GmodeFlg = mode;
                }
                EventProxy.CallClosePopMessageEvent();//2021.10.25:popMessageClose
                EventProxy.CallSetOfflineEvent(true, 0);
            }
        }

        public void ChengTableList2(int tno)
        {
            // Changes the settings table tab without switching screens.
            if (_uc_panel != null) { _uc_panel.table_tabcheng(tno); }
        }

        public void dspMessage(string str,int ichi = 0,int tate = 0,int yoko = 0)
        {
            // Shows a modal message window centered over this form. tate and yoko set its size
            // only when tate is positive, and ichi is passed through unchanged.
            Window_msg uwindow = new Window_msg();
            uwindow.set_msg(str);
            if (tate > 0) { uwindow.set_size(tate, yoko); }
            uwindow.set_ichi(ichi);
            uwindow.ShowInTaskbar = false;
            uwindow.StartPosition = FormStartPosition.Manual;
            //表示位置とサイズ取得
            uwindow.Location = new Point(this.Left + (this.Width / 2) - (uwindow.Width / 2), this.Top + (this.Height / 2) -(uwindow.Height / 2));
            uwindow.ShowDialog();
            uwindow.Dispose();
            uwindow = null;
            this.Focus();
        }
        /// <summary>
        /// 2021.10.25:桁ずれ修正
        /// </summary>
        /// <param name="str">表示するメッセージを指定します。</param>
        /// <param name="mode">表示は無限ならtrue、10秒ならfalse！</param>
        public void popMessage(string str, bool mode,int settime = 10)
        {
            // Only one pop message exists at a time, kept in SingletonModel.Instance so other
            // forms see it. Any previous pop is closed before the new one is created with this
            // form as owner.
            if (SingletonModel.Instance._poptext != null) { SingletonModel.Instance._poptext.Popclose(); }
            SingletonModel.Instance._poptext = new Poptext(this, str, mode);

            // settime gives the new pop its display time, 10 by default, before it is shown.
            SingletonModel.Instance._poptext.settime(settime);
            SingletonModel.Instance._poptext.Show();
        }

        public void popMessageclose()
        {
            // Does nothing when no pop is open. Otherwise it closes the pop and clears the shared
            // reference, so later checks find none.
            if (SingletonModel.Instance._poptext != null) { SingletonModel.Instance._poptext.Popclose(); SingletonModel.Instance._poptext = null; }
        }

        public void Loop_Change(int tno, Bitmap Bmpm,  Bitmap Bmpm2)
        {
            if (_uc_panel != null) { _uc_panel.Loop_Change(tno, Bmpm, Bmpm2); }
        }
        public void Loop_Cls(int tno)
        {
            if (_uc_panel != null) { _uc_panel.Loop_Cls(tno); }
        }
        public Bitmap Loop_Get(int tno)
        {
            // Returns null while _uc_panel does not exist, before Load or after close.
            if (_uc_panel != null) {return _uc_panel.Loop_Get(tno); }
            return null;
        }

        /// <summary>
        /// Finishes startup once the form is first shown. It sizes the screens, clears Loodflg,
        /// reads the settings and hides the splash, then restores and shows the window.
        /// ShowInTaskbar is set near the end; the Load guard ignores the second Load this causes.
        /// </summary>
        private void MainWindow_Shown(object sender, EventArgs e)
        {
            //2021.10.25:最終表示位置
            this.SuspendLayout();

            //2022.10.19:スプラッシュウィンドウの状態で放置時間を確認しています。
            SingletonModel.Instance.endDt = DateTime.Now;
            TimeSpan time = SingletonModel.Instance.endDt - SingletonModel.Instance.startDt;
            Console.WriteLine("2022.10.19:経過時間[1:this.Hide]ALL（秒）：" + time.TotalSeconds.ToString());
            SingletonModel.Instance.startDt = DateTime.Now;
            Application.DoEvents();

            try
            {
                if (_uc_panel != null) { 
                    _uc_panel.Form_Size_Change(panel1.Width, panel1.Height);
                }
                if (_uc_reader_frame != null)
                {
                    _uc_reader_frame.Form_Size_Change(panel1.Width, panel1.Height);
                }
                if (_uc_home != null)
                {
                    _uc_home.Width = panel1.Width;
                    _uc_home.Height = panel1.Height;
                }

                //2022.10.19:スプラッシュウィンドウの状態で放置時間を確認しています。
                SingletonModel.Instance.endDt = DateTime.Now;
                time = SingletonModel.Instance.endDt - SingletonModel.Instance.startDtm;
                Console.WriteLine("2022.10.19:経過時間[2:SizeChangedPanle]ALL（秒）：" + time.TotalSeconds.ToString());
                SingletonModel.Instance.startDt = DateTime.Now;

                // From here on, Change_Tablecunt, Change_Tableno and Tableno_Change take effect.
                SingletonModel.Instance.Loodflg = false;
                if (SingletonModel.Instance.offline == true)
                {
                    // On an offline start the screens are filled from the stored data without
                    // contacting the reader.
                    Settings_Data(0);
                }
                else
                {
                    // ReadAllData(9, "") returns 0 to fill the screens, 1 to log only, and
                    // anything else to go offline. With the splash still visible,
                    // Set_offline(true, 0) shows its message and ends the process, so the return
                    // after it runs only if the splash is gone.
                    int chk = DatabeseClass.ReadAllData(9, "");

                    //2022.10.19:スプラッシュウィンドウの状態で放置時間を確認しています。
                    SingletonModel.Instance.endDt = DateTime.Now;
                    time = SingletonModel.Instance.endDt - SingletonModel.Instance.startDtm;
                    Console.WriteLine("2022.10.19:経過時間[2:SizeChangedPanle(ReadAllData)]ALL（秒）：" + time.TotalSeconds.ToString());
                    SingletonModel.Instance.startDt = DateTime.Now;

                    if (chk == 0)
                    {
                        DatabeseClass.WriteMSG("設定受信終了",0);
                        Settings_Data(0);
                    }
                    else if (chk == 1)
                    {
                        DatabeseClass.WriteMSG("設定受信(Err)", 0);
                    }
                    else
                    {
                        //2021.03.10:オフライン
                        Set_offline(true, 0);
                        return;
                    }
 
                }
            }
            catch (CommandSendException)
            {
                Set_offline(true, 0);
                return;
            }

            //2022.10.19:スプラッシュウィンドウの状態で放置時間を確認しています。
            SingletonModel.Instance.endDt = DateTime.Now;
            time = SingletonModel.Instance.endDt - SingletonModel.Instance.startDtm;
            Console.WriteLine("2022.10.19:経過時間[3:設定受信]ALL（秒）：" + time.TotalSeconds.ToString());
            SingletonModel.Instance.startDt = DateTime.Now;
            // Pending messages run first. The splash is then only hidden, not closed; FormClosed
            // disposes it later, and Set_offline treats a hidden splash as normal running.
            Application.DoEvents();

            //スプラッシュフォームを閉じる
            if (_formSplash != null && !_formSplash.IsDisposed) { _formSplash.Hide(); }

            //2022.10.19:スプラッシュウィンドウの状態で放置時間を確認しています。
            SingletonModel.Instance.endDt = DateTime.Now;
            time = SingletonModel.Instance.endDt - SingletonModel.Instance.startDtm;
            Console.WriteLine("2022.10.19:経過時間[4:Splashフォームを閉じる]ALL（秒）：" + time.TotalSeconds.ToString());
            SingletonModel.Instance.startDt = DateTime.Now;

            //2022.04.12:保存確認リストをクリア
            DatabeseClass.clseditlist(0);

            //2022.10.19:スプラッシュウィンドウの状態で放置時間を確認しています。
            SingletonModel.Instance.endDt = DateTime.Now;
            // clseditlist(0) runs after the settings read, so the pending-edit check in
            // FormClosing starts from the state right after startup.
            time = SingletonModel.Instance.endDt - SingletonModel.Instance.startDtm;
            Console.WriteLine("2022.10.19:経過時間[5:clseditlist]ALL（秒）：" + time.TotalSeconds.ToString());
            SingletonModel.Instance.startDt = DateTime.Now;
            Application.DoEvents();

            this.ResumeLayout();
            // Undoes the minimized, hidden state set in the constructor.
            WindowState = FormWindowState.Normal;
            this.Show();

            //2022.10.19:スプラッシュウィンドウの状態で放置時間を確認しています。
            SingletonModel.Instance.endDt = DateTime.Now;
            time = SingletonModel.Instance.endDt - SingletonModel.Instance.startDtm;
            Console.WriteLine("2022.10.19:経過時間[this.Show]ALL（秒）：" + time.TotalSeconds.ToString());
            SingletonModel.Instance.startDt = DateTime.Now;


            // Arms the one-time close cancel checked in MainWindow_FormClosing.
            tskclose = true;

            // Per the note in Load, this recreates the handle and raises Load again, which returns
            // at once because _uc_home already exists.
            ShowInTaskbar = true;

            //2021.11.03:撮影データ更新不具合対応
            SingletonModel.Instance.RealchangTbl = true;
        }

        //2021.12.09:設定初期化
        private void defoultToolStripMenuItem_Click(object sender, EventArgs e)
        {
           
          
        }

        private void ToolStripMenuItemSETDFT_Click(object sender, EventArgs e)
        {
            // Both branches send mode 0, so SETDFT goes out with the full confirmation whatever
            // machinevisionmode is.
            if (SingletonModel.Instance.machinevisionmode == 1)
            {
                Send_SETDFT();
            }
            else
            {
                Send_SETDFT();
            }
       
        }

        private void ToolStripMenuItemSETLAN_Click(object sender, EventArgs e)
        {
            // Sends SETLAN after the short confirmation.
            Send_SETDFT(1);
        }

        private void ToolStripMenuItemSETFCS_Click(object sender, EventArgs e)
        {
            // Sends SETFCS, the only command given the longer timeout.
            Send_SETDFT(2);
        }

        private void ToolStripMenuItemSETTRP_Click(object sender, EventArgs e)
        {
            Send_SETDFT(3);
        }

        private void ToolStripMenuItemSETSHD_Click(object sender, EventArgs e)
        {
            // Mode 5 asks for confirmation and mode 4 never asks, so the second call runs only when
            // the first one was confirmed.
            if (Send_SETDFT(5))
                Send_SETDFT(4);
        }
        /// <summary>
        /// The mode picks the command: 0 SETDFT, 1 SETLAN, 2 SETFCS, 3 SETTRP, 4 SETSHD, 5
        /// SHDCLEAR, and any other value sends SETDFT. Only mode 0 shows the long confirmation, and
        /// mode 4 shows none. Returns true when the command was confirmed and sent.
        /// </summary>
        public bool Send_SETDFT(int modes = 0)
        {
            // Returns false without sending in terminal mode or offline. Otherwise the toolbar
            // stays locked until the method returns, on every path.
            if (SingletonModel.Instance.TaminalFlg == true) { return false; }
            //2021.03.15:リーダと接続ができない場合
            if (SingletonModel.Instance.offline == true) { return false; }
            Change_ToolBar_and_Icon_Status(false);
            DialogResult result;

            if (modes == 0)
            {
                result = MessageBox.Show(AlvaTro.Properties.Resources.msg_6_24 + "\n\n" + AlvaTro.Properties.Resources.msg_6_25 + "\n" + AlvaTro.Properties.Resources.msg_6_26 + "\n" + AlvaTro.Properties.Resources.msg_6_27 + "\n" + AlvaTro.Properties.Resources.msg_6_28 + "\n" + Environment.NewLine, AlvaTro.Properties.Resources.msg_confirm, MessageBoxButtons.OKCancel);
            }
            else if (modes == 4)
            {
                result = DialogResult.OK;
            }
            else
            {
                result = MessageBox.Show(AlvaTro.Properties.Resources.msg_6_24 + "\n\n" + Environment.NewLine, AlvaTro.Properties.Resources.msg_confirm, MessageBoxButtons.OKCancel);
            }

            if (result == DialogResult.OK)
            {
                string message; string setcommand = "";
                // Timeout value 3000 applies to every command except SETFCS, which gets 8000.
                int timeout = 3000;
                if (modes == 1)
                {
                    setcommand = "SETLAN";
                }
                else if (modes == 2)
                {
                    setcommand = "SETFCS";
                    timeout = 8000;
                }
                else if (modes == 3)
                {
                    setcommand = "SETTRP";
                }
                else if (modes == 4)
                {
                    setcommand = "SETSHD";
                }
                else if (modes == 5)
                {
                    setcommand = "SHDCLEAR";
                }
                else
                {
                    setcommand = "SETDFT";
                }

                try
                {
                    Console.WriteLine("2023.03.28:setcommand=" + setcommand);
                    message = ReaderClass.Commandsend(setcommand, timeout, "", "");
                    Console.WriteLine("2023.03.28:setcommand=" + message);
                }
                catch (CommandSendException) {
                    // A send failure sets offline with a message, shows the failure pop, unlocks
                    // and returns false.
                    Set_offline(true, 0);
                    popMessage(AlvaTro.Properties.Resources.msg_6_29, false);       // 設定初期化失敗
                    Change_ToolBar_and_Icon_Status(true);
                    return false;
                }

                // SHDCLEAR (mode 5) gets no reply check and no reread. The shading menu handler
                // follows it with SETSHD.
                if (modes != 5)
                {
                    // A reply containing ACK anywhere counts as success. The settings are then
                    // read back with ReadAllData(9, "") and the screens refreshed, as at startup;
                    // result 2 or higher ends offline.
                    if (message.IndexOf("ACK") >= 0)
                    {
                        popMessage(AlvaTro.Properties.Resources.msg_processing, true);
                        Application.DoEvents();
                        DatabeseClass.WriteMSG("設定初期化:" + message, 0);

                        int m_rst = DatabeseClass.ReadAllData(9, "");
                        if (m_rst == 0)
                        {
                            DatabeseClass.WriteMSG("設定受信終了", 0);
                            Settings_Data(1);
                        }
                        else if (m_rst == 1)
                        {
                            DatabeseClass.WriteMSG("設定受信(Err)", 0);
                        }
                        else
                        {
                            Set_offline(true, 0);
                            popMessage(AlvaTro.Properties.Resources.msg_6_29, false);       // 設定初期化失敗
                            Change_ToolBar_and_Icon_Status(true);
                            return false;
                        }

                        if (SingletonModel.Instance._poptext != null) { popMessageclose(); }
                        Application.DoEvents();
                        //送信完了
                        popMessage(AlvaTro.Properties.Resources.msg_6_30, false);
                    }
                    else
                    {
                        DatabeseClass.WriteMSG("設定初期化失敗:" + message, 0);
                        popMessage(AlvaTro.Properties.Resources.msg_6_29, false);       // 設定初期化失敗    
                    }
                }
                Application.DoEvents();
            }
            Change_ToolBar_and_Icon_Status(true);
            // Returns true whenever the user confirmed and nothing returned early, including when
            // the reply lacked ACK.
            return result == DialogResult.OK;
        }

        /// <summary>
        /// データー再起動
        /// </summary>
        private void resetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Send_RESET();
        }

        /// <summary>
        /// 2022.12.19:リセット文言修正
        /// </summary>
        public void Send_RESET()
        {
            // Does nothing in terminal mode or offline. After RESET is sent, the restart pop is
            // shown and the form is set offline without a dialog (mode 1). A send failure goes
            // offline through mode 0 instead, with its message.
            if (SingletonModel.Instance.TaminalFlg == true) { return; }
            //2021.03.15:リーダと接続ができない場合
            if (SingletonModel.Instance.offline == true) { return; }
            Change_ToolBar_and_Icon_Status(false);
            DialogResult result = MessageBox.Show(AlvaTro.Properties.Resources.msg_6_31 + Environment.NewLine, AlvaTro.Properties.Resources.msg_confirm, MessageBoxButtons.OKCancel);
            if (result == DialogResult.OK)
            {
                try
                {
                    string message = ReaderClass.Commandsend("RESET", ReaderClass.TimeOut, "", "");
                    DatabeseClass.WriteMSG("リーダリセット:" + message, 0);
                    //2021.11.02:再起動
                    popMessage(AlvaTro.Properties.Resources.msg_6_33, false);
                    Set_offline(true, 1);
                }
                catch (CommandSendException)
                {
                    Console.WriteLine("リーダリセット失敗");
                    //2021.03.15:リーダと接続ができない場合
                    Set_offline(true, 0);
                    //2021.11.02:再起動
                    popMessage(AlvaTro.Properties.Resources.msg_6_32, false);
                }
            }
            Change_ToolBar_and_Icon_Status(true);
        }

        /// <summary>
        /// オフラインBoolの切り替えとタイトル内の表示文字切り替え
        /// </summary>
        public void Set_offline(bool setd,int mode)
        {
            // Mode 0 is the error path: it closes the TCP connection, clears SocketConnected and
            // tells the user. Mode 1 only updates the flag, the label and the title.
            // SocketConnected is set true first and cleared only on the error path.
            SingletonModel.Instance.offline = setd;
            SingletonModel.Instance.SocketConnected = true;

            //2021.04.11:ViisonConfig
            string version = "AlvaTro Ver " + SingletonModel.Instance.SystemVer;
            if (SingletonModel.Instance.alvitecFlg)
            {
                version = "Configurator LP-ABR30 Ver " + SingletonModel.Instance.SystemVer;
                aboutAlvaTroToolStripMenuItem.Text = "About Config...";       // Aboutconfig
            }
            if (SingletonModel.Instance.syranexFlg)
            {
                version = "FixedConFig7000 Ver " + SingletonModel.Instance.SystemVer;
                aboutAlvaTroToolStripMenuItem.Text = "About Config...";       // Aboutconfig
            }
            string status = "接続";   // オンライン
            string type = "MCR-F1000";
            string ip = "192.168.209.10";
            string user = "xxx";

            //オフライン
            if (SingletonModel.Instance.offline == true)
            {
                status = AlvaTro.Properties.Resources.msg_6_1;    // オフライン
                type = "xxx";
                ip = "000.000.000.000";
                this.label_offline.Visible = true;
                Icon_Connection_Stats.Image = Properties.Resources.切断2;
                if (mode == 0)
                {
                    ReaderClass.Tcpclose(true);
                    SingletonModel.Instance.SocketConnected = false;
                    // During startup, while the splash is visible, the error uses
                    // ServiceNotification so it shows without an owner window, and the process
                    // then exits with code 0.
                    if (_formSplash != null && !_formSplash.IsDisposed && _formSplash.Visible == true)
                    {
                        MessageBox.Show(AlvaTro.Properties.Resources.msg_6_41, AlvaTro.Properties.Resources.msg_confirm, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
                        Environment.Exit(0);
                    }
                    else
                    {
                        MessageBox.Show(AlvaTro.Properties.Resources.msg_6_34, AlvaTro.Properties.Resources.msg_confirm, MessageBoxButtons.OK);
                    }
                    //2021.11.02:エラー出力
                    DatabeseClass.SetLogToDataTable(9, "リーダエラー発生オフライン",null);
                }
            }
            //オンライン
            else
            {
                // The online branch leaves the connection icon as it is; callers such as
                // Dispofflin and the connection icon handler set it.
                status = AlvaTro.Properties.Resources.msg_6_2;
                ip = SingletonModel.Instance.ConectIP;
                type = SingletonModel.Instance.ConectReader;
                user = SingletonModel.Instance.ConectName;
                this.label_offline.Visible = false;
            }
            this.Text = version + " < " + AlvaTro.Properties.Resources.msg_6_3 + status + " >     < " + AlvaTro.Properties.Resources.msg_6_4 + type + " >     < IP：" + ip + " >     < " + AlvaTro.Properties.Resources.msg_6_5 + user + " > ";
        }

        /// <summary>
        /// 2021.04.11:画像保存
        /// </summary>
        public void IMG_file_seve()
        {
            // Writes the raw bytes of ReaderClass.m_imgArray to the chosen file exactly as held,
            // under the default name IMGFILE.bmp. FileMode.Create replaces an existing file, and
            // the folder is remembered in SeveImg. The same two forced collections as on close run
            // afterwards.
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Title = (AlvaTro.Properties.Resources.msg_6_35);

            if (SingletonModel.Instance.SeveImg != null && Directory.Exists(SingletonModel.Instance.SeveImg))
            {
                sfd.InitialDirectory = SingletonModel.Instance.SeveImg;
            }
            else
            {
                sfd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            }

            DatabeseClass.WriteMSG(SingletonModel.Instance.SeveImg,0);
            sfd.FileName = "IMGFILE.bmp";
            sfd.Filter = (AlvaTro.Properties.Resources.msg_6_36);

            sfd.FilterIndex = 1;

            if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string tempf;
                tempf = sfd.FileName;
                SingletonModel.Instance.SeveImg = Path.GetDirectoryName(sfd.FileName);

                FileStream objfilestream = new FileStream(tempf, FileMode.Create);
                BinaryWriter m_funcbinarywriter = new BinaryWriter(objfilestream);
                m_funcbinarywriter.Write(ReaderClass.m_imgArray);
                m_funcbinarywriter.Close(); m_funcbinarywriter.Dispose();
                objfilestream.Close(); objfilestream.Dispose();
            }
            sfd.Dispose();
            sfd = null;

            //2022.11.15:終了処理
            Console.WriteLine("2022.11.24:IMG_file_seve");
            Realease(1, 100, 5);
            Realease(0, 100, 5);
        }

        private void MainWindow_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees keys before the focused control. Only in terminal
            // mode are F5 and F9 passed to the terminal. KeyData must match exactly, so Shift+F5
            // and similar keys are ignored.
            if (SingletonModel.Instance.TaminalFlg == true)
            {
                if (e.KeyData == (Keys.F5))
                {
                    DatabeseClass.WriteMSG("F5キーが押されました。", 0);
                    _uc_terminal.F5KeyDown();
                }
                if (e.KeyData == (Keys.F9))
                {
                    DatabeseClass.WriteMSG("F9キーが押されました。", 0);
                    _uc_terminal.F9KeyDown();
                }
            }
        }

        private void JapaneseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The language menu stores 0, 1 or 2 through SetLanguage and then shows msg_6_37. The
            // current texts are not changed here.
            DatabeseClass.SetLanguage(0);
            MessageBox.Show(AlvaTro.Properties.Resources.msg_6_37, AlvaTro.Properties.Resources.msg_confirm, MessageBoxButtons.OK);
        }

        private void englishToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DatabeseClass.SetLanguage(1);
            MessageBox.Show(AlvaTro.Properties.Resources.msg_6_37, AlvaTro.Properties.Resources.msg_confirm, MessageBoxButtons.OK);
        }
        private void ChineseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DatabeseClass.SetLanguage(2);
            MessageBox.Show(AlvaTro.Properties.Resources.msg_6_37, AlvaTro.Properties.Resources.msg_confirm, MessageBoxButtons.OK);

        }

        /// <summary>
        /// Toggles the connection. Online, it disconnects and marks offline quietly. Offline, it
        /// tries to reconnect, and a failure is reported through mode 0. It is ignored for
        /// alvitecFlg, while the reader is busy and in terminal mode.
        /// </summary>
        private void Icon_Connection_Stats_Click(object sender, EventArgs e)
        {
            if (SingletonModel.Instance.alvitecFlg == true) { return; }
            //2022.06.30:リーダーの通信中は反応させない
            if (SingletonModel.Instance.ReaderRunning == true) { return; }
            //2022.07.22:ターミナル
            if (SingletonModel.Instance.TaminalFlg == true) { return; }
            if (SingletonModel.Instance._poptext != null) { popMessageclose(); }
            
            // The form is disabled while connecting or disconnecting and enabled again at the end.
            this.Enabled = false;
            if (SingletonModel.Instance.offline == false)
            {
                _window_Connection.DisconnectAPR();
                Dispofflin(false);

            }
            else
            {
                // Reconnects to the stored IP and data port. On success the database connection
                // flag and the offline flag are updated before the title is rebuilt with mode 1.
                if (ReaderClass.MainOll(SingletonModel.Instance.ConectIP, SingletonModel.Instance.DatPort) == true)
                {
                    DatabeseClass.connection_flag = true;
                    SingletonModel.Instance.offline = false;
                    //2021.03.10:オフライン
                    Set_offline(false, 1);
                    //2021.04.11:OFF-LINEアイコン
                    Icon_Connection_Stats.Image = Properties.Resources.接続;
                }
                else
                {
                    //2021.03.15:リーダと接続ができない場合
                    Set_offline(true, 0);
                }
            }
            this.Enabled = true;
        }

        /// <summary>
        /// 2021.04.25:MarkSensrAIR接続状態ON/OFFボタンの設定
        /// </summary>
        private void Icon_LAN_Click(object sender, EventArgs e)
        {
       
            DispMode();
        }

        public void DispMode()
        {
            // Offline disconnects and online connects. Then the connection window is shown in mode
            // 1 while this form and its toolbar stay locked.
            if (SingletonModel.Instance.offline == true)
            {
                _window_Connection.DisconnectAPR();
            }
            else
            {
                _window_Connection.ConnectAPR();
            }
            //2021.03.10:オフライン
            this.Change_ToolBar_and_Icon_Status(false);
            this.Enabled = false;
            _window_Connection.Enabled = true;
            _window_Connection.DispMode(1);
            _window_Connection.Show();
        }
        /// <summary>
        /// 強制切断・接続
        /// </summary>
        public void Dispofflin(bool onoff)
        {
            // A quiet switch (mode 1) in either direction, with the matching connection icon.
            if (onoff == false)
            {
                //2021.03.10:オフライン
                Set_offline(true, 1);
                //2021.04.11:OFF-LINEアイコン
                Icon_Connection_Stats.Image = Properties.Resources.切断2;
            }
            else
            {
                Set_offline(false, 1);
                //2021.04.11:OFF-LINEアイコン
                Icon_Connection_Stats.Image = Properties.Resources.接続;
            }
            Application.DoEvents();
        }
        public void Dismsg_test(int msgno) {
            // A test helper that shows one message window by number, with sample values placed in
            // the texts. button1_Click calls it.
            switch (msgno)
            {
                //2021.11.30:画像処理エラー
                case 1:
                    string m_Message2_2 = "1000";
                    dspMessage(AlvaTro.Properties.Resources.msg_10_11 + m_Message2_2 + "mm）" + "\n" +AlvaTro.Properties.Resources.msg_10_12, 1);
                    break;

                //2021.11.30:画像処理エラー
                case 2:
                    int Exposurem = 1000;
                    dspMessage(AlvaTro.Properties.Resources.msg_10_13 + Exposurem.ToString() +"[mm])" + "\n" + AlvaTro.Properties.Resources.msg_10_14,1,200,600);
                    break;
                case 3:
                    dspMessage(AlvaTro.Properties.Resources.msg_10_16 + "\n" +AlvaTro.Properties.Resources.msg_10_17, 1, 200, 600);
                    break;
                case 4:
                    dspMessage(AlvaTro.Properties.Resources.msg_10_16 + "\n" +  AlvaTro.Properties.Resources.msg_10_17, 1, 200, 600);
                    break;
                case 5:
                    dspMessage(AlvaTro.Properties.Resources.msg_10_16);
                    break;
                case 6:
                    dspMessage(AlvaTro.Properties.Resources.msg_10_22 + AlvaTro.Properties.Resources.msg_10_23, 1, 300, 600);
                    break;
                case 7:
                    dspMessage(AlvaTro.Properties.Resources.msg_10_26, 1);
                    break;
                case 8:
                    string m_Message1 = "1000";
                    dspMessage(AlvaTro.Properties.Resources.msg_10_27 + m_Message1 + AlvaTro.Properties.Resources.msg_10_28 + AlvaTro.Properties.Resources.msg_10_29, 1);
                    break;
                case 9:
                    dspMessage(AlvaTro.Properties.Resources.msg_10_16 + "\n" + AlvaTro.Properties.Resources.msg_10_37 + "\n" + AlvaTro.Properties.Resources.msg_10_36, 1, 200,600);
                    break;
                //マシンビジョン
                case 10:
                    break;
                case 11:
                    break;
                case 12:
                    break;
                case 13:
                    break;
                case 14:
                    break;
                case 15:
                    break;

            }
        }

        //表示の確認
        private void button1_Click(object sender, EventArgs e)
        {
            // Combo index 1 picks English and 2 Chinese; anything else picks the invariant
            // culture, whose resources fall back to the default strings. Setting CurrentUICulture
            // makes the Resources properties return that language on this thread.
            if (comboBox1.SelectedIndex == 1)
            {
                SingletonModel.Instance.languagemode = 1;
            }
            else if (comboBox1.SelectedIndex == 2)
            {
                SingletonModel.Instance.languagemode = 2;
            }
            else
            {
                SingletonModel.Instance.languagemode = 0;
            }
            System.Globalization.CultureInfo cInfo = System.Globalization.CultureInfo.GetCultureInfo("");
            if (SingletonModel.Instance.languagemode == 1) {
                cInfo = System.Globalization.CultureInfo.GetCultureInfo("en");
            }
            else if (SingletonModel.Instance.languagemode == 2)
            {
                cInfo = System.Globalization.CultureInfo.GetCultureInfo("zh");
            }
            else
            {
                cInfo = System.Globalization.CultureInfo.GetCultureInfo("");
            }
            System.Threading.Thread.CurrentThread.CurrentUICulture = cInfo;

            int i;
            // Value 0 shows messages 1 to 9 in turn. Any other value is truncated to an int and
            // capped at 9, so 12 shows message 9.
            if (Numeric_msg.Value == 0)
            {
                for (i = 1; i <= 9; i++)
                {
                    Dismsg_test(i);
                }
            }
            else
            {
                int m_No = (int)Numeric_msg.Value;
                if (m_No > 9) { m_No = 9; }
                Dismsg_test(m_No);
            }
        }

        public void popmsg_test(int msgno)
        {
            // Each number shows one pop text in persistent mode, so the caller has to close it.
            switch (msgno)
            {
                //2021.11.30:画像処理エラー
                case 1:
                    popMessage(AlvaTro.Properties.Resources.msg_processing, true);
                    break;

                //2021.11.30:画像処理エラー
                case 2:
                    popMessage(AlvaTro.Properties.Resources.msg_6_10, true);
                    break;
                //2021.10.25:設定受信完了
                case 3:
                    popMessage(AlvaTro.Properties.Resources.msg_6_11, true);
                    break;

                //2021.10.25:送信エラー
                case 4:
                    popMessage(AlvaTro.Properties.Resources.msg_6_13, true);
                    break;

                //2021.10.25:設定保存失敗
                case 5:
                    popMessage(AlvaTro.Properties.Resources.msg_6_15, true);
                    break;

                //2021.10.25:設定保存完了
                case 6:
                    popMessage(AlvaTro.Properties.Resources.msg_6_16, true);
                    break;

                //2021.10.25:設定保存成功
                case 7:
                    popMessage(AlvaTro.Properties.Resources.msg_6_19, true);
                    break;

                //2021.10.25:設定受信エラー
                case 8:
                    popMessage(AlvaTro.Properties.Resources.msg_6_39, true);
                    break;

                //2021.10.25:設定保存隊列
                case 9:
                    popMessage(AlvaTro.Properties.Resources.msg_6_21, true);
                    break;

                //2021.10.25:ファイルの開くエラー
                case 10:
                    popMessage(AlvaTro.Properties.Resources.msg_6_22, true);
                    break;

                //2021.10.25:省略ファイルの開く
                case 11:
                    popMessage(AlvaTro.Properties.Resources.msg_6_23, true);
                    break;

                //2021.10.25:初期化エラー
                case 12:
                    popMessage(AlvaTro.Properties.Resources.msg_6_29, true);
                    break;

                //2021.10.25:初期化完了
                case 13:
                    popMessage(AlvaTro.Properties.Resources.msg_6_30, true);
                    break;

                //2021.10.25:送信エラー
                case 14:
                    popMessage(AlvaTro.Properties.Resources.msg_6_32, true);
                    break;
                //2021.10.25:再起動
                case 15:
                    popMessage(AlvaTro.Properties.Resources.msg_6_33, true);
                    break;

                ///2021.10.26:画像撮影
                case 16:
                    popMessage(AlvaTro.Properties.Resources.msg_10_10, true);
                    break;

                //2021.10.26:処理番号取得
                case 17:
                    popMessage(AlvaTro.Properties.Resources.msg_10_15, true);
                    break;
                   
                ///2021.11.02:条件番号取得
                case 18:
                    popMessage(AlvaTro.Properties.Resources.msg_10_18, true);
                    break;
                //2021.11.05:相対位置決定ONだとテーブル番号を特定できない
                case 19:
                    popMessage(AlvaTro.Properties.Resources.msg_10_24, true);
                    break;
                //2021.11.30:テーブル番号
                case 20:
                    popMessage(AlvaTro.Properties.Resources.msg_10_31, true);
                    break;
                     //2021.09.16:エラー
                case 21:
                    popMessage(AlvaTro.Properties.Resources.msg_11_13, true);
                    break;
                //2021.10.25:リーダキー挿入コード
                case 22:
                    popMessage(AlvaTro.Properties.Resources.msg_11_17, true);
                    break;
                //2021.10.25:リーダキー挿入コード
                case 23:
                    popMessage(AlvaTro.Properties.Resources.msg_11_18, true);
                    break;
                //2021.10.16:切替リーダー
                case 24:
                    popMessage(AlvaTro.Properties.Resources.msg_11_19, true);
                    break;
                //2021.10.16:切替エラー
                case 25:
                    popMessage(AlvaTro.Properties.Resources.msg_11_20, true);
                    break;
                //2021.11.25:表示チェックありが無い
                case 26:
                    popMessage(AlvaTro.Properties.Resources.msg_14_11, true);
                    break;
                //2021.10.16:切替エラー
                case 27:
                    popMessage(AlvaTro.Properties.Resources.msg_14_12, true);
                    break;
                //2022.06.21:削除できない
                case 28:
                    popMessage(AlvaTro.Properties.Resources.msg_14_13, true);
                    break;
                //2021.10.16:切替エラー
                case 29:
                    popMessage(AlvaTro.Properties.Resources.msg_17_1, true);
                    break;
                //2021.12.07:選択したデータを開く
                case 30:
                    popMessage(AlvaTro.Properties.Resources.msg_17_2, true);
                    break;
                //2021.11.25:セーブファイルが見つからない
                case 31:
                    popMessage(AlvaTro.Properties.Resources.msg_17_4, true);
                    break;
                //2021.11.25:セーブファイル使用中
                case 32:
                    popMessage(AlvaTro.Properties.Resources.msg_17_5, true);
                    break;
                case 33:
                    popMessage(AlvaTro.Properties.Resources.msg_17_7, true);
                    break;
                //マシンビジョン
                case 34:
                    break;
                case 35:
                    break;
                case 36:
                    break;
                case 37:
                    break;
                case 38:
                    break;
                case 39:
                    break;
                case 40:
                    break;
            }
        }

        //POPMSG確認
        private void button2_Click(object sender, EventArgs e)
        {
            if (comboBox1.SelectedIndex == 1)
            {
                SingletonModel.Instance.languagemode = 1;
            }
            else if (comboBox1.SelectedIndex == 2)
            {
                SingletonModel.Instance.languagemode = 2;
            }
            else
            {
                SingletonModel.Instance.languagemode = 0;
            }
            System.Globalization.CultureInfo cInfo = System.Globalization.CultureInfo.GetCultureInfo("");
            if (SingletonModel.Instance.languagemode == 1)
            {

                cInfo = System.Globalization.CultureInfo.GetCultureInfo("en");
            }
            else if (SingletonModel.Instance.languagemode == 2)
            {
                cInfo = System.Globalization.CultureInfo.GetCultureInfo("zh");
            }
            else
            {
                cInfo = System.Globalization.CultureInfo.GetCultureInfo("");
            }
            System.Threading.Thread.CurrentThread.CurrentUICulture = cInfo;

            int i;
            if (Numeric_msg.Value == 0)
            {
                // Shows pop messages 1 to 33, each for 2000 ms. Sleep blocks the UI thread, so
                // DoEvents runs first to let the pop paint.
                for (i = 1; i <= 33; i++)
                {
                    popmsg_test(i);
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(2000);
                    if (SingletonModel.Instance._poptext != null) { popMessageclose(); }
                }
            }
            else
            {
                int m_No = (int)Numeric_msg.Value;
                if (m_No > 33) { m_No = 33; }
                // The single message is shown, left for 5000 ms, then shown again, which replaces
                // the first pop, and finally closed.
                popmsg_test(m_No);
                Application.DoEvents();
                System.Threading.Thread.Sleep(5000);
                popmsg_test(m_No);
                Application.DoEvents();
                if (SingletonModel.Instance._poptext != null) {popMessageclose();}
            }
        }

        //BOXMSG確認
        public DialogResult Boxmsg_test(int msgno)
        {
            // result starts as OK, so numbers whose box result is not kept, or numbers with no
            // box, return OK.
            DialogResult result= DialogResult.OK;
            switch (msgno)
            {
                //2021.11.05:プラウザを開けないよ！メッセージ
                case 1:
                    result = MessageBox.Show(AlvaTro.Properties.Resources.msg_1_3, AlvaTro.Properties.Resources.msg_confirm, MessageBoxButtons.OKCancel);
                    break;
                //2021.11.05:プラウザで開くメッセージ
                case 2:
                    result = MessageBox.Show(AlvaTro.Properties.Resources.msg_1_4, AlvaTro.Properties.Resources.msg_confirm, MessageBoxButtons.OKCancel);
                    break;

                //2021.10.30:設定初期化
                case 3:
                    result = MessageBox.Show(AlvaTro.Properties.Resources.msg_1_1 + Environment.NewLine + AlvaTro.Properties.Resources.msg_1_2, AlvaTro.Properties.Resources.msg_confirm, MessageBoxButtons.OKCancel);
                    break;


                //2022.06.01:処理全削除
                case 4:
                    result = MessageBox.Show(AlvaTro.Properties.Resources.msg_4_5, AlvaTro.Properties.Resources.msg_confirm, MessageBoxButtons.OKCancel);
                    break;

                //2022.06.21:カメラ面情報のクリップボードメッセージ
                case 5:
                    MessageBox.Show(AlvaTro.Properties.Resources.msg_4_8, AlvaTro.Properties.Resources.msg_confirm, MessageBoxButtons.OK);
                    break;

                //2021.10.25:AlvaTro終了時
                case 6:
                    MessageBox.Show(AlvaTro.Properties.Resources.msg_6_6, AlvaTro.Properties.Resources.msg_confirm, MessageBoxButtons.OK);
                    break;

                //2021.10.30:変更リスト番号
                case 7:
                    result = MessageBox.Show(AlvaTro.Properties.Resources.msg_6_7 + Environment.NewLine, AlvaTro.Properties.Resources.msg_confirm, MessageBoxButtons.OKCancel);
                    break;
                case 8:
                    result = MessageBox.Show(AlvaTro.Properties.Resources.msg_6_8 + Environment.NewLine, AlvaTro.Properties.Resources.msg_confirm, MessageBoxButtons.OKCancel);
                    break;
                case 9:
                    result = MessageBox.Show(AlvaTro.Properties.Resources.msg_6_9 + Environment.NewLine, AlvaTro.Properties.Resources.msg_confirm, MessageBoxButtons.OKCancel);
                    break;

                //2021.10.30:設定保存
                case 10:
                    result = MessageBox.Show(AlvaTro.Properties.Resources.msg_6_14 + Environment.NewLine, AlvaTro.Properties.Resources.msg_confirm, MessageBoxButtons.OKCancel);
                    break;

                //2021.10.30:設定初期化
                case 11:
                    result = MessageBox.Show(AlvaTro.Properties.Resources.msg_6_24 + "\n\n" + AlvaTro.Properties.Resources.msg_6_25 + "\n" + AlvaTro.Properties.Resources.msg_6_26 + "\n" + AlvaTro.Properties.Resources.msg_6_27 + "\n" + AlvaTro.Properties.Resources.msg_6_28 + "\n" + Environment.NewLine, AlvaTro.Properties.Resources.msg_confirm, MessageBoxButtons.OKCancel);
                    break;

                //2021.11.02:再起動メッセージ
                case 12:
                    result = MessageBox.Show(AlvaTro.Properties.Resources.msg_6_31 + Environment.NewLine, AlvaTro.Properties.Resources.msg_confirm, MessageBoxButtons.OKCancel);
                    break;

                //2021.11.05:リーダと接続ができません！
                case 13:
                    MessageBox.Show(AlvaTro.Properties.Resources.msg_6_34, AlvaTro.Properties.Resources.msg_confirm, MessageBoxButtons.OK);
                    break;


                //2021.12.02:画像保存！
                case 14:
                    MessageBox.Show(AlvaTro.Properties.Resources.msg_6_37, AlvaTro.Properties.Resources.msg_confirm, MessageBoxButtons.OK);
                    break;

                //2021.12.02:リーダー切替エラー！
                case 15:
                    result = MessageBox.Show(AlvaTro.Properties.Resources.msg_6_38 + "\r\n" + Environment.NewLine, AlvaTro.Properties.Resources.msg_confirm, MessageBoxButtons.OK);
                    break;

                //2021.10.27:画像処理エラー
                case 16:
                    MessageBox.Show(AlvaTro.Properties.Resources.msg_10_3, AlvaTro.Properties.Resources.msg_confirm, MessageBoxButtons.OK);
                    break;

                //2021.10.27:画像エラー
                case 17:
                    MessageBox.Show(AlvaTro.Properties.Resources.msg_10_8, AlvaTro.Properties.Resources.msg_confirm, MessageBoxButtons.OK);
                    break;

                //2021.11.05:条件番号 1
                case 18:
                    MessageBox.Show(AlvaTro.Properties.Resources.msg_10_25, AlvaTro.Properties.Resources.msg_confirm, MessageBoxButtons.OK);
                    break;
                case 19:
                    String title = AlvaTro.Properties.Resources.msg_10_33 + "1" + AlvaTro.Properties.Resources.msg_10_34 + "1" + AlvaTro.Properties.Resources.msg_10_35;
                    String caption = AlvaTro.Properties.Resources.msg_confirm;
                    result = MessageBox.Show(title, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    break;
                //2021.09.15:種別書き換え！
                case 20:
                    result = MessageBox.Show(AlvaTro.Properties.Resources.msg_7_1 + Environment.NewLine, AlvaTro.Properties.Resources.msg_confirm, MessageBoxButtons.OKCancel);
                    break;
                //2021.09.15:種別書き換え！
                case 21:
                    result = MessageBox.Show(AlvaTro.Properties.Resources.msg_7_2 + Environment.NewLine, AlvaTro.Properties.Resources.msg_confirm, MessageBoxButtons.OKCancel);
                    break;

                //2021.11.27:アドレスコピーできない
                case 22:
                    MessageBox.Show(AlvaTro.Properties.Resources.msg_11_16, AlvaTro.Properties.Resources.msg_confirm, MessageBoxButtons.OK);
                    break;
                //2021.11.27:指定したボードはできない
                case 23:
                    MessageBox.Show(AlvaTro.Properties.Resources.msg_11_22, AlvaTro.Properties.Resources.msg_confirm, MessageBoxButtons.OK);
                    break;
                //2021.11.27:リーダーIPアドレス
                case 24:
                    MessageBox.Show(AlvaTro.Properties.Resources.msg_14_14 + "XXX.XXX.XXX.XXX", AlvaTro.Properties.Resources.msg_confirm, MessageBoxButtons.OK);
                    break;
                //2021.11.27:保存解除
                case 25:
                    MessageBox.Show(AlvaTro.Properties.Resources.msg_17_3, AlvaTro.Properties.Resources.msg_confirm, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    break;
                //2021.11.27:リーダ一覧更新
                case 26:
                    MessageBox.Show(AlvaTro.Properties.Resources.msg_17_6, AlvaTro.Properties.Resources.msg_confirm, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    break;

                case 27:
                    result = MessageBox.Show(AlvaTro.Properties.Resources.msg_21_2 + "\n" + AlvaTro.Properties.Resources.msg_21_3 + "\n" + Environment.NewLine, AlvaTro.Properties.Resources.msg_confirm, MessageBoxButtons.OKCancel);
                    break;

                case 28:
                    result = MessageBox.Show(AlvaTro.Properties.Resources.msg_21_2 + "\n" + AlvaTro.Properties.Resources.msg_21_4 + "\n" + Environment.NewLine, AlvaTro.Properties.Resources.msg_confirm, MessageBoxButtons.OKCancel);
                    break;
                //2021.12.07:テーブル不足
                case 29:
                    MessageBox.Show(AlvaTro.Properties.Resources.msg_23_1, AlvaTro.Properties.Resources.msg_confirm, MessageBoxButtons.OK);
                    break;
                //2021.12.07:処理不足
                case 30:
                    MessageBox.Show(AlvaTro.Properties.Resources.msg_23_2, AlvaTro.Properties.Resources.msg_confirm, MessageBoxButtons.OK);
                    break;
                //2021.12.07:ＩＤ不足
                case 31:
                    MessageBox.Show(AlvaTro.Properties.Resources.msg_23_3, AlvaTro.Properties.Resources.msg_confirm, MessageBoxButtons.OK);
                    break;
                //2021.12.09:データ確認
                case 32:
                    MessageBox.Show(AlvaTro.Properties.Resources.msg_23_9, AlvaTro.Properties.Resources.msg_confirm, MessageBoxButtons.OK);
                    break;
                //2021.12.09:cellの警告
                case 33:
                    MessageBox.Show(AlvaTro.Properties.Resources.msg_23_10, AlvaTro.Properties.Resources.msg_confirm, MessageBoxButtons.OK);
                    break;
                //2021.12.09:処理禁止
                case 34:
                    MessageBox.Show(AlvaTro.Properties.Resources.msg_23_13, AlvaTro.Properties.Resources.msg_confirm, MessageBoxButtons.OK);
                    break;
                case 35:
                    System.Windows.Forms.MessageBox.Show(AlvaTro.Properties.Resources.err_2_1, AlvaTro.Properties.Resources.msg_confirm, MessageBoxButtons.OK);
                    break;
                case 36:
                    result = MessageBox.Show(AlvaTro.Properties.Resources.msg_2_2 + Environment.NewLine, AlvaTro.Properties.Resources.msg_confirm, MessageBoxButtons.OKCancel);
                    break;
                case 37:
                    result = MessageBox.Show(AlvaTro.Properties.Resources.msg_2_1 + Environment.NewLine, AlvaTro.Properties.Resources.msg_confirm, MessageBoxButtons.OKCancel);
                    break;
                case 38:
                    result = MessageBox.Show(AlvaTro.Properties.Resources.msg_2_3 + Environment.NewLine, AlvaTro.Properties.Resources.msg_confirm, MessageBoxButtons.OKCancel);
                    break;
                case 39:
                    result = MessageBox.Show(AlvaTro.Properties.Resources.msg_2_4 + Environment.NewLine, AlvaTro.Properties.Resources.msg_confirm, MessageBoxButtons.OKCancel);
                    break;
                case 40:
                    MessageBox.Show(AlvaTro.Properties.Resources.msg_3_1, AlvaTro.Properties.Resources.msg_confirm, MessageBoxButtons.OK);
                    break;
                case 41:
                    MessageBox.Show(AlvaTro.Properties.Resources.msg_3_2, AlvaTro.Properties.Resources.msg_confirm, MessageBoxButtons.OK);
                    break;
                case 42:
                    MessageBox.Show(AlvaTro.Properties.Resources.msg_3_3, AlvaTro.Properties.Resources.msg_confirm, MessageBoxButtons.OK);
                    break;
                case 43:
                    MessageBox.Show(AlvaTro.Properties.Resources.msg_3_4, AlvaTro.Properties.Resources.msg_confirm, MessageBoxButtons.OK);
                    break;
                case 44:
                    MessageBox.Show(AlvaTro.Properties.Resources.msg_30_2, AlvaTro.Properties.Resources.msg_confirm, MessageBoxButtons.OK);
                    break;
                case 45:
                    MessageBox.Show(AlvaTro.Properties.Resources.msg_30_3, AlvaTro.Properties.Resources.msg_confirm, MessageBoxButtons.OK);
                    break;
                case 46:
                    result = MessageBox.Show(AlvaTro.Properties.Resources.msg_20_13 + "\n" + AlvaTro.Properties.Resources.msg_20_14 + "\n\n" + AlvaTro.Properties.Resources.msg_20_15 + " [ 21000 ms]\n" + AlvaTro.Properties.Resources.msg_20_16 + " [ 20000 ms]\n\n" + Environment.NewLine, AlvaTro.Properties.Resources.msg_confirm, MessageBoxButtons.OK);
                    break;
                //マシンビジョン
                case 47:
                    break;
                case 48:
                    break;
                case 49:
                    break;
                case 50:
                    break;
                    
            }
            return result;
        }

        private void button3_Click(object sender, EventArgs e)
        {
            if (comboBox1.SelectedIndex == 1)
            {
                SingletonModel.Instance.languagemode = 1;
            }
            else if (comboBox1.SelectedIndex == 2)
            {
                SingletonModel.Instance.languagemode = 2;
            }
            else
            {
                SingletonModel.Instance.languagemode = 0;
            }
            System.Globalization.CultureInfo cInfo = System.Globalization.CultureInfo.GetCultureInfo("");
            if (SingletonModel.Instance.languagemode == 1)
            {

                cInfo = System.Globalization.CultureInfo.GetCultureInfo("en");
            }
            else if (SingletonModel.Instance.languagemode == 2)
            {
                cInfo = System.Globalization.CultureInfo.GetCultureInfo("zh");
            }
            else
            {
                cInfo = System.Globalization.CultureInfo.GetCultureInfo("");
            }
            System.Threading.Thread.CurrentThread.CurrentUICulture = cInfo;

            int i;
            if (Numeric_msg.Value == 0)
            {
                // Shows all 46 boxes in order, or one number capped at 46. The results are
                // discarded.
                for (i = 1; i <= 46; i++)
                {
                    DialogResult result = Boxmsg_test(i);
                }
            }
            else
            {
                int m_No = (int)Numeric_msg.Value;
                if (m_No > 46) { m_No = 46; }
                DialogResult result = Boxmsg_test(m_No);
            }
        }

        private void Label_Screen_Name_MouseDoubleClick(object sender, MouseEventArgs e)
        {

        }

        private void shftsisToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Stores the choice, updates the shared mode and both check marks, and tells the
            // terminal to pick it up. The UTF-8 handler does the same with 1.
            DatabeseClass.SetEncoding(0);
            SingletonModel.Instance.encodingmode = 0;
            shftsisToolStripMenuItem.Checked = true;
            utf8ToolStripMenuItem.Checked = false;
            if (_uc_terminal != null) { _uc_terminal.Setencoding(); }
        }

        private void utf8ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DatabeseClass.SetEncoding(1);
            SingletonModel.Instance.encodingmode = 1;
            shftsisToolStripMenuItem.Checked = false;
            utf8ToolStripMenuItem.Checked = true;
            if (_uc_terminal != null) { _uc_terminal.Setencoding(); }
        }

        private void label_offline_Click(object sender, EventArgs e)
        {

        }

        public void min_Enable_Change() {
            // Re-enables the panel's controls with Enable_Change(true), as the flow screen does on
            // entry.
            if (_uc_panel != null) { _uc_panel.Enable_Change(true); }
        }
        /// <summary>
        /// ユーザが使用しているリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースは破棄する場合 true。破棄しない場合は false。</param>
        protected override void Dispose(bool disposing)
        {
            // components holds designer parts such as the tooltip and the notify icon. The screen
            // controls are disposed in MainWindow_FormClosed instead.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem FileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hirakuToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hozonToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SeveToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ReaderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem readToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sendToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem defoultToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem resetToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ToolToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem TerminalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem famupdateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem simulationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem languageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem HelpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem JapaneseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem englishToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutAlvaTroToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutOpenCVToolStripMenuItem;
        private System.Windows.Forms.PictureBox Icon_Home;
        private System.Windows.Forms.PictureBox Icon_ReadSettings;
        private System.Windows.Forms.PictureBox Icon_SendSettings;
        private System.Windows.Forms.PictureBox Icon_WSETS;
        private System.Windows.Forms.PictureBox Icon_Terminal;
        private System.Windows.Forms.PictureBox Icon_Connection_Stats;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label Label_Screen_Name;
        private System.Data.SQLite.SQLiteCommand sqLiteCommand1;
        private System.Windows.Forms.PictureBox Icon_TableLoop;
        private System.Windows.Forms.PictureBox Icon_List_Table;
        private System.Windows.Forms.PictureBox Icon_List_Inspection;
        private System.Windows.Forms.PictureBox Icon_Cycle_Buffer;
        /// <summary>
        /// Host for the current screen. Change_Screen and Load keep exactly one screen control in
        /// it.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel6;
        private System.Windows.Forms.PictureBox Icon_Flow;
        private System.Windows.Forms.PictureBox Icon_Settings;
        private System.Windows.Forms.PictureBox Icon_Readers;
        private System.Windows.Forms.PictureBox Icon_Test_Mode;
        private System.Windows.Forms.PictureBox Icon_Setup;
        private System.Windows.Forms.Label label_offline;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.PictureBox Icon_LAN;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.ToolStripMenuItem ChineseToolStripMenuItem;
        private System.Windows.Forms.Label Test_label;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Panel msg_panel;
        /// <summary>
        /// In the three message test handlers, 0 means show every message in turn and other values
        /// pick one.
        /// </summary>
        private System.Windows.Forms.NumericUpDown Numeric_msg;
        private System.Windows.Forms.ToolStripMenuItem encodingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem shftsisToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem utf8ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemSETDFT;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemSETLAN;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemSETFCS;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemSETTRP;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemSETSHD;

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainWindow));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.FileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hirakuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hozonToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SeveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ReaderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.readToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sendToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.defoultToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemSETDFT = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemSETLAN = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemSETFCS = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemSETTRP = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemSETSHD = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.resetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TerminalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.famupdateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.simulationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.languageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.JapaneseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.englishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ChineseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.encodingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.shftsisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.utf8ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutAlvaTroToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutOpenCVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel6 = new System.Windows.Forms.FlowLayoutPanel();
            this.Icon_Flow = new System.Windows.Forms.PictureBox();
            this.Icon_Settings = new System.Windows.Forms.PictureBox();
            this.Icon_Readers = new System.Windows.Forms.PictureBox();
            this.Icon_Test_Mode = new System.Windows.Forms.PictureBox();
            this.Icon_Setup = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.Icon_Home = new System.Windows.Forms.PictureBox();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.Icon_ReadSettings = new System.Windows.Forms.PictureBox();
            this.Icon_SendSettings = new System.Windows.Forms.PictureBox();
            this.Icon_WSETS = new System.Windows.Forms.PictureBox();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.Icon_Terminal = new System.Windows.Forms.PictureBox();
            this.Icon_TableLoop = new System.Windows.Forms.PictureBox();
            this.Icon_Cycle_Buffer = new System.Windows.Forms.PictureBox();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.Icon_List_Table = new System.Windows.Forms.PictureBox();
            this.Icon_List_Inspection = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.Icon_LAN = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.Label_Screen_Name = new System.Windows.Forms.Label();
            this.Icon_Connection_Stats = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label_offline = new System.Windows.Forms.Label();
            this.Test_label = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.msg_panel = new System.Windows.Forms.Panel();
            this.Numeric_msg = new System.Windows.Forms.NumericUpDown();
            this.sqLiteCommand1 = new System.Data.SQLite.SQLiteCommand();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.menuStrip1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Icon_Flow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Icon_Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Icon_Readers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Icon_Test_Mode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Icon_Setup)).BeginInit();
            this.flowLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Icon_Home)).BeginInit();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Icon_ReadSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Icon_SendSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Icon_WSETS)).BeginInit();
            this.flowLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Icon_Terminal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Icon_TableLoop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Icon_Cycle_Buffer)).BeginInit();
            this.flowLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Icon_List_Table)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Icon_List_Inspection)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Icon_LAN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Icon_Connection_Stats)).BeginInit();
            this.msg_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_msg)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FileToolStripMenuItem,
            this.ReaderToolStripMenuItem,
            this.ToolToolStripMenuItem,
            this.languageToolStripMenuItem,
            this.encodingToolStripMenuItem,
            this.HelpToolStripMenuItem});
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.Name = "menuStrip1";
            // 
            // FileToolStripMenuItem
            // 
            this.FileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.hirakuToolStripMenuItem,
            this.hozonToolStripMenuItem,
            this.SeveToolStripMenuItem,
            this.toolStripMenuItem1,
            this.closeToolStripMenuItem});
            this.FileToolStripMenuItem.Name = "FileToolStripMenuItem";
            resources.ApplyResources(this.FileToolStripMenuItem, "FileToolStripMenuItem");
            // 
            // hirakuToolStripMenuItem
            // 
            this.hirakuToolStripMenuItem.Name = "hirakuToolStripMenuItem";
            resources.ApplyResources(this.hirakuToolStripMenuItem, "hirakuToolStripMenuItem");
            this.hirakuToolStripMenuItem.Click += new System.EventHandler(this.hirakuToolStripMenuItem_Click);
            // 
            // hozonToolStripMenuItem
            // 
            this.hozonToolStripMenuItem.Name = "hozonToolStripMenuItem";
            resources.ApplyResources(this.hozonToolStripMenuItem, "hozonToolStripMenuItem");
            this.hozonToolStripMenuItem.Click += new System.EventHandler(this.hozonToolStripMenuItem_Click);
            // 
            // SeveToolStripMenuItem
            // 
            this.SeveToolStripMenuItem.Name = "SeveToolStripMenuItem";
            resources.ApplyResources(this.SeveToolStripMenuItem, "SeveToolStripMenuItem");
            this.SeveToolStripMenuItem.Click += new System.EventHandler(this.seveToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            resources.ApplyResources(this.closeToolStripMenuItem, "closeToolStripMenuItem");
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // ReaderToolStripMenuItem
            // 
            this.ReaderToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.readToolStripMenuItem,
            this.sendToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.toolStripMenuItem2,
            this.defoultToolStripMenuItem,
            this.toolStripMenuItem3,
            this.resetToolStripMenuItem});
            this.ReaderToolStripMenuItem.Name = "ReaderToolStripMenuItem";
            resources.ApplyResources(this.ReaderToolStripMenuItem, "ReaderToolStripMenuItem");
            // 
            // readToolStripMenuItem
            // 
            this.readToolStripMenuItem.Name = "readToolStripMenuItem";
            resources.ApplyResources(this.readToolStripMenuItem, "readToolStripMenuItem");
            this.readToolStripMenuItem.Click += new System.EventHandler(this.Icon_ReadSettings_Click);
            // 
            // sendToolStripMenuItem
            // 
            this.sendToolStripMenuItem.Name = "sendToolStripMenuItem";
            resources.ApplyResources(this.sendToolStripMenuItem, "sendToolStripMenuItem");
            this.sendToolStripMenuItem.Click += new System.EventHandler(this.Icon_SendSettings_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            resources.ApplyResources(this.saveToolStripMenuItem, "saveToolStripMenuItem");
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.Icon_WSETS_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
            // 
            // defoultToolStripMenuItem
            // 
            this.defoultToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemSETDFT,
            this.ToolStripMenuItemSETLAN,
            this.ToolStripMenuItemSETFCS,
            this.ToolStripMenuItemSETTRP,
            this.ToolStripMenuItemSETSHD});
            this.defoultToolStripMenuItem.Name = "defoultToolStripMenuItem";
            resources.ApplyResources(this.defoultToolStripMenuItem, "defoultToolStripMenuItem");
            this.defoultToolStripMenuItem.Click += new System.EventHandler(this.defoultToolStripMenuItem_Click);
            // 
            // ToolStripMenuItemSETDFT
            // 
            this.ToolStripMenuItemSETDFT.Name = "ToolStripMenuItemSETDFT";
            resources.ApplyResources(this.ToolStripMenuItemSETDFT, "ToolStripMenuItemSETDFT");
            this.ToolStripMenuItemSETDFT.Click += new System.EventHandler(this.ToolStripMenuItemSETDFT_Click);
            // 
            // ToolStripMenuItemSETLAN
            // 
            this.ToolStripMenuItemSETLAN.Name = "ToolStripMenuItemSETLAN";
            resources.ApplyResources(this.ToolStripMenuItemSETLAN, "ToolStripMenuItemSETLAN");
            this.ToolStripMenuItemSETLAN.Click += new System.EventHandler(this.ToolStripMenuItemSETLAN_Click);
            // 
            // ToolStripMenuItemSETFCS
            // 
            this.ToolStripMenuItemSETFCS.Name = "ToolStripMenuItemSETFCS";
            resources.ApplyResources(this.ToolStripMenuItemSETFCS, "ToolStripMenuItemSETFCS");
            this.ToolStripMenuItemSETFCS.Click += new System.EventHandler(this.ToolStripMenuItemSETFCS_Click);
            // 
            // ToolStripMenuItemSETTRP
            // 
            this.ToolStripMenuItemSETTRP.Name = "ToolStripMenuItemSETTRP";
            resources.ApplyResources(this.ToolStripMenuItemSETTRP, "ToolStripMenuItemSETTRP");
            this.ToolStripMenuItemSETTRP.Click += new System.EventHandler(this.ToolStripMenuItemSETTRP_Click);
            // 
            // ToolStripMenuItemSETSHD
            // 
            this.ToolStripMenuItemSETSHD.Name = "ToolStripMenuItemSETSHD";
            resources.ApplyResources(this.ToolStripMenuItemSETSHD, "ToolStripMenuItemSETSHD");
            this.ToolStripMenuItemSETSHD.Click += new System.EventHandler(this.ToolStripMenuItemSETSHD_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            resources.ApplyResources(this.toolStripMenuItem3, "toolStripMenuItem3");
            // 
            // resetToolStripMenuItem
            // 
            this.resetToolStripMenuItem.Name = "resetToolStripMenuItem";
            resources.ApplyResources(this.resetToolStripMenuItem, "resetToolStripMenuItem");
            this.resetToolStripMenuItem.Click += new System.EventHandler(this.resetToolStripMenuItem_Click);
            // 
            // ToolToolStripMenuItem
            // 
            this.ToolToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TerminalToolStripMenuItem,
            this.famupdateToolStripMenuItem,
            this.simulationToolStripMenuItem});
            this.ToolToolStripMenuItem.Name = "ToolToolStripMenuItem";
            resources.ApplyResources(this.ToolToolStripMenuItem, "ToolToolStripMenuItem");
            // 
            // TerminalToolStripMenuItem
            // 
            this.TerminalToolStripMenuItem.Name = "TerminalToolStripMenuItem";
            resources.ApplyResources(this.TerminalToolStripMenuItem, "TerminalToolStripMenuItem");
            this.TerminalToolStripMenuItem.Click += new System.EventHandler(this.Icon_Terminal_Click);
            // 
            // famupdateToolStripMenuItem
            // 
            this.famupdateToolStripMenuItem.Name = "famupdateToolStripMenuItem";
            resources.ApplyResources(this.famupdateToolStripMenuItem, "famupdateToolStripMenuItem");
            this.famupdateToolStripMenuItem.Click += new System.EventHandler(this.famupdateToolStripMenuItem_Click);
            // 
            // simulationToolStripMenuItem
            // 
            this.simulationToolStripMenuItem.Name = "simulationToolStripMenuItem";
            resources.ApplyResources(this.simulationToolStripMenuItem, "simulationToolStripMenuItem");
            this.simulationToolStripMenuItem.Click += new System.EventHandler(this.simulationToolStripMenuItem_Click);
            // 
            // languageToolStripMenuItem
            // 
            this.languageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.JapaneseToolStripMenuItem,
            this.englishToolStripMenuItem,
            this.ChineseToolStripMenuItem});
            this.languageToolStripMenuItem.Name = "languageToolStripMenuItem";
            resources.ApplyResources(this.languageToolStripMenuItem, "languageToolStripMenuItem");
            // 
            // JapaneseToolStripMenuItem
            // 
            this.JapaneseToolStripMenuItem.Name = "JapaneseToolStripMenuItem";
            resources.ApplyResources(this.JapaneseToolStripMenuItem, "JapaneseToolStripMenuItem");
            this.JapaneseToolStripMenuItem.Click += new System.EventHandler(this.JapaneseToolStripMenuItem_Click);
            // 
            // englishToolStripMenuItem
            // 
            this.englishToolStripMenuItem.Name = "englishToolStripMenuItem";
            resources.ApplyResources(this.englishToolStripMenuItem, "englishToolStripMenuItem");
            this.englishToolStripMenuItem.Click += new System.EventHandler(this.englishToolStripMenuItem_Click);
            // 
            // ChineseToolStripMenuItem
            // 
            this.ChineseToolStripMenuItem.Name = "ChineseToolStripMenuItem";
            resources.ApplyResources(this.ChineseToolStripMenuItem, "ChineseToolStripMenuItem");
            this.ChineseToolStripMenuItem.Click += new System.EventHandler(this.ChineseToolStripMenuItem_Click);
            // 
            // encodingToolStripMenuItem
            // 
            this.encodingToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.shftsisToolStripMenuItem,
            this.utf8ToolStripMenuItem});
            this.encodingToolStripMenuItem.Name = "encodingToolStripMenuItem";
            resources.ApplyResources(this.encodingToolStripMenuItem, "encodingToolStripMenuItem");
            // 
            // shftsisToolStripMenuItem
            // 
            this.shftsisToolStripMenuItem.Checked = true;
            this.shftsisToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.shftsisToolStripMenuItem.Name = "shftsisToolStripMenuItem";
            resources.ApplyResources(this.shftsisToolStripMenuItem, "shftsisToolStripMenuItem");
            this.shftsisToolStripMenuItem.Click += new System.EventHandler(this.shftsisToolStripMenuItem_Click);
            // 
            // utf8ToolStripMenuItem
            // 
            this.utf8ToolStripMenuItem.Name = "utf8ToolStripMenuItem";
            resources.ApplyResources(this.utf8ToolStripMenuItem, "utf8ToolStripMenuItem");
            this.utf8ToolStripMenuItem.Click += new System.EventHandler(this.utf8ToolStripMenuItem_Click);
            // 
            // HelpToolStripMenuItem
            // 
            this.HelpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutAlvaTroToolStripMenuItem,
            this.aboutOpenCVToolStripMenuItem});
            this.HelpToolStripMenuItem.Name = "HelpToolStripMenuItem";
            resources.ApplyResources(this.HelpToolStripMenuItem, "HelpToolStripMenuItem");
            // 
            // aboutAlvaTroToolStripMenuItem
            // 
            this.aboutAlvaTroToolStripMenuItem.Name = "aboutAlvaTroToolStripMenuItem";
            resources.ApplyResources(this.aboutAlvaTroToolStripMenuItem, "aboutAlvaTroToolStripMenuItem");
            this.aboutAlvaTroToolStripMenuItem.Click += new System.EventHandler(this.aboutAlvaTroToolStripMenuItem_Click);
            // 
            // aboutOpenCVToolStripMenuItem
            // 
            this.aboutOpenCVToolStripMenuItem.Name = "aboutOpenCVToolStripMenuItem";
            resources.ApplyResources(this.aboutOpenCVToolStripMenuItem, "aboutOpenCVToolStripMenuItem");
            this.aboutOpenCVToolStripMenuItem.Click += new System.EventHandler(this.aboutOpenCVToolStripMenuItem_Click);
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel6, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.label1, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel5, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel2, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel4, 8, 0);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel3, 6, 0);
            this.tableLayoutPanel1.Controls.Add(this.label3, 7, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.label4, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label5, 9, 0);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 10, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // flowLayoutPanel6
            // 
            resources.ApplyResources(this.flowLayoutPanel6, "flowLayoutPanel6");
            this.flowLayoutPanel6.Controls.Add(this.Icon_Flow);
            this.flowLayoutPanel6.Controls.Add(this.Icon_Settings);
            this.flowLayoutPanel6.Controls.Add(this.Icon_Readers);
            this.flowLayoutPanel6.Controls.Add(this.Icon_Test_Mode);
            this.flowLayoutPanel6.Controls.Add(this.Icon_Setup);
            this.flowLayoutPanel6.Name = "flowLayoutPanel6";
            // 
            // Icon_Flow
            // 
            this.Icon_Flow.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.Icon_Flow, "Icon_Flow");
            this.Icon_Flow.Image = global::AlvaTro.Properties.Resources.設定フロー_非アクティブ;
            this.Icon_Flow.Name = "Icon_Flow";
            this.Icon_Flow.TabStop = false;
            this.Icon_Flow.Click += new System.EventHandler(this.Icon_Flow_Click);
            // 
            // Icon_Settings
            // 
            this.Icon_Settings.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.Icon_Settings, "Icon_Settings");
            this.Icon_Settings.Image = global::AlvaTro.Properties.Resources.リーダ設定_非アクティブ;
            this.Icon_Settings.Name = "Icon_Settings";
            this.Icon_Settings.TabStop = false;
            this.Icon_Settings.Click += new System.EventHandler(this.Icon_Settings_Click);
            // 
            // Icon_Readers
            // 
            this.Icon_Readers.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.Icon_Readers, "Icon_Readers");
            this.Icon_Readers.Image = global::AlvaTro.Properties.Resources.リーダ設定2_非アクティブ;
            this.Icon_Readers.Name = "Icon_Readers";
            this.Icon_Readers.TabStop = false;
            this.Icon_Readers.Click += new System.EventHandler(this.Icon_Readers_Click);
            // 
            // Icon_Test_Mode
            // 
            this.Icon_Test_Mode.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.Icon_Test_Mode, "Icon_Test_Mode");
            this.Icon_Test_Mode.Image = global::AlvaTro.Properties.Resources.画像再検査_非アクティブ;
            this.Icon_Test_Mode.Name = "Icon_Test_Mode";
            this.Icon_Test_Mode.TabStop = false;
            this.Icon_Test_Mode.Click += new System.EventHandler(this.Icon_ReadingTest_Click);
            // 
            // Icon_Setup
            // 
            this.Icon_Setup.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.Icon_Setup, "Icon_Setup");
            this.Icon_Setup.Image = global::AlvaTro.Properties.Resources.段取替え_非アクティブ;
            this.Icon_Setup.Name = "Icon_Setup";
            this.Icon_Setup.TabStop = false;
            this.Icon_Setup.Click += new System.EventHandler(this.Icon_Setup_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.SystemColors.ActiveBorder;
            this.label1.Name = "label1";
            // 
            // flowLayoutPanel5
            // 
            resources.ApplyResources(this.flowLayoutPanel5, "flowLayoutPanel5");
            this.flowLayoutPanel5.Controls.Add(this.Icon_Home);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            // 
            // Icon_Home
            // 
            this.Icon_Home.BackColor = System.Drawing.Color.White;
            this.Icon_Home.Image = global::AlvaTro.Properties.Resources.ホーム_非アクティブ;
            resources.ApplyResources(this.Icon_Home, "Icon_Home");
            this.Icon_Home.Name = "Icon_Home";
            this.Icon_Home.TabStop = false;
            this.Icon_Home.Click += new System.EventHandler(this.Icon_Home_Click);
            // 
            // flowLayoutPanel2
            // 
            resources.ApplyResources(this.flowLayoutPanel2, "flowLayoutPanel2");
            this.flowLayoutPanel2.Controls.Add(this.Icon_ReadSettings);
            this.flowLayoutPanel2.Controls.Add(this.Icon_SendSettings);
            this.flowLayoutPanel2.Controls.Add(this.Icon_WSETS);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            // 
            // Icon_ReadSettings
            // 
            this.Icon_ReadSettings.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.Icon_ReadSettings, "Icon_ReadSettings");
            this.Icon_ReadSettings.Image = global::AlvaTro.Properties.Resources.設定受信_非アクティブ;
            this.Icon_ReadSettings.Name = "Icon_ReadSettings";
            this.Icon_ReadSettings.TabStop = false;
            this.Icon_ReadSettings.Click += new System.EventHandler(this.Icon_ReadSettings_Click);
            // 
            // Icon_SendSettings
            // 
            this.Icon_SendSettings.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.Icon_SendSettings, "Icon_SendSettings");
            this.Icon_SendSettings.Image = global::AlvaTro.Properties.Resources.設定送信_非アクティブ;
            this.Icon_SendSettings.Name = "Icon_SendSettings";
            this.Icon_SendSettings.TabStop = false;
            this.Icon_SendSettings.Click += new System.EventHandler(this.Icon_SendSettings_Click);
            // 
            // Icon_WSETS
            // 
            this.Icon_WSETS.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.Icon_WSETS, "Icon_WSETS");
            this.Icon_WSETS.Image = global::AlvaTro.Properties.Resources.設定保存_非アクティブ;
            this.Icon_WSETS.Name = "Icon_WSETS";
            this.Icon_WSETS.TabStop = false;
            this.Icon_WSETS.Click += new System.EventHandler(this.Icon_WSETS_Click);
            // 
            // flowLayoutPanel4
            // 
            resources.ApplyResources(this.flowLayoutPanel4, "flowLayoutPanel4");
            this.flowLayoutPanel4.Controls.Add(this.Icon_Terminal);
            this.flowLayoutPanel4.Controls.Add(this.Icon_TableLoop);
            this.flowLayoutPanel4.Controls.Add(this.Icon_Cycle_Buffer);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            // 
            // Icon_Terminal
            // 
            this.Icon_Terminal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.Icon_Terminal, "Icon_Terminal");
            this.Icon_Terminal.Image = global::AlvaTro.Properties.Resources.ターミナル_非アクティブ;
            this.Icon_Terminal.Name = "Icon_Terminal";
            this.Icon_Terminal.TabStop = false;
            this.Icon_Terminal.Click += new System.EventHandler(this.Icon_Terminal_Click);
            // 
            // Icon_TableLoop
            // 
            this.Icon_TableLoop.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.Icon_TableLoop, "Icon_TableLoop");
            this.Icon_TableLoop.Image = global::AlvaTro.Properties.Resources.テーブルループ_非アクティブ;
            this.Icon_TableLoop.Name = "Icon_TableLoop";
            this.Icon_TableLoop.TabStop = false;
            this.Icon_TableLoop.Click += new System.EventHandler(this.Icon_TableLoop_Click);
            // 
            // Icon_Cycle_Buffer
            // 
            this.Icon_Cycle_Buffer.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.Icon_Cycle_Buffer, "Icon_Cycle_Buffer");
            this.Icon_Cycle_Buffer.Image = global::AlvaTro.Properties.Resources.サイクルバッファ_非アクティブ;
            this.Icon_Cycle_Buffer.Name = "Icon_Cycle_Buffer";
            this.Icon_Cycle_Buffer.TabStop = false;
            this.Icon_Cycle_Buffer.Click += new System.EventHandler(this.Icon_Cycle_Buffer_Click);
            // 
            // flowLayoutPanel3
            // 
            resources.ApplyResources(this.flowLayoutPanel3, "flowLayoutPanel3");
            this.flowLayoutPanel3.Controls.Add(this.Icon_List_Table);
            this.flowLayoutPanel3.Controls.Add(this.Icon_List_Inspection);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            // 
            // Icon_List_Table
            // 
            this.Icon_List_Table.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.Icon_List_Table, "Icon_List_Table");
            this.Icon_List_Table.Image = global::AlvaTro.Properties.Resources.テーブル一覧_非アクティブ;
            this.Icon_List_Table.Name = "Icon_List_Table";
            this.Icon_List_Table.TabStop = false;
            this.Icon_List_Table.Click += new System.EventHandler(this.Icon_List_Table_Click);
            // 
            // Icon_List_Inspection
            // 
            this.Icon_List_Inspection.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.Icon_List_Inspection, "Icon_List_Inspection");
            this.Icon_List_Inspection.Image = global::AlvaTro.Properties.Resources.処理一覧_非アクティブ;
            this.Icon_List_Inspection.Name = "Icon_List_Inspection";
            this.Icon_List_Inspection.TabStop = false;
            this.Icon_List_Inspection.Click += new System.EventHandler(this.Icon_List_Inspection_Click);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.ForeColor = System.Drawing.SystemColors.ActiveBorder;
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.ForeColor = System.Drawing.SystemColors.ActiveBorder;
            this.label2.Name = "label2";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.ForeColor = System.Drawing.SystemColors.ActiveBorder;
            this.label4.Name = "label4";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.ForeColor = System.Drawing.SystemColors.ActiveBorder;
            this.label5.Name = "label5";
            // 
            // flowLayoutPanel1
            // 
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.Controls.Add(this.Icon_LAN);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // Icon_LAN
            // 
            this.Icon_LAN.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.Icon_LAN, "Icon_LAN");
            this.Icon_LAN.Image = global::AlvaTro.Properties.Resources.LAN_s;
            this.Icon_LAN.Name = "Icon_LAN";
            this.Icon_LAN.TabStop = false;
            this.Icon_LAN.Click += new System.EventHandler(this.Icon_LAN_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.AutomaticDelay = 0;
            // AutomaticDelay 0 also sets AutoPopDelay 0, which Mono's ToolTip takes as a timer interval.
            this.toolTip1.AutoPopDelay = 10000;
            // 
            // Label_Screen_Name
            // 
            resources.ApplyResources(this.Label_Screen_Name, "Label_Screen_Name");
            this.Label_Screen_Name.Name = "Label_Screen_Name";
            this.Label_Screen_Name.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.Label_Screen_Name_MouseDoubleClick);
            // 
            // Icon_Connection_Stats
            // 
            resources.ApplyResources(this.Icon_Connection_Stats, "Icon_Connection_Stats");
            this.Icon_Connection_Stats.BackColor = System.Drawing.Color.Transparent;
            this.Icon_Connection_Stats.Image = global::AlvaTro.Properties.Resources.切断;
            this.Icon_Connection_Stats.Name = "Icon_Connection_Stats";
            this.Icon_Connection_Stats.TabStop = false;
            this.Icon_Connection_Stats.Click += new System.EventHandler(this.Icon_Connection_Stats_Click);
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Name = "panel1";
            // 
            // label_offline
            // 
            resources.ApplyResources(this.label_offline, "label_offline");
            this.label_offline.ForeColor = System.Drawing.Color.Red;
            this.label_offline.Name = "label_offline";
            this.label_offline.Click += new System.EventHandler(this.label_offline_Click);
            // 
            // Test_label
            // 
            resources.ApplyResources(this.Test_label, "Test_label");
            this.Test_label.Name = "Test_label";
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            resources.GetString("comboBox1.Items"),
            resources.GetString("comboBox1.Items1"),
            resources.GetString("comboBox1.Items2")});
            resources.ApplyResources(this.comboBox1, "comboBox1");
            this.comboBox1.Name = "comboBox1";
            // 
            // button2
            // 
            resources.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button3
            // 
            resources.ApplyResources(this.button3, "button3");
            this.button3.Name = "button3";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // msg_panel
            // 
            this.msg_panel.Controls.Add(this.Numeric_msg);
            this.msg_panel.Controls.Add(this.comboBox1);
            this.msg_panel.Controls.Add(this.Test_label);
            this.msg_panel.Controls.Add(this.button3);
            this.msg_panel.Controls.Add(this.button1);
            this.msg_panel.Controls.Add(this.button2);
            resources.ApplyResources(this.msg_panel, "msg_panel");
            this.msg_panel.Name = "msg_panel";
            // 
            // Numeric_msg
            // 
            resources.ApplyResources(this.Numeric_msg, "Numeric_msg");
            this.Numeric_msg.Name = "Numeric_msg";
            // 
            // sqLiteCommand1
            // 
            this.sqLiteCommand1.CommandText = null;
            // 
            // notifyIcon1
            // 
            resources.ApplyResources(this.notifyIcon1, "notifyIcon1");
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.msg_panel);
            this.Controls.Add(this.label_offline);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Label_Screen_Name);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.Icon_Connection_Stats);
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainWindow";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainWindow_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainWindow_FormClosed);
            this.Load += new System.EventHandler(this.MainWindow_Load);
            this.Shown += new System.EventHandler(this.MainWindow_Shown);
            this.ResizeBegin += new System.EventHandler(this.MainWindow_ResizeBegin);
            this.ResizeEnd += new System.EventHandler(this.MainWindow_ResizeEnd);
            this.LocationChanged += new System.EventHandler(this.MainWindow_LocationChanged);
            this.SizeChanged += new System.EventHandler(this.MainWindow_SizeChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainWindow_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.flowLayoutPanel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Icon_Flow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Icon_Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Icon_Readers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Icon_Test_Mode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Icon_Setup)).EndInit();
            this.flowLayoutPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Icon_Home)).EndInit();
            this.flowLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Icon_ReadSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Icon_SendSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Icon_WSETS)).EndInit();
            this.flowLayoutPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Icon_Terminal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Icon_TableLoop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Icon_Cycle_Buffer)).EndInit();
            this.flowLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Icon_List_Table)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Icon_List_Inspection)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Icon_LAN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Icon_Connection_Stats)).EndInit();
            this.msg_panel.ResumeLayout(false);
            this.msg_panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_msg)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
