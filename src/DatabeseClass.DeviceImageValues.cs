/*
 * Exposes typed getter/setter pairs for named device settings, each of which forwards a fixed key
 * string and an index to the shared numeric helpers SetCOMMAND_N/GetCOMMAND_N or the string
 * helpers SetCOMMAND_S/GetCOMMAND_S. Index 0 is used for single-valued keys, while kno or ICHI
 * selects one element of multi-valued keys such as FCSAREA or SONCMD. Setters that take an index,
 * plus a few per-area ones, then call SetCOMMAND_G and return its string, and most of them also
 * log it through WriteMSG with the 合算データ prefix. Some pairs transform values symmetrically on the
 * way in and out (ASCII_in/ASCII_out encoding, a one-step offset, Utils.RoundDown, clamping, or a
 * default substituted on read), so reads should go through the matching getter rather than the raw
 * helper. Per-area keys are assembled at run time from a prefix, the area number and a suffix.
 */
using System.Data.SQLite;


namespace AlvaTro
{
    public static partial class DatabeseClass
    {

        #region "ストロボ待ち時間"
        //'---------------------------------
        //' ストロボ待ち時間取得／設定関数
        //'---------------------------------
        public static void SetSTPSHUTTLIM(int STPSHUTTLIM)
        {
            // Stored as a single numeric value at index 0; the int is written unchanged, so any
            // range check is up to the caller.
            SetCOMMAND_N("STPSHUTTLIM", STPSHUTTLIM, 0); //ストロボシャッター途中待ち
        }
        public static int GetSTPSHUTTLIM()
        {
            return GetCOMMAND_N("STPSHUTTLIM", 0);
        }
        #endregion

        #region "CAM FCSRANGE1"
        //'---------------------------------
        //     ＣＡＭ  取得／設定関数
        //'---------------------------------
        public static string SetFCSRANGE1(string FCSRANGE1, int kno)
        {
            // The string is written into slot kno of FCSRANGE1. SetCOMMAND_G with -1 then returns
            // a combined string for the key, which is logged and returned to the caller.
            SetCOMMAND_S("FCSRANGE1", FCSRANGE1, kno);
            string Temp2 = SetCOMMAND_G("FCSRANGE1", -1);

            // FCSRANGE1 and FCSRANGE2 log at level 4, whereas the other combined-data setters in
            // this class pass 0.
            WriteMSG("合算データ:" + Temp2, 4);
            return Temp2;
        }
        public static string GetFCSRANGE1(int kno)
        {
            // Reads only slot kno, not the combined string that the setter returns.
            return GetCOMMAND_S("FCSRANGE1", kno);
        }
        #endregion

        #region "CAM FCSRANGE2"
        //'---------------------------------
        //     ＣＡＭ  取得／設定関数
        //'---------------------------------
        public static string SetFCSRANGE2(string FCSRANGE2, int kno)
        {
            // Same flow as SetFCSRANGE1, but on the FCSRANGE2 key, so the two ranges are written
            // under separate keys.
            SetCOMMAND_S("FCSRANGE2", FCSRANGE2, kno);
            string Temp2 = SetCOMMAND_G("FCSRANGE2", -1);

            WriteMSG("合算データ:" + Temp2, 4);
            return Temp2;
        }
        public static string GetFCSRANGE2(int kno)
        {
            return GetCOMMAND_S("FCSRANGE2", kno);
        }
        #endregion

        #region "ブザー"
        //'---------------------------------
        //  ブザー取得／設定関数
        //'---------------------------------
        public static void SetBUZ(int BUZ)
        {
            // The buzzer setting is a single numeric value at index 0, written as given.
            SetCOMMAND_N("BUZ", BUZ, 0);
        }
        public static int GetBUZ()
        {
            return GetCOMMAND_N("BUZ", 0);
        }
        #endregion

        #region "SONCMD/OFFCMD"
        //'---------------------------------
        //  ＳＯＮＣＭＤ取得／設定関数
        //'---------------------------------
        public static void SetSONCMD(int SONCMD, int ICHI, int GCNT)
        {
            string SONCMD2;
            // Zero is treated as no command and stored as an empty string instead of being
            // encoded, so GetSONCMD can map it back to 0.
            if (SONCMD == 0)
            {
                SONCMD2 = "";
            }
            else
            {
                // Non-zero values are encoded with ASCII_in before storage; GetSONCMD reverses
                // this with ASCII_out.
                SONCMD2 = ASCII_in(SONCMD);
            }

            // ICHI picks the slot to write, while GCNT is passed separately to SetCOMMAND_G, so
            // the caller controls both the element changed and the argument used for the combined
            // string.
            SetCOMMAND_S("SONCMD", SONCMD2, ICHI);
            string Temp2 = SetCOMMAND_G("SONCMD", GCNT);
            WriteMSG("合算データ:" + Temp2, 0);
        }
        public static int GetSONCMD(int ICHI)
        {
            string Temp = GetCOMMAND_S("SONCMD", ICHI);
            // An empty slot reads back as 0, the counterpart of the zero case in SetSONCMD. For
            // example, SetSONCMD(0, 2, n) followed by GetSONCMD(2) returns 0 without calling
            // ASCII_out.
            if (Temp == "")
            {
                return 0;
            }
            else
            {
                return ASCII_out(Temp);
            }
        }

