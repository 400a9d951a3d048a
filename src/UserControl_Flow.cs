/*
 * Builds and drives the second work-step settings page. On construction it resets the shared
 * reader tables to full-frame defaults and sends the whole-frame and ROI 0 sizes to the reader. It
 * also decides which category tabs and panels appear, based on flags in SingletonModel.Instance.
 * TabPageManager snapshots every page of tabControl1 so that ChangeTabPageVisible can strip the
 * control down to its first page and then re-append chosen pages in order. data_Change reloads the
 * controls from DatabeseClass whenever stored settings change; it is guarded by Loodflg and
 * bracketed by ReadFlg, while gamen_loc enables or locks the editable controls together.
 * UserControl_Flow_Initialize attaches the tab drawing and wheel-blocking handlers, which
 * UserControl_Flow_close later detaches before disposing the objects the constructor received.
 */
using System;
using System.Data.SqlTypes;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;

namespace AlvaTro
{
    /// <summary>
    /// 作業②ページ
    /// </summary>
    public partial class UserControl_Flow : UserControl
    {
        //測定撮像処理クラス
        private Image_Preprocessing img_pre = new Image_Preprocessing();
        private bool checkBox2D = true;
        /// <summary>
        /// Refreshed by data_Change from the second FCSRANGE1 value; any parsed value below 1 falls
        /// back to this default of 3.
        /// </summary>
        private decimal Numeric_ketsuzo2 = 3;
        private StringFormat sf = new StringFormat();
        private string bk_svroi_m = "1";

        /// <summary>
        /// Twenty-entry tables indexed by slot; the pos arrays add a second index of up to 99
        /// entries per slot for x1/y1 and x2/y2 corners.
        /// </summary>
        private int[] w = new int[20];
        private int[] h = new int[20];
        private int[] area = new int[20];
        private int[] num = new int[20];
        private int[,] pos_x1 = new int[20, 99];
        private int[,] pos_y1 = new int[20, 99];
        private int[,] pos_x2 = new int[20, 99];
        private int[,] pos_y2 = new int[20, 99];

        /// <summary>
        /// One flag per slot, matching the 20 entries of the tables above, all starting true.
        /// </summary>
        private bool[] flag_state = {true,true,true,true,true,true,true,true,true,true,
                                     true,true,true,true,true,true,true,true,true,true};

        private int m_max_wak = 75;  //最大ウィンドウ領域数

