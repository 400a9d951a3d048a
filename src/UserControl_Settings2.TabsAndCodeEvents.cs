/*
 * Turns the settings controls into stored reader settings and draws the owner-drawn tab labels.
 * Most handlers read a switch, a radio Tag, a numeric box or a combo index, and pass one integer
 * or string to a DatabeseClass setter. They do this only while the shared m_cngflg field is set;
 * while it is clear, controls change on screen but nothing is saved. Symbologies with several
 * switches send every switch event to one *_set method, which folds all the switches into a single
 * mode number, so the stored mode always matches the whole switch state. The tab helpers keep a
 * fixed array of pages, so hidden pages come back in their place. TabPageManager or
 * TabPageManager2 must run before the matching visibility call, and the update methods pass reload
 * requests to the child controls when those exist.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Data.SQLite;
using AlvaTro.Properties;

namespace AlvaTro
{
    public partial class UserControl_Settings2 : UserControl
    {
        /// <summary>
        /// Maps a short symbology key to its list position, with "all" at 0 and "cc" at 12. An
        /// unknown key or null falls to 0, the same as "all". Change_OUTVRFYS2 is the inverse, so
        /// the two tables have to change together.
        /// </summary>
        public int Change_OUTVRFYS(string chdat)
        {
            // The match is exact and case-sensitive, so "QR" or "Qr" lands in default and gives 0,
            // the same result as "all". Only the lower-case keys listed here reach their own
            // positions, for example "qr" gives 10.
            int ret = 0;
            switch (chdat)
            {
                case "all":
                    ret = 0;
                    break;
                case "c128":
                    ret = 1;
                    break;
                case "c39":
                    ret = 2;
                    break;
                case "c93":
                    ret = 3;
                    break;
                case "cb":
                    ret = 4;
                    break;
                case "db":
                    ret = 5;
                    break;
                case "itf":
                    ret = 6;
                    break;
                case "uje":
                    ret = 7;
                    break;
                case "az":
                    ret = 8;
                    break;
                case "dm":
                    ret = 9;
                    break;
                case "qr":
                    ret = 10;
                    break;
                case "pdf":
                    ret = 11;
                    break;
                case "cc":
                    ret = 12;
                    break;
                default:
                    ret = 0;
                    break;

            }

            // The result is always within 0 to 12, so a caller can use it as a list index without
            // checking the range.
            return ret;
        }



        /// <summary>
        /// Inverse of Change_OUTVRFYS. Any number outside 0 to 12 returns "all", so a round trip of
        /// an unknown value ends at 0.
        /// </summary>
        public string Change_OUTVRFYS2(int chdat)
        {
            string ret = "all";
            // Each case must return the key that Change_OUTVRFYS maps to the same number. For
            // example, 7 gives "uje" here and "uje" gives 7 there, so passing any key from that
            // table through both methods returns the same key.
            switch (chdat)
            {
                case 0:
                    ret = "all";
                    break;
                case 1:
                    ret = "c128";
                    break;
                case 2:
                    ret = "c39";
                    break;
                case 3:
                    ret = "c93";
                    break;
                case 4:
                    ret = "cb";
                    break;
                case 5:
                    ret = "db";
                    break;
                case 6:
                    ret = "itf";
                    break;
                case 7:
                    ret = "uje";
                    break;
                case 8:
                    ret = "az";
                    break;
                case 9:
                    ret = "dm";
                    break;
                case 10:
                    ret = "qr";
                    break;
                case 11:
                    ret = "pdf";
                    break;
                case 12:
                    ret = "cc";
                    break;
                default:
                    ret = "all";
                    break;

            }

            return ret;
        }



        /// <summary>
        /// Records every page of the control as visible, in its current order. Call this once,
        /// before ChangeTabPageVisible, while all pages are still attached, because pages hidden
        /// later are found again only through this array.
        /// </summary>
        public void TabPageManager(TabControl crl)
        {
            // The control reference is kept so that ChangeTabPageVisible can clear and refill the
            // same control later without being passed it again.
            _tabControl = crl;
            // The array is sized from the page count at this moment. A page added to the control
            // after this call is not in the array, and it is dropped the next time the pages are
            // rebuilt, because the rebuild adds pages only from the array.
            _tabPageInfos = new TabPageInfo[_tabControl.TabPages.Count];
            for (int i = 0; i < _tabControl.TabPages.Count; i++)
            {
                // Each entry holds the TabPage object itself, so a page removed from the control
                // stays referenced here and can be added back with all its child controls in
                // place.
                _tabPageInfos[i] = new TabPageInfo(_tabControl.TabPages[i], true);
            }
        }

        /// <summary>
        /// Hiding a page removes it from the TabPages collection, so the index here is the position
        /// stored at setup, not the page's current position on screen. The collection is rebuilt in
        /// the stored order, which keeps pages in their first order as they are hidden and shown
        /// again.
        /// </summary>
        public void ChangeTabPageVisible(int index, bool v)
        {
            // Returns early when nothing changes, so a repeat call does not clear and rebuild the
            // pages.
            if (_tabPageInfos[index].Visible == v) return;

            // The index must lie within the array built at setup, or the access on the line above
            // throws IndexOutOfRangeException. The flag is stored before the rebuild, so the loop
            // below already reads the new state.
            _tabPageInfos[index].Visible = v;
            // Layout is suspended while the pages are cleared and added again, so the control does
            // not redraw between steps.
            _tabControl.SuspendLayout();
            // Clearing removes every page, and the loop adds back only the visible ones in array
            // order. For example, with pages A, B and C and B hidden, the control ends with A and
            // C; showing B again gives A, B, C, not A, C, B.
            _tabControl.TabPages.Clear();
            for (int i = 0; i < _tabPageInfos.Length; i++)
            {
                if (_tabPageInfos[i].Visible)
                    _tabControl.TabPages.Add(_tabPageInfos[i].TabPage);
            }
            // ResumeLayout pairs with the SuspendLayout above, and lets the control lay out and
            // draw the rebuilt page set once.
            _tabControl.ResumeLayout();
        }

        /// <summary>
        /// Same bookkeeping as TabPageManager, for a second tab control with its own array.
        /// </summary>
        public void TabPageManager2(TabControl crl)
        {
            _tabControl2 = crl;
            // This array is separate from _tabPageInfos, so the two controls are set up and
            // toggled independently, and an index for one has no meaning for the other.
            _tabPageInfos2 = new TabPageInfo2[_tabControl2.TabPages.Count];
            for (int i = 0; i < _tabControl2.TabPages.Count; i++)
            {
                _tabPageInfos2[i] = new TabPageInfo2(_tabControl2.TabPages[i], true);
            }
        }

        /// <summary>
        /// Same as ChangeTabPageVisible, for the second tab control. The index is the position
        /// stored at setup.
        /// </summary>
        public void ChangeTabPageVisible2(int index, bool v)
        {
            // As with the first control, a call that asks for the state the page already has
            // changes nothing and skips the rebuild.
            if (_tabPageInfos2[index].Visible == v) return;

            _tabPageInfos2[index].Visible = v;
            _tabControl2.SuspendLayout();
            // Pages are rebuilt from _tabPageInfos2 in setup order, so the second control keeps
            // its first page order through any mix of hide and show calls.
            _tabControl2.TabPages.Clear();
            for (int i = 0; i < _tabPageInfos2.Length; i++)
            {
                if (_tabPageInfos2[i].Visible)
                    _tabControl2.TabPages.Add(_tabPageInfos2[i].TabPage);
            }
            _tabControl2.ResumeLayout();
        }


        /// <summary>
        /// Owner draw for the main tabs. The page Text holds a digit from "1" to "6", and the shown
        /// label comes from the resources. Any other text is drawn as it is.
        /// </summary>
        private void tabControl1_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Layout of the whole user control is suspended for this draw, because the two panel
            // additions at the end of the handler change child collections.
            this.SuspendLayout();
            // e.Index counts the pages currently shown, so once a page is hidden, this index
            // follows the shown pages and not the positions stored in the setup array.
            string tagname = ((TabControl)sender).TabPages[e.Index].Text;//sender立元の名前
            // Only the exact digit strings are replaced. A page whose Text is anything else is
            // drawn with that text unchanged and with no leading space.
            switch (tagname)
            {
                case "1":
                    // Each resource label gets one leading space, which keeps it off the left edge
                    // of the tab, since the text is drawn from the left.
                    tagname = " " + Resources.msg_16_1;//"リーダ"
                    break;
                case "2":
                    tagname = " " + Resources.msg_16_2;//"システム"
                    break;
                case "3":
                    tagname = " " + Resources.msg_16_3;//"付加情報"
                    break;
                case "4":
                    tagname = " " + Resources.msg_16_4;
                    break;
                case "5":
                    tagname = " " + Resources.msg_16_5;
                    break;
                case "6":
                    tagname = " " + Resources.msg_16_6;
                    break;
            }
            Brush ForeBrush1, BackBrush1;
            // e.State is a set of flags that can carry other bits, such as focus, together with
            // Selected, so the Selected bit is masked out before the comparison.
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)//選択されているタブか否か
            {//選択されているタブ
                // Selected tabs get black text on one fill, and the others get white text on a
                // second fill. Both fills are new SolidBrush objects built from fixed RGB values
                // on every draw.
                ForeBrush1 = Brushes.Black;
                BackBrush1 = new SolidBrush(Color.FromArgb(255, 229, 116));
            }
            else
            {
                ForeBrush1 = Brushes.White;
                BackBrush1 = new SolidBrush(Color.FromArgb(91, 113, 154));
            }
            StringFormat sf = new StringFormat();
            //左揃え
            sf.Alignment = StringAlignment.Near;
            // Center line alignment places the label in the vertical middle of the tab, so it sits
            // the same way whatever the tab height.
            sf.LineAlignment = StringAlignment.Center;
            // The fill covers the full item bounds before the text is drawn, so the default tab
            // background is painted over and the label sits on the new color.
            e.Graphics.FillRectangle(BackBrush1, e.Bounds);

            // The label is laid out inside e.Bounds with the format above, using the font the tab
            // control passes in e.Font.
            e.Graphics.DrawString(tagname, e.Font, ForeBrush1, e.Bounds, sf);
            // These two panels get their child controls added inside every tab draw, which runs on
            // each repaint.
            Panel_for_Reader_Settings.Controls.Add(_uc_reader_settings);
            Panel_for_additional.Controls.Add(_uc_additional_info);
            // This closes the SuspendLayout at the start, after both child controls have been
            // placed in their panels.
            this.ResumeLayout();

        }

        /// <summary>
        /// The tab Text holds a digit key, and the label is drawn in its place. The leading spaces
        /// move the shorter names away from the left edge, since the text is drawn left aligned.
        /// </summary>
        private void Tab_2D_DrawItem(object sender, DrawItemEventArgs e)
        {
            // The digit in each page's Text decides the name drawn, not the page's position, so
            // reordering pages keeps their names. Any text other than "1" to "5" is drawn as it
            // stands.
            string tagname = ((TabControl)sender).TabPages[e.Index].Text;//sender立元の名前
            switch (tagname)
            {
                case "1":
                    tagname = "   QR Code";
                    break;
                case "2":
                    tagname = "   DataMatrix";
                    break;
                case "3":
                    tagname = "   PDF417";
                    break;
                case "4":
                    tagname = "   Aztec";
                    break;
                case "5":
                    tagname = "CompositeCode";
                    break;
            }
            Brush ForeBrush1, BackBrush1;
            // The selection test, colors and alignment match tabControl1_DrawItem. Unlike that
            // handler, this one neither suspends layout nor adds child controls.
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)//選択されているタブか否か
            {//選択されているタブ
                ForeBrush1 = Brushes.Black;
                BackBrush1 = new SolidBrush(Color.FromArgb(255, 229, 116));
            }
            else
            {
                ForeBrush1 = Brushes.White;
                BackBrush1 = new SolidBrush(Color.FromArgb(91, 113, 154));
            }
            StringFormat sf = new StringFormat();
            //左揃え
            sf.Alignment = StringAlignment.Near;
            sf.LineAlignment = StringAlignment.Center;
            e.Graphics.FillRectangle(BackBrush1, e.Bounds);

            // The mapped name is drawn with the tab control's own font, left aligned and
            // vertically centered within the tab bounds.
            e.Graphics.DrawString(tagname, e.Font, ForeBrush1, e.Bounds, sf);
        }
        /// <summary>
        /// Same owner-draw scheme for the 1D tabs, with keys "1" to "7".
        /// </summary>
        private void Tab_1D_DrawItem(object sender, DrawItemEventArgs e)
        {
            string tagname = ((TabControl)sender).TabPages[e.Index].Text;//sender立元の名前
            switch (tagname)
            {
                case "1":
                    tagname = "   Codabar";
                    break;
                case "2":
                    tagname = "   Code39";
                    break;
                case "3":
                    tagname = "   Code93";
                    break;
                case "4":
                    tagname = "   Code128";
                    break;
                case "5":
                    tagname = "   ITF";
                    break;
                case "6":
                    // UPC/EAN/JAN and GS1 DataBar are drawn without the leading spaces that the
                    // shorter names get.
                    tagname = "UPC/EAN/JAN";
                    break;
                case "7":
                    tagname = "GS1 DataBar";
                    break;
            }
            // The selection test and colors are the same in all three draw handlers, so a change
            // to the tab colors has to be made in each of them.
            Brush ForeBrush1, BackBrush1;
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)//選択されているタブか否か
            {//選択されているタブ
                ForeBrush1 = Brushes.Black;
                BackBrush1 = new SolidBrush(Color.FromArgb(255, 229, 116));
            }
            else
            {
                ForeBrush1 = Brushes.White;
                BackBrush1 = new SolidBrush(Color.FromArgb(91, 113, 154));
            }
            StringFormat sf = new StringFormat();
            //左揃え
            sf.Alignment = StringAlignment.Near;
            sf.LineAlignment = StringAlignment.Center;
            e.Graphics.FillRectangle(BackBrush1, e.Bounds);

            e.Graphics.DrawString(tagname, e.Font, ForeBrush1, e.Bounds, sf);
        }



        /// <summary>
        /// The radio Tag must hold an integer string, or int.Parse throws. The value is logged
        /// before the m_cngflg check but saved only while the flag is set.
        /// </summary>
        private void Radio_QR_Disable_EnabledChanged(object sender, EventArgs e)
        {
            // The sender is cast to RadioButton, so this handler works only when attached to
            // radios; any other sender throws InvalidCastException before the Tag is read.
            int Index = int.Parse(((RadioButton)sender).Tag.ToString());

            DatabeseClass.WriteMSG("2021.04.13:n_QRMODE:" + Index.ToString() , 0);

            if (m_cngflg)
            {
                // The parsed Tag goes to SetQRMODE unchanged; for example, a radio with Tag "2"
                // stores 2.
                DatabeseClass.SetQRMODE(Index);
            }

        }

        /// <summary>
        /// Unlike most handlers in this file, the four QR numeric handlers save without the
        /// m_cngflg check, so their values are written even when the flag is clear.
        /// </summary>
        private void Numeric_QR_Range_Min_ValueChanged(object sender, EventArgs e)
        {
            // The decimal Value is cast to int, which drops any fraction; for example 12.7 stores
            // 12.
            DatabeseClass.SetQRDIGIT_Min((int)Numeric_QR_Range_Min.Value);
            // Only the range minimum writes a log line. The other three QR numeric handlers save
            // without logging.
            DatabeseClass.WriteMSG("Numeric_QR_Range_Min:" + Numeric_QR_Range_Min.Value.ToString(), 0);
        }

        private void Numeric_QR_Range_Max_ValueChanged(object sender, EventArgs e)
        {
            // Each bound is saved on its own, and nothing here compares it with the matching
            // minimum or maximum.
            DatabeseClass.SetQRDIGIT_Max((int)Numeric_QR_Range_Max.Value);
        }

        private void Numeric_QR_Output_Min_ValueChanged(object sender, EventArgs e)
        {
            DatabeseClass.SetQREDIT_Min((int)Numeric_QR_Output_Min.Value);
        }

        private void Numeric_QR_Output_Max_ValueChanged(object sender, EventArgs e)
        {
            DatabeseClass.SetQREDIT_Max((int)Numeric_QR_Output_Max.Value);
        }

        private void ComboBox_QR_HeaderID_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no item selected, SelectedIndex is -1, and that is the value passed to the
            // setter.
            if (m_cngflg)
            {
                DatabeseClass.SetQRHEAD(ComboBox_QR_HeaderID.SelectedIndex);
            }
        }

        private void ComboBox_QR_FooterID_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_cngflg)
            {
                // The footer index is saved the same way as the header, as the raw SelectedIndex.
                DatabeseClass.SetQRFOOT(ComboBox_QR_FooterID.SelectedIndex);
            }
        }
        /// <summary>
        /// Adds 4 to the tag value when the rectangle switch is on. For example, tag 1 with the
        /// switch on stores 5.
        /// </summary>
        private void Radio_DataMatrix_Disable_CheckedChanged(object sender, EventArgs e)
        {
            // int.Parse throws on a Tag that is not an integer string, before any logging or
            // saving takes place.
            int Index = int.Parse(((RadioButton)sender).Tag.ToString());
            // The log records the raw Tag value, before the rectangle offset is added, so a logged
            // 1 can go with a stored 5.
            DatabeseClass.WriteMSG("2021.04.13:n_DMMODE:" + Index.ToString(), 0);

            if (m_cngflg)
            {
                if (_sw_DataMatrix_Rectangle.Button_State()) Index = Index + 4;


                // The value sent is either the Tag or the Tag plus 4, depending only on the
                // rectangle switch state at the moment this radio event fires.
                DatabeseClass.SetDMMODE(Index);
            }
        }

        private void Numeric_DataMatrix_Range_Min_ValueChanged(object sender, EventArgs e)
        {
            // Unlike the QR numerics, these DataMatrix numerics save only while m_cngflg is set.
            if (m_cngflg)
            {
                DatabeseClass.SetDMDIGIT_Min((int)Numeric_DataMatrix_Range_Min.Value);
            }
        }

        private void Numeric_DataMatrix_Range_Max_ValueChanged(object sender, EventArgs e)
        {
            if (m_cngflg)
            {
                DatabeseClass.SetDMDIGIT_Max((int)Numeric_DataMatrix_Range_Max.Value);
            }
        }

        private void Numeric_DataMatrix_Output_Min_ValueChanged(object sender, EventArgs e)
        {
            if (m_cngflg)
            {
                DatabeseClass.SetDMEDIT_Min((int)Numeric_DataMatrix_Output_Min.Value);
            }
        }

        private void Numeric_DataMatrix_Output_Max_ValueChanged(object sender, EventArgs e)
        {
            if (m_cngflg)
            {
                DatabeseClass.SetDMEDIT_Max((int)Numeric_DataMatrix_Output_Max.Value);
            }
        }


        private void ComboBox_DataMatrix_HeaderID_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_cngflg)
            {
                // The DataMatrix header and footer follow the same rule: the raw SelectedIndex,
                // saved only while m_cngflg is set.
                DatabeseClass.SetDMHEAD(ComboBox_DataMatrix_HeaderID.SelectedIndex);
            }
        }

        private void ComboBox_DataMatrix_FooterID_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_cngflg)
            {
                DatabeseClass.SetDMFOOT(ComboBox_DataMatrix_FooterID.SelectedIndex);
            }
        }

        /// <summary>
        /// After saving the setting, the additional-info control is refreshed so it shows the new
        /// print-quality state.
        /// </summary>
        private void SW_Quality_Enable_EVENT(object sender, EventArgs e)
        {
            // The log line is written before the m_cngflg check, so it records every switch
            // change, including those that save nothing.
            DatabeseClass.WriteMSG("ボタンステータス：" + _sw_Quality_Enable.Button_State().ToString(), 0);
            if (m_cngflg)
            {
                // On maps to 1 and off maps to 0 in SetPQTX.
                if (_sw_Quality_Enable.Button_State())
                {
                    DatabeseClass.SetPQTX(1);
                }
                else
                {
                    DatabeseClass.SetPQTX(0);
                }
                // The null check lets this handler run before the additional-info control has been
                // created; in that case only the setting is saved.
                if (_uc_additional_info != null)
                {
                    _uc_additional_info.UserControl_Additional_Info_UPDT();
                }
            }
        }

        /// <summary>
        /// The stored setting depends on machinevisionmode. Mode 0 uses SetMULTIRSY, and every
        /// other mode uses SetRSYMULTI with a first argument of 1.
        /// </summary>
        private void SW_MULTIRSY_Enable_EVENT(object sender, EventArgs e)
        {
            // The switch state is logged before the flag check, as in the other switch handlers.
            DatabeseClass.WriteMSG("ボタンステータス：" + _sw_multirsy_Enable.Button_State().ToString(), 0);
            if (m_cngflg)
            {
                if (_sw_multirsy_Enable.Button_State())
                {
                    // machinevisionmode is read from the shared singleton on each event, so the
                    // setter chosen follows the mode at the moment of the change, not the mode
                    // when the control was built.
                    if (SingletonModel.Instance.machinevisionmode == 0)
                    {
                        DatabeseClass.SetMULTIRSY(1);
                    }
                    else
                    {
                        // Only the second argument carries the switch state, 1 for on and 0 for
                        // off. The first argument is 1 in both branches of this handler.
                        DatabeseClass.SetRSYMULTI(1, 1);
                    }
                }
                else
                {
                    if (SingletonModel.Instance.machinevisionmode == 0)
                    {
                        DatabeseClass.SetMULTIRSY(0);
                    }
                    else
                    {
                        DatabeseClass.SetRSYMULTI(1, 0);
                    }
                }
            }
        }

        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            // The same Tag-to-integer scheme as the other radio handlers; a non-numeric Tag throws
            // before anything is logged.
            int Index = int.Parse(((RadioButton)sender).Tag.ToString());
            DatabeseClass.WriteMSG("2021.04.13:n_PQTYPE2D:" + Index.ToString() , 0);

            if (m_cngflg)
            {
                // The parsed Tag is stored with SetPQTYPE2D unchanged while m_cngflg is set.
                DatabeseClass.SetPQTYPE2D(Index);
            }
        }

        /// <summary>
        /// Joins the checked boxes into a comma list in ascending order, for example "1,3,7".
        /// </summary>
        private void PQITEM2D_1_CheckedChanged(object sender, EventArgs e)
        {

            // The sender is used only when the list comes out empty, to check that same box again.
            CheckBox cb = (CheckBox)sender;
            // The boxes are read in the fixed order 1 to 7, so the list is ascending whichever box
            // raised the event. The empty-string test decides whether a comma goes before the next
            // digit.
            string sett = "";

            // For example, with boxes 2 and 5 checked: box 2 finds sett empty and sets "2", and
            // box 5 finds it non-empty and appends ",5", giving "2,5".
            if (PQITEM2D_1.Checked == true)
            {
                if (sett != "")
                {
                    sett = sett + ",1";
                }
                else
                {
                    sett = "1";
                }
            }

            if (PQITEM2D_2.Checked == true)
            {
                if (sett != "")
                {
                    sett = sett + ",2";
                }
                else
                {
                    sett = "2";
                }
            }

            if (PQITEM2D_3.Checked == true)
            {
                if (sett != "")
                {
                    sett = sett + ",3";
                }
                else
                {
                    sett = "3";
                }
            }

            if (PQITEM2D_4.Checked == true)
            {
                if (sett != "")
                {
                    sett = sett + ",4";
                }
                else
                {
                    sett = "4";
                }
            }

            if (PQITEM2D_5.Checked == true)
            {
                if (sett != "")
                {
                    sett = sett + ",5";
                }
                else
                {
                    sett = "5";
                }
            }


            if (PQITEM2D_6.Checked == true)
            {
                if (sett != "")
                {
                    sett = sett + ",6";
                }
                else
                {
                    sett = "6";
                }
            }

            if (PQITEM2D_7.Checked == true)
            {
                if (sett != "")
                {
                    sett = sett + ",7";
                }
                else
                {
                    sett = "7";
                }
            }

            // When the last box is unchecked, the box that raised the event is checked again, so
            // at least one item always stays set. Checking it again raises this handler once more,
            // and that second pass saves the list.
            if (sett == "") {
                cb.Checked = true;
                return;
            }



            // While m_cngflg is clear, the list is still built and the last box can still be
            // checked again, but nothing is saved.
            if (m_cngflg)
            {
                DatabeseClass.SetPQITEM2D(sett);
            }
        }


        /// <summary>
        /// Each box is set by looking for its digit anywhere in the stored string. This works only
        /// while the items are the single digits 1 to 7.
        /// </summary>
        private void SETPQITEM2DB()
        {
            // The stored string is read once and every box is set from it. GetPQITEM2D must return
            // a non-null string, or the first IndexOf throws NullReferenceException.
            string setval = DatabeseClass.GetPQITEM2D();
            DatabeseClass.WriteMSG("setval:" + setval, 0);


            // For plain digits, a substring search gives the same result as an exact match. For
            // example "1,3,7" checks boxes 1, 3 and 7 and clears 2, 4, 5 and 6.
            if (setval.IndexOf("1") >= 0)
            {
                // Setting Checked raises the box's CheckedChanged event whenever the value
                // actually changes, so any handler attached to that event runs during this load.
                PQITEM2D_1.Checked = true;
            }
            else
            {
                // Each box is also set to false explicitly, so a box checked by an earlier load or
                // by the user is cleared when its digit is missing.
                PQITEM2D_1.Checked = false;
            };
            if (setval.IndexOf("2") >= 0)
            {
                PQITEM2D_2.Checked = true;
            }
            else
            {
                PQITEM2D_2.Checked = false;

            };
            if (setval.IndexOf("3") >= 0)
            {
                PQITEM2D_3.Checked = true;
            }
            else
            {
                PQITEM2D_3.Checked = false;
            };
            if (setval.IndexOf("4") >= 0)
            {
                PQITEM2D_4.Checked = true;
            }
            else
            {
                PQITEM2D_4.Checked = false;
            };
            if (setval.IndexOf("5") >= 0)
            {
                PQITEM2D_5.Checked = true;
            }
            else
            {
                PQITEM2D_5.Checked = false;
            };
            if (setval.IndexOf("6") >= 0)
            {
                PQITEM2D_6.Checked = true;
            }
            else
            {
                PQITEM2D_6.Checked = false;
            };
            if (setval.IndexOf("7") >= 0)
            {
                PQITEM2D_7.Checked = true;
            }
            else
            {
                PQITEM2D_7.Checked = false;
            };
        }


        private void Numeric_Quality_Threshold_ValueChanged(object sender, EventArgs e)
        {
            if (m_cngflg)
            {
                // The threshold is cast to int before saving, so any fraction of the numeric value
                // is dropped.
                DatabeseClass.SetPQOKTH((int)Numeric_Quality_Threshold.Value);
            }
        }

        /// <summary>
        /// Both child controls may still be null, so each is checked first.
        /// </summary>
        public void Reader_Enable(bool d_mode)
        {
            if (_uc_reader_settings != null)
            {
                // d_mode goes straight to both children. The switches and numerics owned by this
                // control are not changed here.
                _uc_reader_settings.UserControl_Reader_Enable(d_mode);
            }
            if (_uc_additional_info != null)
            {
                _uc_additional_info.UserControl_Additional_Info_Enable(d_mode);
            }
        }

        /// <summary>
        /// Reloads each part from the database with argument 0, after the table has changed.
        /// </summary>
        public void uc_table_Changed()
        {
            if (_uc_reader_settings != null)
            {
                // Both children are reloaded with argument 0, the same argument passed to this
                // control's own reload below.
                _uc_reader_settings.UserControl_Reader_Settings_DatabeseUPDT(0);
            }
            if (_uc_additional_info != null)
            {
                _uc_additional_info.UserControl_Additional_Info_DatabeseUPDT(0);
            }
            // This control's own reload runs last, after both children, and it runs even when
            // either child is still null.
            UserControl_ReaderSettings2_DatabeseUPDT(0);
        }
        /// <summary>
        /// Sets the quality switch from the stored value: 0 means off, and any other value means
        /// on.
        /// </summary>
        public void uc_table_UPDT()
        {
            if (_uc_reader_settings != null)
            {
                // Unlike uc_table_Changed, this path calls the children's UPDT methods and not
                // their database reloads with argument 0.
                _uc_reader_settings.UserControl_Reader_Settings_UPDT();
            }
            if (_sw_Quality_Enable != null)
            {
                if (DatabeseClass.GetPQTX() == 0)
                {
                    _sw_Quality_Enable.Button_Change(false);
                }
                else
                {
                    _sw_Quality_Enable.Button_Change(true);
                }
            }
            if(_uc_additional_info!=null)
            {
                // The additional-info refresh runs after the quality switch is set, the same order
                // used in SW_Quality_Enable_EVENT.
                _uc_additional_info.UserControl_Additional_Info_UPDT();
            }
        }



        //「for表示領域」のサイズが変わるたびに発生（起動時もあり）
        private void UserControl_Settings2_SizeChanged(object sender, EventArgs e)
        {
            // The additional panel is resized only once its child exists. The 8-pixel inset leaves
            // a margin inside each tab page.
            if (_uc_additional_info != null)
            {
                Panel_for_additional.Height = tabPage3.Height - 8;
                Panel_for_additional.Width = tabPage3.Width - 8;
            }
            // The table panel and both symbology tab controls are sized on every call, with no
            // null check, unlike the additional panel.
            Panel_for_table.Height = tabPage1.Height - 8;
            Panel_for_table.Width = tabPage1.Width - 8;

            //メニュー名表示用
            Tab_1D.Height = tabPage4.Height - 8;
            // Each inner control is set to its host page size minus 8; for example, a 600 by 400
            // page gives an inner control of 592 by 392.
            Tab_1D.Width = tabPage4.Width - 8;
            Tab_2D.Height = tabPage5.Height - 8;
            Tab_2D.Width = tabPage5.Width - 8;
        }


        private void SW_Codabar_Enable_EVENT(object sender, EventArgs e)
        {
            // Each of the three Codabar switch events logs its own state and then rebuilds the
            // whole mode, so the saved value does not depend on which switch changed.
            DatabeseClass.WriteMSG("ボタンステータス：" + _sw_Codabar_Enable.Button_State().ToString(), 0);
            Codabar_set();

        }

        private void SW_Codabar_Check_EVENT(object sender, EventArgs e)
        {
            DatabeseClass.WriteMSG("ボタンステータス：" + _sw_Codabar_Check.Button_State().ToString(), 0);
            Codabar_set();
        }

        private void SW_Codabar_Check_Send_EVENT(object sender, EventArgs e)
        {
            DatabeseClass.WriteMSG("ボタンステータス：" + _sw_Codabar_Check_Send.Button_State().ToString(), 0);
            Codabar_set();
        }

        /// <summary>
        /// Folds the three Codabar switches into one mode: off gives 0, on without check gives 1,
        /// on with check and send gives 2, on with check but no send gives 3. The send switch only
        /// counts while check is on.
        /// </summary>
        private void Codabar_set()
        {
            if (m_cngflg)
            {
                // sel starts at 0, so the disabled branch below only sets the same value again.
                int sel = 0;
                //有効の場合
                if (_sw_Codabar_Enable.Button_State())
                {
                    //チェックありの場合
                    if (_sw_Codabar_Check.Button_State())
                    {
                        //送信ありの場合
                        if (_sw_Codabar_Check_Send.Button_State())
                        {
                            sel = 2;
                        }
                        else
                        {
                            sel = 3;
                        }
                    }
                    else
                    {
                        sel = 1;
                    }
                }
                else
                {
                    //無効の場合
                    sel = 0;
                }

                // A single call saves the folded value. For example, enable on and check off
                // stores 1, whatever the send switch shows.
                DatabeseClass.SetCBMODE(sel);
            }
        }

        private void Radio_Codabar_Mod16_CheckedChanged(object sender, EventArgs e)
        {
            // The checked radio's Tag is parsed and passed to SetCBCHK unchanged while m_cngflg is
            // set.
            int Index = int.Parse(((RadioButton)sender).Tag.ToString());
            DatabeseClass.WriteMSG("2021.04.30:n_CBCHK:" + Index.ToString() , 0);

            if (m_cngflg)
            {
                DatabeseClass.SetCBCHK(Index);
            }
        }

        private void SW_Codabar_STSP_Char_EVENT(object sender, EventArgs e)
        {
            DatabeseClass.WriteMSG("ボタンステータス：" + _sw_Codabar_STSP_Char.Button_State().ToString(), 0);
            if (m_cngflg)
            {
                if (_sw_Codabar_STSP_Char.Button_State())
                {
                    // On stores 1 and off stores 0; the log line above is written even when
                    // nothing is saved.
                    DatabeseClass.SetCBCS(1);
                }
                else
                {
                    DatabeseClass.SetCBCS(0);
                }
            }
        }

        private void SW_Codabar_STSP_Send_EVENT(object sender, EventArgs e)
        {
            DatabeseClass.WriteMSG("ボタンステータス：" + _sw_Codabar_STSP_Send.Button_State().ToString(), 0);
            if (m_cngflg)
            {
                if (_sw_Codabar_STSP_Send.Button_State())
                {
                    // Same on/off mapping as the start/stop character switch, through SetCBSS.
                    DatabeseClass.SetCBSS(1);
                }
                else
                {
                    DatabeseClass.SetCBSS(0);
                }
            }
        }

        private void Numeric_Codabar_Range_Min_ValueChanged(object sender, EventArgs e)
        {
            if (m_cngflg)
            {
                // Same pattern as the other numerics: the value is cast to int and saved only
                // while m_cngflg is set.
                DatabeseClass.SetCBDIGIT_Min((int)Numeric_Codabar_Range_Min.Value);
            }
        }

        private void Numeric_Codabar_Range_Max_ValueChanged(object sender, EventArgs e)
        {
            if (m_cngflg)
            {
                DatabeseClass.SetCBDIGIT_Max((int)Numeric_Codabar_Range_Max.Value);
            }
        }

        private void Numeric_Codabar_Output_Min_ValueChanged(object sender, EventArgs e)
        {
            if (m_cngflg)
            {
                DatabeseClass.SetCBEDIT_Min((int)Numeric_Codabar_Output_Min.Value);
            }
        }

        private void Numeric_Codabar_Output_Max_ValueChanged(object sender, EventArgs e)
        {
            if (m_cngflg)
            {
                DatabeseClass.SetCBEDIT_Max((int)Numeric_Codabar_Output_Max.Value);
            }
        }

        private void ComboBox_Codabar_HeaderID_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_cngflg)
            {
                // The Codabar header and footer are saved as the raw SelectedIndex, which is -1
                // when no item is selected.
                DatabeseClass.SetCBHEAD(ComboBox_Codabar_HeaderID.SelectedIndex);
            }
        }

        private void ComboBox_Codabar_FooterID_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_cngflg)
            {
                DatabeseClass.SetCBFOOT(ComboBox_Codabar_FooterID.SelectedIndex);
            }
        }




        private void SW_Code39_Enable_EVENT(object sender, EventArgs e)
        {
            DatabeseClass.WriteMSG("ボタンステータス：" + _sw_Code39_Enable.Button_State().ToString(), 0);
            Code39_set();
        }

        private void SW_Code39_Check_EVENT(object sender, EventArgs e)
        {
            DatabeseClass.WriteMSG("ボタンステータス：" + _sw_Code39_Check.Button_State().ToString(), 0);
            Code39_set();
        }

        private void SW_Code39_Check_Send_EVENT(object sender, EventArgs e)
        {
            DatabeseClass.WriteMSG("ボタンステータス：" + _sw_Code39_Check_Send.Button_State().ToString(), 0);
            Code39_set();
        }

        private void SW_Code39_FULLASCII_EVENT(object sender, EventArgs e)
        {
            DatabeseClass.WriteMSG("ボタンステータス：" + _sw_Code39_FULLASCII.Button_State().ToString(), 0);
            // The full ASCII switch shares the rebuild used by the enable, check and send
            // switches, so every Code39 mode is recomputed from all four switches.
            Code39_set();
        }

        /// <summary>
        /// Builds the Code39 mode from its switches: off gives 0; on, check with send gives 2, check
        /// without send gives 3, no check gives 1, and full ASCII adds 3. For example, check on,
        /// send off and full ASCII on stores 6.
        /// </summary>
        private void Code39_set()
        {
            if (m_cngflg)
            {
                int sel = 0;
                //有効の場合
                if (_sw_Code39_Enable.Button_State())
                {
                    // 1 is the base value for an enabled code, and the check branches below
                    // overwrite it.
                    sel = 1;
                }
                else
                {
                    //無効の場合
                    DatabeseClass.SetC39MODE(0);
                    // The early return skips the check, send and full-ASCII switches, so the
                    // disabled value is always 0 and never gets the +3 offset.
                    return;
                }

                //チェックありの場合
                if (_sw_Code39_Check.Button_State())
                {
                    //送信ありなしの場合
                    if (_sw_Code39_Check_Send.Button_State())
                    {
                        sel = 2;
                    }
                    else
                    {
                        sel = 3;
                    }
                }
                else
                {
                    sel = 1;
                    // With check off, the send switch is forced off too, so the screen never shows
                    // send on while check is off.
                    _sw_Code39_Check_Send.Button_Change(false);
                }



                //FULLASCIIありの場合
                if (_sw_Code39_FULLASCII.Button_State())
                {
                    // The full-ASCII offset is added last, after the check and send branches have
                    // picked the base value of 1, 2 or 3.
                    sel = sel + 3;
                }

                // The stored values run from 0 to 6: 0 off, 1 to 3 without full ASCII, and 4 no
                // check, 5 check with send, 6 check without send with full ASCII.
                DatabeseClass.SetC39MODE(sel);
            }
        }

        private void SW_Code39_STSP_Send_EVENT(object sender, EventArgs e)
        {
            DatabeseClass.WriteMSG("ボタンステータス：" + _sw_Code39_STSP_Send.Button_State().ToString(), 0);
            if (m_cngflg)
            {
                if (_sw_Code39_STSP_Send.Button_State())
                {
                    // On stores 1 and off stores 0, saved only while m_cngflg is set.
                    DatabeseClass.SetC39SS(1);
                }
                else
                {
                    DatabeseClass.SetC39SS(0);
                }
            }
        }

        private void Numeric_Code39_Range_Min_ValueChanged(object sender, EventArgs e)
        {
            if (m_cngflg)
            {
                // Code39 numerics follow the same cast-and-save rule as the other symbologies.
                DatabeseClass.SetC39DIGIT_Min((int)Numeric_Code39_Range_Min.Value);
            }
        }

        private void Numeric_Code39_Range_Max_ValueChanged(object sender, EventArgs e)
        {
            if (m_cngflg)
            {
                DatabeseClass.SetC39DIGIT_Max((int)Numeric_Code39_Range_Max.Value);
            }
        }

        private void Numeric_Code39_Output_Min_ValueChanged(object sender, EventArgs e)
        {
            if (m_cngflg)
            {
                DatabeseClass.SetC39EDIT_Min((int)Numeric_Code39_Output_Min.Value);
            }
        }

        private void Numeric_Code39_Output_Max_ValueChanged(object sender, EventArgs e)
        {
            if (m_cngflg)
            {
                DatabeseClass.SetC39EDIT_Max((int)Numeric_Code39_Output_Max.Value);
            }
        }

        private void ComboBox_Code39_HeaderID_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_cngflg)
            {
                DatabeseClass.SetC39HEAD(ComboBox_Code39_HeaderID.SelectedIndex);
            }
        }

        private void ComboBox_Code39_FooterID_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_cngflg)
            {
                DatabeseClass.SetC39FOOT(ComboBox_Code39_FooterID.SelectedIndex);
            }
        }

        private void SW_Code93_Enable_EVENT(object sender, EventArgs e)
        {
            if (m_cngflg)
            {
                // Code93 has only an enable switch, stored directly as 1 or 0 with no folding and
                // no log line.
                if (_sw_Code93_Enable.Button_State())
                {
                    DatabeseClass.SetC93MODE(1);
                }
                else
                {
                    DatabeseClass.SetC93MODE(0);
                }
            }
        }

        private void Numeric_Code93_Range_Min_ValueChanged(object sender, EventArgs e)
        {
            if (m_cngflg)
            {
                DatabeseClass.SetC93DIGIT_Min((int)Numeric_Code93_Range_Min.Value);
            }
        }

        private void Numeric_Code93_Range_Max_ValueChanged(object sender, EventArgs e)
        {
            if (m_cngflg)
            {
                DatabeseClass.SetC93DIGIT_Max((int)Numeric_Code93_Range_Max.Value);
            }
        }

        private void Numeric_Code93_Output_Min_ValueChanged(object sender, EventArgs e)
        {
            if (m_cngflg)
            {
                DatabeseClass.SetC93EDIT_Min((int)Numeric_Code93_Output_Min.Value);
            }
        }

        private void Numeric_Code93_Output_Max_ValueChanged(object sender, EventArgs e)
        {
            if (m_cngflg)
            {
                DatabeseClass.SetC93EDIT_Max((int)Numeric_Code93_Output_Max.Value);
            }
        }

        private void ComboBox_Code93_HeaderID_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_cngflg)
            {
                DatabeseClass.SetC93HEAD(ComboBox_Code93_HeaderID.SelectedIndex);
            }
        }

        private void ComboBox_Code93_FooterID_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_cngflg)
            {
                DatabeseClass.SetC93FOOT(ComboBox_Code93_FooterID.SelectedIndex);
            }
        }

        private void SW_Code128_Enable_EVENT(object sender, EventArgs e)
        {
            if (m_cngflg)
            {
                if (_sw_Code128_Enable.Button_State())
                {
                    // Code128 follows the same single-switch scheme as Code93: 1 for on, 0 for
                    // off.
                    DatabeseClass.SetC128MODE(1);
                }
                else
                {
                    DatabeseClass.SetC128MODE(0);
                }
            }
        }

        private void Numeric_Code128_Range_Min_ValueChanged(object sender, EventArgs e)
        {
            if (m_cngflg)
            {
                // Code128 range and output bounds are each cast to int and saved on their own
                // while m_cngflg is set.
                DatabeseClass.SetC128DIGIT_Min((int)Numeric_Code128_Range_Min.Value);
            }
        }

        private void Numeric_Code128_Range_Max_ValueChanged(object sender, EventArgs e)
        {
            if (m_cngflg)
            {
                DatabeseClass.SetC128DIGIT_Max((int)Numeric_Code128_Range_Max.Value);
            }
        }

        private void Numeric_Code128_Output_Min_ValueChanged(object sender, EventArgs e)
        {
            if (m_cngflg)
            {
                DatabeseClass.SetC128EDIT_Min((int)Numeric_Code128_Output_Min.Value);
            }
        }

        private void Numeric_Code128_Output_Max_ValueChanged(object sender, EventArgs e)
        {
            if (m_cngflg)
            {
                DatabeseClass.SetC128EDIT_Max((int)Numeric_Code128_Output_Max.Value);
            }
        }

        private void ComboBox_Code128_HeaderID_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_cngflg)
            {
                DatabeseClass.SetC128HEAD(ComboBox_Code128_HeaderID.SelectedIndex);
            }
        }

        private void ComboBox_Code128_FooterID_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_cngflg)
            {
                DatabeseClass.SetC128FOOT(ComboBox_Code128_FooterID.SelectedIndex);
            }
        }

        private void SW_ITF_Enable_EVENT(object sender, EventArgs e)
        {
            // Same three-switch pattern as Codabar: each switch logs its state and then hands off
            // to ITF_set.
            DatabeseClass.WriteMSG("ボタンステータス：" + _sw_ITF_Enable.Button_State().ToString(), 0);
            ITF_set();
        }

        private void SW_ITF_Check_EVENT(object sender, EventArgs e)
        {
            DatabeseClass.WriteMSG("ボタンステータス：" + _sw_ITF_Check.Button_State().ToString(), 0);
            ITF_set();
        }

        private void SW_ITF_Check_Send_EVENT(object sender, EventArgs e)
        {
            DatabeseClass.WriteMSG("ボタンステータス：" + _sw_ITF_Check_Send.Button_State().ToString(), 0);
            ITF_set();
        }

        /// <summary>
        /// Same encoding as Codabar_set: 0 off, 1 on without check, 2 check and send, 3 check
        /// without send.
        /// </summary>
        private void ITF_set()
        {
            if (m_cngflg)
            {
                // The send switch is read only when enable and check are both on. Unlike
                // Code39_set, this method does not force send off when check is off.
                int sel = 0;
                //有効の場合
                if (_sw_ITF_Enable.Button_State())
                {
                    //チェックありの場合
                    if (_sw_ITF_Check.Button_State())
                    {
                        //送信ありの場合
                        if (_sw_ITF_Check_Send.Button_State())
                        {
                            sel = 2;
                        }
                        else
                        {
                            sel = 3;
                        }
                    }
                    else
                    {
                        sel = 1;
                    }
                }
                else
                {
                    //無効の場合
                    sel = 0;
                }

                // For example, enable on, check on and send off stores 3; enable off stores 0,
                // whatever the other two switches show.
                DatabeseClass.SetITFMODE(sel);
            }
        }

        private void Numeric_ITF_Range_Min_ValueChanged(object sender, EventArgs e)
        {
            if (m_cngflg)
            {
                // ITF numerics use the same cast-to-int rule and save only while m_cngflg is set.
                DatabeseClass.SetITFDIGIT_Min((int)Numeric_ITF_Range_Min.Value);
            }
        }

        private void Numeric_ITF_Range_Max_ValueChanged(object sender, EventArgs e)
        {
            if (m_cngflg)
            {
                DatabeseClass.SetITFDIGIT_Max((int)Numeric_ITF_Range_Max.Value);
            }
        }

        private void Numeric_ITF_Output_Min_ValueChanged(object sender, EventArgs e)
        {
            if (m_cngflg)
            {
                DatabeseClass.SetITFEDIT_Min((int)Numeric_ITF_Output_Min.Value);
            }
        }

        private void Numeric_ITF_Output_Max_ValueChanged(object sender, EventArgs e)
        {
            if (m_cngflg)
            {
                DatabeseClass.SetITFEDIT_Max((int)Numeric_ITF_Output_Max.Value);
            }
        }

        private void ComboBox_ITF_HeaderID_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_cngflg)
            {
                // As for every other symbology, the header and footer indexes are saved as the
                // combo's raw SelectedIndex.
                DatabeseClass.SetITFHEAD(ComboBox_ITF_HeaderID.SelectedIndex);
            }
        }

        private void ComboBox_ITF_FooterID_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_cngflg)
            {
                DatabeseClass.SetITFFOOT(ComboBox_ITF_FooterID.SelectedIndex);
            }
        }
    }
}
