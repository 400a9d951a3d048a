/*
 * Each public method here turns one setting into a text key and hands it to the class's shared
 * SetCOMMAND_N/GetCOMMAND_N (numbers) or SetCOMMAND_S/GetCOMMAND_S (strings), along with an index
 * argument. Per-table and per-area keys are built by putting the number between a prefix and a
 * suffix; global keys are fixed strings. Some setters then call SetCOMMAND_G on the same key and
 * log or return its text. A few values are converted between caller and storage
 * (ASCII_in/ASCII_out with an offset of one, a plain ±1, or Utils.RoundDown with 10). Each Get
 * must use the same key and index as its Set, so change both together.
 */
using System;

namespace AlvaTro
{
    public static partial class DatabeseClass
    {

        /// <summary>
        /// 画像処理前出力１
        /// </summary>
        /// <param name="Tableno">テーブルNo</param>
        /// <param name="TBLGAIN">画像処理前出力１</param>
        public static void SetTBLGAIN(int Tableno, int TBLGAIN)
        {
            // The key is built by concatenation, so Tableno 2 gives "TBL2GAIN". The value is
            // written at index 0, which is where GetTBLGAIN reads it.
            SetCOMMAND_N("TBL" + Tableno.ToString() + "GAIN", TBLGAIN, 0);
        }

        /// <summary>
        /// 画像処理前出力１
        /// </summary>
        /// <param name="Tableno">テーブルNo</param>
        public static int GetTBLGAIN(int Tableno)
        {
            // Reads the same "TBL{n}GAIN" key at index 0 that SetTBLGAIN writes. Editing either
            // key string breaks the pair.
            return GetCOMMAND_N("TBL" + Tableno.ToString() + "GAIN", 0);
        }

        /// <summary>
        /// 画像処理前出力２
        /// </summary>
        /// <param name="Tableno">テーブルNo</param>
        /// <param name="TBLBLKLV">画像処理前出力２</param>
        public static void SetTBLBLKLV(int Tableno, int TBLBLKLV)
        {
            // Same pattern as SetTBLGAIN with the suffix "BLKLV", so Tableno 1 gives "TBL1BLKLV"
            // at index 0.
            SetCOMMAND_N("TBL" + Tableno.ToString() + "BLKLV", TBLBLKLV, 0);
        }

        /// <summary>
        /// 画像処理前出力２
        /// </summary>
        /// <param name="Tableno">テーブルNo</param>
        public static int GetTBLBLKLV(int Tableno)
        {
            // Reads "TBL{n}BLKLV" at index 0, mirroring SetTBLBLKLV.
            return GetCOMMAND_N("TBL" + Tableno.ToString() + "BLKLV", 0);
        }

        /// <summary>
        /// 画像処理前出力３
        /// </summary>
        /// <param name="Tableno">テーブルNo</param>
        /// <param name="TBLTOUT">画像処理前出力３</param>
        public static void SetTBLTOUT(int Tableno, int TBLTOUT)
        {
            // The caller's value is not stored directly. It first goes through Utils.RoundDown
            // with 10 and then Convert.ToInt32, and only that result is written.
            int KNO = Convert.ToInt32(Utils.RoundDown(TBLTOUT, 10));
            SetCOMMAND_N("TBL" + Tableno.ToString() + "TOUT", KNO, 0);
        }

        /// <summary>
        /// 画像処理前出力３
        /// </summary>
        /// <param name="Tableno">テーブルNo</param>
        public static int GetTBLTOUT(int Tableno)
        {
            // The stored value goes through the same Utils.RoundDown(…, 10) and Convert.ToInt32 on
            // the way out that SetTBLTOUT applies on the way in.
            return Convert.ToInt32(Utils.RoundDown(GetCOMMAND_N("TBL" + Tableno.ToString() + "TOUT", 0), 10));
        }

        /// <summary>
        /// 画像処理前出力４
        /// </summary>
        /// <param name="Tableno">テーブルNo</param>
        /// <param name="TBLFLASH">画像処理前出力４</param>
        /// <param name="kno">コントローラー番号</param>
        public static string SetTBLFLASH(int Tableno, int TBLFLASH, int kno)
        {
            // The key is kept in a local so that the write and the SetCOMMAND_G call that follows
            // use exactly the same record name.
            string strREC = "TBL" + Tableno.ToString() + "FLASH";
            // Unlike the GAIN and BLKLV setters, the index is the caller's kno rather than a fixed
            // 0. GetTBLFLASH must be given the same kno to read this value.
            SetCOMMAND_N(strREC, TBLFLASH, kno);
            // SetCOMMAND_G is called only after the value for this key has been written. Its
            // returned text is both logged and handed back to the caller.
            var rtnMsg = SetCOMMAND_G(strREC);
            // This setter logs on every call whatever the Tableno, unlike the ROI and RPM setters
            // below, which log only for area 1.
            WriteMSG("合算データ:" + rtnMsg);
            return rtnMsg;
        }

        /// <summary>
        /// 画像処理前出力４
        /// </summary>
        /// <param name="Tableno">テーブルNo</param>
        /// <param name="kno">コントローラー番号</param>
        public static int GetTBLFLASH(int Tableno, int kno)
        {
            // kno must match the index used in SetTBLFLASH, or a different entry is read.
            return GetCOMMAND_N("TBL" + Tableno.ToString() + "FLASH", kno);
        }

        /// <summary>
        /// 画像処理選択
        /// </summary>
        /// <param name="Tableno">テーブルNo</param>
        /// <param name="TBLIMGPROC">画像処理前出力</param>
        /// <param name="kno">コントローラー番号</param>
        public static string SetTBLIMGPROC(int Tableno, int TBLIMGPROC, int kno)
        {
            // Same write-then-SetCOMMAND_G sequence as SetTBLFLASH, under the key "TBL{n}IMGPROC"
            // at index kno.
            string strREC = "TBL" + Tableno.ToString() + "IMGPROC";
            SetCOMMAND_N(strREC, TBLIMGPROC, kno);
            var rtnMsg = SetCOMMAND_G(strREC);
            WriteMSG("合算データ:" + rtnMsg);
            // Callers receive the SetCOMMAND_G text; the write itself gives back nothing to check.
            return rtnMsg;
        }