        /// <summary>
        /// 初期化
        /// </summary>
        public UserControl_Flow(MainWindow main, UserControl_Reader_Settings reader_setting, UserControl_Additional_Info additional_info)
        {
            // Must run first, because every control touched below is created here.
            InitializeComponent();

            // Subscribes to the shared auto-test-off notification, so whoever raises it reaches
            // AutoTestOff on this page.
            EventProxy.AutoTestOffEvent += new EventProxy.AutoTestOffEventHandler(EventProxy_AutoTestOffEvent);

            //初期値設定
            _main = main;
            // These references are held until UserControl_Flow_close, which disposes each of them,
            // so this page ends up owning them.
            _uc_reader_settings = reader_setting;
            _uc_additional_info = additional_info;

            // Starts each shutter selector on its first entry; the 2m, 3m and 5m selectors are
            // moved to index 4 further down, so only ComboBox_Shutter keeps index 0.
            ComboBox_Shutter.SelectedIndex = 0;
            ComboBox_Shutter_2m.SelectedIndex = 0;
            ComboBox_Shutter_3m.SelectedIndex = 0;
            ComboBox_Shutter_5m.SelectedIndex = 0;

            // This selection is lost when the items are cleared and refilled below;
            // UserControl_Flow_Initialize sets it back to 0 afterwards.
            comboBox2.SelectedIndex = 0;
            cheng_sinbolemode.SelectedIndex = 0;
            cheng_bulobuemode.SelectedIndex = 0;

            Button_Adjust_Brightness2.Tag = 0;
            Button_Adjust_Brightness_2m.Tag = 0;
            Button_Adjust_Brightness_3m.Tag = 0;
            Button_Adjust_Brightness_5m.Tag = 0;

            // AutoPopDelay is in milliseconds: toolTip1 tips stay 10 seconds, and toolTip2, used
            // only for Help_Taget, stays 30 seconds.
            toolTip1.AutoPopDelay = 10000;
            toolTip2.AutoPopDelay = 30000;

            toolTip2.SetToolTip(Help_Taget, AlvaTro.Properties.Resources.tip_10_1);
            toolTip1.SetToolTip(Help_Custom, AlvaTro.Properties.Resources.tip_10_2);
            toolTip1.SetToolTip(Help_Live, AlvaTro.Properties.Resources.tip_10_3);
            toolTip1.SetToolTip(Help_Foucs, AlvaTro.Properties.Resources.tip_10_4);
            toolTip1.SetToolTip(Help_Aout, AlvaTro.Properties.Resources.tip_10_5);
            toolTip1.SetToolTip(Help_Test, AlvaTro.Properties.Resources.tip_10_6);
            toolTip1.SetToolTip(Help_Foucs_3m, AlvaTro.Properties.Resources.tip_10_9);
            toolTip1.SetToolTip(Help_Foucs_4m, AlvaTro.Properties.Resources.tip_10_9);
            toolTip1.SetToolTip(Help_Aout_m, AlvaTro.Properties.Resources.tip_10_10);
            toolTip1.SetToolTip(Help_Test_m, AlvaTro.Properties.Resources.tip_10_11);

            toolTip1.SetToolTip(Help_sime1, AlvaTro.Properties.Resources.tip_0_4);
            toolTip1.SetToolTip(Help_Aout_3m, AlvaTro.Properties.Resources.tip_0_5);
            toolTip1.SetToolTip(Help_ocr, AlvaTro.Properties.Resources.tip_0_3);
            toolTip1.SetToolTip(Help_save, AlvaTro.Properties.Resources.tip_0_2);
            toolTip1.SetToolTip(Help_save_3m, AlvaTro.Properties.Resources.tip_0_2);
            toolTip1.SetToolTip(Help_Live_3m, AlvaTro.Properties.Resources.tip_0_8);
            toolTip1.SetToolTip(Help_Live_4m, AlvaTro.Properties.Resources.tip_0_8);
            toolTip1.SetToolTip(Help_Alim_m1, AlvaTro.Properties.Resources.tip_0_9);
            toolTip1.SetToolTip(Help_Test_4m, AlvaTro.Properties.Resources.tip_0_9);
            // Both grade selectors get the same four localized entries in the same order, so index
            // N means the same grade in comboBox2 and comboBox3.
            comboBox2.Items.Clear();
            comboBox2.Items.Add(AlvaTro.Properties.Resources.itm_10_1);       //良
            comboBox2.Items.Add(AlvaTro.Properties.Resources.itm_10_2);       //3.5白>1.5黒
            comboBox2.Items.Add(AlvaTro.Properties.Resources.itm_10_3);       //1.5白
            comboBox2.Items.Add(AlvaTro.Properties.Resources.itm_10_4);       //4.5黒

            comboBox3.Items.Clear();
            comboBox3.Items.Add(AlvaTro.Properties.Resources.itm_10_1);       //良
            comboBox3.Items.Add(AlvaTro.Properties.Resources.itm_10_2);       //3.5白>1.5黒
            comboBox3.Items.Add(AlvaTro.Properties.Resources.itm_10_3);       //1.5白
            comboBox3.Items.Add(AlvaTro.Properties.Resources.itm_10_4);       //4.5黒

            string cmd;
            // Clears the first 16 rows of both area tables across MaxRoi columns; with MaxRoi of 0
            // the inner loop does nothing.
            for (int i = 0; i < 16; i++)
            {
                for (int j = 0; j < SingletonModel.Instance.MaxRoi; j++)
                {
                    SingletonModel.Instance.tbl_area_no[i, j] = false;
                    SingletonModel.Instance.tbl_area_no_b[i, j] = false;
                }
            }

            // Resets every reader tab from 0 to tabmax-1: a 2448 by 2048 window at origin 0,0,
            // binary range 128 to 255, ROIBINBLOCK 31, ROIBINBLUR 7, and all other processing
            // entries 0.
            for (int ra = 0; ra < ReaderClass.tabmax; ra++)
            {
                ReaderClass.m_syoriX[ra, 0] = 0;
                ReaderClass.m_syoriY[ra, 0] = 0;
                ReaderClass.m_syoriW[ra, 0] = 2448;
                ReaderClass.m_syoriH[ra, 0] = 2048;
                ReaderClass.m_ROIBINTYPE[ra, 0] = 0;
                ReaderClass.m_ROIBINMINMAX[ra, 0] = 128;
                ReaderClass.m_ROIBINMINMAX[ra, 1] = 255;
                ReaderClass.m_ROIBINBLOCK[ra, 0] = 31;
                ReaderClass.m_ROIBINBLOCK[ra, 1] = 0;
                ReaderClass.m_ROIBINBLUR[ra, 0] = 7;
                ReaderClass.m_ROIBINBLUR[ra, 1] = 0;
                ReaderClass.m_ROIBLUR[ra, 0] = 0;
                ReaderClass.m_ROIBLUR[ra, 1] = 0;
                ReaderClass.m_TBLIMGPROC[ra, 0] = 0;
                ReaderClass.m_TBLIMGPROC[ra, 1] = 0;
                ReaderClass.m_TBLIMGPROC[ra, 2] = 0;
                ReaderClass.m_TBLIMGPROC[ra, 3] = 0;
                ReaderClass.m_TBLIMGPROC[ra, 4] = 0;
                ReaderClass.m_ROCMODE[ra, 0] = 0;
                // Only tab index 2 differs, getting ROCMODE 1; if tabmax is 2 or less this branch
                // never runs.
                if (ra == 2)
                {
                    ReaderClass.m_ROCMODE[ra, 0] = 1;
                }
            }

            // The four calls store X, Y, W and H of tab 0 under positions 1 to 4; the string
            // returned by the repeated position-1 call below is what goes into the command.
            DatabeseClass.SetSTPROISIZE(ReaderClass.m_syoriX[0, 0], 1); //0
            DatabeseClass.SetSTPROISIZE(ReaderClass.m_syoriY[0, 0], 2); //0
            DatabeseClass.SetSTPROISIZE(ReaderClass.m_syoriW[0, 0], 3); //2448
            DatabeseClass.SetSTPROISIZE(ReaderClass.m_syoriH[0, 0], 4); //2048

            cmd = DatabeseClass.SetSTPROISIZE(ReaderClass.m_syoriX[0, 0], 1);
            try
            {
                // Sends STPROISIZE with the built string, passing 1500 to Commandsend, and logs
                // the reply.
                string res = ReaderClass.Commandsend("STPROISIZE=" + cmd, 1500);
                Console.WriteLine("2023.12.28:++++++++++++++++++++++++++++++++++++++++++++STPROISIZE=" + res);

                // Same four-position pattern for ROI 0, so ROI 0 starts equal to the full
                // processing window just sent.
                DatabeseClass.SetROISIZE(0, ReaderClass.m_syoriX[0, 0], 1); //0
                DatabeseClass.SetROISIZE(0, ReaderClass.m_syoriY[0, 0], 2); //0
                DatabeseClass.SetROISIZE(0, ReaderClass.m_syoriW[0, 0], 3); //2448
                DatabeseClass.SetROISIZE(0, ReaderClass.m_syoriH[0, 0], 4); //2048

                cmd = DatabeseClass.SetROISIZE(0, ReaderClass.m_syoriX[0, 0], 1);
                res = ReaderClass.Commandsend("ROI0SIZE=" + cmd, 1500);
                Console.WriteLine("2023.12.28:++++++++++++++++++++++++++++++++++++++++++++ROI0SIZE=" + res);
            }
            catch (CommandSendException)
            {
                // A failed send switches the program offline; because both sends share one try, a
                // failure on STPROISIZE also skips ROI0SIZE.
                EventProxy.CallSetOfflineEvent(true, 0);
            }

            //テンキー横数値設定
            if (SingletonModel.Instance.TYPEH == 1)
            {   //(特殊機種)
                Console.WriteLine("2023.11.06:(F1000-H)機種コード：" + SingletonModel.Instance.Model_Code.ToString());
                // The decimal bits {2,0,0,131072} mean 2 at scale 2 (131072 is 2 shifted left 16
                // bits), i.e. 0.02, so on TYPEH 1 the cell size can go down to 0.02.
                this.Numeric_symbol_cellSize.Minimum = new decimal(new int[] { 2, 0, 0, 131072 });
            }

            //２階層のタブ表示の制御宣言
            //ページ１～４までの作成,管理は配下のタブコントロール開始
            //TAB数の初期値は 1タブ目(親カテゴリー)のみ表示
            // 00.作業②タブ1 管理　作成ページ数(タブ1　親)
            TabPageManager(tabControl1);
            // TabPageManager has already captured every designer page, so the trim to page 0 that
            // follows can be undone page by page with ChangeTabPageVisible.
            chengsinbolemode();     //測定モードの変更による設定の表示非表示
            chengbulobuemode();
            //ＴＡＢ00の初期化
            ChangeTabPageVisible(0, false, true);

            // With sancsFlg set, the three calls below pass false and return without adding
            // anything, so only the first page remains.
            if (SingletonModel.Instance.sancsFlg)
            {   //触覚センサー以外のときＯＣＲを表示する
                ChangeTabPageVisible(1, false, false);
                ChangeTabPageVisible(2, false, false);
                ChangeTabPageVisible(3, false, false);
                button4.Visible = true;
            }
            else
            {
                // In machinevisionmode 1, pages 1 and 2 are re-added after page 0, and page 3 only
                // when NewVer is above 5; for example, NewVer 5 shows three pages and NewVer 6
                // shows four. Other modes keep only the first page.
                if (SingletonModel.Instance.machinevisionmode == 1)
                {
                    ChangeTabPageVisible(1, true, false);
                    ChangeTabPageVisible(2, true, false);
                    if (SingletonModel.Instance.NewVer > 5)
                    {
                        ChangeTabPageVisible(3, true, false);
                    }
                    else
                    {
                        ChangeTabPageVisible(3, false, false);
                    }
                }
                else
                {
                    ChangeTabPageVisible(1, false, false);
                    ChangeTabPageVisible(2, false, false);
                    ChangeTabPageVisible(3, false, false);
                }
                button4.Visible = true;
            }

            // Runs after the tab trim; it hooks owner drawing and wheel blocking and restores
            // comboBox2's selection lost when its items were refilled.
            UserControl_Flow_Initialize();

            //ONLINE・OFFLAIN書き込み
            ComboBox_Shutter_3m.SelectedIndex = 4;
            // These index-4 selections replace the index-0 choices made at the start for the 2m,
            // 3m and 5m shutter selectors.
            comboBox6.SelectedIndex = 0;
            ComboBox_Shutter_2m.SelectedIndex = 4;
            ComboBox_Shutter_5m.SelectedIndex = 4;

            // Stacks the panels top to bottom by setting each Top to the bottom edge of the one
            // above; when panel15 is hidden, panel7 takes its Top so no gap is left.
            if (SingletonModel.Instance.machinevisionmode == 1)
            {
                checkBox_Symbol_Current_Focus_Using.Visible = true;
                panel15.Visible = true;
                panel7.Top = panel15.Top + panel15.Height;
                panel7.Visible = true;
                panel22.Visible = true;
                panel22.Top = panel7.Top + panel7.Height;
                panel24.Visible = true;
                panel24.Top = panel22.Top + panel22.Height;
                panel5.Top = panel24.Top + panel24.Height;
                // Above NewVer 5 the alignment controls show. Otherwise they are hidden and the
                // help icons and labels are recentred on their buttons; for example, SIMbutton1 at
                // Top 100 with Height 40 puts Help_sime1 at 110.
                if (SingletonModel.Instance.NewVer > 5)
                {
                    alignment_checkBox1.Visible = true;
                    alignment_button1.Visible = true;
                    alignment_checkBox2.Visible = true;
                    alignment_button2.Visible = true;
                    Help_Alim_m1.Visible = true;
                    Help_Alim_m2.Visible = true;
                    label107.Visible = true;
                    label108.Visible = true;
                    panel55.Visible = true;
                }
                else
                {
                    alignment_checkBox1.Visible = false;
                    alignment_button1.Visible = false;
                    alignment_checkBox2.Visible = false;
                    alignment_button2.Visible = false;
                    Help_Alim_m1.Visible = false;
                    Help_Alim_m2.Visible = false;
                    label107.Visible = false;
                    label108.Visible = false;
                    panel55.Visible = false;
                    Help_sime1.Top = SIMbutton1.Top + SIMbutton1.Height / 2 - 10;
                    label85.Top = SIMbutton1.Top + SIMbutton1.Height / 2 - 10;
                    Help_Aout_3m.Top = button_aoutsetting_3m.Top + button_aoutsetting_3m.Height / 2 - 10;
                    label84.Top = button_aoutsetting_3m.Top + button_aoutsetting_3m.Height / 2 - 5;
                }
            }
            else
            {
                // Cleared as well as hidden, so the box always reads unchecked when
                // machinevisionmode is not 1.
                checkBox_Symbol_Current_Focus_Using.Checked = false;
                checkBox_Symbol_Current_Focus_Using.Visible = false;
                panel15.Visible = false;
                panel7.Top = panel15.Top;
                panel7.Visible = true;
                panel22.Visible = true;
                panel22.Top = panel7.Top + panel7.Height;
                panel24.Visible = true;
                panel24.Top = panel22.Top + panel22.Height;
                panel5.Top = panel24.Top + panel24.Height;
            }

            // RemoveAll clears every toolTip1 tip and only seven are restored, so with syranexFlg
            // the other toolTip1 help icons show no tip; toolTip2 on Help_Taget is untouched.
            if (SingletonModel.Instance.syranexFlg)
            {
                toolTip1.RemoveAll();

                toolTip1.SetToolTip(Help_Custom, AlvaTro.Properties.Resources.tip_10_2);
                toolTip1.SetToolTip(Help_Live, AlvaTro.Properties.Resources.tip_10_3);
                toolTip1.SetToolTip(Help_Foucs, AlvaTro.Properties.Resources.tip_10_4);
                toolTip1.SetToolTip(Help_Aout, AlvaTro.Properties.Resources.tip_10_5);
                toolTip1.SetToolTip(Help_Test, AlvaTro.Properties.Resources.tip_10_6);
                toolTip1.SetToolTip(Help_Aout_m, AlvaTro.Properties.Resources.tip_10_10);
                toolTip1.SetToolTip(Help_Test_m, AlvaTro.Properties.Resources.tip_10_11);
            }

            checkBox12.Visible = false;

            // With M00X 1 the TOF boxes are hidden and checkBox_TOF is unchecked, which also keeps
            // gamen_loc from locking Numeric_Symbol_Read_Dist on its account.
            if (SingletonModel.Instance.M00X == 1) {
                checkBox_TOF.Checked = false;
                checkBox_TOF.Visible = false;
                checkBox_TOF_2m.Visible = false;
                checkBox_TOF_3m.Visible = false;
            } else{
                checkBox_TOF.Visible = true;
                checkBox_TOF_2m.Visible = true;
                checkBox_TOF_3m.Visible = true;
            }

            // The Count check keeps RemoveAt(1) from throwing when the list has one entry or none;
            // with NewVer 0 the second mode choice is dropped.
            if (SingletonModel.Instance.NewVer == 0 && cheng_bulobuemode.Items.Count> 1) {
                cheng_bulobuemode.Items.RemoveAt(1);
            }
        }

