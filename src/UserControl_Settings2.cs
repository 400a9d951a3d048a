/*
 * Builds a settings screen around many spin boxes and combo boxes, with room for up to twenty
 * numbered rows. The constructor first swaps in localized combo entries and fixes two UPC-related
 * lists. It then places the reader-settings and additional-info controls it is given into their
 * panels and sets up owner-drawn tab headers. It loads values through
 * UserControl_ReaderSettings2_DatabeseUPDT(0), attaches MouseWheel_Ban to each spin box and combo
 * box, and shows or hides rows 11 to 20 according to SingletonModel.Instance.MaxRoi. All of this
 * happens between SuspendLayout and ResumeLayout while m_cngflg is false; the flag becomes true
 * only once these steps are done.
 */
using System.Windows.Forms;

namespace AlvaTro
{
    public partial class UserControl_Settings2 : UserControl
    {
        /// <summary>
        /// Starts true, is cleared early in the constructor and set back to true after the last
        /// value the constructor changes, so its value shows whether the constructor's own value
        /// changes have finished.
        /// </summary>
        bool m_cngflg = true;
        /// <summary>
        /// The two child controls passed in are added to panels on this screen; a WinForms control
        /// has one parent, so adding them here takes them off any container that held them before.
        /// </summary>
        public UserControl_Settings2(MainWindow main, UserControl_Reader_Settings reader_settings, UserControl_Additional_Info additional_info)
        {
            // Layout is held off until the matching ResumeLayout at the end, so the many size,
            // anchor and visibility changes below produce one layout pass instead of one per
            // change.
            this.SuspendLayout();

            // Every control used below is created by InitializeComponent, so any line that touches
            // a control must stay after this call or it will hit a null reference.
            InitializeComponent();
            // Nothing is stored while the screen is built: the load and the row resets below
            // would otherwise write back through the handlers.
            m_cngflg = false;
            //リソースファイルに移行
            comboBox1.Items.RemoveAt(0);
            // RemoveAt(0) throws ArgumentOutOfRangeException on an empty list, so each of these
            // twenty boxes needs at least one item from the designer; inserting at 0 keeps the
            // indexes of the remaining items unchanged, so a stored index still points to the same
            // entry.
            comboBox1.Items.Insert(0, Properties.Resources.itm_16_1_1);
            comboBox2.Items.RemoveAt(0);
            comboBox2.Items.Insert(0, Properties.Resources.itm_16_1_1);
            comboBox3.Items.RemoveAt(0);
            comboBox3.Items.Insert(0, Properties.Resources.itm_16_1_1);
            comboBox4.Items.RemoveAt(0);
            comboBox4.Items.Insert(0, Properties.Resources.itm_16_1_1);
            comboBox5.Items.RemoveAt(0);
            comboBox5.Items.Insert(0, Properties.Resources.itm_16_1_1);
            comboBox6.Items.RemoveAt(0);
            comboBox6.Items.Insert(0, Properties.Resources.itm_16_1_1);
            comboBox7.Items.RemoveAt(0);
            comboBox7.Items.Insert(0, Properties.Resources.itm_16_1_1);
            comboBox8.Items.RemoveAt(0);
            comboBox8.Items.Insert(0, Properties.Resources.itm_16_1_1);
            comboBox9.Items.RemoveAt(0);
            comboBox9.Items.Insert(0, Properties.Resources.itm_16_1_1);
            comboBox10.Items.RemoveAt(0);
            comboBox10.Items.Insert(0, Properties.Resources.itm_16_1_1);
            comboBox11.Items.RemoveAt(0);
            comboBox11.Items.Insert(0, Properties.Resources.itm_16_1_1);
            comboBox12.Items.RemoveAt(0);
            comboBox12.Items.Insert(0, Properties.Resources.itm_16_1_1);
            comboBox13.Items.RemoveAt(0);
            comboBox13.Items.Insert(0, Properties.Resources.itm_16_1_1);
            comboBox14.Items.RemoveAt(0);
            comboBox14.Items.Insert(0, Properties.Resources.itm_16_1_1);
            comboBox15.Items.RemoveAt(0);
            comboBox15.Items.Insert(0, Properties.Resources.itm_16_1_1);
            comboBox16.Items.RemoveAt(0);
            comboBox16.Items.Insert(0, Properties.Resources.itm_16_1_1);
            comboBox17.Items.RemoveAt(0);
            comboBox17.Items.Insert(0, Properties.Resources.itm_16_1_1);
            comboBox18.Items.RemoveAt(0);
            comboBox18.Items.Insert(0, Properties.Resources.itm_16_1_1);
            comboBox19.Items.RemoveAt(0);
            comboBox19.Items.Insert(0, Properties.Resources.itm_16_1_1);
            comboBox20.Items.RemoveAt(0);
            // comboBox1 through comboBox20 match the twenty numbered rows; rows 11 to 20 are shown
            // or hidden further down, but all twenty get the localized first entry either way.
            comboBox20.Items.Insert(0, Properties.Resources.itm_16_1_1);
            //UEJは2のみ
            ComboBox_UEJ_UPCA_Digit.Items.Clear();
            // Clear followed by two Adds leaves the list with exactly two entries at indexes 0 and
            // 1, whatever the designer put in it.
            ComboBox_UEJ_UPCA_Digit.Items.Add(Properties.Resources.itm_16_2_1);
            ComboBox_UEJ_UPCA_Digit.Items.Add(Properties.Resources.itm_16_2_2);
            // Same two-entry reset for the UPC-E output list, so index 0 is itm_16_3_1 and index 1
            // is itm_16_3_2.
            ComboBox_UEJ_UPCE_Output.Items.Clear();
            ComboBox_UEJ_UPCE_Output.Items.Add(Properties.Resources.itm_16_3_1);
            ComboBox_UEJ_UPCE_Output.Items.Add(Properties.Resources.itm_16_3_2);



            // The references are stored before the children are placed into panels below.
            _main = main;
            _uc_reader_settings = reader_settings;
            _uc_additional_info = additional_info;

            //ここから新たに
            Panel_for_Settings.SizeMode = TabSizeMode.Fixed;
            // With SizeMode Fixed, every tab header gets this one size whatever its text length;
            // the 2D and 1D tab controls below use a smaller 40 by 100 size.
            Panel_for_Settings.ItemSize = new System.Drawing.Size(60, 130);
            // With OwnerDrawFixed the tab control leaves header drawing to the DrawItem handler,
            // so removing the subscription on the next line would leave these headers without
            // text.
            Panel_for_Settings.DrawMode = TabDrawMode.OwnerDrawFixed;
            // The constructor runs once per instance, so each of the three handlers is subscribed
            // exactly once.
            Panel_for_Settings.DrawItem += new DrawItemEventHandler(tabControl1_DrawItem);
            Tab_2D.SizeMode = TabSizeMode.Fixed;
            Tab_2D.ItemSize = new System.Drawing.Size(40, 100);
            Tab_2D.DrawMode = TabDrawMode.OwnerDrawFixed;
            Tab_2D.DrawItem += new DrawItemEventHandler(Tab_2D_DrawItem);
            Tab_1D.SizeMode = TabSizeMode.Fixed;
            Tab_1D.ItemSize = new System.Drawing.Size(40, 100);
            Tab_1D.DrawMode = TabDrawMode.OwnerDrawFixed;
            Tab_1D.DrawItem += new DrawItemEventHandler(Tab_1D_DrawItem);
            //新たにここまで


            Panel_for_Reader_Settings.Controls.Add(_uc_reader_settings);
            // Width and height are copied from the panel once, at this moment; after that,
            // anchoring on all four sides keeps each edge at a fixed distance from the panel as
            // the panel resizes.
            _uc_reader_settings.Width = Panel_for_Reader_Settings.Width;
            _uc_reader_settings.Height = Panel_for_Reader_Settings.Height;
            _uc_reader_settings.Anchor = (System.Windows.Forms.AnchorStyles.Top
              | System.Windows.Forms.AnchorStyles.Bottom
              | System.Windows.Forms.AnchorStyles.Left
              | System.Windows.Forms.AnchorStyles.Right);


            // The additional-info control is sized and anchored in the same way as the
            // reader-settings control above.
            Panel_for_additional.Controls.Add(_uc_additional_info);
            _uc_additional_info.Width = Panel_for_additional.Width;
            _uc_additional_info.Height = Panel_for_additional.Height;
            _uc_additional_info.Anchor = (System.Windows.Forms.AnchorStyles.Top
              | System.Windows.Forms.AnchorStyles.Bottom
              | System.Windows.Forms.AnchorStyles.Left
              | System.Windows.Forms.AnchorStyles.Right);

            // These calls run after both children are in their panels and before the data load;
            // Tab_1D gets no matching manager call here.
            TabPageManager(Panel_for_Settings);//TAB選択前に臭いけど無いと落ちます（ボタン類のAnchorPropertyがtop,left,right設定なのに外から設定するから毎回alrm出てます）
            TabPageManager2(Tab_2D);//2D TAB選択前に臭いけど無いと落ちます（ボタン類のAnchorPropertyがtop,left,right設定なのに外から設定するから毎回alrm出てます）

            // Runs before the row reset further down, and that reset writes 0 and empty text into
            // numericUpDown2_ and numericUpDown3_ for rows 1 to MaxRoi, so anything this load put
            // into those particular boxes does not survive the constructor.
            UserControl_ReaderSettings2_DatabeseUPDT(0);

            // Every spin box and combo box on the screen gets the same MouseWheel_Ban handler; a
            // new spin box or combo box added to the form needs its own line here to get it.
            numericUpDown1.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            numericUpDown1_1.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            numericUpDown1_2.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            numericUpDown1_3.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            numericUpDown1_4.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            numericUpDown1_5.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            numericUpDown1_6.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            numericUpDown1_7.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            numericUpDown1_8.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            numericUpDown1_9.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            numericUpDown1_10.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            numericUpDown1_11.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            numericUpDown1_12.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            numericUpDown1_13.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            numericUpDown1_14.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            numericUpDown1_15.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            numericUpDown1_16.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            numericUpDown1_17.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            numericUpDown1_18.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            numericUpDown1_19.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            numericUpDown1_20.MouseWheel += new MouseEventHandler(MouseWheel_Ban);

            // The second and third spin-box series run _1 to _20, one per numbered row, the same
            // as the first series above and the combo boxes below.
            numericUpDown2_1.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            numericUpDown2_2.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            numericUpDown2_3.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            numericUpDown2_4.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            numericUpDown2_5.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            numericUpDown2_6.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            numericUpDown2_7.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            numericUpDown2_8.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            numericUpDown2_9.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            numericUpDown2_10.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            numericUpDown2_11.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            numericUpDown2_12.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            numericUpDown2_13.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            numericUpDown2_14.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            numericUpDown2_15.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            numericUpDown2_16.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            numericUpDown2_17.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            numericUpDown2_18.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            numericUpDown2_19.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            numericUpDown2_20.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            numericUpDown3_1.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            numericUpDown3_2.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            numericUpDown3_3.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            numericUpDown3_4.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            numericUpDown3_5.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            numericUpDown3_6.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            numericUpDown3_7.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            numericUpDown3_8.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            numericUpDown3_9.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            numericUpDown3_10.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            numericUpDown3_11.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            numericUpDown3_12.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            numericUpDown3_13.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            numericUpDown3_14.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            numericUpDown3_15.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            numericUpDown3_16.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            numericUpDown3_17.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            numericUpDown3_18.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            numericUpDown3_19.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            numericUpDown3_20.MouseWheel += new MouseEventHandler(MouseWheel_Ban);

            // The twenty row combo boxes, including the ones whose first entry was replaced
            // earlier in the constructor.
            comboBox1.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            comboBox2.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            comboBox3.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            comboBox4.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            comboBox5.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            comboBox6.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            comboBox7.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            comboBox8.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            comboBox9.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            comboBox10.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            comboBox11.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            comboBox12.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            comboBox13.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            comboBox14.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            comboBox15.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            comboBox16.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            comboBox17.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            comboBox18.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            comboBox19.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            comboBox20.MouseWheel += new MouseEventHandler(MouseWheel_Ban);

            // Per-symbology controls follow, each with range min/max, output min/max and
            // header/footer ID, in the same order for each symbology.
            Numeric_Quality_Threshold.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            Numeric_Codabar_Range_Min.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            Numeric_Codabar_Range_Max.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            Numeric_Codabar_Output_Min.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            Numeric_Codabar_Output_Max.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            ComboBox_Codabar_HeaderID.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            ComboBox_Codabar_FooterID.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            Numeric_Code39_Range_Min.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            Numeric_Code39_Range_Max.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            Numeric_Code39_Output_Min.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            Numeric_Code39_Output_Max.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            ComboBox_Code39_HeaderID.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            ComboBox_Code39_FooterID.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            Numeric_Code93_Range_Min.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            Numeric_Code93_Range_Max.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            Numeric_Code93_Output_Min.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            Numeric_Code93_Output_Max.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            ComboBox_Code93_HeaderID.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            ComboBox_Code93_FooterID.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            Numeric_Code128_Range_Min.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            Numeric_Code128_Range_Max.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            Numeric_Code128_Output_Min.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            Numeric_Code128_Output_Max.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            ComboBox_Code128_HeaderID.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            ComboBox_Code128_FooterID.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            Numeric_ITF_Range_Min.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            Numeric_ITF_Range_Max.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            Numeric_ITF_Output_Min.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            Numeric_ITF_Output_Max.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            ComboBox_ITF_HeaderID.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            ComboBox_ITF_FooterID.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            Numeric_UEJ_Range_Min.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            Numeric_UEJ_Range_Max.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            Numeric_UEJ_Output_Min.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            Numeric_UEJ_Output_Max.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            ComboBox_UEJ_HeaderID.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            ComboBox_UEJ_FooterID.MouseWheel += new MouseEventHandler(MouseWheel_Ban);

            // The two UEJ lists rebuilt at the top of the constructor get the handler here as
            // well.
            ComboBox_UEJ_UPCA_Digit.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            ComboBox_UEJ_UPCE_Output.MouseWheel += new MouseEventHandler(MouseWheel_Ban);

            Numeric_GS1_Range_Min.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            Numeric_GS1_Range_Max.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            Numeric_GS1_Output_Min.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            Numeric_GS1_Output_Max.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            ComboBox_GS1_HeaderID.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            ComboBox_GS1_FooterID.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            Numeric_QR_Range_Min.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            Numeric_QR_Range_Max.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            Numeric_QR_Output_Min.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            Numeric_QR_Output_Max.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            ComboBox_QR_HeaderID.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            ComboBox_QR_FooterID.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            Numeric_DataMatrix_Range_Min.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            Numeric_DataMatrix_Range_Max.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            Numeric_DataMatrix_Output_Min.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            Numeric_DataMatrix_Output_Max.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            ComboBox_DataMatrix_HeaderID.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            ComboBox_DataMatrix_FooterID.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            Numeric_PDF417_Range_Min.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            Numeric_PDF417_Range_Max.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            Numeric_PDF417_Output_Min.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            Numeric_PDF417_Output_Max.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            ComboBox_PDF417_HeaderID.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            ComboBox_PDF417_FooterID.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            Numeric_Aztec_Range_Min.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            Numeric_Aztec_Range_Max.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            Numeric_Aztec_Output_Min.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            Numeric_Aztec_Output_Max.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            ComboBox_Aztec_HeaderID.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            ComboBox_Aztec_FooterID.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            // Composite is the last symbology group; the wheel wiring ends here.
            Numeric_Composite_Range_Min.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            Numeric_Composite_Range_Max.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            Numeric_Composite_Output_Min.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            Numeric_Composite_Output_Max.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            ComboBox_Composite_HeaderID.MouseWheel += new MouseEventHandler(MouseWheel_Ban);
            ComboBox_Composite_FooterID.MouseWheel += new MouseEventHandler(MouseWheel_Ban);


            #region ~~~ Enable/Disable Components by ModelInfo ~~~
            // The initial true is always overwritten, since both branches below assign enable.
            bool enable = true;
            // Any MaxRoi above 10 picks the 20-row layout: MaxRoi 16 gives numericUpDown1 a
            // maximum of 20, shows rows 11 to 20, and sets the panel to 440 high with scrolling;
            // MaxRoi 10 caps it at 10, hides those rows, and uses 290. A value between 11 and 19
            // still shows all ten extra rows.
            if (SingletonModel.Instance.MaxRoi > 10)
            {
                numericUpDown1.Maximum = 20;
                enable = true;
                tableLayoutPanel14.Height = 440;
                // The bottom anchor lets the scrolling panel stretch with the control, while the
                // 10-row branch leaves it at a fixed 290 height.
                tableLayoutPanel14.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            }
            else
            {
                numericUpDown1.Maximum = 10;
                enable = false;
                tableLayoutPanel14.Height = 290;
                tableLayoutPanel14.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            }
            // Scrolling is turned on only in the 20-row layout, where the extra rows can extend
            // past the panel height.
            tableLayoutPanel14.AutoScroll = enable;
            // Controls are looked up by composed names such as "numericUpDown2_14" or "Symbol14";
            // when a lookup returns null the step is skipped, but a control found under one of
            // these names with a different type would make the cast throw InvalidCastException.
            for (int i = 11; i <= 20; i++)
            {
                string targetCodeName = "numericUpDown1_" + i.ToString();
                var targetControl = DatabeseClass.FindControl(this, targetCodeName);
                if (targetControl != null) { ((NumericUpDown)targetControl).Visible = enable; }
                targetCodeName = "numericUpDown2_" + i.ToString();
                targetControl = DatabeseClass.FindControl(this, targetCodeName);
                if (targetControl != null) { ((NumericUpDown)targetControl).Visible = enable; }
                targetCodeName = "numericUpDown3_" + i.ToString();
                targetControl = DatabeseClass.FindControl(this, targetCodeName);
                if (targetControl != null) { ((NumericUpDown)targetControl).Visible = enable; }
                targetCodeName = "comboBox" + i.ToString();
                targetControl = DatabeseClass.FindControl(this, targetCodeName);
                if (targetControl != null) { ((ComboBox)targetControl).Visible = enable; }
                targetCodeName = "Symbol" + i.ToString();
                targetControl = DatabeseClass.FindControl(this, targetCodeName);
                if (targetControl != null) { ((Label)targetControl).Visible = enable; }
                targetCodeName = "Digits" + i.ToString();
                targetControl = DatabeseClass.FindControl(this, targetCodeName);
                if (targetControl != null) { ((Label)targetControl).Visible = enable; }
                targetCodeName = "st_char" + i.ToString();
                targetControl = DatabeseClass.FindControl(this, targetCodeName);
                if (targetControl != null) { ((Label)targetControl).Visible = enable; }
                targetCodeName = "nd_char" + i.ToString();
                targetControl = DatabeseClass.FindControl(this, targetCodeName);
                if (targetControl != null) { ((Label)targetControl).Visible = enable; }
                targetCodeName = "Symbology" + i.ToString();
                targetControl = DatabeseClass.FindControl(this, targetCodeName);
                if (targetControl != null) { ((Label)targetControl).Visible = enable; }
            }
            // Only rows 1 to MaxRoi are reset: the second spin box gets 0 and stays enabled, the
            // third gets 0 and is disabled. Setting Text to empty makes the box look blank while
            // Value is 0. Assigning Value throws ArgumentOutOfRangeException if 0 lies outside a
            // box's Minimum to Maximum.
            for (int i = 1; i <= SingletonModel.Instance.MaxRoi; i++)
            {
                string targetCodeName = "numericUpDown2_" + i.ToString();
                var targetControl = DatabeseClass.FindControl(this, targetCodeName);
                if (targetControl != null)
                {
                    ((NumericUpDown)targetControl).Value = 0;
                    ((NumericUpDown)targetControl).Enabled = true;
                    ((NumericUpDown)targetControl).Text = string.Empty;
                }
                targetCodeName = "numericUpDown3_" + i.ToString();
                targetControl = DatabeseClass.FindControl(this, targetCodeName);
                if (targetControl != null)
                {
                    ((NumericUpDown)targetControl).Value = 0;
                    ((NumericUpDown)targetControl).Enabled = false;
                    ((NumericUpDown)targetControl).Text = string.Empty;
                }

            }
            #endregion
            // Applied only to tableLayoutPanel14, after the visibility of its rows has been
            // decided.
            DatabeseClass.EnableDoubleBuffering(tableLayoutPanel14);
            // Set after the row reset, which is the last value change the constructor makes.
            m_cngflg = true;
            // ResumeLayout with no argument also runs the layout that was held back, so the sizes,
            // anchors and visibility set above take effect here.
            this.ResumeLayout();
        }

    }
}