        /// <summary>
        /// Counterpart of SetTBLIMGPROC: reads "TBL{n}IMGPROC" at the caller's kno.
        /// </summary>
        public static int GetTBLIMGPROC(int Tableno, int kno)
        {
            return GetCOMMAND_N("TBL" + Tableno.ToString() + "IMGPROC", kno);
        }

        /// <summary>
        /// This is a string-valued setting, so it goes through SetCOMMAND_S rather than
        /// SetCOMMAND_N. It uses index 0 and is not followed by SetCOMMAND_G.
        /// </summary>
        public static void SetTBLROINO(int Tableno, string TBLROINO)
        {
            SetCOMMAND_S("TBL" + Tableno.ToString() + "ROINO", TBLROINO, 0);
        }
        /// <summary>
        /// Returns the string stored under "TBL{n}ROINO" at index 0 without any conversion.
        /// </summary>
        public static string GetTBLROINO(int Tableno)
        {
            return GetCOMMAND_S("TBL" + Tableno.ToString() + "ROINO", 0);
        }
        /// <summary>
        /// ROI keys carry the area number between prefix and suffix, so Areano 5 gives "ROI5SET".
        /// </summary>
        public static void SetROISET(int Areano, int ROISET)
        {
            SetCOMMAND_N("ROI" + Areano.ToString() + "SET", ROISET, 0);
        }
        public static int GetROISET(int Areano)
        {
            return GetCOMMAND_N("ROI" + Areano.ToString() + "SET", 0);
        }
        public static void SetROIVERIDSTSTART(int Areano, int ROIVERIDSTSTART)
        {

            // Written at the fixed index 0, with no SetCOMMAND_G afterwards.
            SetCOMMAND_N("ROI" + Areano.ToString() + "VERIDSTSTART", ROIVERIDSTSTART, 0);
        }
        public static int GetROIVERIDSTSTART(int Areano)
        {
            return GetCOMMAND_N("ROI" + Areano.ToString() + "VERIDSTSTART", 0);
        }
        /// <summary>
        /// Stores a numeric choice as a string. The value 0 means empty, and any other value n is
        /// stored as ASCII_in(n - 1). The key also carries rplGrop, so Areano 2 with rplGrop 1
        /// gives "ROI2REPLACE1".
        /// </summary>
        public static void SetROIREPLACE(int Areano, int ROIREPLACE, int kno, int GCNT, int rplGrop)
        {
            string strREC = "";
            // Zero is handled separately so that "no selection" is stored as an empty string and
            // never passed to ASCII_in. Subtracting 1 from the other values keeps that empty case
            // distinct.
            if (ROIREPLACE == 0)
            {
                strREC = "";
            }
            else
            {
                // Example: ROIREPLACE 3 stores ASCII_in(2), and GetROIREPLACE adds the 1 back
                // after calling ASCII_out.
                strREC = (string)ASCII_in(ROIREPLACE - 1);
            }
            // rplGrop is appended after REPLACE, so each group is its own key. GetROIREPLACE must
            // be given the same group.
            string REC = "ROI" + Areano.ToString() + "REPLACE" + rplGrop.ToString();
            SetCOMMAND_S(REC, strREC, kno);
            // This overload of SetCOMMAND_G takes GCNT from the caller. Its result is discarded
            // and nothing is logged.
            SetCOMMAND_G(REC, GCNT);
        }
        /// <summary>
        /// Reverses SetROIREPLACE: an empty or null string reads as 0, and anything else is
        /// ASCII_out of the text plus 1.
        /// </summary>
        public static int GetROIREPLACE(int Areano, int kno, int rplGrop)
        {
            string dt1 = GetCOMMAND_S("ROI" + Areano.ToString() + "REPLACE" + rplGrop.ToString(), kno);
            // Null and empty both map to 0, so a missing record reads the same as an explicit
            // empty selection.
            if (dt1 == "" || dt1 == null)
            {
                return 0;
            }
            else
            {
                return ASCII_out(dt1) + 1;
            }
        }
        /// <summary>
        /// Writes at the caller's kno, then calls SetCOMMAND_G on the same key and returns its
        /// text.
        /// </summary>
        public static string SetROISIZE(int Areano, int ROISIZE, int kno)
        {
            var REC = "ROI" + Areano.ToString() + "SIZE";
            SetCOMMAND_N(REC, ROISIZE, kno);
            var rtnMsg = SetCOMMAND_G(REC);
            // Only area 1 logs the SetCOMMAND_G result. Calls for other areas still return it but
            // leave no log line.
            if (Areano == 1)
            {
                WriteMSG("合算データ:" + rtnMsg);
            }
            return rtnMsg;
        }
        /// <summary>
        /// Reads "ROI{n}SIZE" at kno; pass the same kno that was given to SetROISIZE.
        /// </summary>
        public static int GetROISIZE(int Areano, int kno)
        {
            return GetCOMMAND_N("ROI" + Areano.ToString() + "SIZE", kno);
        }
        public static void SetROIVERIMODE(int Areano, int ROIVERIMODE)
        {
            // Numeric ROI setting at index 0 with no follow-up call.
            SetCOMMAND_N("ROI" + Areano.ToString() + "VERIMODE", ROIVERIMODE, 0);
        }
        public static int GetROIVERIMODE(int Areano)
        {
            return GetCOMMAND_N("ROI" + Areano.ToString() + "VERIMODE", 0);
        }
        public static void SetROIVERIDATA(int Areano, string ROIVERIDATA)
        {
            // Stored as text through SetCOMMAND_S at index 0 and returned unchanged by
            // GetROIVERIDATA.
            SetCOMMAND_S("ROI" + Areano.ToString() + "VERIDATA", ROIVERIDATA, 0);
        }
        public static string GetROIVERIDATA(int Areano)
        {
            return GetCOMMAND_S("ROI" + Areano.ToString() + "VERIDATA", 0);
        }
        public static void SetROIVERIMASK(int Areano, string ROIVERIMASK)
        {
            // Same string handling as ROIVERIDATA, under the "VERIMASK" suffix.
            SetCOMMAND_S("ROI" + Areano.ToString() + "VERIMASK", ROIVERIMASK, 0);
        }
        public static string GetROIVERIMASK(int Areano)
        {
            return GetCOMMAND_S("ROI" + Areano.ToString() + "VERIMASK", 0);
        }
        public static void SetROIVERIROINO(int Areano, int ROIVERIROINO)
        {
            SetCOMMAND_N("ROI" + Areano.ToString() + "VERIROINO", ROIVERIROINO, 0);
        }
        public static int GetROIVERIROINO(int Areano)
        {
            return GetCOMMAND_N("ROI" + Areano.ToString() + "VERIROINO", 0);
        }
        public static void SetROIVERISTART(int Areano, int ROIVERISTART)
        {
            SetCOMMAND_N("ROI" + Areano.ToString() + "VERISTART", ROIVERISTART, 0);
        }
        public static int GetROIVERISTART(int Areano)
        {
            return GetCOMMAND_N("ROI" + Areano.ToString() + "VERISTART", 0);
        }
        /// <summary>
        /// RSY type is a string and, unlike the other RSY settings, uses the caller's kno as its
        /// index.
        /// </summary>
        public static void SetRSYTYPE(int Areano, string RSYTYPE, int kno)
        {
            SetCOMMAND_S("RSY" + Areano.ToString() + "TYPE", RSYTYPE, kno);
        }
        public static string GetRSYTYPE(int Areano, int kno)
        {
            // kno must be the index used by SetRSYTYPE.
            return GetCOMMAND_S("RSY" + Areano.ToString() + "TYPE", kno);
        }
        /// <summary>
        /// Same RoundDown(…, 10) and Convert.ToInt32 step as SetTBLTOUT, applied before writing
        /// "ROI{n}TOUT" at index 0.
        /// </summary>
        public static void SetROITOUT(int Areano, int ROITOUT)
        {
            int KNO = Convert.ToInt32(Utils.RoundDown(ROITOUT, 10));
            SetCOMMAND_N("ROI" + Areano.ToString() + "TOUT", KNO, 0);
        }
        public static int GetROITOUT(int Areano)
        {
            // The conversion is applied again on read, as in GetTBLTOUT.
            return Convert.ToInt32(Utils.RoundDown(GetCOMMAND_N("ROI" + Areano.ToString() + "TOUT", 0), 10));
        }
        public static void SetRSYVERIROINO(int Areano, int RSYVERIROINO)
        {
            // From here the RSY settings use "RSY{n}" keys with plain SetCOMMAND_N at the fixed
            // index 0.
            SetCOMMAND_N("RSY" + Areano.ToString() + "VERIROINO", RSYVERIROINO, 0);
        }
        public static int GetRSYVERIROINO(int Areano)
        {
            return GetCOMMAND_N("RSY" + Areano.ToString() + "VERIROINO", 0);
        }
        public static void SetRSYVERISTART(int Areano, int RSYVERISTART)
        {
            SetCOMMAND_N("RSY" + Areano.ToString() + "VERISTART", RSYVERISTART, 0);
        }
        public static int GetRSYVERISTART(int Areano)
        {
            return GetCOMMAND_N("RSY" + Areano.ToString() + "VERISTART", 0);
        }
        public static void SetRSYMIRROR(int Areano, int RSYMIRROR)
        {
            SetCOMMAND_N("RSY" + Areano.ToString() + "MIRROR", RSYMIRROR, 0);
        }
        public static int GetRSYMIRROR(int Areano)
        {
            return GetCOMMAND_N("RSY" + Areano.ToString() + "MIRROR", 0);
        }
        public static void SetRSYDPM(int Areano, int RSYDPM)
        {
            SetCOMMAND_N("RSY" + Areano.ToString() + "DPM", RSYDPM, 0);
        }
        public static int GetRSYDPM(int Areano)
        {
            return GetCOMMAND_N("RSY" + Areano.ToString() + "DPM", 0);
        }
        public static void SetRSYVERIMODE(int Areano, int RSYVERIMODE)
        {
            SetCOMMAND_N("RSY" + Areano.ToString() + "VERIMODE", RSYVERIMODE, 0);
        }
        public static int GetRSYVERIMODE(int Areano)
        {
            return GetCOMMAND_N("RSY" + Areano.ToString() + "VERIMODE", 0);
        }
        public static void SetRSYVERIDATA(int Areano, string RSYVERIDATA)
        {
            // String counterpart of the RSY numeric settings; the text is stored and returned
            // unchanged.
            SetCOMMAND_S("RSY" + Areano.ToString() + "VERIDATA", RSYVERIDATA, 0);
        }
        public static string GetRSYVERIDATA(int Areano)
        {
            return GetCOMMAND_S("RSY" + Areano.ToString() + "VERIDATA", 0);
        }
        public static void SetRSYVERIMASK(int Areano, string RSYVERIMASK)
        {
            SetCOMMAND_S("RSY" + Areano.ToString() + "VERIMASK", RSYVERIMASK, 0);
        }
        public static string GetRSYVERIMASK(int Areano)
        {
            return GetCOMMAND_S("RSY" + Areano.ToString() + "VERIMASK", 0);
        }