        /// <summary>
        /// Logs the mode and hands it unchanged to AutoTestOff.
        /// </summary>
        private void EventProxy_AutoTestOffEvent(int mode)
        {
            Utils.ConsoleLog(string.Format("EventProxy_AutoTestOffEvent({0})", mode));
            AutoTestOff(mode);
        }



        /// <summary>
        /// このページの親(11-0)タブのなかに配置してあるすべてのタブ(tabControl2～tabControl5)を管理する
        /// </summary>
        /// <param name="crl"></param>
        public void TabPageManager(System.Windows.Forms.TabControl crl)
        {
            // Rebuilds the snapshot from scratch: one TabPageInfo per page currently in crl, in
            // tab order, each marked visible. It must run while all pages are still attached,
            // because removed pages can only be restored from this array.
            _tabPageInfos = null;
            _tabControl = null;
            _tabControl = crl;

            //すべてのタブの数が入る
            _tabPageInfos = new TabPageInfo[_tabControl.TabPages.Count];
            for (int idx = 0; idx < _tabControl.TabPages.Count; ++idx )
            {
                _tabPageInfos[idx] = new TabPageInfo(_tabControl.TabPages[idx], true);
            }
        }

        public void ChangeTabPageVisible(int index, bool v, bool clearflg = false)
        {
            // With clearflg set, index and v are ignored and every page after index 0 is removed,
            // leaving _tabPageInfos unchanged so the pages can be re-added later.
            if (clearflg) {
                this._tabControl.SuspendLayout();
                // i captures the count once, so the loop runs count minus one times, always
                // removing index 1 as the rest shift down; for 5 pages it removes 4, and for one
                // or zero pages it removes nothing.
                for (int i = _tabControl.TabPages.Count, j = 1; j < i; j++)
                {
                    this._tabControl.TabPages.RemoveAt(1);
                }
                this._tabControl.ResumeLayout();
                return;
            }
            // v false does not remove a shown page; it only returns, so hiding happens solely
            // through the clearflg path.
            if (!v)
            {
                return;
            }
            _tabPageInfos[index].Visible = v;

            this._tabControl.SuspendLayout();

            if (_tabPageInfos[index].Visible)
            {
                // Add appends at the end, so tab order follows the order of calls, not the
                // snapshot order; index must be within the snapshot or the array access throws.
                this._tabControl.TabPages.Add(_tabPageInfos[index].TabPage);
            }
            this._tabControl.ResumeLayout();
        }

