/*
 * Event handlers for a reader-settings user control, covering four chained groups of combo boxes
 * plus zoom, shading and image-download actions. The groups are SONCMD boxes 6–8, SOFFCMD boxes
 * 1–8, POAPASS boxes 1–5 and POAFAIL boxes 1–5. In each group, index 0 in a box resets and
 * disables every later box, and any other choice enables only the next box. Each handler then
 * finds the highest-numbered box in its group with a non-zero index and passes the changed box's
 * index, its position and that number to a DatabeseClass setter. The zoom helpers exchange FCSMAG
 * text commands through ReaderClass.Commandsend. The shading button switches the reader's image
 * selection to 2, captures, restores the stored selection, runs a preprocessing dialog and can
 * turn on shading correction.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using static AlvaTro.DatabeseClass;

using System.Text.RegularExpressions;
using AlvaTro.Properties;
using Microsoft.Win32;

namespace AlvaTro
{
    public partial class UserControl_Reader_Settings : UserControl
    {
        /// <summary>
        /// 点灯動作の6番目の設定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SONCMDcomboBox6_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is treated as an empty step, so every box after an empty one is forced back
            // to 0 and locked. A gap such as box 6 empty with box 7 set therefore cannot be left
            // through this UI.
            if (SONCMDcomboBox6.SelectedIndex == 0)
            {
                // Each follower's index is reset before it is disabled. If box 7's own
                // SelectedIndexChanged handler is attached, this assignment raises it whenever the
                // index really changes. That nested handler runs its cascade and its store call
                // before control returns here.
                SONCMDcomboBox7.SelectedIndex = 0;
                SONCMDcomboBox7.Enabled = false;
                SONCMDcomboBox8.SelectedIndex = 0;
                SONCMDcomboBox8.Enabled = false;
            }
            else
            {
                // Only the immediate follower is unlocked; box 8 stays disabled until box 7
                // receives a non-zero choice of its own.
                SONCMDcomboBox7.Enabled = true;
            }
            // num ends as the position of the last box with a non-zero index, because later checks
            // overwrite earlier ones. For example, with boxes 1–4 set, 5 and 6 at 0 and 7, 8 at 0,
            // num is 4. When the chain rule keeps the set boxes contiguous from box 1, num also
            // equals their count.
            int num = 0;
            if (SONCMDcomboBox1.SelectedIndex != 0) { num = 1; }
            if (SONCMDcomboBox2.SelectedIndex != 0) { num = 2; }
            if (SONCMDcomboBox3.SelectedIndex != 0) { num = 3; }
            if (SONCMDcomboBox4.SelectedIndex != 0) { num = 4; }
            if (SONCMDcomboBox5.SelectedIndex != 0) { num = 5; }
            if (SONCMDcomboBox6.SelectedIndex != 0) { num = 6; }
            if (SONCMDcomboBox7.SelectedIndex != 0) { num = 7; }
            if (SONCMDcomboBox8.SelectedIndex != 0) { num = 8; }
            // num is computed after the resets above, so it already reflects the cleared
            // followers. Choosing index 0 here with boxes 1–5 set sends (0, 6, 5).
            DatabeseClass.SetSONCMD(SONCMDcomboBox6.SelectedIndex, 6, num);
        }
        /// <summary>
        /// 点灯動作の7番目の設定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SONCMDcomboBox7_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Box 7 has a single follower, so only box 8 is cleared and locked or unlocked.
            if (SONCMDcomboBox7.SelectedIndex == 0)
            {
                SONCMDcomboBox8.SelectedIndex = 0;
                SONCMDcomboBox8.Enabled = false;
            }
            else
            {
                SONCMDcomboBox8.Enabled = true;
            }
            // Example: boxes 1–7 all non-zero and box 8 at 0 gives num = 7; setting box 7 to 0
            // first clears box 8, so num drops to 6.
            int num = 0;
            if (SONCMDcomboBox1.SelectedIndex != 0) { num = 1; }
            if (SONCMDcomboBox2.SelectedIndex != 0) { num = 2; }
            if (SONCMDcomboBox3.SelectedIndex != 0) { num = 3; }
            if (SONCMDcomboBox4.SelectedIndex != 0) { num = 4; }
            if (SONCMDcomboBox5.SelectedIndex != 0) { num = 5; }
            if (SONCMDcomboBox6.SelectedIndex != 0) { num = 6; }
            if (SONCMDcomboBox7.SelectedIndex != 0) { num = 7; }
            if (SONCMDcomboBox8.SelectedIndex != 0) { num = 8; }
            // The position argument is the fixed constant 7, matching this box, while num
            // describes the whole SONCMD group.
            DatabeseClass.SetSONCMD(SONCMDcomboBox7.SelectedIndex, 7, num);
        }
        /// <summary>
        /// 点灯動作の8番目の設定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SONCMDcomboBox8_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Box 8 is the last in the group, so there is no follower to reset or enable; the
            // handler only recomputes the last set position and stores the change.
            int num=0;
            if (SONCMDcomboBox1.SelectedIndex != 0) { num = 1; }
            if (SONCMDcomboBox2.SelectedIndex != 0) { num = 2; }
            if (SONCMDcomboBox3.SelectedIndex != 0) { num = 3; }
            if (SONCMDcomboBox4.SelectedIndex != 0) { num = 4; }
            if (SONCMDcomboBox5.SelectedIndex != 0) { num = 5; }
            if (SONCMDcomboBox6.SelectedIndex != 0) { num = 6; }
            if (SONCMDcomboBox7.SelectedIndex != 0) { num = 7; }
            if (SONCMDcomboBox8.SelectedIndex != 0) { num = 8; }
            // With every box from 1 to 8 non-zero, num is 8 and the call is SetSOFFCMD's sibling
            // SetSONCMD(index, 8, 8).
            DatabeseClass.SetSONCMD(SONCMDcomboBox8.SelectedIndex, 8, num);
        }

        /// <summary>
        /// The SOFFCMD group follows the same chain rule as SONCMD but with eight boxes handled
        /// here and its own setter, SetSOFFCMD. Box 1 heads the chain, so index 0 here empties the
        /// whole group.
        /// </summary>
        private void SOFFCMDcomboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (SOFFCMDcomboBox1.SelectedIndex == 0)
            {
                // Seven followers are reset in order 2 to 8. Under nested event handling, box 2's
                // handler may already have cleared the later boxes, and the repeated assignments
                // then change nothing.
                SOFFCMDcomboBox2.SelectedIndex = 0;
                SOFFCMDcomboBox2.Enabled = false;
                SOFFCMDcomboBox3.SelectedIndex = 0;
                SOFFCMDcomboBox3.Enabled = false;
                SOFFCMDcomboBox4.SelectedIndex = 0;
                SOFFCMDcomboBox4.Enabled = false;
                SOFFCMDcomboBox5.SelectedIndex = 0;
                SOFFCMDcomboBox5.Enabled = false;
                SOFFCMDcomboBox6.SelectedIndex = 0;
                SOFFCMDcomboBox6.Enabled = false;
                SOFFCMDcomboBox7.SelectedIndex = 0;
                SOFFCMDcomboBox7.Enabled = false;
                SOFFCMDcomboBox8.SelectedIndex = 0;
                SOFFCMDcomboBox8.Enabled=false;
            }
            else
            {
                // A non-zero choice in box 1 unlocks box 2 only, leaving boxes 3–8 in whatever
                // enabled state they already had.
                SOFFCMDcomboBox2.Enabled = true;
            }
            // After a full reset every SOFFCMD box reads 0, so num stays 0 and the store call
            // becomes (0, 1, 0).
            int num=0;
            if (SOFFCMDcomboBox1.SelectedIndex != 0) { num = 1;}
            if (SOFFCMDcomboBox2.SelectedIndex != 0) { num = 2;}
            if (SOFFCMDcomboBox3.SelectedIndex != 0) { num = 3;}
            if (SOFFCMDcomboBox4.SelectedIndex != 0) { num = 4;}
            if (SOFFCMDcomboBox5.SelectedIndex != 0) { num = 5;}
            if (SOFFCMDcomboBox6.SelectedIndex != 0) { num = 6;}
            if (SOFFCMDcomboBox7.SelectedIndex != 0) { num = 7;}
            if (SOFFCMDcomboBox8.SelectedIndex != 0) { num = 8;}
            // The first argument is box 1's own index, not num; the setter receives both the
            // single changed value and the group's last set position.
            DatabeseClass.SetSOFFCMD(SOFFCMDcomboBox1.SelectedIndex, 1, num);
        }

        /// <summary>
        /// Box 2 clears boxes 3–8 on index 0, so with box 1 set the group shrinks to one step and
        /// num becomes 1.
        /// </summary>
        private void SOFFCMDcomboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (SOFFCMDcomboBox2.SelectedIndex == 0)
            {
                SOFFCMDcomboBox3.SelectedIndex = 0;
                SOFFCMDcomboBox3.Enabled = false;
                SOFFCMDcomboBox4.SelectedIndex = 0;
                SOFFCMDcomboBox4.Enabled = false;
                SOFFCMDcomboBox5.SelectedIndex = 0;
                SOFFCMDcomboBox5.Enabled = false;
                SOFFCMDcomboBox6.SelectedIndex = 0;
                SOFFCMDcomboBox6.Enabled = false;
                SOFFCMDcomboBox7.SelectedIndex = 0;
                SOFFCMDcomboBox7.Enabled = false;
                SOFFCMDcomboBox8.SelectedIndex = 0;
                SOFFCMDcomboBox8.Enabled = false;
            }
            else
            {
                // Unlocking box 3 only after box 2 is non-zero keeps the set boxes contiguous from
                // box 1.
                SOFFCMDcomboBox3.Enabled = true;
            }
            int num=0;
            if (SOFFCMDcomboBox1.SelectedIndex != 0) { num = 1; }
            if (SOFFCMDcomboBox2.SelectedIndex != 0) { num = 2; }
            if (SOFFCMDcomboBox3.SelectedIndex != 0) { num = 3; }
            if (SOFFCMDcomboBox4.SelectedIndex != 0) { num = 4; }
            if (SOFFCMDcomboBox5.SelectedIndex != 0) { num = 5; }
            if (SOFFCMDcomboBox6.SelectedIndex != 0) { num = 6; }
            if (SOFFCMDcomboBox7.SelectedIndex != 0) { num = 7; }
            if (SOFFCMDcomboBox8.SelectedIndex != 0) { num = 8; }
            // Position argument 2 identifies this box; num is recomputed from all eight boxes
            // regardless of which one changed.
            DatabeseClass.SetSOFFCMD(SOFFCMDcomboBox2.SelectedIndex, 2, num);
        }
        /// <summary>
        /// Box 3 resets boxes 4–8 on index 0; for example, boxes 1–5 set and box 3 cleared leaves
        /// num = 2.
        /// </summary>
        private void SOFFCMDcomboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (SOFFCMDcomboBox3.SelectedIndex == 0)
            {
                SOFFCMDcomboBox4.SelectedIndex = 0;
                SOFFCMDcomboBox4.Enabled = false;
                SOFFCMDcomboBox5.SelectedIndex = 0;
                SOFFCMDcomboBox5.Enabled = false;
                SOFFCMDcomboBox6.SelectedIndex = 0;
                SOFFCMDcomboBox6.Enabled = false;
                SOFFCMDcomboBox7.SelectedIndex = 0;
                SOFFCMDcomboBox7.Enabled = false;
                SOFFCMDcomboBox8.SelectedIndex = 0;
                SOFFCMDcomboBox8.Enabled = false;
            }
            else
            {
                SOFFCMDcomboBox4.Enabled = true;
            }
            int num = 0;
            if (SOFFCMDcomboBox1.SelectedIndex != 0) { num = 1; }
            if (SOFFCMDcomboBox2.SelectedIndex != 0) { num = 2; }
            if (SOFFCMDcomboBox3.SelectedIndex != 0) { num = 3; }
            if (SOFFCMDcomboBox4.SelectedIndex != 0) { num = 4; }
            if (SOFFCMDcomboBox5.SelectedIndex != 0) { num = 5; }
            if (SOFFCMDcomboBox6.SelectedIndex != 0) { num = 6; }
            if (SOFFCMDcomboBox7.SelectedIndex != 0) { num = 7; }
            if (SOFFCMDcomboBox8.SelectedIndex != 0) { num = 8; }
            // The call order matters: resets happen first so the stored num never counts boxes
            // that were just cleared.
            DatabeseClass.SetSOFFCMD(SOFFCMDcomboBox3.SelectedIndex, 3, num);
        }
        /// <summary>
        /// Box 4 clears boxes 5–8 on index 0 and otherwise enables box 5.
        /// </summary>
        private void SOFFCMDcomboBox4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (SOFFCMDcomboBox4.SelectedIndex == 0)
            {
                SOFFCMDcomboBox5.SelectedIndex = 0;
                SOFFCMDcomboBox5.Enabled = false;
                SOFFCMDcomboBox6.SelectedIndex = 0;
                SOFFCMDcomboBox6.Enabled = false;
                SOFFCMDcomboBox7.SelectedIndex = 0;
                SOFFCMDcomboBox7.Enabled = false;
                SOFFCMDcomboBox8.SelectedIndex = 0;
                SOFFCMDcomboBox8.Enabled = false;
            }
            else
            {
                SOFFCMDcomboBox5.Enabled = true;
            }
            int num = 0;
            if (SOFFCMDcomboBox1.SelectedIndex != 0) { num = 1; }
            if (SOFFCMDcomboBox2.SelectedIndex != 0) { num = 2; }
            if (SOFFCMDcomboBox3.SelectedIndex != 0) { num = 3; }
            if (SOFFCMDcomboBox4.SelectedIndex != 0) { num = 4; }
            if (SOFFCMDcomboBox5.SelectedIndex != 0) { num = 5; }
            if (SOFFCMDcomboBox6.SelectedIndex != 0) { num = 6; }
            if (SOFFCMDcomboBox7.SelectedIndex != 0) { num = 7; }
            if (SOFFCMDcomboBox8.SelectedIndex != 0) { num = 8; }
            // With boxes 1–4 non-zero and the rest 0, this sends (index of box 4, 4, 4).
            DatabeseClass.SetSOFFCMD(SOFFCMDcomboBox4.SelectedIndex, 4, num);
        }
        /// <summary>
        /// Box 5 manages boxes 6–8 with the same reset-then-store sequence.
        /// </summary>
        private void SOFFCMDcomboBox5_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (SOFFCMDcomboBox5.SelectedIndex == 0)
            {
                SOFFCMDcomboBox6.SelectedIndex = 0;
                SOFFCMDcomboBox6.Enabled = false;
                SOFFCMDcomboBox7.SelectedIndex = 0;
                SOFFCMDcomboBox7.Enabled = false;
                SOFFCMDcomboBox8.SelectedIndex = 0;
                SOFFCMDcomboBox8.Enabled = false;
            }
            else
            {
                SOFFCMDcomboBox6.Enabled = true;
            }
            int num = 0;
            if (SOFFCMDcomboBox1.SelectedIndex != 0) { num = 1; }
            if (SOFFCMDcomboBox2.SelectedIndex != 0) { num = 2; }
            if (SOFFCMDcomboBox3.SelectedIndex != 0) { num = 3; }
            if (SOFFCMDcomboBox4.SelectedIndex != 0) { num = 4; }
            if (SOFFCMDcomboBox5.SelectedIndex != 0) { num = 5; }
            if (SOFFCMDcomboBox6.SelectedIndex != 0) { num = 6; }
            if (SOFFCMDcomboBox7.SelectedIndex != 0) { num = 7; }
            if (SOFFCMDcomboBox8.SelectedIndex != 0) { num = 8; }
            DatabeseClass.SetSOFFCMD(SOFFCMDcomboBox5.SelectedIndex, 5, num);
        }
        /// <summary>
        /// Box 6 clears or unlocks within boxes 7–8 only.
        /// </summary>
        private void SOFFCMDcomboBox6_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (SOFFCMDcomboBox6.SelectedIndex == 0)
            {
                SOFFCMDcomboBox7.SelectedIndex = 0;
                SOFFCMDcomboBox7.Enabled = false;
                SOFFCMDcomboBox8.SelectedIndex = 0;
                SOFFCMDcomboBox8.Enabled = false;
            }
            else
            {
                SOFFCMDcomboBox7.Enabled = true;
            }
            int num = 0;
            if (SOFFCMDcomboBox1.SelectedIndex != 0) { num = 1; }
            if (SOFFCMDcomboBox2.SelectedIndex != 0) { num = 2; }
            if (SOFFCMDcomboBox3.SelectedIndex != 0) { num = 3; }
            if (SOFFCMDcomboBox4.SelectedIndex != 0) { num = 4; }
            if (SOFFCMDcomboBox5.SelectedIndex != 0) { num = 5; }
            if (SOFFCMDcomboBox6.SelectedIndex != 0) { num = 6; }
            if (SOFFCMDcomboBox7.SelectedIndex != 0) { num = 7; }
            if (SOFFCMDcomboBox8.SelectedIndex != 0) { num = 8; }
            // Example: boxes 1–6 set, box 6 changed to another non-zero value, boxes 7–8 at 0
            // gives (new index, 6, 6).
            DatabeseClass.SetSOFFCMD(SOFFCMDcomboBox6.SelectedIndex, 6, num);
        }
        /// <summary>
        /// Box 7 has box 8 as its only follower.
        /// </summary>
        private void SOFFCMDcomboBox7_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (SOFFCMDcomboBox7.SelectedIndex == 0)
            {
                SOFFCMDcomboBox8.SelectedIndex = 0;
                SOFFCMDcomboBox8.Enabled = false;
            }
            else
            {
                SOFFCMDcomboBox8.Enabled = true;
            }
            int num = 0;
            if (SOFFCMDcomboBox1.SelectedIndex != 0) { num = 1; }
            if (SOFFCMDcomboBox2.SelectedIndex != 0) { num = 2; }
            if (SOFFCMDcomboBox3.SelectedIndex != 0) { num = 3; }
            if (SOFFCMDcomboBox4.SelectedIndex != 0) { num = 4; }
            if (SOFFCMDcomboBox5.SelectedIndex != 0) { num = 5; }
            if (SOFFCMDcomboBox6.SelectedIndex != 0) { num = 6; }
            if (SOFFCMDcomboBox7.SelectedIndex != 0) { num = 7; }
            if (SOFFCMDcomboBox8.SelectedIndex != 0) { num = 8; }
            DatabeseClass.SetSOFFCMD(SOFFCMDcomboBox7.SelectedIndex, 7, num);
        }
        /// <summary>
        /// The last SOFFCMD box has no follower; it recomputes num across all eight and stores its
        /// own index at position 8.
        /// </summary>
        private void SOFFCMDcomboBox8_SelectedIndexChanged(object sender, EventArgs e)
        {
            int num=0;
            if (SOFFCMDcomboBox1.SelectedIndex != 0) { num = 1; }
            if (SOFFCMDcomboBox2.SelectedIndex != 0) { num = 2;}
            if (SOFFCMDcomboBox3.SelectedIndex != 0) { num = 3;}
            if (SOFFCMDcomboBox4.SelectedIndex != 0) { num = 4;}
            if (SOFFCMDcomboBox5.SelectedIndex != 0) { num = 5;}
            if (SOFFCMDcomboBox6.SelectedIndex != 0) { num = 6;}
            if (SOFFCMDcomboBox7.SelectedIndex != 0) { num = 7;}
            if (SOFFCMDcomboBox8.SelectedIndex != 0) { num = 8;}
            DatabeseClass.SetSOFFCMD(SOFFCMDcomboBox8.SelectedIndex, 8, num);
        }

        private void Calc_Distance2()
        {

        }

        /// <summary>
        /// Asks the reader for its current magnification with "!FCSMAG" and returns the text after
        /// '=' in the reply. It returns an empty string when the reply has no matching field.
        /// </summary>
        private string Get_Zoom()
        {
            string retdat = "";
            string sendDat = "!FCSMAG";
            Console.WriteLine("2023.03.17:現在の倍率を取得する：送信データ：" + sendDat);
            try
            {
                // Commandsend uses the shared ReaderClass.TimeOut; a CommandSendException from it
                // reaches the caller through the catch below.
                string read_data = ReaderClass.Commandsend(sendDat, ReaderClass.TimeOut, "", "");
                Console.WriteLine("2023.03.17:現在の倍率を取得する：取得データ：" + read_data);
                // The pattern needs "FCSMAG=" followed by a carriage return. '.' does not match
                // '\n', so the match ends on the line holding the field even if the reply contains
                // other lines.
                if (Regex.IsMatch(read_data, @"FCSMAG=.*\r"))
                {
                    Match m0 = Regex.Match(read_data, @"FCSMAG=.*\r");
                    Console.WriteLine("2023.06.08:マッチデータ：" + m0.Value);

                    read_data = m0.Value;

                    // Splitting on '=', '\r' and '\n' turns "FCSMAG=1.5\r" into ["FCSMAG", "1.5",
                    // ""], so element 1 is the value. A reply such as "FCSMAG=\r" yields an empty
                    // value.
                    string[] split_data = read_data.Split(new char[] { '=', '\r', '\n' });
                    // A value that itself contains '=' would be cut at that character, because
                    // only the second piece is kept.
                    retdat = split_data[1];


                }
                // retdat keeps its initial empty string when the pattern is not found, so callers
                // must handle "".
                return retdat;
            }
            catch (CommandSendException ex)
            {
                // Only CommandSendException is caught here, and it is thrown again unchanged in
                // type; other exceptions pass through without this handler.
                throw ex;
            }
        }
        /// <summary>
        /// Sends a magnification back to the reader as "FCSMAG=&lt;value&gt;", but only when the
        /// text parses to a non-zero float. The empty string from Get_Zoom is one such case.
        /// </summary>
        private void Set_Zoom(string retdatm)
        {
            float fa = 0;
            // TryParse leaves fa at 0 on failure, so unparseable input and a literal zero are both
            // treated as invalid.
            float.TryParse(retdatm, out fa);
            // For example, "1.5" parses to 1.5 and is sent, while "" or "abc" leave fa at 0 and
            // take the else branch.
            if (fa != 0)
            {
                // The original string, not the parsed float, is sent, so "1.50" goes out as
                // "FCSMAG=1.50" exactly as received.
                string sendDat = "FCSMAG=" + retdatm;
                Console.WriteLine("2023.03.17:現在の倍率を設定する：送信データ：" + sendDat);
                try
                {
                    string read_data = ReaderClass.Commandsend(sendDat, ReaderClass.TimeOut, "", "");
                    // The reply is only logged; nothing here checks it for success.
                    Console.WriteLine("2023.03.17:現在の倍率を設定する：取得データ：" + read_data);
                }
                catch (CommandSendException ex)
                {
                    throw ex;
                }
            }
            else
            {
                // The invalid case is logged and the method returns without contacting the reader
                // or raising an error.
                Console.WriteLine("2023.06.16:現在の倍率を設定する(エラー)：" + fa.ToString());
            }
        }
        /// <summary>
        /// When the WLAN channel spin box loses focus with its text cleared, its text is restored
        /// from its current Value. This keeps the box from staying blank.
        /// </summary>
        private void WLANCHnumericUpDown_Leave(object sender, EventArgs e)
        {
            if (WLANCHnumericUpDown.Text == "")
            {
                WLANCHnumericUpDown.Text = WLANCHnumericUpDown.Value.ToString();
            }
        }

        /// <summary>
        /// The POAPASS group applies the same chain rule to five boxes and stores through
        /// SetPAPASS. Index 0 in box 1 clears and locks boxes 2–5.
        /// </summary>
        private void ComboBox_POAPASS_1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ComboBox_POAPASS_1.SelectedIndex == 0)
            {
                ComboBox_POAPASS_2.SelectedIndex = 0;
                ComboBox_POAPASS_2.Enabled = false;
                ComboBox_POAPASS_3.SelectedIndex = 0;
                ComboBox_POAPASS_3.Enabled = false;
                ComboBox_POAPASS_4.SelectedIndex = 0;
                ComboBox_POAPASS_4.Enabled = false;
                ComboBox_POAPASS_5.SelectedIndex = 0;
                ComboBox_POAPASS_5.Enabled = false;
            }
            else
            {
                ComboBox_POAPASS_2.Enabled = true;
            }
            // num is the last POAPASS position with a non-zero index, from 0 to 5; for example,
            // boxes 1–3 set gives 3.
            int num = 0;
            if (ComboBox_POAPASS_1.SelectedIndex != 0) { num = 1; }
            if (ComboBox_POAPASS_2.SelectedIndex != 0) { num = 2; }
            if (ComboBox_POAPASS_3.SelectedIndex != 0) { num = 3; }
            if (ComboBox_POAPASS_4.SelectedIndex != 0) { num = 4; }
            if (ComboBox_POAPASS_5.SelectedIndex != 0) { num = 5; }
            // Arguments are box 1's index, its position 1 and num; after a full reset this is (0,
            // 1, 0).
            DatabeseClass.SetPAPASS(ComboBox_POAPASS_1.SelectedIndex, 1, num);
        }

        /// <summary>
        /// Box 2 clears boxes 3–5 on index 0 and otherwise unlocks box 3.
        /// </summary>
        private void ComboBox_POAPASS_2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ComboBox_POAPASS_2.SelectedIndex == 0)
            {
                ComboBox_POAPASS_3.SelectedIndex = 0;
                ComboBox_POAPASS_3.Enabled = false;
                ComboBox_POAPASS_4.SelectedIndex = 0;
                ComboBox_POAPASS_4.Enabled = false;
                ComboBox_POAPASS_5.SelectedIndex = 0;
                ComboBox_POAPASS_5.Enabled = false;
            }
            else
            {
                ComboBox_POAPASS_3.Enabled = true;
            }
            int num = 0;
            if (ComboBox_POAPASS_1.SelectedIndex != 0) { num = 1; }
            if (ComboBox_POAPASS_2.SelectedIndex != 0) { num = 2; }
            if (ComboBox_POAPASS_3.SelectedIndex != 0) { num = 3; }
            if (ComboBox_POAPASS_4.SelectedIndex != 0) { num = 4; }
            if (ComboBox_POAPASS_5.SelectedIndex != 0) { num = 5; }
            DatabeseClass.SetPAPASS(ComboBox_POAPASS_2.SelectedIndex, 2, num);
        }
        /// <summary>
        /// Box 3 manages boxes 4–5; clearing it with boxes 1–5 set leaves num = 2.
        /// </summary>
        private void ComboBox_POAPASS_3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ComboBox_POAPASS_3.SelectedIndex == 0)
            {
                ComboBox_POAPASS_4.SelectedIndex = 0;
                ComboBox_POAPASS_4.Enabled = false;
                ComboBox_POAPASS_5.SelectedIndex = 0;
                ComboBox_POAPASS_5.Enabled = false;
            }
            else
            {
                ComboBox_POAPASS_4.Enabled = true;
            }
            int num = 0;
            if (ComboBox_POAPASS_1.SelectedIndex != 0) { num = 1; }
            if (ComboBox_POAPASS_2.SelectedIndex != 0) { num = 2; }
            if (ComboBox_POAPASS_3.SelectedIndex != 0) { num = 3; }
            if (ComboBox_POAPASS_4.SelectedIndex != 0) { num = 4; }
            if (ComboBox_POAPASS_5.SelectedIndex != 0) { num = 5; }
            DatabeseClass.SetPAPASS(ComboBox_POAPASS_3.SelectedIndex, 3, num);
        }
        /// <summary>
        /// Box 4 has box 5 as its only follower.
        /// </summary>
        private void ComboBox_POAPASS_4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ComboBox_POAPASS_4.SelectedIndex == 0)
            {
                ComboBox_POAPASS_5.SelectedIndex = 0;
                ComboBox_POAPASS_5.Enabled = false;
            }
            else
            {
                ComboBox_POAPASS_5.Enabled = true;
            }
            int num = 0;
            if (ComboBox_POAPASS_1.SelectedIndex != 0) { num = 1; }
            if (ComboBox_POAPASS_2.SelectedIndex != 0) { num = 2; }
            if (ComboBox_POAPASS_3.SelectedIndex != 0) { num = 3; }
            if (ComboBox_POAPASS_4.SelectedIndex != 0) { num = 4; }
            if (ComboBox_POAPASS_5.SelectedIndex != 0) { num = 5; }
            DatabeseClass.SetPAPASS(ComboBox_POAPASS_4.SelectedIndex, 4, num);
        }
        /// <summary>
        /// The last POAPASS box has no follower; it only recomputes num and stores its index at
        /// position 5.
        /// </summary>
        private void ComboBox_POAPASS_5_SelectedIndexChanged(object sender, EventArgs e)
        {
            int num = 0;
            if (ComboBox_POAPASS_1.SelectedIndex != 0) { num = 1; }
            if (ComboBox_POAPASS_2.SelectedIndex != 0) { num = 2; }
            if (ComboBox_POAPASS_3.SelectedIndex != 0) { num = 3; }
            if (ComboBox_POAPASS_4.SelectedIndex != 0) { num = 4; }
            if (ComboBox_POAPASS_5.SelectedIndex != 0) { num = 5; }
            DatabeseClass.SetPAPASS(ComboBox_POAPASS_5.SelectedIndex, 5, num);
        }

        /// <summary>
        /// The POAFAIL group mirrors POAPASS with five chained boxes but stores through SetPAFAIL.
        /// Index 0 in box 1 clears boxes 2–5.
        /// </summary>
        private void ComboBox_POAFAIL_1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ComboBox_POAFAIL_1.SelectedIndex == 0)
            {
                ComboBox_POAFAIL_2.SelectedIndex = 0;
                ComboBox_POAFAIL_2.Enabled = false;
                ComboBox_POAFAIL_3.SelectedIndex = 0;
                ComboBox_POAFAIL_3.Enabled = false;
                ComboBox_POAFAIL_4.SelectedIndex = 0;
                ComboBox_POAFAIL_4.Enabled = false;
                ComboBox_POAFAIL_5.SelectedIndex = 0;
                ComboBox_POAFAIL_5.Enabled = false;
            }
            else
            {
                ComboBox_POAFAIL_2.Enabled = true;
            }
            // As in the other groups, later non-zero boxes overwrite num, so it ends at the
            // highest set position.
            int num = 0;
            if (ComboBox_POAFAIL_1.SelectedIndex != 0) { num = 1; }
            if (ComboBox_POAFAIL_2.SelectedIndex != 0) { num = 2; }
            if (ComboBox_POAFAIL_3.SelectedIndex != 0) { num = 3; }
            if (ComboBox_POAFAIL_4.SelectedIndex != 0) { num = 4; }
            if (ComboBox_POAFAIL_5.SelectedIndex != 0) { num = 5; }
            // Resets above run first, so a cleared chain sends (0, 1, 0).
            DatabeseClass.SetPAFAIL(ComboBox_POAFAIL_1.SelectedIndex, 1, num);
        }
        /// <summary>
        /// Box 2 resets boxes 3–5 on index 0 and otherwise enables box 3.
        /// </summary>
        private void ComboBox_POAFAIL_2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ComboBox_POAFAIL_2.SelectedIndex == 0)
            {
                ComboBox_POAFAIL_3.SelectedIndex = 0;
                ComboBox_POAFAIL_3.Enabled = false;
                ComboBox_POAFAIL_4.SelectedIndex = 0;
                ComboBox_POAFAIL_4.Enabled = false;
                ComboBox_POAFAIL_5.SelectedIndex = 0;
                ComboBox_POAFAIL_5.Enabled = false;
            }
            else
            {
                ComboBox_POAFAIL_3.Enabled = true;
            }
            int num = 0;
            if (ComboBox_POAFAIL_1.SelectedIndex != 0) { num = 1; }
            if (ComboBox_POAFAIL_2.SelectedIndex != 0) { num = 2; }
            if (ComboBox_POAFAIL_3.SelectedIndex != 0) { num = 3; }
            if (ComboBox_POAFAIL_4.SelectedIndex != 0) { num = 4; }
            if (ComboBox_POAFAIL_5.SelectedIndex != 0) { num = 5; }
            DatabeseClass.SetPAFAIL(ComboBox_POAFAIL_2.SelectedIndex, 2, num);
        }

        /// <summary>
        /// Box 3 resets boxes 4–5 on index 0 and otherwise enables box 4.
        /// </summary>
        private void ComboBox_POAFAIL_3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ComboBox_POAFAIL_3.SelectedIndex == 0)
            {
                ComboBox_POAFAIL_4.SelectedIndex = 0;
                ComboBox_POAFAIL_4.Enabled = false;
                ComboBox_POAFAIL_5.SelectedIndex = 0;
                ComboBox_POAFAIL_5.Enabled = false;
            }
            else
            {
                ComboBox_POAFAIL_4.Enabled = true;
            }
            int num = 0;
            if (ComboBox_POAFAIL_1.SelectedIndex != 0) { num = 1; }
            if (ComboBox_POAFAIL_2.SelectedIndex != 0) { num = 2; }
            if (ComboBox_POAFAIL_3.SelectedIndex != 0) { num = 3; }
            if (ComboBox_POAFAIL_4.SelectedIndex != 0) { num = 4; }
            if (ComboBox_POAFAIL_5.SelectedIndex != 0) { num = 5; }
            DatabeseClass.SetPAFAIL(ComboBox_POAFAIL_3.SelectedIndex, 3, num);
        }
        /// <summary>
        /// Box 4 resets or enables box 5, the group's last box.
        /// </summary>
        private void ComboBox_POAFAIL_4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ComboBox_POAFAIL_4.SelectedIndex == 0)
            {
                ComboBox_POAFAIL_5.SelectedIndex = 0;
                ComboBox_POAFAIL_5.Enabled = false;
            }
            else
            {
                ComboBox_POAFAIL_5.Enabled = true;
            }
            int num = 0;
            if (ComboBox_POAFAIL_1.SelectedIndex != 0) { num = 1; }
            if (ComboBox_POAFAIL_2.SelectedIndex != 0) { num = 2; }
            if (ComboBox_POAFAIL_3.SelectedIndex != 0) { num = 3; }
            if (ComboBox_POAFAIL_4.SelectedIndex != 0) { num = 4; }
            if (ComboBox_POAFAIL_5.SelectedIndex != 0) { num = 5; }
            DatabeseClass.SetPAFAIL(ComboBox_POAFAIL_4.SelectedIndex, 4, num);
        }
        /// <summary>
        /// Box 5 ends the POAFAIL chain, so only the store runs; with all five set, the call is
        /// (index of box 5, 5, 5).
        /// </summary>
        private void ComboBox_POAFAIL_5_SelectedIndexChanged(object sender, EventArgs e)
        {
            int num = 0;
            if (ComboBox_POAFAIL_1.SelectedIndex != 0) { num = 1; }
            if (ComboBox_POAFAIL_2.SelectedIndex != 0) { num = 2; }
            if (ComboBox_POAFAIL_3.SelectedIndex != 0) { num = 3; }
            if (ComboBox_POAFAIL_4.SelectedIndex != 0) { num = 4; }
            if (ComboBox_POAFAIL_5.SelectedIndex != 0) { num = 5; }
            DatabeseClass.SetPAFAIL(ComboBox_POAFAIL_5.SelectedIndex, 5, num);
        }

        /// <summary>
        /// Runs the shading set-up. It needs a stored backup image, temporarily switches the
        /// reader's image selection to 2 for a capture, then restores the stored selection. It
        /// opens the preprocessing dialog and turns shading correction on if the user confirms.
        /// </summary>
        private void Button_shading_Click(object sender, EventArgs e)
        {
            Bitmap img = _main_window.Get_backupImage_main();
            // Without a backup image the handler shows a message, logs it and returns before
            // sending any command to the reader.
            if (img == null)
            {
                if (_main_window != null) _main_window.popMessage(Resources.msg_14_11, false, 10);
                DatabeseClass.WriteMSG("2021.03.30:画像がありません", 0);
                return;
            }

            try
            {
                // IMGSEL=2 is sent before the capture so the image fetched next uses that
                // selection.
                string sendDat = "IMGSEL=2";
                DatabeseClass.WriteMSG("送信データ：" + sendDat, 0);

                string ret = ReaderClass.Commandsend(sendDat, ReaderClass.TimeOut, "", "");
                DatabeseClass.WriteMSG("取得データ：" + ret, 0);

                // The capture runs between the two IMGSEL commands, so the reader is left on
                // selection 2 only for this call.
                _main_window.Get_Imageo1_main(0, 0, 0);

                // The selection stored in DatabeseClass is sent back afterwards, returning the
                // reader to its configured image selection before the dialog opens.
                int num = DatabeseClass.GetIMGSEL();
                sendDat = "IMGSEL=" + num.ToString();
                DatabeseClass.WriteMSG("送信データ：" + sendDat, 0);

                ret = ReaderClass.Commandsend(sendDat, ReaderClass.TimeOut, "", "");
                DatabeseClass.WriteMSG("取得データ：" + ret, 0);

                // The dialog is loaded with the backup bitmap fetched at the start and shown
                // modally, so the handler waits here until it closes.
                Window_Image_Preprocessing3 window = new Window_Image_Preprocessing3();
                window.Load_BMP(img);
                window.ShowDialog();
                // Shading correction is enabled only when the dialog reports OK; cancelling leaves
                // the switch, the stored setting and the reader unchanged.
                if (window.Get_OK_Clicked())
                {
                    // The UI switch, the stored SHDCORRECTION value and the reader command are all
                    // set to on together. The command uses a fixed 1500 timeout instead of
                    // ReaderClass.TimeOut, and its reply is not checked.
                    _sw_shading.Button_Change(true);
                    DatabeseClass.SetSHDCORRECTION(1);
                    ReaderClass.Commandsend("SHDCORRECTION=1", 1500, "", "");
                }
            }
            catch (CommandSendException)
            {
                // Any CommandSendException inside the try, including from the final SHDCORRECTION
                // command, raises the offline event with (true, 0) instead of showing an error.
                // Other exception types are not caught here.
                EventProxy.CallSetOfflineEvent(true, 0);
            }
        }
        /// <summary>
        /// Downloads shading/img_low.jpg and then shading/img_high.jpg through
        /// DatabeseClass.FTP_Get into an AlvaTro folder under the common application data
        /// directory.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // The target folder is built from the CommonApplicationData special folder plus
            // "\AlvaTro", and each file keeps its server name there.
            string exePath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\AlvaTro";
            Console.WriteLine("2023.04.04:保存場所：" + exePath);
            string serverUri = @"shading/img_low.jpg";
            // FTP_Get returns false on failure; the first failure shows msg_23_1 and skips the
            // second download.
            if (!DatabeseClass.FTP_Get(exePath + "\\img_low.jpg", serverUri))
            {
                MessageBox.Show(Resources.msg_23_1, Resources.msg_confirm, MessageBoxButtons.OK);
            }
            else
            {
                // The high image is attempted only after the low image succeeded, and its failure
                // shows the same message, so the user cannot tell which file failed.
                serverUri = @"shading/img_high.jpg";
                if (!DatabeseClass.FTP_Get(exePath + "\\img_high.jpg", serverUri))
                {
                    MessageBox.Show(Resources.msg_23_1, Resources.msg_confirm, MessageBoxButtons.OK);
                }
            }
            // This log line runs after either outcome, whether both downloads succeeded or one
            // failed.
            Console.WriteLine("2023.04.04:FTP_Set：");
        }
    }
}