        /// <summary>
        /// This setter writes at the fixed index 0 but still calls SetCOMMAND_G and returns its
        /// text. It logs only when Areano is 1.
        /// </summary>
        public static string SetRPMMODE(int Areano, int RPMMODE)
        {
            var REC = "RPM" + Areano.ToString() + "MODE";
            SetCOMMAND_N(REC, RPMMODE, 0);
            var rtnMsg = SetCOMMAND_G(REC);
            if (Areano == 1)
            {
                WriteMSG("合算データ:" + rtnMsg);
            }
            return rtnMsg;
        }
        public static int GetRPMMODE(int Areano)
        {
            return GetCOMMAND_N("RPM" + Areano.ToString() + "MODE", 0);
        }
        public static void SetRPMMODELNO(int Areano, int RPMMODELNO)
        {
            // Plain numeric RPM setting at index 0, with no SetCOMMAND_G.
            SetCOMMAND_N("RPM" + Areano.ToString() + "MODELNO", RPMMODELNO, 0);
        }
        public static int GetRPMMODELNO(int Areano)
        {
            return GetCOMMAND_N("RPM" + Areano.ToString() + "MODELNO", 0);
        }
        public static void SetRPMPATTERN(int Areano, int RPMPATTERN)
        {
            SetCOMMAND_N("RPM" + Areano.ToString() + "PATTERN", RPMPATTERN, 0);
        }
        public static int GetRPMPATTERN(int Areano)
        {
            return GetCOMMAND_N("RPM" + Areano.ToString() + "PATTERN", 0);
        }
        public static void SetRPMSCORE(int Areano, int RPMSCORE)
        {
            SetCOMMAND_N("RPM" + Areano.ToString() + "SCORE", RPMSCORE, 0);
        }
        public static int GetRPMSCORE(int Areano)
        {
            return GetCOMMAND_N("RPM" + Areano.ToString() + "SCORE", 0);
        }
        /// <summary>
        /// Same flow as SetRPMMODE except that the index is the caller's kno. GetRPMSCALE must use
        /// the same kno.
        /// </summary>
        public static string SetRPMSCALE(int Areano, int RPMSCALE, int kno)
        {
            var REC = "RPM" + Areano.ToString() + "SCALE";
            SetCOMMAND_N(REC, RPMSCALE, kno);
            var rtnMsg = SetCOMMAND_G(REC);
            if (Areano == 1)
            {
                WriteMSG("合算データ:" + rtnMsg);
            }
            return rtnMsg;
        }
        public static int GetRPMSCALE(int Areano, int kno)
        {
            return GetCOMMAND_N("RPM" + Areano.ToString() + "SCALE", kno);
        }
        /// <summary>
        /// Identical flow to SetRPMSCALE, for the key "RPM{n}ANGLE".
        /// </summary>
        public static string SetRPMANGLE(int Areano, int RPMANGLE, int kno)
        {
            var REC = "RPM" + Areano.ToString() + "ANGLE";
            SetCOMMAND_N(REC, RPMANGLE, kno);
            var rtnMsg = SetCOMMAND_G(REC);
            if (Areano == 1)
            {
                WriteMSG("合算データ:" + rtnMsg);
            }
            return rtnMsg;
        }
        /// <summary>
        /// Reads at kno, matching SetRPMANGLE.
        /// </summary>
        public static int GetRPMANGLE(int Areano, int kno)
        {
            return GetCOMMAND_N("RPM" + Areano.ToString() + "ANGLE", kno);
        }
        public static void SetRPMOVERLAP(int Areano, int RPMOVERLAP)
        {
            SetCOMMAND_N("RPM" + Areano.ToString() + "OVERLAP", RPMOVERLAP, 0);
        }
        public static int GetRPMOVERLAP(int Areano)
        {
            return GetCOMMAND_N("RPM" + Areano.ToString() + "OVERLAP", 0);
        }
        public static void SetRPMFAILRETRY(int Areano, int RPMFAILRETRY)
        {
            // The key is "RPM{n}FAILRETRY" at index 0.
            SetCOMMAND_N("RPM" + Areano.ToString() + "FAILRETRY", RPMFAILRETRY, 0);
        }
        public static int GetRPMFAILRETRY(int Areano)
        {
            return GetCOMMAND_N("RPM" + Areano.ToString() + "FAILRETRY", 0);
        }


