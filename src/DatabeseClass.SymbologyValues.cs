/*
 * Stores and reads named settings through shared key-based accessors. Whole numbers go through
 * SetCOMMAND_N and GetCOMMAND_N, and text goes through SetCOMMAND_S and GetCOMMAND_S, each
 * addressed by a key name and a slot index. Most settings use slot 0. Min and Max bounds share one
 * key, with slot 1 for the minimum and slot 2 for the maximum, and each bound setter then calls
 * SetCOMMAND_G with -1 and returns its string. HEAD and FOOT values are saved as hex text built by
 * ASCII_in and read back with ASCII_out, with 0 kept as an empty string. Per-table settings build
 * their key from the table number.
 */
using System;

namespace AlvaTro
{
    public static partial class DatabeseClass
    {
        /// <summary>
        /// Stores a one-based code as hex text. Zero is written as an empty string. Any other value
        /// n is shifted down by one and formatted by ASCII_in, so 66 is stored as "0x41".
        /// GetC93FOOT undoes the shift, which keeps 0 free to mean that nothing is set.
        /// </summary>
        public static void SetC93FOOT(int C93FOOT)
        {
            string buf = "";
                 // The minus one here pairs with the plus one in the getter. A negative argument
                 // makes ASCII_in return null, and that null is what gets passed on as the stored
                 // string.
                 if (C93FOOT==0) { buf = ""; } else { buf = ASCII_in(C93FOOT - 1); }
                    SetCOMMAND_S("C93FOOT", buf, 0);

        }
        /// <summary>
        /// Returns 0 for an empty stored string. Otherwise it parses the text as hex and adds one
        /// back, so "0x41" gives 65 and then 66, the value first given to SetC93FOOT.
        /// </summary>
        public static int GetC93FOOT()
        {
            string buf = GetCOMMAND_S("C93FOOT", 0);
            // This check must come before the parse. ASCII_out also returns 0 for an empty string,
            // so without this guard an empty value would come back as 1 instead of 0.
            if (buf == "") { return 0; }

            return ASCII_out(buf) + 1;
        }
        /// <summary>
        /// A plain whole-number setting held in slot 0 of its key. The getter reads the same slot,
        /// and neither side converts the value.
        /// </summary>
        public static void SetC128MODE(int C128MODE)
        {
            SetCOMMAND_N("C128MODE", C128MODE, 0);

        }
        public static int GetC128MODE()
        {
            return GetCOMMAND_N("C128MODE", 0);
        }
            /// <summary>
            /// The minimum goes to slot 1 and SetC128DIGIT_Max writes slot 2 of the same key, so
            /// both bounds live under one key name and differ only by slot. After the write,
            /// SetCOMMAND_G is called for the whole key with -1, and its string is returned
            /// unchanged.
            /// </summary>
            public static string SetC128DIGIT_Min(int C128DIGIT)
            {
                SetCOMMAND_N("C128DIGIT", C128DIGIT, 1);
                // The order is fixed: the slot write comes first, then SetCOMMAND_G on the key.
                // Every Min and Max setter in this class follows this same write-then-call pair.
                return SetCOMMAND_G("C128DIGIT", -1);
            }
            /// <summary>
            /// Reads slot 1, the slot that SetC128DIGIT_Min writes; slot 2 holds the maximum.
            /// </summary>
            public static int GetC128DIGIT_Min()
            {
                return GetCOMMAND_N("C128DIGIT", 1);
            }
            /// <summary>
            /// Writes slot 2, the upper bound that pairs with slot 1 of the same key. Writing one
            /// bound leaves the other slot untouched.
            /// </summary>
            public static string SetC128DIGIT_Max(int C128DIGIT)
            {
                SetCOMMAND_N("C128DIGIT", C128DIGIT, 2);
                return SetCOMMAND_G("C128DIGIT", -1);
            }
            public static int GetC128DIGIT_Max()
            {
                return GetCOMMAND_N("C128DIGIT", 2);
            }
            /// <summary>
            /// Uses the same slot 1 / slot 2 split as the DIGIT bounds, but under its own key, so
            /// edit bounds and digit bounds never overwrite each other.
            /// </summary>
            public static string SetC128EDIT_Min(int C128EDIT)
            {
                SetCOMMAND_N("C128EDIT", C128EDIT, 1);
                return SetCOMMAND_G("C128EDIT", -1);
            }
            public static int GetC128EDIT_Min()
            {
                return GetCOMMAND_N("C128EDIT", 1);
            }
            public static string SetC128EDIT_Max(int C128EDIT)
            {
                SetCOMMAND_N("C128EDIT", C128EDIT, 2);
                return SetCOMMAND_G("C128EDIT", -1);
            }
            public static int GetC128EDIT_Max()
            {
                return GetCOMMAND_N("C128EDIT", 2);
            }
            /// <summary>
            /// Header and footer codes use separate keys but the same encoding as SetC93FOOT: 0 is
            /// stored as an empty string, and n is stored as ASCII_in(n - 1).
            /// </summary>
            public static void SetC128HEAD(int C128HEAD)
            {
                string buf = "";
                if (C128HEAD == 0)  { buf = ""; } else { buf = ASCII_in(C128HEAD - 1); }
                SetCOMMAND_S("C128HEAD", buf, 0);
            }
            /// <summary>
            /// Decodes the header key by checking for empty first, then parsing hex and adding one.
            /// A stored value that is not valid hex makes the Convert.ToInt32 call inside ASCII_out
            /// throw a FormatException, which reaches the caller.
            /// </summary>
            public static int GetC128HEAD()
            {
                string buf = GetCOMMAND_S("C128HEAD", 0);
                if (buf == "") { return 0; }

                return ASCII_out(buf) + 1;
            }
            /// <summary>
            /// The footer works the same way under its own key. Setting 1 stores "0x00", because
            /// the value is shifted down before it is formatted.
            /// </summary>
            public static void SetC128FOOT(int C128FOOT)
            {
                string buf = "";
                if (C128FOOT == 0) { buf = ""; } else { buf = ASCII_in(C128FOOT - 1); }
                SetCOMMAND_S("C128FOOT", buf, 0);

            }
            public static int GetC128FOOT()
            {
                string buf = GetCOMMAND_S("C128FOOT", 0);
                if (buf == "") { return 0; }

                return ASCII_out(buf) + 1;
            }
            /// <summary>
            /// The ITF settings repeat the C128 layout key for key. The mode sits in slot 0, the
            /// DIGIT and EDIT bounds sit in slots 1 and 2, and the header and footer are
            /// hex-encoded with the one-based shift.
            /// </summary>
            public static void SetITFMODE(int ITFMODE)
            {
                SetCOMMAND_N("ITFMODE", ITFMODE, 0);
            }
            public static int GetITFMODE()
            {
                return GetCOMMAND_N("ITFMODE", 0);
            }
            /// <summary>
            /// Writes slot 1 of the ITFDIGIT key and then returns the string from SetCOMMAND_G. A
            /// caller that ignores the result still gets the slot update.
            /// </summary>
            public static string SetITFDIGIT_Min(int ITFDIGIT)
            {
                SetCOMMAND_N("ITFDIGIT", ITFDIGIT, 1);
                return SetCOMMAND_G("ITFDIGIT", -1);
            }
            public static int GetITFDIGIT_Min()
            {
                return GetCOMMAND_N("ITFDIGIT", 1);
            }
            /// <summary>
            /// The upper bound for ITFDIGIT goes to slot 2. GetITFDIGIT_Max reads it back from the
            /// same slot.
            /// </summary>
            public static string SetITFDIGIT_Max(int ITFDIGIT)
            {
                SetCOMMAND_N("ITFDIGIT", ITFDIGIT, 2);
                return SetCOMMAND_G("ITFDIGIT", -1);
            }
            public static int GetITFDIGIT_Max()
            {
                return GetCOMMAND_N("ITFDIGIT", 2);
            }
            /// <summary>
            /// The EDIT bounds are kept apart from the DIGIT bounds by key name alone. The slot
            /// numbering matches: 1 for the minimum and 2 for the maximum.
            /// </summary>
            public static string SetITFEDIT_Min(int ITFEDIT)
            {
                SetCOMMAND_N("ITFEDIT", ITFEDIT, 1);
                return SetCOMMAND_G("ITFEDIT", -1);
            }
            public static int GetITFEDIT_Min()
            {
                return GetCOMMAND_N("ITFEDIT", 1);
            }
            public static string SetITFEDIT_Max(int ITFEDIT)
            {
                SetCOMMAND_N("ITFEDIT", ITFEDIT, 2);
                return SetCOMMAND_G("ITFEDIT", -1);
            }
            public static int GetITFEDIT_Max()
            {
                return GetCOMMAND_N("ITFEDIT", 2);
            }
            /// <summary>
            /// An argument of 0 clears the header to an empty string. Any other value is stored as
            /// hex after being reduced by one.
            /// </summary>
            public static void SetITFHEAD(int ITFHEAD)
            {
                string buf = "";
                if (ITFHEAD == 0) { buf = ""; } else { buf = ASCII_in(ITFHEAD - 1); }
                SetCOMMAND_S("ITFHEAD", buf, 0);
            }
            /// <summary>
            /// Returns 0 when nothing is stored. Otherwise it returns the parsed hex plus one,
            /// mirroring SetITFHEAD.
            /// </summary>
            public static int GetITFHEAD()
            {
                string buf = GetCOMMAND_S("ITFHEAD", 0);
                if (buf == "") { return 0; }

                return ASCII_out(buf) + 1;
            }
            /// <summary>
            /// The footer is stored the same way as the header but under ITFFOOT, so the two never
            /// share storage.
            /// </summary>
            public static void SetITFFOOT(int ITFFOOT)
            {
                string buf = "";
                if (ITFFOOT == 0) { buf = ""; } else { buf = ASCII_in(ITFFOOT - 1); }
                SetCOMMAND_S("ITFFOOT", buf, 0);
            }
            public static int GetITFFOOT()
            {
                string buf = GetCOMMAND_S("ITFFOOT", 0);
                if (buf == "") { return 0; }

                return ASCII_out(buf) + 1;
            }
            /// <summary>
            /// The UJE group follows the same six-part layout: mode in slot 0, DIGIT and EDIT
            /// bounds in slots 1 and 2, and header and footer as hex text with the one-based shift.
            /// </summary>
            public static void SetUJEMODE(int UJEMODE)
            {
                SetCOMMAND_N("UJEMODE", UJEMODE, 0);
            }
            public static int GetUJEMODE()
            {
                return GetCOMMAND_N("UJEMODE", 0);
            }
            /// <summary>
            /// Writes the minimum to slot 1. The returned string comes from SetCOMMAND_G called for
            /// UJEDIGIT after the write.
            /// </summary>
            public static string SetUJEDIGIT_Min(int UJEDIGIT)
            {
                SetCOMMAND_N("UJEDIGIT", UJEDIGIT, 1);
                return SetCOMMAND_G("UJEDIGIT", -1);
            }
            public static int GetUJEDIGIT_Min()
            {
                return GetCOMMAND_N("UJEDIGIT", 1);
            }
            public static string SetUJEDIGIT_Max(int UJEDIGIT)
            {
                SetCOMMAND_N("UJEDIGIT", UJEDIGIT, 2);
                return SetCOMMAND_G("UJEDIGIT", -1);
            }
            public static int GetUJEDIGIT_Max()
            {
                return GetCOMMAND_N("UJEDIGIT", 2);
            }
            /// <summary>
            /// The UJEEDIT bounds use slots 1 and 2 of their own key, each followed by the
            /// SetCOMMAND_G call.
            /// </summary>
            public static string SetUJEEDIT_Min(int UJEEDIT)
            {
                SetCOMMAND_N("UJEEDIT", UJEEDIT, 1);
                return SetCOMMAND_G("UJEEDIT", -1);
            }
            public static int GetUJEEDIT_Min()
            {
                return GetCOMMAND_N("UJEEDIT", 1);
            }
            public static string SetUJEEDIT_Max(int UJEEDIT)
            {
                SetCOMMAND_N("UJEEDIT", UJEEDIT, 2);
                return SetCOMMAND_G("UJEEDIT", -1);
            }
            public static int GetUJEEDIT_Max()
            {
                return GetCOMMAND_N("UJEEDIT", 2);
            }
            /// <summary>
            /// With the shift, 0 means empty and 1 is stored as "0x00". For example, 49 is stored
            /// as "0x30".
            /// </summary>
            public static void SetUJEHEAD(int UJEHEAD)
            {
                string buf = "";
                if (UJEHEAD == 0) { buf = ""; } else { buf = ASCII_in(UJEHEAD - 1); }
                SetCOMMAND_S("UJEHEAD", buf, 0);
            }
            /// <summary>
            /// Reverses SetUJEHEAD: "0x30" is parsed to 48, and adding one gives back 49.
            /// </summary>
            public static int GetUJEHEAD()
            {
                string buf = GetCOMMAND_S("UJEHEAD", 0);
                if (buf == "") { return 0; }

                return ASCII_out(buf) + 1;
            }
            /// <summary>
            /// The footer uses the same encoding as SetUJEHEAD under the UJEFOOT key.
            /// </summary>
            public static void SetUJEFOOT(int UJEFOOT)
            {
                string buf = "";
                if (UJEFOOT == 0) { buf = ""; } else { buf = ASCII_in(UJEFOOT - 1); }
                SetCOMMAND_S("UJEFOOT", buf, 0);
            }
            public static int GetUJEFOOT()
            {
                string buf = GetCOMMAND_S("UJEFOOT", 0);
                if (buf == "") { return 0; }

                return ASCII_out(buf) + 1;
            }
           