        //'---------------------------------
        //  ＳＯＦＦＣＭＤ取得／設定関数
        //'---------------------------------
        public static void SetSOFFCMD(int SOFFCMD, int ICHI, int GCNT)
        {
            // Unlike SetSONCMD, zero gets no special case here: every value, including 0, goes
            // through ASCII_in.
            string SOF2 = ASCII_in(SOFFCMD);

            SetCOMMAND_S("SOFFCMD", SOF2, ICHI);
            string Temp2 = SetCOMMAND_G("SOFFCMD", GCNT);
            WriteMSG("合算データ:" + Temp2, 0);
        }
        public static int GetSOFFCMD(int ICHI)
        {
            // The stored string is passed straight to ASCII_out with no empty check, so an unset
            // slot is decoded like any other string.
            return ASCII_out(GetCOMMAND_S("SOFFCMD", ICHI));
        }
        #endregion

        #region "MYNAME"
        //'---------------------------------
        //  ＭＹＮＡＭＥ取得／設定関数
        //'---------------------------------
        public static void SetMYNAME(string MYNAME)
        {
            // Single string at index 0, stored as passed.
            SetCOMMAND_S("MYNAME", MYNAME, 0);
        }
        public static string GetMYNAME()
        {
            return GetCOMMAND_S("MYNAME", 0);
        }
        #endregion

        #region "LINKUPTOUT"
        //'-----------------------------------
        //  ＬＩＮＫＵＰＴＯＵＴ取得／設定関数
        //'-----------------------------------
        public static void SetLINKUPTOUT(int LINKUPTOUT)
        {
            // The value is passed through Utils.RoundDown with 100 and converted back to int with
            // decimal.ToInt32 before storage.
            int Temp = decimal.ToInt32(Utils.RoundDown(LINKUPTOUT, 100));

            SetCOMMAND_N("LINKUPTOUT", Temp, 0);
        }
        public static int GetLINKUPTOUT()
        {
            // The same Utils.RoundDown step with 100 is applied on read, so whatever is stored
            // under LINKUPTOUT is passed through the same rounding as a value written by
            // SetLINKUPTOUT.
            return decimal.ToInt32(Utils.RoundDown(GetCOMMAND_N("LINKUPTOUT", 0), 100));
        }
        #endregion

        #region "CMDRES"
        //'-----------------------
        //  ＣＭＤＲＥＳ取得／設定関数
        //'-----------------------
        public static void SetCMDRES(int CMDRES)
        {
            // Single numeric value at index 0 with no conversion in either direction.
            SetCOMMAND_N("CMDRES", CMDRES, 0);
        }
        public static int GetCMDRES()
        {
            return GetCOMMAND_N("CMDRES", 0);
        }
        #endregion

        #region "CTRLCHAR"
        //'''制御文字送受信設定 取得／設定関数
        public static void SetCTRLCHAR(int CTRLCHAR)
        {
            // Stored and read as a plain int at index 0; any meaning of individual values is left
            // to callers.
            SetCOMMAND_N("CTRLCHAR", CTRLCHAR, 0);
        }
        public static int GetCTRLCHAR()
        {
            return GetCOMMAND_N("CTRLCHAR", 0);
        }
        #endregion

        #region "CCLMODE"
        //'-----------------------
        //  ＣＣＬＭＯＤＥ取得／設定関数
        //'-----------------------
        public static void SetCCLMODE(int CCLMODE)
        {
            SetCOMMAND_N("CCLMODE", CCLMODE, 0);
        }
        public static int GetCCLMODE()
        {
            return GetCOMMAND_N("CCLMODE", 0);
        }
        #endregion

        #region "WLANEN"
        //'-----------------------
        //  ＷＬＡＮＥＮ取得／設定関数
        //'-----------------------
        public static void SetWLANEN(int WLANEN)
        {
            // WLANEN and WLANCH are separate numeric keys at index 0, and nothing here ties the
            // channel value to the enable flag.
            SetCOMMAND_N("WLANEN", WLANEN, 0);
        }
        public static int GetWLANEN()
        {
            return GetCOMMAND_N("WLANEN", 0);
        }
        #endregion