        //'Register

        public static void SetPMPASS(int PMPASS, int ICHI, int GCNT)
        {

            // Uses the same encoding as SetROIREPLACE under the fixed key "PMPASS", with ICHI as
            // the index: 0 becomes an empty string and n becomes ASCII_in(n - 1).
            string strREC = "";
            if (PMPASS == 0)
            {
                strREC = "";
            }
            else
            {
                // Unlike SetROIREPLACE there is no string cast here; ASCII_in's result is assigned
                // directly.
                strREC = ASCII_in(PMPASS - 1);
            }
            SetCOMMAND_S("PMPASS", strREC, ICHI);
            // GCNT is passed to SetCOMMAND_G, and the result is logged on every call but not
            // returned.
            var rtnMsg = SetCOMMAND_G("PMPASS", GCNT);
            WriteMSG("合算データ:" + rtnMsg);
        }

        public static int GetPMPASS(int ICHI)
        {
            // ICHI must be the index used in SetPMPASS.
            string dt1 = GetCOMMAND_S("PMPASS", ICHI);

            // Only the empty string maps to 0 here, whereas GetROIREPLACE also checks for null.
            // Every other value is passed to ASCII_out and increased by 1.
            if (dt1 == "")
            {
                return 0;
            }
            else
            {
                return ASCII_out(dt1) + 1;
            }
        }
        public static void SetPMFAIL(int PMFAIL, int ICHI, int GCNT)
        {
            // Mirror of SetPMPASS for the key "PMFAIL": 0 stores an empty string, n stores
            // ASCII_in(n - 1), then SetCOMMAND_G runs with GCNT and the result is logged.
            string strREC = "";
            if (PMFAIL == 0)
            {
                strREC = "";
            }
            else
            {
                strREC = ASCII_in(PMFAIL - 1);
            }
            SetCOMMAND_S("PMFAIL", strREC, ICHI);
            var rtnMsg = SetCOMMAND_G("PMFAIL", GCNT);
            WriteMSG("合算データ:" + rtnMsg);
        }