            /// <summary>
            /// Each SUM, NS and FORM setting below is a single whole number in slot 0 of its own
            /// key. These have no bounds and no text encoding, and no SetCOMMAND_G call follows
            /// their writes.
            /// </summary>
            public static void SetJE13SUM(int JE13SUM)
            {
                SetCOMMAND_N("JE13SUM", JE13SUM, 0);
            }
            public static int GetJE13SUM()
            {
                return GetCOMMAND_N("JE13SUM", 0);
            }
            public static void SetJE8SUM(int JE8SUM)
            {
                SetCOMMAND_N("JE8SUM", JE8SUM, 0);
            }
            public static int GetJE8SUM()
            {
                return GetCOMMAND_N("JE8SUM", 0);
            }
            /// <summary>
            /// Stored under its own key in slot 0. The value goes in and comes out unchanged.
            /// </summary>
            public static void SetUPCASUM(int UPCASUM)
            {
                SetCOMMAND_N("UPCASUM", UPCASUM, 0);
            }
            public static int GetUPCASUM()
            {
                return GetCOMMAND_N("UPCASUM", 0);
            }
            public static void SetUPCANS(int UPCANS)
            {
                SetCOMMAND_N("UPCANS", UPCANS, 0);
            }
            public static int GetUPCANS()
            {
                return GetCOMMAND_N("UPCANS", 0);
            }
            /// <summary>
            /// A plain slot-0 number, stored and read back as is.
            /// </summary>
            public static void SetUPCAFORM(int UPCAFORM)
            {
                SetCOMMAND_N("UPCAFORM", UPCAFORM, 0);
            }
            public static int GetUPCAFORM()
            {
                return GetCOMMAND_N("UPCAFORM", 0);
            }
            public static void SetUPCESUM(int UPCESUM)
            {
                SetCOMMAND_N("UPCESUM", UPCESUM, 0);
            }
            public static int GetUPCESUM()
            {
                return GetCOMMAND_N("UPCESUM", 0);
            }
            /// <summary>
            /// A plain slot-0 number under the UPCENS key, kept apart from UPCANS by key name only.
            /// </summary>
            public static void SetUPCENS(int UPCENS)
            {
                SetCOMMAND_N("UPCENS", UPCENS, 0);
            }
            public static int GetUPCENS()
            {
                return GetCOMMAND_N("UPCENS", 0);
            }
            public static void SetUPCEFORM(int UPCEFORM)
            {
                SetCOMMAND_N("UPCEFORM", UPCEFORM, 0);
            }
            public static int GetUPCEFORM()
            {
                return GetCOMMAND_N("UPCEFORM", 0);
            }

