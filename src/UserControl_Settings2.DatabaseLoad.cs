/*
 * Copies the stored reader settings from DatabeseClass into the controls of this settings page,
 * one symbology after another, between SuspendLayout and ResumeLayout. Switch controls are first
 * prepared with Util.SW_Ini and given their click handlers. Each stored mode number is then turned
 * into switch states through Button_Change or into a checked radio button. Range limits, output
 * limits and header or footer IDs are handed to Chk_object_N together with their control. The
 * whole load is skipped while SingletonModel.Instance.Loodflg is true, and the multi-read switch
 * also depends on SingletonModel.Instance.machinevisionmode.
 */
using AlvaTro.Views;
using static AlvaTro.UserControl_Settings;

namespace AlvaTro
{
    public partial class UserControl_Settings2 : System.Windows.Forms.UserControl
    {
       
        /// <summary>
        /// Reads each stored setting through its own DatabeseClass getter and writes it into the
        /// matching control, in one straight pass with no return value. Radio groups whose stored
        /// value matches none of their branches keep whatever was checked before the call. The
        /// Codabar, Code39 and ITF switches instead fall to a final branch, so they always receive
        /// a state. The only early exit is the Loodflg check at the top.
        /// </summary>
        private void UserControl_ReaderSettings2_DatabeseUPDT(int d_mode)
        {
            // When the shared Loodflg flag is true the method returns before SuspendLayout. No
            // control is changed in that case, and no layout suspension is left open.
            if (SingletonModel.Instance.Loodflg == true) { return; }

                // Layout stays suspended while the many Checked, Enabled, Value and SelectedIndex
                // changes below are made, so the control is not laid out once per change. The
                // matching ResumeLayout is the last statement of the method.
                this.SuspendLayout();

                /*2D*/
                Util.SW_Ini(ref _sw_Codabar_Enable, ref SW_Codabar_Enable, true);
                // SW_Ini takes the _sw_ field by ref, so the field may refer to a different object
                // after the call. The click handler is therefore attached only after SW_Ini
                // returns, so it goes to the button1 of whatever switch the field now holds. Every
                // switch used with Button_Change further down is prepared in this block first.
                _sw_Codabar_Enable.button1.Click += new System.EventHandler(this.SW_Codabar_Enable_EVENT);
                Util.SW_Ini(ref _sw_Codabar_Check, ref SW_Codabar_Check, true);
                _sw_Codabar_Check.button1.Click += new System.EventHandler(this.SW_Codabar_Check_EVENT);
                Util.SW_Ini(ref _sw_Codabar_Check_Send, ref SW_Codabar_Check_Send, true);
                _sw_Codabar_Check_Send.button1.Click += new System.EventHandler(this.SW_Codabar_Check_Send_EVENT);
                Util.SW_Ini(ref _sw_Codabar_STSP_Char, ref SW_Codabar_STSP_Char, true);
                _sw_Codabar_STSP_Char.button1.Click += new System.EventHandler(this.SW_Codabar_STSP_Char_EVENT);
                Util.SW_Ini(ref _sw_Codabar_STSP_Send, ref SW_Codabar_STSP_Send, true);
                _sw_Codabar_STSP_Send.button1.Click += new System.EventHandler(this.SW_Codabar_STSP_Send_EVENT);
                // Header and footer switches are prepared like the others but get no click handler
                // here. The same pattern repeats for every symbology in this block.
                Util.SW_Ini(ref _sw_Codabar_Header, ref SW_Codabar_Header, true);
                Util.SW_Ini(ref _sw_Codabar_Footer, ref SW_Codabar_Footer, true);
                // Code39 has four switches with handlers: enable, check, check send and FULLASCII.
                // These are exactly the four switch states that the Code39 mode branches further
                // down write together.
                Util.SW_Ini(ref _sw_Code39_Enable, ref SW_Code39_Enable, true);
                _sw_Code39_Enable.button1.Click += new System.EventHandler(this.SW_Code39_Enable_EVENT);
                Util.SW_Ini(ref _sw_Code39_Check, ref SW_Code39_Check, true);
                _sw_Code39_Check.button1.Click += new System.EventHandler(this.SW_Code39_Check_EVENT);
                Util.SW_Ini(ref _sw_Code39_Check_Send, ref SW_Code39_Check_Send, true);
                _sw_Code39_Check_Send.button1.Click += new System.EventHandler(this.SW_Code39_Check_Send_EVENT);
                Util.SW_Ini(ref _sw_Code39_FULLASCII, ref SW_Code39_FULLASCII, true);
                _sw_Code39_FULLASCII.button1.Click += new System.EventHandler(this.SW_Code39_FULLASCII_EVENT);
                Util.SW_Ini(ref _sw_Code39_STSP_Send, ref SW_Code39_STSP_Send, true);
                _sw_Code39_STSP_Send.button1.Click += new System.EventHandler(this.SW_Code39_STSP_Send_EVENT);
                Util.SW_Ini(ref _sw_Code39_Header, ref SW_Code39_Header, true);
                Util.SW_Ini(ref _sw_Code39_Footer, ref SW_Code39_Footer, true);
                Util.SW_Ini(ref _sw_Code93_Enable, ref SW_Code93_Enable, true);
                _sw_Code93_Enable.button1.Click += new System.EventHandler(this.SW_Code93_Enable_EVENT);
                Util.SW_Ini(ref _sw_Code93_Header, ref SW_Code93_Header, true);
                Util.SW_Ini(ref _sw_Code93_Footer, ref SW_Code93_Footer, true);

                // Code128, like Code93, gets only an enable switch with a handler. Its stored mode
                // below is treated as off for 0 and on for anything else.
                Util.SW_Ini(ref _sw_Code128_Enable, ref SW_Code128_Enable, true);
                _sw_Code128_Enable.button1.Click += new System.EventHandler(this.SW_Code128_Enable_EVENT);
                Util.SW_Ini(ref _sw_Code128_Header, ref SW_Code128_Header, true);
                Util.SW_Ini(ref _sw_Code128_Footer, ref SW_Code128_Footer, true);

                Util.SW_Ini(ref _sw_ITF_Enable, ref SW_ITF_Enable, true);
                _sw_ITF_Enable.button1.Click += new System.EventHandler(this.SW_ITF_Enable_EVENT);
                Util.SW_Ini(ref _sw_ITF_Check, ref SW_ITF_Check, true);
                _sw_ITF_Check.button1.Click += new System.EventHandler(this.SW_ITF_Check_EVENT);
                Util.SW_Ini(ref _sw_ITF_Check_Send, ref SW_ITF_Check_Send, true);
                _sw_ITF_Check_Send.button1.Click += new System.EventHandler(this.SW_ITF_Check_Send_EVENT);
                Util.SW_Ini(ref _sw_ITF_Header, ref SW_ITF_Header, true);
                Util.SW_Ini(ref _sw_ITF_Footer, ref SW_ITF_Footer, true);

                // The UEJ group has one enable switch plus separate switches for the 13 and 8
                // checks and for the UPCA and UPCE check and number settings. Each of these
                // switches is read from its own getter further down, not from the UEJ mode.
                Util.SW_Ini(ref _sw_UEJ_Enable, ref SW_UEJ_Enable, true);
                _sw_UEJ_Enable.button1.Click += new System.EventHandler(this.SW_UEJ_Enable_EVENT);
                Util.SW_Ini(ref _sw_UEJ_Header, ref SW_UEJ_Header, true);
                Util.SW_Ini(ref _sw_UEJ_Footer, ref SW_UEJ_Footer, true);
                Util.SW_Ini(ref _sw_UEJ_13_Check, ref SW_UEJ_13_Check, true);
                _sw_UEJ_13_Check.button1.Click += new System.EventHandler(this.SW_UEJ_13_Check_EVENT);
                Util.SW_Ini(ref _sw_UEJ_8_Check, ref SW_UEJ_8_Check, true);
                _sw_UEJ_8_Check.button1.Click += new System.EventHandler(this.SW_UEJ_8_Check_EVENT);
                Util.SW_Ini(ref _sw_UEJ_UPCA_Check, ref SW_UEJ_UPCA_Check, true);
                _sw_UEJ_UPCA_Check.button1.Click += new System.EventHandler(this.SW_UEJ_UPCA_Check_EVENT);
                Util.SW_Ini(ref _sw_UEJ_UPCA_Number, ref SW_UEJ_UPCA_Number, true);
                _sw_UEJ_UPCA_Number.button1.Click += new System.EventHandler(this.SW_UEJ_UPCA_Number_EVENT);
                Util.SW_Ini(ref _sw_UEJ_UPCE_Check, ref SW_UEJ_UPCE_Check, true);
                _sw_UEJ_UPCE_Check.button1.Click += new System.EventHandler(this.SW_UEJ_UPCE_Check_EVENT);
                Util.SW_Ini(ref _sw_UEJ_UPCE_Number, ref SW_UEJ_UPCE_Number, true);
                _sw_UEJ_UPCE_Number.button1.Click += new System.EventHandler(this.SW_UEJ_UPCE_Number_EVENT);

                Util.SW_Ini(ref _sw_GS1_Header, ref SW_GS1_Header, true);
                Util.SW_Ini(ref _sw_GS1_Footer, ref SW_GS1_Footer, true);

                // The DataMatrix rectangle switch gets no click handler here. Its state comes from
                // the upper half of the DataMatrix mode value further down.
                Util.SW_Ini(ref _sw_DataMatrix_Rectangle, ref SW_DataMatrix_Rectangle, true);

                Util.SW_Ini(ref _sw_PDF417_Enable, ref SW_PDF417_Enable, true);
                _sw_PDF417_Enable.button1.Click += new System.EventHandler(this.SW_PDF417_Enable_EVENT);
                Util.SW_Ini(ref _sw_PDF417_Header, ref SW_PDF417_Header, true);
                Util.SW_Ini(ref _sw_PDF417_Footer, ref SW_PDF417_Footer, true);

                Util.SW_Ini(ref _sw_Aztec_Header, ref SW_Aztec_Header, true);
                Util.SW_Ini(ref _sw_Aztec_Footer, ref SW_Aztec_Footer, true);

                Util.SW_Ini(ref _sw_Composite_Enable, ref SW_Composite_Enable, true);
                _sw_Composite_Enable.button1.Click += new System.EventHandler(this.SW_Composite_Enable_EVENT);
                Util.SW_Ini(ref _sw_Composite_Header, ref SW_Composite_Header, true);
                Util.SW_Ini(ref _sw_Composite_Footer, ref SW_Composite_Footer, true);
                // The quality enable switch is set below from GetPQTX, with the plain rule that
                // only 0 means off.
                Util.SW_Ini(ref _sw_Quality_Enable, ref SW_Quality_Enable, true);
                _sw_Quality_Enable.button1.Click += new System.EventHandler(this.SW_Quality_Enable_EVENT);

                // The field is _sw_multirsy_Enable while its partner is SW_MULTIRSY_Enable. Both
                // names are used as they stand and must be kept together in this pair.
                Util.SW_Ini(ref _sw_multirsy_Enable, ref SW_MULTIRSY_Enable, true);
                _sw_multirsy_Enable.button1.Click += new System.EventHandler(this.SW_MULTIRSY_Enable_EVENT);

                /*QR*/
                int _QRMODE = DatabeseClass.GetQRMODE();
                // QR mode 0 to 3 selects Disable, Enable_Normal, Enable_Inv or Enable_Each. Any
                // other stored value checks none of them, leaving the radios as they were. Setting
                // Checked to true raises CheckedChanged on that radio, so any handler attached to
                // it runs during this load.
                if (_QRMODE == 0)
                {
                    this.Radio_QR_Disable.Checked = true;
                }
                else if (_QRMODE == 1)
                {
                    this.Radio_QR_Enable_Normal.Checked = true;
                }
                else if (_QRMODE == 2)
                {
                    this.Radio_QR_Enable_Inv.Checked = true;
                }
                else if (_QRMODE == 3)
                {
                    this.Radio_QR_Enable_Each.Checked = true;
                }
                // Every range limit, output limit and header or footer ID is passed to
                // Chk_object_N with its control, Min before Max. The same call shape repeats for
                // each symbology below.
                DatabeseClass.Chk_object_N(Numeric_QR_Range_Min, DatabeseClass.GetQRDIGIT_Min());
                DatabeseClass.Chk_object_N(Numeric_QR_Range_Max, DatabeseClass.GetQRDIGIT_Max());
                DatabeseClass.Chk_object_N(Numeric_QR_Output_Min, DatabeseClass.GetQREDIT_Min());
                DatabeseClass.Chk_object_N(Numeric_QR_Output_Max, DatabeseClass.GetQREDIT_Max());
                DatabeseClass.Chk_object_N(ComboBox_QR_HeaderID, DatabeseClass.GetQRHEAD());
                DatabeseClass.Chk_object_N(ComboBox_QR_FooterID, DatabeseClass.GetQRFOOT());
                /*DataMatrix*/
                int _DMMODE = DatabeseClass.GetDMMODE();
                // DataMatrix modes pack two settings into one number. Modes 0 to 3 pick the radio
                // in the same order as QR with Rectangle off, and modes 4 to 7 repeat that order
                // with Rectangle on. For example, mode 6 checks Enable_Inv as mode 2 does and
                // turns Rectangle on. A value outside 0 to 7 leaves both the radios and the
                // rectangle switch unchanged.
                if (_DMMODE == 0)
                {
                    this.Radio_DataMatrix_Disable.Checked = true;
                    _sw_DataMatrix_Rectangle.Button_Change(false);
                }
                else if (_DMMODE == 1)
                {
                    this.Radio_DataMatrix_Enable_Normal.Checked = true;
                    _sw_DataMatrix_Rectangle.Button_Change(false);
                }
                else if (_DMMODE == 2)
                {
                    this.Radio_DataMatrix_Enable_Inv.Checked = true;
                    _sw_DataMatrix_Rectangle.Button_Change(false);
                }
                else if (_DMMODE == 3)
                {
                    this.Radio_DataMatrix_Enable_Each.Checked = true;
                    _sw_DataMatrix_Rectangle.Button_Change(false);
                }
                else if (_DMMODE == 4)
                {
                    this.Radio_DataMatrix_Disable.Checked = true;
                    _sw_DataMatrix_Rectangle.Button_Change(true);
                }
                else if (_DMMODE == 5)
                {
                    this.Radio_DataMatrix_Enable_Normal.Checked = true;
                    _sw_DataMatrix_Rectangle.Button_Change(true);
                }
                else if (_DMMODE == 6)
                {
                    this.Radio_DataMatrix_Enable_Inv.Checked = true;
                    _sw_DataMatrix_Rectangle.Button_Change(true);
                }
                else if (_DMMODE == 7)
                {
                    this.Radio_DataMatrix_Enable_Each.Checked = true;
                    _sw_DataMatrix_Rectangle.Button_Change(true);
                }

                DatabeseClass.Chk_object_N(Numeric_DataMatrix_Range_Min, DatabeseClass.GetDMDIGIT_Min());
                DatabeseClass.Chk_object_N(Numeric_DataMatrix_Range_Max, DatabeseClass.GetDMDIGIT_Max());
                DatabeseClass.Chk_object_N(Numeric_DataMatrix_Output_Min, DatabeseClass.GetDMEDIT_Min());
                DatabeseClass.Chk_object_N(Numeric_DataMatrix_Output_Max, DatabeseClass.GetDMEDIT_Max());
                DatabeseClass.Chk_object_N(ComboBox_DataMatrix_HeaderID, DatabeseClass.GetDMHEAD());
                DatabeseClass.Chk_object_N(ComboBox_DataMatrix_FooterID, DatabeseClass.GetDMFOOT());
                /*Print Quality*/
                if (DatabeseClass.GetPQTX() == 0) { _sw_Quality_Enable.Button_Change(false); } else { _sw_Quality_Enable.Button_Change(true); }
                // The quality switch above is off only for a stored PQTX of 0 and on for any other
                // value. The 2D type maps 1 to 4 onto radioButton1 to radioButton4. Here 0 or any
                // other value checks none of them.
                int _PQTYPE2D = DatabeseClass.GetPQTYPE2D();
                if (_PQTYPE2D == 1)
                {
                    this.radioButton1.Checked = true;
                }
                else if (_PQTYPE2D == 2)
                {
                    this.radioButton2.Checked = true;
                }
                else if (_PQTYPE2D == 3)
                {
                    this.radioButton3.Checked = true;
                }
                else if (_PQTYPE2D == 4)
                {
                    this.radioButton4.Checked = true;
                }

                // SETPQITEM2DB is called at this point, after the print quality switch and type
                // radio have been set and before Numeric_Quality_Threshold is filled. Keep it
                // between those steps when reordering this block.
                SETPQITEM2DB();

                DatabeseClass.Chk_object_N(Numeric_Quality_Threshold, DatabeseClass.GetPQOKTH());

                // Codabar mode 0 turns all three switches off, and 1 turns on reading only. Mode 2
                // turns on reading, the check and sending the check. Mode 3, and any other value
                // including negative ones, shows reading and the check on with sending off.
                // GetCBMODE is called again for each comparison, up to three times.
                if (DatabeseClass.GetCBMODE() == 0)
                {
                    _sw_Codabar_Enable.Button_Change(false);
                    _sw_Codabar_Check.Button_Change(false);
                    _sw_Codabar_Check_Send.Button_Change(false);
                }
                else if (DatabeseClass.GetCBMODE() == 1)
                {
                    _sw_Codabar_Enable.Button_Change(true);
                    _sw_Codabar_Check.Button_Change(false);
                    _sw_Codabar_Check_Send.Button_Change(false);
                }
                else if (DatabeseClass.GetCBMODE() == 2)
                {
                    _sw_Codabar_Enable.Button_Change(true);
                    _sw_Codabar_Check.Button_Change(true);
                    _sw_Codabar_Check_Send.Button_Change(true);
                }
                else
                {
                    _sw_Codabar_Enable.Button_Change(true);
                    _sw_Codabar_Check.Button_Change(true);
                    _sw_Codabar_Check_Send.Button_Change(false);
                }

                // CBCHK 0 checks Mod16 and 2 checks 7DR. A value of 1, or any other value, checks
                // neither, so the radios keep their earlier state.
                int _CBCHK = DatabeseClass.GetCBCHK();
                if (_CBCHK == 0)
                {
                    this.Radio_Codabar_Mod16.Checked = true;
                }
                else if (_CBCHK == 2)
                {
                    this.Radio_Codabar_7DR.Checked = true;
                }

                // Both start/stop switches follow the plain rule: a stored 0 turns the switch off,
                // and any nonzero value turns it on.
                if (DatabeseClass.GetCBCS() == 0) { _sw_Codabar_STSP_Char.Button_Change(false); } else { _sw_Codabar_STSP_Char.Button_Change(true); }
                if (DatabeseClass.GetCBSS() == 0) { _sw_Codabar_STSP_Send.Button_Change(false); } else { _sw_Codabar_STSP_Send.Button_Change(true); }
                DatabeseClass.Chk_object_N(Numeric_Codabar_Range_Min, DatabeseClass.GetCBDIGIT_Min());
                DatabeseClass.Chk_object_N(Numeric_Codabar_Range_Max, DatabeseClass.GetCBDIGIT_Max());
                DatabeseClass.Chk_object_N(Numeric_Codabar_Output_Min, DatabeseClass.GetCBEDIT_Min());
                DatabeseClass.Chk_object_N(Numeric_Codabar_Output_Max, DatabeseClass.GetCBEDIT_Max());
                DatabeseClass.Chk_object_N(ComboBox_Codabar_HeaderID, DatabeseClass.GetCBHEAD());
                DatabeseClass.Chk_object_N(ComboBox_Codabar_FooterID, DatabeseClass.GetCBFOOT());

                // Code39 modes as Code39_set stores them: 0 turns everything off, 1 enables reading
                // only, 2 adds the check and sending it, 3 the check without sending it; 4 to 6
                // repeat 1 to 3 with FULLASCII on. Anything above 6 falls to the final branch and
                // shows Code39 enabled with its other three switches off.
                if (DatabeseClass.GetC39MODE() == 0)
                {
                    _sw_Code39_Enable.Button_Change(false);
                    _sw_Code39_Check.Button_Change(false);
                    _sw_Code39_Check_Send.Button_Change(false);
                    _sw_Code39_FULLASCII.Button_Change(false);
                }
                else if (DatabeseClass.GetC39MODE() == 2)
                {
                    _sw_Code39_Enable.Button_Change(true);
                    _sw_Code39_Check.Button_Change(true);
                    _sw_Code39_Check_Send.Button_Change(true);
                    _sw_Code39_FULLASCII.Button_Change(false);
                }
                else if (DatabeseClass.GetC39MODE() == 3)
                {
                    _sw_Code39_Enable.Button_Change(true);
                    _sw_Code39_Check.Button_Change(true);
                    _sw_Code39_Check_Send.Button_Change(false);
                    _sw_Code39_FULLASCII.Button_Change(false);
                }
                else if (DatabeseClass.GetC39MODE() == 4)
                {
                    _sw_Code39_Enable.Button_Change(true);
                    _sw_Code39_Check.Button_Change(false);
                    _sw_Code39_Check_Send.Button_Change(false);
                    _sw_Code39_FULLASCII.Button_Change(true);
                }
                else if (DatabeseClass.GetC39MODE() == 5)
                {
                    _sw_Code39_Enable.Button_Change(true);
                    _sw_Code39_Check.Button_Change(true);
                    _sw_Code39_Check_Send.Button_Change(true);
                    _sw_Code39_FULLASCII.Button_Change(true);
                }
                else if (DatabeseClass.GetC39MODE() == 6)
                {
                    _sw_Code39_Enable.Button_Change(true);
                    _sw_Code39_Check.Button_Change(true);
                    _sw_Code39_Check_Send.Button_Change(false);
                    _sw_Code39_FULLASCII.Button_Change(true);
                }
                else
                {
                    // Mode 1 also arrives here, as do negative values, because no branch tests for
                    // them. All of them show Code39 enabled on its own.
                    _sw_Code39_Enable.Button_Change(true);
                    _sw_Code39_Check.Button_Change(false);
                    _sw_Code39_Check_Send.Button_Change(false);
                    _sw_Code39_FULLASCII.Button_Change(false);
                }

                // The Code39 start/stop send switch is off for 0 and on for anything else. It is
                // independent of the mode branches above.
                if (DatabeseClass.GetC39SS() == 0) { _sw_Code39_STSP_Send.Button_Change(false); } else { _sw_Code39_STSP_Send.Button_Change(true); }
                DatabeseClass.Chk_object_N(Numeric_Code39_Range_Min, DatabeseClass.GetC39DIGIT_Min());
                DatabeseClass.Chk_object_N(Numeric_Code39_Range_Max, DatabeseClass.GetC39DIGIT_Max());
                DatabeseClass.Chk_object_N(Numeric_Code39_Output_Min, DatabeseClass.GetC39EDIT_Min());
                DatabeseClass.Chk_object_N(Numeric_Code39_Output_Max, DatabeseClass.GetC39EDIT_Max());
                DatabeseClass.Chk_object_N(ComboBox_Code39_HeaderID, DatabeseClass.GetC39HEAD());
                DatabeseClass.Chk_object_N(ComboBox_Code39_FooterID, DatabeseClass.GetC39FOOT());

                // Code93 has only an on/off mode: 0 is off and every other value is on.
                if (DatabeseClass.GetC93MODE() == 0) { _sw_Code93_Enable.Button_Change(false); } else { _sw_Code93_Enable.Button_Change(true); }
                DatabeseClass.Chk_object_N(Numeric_Code93_Range_Min, DatabeseClass.GetC93DIGIT_Min());
                DatabeseClass.Chk_object_N(Numeric_Code93_Range_Max, DatabeseClass.GetC93DIGIT_Max());
                DatabeseClass.Chk_object_N(Numeric_Code93_Output_Min, DatabeseClass.GetC93EDIT_Min());
                DatabeseClass.Chk_object_N(Numeric_Code93_Output_Max, DatabeseClass.GetC93EDIT_Max());
                DatabeseClass.Chk_object_N(ComboBox_Code93_HeaderID, DatabeseClass.GetC93HEAD());
                DatabeseClass.Chk_object_N(ComboBox_Code93_FooterID, DatabeseClass.GetC93FOOT());

                // Code128 uses the same 0-off, nonzero-on rule as Code93.
                if (DatabeseClass.GetC128MODE() == 0) { _sw_Code128_Enable.Button_Change(false); } else { _sw_Code128_Enable.Button_Change(true); }
                DatabeseClass.Chk_object_N(Numeric_Code128_Range_Min, DatabeseClass.GetC128DIGIT_Min());
                DatabeseClass.Chk_object_N(Numeric_Code128_Range_Max, DatabeseClass.GetC128DIGIT_Max());
                DatabeseClass.Chk_object_N(Numeric_Code128_Output_Min, DatabeseClass.GetC128EDIT_Min());
                DatabeseClass.Chk_object_N(Numeric_Code128_Output_Max, DatabeseClass.GetC128EDIT_Max());
                DatabeseClass.Chk_object_N(ComboBox_Code128_HeaderID, DatabeseClass.GetC128HEAD());
                DatabeseClass.Chk_object_N(ComboBox_Code128_FooterID, DatabeseClass.GetC128FOOT());

                // ITF modes follow the Codabar scheme. Mode 0 is all off, 1 is reading only, and 2
                // is reading with the check and sending it. Mode 3 and any other value show the
                // check on without sending it.
                if (DatabeseClass.GetITFMODE() == 0)
                {
                    _sw_ITF_Enable.Button_Change(false);
                    _sw_ITF_Check.Button_Change(false);
                    _sw_ITF_Check_Send.Button_Change(false);
                }
                else if (DatabeseClass.GetITFMODE() == 1)
                {
                    _sw_ITF_Enable.Button_Change(true);
                    _sw_ITF_Check.Button_Change(false);
                    _sw_ITF_Check_Send.Button_Change(false);
                }
                else if (DatabeseClass.GetITFMODE() == 2)
                {
                    _sw_ITF_Enable.Button_Change(true);
                    _sw_ITF_Check.Button_Change(true);
                    _sw_ITF_Check_Send.Button_Change(true);
                }
                else
                {
                    _sw_ITF_Enable.Button_Change(true);
                    _sw_ITF_Check.Button_Change(true);
                    _sw_ITF_Check_Send.Button_Change(false);
                }
                DatabeseClass.Chk_object_N(Numeric_ITF_Range_Min, DatabeseClass.GetITFDIGIT_Min());
                DatabeseClass.Chk_object_N(Numeric_ITF_Range_Max, DatabeseClass.GetITFDIGIT_Max());
                DatabeseClass.Chk_object_N(Numeric_ITF_Output_Min, DatabeseClass.GetITFEDIT_Min());
                DatabeseClass.Chk_object_N(Numeric_ITF_Output_Max, DatabeseClass.GetITFEDIT_Max());
                DatabeseClass.Chk_object_N(ComboBox_ITF_HeaderID, DatabeseClass.GetITFHEAD());
                DatabeseClass.Chk_object_N(ComboBox_ITF_FooterID, DatabeseClass.GetITFFOOT());

                // The UEJ enable switch uses the 0-off, nonzero-on rule. Its ranges and header and
                // footer IDs follow the shared Chk_object_N pattern.
                if (DatabeseClass.GetUJEMODE() == 0) { _sw_UEJ_Enable.Button_Change(false); } else { _sw_UEJ_Enable.Button_Change(true); }
                DatabeseClass.Chk_object_N(Numeric_UEJ_Range_Min, DatabeseClass.GetUJEDIGIT_Min());
                DatabeseClass.Chk_object_N(Numeric_UEJ_Range_Max, DatabeseClass.GetUJEDIGIT_Max());
                DatabeseClass.Chk_object_N(Numeric_UEJ_Output_Min, DatabeseClass.GetUJEEDIT_Min());
                DatabeseClass.Chk_object_N(Numeric_UEJ_Output_Max, DatabeseClass.GetUJEEDIT_Max());
                DatabeseClass.Chk_object_N(ComboBox_UEJ_HeaderID, DatabeseClass.GetUJEHEAD());
                DatabeseClass.Chk_object_N(ComboBox_UEJ_FooterID, DatabeseClass.GetUJEFOOT());

                // JE13SUM and JE8SUM each drive one check switch on their own: 0 is off and
                // nonzero is on.
                if (DatabeseClass.GetJE13SUM() == 0) { _sw_UEJ_13_Check.Button_Change(false); } else { _sw_UEJ_13_Check.Button_Change(true); }
                if (DatabeseClass.GetJE8SUM() == 0) { _sw_UEJ_8_Check.Button_Change(false); } else { _sw_UEJ_8_Check.Button_Change(true); }

                // The UPCA check and number switches are read separately. Neither depends on the
                // other or on the UEJ enable value.
                if (DatabeseClass.GetUPCASUM() == 0) { _sw_UEJ_UPCA_Check.Button_Change(false); } else { _sw_UEJ_UPCA_Check.Button_Change(true); }
                if (DatabeseClass.GetUPCANS() == 0) { _sw_UEJ_UPCA_Number.Button_Change(false); } else { _sw_UEJ_UPCA_Number.Button_Change(true); }
                // UPCAFORM, and UPCEFORM below, go to combo boxes through Chk_object_N rather than
                // to switches.
                DatabeseClass.Chk_object_N(ComboBox_UEJ_UPCA_Digit, DatabeseClass.GetUPCAFORM());

                if (DatabeseClass.GetUPCESUM() == 0) { _sw_UEJ_UPCE_Check.Button_Change(false); } else { _sw_UEJ_UPCE_Check.Button_Change(true); }
                if (DatabeseClass.GetUPCENS() == 0) { _sw_UEJ_UPCE_Number.Button_Change(false); } else { _sw_UEJ_UPCE_Number.Button_Change(true); }
                DatabeseClass.Chk_object_N(ComboBox_UEJ_UPCE_Output, DatabeseClass.GetUPCEFORM());

                // DBMODE is split into powers of two, from 16 down to 1. Each set bit assigns
                // Checked true to one GS1 radio and is then subtracted. For example, 21 = 16 + 4 +
                // 1 gives true to GS1_6, GS1_4 and GS1_2 and false to GS1_5 and GS1_3.
                int _DBMODE = DatabeseClass.GetDBMODE();
                // Values above 31 are cut to 31 first. A stored 40 therefore becomes 31, and every
                // bit step assigns true.
                if (_DBMODE > 31) { _DBMODE = 31; }
                if (_DBMODE >= 16) { this.Radio_GS1_6.Checked = true; _DBMODE = _DBMODE - 16; } else { this.Radio_GS1_6.Checked = false; }
                if (_DBMODE >= 8) { this.Radio_GS1_5.Checked = true; _DBMODE = _DBMODE - 8; } else { this.Radio_GS1_5.Checked = false; }
                if (_DBMODE >= 4) { this.Radio_GS1_4.Checked = true; _DBMODE = _DBMODE - 4; } else { this.Radio_GS1_4.Checked = false; }
                if (_DBMODE >= 2) { this.Radio_GS1_3.Checked = true; _DBMODE = _DBMODE - 2; } else { this.Radio_GS1_3.Checked = false; }
                if (_DBMODE >= 1) { this.Radio_GS1_2.Checked = true; _DBMODE = _DBMODE - 1; } else { this.Radio_GS1_2.Checked = false; }
                // For any start value from 0 to 31 the remainder here is 0, so GS1_1 is always
                // assigned true. Only a negative stored value skips all five steps above and
                // leaves a negative remainder that assigns false.
                if (_DBMODE >= 0) { this.Radio_GS1_1.Checked = true; _DBMODE = _DBMODE - 0; } else { this.Radio_GS1_1.Checked = false; }
                DatabeseClass.Chk_object_N(Numeric_GS1_Range_Min, DatabeseClass.GetDBDIGIT_Min());
                DatabeseClass.Chk_object_N(Numeric_GS1_Range_Max, DatabeseClass.GetDBDIGIT_Max());
                DatabeseClass.Chk_object_N(Numeric_GS1_Output_Min, DatabeseClass.GetDBEDIT_Min());
                DatabeseClass.Chk_object_N(Numeric_GS1_Output_Max, DatabeseClass.GetDBEDIT_Max());
                DatabeseClass.Chk_object_N(ComboBox_GS1_HeaderID, DatabeseClass.GetDBHEAD());
                DatabeseClass.Chk_object_N(ComboBox_GS1_FooterID, DatabeseClass.GetDBFOOT());

                // PDF417 uses the same 0-off, nonzero-on rule for its enable switch.
                if (DatabeseClass.GetPDFMODE() == 0) { _sw_PDF417_Enable.Button_Change(false); } else { _sw_PDF417_Enable.Button_Change(true); }
                DatabeseClass.Chk_object_N(Numeric_PDF417_Range_Min, DatabeseClass.GetPDFDIGIT_Min());
                DatabeseClass.Chk_object_N(Numeric_PDF417_Range_Max, DatabeseClass.GetPDFDIGIT_Max());
                DatabeseClass.Chk_object_N(Numeric_PDF417_Output_Min, DatabeseClass.GetPDFEDIT_Min());
                DatabeseClass.Chk_object_N(Numeric_PDF417_Output_Max, DatabeseClass.GetPDFEDIT_Max());
                DatabeseClass.Chk_object_N(ComboBox_PDF417_HeaderID, DatabeseClass.GetPDFHEAD());
                DatabeseClass.Chk_object_N(ComboBox_PDF417_FooterID, DatabeseClass.GetPDFFOOT());

                // Aztec modes 0 to 3 map onto its four radios in the same order as QR. Any other
                // value checks none of them.
                int _AZMODE = DatabeseClass.GetAZMODE();
                if (_AZMODE == 0)
                {
                    this.Radio_Aztec_Disable.Checked = true;
                }
                else if (_AZMODE == 1)
                {
                    this.Radio_Aztec_Enable_Normal.Checked = true;
                }
                else if (_AZMODE == 2)
                {
                    this.Radio_Aztec_Enable_Inv.Checked = true;
                }
                else if (_AZMODE == 3)
                {
                    this.Radio_Aztec_Enable_Each.Checked = true;
                }
                DatabeseClass.Chk_object_N(Numeric_Aztec_Range_Min, DatabeseClass.GetAZDIGIT_Min());
                DatabeseClass.Chk_object_N(Numeric_Aztec_Range_Max, DatabeseClass.GetAZDIGIT_Max());
                DatabeseClass.Chk_object_N(Numeric_Aztec_Output_Min, DatabeseClass.GetAZEDIT_Min());
                DatabeseClass.Chk_object_N(Numeric_Aztec_Output_Max, DatabeseClass.GetAZEDIT_Max());
                DatabeseClass.Chk_object_N(ComboBox_Aztec_HeaderID, DatabeseClass.GetAZHEAD());
                DatabeseClass.Chk_object_N(ComboBox_Aztec_FooterID, DatabeseClass.GetAZFOOT());

                // The Composite enable switch uses the 0-off, nonzero-on rule.
                if (DatabeseClass.GetCCMODE() == 0) { _sw_Composite_Enable.Button_Change(false); } else { _sw_Composite_Enable.Button_Change(true); }
                DatabeseClass.Chk_object_N(Numeric_Composite_Range_Min, DatabeseClass.GetCCDIGIT_Min());
                DatabeseClass.Chk_object_N(Numeric_Composite_Range_Max, DatabeseClass.GetCCDIGIT_Max());
                DatabeseClass.Chk_object_N(Numeric_Composite_Output_Min, DatabeseClass.GetCCEDIT_Min());
                DatabeseClass.Chk_object_N(Numeric_Composite_Output_Max, DatabeseClass.GetCCEDIT_Max());
                DatabeseClass.Chk_object_N(ComboBox_Composite_HeaderID, DatabeseClass.GetCCHEAD());
                DatabeseClass.Chk_object_N(ComboBox_Composite_FooterID, DatabeseClass.GetCCFOOT());

                // When machinevisionmode is 1, GetMULTIRSY is not read at all. The multi-read
                // switch is shown off and the dependent controls are enabled, exactly as for a
                // stored 0.
                if (SingletonModel.Instance.machinevisionmode == 1) { /*部品選択でデキストカをやったときは多重読取を無効にする*/
                    _sw_multirsy_Enable.Button_Change(false);
                    numericUpDown1.Enabled = true;
                    flowLayoutPanel1.Enabled = true;
                    tableLayoutPanel14.Enabled = true;
                }
                else
                if (DatabeseClass.GetMULTIRSY() == 0)
                {
                    // With multi-read off, numericUpDown1 and both panels are enabled; with it on,
                    // they are disabled. Their Enabled state is therefore always the inverse of
                    // the switch state set here.
                    _sw_multirsy_Enable.Button_Change(false);
                    numericUpDown1.Enabled = true;
                    flowLayoutPanel1.Enabled = true;
                    tableLayoutPanel14.Enabled = true;
                }
                else
                {
                    _sw_multirsy_Enable.Button_Change(true);
                    numericUpDown1.Enabled = false;
                    flowLayoutPanel1.Enabled = false;
                    tableLayoutPanel14.Enabled = false;
                }

                // The label count is loaded whatever Enabled state was set just above, so a
                // disabled numericUpDown1 still shows the stored value.
                DatabeseClass.Chk_object_N(numericUpDown1, DatabeseClass.GetLABELS());

                // OUTFORM does not follow the radio numbering. 0 checks OUTFORMradioButton1, 1
                // checks OUTFORMradioButton4, 2 checks OUTFORMradioButton2, and 3 checks
                // OUTFORMradioButton3. Any other value checks none.
                int _OUTFORM = DatabeseClass.GetOUTFORM();
                if (_OUTFORM == 0)
                {
                    this.OUTFORMradioButton1.Checked = true;
                }
                else if (_OUTFORM == 1)
                {
                    this.OUTFORMradioButton4.Checked = true;
                }
                else if (_OUTFORM == 2)
                {
                    this.OUTFORMradioButton2.Checked = true;
                }
                else if (_OUTFORM == 3)
                {
                    this.OUTFORMradioButton3.Checked = true;
                }


                // Row n of the first column comes from GetOUTVRFYD(n) and goes to
                // numericUpDown1_n, for n from 1 to 20. The index in the getter and the control
                // suffix must match.
                DatabeseClass.Chk_object_N(numericUpDown1_1, DatabeseClass.GetOUTVRFYD(1));
                DatabeseClass.Chk_object_N(numericUpDown1_2, DatabeseClass.GetOUTVRFYD(2));
                DatabeseClass.Chk_object_N(numericUpDown1_3, DatabeseClass.GetOUTVRFYD(3));
                DatabeseClass.Chk_object_N(numericUpDown1_4, DatabeseClass.GetOUTVRFYD(4));
                DatabeseClass.Chk_object_N(numericUpDown1_5, DatabeseClass.GetOUTVRFYD(5));
                DatabeseClass.Chk_object_N(numericUpDown1_6, DatabeseClass.GetOUTVRFYD(6));
                DatabeseClass.Chk_object_N(numericUpDown1_7, DatabeseClass.GetOUTVRFYD(7));
                DatabeseClass.Chk_object_N(numericUpDown1_8, DatabeseClass.GetOUTVRFYD(8));
                DatabeseClass.Chk_object_N(numericUpDown1_9, DatabeseClass.GetOUTVRFYD(9));
                DatabeseClass.Chk_object_N(numericUpDown1_10, DatabeseClass.GetOUTVRFYD(10));
                DatabeseClass.Chk_object_N(numericUpDown1_11, DatabeseClass.GetOUTVRFYD(11));
                DatabeseClass.Chk_object_N(numericUpDown1_12, DatabeseClass.GetOUTVRFYD(12));
                DatabeseClass.Chk_object_N(numericUpDown1_13, DatabeseClass.GetOUTVRFYD(13));
                DatabeseClass.Chk_object_N(numericUpDown1_14, DatabeseClass.GetOUTVRFYD(14));
                DatabeseClass.Chk_object_N(numericUpDown1_15, DatabeseClass.GetOUTVRFYD(15));
                DatabeseClass.Chk_object_N(numericUpDown1_16, DatabeseClass.GetOUTVRFYD(16));
                DatabeseClass.Chk_object_N(numericUpDown1_17, DatabeseClass.GetOUTVRFYD(17));
                DatabeseClass.Chk_object_N(numericUpDown1_18, DatabeseClass.GetOUTVRFYD(18));
                DatabeseClass.Chk_object_N(numericUpDown1_19, DatabeseClass.GetOUTVRFYD(19));
                DatabeseClass.Chk_object_N(numericUpDown1_20, DatabeseClass.GetOUTVRFYD(20));

                // GetOUTVRFYC takes the row first and the column second. Column 1 fills
                // numericUpDown2_1 to numericUpDown2_20.
                DatabeseClass.Chk_object_N(numericUpDown2_1, DatabeseClass.GetOUTVRFYC(1, 1));
                DatabeseClass.Chk_object_N(numericUpDown2_2, DatabeseClass.GetOUTVRFYC(2, 1));
                DatabeseClass.Chk_object_N(numericUpDown2_3, DatabeseClass.GetOUTVRFYC(3, 1));
                DatabeseClass.Chk_object_N(numericUpDown2_4, DatabeseClass.GetOUTVRFYC(4, 1));
                DatabeseClass.Chk_object_N(numericUpDown2_5, DatabeseClass.GetOUTVRFYC(5, 1));
                DatabeseClass.Chk_object_N(numericUpDown2_6, DatabeseClass.GetOUTVRFYC(6, 1));
                DatabeseClass.Chk_object_N(numericUpDown2_7, DatabeseClass.GetOUTVRFYC(7, 1));
                DatabeseClass.Chk_object_N(numericUpDown2_8, DatabeseClass.GetOUTVRFYC(8, 1));
                DatabeseClass.Chk_object_N(numericUpDown2_9, DatabeseClass.GetOUTVRFYC(9, 1));
                DatabeseClass.Chk_object_N(numericUpDown2_10, DatabeseClass.GetOUTVRFYC(10, 1));
                DatabeseClass.Chk_object_N(numericUpDown2_11, DatabeseClass.GetOUTVRFYC(11, 1));
                DatabeseClass.Chk_object_N(numericUpDown2_12, DatabeseClass.GetOUTVRFYC(12, 1));
                DatabeseClass.Chk_object_N(numericUpDown2_13, DatabeseClass.GetOUTVRFYC(13, 1));
                DatabeseClass.Chk_object_N(numericUpDown2_14, DatabeseClass.GetOUTVRFYC(14, 1));
                DatabeseClass.Chk_object_N(numericUpDown2_15, DatabeseClass.GetOUTVRFYC(15, 1));
                DatabeseClass.Chk_object_N(numericUpDown2_16, DatabeseClass.GetOUTVRFYC(16, 1));
                DatabeseClass.Chk_object_N(numericUpDown2_17, DatabeseClass.GetOUTVRFYC(17, 1));
                DatabeseClass.Chk_object_N(numericUpDown2_18, DatabeseClass.GetOUTVRFYC(18, 1));
                DatabeseClass.Chk_object_N(numericUpDown2_19, DatabeseClass.GetOUTVRFYC(19, 1));
                DatabeseClass.Chk_object_N(numericUpDown2_20, DatabeseClass.GetOUTVRFYC(20, 1));

                // Column 2 of GetOUTVRFYC fills numericUpDown3_1 to numericUpDown3_20, row by row
                // as above.
                DatabeseClass.Chk_object_N(numericUpDown3_1, DatabeseClass.GetOUTVRFYC(1, 2));
                DatabeseClass.Chk_object_N(numericUpDown3_2, DatabeseClass.GetOUTVRFYC(2, 2));
                DatabeseClass.Chk_object_N(numericUpDown3_3, DatabeseClass.GetOUTVRFYC(3, 2));
                DatabeseClass.Chk_object_N(numericUpDown3_4, DatabeseClass.GetOUTVRFYC(4, 2));
                DatabeseClass.Chk_object_N(numericUpDown3_5, DatabeseClass.GetOUTVRFYC(5, 2));
                DatabeseClass.Chk_object_N(numericUpDown3_6, DatabeseClass.GetOUTVRFYC(6, 2));
                DatabeseClass.Chk_object_N(numericUpDown3_7, DatabeseClass.GetOUTVRFYC(7, 2));
                DatabeseClass.Chk_object_N(numericUpDown3_8, DatabeseClass.GetOUTVRFYC(8, 2));
                DatabeseClass.Chk_object_N(numericUpDown3_9, DatabeseClass.GetOUTVRFYC(9, 2));
                DatabeseClass.Chk_object_N(numericUpDown3_10, DatabeseClass.GetOUTVRFYC(10, 2));
                DatabeseClass.Chk_object_N(numericUpDown3_11, DatabeseClass.GetOUTVRFYC(11, 2));
                DatabeseClass.Chk_object_N(numericUpDown3_12, DatabeseClass.GetOUTVRFYC(12, 2));
                DatabeseClass.Chk_object_N(numericUpDown3_13, DatabeseClass.GetOUTVRFYC(13, 2));
                DatabeseClass.Chk_object_N(numericUpDown3_14, DatabeseClass.GetOUTVRFYC(14, 2));
                DatabeseClass.Chk_object_N(numericUpDown3_15, DatabeseClass.GetOUTVRFYC(15, 2));
                DatabeseClass.Chk_object_N(numericUpDown3_16, DatabeseClass.GetOUTVRFYC(16, 2));
                DatabeseClass.Chk_object_N(numericUpDown3_17, DatabeseClass.GetOUTVRFYC(17, 2));
                DatabeseClass.Chk_object_N(numericUpDown3_18, DatabeseClass.GetOUTVRFYC(18, 2));
                DatabeseClass.Chk_object_N(numericUpDown3_19, DatabeseClass.GetOUTVRFYC(19, 2));
                DatabeseClass.Chk_object_N(numericUpDown3_20, DatabeseClass.GetOUTVRFYC(20, 2));

                // Change_OUTVRFYS turns each stored value into a list index before it is assigned.
                // In WinForms, SelectedIndex throws ArgumentOutOfRangeException for values below
                // -1 or at least the item count, and -1 clears the selection. A changed index also
                // raises SelectedIndexChanged during this load.
                this.comboBox1.SelectedIndex = this.Change_OUTVRFYS(DatabeseClass.GetOUTVRFYS(1));
                this.comboBox2.SelectedIndex = this.Change_OUTVRFYS(DatabeseClass.GetOUTVRFYS(2));
                this.comboBox3.SelectedIndex = this.Change_OUTVRFYS(DatabeseClass.GetOUTVRFYS(3));
                this.comboBox4.SelectedIndex = this.Change_OUTVRFYS(DatabeseClass.GetOUTVRFYS(4));
                this.comboBox5.SelectedIndex = this.Change_OUTVRFYS(DatabeseClass.GetOUTVRFYS(5));
                this.comboBox6.SelectedIndex = this.Change_OUTVRFYS(DatabeseClass.GetOUTVRFYS(6));
                this.comboBox7.SelectedIndex = this.Change_OUTVRFYS(DatabeseClass.GetOUTVRFYS(7));
                this.comboBox8.SelectedIndex = this.Change_OUTVRFYS(DatabeseClass.GetOUTVRFYS(8));
                this.comboBox9.SelectedIndex = this.Change_OUTVRFYS(DatabeseClass.GetOUTVRFYS(9));
                this.comboBox10.SelectedIndex = this.Change_OUTVRFYS(DatabeseClass.GetOUTVRFYS(10));
                this.comboBox11.SelectedIndex = this.Change_OUTVRFYS(DatabeseClass.GetOUTVRFYS(11));
                this.comboBox12.SelectedIndex = this.Change_OUTVRFYS(DatabeseClass.GetOUTVRFYS(12));
                this.comboBox13.SelectedIndex = this.Change_OUTVRFYS(DatabeseClass.GetOUTVRFYS(13));
                this.comboBox14.SelectedIndex = this.Change_OUTVRFYS(DatabeseClass.GetOUTVRFYS(14));
                this.comboBox15.SelectedIndex = this.Change_OUTVRFYS(DatabeseClass.GetOUTVRFYS(15));
                this.comboBox16.SelectedIndex = this.Change_OUTVRFYS(DatabeseClass.GetOUTVRFYS(16));
                this.comboBox17.SelectedIndex = this.Change_OUTVRFYS(DatabeseClass.GetOUTVRFYS(17));
                this.comboBox18.SelectedIndex = this.Change_OUTVRFYS(DatabeseClass.GetOUTVRFYS(18));
                this.comboBox19.SelectedIndex = this.Change_OUTVRFYS(DatabeseClass.GetOUTVRFYS(19));
                this.comboBox20.SelectedIndex = this.Change_OUTVRFYS(DatabeseClass.GetOUTVRFYS(20));
                


                // ResumeLayout with no argument also performs the layout that was held back since
                // SuspendLayout, once for all the changes above.
                this.ResumeLayout();

        }


    }
}