        public static int GetPMFAIL(int ICHI)
        {
            // Decodes the same way as GetPMPASS: empty gives 0, and anything else gives ASCII_out
            // plus 1.
            string dt1 = GetCOMMAND_S("PMFAIL", ICHI);

            if (dt1 == "")
            {
                return 0;
            }
            else
            {
                return ASCII_out(dt1) + 1;
            }
        }
        public static void SetPMNUMTX(int PMNUMTX)
        {
            // Global settings without an area number use a fixed key and index 0.
            SetCOMMAND_N("PMNUMTX", PMNUMTX, 0);
        }
        public static int GetPMNUMTX()
        {
            return GetCOMMAND_N("PMNUMTX", 0);
        }
        public static void SetPMXYTX(int PMXYTX)
        {
            SetCOMMAND_N("PMXYTX", PMXYTX, 0);
        }
        public static int GetPMXYTX()
        {
            return GetCOMMAND_N("PMXYTX", 0);
        }
        public static void SetPMSCRTX(int PMSCRTX)
        {
            SetCOMMAND_N("PMSCRTX", PMSCRTX, 0);
        }
        public static int GetPMSCRTX()
        {
            return GetCOMMAND_N("PMSCRTX", 0);
        }
        public static void SetPMSCLTX(int PMSCLTX)
        {
            SetCOMMAND_N("PMSCLTX", PMSCLTX, 0);
        }
        public static int GetPMSCLTX()
        {
            return GetCOMMAND_N("PMSCLTX", 0);
        }
        public static void SetPMAGLTX(int PMAGLTX)
        {
            SetCOMMAND_N("PMAGLTX", PMAGLTX, 0);
        }
        public static int GetPMAGLTX()
        {
            return GetCOMMAND_N("PMAGLTX", 0);
        }
        public static void SetPMRMODE(int PMRMODE)
        {
            // Numeric mode at index 0, with no SetCOMMAND_G.
            SetCOMMAND_N("PMRMODE", PMRMODE, 0);
        }
        public static int GetPMRMODE()
        {
            return GetCOMMAND_N("PMRMODE", 0);
        }
        public static string SetPMRROISIZE(int PMRROISIZE, int kno)
        {
            // Writes at kno and returns the SetCOMMAND_G result without logging it.
            SetCOMMAND_N("PMRROISIZE", PMRROISIZE, kno);
            return SetCOMMAND_G("PMRROISIZE");
        }
        public static int GetPMRROISIZE(int kno)
        {
            return GetCOMMAND_N("PMRROISIZE", kno);
        }
        public static string SetPMRBINMINMAX(int PMRBINMINMAX ,int kno)
        {
            // Same write-then-SetCOMMAND_G sequence as SetPMRROISIZE, again with no log line.
            SetCOMMAND_N("PMRBINMINMAX", PMRBINMINMAX, kno);
            return SetCOMMAND_G("PMRBINMINMAX");
        }
        public static int GetPMRBINMINMAX(int kno)
        {
            return GetCOMMAND_N("PMRBINMINMAX", kno);
        }
        public static void SetPMRFEATURES(int PMRFEATURES)
        {
            // Plain numeric write at index 0.
            SetCOMMAND_N("PMRFEATURES", PMRFEATURES, 0);
        }
        public static int GetPMRFEATURES()
        {
            return GetCOMMAND_N("PMRFEATURES", 0);
        }
        public static string SetPMRPYRAMID(int PMRPYRAMID ,int kno)
        {
            SetCOMMAND_N("PMRPYRAMID", PMRPYRAMID, kno);
            // Calls SetCOMMAND_G with a fixed second argument of 4, not the one-argument form that
            // the neighbouring setters use.
            return SetCOMMAND_G("PMRPYRAMID",4);
        }
        public static int GetPMRPYRAMID(int kno)
        {
            return GetCOMMAND_N("PMRPYRAMID", kno);
        }
        public static void SetPMRTHRESHW(int PMRTHRESHW)
        {
            // The two threshold settings use separate keys at index 0 and are independent of each
            // other.
            SetCOMMAND_N("PMRTHRESHW", PMRTHRESHW, 0);
        }
        public static int GetPMRTHRESHW()
        {
            return GetCOMMAND_N("PMRTHRESHW", 0);
        }
        public static void SetPMRTHRESHS(int PMRTHRESHS)
        {
            SetCOMMAND_N("PMRTHRESHS", PMRTHRESHS, 0);
        }
        public static int GetPMRTHRESHS()
        {
            return GetCOMMAND_N("PMRTHRESHS", 0);
        }
        public static string SetPMRSCALE(int PMRSCALE,int kno)
        {
            // Writes at kno and returns the SetCOMMAND_G text, with no logging.
            SetCOMMAND_N("PMRSCALE", PMRSCALE, kno);
            return SetCOMMAND_G("PMRSCALE");
        }
        public static int GetPMRSCALE(int kno)
        {
            return GetCOMMAND_N("PMRSCALE", kno);
        }
        public static void SetPMRSCALESTEP(int PMRSCALESTEP)
        {
            // The step value is stored at index 0, separately from PMRSCALE, which uses kno.
            SetCOMMAND_N("PMRSCALESTEP", PMRSCALESTEP, 0);
        }
        public static int GetPMRSCALESTEP()
        {
            return GetCOMMAND_N("PMRSCALESTEP", 0);
        }
        public static string SetPMRANGLE(int PMRANGLE, int kno)
        {
            // Same pattern as SetPMRSCALE, for the key "PMRANGLE".
            SetCOMMAND_N("PMRANGLE", PMRANGLE, kno);
            return SetCOMMAND_G("PMRANGLE");
        }
        public static int GetPMRANGLE(int kno)
        {
            return GetCOMMAND_N("PMRANGLE", kno);
        }
        public static void SetPMRANGLESTEP(int PMRANGLESTEP)
        {
            // The angle step is stored at index 0, apart from PMRANGLE's kno index.
            SetCOMMAND_N("PMRANGLESTEP", PMRANGLESTEP, 0);
        }
        public static int GetPMRANGLESTEP()
        {
            return GetCOMMAND_N("PMRANGLESTEP", 0);
        }
        public static void SetPMRMODELNO(int PMRMODELNO)
        {
            SetCOMMAND_N("PMRMODELNO", PMRMODELNO, 0);
        }
        public static int GetPMRMODELNO()
        {
            return GetCOMMAND_N("PMRMODELNO", 0);
        }
        public static void SetPMRMODELNAME(int Areano, string PMRMODELNAME)
        {
            // Here the area number comes after the word ("PMRMODELNAME3"), unlike the ROI, RSY and
            // RPM keys, where it sits between prefix and suffix.
            SetCOMMAND_S("PMRMODELNAME" + Areano.ToString(), PMRMODELNAME, 0);
        }
        public static string GetPMRMODELNAME(int Areano)
        {
            return GetCOMMAND_S("PMRMODELNAME" + Areano.ToString(), 0);
        }