        /// <summary>
        /// 読み取り画面起動時の処理
        /// </summary>
        private void UserControl_Flow_Load(object sender, EventArgs e)
        {
            //パターンマッチング・エッジAI機能用追加--ここから
            if (SingletonModel.Instance.machinevisionmode == 1)
            {
                // Only in machinevisionmode 1 are these pattern-matching and edge-AI buttons
                // passed to Util.BSC; the shared buttons are handled in
                // UserControl_Flow_Initialize.
                Util.BSC(this.Button_Adjust_Brightness_2m);
                Util.BSC(this.Button_autoset_focas_2m);
                Util.BSC(this.button_aoutsetting_3m);
                Util.BSC(this.button_aouttest_3m);
                Util.BSC(this.button_save_3m);
                Util.BSC(this.SIMbutton1);
                Util.BSC(this.button11);
                Util.BSC(this.SIMbutton3);
                Util.BSC(this.SIMbutton4);
                Util.BSC(this.Studybutton1);
                Util.BSC(this.Studybutton2);
                Util.BSC(this.button_aouttest_5m);
                Util.BSC(this.button_aouttest_6m);
                Util.BSC(this.button_save_5m);
                Util.BSC(this.button_save_6m);
                Util.BSC(this.Button_Adjust_Brightness_3m);
                Util.BSC(this.Button_Adjust_Brightness_5m);
                Util.BSC(this.Button_autoset_focas_3m);
                Util.BSC(this.Button_autoset_focas_5m);
                Util.BSC(this.button_aouttest_4m);
                Util.BSC(this.button_save_4m);
                Util.BSC(this.SIMbutton2);
            }
        }

