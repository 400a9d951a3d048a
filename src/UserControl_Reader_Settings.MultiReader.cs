/*
 * Handles the reader settings control's events for shading file upload, multi-reader fields,
 * communication modes and two five-step selection chains, passing each change to static setters on
 * DatabeseClass. The shading button looks for two image files under the common application data
 * folder and uploads them in order through DatabeseClass.FTP_Set. The MLT handlers turn radio
 * buttons into 0 or 1, the number box into an int and the nine member checkboxes into a comma
 * list. ctrlCommunicationExclusionCheck keeps the PLC, CCL and EtherNetIP modes exclusive by
 * zeroing the other modes, sending commands through ReaderClass and toggling controls. The PMPASS
 * and PMFAIL handlers keep each chain filled from the front and report the last filled position.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace AlvaTro
{
    public partial class UserControl_Reader_Settings : UserControl
    {
        /// <summary>
        /// Uploads img_low.jpg and then img_high.jpg. The high image is checked and sent only after
        /// the low upload returns true. A missing file shows msg_23_2 and returns at once, while a
        /// false FTP_Set result shows msg_23_9 and falls through to the final log line.
        /// </summary>
        private void Button_shading_rsend_Click(object sender, EventArgs e)
        {
            // 2023.04.04:シェーディング転送機能追加

            string tmpPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\AlvaTro";
            Console.WriteLine("2023.04.04:保存場所：" + tmpPath);

            // The remote name uses a forward slash and a shading prefix, while the local path on
            // the next line uses a backslash. The two are built separately and must keep matching
            // file names.
            string filename = "shading" + @"/" + "img_low.jpg";
            string strFileName = tmpPath + @"\" + "img_low.jpg";

            // Nothing has been sent yet when this return is taken, so a missing low image stops
            // the whole transfer.
            if (!File.Exists(strFileName))
            {
                MessageBox.Show(Properties.Resources.msg_23_2, Properties.Resources.msg_confirm, MessageBoxButtons.OK);
                return;
            }
            // FTP_Set takes the local path first and the remote name second. A false result means
            // the high image is never tried.
            if (!DatabeseClass.FTP_Set(strFileName, filename))
                MessageBox.Show(Properties.Resources.msg_23_9, Properties.Resources.msg_confirm, MessageBoxButtons.OK);
            else
            {
                // Both variables are reused for the second image, so any code added after this
                // block sees the high names, not the low ones.
                filename = "shading" + @"/" + "img_high.jpg";
                strFileName = tmpPath + @"\" + "img_high.jpg";

                // If this return is taken, the low image has already been uploaded and is not
                // undone, and the final log line is skipped.
                if (!File.Exists(strFileName))
                {
                    MessageBox.Show(Properties.Resources.msg_23_2, Properties.Resources.msg_confirm, MessageBoxButtons.OK);
                    return;
                }
                if (!DatabeseClass.FTP_Set(strFileName, filename))
                    MessageBox.Show(Properties.Resources.msg_23_9, Properties.Resources.msg_confirm, MessageBoxButtons.OK);
            }
            // Reached after both uploads and after a failed upload, but not after either
            // missing-file return.
            Console.WriteLine("2023.04.04:FTP_Set：");
        }

        /// <summary>
        /// Fires when radio1MLTMODE becomes checked and also when another button in its group
        /// clears it, so the stored value follows its state: checked sends 0, anything else sends
        /// 1.
        /// </summary>
        private void radio1MLTMODE_CheckedChanged(object sender, EventArgs e)
        {
            if (radio1MLTMODE.Checked == true)
            {
                DatabeseClass.SetMLTMODE(0);
            }
            else
            {
                DatabeseClass.SetMLTMODE(1);
            }
        }

        private void numericMLTID_ValueChanged(object sender, EventArgs e)
        {
            // NumericUpDown.Value is a decimal, so the cast drops any fraction. The value is
            // already held within the box's Minimum and Maximum.
            DatabeseClass.SetMLTID((int)numericMLTID.Value);
        }

        private void textMLTGROUP_TextChanged(object sender, EventArgs e)
        {
            // Each edit passes the full current text, including an empty string while the box is
            // being cleared.
            DatabeseClass.SetMLTGROUP(textMLTGROUP.Text);
        }

        /// <summary>
        /// Uses the same mapping as radio1MLTMODE_CheckedChanged (checked gives 0, unchecked gives
        /// 1), here for the CTRL setting.
        /// </summary>
        private void radio1MLTCTRL_CheckedChanged(object sender, EventArgs e)
        {
            if (radio1MLTCTRL.Checked == true)
            {
                DatabeseClass.SetMLTCTRL(0);
            }
            else
            {
                DatabeseClass.SetMLTCTRL(1);
            }
        }

        /// <summary>
        /// Keeps at least one of the nine member checkboxes ticked and sends the ticked numbers as
        /// a comma list in ascending order.
        /// </summary>
        private void check1MLTMEMBER_CheckedChanged(object sender, EventArgs e)
        {
            // This first pass only tests whether any box is ticked. The list is built in a second
            // pass, so a state with nothing ticked never reaches SetMLTMEMBER.
            bool boolCheked = false;

            if (check1MLTMEMBER.Checked) { boolCheked = true; }
            if (check2MLTMEMBER.Checked) { boolCheked = true; }
            if (check3MLTMEMBER.Checked) { boolCheked = true; }
            if (check4MLTMEMBER.Checked) { boolCheked = true; }
            if (check5MLTMEMBER.Checked) { boolCheked = true; }
            if (check6MLTMEMBER.Checked) { boolCheked = true; }
            if (check7MLTMEMBER.Checked) { boolCheked = true; }
            if (check8MLTMEMBER.Checked) { boolCheked = true; }
            if (check9MLTMEMBER.Checked) { boolCheked = true; }
            // When the last ticked box is cleared, the sender is re-ticked and this call sends
            // nothing. Setting Checked raises CheckedChanged for that box again, so if this method
            // also handles that box, the repeat call sends its single number.
            if (!boolCheked)
            {
                ((CheckBox)sender).Checked = true;
                return;
            }

            // A comma is added only once the string is non-empty, so the list never starts with a
            // comma. For example, boxes 2, 5 and 9 ticked give "2,5,9".
            string strSendStr = "";
            if (check1MLTMEMBER.Checked) { strSendStr += "1"; }
            if (check2MLTMEMBER.Checked) { if (strSendStr != "") { strSendStr += ","; } strSendStr += "2"; }
            if (check3MLTMEMBER.Checked) { if (strSendStr != "") { strSendStr += ","; } strSendStr += "3"; }
            if (check4MLTMEMBER.Checked) { if (strSendStr != "") { strSendStr += ","; } strSendStr += "4"; }
            if (check5MLTMEMBER.Checked) { if (strSendStr != "") { strSendStr += ","; } strSendStr += "5"; }
            if (check6MLTMEMBER.Checked) { if (strSendStr != "") { strSendStr += ","; } strSendStr += "6"; }
            if (check7MLTMEMBER.Checked) { if (strSendStr != "") { strSendStr += ","; } strSendStr += "7"; }
            if (check8MLTMEMBER.Checked) { if (strSendStr != "") { strSendStr += ","; } strSendStr += "8"; }
            if (check9MLTMEMBER.Checked) { if (strSendStr != "") { strSendStr += ","; } strSendStr += "9"; }

            // Never receives an empty string, because the early return above covers the case where
            // nothing is ticked.
            DatabeseClass.SetMLTMEMBER(strSendStr);
        }

        /// <summary>
        /// Keeps the PLC, CCL and EtherNetIP modes mutually exclusive. A nonzero value for one mode
        /// first zeroes the others, both through DatabeseClass and through ReaderClass.Commandsend
        /// with 1500 as its second argument, and disables their controls; only then is the chosen
        /// mode stored. A zero value stores 0 and re-enables the other modes' controls. Any other
        /// mode string is ignored.
        /// </summary>
        private void ctrlCommunicationExclusionCheck(string mode, int value)
        {
            // Read once per call. It decides whether the EtherNetIP setting is zeroed and sent in
            // the PLC and CCL branches.
            bool Ether = SingletonModel.Instance.EtherNetIP;

            switch (mode)
            {
                case "PLC":
                    if (value != 0)
                    {
                        // CCL is cleared in three places: the stored value, the reader command and
                        // the _sw_cclmode display through Button_Change(false). Its control is
                        // then locked below.
                        DatabeseClass.SetCCLMODE(0);
                        ReaderClass.Commandsend("CCLMODE=0", 1500);
                        _sw_cclmode.Button_Change(false);
                        // This switch is disabled whether or not Ether is true; only zeroing and
                        // sending its value depend on Ether.
                        SW_EtherNetIPMode.Enabled = false;
                        if (Ether)
                        {
                            DatabeseClass.SetEtherNetIPMODE(0);
                            ReaderClass.Commandsend("IEMODE=0", 1500);
                            _sw_etherNetIPMode.Button_Change(false);
                        }
                        SW_cclmode.Enabled = false;
                        // Stored last, so the conflicting modes are already zero when PLC is set.
                        DatabeseClass.SetPLCMODE(value);
                    }
                    else
                    {
                        // Selecting the first entry keeps the combo box in line with the 0 stored
                        // on the next line.
                        PLCMODEcomboBox.SelectedIndex = 0;
                        DatabeseClass.SetPLCMODE(value);
                        // The Enabled checks only skip redundant assignments; the result is the
                        // same as enabling the controls unconditionally.
                        if (!SW_EtherNetIPMode.Enabled)
                        {
                            SW_EtherNetIPMode.Enabled = true;
                        }
                        // While syranexFlg is set, the CC-Link switch is never re-enabled.
                        if (!SW_cclmode.Enabled && !SingletonModel.Instance.syranexFlg)
                        {
                            SW_cclmode.Enabled = true;
                        }
                    }
                    break;
                case "CCL":
                    if (value != 0)
                    {
                        // Follows the same pattern as the PLC branch, but here the PLC combo box
                        // is reset to its first entry and locked, taking the place of the CCL
                        // switch.
                        DatabeseClass.SetPLCMODE(0);
                        ReaderClass.Commandsend("PLCMODE=0", 1500);
                        PLCMODEcomboBox.SelectedIndex = 0;
                        PLCMODEcomboBox.Enabled = false;
                        // Unlike the PLC branch, this branch disables the EtherNetIP switch only
                        // when Ether is true.
                        if (Ether)
                        {
                            DatabeseClass.SetEtherNetIPMODE(0);
                            ReaderClass.Commandsend("IEMODE=0", 1500);
                            _sw_etherNetIPMode.Button_Change(false);
                            SW_EtherNetIPMode.Enabled = false;
                        }
                        DatabeseClass.SetCCLMODE(value);
                    }
                    else
                    {
                        // Turning CCL off re-enables the PLC combo box and the EtherNetIP switch
                        // even when Ether is false.
                        DatabeseClass.SetCCLMODE(value);
                        if (!SW_EtherNetIPMode.Enabled)
                        {
                            SW_EtherNetIPMode.Enabled = true;
                        }
                        if (!PLCMODEcomboBox.Enabled)
                        {
                            PLCMODEcomboBox.Enabled = true;
                        }
                    }
                    break;
                case "EtherNetIP":
                    if (value != 0)
                    {
                        // Enabling EtherNetIP zeroes both CCL and PLC without any Ether check.
                        DatabeseClass.SetCCLMODE(0);
                        ReaderClass.Commandsend("CCLMODE=0", 1500);
                        _sw_cclmode.Button_Change(false);
                        SW_cclmode.Enabled = false;
                        DatabeseClass.SetPLCMODE(0);
                        ReaderClass.Commandsend("PLCMODE=0", 1500);
                        PLCMODEcomboBox.SelectedIndex = 0;
                        PLCMODEcomboBox.Enabled = false;
                        DatabeseClass.SetEtherNetIPMODE(value);
                    }
                    else
                    {
                        // Turning EtherNetIP off unlocks the PLC combo box and, subject to
                        // syranexFlg, the CCL switch.
                        DatabeseClass.SetEtherNetIPMODE(value);
                        // Same syranexFlg rule as in the PLC branch.
                        if (!SW_cclmode.Enabled && !SingletonModel.Instance.syranexFlg)
                        {
                            SW_cclmode.Enabled = true;
                        }
                        if (!PLCMODEcomboBox.Enabled)
                        {
                            PLCMODEcomboBox.Enabled = true;
                        }
                    }
                    break;
                default:
                    break;
            }
        }

        private void numericMLTID_Leave(object sender, EventArgs e)
        {
            // A NumericUpDown can be left with empty text while Value keeps its last number.
            // Writing Value back stops the box showing a blank after focus leaves.
            if (numericMLTID.Text=="") {
                numericMLTID.Text = numericMLTID.Value.ToString();
            }
        }

        /// <summary>
        /// PMPASS boxes 1 to 5 form a chain. Index 0 in one box resets and disables every box after
        /// it, and a nonzero index enables only the next box. Setting a later box's SelectedIndex
        /// to a different value also raises that box's SelectedIndexChanged.
        /// </summary>
        private void ComboBox_PMPASS_1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ComboBox_PMPASS_1.SelectedIndex == 0)
            {
                ComboBox_PMPASS_2.SelectedIndex = 0;
                ComboBox_PMPASS_2.Enabled = false;
                ComboBox_PMPASS_3.SelectedIndex = 0;
                ComboBox_PMPASS_3.Enabled = false;
                ComboBox_PMPASS_4.SelectedIndex = 0;
                ComboBox_PMPASS_4.Enabled = false;
                ComboBox_PMPASS_5.SelectedIndex = 0;
                ComboBox_PMPASS_5.Enabled = false;
            }
            else
            {
                ComboBox_PMPASS_2.Enabled = true;
            }

            // The count is taken after the cascade above, so reset boxes count as empty. Each
            // nonzero box overwrites the count, so the last nonzero position wins; for example,
            // indices 2, 4, 0, 0, 0 give MENBER 2.
            int MENBER = 0;
            if(ComboBox_PMPASS_1.SelectedIndex != 0){ MENBER = 1; }
            if(ComboBox_PMPASS_2.SelectedIndex != 0){ MENBER = 2; }
            if(ComboBox_PMPASS_3.SelectedIndex != 0){ MENBER = 3; }
            if(ComboBox_PMPASS_4.SelectedIndex != 0){ MENBER = 4; }
            if(ComboBox_PMPASS_5.SelectedIndex != 0){ MENBER = 5; }
            // Passes this box's index, its position 1 and the last filled position.
            DatabeseClass.SetPMPASS(ComboBox_PMPASS_1.SelectedIndex, 1, MENBER);
        }

        /// <summary>
        /// The same chain rule from position 2: clearing this box empties boxes 3 to 5, and
        /// choosing an entry unlocks box 3.
        /// </summary>
        private void ComboBox_PMPASS_2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ComboBox_PMPASS_2.SelectedIndex == 0)
            {
                ComboBox_PMPASS_3.SelectedIndex = 0;
                ComboBox_PMPASS_3.Enabled = false;
                ComboBox_PMPASS_4.SelectedIndex = 0;
                ComboBox_PMPASS_4.Enabled = false;
                ComboBox_PMPASS_5.SelectedIndex = 0;
                ComboBox_PMPASS_5.Enabled = false;
            }
            else
            {
                ComboBox_PMPASS_3.Enabled = true;
            }

            // Recounted over all five boxes, not only those after this one, so box 1 still counts.
            int MENBER = 0;
            if(ComboBox_PMPASS_1.SelectedIndex != 0){ MENBER = 1; }
            if(ComboBox_PMPASS_2.SelectedIndex != 0){ MENBER = 2; }
            if(ComboBox_PMPASS_3.SelectedIndex != 0){ MENBER = 3; }
            if(ComboBox_PMPASS_4.SelectedIndex != 0){ MENBER = 4; }
            if(ComboBox_PMPASS_5.SelectedIndex != 0){ MENBER = 5; }
            DatabeseClass.SetPMPASS(ComboBox_PMPASS_2.SelectedIndex, 2, MENBER);
        }

        /// <summary>
        /// Position 3: clearing this box empties boxes 4 and 5, and choosing an entry unlocks box
        /// 4.
        /// </summary>
        private void ComboBox_PMPASS_3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ComboBox_PMPASS_3.SelectedIndex == 0)
            {
                ComboBox_PMPASS_4.SelectedIndex = 0;
                ComboBox_PMPASS_4.Enabled = false;
                ComboBox_PMPASS_5.SelectedIndex = 0;
                ComboBox_PMPASS_5.Enabled = false;
            }
            else
            {
                ComboBox_PMPASS_4.Enabled = true;
            }

            int MENBER = 0;
            if(ComboBox_PMPASS_1.SelectedIndex != 0){ MENBER = 1; }
            if(ComboBox_PMPASS_2.SelectedIndex != 0){ MENBER = 2; }
            if(ComboBox_PMPASS_3.SelectedIndex != 0){ MENBER = 3; }
            if(ComboBox_PMPASS_4.SelectedIndex != 0){ MENBER = 4; }
            if(ComboBox_PMPASS_5.SelectedIndex != 0){ MENBER = 5; }
            DatabeseClass.SetPMPASS(ComboBox_PMPASS_3.SelectedIndex, 3, MENBER);
        }

        /// <summary>
        /// Position 4: only box 5 depends on it.
        /// </summary>
        private void ComboBox_PMPASS_4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ComboBox_PMPASS_4.SelectedIndex == 0)
            {
                ComboBox_PMPASS_5.SelectedIndex = 0;
                ComboBox_PMPASS_5.Enabled = false;
            }
            else
            {
                ComboBox_PMPASS_5.Enabled = true;
            }

            int MENBER = 0;
            if(ComboBox_PMPASS_1.SelectedIndex != 0){ MENBER = 1; }
            if(ComboBox_PMPASS_2.SelectedIndex != 0){ MENBER = 2; }
            if(ComboBox_PMPASS_3.SelectedIndex != 0){ MENBER = 3; }
            if(ComboBox_PMPASS_4.SelectedIndex != 0){ MENBER = 4; }
            if(ComboBox_PMPASS_5.SelectedIndex != 0){ MENBER = 5; }
            DatabeseClass.SetPMPASS(ComboBox_PMPASS_4.SelectedIndex, 4, MENBER);
        }

        /// <summary>
        /// The last PMPASS box has nothing after it, so it only recounts and reports position 5.
        /// </summary>
        private void ComboBox_PMPASS_5_SelectedIndexChanged(object sender, EventArgs e)
        {
            int MENBER = 0;
            if(ComboBox_PMPASS_1.SelectedIndex != 0){ MENBER = 1; }
            if(ComboBox_PMPASS_2.SelectedIndex != 0){ MENBER = 2; }
            if(ComboBox_PMPASS_3.SelectedIndex != 0){ MENBER = 3; }
            if(ComboBox_PMPASS_4.SelectedIndex != 0){ MENBER = 4; }
            if(ComboBox_PMPASS_5.SelectedIndex != 0){ MENBER = 5; }
            DatabeseClass.SetPMPASS(ComboBox_PMPASS_5.SelectedIndex, 5, MENBER);
        }

        /// <summary>
        /// The PMFAIL chain follows the same rules as PMPASS and reports through SetPMFAIL. The two
        /// chains do not touch each other's boxes.
        /// </summary>
        private void ComboBox_PMFAIL_1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ComboBox_PMFAIL_1.SelectedIndex == 0)
            {
                ComboBox_PMFAIL_2.SelectedIndex = 0;
                ComboBox_PMFAIL_2.Enabled = false;
                ComboBox_PMFAIL_3.SelectedIndex = 0;
                ComboBox_PMFAIL_3.Enabled = false;
                ComboBox_PMFAIL_4.SelectedIndex = 0;
                ComboBox_PMFAIL_4.Enabled = false;
                ComboBox_PMFAIL_5.SelectedIndex = 0;
                ComboBox_PMFAIL_5.Enabled = false;
            }
            else
            {
                ComboBox_PMFAIL_2.Enabled = true;
            }

            // As with PMPASS, the count is taken after the reset; for example, indices 1, 3, 2, 0,
            // 0 give MENBER 3.
            int MENBER = 0;
            if(ComboBox_PMFAIL_1.SelectedIndex != 0){ MENBER = 1; }
            if(ComboBox_PMFAIL_2.SelectedIndex != 0){ MENBER = 2; }
            if(ComboBox_PMFAIL_3.SelectedIndex != 0){ MENBER = 3; }
            if(ComboBox_PMFAIL_4.SelectedIndex != 0){ MENBER = 4; }
            if(ComboBox_PMFAIL_5.SelectedIndex != 0){ MENBER = 5; }
            DatabeseClass.SetPMFAIL(ComboBox_PMFAIL_1.SelectedIndex, 1, MENBER);
        }

        /// <summary>
        /// Position 2 of the PMFAIL chain: clearing this box empties boxes 3 to 5, and choosing an
        /// entry unlocks box 3.
        /// </summary>
        private void ComboBox_PMFAIL_2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ComboBox_PMFAIL_2.SelectedIndex == 0)
            {
                ComboBox_PMFAIL_3.SelectedIndex = 0;
                ComboBox_PMFAIL_3.Enabled = false;
                ComboBox_PMFAIL_4.SelectedIndex = 0;
                ComboBox_PMFAIL_4.Enabled = false;
                ComboBox_PMFAIL_5.SelectedIndex = 0;
                ComboBox_PMFAIL_5.Enabled = false;
            }
            else
            {
                ComboBox_PMFAIL_3.Enabled = true;
            }

            int MENBER = 0;
            if(ComboBox_PMFAIL_1.SelectedIndex != 0){ MENBER = 1; }
            if(ComboBox_PMFAIL_2.SelectedIndex != 0){ MENBER = 2; }
            if(ComboBox_PMFAIL_3.SelectedIndex != 0){ MENBER = 3; }
            if(ComboBox_PMFAIL_4.SelectedIndex != 0){ MENBER = 4; }
            if(ComboBox_PMFAIL_5.SelectedIndex != 0){ MENBER = 5; }
            DatabeseClass.SetPMFAIL(ComboBox_PMFAIL_2.SelectedIndex, 2, MENBER);
        }

        /// <summary>
        /// Position 3 of the PMFAIL chain: clearing this box empties boxes 4 and 5, and choosing an
        /// entry unlocks box 4.
        /// </summary>
        private void ComboBox_PMFAIL_3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ComboBox_PMFAIL_3.SelectedIndex == 0)
            {
                ComboBox_PMFAIL_4.SelectedIndex = 0;
                ComboBox_PMFAIL_4.Enabled = false;
                ComboBox_PMFAIL_5.SelectedIndex = 0;
                ComboBox_PMFAIL_5.Enabled = false;
            }
            else
            {
                ComboBox_PMFAIL_4.Enabled = true;
            }

            int MENBER = 0;
            if(ComboBox_PMFAIL_1.SelectedIndex != 0){ MENBER = 1; }
            if(ComboBox_PMFAIL_2.SelectedIndex != 0){ MENBER = 2; }
            if(ComboBox_PMFAIL_3.SelectedIndex != 0){ MENBER = 3; }
            if(ComboBox_PMFAIL_4.SelectedIndex != 0){ MENBER = 4; }
            if(ComboBox_PMFAIL_5.SelectedIndex != 0){ MENBER = 5; }
            DatabeseClass.SetPMFAIL(ComboBox_PMFAIL_3.SelectedIndex, 3, MENBER);
        }

        /// <summary>
        /// Position 4 of the PMFAIL chain: only box 5 depends on it.
        /// </summary>
        private void ComboBox_PMFAIL_4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ComboBox_PMFAIL_4.SelectedIndex == 0)
            {
                ComboBox_PMFAIL_5.SelectedIndex = 0;
                ComboBox_PMFAIL_5.Enabled = false;
            }
            else
            {
                ComboBox_PMFAIL_5.Enabled = true;
            }

            int MENBER = 0;
            if(ComboBox_PMFAIL_1.SelectedIndex != 0){ MENBER = 1; }
            if(ComboBox_PMFAIL_2.SelectedIndex != 0){ MENBER = 2; }
            if(ComboBox_PMFAIL_3.SelectedIndex != 0){ MENBER = 3; }
            if(ComboBox_PMFAIL_4.SelectedIndex != 0){ MENBER = 4; }
            if(ComboBox_PMFAIL_5.SelectedIndex != 0){ MENBER = 5; }
            DatabeseClass.SetPMFAIL(ComboBox_PMFAIL_4.SelectedIndex, 4, MENBER);
        }

        /// <summary>
        /// The last PMFAIL box only recounts and reports position 5.
        /// </summary>
        private void ComboBox_PMFAIL_5_SelectedIndexChanged(object sender, EventArgs e)
        {
            int MENBER = 0;
            if(ComboBox_PMFAIL_1.SelectedIndex != 0){ MENBER = 1; }
            if(ComboBox_PMFAIL_2.SelectedIndex != 0){ MENBER = 2; }
            if(ComboBox_PMFAIL_3.SelectedIndex != 0){ MENBER = 3; }
            if(ComboBox_PMFAIL_4.SelectedIndex != 0){ MENBER = 4; }
            if(ComboBox_PMFAIL_5.SelectedIndex != 0){ MENBER = 5; }
            DatabeseClass.SetPMFAIL(ComboBox_PMFAIL_5.SelectedIndex, 5, MENBER);
        }

        /// <summary>
        /// When called with disposing true, releases the components container and then lets the
        /// base class release the control. The null check covers a control whose container was
        /// never created.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