        public static void SetPMRPRESET(int PMRPRESET)
        {
            // Plain numeric write at index 0.
            SetCOMMAND_N("PMRPRESET", PMRPRESET, 0);
        }
        public static int GetPMRPRESET()
        {
            return GetCOMMAND_N("PMRPRESET", 0);
        }


        //    'Camera

        public static void SetCHATT(int CHATT)
        {
            // Written at the fixed index 2 rather than 0, and GetCHATT reads index 2 as well.
            SetCOMMAND_N("CHATT", CHATT, 2);
            // The SetCOMMAND_G result is neither returned nor logged.
            SetCOMMAND_G("CHATT");
        }
        public static int GetCHATT()
        {
            return GetCOMMAND_N("CHATT", 2);
        }


        //'Output

        public static void SetDOUT1(int DOUT1)
        {
            // Output settings are plain numeric values at index 0.
            SetCOMMAND_N("DOUT1", DOUT1, 0);
        }
        public static int GetDOUT1()
        {
            return GetCOMMAND_N("DOUT1", 0);
        }
        public static void SetDOUT2(int DOUT2)
        {
            SetCOMMAND_N("DOUT2", DOUT2, 0);
        }
        public static int GetDOUT2()
        {
            return GetCOMMAND_N("DOUT2", 0);
        }
        public static void SetGOOUTTIM(int GOOUTTIM)
        {
            SetCOMMAND_N("GOOUTTIM", GOOUTTIM, 0);
        }
        public static int GetGOOUTTIM()
        {
            return GetCOMMAND_N("GOOUTTIM", 0);
        }
        public static void SetNGOUTTIM(int NGOUTTIM)
        {
            SetCOMMAND_N("NGOUTTIM", NGOUTTIM, 0);
        }
        public static int GetNGOUTTIM()
        {
            return GetCOMMAND_N("NGOUTTIM", 0);
        }
        public static void SetLIGHT(int LIGHT)
        {
            // Numeric write at index 0, with no SetCOMMAND_G.
            SetCOMMAND_N("LIGHT", LIGHT, 0);
        }
        public static int GetLIGHT()
        {
            return GetCOMMAND_N("LIGHT", 0);
        }
        public static void SetSYNCMODE(int SYNCMODE)
        {
            SetCOMMAND_N("SYNCMODE", SYNCMODE, 0);
        }
        public static int GetSYNCMODE()
        {
            return GetCOMMAND_N("SYNCMODE", 0);
        }
        public static void SetDELAY(int DELAY)
        {
            // Uses index 2, like CHATT. The SetCOMMAND_G text is logged but not returned.
            SetCOMMAND_N("DELAY", DELAY, 2);
            var rtnMsg = SetCOMMAND_G("DELAY");
            WriteMSG("合算データ:" + rtnMsg);
        }
        public static int GetDELAY()
        {
            return GetCOMMAND_N("DELAY", 2);
        }
        public static void SetTOTALLIM(int TOTALLIM)
        {
            // TOTALLIM goes through RoundDown(…, 10) and Convert.ToInt32 before being written at
            // index 2.
            int KNO = Convert.ToInt32(Utils.RoundDown(TOTALLIM, 10));
            SetCOMMAND_N("TOTALLIM", KNO, 2);
            var rtnMsg = SetCOMMAND_G("TOTALLIM");
            WriteMSG("合算データ:" + rtnMsg);
        }
        public static int GetTOTALLIM()
        {
            // Unlike GetTBLTOUT and GetROITOUT, no RoundDown is applied on read; the stored value
            // is returned as it is.
            return GetCOMMAND_N("TOTALLIM", 2);
        }
        public static void SetOUTTIMING(int OUTTIMING)
        {
            SetCOMMAND_N("OUTTIMING", OUTTIMING, 0);
        }
        public static int GetOUTTIMING()
        {
            return GetCOMMAND_N("OUTTIMING", 0);
        }


        //'Image