            /// <summary>
            /// The DB group repeats the layout once more: mode, paired bounds in slots 1 and 2, and
            /// a hex-encoded header and footer.
            /// </summary>
            public static void SetDBMODE(int DBMODE)
            {
                SetCOMMAND_N("DBMODE", DBMODE, 0);
            }
            public static int GetDBMODE()
            {
                return GetCOMMAND_N("DBMODE", 0);
            }
            /// <summary>
            /// Slot 1 takes the minimum. Whatever SetCOMMAND_G returns for DBDIGIT is passed back
            /// to the caller.
            /// </summary>
            public static string SetDBDIGIT_Min(int DBDIGIT)
            {
                SetCOMMAND_N("DBDIGIT", DBDIGIT, 1);
                return SetCOMMAND_G("DBDIGIT", -1);
            }
            public static int GetDBDIGIT_Min()
            {
                return GetCOMMAND_N("DBDIGIT", 1);
            }
            public static string SetDBDIGIT_Max(int DBDIGIT)
            {
                SetCOMMAND_N("DBDIGIT", DBDIGIT, 2);
                return SetCOMMAND_G("DBDIGIT", -1);
            }
            public static int GetDBDIGIT_Max()
            {
                return GetCOMMAND_N("DBDIGIT", 2);
            }
            /// <summary>
            /// The DBEDIT bounds follow the DIGIT pattern: slot 1 for the minimum and slot 2 for
            /// the maximum, then SetCOMMAND_G.
            /// </summary>
            public static string SetDBEDIT_Min(int DBEDIT)
            {
                SetCOMMAND_N("DBEDIT", DBEDIT, 1);
                return SetCOMMAND_G("DBEDIT", -1);
            }
            public static int GetDBEDIT_Min()
            {
                return GetCOMMAND_N("DBEDIT", 1);
            }
            public static string SetDBEDIT_Max(int DBEDIT)
            {
                SetCOMMAND_N("DBEDIT", DBEDIT, 2);
                return SetCOMMAND_G("DBEDIT", -1);
            }
            public static int GetDBEDIT_Max()
            {
                return GetCOMMAND_N("DBEDIT", 2);
            }
            /// <summary>
            /// Zero clears the header to an empty string. Other values are stored as
            /// ASCII_in(DBHEAD - 1).
            /// </summary>
            public static void SetDBHEAD(int DBHEAD)
            {
                string buf = "";
                if (DBHEAD == 0) { buf = ""; } else { buf = ASCII_in(DBHEAD - 1); }
                SetCOMMAND_S("DBHEAD", buf, 0);
            }
            /// <summary>
            /// An empty stored string gives 0. Otherwise the hex is parsed and one is added, so
            /// "0x0A" returns 11.
            /// </summary>
            public static int GetDBHEAD()
            {
                string buf = GetCOMMAND_S("DBHEAD", 0);
                if (buf == "") { return 0; }

                return ASCII_out(buf) + 1;
            }
            /// <summary>
            /// The footer uses the DBFOOT key with the same zero-means-empty rule.
            /// </summary>
            public static void SetDBFOOT(int DBFOOT)
            {
                string buf = "";
                if (DBFOOT == 0) { buf = ""; } else { buf = ASCII_in(DBFOOT - 1); }
                SetCOMMAND_S("DBFOOT", buf, 0);
            }
            public static int GetDBFOOT()
            {
                string buf = GetCOMMAND_S("DBFOOT", 0);
                if (buf == "") { return 0; }

                return ASCII_out(buf) + 1;
            }


