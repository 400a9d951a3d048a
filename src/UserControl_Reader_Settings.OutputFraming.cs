/*
 * Manages the pages of a tab control, paints its tabs, and enforces input rules for the numeric
 * and combo boxes it holds. TabPageManager records the pages once, and ChangeTabPageVisible uses
 * that record to strip the control down to its first page and then add chosen pages back.
 * Tab_Reader_Settings_DrawItem paints each tab and turns short key texts into resource captions.
 * The Leave handlers put a number back into any up-down box that is left empty. The
 * SelectedIndexChanged handlers keep each row of combo boxes filled from its first box with no
 * gaps, and after every change they pass the chosen index, the box's slot and the count of boxes
 * in use to DatabeseClass; setting a box from inside one handler raises that box's own handler
 * before the first one finishes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AlvaTro
{
    public partial class UserControl_Reader_Settings : UserControl
    {
        /// <summary>
        /// Keeps every page in designer order (0 = tab_guide ... 10 = tabPage6) so that
        /// ChangeTabPageVisible can put them back by their designer index.
        /// </summary>
        public void TabPageManager(TabControl crl)
        {
            // Calling again discards the earlier record and binds to crl. Only pages on the
            // control at this moment are recorded, so this must run while every page is still
            // present, before any clear.
            _tabPageInfos = null;
            _tabControl = null;
            _tabControl = crl;

            //すべてのタブの数が入る
            _tabPageInfos = new TabPageInfo[_tabControl.TabPages.Count];
            for (int idx = 0; idx < _tabControl.TabPages.Count; ++idx)
            {
                // Each entry keeps the page object itself, so a page can be added back after the
                // clear path has taken it off the control. The array index is the page's position
                // at this call, which is the index ChangeTabPageVisible expects.
                _tabPageInfos[idx] = new TabPageInfo(_tabControl.TabPages[idx], true);
            }
        }

        /// <summary>
        /// clearflg removes every page but the first; v = true appends the page unless it is
        /// already shown; v = false does nothing, so a page stays off once cleared.
        /// </summary>
        public void ChangeTabPageVisible(int index, bool v, bool clearflg = false)
        {
            // With clearflg set, index and v are ignored and the recorded Visible flags are left
            // as they are.
            if (clearflg)
            {
                // Suspending layout around the removals stops the control from laying out again
                // after each single removal.
                this._tabControl.SuspendLayout();
                // i holds the starting count, so the loop removes count − 1 times and always takes
                // position 1, because each removal shifts the next page into it. With 11 pages it
                // removes 10 and leaves page 0; with one page it removes nothing.
                for (int i = _tabControl.TabPages.Count, j = 1; j < i; j++)
                {
                    this._tabControl.TabPages.RemoveAt(1);
                }
                this._tabControl.ResumeLayout();
                return;
            }
            // Returning here touches neither the array nor the control, so v = false neither hides
            // a page nor marks it hidden.
            if (!v)
            {
                return;
            }
            // An index outside the array recorded by TabPageManager throws
            // IndexOutOfRangeException. If TabPageManager has never run, the array is null and
            // this throws NullReferenceException.
            _tabPageInfos[index].Visible = v;

            this._tabControl.SuspendLayout();

            // Add appends at the end, so pages come back in the order of the calls; after a clear,
            // indexes must be passed in ascending order to rebuild designer order. The Contains
            // check makes a repeat call for a page already shown do nothing instead of adding it
            // twice.
            if (_tabPageInfos[index].Visible && !this._tabControl.TabPages.Contains(_tabPageInfos[index].TabPage))
            {
                this._tabControl.TabPages.Add(_tabPageInfos[index].TabPage);
            }
            this._tabControl.ResumeLayout();
        }

        /// <summary>
        /// The pages' own texts are keys: "1" to "10" are replaced with the resource captions and
        /// "11" with the multi-reader caption; any other text is drawn as it stands.
        /// </summary>
        private void Tab_Reader_Settings_DrawItem(object sender, DrawItemEventArgs e)
        {
            // e.Index is the tab's position in the current TabPages collection, not its designer
            // index, so the caption follows its page after pages are removed or added again.
            string text = ((TabControl)sender).TabPages[e.Index].Text;
            // Text that matches no case falls through unchanged and is drawn as the page's own
            // text.
            switch (text)
            {
                case "1":
                    text = AlvaTro.Properties.Resources.msg_14_1;
                    break;
                case "2":
                    text = AlvaTro.Properties.Resources.msg_14_2;
                    break;
                case "3":
                    text = AlvaTro.Properties.Resources.msg_14_3;
                    break;
                case "4":
                    text = AlvaTro.Properties.Resources.msg_14_4;
                    break;
                case "5":
                    text = AlvaTro.Properties.Resources.msg_14_5;
                    break;
                case "6":
                    text = AlvaTro.Properties.Resources.msg_14_6;
                    break;
                case "7":
                    text = AlvaTro.Properties.Resources.msg_14_7;
                    break;
                case "8":
                    text = AlvaTro.Properties.Resources.msg_14_8;
                    break;
                case "9":
                    text = AlvaTro.Properties.Resources.msg_14_9;
                    break;
                case "10":
                    text = AlvaTro.Properties.Resources.msg_14_10;
                    break;
                // Key "11" takes its caption from msg_0_6 rather than from the msg_14 series used
                // by the other keys.
                case "11":
                    text = AlvaTro.Properties.Resources.msg_0_6;
                    break;
            }

            Brush foreBrush;
            Brush backBrush;
            // Selected is one flag in e.State, which can carry other flags at the same time, so it
            // is masked out rather than compared with the whole state.
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                // The selected tab gets black text on its own fill colour.
                foreBrush = Brushes.Black;
                backBrush = new SolidBrush(System.Drawing.Color.FromArgb(255, 229, 116));
            }
            else
            {
                // Unselected tabs get white text on a different fill, so the selected tab stands
                // apart.
                foreBrush = Brushes.White;
                backBrush = new SolidBrush(System.Drawing.Color.FromArgb(91, 113, 154));
            }

            StringFormat stringFormat = new StringFormat();
            // Near puts the caption at the leading edge of the tab and Center centres it
            // vertically, both within e.Bounds.
            stringFormat.Alignment = StringAlignment.Near;
            stringFormat.LineAlignment = StringAlignment.Center;
            // The fill must come first so the caption is painted on top of it; in the other order
            // the fill would cover the text.
            e.Graphics.FillRectangle(backBrush, e.Bounds);
            e.Graphics.DrawString(text, e.Font, foreBrush, e.Bounds, stringFormat);
        }

        /// <summary>
        /// Clearing the text of an up-down box does not change Value; putting Value back keeps the
        /// shown number equal to the stored one. The value itself is stored by ValueChanged.
        /// </summary>
        private void CHTTUpDown_Leave(object sender, EventArgs e)
        {
            // Only text that is exactly empty is restored. Text holding other characters is left
            // as typed, and writing Text from Value does not change Value itself.
            if (CHTTUpDown.Text == "")
            {
                CHTTUpDown.Text = CHTTUpDown.Value.ToString();
            }
        }

        /// <summary>
        /// Same restore as CHTTUpDown_Leave, and so are all the Leave handlers down to
        /// LINKUPTOUTnumericUpDown_Leave. Each handler ignores sender and reads and writes only the
        /// box it names, so it must be wired to that box's Leave event.
        /// </summary>
        private void GOOUTTIMnumericUpDown1_Leave(object sender, EventArgs e)
        {
            if (GOOUTTIMnumericUpDown1.Text == "")
            {
                GOOUTTIMnumericUpDown1.Text = GOOUTTIMnumericUpDown1.Value.ToString();
            }
        }

        private void NGOUTTIMNumericUpDown1_Leave(object sender, EventArgs e)
        {
            if (NGOUTTIMNumericUpDown1.Text == "")
            {
                NGOUTTIMNumericUpDown1.Text = NGOUTTIMNumericUpDown1.Value.ToString();
            }
        }

        private void DELAYnumericUpDown_Leave(object sender, EventArgs e)
        {
            if (DELAYnumericUpDown.Text == "")
            {
                DELAYnumericUpDown.Text = DELAYnumericUpDown.Value.ToString();
            }
        }

        private void TOTALLIMnumericUpDown_Leave(object sender, EventArgs e)
        {
            if (TOTALLIMnumericUpDown.Text == "")
            {
                TOTALLIMnumericUpDown.Text = TOTALLIMnumericUpDown.Value.ToString();
            }
        }

        private void MAXIMGnumericUpDown_Leave(object sender, EventArgs e)
        {
            if (MAXIMGnumericUpDown.Text == "")
            {
                MAXIMGnumericUpDown.Text = MAXIMGnumericUpDown.Value.ToString();
            }
        }

        private void CAPINTVLnumericUpDown_Leave(object sender, EventArgs e)
        {
            if (CAPINTVLnumericUpDown.Text == "")
            {
                CAPINTVLnumericUpDown.Text = CAPINTVLnumericUpDown.Value.ToString();
            }
        }

        private void numericUpDown10_Leave(object sender, EventArgs e)
        {
            if (numericUpDown10.Text == "")
            {
                numericUpDown10.Text = numericUpDown10.Value.ToString();
            }
        }

        private void numericUpDown11_Leave(object sender, EventArgs e)
        {
            if (numericUpDown11.Text == "")
            {
                numericUpDown11.Text = numericUpDown11.Value.ToString();
            }
        }

        private void numericUpDown1_Leave(object sender, EventArgs e)
        {
            if (numericUpDown1.Text == "")
            {
                numericUpDown1.Text = numericUpDown1.Value.ToString();
            }
        }

        private void Numeric_cellSize2_Leave(object sender, EventArgs e)
        {
            if (Numeric_cellSize2.Text == "")
            {
                Numeric_cellSize2.Text = Numeric_cellSize2.Value.ToString();
            }
        }

        private void Numeric_ketsuzo2_Leave(object sender, EventArgs e)
        {
            if (Numeric_ketsuzo2.Text == "")
            {
                Numeric_ketsuzo2.Text = Numeric_ketsuzo2.Value.ToString();
            }
        }

        private void TCP1PORTnumericUpDown_Leave(object sender, EventArgs e)
        {
            if (TCP1PORTnumericUpDown.Text == "")
            {
                TCP1PORTnumericUpDown.Text = TCP1PORTnumericUpDown.Value.ToString();
            }
        }

        private void TCP1STOUTnumericUpDown_Leave(object sender, EventArgs e)
        {
            if (TCP1STOUTnumericUpDown.Text == "")
            {
                TCP1STOUTnumericUpDown.Text = TCP1STOUTnumericUpDown.Value.ToString();
            }
        }

        private void TCP1CRTIMnumericUpDown_Leave(object sender, EventArgs e)
        {
            if (TCP1CRTIMnumericUpDown.Text == "")
            {
                TCP1CRTIMnumericUpDown.Text = TCP1CRTIMnumericUpDown.Value.ToString();
            }
        }

        private void numericUpDown3_Leave(object sender, EventArgs e)
        {
            if (numericUpDown3.Text == "")
            {
                numericUpDown3.Text = numericUpDown3.Value.ToString();
            }
        }

        private void PLCTIMnumericUpDown_Leave(object sender, EventArgs e)
        {
            if (PLCTIMnumericUpDown.Text == "")
            {
                PLCTIMnumericUpDown.Text = PLCTIMnumericUpDown.Value.ToString();
            }
        }

        private void PLCINTVLnumericUpDown_Leave(object sender, EventArgs e)
        {
            if (PLCINTVLnumericUpDown.Text == "")
            {
                PLCINTVLnumericUpDown.Text = PLCINTVLnumericUpDown.Value.ToString();
            }
        }

        private void numericUpDown2_Leave(object sender, EventArgs e)
        {
            if (numericUpDown2.Text == "")
            {
                numericUpDown2.Text = numericUpDown2.Value.ToString();
            }
        }

        private void PLCDTAnumericUpDown_Leave(object sender, EventArgs e)
        {
            if (PLCDTAnumericUpDown.Text == "")
            {
                PLCDTAnumericUpDown.Text = PLCDTAnumericUpDown.Value.ToString();
            }
        }

        private void LINKUPTOUTnumericUpDown_Leave(object sender, EventArgs e)
        {
            if (LINKUPTOUTnumericUpDown.Text == "")
            {
                LINKUPTOUTnumericUpDown.Text = LINKUPTOUTnumericUpDown.Value.ToString();
            }
        }

        // 点灯動作の1～5番目の設定: same chain rule as SONCMDcomboBox6 to 8.
        private void SONCMDcomboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 means none. Each assignment below that changes a box raises that box's
            // SelectedIndexChanged at once, so its handler runs and reports its slot before this
            // handler continues. A box already at 0 raises nothing.
            if (SONCMDcomboBox1.SelectedIndex == 0)
            {
                SONCMDcomboBox2.SelectedIndex = 0;
                SONCMDcomboBox2.Enabled = false;
                SONCMDcomboBox3.SelectedIndex = 0;
                SONCMDcomboBox3.Enabled = false;
                SONCMDcomboBox4.SelectedIndex = 0;
                SONCMDcomboBox4.Enabled = false;
                SONCMDcomboBox5.SelectedIndex = 0;
                SONCMDcomboBox5.Enabled = false;
                SONCMDcomboBox6.SelectedIndex = 0;
                SONCMDcomboBox6.Enabled = false;
                SONCMDcomboBox7.SelectedIndex = 0;
                SONCMDcomboBox7.Enabled = false;
                SONCMDcomboBox8.SelectedIndex = 0;
                SONCMDcomboBox8.Enabled = false;
            }
            else
            {
                // Only the next box is enabled; box 3 and later stay disabled until box 2 gets a
                // value in turn. This keeps the boxes in use as one run starting at box 1, with no
                // gap.
                SONCMDcomboBox2.Enabled = true;
            }
            // num ends as the highest position holding a non-zero index, and because the boxes in
            // use form a run from box 1, that equals how many are in use. With boxes 1 to 3 set
            // and 4 to 8 at 0, num = 3. A box with no selection (-1) also counts, since only 0
            // means none.
            int num = 0;
            if (SONCMDcomboBox1.SelectedIndex != 0) { num = 1; }
            if (SONCMDcomboBox2.SelectedIndex != 0) { num = 2; }
            if (SONCMDcomboBox3.SelectedIndex != 0) { num = 3; }
            if (SONCMDcomboBox4.SelectedIndex != 0) { num = 4; }
            if (SONCMDcomboBox5.SelectedIndex != 0) { num = 5; }
            if (SONCMDcomboBox6.SelectedIndex != 0) { num = 6; }
            if (SONCMDcomboBox7.SelectedIndex != 0) { num = 7; }
            if (SONCMDcomboBox8.SelectedIndex != 0) { num = 8; }
            // Passes the chosen index, this box's slot (1) and the count. Every handler in the row
            // recomputes and passes the same count.
            DatabeseClass.SetSONCMD(SONCMDcomboBox1.SelectedIndex, 1, num);
        }

        private void SONCMDcomboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Trace with boxes 1 to 3 set and box 1 switched to 0: box 1's handler sets box 2 to
            // 0, which enters here and sets box 3 to 0. Box 3's handler runs first with every box
            // at 0 and calls SetSONCMD(0, 3, 0); then this handler calls SetSONCMD(0, 2, 0); box
            // 1's own call comes last as SetSONCMD(0, 1, 0).
            if (SONCMDcomboBox2.SelectedIndex == 0)
            {
                SONCMDcomboBox3.SelectedIndex = 0;
                SONCMDcomboBox3.Enabled = false;
                SONCMDcomboBox4.SelectedIndex = 0;
                SONCMDcomboBox4.Enabled = false;
                SONCMDcomboBox5.SelectedIndex = 0;
                SONCMDcomboBox5.Enabled = false;
                SONCMDcomboBox6.SelectedIndex = 0;
                SONCMDcomboBox6.Enabled = false;
                SONCMDcomboBox7.SelectedIndex = 0;
                SONCMDcomboBox7.Enabled = false;
                SONCMDcomboBox8.SelectedIndex = 0;
                SONCMDcomboBox8.Enabled = false;
            }
            else
            {
                // Changing box 2 from one non-zero value to another leaves box 3 and the later
                // boxes as they are.
                SONCMDcomboBox3.Enabled = true;
            }
            int num = 0;
            if (SONCMDcomboBox1.SelectedIndex != 0) { num = 1; }
            if (SONCMDcomboBox2.SelectedIndex != 0) { num = 2; }
            if (SONCMDcomboBox3.SelectedIndex != 0) { num = 3; }
            if (SONCMDcomboBox4.SelectedIndex != 0) { num = 4; }
            if (SONCMDcomboBox5.SelectedIndex != 0) { num = 5; }
            if (SONCMDcomboBox6.SelectedIndex != 0) { num = 6; }
            if (SONCMDcomboBox7.SelectedIndex != 0) { num = 7; }
            if (SONCMDcomboBox8.SelectedIndex != 0) { num = 8; }
            // Reports slot 2 with the shared count; with boxes 1 and 2 set and the rest at 0, the
            // count is 2.
            DatabeseClass.SetSONCMD(SONCMDcomboBox2.SelectedIndex, 2, num);
        }

        private void SONCMDcomboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing box 3 leaves boxes 1 and 2 untouched, so after the cascade the count drops
            // to 2 if both are set.
            if (SONCMDcomboBox3.SelectedIndex == 0)
            {
                SONCMDcomboBox4.SelectedIndex = 0;
                SONCMDcomboBox4.Enabled = false;
                SONCMDcomboBox5.SelectedIndex = 0;
                SONCMDcomboBox5.Enabled = false;
                SONCMDcomboBox6.SelectedIndex = 0;
                SONCMDcomboBox6.Enabled = false;
                SONCMDcomboBox7.SelectedIndex = 0;
                SONCMDcomboBox7.Enabled = false;
                SONCMDcomboBox8.SelectedIndex = 0;
                SONCMDcomboBox8.Enabled = false;
            }
            else
            {
                // Box 4 keeps whatever index it holds when re-enabled, which is 0 after any
                // earlier clear of box 3.
                SONCMDcomboBox4.Enabled = true;
            }
            int num = 0;
            if (SONCMDcomboBox1.SelectedIndex != 0) { num = 1; }
            if (SONCMDcomboBox2.SelectedIndex != 0) { num = 2; }
            if (SONCMDcomboBox3.SelectedIndex != 0) { num = 3; }
            if (SONCMDcomboBox4.SelectedIndex != 0) { num = 4; }
            if (SONCMDcomboBox5.SelectedIndex != 0) { num = 5; }
            if (SONCMDcomboBox6.SelectedIndex != 0) { num = 6; }
            if (SONCMDcomboBox7.SelectedIndex != 0) { num = 7; }
            if (SONCMDcomboBox8.SelectedIndex != 0) { num = 8; }
            // Reports slot 3; with boxes 1 to 4 set, the count is 4.
            DatabeseClass.SetSONCMD(SONCMDcomboBox3.SelectedIndex, 3, num);
        }

        private void SONCMDcomboBox4_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing box 4 zeroes boxes 5 to 8 and runs the handlers of those that change,
            // deepest first, before slot 4 is reported.
            if (SONCMDcomboBox4.SelectedIndex == 0)
            {
                SONCMDcomboBox5.SelectedIndex = 0;
                SONCMDcomboBox5.Enabled = false;
                SONCMDcomboBox6.SelectedIndex = 0;
                SONCMDcomboBox6.Enabled = false;
                SONCMDcomboBox7.SelectedIndex = 0;
                SONCMDcomboBox7.Enabled = false;
                SONCMDcomboBox8.SelectedIndex = 0;
                SONCMDcomboBox8.Enabled = false;
            }
            else
            {
                // Only box 5 opens here; boxes 6 to 8 open one at a time as each earlier box gets
                // a value.
                SONCMDcomboBox5.Enabled = true;
            }
            int num = 0;
            if (SONCMDcomboBox1.SelectedIndex != 0) { num = 1; }
            if (SONCMDcomboBox2.SelectedIndex != 0) { num = 2; }
            if (SONCMDcomboBox3.SelectedIndex != 0) { num = 3; }
            if (SONCMDcomboBox4.SelectedIndex != 0) { num = 4; }
            if (SONCMDcomboBox5.SelectedIndex != 0) { num = 5; }
            if (SONCMDcomboBox6.SelectedIndex != 0) { num = 6; }
            if (SONCMDcomboBox7.SelectedIndex != 0) { num = 7; }
            if (SONCMDcomboBox8.SelectedIndex != 0) { num = 8; }
            // Reports slot 4 with the count of boxes in use.
            DatabeseClass.SetSONCMD(SONCMDcomboBox4.SelectedIndex, 4, num);
        }

        private void SONCMDcomboBox5_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing box 5 keeps boxes 1 to 4, so with all of them set the count reported after
            // the cascade is 4.
            if (SONCMDcomboBox5.SelectedIndex == 0)
            {
                SONCMDcomboBox6.SelectedIndex = 0;
                SONCMDcomboBox6.Enabled = false;
                SONCMDcomboBox7.SelectedIndex = 0;
                SONCMDcomboBox7.Enabled = false;
                SONCMDcomboBox8.SelectedIndex = 0;
                SONCMDcomboBox8.Enabled = false;
            }
            else
            {
                // Only box 6 is enabled; boxes 7 and 8 stay locked until the box before each is
                // set.
                SONCMDcomboBox6.Enabled = true;
            }
            int num = 0;
            if (SONCMDcomboBox1.SelectedIndex != 0) { num = 1; }
            if (SONCMDcomboBox2.SelectedIndex != 0) { num = 2; }
            if (SONCMDcomboBox3.SelectedIndex != 0) { num = 3; }
            if (SONCMDcomboBox4.SelectedIndex != 0) { num = 4; }
            if (SONCMDcomboBox5.SelectedIndex != 0) { num = 5; }
            if (SONCMDcomboBox6.SelectedIndex != 0) { num = 6; }
            if (SONCMDcomboBox7.SelectedIndex != 0) { num = 7; }
            if (SONCMDcomboBox8.SelectedIndex != 0) { num = 8; }
            // Reports slot 5 with the shared count; with all eight boxes set, the count is 8.
            DatabeseClass.SetSONCMD(SONCMDcomboBox5.SelectedIndex, 5, num);
        }

        // BR桁2～5: same chain rule as ComboBox_BR_1, each stored as its own digit with the count.
        private void ComboBox_BR_2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Trace with BR_1 to BR_5 all set and BR_2 switched to 0: setting BR_3 to 0 runs its
            // handler, which sets BR_4, whose handler sets BR_5. So SetBR(0, 5, 1), SetBR(0, 4, 1)
            // and SetBR(0, 3, 1) run in that order, and this handler's SetBR(0, 2, 1) comes last,
            // with count 1 because only BR_1 is still set.
            if (ComboBox_BR_2.SelectedIndex == 0)
            {
                comboBox_BR_3.SelectedIndex = 0;
                comboBox_BR_3.Enabled = false;
                comboBox_BR_4.SelectedIndex = 0;
                comboBox_BR_4.Enabled = false;
                comboBox_BR_5.SelectedIndex = 0;
                comboBox_BR_5.Enabled = false;
            }
            else
            {
                // A new non-zero choice in BR_2 opens only BR_3; BR_4 and BR_5 wait for their own
                // predecessors.
                comboBox_BR_3.Enabled = true;
            }
            // brdigitcount is the last BR box in use, which equals how many are in use; with BR_1
            // and BR_2 set and BR_3 to BR_5 at 0, it is 2.
            int brdigitcount = 0;
            if (ComboBox_BR_1.SelectedIndex != 0) { brdigitcount = 1; }
            if (ComboBox_BR_2.SelectedIndex != 0) { brdigitcount = 2; }
            if (comboBox_BR_3.SelectedIndex != 0) { brdigitcount = 3; }
            if (comboBox_BR_4.SelectedIndex != 0) { brdigitcount = 4; }
            if (comboBox_BR_5.SelectedIndex != 0) { brdigitcount = 5; }
            DatabeseClass.SetBR(ComboBox_BR_2.SelectedIndex, 2, brdigitcount);
        }

        private void comboBox_BR_3_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing BR_3 keeps BR_1 and BR_2, so the count reported after the cascade is at
            // most 2.
            if (comboBox_BR_3.SelectedIndex == 0)
            {
                comboBox_BR_4.SelectedIndex = 0;
                comboBox_BR_4.Enabled = false;
                comboBox_BR_5.SelectedIndex = 0;
                comboBox_BR_5.Enabled = false;
            }
            else
            {
                comboBox_BR_4.Enabled = true;
            }
            // Recounted after any cascade has finished, so it already sees BR_4 and BR_5 at 0 when
            // BR_3 was cleared.
            int brdigitcount = 0;
            if (ComboBox_BR_1.SelectedIndex != 0) { brdigitcount = 1; }
            if (ComboBox_BR_2.SelectedIndex != 0) { brdigitcount = 2; }
            if (comboBox_BR_3.SelectedIndex != 0) { brdigitcount = 3; }
            if (comboBox_BR_4.SelectedIndex != 0) { brdigitcount = 4; }
            if (comboBox_BR_5.SelectedIndex != 0) { brdigitcount = 5; }
            DatabeseClass.SetBR(comboBox_BR_3.SelectedIndex, 3, brdigitcount);
        }

        private void comboBox_BR_4_SelectedIndexChanged(object sender, EventArgs e)
        {
            // BR_5 is the only follower of BR_4, so clearing BR_4 runs just BR_5's handler, and
            // only if BR_5 was non-zero.
            if (comboBox_BR_4.SelectedIndex == 0)
            {
                comboBox_BR_5.SelectedIndex = 0;
                comboBox_BR_5.Enabled = false;
            }
            else
            {
                comboBox_BR_5.Enabled = true;
            }
            int brdigitcount = 0;
            if (ComboBox_BR_1.SelectedIndex != 0) { brdigitcount = 1; }
            if (ComboBox_BR_2.SelectedIndex != 0) { brdigitcount = 2; }
            if (comboBox_BR_3.SelectedIndex != 0) { brdigitcount = 3; }
            if (comboBox_BR_4.SelectedIndex != 0) { brdigitcount = 4; }
            if (comboBox_BR_5.SelectedIndex != 0) { brdigitcount = 5; }
            DatabeseClass.SetBR(comboBox_BR_4.SelectedIndex, 4, brdigitcount);
        }

        /// <summary>
        /// BR_5 ends the chain, so it has no box to clear or open and only recounts and reports.
        /// With all five set, the call is SetBR(index, 5, 5).
        /// </summary>
        private void comboBox_BR_5_SelectedIndexChanged(object sender, EventArgs e)
        {
            int brdigitcount = 0;
            if (ComboBox_BR_1.SelectedIndex != 0) { brdigitcount = 1; }
            if (ComboBox_BR_2.SelectedIndex != 0) { brdigitcount = 2; }
            if (comboBox_BR_3.SelectedIndex != 0) { brdigitcount = 3; }
            if (comboBox_BR_4.SelectedIndex != 0) { brdigitcount = 4; }
            if (comboBox_BR_5.SelectedIndex != 0) { brdigitcount = 5; }
            DatabeseClass.SetBR(comboBox_BR_5.SelectedIndex, 5, brdigitcount);
        }

        /// <summary>
        /// Output framing: header, terminator, separator, prefix and suffix are chains of character boxes with the same rule as ComboBox_POAPASS_1 to 5: none in a box clears and locks the boxes after it, and each box stores its slot with the count of boxes in use.
        /// </summary>
        private void comboBox_HEAD_1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Two-box chain: clearing box 1 while box 2 is set runs comboBox_HEAD_2's handler
            // first, which reports slot 2 with count 0, and then slot 1 is reported with count 0.
            if (comboBox_HEAD_1.SelectedIndex == 0)
            {
                comboBox_HEAD_2.SelectedIndex = 0;
                comboBox_HEAD_2.Enabled = false;
            }
            else
            {
                comboBox_HEAD_2.Enabled = true;
            }
            // num is 0, 1 or 2; box 1 set and box 2 at 0 gives 1, and both set gives 2.
            int num = 0;
            if (comboBox_HEAD_1.SelectedIndex != 0) { num = 1; }
            if (comboBox_HEAD_2.SelectedIndex != 0) { num = 2; }
            DatabeseClass.SetHEAD(comboBox_HEAD_1.SelectedIndex, 1, num);
        }

        private void comboBox_HEAD_2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Box 2 can be non-zero only while box 1 is, because box 1 at 0 zeroes and disables
            // it; so num here is 2 when box 2 is set and 1 when it is set back to 0.
            int num = 0;
            if (comboBox_HEAD_1.SelectedIndex != 0) { num = 1; }
            if (comboBox_HEAD_2.SelectedIndex != 0) { num = 2; }
            DatabeseClass.SetHEAD(comboBox_HEAD_2.SelectedIndex, 2, num);
        }

        private void comboBox_TERM_1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same two-box rule as the header, reported through SetTERM; clearing box 1 makes box
            // 2's handler report slot 2 with count 0 before slot 1.
            if (comboBox_TERM_1.SelectedIndex == 0)
            {
                comboBox_TERM_2.SelectedIndex = 0;
                comboBox_TERM_2.Enabled = false;
            }
            else
            {
                comboBox_TERM_2.Enabled = true;
            }
            int num = 0;
            if (comboBox_TERM_1.SelectedIndex != 0) { num = 1; }
            if (comboBox_TERM_2.SelectedIndex != 0) { num = 2; }
            DatabeseClass.SetTERM(comboBox_TERM_1.SelectedIndex, 1, num);
        }

        private void comboBox_TERM_2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Recounts both boxes; for example, box 1 set and box 2 set gives SetTERM(index, 2,
            // 2).
            int num = 0;
            if (comboBox_TERM_1.SelectedIndex != 0) { num = 1; }
            if (comboBox_TERM_2.SelectedIndex != 0) { num = 2; }
            DatabeseClass.SetTERM(comboBox_TERM_2.SelectedIndex, 2, num);
        }

        private void comboBox_SEPA_1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same two-box rule, reported through SetSEPA.
            if (comboBox_SEPA_1.SelectedIndex == 0)
            {
                comboBox_SEPA_2.SelectedIndex = 0;
                comboBox_SEPA_2.Enabled = false;
            }
            else
            {
                comboBox_SEPA_2.Enabled = true;
            }
            int num = 0;
            if (comboBox_SEPA_1.SelectedIndex != 0) { num = 1; }
            if (comboBox_SEPA_2.SelectedIndex != 0) { num = 2; }
            DatabeseClass.SetSEPA(comboBox_SEPA_1.SelectedIndex, 1, num);
        }

        private void comboBox_SEPA_2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With box 1 set, setting box 2 back to 0 reports SetSEPA(0, 2, 1).
            int num = 0;
            if (comboBox_SEPA_1.SelectedIndex != 0) { num = 1; }
            if (comboBox_SEPA_2.SelectedIndex != 0) { num = 2; }
            DatabeseClass.SetSEPA(comboBox_SEPA_2.SelectedIndex, 2, num);
        }

        private void comboBox_PREFIX_1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Five-box chain: clearing box 1 with boxes 1 to 3 set runs box 2's handler, which
            // runs box 3's, so slot 3 and then slot 2 report count 0 before slot 1 does. Boxes
            // already at 0 raise no event and report nothing.
            if (comboBox_PREFIX_1.SelectedIndex == 0)
            {
                comboBox_PREFIX_2.SelectedIndex = 0;
                comboBox_PREFIX_2.Enabled = false;
                comboBox_PREFIX_3.SelectedIndex = 0;
                comboBox_PREFIX_3.Enabled = false;
                comboBox_PREFIX_4.SelectedIndex = 0;
                comboBox_PREFIX_4.Enabled = false;
                comboBox_PREFIX_5.SelectedIndex = 0;
                comboBox_PREFIX_5.Enabled = false;
            }
            else
            {
                comboBox_PREFIX_2.Enabled = true;
            }
            // Last box in use; boxes 1 and 2 set with 3 to 5 at 0 gives num = 2.
            int num = 0;
            if (comboBox_PREFIX_1.SelectedIndex != 0) { num = 1; }
            if (comboBox_PREFIX_2.SelectedIndex != 0) { num = 2; }
            if (comboBox_PREFIX_3.SelectedIndex != 0) { num = 3; }
            if (comboBox_PREFIX_4.SelectedIndex != 0) { num = 4; }
            if (comboBox_PREFIX_5.SelectedIndex != 0) { num = 5; }
            DatabeseClass.SetPREFIX(comboBox_PREFIX_1.SelectedIndex, 1, num);
        }

        private void comboBox_PREFIX_2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing box 2 keeps box 1, so every report from the cascade carries count 1 if box
            // 1 is set.
            if (comboBox_PREFIX_2.SelectedIndex == 0)
            {
                comboBox_PREFIX_3.SelectedIndex = 0;
                comboBox_PREFIX_3.Enabled = false;
                comboBox_PREFIX_4.SelectedIndex = 0;
                comboBox_PREFIX_4.Enabled = false;
                comboBox_PREFIX_5.SelectedIndex = 0;
                comboBox_PREFIX_5.Enabled = false;
            }
            else
            {
                // A change between two non-zero values in box 2 leaves boxes 3 to 5 as they are.
                comboBox_PREFIX_3.Enabled = true;
            }
            int num = 0;
            if (comboBox_PREFIX_1.SelectedIndex != 0) { num = 1; }
            if (comboBox_PREFIX_2.SelectedIndex != 0) { num = 2; }
            if (comboBox_PREFIX_3.SelectedIndex != 0) { num = 3; }
            if (comboBox_PREFIX_4.SelectedIndex != 0) { num = 4; }
            if (comboBox_PREFIX_5.SelectedIndex != 0) { num = 5; }
            DatabeseClass.SetPREFIX(comboBox_PREFIX_2.SelectedIndex, 2, num);
        }

        private void comboBox_PREFIX_3_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing box 3 zeroes boxes 4 and 5, and box 4's handler, if it runs, clears box 5
            // again, which is then already 0 and raises nothing.
            if (comboBox_PREFIX_3.SelectedIndex == 0)
            {
                comboBox_PREFIX_4.SelectedIndex = 0;
                comboBox_PREFIX_4.Enabled = false;
                comboBox_PREFIX_5.SelectedIndex = 0;
                comboBox_PREFIX_5.Enabled = false;
            }
            else
            {
                comboBox_PREFIX_4.Enabled = true;
            }
            int num = 0;
            if (comboBox_PREFIX_1.SelectedIndex != 0) { num = 1; }
            if (comboBox_PREFIX_2.SelectedIndex != 0) { num = 2; }
            if (comboBox_PREFIX_3.SelectedIndex != 0) { num = 3; }
            if (comboBox_PREFIX_4.SelectedIndex != 0) { num = 4; }
            if (comboBox_PREFIX_5.SelectedIndex != 0) { num = 5; }
            DatabeseClass.SetPREFIX(comboBox_PREFIX_3.SelectedIndex, 3, num);
        }

        private void comboBox_PREFIX_4_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only box 5 follows box 4, so at most one nested handler runs here.
            if (comboBox_PREFIX_4.SelectedIndex == 0)
            {
                comboBox_PREFIX_5.SelectedIndex = 0;
                comboBox_PREFIX_5.Enabled = false;
            }
            else
            {
                comboBox_PREFIX_5.Enabled = true;
            }
            int num = 0;
            if (comboBox_PREFIX_1.SelectedIndex != 0) { num = 1; }
            if (comboBox_PREFIX_2.SelectedIndex != 0) { num = 2; }
            if (comboBox_PREFIX_3.SelectedIndex != 0) { num = 3; }
            if (comboBox_PREFIX_4.SelectedIndex != 0) { num = 4; }
            if (comboBox_PREFIX_5.SelectedIndex != 0) { num = 5; }
            DatabeseClass.SetPREFIX(comboBox_PREFIX_4.SelectedIndex, 4, num);
        }

        private void comboBox_PREFIX_5_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Box 5 ends the prefix chain and only reports; with all five set, the call is
            // SetPREFIX(index, 5, 5).
            int num = 0;
            if (comboBox_PREFIX_1.SelectedIndex != 0) { num = 1; }
            if (comboBox_PREFIX_2.SelectedIndex != 0) { num = 2; }
            if (comboBox_PREFIX_3.SelectedIndex != 0) { num = 3; }
            if (comboBox_PREFIX_4.SelectedIndex != 0) { num = 4; }
            if (comboBox_PREFIX_5.SelectedIndex != 0) { num = 5; }
            DatabeseClass.SetPREFIX(comboBox_PREFIX_5.SelectedIndex, 5, num);
        }

        private void comboBox_SUFFIX_1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Suffix row follows the same five-box rule as the prefix row, reported through
            // SetSUFFIX, with nested handlers of changed boxes reporting deepest first.
            if (comboBox_SUFFIX_1.SelectedIndex == 0)
            {
                comboBox_SUFFIX_2.SelectedIndex = 0;
                comboBox_SUFFIX_2.Enabled = false;
                comboBox_SUFFIX_3.SelectedIndex = 0;
                comboBox_SUFFIX_3.Enabled = false;
                comboBox_SUFFIX_4.SelectedIndex = 0;
                comboBox_SUFFIX_4.Enabled = false;
                comboBox_SUFFIX_5.SelectedIndex = 0;
                comboBox_SUFFIX_5.Enabled = false;
            }
            else
            {
                comboBox_SUFFIX_2.Enabled = true;
            }
            // With boxes 1 to 4 set and box 5 at 0, num = 4.
            int num = 0;
            if (comboBox_SUFFIX_1.SelectedIndex != 0) { num = 1; }
            if (comboBox_SUFFIX_2.SelectedIndex != 0) { num = 2; }
            if (comboBox_SUFFIX_3.SelectedIndex != 0) { num = 3; }
            if (comboBox_SUFFIX_4.SelectedIndex != 0) { num = 4; }
            if (comboBox_SUFFIX_5.SelectedIndex != 0) { num = 5; }
            DatabeseClass.SetSUFFIX(comboBox_SUFFIX_1.SelectedIndex, 1, num);
        }

        private void comboBox_SUFFIX_2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing box 2 keeps box 1, so the count reported after the cascade is 1 if box 1 is
            // set.
            if (comboBox_SUFFIX_2.SelectedIndex == 0)
            {
                comboBox_SUFFIX_3.SelectedIndex = 0;
                comboBox_SUFFIX_3.Enabled = false;
                comboBox_SUFFIX_4.SelectedIndex = 0;
                comboBox_SUFFIX_4.Enabled = false;
                comboBox_SUFFIX_5.SelectedIndex = 0;
                comboBox_SUFFIX_5.Enabled = false;
            }
            else
            {
                comboBox_SUFFIX_3.Enabled = true;
            }
            int num = 0;
            if (comboBox_SUFFIX_1.SelectedIndex != 0) { num = 1; }
            if (comboBox_SUFFIX_2.SelectedIndex != 0) { num = 2; }
            if (comboBox_SUFFIX_3.SelectedIndex != 0) { num = 3; }
            if (comboBox_SUFFIX_4.SelectedIndex != 0) { num = 4; }
            if (comboBox_SUFFIX_5.SelectedIndex != 0) { num = 5; }
            DatabeseClass.SetSUFFIX(comboBox_SUFFIX_2.SelectedIndex, 2, num);
        }

        private void comboBox_SUFFIX_3_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing box 3 leaves boxes 1 and 2 and clears boxes 4 and 5 with their handlers.
            if (comboBox_SUFFIX_3.SelectedIndex == 0)
            {
                comboBox_SUFFIX_4.SelectedIndex = 0;
                comboBox_SUFFIX_4.Enabled = false;
                comboBox_SUFFIX_5.SelectedIndex = 0;
                comboBox_SUFFIX_5.Enabled = false;
            }
            else
            {
                comboBox_SUFFIX_4.Enabled = true;
            }
            int num = 0;
            if (comboBox_SUFFIX_1.SelectedIndex != 0) { num = 1; }
            if (comboBox_SUFFIX_2.SelectedIndex != 0) { num = 2; }
            if (comboBox_SUFFIX_3.SelectedIndex != 0) { num = 3; }
            if (comboBox_SUFFIX_4.SelectedIndex != 0) { num = 4; }
            if (comboBox_SUFFIX_5.SelectedIndex != 0) { num = 5; }
            DatabeseClass.SetSUFFIX(comboBox_SUFFIX_3.SelectedIndex, 3, num);
        }

        private void comboBox_SUFFIX_4_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only box 5 follows, so clearing box 4 runs at most box 5's handler before slot 4 is
            // reported.
            if (comboBox_SUFFIX_4.SelectedIndex == 0)
            {
                comboBox_SUFFIX_5.SelectedIndex = 0;
                comboBox_SUFFIX_5.Enabled = false;
            }
            else
            {
                comboBox_SUFFIX_5.Enabled = true;
            }
            int num = 0;
            if (comboBox_SUFFIX_1.SelectedIndex != 0) { num = 1; }
            if (comboBox_SUFFIX_2.SelectedIndex != 0) { num = 2; }
            if (comboBox_SUFFIX_3.SelectedIndex != 0) { num = 3; }
            if (comboBox_SUFFIX_4.SelectedIndex != 0) { num = 4; }
            if (comboBox_SUFFIX_5.SelectedIndex != 0) { num = 5; }
            DatabeseClass.SetSUFFIX(comboBox_SUFFIX_4.SelectedIndex, 4, num);
        }

        private void comboBox_SUFFIX_5_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Box 5 ends the suffix chain and only recounts; setting it to 0 with boxes 1 to 4 set
            // reports SetSUFFIX(0, 5, 4).
            int num = 0;
            if (comboBox_SUFFIX_1.SelectedIndex != 0) { num = 1; }
            if (comboBox_SUFFIX_2.SelectedIndex != 0) { num = 2; }
            if (comboBox_SUFFIX_3.SelectedIndex != 0) { num = 3; }
            if (comboBox_SUFFIX_4.SelectedIndex != 0) { num = 4; }
            if (comboBox_SUFFIX_5.SelectedIndex != 0) { num = 5; }
            DatabeseClass.SetSUFFIX(comboBox_SUFFIX_5.SelectedIndex, 5, num);
        }
    }
}