        public static void SetMAXIMG(int MAXIMG)
        {
            // Image settings are plain numeric values at index 0.
            SetCOMMAND_N("MAXIMG", MAXIMG, 0);
        }
        public static int GetMAXIMG()
        {
            return GetCOMMAND_N("MAXIMG", 0);
        }
        public static void SetIMGBUF(int IMGBUF)
        {
            SetCOMMAND_N("IMGBUF", IMGBUF, 0);
        }
        public static int GetIMGBUF()
        {
            return GetCOMMAND_N("IMGBUF", 0);
        }
        public static void SetCAPLIM(int CAPLIM)
        {
            SetCOMMAND_N("CAPLIM", CAPLIM, 0);
        }
        public static int GetCAPLIM()
        {
            return GetCOMMAND_N("CAPLIM", 0);
        }
        public static void SetCAPINTVL(int CAPINTVL)
        {
            // Writes 0 at index 1 and then the caller's value at index 2, so both entries of
            // "CAPINTVL" are set before SetCOMMAND_G runs. For example, SetCAPINTVL(50) leaves 0
            // at index 1 and 50 at index 2.
            SetCOMMAND_N("CAPINTVL", 0, 1);
            SetCOMMAND_N("CAPINTVL", CAPINTVL, 2);
            var rtnMsg = SetCOMMAND_G("CAPINTVL");
            WriteMSG("合算データ:" + rtnMsg);
        }
        public static int GetCAPINTVL()
        {
            // Reads only index 2, the entry that holds the caller's value; index 1 is never read
            // back.
            return GetCOMMAND_N("CAPINTVL", 2);
        }
        public static void SetTESTMODE(int TESTMODE)
        {
            // Plain numeric write at index 0.
            SetCOMMAND_N("TESTMODE", TESTMODE, 0);
        }
        public static int GetTESTMODE()
        {
            return GetCOMMAND_N("TESTMODE", 0);
        }
        public static void SetTMN(int TMN)
        {
            SetCOMMAND_N("TMN", TMN, 0);
        }
        public static int GetTMN()
        {
            return GetCOMMAND_N("TMN", 0);
        }
        public static void SetCONTVRFY(int CONTVRFY)
        {
            SetCOMMAND_N("CONTVRFY", CONTVRFY, 0);
        }
        public static int GetCONTVRFY()
        {
            return GetCOMMAND_N("CONTVRFY", 0);
        }
        public static void SetCONTMODE(int CONTMODE)
        {
            SetCOMMAND_N("CONTMODE", CONTMODE, 0);
        }
        public static int GetCONTMODE()
        {
            return GetCOMMAND_N("CONTMODE", 0);
        }


        //'Ethernet

        public static void SetIP1ADR(string IP1ADR)
        {
            // Ethernet strings go through SetCOMMAND_S at index 0, with no format check here.
            SetCOMMAND_S("IP1ADR", IP1ADR, 0);
        }
        public static string GetIP1ADR()
        {
            return GetCOMMAND_S("IP1ADR", 0);
        }
        public static void SetGW1ADR(string GW1ADR)
        {
            SetCOMMAND_S("GW1ADR", GW1ADR, 0);
        }
        public static string GetGW1ADR()
        {
            return GetCOMMAND_S("GW1ADR", 0);
        }
        public static void SetTCP1PORT(int TCP1PORT)
        {
            // The port is stored as a number, while the address settings around it are strings.
            SetCOMMAND_N("TCP1PORT", TCP1PORT, 0);
        }
        public static int GetTCP1PORT()
        {
            return GetCOMMAND_N("TCP1PORT", 0);
        }
        public static void SetTCP1SVADR(string TCP1SVADR)
        {
            SetCOMMAND_S("TCP1SVADR", TCP1SVADR, 0);
        }
        public static string GetTCP1SVADR()
        {
            return GetCOMMAND_S("TCP1SVADR", 0);
        }
        public static void SetTCP1CRTIM(int TCP1CRTIM)
        {
            SetCOMMAND_N("TCP1CRTIM", TCP1CRTIM, 0);
        }
        public static int GetTCP1CRTIM()
        {
            return GetCOMMAND_N("TCP1CRTIM", 0);
        }
        public static void SetTCP1STOUT(int TCP1STOUT)
        {
            SetCOMMAND_N("TCP1STOUT", TCP1STOUT, 0);
        }
        public static int GetTCP1STOUT()
        {
            return GetCOMMAND_N("TCP1STOUT", 0);
        }


        //'FTP