        #region "WLANCH"
        //'-----------------------
        //  ＷＬＡＮＣＨ取得／設定関数
        //'-----------------------
        public static void SetWLANCH(int WLANCH)
        {
            SetCOMMAND_N("WLANCH", WLANCH, 0);
        }
        public static int GetWLANCH()
        {
            return GetCOMMAND_N("WLANCH", 0);
        }
        #endregion

        #region "MLTMODE"
        //'-----------------------
        //  ＭＬＴＭＯＤＥ取得／設定関数
        //'-----------------------
        public static void SetMLTMODE(int MLTMODE)
        {
            // The MLT numeric settings below (MODE, ID, CTRL, HTX, DTX) all follow one pattern:
            // one int at index 0, written and read without conversion.
            SetCOMMAND_N("MLTMODE", MLTMODE, 0);
        }
        public static int GetMLTMODE()
        {
            return GetCOMMAND_N("MLTMODE", 0);
        }
        #endregion

        #region "MLTID"
        //'-----------------------
        //  ＭＬＴＩＤ取得／設定関数
        //'-----------------------
        public static void SetMLTID(int MLTID)
        {
            SetCOMMAND_N("MLTID", MLTID, 0);
        }
        public static int GetMLTID()
        {
            return GetCOMMAND_N("MLTID", 0);
        }
        #endregion

        #region "MLTCTRL"
        //'-----------------------
        //  ＭＬＴＣＴＲＬ取得／設定関数
        //'-----------------------
        public static void SetMLTCTRL(int MLTCTRL)
        {
            SetCOMMAND_N("MLTCTRL", MLTCTRL, 0);
        }
        public static int GetMLTCTRL()
        {
            return GetCOMMAND_N("MLTCTRL", 0);
        }
        #endregion

        #region "MLTHTX"
        //'-----------------------
        //  ＭＬＴＨＴＸ取得／設定関数
        //'-----------------------
        public static void SetMLTHTX(int MLTHTX)
        {
            SetCOMMAND_N("MLTHTX", MLTHTX, 0);
        }
        public static int GetMLTHTX()
        {
            return GetCOMMAND_N("MLTHTX", 0);
        }
        #endregion

        #region "MLTDTX"
        //'-----------------------
        //  ＭＬＴＤＴＸ取得／設定関数
        //'-----------------------
        public static void SetMLTDTX(int MLTDTX)
        {
            SetCOMMAND_N("MLTDTX", MLTDTX, 0);
        }
        public static int GetMLTDTX()
        {
            return GetCOMMAND_N("MLTDTX", 0);
        }
        #endregion

        #region "MLTGROUP"
        //'-----------------------
        //  ＭＬＴＧＲＯＵＰ取得／設定関数
        //'-----------------------
        public static void SetMLTGROUP(string MLTGROUP)
        {
            // MLTGROUP and MLTMEMBER are string keys at index 0, so they go through the string
            // helpers rather than the numeric ones.
            SetCOMMAND_S("MLTGROUP", MLTGROUP, 0);
        }
        public static string GetMLTGROUP()
        {
            return GetCOMMAND_S("MLTGROUP", 0);
        }
        #endregion

        #region "MLTMEMBER"
        //'-----------------------
        //  ＭＬＴＭＥＭＢＥＲ取得／設定関数
        //'-----------------------
        public static void SetMLTMEMBER(string MLTMEMBER)
        {
            SetCOMMAND_S("MLTMEMBER", MLTMEMBER, 0);
        }
        public static string GetMLTMEMBER()
        {
            return GetCOMMAND_S("MLTMEMBER", 0);
        }
        #endregion

        #region "UAMODE"
        //'-----------------------
        //  ＵＡＭＯＤＥ取得／設定関数
        //'-----------------------
        public static void SetUAMODE(int UAMODE)
        {
            // The UA settings mix numeric keys (UAMODE, UATXTMODE, UAFILETYPE) and string keys
            // (UADIR, UATXTNAME), and each must use the matching helper pair.
            SetCOMMAND_N("UAMODE", UAMODE, 0);
        }
        public static int GetUAMODE()
        {
            return GetCOMMAND_N("UAMODE", 0);
        }
        #endregion

        #region "UADIR"
        //'-----------------------
        //  ＵＡＤＩＲ取得／設定関数
        //'-----------------------
        public static void SetUADIR(string UADIR)
        {
            SetCOMMAND_S("UADIR", UADIR, 0);
        }
        public static string GetUADIR()
        {
            return GetCOMMAND_S("UADIR", 0);
        }
        #endregion

