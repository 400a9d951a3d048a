/*
 * Keeps the ROI labels and run controls of the image display in step with inspection state.
 * settabdataroi fills the ROI_S labels from DatabeseClass.GetROISET through Chk_ROI_N. It then
 * works out which ROIs are on from the table's GetTBLROINO string, stores that in
 * SingletonModel.Instance.Roi_set, and writes OK/NG from ReaderClass.m_jdg into the ROI_B labels
 * through Set_ROI_N. Button_Continue_Click toggles continuous reading on Flag_Reading, calling
 * Button_Single_set to disable or re-enable the other controls around StartThread and EndThread.
 * Chk_Point gives the smallest of four ReaderClass offsets, capped to an upper limit.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AlvaTro
{
    public partial class UserControl_ImageDisplay : UserControl
    {
        /// <summary>
        /// Returns the minimum of the four ReaderClass offsets at [st1, st2]: the m_pmofcX arrays
        /// when mode is 0, the m_pmofcY arrays for any other mode. The minimum is then capped so
        /// that adding the resize zone size stays within 2448 (X) or 2048 (Y). For example, X
        /// values 300, 120, 250 and 180 give 120; with m_resizeZoneSize 100, a minimum of 2400
        /// becomes 2348. st1 and st2 must be valid indices into all four arrays.
        /// </summary>
        public int Chk_Point(int mode, int st1, int st2)
        {
            int k = 0;

            if (mode == 0)
            {
                k = ReaderClass.m_pmofcX1[st1, st2];
                // Each comparison keeps the smaller value, so k ends as the minimum whichever
                // array holds it.
                if(k>ReaderClass.m_pmofcX2[st1, st2])
                { k= ReaderClass.m_pmofcX2[st1, st2]; }
                if (k > ReaderClass.m_pmofcX3[st1, st2])
                { k = ReaderClass.m_pmofcX3[st1, st2]; }
                if (k > ReaderClass.m_pmofcX4[st1, st2])
                { k = ReaderClass.m_pmofcX4[st1, st2]; }
                if(k+ m_resizeZoneSize > 2448) { k = 2448- m_resizeZoneSize; }
                Console.WriteLine("2023.11.21:PM検査の場合:文字表示開始X:" + k.ToString());
            }
            else
            {
                k = ReaderClass.m_pmofcY1[st1, st2];
                if (k > ReaderClass.m_pmofcY2[st1, st2])
                { k= ReaderClass.m_pmofcY2[st1, st2]; }
                if (k > ReaderClass.m_pmofcY3[st1, st2])
                { k = ReaderClass.m_pmofcY3[st1, st2]; }
                if (k > ReaderClass.m_pmofcY4[st1, st2])
                { k = ReaderClass.m_pmofcY4[st1, st2]; }
                if (k + m_resizeZoneSize2 > 2048) { k = 2048 - m_resizeZoneSize2; }
                Console.WriteLine("2023.11.21:PM検査の場合:文字表示開始Y:" + k.ToString());
            }

            return k;
        }

        /// <summary>
        /// Writes the display name of an ROI setting code into sender, but only when sender's type
        /// is exactly Label. The check uses Equals on the type, so a subclass of Label is ignored
        /// and nothing changes. Codes 2 and 4 get fixed texts and 3 gets resource itm_0_14. Every
        /// other value, including 0 and negatives, falls back to itm_0_12.
        /// </summary>
        public void Chk_ROI_N(object sender, int chk)
        {
            if (sender.GetType().Equals(typeof(Label)))
            {
                if (chk == 2)
                { ((Label)sender).Text = "ブロブ解析"; }
                else if (chk == 3)
                { ((Label)sender).Text = Properties.Resources.itm_0_14; }
                else if (chk == 4)
                { ((Label)sender).Text = "パターンマッチング"; }
                else
                { ((Label)sender).Text = Properties.Resources.itm_0_12; }
            }
        }

        /// <summary>
        /// Shows OKNG as the text of result label ROI_B{i}: blue when it is exactly "OK", red for
        /// anything else, including "NG" or an empty string. An i outside 1 to 20 matches no
        /// branch, so nothing changes. settabdataroi calls this only for ROIs whose Roi_set entry
        /// is 1.
        /// </summary>
        public void Set_ROI_N(int i, string OKNG)
        {
            Color colo = Color.Red;
            if (OKNG == "OK")
            {
                colo = Color.Blue;
            }
            else
            {
                colo = Color.Red;
            }

            if (i == 1)
            {
                ROI_B1.Text = OKNG;
                ROI_B1.ForeColor = colo;
            }
            if (i == 2)
            {
                ROI_B2.Text = OKNG;
                ROI_B2.ForeColor = colo;
            }
            if (i == 3)
            {
                ROI_B3.Text = OKNG;
                ROI_B3.ForeColor = colo;
            }
            if (i == 4)
            {
                ROI_B4.Text = OKNG;
                ROI_B4.ForeColor = colo;
            }
            if (i == 5)
            {
                ROI_B5.Text = OKNG;
                ROI_B5.ForeColor = colo;
            }
            if (i == 6)
            {
                ROI_B6.Text = OKNG;
                ROI_B6.ForeColor = colo;
            }
            if (i == 7)
            {
                ROI_B7.Text = OKNG;
                ROI_B7.ForeColor = colo;
            }
            if (i == 8)
            {
                ROI_B8.Text = OKNG;
                ROI_B8.ForeColor = colo;
            }
            if (i == 9)
            {
                ROI_B9.Text = OKNG;
                ROI_B9.ForeColor = colo;
            }
            if (i == 10)
            {
                ROI_B10.Text = OKNG;
                ROI_B10.ForeColor = colo;
            }
            if (i == 11)
            {
                ROI_B11.Text = OKNG;
                ROI_B11.ForeColor = colo;
            }
            if (i == 12)
            {
                ROI_B12.Text = OKNG;
                ROI_B12.ForeColor = colo;
            }
            if (i == 13)
            {
                ROI_B13.Text = OKNG;
                ROI_B13.ForeColor = colo;
            }
            if (i == 14)
            {
                ROI_B14.Text = OKNG;
                ROI_B14.ForeColor = colo;
            }
            if (i == 15)
            {
                ROI_B15.Text = OKNG;
                ROI_B15.ForeColor = colo;
            }
            if (i == 16)
            {
                ROI_B16.Text = OKNG;
                ROI_B16.ForeColor = colo;
            }
            if (i == 17)
            {
                ROI_B17.Text = OKNG;
                ROI_B17.ForeColor = colo;
            }
            if (i == 18)
            {
                ROI_B18.Text = OKNG;
                ROI_B18.ForeColor = colo;
            }
            if (i == 19)
            {
                ROI_B19.Text = OKNG;
                ROI_B19.ForeColor = colo;
            }
            if (i == 20)
            {
                ROI_B20.Text = OKNG;
                ROI_B20.ForeColor = colo;
            }
        }

        /// <summary>
        /// Refreshes the ROI table for table number tbno in three passes. First, every ROI_S label
        /// is reset to "-" and, when tbno is above 0, relabelled from GetROISET. Next, the table's
        /// ROI number string decides which ROIs are on; the ROI_S label of each ROI that is off is
        /// cleared and every ROI_B label is reset. Last, judgement results are written for the ROIs
        /// that are on. With tbno of 0 or less, only the labels are reset and Roi_set keeps its
        /// previous values.
        /// </summary>
        public void settabdataroi(int tbno)
        {
            // Layout of the panel is suspended until the end, so the forty label updates cause one
            // relayout instead of many; the ResumeLayout at the end must stay paired with this
            // call.
            tableLayoutPanel10.SuspendLayout();

            // Starting from "-" means ROIs beyond MaxRoi, or all ROIs when no table is selected,
            // show no stale setting name.
            ROI_S1.Text = "-"; ROI_S2.Text = "-"; ROI_S3.Text = "-"; ROI_S4.Text = "-";
            ROI_S5.Text = "-"; ROI_S6.Text = "-"; ROI_S7.Text = "-"; ROI_S8.Text = "-";
            ROI_S9.Text = "-"; ROI_S10.Text = "-"; ROI_S11.Text = "-"; ROI_S12.Text = "-";
            ROI_S13.Text = "-"; ROI_S14.Text = "-"; ROI_S15.Text = "-"; ROI_S16.Text = "-";
            ROI_S17.Text = "-"; ROI_S18.Text = "-"; ROI_S19.Text = "-"; ROI_S20.Text = "-";

            //数値を検査の文字へ
            if (tbno > 0)
            {//テーブル選択有の場合
                int chk;
                // The if chain maps i to its ROI_S label; an index above 20 matches no label and
                // only costs a GetROISET call.
                for (int i = 1; i <= SingletonModel.Instance.MaxRoi; i++)
                {
                    chk = DatabeseClass.GetROISET(i);
                    if (i == 1) { Chk_ROI_N(ROI_S1, chk); }
                    if (i == 2) { Chk_ROI_N(ROI_S2, chk); }
                    if (i == 3) { Chk_ROI_N(ROI_S3, chk); }
                    if (i == 4) { Chk_ROI_N(ROI_S4, chk); }
                    if (i == 5) { Chk_ROI_N(ROI_S5, chk); }
                    if (i == 6) { Chk_ROI_N(ROI_S6, chk); }
                    if (i == 7) { Chk_ROI_N(ROI_S7, chk); }
                    if (i == 8) { Chk_ROI_N(ROI_S8, chk); }
                    if (i == 9) { Chk_ROI_N(ROI_S9, chk); }
                    if (i == 10) { Chk_ROI_N(ROI_S10, chk); }
                    if (i == 11) { Chk_ROI_N(ROI_S11, chk); }
                    if (i == 12) { Chk_ROI_N(ROI_S12, chk); }
                    if (i == 13) { Chk_ROI_N(ROI_S13, chk); }
                    if (i == 14) { Chk_ROI_N(ROI_S14, chk); }
                    if (i == 15) { Chk_ROI_N(ROI_S15, chk); }
                    if (i == 16) { Chk_ROI_N(ROI_S16, chk); }
                    if (i == 17) { Chk_ROI_N(ROI_S17, chk); }
                    if (i == 18) { Chk_ROI_N(ROI_S18, chk); }
                    if (i == 19) { Chk_ROI_N(ROI_S19, chk); }
                    if (i == 20) { Chk_ROI_N(ROI_S20, chk); }
                }
            }

            if (tbno > 0)
            {//テーブル選択有の場合
                // The table's ROI list comes back as one string and is searched by substring, not
                // parsed. Two-digit numbers 10 to 20 are checked first and cut out when found, so
                // their digits cannot later satisfy the single-digit searches. For example,
                // "1,3,12" loses "12", leaves "1,3," and turns on ROIs 1, 3 and 12 but not 2. Only
                // the first occurrence of each number is removed.
                string str = DatabeseClass.GetTBLROINO(tbno);
                Console.WriteLine("2023.05.23:GetTBLROINO(tbno):" + str);

                int in1 = str.IndexOf("10");
                if (in1 >= 0)
                {
                    str = str.Remove(in1, 2);
                    // Roi_set is zero-based, so ROI n is stored at index n - 1; here ROI 10 goes
                    // to index 9.
                    SingletonModel.Instance.Roi_set[9] = 1;
                }
                else
                {
                    // An ROI that is off gets "-" in its setting label even if GetROISET named it
                    // in the first pass.
                    ROI_S10.Text = "-";
                    SingletonModel.Instance.Roi_set[9] = 0;
                }
                // The result label is reset whether or not the ROI is on; the final pass rewrites
                // it only for ROIs that are on.
                ROI_B10.Text = "-"; ROI_B10.ForeColor = SystemColors.ControlText;

                in1 = str.IndexOf("11");
                if (in1 >= 0)
                {
                    str = str.Remove(in1, 2);
                    SingletonModel.Instance.Roi_set[10] = 1;
                }
                else
                {
                    ROI_S11.Text = "-";
                    SingletonModel.Instance.Roi_set[10] = 0;
                }
                ROI_B11.Text = "-"; ROI_B11.ForeColor = SystemColors.ControlText;

                in1 = str.IndexOf("12");
                if (in1 >= 0)
                {
                    str = str.Remove(in1, 2);
                    SingletonModel.Instance.Roi_set[11] = 1;
                }
                else
                {
                    ROI_S12.Text = "-";
                    SingletonModel.Instance.Roi_set[11] = 0;
                }
                ROI_B12.Text = "-"; ROI_B12.ForeColor = SystemColors.ControlText;

                in1 = str.IndexOf("13");
                if (in1 >= 0)
                {
                    str = str.Remove(in1, 2);
                    SingletonModel.Instance.Roi_set[12] = 1;
                }
                else
                {
                    ROI_S13.Text = "-";
                    SingletonModel.Instance.Roi_set[12] = 0;
                }
                ROI_B13.Text = "-"; ROI_B13.ForeColor = SystemColors.ControlText;

                in1 = str.IndexOf("14");
                if (in1 >= 0)
                {
                    str = str.Remove(in1, 2);
                    SingletonModel.Instance.Roi_set[13] = 1;
                }
                else
                {
                    ROI_S14.Text = "-";
                    SingletonModel.Instance.Roi_set[13] = 0;
                }
                ROI_B14.Text = "-"; ROI_B14.ForeColor = SystemColors.ControlText;

                in1 = str.IndexOf("15");
                if (in1 >= 0)
                {
                    str = str.Remove(in1, 2);
                    SingletonModel.Instance.Roi_set[14] = 1;
                }
                else
                {
                    ROI_S15.Text = "-";
                    SingletonModel.Instance.Roi_set[14] = 0;
                }
                ROI_B15.Text = "-"; ROI_B15.ForeColor = SystemColors.ControlText;

                in1 = str.IndexOf("16");
                if (in1 >= 0)
                {
                    str = str.Remove(in1, 2);
                    SingletonModel.Instance.Roi_set[15] = 1;
                }
                else
                {
                    ROI_S16.Text = "-";
                    SingletonModel.Instance.Roi_set[15] = 0;
                }
                ROI_B16.Text = "-"; ROI_B16.ForeColor = SystemColors.ControlText;

                in1 = str.IndexOf("17");
                if (in1 >= 0)
                {
                    str = str.Remove(in1, 2);
                    SingletonModel.Instance.Roi_set[16] = 1;
                }
                else
                {
                    ROI_S17.Text = "-";
                    SingletonModel.Instance.Roi_set[16] = 0;
                }
                ROI_B17.Text = "-"; ROI_B17.ForeColor = SystemColors.ControlText;

                in1 = str.IndexOf("18");
                if (in1 >= 0)
                {
                    str = str.Remove(in1, 2);
                    SingletonModel.Instance.Roi_set[17] = 1;
                }
                else
                {
                    ROI_S18.Text = "-";
                    SingletonModel.Instance.Roi_set[17] = 0;
                }
                ROI_B18.Text = "-"; ROI_B18.ForeColor = SystemColors.ControlText;

                in1 = str.IndexOf("19");
                if (in1 >= 0)
                {
                    str = str.Remove(in1, 2);
                    SingletonModel.Instance.Roi_set[18] = 1;
                }
                else
                {
                    ROI_S19.Text = "-";
                    SingletonModel.Instance.Roi_set[18] = 0;
                }
                ROI_B19.Text = "-"; ROI_B19.ForeColor = SystemColors.ControlText;

                in1 = str.IndexOf("20");
                if (in1 >= 0)
                {
                    str = str.Remove(in1, 2);
                    SingletonModel.Instance.Roi_set[19] = 1;
                }
                else
                {
                    ROI_S20.Text = "-";
                    SingletonModel.Instance.Roi_set[19] = 0;
                }
                ROI_B20.Text = "-"; ROI_B20.ForeColor = SystemColors.ControlText;

                // Single digits are not removed after matching, because no later search depends on
                // them; the two-digit numbers found earlier are already gone from str.
                in1 = str.IndexOf("1");
                if (in1 >= 0)
                {
                    SingletonModel.Instance.Roi_set[0] = 1;
                }
                else
                {
                    ROI_S1.Text = "-";
                    SingletonModel.Instance.Roi_set[0] = 0;
                }
                ROI_B1.Text = "-"; ROI_B1.ForeColor = SystemColors.ControlText;

                in1 = str.IndexOf("2");
                if (in1 >= 0)
                {
                    SingletonModel.Instance.Roi_set[1] = 1;
                }
                else
                {
                    ROI_S2.Text = "-";
                    SingletonModel.Instance.Roi_set[1] = 0;
                }
                ROI_B2.Text = "-"; ROI_B2.ForeColor = SystemColors.ControlText;

                in1 = str.IndexOf("3");
                if (in1 >= 0)
                {
                    SingletonModel.Instance.Roi_set[2] = 1;
                }
                else
                {
                    ROI_S3.Text = "-";
                    SingletonModel.Instance.Roi_set[2] = 0;
                }
                ROI_B3.Text = "-"; ROI_B3.ForeColor = SystemColors.ControlText;

                in1 = str.IndexOf("4");
                if (in1 >= 0)
                {
                    SingletonModel.Instance.Roi_set[3] = 1;
                }
                else
                {
                    ROI_S4.Text = "-";
                    SingletonModel.Instance.Roi_set[3] = 0;
                }
                ROI_B4.Text = "-"; ROI_B4.ForeColor = SystemColors.ControlText;

                in1 = str.IndexOf("5");
                if (in1 >= 0)
                {
                    SingletonModel.Instance.Roi_set[4] = 1;
                }
                else
                {
                    ROI_S5.Text = "-";
                    SingletonModel.Instance.Roi_set[4] = 0;
                }
                ROI_B5.Text = "-"; ROI_B5.ForeColor = SystemColors.ControlText;

                in1 = str.IndexOf("6");
                if (in1 >= 0)
                {
                    SingletonModel.Instance.Roi_set[5] = 1;
                }
                else
                {
                    ROI_S6.Text = "-";
                    SingletonModel.Instance.Roi_set[5] = 0;
                }
                ROI_B6.Text = "-"; ROI_B6.ForeColor = SystemColors.ControlText;

                in1 = str.IndexOf("7");
                if (in1 >= 0)
                {
                    SingletonModel.Instance.Roi_set[6] = 1;
                }
                else
                {
                    ROI_S7.Text = "-";
                    SingletonModel.Instance.Roi_set[6] = 0;
                }
                ROI_B7.Text = "-"; ROI_B7.ForeColor = SystemColors.ControlText;

                in1 = str.IndexOf("8");
                if (in1 >= 0)
                {
                    SingletonModel.Instance.Roi_set[7] = 1;
                }
                else
                {
                    ROI_S8.Text = "-";
                    SingletonModel.Instance.Roi_set[7] = 0;
                }
                ROI_B8.Text = "-"; ROI_B8.ForeColor = SystemColors.ControlText;

                in1 = str.IndexOf("9");
                if (in1 >= 0)
                {
                    SingletonModel.Instance.Roi_set[8] = 1;
                }
                else
                {
                    ROI_S9.Text = "-";
                    SingletonModel.Instance.Roi_set[8] = 0;
                }
                ROI_B9.Text = "-"; ROI_B9.ForeColor = SystemColors.ControlText;
            }
            else
            {//テーブル選択無しの場合
                // Without a table, every result label returns to "-" with the default text colour,
                // and Roi_set is left unchanged.
                ROI_B10.Text = "-"; ROI_B10.ForeColor = SystemColors.ControlText;
                ROI_B11.Text = "-"; ROI_B11.ForeColor = SystemColors.ControlText;
                ROI_B12.Text = "-"; ROI_B12.ForeColor = SystemColors.ControlText;
                ROI_B13.Text = "-"; ROI_B13.ForeColor = SystemColors.ControlText;
                ROI_B14.Text = "-"; ROI_B14.ForeColor = SystemColors.ControlText;
                ROI_B15.Text = "-"; ROI_B15.ForeColor = SystemColors.ControlText;
                ROI_B16.Text = "-"; ROI_B16.ForeColor = SystemColors.ControlText;
                ROI_B17.Text = "-"; ROI_B17.ForeColor = SystemColors.ControlText;
                ROI_B18.Text = "-"; ROI_B18.ForeColor = SystemColors.ControlText;
                ROI_B19.Text = "-"; ROI_B19.ForeColor = SystemColors.ControlText;
                ROI_B20.Text = "-"; ROI_B20.ForeColor = SystemColors.ControlText;
                ROI_B1.Text = "-"; ROI_B1.ForeColor = SystemColors.ControlText;
                ROI_B2.Text = "-"; ROI_B2.ForeColor = SystemColors.ControlText;
                ROI_B3.Text = "-"; ROI_B3.ForeColor = SystemColors.ControlText;
                ROI_B4.Text = "-"; ROI_B4.ForeColor = SystemColors.ControlText;
                ROI_B5.Text = "-"; ROI_B5.ForeColor = SystemColors.ControlText;
                ROI_B6.Text = "-"; ROI_B6.ForeColor = SystemColors.ControlText;
                ROI_B7.Text = "-"; ROI_B7.ForeColor = SystemColors.ControlText;
                ROI_B8.Text = "-"; ROI_B8.ForeColor = SystemColors.ControlText;
                ROI_B9.Text = "-"; ROI_B9.ForeColor = SystemColors.ControlText;
            }

            if (tbno > 0)
            {
                // ReaderClass.m_jdg is read at index i, one-based, while Roi_set uses i - 1; a
                // judgement of 0 shows NG and any other value shows OK.
                for (int i = 1; i <= SingletonModel.Instance.MaxRoi; i++)
                {
                    if (SingletonModel.Instance.Roi_set[i - 1] == 1)
                    {//検査ONなら
                        string dat_s = ReaderClass.m_jdg[i] == 0 ? "NG" : "OK";
                        Set_ROI_N(i, dat_s);
                    }
                }
            }

            tableLayoutPanel10.ResumeLayout();
        }

        /// <summary>
        /// Enables (setd true) or disables (setd false) the run controls around a reading mode.
        /// mode names the button left untouched so it can still be used to stop: 2 leaves
        /// Button_Continue, 0 leaves Button_Live and 3 leaves Button_TableLoop. Button_Single,
        /// Button_TableLoop_save and errcorrectbutton are passed to Util.BSC on every call. Mode 9
        /// also restores the Live, Continue and TableLoop captions and turns the frame display off.
        /// The main window's toolbar and flow state follow setd when _main_window is set.
        /// </summary>
        private void Button_Single_set(int mode, bool setd)
        {
            Util.BSC(Button_Single, setd);
            if (mode != 2) { Util.BSC(Button_Continue, setd); }
            if (mode != 0) { Util.BSC(Button_Live, setd); }
            if (mode != 3) { Util.BSC(Button_TableLoop, setd); }
            Util.BSC(Button_TableLoop_save, setd);
            Util.BSC(errcorrectbutton, setd);
            checkBox2.Enabled = setd;
            // comboBox1 is switched only when NewType is 0; otherwise its enabled state is left as
            // it is.
            if (SingletonModel.Instance.NewType == 0) { comboBox1.Enabled = setd; }

            // ReaderRunning receives true while the controls are disabled and false when they are
            // enabled again.
            ReaderRunning(!setd);

            savebutton.Enabled = setd;
            clearbutton.Enabled = setd;

            Button_Close.Enabled = setd;

            // For NewVer 3 or higher, button2 can be enabled here but is never disabled: with setd
            // false the condition is false and button2 keeps its state. Below 3 it simply follows
            // setd.
            if ((SingletonModel.Instance.NewVer < 3) || setd) { button2.Enabled = setd; }

            if (mode == 9)
            {
                Button_Live.Text = Properties.Resources.msg_11_6;
                Button_Continue.Text = Properties.Resources.msg_11_7;
                Button_TableLoop.Text = Properties.Resources.msg_11_8;

                // WakuFlg is cleared and WakuType set to 1 before both wakudisp_off calls, and the
                // change is logged through WriteMSG with code 11.
                SingletonModel.Instance.WakuFlg = false;
                DatabeseClass.WriteMSG("2022.01.31:SingletonModel.Instance.WakuFlg = false(7)", 11);
                SingletonModel.Instance.WakuType = 1;
                wakudisp_off();
                Console.WriteLine("2023.06.29:枠表示2(OFF-4)");
                wakudisp2_off();
            }

            PlatformInvoke.RemovePeekMessage.Invoke();

            if (_main_window != null)
            {
                _main_window.Change_ToolBar_and_Icon_Status(setd);
                _main_window.flow_enabled(setd);
            }
        }

        /// <summary>
        /// Toggles continuous reading. The guards run first: when offline, the main window is told
        /// through Set_offline and nothing starts; an open pop message is closed; and a set
        /// RealsendFlg returns at once, so the click has no effect. Flag_Reading then decides
        /// between the start path and the stop path.
        /// </summary>
        private void Button_Continue_Click(object sender, EventArgs e)
        {
            Console.WriteLine("2023.03.16:Button_Continue_Click(S):");

            if (SingletonModel.Instance.offline)
            {
                if (_main_window != null) _main_window.Set_offline(true, 1);
                return; /*検査機ソフト切断時 */
            }

            if (SingletonModel.Instance._poptext != null) _main_window.popMessageclose();
            if (SingletonModel.Instance.RealsendFlg) { return; /*多重実行防止*/ }

            // If the selected tab is not one allowed to stay shown during reading, tabPage1 is
            // selected. The allowed set depends on machinevisionmode and, in mode 1, on whether
            // NewVer is above 0.
            if (SingletonModel.Instance.machinevisionmode == 1)
            {
                if (SingletonModel.Instance.NewVer > 0)
                {//ver3は設定タブ無し
                    if (tabControl1.SelectedTab != tabPage1 && tabControl1.SelectedTab != tabPage7 && tabControl1.SelectedTab != tabPage8)
                    {
                        tabControl1.SelectedTab = tabPage1;
                    }
                }
                else
                {
                    if (tabControl1.SelectedTab != tabPage1 && tabControl1.SelectedTab != tabPage2 && tabControl1.SelectedTab != tabPage7 && tabControl1.SelectedTab != tabPage5 && tabControl1.SelectedTab != tabPage6)
                    {
                        tabControl1.SelectedTab = tabPage1;
                    }
                }
            }
            else
            {
                if (tabControl1.SelectedTab != tabPage1 && tabControl1.SelectedTab != tabPage2)
                {
                    tabControl1.SelectedTab = tabPage1;
                }
            }

            // _backupImage is cleared on every click that passes the guards; stopping sets it
            // again only when checkBoxImgdsp is checked.
            SingletonModel.Instance._backupImage = false;
            Console.WriteLine("2023.03.16:Button_Continue_Click(1):");

            if (!Flag_Reading)
            {
                // On the start path, the flags and control state change before the light command
                // is sent. Mode 2 leaves Button_Continue untouched, so the same button can stop
                // reading.
                Flag_Continue_Reading = true;
                Button_Single_set(2, false);

                // Tabl_lock and Roi_lock get false while reading runs, and true when it stops or
                // fails to start.
                if (_main_window != null) { _main_window.Tabl_lock(false); }
                if (_main_window != null) { _main_window.Roi_lock(false); }

                Button_Continue.Text = Properties.Resources.msg_11_1;

                Flag_Reading = true;
                Flag_Live = false;

                PlatformInvoke.RemovePeekMessage.Invoke();
                // If the command cannot be sent, the controls and locks are restored and the
                // offline event is raised. The method then returns without starting the reading
                // thread.
                try
                {
                    data_sendm(0);/* light ON */
                }
                catch (CommandSendException)
                {
                    Button_Single_set(2, true);
                    if (_main_window != null) { _main_window.Tabl_lock(true); }
                    if (_main_window != null) { _main_window.Roi_lock(true); }
                    EventProxy.CallSetOfflineEvent(true, 0);
                    return;
                }

                // StartThread is reached only after data_sendm has returned without a
                // CommandSendException.
                StartThread();
            }
            else
            {
                Console.WriteLine("2023.03.16:Button_Continue_Click(3):");
                // On the stop path, the flags and running are cleared before EndThread is called.
                // The controls are then re-enabled with the same mode 2 that disabled them.
                Flag_Continue_Reading = false;
                Flag_Reading = false;

                running = false;
                EndThread();

                Button_Single_set(2, true);

                if (_main_window != null) { _main_window.Tabl_lock(true); }
                if (_main_window != null) { _main_window.Roi_lock(true); }

                // msg_11_7 is the same caption Button_Single_set gives this button for mode 9,
                // undoing the msg_11_1 set at start.
                Button_Continue.Text = Properties.Resources.msg_11_7;

                PlatformInvoke.RemovePeekMessage.Invoke();

                if (checkBoxImgdsp.Checked) { SingletonModel.Instance._backupImage = true; }
            }
            Console.WriteLine("2023.03.16:Button_Continue_Click(4):");
        }
    }
}
