/*
 * Turns the inspection-setup screen's choices into settings that are stored through DatabeseClass
 * and pushed to the reader as text commands through ReaderClass. Picking an entry in comboBox1
 * fills listBox1, publishes the chosen rectangle to SingletonModel for display, and sends area,
 * width and height tolerance bands built from a percentage. The two save buttons each pick a
 * target table and ROI, then run Set_aouttbl followed by Set_aoutsyoti, and finish with WSETS.
 * flag_state is shared between a save button and Set_aouttbl: the button marks which ROI numbers
 * belong to the table, and Set_aouttbl turns those marks into the ROINO list. A
 * CommandSendException raised anywhere in a save or selection chain ends in the offline event
 * rather than a partial retry.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing.Imaging;
using System.Xml.Linq;
using System.Drawing.Drawing2D;


namespace AlvaTro
{
    public partial class UserControl_Flow : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Runs whenever the comboBox1 entry changes: it rebuilds the item list, publishes the
        /// first item's rectangle, and resends the tolerance bands for the newly selected entry to
        /// the reader.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing leaves listBox1.SelectedIndex at -1, so the later assignment of 0 counts as
            // a real change and fires the list's own handler.
            listBox1.Items.Clear();

            // Every entry is marked 1 and then only the selected one is overwritten with 2. This
            // assumes umu_area1 holds at least as many slots as comboBox1 has items.
            for (int i = 0; i < comboBox1.Items.Count; i++)
            {
                SingletonModel.Instance.umu_area1[i] = 1;
            }
            SingletonModel.Instance.umu_area1[comboBox1.SelectedIndex] = 2;
            
            // A negative count only disables the list, while zero still reaches the umudsp_m
            // refresh below with an empty, disabled list.
            if (num[comboBox1.SelectedIndex] >= 0)
            {
                // Items are numbered from 1 for display, but they map to zero-based second indexes
                // into the pos_ arrays.
                for (int i = 0; i < num[comboBox1.SelectedIndex]; i++)
                {
                    listBox1.Items.Add(Properties.Resources.itm_0_17 + (i + 1).ToString());
                }

                if (listBox1.Items.Count > 0)
                {
                    // Setting the index here already makes listBox1_SelectedIndexChanged write
                    // umu_area, so the block below writes the same values a second time.
                    listBox1.SelectedIndex = 0;
                    listBox1.Enabled = true;
                    // The stored corner pairs become x, y, width and height; for example x1=100,
                    // y1=50, x2=300, y2=200 gives 100, 50, 200, 150.
                    SingletonModel.Instance.umu_area[0] = pos_x1[comboBox1.SelectedIndex, listBox1.SelectedIndex];
                    SingletonModel.Instance.umu_area[1] = pos_y1[comboBox1.SelectedIndex, listBox1.SelectedIndex];
                    SingletonModel.Instance.umu_area[2] = pos_x2[comboBox1.SelectedIndex, listBox1.SelectedIndex] - pos_x1[comboBox1.SelectedIndex, listBox1.SelectedIndex];
                    SingletonModel.Instance.umu_area[3] = pos_y2[comboBox1.SelectedIndex, listBox1.SelectedIndex] - pos_y1[comboBox1.SelectedIndex, listBox1.SelectedIndex];
                    System.Console.WriteLine("2023.03.02(1):x:" + SingletonModel.Instance.umu_area[0].ToString() + ",Y:" + SingletonModel.Instance.umu_area[1].ToString() + ",W:" + SingletonModel.Instance.umu_area[2].ToString() + ",H:" + SingletonModel.Instance.umu_area[3].ToString());
                    int UnitNo = SingletonModel.Instance.umuno;
                    // The percentage is truncated to an int, and each band below divides it by
                    // 100.0 so that values under 100 don't collapse to zero through integer
                    // division.
                    int paret = (int)(numericUpDown7.Value);
                    Console.WriteLine("2023.02.10:pasent:" + paret.ToString());
                    try
                    {
                        Console.WriteLine("2023.02.10:Get_Max_Info[0]:" + area[comboBox1.SelectedIndex].ToString());
                        // The band is symmetric around the reference value; an area of 1000 at 10
                        // percent gives ss=100, so the limits become 900 and 1100.
                        int ss = (int)(area[comboBox1.SelectedIndex] * (paret / 100.0));
                        DatabeseClass.Chk_object_N(numericUpDown9, area[comboBox1.SelectedIndex] - ss);
                        DatabeseClass.Chk_object_N(numericUpDown10, area[comboBox1.SelectedIndex] + ss);
                        // The AREA value is built in three calls (enable flag, lower limit, upper
                        // limit), and only the string returned by the last call is sent. The
                        // limits are read back from the controls, so whatever Chk_object_N left in
                        // them is what gets stored and sent.
                        string aa = DatabeseClass.SetRPAAREA(UnitNo, Check_area.Checked ? 1 : 0, 1);
                        aa = DatabeseClass.SetRPAAREA(UnitNo, (int)numericUpDown9.Value, 2);
                        aa = DatabeseClass.SetRPAAREA(UnitNo, (int)numericUpDown10.Value, 3);
                        // The command is addressed by the current unit number, so it changes the
                        // unit's active settings rather than a copy.
                        string rr = ReaderClass.Commandsend("RPA" + UnitNo.ToString() + "AREA=" + aa, ReaderClass.TimeOut, "", "");
                        Console.WriteLine("2023.02.15:RPA0AREA:" + rr);
                        Console.WriteLine("2023.02.10:Get_Max_Info[1]:" + w[comboBox1.SelectedIndex].ToString());
                        // Same band calculation and three-part build as the area, applied to the
                        // width reference w and the WIDTH command.
                        int sss = (int)(w[comboBox1.SelectedIndex] * (paret / 100.0));
                        DatabeseClass.Chk_object_N(numericUpDown11, w[comboBox1.SelectedIndex] - sss);
                        DatabeseClass.Chk_object_N(numericUpDown12, w[comboBox1.SelectedIndex] + sss);
                        string a1 = DatabeseClass.SetRPAWIDTH(UnitNo, Check_range.Checked ? 1 : 0, 1);
                        a1 = DatabeseClass.SetRPAWIDTH(UnitNo, (int)numericUpDown11.Value, 2);
                        a1 = DatabeseClass.SetRPAWIDTH(UnitNo, (int)numericUpDown12.Value, 3);
                        rr = ReaderClass.Commandsend("RPA" + UnitNo.ToString() + "WIDTH=" + a1, ReaderClass.TimeOut, "", "");
                        Console.WriteLine("2023.02.15:RPA0WIDTH:" + rr);
                        Console.WriteLine("2023.02.10:Get_Max_Info[2]:" + h[comboBox1.SelectedIndex].ToString());
                        // Same again for the height reference h and the HEIGHT command; the enable
                        // flag comes from Check_height.
                        int ssss = (int)(h[comboBox1.SelectedIndex] * (paret / 100.0));
                        DatabeseClass.Chk_object_N(numericUpDown13, h[comboBox1.SelectedIndex] - ssss);
                        DatabeseClass.Chk_object_N(numericUpDown14, h[comboBox1.SelectedIndex] + ssss);

                        string a2 = DatabeseClass.SetRPAHEIGHT(UnitNo, Check_height.Checked ? 1 : 0, 1);
                        a2 = DatabeseClass.SetRPAHEIGHT(UnitNo, (int)numericUpDown13.Value, 2);
                        a2 = DatabeseClass.SetRPAHEIGHT(UnitNo, (int)numericUpDown14.Value, 3);
                        rr = ReaderClass.Commandsend("RPA" + UnitNo.ToString() + "HEIGHT=" + a2, ReaderClass.TimeOut, "", "");
                        Console.WriteLine("2023.02.15:RPA0HEIGHT:" + rr);
                    }catch (CommandSendException ex)
                    {
                        // A failed send marks the connection offline and returns, which skips the
                        // umudsp_m refresh and the output call below.
                        EventProxy.CallSetOfflineEvent(true, 0);
                        return;
                    }
                }
                else
                {
                    listBox1.Enabled = false;
                }
                // Raises the display flag so the new rectangle in umu_area gets picked up; the
                // output call only runs while button11 is enabled.
                SingletonModel.Instance.umudsp_m = true;
                if (button11.Enabled == true)
                {
                    _main.Aout_UMU_ON(false);
                }
                
            }
            else
            {
                listBox1.Enabled = false;
            }

        }

        /// <summary>
        /// Guards against index -1, which is reported when the list is cleared or nothing is
        /// selected.
        /// </summary>
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            System.Console.WriteLine("2023.05.10:listBox1_SelectedIndexChanged:" + listBox1.SelectedIndex.ToString());

            if (listBox1.SelectedIndex >= 0)
            {
                listBox1_Changed();
            }
            
        }
        /// <summary>
        /// Copies the selected item's rectangle into umu_area as x, y, width and height, then
        /// raises the display flag. comboBox1.SelectedIndex must also be valid here, because it is
        /// the first index into the pos_ arrays.
        /// </summary>
        private void listBox1_Changed() 
        {
            System.Console.WriteLine("2023.05.12:listBox1_SelectedIndexChanged:" + listBox1.SelectedIndex.ToString());
            if (listBox1.SelectedIndex >= 0)
            {
                SingletonModel.Instance.umu_area[0] = pos_x1[comboBox1.SelectedIndex, listBox1.SelectedIndex];
                SingletonModel.Instance.umu_area[1] = pos_y1[comboBox1.SelectedIndex, listBox1.SelectedIndex];
                SingletonModel.Instance.umu_area[2] = pos_x2[comboBox1.SelectedIndex, listBox1.SelectedIndex] - pos_x1[comboBox1.SelectedIndex, listBox1.SelectedIndex];
                SingletonModel.Instance.umu_area[3] = pos_y2[comboBox1.SelectedIndex, listBox1.SelectedIndex] - pos_y1[comboBox1.SelectedIndex, listBox1.SelectedIndex];

                System.Console.WriteLine("2023.03.02(2):x:" + SingletonModel.Instance.umu_area[0].ToString() + ",Y:" + SingletonModel.Instance.umu_area[1].ToString() + ",W:" + SingletonModel.Instance.umu_area[2].ToString() + ",H:" + SingletonModel.Instance.umu_area[3].ToString());
                SingletonModel.Instance.umudsp_m = true;
                if (button11.Enabled == true)
                {
                    _main.Aout_UMU_ON(false);
                }

            }
        }
        
        /// <summary>
        /// Replaces the caller's bitmap with a new 8-bit indexed one of img_w by img_h, and fills
        /// both it and the caller's byte array with the image taken from the reader buffer.
        /// </summary>
        private void Lock_Bits(ref Bitmap bmp, ref byte[] a)
        {
            // Mono's libgdiplus locks an 8-bit indexed view only of an 8-bit indexed bitmap.
            bmp = new Bitmap(img_w, img_h, System.Drawing.Imaging.PixelFormat.Format8bppIndexed);
            System.Drawing.Imaging.BitmapData bmp_data = bmp.LockBits(new Rectangle(0, 0, img_w, img_h), System.Drawing.Imaging.ImageLockMode.ReadWrite, System.Drawing.Imaging.PixelFormat.Format8bppIndexed);

            int size_x = img_w;
            int size_y = img_h;

            int pixel_size = System.Drawing.Image.GetPixelFormatSize(bmp.PixelFormat) / 8;

            // The buffer holds one byte per pixel with no row padding, and Load_Image fills it
            // before the copy into the bitmap.
            a = new byte[size_x * size_y];
            Load_Image(ref a);


            // Copies the whole buffer at once, starting at Scan0; UnlockBits must come after the
            // copy so that the written pixels end up in the bitmap.
            Marshal.Copy(a, 0, bmp_data.Scan0, a.Length);
            bmp.UnlockBits(bmp_data);
        }

        /// <summary>
        /// Fills a with 2048 rows of 2448 bytes each from ReaderClass.m_imgArray, skipping the
        /// first 1078 source bytes and reversing the row order.
        /// </summary>
        private void Load_Image(ref byte[] a)
        {
            int i;

            for (i = 0; i < 2048; i++)
            {
                // Destination row i comes from source row 2047-i: row 0 reads from offset 1078 +
                // 2047*2448 and row 2047 reads from offset 1078, so the image is flipped top to
                // bottom.
                Array.Copy(ReaderClass.m_imgArray, 1078 + ((2048 - i - 1) * 2448), a, (i * 2448), 2448);
            }
        }

        /// <summary>
        /// Reads the table settings of table tno from the reader, then writes each reported value
        /// into table tno2 in the database and on the reader. It finishes by sending tno2's ROI
        /// list built from flag_state, so the caller must set flag_state first.
        /// </summary>
        private void Set_aouttbl(int tno, int tno2, int roino, int mode, bool roi1)
        {
            try
            {
                // The query reply is parsed with regular expressions, so the keys may appear in
                // any order, and a key that is missing just skips its step.
                string s = "?TBL=" + tno.ToString() ;
                Console.WriteLine("2023.03.08:" + s);
                string r = ReaderClass.Commandsend2(s, ReaderClass.TimeOut, "====================", 2);
                Console.WriteLine("2023.03.08:" + r);
                string rr;
                MatchCollection m;


                // The target table is only sent when tno2 is above the reported value; for
                // example, ENABLETBL=3 with tno2=5 stores and sends 5, while ENABLETBL=7 leaves it
                // unchanged.
                MatchCollection aa = Regex.Matches(r, "ENABLETBL=\\d+");
                for (int i = 0; i < aa.Count; i++)
                {
                    string[] tmp_array = aa[i].Value.Split(new char[] { '=' });
                    System.Console.WriteLine("2023.03.27:results_enabledat:" + tmp_array[1]);
                    int results_enabledat = int.Parse(tmp_array[1]);
                    if (tno2 > results_enabledat)
                    {
                        DatabeseClass.SetENABLETBL(tno2);
                        rr = ReaderClass.Commandsend("ENABLETBL=" + tno2.ToString(), ReaderClass.TimeOut, "", "");
                        Console.WriteLine("2023.03.27:TBLENABLETBLE:" + rr);
                    }
                }

                // The pattern needs exactly five comma-separated numbers; a reply carrying fewer
                // values doesn't match, and nothing is copied for this key.
                m = Regex.Matches(r, "FLASH=\\d+,\\d+,\\d+,\\d+,\\d+");
                for (int i = 0; i < m.Count; i++)
                {
                    // Splitting on both '=' and ',' yields the key at index 0 followed by the five
                    // values at indexes 1 to 5.
                    string[] tmp_array = m[i].Value.Split(new char[] { '=', ',' });
                    System.Console.WriteLine("2023.03.08:results_flashdat:" + tmp_array[1]);
                    string sss = DatabeseClass.SetTBLFLASH(tno2, int.Parse(tmp_array[1]), 1);
                    sss = DatabeseClass.SetTBLFLASH(tno2, int.Parse(tmp_array[2]), 2);
                    sss = DatabeseClass.SetTBLFLASH(tno2, int.Parse(tmp_array[3]), 3);
                    sss = DatabeseClass.SetTBLFLASH(tno2, int.Parse(tmp_array[4]), 4);
                    sss = DatabeseClass.SetTBLFLASH(tno2, int.Parse(tmp_array[5]), 5);
                    // Only the string returned by the fifth SetTBLFLASH call is sent as the
                    // command value.
                    rr = ReaderClass.Commandsend("TBL" + tno2.ToString() + "FLASH=" + sss, ReaderClass.TimeOut, "", "");
                    Console.WriteLine("2023.03.08:TBLFLASH:" + rr);
                }

                // SHUTT, GAIN, BLKLV and TOUT follow the same single-value pattern: the database
                // is written first, then the same digits are sent unchanged.
                m = Regex.Matches(r, "SHUTT=\\d+");
                for (int i = 0; i < m.Count; i++)
                {
                    string[] tmp_array = m[i].Value.Split(new char[] { '=' });
                    System.Console.WriteLine("2023.03.08:results_shuttdat:" + tmp_array[1]);
                    DatabeseClass.SetTBLSHUTT(tno2, int.Parse(tmp_array[1]));
                    rr = ReaderClass.Commandsend("TBL" + tno2.ToString() + "SHUTT=" + tmp_array[1], ReaderClass.TimeOut, "", "");
                    Console.WriteLine("2023.03.08:TBLSHUTT:" + rr);
                }

                m = Regex.Matches(r, "GAIN=\\d+");
                for (int i = 0; i < m.Count; i++)
                {
                    string[] tmp_array = m[i].Value.Split(new char[] { '=' });
                    System.Console.WriteLine("2023.03.08:results_gaindat:" + tmp_array[1]);
                    DatabeseClass.SetTBLGAIN(tno2, int.Parse(tmp_array[1]));
                    rr = ReaderClass.Commandsend("TBL" + tno2.ToString() + "GAIN=" + tmp_array[1], ReaderClass.TimeOut, "", "");
                    Console.WriteLine("2023.03.08:TBLGAIN:" + rr);
                }

                m = Regex.Matches(r, "BLKLV=\\d+");
                for (int i = 0; i < m.Count; i++)
                {
                    string[] tmp_array = m[i].Value.Split(new char[] { '=' });
                    System.Console.WriteLine("2023.03.08:results_blklvdat:" + tmp_array[1]);
                    DatabeseClass.SetTBLBLKLV(tno2, int.Parse(tmp_array[1]));
                    rr = ReaderClass.Commandsend("TBL" + tno2.ToString() + "BLKLV=" + tmp_array[1], ReaderClass.TimeOut, "", "");
                    Console.WriteLine("2023.03.08:TBLBLKLV:" + rr);
                }

                m = Regex.Matches(r, "TOUT=\\d+");
                for (int i = 0; i < m.Count; i++)
                {
                    string[] tmp_array = m[i].Value.Split(new char[] { '=' });
                    System.Console.WriteLine("2023.03.08:results_toutdat:" + tmp_array[1]);
                    DatabeseClass.SetTBLTOUT(tno2, int.Parse(tmp_array[1]));
                    rr = ReaderClass.Commandsend("TBL" + tno2.ToString() + "TOUT=" + tmp_array[1], ReaderClass.TimeOut, "", "");
                    Console.WriteLine("2023.03.08:TBLTOUT:" + rr);
                }

                // Handled like FLASH: five values are stored in order, and the string returned by
                // the last call is sent.
                m = Regex.Matches(r, "IMGPROC=\\d+,\\d+,\\d+,\\d+,\\d+");
                for (int i = 0; i < m.Count; i++)
                {
                    string[] tmp_array = m[i].Value.Split(new char[] { '=', ',' });
                    System.Console.WriteLine("2023.03.08:results_imgprocdat:" + tmp_array[1]);
                    string sss = DatabeseClass.SetTBLIMGPROC(tno2, int.Parse(tmp_array[1]), 1);
                    sss= DatabeseClass.SetTBLIMGPROC(tno2, int.Parse(tmp_array[2]), 2);
                    sss = DatabeseClass.SetTBLIMGPROC(tno2, int.Parse(tmp_array[3]), 3);
                    sss = DatabeseClass.SetTBLIMGPROC(tno2, int.Parse(tmp_array[4]), 4);
                    sss = DatabeseClass.SetTBLIMGPROC(tno2, int.Parse(tmp_array[5]), 5);
                    rr = ReaderClass.Commandsend("TBL" + tno2.ToString() + "IMGPROC=" + sss, ReaderClass.TimeOut, "", "");
                    Console.WriteLine("2023.03.08:TBLIMGPROC:" + rr);
                }

                string p_s;
                int s_m = 0;
                p_s = "";
                // With roi1 false, index 0 (ROI 1) is left out of the list even when it is marked.
                if (roi1 == false)
                {
                    s_m = 1;
                }
                // Builds a comma-separated list of 1-based ROI numbers whose flag is false; flags
                // false at indexes 0 and 2 give "1,3", or "3" when roi1 is false.
                for (int i = s_m; i < MAX_ROI; i++)
                {
                    if (flag_state[i] == false)
                    {
                        if (p_s != "")
                        {
                            p_s = p_s + ",";
                        }
                        p_s = p_s + (i + 1).ToString();
                    }
                }
                // If no flag is false, an empty list is stored and sent.
                DatabeseClass.SetTBLROINO(tno2, p_s);
                rr = ReaderClass.Commandsend("TBL" + tno2.ToString() + "ROINO=" + p_s, ReaderClass.TimeOut, "", "");
                Console.WriteLine("2023.03.08-------------------------------------------:TBLROINO:" + rr);
            }
            catch (CommandSendException ex)
            {
                // CommandSendException is passed on to the caller, which handles the offline
                // state; anything sent before the failure has already taken effect.
                throw ex;
            }
        }

        /// <summary>
        /// Copies the settings of ROI tno into ROI tno2, in the database and on the reader, one
        /// command at a time. The mode argument selects the set that follows the common part, and
        /// nothing is done while the socket is disconnected.
        /// </summary>
        private void Set_aoutsyoti(int tno, int tno2, int mode)
        {
            // Returns without writing the database either, so the target ROI is left completely
            // untouched.
            if (SingletonModel.Instance.SocketConnected == false) return;
            string r;
            int results_blockdat = 0;

            // Each step reads the source value, writes it to the target in the database, and then
            // sends it, so an exception leaves the database one step ahead of the reader.
            results_blockdat = DatabeseClass.GetROISET(tno);
            DatabeseClass.SetROISET(tno2, results_blockdat);
            try
            {
                r = ReaderClass.Commandsend("ROI" + tno2.ToString() + "SET=" + results_blockdat.ToString(), ReaderClass.TimeOut, "", "");
                Console.WriteLine("2023.03.08:ROISET:" + r);

                string ss = DatabeseClass.SetROISIZE(tno2, DatabeseClass.GetROISIZE(tno, 1), 1);
                ss = DatabeseClass.SetROISIZE(tno2, DatabeseClass.GetROISIZE(tno, 2), 2);
                ss = DatabeseClass.SetROISIZE(tno2, DatabeseClass.GetROISIZE(tno, 3), 3);
                ss = DatabeseClass.SetROISIZE(tno2, DatabeseClass.GetROISIZE(tno, 4), 4);
                r = ReaderClass.Commandsend("ROI" + tno2.ToString() + "SIZE=" + ss, ReaderClass.TimeOut, "", "");
                Console.WriteLine("2023.03.08:ROISIZE:" + r);

                results_blockdat = DatabeseClass.GetROITOUT(tno);
                DatabeseClass.SetROITOUT(tno2, results_blockdat);
                r = ReaderClass.Commandsend("ROI" + tno2.ToString() + "TOUT=" + results_blockdat.ToString(), ReaderClass.TimeOut, "", "");
                Console.WriteLine("2023.03.08:ROITOUT:" + r);

                results_blockdat = DatabeseClass.GetROCMODE(tno);
                DatabeseClass.SetROCMODE(tno2, results_blockdat);
                r = ReaderClass.Commandsend("ROC" + tno2.ToString() + "MODE=" + results_blockdat.ToString(), ReaderClass.TimeOut, "", "");
                Console.WriteLine("2023.08.08:ROCMODE:" + r);

                results_blockdat = DatabeseClass.GetROIBINTYPE(tno);
                DatabeseClass.SetROIBINTYPE(tno2, results_blockdat);
                r = ReaderClass.Commandsend("ROI" + tno2.ToString() + "BINTYPE=" + results_blockdat.ToString(), ReaderClass.TimeOut, "", "");
                Console.WriteLine("2023.03.08:ROIBINTYPE:" + r);

                // The first Set call's return value is discarded, and the string from the second
                // call is sent as the pair.
                results_blockdat = DatabeseClass.GetROIBINMINMAX(tno, 1);
                DatabeseClass.SetROIBINMINMAX(tno2, results_blockdat, 1);
                results_blockdat = DatabeseClass.GetROIBINMINMAX(tno, 2);
                ss = DatabeseClass.SetROIBINMINMAX(tno2, results_blockdat, 2);
                r = ReaderClass.Commandsend("ROI" + tno2.ToString() + "BINMINMAX=" + ss, ReaderClass.TimeOut, "", "");
                Console.WriteLine("2023.03.08:ROIBINMINMAX:" + r);

                results_blockdat = DatabeseClass.GetROIBINBLOCK(tno);
                DatabeseClass.SetROIBINBLOCK(tno2, results_blockdat);
                r = ReaderClass.Commandsend("ROI" + tno2.ToString() + "BINBLOCK=" + results_blockdat.ToString(), ReaderClass.TimeOut, "", "");
                Console.WriteLine("2023.03.08:ROIBINBLOCK:" + r);

                // Mode 0 copies the RPA group, mode 1 the ROC group, and mode 2 takes the RPM
                // values from the on-screen controls. Any other value copies the RSY group.
                if (mode == 0)
                {
                    results_blockdat = DatabeseClass.GetROIBLUR(tno);
                    DatabeseClass.SetROIBLUR(tno2, results_blockdat);
                    r = ReaderClass.Commandsend("ROI" + tno2.ToString() + "BLUR=" + results_blockdat.ToString(), ReaderClass.TimeOut, "", "");
                    Console.WriteLine("2023.03.08:ROIBLUR:" + r);

                    results_blockdat = DatabeseClass.GetRPAMODE(tno);
                    DatabeseClass.SetRPAMODE(tno2, results_blockdat);
                    r = ReaderClass.Commandsend("RPA" + tno2.ToString() + "MODE=" + results_blockdat.ToString(), ReaderClass.TimeOut, "", "");
                    Console.WriteLine("2023.03.08:RPAMODE:" + r);

                    results_blockdat = DatabeseClass.GetRPABLOB(tno);
                    DatabeseClass.SetRPABLOB(tno2, results_blockdat);
                    r = ReaderClass.Commandsend("RPA" + tno2.ToString() + "BLOB=" + results_blockdat.ToString(), ReaderClass.TimeOut, "", "");
                    Console.WriteLine("2023.03.08:RPABLOB:" + r);

                    ss = DatabeseClass.SetRPAAREA(tno2, DatabeseClass.GetRPAAREA(tno, 1), 1);
                    ss = DatabeseClass.SetRPAAREA(tno2, DatabeseClass.GetRPAAREA(tno, 2), 2);
                    ss = DatabeseClass.SetRPAAREA(tno2, DatabeseClass.GetRPAAREA(tno, 3), 3);
                    r = ReaderClass.Commandsend("RPA" + tno2.ToString() + "AREA=" + ss, ReaderClass.TimeOut, "", "");
                    Console.WriteLine("2023.03.08:RPAAREA:" + r);

                    ss = DatabeseClass.SetRPAWIDTH(tno2, DatabeseClass.GetRPAWIDTH(tno, 1), 1);
                    ss = DatabeseClass.SetRPAWIDTH(tno2, DatabeseClass.GetRPAWIDTH(tno, 2), 2);
                    ss = DatabeseClass.SetRPAWIDTH(tno2, DatabeseClass.GetRPAWIDTH(tno, 3), 3);
                    r = ReaderClass.Commandsend("RPA" + tno2.ToString() + "WIDTH=" + ss, ReaderClass.TimeOut, "", "");
                    Console.WriteLine("2023.03.08:RPAWIDTH:" + r);

                    ss = DatabeseClass.SetRPAHEIGHT(tno2, DatabeseClass.GetRPAHEIGHT(tno, 1), 1);
                    ss = DatabeseClass.SetRPAHEIGHT(tno2, DatabeseClass.GetRPAHEIGHT(tno, 2), 2);
                    ss = DatabeseClass.SetRPAHEIGHT(tno2, DatabeseClass.GetRPAHEIGHT(tno, 3), 3);
                    r = ReaderClass.Commandsend("RPA" + tno2.ToString() + "HEIGHT=" + ss, ReaderClass.TimeOut, "", "");
                    Console.WriteLine("2023.03.08:RPAHEIGHT:" + r);

                    results_blockdat = DatabeseClass.GetRPAFAILRETRY(tno);
                    DatabeseClass.SetRPAFAILRETRY(tno2, results_blockdat);
                    r = ReaderClass.Commandsend("RPA" + tno2.ToString() + "FAILRETRY=" + results_blockdat.ToString(), ReaderClass.TimeOut, "", "");
                    Console.WriteLine("2023.03.08:RPAFAILRETRY:" + r);
                }
                else if (mode == 1)
                {
                    // The stored font is replaced whenever it differs from the comboBox6
                    // selection, so in effect the selection is always used.
                    results_blockdat = DatabeseClass.GetROCFONT(tno);
                    int wk = comboBox6.SelectedIndex;
                    if (results_blockdat != wk)
                    {
                        results_blockdat = wk;
                    }
                    DatabeseClass.SetROCFONT(tno2, results_blockdat);
                    // The zero-based combo index is stored as-is but sent plus one, so index 0
                    // goes out as FONT=1.
                    r = ReaderClass.Commandsend("ROC" + tno2.ToString() + "FONT=" + (results_blockdat + 1).ToString(), ReaderClass.TimeOut, "", "");
                    Console.WriteLine("2023.03.08:ROCFONT:" + r);

                    string w = "";
                    w = DatabeseClass.GetROCREXP(tno);
                    DatabeseClass.SetROCREXP(tno2, w);
                    r = ReaderClass.Commandsend("ROC" + tno2.ToString() + "REXP=" + w, ReaderClass.TimeOut, "", "");
                    Console.WriteLine("2023.03.08:ROCREXP:" + r);

                    w = DatabeseClass.GetROCSCORE(tno);
                    DatabeseClass.SetROCSCORE(tno2, w);
                    r = ReaderClass.Commandsend("ROC" + tno2.ToString() + "SCORE=" + w, ReaderClass.TimeOut, "", "");
                    Console.WriteLine("2023.03.08:ROCSCORE:" + r);

                    results_blockdat = DatabeseClass.GetROCANGLE(tno);
                    DatabeseClass.SetROCANGLE(tno2, results_blockdat);
                    r = ReaderClass.Commandsend("ROC" + tno2.ToString() + "ANGLE=" + results_blockdat.ToString(), ReaderClass.TimeOut, "", "");
                    Console.WriteLine("2023.03.08:ROCANGLE:" + r);

                    results_blockdat = DatabeseClass.GetROCEDIT(tno, 1);
                    DatabeseClass.SetROCEDIT(tno2, results_blockdat, 1);
                    results_blockdat = DatabeseClass.GetROCEDIT(tno, 2);
                    ss = DatabeseClass.SetROCEDIT(tno2, results_blockdat, 2);
                    r = ReaderClass.Commandsend("ROC" + tno2.ToString() + "EDIT=" + ss, ReaderClass.TimeOut, "", "");
                    Console.WriteLine("2023.03.08:ROCEDIT:" + r);
                }
                else if (mode == 2)
                {
                    // In this branch each command is sent with a fixed 5000 timeout before the
                    // database write, so a failed send leaves that item unchanged in the database.
                    r = ReaderClass.Commandsend("RPM" + tno2.ToString() + "MODELNO=" + numericUpDown45.Value.ToString(), 5000, "", "");
                    Console.WriteLine("2023.11.06:RPMMODELNO:" + r);
                    DatabeseClass.SetRPMMODELNO(tno2, (int)numericUpDown45.Value);

                    r = ReaderClass.Commandsend("RPM" + tno2.ToString() + "PATTERN=" + numericUpDown39.Value.ToString(), 5000, "", "");
                    Console.WriteLine("2023.10.26:RPM0PATTERN:" + r);
                    DatabeseClass.SetRPMPATTERN(tno2, (int)numericUpDown39.Value);

                    r = ReaderClass.Commandsend("RPM" + tno2.ToString() + "SCORE=" + numericUpDown42.Value.ToString(), 5000, "", "");
                    Console.WriteLine("2023.10.26:RPM0SCORE:" + r);
                    DatabeseClass.SetRPMSCORE(tno2, (int)numericUpDown42.Value);

                    // Scale and angle are two-part values: the first part is stored alone, and the
                    // string from storing the second part is what gets sent.
                    DatabeseClass.SetRPMSCALE(tno2, (int)numericUpDown41.Value, 1);
                    ss = DatabeseClass.SetRPMSCALE(tno2, (int)numericUpDown40.Value, 2);
                    r = ReaderClass.Commandsend("RPM" + tno2.ToString() + "SCALE=" + ss, 5000, "", "");
                    Console.WriteLine("2023.10.24:RPM0SCALE:" + r);

                    DatabeseClass.SetRPMANGLE(tno2, (int)numericUpDown44.Value, 1);
                    ss = DatabeseClass.SetRPMANGLE(tno2, (int)numericUpDown43.Value, 2);
                    r = ReaderClass.Commandsend("RPM" + tno2.ToString() + "ANGLE=" + ss, 5000, "", "");
                    Console.WriteLine("2023.10.24:RPM0ANGLE:" + r);

                    r = ReaderClass.Commandsend("ROI" + tno2.ToString() + "TOUT=" + numericUpDown38.Value.ToString(), 5000, "", "");
                    Console.WriteLine("2023.10.26:ROI0TOUT:" + r);
                    DatabeseClass.SetROITOUT(tno2, (int)numericUpDown38.Value);

                }
                else
                {
                    // Falls through here for any mode other than 0, 1 or 2.
                    results_blockdat = DatabeseClass.GetRSYMIRROR(tno);
                    DatabeseClass.SetRSYMIRROR(tno2, results_blockdat);
                    r = ReaderClass.Commandsend("RSY" + tno2.ToString() + "MIRROR=" + results_blockdat.ToString(), ReaderClass.TimeOut, "", "");
                    Console.WriteLine("2023.03.08:RSYMIRROR:" + r);

                    results_blockdat = DatabeseClass.GetRSYDPM(tno);
                    DatabeseClass.SetRSYDPM(tno2, results_blockdat);
                    r = ReaderClass.Commandsend("RSY" + tno2.ToString() + "DPM=" + results_blockdat.ToString(), ReaderClass.TimeOut, "", "");
                    Console.WriteLine("2023.03.08:RSYDPM:" + r);
                }
            }
            catch (CommandSendException ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Saves the ROI chosen in numericUpDown27 into the table chosen in numericUpDown28 and
        /// copies the unit's settings into that ROI. It then asks the reader to write its settings
        /// and refreshes the main view. The controls are disabled while this runs, and the finally
        /// block turns them back on.
        /// </summary>
        private void button_save_3m_Click(object sender, EventArgs e)
        {
            // Returns before any control is disabled, so nothing needs restoring.
            if (comboBox1.SelectedIndex < 0) { return; }
            int UnitNo = SingletonModel.Instance.umuno;
            tabControl1.Enabled = false;
            button_save_3m.Enabled = false;

            // The table's current ROI list comes back as text such as "1,3"; each number marks
            // index number-1 in flag_state.
            string sss = DatabeseClass.GetTBLROINO((int)numericUpDown28.Value);
            System.Console.WriteLine("2023.03.09:s_BTN:" + sss);
            string[] warr = sss.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            System.Console.WriteLine("2023.03.09:arr.Count=" + warr.Count().ToString());
            // All flags start true (not in the table), and only the numbers marked below become
            // false.
            for (int i = 0; i < MAX_ROI; i++)
            {
                flag_state[i] = true;
            }

            // When radioButton20 is checked, the table's existing ROIs are kept and the chosen ROI
            // is added; otherwise the table will hold the chosen ROI alone. For example, an
            // existing "1,3" merged with ROI 2 produces "1,2,3".
            if (radioButton20.Checked == true)
            {
                for (int i = 0; i < warr.Count(); i++)
                {
                    System.Console.WriteLine("2023.03.09(1):arr[i]=" + warr[i]);
                    int p = int.Parse(warr[i]);
                    flag_state[p - 1] = false;
                }
                // A chosen ROI that is already in the list needs confirmation, and Cancel restores
                // the controls and leaves everything unsent.
                if (flag_state[(int)numericUpDown27.Value - 1] == false)
                {
                    if (MessageBox.Show(Properties.Resources.msg_0_4 + sss + Properties.Resources.msg_0_5, Properties.Resources.msg_confirm, MessageBoxButtons.OKCancel) != DialogResult.OK)
                    {
                        tabControl1.Enabled = true;
                        button_save_3m.Enabled = true;
                        return;
                    }
                }
                else
                {
                    flag_state[(int)numericUpDown27.Value - 1] = false;
                }
            }
            else
            {
                flag_state[(int)numericUpDown27.Value - 1] = false;
            }
            // DoEvents lets the popup paint before the blocking command sequence starts.
            _main.popMessage(Properties.Resources.msg_processing, true, 10);
            Application.DoEvents();
            try
            {
                // Table 0 is the settings source for the table copy. After that, ROI settings are
                // copied from the current unit number into the chosen ROI in mode 0.
                Set_aouttbl(0, (int)numericUpDown28.Value, (int)numericUpDown27.Value, 0, check_ROI1.Checked);
                Set_aoutsyoti(UnitNo, (int)numericUpDown27.Value, 0);
                // WSETS runs only after both copies have succeeded, and its reply is logged to the
                // database.
                string rr = ReaderClass.Commandsend("WSETS", ReaderClass.TimeOut, "WRITE OK", "");
                DatabeseClass.WriteMSG("設定保存:" + rr, 0);
                if (_main != null)
                {
                    _main.Settings_Data(0);
                }
            }
            catch (CommandSendException ex)
            {
                // A failed command marks the connection offline; the return still runs the finally
                // block below.
                Utils.ConsoleLog("設定保存失敗");
                EventProxy.CallSetOfflineEvent(true, 0);
                return;
            }
            finally
            {
                // Runs on success, on a failure and on the early return alike: it closes the popup
                // if one is open, re-enables the controls, and calls RemovePeekMessage.
                if (SingletonModel.Instance._poptext != null)
                {
                    _main.popMessageclose();
                }
                System.Windows.Forms.Application.DoEvents();

                button_save_3m.Enabled = true;
                tabControl1.Enabled = true;
                PlatformInvoke.RemovePeekMessage();
            }
        }

        /// <summary>
        /// Works like the 3m save, but with numericUpDown23 as the table, numericUpDown22 as the
        /// ROI, check_ROI2 for ROI 1, and ROI mode 1. It has no comboBox1 guard and no merge
        /// choice.
        /// </summary>
        private void button_save_4m_Click(object sender, EventArgs e)
        {
            int UnitNo = SingletonModel.Instance.umuno;
            tabControl1.Enabled = false;
            button_save_4m.Enabled = false;

            string dp = DatabeseClass.GetTBLROINO((int)numericUpDown23.Value);
            System.Console.WriteLine("2023.03.09:s_BTN:" + dp);
            string[] warr = dp.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            System.Console.WriteLine("2023.03.09:arr.Count=" + warr.Count().ToString());
            for (int i = 0; i < MAX_ROI; i++)
            {
                flag_state[i] = true;
            }

            // The existing ROIs are always kept, so the chosen ROI is added to them.
            for (int i = 0; i < warr.Count(); i++)
            {
                System.Console.WriteLine("2023.11.29:arr[i]=" + warr[i]);
                int p = int.Parse(warr[i]);
                flag_state[p - 1] = false;
            }
            if (flag_state[(int)numericUpDown22.Value - 1] == false)
            {
                if (MessageBox.Show(Properties.Resources.msg_0_4 + dp + Properties.Resources.msg_0_5, Properties.Resources.msg_confirm, MessageBoxButtons.OKCancel) != DialogResult.OK)
                {
                    tabControl1.Enabled = true;
                    button_save_4m.Enabled = true;
                    return;
                }
            }
            else
            {
                flag_state[(int)numericUpDown22.Value - 1] = false;
            }
           
            _main.popMessage(Properties.Resources.msg_processing, true, 10);
            Application.DoEvents();
            try
            {
                // Mode 1 copies the ROC group, including the font taken from comboBox6.
                Set_aouttbl(0, (int)numericUpDown23.Value, (int)numericUpDown22.Value, 0, check_ROI2.Checked);
                Set_aoutsyoti(UnitNo, (int)numericUpDown22.Value, 1);
                string rr = ReaderClass.Commandsend("WSETS", ReaderClass.TimeOut, "WRITE OK", "");
                DatabeseClass.WriteMSG("設定保存:" + rr, 0);
                if (_main != null)
                {
                    _main.Settings_Data(0);
                }
            }
            catch (CommandSendException ex)
            {
                Utils.ConsoleLog("設定保存失敗");
                EventProxy.CallSetOfflineEvent(true, 0);
                return;
            }
            finally
            {
                if (SingletonModel.Instance._poptext != null)
                {
                    _main.popMessageclose();
                }
                System.Windows.Forms.Application.DoEvents();
                button_save_4m.Enabled = true;
                tabControl1.Enabled = true;
                PlatformInvoke.RemovePeekMessage();
            }
        }



        /// <summary>
        /// If the field is left with its text cleared, the current Value is shown again. The sender
        /// is cast, so this handler can serve any NumericUpDown.
        /// </summary>
        private void numericUpDown1_Leave(object sender, EventArgs e)
        {
            if (((System.Windows.Forms.NumericUpDown)sender).Text == "")
            {
                ((System.Windows.Forms.NumericUpDown)sender).Text = ((System.Windows.Forms.NumericUpDown)sender).Value.ToString();
            }
        }

        /// <summary>
        /// Opens one simulation window next to the help icon; while is_window_simulation_displayed
        /// is true, further hovers do nothing.
        /// </summary>
        private void Help_sime1_MouseEnter(object sender, EventArgs e)
        {
            if (is_window_simulation_displayed == true)
            {
                return;
            }
            window_simulation = new Window_Simulation();
            Point mousePos = Cursor.Position;
            // The anchor is Help_roi_m's location converted to screen coordinates, shifted right
            // by Help_sime1's width plus 300 and down by its height less a fifth of the window's
            // height.
            Point pos = this.PointToScreen(Help_roi_m.Location);
            window_simulation.Left = pos.X + Help_sime1.Width + 300;
            window_simulation.Top = pos.Y + Help_sime1.Height - (window_simulation.Height / 5);
            // Manual start position makes Show keep the Left and Top set above.
            window_simulation.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            window_simulation.Show();
            is_window_simulation_displayed = true;
        }

    }
}