        #region "UATXTNAME"
        //'-----------------------
        //  ＵＡＴＸＴＮＡＭＥ取得／設定関数
        //'-----------------------
        public static void SetUATXTNAME(string UATXTNAME)
        {
            SetCOMMAND_S("UATXTNAME", UATXTNAME, 0);
        }
        public static string GetUATXTNAME()
        {
            return GetCOMMAND_S("UATXTNAME", 0);
        }
        #endregion

        #region "UATXTMODE"
        //'-----------------------
        //  ＵＡＴＸＴＭＯＤＥ取得／設定関数
        //'-----------------------
        public static void SetUATXTMODE(int UATXTMODE)
        {
            SetCOMMAND_N("UATXTMODE", UATXTMODE, 0);
        }
        public static int GetUATXTMODE()
        {
            return GetCOMMAND_N("UATXTMODE", 0);
        }
        #endregion

        #region "UATXTSEPA"
        //'-----------------------
        //  ＵＡＴＸＴＳＥＰＡ取得／設定関数
        //'-----------------------
        public static void SetUATXTSEPA(int UATXTSEPA)
        {
            // The separator is handled as an int by callers but stored as the string produced by
            // ASCII_in, unlike UATXTMODE, which is stored as a plain number.
            string TEMP = ASCII_in(UATXTSEPA);
            SetCOMMAND_S("UATXTSEPA", TEMP, 0);
        }
        public static int GetUATXTSEPA()
        {
            string S_RES = GetCOMMAND_S("UATXTSEPA", 0);
            // Decoded with ASCII_out with no empty check, the same way as GetSOFFCMD.
            return ASCII_out(S_RES);
        }
        #endregion

        #region "UAFILETYPE"
        //'-----------------------
        //  ＵＡＦＩＬＥＴＹＰＥ取得／設定関数
        //'-----------------------
        public static void SetUAFILETYPE(int UAFILETYPE)
        {
            SetCOMMAND_N("UAFILETYPE", UAFILETYPE, 0);
        }
        public static int GetUAFILETYPE()
        {
            return GetCOMMAND_N("UAFILETYPE", 0);
        }
        #endregion

        #region "IMGSEL"
        //'-----------------------
        //  ＩＭＧＳＥＬ取得／設定関数
        //'-----------------------
        public static void SetIMGSEL(int IMGSEL)
        {
            // Plain int at index 0, written and read without conversion.
            SetCOMMAND_N("IMGSEL", IMGSEL, 0);
        }
        public static int GetIMGSEL()
        {
            return GetCOMMAND_N("IMGSEL", 0);
        }
        #endregion

        #region "CAMFLIP"
        //'-----------------------
        //  ＣＡＭＦＬＩＰ取得／設定関数
        //'-----------------------
        public static void SetCAMFLIP(int CAMFLIP)
        {
            // Plain int at index 0, written and read without conversion.
            SetCOMMAND_N("CAMFLIP", CAMFLIP, 0);
        }
        public static int GetCAMFLIP()
        {
            return GetCOMMAND_N("CAMFLIP", 0);
        }
        #endregion

        #region "FCSAREA"
        //'-----------------------
        //  ＦＣＳＡＲＥＡ取得／設定関数
        //'-----------------------
        public static string SetFCSAREA(int FCSAREA, int kno)
        {
            // Works on a copy so that the clamping below changes only what is stored. The clamp
            // range depends on which slot kno names.
            int Temp = FCSAREA;
            //XS
            if (kno == 1)
            {
                // Slot 1 is clamped to 0..2448; for example, 3000 is stored as 2448 and -5 as 0.
                if (Temp < 0)
                {
                    Temp = 0;
                }
                if (Temp > 2448)
                {
                    Temp = 2448;
                }
            }
            //SXGA
            else if (kno == 2)
            {
                // Slot 2 is clamped to 0..2048, so a value of 2448 that slot 1 would accept
                // becomes 2048 here.
                if (Temp < 0)
                {
                    Temp = 0;
                }
                if (Temp > 2048)
                {
                    Temp = 2048;
                }
            }
            //矩形エリア最小値
            else if (kno == 3)
            {
                // Slots 3 and 4 are clamped to 75..640; for example, 10 becomes 75 and 700 becomes
                // 640. The else-if works because a value below 75 cannot also be above 640.
                if (Temp < 75)
                {
                    Temp = 75;
                }
                else if (Temp > 640)
                {
                    Temp = 640;
                }
            }
            //矩形エリア最小値
            else if (kno == 4)
            {
                // Same 75..640 range as slot 3.
                if (Temp < 75)
                {
                    Temp = 75;
                }
                else if (Temp > 640)
                {
                    Temp = 640;
                }
            }

            // Any other kno, such as 0 or 5, falls through every branch, and the value is stored
            // unclamped.
            SetCOMMAND_N("FCSAREA", Temp, kno);
            // Called only after the clamped value has been written to slot kno; its string is
            // logged and returned.
            string Temp2 = SetCOMMAND_G("FCSAREA", -1);

            WriteMSG("合算データ:" + Temp2, 0);
            return Temp2;
        }
        public static int GetFCSAREA(int kno)
        {
            // Returns the stored value as is. Clamping happens only in the setter, so nothing is
            // range-checked on this path.
            return GetCOMMAND_N("FCSAREA", kno);
        }
        #endregion