        public static void SetFTPCMODE(int FTPCMODE)
        {
            // FTP settings use fixed keys at index 0; text values go through SetCOMMAND_S and
            // numeric ones through SetCOMMAND_N.
            SetCOMMAND_N("FTPCMODE", FTPCMODE, 0);
        }
        public static int GetFTPCMODE()
        {
            return GetCOMMAND_N("FTPCMODE", 0);
        }
        public static void SetFTPCHOST(string FTPCHOST)
        {
            SetCOMMAND_S("FTPCHOST", FTPCHOST, 0);
        }
        public static string GetFTPCHOST()
        {
            return GetCOMMAND_S("FTPCHOST", 0);
        }
        public static void SetFTPCUSER(string FTPCUSER)
        {
            SetCOMMAND_S("FTPCUSER", FTPCUSER, 0);
        }
        public static string GetFTPCUSER()
        {
            return GetCOMMAND_S("FTPCUSER", 0);
        }
        public static void SetFTPCPASS(string FTPCPASS)
        {
            // Stored as text at index 0 like the other FTP strings, with no conversion.
            SetCOMMAND_S("FTPCPASS", FTPCPASS, 0);
        }
        public static string GetFTPCPASS()
        {
            return GetCOMMAND_S("FTPCPASS", 0);
        }
        public static void SetFTPCTYPE(int FTPCTYPE)
        {
            SetCOMMAND_N("FTPCTYPE", FTPCTYPE, 0);
        }
        public static int GetFTPCTYPE()
        {
            return GetCOMMAND_N("FTPCTYPE", 0);
        }
        public static void SetFTPCHOSTDIR(string FTPCHOSTDIR)
        {
            SetCOMMAND_S("FTPCHOSTDIR", FTPCHOSTDIR, 0);
        }
        public static string GetFTPCHOSTDIR()
        {
            return GetCOMMAND_S("FTPCHOSTDIR", 0);
        }
        public static void SetFTPCTXTNAME(string FTPCTXTNAME)
        {
            SetCOMMAND_S("FTPCTXTNAME", FTPCTXTNAME, 0);
        }
        public static string GetFTPCTXTNAME()
        {
            return GetCOMMAND_S("FTPCTXTNAME", 0);
        }
        public static void SetFTPCTXTMODE(int FTPCTXTMODE)
        {
            SetCOMMAND_N("FTPCTXTMODE", FTPCTXTMODE, 0);
        }
        public static int GetFTPCTXTMODE()
        {
            return GetCOMMAND_N("FTPCTXTMODE", 0);
        }
        public static void SetFTPCTXTSEPA(int FTPCTXTSEPA)
        {
            // The separator is stored as ASCII_in(value) with no offset and no special case for 0,
            // unlike PMPASS and ROIREPLACE.
            string strFTPCTXTSEPA = (string)ASCII_in(FTPCTXTSEPA);
            SetCOMMAND_S("FTPCTXTSEPA", strFTPCTXTSEPA, 0);
        }
        public static int GetFTPCTXTSEPA()
        {
            // Returns ASCII_out of the stored string directly, without adding 1, matching the lack
            // of an offset in SetFTPCTXTSEPA.
            return ASCII_out(GetCOMMAND_S("FTPCTXTSEPA", 0));
        }
        public static void SetFTPCFILETYPE(int FTPCFILETYPE)
        {
            // The stored value is one more than the caller's, so 0 is written as 1 and 2 as 3.
            SetCOMMAND_N("FTPCFILETYPE", (FTPCFILETYPE + 1), 0);
        }
        public static int GetFTPCFILETYPE()
        {
            // Subtracts the 1 that SetFTPCFILETYPE added, so a stored 1 reads as 0 and a stored 0
            // would read as -1.
            return GetCOMMAND_N("FTPCFILETYPE", 0) - 1;
        }
        public static void SetFTPCNAMEFORM(int FTPCNAMEFORM)
        {
            SetCOMMAND_N("FTPCNAMEFORM", FTPCNAMEFORM, 0);
        }
        public static int GetFTPCNAMEFORM()
        {
            return GetCOMMAND_N("FTPCNAMEFORM", 0);
        }

        //'SLMP


        public static void SetPLCADR(string PLCADR)
        {
            // SLMP settings store the address as a string and the rest as numbers, all at index 0.
            SetCOMMAND_S("PLCADR", PLCADR, 0);
        }
        public static string GetPLCADR()
        {
            return GetCOMMAND_S("PLCADR", 0);
        }
        public static void SetPLCDTA(int PLCDTA)
        {
            SetCOMMAND_N("PLCDTA", PLCDTA, 0);
        }
        public static int GetPLCDTA()
        {
            return GetCOMMAND_N("PLCDTA", 0);
        }
        public static void SetPLCMCEND(int PLCMCEND)
        {
            SetCOMMAND_N("PLCMCEND", PLCMCEND, 0);
        }
        public static int GetPLCMCEND()
        {
            return GetCOMMAND_N("PLCMCEND", 0);
        }
        public static void SetPLCMODE(int PLCMODE)
        {
            SetCOMMAND_N("PLCMODE", PLCMODE, 0);
        }
        public static int GetPLCMODE()
        {
            return GetCOMMAND_N("PLCMODE", 0);
        }
        public static void SetPLCPAD(int PLCPAD)
        {
            SetCOMMAND_N("PLCPAD", PLCPAD, 0);
        }
        public static int GetPLCPAD()
        {
            return GetCOMMAND_N("PLCPAD", 0);
        }
        public static void SetPLCTRIG(int PLCTRIG)
        {
            SetCOMMAND_N("PLCTRIG", PLCTRIG, 0);
        }
        public static int GetPLCTRIG()
        {
            return GetCOMMAND_N("PLCTRIG", 0);
        }
        public static void SetPLCINTVL(int PLCINTVL)
        {
            SetCOMMAND_N("PLCINTVL", PLCINTVL, 0);
        }
        public static int GetPLCINTVL()
        {
            return GetCOMMAND_N("PLCINTVL", 0);
        }
        public static void SetPLCTIM(int PLCTIM)
        {
            SetCOMMAND_N("PLCTIM", PLCTIM, 0);
        }
        public static int GetPLCTIM()
        {
            return GetCOMMAND_N("PLCTIM", 0);
        }
        public static void SetPLCRESLIM(int PLCRESLIM)
        {
            SetCOMMAND_N("PLCRESLIM", PLCRESLIM, 0);
        }
        public static int GetPLCRESLIM()
        {
            return GetCOMMAND_N("PLCRESLIM", 0);
        }

        //'Foucus
        public static void SetFCSDIST(int FCSDIST)
        {
            // The focus distance is a plain numeric value at index 0.
            SetCOMMAND_N("FCSDIST", FCSDIST, 0);
        }
        public static int GetFCSDIST()
        {
            return GetCOMMAND_N("FCSDIST", 0);
        }

        //'Stop
        public static void SetSTPDECLIM(int STPDECLIM)
        {
            // Written unchanged at index 0, without the RoundDown step that SetTBLTOUT and
            // SetTOTALLIM apply.
            SetCOMMAND_N("STPDECLIM", STPDECLIM, 0);
        }
        public static int GetSTPDECLIM()
        {
            // The RoundDown(…, 10) conversion for this key happens only here on read, not in
            // SetSTPDECLIM.
            return Convert.ToInt32(Utils.RoundDown(GetCOMMAND_N("STPDECLIM", 0), 10));
        }

    }
}
