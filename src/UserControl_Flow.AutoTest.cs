/*
 * Runs the inspection tests for symbol reading, object count, OCR and pattern matching or edge AI.
 * Each test button sets SingletonModel.Instance.TESTmode, sends any preparing commands to the
 * reader, and calls aouttest_main. aouttest_main locks tabControl1 and panel9, resets the test
 * counters, and asks the main window to start. The main window then reports each result through
 * aoutsetting_test. After the last result that method posts Aout_TEST_OFF and AutoTestOff back to
 * the UI thread. The test_* counters are shared state and are valid only between aouttest_main and
 * AutoTestOff.
 */
using System;
using System.Windows.Forms;

namespace AlvaTro
{
    public partial class UserControl_Flow : UserControl
    {
        private const int MAX_ROI = 20;         //最大領域数(pos_x1[20,99])
        private const int MAX_DEFECTS = 99;     //1領域の最大検出数

        private MainWindow _main;
        private UserControl_Reader_Settings _uc_reader_settings;
        private UserControl_Additional_Info _uc_additional_info;
        private TabControl _tabControl;
        private TabPageInfo[] _tabPageInfos;

        private bool Flag_Aout = false;         //自動調整・テスト実行中
        private bool Flag_umu = false;          //個数検査の領域設定中
        private bool led_msg = false;           //明るさ確認メッセージを再表示しない
        private int memtbl = 0;                 //領域設定で選んだテーブル
        private int memroi = 0;                 //領域設定で選んだ領域
        private int m_SelectedIndex = 0;        //ReaderClassの画像前処理記憶の行
        private byte[] srcData;                 //8bit画像データ
        private int svpm1, svpm2, svpm3, svpm4; //基準画像登録中に退避したSTPROISIZE

        private bool is_window_roi_m_displayed = false;
        private bool is_window_selection_displayed = false;
        private bool is_window_simulation_displayed = false;
        private Window_ROI_M window_roi_m;
        private Window_Selection window_selection;
        private Window_Simulation window_simulation;

        private int test_max = 0;               //テスト回数
        private int test_cnt = 0;               //テスト済み回数
        private int test_res = 0;               //受け取った結果の数
        private int test_ok = 0;                //OKの数

        /// <summary>
        /// テスト開始　mode(TESTmode) 1:シンボル 2:個数検査 3:OCR 4:パターンマッチング
        /// </summary>
        private void aouttest_main(int mode)
        {
            if (SingletonModel.Instance.offline)
            {
                if (_main != null) { _main.Set_offline(true, 1); }
                AutoTestOff(mode);
                return;
            }
            Flag_Aout = true;
            // Multi-area symbol reading (index 1) takes its count from numericUpDown3 on panel12.
            // Every other mode uses numericUpDown5 on panel9. Both are limited to 1–100.
            test_max = (int)((mode == 1 && cheng_sinbolemode.SelectedIndex == 1) ? numericUpDown3.Value : numericUpDown5.Value);
            test_cnt = 0;
            test_res = 0;
            test_ok = 0;
            // Locks the tabs and the save panel so the mode and settings cannot change while
            // results arrive.
            tabControl1.Enabled = false;
            panel9.Enabled = false;
            if (SingletonModel.Instance._poptext != null) { _main.popMessageclose(); }
            if (SingletonModel.Instance.NewVer > 0) { _main.Aout_Cheng_Tab(0); }
            // Symbol reading passes 0. Count, OCR and pattern tests pass their mode number 2–4.
            _main.Aout_TEST_ON(test_max, (mode > 1) ? mode : 0);
        }

        /// <summary>
        /// テスト終了(AutoTestOffイベント、最終回の結果)　画面を操作できる状態に戻す
        /// </summary>
        public void AutoTestOff(int mode)
        {
            Flag_Aout = Flag_umu;   //個数検査の領域設定中はタブ移動禁止のまま
            tabControl1.Enabled = true;
            panel9.Enabled = true;
            button_aouttest_5m.Enabled = true;
            if (mode == 2 && Flag_umu) { _main.Aout_UMU_ON(false); }
            PlatformInvoke.RemovePeekMessage();
        }