        #region "STPROISIZE"
        //'-----------------------
        //  ＳＴＰＲＯＩＳＩＺＥ取得／設定関数
        //'-----------------------
        public static string SetSTPROISIZE(int STPROISIZE, int kno)
        {
            // STPROISIZE has no clamping: the value goes straight into slot kno, and then the
            // combined string is logged and returned.
            SetCOMMAND_N("STPROISIZE", STPROISIZE, kno);
            string Temp2 = SetCOMMAND_G("STPROISIZE", -1);

            WriteMSG("合算データ:" + Temp2, 0);
            return Temp2;
        }
        public static int GetSTPROISIZE(int kno)
        {
            return GetCOMMAND_N("STPROISIZE", kno);
        }
        #endregion

        #region "UMUAREA"
        //'-----------------------
        //  ＵＭＵＡＲＥＡ取得／設定関数
        //'-----------------------
        public static string SetUMUAREA(int UMUAREA, int kno)
        {
            // No range check on write; the default for slots 3 and 4 is applied in GetUMUAREA
            // instead.
            SetCOMMAND_N("UMUAREA", UMUAREA, kno);
            string Temp2 = SetCOMMAND_G("UMUAREA", -1);

            WriteMSG("合算データ:" + Temp2, 0);
            return Temp2;
        }
        public static int GetUMUAREA(int kno)
        {
            int Result = GetCOMMAND_N("UMUAREA", kno);
            // Slots 3 and 4 treat 0 as unset and return 200 instead. A stored 0 in slot 4 yields
            // 200, while 0 in slot 1 stays 0, so an explicit 0 written to slot 3 or 4 cannot be
            // read back as 0.
            if ((kno == 3) && (Result == 0))
                Result = 200;
            if ((kno == 4) && (Result == 0))
                Result = 200;
            return Result;
        }
        #endregion

        #region "RPAnMODE"
        //'-----------------------
        //  ＲＰＡｎＭＯＤＥ取得／設定関数
        //'-----------------------
        public static void SetRPAMODE(int Areano, int RPAMODE)
        {
            // The key name is built per area: Areano 2 gives RPA2MODE. Areano is not
            // range-checked, so any int forms a key string; for example, -1 gives RPA-1MODE.
            SetCOMMAND_N("RPA" + Areano + "MODE", RPAMODE, 0);
        }
        public static int GetRPAMODE(int Areano)
        {
            return GetCOMMAND_N("RPA" + Areano + "MODE", 0);
        }
        #endregion

        #region "RPAnBLOB"
        //'-----------------------
        //  ＲＰＡｎＢＬＯＢ取得／設定関数
        //'-----------------------
        public static void SetRPABLOB(int Areano, int RPABLOB)
        {
            // Same per-area key scheme with the BLOB suffix, single value at index 0.
            SetCOMMAND_N("RPA" + Areano + "BLOB", RPABLOB, 0);
        }
        public static int GetRPABLOB(int Areano)
        {
            return GetCOMMAND_N("RPA" + Areano + "BLOB", 0);
        }
        #endregion

        #region "RPAnAREA"
        //'-----------------------
        //  ＲＰＡｎＡＲＥＡ取得／設定関数
        //'-----------------------
        public static string SetRPAAREA(int Areano, int RPAAREA, int kno)
        {
            // The name is built once and reused, so the write and the SetCOMMAND_G call target the
            // same key. Unlike the FCS setters, nothing is logged.
            string VariName = "RPA" + Areano + "AREA";
            SetCOMMAND_N(VariName, RPAAREA, kno);
            return SetCOMMAND_G(VariName, -1);
        }
        public static int GetRPAAREA(int Areano, int kno)
        {
            return GetCOMMAND_N("RPA" + Areano + "AREA", kno);
        }
        #endregion