            /// <summary>
            /// The QR group uses the same keys-and-slots scheme as the groups above.
            /// </summary>
            public static void SetQRMODE(int QRMODE)
            {
                SetCOMMAND_N("QRMODE", QRMODE, 0);
            }
            public static int GetQRMODE()
            {
                return GetCOMMAND_N("QRMODE", 0);
            }
            /// <summary>
            /// Writes slot 1 and returns the SetCOMMAND_G string for QRDIGIT. The matching maximum
            /// is in slot 2.
            /// </summary>
            public static string SetQRDIGIT_Min(int QRDIGIT)
            {
                SetCOMMAND_N("QRDIGIT", QRDIGIT, 1);
                return SetCOMMAND_G("QRDIGIT", -1);
            }
            public static int GetQRDIGIT_Min()
            {
                return GetCOMMAND_N("QRDIGIT", 1);
            }
            public static string SetQRDIGIT_Max(int QRDIGIT)
            {
                SetCOMMAND_N("QRDIGIT", QRDIGIT, 2);
                return SetCOMMAND_G("QRDIGIT", -1);
            }
            public static int GetQRDIGIT_Max()
            {
                return GetCOMMAND_N("QRDIGIT", 2);
            }
            /// <summary>
            /// The QREDIT bounds use their own key, so changing them leaves the QRDIGIT slots
            /// alone.
            /// </summary>
            public static string SetQREDIT_Min(int QREDIT)
            {
                SetCOMMAND_N("QREDIT", QREDIT, 1);
                return SetCOMMAND_G("QREDIT", -1);
            }
            public static int GetQREDIT_Min()
            {
                return GetCOMMAND_N("QREDIT", 1);
            }
            public static string SetQREDIT_Max(int QREDIT)
            {
                SetCOMMAND_N("QREDIT", QREDIT, 2);
                return SetCOMMAND_G("QREDIT", -1);
            }
            public static int GetQREDIT_Max()
            {
                return GetCOMMAND_N("QREDIT", 2);
            }
            /// <summary>
            /// A header value of 256 becomes 255 and is stored as "0xFF". GetQRHEAD turns it back
            /// into 256.
            /// </summary>
            public static void SetQRHEAD(int QRHEAD)
            {
                string buf = "";
                if (QRHEAD == 0) { buf = ""; } else { buf = ASCII_in(QRHEAD - 1); }
                SetCOMMAND_S("QRHEAD", buf, 0);
            }
            /// <summary>
            /// Parses the stored hex and adds one, unless the string is empty, in which case it
            /// returns 0.
            /// </summary>
            public static int GetQRHEAD()
            {
                string buf = GetCOMMAND_S("QRHEAD", 0);
                if (buf == "") { return 0; }

                return ASCII_out(buf) + 1;
            }
            /// <summary>
            /// The footer is encoded and decoded the same way under QRFOOT.
            /// </summary>
            public static void SetQRFOOT(int QRFOOT)
            {
                string buf = "";
                if (QRFOOT == 0) { buf = ""; } else { buf = ASCII_in(QRFOOT - 1); }
                SetCOMMAND_S("QRFOOT", buf, 0);
            }
            public static int GetQRFOOT()
            {
                string buf = GetCOMMAND_S("QRFOOT", 0);
                if (buf == "") { return 0; }

                return ASCII_out(buf) + 1;
            }

