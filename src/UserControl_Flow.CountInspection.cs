/*
 * Configures an inspection on a reader device for the ROI number held in
 * SingletonModel.Instance.umuno: base ROI and binarization settings, rectangles measured from the
 * captured image, and AREA, WIDTH and HEIGHT acceptance ranges. Each setting is first stored
 * through DatabeseClass, whose setter often returns the payload string, and is then sent as a
 * "NAME=value" command with ReaderClass.Commandsend, whose reply is only written to the console.
 * button11_Click drives measuring: it selects image 3, fetches it and calls UMU_Check2, which
 * fills the class arrays area, w, h, num and pos_* and the SingletonModel.Instance umu_area*
 * arrays. umu_del later edits those same arrays in place. umu_buttonset switches the form between
 * this panel and the other controls, and umu_setblg resends the current ranges without measuring.
 * A CommandSendException from any send is rethrown, and button11_Click turns it into an offline
 * event.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LiveCharts;
using LiveCharts.Wpf;
using System.Windows.Media;
using LiveCharts.Helpers;
using LiveCharts.Definitions.Charts;


namespace AlvaTro
{
    public partial class UserControl_Flow : System.Windows.Forms.UserControl
    {

        //#####0704
        private void umu_datset()
        {
            // Pushes the base settings for ROI number umuno to the reader, storing each value
            // through DatabeseClass before sending the matching command, so the local store and
            // the sent values agree. Table 0 is pointed at this ROI first, and the ROI-specific
            // commands follow.
            int cntno = SingletonModel.Instance.umuno;
            string strGetData = "";
            string sendcmd = "";
            int bufdat = 0;


            try
            {

                //２値化
                DatabeseClass.SetTBLROINO(0, cntno.ToString());
                // The reply in strGetData is only logged; nothing here checks its content, here or
                // after any later send.
                sendcmd = "TBL0ROINO=" + cntno.ToString();
                strGetData = ReaderClass.Commandsend(sendcmd, ReaderClass.TimeOut, "", "");
                System.Console.WriteLine("2023.02.15:TBL0ROINO:" + strGetData);

                // The table 0 timeout is fixed at 10000 for both the local store and the command;
                // no control supplies it.
                bufdat = 10000;
                DatabeseClass.SetTBLTOUT(0, bufdat);
                sendcmd = "TBL0TOUT=" + bufdat.ToString();
                strGetData = ReaderClass.Commandsend(sendcmd, ReaderClass.TimeOut, "", "");
                System.Console.WriteLine("2023.03.14:TBL0TOUT:" + strGetData);

                // ROI SET is always 2 here, while the ROI timeout on the following lines comes
                // from numericUpDown16.
                DatabeseClass.SetROISET(cntno, 2);
                sendcmd = "ROI" + cntno.ToString() + "SET=2";
                strGetData = ReaderClass.Commandsend(sendcmd, ReaderClass.TimeOut, "", "");
                System.Console.WriteLine("2023.02.15:ROI0SET:" + strGetData);

                DatabeseClass.SetROITOUT(cntno, (int)numericUpDown16.Value);
                sendcmd = "ROI" + cntno.ToString() + "TOUT=" + numericUpDown16.Value.ToString();
                strGetData = ReaderClass.Commandsend(sendcmd, ReaderClass.TimeOut, "", "");
                System.Console.WriteLine("2023.02.15:ROI0TOUT:" + strGetData);




                // IMGPROC
                bufdat = DatabeseClass.GetTBLIMGPROC(0, 1);
                // For IMGPROC, BINTYPE and BINMINMAX the stored value is read back and passed
                // through the matching setter, and the string that setter returns becomes the
                // command payload, so DatabeseClass decides the sent format.
                strGetData = DatabeseClass.SetTBLIMGPROC(0, bufdat, 1);
                sendcmd = "TBL0IMGPROC=" + strGetData;
                System.Console.WriteLine("2023.02.07:画像前処理セット：送信データ：" + sendcmd);
                strGetData = ReaderClass.Commandsend(sendcmd, ReaderClass.TimeOut, "", "");
                System.Console.WriteLine("2023.02.07:画像前処理セット：取得データ：" + strGetData);

                // BINTYPE
                bufdat = DatabeseClass.GetROIBINTYPE(cntno);
                strGetData = DatabeseClass.SetROIBINTYPE(cntno, bufdat);
                sendcmd = "ROI" + cntno.ToString() + "BINTYPE=" + strGetData;
                System.Console.WriteLine("2023.02.09:二値化の方法：送信データ：" + sendcmd);
                strGetData = ReaderClass.Commandsend(sendcmd, ReaderClass.TimeOut, "", "");
                System.Console.WriteLine("2023.02.09:二値化の方法：取得データ：" + strGetData);

                // BINMINMAX
                bufdat = DatabeseClass.GetROIBINMINMAX(cntno, 1);
                strGetData = DatabeseClass.SetROIBINMINMAX(cntno, bufdat, 1);
                sendcmd = "ROI" + cntno.ToString() + "BINMINMAX=" + strGetData;
                System.Console.WriteLine("2023.02.09:二値化の方法：送信データ：" + sendcmd);
                strGetData = ReaderClass.Commandsend(sendcmd, ReaderClass.TimeOut, "", "");
                System.Console.WriteLine("2023.02.09:二値化の方法：取得データ：" + strGetData);

                // BINBLOCK
                bufdat = DatabeseClass.GetROIBINBLOCK(cntno);
                // BINBLOCK and BLUR send the stored integer directly as decimal text, without a
                // setter round trip.
                sendcmd = "ROI" + cntno.ToString() + "BINBLOCK=" + bufdat.ToString();
                System.Console.WriteLine("2023.02.09:ブロックサイズ：送信データ：" + sendcmd);
                strGetData = ReaderClass.Commandsend(sendcmd, ReaderClass.TimeOut, "", "");
                System.Console.WriteLine("2023.02.09:ブロックサイズ：取得データ：" + strGetData);

                // BLUR
                bufdat = DatabeseClass.GetROIBLUR(cntno);
                sendcmd = "ROI" + cntno.ToString() + "BLUR=" + bufdat.ToString();
                System.Console.WriteLine("2023.02.09:ブロックサイズ：送信データ：" + sendcmd);
                strGetData = ReaderClass.Commandsend(sendcmd, ReaderClass.TimeOut, "", "");
                System.Console.WriteLine("2023.02.09:ブロックサイズ：取得データ：" + strGetData);

                // ROI size has four parts, taken from STPROISIZE slots 1 to 4 and copied into this
                // ROI's size. Only the string built for slot 1 is sent, using the shorter
                // TimeOut_Mini. Slots 2 to 4 are stored locally only.
                bufdat = DatabeseClass.GetSTPROISIZE(1);
                DatabeseClass.SetROISIZE(cntno, bufdat, 1);
                strGetData = DatabeseClass.SetSTPROISIZE(bufdat, 1);
                sendcmd = "ROI" + cntno.ToString() + "SIZE=" + strGetData;
                System.Console.WriteLine("2023.02.16:command=:" + sendcmd);
                String bufdat2 = ReaderClass.Commandsend(sendcmd, ReaderClass.TimeOut_Mini, "", "");
                System.Console.WriteLine("2023.03.08:PR#ISIZE=" + bufdat2);
                bufdat = DatabeseClass.GetSTPROISIZE(2);
                DatabeseClass.SetROISIZE(cntno, bufdat, 2);
                bufdat = DatabeseClass.GetSTPROISIZE(3);
                DatabeseClass.SetROISIZE(cntno, bufdat, 3);
                bufdat = DatabeseClass.GetSTPROISIZE(4);
                DatabeseClass.SetROISIZE(cntno, bufdat, 4);

            }
            catch (CommandSendException e)
            {
                // Rethrown so the caller decides how a failed send is handled; commands already
                // sent before the failure are not undone here.
                throw e;
            }
        }
        //=============================================================================





        //######0720
        private void umu_buttonset(bool onoff)
        {

            // True enables umu_panel and button11 and disables the flash, shutter, focus,
            // brightness, SIM, test, save and calibration controls; false does the reverse.
            // Flag_Aout keeps the same value for other code to read.
            Flag_Aout = onoff;

            umu_panel.Enabled = onoff;
            panel8.Enabled = !onoff;
            button11.Enabled = onoff;
            GUIbutton1.Enabled = !onoff;
            GUIbutton2.Enabled = !onoff;
            GUIbutton4.Enabled = !onoff;

            button_FLASH_2m.Enabled = !onoff; //2.2M
            ComboBox_Shutter_2m.Enabled = !onoff; //2.2M
            Button_autoset_focas_2m.Enabled = !onoff; //2.2M
            Button_autoset_focas_3m.Enabled = !onoff; //3.0M
            Button_autoset_focas_5m.Enabled = !onoff; //2023.06.07(D1)

            Button_Adjust_Brightness_2m.Enabled = !onoff; //2.2M
            Button_Adjust_Brightness_3m.Enabled = !onoff; //3.0M
            Button_Adjust_Brightness_5m.Enabled = !onoff; //2023.06.07(D1)
            SIMbutton1.Enabled = !onoff;
            SIMbutton2.Enabled = !onoff;
            SIMbutton3.Enabled = !onoff;
            button_aouttest_4m.Enabled = !onoff;
            button_save_4m.Enabled = !onoff;

            cheng_bulobuemode.Enabled = !onoff; //###### 0706:キャリブレーション

            // tabControl1 is only re-enabled on the false path; passing true leaves its Enabled
            // state as it was.
            if (!onoff)
            {
                tabControl1.Enabled = true;
            }

        }
        //=============================================================================





        //########################################################################################

        private void button11_Click(object sender, System.EventArgs e)
        {

            // These controls are disabled so they cannot be used while the image is selected,
            // fetched and measured; the finally block brings them back whether or not that work
            // succeeds.
            this.tabControl1.Enabled = false;
            this.button11.Enabled = false; // 3.1M
            this.button_aouttest_3m.Enabled = false; // 3.1M
            this.button_save_3m.Enabled = false; // 3.1M
            this.umu_panel.Enabled = false;


            // Puts the shared model into VIEW mode with wakudsp2 set and turns frames off before
            // the image is requested. Frame_Enabled(true) in finally undoes the frame part, but
            // gamen_m and wakudsp2 keep the values set here.
            SingletonModel.Instance.gamen_m = (int)SingletonModel.ModeFlag.VIEW;//2023.03.02
            SingletonModel.Instance.wakudsp2 = true;
            DatabeseClass.Frame_Enabled(false);


            try
            {
                // IMGSEL=3 selects image 3 on the reader, and the same number is the first
                // argument to Get_Imageo1_main; UMU_Check2 then measures the image kept by _main.
                String sendcmd = "IMGSEL=3";
                System.Console.WriteLine("2023.03.24:画像変更：送信データ：" + sendcmd);
                String getdat = ReaderClass.Commandsend(sendcmd, ReaderClass.TimeOut, "", "");
                System.Console.WriteLine("2023.03.24:画像変更：取得データ：" + getdat);

                _main.Get_Imageo1_main(3, 1, 0);//2023.03.02
                UMU_Check2();

            }
            catch (CommandSendException)
            {
                // A send failure, whether from IMGSEL or inside UMU_Check2, is reported as an
                // offline event instead of propagating. Other exception types still propagate
                // after finally runs.
                EventProxy.CallSetOfflineEvent(true, 0);
            }
            finally
            {
                //画像変更情報をキャンセル
                PlatformInvoke.RemovePeekMessage();

                // This runs on every exit path, and umu_panel and button11 always come back. The
                // 3.1M test and save buttons are re-enabled only when listBox1 holds entries.
                // Otherwise they keep the state UMU_Check2 gave them, or stay disabled if a
                // failure came before it set them.
                umu_panel.Enabled = true;
                button11.Enabled = true;
                //2023.03.02------------start
                if (listBox1.Items.Count > 0)
                {
                    _main.Aout_UMU_ON(false);
                    this.button_aouttest_3m.Enabled = true; // 3.1M
                    this.button_save_3m.Enabled = true; // 3.1M
                }
                //------------end
                tabControl1.Enabled = true;

                // Frames are turned on last, after the tab control, matching the
                // Frame_Enabled(false) at the start.
                DatabeseClass.Frame_Enabled(true);
            }

        }
        //===============================================================================================





        private void UMU_Check1()
        {

            // Measures the image kept by _main and turns the three results into ranges of plus or
            // minus paset percent for AREA, WIDTH and HEIGHT. It writes those ranges to
            // numericUpDown9 to 14 and sends them. umudsp_m is cleared first and is not set again
            // here.
            SingletonModel.Instance.umudsp_m = false;

            img_pre.Is_Processing();
            int[] umu_area = new int[3];

            // Unlike UMU_Check2, this image is not wrapped in a new Bitmap. Lock_Bits writes its
            // pixel data into the srcData field that Get_Max_Info_m reads.
            System.Drawing.Bitmap bufImage = _main.Get_backupImage_main();

            Lock_Bits(ref bufImage, ref srcData);

            //---0703
            int rect_sx = DatabeseClass.GetUMUAREA(1);
            int rect_sy = DatabeseClass.GetUMUAREA(2);
            int rect_wh = DatabeseClass.GetUMUAREA(3);
            int rect_hi = DatabeseClass.GetUMUAREA(4);

            // The rectangle from UMUAREA slots 1 to 4 is logged as x, y, width, height and passed
            // in that order to the measuring call.
            System.Console.WriteLine("2023.02.28:x:" + rect_sx.ToString() + ",Y:" + rect_sy.ToString() + ",W:" + rect_wh.ToString() + ",H:" + rect_hi.ToString());

            //---

            img_pre.Get_Max_Info_m(ref srcData, rect_sx, rect_sy, rect_wh, rect_hi, ref umu_area);

            //---

            int paset = (int)numericUpDown7.Value;

            // paset is a percentage from numericUpDown7; each range below is value plus or minus
            // (int)(value × paset / 100).
            System.Console.WriteLine("2023.02.10:pasent:" + paset.ToString());

            String rsicmd = ""; //　RPAxBLOB=X|RPAxAREA[|X1|X2][|S]|RPAxWIDTH[|F1|F2][|S]|RPAxHEIGHT[|H1|H2][|S]*
            String dbcmd = "";

            int cntno = SingletonModel.Instance.umuno;
            try
            {
                //検査領域矩形情報を取得しtool側に設定
                int bufdat = DatabeseClass.GetSTPROISIZE(1);
                // ROI size is handled as in umu_datset: slot 1 is sent, and slots 2 to 4 are only
                // stored.
                DatabeseClass.SetROISIZE(cntno, bufdat, 1);
                dbcmd = DatabeseClass.SetSTPROISIZE(bufdat, 1);
                System.Console.WriteLine("2023.02.16:PROISIZE=" + dbcmd);
                rsicmd = "ROI" + cntno.ToString() + "SIZE=" + dbcmd;
                ReaderClass.Commandsend(rsicmd, ReaderClass.TimeOut_Mini, "", "");
                System.Console.WriteLine("2023.02.16:command=:" + rsicmd);

                bufdat = DatabeseClass.GetSTPROISIZE(2);
                DatabeseClass.SetROISIZE(cntno, bufdat, 2);
                bufdat = DatabeseClass.GetSTPROISIZE(3);
                DatabeseClass.SetROISIZE(cntno, bufdat, 3);
                bufdat = DatabeseClass.GetSTPROISIZE(4);
                DatabeseClass.SetROISIZE(cntno, bufdat, 4);

                //---

                DatabeseClass.SetRPABLOB(cntno, (int)numericUpDown15.Value);
                // The blob setting from numericUpDown15 is stored and sent before the three
                // ranges.
                rsicmd = "RPA" + cntno.ToString() + "BLOB=" + numericUpDown15.Value.ToString();
                dbcmd = ReaderClass.Commandsend(rsicmd, ReaderClass.TimeOut, "", "");
                System.Console.WriteLine("2023.02.15:RPA0BLOB:" + dbcmd);


                //---

                System.Console.WriteLine("2023.02.10:Get_Max_Info[0]:" + umu_area[0].ToString());

                // umu_area[0] feeds AREA. With 1234 and paset 10, the margin is (int)123.4 = 123,
                // giving 1111 to 1357. NumericUpDown.Value throws ArgumentOutOfRangeException
                // outside Minimum..Maximum, so both bounds must fit those controls.
                int umu_area1 = (int)(umu_area[0] * ((double)paset / 100));
                numericUpDown9.Value = (decimal)(umu_area[0] - umu_area1);
                numericUpDown10.Value = (decimal)(umu_area[0] + umu_area1);

                // Each Set call stores one slot: 1 is the check-box flag, 2 the lower bound and 3
                // the upper bound. Only the string from the third call is sent, so the payload is
                // whatever the setter returns after the last update.
                String RPAAREA_STR = DatabeseClass.SetRPAAREA(cntno, Check_area.Checked == true ? 1 : 0, 1);
                RPAAREA_STR = DatabeseClass.SetRPAAREA(cntno, (int)numericUpDown9.Value, 2);
                RPAAREA_STR = DatabeseClass.SetRPAAREA(cntno, (int)numericUpDown10.Value, 3);
                rsicmd = "RPA" + cntno.ToString() + "AREA=" + RPAAREA_STR;
                dbcmd = ReaderClass.Commandsend(rsicmd, ReaderClass.TimeOut, "", "");
                System.Console.WriteLine("2023.02.15:RPA0AREA:" + dbcmd);

                //---

                System.Console.WriteLine("2023.02.10:Get_Max_Info[1]:" + umu_area[1].ToString());

                // Width uses umu_area[1] with Check_range and numericUpDown11 and 12; height below
                // uses umu_area[2] with Check_height and numericUpDown13 and 14, in the same
                // pattern.
                int umu_area2 = (int)(umu_area[1] * ((double)paset / 100));
                numericUpDown11.Value = (decimal)(umu_area[1] - umu_area2);
                numericUpDown12.Value = (decimal)(umu_area[1] + umu_area2);

                String RPAWIDTH_STR = DatabeseClass.SetRPAWIDTH(cntno, Check_range.Checked == true ? 1 : 0, 1);
                RPAWIDTH_STR = DatabeseClass.SetRPAWIDTH(cntno, (int)numericUpDown11.Value, 2);
                RPAWIDTH_STR = DatabeseClass.SetRPAWIDTH(cntno, (int)numericUpDown12.Value, 3);
                rsicmd = "RPA" + cntno.ToString() + "WIDTH=" + RPAWIDTH_STR;
                dbcmd = ReaderClass.Commandsend(rsicmd, ReaderClass.TimeOut, "", "");
                System.Console.WriteLine("2023.02.15:RPA0WIDTH:" + dbcmd);

                //---

                System.Console.WriteLine("2023.02.10:Get_Max_Info[2]:" + umu_area[2].ToString());

                int umu_area3 = (int)(umu_area[2] * ((double)paset / 100));
                numericUpDown13.Value = (decimal)(umu_area[2] - umu_area3);
                numericUpDown14.Value = (decimal)(umu_area[2] + umu_area3);

                String RPAHEIGHT_STR = DatabeseClass.SetRPAHEIGHT(cntno, Check_height.Checked == true ? 1 : 0, 1);
                RPAHEIGHT_STR = DatabeseClass.SetRPAHEIGHT(cntno, (int)numericUpDown13.Value, 2);
                RPAHEIGHT_STR = DatabeseClass.SetRPAHEIGHT(cntno, (int)numericUpDown14.Value, 3);
                rsicmd = "RPA" + cntno.ToString() + "HEIGHT=" + RPAHEIGHT_STR;
                dbcmd = ReaderClass.Commandsend(rsicmd, ReaderClass.TimeOut, "", "");
                System.Console.WriteLine("2023.02.15:RPA0HEIGHT:" + dbcmd);
            }
            catch (CommandSendException e)
            {
                // Rethrown unchanged, so a failure leaves later commands unsent while earlier ones
                // stay sent.
                throw e;
            }
        }




        //######03/02
        private void UMU_Check2()
        {

            // Measures up to MAX_ROI groups of rectangles in a copy of the backup image and
            // publishes them to comboBox1 and the shared model arrays. It then derives the AREA,
            // WIDTH and HEIGHT ranges from the first group. WakuType is set to CC and umudsp_m to
            // true before measuring.
            SingletonModel.Instance.WakuType = (int)SingletonModel.WAKU_Type.CC;
            SingletonModel.Instance.umudsp_m = true;

            img_pre.Is_Processing();

            // The 8000 ints receive the flat result of Get_Max_Info_m3. The parse below takes 4 +
            // 4 × MAX_DEFECTS entries per group, so MAX_ROI groups must fit in this size.
            int[] umu_area = new int[8000];

            for (int ii = 0; ii < 8000; ii++)
            {
                umu_area[ii] = 0;
            }

            // A new Bitmap is made from the backup image, so the bits locked into srcData belong
            // to this copy.
            System.Drawing.Bitmap bufImage = new System.Drawing.Bitmap(_main.Get_backupImage_main());

            Lock_Bits(ref bufImage, ref srcData);

            //---0703
            int rect_sx = DatabeseClass.GetUMUAREA(1);
            int rect_sy = DatabeseClass.GetUMUAREA(2);
            int rect_wh = DatabeseClass.GetUMUAREA(3);
            int rect_hi = DatabeseClass.GetUMUAREA(4);

            System.Console.WriteLine("2023.02.28:x:" + rect_sx.ToString() + ",Y:" + rect_sy.ToString() + ",W:" + rect_wh.ToString() + ",H:" + rect_hi.ToString());

            //---

            int paset = (int)numericUpDown7.Value;

            System.Console.WriteLine("2023.02.10:pasent:" + paset.ToString());


            int cntumu = (int)numericUpDown18.Value;

            System.Console.WriteLine("2023.03.07:cntumu:" + cntumu.ToString());


            // Each check-box flag is 1 when checked and 0 otherwise. The flags are passed with
            // cntumu from numericUpDown18, paset and the rectangle to the measuring call.
            int flag_area = 0;
            int flag_width = 0;
            int flag_height = 0;

            if (Check_area.Checked == true)
            {
                flag_area = 1;
            }

            if (Check_range.Checked == true)
            {
                flag_width = 1;
            }

            if (Check_height.Checked == true)
            {
                flag_height = 1;
            }

            // Fills umu_area as consecutive groups: area, w, h and num, then MAX_DEFECTS corner
            // sets x1, y1, x2, y2. Group i starts at index i × (4 + 4 × MAX_DEFECTS), so
            // umu_area[0..2] are the first group's area, width and height.
            img_pre.Get_Max_Info_m3(ref srcData, rect_sx, rect_sy, rect_wh, rect_hi, ref umu_area, cntumu, paset, flag_area, flag_width, flag_height);

            //—

            String rsicmd = ""; //　RPAxBLOB=X|RPAxAREA[|X1|X2][|S]|RPAxWIDTH[|F1|F2][|S]|RPAxHEIGHT[|H1|H2][|S]*
            String dbcmd = "";


            int cntno = SingletonModel.Instance.umuno;
            try
            {
                //検査領域矩形情報を取得しtool側に設定
                int bufdat = DatabeseClass.GetSTPROISIZE(1);
                // ROI size is handled as in umu_datset: slot 1 is sent, and slots 2 to 4 are only
                // stored.
                DatabeseClass.SetROISIZE(cntno, bufdat, 1);
                dbcmd = DatabeseClass.SetSTPROISIZE(bufdat, 1);
                System.Console.WriteLine("2023.02.16:PROISIZE=" + dbcmd);
                rsicmd = "ROI" + cntno.ToString() + "SIZE=" + dbcmd;
                ReaderClass.Commandsend(rsicmd, ReaderClass.TimeOut_Mini, "", "");
                System.Console.WriteLine("2023.02.16:command=:" + rsicmd);

                bufdat = DatabeseClass.GetSTPROISIZE(2);
                DatabeseClass.SetROISIZE(cntno, bufdat, 2);
                bufdat = DatabeseClass.GetSTPROISIZE(3);
                DatabeseClass.SetROISIZE(cntno, bufdat, 3);
                bufdat = DatabeseClass.GetSTPROISIZE(4);
                DatabeseClass.SetROISIZE(cntno, bufdat, 4);
                //―

                //2023.03.02
                for (int i = 0; i < MAX_ROI; i++)
                {


                    // The presence flags, per-rectangle flags and rectangles in the shared model
                    // are zeroed for every slot, so any slot the parse below does not refill reads
                    // as empty.
                    SingletonModel.Instance.umu_area1[i] = 0;


                    for (int j = 0; j < MAX_DEFECTS; j++)
                    {

                        SingletonModel.Instance.umu_area2[i, j] = 0;
                        SingletonModel.Instance.umu_area3[i, j, 0] = 0;
                        SingletonModel.Instance.umu_area3[i, j, 1] = 0;
                        SingletonModel.Instance.umu_area3[i, j, 2] = 0;
                        SingletonModel.Instance.umu_area3[i, j, 3] = 0;
                    }
                }

                System.Console.WriteLine("2023.03.06(D0)");

                // addcnt walks umu_area in record order, and umucnt counts accepted groups.
                // comboBox1 is cleared so that its entries line up with group indexes from 0.
                int addcnt = 0;
                int umucnt = 0;

                comboBox1.Items.Clear();
                for (int i = 0; i < MAX_ROI; i++)
                {
                    // area, w, h and num are class fields kept for umu_del. The group that stops
                    // the parse still has its four values written before the break.
                    area[i] = umu_area[addcnt++];

                    w[i] = umu_area[addcnt++];

                    h[i] = umu_area[addcnt++];

                    num[i] = umu_area[addcnt++];

                    // A num outside 1 to 99 ends the parse, so every group after the first
                    // rejected one is ignored; for example, num values 3, 0, 2 give umucnt 1.
                    if (num[i] <= 0 || num[i] >= 100)
                    {
                        break;
                    }
                    else
                    {
                        umucnt++;
                    }

                    System.Console.WriteLine("2023.03.02:j:" + i.ToString() + ":num[j]:" + num[i].ToString());

                    // umu_area1[i] = 1 marks group i present. Its combo label is the itm_0_16
                    // resource text followed by the 1-based group number.
                    SingletonModel.Instance.umu_area1[i] = 1;
                    comboBox1.Items.Add(Properties.Resources.itm_0_16 + (i + 1).ToString());

                    for (int j = 0; j < MAX_DEFECTS; j++)
                    {

                        // All MAX_DEFECTS corner sets are read even when num is smaller, which
                        // keeps addcnt aligned with the start of the next group.
                        pos_x1[i, j] = umu_area[addcnt++];

                        pos_y1[i, j] = umu_area[addcnt++];

                        pos_x2[i, j] = umu_area[addcnt++];

                        pos_y2[i, j] = umu_area[addcnt++];

                        // A rectangle is flagged in umu_area2 only when its index is below num and
                        // the group's area exceeds 100. For example, num 2 flags j = 0 and 1, and
                        // nothing is flagged if area is 100 or less.
                        if (num[i] > j && area[i] > 100)
                        {
                            SingletonModel.Instance.umu_area2[i, j] = 1;//2023.03.02
                        }

                        // umu_area3 stores each rectangle as x, y, width, height, with width = x2
                        // − x1 and height = y2 − y1; corners (10,20) and (50,80) give 10, 20, 40,
                        // 60.
                        SingletonModel.Instance.umu_area3[i, j, 0] = pos_x1[i, j];
                        SingletonModel.Instance.umu_area3[i, j, 1] = pos_y1[i, j];
                        SingletonModel.Instance.umu_area3[i, j, 2] = pos_x2[i, j] - pos_x1[i, j];
                        SingletonModel.Instance.umu_area3[i, j, 3] = pos_y2[i, j] - pos_y1[i, j];

                    }



                }

                System.Console.WriteLine("2023.03.02:umucnt:" + umucnt.ToString());

                // The shared umu_area rectangle is set from pos_*[0,0] whether or not group 0 was
                // accepted in this call.
                SingletonModel.Instance.umu_area[0] = pos_x1[0, 0];
                SingletonModel.Instance.umu_area[1] = pos_y1[0, 0];
                SingletonModel.Instance.umu_area[2] = pos_x2[0, 0] - pos_x1[0, 0];
                SingletonModel.Instance.umu_area[3] = pos_y2[0, 0] - pos_y1[0, 0];


                System.Console.WriteLine("2023.03.06(D1)");





                // After the Clear, selecting index 0 raises comboBox1's SelectedIndexChanged. With
                // no group found, both lists are emptied and disabled.
                if (umucnt > 0)
                {
                    comboBox1.SelectedIndex = 0;
                    comboBox1.Enabled = true;
                }
                else
                {
                    comboBox1.Items.Clear();
                    comboBox1.Enabled = false;
                    listBox1.Items.Clear();
                    listBox1.Enabled = false;
                }

                System.Console.WriteLine("2023.03.06(D2)");


                //---

                DatabeseClass.SetRPABLOB(cntno, (int)numericUpDown15.Value);
                // The blob setting is sent whether or not any group was found.
                rsicmd = "RPA" + cntno.ToString() + "BLOB=" + numericUpDown15.Value.ToString();
                dbcmd = ReaderClass.Commandsend(rsicmd, ReaderClass.TimeOut, "", "");
                System.Console.WriteLine("2023.02.15:RPA0BLOB:" + dbcmd);

                //---


                //2023.03.02
                if (umucnt > 0)
                {

                // Ranges are computed and sent only when a group exists. They come from group 0's
                // area, w and h at umu_area[0..2], with margin (int)(value × paset / 100), and
                // Chk_object_N writes the controls instead of a direct Value assignment.
                System.Console.WriteLine("2023.02.10:Get_Max_Info[0]:" + umu_area[0].ToString());

                int umu_area1 = (int)(umu_area[0] * ((double)paset / 100));
                DatabeseClass.Chk_object_N(this.numericUpDown9, (umu_area[0] - umu_area1));
                DatabeseClass.Chk_object_N(this.numericUpDown10, (umu_area[0] + umu_area1));

                String RPAAREA_STR = DatabeseClass.SetRPAAREA(cntno, Check_area.Checked == true ? 1 : 0, 1);
                RPAAREA_STR = DatabeseClass.SetRPAAREA(cntno, (int)numericUpDown9.Value, 2);
                RPAAREA_STR = DatabeseClass.SetRPAAREA(cntno, (int)numericUpDown10.Value, 3);
                rsicmd = "RPA" + cntno.ToString() + "AREA=" + RPAAREA_STR;
                dbcmd = ReaderClass.Commandsend(rsicmd, ReaderClass.TimeOut, "", "");
                System.Console.WriteLine("2023.02.15:RPA0AREA:" + dbcmd);

                //---

                System.Console.WriteLine("2023.02.10:Get_Max_Info[1]:" + umu_area[1].ToString());

                // The width range is updated only when umu_area[1] is not negative. Otherwise
                // numericUpDown11 and 12 keep their earlier values, which are still stored and
                // sent.
                if (umu_area[1] > -1)//2023.03.02
                { 
                int umu_area2 = (int)(umu_area[1] * ((double)paset / 100));
                DatabeseClass.Chk_object_N(this.numericUpDown11, (umu_area[1] - umu_area2));
                DatabeseClass.Chk_object_N(this.numericUpDown12, (umu_area[1] + umu_area2));
                }//2023.03.02

                String RPAWIDTH_STR = DatabeseClass.SetRPAWIDTH(cntno, Check_range.Checked == true ? 1 : 0, 1);
                RPAWIDTH_STR = DatabeseClass.SetRPAWIDTH(cntno, (int)numericUpDown11.Value, 2);
                RPAWIDTH_STR = DatabeseClass.SetRPAWIDTH(cntno, (int)numericUpDown12.Value, 3);
                rsicmd = "RPA" + cntno.ToString() + "WIDTH=" + RPAWIDTH_STR;
                dbcmd = ReaderClass.Commandsend(rsicmd, ReaderClass.TimeOut, "", "");
                System.Console.WriteLine("2023.02.15:RPA0WIDTH:" + dbcmd);

                //---

                System.Console.WriteLine("2023.02.10:Get_Max_Info[2]:" + umu_area[2].ToString());

                int umu_area3 = (int)(umu_area[2] * ((double)paset / 100));
                DatabeseClass.Chk_object_N(this.numericUpDown13, (umu_area[2] - umu_area3));
                DatabeseClass.Chk_object_N(this.numericUpDown14, (umu_area[2] + umu_area3));

                String RPAHEIGHT_STR = DatabeseClass.SetRPAHEIGHT(cntno, Check_height.Checked == true ? 1 : 0, 1);
                RPAHEIGHT_STR = DatabeseClass.SetRPAHEIGHT(cntno, (int)numericUpDown13.Value, 2);
                RPAHEIGHT_STR = DatabeseClass.SetRPAHEIGHT(cntno, (int)numericUpDown14.Value, 3);
                rsicmd = "RPA" + cntno.ToString() + "HEIGHT=" + RPAHEIGHT_STR;
                dbcmd = ReaderClass.Commandsend(rsicmd, ReaderClass.TimeOut, "", "");
                System.Console.WriteLine("2023.02.15:RPA0HEIGHT:" + dbcmd);

                //2023.03.02-------------start
                comboBox1.Enabled = true;
                listBox1.Enabled = true;
                }
                else
                {
                    // Without groups, no AREA, WIDTH or HEIGHT command is sent in this call.
                    comboBox1.Enabled = false;
                    listBox1.Enabled = false;

                }

                // The 3.1M test and save buttons follow comboBox1.Enabled, so they are usable only
                // when a group was accepted. A failed send skips this line and leaves them as the
                // caller set them.
                this.button_aouttest_3m.Enabled = comboBox1.Enabled; // 3.1M
                this.button_save_3m.Enabled = comboBox1.Enabled; // 3.1M
                //--------------end
                SingletonModel.Instance.umudsp_m = true;

            }
            catch (CommandSendException e)
            {
                // button11_Click catches this exception and raises the offline event.
                throw e;
            }
        }





        //#########################################################################

        private void umu_setblg()
        {
            // Resends the ROI size, blob setting and AREA, WIDTH and HEIGHT ranges for ROI umuno
            // from the current control values. It uses the same order and slot layout as
            // UMU_Check2, but measures no image and leaves the group arrays alone.
            int cntno = SingletonModel.Instance.umuno;
            String rsicmd = ""; //　RPAxBLOB=X|RPAxAREA[|X1|X2][|S]|RPAxWIDTH[|F1|F2][|S]|RPAxHEIGHT[|H1|H2][|S]*
            String dbcmd = "";

            try
            {
                //検査領域矩形情報を取得しtool側に設定
                int bufdat = DatabeseClass.GetSTPROISIZE(1);
                DatabeseClass.SetROISIZE(cntno, bufdat, 1);
                dbcmd = DatabeseClass.SetSTPROISIZE(bufdat, 1);
                System.Console.WriteLine("2023.02.16:PROISIZE=" + dbcmd);
                rsicmd = "ROI" + cntno.ToString() + "SIZE=" + dbcmd;
                ReaderClass.Commandsend(rsicmd, ReaderClass.TimeOut_Mini, "", "");
                System.Console.WriteLine("2023.02.16:command=:" + rsicmd);

                bufdat = DatabeseClass.GetSTPROISIZE(2);
                DatabeseClass.SetROISIZE(cntno, bufdat, 2);
                bufdat = DatabeseClass.GetSTPROISIZE(3);
                DatabeseClass.SetROISIZE(cntno, bufdat, 3);
                bufdat = DatabeseClass.GetSTPROISIZE(4);
                DatabeseClass.SetROISIZE(cntno, bufdat, 4);
                //---

                DatabeseClass.SetRPABLOB(cntno, (int)numericUpDown15.Value);
                rsicmd = "RPA" + cntno.ToString() + "BLOB=" + numericUpDown15.Value.ToString();
                dbcmd = ReaderClass.Commandsend(rsicmd, ReaderClass.TimeOut, "", "");
                System.Console.WriteLine("2023.02.15:RPA0BLOB:" + dbcmd);

                //---

                String RPAAREA_STR = DatabeseClass.SetRPAAREA(cntno, Check_area.Checked == true ? 1 : 0, 1);
                RPAAREA_STR = DatabeseClass.SetRPAAREA(cntno, (int)numericUpDown9.Value, 2);
                RPAAREA_STR = DatabeseClass.SetRPAAREA(cntno, (int)numericUpDown10.Value, 3);
                rsicmd = "RPA" + cntno.ToString() + "AREA=" + RPAAREA_STR;
                dbcmd = ReaderClass.Commandsend(rsicmd, ReaderClass.TimeOut, "", "");
                System.Console.WriteLine("2023.02.15:RPA0AREA:" + dbcmd);

                String RPAWIDTH_STR = DatabeseClass.SetRPAWIDTH(cntno, Check_range.Checked == true ? 1 : 0, 1);
                RPAWIDTH_STR = DatabeseClass.SetRPAWIDTH(cntno, (int)numericUpDown11.Value, 2);
                RPAWIDTH_STR = DatabeseClass.SetRPAWIDTH(cntno, (int)numericUpDown12.Value, 3);
                rsicmd = "RPA" + cntno.ToString() + "WIDTH=" + RPAWIDTH_STR;
                dbcmd = ReaderClass.Commandsend(rsicmd, ReaderClass.TimeOut, "", "");
                System.Console.WriteLine("2023.02.15:RPA0WIDTH:" + dbcmd);

                String RPAHEIGHT_STR = DatabeseClass.SetRPAHEIGHT(cntno, Check_height.Checked == true ? 1 : 0, 1);
                RPAHEIGHT_STR = DatabeseClass.SetRPAHEIGHT(cntno, (int)numericUpDown13.Value, 2);
                RPAHEIGHT_STR = DatabeseClass.SetRPAHEIGHT(cntno, (int)numericUpDown14.Value, 3);
                rsicmd = "RPA" + cntno.ToString() + "HEIGHT=" + RPAHEIGHT_STR;
                dbcmd = ReaderClass.Commandsend(rsicmd, ReaderClass.TimeOut, "", "");
                System.Console.WriteLine("2023.02.15:RPA0HEIGHT:" + dbcmd);
            }
            catch (CommandSendException e)
            {
                // Rethrown unchanged; commands sent before the failure are not undone here.
                throw e;
            }


        }

        /// <summary>
        /// Removes the rectangle selected in listBox1 from the group selected in comboBox1 by
        /// shifting later rectangles down. If that empties the group, the group itself is removed
        /// by shifting later groups down. The lists, the shared umu_area* arrays and umudsp_m are
        /// then brought in line.
        /// </summary>
        private void umu_del()
        {
            System.Console.WriteLine("2023.03.07:個数検査削除:");


            // Runs only with a list selection and at least one rectangle in the selected group;
            // otherwise nothing changes.
            if ( (listBox1.SelectedIndex >= 0) && ( num[comboBox1.SelectedIndex]>= 1))
            {
                // Each rectangle from the selected index up to num − 1 takes the values of the
                // next one, and umu_area3 is rewritten to match. With num 3 and index 0 removed,
                // slots 1, 2, 3 move to 0, 1, 2.
                for (int i = listBox1.SelectedIndex; i < num[comboBox1.SelectedIndex]; i++)
                {
                    //2023.03.07:個数検査改修
                    pos_x1[comboBox1.SelectedIndex, i] = pos_x1[comboBox1.SelectedIndex, i+1];
                    pos_y1[comboBox1.SelectedIndex, i] = pos_y1[comboBox1.SelectedIndex, i+1];
                    pos_x2[comboBox1.SelectedIndex, i] = pos_x2[comboBox1.SelectedIndex, i+1];
                    pos_y2[comboBox1.SelectedIndex, i] = pos_y2[comboBox1.SelectedIndex, i+1];
                    SingletonModel.Instance.umu_area3[comboBox1.SelectedIndex, i, 0] = pos_x1[comboBox1.SelectedIndex, i];
                    SingletonModel.Instance.umu_area3[comboBox1.SelectedIndex, i, 1] = pos_y1[comboBox1.SelectedIndex, i];
                    SingletonModel.Instance.umu_area3[comboBox1.SelectedIndex, i, 2] = pos_x2[comboBox1.SelectedIndex, i] - pos_x1[comboBox1.SelectedIndex, i];
                    SingletonModel.Instance.umu_area3[comboBox1.SelectedIndex, i, 3] = pos_y2[comboBox1.SelectedIndex, i] - pos_y1[comboBox1.SelectedIndex, i];
                }

               // The count drops by one and the flag at the new count, the old last rectangle, is
               // cleared; num 3 becomes 2 and umu_area2[group, 2] goes to 0.
               num[comboBox1.SelectedIndex] = num[comboBox1.SelectedIndex] - 1;
               SingletonModel.Instance.umu_area2[comboBox1.SelectedIndex, num[comboBox1.SelectedIndex]] = 0;

               if (num[comboBox1.SelectedIndex] == 0)
               {

                   //2023.03.07:個数検査改修
                   int selectidx = comboBox1.SelectedIndex;
                   // Groups are shifted only when another group is listed; a sole group instead
                   // leaves both lists cleared and disabled.
                   if (comboBox1.Items.Count > 1)
                   {
                       for (int i=selectidx; i< MAX_ROI -1; i++)
                       {
                           w[i] = w[i + 1];
                           h[i] = h[i + 1];
                           area[i] = area[i + 1];
                           // A slot filled from beyond the last listed group gets num 0. With 3
                           // groups and group 1 removed, num[1] takes num[2] and num[2] becomes 0,
                           // which stops the combo rebuild after two entries.
                           num[i] = (i + 1 < comboBox1.Items.Count) ? num[i + 1] : 0;

                            // umu_area1 and umu_area2 are recomputed from the shifted values with
                            // UMU_Check2's rules: a group is present when num > 0, and a rectangle
                            // is flagged when its index is below num and area exceeds 100.
                            SingletonModel.Instance.umu_area1[i] = 0;
                            if (num[i] > 0)
                            {
                                SingletonModel.Instance.umu_area1[i] = 1;

                             }

                           for (int j = 0; j < MAX_DEFECTS; j++)
                           {
                               pos_x1[i, j] = pos_x1[i + 1, j];
                               pos_y1[i, j] = pos_y1[i + 1, j];
                               pos_x2[i, j] = pos_x2[i + 1, j];
                               pos_y2[i, j] = pos_y2[i + 1, j];

                                SingletonModel.Instance.umu_area2[i, j] = 0;
                                if (num[i] > j && area[i] > 100)
                                {
                                    SingletonModel.Instance.umu_area2[i, j] = 1;
                                }
                                SingletonModel.Instance.umu_area3[i, j, 0] = pos_x1[i, j];
                                SingletonModel.Instance.umu_area3[i, j, 1] = pos_y1[i, j];
                                SingletonModel.Instance.umu_area3[i, j, 2] = pos_x2[i, j] - pos_x1[i, j];
                                SingletonModel.Instance.umu_area3[i, j, 3] = pos_y2[i, j] - pos_y1[i, j];
                            }
                       }

                       //----
                        comboBox1.Items.Clear();
                        // The combo is rebuilt with UMU_Check2's stop rule, a num outside 1 to 99.
                        // Index 0 is then selected, which raises SelectedIndexChanged.
                        for (int i = 0; i < MAX_ROI; i++)
                        {
                            if (num[i] <= 0 || num[i] >= 100)
                            {
                                break;
                            }

                            System.Console.WriteLine("2023.03.23:j:" + i.ToString() + ":num[j]:" + num[i].ToString());

                            SingletonModel.Instance.umu_area1[i] = 1;
                            comboBox1.Items.Add(Properties.Resources.itm_0_16 + (i + 1).ToString());
                        }
                        comboBox1.SelectedIndex = 0;                        
                       
                   } else
                   {
                       comboBox1.Items.Clear();
                       comboBox1.Enabled = false;
                       listBox1.Items.Clear();
                       listBox1.Enabled = false;
                   }
                }
                else
                {
                   // While the group still has rectangles, listBox1 is refilled with num entries
                   // labelled with the itm_0_17 resource text and a 1-based number.
                   listBox1.Items.Clear();
                   for (int i = 0; i < num[comboBox1.SelectedIndex]; i++)
                   {
                       listBox1.Items.Add(Properties.Resources.itm_0_17 + (i + 1).ToString());
                   }
                   // The first entry is selected, and the shared umu_area rectangle is set to that
                   // entry as x, y, width, height.
                   listBox1.SelectedIndex = 0;

                   //2023.03.02(1)
                   SingletonModel.Instance.umu_area[0] = pos_x1[comboBox1.SelectedIndex, listBox1.SelectedIndex];
                   SingletonModel.Instance.umu_area[1] = pos_y1[comboBox1.SelectedIndex, listBox1.SelectedIndex];
                   SingletonModel.Instance.umu_area[2] = pos_x2[comboBox1.SelectedIndex, listBox1.SelectedIndex] - pos_x1[comboBox1.SelectedIndex, listBox1.SelectedIndex];
                   SingletonModel.Instance.umu_area[3] = pos_y2[comboBox1.SelectedIndex, listBox1.SelectedIndex] - pos_y1[comboBox1.SelectedIndex, listBox1.SelectedIndex];
                   System.Console.WriteLine("2023.03.02(2):x:" + SingletonModel.Instance.umu_area[0].ToString() + ",Y:" + SingletonModel.Instance.umu_area[1].ToString() + ",W:" + SingletonModel.Instance.umu_area[2].ToString() + ",H:" + SingletonModel.Instance.umu_area[3].ToString());
                   //--------------

                }




                //2023.03.07
                if (listBox1.Items.Count > 0)
                {
                    // umudsp_m follows whether listBox1 still lists rectangles. When it does,
                    // Aout_UMU_ON(false) runs only while button11 is enabled.
                    SingletonModel.Instance.umudsp_m = true;

                    if (button11.Enabled == true)
                    {
                        _main.Aout_UMU_ON(false);

                    }
                }
                else
                {

                    // With listBox1 empty, for example after the sole group was removed, umudsp_m
                    // is cleared and Aout_UMU_ON(false) runs unconditionally.
                    SingletonModel.Instance.umudsp_m = false;
                    _main.Aout_UMU_ON(false);
                }
                //---
            }
        }
        //===============================================================================================
    }
}