        #region "RPAnWIDTH"
        //'-----------------------
        //  ＲＰＡｎＷＩＤＴＨ取得／設定関数
        //'-----------------------
        public static string SetRPAWIDTH(int Areano, int RPAWIDTH, int kno)
        {
            // Follows the RPAnAREA pattern under its own per-area WIDTH key, with kno as the slot.
            string VariName = "RPA" + Areano + "WIDTH";
            SetCOMMAND_N(VariName, RPAWIDTH, kno);
            return SetCOMMAND_G(VariName, -1);
        }
        public static int GetRPAWIDTH(int Areano, int kno)
        {
            return GetCOMMAND_N("RPA" + Areano + "WIDTH", kno);
        }
        #endregion

        #region "RPAnHEIGHT"
        //'-----------------------
        //  ＲＰＡｎＨＥＩＧＨＴ取得／設定関数
        //'-----------------------
        public static string SetRPAHEIGHT(int Areano, int RPAHEIGHT, int kno)
        {
            // Follows the RPAnAREA pattern under its own per-area HEIGHT key, with kno as the
            // slot.
            string VariName = "RPA" + Areano + "HEIGHT";
            SetCOMMAND_N(VariName, RPAHEIGHT, kno);
            return SetCOMMAND_G(VariName, -1);
        }
        public static int GetRPAHEIGHT(int Areano, int kno)
        {
            return GetCOMMAND_N("RPA" + Areano + "HEIGHT", kno);
        }
        #endregion

        #region "ROIBINTYPE"

        //'-----------------------
        //  ＲＯＩｎＢＩＮＴＹＰＥ取得／設定関数
        //'-----------------------
        public static string SetROIBINTYPE(int Areano, int ROIBINTYPE)
        {
            // Single-valued at index 0, but it still returns the SetCOMMAND_G string, unlike
            // SetROIBINBLOCK, which returns nothing.
            string VariName = "ROI" + Areano + "BINTYPE";
            SetCOMMAND_N(VariName, ROIBINTYPE, 0);
            return SetCOMMAND_G(VariName, -1);
        }
        public static int GetROIBINTYPE(int Areano)
        {
            return GetCOMMAND_N("ROI" + Areano + "BINTYPE", 0);
        }
        #endregion

        #region "ROIBLUR"
        //'-----------------------
        //  ＲＯＩｎＢＬＵＲ取得／設定関数
        //'-----------------------
        public static string SetROIBLUR(int Areano, int ROIBLUR)
        {
            // Per-area key at index 0; the combined string for that key is returned without
            // logging.
            string VariName = "ROI" + Areano + "BLUR";
            SetCOMMAND_N(VariName, ROIBLUR, 0);
            return SetCOMMAND_G(VariName, -1);
        }
        public static int GetROIBLUR(int Areano)
        {
            return GetCOMMAND_N("ROI" + Areano + "BLUR", 0);
        }
        #endregion

        #region "ROIBINBLUR"
        //'-----------------------
        //  ＲＯＩｎＢＩＮＢＬＵＲ取得／設定関数
        //'-----------------------
        public static string SetROIBINBLUR(int Areano, int ROIBINBLUR)
        {
            // Same shape as SetROIBLUR under the BINBLUR suffix.
            string VariName = "ROI" + Areano + "BINBLUR";
            SetCOMMAND_N(VariName, ROIBINBLUR, 0);
            return SetCOMMAND_G(VariName, -1);
        }
        public static int GetROIBINBLUR(int Areano)
        {
            return GetCOMMAND_N("ROI" + Areano + "BINBLUR", 0);
        }
        #endregion

        #region "ROIBINMINMAX"
        //'-----------------------
        //  ＲＯＩｎＢＩＮＭＩＮＭＡＸ取得／設定関数
        //'-----------------------
        public static string SetROIBINMINMAX(int Areano, int ROIBINMINMAX, int kno)
        {
            string VariName = "ROI" + Areano + "BINMINMAX";
            // Uses kno to select the slot, so the values share one per-area key and differ only by
            // index.
            SetCOMMAND_N(VariName, ROIBINMINMAX, kno);
            return SetCOMMAND_G(VariName, -1);
        }
        public static int GetROIBINMINMAX(int Areano, int kno)
        {
            return GetCOMMAND_N("ROI" + Areano + "BINMINMAX", kno);
        }
        #endregion

        #region "ROIBINBLOCK"
        //'-----------------------
        //  ＲＯＩｎＢＩＮＢＬＯＣＫ取得／設定関数
        //'-----------------------
        public static void SetROIBINBLOCK(int Areano, int ROIBINBLOCK)
        {
            // The only ROI setter in this class that skips SetCOMMAND_G and returns void.
            SetCOMMAND_N("ROI" + Areano + "BINBLOCK", ROIBINBLOCK, 0);
        }
        public static int GetROIBINBLOCK(int Areano)
        {
            return GetCOMMAND_N("ROI" + Areano + "BINBLOCK", 0);
        }
        #endregion