        public void UserControl_Flow_close()
        {
            // Detaches the same handlers UserControl_Flow_Initialize attached, using equal
            // delegates so each removal matches; the two lists must be kept in step.
            tabControl1.DrawItem -= new System.Windows.Forms.DrawItemEventHandler(this.tabControl1_DrawItem);
            this.Numeric_symbol_cellSize.MouseWheel -= new MouseEventHandler(this.MouseWheel_Ban);
            this.Numeric_Symbol_Read_Dist.MouseWheel -= new MouseEventHandler(this.MouseWheel_Ban);
            this.comboBox2.MouseWheel -= new MouseEventHandler(this.MouseWheel_Ban);
            this.numericUpDown4.MouseWheel -= new MouseEventHandler(this.MouseWheel_Ban);//キックバック値が右数十へ 
            this.numericUpDown5.MouseWheel -= new MouseEventHandler(this.MouseWheel_Ban);
            this.ComboBox_Shutter.MouseWheel -= new MouseEventHandler(this.MouseWheel_Ban);
            this.ComboBox_Shutter_2m.MouseWheel -= new MouseEventHandler(this.MouseWheel_Ban);
            this.ComboBox_Shutter_3m.MouseWheel -= new MouseEventHandler(this.MouseWheel_Ban);
            this.ComboBox_Shutter_5m.MouseWheel -= new MouseEventHandler(this.MouseWheel_Ban);
            this.numericUpDown6.MouseWheel -= new MouseEventHandler(this.MouseWheel_Ban);
            this.numericUpDown3.MouseWheel -= new MouseEventHandler(this.MouseWheel_Ban);

            // Disposes the objects handed to the constructor, including the main window, so
            // callers must not use them afterwards; a second call finds the fields null and skips
            // them.
            if (_uc_reader_settings != null)
            {
                _uc_reader_settings.Dispose();
                _uc_reader_settings = null;
            }

            if (_uc_additional_info != null)
            {
                _uc_additional_info.Dispose();
                _uc_additional_info = null;
            }

            if (_main != null)
            {
                _main.Dispose();
                _main = null;
            }

            if (_tabPageInfos != null)
            {
                _tabPageInfos = null;
            }

            // After TabPageManager, _tabControl is tabControl1, so this disposes the page's own
            // tab control.
            if (_tabControl != null)
            {
                _tabControl.Dispose();
                _tabControl = null;
            }
        }
        private void UserControl_Flow_Initialize()
        {
            //タブ１ページ目の初期設定
            tabControl1.SizeMode = TabSizeMode.Fixed;//タテタブの幅を固定
            // Fixed size mode gives every tab header this 60 by 130 size regardless of its text,
            // and owner draw leaves all painting to tabControl1_DrawItem.
            tabControl1.ItemSize = new Size(60, 130);//タテタブの大きさ調整
            tabControl1.DrawMode = TabDrawMode.OwnerDrawFixed; //ユーザーで自由に描画できるか
            tabControl1.DrawItem += new DrawItemEventHandler(this.tabControl1_DrawItem);//上記自由に描画してよいと定義したので関数へ

            Util.BSC(this.Button_Adjust_Brightness2);
            Util.BSC(this.Button_autoset_focas2);
            Util.BSC(this.button_aoutsetting);
            Util.BSC(this.button_aouttest);
            Util.BSC(this.Button_Adjust_Brightness_2m);
            Util.BSC(this.Button_Adjust_Brightness_3m);
            Util.BSC(this.Button_Adjust_Brightness_5m);
            Util.BSC(this.Button_autoset_focas_2m);
            Util.BSC(this.Button_autoset_focas_3m);
            Util.BSC(this.Button_autoset_focas_5m);
            Util.BSC(this.button_aoutsetting_m);
            Util.BSC(this.button_aouttest_m);

            // Restores the selection lost when the constructor cleared and refilled comboBox2's
            // items.
            comboBox2.SelectedIndex = 0;
            // Every control listed here has its wheel input swallowed by MouseWheel_Ban until
            // UserControl_Flow_close detaches it.
            this.Numeric_symbol_cellSize.MouseWheel += new MouseEventHandler(this.MouseWheel_Ban);
            this.Numeric_Symbol_Read_Dist.MouseWheel += new MouseEventHandler(this.MouseWheel_Ban);
            this.comboBox2.MouseWheel += new MouseEventHandler(this.MouseWheel_Ban);
            this.numericUpDown4.MouseWheel += new MouseEventHandler(this.MouseWheel_Ban);//キックバック値が右数十へ 
            this.numericUpDown5.MouseWheel += new MouseEventHandler(this.MouseWheel_Ban);
            this.ComboBox_Shutter.MouseWheel += new MouseEventHandler(this.MouseWheel_Ban);
            this.ComboBox_Shutter_2m.MouseWheel += new MouseEventHandler(this.MouseWheel_Ban);
            this.ComboBox_Shutter_3m.MouseWheel += new MouseEventHandler(this.MouseWheel_Ban);
            this.ComboBox_Shutter_5m.MouseWheel += new MouseEventHandler(this.MouseWheel_Ban);
            this.numericUpDown6.MouseWheel += new MouseEventHandler(this.MouseWheel_Ban);
            this.numericUpDown3.MouseWheel += new MouseEventHandler(this.MouseWheel_Ban);

        }
        /// <summary>
        /// フォーカスを再取得するメソッド
        /// </summary>
        public void data_Change(int chmode)
        {
            // Skips the whole reload while Loodflg is set; ReadFlg stays false from here until the
            // values are loaded and is set true just before Calc_Distance2.
            if (SingletonModel.Instance.Loodflg) return;
            SingletonModel.Instance.ReadFlg = false;
            DatabeseClass.Chk_object_N(ComboBox_Shutter, DatabeseClass.GetSTPSHUTTLIM());//1シャッタ値上限

            // The stored read distance is kept in Gdisk and applied again after Calc_Distance2, so
            // the control ends with the value read at the start.
            int Gdisk = DatabeseClass.GetFCSDIST();//読み取り距離[focscal]
            DatabeseClass.Chk_object_N(Numeric_Symbol_Read_Dist, DatabeseClass.GetFCSDIST());       //2読み取り距離対象物別

            DatabeseClass.Chk_object_N(numericUpDown4, DatabeseClass.GetSTPDECLIM());               //4シャッタ値下限

            // PQTX 0 turns grading off: checkBox1 is cleared, both grade selectors are disabled,
            // and a choice on radioButton3 or radioButton1 moves to radioButton2. Any other value
            // turns grading on and selects radioButton3.
            if (DatabeseClass.GetPQTX() == 0)
            {
                checkBox1.Checked = false;
                comboBox2.Enabled = false;
                comboBox3.Enabled = false;
                if (this.radioButton3.Checked)
                {
                    this.radioButton2.Checked = true;
                }
                if (this.radioButton1.Checked)
                {
                    this.radioButton2.Checked = true;
                }
            }
            else
            {
                checkBox1.Checked = true;
                comboBox2.Enabled = true;
                comboBox3.Enabled = true;
                this.radioButton3.Checked = true;
            }

            // The FCSRANGE1 check runs only while online; offline, the stored text below is used
            // as it is.
            if (!SingletonModel.Instance.offline)
            {
                FCSRANGE1_CHK(0);
            }

            string span = DatabeseClass.GetFCSRANGE1(1);
            double d;
            // TryParse leaves d at 0 on failure, so unreadable text falls to the default: "0.35"
            // gives 0.35, while "" gives 0.25, the bits {25,0,0,131072} being 25 at scale 2.
            double.TryParse(span, out d);
            Console.WriteLine("2023.12.28:GetFCSRANGE1(1):" + span);
            if ((decimal)d > 0) Numeric_symbol_cellSize.Value = (decimal)d;
            else Numeric_symbol_cellSize.Value = new decimal(new int[] { 25, 0, 0, 131072 });

            span = DatabeseClass.GetFCSRANGE1(2);
            double.TryParse(span, out d);
            Console.WriteLine("2023.12.28:GetFCSRANGE1(2):" + span);
            // Values below 1, including a failed parse, fall back to 3; for example, "0.5" gives 3
            // and "4" gives 4.
            if ((decimal)d >= 1) Numeric_ketsuzo2 = (decimal)d;
            else Numeric_ketsuzo2 = 3;

            
            if (SingletonModel.Instance.machinevisionmode == 1)
            {
                string span1 = DatabeseClass.GetFCSRANGE2(1);
                double d1;
                double.TryParse(span1, out d1);
                Console.WriteLine("2023.06.20:GetFCSRANGE2(1):" + span1);
                // The width is truncated to a whole number before assignment, so "150.7" sets 150;
                // zero, negative or unreadable text sets 100.
                if ((decimal)d1 > 0) Numeric_Blob_ShootRange_Width.Value = (int)d1;
                else Numeric_Blob_ShootRange_Width.Value = new decimal(new int[] { 100, 0, 0, 0 });
            }

            SingletonModel.Instance.ReadFlg = true;
            Calc_Distance2(1);     //　対象距離での測定幅計算
            DatabeseClass.Chk_object_N(Numeric_Symbol_Read_Dist, Gdisk);

            // Only chmode 0 calls clseditlist(0); any other mode leaves it untouched.
            if (chmode == 0) { DatabeseClass.clseditlist(0); }      //20190714 upd

            if (_main != null)
            {
                // The main window's Aout_waku_ONFF(true, true) is called only when activegamen is
                // 2 and _main is still set.
                if (SingletonModel.Instance.activegamen == 2) {
                    _main.Aout_waku_ONFF(true, true); 
                }
            }

            // gamen_m becomes 4 for any page after the first and 0 for the first page; for
            // example, SelectedIndex 2 gives 4.
            if (tabControl1.SelectedIndex > 0)
            {
                SingletonModel.Instance.gamen_m = 4;
            }
            else
            {
                SingletonModel.Instance.gamen_m = 0;
            }
            Console.WriteLine("2023.11.29:data_Change:--------------------------------------SingletonModel.Instance.gamen_m:" + SingletonModel.Instance.gamen_m.ToString());
            // getmode(0) runs only when NewVer is above 0; tab_SelectedIndexChanged is always
            // called last, after gamen_m has been set.
            if (SingletonModel.Instance.NewVer > 0)
            {
                getmode(0);
            }
            tab_SelectedIndexChanged();
        }