            /// <summary>
            /// The DM group: mode in slot 0, bounds in slots 1 and 2, and hex text for the header
            /// and footer.
            /// </summary>
            public static void SetDMMODE(int DMMODE)
            {
                SetCOMMAND_N("DMMODE", DMMODE, 0);
            }
            public static int GetDMMODE()
            {
                return GetCOMMAND_N("DMMODE", 0);
            }
            /// <summary>
            /// The minimum goes to slot 1, then SetCOMMAND_G runs for DMDIGIT and its result is
            /// returned.
            /// </summary>
            public static string SetDMDIGIT_Min(int DMDIGIT)
            {
                SetCOMMAND_N("DMDIGIT", DMDIGIT, 1);
                return SetCOMMAND_G("DMDIGIT", -1);
            }
            public static int GetDMDIGIT_Min()
            {
                return GetCOMMAND_N("DMDIGIT", 1);
            }
            public static string SetDMDIGIT_Max(int DMDIGIT)
            {
                SetCOMMAND_N("DMDIGIT", DMDIGIT, 2);
                return SetCOMMAND_G("DMDIGIT", -1);
            }
            public static int GetDMDIGIT_Max()
            {
                return GetCOMMAND_N("DMDIGIT", 2);
            }
            /// <summary>
            /// The DMEDIT bounds are stored under their own key using the same slot 1 / slot 2
            /// split.
            /// </summary>
            public static string SetDMEDIT_Min(int DMEDIT)
            {
                SetCOMMAND_N("DMEDIT", DMEDIT, 1);
                return SetCOMMAND_G("DMEDIT", -1);
            }
            public static int GetDMEDIT_Min()
            {
                return GetCOMMAND_N("DMEDIT", 1);
            }
            public static string SetDMEDIT_Max(int DMEDIT)
            {
                SetCOMMAND_N("DMEDIT", DMEDIT, 2);
                return SetCOMMAND_G("DMEDIT", -1);
            }
            public static int GetDMEDIT_Max()
            {
                return GetCOMMAND_N("DMEDIT", 2);
            }
            /// <summary>
            /// Zero is kept as an empty string. Other values are reduced by one and written as "0x"
            /// followed by hex digits.
            /// </summary>
            public static void SetDMHEAD(int DMHEAD)
            {
                string buf = "";
                if (DMHEAD == 0) { buf = ""; } else { buf = ASCII_in(DMHEAD - 1); }
                SetCOMMAND_S("DMHEAD", buf, 0);
            }
            /// <summary>
            /// An empty value gives 0. Otherwise the result is the hex parse plus one, matching
            /// SetDMHEAD.
            /// </summary>
            public static int GetDMHEAD()
            {
                string buf = GetCOMMAND_S("DMHEAD", 0);
                if (buf == "") { return 0; }

                return ASCII_out(buf) + 1;
            }
            /// <summary>
            /// The footer is encoded like the header under DMFOOT.
            /// </summary>
            public static void SetDMFOOT(int DMFOOT)
            {
                string buf = "";
                if (DMFOOT == 0) { buf = ""; } else { buf = ASCII_in(DMFOOT - 1); }
                SetCOMMAND_S("DMFOOT", buf, 0);
            }
            public static int GetDMFOOT()
            {
                string buf = GetCOMMAND_S("DMFOOT", 0);
                if (buf == "") { return 0; }

                return ASCII_out(buf) + 1;
            }


            /// <summary>
            /// The PDF group follows the same layout as the groups before it.
            /// </summary>
            public static void SetPDFMODE(int PDFMODE)
            {
                SetCOMMAND_N("PDFMODE", PDFMODE, 0);
            }
            public static int GetPDFMODE()
            {
                return GetCOMMAND_N("PDFMODE", 0);
            }
            /// <summary>
            /// Slot 1 holds the minimum. The string from SetCOMMAND_G is returned after the write.
            /// </summary>
            public static string SetPDFDIGIT_Min(int PDFDIGIT)
            {
                SetCOMMAND_N("PDFDIGIT", PDFDIGIT, 1);
                return SetCOMMAND_G("PDFDIGIT", -1);
            }
            public static int GetPDFDIGIT_Min()
            {
                return GetCOMMAND_N("PDFDIGIT", 1);
            }
            public static string SetPDFDIGIT_Max(int PDFDIGIT)
            {
                SetCOMMAND_N("PDFDIGIT", PDFDIGIT, 2);
                return SetCOMMAND_G("PDFDIGIT", -1);
            }
            public static int GetPDFDIGIT_Max()
            {
                return GetCOMMAND_N("PDFDIGIT", 2);
            }
            /// <summary>
            /// The PDFEDIT bounds occupy slots 1 and 2 of their own key.
            /// </summary>
            public static string SetPDFEDIT_Min(int PDFEDIT)
            {
                SetCOMMAND_N("PDFEDIT", PDFEDIT, 1);
                return SetCOMMAND_G("PDFEDIT", -1);
            }
            public static int GetPDFEDIT_Min()
            {
                return GetCOMMAND_N("PDFEDIT", 1);
            }
            public static string SetPDFEDIT_Max(int PDFEDIT)
            {
                SetCOMMAND_N("PDFEDIT", PDFEDIT, 2);
                return SetCOMMAND_G("PDFEDIT", -1);
            }
            public static int GetPDFEDIT_Max()
            {
                return GetCOMMAND_N("PDFEDIT", 2);
            }
            /// <summary>
            /// Zero clears the header. Other values are stored as ASCII_in(PDFHEAD - 1).
            /// </summary>
            public static void SetPDFHEAD(int PDFHEAD)
            {
                string buf = "";
                if (PDFHEAD == 0) { buf = ""; } else { buf = ASCII_in(PDFHEAD - 1); }
                SetCOMMAND_S("PDFHEAD", buf, 0);
            }
            /// <summary>
            /// Reverses SetPDFHEAD, with the empty check done before parsing.
            /// </summary>
            public static int GetPDFHEAD()
            {
                string buf = GetCOMMAND_S("PDFHEAD", 0);
                if (buf == "") { return 0; }

                return ASCII_out(buf) + 1;
            }
            /// <summary>
            /// The footer is stored the same way under PDFFOOT.
            /// </summary>
            public static void SetPDFFOOT(int PDFFOOT)
            {
                string buf = "";
                if (PDFFOOT == 0) { buf = ""; } else { buf = ASCII_in(PDFFOOT - 1); }
                SetCOMMAND_S("PDFFOOT", buf, 0);
            }
            public static int GetPDFFOOT()
            {
                string buf = GetCOMMAND_S("PDFFOOT", 0);
                if (buf == "") { return 0; }

                return ASCII_out(buf) + 1;
            }