        #region "RPAnFAILRETRY"
        //'-----------------------
        //  ＲＰＡｎＦＡＩＬＲＥＴＲＹ取得／設定関数
        //'-----------------------
        public static void SetRPAFAILRETRY(int Areano, int RPAFAILRETRY)
        {
            // Per-area numeric key at index 0, written as given.
            SetCOMMAND_N("RPA" + Areano + "FAILRETRY", RPAFAILRETRY, 0);
        }
        public static int GetRPAFAILRETRY(int Areano)
        {
            return GetCOMMAND_N("RPA" + Areano + "FAILRETRY", 0);
        }
        #endregion

        #region "PAPASS"
        //'-----------------------
        //  ＰＡＰＡＳＳ取得／設定関数
        //'-----------------------
        public static void SetPAPASS(int PAPASS, int ICHI, int GCNT)
        {
            string PAS2;
            // Zero means unset and becomes an empty string. Other values are shifted down by one
            // before ASCII_in, so 1 is encoded from 0 and 66 from 65.
            if (PAPASS == 0)
            {
                PAS2 = "";
            }
            else
            {
                PAS2 = ASCII_in(PAPASS - 1);
            }

            SetCOMMAND_S("PAPASS", PAS2, ICHI);
            string Temp2 = SetCOMMAND_G("PAPASS", GCNT);
            WriteMSG("合算データ:" + Temp2, 0);
        }
        public static int GetPAPASS(int ICHI)
        {
            // ICHI selects which slot of PAPASS is read, matching the slot used by the setter.
            string Temp = GetCOMMAND_S("PAPASS", ICHI);
            if (Temp == "")
            {
                return 0;
            }
            else
            {
                // Adds back the 1 removed by SetPAPASS: if ASCII_out yields 65, the result is 66.
                // An empty slot returns 0 without decoding.
                return ASCII_out(Temp) + 1;
            }
        }
        #endregion

        #region "PAFAIL"
        //'-----------------------
        //  ＰＡＦＡＩＬ取得／設定関数
        //'-----------------------
        public static void SetPAFAIL(int PAFAIL, int ICHI, int GCNT)
        {
            string FAL2;
            // Same zero-as-empty rule and minus-one shift as SetPAPASS, under the PAFAIL key.
            if (PAFAIL == 0)
            {
                FAL2 = "";
            }
            else
            {
                FAL2 = ASCII_in(PAFAIL - 1);
            }

            SetCOMMAND_S("PAFAIL", FAL2, ICHI);
            string Temp2 = SetCOMMAND_G("PAFAIL", GCNT);
            WriteMSG("合算データ:" + Temp2, 0);
        }
        public static int GetPAFAIL(int ICHI)
        {
            string Temp = GetCOMMAND_S("PAFAIL", ICHI);
            if (Temp == "")
            {
                return 0;
            }
            else
            {
                // Adds the 1 back, mirroring the shift in SetPAFAIL.
                return ASCII_out(Temp) + 1;
            }
        }
        #endregion

        #region "PANUMTX"
        //'-----------------------
        //  ＰＡＮＵＭＴＸ取得／設定関数
        //'-----------------------
        public static void SetPANUMTX(int PANUMTX)
        {
            // Plain int at index 0, written and read without conversion.
            SetCOMMAND_N("PANUMTX", PANUMTX, 0);
        }
        public static int GetPANUMTX()
        {
            return GetCOMMAND_N("PANUMTX", 0);
        }
        #endregion

        #region "PAXYTX"
        //'-----------------------
        //  ＰＡＸＹＴＸ取得／設定関数
        //'-----------------------
        public static void SetPAXYTX(int PAXYTX)
        {
            // Plain int at index 0, written and read without conversion.
            SetCOMMAND_N("PAXYTX", PAXYTX, 0);
        }
        public static int GetPAXYTX()
        {
            return GetCOMMAND_N("PAXYTX", 0);
        }
        #endregion

        #region "ROCnREXP"
        //'-----------------------
        //  ＲＯＣｎＲＥＸＰ取得／設定関数
        //'-----------------------
        public static void SetROCREXP(int Areano, string ROCREXP)
        {
            // Per-area string key at index 0, stored as passed.
            SetCOMMAND_S("ROC" + Areano + "REXP", ROCREXP, 0);
        }
        public static string GetROCREXP(int Areano)
        {
            return GetCOMMAND_S("ROC" + Areano + "REXP", 0);
        }
        #endregion