        private void MouseWheel_Ban(object sender, MouseEventArgs e)
        {
            // Only HandledMouseEventArgs can be marked handled; setting it makes the control
            // ignore the wheel, so scrolling over these controls does not change their value.
            if (e is HandledMouseEventArgs) ((HandledMouseEventArgs)e).Handled = true;
        }

        //カテゴリータブ上の目的のタブのバックカラーと文字をわかりやすくする
        private void tabControl1_DrawItem(object sender, DrawItemEventArgs e)
        {
            //上位置番号とテキストを取得
            string name = ((TabControl)sender).TabPages[e.Index].Text;
            // Tab texts "1" to "6" are keys replaced by display labels; any other text is drawn as
            // it is.
            Console.WriteLine("2023.11.20:tabControl1_DrawItem:(txt)" + name);
            switch (name)
            {
                case "1":
                    name = AlvaTro.Properties.Resources.msg_10_45;
                    break;
                case "2":
                    name = AlvaTro.Properties.Resources.msg_10_2;
                    break;
                case "3":
                    name = " " + AlvaTro.Properties.Resources.msg_10_46;
                    break;
                case "4":
                    name = " OCR";
                    break;
                case "5":
                    name = " ﾊﾟﾀｰﾝﾏｯﾁﾝｸﾞ設定";
                    break;
                case "6":
                    name = " エッジAI設定";
                    break;
                default:
                    break;
            }

            //選択されているか
            System.Drawing.Brush sentence, backcolor;
            // The selected tab draws black text on light yellow (255,229,116); the others draw
            // white on slate blue (91,113,154).
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                sentence = Brushes.Black;
                backcolor = new SolidBrush(Color.FromArgb(255, 229, 116));
            }
            else
            {
                sentence = Brushes.White;
                backcolor = new SolidBrush(Color.FromArgb(91, 113, 154));
            }