        /// <summary>
        /// テスト結果(1回分)　全て0はテストの中断
        /// </summary>
        public void aoutsetting_test(int count, int count2, int okng, int time, int gred, int cont, int cori, string strocr = "")
        {
            // Both counts zero means the test was interrupted, so this returns before any counter
            // changes and skips the end-of-test path.
            if (count == 0 && count2 == 0) { return; }
            int mode = SingletonModel.Instance.TESTmode;
            //シンボルは読み取り回数、個数検査・OCR・パターンマッチングは1回ごとに通知される
            test_cnt = (mode > 1) ? test_cnt + 1 : count;
            test_res++;
            if (okng == 1) { test_ok++; }

            // After 3 of 10 runs with 2 passes, the message reads "テスト 3/10  OK 2/3".
            string msg = string.Format("テスト {0}/{1}  OK {2}/{3}", test_cnt, test_max, test_ok, test_res);
            if (mode == 1) { msg += string.Format("\n読取時間 {0}ms  グレード {1}  コントラスト {2}  訂正 {3}", time, gred, cont, cori); }
            else if (mode == 3) { msg += "\n" + strocr; }
            else { msg += string.Format("\n検出数 {0} (設定 {1})", cont, cori); }
            _main.popMessage(msg, false, 10);

            // Uses >= rather than ==, so a symbol count that jumps past test_max still ends the
            // test.
            if (test_cnt >= test_max)
            {
                //読み取りスレッドの呼び出し中なので、戻ってから終了する
                BeginInvoke(new Action(() =>
                {
                    _main.Aout_TEST_OFF();
                    AutoTestOff(mode);
                }));
            }
        }

        /// <summary>
        /// 位置補正枠(no 0:1つ目 1:2つ目)の表示 dsp 0:OFF 1:ON
        /// </summary>
        private void bukapwakudsp(int no, int dsp)
        {
            ((no == 0) ? alignment_checkBox1 : alignment_checkBox2).Checked = (dsp != 0);
            // The frame display stays on while either alignment box is checked.
            DatabeseClass.Frame_alignment(alignment_checkBox1.Checked || alignment_checkBox2.Checked, DatabeseClass.m_waku);
        }

        private void button_aouttest_Click(object sender, EventArgs e)
        {
            SingletonModel.Instance.TESTmode = 1;
            // Starts a symbol-reading test; the multi-area button below follows the same path.
            aouttest_main(1);
        }

        private void button_aouttest_m_Click(object sender, EventArgs e)
        {
            SingletonModel.Instance.TESTmode = 1;
            aouttest_main(1);
        }

        private void button_aouttest_3m_Click(object sender, EventArgs e)
        {
            //画面の上下限値を送ってから検査する
            try
            {
                // If the limits cannot be sent, the reader goes offline and no test starts.
                umu_setblg();
            }
            catch (CommandSendException)
            {
                EventProxy.CallSetOfflineEvent(true, 0);
                return;
            }
            SingletonModel.Instance.TESTmode = 2;
            aouttest_main(2);
        }

        private void button_aouttest_4m_Click(object sender, EventArgs e)
        {
            ocr_setdat();
            SingletonModel.Instance.TESTmode = 3;
            aouttest_main(3);
        }

        private void button_aouttest_6m_Click(object sender, EventArgs e)
        {
            //エッジAIはパターンマッチングのAIモード(RPM0MODE=1)で検査する
            try
            {
                // Sets pattern model 0 to mode 1 both locally and on the reader before sending the
                // matching settings, so the test runs in that mode.
                DatabeseClass.SetRPMMODE(0, 1);
                ReaderClass.Commandsend("RPM0MODE=1", 5000, "", "");
                pm_datset();
            }
            catch (CommandSendException)
            {
                EventProxy.CallSetOfflineEvent(true, 0);
                return;
            }
            SingletonModel.Instance.TESTmode = 4;
            aouttest_main(4);
        }