        #region "ROCnEDIT"
        //'-----------------------
        //  ＲＯＣｎＥＤＩＴ取得／設定関数
        //'-----------------------
        public static string SetROCEDIT(int Areano, int ROCEDIT, int kno)
        {
            // Per-area key with kno as the slot; the combined string is returned without logging.
            string VariName = "ROC" + Areano + "EDIT";
            SetCOMMAND_N(VariName, ROCEDIT, kno);
            return SetCOMMAND_G(VariName, -1);
        }
        public static int GetROCEDIT(int Areano, int kno)
        {
            return GetCOMMAND_N("ROC" + Areano + "EDIT", kno);
        }
        #endregion

        #region "ROCnFONT"
        //'-----------------------
        //  ＲＯＣｎＦＯＮＴ取得／設定関数
        //'-----------------------
        public static void SetROCFONT(int Areano, int ROCFONT)
        {
            // Stored one higher than the caller's value, so font 0 is saved as 1.
            SetCOMMAND_N("ROC" + Areano + "FONT", ROCFONT + 1, 0);
        }
        public static int GetROCFONT(int Areano)
        {
            // Subtracts the 1 added by SetROCFONT, so a stored 1 reads as 0; a key that reads as 0
            // comes back as -1.
            return GetCOMMAND_N("ROC" + Areano + "FONT", 0) - 1;
        }
        #endregion

        #region "ROCnANGLE"
        //'-----------------------
        //  ＲＯＣｎＡＮＧＬＥ取得／設定関数
        //'-----------------------
        public static void SetROCANGLE(int Areano, int ROCANGLE)
        {
            SetCOMMAND_N("ROC" + Areano + "ANGLE", ROCANGLE, 0);
        }
        public static int GetROCANGLE(int Areano)
        {
            return GetCOMMAND_N("ROC" + Areano + "ANGLE", 0);
        }
        #endregion

        #region "ROCnSCORE"
        //'-----------------------
        //  ＲＯＣｎＳＣＯＲＥ取得／設定関数
        //'-----------------------
        public static string SetROCSCORE(int Areano, string ROCSCORE)
        {
            // String value at index 0, but the setter still returns the SetCOMMAND_G string for
            // the key.
            string VariName = "ROC" + Areano + "SCORE";
            SetCOMMAND_S(VariName, ROCSCORE, 0);

            return SetCOMMAND_G(VariName, -1);
        }
        public static string GetROCSCORE(int Areano)
        {
            return GetCOMMAND_S("ROC" + Areano + "SCORE", 0);
        }
        #endregion

        #region "ROCnMODE"
        //'-----------------------
        //  ROCnMODE取得／設定関数
        //'-----------------------
        public static void SetROCMODE(int Areano, int ROCMODE)
        {
            // Per-area numeric key at index 0, written as given.
            SetCOMMAND_N("ROC" + Areano + "MODE", ROCMODE, 0);
        }
        public static int GetROCMODE(int Areano)
        {
            return GetCOMMAND_N("ROC" + Areano + "MODE", 0);
        }
        #endregion

        #region "OCXYTX"
        //'-----------------------
        //  ＯＣＸＹＴＸ取得／設定関数
        //'-----------------------
        public static void SetOCXYTX(int OCXYTX)
        {
            // Plain int at index 0, written and read without conversion.
            SetCOMMAND_N("OCXYTX", OCXYTX, 0);
        }
        public static int GetOCXYTX()
        {
            return GetCOMMAND_N("OCXYTX", 0);
        }
        #endregion

        #region "OCSCRTX取得／設定関数"
        //'-----------------------
        //  ＯＣＳＣＲＴＸ取得／設定関数
        //'-----------------------
        public static void SetOCSCRTX(int OCSCRTX)
        {
            // Plain int at index 0, written and read without conversion.
            SetCOMMAND_N("OCSCRTX", OCSCRTX, 0);
        }
        public static int GetOCSCRTX()
        {
            return GetCOMMAND_N("OCSCRTX", 0);
        }
        #endregion

        #region "IEMODE"
        //'-----------------------
        //  ＩＥＭＯＤＥ取得／設定関数
        //'-----------------------
        public static void SetEtherNetIPMODE(int IEMODE)
        {
            // The method names say EtherNetIP, but the stored key is IEMODE, and any code reading
            // the key directly must use that string.
            SetCOMMAND_N("IEMODE", IEMODE, 0);
        }
        public static int GetEtherNetIPMODE()
        {
            return GetCOMMAND_N("IEMODE", 0);
        }
        #endregion
    }
}