            //文字列の縦位置中央寄せ
            StringFormat sf = new StringFormat();
            // This local sf shadows the field of the same name; text is left-aligned and
            // vertically centred within the tab bounds.
            sf.Alignment = StringAlignment.Near;
            sf.LineAlignment = StringAlignment.Center;

            //background
            e.Graphics.FillRectangle(backcolor, e.Bounds);

            //テキストセット
            e.Graphics.DrawString(name, e.Font, sentence, e.Bounds, sf);

        }

        /// <summary>
        /// 画面： 監視画面(カメラ画面) ；作業②　設定画面
        /// 事項： 
        /// </summary>
        //機能 :全ページ共通の画面を制御する  一部ページは他の制御もある

        public void Change_Tab_Index(int num)
        {
            // Setting SelectedIndex also raises tabControl1's SelectedIndexChanged event, as a
            // click on the tab would.
            tabControl1.SelectedIndex = num;
        }

        //画面上の設定項目の有効・無効を切り替える
        private void gamen_loc(bool flg)
        {
            // flg true enables and false locks the editing controls together, with the exceptions
            // handled below.
            this.Numeric_symbol_cellSize.Enabled = flg;
            checkBox_TOF.Enabled = flg;
            // While TOF is checked, the read distance stays disabled even when flg is true.
            if (checkBox_TOF.Checked)
            {
                this.Numeric_Symbol_Read_Dist.Enabled = false;
            }
            else
            {
                this.Numeric_Symbol_Read_Dist.Enabled = flg;
            }
            // comboBox2 follows flg only while checkBox1 is checked; otherwise it stays disabled.
            if (!checkBox1.Checked)
            {
                this.comboBox2.Enabled = false;
            }
            else
            {
                this.comboBox2.Enabled = flg;
            }

            this.numericUpDown4.Enabled = flg;
            this.numericUpDown5.Enabled = flg;
            this.checkBox1.Enabled = flg;

            // button6 is enabled only when comboBox4 has entries, so it stays disabled on an empty
            // list even with flg true.
            if (this.comboBox4.Items.Count > 0)
            {
                this.button6.Enabled = flg;
            }
            else
            {
                this.button6.Enabled = false;
            }
            this.Button_Roi_Setting_m.Enabled = flg;
            this.ComboBox_Shutter.Enabled = flg;
            this.Button_Shutter_Calc.Enabled = flg;
            this.button_FLASH.Enabled = flg;
            this.ComboBox_Shutter_2m.Enabled = flg;
            this.ComboBox_Shutter_3m.Enabled = flg;
            this.ComboBox_Shutter_5m.Enabled = flg;
            this.numericUpDown6.Enabled = flg;
            this.numericUpDown3.Enabled = flg;
            this.numericUpDown8.Enabled = flg;
            this.comboBox4.Enabled = flg;

            this.Help_roi_m.Enabled = flg;
            this.groupBox6.Enabled = flg;
            this.button4.Enabled = flg;

            // These panels are toggled only in machinevisionmode 1; in other modes they keep their
            // current state.
            if (SingletonModel.Instance.machinevisionmode == 1)
            {   //追加機能はパターンマッチング用メニューのみ実装
                panel8.Enabled = flg;
                panel14.Enabled = flg;
                panel17.Enabled = flg;

                panel11.Enabled = flg;
                panel10.Enabled = flg;
                panel16.Enabled = flg;

                panel25.Enabled = flg;
                panel26.Enabled = flg;

                panel18.Enabled = flg;
            }
            this.cheng_bulobuemode.Enabled = flg;
            this.cheng_sinbolemode.Enabled = flg;
            this.checkBox_Symbol_Current_Focus_Using.Enabled = flg;
            this.checkBox_Blob_Current_Focus_Using.Enabled = flg;
            this.checkBox_Ocr_Current_Focus_Using.Enabled = flg;
            this.Studybutton1.Enabled = flg;
            this.button_aouttest_5m.Enabled = flg;
            this.button_save_5m.Enabled = flg;
            this.panel49.Enabled = flg;
            this.panel48.Enabled = flg;
            this.panel50.Enabled = flg;
        }
    }
}
