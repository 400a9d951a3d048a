/*
 * Copies every stored reader setting from DatabeseClass into the controls of the settings pages,
 * one section at a time: output format, I/O, trigger, Ethernet, FTP client, PLC, image, user app,
 * other, code check and multi reader. It returns at once while SingletonModel.Instance.Loodflg is
 * set; otherwise it holds layout for the whole fill and releases it at the end. The on/off switch
 * objects go through Util.SW_Ini on every call, but their click handlers are attached only on the
 * first call. Most values are handed to DatabeseClass.Chk_object_N. Two-state values pick one
 * button of a radio pair, switches take Button_Change, and compound strings are split into their
 * parts before being shown.
 */
using System;
using System.Windows.Forms;

namespace AlvaTro
{
    public partial class UserControl_Reader_Settings : UserControl
    {
        //------------------------------------------------------------------------------
        // 読取設定更新: fills every page from the database
        //------------------------------------------------------------------------------
        public void UserControl_Reader_Settings_DatabeseUPDT(int d_mode)
        {
            //ローディング中なら処理しない
            if (SingletonModel.Instance.Loodflg)
                return;

            // The loading check comes before SuspendLayout, so a skipped call leaves no layout
            // suspended. The matching ResumeLayout at the end lets all the control changes below
            // be laid out together.
            this.SuspendLayout();
            // The switches are made and wired on the first run; later runs keep them, so a click
            // is stored (or sent) once.
            bool first = _sw_Warning == null;
            // first is read before these calls because each one passes its field by ref, so SW_Ini
            // may assign it. Read afterwards, it could no longer tell the first call from later
            // ones.
            Util.SW_Ini(ref _sw_Warning, ref SW_Warning, true);
            Util.SW_Ini(ref _sw_testmode, ref SW_testmode, true);
            Util.SW_Ini(ref _sw_contmode, ref SW_contmode, true);
            Util.SW_Ini(ref _sw_contvrfy, ref SW_contvrfy, true);
            Util.SW_Ini(ref _sw_buz, ref SW_buz, true);
            Util.SW_Ini(ref _sw_cmdres, ref SW_cmdres, true);
            Util.SW_Ini(ref _sw_cclmode, ref SW_cclmode, true);
            Util.SW_Ini(ref _sw_trpcorrection, ref SW_trpcorrection, true);
            Util.SW_Ini(ref _sw_wifi, ref SW_wifi, true);
            Util.SW_Ini(ref _sw_shading, ref SW_shading, true);
            Util.SW_Ini(ref _sw_etherNetIPMode, ref SW_EtherNetIPMode, true);

            if (first)
            {
                // Each of the ten switches sends its button1 Click to its own SW_..._EVENT method.
                // _sw_Warning is set up above but is given no handler here.
                _sw_testmode.button1.Click += new EventHandler(SW_testmode_EVENT);
                _sw_contmode.button1.Click += new EventHandler(SW_contmode_EVENT);
                _sw_contvrfy.button1.Click += new EventHandler(SW_contvrfy_EVENT);
                _sw_buz.button1.Click += new EventHandler(SW_buz_EVENT);
                _sw_cmdres.button1.Click += new EventHandler(SW_cmdres_EVENT);
                _sw_cclmode.button1.Click += new EventHandler(SW_cclmode_EVENT);
                _sw_trpcorrection.button1.Click += new EventHandler(SW_trpcorrection_EVENT);
                _sw_wifi.button1.Click += new EventHandler(SW_wifi_EVENT);
                _sw_shading.button1.Click += new EventHandler(SW_shading_EVENT);
                _sw_etherNetIPMode.button1.Click += new EventHandler(SW_etherNetIPMode_EVENT);
            }

            //------------------出力形式------------------
            DatabeseClass.Chk_object_N(comboBox_HEAD_1, DatabeseClass.GetHEAD(1));
            // Slots are numbered from 1: two each for HEAD, TERM and SEPA, five each for PREFIX
            // and SUFFIX. Each value read is passed to Chk_object_N as it is, with no offset.
            DatabeseClass.Chk_object_N(comboBox_HEAD_2, DatabeseClass.GetHEAD(2));
            DatabeseClass.Chk_object_N(comboBox_TERM_1, DatabeseClass.GetTERM(1));
            DatabeseClass.Chk_object_N(comboBox_TERM_2, DatabeseClass.GetTERM(2));
            DatabeseClass.Chk_object_N(comboBox_SEPA_1, DatabeseClass.GetSEPA(1));
            DatabeseClass.Chk_object_N(comboBox_SEPA_2, DatabeseClass.GetSEPA(2));
            DatabeseClass.Chk_object_N(comboBox_PREFIX_1, DatabeseClass.GetPREFIX(1));
            DatabeseClass.Chk_object_N(comboBox_PREFIX_2, DatabeseClass.GetPREFIX(2));
            DatabeseClass.Chk_object_N(comboBox_PREFIX_3, DatabeseClass.GetPREFIX(3));
            DatabeseClass.Chk_object_N(comboBox_PREFIX_4, DatabeseClass.GetPREFIX(4));
            DatabeseClass.Chk_object_N(comboBox_PREFIX_5, DatabeseClass.GetPREFIX(5));
            DatabeseClass.Chk_object_N(comboBox_SUFFIX_1, DatabeseClass.GetSUFFIX(1));
            DatabeseClass.Chk_object_N(comboBox_SUFFIX_2, DatabeseClass.GetSUFFIX(2));
            DatabeseClass.Chk_object_N(comboBox_SUFFIX_3, DatabeseClass.GetSUFFIX(3));
            DatabeseClass.Chk_object_N(comboBox_SUFFIX_4, DatabeseClass.GetSUFFIX(4));
            DatabeseClass.Chk_object_N(comboBox_SUFFIX_5, DatabeseClass.GetSUFFIX(5));

            //------------------入出力------------------
            DatabeseClass.Chk_object_N(CHTTUpDown, DatabeseClass.GetCHATT());
            DatabeseClass.Chk_object_N(DOUT1comboBox, DatabeseClass.GetDOUT1());
            DatabeseClass.Chk_object_N(DOUT2comboBox, DatabeseClass.GetDOUT2());
            // 0 is the first choice of each pair; any other time is shown in its box.
            int tim = DatabeseClass.GetGOOUTTIM();
            // A stored 0 selects radioButton1 and leaves GOOUTTIMnumericUpDown1 showing whatever
            // it held before. A stored 50 goes into the box and selects radioButton2.
            if (tim == 0) { radioButton1.Checked = true; }
            else { DatabeseClass.Chk_object_N(GOOUTTIMnumericUpDown1, tim); radioButton2.Checked = true; }
            // tim is reused for the NG time with the same rule: 0 selects radioButton5, and
            // anything else fills NGOUTTIMNumericUpDown1 and selects radioButton6.
            tim = DatabeseClass.GetNGOUTTIM();
            if (tim == 0) { radioButton5.Checked = true; }
            else { DatabeseClass.Chk_object_N(NGOUTTIMNumericUpDown1, tim); radioButton6.Checked = true; }

            //------------------トリガー------------------
            DatabeseClass.Chk_object_N(ComboBox_BR_1, DatabeseClass.GetBR(1));
            // BR slots 1 to 5 map to the five lists in order, with no offset.
            DatabeseClass.Chk_object_N(ComboBox_BR_2, DatabeseClass.GetBR(2));
            DatabeseClass.Chk_object_N(comboBox_BR_3, DatabeseClass.GetBR(3));
            DatabeseClass.Chk_object_N(comboBox_BR_4, DatabeseClass.GetBR(4));
            DatabeseClass.Chk_object_N(comboBox_BR_5, DatabeseClass.GetBR(5));
            DatabeseClass.Chk_object_N(LIGHTcomboBox, DatabeseClass.GetLIGHT());
            DatabeseClass.Chk_object_N(SYNCMODEcomboBox, DatabeseClass.GetSYNCMODE());
            DatabeseClass.Chk_object_N(DELAYnumericUpDown, DatabeseClass.GetDELAY());
            DatabeseClass.Chk_object_N(TOTALLIMnumericUpDown, DatabeseClass.GetTOTALLIM());
            // OUTTIMING, and CAPLIM two lines down, are two-way: 0 picks the first button of the
            // pair, and any other value, negatives included, picks the second.
            if (DatabeseClass.GetOUTTIMING() == 0) { radioButton3.Checked = true; } else { radioButton4.Checked = true; }
            DatabeseClass.Chk_object_N(MAXIMGnumericUpDown, DatabeseClass.GetMAXIMG());
            if (DatabeseClass.GetCAPLIM() == 0) { radioButton9.Checked = true; } else { radioButton10.Checked = true; }
            DatabeseClass.Chk_object_N(CAPINTVLnumericUpDown, DatabeseClass.GetCAPINTVL());
            DatabeseClass.Chk_object_N(IMGBUFnumericUpDown, DatabeseClass.GetIMGBUF());
            DatabeseClass.Chk_object_N(TMNnumericUpDown, DatabeseClass.GetTMN());
            DatabeseClass.Chk_object_N(numericUpDown10, DatabeseClass.GetCONTINTVL());
            DatabeseClass.Chk_object_N(numericUpDown11, DatabeseClass.GetCONTVTIM());
            // Switch states come from integer flags: any non-zero value turns the switch on, and
            // only 0 turns it off.
            _sw_testmode.Button_Change(DatabeseClass.GetTESTMODE() != 0);
            _sw_contmode.Button_Change(DatabeseClass.GetCONTMODE() != 0);
            _sw_contvrfy.Button_Change(DatabeseClass.GetCONTVRFY() != 0);

            //------------------Ethernet------------------
            // "ip/prefix": the address goes into the box before the prefix list, whose handler
            // stores the box's text with the prefix.
            string[] s = DatabeseClass.GetIP1ADR().Split('/');
            // With no slash, Split returns one element, so s[0] is the whole stored string and the
            // prefix list is not touched.
            IP1ADRtextBox.Text = s[0];
            int num;
            // The list position is the prefix length minus 2, so a stored "ip/24" passes 22 and
            // "ip/8" passes 6. A prefix that is not a whole number is skipped just like a missing
            // one.
            if (s.Length > 1 && int.TryParse(s[1], out num)) { DatabeseClass.Chk_object_N(comboBox1, num - 2); }
            GW1ADRtextBox.Text = DatabeseClass.GetGW1ADR();
            DatabeseClass.Chk_object_N(TCP1PORTnumericUpDown, DatabeseClass.GetTCP1PORT());
            // The server entry is "host:port". The host part goes to TCP1SVADRtextBox and a
            // numeric port to numericUpDown3 with no offset. Without a colon, or with a
            // non-numeric port, the port box keeps its old value.
            s = DatabeseClass.GetTCP1SVADR().Split(':');
            TCP1SVADRtextBox.Text = s[0];
            if (s.Length > 1 && int.TryParse(s[1], out num)) { DatabeseClass.Chk_object_N(numericUpDown3, num); }
            DatabeseClass.Chk_object_N(TCP1CRTIMnumericUpDown, DatabeseClass.GetTCP1CRTIM());
            DatabeseClass.Chk_object_N(TCP1STOUTnumericUpDown, DatabeseClass.GetTCP1STOUT());

            //------------------FTPクライアント------------------
            DatabeseClass.Chk_object_N(FTPCMODEcomboBox, DatabeseClass.GetFTPCMODE());
            // Text settings are copied straight into their boxes, with no parsing or trimming.
            FTPCHOSTtextBox.Text = DatabeseClass.GetFTPCHOST();
            FTPCUSERtextBox.Text = DatabeseClass.GetFTPCUSER();
            FTPCPASStextBox.Text = DatabeseClass.GetFTPCPASS();
            if (DatabeseClass.GetFTPCTYPE() == 0) { FTPCTYPEradioButton1.Checked = true; } else { FTPCTYPEradioButton2.Checked = true; }
            FTPCHOSTDIRtextBox.Text = DatabeseClass.GetFTPCHOSTDIR();
            FTPCTXTNAMEtextBox.Text = DatabeseClass.GetFTPCTXTNAME();
            if (DatabeseClass.GetFTPCTXTMODE() == 0) { FTPCTXTMODEradioButton1.Checked = true; } else { FTPCTXTMODEradioButton2.Checked = true; }
            // The separator is numbered from 1 in storage and from 0 in the list, so a stored 1
            // passes 0 and a stored 0 would pass -1.
            DatabeseClass.Chk_object_N(comboBox_FTPCTXTSEPA, DatabeseClass.GetFTPCTXTSEPA() - 1);
            DatabeseClass.Chk_object_N(FTPCFILETYPEcomboBox, DatabeseClass.GetFTPCFILETYPE());
            DatabeseClass.Chk_object_N(FTPCNAMEFORMcomboBox, DatabeseClass.GetFTPCNAMEFORM());

            //------------------PLC------------------
            s = DatabeseClass.GetPLCADR().Split(':');
            // The PLC address uses the same "host:port" split as the TCP server, with the port
            // going to numericUpDown2. If the port is missing or not a number, that box is left
            // unchanged.
            PLCADRtextBox.Text = s[0];
            if (s.Length > 1 && int.TryParse(s[1], out num)) { DatabeseClass.Chk_object_N(numericUpDown2, num); }
            DatabeseClass.Chk_object_N(PLCDTAnumericUpDown, DatabeseClass.GetPLCDTA());
            if (DatabeseClass.GetPLCMCEND() == 0) { PLCMCENDradioButton1.Checked = true; } else { PLCMCENDradioButton2.Checked = true; }
            // The list handler sends the mode to the reader, so it is held off while the stored
            // mode (0,1,3,5,7,9) is shown at its position (0 to 5).
            PLCMODEcomboBox.SelectedIndexChanged -= PLCMODEcomboBox_SelectedIndexChanged;
            // Array.IndexOf gives the list position: a stored 5 passes 3 and a stored 9 passes 5.
            // Any value not in the table, such as 2, passes -1.
            DatabeseClass.Chk_object_N(PLCMODEcomboBox, Array.IndexOf(new int[] { 0, 1, 3, 5, 7, 9 }, DatabeseClass.GetPLCMODE()));
            // The handler is attached again straight away, so later changes the user makes in the
            // list still reach it.
            PLCMODEcomboBox.SelectedIndexChanged += PLCMODEcomboBox_SelectedIndexChanged;
            if (DatabeseClass.GetPLCPAD() == 0) { PLCPADradioButton1.Checked = true; } else { PLCPADradioButton2.Checked = true; }
            if (DatabeseClass.GetPLCTRIG() == 0) { PLCTRIGradioButton1.Checked = true; } else { PLCTRIGradioButton2.Checked = true; }
            DatabeseClass.Chk_object_N(PLCINTVLnumericUpDown, DatabeseClass.GetPLCINTVL());
            DatabeseClass.Chk_object_N(PLCTIMnumericUpDown, DatabeseClass.GetPLCTIM());
            DatabeseClass.Chk_object_N(PLCRESLIMnumericUpDown, DatabeseClass.GetPLCRESLIM());

            //------------------画像------------------
            int imgsel = DatabeseClass.GetIMGSEL();
            // Values 0, 1 and 2 pick the first three buttons. Any other value, negatives included,
            // falls through to IMGSELradioButton4.
            if (imgsel == 0) { IMGSELradioButton1.Checked = true; }
            else if (imgsel == 1) { IMGSELradioButton2.Checked = true; }
            else if (imgsel == 2) { IMGSELradioButton3.Checked = true; }
            else { IMGSELradioButton4.Checked = true; }
            DatabeseClass.Chk_object_N(CAMFLIPcomboBox, DatabeseClass.GetCAMFLIP());

            //------------------ユーザーアプリ------------------
            DatabeseClass.Chk_object_N(UAMODEcomboBox, DatabeseClass.GetUAMODE());
            UADIRtextBox.Text = DatabeseClass.GetUADIR();
            UATXTNAMEtextBox.Text = DatabeseClass.GetUATXTNAME();
            // Unlike the other radio pairs here, the first button is chosen by 1, not 0. A stored
            // 1 picks UATXTMODEradioButton1, and every other value, 0 included, picks
            // UATXTMODEradioButton2.
            if (DatabeseClass.GetUATXTMODE() == 1) { UATXTMODEradioButton1.Checked = true; } else { UATXTMODEradioButton2.Checked = true; }
            // Both values are numbered from 1 in storage and shifted down by one for their lists,
            // as with the FTP separator.
            DatabeseClass.Chk_object_N(ComboBox_UATXTSEPA, DatabeseClass.GetUATXTSEPA() - 1);
            DatabeseClass.Chk_object_N(UAFILETYPEcomboBox, DatabeseClass.GetUAFILETYPE() - 1);

            //------------------その他------------------
            _sw_buz.Button_Change(DatabeseClass.GetBUZ() != 0);
            // The on-commands and off-commands each have eight slots, numbered 1 to 8, which map
            // to the boxes of the same number.
            DatabeseClass.Chk_object_N(SONCMDcomboBox1, DatabeseClass.GetSONCMD(1));
            DatabeseClass.Chk_object_N(SONCMDcomboBox2, DatabeseClass.GetSONCMD(2));
            DatabeseClass.Chk_object_N(SONCMDcomboBox3, DatabeseClass.GetSONCMD(3));
            DatabeseClass.Chk_object_N(SONCMDcomboBox4, DatabeseClass.GetSONCMD(4));
            DatabeseClass.Chk_object_N(SONCMDcomboBox5, DatabeseClass.GetSONCMD(5));
            DatabeseClass.Chk_object_N(SONCMDcomboBox6, DatabeseClass.GetSONCMD(6));
            DatabeseClass.Chk_object_N(SONCMDcomboBox7, DatabeseClass.GetSONCMD(7));
            DatabeseClass.Chk_object_N(SONCMDcomboBox8, DatabeseClass.GetSONCMD(8));
            DatabeseClass.Chk_object_N(SOFFCMDcomboBox1, DatabeseClass.GetSOFFCMD(1));
            DatabeseClass.Chk_object_N(SOFFCMDcomboBox2, DatabeseClass.GetSOFFCMD(2));
            DatabeseClass.Chk_object_N(SOFFCMDcomboBox3, DatabeseClass.GetSOFFCMD(3));
            DatabeseClass.Chk_object_N(SOFFCMDcomboBox4, DatabeseClass.GetSOFFCMD(4));
            DatabeseClass.Chk_object_N(SOFFCMDcomboBox5, DatabeseClass.GetSOFFCMD(5));
            DatabeseClass.Chk_object_N(SOFFCMDcomboBox6, DatabeseClass.GetSOFFCMD(6));
            DatabeseClass.Chk_object_N(SOFFCMDcomboBox7, DatabeseClass.GetSOFFCMD(7));
            DatabeseClass.Chk_object_N(SOFFCMDcomboBox8, DatabeseClass.GetSOFFCMD(8));
            MYNAMEtextBox.Text = DatabeseClass.GetMYNAME();
            DatabeseClass.Chk_object_N(LINKUPTOUTnumericUpDown, DatabeseClass.GetLINKUPTOUT());
            if (DatabeseClass.GetCTRLCHAR() == 0) { CTRLCHARradioButton1.Checked = true; } else { CTRLCHARradioButton2.Checked = true; }
            // The wireless and remaining switches follow the same rule: a non-zero stored flag
            // means on.
            _sw_wifi.Button_Change(DatabeseClass.GetWLANEN() != 0);
            DatabeseClass.Chk_object_N(WLANCHnumericUpDown, DatabeseClass.GetWLANCH());
            _sw_cclmode.Button_Change(DatabeseClass.GetCCLMODE() != 0);
            _sw_etherNetIPMode.Button_Change(DatabeseClass.GetEtherNetIPMODE() != 0);
            _sw_cmdres.Button_Change(DatabeseClass.GetCMDRES() != 0);
            _sw_trpcorrection.Button_Change(DatabeseClass.GetTRPCORRECTION() != 0);
            _sw_shading.Button_Change(DatabeseClass.GetSHDCORRECTION() != 0);
            // Points n = 1 to 8 are kept as X in slot 2n-1 and Y in slot 2n.
            Label[] points = { Label_left_top_1, Label_right_top_1, Label_right_bottom_1, Label_left_bottom_1,
                               Label_left_top_2, Label_right_top_2, Label_right_bottom_2, Label_left_bottom_2 };
            // The labels run top-left, top-right, bottom-right, bottom-left, first the _1 set and
            // then the _2 set.
            for (int i = 0; i < points.Length; i++)
            {
                // Label i reads slots 2i+1 and 2i+2. For example, i = 0 reads slots 1 and 2 into
                // Label_left_top_1, and i = 7 reads 15 and 16 into Label_left_bottom_2. The label
                // shows them as "(x,y)".
                points[i].Text = "(" + DatabeseClass.GetTRPROI(2 * i + 1) + "," + DatabeseClass.GetTRPROI(2 * i + 2) + ")";
            }

            //------------------コード確認------------------
            DatabeseClass.Chk_object_N(ComboBox_POAPASS_1, DatabeseClass.GetPAPASS(1));
            // PA and PM each have five pass slots and five fail slots, numbered 1 to 5 and passed
            // with no offset.
            DatabeseClass.Chk_object_N(ComboBox_POAPASS_2, DatabeseClass.GetPAPASS(2));
            DatabeseClass.Chk_object_N(ComboBox_POAPASS_3, DatabeseClass.GetPAPASS(3));
            DatabeseClass.Chk_object_N(ComboBox_POAPASS_4, DatabeseClass.GetPAPASS(4));
            DatabeseClass.Chk_object_N(ComboBox_POAPASS_5, DatabeseClass.GetPAPASS(5));
            DatabeseClass.Chk_object_N(ComboBox_POAFAIL_1, DatabeseClass.GetPAFAIL(1));
            DatabeseClass.Chk_object_N(ComboBox_POAFAIL_2, DatabeseClass.GetPAFAIL(2));
            DatabeseClass.Chk_object_N(ComboBox_POAFAIL_3, DatabeseClass.GetPAFAIL(3));
            DatabeseClass.Chk_object_N(ComboBox_POAFAIL_4, DatabeseClass.GetPAFAIL(4));
            DatabeseClass.Chk_object_N(ComboBox_POAFAIL_5, DatabeseClass.GetPAFAIL(5));
            DatabeseClass.Chk_object_N(ComboBox_PMPASS_1, DatabeseClass.GetPMPASS(1));
            DatabeseClass.Chk_object_N(ComboBox_PMPASS_2, DatabeseClass.GetPMPASS(2));
            DatabeseClass.Chk_object_N(ComboBox_PMPASS_3, DatabeseClass.GetPMPASS(3));
            DatabeseClass.Chk_object_N(ComboBox_PMPASS_4, DatabeseClass.GetPMPASS(4));
            DatabeseClass.Chk_object_N(ComboBox_PMPASS_5, DatabeseClass.GetPMPASS(5));
            DatabeseClass.Chk_object_N(ComboBox_PMFAIL_1, DatabeseClass.GetPMFAIL(1));
            DatabeseClass.Chk_object_N(ComboBox_PMFAIL_2, DatabeseClass.GetPMFAIL(2));
            DatabeseClass.Chk_object_N(ComboBox_PMFAIL_3, DatabeseClass.GetPMFAIL(3));
            DatabeseClass.Chk_object_N(ComboBox_PMFAIL_4, DatabeseClass.GetPMFAIL(4));
            DatabeseClass.Chk_object_N(ComboBox_PMFAIL_5, DatabeseClass.GetPMFAIL(5));

            //------------------マルチリーダ------------------
            if (DatabeseClass.GetMLTMODE() == 0) { radio1MLTMODE.Checked = true; } else { radio2MLTMODE.Checked = true; }
            // The multi-reader mode and control are two-way pairs where 0 picks the first radio
            // button. The ID goes to numericMLTID as read.
            DatabeseClass.Chk_object_N(numericMLTID, DatabeseClass.GetMLTID());
            textMLTGROUP.Text = DatabeseClass.GetMLTGROUP();
            if (DatabeseClass.GetMLTCTRL() == 0) { radio1MLTCTRL.Checked = true; } else { radio2MLTCTRL.Checked = true; }
            // "1,3,9": the listed boxes are checked before the others are cleared, since the
            // handler keeps at least one box checked.
            string member = "," + DatabeseClass.GetMLTMEMBER() + ",";
            // Wrapping the list in commas lets each box number be looked up as ",n,". For "1,3,9"
            // the string becomes ",1,3,9," and ",3," is found, while ",1," cannot match inside
            // ",11,".
            CheckBox[] members = { check1MLTMEMBER, check2MLTMEMBER, check3MLTMEMBER, check4MLTMEMBER, check5MLTMEMBER,
                                   check6MLTMEMBER, check7MLTMEMBER, check8MLTMEMBER, check9MLTMEMBER };
            // An empty stored list gives ",," and leaves every member box in the state it already
            // had.
            if (member != ",,")
            {
                // Box i stands for member i+1, so check1MLTMEMBER is member 1 and check9MLTMEMBER
                // is member 9.
                for (int i = 0; i < members.Length; i++) { if (member.Contains("," + (i + 1) + ",")) members[i].Checked = true; }
                for (int i = 0; i < members.Length; i++) { if (!member.Contains("," + (i + 1) + ",")) members[i].Checked = false; }
            }

            // This pairs with the SuspendLayout at the top, so the controls filled above are laid
            // out in one pass.
            this.ResumeLayout();
        }
    }
}