        /// <summary>
        /// エッジAIの基準画像登録
        /// </summary>
        private void Studybutton2_Click(object sender, EventArgs e)
        {
            // Does nothing while offline, without a message.
            if (SingletonModel.Instance.offline) { return; }
            // Disables the control and pumps messages so the processing popup paints before the
            // blocking registration call.
            base.Enabled = false;
            _main.popMessage(Properties.Resources.msg_processing, true, 10);
            Application.DoEvents();
            try
            {
                DatabeseClass.SetRPMMODE(0, 1);
                ReaderClass.Commandsend("RPM0MODE=1", 5000, "", "");
                // Waits up to 60000 ms. The reply counts as success only if it contains
                // REGISTERED; the regex has no special characters, so this is a plain substring
                // test.
                string buf = ReaderClass.Commandsend("G5=0", 60000, "REGISTERED", "FAILED");
                Console.WriteLine("G5=0:" + buf);
                if (SingletonModel.Instance._poptext != null) { _main.popMessageclose(); }
                bool ok = System.Text.RegularExpressions.Regex.IsMatch(buf, "REGISTERED");
                _main.popMessage(ok ? Properties.Resources.msg_9_12 : Properties.Resources.msg_9_13, false, 10);
            }
            catch (CommandSendException)
            {
                EventProxy.CallSetOfflineEvent(true, 0);
            }
            finally
            {
                // Runs whether registration succeeded, failed or threw, so the control is always
                // re-enabled.
                Application.DoEvents();
                base.Enabled = true;
                PlatformInvoke.RemovePeekMessage();
            }
        }

        /// <summary>
        /// エッジAIの設定をリーダに保存する
        /// </summary>
        private void button_save_6m_Click(object sender, EventArgs e)
        {
            tabControl1.Enabled = false;
            button_save_6m.Enabled = false;
            _main.popMessage(Properties.Resources.msg_processing, true, 10);
            Application.DoEvents();
            try
            {
                // Sends WSETS with the reader's default timeout and logs the reply, then reloads
                // the settings through Settings_Data(0).
                string rr = ReaderClass.Commandsend("WSETS", ReaderClass.TimeOut, "WRITE OK", "");
                DatabeseClass.WriteMSG("設定保存:" + rr, 0);
                _main.Settings_Data(0);
            }
            catch (CommandSendException)
            {
                Utils.ConsoleLog("設定保存失敗");
                EventProxy.CallSetOfflineEvent(true, 0);
            }
            finally
            {
                // Closes the popup in finally, so it also goes away when the save fails.
                if (SingletonModel.Instance._poptext != null) { _main.popMessageclose(); }
                Application.DoEvents();
                button_save_6m.Enabled = true;
                tabControl1.Enabled = true;
                PlatformInvoke.RemovePeekMessage();
            }
        }

        /// <summary>
        /// セルサイズから読み取り範囲を計算し直す
        /// </summary>
        private void Button_Shutter_Calc_Click(object sender, EventArgs e)
        {
            Calc_Distance2(0);
        }

        /// <summary>
        /// 今の明るさ設定で1枚撮影して確認する
        /// </summary>
        private void button_FLASH_Click(object sender, EventArgs e)
        {
            // While offline, this only shows the offline state and takes no image.
            if (SingletonModel.Instance.offline)
            {
                if (_main != null) { _main.Set_offline(true, 1); }
                return;
            }
            _main.Get_Imageo1_main(1, 1, 0);
        }

        private void button4_Click(object sender, EventArgs e)
        {
            try
            {
                // Saving goes through the main window; a send failure takes the application
                // offline.
                _main.Send_WSETS();
            }
            catch (CommandSendException)
            {
                EventProxy.CallSetOfflineEvent(true, 0);
            }
        }
    }
}