            /// <summary>
            /// The AZ group follows the same layout: a mode value, paired bounds and a hex-encoded
            /// header and footer.
            /// </summary>
            public static void SetAZMODE(int AZMODE)
            {
                SetCOMMAND_N("AZMODE", AZMODE, 0);
            }
            public static int GetAZMODE()
            {
                return GetCOMMAND_N("AZMODE", 0);
            }
            /// <summary>
            /// The minimum goes to slot 1. The SetCOMMAND_G result for AZDIGIT is returned.
            /// </summary>
            public static string SetAZDIGIT_Min(int AZDIGIT)
            {
                SetCOMMAND_N("AZDIGIT", AZDIGIT, 1);
                return SetCOMMAND_G("AZDIGIT", -1);
            }
            public static int GetAZDIGIT_Min()
            {
                return GetCOMMAND_N("AZDIGIT", 1);
            }
            public static string SetAZDIGIT_Max(int AZDIGIT)
            {
                SetCOMMAND_N("AZDIGIT", AZDIGIT, 2);
                return SetCOMMAND_G("AZDIGIT", -1);
            }
            public static int GetAZDIGIT_Max()
            {
                return GetCOMMAND_N("AZDIGIT", 2);
            }
            /// <summary>
            /// The AZEDIT bounds use slots 1 and 2 of their own key.
            /// </summary>
            public static string SetAZEDIT_Min(int AZEDIT)
            {
                SetCOMMAND_N("AZEDIT", AZEDIT, 1);
                return SetCOMMAND_G("AZEDIT", -1);
            }
            public static int GetAZEDIT_Min()
            {
                return GetCOMMAND_N("AZEDIT", 1);
            }
            public static string SetAZEDIT_Max(int AZEDIT)
            {
                SetCOMMAND_N("AZEDIT", AZEDIT, 2);
                return SetCOMMAND_G("AZEDIT", -1);
            }
            public static int GetAZEDIT_Max()
            {
                return GetCOMMAND_N("AZEDIT", 2);
            }
            /// <summary>
            /// Zero means empty. Other values are shifted down by one and stored as hex text.
            /// </summary>
            public static void SetAZHEAD(int AZHEAD)
            {
                string buf = "";
                if (AZHEAD == 0) { buf = ""; } else { buf = ASCII_in(AZHEAD - 1); }
                SetCOMMAND_S("AZHEAD", buf, 0);
            }
            /// <summary>
            /// Returns 0 for an empty string. Otherwise it parses the hex and adds one.
            /// </summary>
            public static int GetAZHEAD()
            {
                string buf = GetCOMMAND_S("AZHEAD", 0);
                if (buf == "") { return 0; }

                return ASCII_out(buf) + 1;
            }
            /// <summary>
            /// The footer is encoded like the header under AZFOOT.
            /// </summary>
            public static void SetAZFOOT(int AZFOOT)
            {
                string buf = "";
                if (AZFOOT == 0) { buf = ""; } else { buf = ASCII_in(AZFOOT - 1); }
                SetCOMMAND_S("AZFOOT", buf, 0);
            }
            public static int GetAZFOOT()
            {
                string buf = GetCOMMAND_S("AZFOOT", 0);
                if (buf == "") { return 0; }

                return ASCII_out(buf) + 1;
            }

            /// <summary>
            /// The CC group follows the same layout as the groups above.
            /// </summary>
            public static void SetCCMODE(int CCMODE)
            {
                SetCOMMAND_N("CCMODE", CCMODE, 0);
            }
            public static int GetCCMODE()
            {
                return GetCOMMAND_N("CCMODE", 0);
            }
            /// <summary>
            /// Writes the minimum to slot 1 and returns the string from SetCOMMAND_G for CCDIGIT.
            /// </summary>
            public static string SetCCDIGIT_Min(int CCDIGIT)
            {
                SetCOMMAND_N("CCDIGIT", CCDIGIT, 1);
                return SetCOMMAND_G("CCDIGIT", -1);
            }
            public static int GetCCDIGIT_Min()
            {
                return GetCOMMAND_N("CCDIGIT", 1);
            }
            public static string SetCCDIGIT_Max(int CCDIGIT)
            {
                SetCOMMAND_N("CCDIGIT", CCDIGIT, 2);
                return SetCOMMAND_G("CCDIGIT", -1);
            }
            public static int GetCCDIGIT_Max()
            {
                return GetCOMMAND_N("CCDIGIT", 2);
            }
            /// <summary>
            /// The CCEDIT bounds use slots 1 and 2 of their own key, each followed by SetCOMMAND_G.
            /// </summary>
            public static string SetCCEDIT_Min(int CCEDIT)
            {
                SetCOMMAND_N("CCEDIT", CCEDIT, 1);
                return SetCOMMAND_G("CCEDIT", -1);
            }
            public static int GetCCEDIT_Min()
            {
                return GetCOMMAND_N("CCEDIT", 1);
            }
            public static string SetCCEDIT_Max(int CCEDIT)
            {
                SetCOMMAND_N("CCEDIT", CCEDIT, 2);
                return SetCOMMAND_G("CCEDIT", -1);
            }
            public static int GetCCEDIT_Max()
            {
                return GetCOMMAND_N("CCEDIT", 2);
            }
            /// <summary>
            /// Zero clears the header. Other values are stored as ASCII_in(CCHEAD - 1).
            /// </summary>
            public static void SetCCHEAD(int CCHEAD)
            {
                string buf = "";
                if (CCHEAD == 0) { buf = ""; } else { buf = ASCII_in(CCHEAD - 1); }
                SetCOMMAND_S("CCHEAD", buf, 0);
            }
            /// <summary>
            /// Reverses SetCCHEAD: empty gives 0, otherwise the hex parse plus one.
            /// </summary>
            public static int GetCCHEAD()
            {
                string buf = GetCOMMAND_S("CCHEAD", 0);
                if (buf == "") { return 0; }

                return ASCII_out(buf) + 1;
            }
            /// <summary>
            /// The footer uses the CCFOOT key with the same encoding.
            /// </summary>
            public static void SetCCFOOT(int CCFOOT)
            {
                string buf = "";
                if (CCFOOT == 0) { buf = ""; } else { buf = ASCII_in(CCFOOT - 1); }
                SetCOMMAND_S("CCFOOT", buf, 0);
            }
            public static int GetCCFOOT()
            {
                string buf = GetCOMMAND_S("CCFOOT", 0);
                if (buf == "") { return 0; }

                return ASCII_out(buf) + 1;
            }

