/*
 * Puts the image display into three reader-driven modes and back out again, and sends stored
 * settings to the reader. The modes are focus, test and count-area. Each _ON method disables the
 * run buttons, sets the control's Flag_ fields and the shared SingletonModel frame state, and then
 * starts a read thread. Its _OFF partner stops that thread, clears the same flags and re-enables
 * the buttons, so the two should be called as a pair. The transfer methods read per-table and
 * per-region values from DatabeseClass and send each one through ReaderClass.Commandsend as a
 * "KEY=value" command string. The remaining private helpers turn reader result fields into display
 * text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AlvaTro
{
    public partial class UserControl_ImageDisplay : UserControl
    {
        public bool LiveFOCUS_ON(bool chek, int ichi)
        {
            // Focus mode: the reader is marked running before any UI or flag change. The last step
            // starts the focus-specific thread (StartThread_foucs), not the plain StartThread used
            // by the other two modes.
            ReaderRunning(true);
            // Both arguments are stored in fields before StartThread_foucs runs at the end, so
            // they are already in place when the focus thread begins.
            foucschek = chek;
            foucsichi = ichi;
            tabControl1.SelectedTab = tabPage1;
            // Util.BSC gets false for each run-mode button here, and LiveFOCUS_OFF calls it with
            // true on the same set. Close and checkBox2 are disabled directly, so the user cannot
            // leave or retoggle while the thread runs.
            Util.BSC(Button_Live, false);
            Util.BSC(Button_Single, false);
            Util.BSC(Button_Continue, false);
            Util.BSC(Button_TableLoop, false);
            Util.BSC(Button_TableLoop_save, false);
            Util.BSC(errcorrectbutton, false);
            Button_Close.Enabled = false;
            checkBox2.Enabled = false;
            // Focus mode sets Flag_WAKU and Flag_FOUCS but leaves Flag_LED off, while count-area
            // mode turns Flag_LED on. LiveFOCUS_OFF clears every flag set here.
            Flag_Reading = true;
            Flag_Live = false;
            Flag_LED = false;
            Flag_WAKU = true;
            Flag_FOUCS = true;
            // WakuFlg lives in the shared SingletonModel, so other code reading the frame state
            // sees it turn on as soon as focus mode starts.
            SingletonModel.Instance.WakuFlg = true;
            // The four stored focus-area values map in RectangleF constructor order to X, Y, Width
            // and Height. For example, stored values 100, 50, 200 and 80 give a rectangle at
            // (100,50) that is 200 wide and 80 high.
            int area1 = DatabeseClass.GetFCSAREA(1);
            int area2 = DatabeseClass.GetFCSAREA(2);
            int area3 = DatabeseClass.GetFCSAREA(3);
            int area4 = DatabeseClass.GetFCSAREA(4);
            var region1 = new RectangleF(area1, area2, area3,  area4);
            DatabeseClass.WriteMSG("フォーカス調整開始："+ region1.ToString(), 0);
            // WakuType 0 and wakumode 1 are set before Set_Realpoint receives the region.
            // LiveFOCUS_OFF restores WakuType to 1.
            SingletonModel.Instance.WakuType = 0; 
            SingletonModel.Instance.wakumode = 1;
            Set_Realpoint(region1, false);
            // After the region is placed, the frame is fitted to panel2 and pictureBox1, made
            // visible, and set not enabled.
            DatabeseClass.Frame_zoom_f2(panel2, pictureBox1);
            DatabeseClass.Frame_Enabled(false);
            DatabeseClass.Frame_visible(true);
            // Pending window messages are cleared just before the read thread is started.
            PlatformInvoke.RemovePeekMessage();
            //　リードスレッド開始
            StartThread_foucs();
            // Always reports true; no step in this method returns failure.
            return true;
        }
        //--------------------------------------------------------------------
        //	ライブ解除関数
        //--------------------------------------------------------------------
        public bool LiveFOCUS_OFF()
        {
            //　リードスレッド解除
            EndThread_foucs();
            // The flags are cleared only after EndThread_foucs returns, so the thread is already
            // stopped when it would next see them false.
            Flag_Reading = false;
            Flag_Live = false;
            Flag_LED = false;
            Flag_WAKU = false;
            Flag_FOUCS = false;
            SingletonModel.Instance.WakuFlg = false;
            SingletonModel.Instance.WakuType = 1;
            ReaderRunning(false);
            // Both frame overlays are hidden after the reader is marked stopped. The buttons are
            // re-enabled last, and button2 is enabled here as well.
            wakudisp_off();
            wakudisp2_off();
            //----------------------------------------------
            //	ボタン処理
            //----------------------------------------------
            Util.BSC(Button_Live, true);
            Util.BSC(Button_Single, true);
            Util.BSC(Button_Continue, true);
            Util.BSC(Button_TableLoop, true);
            Util.BSC(Button_TableLoop_save, true);
            Util.BSC(errcorrectbutton, true);
            button2.Enabled = true;
            Button_Close.Enabled = true;

            checkBox2.Enabled = true;
            return true;
        }
        //--------------------------------------------------------------------
        //	ライブ関数
        //--------------------------------------------------------------------
        public bool LiveTEST_ON(int count, int smode = 0)
        {
            // Test mode: Flag_TEST_COUNT holds the requested count and Flag_UMOCR holds smode, 0
            // when not given. No frame flag or region is set, and the plain StartThread is used.
            ReaderRunning(true);
            tabControl1.SelectedTab = tabPage1;
            Util.BSC(Button_Live, false);
            Util.BSC(Button_Single, false);
            Util.BSC(Button_Continue, false);
            Util.BSC(Button_TableLoop, false);
            Util.BSC(Button_TableLoop_save, false);
            Util.BSC(errcorrectbutton, false);
            Button_Close.Enabled = false;
            checkBox2.Enabled = false;
            Flag_Reading = true;
            Flag_Live = false;
            Flag_LED = false;
            Flag_TEST = true;
            Flag_TEST_COUNT = count;
            Flag_UMOCR = smode;
            PlatformInvoke.RemovePeekMessage();

            //　リードスレッド開始
            StartThread();
            return true;
        }

        //--------------------------------------------------------------------
        //	ライブ解除関数
        //--------------------------------------------------------------------
        public bool LiveTEST_OFF()
        {
            //　リードスレッド解除
            running = false;
            // The running field is set false just before EndThread, and the flags are cleared once
            // EndThread returns.
            EndThread();
            Flag_Reading = false;
            Flag_Live = false;
            Flag_LED = false;
            Flag_TEST = false;
            Flag_UMOCR = 0;
            // When SingletonModel TESTmode is 2, the run buttons, Close and checkBox2 stay
            // disabled after the test stops. Every other value re-enables them.
            int testmode = SingletonModel.Instance.TESTmode;
            if (testmode != 2) { 
                //----------------------------------------------
	            //	ボタン処理
	            //----------------------------------------------
                Util.BSC(Button_Live, true);
                Util.BSC(Button_Single, true);
                Util.BSC(Button_Continue, true);
                Util.BSC(Button_TableLoop, true);
                Util.BSC(Button_TableLoop_save, true);
                Util.BSC(errcorrectbutton, true);
                button2.Enabled = true;
                Button_Close.Enabled = true;
                checkBox2.Enabled = true;
            }
            // ReaderRunning(false) runs whatever TESTmode is, so the reader is marked stopped even
            // when the buttons stay locked.
            ReaderRunning(false);

            return true;
        }
        //--------------------------------------------------------------------
        //	Manual SETTING 個数検査領域処理関数
        //--------------------------------------------------------------------
        public bool UMUMODE_ON(bool chek)
        {
            // Count-area mode reads its rectangle from the same GetFCSAREA(1..4) values as focus
            // mode. It sets WakuType 2 and wakumode 3, turns Flag_LED on, and does not set
            // Flag_FOUCS.
            ReaderRunning(true);
            foucschek = chek;
            tabControl1.SelectedTab = tabPage1;
            //　個数検査領域セット
            DatabeseClass.WriteMSG("個数検査領域開始：", 0);
            int area1 = DatabeseClass.GetFCSAREA(1);
            int area2 = DatabeseClass.GetFCSAREA(2);
            int area3 = DatabeseClass.GetFCSAREA(3);
            int area4 = DatabeseClass.GetFCSAREA(4);
            var region1 = new RectangleF(area1, area2, area3,  area4);
            // The rectangle is logged at message level 10. The opening log line above uses level
            // 0.
            DatabeseClass.WriteMSG("2021.12.15:個数検査領域開始：" + region1.ToString(), 10);
            SingletonModel.Instance.WakuType = 2;
            SingletonModel.Instance.wakumode = 3;
            Set_Realpoint(region1, false);

            //----------------------------------------------
            //	ボタン処理
            //----------------------------------------------
            Util.BSC(Button_Live, false);
            Util.BSC(Button_Single, false);
            Util.BSC(Button_Continue, false);
            Util.BSC(Button_TableLoop, false);
            Util.BSC(Button_TableLoop_save, false);
            Util.BSC(errcorrectbutton, false);
            Button_Close.Enabled = false;
            checkBox2.Enabled = false;
            Flag_Reading = true;
            Flag_Live = false;
            Flag_LED = true;
            Flag_WAKU = true;
            SingletonModel.Instance.WakuFlg = true;
            PlatformInvoke.RemovePeekMessage();
            //　リードスレッド開始
            StartThread();
            return true;
        }
        //--------------------------------------------------------------------
        //	Manual SETTING 個数検査領域処理関数
        //--------------------------------------------------------------------
        public bool UMUMODE_OFF()
        {
            //----------------------------------------------
            //	ボタン処理
            //----------------------------------------------
            Util.BSC(Button_Live, true);
            // This method re-enables the buttons before EndThread, the reverse of LiveFOCUS_OFF,
            // which stops its thread first.
            Util.BSC(Button_Single, true);
            Util.BSC(Button_Continue, true);
            Util.BSC(Button_TableLoop, true);
            Util.BSC(Button_TableLoop_save, true);
            Util.BSC(errcorrectbutton, true);
            button2.Enabled = true;
            Button_Close.Enabled = true;
            checkBox2.Enabled = true;
            //　リードスレッド解除
            EndThread();
            Flag_Reading = false;
            Flag_Live = false;
            Flag_LED = false;
            Flag_WAKU = false;
            SingletonModel.Instance.WakuFlg = false;
            DatabeseClass.WriteMSG("2022.01.31:SingletonModel.Instance.WakuFlg = false(5)", 11);
            // WakuType and wakumode both return to 1, the values focus mode uses and restores.
            // Both frame overlays are then hidden before the reader is marked stopped.
            SingletonModel.Instance.WakuType = 1;
            SingletonModel.Instance.wakumode = 1;
            wakudisp_off();
            Console.WriteLine("2023.06.29:枠表示2(OFF-2)");
            wakudisp2_off();
            ReaderRunning(false);
            return true;
        }
        //データエディット転送処理関数
        private bool data_sendm(int moded = 0)
        {          
            // When checktbl0 is set, nothing is sent and true is returned, so callers cannot tell
            // a skipped transfer from a completed one.
            if (checktbl0) return true;
            // The table number is the combo index plus one. Index 2 gives table 3. With no
            // selection the index is -1, which gives 0, and data_send then maps 0 to table 1.
            int mno1 = comboBox1.SelectedIndex + 1;
            try
            {
                // Table settings go first. Region settings follow only if data_send returns true,
                // and syori_send is called with mode 0, so it picks its region from SingletonModel
                // area. A false result from syori_send is logged at level 7.
                if (!data_send(mno1)) return false;

                if (!syori_send()) { DatabeseClass.WriteMSG("2021.11.05:ERR-9：",7); return false; }
            }
            catch (CommandSendException ex)
            {
                throw ex; // 再送信のために例外をスローする
            }
            return true;
        }
        //データエディット転送処理関数
        public static bool data_send(int moded = 0)
        {
            // A table number of 0 becomes 1, so the default argument sends table 1's settings.
            int mno1 = moded;
            if (mno1 == 0) mno1 = 1;
            DatabeseClass.WriteMSG("2021.06.21:comboBox1.SelectedIndex：" + mno1.ToString(), 0);
            // atriRequest is overwritten by every Commandsend call, so only the reply to the final
            // ROINO command reaches the console line below.
            string stringRequest = "";
            string atriRequest = "";
            try
            {

                int sig1 = DatabeseClass.GetTBLSHUTT(mno1);
                // Each table command has the form TBL<n><KEY>=<value>. With table 3 and a stored
                // shutter value of 40, this sends "TBL3SHUTT=40".
                atriRequest = ReaderClass.Commandsend("TBL" + mno1.ToString() + "SHUTT=" + sig1.ToString(),1500);

                int sig2 = DatabeseClass.GetTBLGAIN(mno1);
                atriRequest = ReaderClass.Commandsend("TBL" + mno1.ToString() + "GAIN=" + sig2.ToString(),1500);

                int sig3 = DatabeseClass.GetTBLBLKLV(mno1);
                atriRequest = ReaderClass.Commandsend("TBL" + mno1.ToString() + "BLKLV=" + sig3.ToString(),1500);

                int sig4 = DatabeseClass.GetTBLTOUT(mno1);
                atriRequest = ReaderClass.Commandsend("TBL" + mno1.ToString() + "TOUT=" + sig4.ToString(),1500);

                // FLASH and IMGPROC are sent as strings: a value is first read with GetTBL...,
                // then turned into text by the matching SetTBL... call.
                int sig5 = DatabeseClass.GetTBLFLASH(mno1, 1);
                stringRequest = DatabeseClass.SetTBLFLASH(mno1, sig5, 1);
                atriRequest = ReaderClass.Commandsend("TBL" + mno1.ToString() + "FLASH="+ stringRequest,1500);

                int sig6 = DatabeseClass.GetTBLIMGPROC(mno1, 1);
                stringRequest = DatabeseClass.SetTBLIMGPROC(mno1, sig6, 1);
                atriRequest = ReaderClass.Commandsend("TBL" + mno1.ToString() + "IMGPROC=" + stringRequest, 1500);
                // PQTX and PQTYPE2D carry no table number and pass ReaderClass.TimeOut as the
                // second argument, where the TBL commands pass 1500.
                atriRequest = ReaderClass.Commandsend("PQTX=" + DatabeseClass.GetPQTX().ToString(),ReaderClass.TimeOut);
                atriRequest = ReaderClass.Commandsend("PQTYPE2D=" + DatabeseClass.GetPQTYPE2D().ToString(), ReaderClass.TimeOut);
                string sig7 = DatabeseClass.GetTBLROINO(mno1);
                atriRequest = ReaderClass.Commandsend("TBL" + mno1.ToString() + "ROINO=" + sig7,1500);
                Console.WriteLine("2023.05.23-------------------------------------------:command=:" + atriRequest);
                // The result is true whenever no exception escapes. The reply strings are never
                // inspected.
                return true;
            }
            catch (CommandSendException ex)
            {
                throw ex; // 再送信のために例外をスローする
            }
        }
        //検査領域設定転送処理関数
        public static bool syori_send( int mode = 0)
        {
            // The region number comes from SingletonModel area, a positive mode overrides it, and
            // 0 becomes 1. Area 4 with mode 2 gives region 2; area 0 with mode 0 gives region 1.
            int mno1 = SingletonModel.Instance.area;
            if (mode > 0) mno1 = mode;
            if (mno1 == 0) mno1 = 1;
            string atriRequest = "";
            try
            {

                int sig3 = DatabeseClass.GetROITOUT(mno1);
               // Commands go out in a fixed order: TOUT, MIRROR, DPM, VERIMODE, VERIDATA,
               // VERIMASK, SIZE, TYPE. Each waits for its own Commandsend before the next is
               // built.
               atriRequest = "ROI" + mno1.ToString() + "TOUT=" + sig3.ToString();
               ReaderClass.Commandsend(atriRequest,1500);
               int sig4 = DatabeseClass.GetRSYMIRROR(mno1);
               atriRequest = "RSY" + mno1.ToString() + "MIRROR=" + sig4.ToString();
               ReaderClass.Commandsend(atriRequest,1500);
               int sig5 = DatabeseClass.GetRSYDPM(mno1);
               atriRequest = "RSY" + mno1.ToString() + "DPM=" + sig5.ToString();
               ReaderClass.Commandsend(atriRequest,1500);
                // For VERIMODE, VERIDATA and VERIMASK, machinevisionmode 0 reads the RSY values
                // and sends with the RSY prefix. Any other value reads the ROI values and sends
                // with the ROI prefix. The command sent is the same in both branches.
                if (SingletonModel.Instance.machinevisionmode == 0)
                {
                    int sig6 = DatabeseClass.GetRSYVERIMODE(mno1);
                    atriRequest = "RSY" + mno1.ToString() + "VERIMODE=" + sig6.ToString();
                }else{
                    int sig6 = DatabeseClass.GetROIVERIMODE(mno1);
                    atriRequest = "ROI" + mno1.ToString() + "VERIMODE=" + sig6.ToString();
                }
                ReaderClass.Commandsend(atriRequest,1500);
                if (SingletonModel.Instance.machinevisionmode == 0)
                {
                    string stringRequest1 = DatabeseClass.GetRSYVERIDATA(mno1);
                    atriRequest = "RSY" + mno1.ToString() + "VERIDATA=" + stringRequest1;
                }
                else
                {
                    string stringRequest1 = DatabeseClass.GetROIVERIDATA(mno1);
                    atriRequest = "ROI" + mno1.ToString() + "VERIDATA=" + stringRequest1;
                }
                ReaderClass.Commandsend(atriRequest,1500);
                if (SingletonModel.Instance.machinevisionmode == 0)
                {
                    string stringRequest1 = DatabeseClass.GetRSYVERIMASK(mno1);
                    atriRequest = "RSY" + mno1.ToString() + "VERIMASK=" + stringRequest1;
                }
                else
                {
                    string stringRequest1 = DatabeseClass.GetROIVERIMASK(mno1);
                    atriRequest = "ROI" + mno1.ToString() + "VERIMASK=" + stringRequest1;
                }
                ReaderClass.Commandsend(atriRequest,1500);
                // SIZE is read as a number with GetROISIZE, turned into its command text by
                // SetROISIZE, and sent as "ROI<n>SIZE=<text>".
                int sig12 = DatabeseClass.GetROISIZE(mno1, 1);
                string sig13 = DatabeseClass.SetROISIZE(mno1, sig12, 1);
                atriRequest = "ROI" + mno1.ToString() + "SIZE=" +sig13;
                ReaderClass.Commandsend(atriRequest,1500);
                // sig13 is reused to hold the TYPE string, which GetRSYTYPE returns for this
                // region given 100 as its second argument.
                sig13 = DatabeseClass.GetRSYTYPE(mno1, 100);
                atriRequest = "RSY" + mno1.ToString() + "TYPE=" + sig13;
                ReaderClass.Commandsend(atriRequest,1500);
                return true;
            }
            catch (CommandSendException ex)
            {
                throw ex; // 再送信のために例外をスローする
            }
        }
        //検査領域設定転送処理関数
        public static bool syori_send2(int mode = 0)
        {
            // Picks the region number the same way syori_send does, but sends only the ROI TOUT
            // command.
            int mno1 = SingletonModel.Instance.area;
            if (mode > 0) mno1 = mode;
            if (mno1 == 0) mno1 = 1;
            string atriRequest = "";

            try
            {

                int sig3 = DatabeseClass.GetROITOUT(mno1);
                atriRequest = "ROI" + mno1.ToString() + "TOUT=" + sig3.ToString();
                ReaderClass.Commandsend(atriRequest,1500);

                return true;
            }
            catch (CommandSendException ex)
            {
                throw ex; // 再送信のために例外をスローする
            }
        }
        /// <summary>
        /// Every check runs, and each match overwrites the name, so the last matching pattern wins.
        /// "C1" alone gives "GS1-128", while "dE" gives "UPC/EAN/JAN" because the "E" test comes
        /// last. Matching is case-sensitive, so "e1" does not trigger "E". A string that matches
        /// nothing comes back unchanged.
        /// </summary>
        private string sinbolcheng(string sinbol)
        {
            string gengou = sinbol;
            // The patterns hold no regex metacharacters, so each test is a plain substring search.
            if (System.Text.RegularExpressions.Regex.IsMatch(sinbol, "Q"))
            {
                gengou = "QR Code";
            }
            if (System.Text.RegularExpressions.Regex.IsMatch(sinbol, "d"))
            {
                gengou = "DataMatrix";
            }
            if (System.Text.RegularExpressions.Regex.IsMatch(sinbol, "I"))
            {
                gengou = "ITF";
            }
            if (System.Text.RegularExpressions.Regex.IsMatch(sinbol, "A"))
            {
                gengou = "Code39";
            }
            if (System.Text.RegularExpressions.Regex.IsMatch(sinbol, "C0"))
            {
                gengou = "Code128";
            }
            if (System.Text.RegularExpressions.Regex.IsMatch(sinbol, "C2"))
            {
                gengou = "Code128";
            }
            if (System.Text.RegularExpressions.Regex.IsMatch(sinbol, "C3"))
            {
                gengou = "Code128";
            }
            if (System.Text.RegularExpressions.Regex.IsMatch(sinbol, "C4"))
            {
                gengou = "Code128";
            }
            if (System.Text.RegularExpressions.Regex.IsMatch(sinbol, "F"))
            {
                gengou = "Codabar";
            }
            if (System.Text.RegularExpressions.Regex.IsMatch(sinbol, "L"))
            {
                gengou = "PDF417";
            }
            if (System.Text.RegularExpressions.Regex.IsMatch(sinbol, "C1"))
            {
                gengou = "GS1-128";
            }
            if (System.Text.RegularExpressions.Regex.IsMatch(sinbol, "e0"))
            {
                gengou = "GS1 DataBar";
            }
            if (System.Text.RegularExpressions.Regex.IsMatch(sinbol, "G"))
            {
                gengou = "Code93";
            }
            if (System.Text.RegularExpressions.Regex.IsMatch(sinbol, "e1"))
            {
                gengou = "Composite";
            }
            if (System.Text.RegularExpressions.Regex.IsMatch(sinbol, "e2"))
            {
                gengou = "Composite";
            }
            if (System.Text.RegularExpressions.Regex.IsMatch(sinbol, "e3"))
            {
                gengou = "Composite";
            }
            if (System.Text.RegularExpressions.Regex.IsMatch(sinbol, "z"))
            {
                gengou = "Aztec";
            }
            if (System.Text.RegularExpressions.Regex.IsMatch(sinbol, "U"))
            {
                gengou = "MaxiCode";
            }
            if (System.Text.RegularExpressions.Regex.IsMatch(sinbol, "E"))
            {
                gengou = "UPC/EAN/JAN";
            }

            return gengou;
        }
        /// <summary>
        /// Uses the same patterns in the same order as sinbolcheng, so the last match wins here
        /// too. Q, d, L, e1 to e3, z and U give 2. The other listed patterns give 1, and no match
        /// gives 0. For example, "d" gives 2, but "dE" gives 1.
        /// </summary>
        private int sinbolchk(string sinbol)
        {
            int gengou = 0;
            if (System.Text.RegularExpressions.Regex.IsMatch(sinbol, "Q"))
            {
                gengou = 2;
            }
            if (System.Text.RegularExpressions.Regex.IsMatch(sinbol, "d"))
            {
                gengou = 2;
            }
            if (System.Text.RegularExpressions.Regex.IsMatch(sinbol, "I"))
            {
                gengou = 1;
            }
            if (System.Text.RegularExpressions.Regex.IsMatch(sinbol, "A"))
            {
                gengou = 1;
            }
            if (System.Text.RegularExpressions.Regex.IsMatch(sinbol, "C0"))
            {
                gengou = 1;
            }
            if (System.Text.RegularExpressions.Regex.IsMatch(sinbol, "C2"))
            {
                gengou = 1;
            }
            if (System.Text.RegularExpressions.Regex.IsMatch(sinbol, "C3"))
            {
                gengou = 1;
            }
            if (System.Text.RegularExpressions.Regex.IsMatch(sinbol, "C4"))
            {
                gengou = 1;
            }
            if (System.Text.RegularExpressions.Regex.IsMatch(sinbol, "F"))
            {
                gengou = 1;
            }
            if (System.Text.RegularExpressions.Regex.IsMatch(sinbol, "L"))
            {
                gengou = 2;
            }
            if (System.Text.RegularExpressions.Regex.IsMatch(sinbol, "C1"))
            {
                gengou = 1;
            }
            if (System.Text.RegularExpressions.Regex.IsMatch(sinbol, "e0"))
            {
                gengou = 1;
            }
            if (System.Text.RegularExpressions.Regex.IsMatch(sinbol, "G"))
            {
                gengou = 1;
            }
            if (System.Text.RegularExpressions.Regex.IsMatch(sinbol, "e1"))
            {
                gengou = 2;
            }
            if (System.Text.RegularExpressions.Regex.IsMatch(sinbol, "e2"))
            {
                gengou = 2;
            }
            if (System.Text.RegularExpressions.Regex.IsMatch(sinbol, "e3"))
            {
                gengou = 2;
            }
            if (System.Text.RegularExpressions.Regex.IsMatch(sinbol, "z"))
            {
                gengou = 2;
            }
            if (System.Text.RegularExpressions.Regex.IsMatch(sinbol, "U"))
            {
                gengou = 2;
            }
            if (System.Text.RegularExpressions.Regex.IsMatch(sinbol, "E"))
            {
                gengou = 1;
            }

            return gengou;
        }
        private string modulecheng(string module)
        {
            // Null or empty input returns an empty string. Otherwise the first two comma fields
            // are parsed as integers and joined again, so "05,012" becomes "5,12".
            string matome = "";
            DatabeseClass.WriteMSG("2021.06.22:modulecheng:" + module, 0);
            if (!(module == null))
            {
                if (module != "")
                {
                    string[] fileNames = module.Split(',');
                    // A value with no comma throws IndexOutOfRangeException on the second field, a
                    // non-integer field throws FormatException, and fields after the second are
                    // ignored.
                    int mojvalue = int.Parse(fileNames[0]) ;
                    int moylvalue = int.Parse(fileNames[1]);
                    matome = mojvalue.ToString() + "," + moylvalue.ToString();
                }
            }
            return matome;
        }
        private string cellcheng(string cell)
        {
            // Same parsing as modulecheng, but null and empty input each write their own log line
            // before the empty string is returned.
            string matome = "";
            DatabeseClass.WriteMSG("2021.06.22:cellcheng:" + cell, 0);
            if (!(cell == null))
            {
                if (cell != "")
                {
                    string[] fileNames = cell.Split(',');
                    int mojvalue = int.Parse(fileNames[0]);
                    int moylvalue = int.Parse(fileNames[1]);
                    matome = mojvalue.ToString() + "," + moylvalue.ToString();
                }
                else { DatabeseClass.WriteMSG("2021.06.25:cellcheng:cell=NG", 0); }
            }
            else { DatabeseClass.WriteMSG("2021.06.25:cellcheng:cell=null", 0); }
            return matome;
        }
        private string Pixelcheng(string Pixel)
        {
            // Starts from the input itself, so null returns null, while empty input returns an
            // empty string.
            string matome = Pixel;
            DatabeseClass.WriteMSG("2021.06.22:Pixelcheng:" + Pixel, 0);
            if (!(Pixel == null))
            {
                if (Pixel != "")
                {
                    string[] fileNames = Pixel.Split(',');
                    double mojvalue = Convert.ToDouble(fileNames[0]);
                    double moylvalue = Convert.ToDouble(fileNames[1]);
                    // Each field is rounded to one decimal place, so "3.14,2" becomes "3.1,2.0".
                    // Both the parse and the formatting follow the current culture.
                    matome = string.Format("{0:F1}", mojvalue) + "," + string.Format("{0:F1}", moylvalue);
                }
            }
            return matome;
        }
        private string Rankcheng(int Rank)
        {
            // Rank 0, 1 and 2 map to "C", "B" and "A". Any other value, such as 5 or -1, returns
            // "-".
            string matome = "-";
            DatabeseClass.WriteMSG("2021.06.22:Rankcheng:" + Rank.ToString(), 0);
            if (Rank == 0) matome = "C";
            else if (Rank == 1) matome = "B";
            else if (Rank == 2) matome = "A";
            return matome;
        }

    }

}