            /// <summary>
            /// From here on, numeric settings use slot 0 only, except SetCONTROI and SetTRPROI,
            /// which take their slot from the caller.
            /// </summary>
            public static void SetPQTX(int PQTX)
            {
                SetCOMMAND_N("PQTX", PQTX, 0);
            }
            public static int GetPQTX()
            {
                return GetCOMMAND_N("PQTX", 0);
            }

        public static void SetPQTYPE2D(int PQTYPE2D)
        {
            SetCOMMAND_N("PQTYPE2D", PQTYPE2D, 0);
        }
        public static int GetPQTYPE2D()
        {
            return GetCOMMAND_N("PQTYPE2D", 0);
        }
        /// <summary>
        /// Text is passed through with no encoding, unlike the HEAD and FOOT values. The caller's
        /// string is stored as given in slot 0, and GetPQITEM2D returns whatever text is held
        /// there.
        /// </summary>
        public static void SetPQITEM2D(string PQITEM2D)
        {
            SetCOMMAND_S("PQITEM2D", PQITEM2D, 0);
        }
        public static string GetPQITEM2D()
        {
            return GetCOMMAND_S("PQITEM2D", 0);
        }
        /// <summary>
        /// A plain slot-0 number stored under PQOKTH.
        /// </summary>
        public static void SetPQOKTH(int PQOKTH)
        {
            SetCOMMAND_N("PQOKTH", PQOKTH, 0);
        }
        public static int GetPQOKTH()
        {
            return GetCOMMAND_N("PQOKTH", 0);
        }

        public static void SetTTTX(int TTTX)
        {
            SetCOMMAND_N("TTTX", TTTX, 0);
        }
        public static int GetTTTX()
        {
            return GetCOMMAND_N("TTTX", 0);
        }
        public static void SetDTTX(int DTTX)
        {
            SetCOMMAND_N("DTTX", DTTX, 0);
        }
        public static int GetDTTX()
        {
            return GetCOMMAND_N("DTTX", 0);
        }
        public static void SetQTTX(int QTTX)
        {
            SetCOMMAND_N("QTTX", QTTX, 0);
        }
        public static int GetQTTX()
        {
            return GetCOMMAND_N("QTTX", 0);
        }
        public static void SetMRTX(int MRTX)
        {
            SetCOMMAND_N("MRTX", MRTX, 0);
        }
        public static int GetMRTX()
        {
            return GetCOMMAND_N("MRTX", 0);
        }
        public static void SetCONTTX(int CONTTX)
            {
                SetCOMMAND_N("CONTTX", CONTTX, 0);
            }
            public static int GetCONTTX()
            {
                return GetCOMMAND_N("CONTTX", 0);
            }
            /// <summary>
            /// Here the caller picks the slot through ICHI, so one key holds several values.
            /// SetCOMMAND_G still runs after each write, but its result is dropped, unlike in the
            /// Min and Max setters.
            /// </summary>
            public static void SetCONTROI(int ICHI, int CONTROI)
            {
                SetCOMMAND_N("CONTROI", CONTROI, ICHI);
                SetCOMMAND_G("CONTROI", -1);
            }
            /// <summary>
            /// Reads the slot named by ICHI, using the same indexing that SetCONTROI writes with.
            /// </summary>
            public static int GetCONTROI(int ICHI)
            {
                return GetCOMMAND_N("CONTROI", ICHI);
            }
            public static void SetNAMETX(int NAMETX)
            {
                SetCOMMAND_N("NAMETX", NAMETX, 0);
            }
            public static int GetNAMETX()
            {
                return GetCOMMAND_N("NAMETX", 0);
            }

            public static void SetCHKBCR(int CHKBCR)
            {
                SetCOMMAND_N("CHKBCR", CHKBCR, 0);
            }
            public static int GetCHKBCR()
            {
                return GetCOMMAND_N("CHKBCR", 0);
            }

            public static void SetGONGTX(int GONGTX)
            {
                SetCOMMAND_N("GONGTX", GONGTX, 0);
            }
            public static int GetGONGTX()
            {
                return GetCOMMAND_N("GONGTX", 0);
            }
            public static void SetCAMTX(int CAMTX)
            {
                SetCOMMAND_N("CAMTX", CAMTX, 0);
            }
            public static int GetCAMTX()
            {
                return GetCOMMAND_N("CAMTX", 0);
            }
            public static void SetTBLTX(int TBLTX)
            {
                SetCOMMAND_N("TBLTX", TBLTX, 0);
            }
            public static int GetTBLTX()
            {
                return GetCOMMAND_N("TBLTX", 0);
            }


            public static void SetPOSTX(int POSTX)
            {
                SetCOMMAND_N("POSTX", POSTX, 0);
            }
            public static int GetPOSTX()
            {
                return GetCOMMAND_N("POSTX", 0);
            }

            public static void SetSYMIDTX(int SYMIDTX)
            {
                SetCOMMAND_N("SYMIDTX", SYMIDTX, 0);
            }
            public static int GetSYMIDTX()
            {
                return GetCOMMAND_N("SYMIDTX", 0);
            }
            public static void SetRTTX(int RTTX)
            {
                SetCOMMAND_N("RTTX", RTTX, 0);
            }
            public static int GetRTTX()
            {
                return GetCOMMAND_N("RTTX", 0);
            }
            public static void SetCDTX(int CDTX)
            {
                SetCOMMAND_N("CDTX", CDTX, 0);
            }
            public static int GetCDTX()
            {
                return GetCOMMAND_N("CDTX", 0);
            }
            public static void SetXYTX(int XYTX)
            {
                SetCOMMAND_N("XYTX", XYTX, 0);
            }
            public static int GetXYTX()
            {
                return GetCOMMAND_N("XYTX", 0);
            }
            public static void SetMDLTX(int MDLTX)
            {
                SetCOMMAND_N("MDLTX", MDLTX, 0);
            }
            public static int GetMDLTX()
            {
                return GetCOMMAND_N("MDLTX", 0);
            }

            public static void SetPNTX(int PNTX)
            {
                SetCOMMAND_N("PNTX", PNTX, 0);
            }
            public static int GetPNTX()
            {
                return GetCOMMAND_N("PNTX", 0);
            }

            public static void SetDRTX(int DRTX)
            {
                SetCOMMAND_N("DRTX", DRTX, 0);
            }
            public static int GetDRTX()
            {
                return GetCOMMAND_N("DRTX", 0);
            }

            public static void SetPGTX(int PGTX)
            {
                SetCOMMAND_N("PGTX", PGTX, 0);
            }
            public static int GetPGTX()
            {
                return GetCOMMAND_N("PGTX", 0);
            }

            /// <summary>
            /// A slot-0 number with no follow-up call after the write.
            /// </summary>
            public static void SetTRPCORRECTION(int TRPCORRECTION)
            {
                SetCOMMAND_N("TRPCORRECTION", TRPCORRECTION, 0);
            }
            public static int GetTRPCORRECTION()
            {
                return GetCOMMAND_N("TRPCORRECTION", 0);
            }


            /// <summary>
            /// kno picks the slot, as ICHI does in SetCONTROI. The SetCOMMAND_G string is both
            /// passed to WriteMSG behind a fixed label and returned to the caller.
            /// </summary>
            public static string SetTRPROI(int TRPROI, int kno)
            {
                SetCOMMAND_N("TRPROI", TRPROI, kno);
                string r = SetCOMMAND_G("TRPROI", -1);
                // The same string that is returned is also handed to WriteMSG with a prefix, so
                // both get identical text.
                WriteMSG("合算データ:" + r, 0);
                return r;
            }
            /// <summary>
            /// Reads the slot chosen by kno from the TRPROI key.
            /// </summary>
            public static int GetTRPROI(int kno)
            {
                return GetCOMMAND_N("TRPROI", kno);
            }

            public static void SetSHDCORRECTION(int SHDCORRECTION)
            {
                SetCOMMAND_N("SHDCORRECTION", SHDCORRECTION, 0);
            }
            public static int GetSHDCORRECTION()
            {
                return GetCOMMAND_N("SHDCORRECTION", 0);
            }
        /// <summary>
        /// Formats a non-negative integer as "0x" plus at least two upper-case hex digits: 65 gives
        /// "0x41" and 10 gives "0x0A". The text is passed to WriteMSG before it is returned. A
        /// negative input skips both steps and returns null.
        /// </summary>
        public static string ASCII_in(Int32 QRHEAD)
        {
            string sRet = null;

            if (QRHEAD >= 0)
            {
                // X2 sets a minimum width, not a maximum, so values above 255 produce three or
                // more digits, as with 300 giving "0x12C". These still parse back through
                // ASCII_out.
                sRet = "0x" + QRHEAD.ToString("X2");
                WriteMSG(sRet, 0);
            }

            return sRet;
        }
        /// <summary>
        /// Parses hex text back to an integer. Convert.ToInt32 with base 16 accepts the "0x" prefix
        /// that ASCII_in adds, so "0x41" returns 65. Null or empty input returns 0 without calling
        /// WriteMSG.
        /// </summary>
        public static Int32 ASCII_out(string QRHEAD)
        {
            Int32 sRet = 0;

            if (QRHEAD != null && QRHEAD != "")
            {
                // Characters that are not hex make this throw a FormatException, and nothing in
                // this method catches it. Eight-digit values from "80000000" upward come back
                // negative, because a base-16 parse reads them as 32-bit two's complement.
                sRet = System.Convert.ToInt32(QRHEAD,16);
             // The decoded value is passed to WriteMSG as a base-10 string before being returned.
             WriteMSG(System.Convert.ToString(sRet,10), 0);
           }

            return sRet;
        }

        /// <summary>
        /// A plain slot-0 number, separate from the per-table keys below.
        /// </summary>
        public static void SetENABLETBL(int ENABLETBL)
        {
            SetCOMMAND_N("ENABLETBL", ENABLETBL, 0);
        }
        public static int GetENABLETBL()
        {
            return GetCOMMAND_N("ENABLETBL", 0);
        }

        /// <summary>
        /// The key is built from the table number, so table 3 uses "TBL3NAME". Each table number
        /// gets its own key, and the text goes in slot 0 as given.
        /// </summary>
        public static void SetTBLNAME(Int32 Tableno, string TBLNAME)
        {
            SetCOMMAND_S("TBL" + Tableno.ToString() + "NAME", TBLNAME, 0);
        }
        /// <summary>
        /// Must be called with the same table number used in SetTBLNAME, because the number is part
        /// of the key name.
        /// </summary>
        public static string GetTBLNAME(Int32 Tableno)
        {
            return GetCOMMAND_S("TBL" + Tableno.ToString() + "NAME", 0);
        }

        /// <summary>
        /// Uses the same per-table key scheme with a SHUTT suffix, so table 3 maps to "TBL3SHUTT",
        /// holding a whole number in slot 0.
        /// </summary>
        public static void SetTBLSHUTT(Int32 Tableno ,int TBLSHUTT)
        {
            SetCOMMAND_N("TBL" + Tableno.ToString() + "SHUTT", TBLSHUTT, 0);
        }
        public static int GetTBLSHUTT(Int32 Tableno)
        {
            return GetCOMMAND_N("TBL" + Tableno.ToString() + "SHUTT", 0);
        }
    }
}
