namespace AlvaTro
{
    partial class UserControl_Settings2
    {
        private class TabPageInfo
        {
            public System.Windows.Forms.TabPage TabPage;
            public bool Visible;

            public TabPageInfo(System.Windows.Forms.TabPage page, bool v)
            {
                TabPage = page;
                Visible = v;
            }
        }

        private class TabPageInfo2
        {
            public System.Windows.Forms.TabPage TabPage;
            public bool Visible;

            public TabPageInfo2(System.Windows.Forms.TabPage page, bool v)
            {
                TabPage = page;
                Visible = v;
            }
        }

        /// <summary>
        /// The header and footer ID lists: "none" (stored as no character), then the character
        /// codes 0x00 to 0xFF, so list index k is character code k - 1.
        /// </summary>
        private static object[] IdItems()
        {
            object[] items = new object[257];
            items[0] = "none";
            for (int i = 0; i < 256; i++)
            {
                items[i + 1] = string.Format("0x{0:X2}", i);
            }
            return items;
        }

        /// <summary>
        /// Builds the controls. The tab pages carry the keys "1".."6", "1".."7" and "1".."5" that
        /// the DrawItem handlers turn into captions: 1 reading (print quality), 2 system (the
        /// reader settings), 3 additional information, 4 1D codes, 5 2D codes, 6 the multi-read
        /// output-check table.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.SW_Codabar_Enable = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.SW_Codabar_Check = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.SW_Codabar_Check_Send = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.Radio_Codabar_Mod16 = new System.Windows.Forms.RadioButton();
            this.Radio_Codabar_7DR = new System.Windows.Forms.RadioButton();
            this.flowLayoutPanel_Codabar = new System.Windows.Forms.FlowLayoutPanel();
            this.label5 = new System.Windows.Forms.Label();
            this.SW_Codabar_STSP_Char = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.SW_Codabar_STSP_Send = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.SW_Code39_Enable = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.SW_Code39_Check = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.SW_Code39_Check_Send = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.SW_Code39_FULLASCII = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.SW_Code39_STSP_Send = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.SW_Code93_Enable = new System.Windows.Forms.Panel();
            this.label13 = new System.Windows.Forms.Label();
            this.SW_Code128_Enable = new System.Windows.Forms.Panel();
            this.label14 = new System.Windows.Forms.Label();
            this.SW_ITF_Enable = new System.Windows.Forms.Panel();
            this.label15 = new System.Windows.Forms.Label();
            this.SW_ITF_Check = new System.Windows.Forms.Panel();
            this.label16 = new System.Windows.Forms.Label();
            this.SW_ITF_Check_Send = new System.Windows.Forms.Panel();
            this.label17 = new System.Windows.Forms.Label();
            this.SW_UEJ_Enable = new System.Windows.Forms.Panel();
            this.label18 = new System.Windows.Forms.Label();
            this.SW_UEJ_13_Check = new System.Windows.Forms.Panel();
            this.label19 = new System.Windows.Forms.Label();
            this.SW_UEJ_8_Check = new System.Windows.Forms.Panel();
            this.label20 = new System.Windows.Forms.Label();
            this.SW_UEJ_UPCA_Check = new System.Windows.Forms.Panel();
            this.label21 = new System.Windows.Forms.Label();
            this.SW_UEJ_UPCA_Number = new System.Windows.Forms.Panel();
            this.label22 = new System.Windows.Forms.Label();
            this.ComboBox_UEJ_UPCA_Digit = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.SW_UEJ_UPCE_Check = new System.Windows.Forms.Panel();
            this.label24 = new System.Windows.Forms.Label();
            this.SW_UEJ_UPCE_Number = new System.Windows.Forms.Panel();
            this.label25 = new System.Windows.Forms.Label();
            this.ComboBox_UEJ_UPCE_Output = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.Radio_GS1_1 = new System.Windows.Forms.CheckBox();
            this.Radio_GS1_2 = new System.Windows.Forms.CheckBox();
            this.Radio_GS1_3 = new System.Windows.Forms.CheckBox();
            this.Radio_GS1_4 = new System.Windows.Forms.CheckBox();
            this.Radio_GS1_5 = new System.Windows.Forms.CheckBox();
            this.Radio_GS1_6 = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanel_GS1 = new System.Windows.Forms.FlowLayoutPanel();
            this.Radio_QR_Disable = new System.Windows.Forms.RadioButton();
            this.Radio_QR_Enable_Normal = new System.Windows.Forms.RadioButton();
            this.Radio_QR_Enable_Inv = new System.Windows.Forms.RadioButton();
            this.Radio_QR_Enable_Each = new System.Windows.Forms.RadioButton();
            this.label27 = new System.Windows.Forms.Label();
            this.flowLayoutPanel_QR = new System.Windows.Forms.FlowLayoutPanel();
            this.Radio_DataMatrix_Disable = new System.Windows.Forms.RadioButton();
            this.Radio_DataMatrix_Enable_Normal = new System.Windows.Forms.RadioButton();
            this.Radio_DataMatrix_Enable_Inv = new System.Windows.Forms.RadioButton();
            this.Radio_DataMatrix_Enable_Each = new System.Windows.Forms.RadioButton();
            this.label28 = new System.Windows.Forms.Label();
            this.flowLayoutPanel_DataMatrix = new System.Windows.Forms.FlowLayoutPanel();
            this.label29 = new System.Windows.Forms.Label();
            this.SW_DataMatrix_Rectangle = new System.Windows.Forms.Panel();
            this.label30 = new System.Windows.Forms.Label();
            this.SW_PDF417_Enable = new System.Windows.Forms.Panel();
            this.Radio_Aztec_Disable = new System.Windows.Forms.RadioButton();
            this.Radio_Aztec_Enable_Normal = new System.Windows.Forms.RadioButton();
            this.Radio_Aztec_Enable_Inv = new System.Windows.Forms.RadioButton();
            this.Radio_Aztec_Enable_Each = new System.Windows.Forms.RadioButton();
            this.label31 = new System.Windows.Forms.Label();
            this.flowLayoutPanel_Aztec = new System.Windows.Forms.FlowLayoutPanel();
            this.label32 = new System.Windows.Forms.Label();
            this.SW_Composite_Enable = new System.Windows.Forms.Panel();
            this.label33 = new System.Windows.Forms.Label();
            this.Numeric_Codabar_Range_Min = new System.Windows.Forms.NumericUpDown();
            this.label34 = new System.Windows.Forms.Label();
            this.Numeric_Codabar_Range_Max = new System.Windows.Forms.NumericUpDown();
            this.label35 = new System.Windows.Forms.Label();
            this.Numeric_Codabar_Output_Min = new System.Windows.Forms.NumericUpDown();
            this.label36 = new System.Windows.Forms.Label();
            this.Numeric_Codabar_Output_Max = new System.Windows.Forms.NumericUpDown();
            this.label37 = new System.Windows.Forms.Label();
            this.SW_Codabar_Header = new System.Windows.Forms.Panel();
            this.label38 = new System.Windows.Forms.Label();
            this.ComboBox_Codabar_HeaderID = new System.Windows.Forms.ComboBox();
            this.label39 = new System.Windows.Forms.Label();
            this.SW_Codabar_Footer = new System.Windows.Forms.Panel();
            this.label40 = new System.Windows.Forms.Label();
            this.ComboBox_Codabar_FooterID = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel_Codabar = new System.Windows.Forms.TableLayoutPanel();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.label41 = new System.Windows.Forms.Label();
            this.Numeric_Code39_Range_Min = new System.Windows.Forms.NumericUpDown();
            this.label42 = new System.Windows.Forms.Label();
            this.Numeric_Code39_Range_Max = new System.Windows.Forms.NumericUpDown();
            this.label43 = new System.Windows.Forms.Label();
            this.Numeric_Code39_Output_Min = new System.Windows.Forms.NumericUpDown();
            this.label44 = new System.Windows.Forms.Label();
            this.Numeric_Code39_Output_Max = new System.Windows.Forms.NumericUpDown();
            this.label45 = new System.Windows.Forms.Label();
            this.SW_Code39_Header = new System.Windows.Forms.Panel();
            this.label46 = new System.Windows.Forms.Label();
            this.ComboBox_Code39_HeaderID = new System.Windows.Forms.ComboBox();
            this.label47 = new System.Windows.Forms.Label();
            this.SW_Code39_Footer = new System.Windows.Forms.Panel();
            this.label48 = new System.Windows.Forms.Label();
            this.ComboBox_Code39_FooterID = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel_Code39 = new System.Windows.Forms.TableLayoutPanel();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.label49 = new System.Windows.Forms.Label();
            this.Numeric_Code93_Range_Min = new System.Windows.Forms.NumericUpDown();
            this.label50 = new System.Windows.Forms.Label();
            this.Numeric_Code93_Range_Max = new System.Windows.Forms.NumericUpDown();
            this.label51 = new System.Windows.Forms.Label();
            this.Numeric_Code93_Output_Min = new System.Windows.Forms.NumericUpDown();
            this.label52 = new System.Windows.Forms.Label();
            this.Numeric_Code93_Output_Max = new System.Windows.Forms.NumericUpDown();
            this.label53 = new System.Windows.Forms.Label();
            this.SW_Code93_Header = new System.Windows.Forms.Panel();
            this.label54 = new System.Windows.Forms.Label();
            this.ComboBox_Code93_HeaderID = new System.Windows.Forms.ComboBox();
            this.label55 = new System.Windows.Forms.Label();
            this.SW_Code93_Footer = new System.Windows.Forms.Panel();
            this.label56 = new System.Windows.Forms.Label();
            this.ComboBox_Code93_FooterID = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel_Code93 = new System.Windows.Forms.TableLayoutPanel();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.label57 = new System.Windows.Forms.Label();
            this.Numeric_Code128_Range_Min = new System.Windows.Forms.NumericUpDown();
            this.label58 = new System.Windows.Forms.Label();
            this.Numeric_Code128_Range_Max = new System.Windows.Forms.NumericUpDown();
            this.label59 = new System.Windows.Forms.Label();
            this.Numeric_Code128_Output_Min = new System.Windows.Forms.NumericUpDown();
            this.label60 = new System.Windows.Forms.Label();
            this.Numeric_Code128_Output_Max = new System.Windows.Forms.NumericUpDown();
            this.label61 = new System.Windows.Forms.Label();
            this.SW_Code128_Header = new System.Windows.Forms.Panel();
            this.label62 = new System.Windows.Forms.Label();
            this.ComboBox_Code128_HeaderID = new System.Windows.Forms.ComboBox();
            this.label63 = new System.Windows.Forms.Label();
            this.SW_Code128_Footer = new System.Windows.Forms.Panel();
            this.label64 = new System.Windows.Forms.Label();
            this.ComboBox_Code128_FooterID = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel_Code128 = new System.Windows.Forms.TableLayoutPanel();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.label65 = new System.Windows.Forms.Label();
            this.Numeric_ITF_Range_Min = new System.Windows.Forms.NumericUpDown();
            this.label66 = new System.Windows.Forms.Label();
            this.Numeric_ITF_Range_Max = new System.Windows.Forms.NumericUpDown();
            this.label67 = new System.Windows.Forms.Label();
            this.Numeric_ITF_Output_Min = new System.Windows.Forms.NumericUpDown();
            this.label68 = new System.Windows.Forms.Label();
            this.Numeric_ITF_Output_Max = new System.Windows.Forms.NumericUpDown();
            this.label69 = new System.Windows.Forms.Label();
            this.SW_ITF_Header = new System.Windows.Forms.Panel();
            this.label70 = new System.Windows.Forms.Label();
            this.ComboBox_ITF_HeaderID = new System.Windows.Forms.ComboBox();
            this.label71 = new System.Windows.Forms.Label();
            this.SW_ITF_Footer = new System.Windows.Forms.Panel();
            this.label72 = new System.Windows.Forms.Label();
            this.ComboBox_ITF_FooterID = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel_ITF = new System.Windows.Forms.TableLayoutPanel();
            this.tabPage11 = new System.Windows.Forms.TabPage();
            this.label73 = new System.Windows.Forms.Label();
            this.Numeric_UEJ_Range_Min = new System.Windows.Forms.NumericUpDown();
            this.label74 = new System.Windows.Forms.Label();
            this.Numeric_UEJ_Range_Max = new System.Windows.Forms.NumericUpDown();
            this.label75 = new System.Windows.Forms.Label();
            this.Numeric_UEJ_Output_Min = new System.Windows.Forms.NumericUpDown();
            this.label76 = new System.Windows.Forms.Label();
            this.Numeric_UEJ_Output_Max = new System.Windows.Forms.NumericUpDown();
            this.label77 = new System.Windows.Forms.Label();
            this.SW_UEJ_Header = new System.Windows.Forms.Panel();
            this.label78 = new System.Windows.Forms.Label();
            this.ComboBox_UEJ_HeaderID = new System.Windows.Forms.ComboBox();
            this.label79 = new System.Windows.Forms.Label();
            this.SW_UEJ_Footer = new System.Windows.Forms.Panel();
            this.label80 = new System.Windows.Forms.Label();
            this.ComboBox_UEJ_FooterID = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel_UEJ = new System.Windows.Forms.TableLayoutPanel();
            this.tabPage12 = new System.Windows.Forms.TabPage();
            this.label81 = new System.Windows.Forms.Label();
            this.Numeric_GS1_Range_Min = new System.Windows.Forms.NumericUpDown();
            this.label82 = new System.Windows.Forms.Label();
            this.Numeric_GS1_Range_Max = new System.Windows.Forms.NumericUpDown();
            this.label83 = new System.Windows.Forms.Label();
            this.Numeric_GS1_Output_Min = new System.Windows.Forms.NumericUpDown();
            this.label84 = new System.Windows.Forms.Label();
            this.Numeric_GS1_Output_Max = new System.Windows.Forms.NumericUpDown();
            this.label85 = new System.Windows.Forms.Label();
            this.SW_GS1_Header = new System.Windows.Forms.Panel();
            this.label86 = new System.Windows.Forms.Label();
            this.ComboBox_GS1_HeaderID = new System.Windows.Forms.ComboBox();
            this.label87 = new System.Windows.Forms.Label();
            this.SW_GS1_Footer = new System.Windows.Forms.Panel();
            this.label88 = new System.Windows.Forms.Label();
            this.ComboBox_GS1_FooterID = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel_GS1 = new System.Windows.Forms.TableLayoutPanel();
            this.tabPage13 = new System.Windows.Forms.TabPage();
            this.label89 = new System.Windows.Forms.Label();
            this.Numeric_QR_Range_Min = new System.Windows.Forms.NumericUpDown();
            this.label90 = new System.Windows.Forms.Label();
            this.Numeric_QR_Range_Max = new System.Windows.Forms.NumericUpDown();
            this.label91 = new System.Windows.Forms.Label();
            this.Numeric_QR_Output_Min = new System.Windows.Forms.NumericUpDown();
            this.label92 = new System.Windows.Forms.Label();
            this.Numeric_QR_Output_Max = new System.Windows.Forms.NumericUpDown();
            this.label93 = new System.Windows.Forms.Label();
            this.ComboBox_QR_HeaderID = new System.Windows.Forms.ComboBox();
            this.label94 = new System.Windows.Forms.Label();
            this.ComboBox_QR_FooterID = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel_QR = new System.Windows.Forms.TableLayoutPanel();
            this.tabPage14 = new System.Windows.Forms.TabPage();
            this.label95 = new System.Windows.Forms.Label();
            this.Numeric_DataMatrix_Range_Min = new System.Windows.Forms.NumericUpDown();
            this.label96 = new System.Windows.Forms.Label();
            this.Numeric_DataMatrix_Range_Max = new System.Windows.Forms.NumericUpDown();
            this.label97 = new System.Windows.Forms.Label();
            this.Numeric_DataMatrix_Output_Min = new System.Windows.Forms.NumericUpDown();
            this.label98 = new System.Windows.Forms.Label();
            this.Numeric_DataMatrix_Output_Max = new System.Windows.Forms.NumericUpDown();
            this.label99 = new System.Windows.Forms.Label();
            this.ComboBox_DataMatrix_HeaderID = new System.Windows.Forms.ComboBox();
            this.label100 = new System.Windows.Forms.Label();
            this.ComboBox_DataMatrix_FooterID = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel_DataMatrix = new System.Windows.Forms.TableLayoutPanel();
            this.tabPage15 = new System.Windows.Forms.TabPage();
            this.label101 = new System.Windows.Forms.Label();
            this.Numeric_PDF417_Range_Min = new System.Windows.Forms.NumericUpDown();
            this.label102 = new System.Windows.Forms.Label();
            this.Numeric_PDF417_Range_Max = new System.Windows.Forms.NumericUpDown();
            this.label103 = new System.Windows.Forms.Label();
            this.Numeric_PDF417_Output_Min = new System.Windows.Forms.NumericUpDown();
            this.label104 = new System.Windows.Forms.Label();
            this.Numeric_PDF417_Output_Max = new System.Windows.Forms.NumericUpDown();
            this.label105 = new System.Windows.Forms.Label();
            this.SW_PDF417_Header = new System.Windows.Forms.Panel();
            this.label106 = new System.Windows.Forms.Label();
            this.ComboBox_PDF417_HeaderID = new System.Windows.Forms.ComboBox();
            this.label107 = new System.Windows.Forms.Label();
            this.SW_PDF417_Footer = new System.Windows.Forms.Panel();
            this.label108 = new System.Windows.Forms.Label();
            this.ComboBox_PDF417_FooterID = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel_PDF417 = new System.Windows.Forms.TableLayoutPanel();
            this.tabPage16 = new System.Windows.Forms.TabPage();
            this.label109 = new System.Windows.Forms.Label();
            this.Numeric_Aztec_Range_Min = new System.Windows.Forms.NumericUpDown();
            this.label110 = new System.Windows.Forms.Label();
            this.Numeric_Aztec_Range_Max = new System.Windows.Forms.NumericUpDown();
            this.label111 = new System.Windows.Forms.Label();
            this.Numeric_Aztec_Output_Min = new System.Windows.Forms.NumericUpDown();
            this.label112 = new System.Windows.Forms.Label();
            this.Numeric_Aztec_Output_Max = new System.Windows.Forms.NumericUpDown();
            this.label113 = new System.Windows.Forms.Label();
            this.SW_Aztec_Header = new System.Windows.Forms.Panel();
            this.label114 = new System.Windows.Forms.Label();
            this.ComboBox_Aztec_HeaderID = new System.Windows.Forms.ComboBox();
            this.label115 = new System.Windows.Forms.Label();
            this.SW_Aztec_Footer = new System.Windows.Forms.Panel();
            this.label116 = new System.Windows.Forms.Label();
            this.ComboBox_Aztec_FooterID = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel_Aztec = new System.Windows.Forms.TableLayoutPanel();
            this.tabPage17 = new System.Windows.Forms.TabPage();
            this.label117 = new System.Windows.Forms.Label();
            this.Numeric_Composite_Range_Min = new System.Windows.Forms.NumericUpDown();
            this.label118 = new System.Windows.Forms.Label();
            this.Numeric_Composite_Range_Max = new System.Windows.Forms.NumericUpDown();
            this.label119 = new System.Windows.Forms.Label();
            this.Numeric_Composite_Output_Min = new System.Windows.Forms.NumericUpDown();
            this.label120 = new System.Windows.Forms.Label();
            this.Numeric_Composite_Output_Max = new System.Windows.Forms.NumericUpDown();
            this.label121 = new System.Windows.Forms.Label();
            this.SW_Composite_Header = new System.Windows.Forms.Panel();
            this.label122 = new System.Windows.Forms.Label();
            this.ComboBox_Composite_HeaderID = new System.Windows.Forms.ComboBox();
            this.label123 = new System.Windows.Forms.Label();
            this.SW_Composite_Footer = new System.Windows.Forms.Panel();
            this.label124 = new System.Windows.Forms.Label();
            this.ComboBox_Composite_FooterID = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel_Composite = new System.Windows.Forms.TableLayoutPanel();
            this.tabPage18 = new System.Windows.Forms.TabPage();
            this.Tab_1D = new System.Windows.Forms.TabControl();
            this.Tab_2D = new System.Windows.Forms.TabControl();
            this.Symbol1 = new System.Windows.Forms.Label();
            this.Symbology1 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.Digits1 = new System.Windows.Forms.Label();
            this.numericUpDown1_1 = new System.Windows.Forms.NumericUpDown();
            this.st_char1 = new System.Windows.Forms.Label();
            this.numericUpDown2_1 = new System.Windows.Forms.NumericUpDown();
            this.nd_char1 = new System.Windows.Forms.Label();
            this.numericUpDown3_1 = new System.Windows.Forms.NumericUpDown();
            this.Symbol2 = new System.Windows.Forms.Label();
            this.Symbology2 = new System.Windows.Forms.Label();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.Digits2 = new System.Windows.Forms.Label();
            this.numericUpDown1_2 = new System.Windows.Forms.NumericUpDown();
            this.st_char2 = new System.Windows.Forms.Label();
            this.numericUpDown2_2 = new System.Windows.Forms.NumericUpDown();
            this.nd_char2 = new System.Windows.Forms.Label();
            this.numericUpDown3_2 = new System.Windows.Forms.NumericUpDown();
            this.Symbol3 = new System.Windows.Forms.Label();
            this.Symbology3 = new System.Windows.Forms.Label();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.Digits3 = new System.Windows.Forms.Label();
            this.numericUpDown1_3 = new System.Windows.Forms.NumericUpDown();
            this.st_char3 = new System.Windows.Forms.Label();
            this.numericUpDown2_3 = new System.Windows.Forms.NumericUpDown();
            this.nd_char3 = new System.Windows.Forms.Label();
            this.numericUpDown3_3 = new System.Windows.Forms.NumericUpDown();
            this.Symbol4 = new System.Windows.Forms.Label();
            this.Symbology4 = new System.Windows.Forms.Label();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.Digits4 = new System.Windows.Forms.Label();
            this.numericUpDown1_4 = new System.Windows.Forms.NumericUpDown();
            this.st_char4 = new System.Windows.Forms.Label();
            this.numericUpDown2_4 = new System.Windows.Forms.NumericUpDown();
            this.nd_char4 = new System.Windows.Forms.Label();
            this.numericUpDown3_4 = new System.Windows.Forms.NumericUpDown();
            this.Symbol5 = new System.Windows.Forms.Label();
            this.Symbology5 = new System.Windows.Forms.Label();
            this.comboBox5 = new System.Windows.Forms.ComboBox();
            this.Digits5 = new System.Windows.Forms.Label();
            this.numericUpDown1_5 = new System.Windows.Forms.NumericUpDown();
            this.st_char5 = new System.Windows.Forms.Label();
            this.numericUpDown2_5 = new System.Windows.Forms.NumericUpDown();
            this.nd_char5 = new System.Windows.Forms.Label();
            this.numericUpDown3_5 = new System.Windows.Forms.NumericUpDown();
            this.Symbol6 = new System.Windows.Forms.Label();
            this.Symbology6 = new System.Windows.Forms.Label();
            this.comboBox6 = new System.Windows.Forms.ComboBox();
            this.Digits6 = new System.Windows.Forms.Label();
            this.numericUpDown1_6 = new System.Windows.Forms.NumericUpDown();
            this.st_char6 = new System.Windows.Forms.Label();
            this.numericUpDown2_6 = new System.Windows.Forms.NumericUpDown();
            this.nd_char6 = new System.Windows.Forms.Label();
            this.numericUpDown3_6 = new System.Windows.Forms.NumericUpDown();
            this.Symbol7 = new System.Windows.Forms.Label();
            this.Symbology7 = new System.Windows.Forms.Label();
            this.comboBox7 = new System.Windows.Forms.ComboBox();
            this.Digits7 = new System.Windows.Forms.Label();
            this.numericUpDown1_7 = new System.Windows.Forms.NumericUpDown();
            this.st_char7 = new System.Windows.Forms.Label();
            this.numericUpDown2_7 = new System.Windows.Forms.NumericUpDown();
            this.nd_char7 = new System.Windows.Forms.Label();
            this.numericUpDown3_7 = new System.Windows.Forms.NumericUpDown();
            this.Symbol8 = new System.Windows.Forms.Label();
            this.Symbology8 = new System.Windows.Forms.Label();
            this.comboBox8 = new System.Windows.Forms.ComboBox();
            this.Digits8 = new System.Windows.Forms.Label();
            this.numericUpDown1_8 = new System.Windows.Forms.NumericUpDown();
            this.st_char8 = new System.Windows.Forms.Label();
            this.numericUpDown2_8 = new System.Windows.Forms.NumericUpDown();
            this.nd_char8 = new System.Windows.Forms.Label();
            this.numericUpDown3_8 = new System.Windows.Forms.NumericUpDown();
            this.Symbol9 = new System.Windows.Forms.Label();
            this.Symbology9 = new System.Windows.Forms.Label();
            this.comboBox9 = new System.Windows.Forms.ComboBox();
            this.Digits9 = new System.Windows.Forms.Label();
            this.numericUpDown1_9 = new System.Windows.Forms.NumericUpDown();
            this.st_char9 = new System.Windows.Forms.Label();
            this.numericUpDown2_9 = new System.Windows.Forms.NumericUpDown();
            this.nd_char9 = new System.Windows.Forms.Label();
            this.numericUpDown3_9 = new System.Windows.Forms.NumericUpDown();
            this.Symbol10 = new System.Windows.Forms.Label();
            this.Symbology10 = new System.Windows.Forms.Label();
            this.comboBox10 = new System.Windows.Forms.ComboBox();
            this.Digits10 = new System.Windows.Forms.Label();
            this.numericUpDown1_10 = new System.Windows.Forms.NumericUpDown();
            this.st_char10 = new System.Windows.Forms.Label();
            this.numericUpDown2_10 = new System.Windows.Forms.NumericUpDown();
            this.nd_char10 = new System.Windows.Forms.Label();
            this.numericUpDown3_10 = new System.Windows.Forms.NumericUpDown();
            this.Symbol11 = new System.Windows.Forms.Label();
            this.Symbology11 = new System.Windows.Forms.Label();
            this.comboBox11 = new System.Windows.Forms.ComboBox();
            this.Digits11 = new System.Windows.Forms.Label();
            this.numericUpDown1_11 = new System.Windows.Forms.NumericUpDown();
            this.st_char11 = new System.Windows.Forms.Label();
            this.numericUpDown2_11 = new System.Windows.Forms.NumericUpDown();
            this.nd_char11 = new System.Windows.Forms.Label();
            this.numericUpDown3_11 = new System.Windows.Forms.NumericUpDown();
            this.Symbol12 = new System.Windows.Forms.Label();
            this.Symbology12 = new System.Windows.Forms.Label();
            this.comboBox12 = new System.Windows.Forms.ComboBox();
            this.Digits12 = new System.Windows.Forms.Label();
            this.numericUpDown1_12 = new System.Windows.Forms.NumericUpDown();
            this.st_char12 = new System.Windows.Forms.Label();
            this.numericUpDown2_12 = new System.Windows.Forms.NumericUpDown();
            this.nd_char12 = new System.Windows.Forms.Label();
            this.numericUpDown3_12 = new System.Windows.Forms.NumericUpDown();
            this.Symbol13 = new System.Windows.Forms.Label();
            this.Symbology13 = new System.Windows.Forms.Label();
            this.comboBox13 = new System.Windows.Forms.ComboBox();
            this.Digits13 = new System.Windows.Forms.Label();
            this.numericUpDown1_13 = new System.Windows.Forms.NumericUpDown();
            this.st_char13 = new System.Windows.Forms.Label();
            this.numericUpDown2_13 = new System.Windows.Forms.NumericUpDown();
            this.nd_char13 = new System.Windows.Forms.Label();
            this.numericUpDown3_13 = new System.Windows.Forms.NumericUpDown();
            this.Symbol14 = new System.Windows.Forms.Label();
            this.Symbology14 = new System.Windows.Forms.Label();
            this.comboBox14 = new System.Windows.Forms.ComboBox();
            this.Digits14 = new System.Windows.Forms.Label();
            this.numericUpDown1_14 = new System.Windows.Forms.NumericUpDown();
            this.st_char14 = new System.Windows.Forms.Label();
            this.numericUpDown2_14 = new System.Windows.Forms.NumericUpDown();
            this.nd_char14 = new System.Windows.Forms.Label();
            this.numericUpDown3_14 = new System.Windows.Forms.NumericUpDown();
            this.Symbol15 = new System.Windows.Forms.Label();
            this.Symbology15 = new System.Windows.Forms.Label();
            this.comboBox15 = new System.Windows.Forms.ComboBox();
            this.Digits15 = new System.Windows.Forms.Label();
            this.numericUpDown1_15 = new System.Windows.Forms.NumericUpDown();
            this.st_char15 = new System.Windows.Forms.Label();
            this.numericUpDown2_15 = new System.Windows.Forms.NumericUpDown();
            this.nd_char15 = new System.Windows.Forms.Label();
            this.numericUpDown3_15 = new System.Windows.Forms.NumericUpDown();
            this.Symbol16 = new System.Windows.Forms.Label();
            this.Symbology16 = new System.Windows.Forms.Label();
            this.comboBox16 = new System.Windows.Forms.ComboBox();
            this.Digits16 = new System.Windows.Forms.Label();
            this.numericUpDown1_16 = new System.Windows.Forms.NumericUpDown();
            this.st_char16 = new System.Windows.Forms.Label();
            this.numericUpDown2_16 = new System.Windows.Forms.NumericUpDown();
            this.nd_char16 = new System.Windows.Forms.Label();
            this.numericUpDown3_16 = new System.Windows.Forms.NumericUpDown();
            this.Symbol17 = new System.Windows.Forms.Label();
            this.Symbology17 = new System.Windows.Forms.Label();
            this.comboBox17 = new System.Windows.Forms.ComboBox();
            this.Digits17 = new System.Windows.Forms.Label();
            this.numericUpDown1_17 = new System.Windows.Forms.NumericUpDown();
            this.st_char17 = new System.Windows.Forms.Label();
            this.numericUpDown2_17 = new System.Windows.Forms.NumericUpDown();
            this.nd_char17 = new System.Windows.Forms.Label();
            this.numericUpDown3_17 = new System.Windows.Forms.NumericUpDown();
            this.Symbol18 = new System.Windows.Forms.Label();
            this.Symbology18 = new System.Windows.Forms.Label();
            this.comboBox18 = new System.Windows.Forms.ComboBox();
            this.Digits18 = new System.Windows.Forms.Label();
            this.numericUpDown1_18 = new System.Windows.Forms.NumericUpDown();
            this.st_char18 = new System.Windows.Forms.Label();
            this.numericUpDown2_18 = new System.Windows.Forms.NumericUpDown();
            this.nd_char18 = new System.Windows.Forms.Label();
            this.numericUpDown3_18 = new System.Windows.Forms.NumericUpDown();
            this.Symbol19 = new System.Windows.Forms.Label();
            this.Symbology19 = new System.Windows.Forms.Label();
            this.comboBox19 = new System.Windows.Forms.ComboBox();
            this.Digits19 = new System.Windows.Forms.Label();
            this.numericUpDown1_19 = new System.Windows.Forms.NumericUpDown();
            this.st_char19 = new System.Windows.Forms.Label();
            this.numericUpDown2_19 = new System.Windows.Forms.NumericUpDown();
            this.nd_char19 = new System.Windows.Forms.Label();
            this.numericUpDown3_19 = new System.Windows.Forms.NumericUpDown();
            this.Symbol20 = new System.Windows.Forms.Label();
            this.Symbology20 = new System.Windows.Forms.Label();
            this.comboBox20 = new System.Windows.Forms.ComboBox();
            this.Digits20 = new System.Windows.Forms.Label();
            this.numericUpDown1_20 = new System.Windows.Forms.NumericUpDown();
            this.st_char20 = new System.Windows.Forms.Label();
            this.numericUpDown2_20 = new System.Windows.Forms.NumericUpDown();
            this.nd_char20 = new System.Windows.Forms.Label();
            this.numericUpDown3_20 = new System.Windows.Forms.NumericUpDown();
            this.tableLayoutPanel14 = new System.Windows.Forms.TableLayoutPanel();
            this.OUTFORMradioButton1 = new System.Windows.Forms.RadioButton();
            this.OUTFORMradioButton2 = new System.Windows.Forms.RadioButton();
            this.OUTFORMradioButton3 = new System.Windows.Forms.RadioButton();
            this.OUTFORMradioButton4 = new System.Windows.Forms.RadioButton();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.label125 = new System.Windows.Forms.Label();
            this.SW_MULTIRSY_Enable = new System.Windows.Forms.Panel();
            this.label126 = new System.Windows.Forms.Label();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.label127 = new System.Windows.Forms.Label();
            this.tableLayoutPanel_table = new System.Windows.Forms.TableLayoutPanel();
            this.Panel_for_table = new System.Windows.Forms.Panel();
            this.Panel_for_Reader_Settings = new System.Windows.Forms.Panel();
            this.Panel_for_additional = new System.Windows.Forms.Panel();
            this.label128 = new System.Windows.Forms.Label();
            this.SW_Quality_Enable = new System.Windows.Forms.Panel();
            this.label129 = new System.Windows.Forms.Label();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.flowLayoutPanel_Quality_Type = new System.Windows.Forms.FlowLayoutPanel();
            this.label130 = new System.Windows.Forms.Label();
            this.PQITEM2D_1 = new System.Windows.Forms.CheckBox();
            this.PQITEM2D_2 = new System.Windows.Forms.CheckBox();
            this.PQITEM2D_3 = new System.Windows.Forms.CheckBox();
            this.PQITEM2D_4 = new System.Windows.Forms.CheckBox();
            this.PQITEM2D_5 = new System.Windows.Forms.CheckBox();
            this.PQITEM2D_6 = new System.Windows.Forms.CheckBox();
            this.PQITEM2D_7 = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanel_Quality_Items = new System.Windows.Forms.FlowLayoutPanel();
            this.label131 = new System.Windows.Forms.Label();
            this.Numeric_Quality_Threshold = new System.Windows.Forms.NumericUpDown();
            this.tableLayoutPanel_Quality = new System.Windows.Forms.TableLayoutPanel();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.Panel_for_Settings = new System.Windows.Forms.TabControl();
            this.flowLayoutPanel_Codabar.SuspendLayout();
            this.flowLayoutPanel_GS1.SuspendLayout();
            this.flowLayoutPanel_QR.SuspendLayout();
            this.flowLayoutPanel_DataMatrix.SuspendLayout();
            this.flowLayoutPanel_Aztec.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_Codabar_Range_Min)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_Codabar_Range_Max)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_Codabar_Output_Min)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_Codabar_Output_Max)).BeginInit();
            this.tableLayoutPanel_Codabar.SuspendLayout();
            this.tabPage7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_Code39_Range_Min)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_Code39_Range_Max)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_Code39_Output_Min)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_Code39_Output_Max)).BeginInit();
            this.tableLayoutPanel_Code39.SuspendLayout();
            this.tabPage8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_Code93_Range_Min)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_Code93_Range_Max)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_Code93_Output_Min)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_Code93_Output_Max)).BeginInit();
            this.tableLayoutPanel_Code93.SuspendLayout();
            this.tabPage9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_Code128_Range_Min)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_Code128_Range_Max)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_Code128_Output_Min)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_Code128_Output_Max)).BeginInit();
            this.tableLayoutPanel_Code128.SuspendLayout();
            this.tabPage10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_ITF_Range_Min)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_ITF_Range_Max)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_ITF_Output_Min)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_ITF_Output_Max)).BeginInit();
            this.tableLayoutPanel_ITF.SuspendLayout();
            this.tabPage11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_UEJ_Range_Min)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_UEJ_Range_Max)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_UEJ_Output_Min)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_UEJ_Output_Max)).BeginInit();
            this.tableLayoutPanel_UEJ.SuspendLayout();
            this.tabPage12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_GS1_Range_Min)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_GS1_Range_Max)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_GS1_Output_Min)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_GS1_Output_Max)).BeginInit();
            this.tableLayoutPanel_GS1.SuspendLayout();
            this.tabPage13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_QR_Range_Min)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_QR_Range_Max)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_QR_Output_Min)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_QR_Output_Max)).BeginInit();
            this.tableLayoutPanel_QR.SuspendLayout();
            this.tabPage14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_DataMatrix_Range_Min)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_DataMatrix_Range_Max)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_DataMatrix_Output_Min)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_DataMatrix_Output_Max)).BeginInit();
            this.tableLayoutPanel_DataMatrix.SuspendLayout();
            this.tabPage15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_PDF417_Range_Min)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_PDF417_Range_Max)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_PDF417_Output_Min)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_PDF417_Output_Max)).BeginInit();
            this.tableLayoutPanel_PDF417.SuspendLayout();
            this.tabPage16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_Aztec_Range_Min)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_Aztec_Range_Max)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_Aztec_Output_Min)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_Aztec_Output_Max)).BeginInit();
            this.tableLayoutPanel_Aztec.SuspendLayout();
            this.tabPage17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_Composite_Range_Min)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_Composite_Range_Max)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_Composite_Output_Min)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_Composite_Output_Max)).BeginInit();
            this.tableLayoutPanel_Composite.SuspendLayout();
            this.tabPage18.SuspendLayout();
            this.Tab_1D.SuspendLayout();
            this.Tab_2D.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1_6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2_6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3_6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1_7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2_7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3_7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1_8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2_8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3_8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1_9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2_9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3_9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1_10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2_10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3_10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1_11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2_11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3_11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1_12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2_12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3_12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1_13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2_13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3_13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1_14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2_14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3_14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1_15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2_15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3_15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1_16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2_16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3_16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1_17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2_17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3_17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1_18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2_18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3_18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1_19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2_19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3_19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1_20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2_20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3_20)).BeginInit();
            this.tableLayoutPanel14.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            this.tableLayoutPanel_table.SuspendLayout();
            this.flowLayoutPanel_Quality_Type.SuspendLayout();
            this.flowLayoutPanel_Quality_Items.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_Quality_Threshold)).BeginInit();
            this.tableLayoutPanel_Quality.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.Panel_for_Settings.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Name = "label1";
            this.label1.Text = "Enable";
            // 
            // SW_Codabar_Enable
            // 
            this.SW_Codabar_Enable.Name = "SW_Codabar_Enable";
            this.SW_Codabar_Enable.Size = new System.Drawing.Size(80, 28);
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.Name = "label2";
            this.label2.Text = "Check digit";
            // 
            // SW_Codabar_Check
            // 
            this.SW_Codabar_Check.Name = "SW_Codabar_Check";
            this.SW_Codabar_Check.Size = new System.Drawing.Size(80, 28);
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label3.AutoSize = true;
            this.label3.Name = "label3";
            this.label3.Text = "Send check digit";
            // 
            // SW_Codabar_Check_Send
            // 
            this.SW_Codabar_Check_Send.Name = "SW_Codabar_Check_Send";
            this.SW_Codabar_Check_Send.Size = new System.Drawing.Size(80, 28);
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label4.AutoSize = true;
            this.label4.Name = "label4";
            this.label4.Text = "Check method";
            // 
            // Radio_Codabar_Mod16
            // 
            this.Radio_Codabar_Mod16.AutoSize = true;
            this.Radio_Codabar_Mod16.Name = "Radio_Codabar_Mod16";
            this.Radio_Codabar_Mod16.Tag = "0";
            this.Radio_Codabar_Mod16.Text = "Modulus 16";
            this.Radio_Codabar_Mod16.UseVisualStyleBackColor = true;
            this.Radio_Codabar_Mod16.CheckedChanged += new System.EventHandler(this.Radio_Codabar_Mod16_CheckedChanged);
            // 
            // Radio_Codabar_7DR
            // 
            this.Radio_Codabar_7DR.AutoSize = true;
            this.Radio_Codabar_7DR.Name = "Radio_Codabar_7DR";
            this.Radio_Codabar_7DR.Tag = "2";
            this.Radio_Codabar_7DR.Text = "7DR";
            this.Radio_Codabar_7DR.UseVisualStyleBackColor = true;
            this.Radio_Codabar_7DR.CheckedChanged += new System.EventHandler(this.Radio_Codabar_Mod16_CheckedChanged);
            // 
            // flowLayoutPanel_Codabar
            // 
            this.flowLayoutPanel_Codabar.AutoSize = true;
            this.flowLayoutPanel_Codabar.Controls.Add(this.Radio_Codabar_Mod16);
            this.flowLayoutPanel_Codabar.Controls.Add(this.Radio_Codabar_7DR);
            this.flowLayoutPanel_Codabar.Name = "flowLayoutPanel_Codabar";
            this.flowLayoutPanel_Codabar.WrapContents = false;
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label5.AutoSize = true;
            this.label5.Name = "label5";
            this.label5.Text = "Start/stop characters";
            // 
            // SW_Codabar_STSP_Char
            // 
            this.SW_Codabar_STSP_Char.Name = "SW_Codabar_STSP_Char";
            this.SW_Codabar_STSP_Char.Size = new System.Drawing.Size(80, 28);
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label6.AutoSize = true;
            this.label6.Name = "label6";
            this.label6.Text = "Send start/stop";
            // 
            // SW_Codabar_STSP_Send
            // 
            this.SW_Codabar_STSP_Send.Name = "SW_Codabar_STSP_Send";
            this.SW_Codabar_STSP_Send.Size = new System.Drawing.Size(80, 28);
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label7.AutoSize = true;
            this.label7.Name = "label7";
            this.label7.Text = "Enable";
            // 
            // SW_Code39_Enable
            // 
            this.SW_Code39_Enable.Name = "SW_Code39_Enable";
            this.SW_Code39_Enable.Size = new System.Drawing.Size(80, 28);
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label8.AutoSize = true;
            this.label8.Name = "label8";
            this.label8.Text = "Check digit";
            // 
            // SW_Code39_Check
            // 
            this.SW_Code39_Check.Name = "SW_Code39_Check";
            this.SW_Code39_Check.Size = new System.Drawing.Size(80, 28);
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label9.AutoSize = true;
            this.label9.Name = "label9";
            this.label9.Text = "Send check digit";
            // 
            // SW_Code39_Check_Send
            // 
            this.SW_Code39_Check_Send.Name = "SW_Code39_Check_Send";
            this.SW_Code39_Check_Send.Size = new System.Drawing.Size(80, 28);
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label10.AutoSize = true;
            this.label10.Name = "label10";
            this.label10.Text = "Full ASCII";
            // 
            // SW_Code39_FULLASCII
            // 
            this.SW_Code39_FULLASCII.Name = "SW_Code39_FULLASCII";
            this.SW_Code39_FULLASCII.Size = new System.Drawing.Size(80, 28);
            // 
            // label11
            // 
            this.label11.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label11.AutoSize = true;
            this.label11.Name = "label11";
            this.label11.Text = "Send start/stop";
            // 
            // SW_Code39_STSP_Send
            // 
            this.SW_Code39_STSP_Send.Name = "SW_Code39_STSP_Send";
            this.SW_Code39_STSP_Send.Size = new System.Drawing.Size(80, 28);
            // 
            // label12
            // 
            this.label12.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label12.AutoSize = true;
            this.label12.Name = "label12";
            this.label12.Text = "Enable";
            // 
            // SW_Code93_Enable
            // 
            this.SW_Code93_Enable.Name = "SW_Code93_Enable";
            this.SW_Code93_Enable.Size = new System.Drawing.Size(80, 28);
            // 
            // label13
            // 
            this.label13.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label13.AutoSize = true;
            this.label13.Name = "label13";
            this.label13.Text = "Enable";
            // 
            // SW_Code128_Enable
            // 
            this.SW_Code128_Enable.Name = "SW_Code128_Enable";
            this.SW_Code128_Enable.Size = new System.Drawing.Size(80, 28);
            // 
            // label14
            // 
            this.label14.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label14.AutoSize = true;
            this.label14.Name = "label14";
            this.label14.Text = "Enable";
            // 
            // SW_ITF_Enable
            // 
            this.SW_ITF_Enable.Name = "SW_ITF_Enable";
            this.SW_ITF_Enable.Size = new System.Drawing.Size(80, 28);
            // 
            // label15
            // 
            this.label15.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label15.AutoSize = true;
            this.label15.Name = "label15";
            this.label15.Text = "Check digit";
            // 
            // SW_ITF_Check
            // 
            this.SW_ITF_Check.Name = "SW_ITF_Check";
            this.SW_ITF_Check.Size = new System.Drawing.Size(80, 28);
            // 
            // label16
            // 
            this.label16.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label16.AutoSize = true;
            this.label16.Name = "label16";
            this.label16.Text = "Send check digit";
            // 
            // SW_ITF_Check_Send
            // 
            this.SW_ITF_Check_Send.Name = "SW_ITF_Check_Send";
            this.SW_ITF_Check_Send.Size = new System.Drawing.Size(80, 28);
            // 
            // label17
            // 
            this.label17.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label17.AutoSize = true;
            this.label17.Name = "label17";
            this.label17.Text = "Enable";
            // 
            // SW_UEJ_Enable
            // 
            this.SW_UEJ_Enable.Name = "SW_UEJ_Enable";
            this.SW_UEJ_Enable.Size = new System.Drawing.Size(80, 28);
            // 
            // label18
            // 
            this.label18.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label18.AutoSize = true;
            this.label18.Name = "label18";
            this.label18.Text = "EAN/JAN-13 check digit";
            // 
            // SW_UEJ_13_Check
            // 
            this.SW_UEJ_13_Check.Name = "SW_UEJ_13_Check";
            this.SW_UEJ_13_Check.Size = new System.Drawing.Size(80, 28);
            // 
            // label19
            // 
            this.label19.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label19.AutoSize = true;
            this.label19.Name = "label19";
            this.label19.Text = "EAN/JAN-8 check digit";
            // 
            // SW_UEJ_8_Check
            // 
            this.SW_UEJ_8_Check.Name = "SW_UEJ_8_Check";
            this.SW_UEJ_8_Check.Size = new System.Drawing.Size(80, 28);
            // 
            // label20
            // 
            this.label20.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label20.AutoSize = true;
            this.label20.Name = "label20";
            this.label20.Text = "UPC-A check digit";
            // 
            // SW_UEJ_UPCA_Check
            // 
            this.SW_UEJ_UPCA_Check.Name = "SW_UEJ_UPCA_Check";
            this.SW_UEJ_UPCA_Check.Size = new System.Drawing.Size(80, 28);
            // 
            // label21
            // 
            this.label21.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label21.AutoSize = true;
            this.label21.Name = "label21";
            this.label21.Text = "UPC-A number system";
            // 
            // SW_UEJ_UPCA_Number
            // 
            this.SW_UEJ_UPCA_Number.Name = "SW_UEJ_UPCA_Number";
            this.SW_UEJ_UPCA_Number.Size = new System.Drawing.Size(80, 28);
            // 
            // label22
            // 
            this.label22.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label22.AutoSize = true;
            this.label22.Name = "label22";
            this.label22.Text = "UPC-A digits";
            // 
            // ComboBox_UEJ_UPCA_Digit
            // 
            this.ComboBox_UEJ_UPCA_Digit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ComboBox_UEJ_UPCA_Digit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_UEJ_UPCA_Digit.FormattingEnabled = true;
            this.ComboBox_UEJ_UPCA_Digit.Items.AddRange(new object[] {"1", "2"});
            this.ComboBox_UEJ_UPCA_Digit.Name = "ComboBox_UEJ_UPCA_Digit";
            this.ComboBox_UEJ_UPCA_Digit.Size = new System.Drawing.Size(160, 21);
            this.ComboBox_UEJ_UPCA_Digit.SelectedIndexChanged += new System.EventHandler(this.ComboBox_UEJ_UPCA_Digit_SelectedIndexChanged);
            // 
            // label23
            // 
            this.label23.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label23.AutoSize = true;
            this.label23.Name = "label23";
            this.label23.Text = "UPC-E check digit";
            // 
            // SW_UEJ_UPCE_Check
            // 
            this.SW_UEJ_UPCE_Check.Name = "SW_UEJ_UPCE_Check";
            this.SW_UEJ_UPCE_Check.Size = new System.Drawing.Size(80, 28);
            // 
            // label24
            // 
            this.label24.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label24.AutoSize = true;
            this.label24.Name = "label24";
            this.label24.Text = "UPC-E number system";
            // 
            // SW_UEJ_UPCE_Number
            // 
            this.SW_UEJ_UPCE_Number.Name = "SW_UEJ_UPCE_Number";
            this.SW_UEJ_UPCE_Number.Size = new System.Drawing.Size(80, 28);
            // 
            // label25
            // 
            this.label25.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label25.AutoSize = true;
            this.label25.Name = "label25";
            this.label25.Text = "UPC-E output";
            // 
            // ComboBox_UEJ_UPCE_Output
            // 
            this.ComboBox_UEJ_UPCE_Output.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ComboBox_UEJ_UPCE_Output.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_UEJ_UPCE_Output.FormattingEnabled = true;
            this.ComboBox_UEJ_UPCE_Output.Items.AddRange(new object[] {"1", "2"});
            this.ComboBox_UEJ_UPCE_Output.Name = "ComboBox_UEJ_UPCE_Output";
            this.ComboBox_UEJ_UPCE_Output.Size = new System.Drawing.Size(160, 21);
            this.ComboBox_UEJ_UPCE_Output.SelectedIndexChanged += new System.EventHandler(this.ComboBox_UEJ_UPCE_Output_SelectedIndexChanged);
            // 
            // label26
            // 
            this.label26.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label26.AutoSize = true;
            this.label26.Name = "label26";
            this.label26.Text = "Read";
            // 
            // Radio_GS1_1
            // 
            this.Radio_GS1_1.AutoSize = true;
            this.Radio_GS1_1.Name = "Radio_GS1_1";
            this.Radio_GS1_1.Text = "Type 1";
            this.Radio_GS1_1.UseVisualStyleBackColor = true;
            // 
            // Radio_GS1_2
            // 
            this.Radio_GS1_2.AutoSize = true;
            this.Radio_GS1_2.Name = "Radio_GS1_2";
            this.Radio_GS1_2.Text = "Type 2";
            this.Radio_GS1_2.UseVisualStyleBackColor = true;
            this.Radio_GS1_2.CheckedChanged += new System.EventHandler(this.Radio_GS1_2_CheckedChanged);
            // 
            // Radio_GS1_3
            // 
            this.Radio_GS1_3.AutoSize = true;
            this.Radio_GS1_3.Name = "Radio_GS1_3";
            this.Radio_GS1_3.Text = "Type 3";
            this.Radio_GS1_3.UseVisualStyleBackColor = true;
            this.Radio_GS1_3.CheckedChanged += new System.EventHandler(this.Radio_GS1_2_CheckedChanged);
            // 
            // Radio_GS1_4
            // 
            this.Radio_GS1_4.AutoSize = true;
            this.Radio_GS1_4.Name = "Radio_GS1_4";
            this.Radio_GS1_4.Text = "Type 4";
            this.Radio_GS1_4.UseVisualStyleBackColor = true;
            this.Radio_GS1_4.CheckedChanged += new System.EventHandler(this.Radio_GS1_2_CheckedChanged);
            // 
            // Radio_GS1_5
            // 
            this.Radio_GS1_5.AutoSize = true;
            this.Radio_GS1_5.Name = "Radio_GS1_5";
            this.Radio_GS1_5.Text = "Type 5";
            this.Radio_GS1_5.UseVisualStyleBackColor = true;
            this.Radio_GS1_5.CheckedChanged += new System.EventHandler(this.Radio_GS1_2_CheckedChanged);
            // 
            // Radio_GS1_6
            // 
            this.Radio_GS1_6.AutoSize = true;
            this.Radio_GS1_6.Name = "Radio_GS1_6";
            this.Radio_GS1_6.Text = "Type 6";
            this.Radio_GS1_6.UseVisualStyleBackColor = true;
            this.Radio_GS1_6.CheckedChanged += new System.EventHandler(this.Radio_GS1_2_CheckedChanged);
            // 
            // flowLayoutPanel_GS1
            // 
            this.flowLayoutPanel_GS1.AutoSize = true;
            this.flowLayoutPanel_GS1.Controls.Add(this.Radio_GS1_1);
            this.flowLayoutPanel_GS1.Controls.Add(this.Radio_GS1_2);
            this.flowLayoutPanel_GS1.Controls.Add(this.Radio_GS1_3);
            this.flowLayoutPanel_GS1.Controls.Add(this.Radio_GS1_4);
            this.flowLayoutPanel_GS1.Controls.Add(this.Radio_GS1_5);
            this.flowLayoutPanel_GS1.Controls.Add(this.Radio_GS1_6);
            this.flowLayoutPanel_GS1.Name = "flowLayoutPanel_GS1";
            this.flowLayoutPanel_GS1.WrapContents = false;
            // 
            // Radio_QR_Disable
            // 
            this.Radio_QR_Disable.AutoSize = true;
            this.Radio_QR_Disable.Name = "Radio_QR_Disable";
            this.Radio_QR_Disable.Tag = "0";
            this.Radio_QR_Disable.Text = "Disable";
            this.Radio_QR_Disable.UseVisualStyleBackColor = true;
            this.Radio_QR_Disable.CheckedChanged += new System.EventHandler(this.Radio_QR_Disable_EnabledChanged);
            // 
            // Radio_QR_Enable_Normal
            // 
            this.Radio_QR_Enable_Normal.AutoSize = true;
            this.Radio_QR_Enable_Normal.Name = "Radio_QR_Enable_Normal";
            this.Radio_QR_Enable_Normal.Tag = "1";
            this.Radio_QR_Enable_Normal.Text = "Enable (normal)";
            this.Radio_QR_Enable_Normal.UseVisualStyleBackColor = true;
            this.Radio_QR_Enable_Normal.CheckedChanged += new System.EventHandler(this.Radio_QR_Disable_EnabledChanged);
            // 
            // Radio_QR_Enable_Inv
            // 
            this.Radio_QR_Enable_Inv.AutoSize = true;
            this.Radio_QR_Enable_Inv.Name = "Radio_QR_Enable_Inv";
            this.Radio_QR_Enable_Inv.Tag = "2";
            this.Radio_QR_Enable_Inv.Text = "Enable (inverted)";
            this.Radio_QR_Enable_Inv.UseVisualStyleBackColor = true;
            this.Radio_QR_Enable_Inv.CheckedChanged += new System.EventHandler(this.Radio_QR_Disable_EnabledChanged);
            // 
            // Radio_QR_Enable_Each
            // 
            this.Radio_QR_Enable_Each.AutoSize = true;
            this.Radio_QR_Enable_Each.Name = "Radio_QR_Enable_Each";
            this.Radio_QR_Enable_Each.Tag = "3";
            this.Radio_QR_Enable_Each.Text = "Enable (both)";
            this.Radio_QR_Enable_Each.UseVisualStyleBackColor = true;
            this.Radio_QR_Enable_Each.CheckedChanged += new System.EventHandler(this.Radio_QR_Disable_EnabledChanged);
            // 
            // label27
            // 
            this.label27.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label27.AutoSize = true;
            this.label27.Name = "label27";
            this.label27.Text = "Read";
            // 
            // flowLayoutPanel_QR
            // 
            this.flowLayoutPanel_QR.AutoSize = true;
            this.flowLayoutPanel_QR.Controls.Add(this.Radio_QR_Disable);
            this.flowLayoutPanel_QR.Controls.Add(this.Radio_QR_Enable_Normal);
            this.flowLayoutPanel_QR.Controls.Add(this.Radio_QR_Enable_Inv);
            this.flowLayoutPanel_QR.Controls.Add(this.Radio_QR_Enable_Each);
            this.flowLayoutPanel_QR.Name = "flowLayoutPanel_QR";
            this.flowLayoutPanel_QR.WrapContents = false;
            // 
            // Radio_DataMatrix_Disable
            // 
            this.Radio_DataMatrix_Disable.AutoSize = true;
            this.Radio_DataMatrix_Disable.Name = "Radio_DataMatrix_Disable";
            this.Radio_DataMatrix_Disable.Tag = "0";
            this.Radio_DataMatrix_Disable.Text = "Disable";
            this.Radio_DataMatrix_Disable.UseVisualStyleBackColor = true;
            this.Radio_DataMatrix_Disable.CheckedChanged += new System.EventHandler(this.Radio_DataMatrix_Disable_CheckedChanged);
            // 
            // Radio_DataMatrix_Enable_Normal
            // 
            this.Radio_DataMatrix_Enable_Normal.AutoSize = true;
            this.Radio_DataMatrix_Enable_Normal.Name = "Radio_DataMatrix_Enable_Normal";
            this.Radio_DataMatrix_Enable_Normal.Tag = "1";
            this.Radio_DataMatrix_Enable_Normal.Text = "Enable (normal)";
            this.Radio_DataMatrix_Enable_Normal.UseVisualStyleBackColor = true;
            this.Radio_DataMatrix_Enable_Normal.CheckedChanged += new System.EventHandler(this.Radio_DataMatrix_Disable_CheckedChanged);
            // 
            // Radio_DataMatrix_Enable_Inv
            // 
            this.Radio_DataMatrix_Enable_Inv.AutoSize = true;
            this.Radio_DataMatrix_Enable_Inv.Name = "Radio_DataMatrix_Enable_Inv";
            this.Radio_DataMatrix_Enable_Inv.Tag = "2";
            this.Radio_DataMatrix_Enable_Inv.Text = "Enable (inverted)";
            this.Radio_DataMatrix_Enable_Inv.UseVisualStyleBackColor = true;
            this.Radio_DataMatrix_Enable_Inv.CheckedChanged += new System.EventHandler(this.Radio_DataMatrix_Disable_CheckedChanged);
            // 
            // Radio_DataMatrix_Enable_Each
            // 
            this.Radio_DataMatrix_Enable_Each.AutoSize = true;
            this.Radio_DataMatrix_Enable_Each.Name = "Radio_DataMatrix_Enable_Each";
            this.Radio_DataMatrix_Enable_Each.Tag = "3";
            this.Radio_DataMatrix_Enable_Each.Text = "Enable (both)";
            this.Radio_DataMatrix_Enable_Each.UseVisualStyleBackColor = true;
            this.Radio_DataMatrix_Enable_Each.CheckedChanged += new System.EventHandler(this.Radio_DataMatrix_Disable_CheckedChanged);
            // 
            // label28
            // 
            this.label28.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label28.AutoSize = true;
            this.label28.Name = "label28";
            this.label28.Text = "Read";
            // 
            // flowLayoutPanel_DataMatrix
            // 
            this.flowLayoutPanel_DataMatrix.AutoSize = true;
            this.flowLayoutPanel_DataMatrix.Controls.Add(this.Radio_DataMatrix_Disable);
            this.flowLayoutPanel_DataMatrix.Controls.Add(this.Radio_DataMatrix_Enable_Normal);
            this.flowLayoutPanel_DataMatrix.Controls.Add(this.Radio_DataMatrix_Enable_Inv);
            this.flowLayoutPanel_DataMatrix.Controls.Add(this.Radio_DataMatrix_Enable_Each);
            this.flowLayoutPanel_DataMatrix.Name = "flowLayoutPanel_DataMatrix";
            this.flowLayoutPanel_DataMatrix.WrapContents = false;
            // 
            // label29
            // 
            this.label29.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label29.AutoSize = true;
            this.label29.Name = "label29";
            this.label29.Text = "Rectangle";
            // 
            // SW_DataMatrix_Rectangle
            // 
            this.SW_DataMatrix_Rectangle.Name = "SW_DataMatrix_Rectangle";
            this.SW_DataMatrix_Rectangle.Size = new System.Drawing.Size(80, 28);
            // 
            // label30
            // 
            this.label30.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label30.AutoSize = true;
            this.label30.Name = "label30";
            this.label30.Text = "Enable";
            // 
            // SW_PDF417_Enable
            // 
            this.SW_PDF417_Enable.Name = "SW_PDF417_Enable";
            this.SW_PDF417_Enable.Size = new System.Drawing.Size(80, 28);
            // 
            // Radio_Aztec_Disable
            // 
            this.Radio_Aztec_Disable.AutoSize = true;
            this.Radio_Aztec_Disable.Name = "Radio_Aztec_Disable";
            this.Radio_Aztec_Disable.Tag = "0";
            this.Radio_Aztec_Disable.Text = "Disable";
            this.Radio_Aztec_Disable.UseVisualStyleBackColor = true;
            this.Radio_Aztec_Disable.CheckedChanged += new System.EventHandler(this.Radio_Aztec_Disable_CheckedChanged);
            // 
            // Radio_Aztec_Enable_Normal
            // 
            this.Radio_Aztec_Enable_Normal.AutoSize = true;
            this.Radio_Aztec_Enable_Normal.Name = "Radio_Aztec_Enable_Normal";
            this.Radio_Aztec_Enable_Normal.Tag = "1";
            this.Radio_Aztec_Enable_Normal.Text = "Enable (normal)";
            this.Radio_Aztec_Enable_Normal.UseVisualStyleBackColor = true;
            this.Radio_Aztec_Enable_Normal.CheckedChanged += new System.EventHandler(this.Radio_Aztec_Disable_CheckedChanged);
            // 
            // Radio_Aztec_Enable_Inv
            // 
            this.Radio_Aztec_Enable_Inv.AutoSize = true;
            this.Radio_Aztec_Enable_Inv.Name = "Radio_Aztec_Enable_Inv";
            this.Radio_Aztec_Enable_Inv.Tag = "2";
            this.Radio_Aztec_Enable_Inv.Text = "Enable (inverted)";
            this.Radio_Aztec_Enable_Inv.UseVisualStyleBackColor = true;
            this.Radio_Aztec_Enable_Inv.CheckedChanged += new System.EventHandler(this.Radio_Aztec_Disable_CheckedChanged);
            // 
            // Radio_Aztec_Enable_Each
            // 
            this.Radio_Aztec_Enable_Each.AutoSize = true;
            this.Radio_Aztec_Enable_Each.Name = "Radio_Aztec_Enable_Each";
            this.Radio_Aztec_Enable_Each.Tag = "3";
            this.Radio_Aztec_Enable_Each.Text = "Enable (both)";
            this.Radio_Aztec_Enable_Each.UseVisualStyleBackColor = true;
            this.Radio_Aztec_Enable_Each.CheckedChanged += new System.EventHandler(this.Radio_Aztec_Disable_CheckedChanged);
            // 
            // label31
            // 
            this.label31.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label31.AutoSize = true;
            this.label31.Name = "label31";
            this.label31.Text = "Read";
            // 
            // flowLayoutPanel_Aztec
            // 
            this.flowLayoutPanel_Aztec.AutoSize = true;
            this.flowLayoutPanel_Aztec.Controls.Add(this.Radio_Aztec_Disable);
            this.flowLayoutPanel_Aztec.Controls.Add(this.Radio_Aztec_Enable_Normal);
            this.flowLayoutPanel_Aztec.Controls.Add(this.Radio_Aztec_Enable_Inv);
            this.flowLayoutPanel_Aztec.Controls.Add(this.Radio_Aztec_Enable_Each);
            this.flowLayoutPanel_Aztec.Name = "flowLayoutPanel_Aztec";
            this.flowLayoutPanel_Aztec.WrapContents = false;
            // 
            // label32
            // 
            this.label32.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label32.AutoSize = true;
            this.label32.Name = "label32";
            this.label32.Text = "Enable";
            // 
            // SW_Composite_Enable
            // 
            this.SW_Composite_Enable.Name = "SW_Composite_Enable";
            this.SW_Composite_Enable.Size = new System.Drawing.Size(80, 28);
            // 
            // label33
            // 
            this.label33.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label33.AutoSize = true;
            this.label33.Name = "label33";
            this.label33.Text = "Read digits (min)";
            // 
            // Numeric_Codabar_Range_Min
            // 
            this.Numeric_Codabar_Range_Min.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Numeric_Codabar_Range_Min.Maximum = new decimal(new int[] {99, 0, 0, 0});
            this.Numeric_Codabar_Range_Min.Name = "Numeric_Codabar_Range_Min";
            this.Numeric_Codabar_Range_Min.Size = new System.Drawing.Size(80, 22);
            this.Numeric_Codabar_Range_Min.ValueChanged += new System.EventHandler(this.Numeric_Codabar_Range_Min_ValueChanged);
            // 
            // label34
            // 
            this.label34.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label34.AutoSize = true;
            this.label34.Name = "label34";
            this.label34.Text = "Read digits (max)";
            // 
            // Numeric_Codabar_Range_Max
            // 
            this.Numeric_Codabar_Range_Max.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Numeric_Codabar_Range_Max.Maximum = new decimal(new int[] {99, 0, 0, 0});
            this.Numeric_Codabar_Range_Max.Name = "Numeric_Codabar_Range_Max";
            this.Numeric_Codabar_Range_Max.Size = new System.Drawing.Size(80, 22);
            this.Numeric_Codabar_Range_Max.ValueChanged += new System.EventHandler(this.Numeric_Codabar_Range_Max_ValueChanged);
            // 
            // label35
            // 
            this.label35.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label35.AutoSize = true;
            this.label35.Name = "label35";
            this.label35.Text = "Output from digit";
            // 
            // Numeric_Codabar_Output_Min
            // 
            this.Numeric_Codabar_Output_Min.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Numeric_Codabar_Output_Min.Maximum = new decimal(new int[] {99, 0, 0, 0});
            this.Numeric_Codabar_Output_Min.Name = "Numeric_Codabar_Output_Min";
            this.Numeric_Codabar_Output_Min.Size = new System.Drawing.Size(80, 22);
            this.Numeric_Codabar_Output_Min.ValueChanged += new System.EventHandler(this.Numeric_Codabar_Output_Min_ValueChanged);
            // 
            // label36
            // 
            this.label36.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label36.AutoSize = true;
            this.label36.Name = "label36";
            this.label36.Text = "Output to digit";
            // 
            // Numeric_Codabar_Output_Max
            // 
            this.Numeric_Codabar_Output_Max.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Numeric_Codabar_Output_Max.Maximum = new decimal(new int[] {99, 0, 0, 0});
            this.Numeric_Codabar_Output_Max.Name = "Numeric_Codabar_Output_Max";
            this.Numeric_Codabar_Output_Max.Size = new System.Drawing.Size(80, 22);
            this.Numeric_Codabar_Output_Max.ValueChanged += new System.EventHandler(this.Numeric_Codabar_Output_Max_ValueChanged);
            // 
            // label37
            // 
            this.label37.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label37.AutoSize = true;
            this.label37.Name = "label37";
            this.label37.Text = "Header";
            // 
            // SW_Codabar_Header
            // 
            this.SW_Codabar_Header.Name = "SW_Codabar_Header";
            this.SW_Codabar_Header.Size = new System.Drawing.Size(80, 28);
            // 
            // label38
            // 
            this.label38.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label38.AutoSize = true;
            this.label38.Name = "label38";
            this.label38.Text = "Header ID";
            // 
            // ComboBox_Codabar_HeaderID
            // 
            this.ComboBox_Codabar_HeaderID.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ComboBox_Codabar_HeaderID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_Codabar_HeaderID.FormattingEnabled = true;
            this.ComboBox_Codabar_HeaderID.Items.AddRange(IdItems());
            this.ComboBox_Codabar_HeaderID.Name = "ComboBox_Codabar_HeaderID";
            this.ComboBox_Codabar_HeaderID.Size = new System.Drawing.Size(160, 21);
            this.ComboBox_Codabar_HeaderID.SelectedIndexChanged += new System.EventHandler(this.ComboBox_Codabar_HeaderID_SelectedIndexChanged);
            // 
            // label39
            // 
            this.label39.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label39.AutoSize = true;
            this.label39.Name = "label39";
            this.label39.Text = "Footer";
            // 
            // SW_Codabar_Footer
            // 
            this.SW_Codabar_Footer.Name = "SW_Codabar_Footer";
            this.SW_Codabar_Footer.Size = new System.Drawing.Size(80, 28);
            // 
            // label40
            // 
            this.label40.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label40.AutoSize = true;
            this.label40.Name = "label40";
            this.label40.Text = "Footer ID";
            // 
            // ComboBox_Codabar_FooterID
            // 
            this.ComboBox_Codabar_FooterID.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ComboBox_Codabar_FooterID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_Codabar_FooterID.FormattingEnabled = true;
            this.ComboBox_Codabar_FooterID.Items.AddRange(IdItems());
            this.ComboBox_Codabar_FooterID.Name = "ComboBox_Codabar_FooterID";
            this.ComboBox_Codabar_FooterID.Size = new System.Drawing.Size(160, 21);
            this.ComboBox_Codabar_FooterID.SelectedIndexChanged += new System.EventHandler(this.ComboBox_Codabar_FooterID_SelectedIndexChanged);
            // 
            // tableLayoutPanel_Codabar
            // 
            this.tableLayoutPanel_Codabar.AutoSize = true;
            this.tableLayoutPanel_Codabar.ColumnCount = 2;
            this.tableLayoutPanel_Codabar.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel_Codabar.Controls.Add(this.SW_Codabar_Enable, 1, 0);
            this.tableLayoutPanel_Codabar.Controls.Add(this.label2, 0, 1);
            this.tableLayoutPanel_Codabar.Controls.Add(this.SW_Codabar_Check, 1, 1);
            this.tableLayoutPanel_Codabar.Controls.Add(this.label3, 0, 2);
            this.tableLayoutPanel_Codabar.Controls.Add(this.SW_Codabar_Check_Send, 1, 2);
            this.tableLayoutPanel_Codabar.Controls.Add(this.label4, 0, 3);
            this.tableLayoutPanel_Codabar.Controls.Add(this.flowLayoutPanel_Codabar, 1, 3);
            this.tableLayoutPanel_Codabar.Controls.Add(this.label5, 0, 4);
            this.tableLayoutPanel_Codabar.Controls.Add(this.SW_Codabar_STSP_Char, 1, 4);
            this.tableLayoutPanel_Codabar.Controls.Add(this.label6, 0, 5);
            this.tableLayoutPanel_Codabar.Controls.Add(this.SW_Codabar_STSP_Send, 1, 5);
            this.tableLayoutPanel_Codabar.Controls.Add(this.label33, 0, 6);
            this.tableLayoutPanel_Codabar.Controls.Add(this.Numeric_Codabar_Range_Min, 1, 6);
            this.tableLayoutPanel_Codabar.Controls.Add(this.label34, 0, 7);
            this.tableLayoutPanel_Codabar.Controls.Add(this.Numeric_Codabar_Range_Max, 1, 7);
            this.tableLayoutPanel_Codabar.Controls.Add(this.label35, 0, 8);
            this.tableLayoutPanel_Codabar.Controls.Add(this.Numeric_Codabar_Output_Min, 1, 8);
            this.tableLayoutPanel_Codabar.Controls.Add(this.label36, 0, 9);
            this.tableLayoutPanel_Codabar.Controls.Add(this.Numeric_Codabar_Output_Max, 1, 9);
            this.tableLayoutPanel_Codabar.Controls.Add(this.label37, 0, 10);
            this.tableLayoutPanel_Codabar.Controls.Add(this.SW_Codabar_Header, 1, 10);
            this.tableLayoutPanel_Codabar.Controls.Add(this.label38, 0, 11);
            this.tableLayoutPanel_Codabar.Controls.Add(this.ComboBox_Codabar_HeaderID, 1, 11);
            this.tableLayoutPanel_Codabar.Controls.Add(this.label39, 0, 12);
            this.tableLayoutPanel_Codabar.Controls.Add(this.SW_Codabar_Footer, 1, 12);
            this.tableLayoutPanel_Codabar.Controls.Add(this.label40, 0, 13);
            this.tableLayoutPanel_Codabar.Controls.Add(this.ComboBox_Codabar_FooterID, 1, 13);
            this.tableLayoutPanel_Codabar.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel_Codabar.Name = "tableLayoutPanel_Codabar";
            this.tableLayoutPanel_Codabar.RowCount = 14;
            // 
            // tabPage7
            // 
            this.tabPage7.AutoScroll = true;
            this.tabPage7.Controls.Add(this.tableLayoutPanel_Codabar);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Text = "1";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // label41
            // 
            this.label41.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label41.AutoSize = true;
            this.label41.Name = "label41";
            this.label41.Text = "Read digits (min)";
            // 
            // Numeric_Code39_Range_Min
            // 
            this.Numeric_Code39_Range_Min.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Numeric_Code39_Range_Min.Maximum = new decimal(new int[] {99, 0, 0, 0});
            this.Numeric_Code39_Range_Min.Name = "Numeric_Code39_Range_Min";
            this.Numeric_Code39_Range_Min.Size = new System.Drawing.Size(80, 22);
            this.Numeric_Code39_Range_Min.ValueChanged += new System.EventHandler(this.Numeric_Code39_Range_Min_ValueChanged);
            // 
            // label42
            // 
            this.label42.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label42.AutoSize = true;
            this.label42.Name = "label42";
            this.label42.Text = "Read digits (max)";
            // 
            // Numeric_Code39_Range_Max
            // 
            this.Numeric_Code39_Range_Max.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Numeric_Code39_Range_Max.Maximum = new decimal(new int[] {99, 0, 0, 0});
            this.Numeric_Code39_Range_Max.Name = "Numeric_Code39_Range_Max";
            this.Numeric_Code39_Range_Max.Size = new System.Drawing.Size(80, 22);
            this.Numeric_Code39_Range_Max.ValueChanged += new System.EventHandler(this.Numeric_Code39_Range_Max_ValueChanged);
            // 
            // label43
            // 
            this.label43.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label43.AutoSize = true;
            this.label43.Name = "label43";
            this.label43.Text = "Output from digit";
            // 
            // Numeric_Code39_Output_Min
            // 
            this.Numeric_Code39_Output_Min.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Numeric_Code39_Output_Min.Maximum = new decimal(new int[] {99, 0, 0, 0});
            this.Numeric_Code39_Output_Min.Name = "Numeric_Code39_Output_Min";
            this.Numeric_Code39_Output_Min.Size = new System.Drawing.Size(80, 22);
            this.Numeric_Code39_Output_Min.ValueChanged += new System.EventHandler(this.Numeric_Code39_Output_Min_ValueChanged);
            // 
            // label44
            // 
            this.label44.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label44.AutoSize = true;
            this.label44.Name = "label44";
            this.label44.Text = "Output to digit";
            // 
            // Numeric_Code39_Output_Max
            // 
            this.Numeric_Code39_Output_Max.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Numeric_Code39_Output_Max.Maximum = new decimal(new int[] {99, 0, 0, 0});
            this.Numeric_Code39_Output_Max.Name = "Numeric_Code39_Output_Max";
            this.Numeric_Code39_Output_Max.Size = new System.Drawing.Size(80, 22);
            this.Numeric_Code39_Output_Max.ValueChanged += new System.EventHandler(this.Numeric_Code39_Output_Max_ValueChanged);
            // 
            // label45
            // 
            this.label45.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label45.AutoSize = true;
            this.label45.Name = "label45";
            this.label45.Text = "Header";
            // 
            // SW_Code39_Header
            // 
            this.SW_Code39_Header.Name = "SW_Code39_Header";
            this.SW_Code39_Header.Size = new System.Drawing.Size(80, 28);
            // 
            // label46
            // 
            this.label46.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label46.AutoSize = true;
            this.label46.Name = "label46";
            this.label46.Text = "Header ID";
            // 
            // ComboBox_Code39_HeaderID
            // 
            this.ComboBox_Code39_HeaderID.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ComboBox_Code39_HeaderID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_Code39_HeaderID.FormattingEnabled = true;
            this.ComboBox_Code39_HeaderID.Items.AddRange(IdItems());
            this.ComboBox_Code39_HeaderID.Name = "ComboBox_Code39_HeaderID";
            this.ComboBox_Code39_HeaderID.Size = new System.Drawing.Size(160, 21);
            this.ComboBox_Code39_HeaderID.SelectedIndexChanged += new System.EventHandler(this.ComboBox_Code39_HeaderID_SelectedIndexChanged);
            // 
            // label47
            // 
            this.label47.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label47.AutoSize = true;
            this.label47.Name = "label47";
            this.label47.Text = "Footer";
            // 
            // SW_Code39_Footer
            // 
            this.SW_Code39_Footer.Name = "SW_Code39_Footer";
            this.SW_Code39_Footer.Size = new System.Drawing.Size(80, 28);
            // 
            // label48
            // 
            this.label48.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label48.AutoSize = true;
            this.label48.Name = "label48";
            this.label48.Text = "Footer ID";
            // 
            // ComboBox_Code39_FooterID
            // 
            this.ComboBox_Code39_FooterID.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ComboBox_Code39_FooterID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_Code39_FooterID.FormattingEnabled = true;
            this.ComboBox_Code39_FooterID.Items.AddRange(IdItems());
            this.ComboBox_Code39_FooterID.Name = "ComboBox_Code39_FooterID";
            this.ComboBox_Code39_FooterID.Size = new System.Drawing.Size(160, 21);
            this.ComboBox_Code39_FooterID.SelectedIndexChanged += new System.EventHandler(this.ComboBox_Code39_FooterID_SelectedIndexChanged);
            // 
            // tableLayoutPanel_Code39
            // 
            this.tableLayoutPanel_Code39.AutoSize = true;
            this.tableLayoutPanel_Code39.ColumnCount = 2;
            this.tableLayoutPanel_Code39.Controls.Add(this.label7, 0, 0);
            this.tableLayoutPanel_Code39.Controls.Add(this.SW_Code39_Enable, 1, 0);
            this.tableLayoutPanel_Code39.Controls.Add(this.label8, 0, 1);
            this.tableLayoutPanel_Code39.Controls.Add(this.SW_Code39_Check, 1, 1);
            this.tableLayoutPanel_Code39.Controls.Add(this.label9, 0, 2);
            this.tableLayoutPanel_Code39.Controls.Add(this.SW_Code39_Check_Send, 1, 2);
            this.tableLayoutPanel_Code39.Controls.Add(this.label10, 0, 3);
            this.tableLayoutPanel_Code39.Controls.Add(this.SW_Code39_FULLASCII, 1, 3);
            this.tableLayoutPanel_Code39.Controls.Add(this.label11, 0, 4);
            this.tableLayoutPanel_Code39.Controls.Add(this.SW_Code39_STSP_Send, 1, 4);
            this.tableLayoutPanel_Code39.Controls.Add(this.label41, 0, 5);
            this.tableLayoutPanel_Code39.Controls.Add(this.Numeric_Code39_Range_Min, 1, 5);
            this.tableLayoutPanel_Code39.Controls.Add(this.label42, 0, 6);
            this.tableLayoutPanel_Code39.Controls.Add(this.Numeric_Code39_Range_Max, 1, 6);
            this.tableLayoutPanel_Code39.Controls.Add(this.label43, 0, 7);
            this.tableLayoutPanel_Code39.Controls.Add(this.Numeric_Code39_Output_Min, 1, 7);
            this.tableLayoutPanel_Code39.Controls.Add(this.label44, 0, 8);
            this.tableLayoutPanel_Code39.Controls.Add(this.Numeric_Code39_Output_Max, 1, 8);
            this.tableLayoutPanel_Code39.Controls.Add(this.label45, 0, 9);
            this.tableLayoutPanel_Code39.Controls.Add(this.SW_Code39_Header, 1, 9);
            this.tableLayoutPanel_Code39.Controls.Add(this.label46, 0, 10);
            this.tableLayoutPanel_Code39.Controls.Add(this.ComboBox_Code39_HeaderID, 1, 10);
            this.tableLayoutPanel_Code39.Controls.Add(this.label47, 0, 11);
            this.tableLayoutPanel_Code39.Controls.Add(this.SW_Code39_Footer, 1, 11);
            this.tableLayoutPanel_Code39.Controls.Add(this.label48, 0, 12);
            this.tableLayoutPanel_Code39.Controls.Add(this.ComboBox_Code39_FooterID, 1, 12);
            this.tableLayoutPanel_Code39.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel_Code39.Name = "tableLayoutPanel_Code39";
            this.tableLayoutPanel_Code39.RowCount = 13;
            // 
            // tabPage8
            // 
            this.tabPage8.AutoScroll = true;
            this.tabPage8.Controls.Add(this.tableLayoutPanel_Code39);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Text = "2";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // label49
            // 
            this.label49.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label49.AutoSize = true;
            this.label49.Name = "label49";
            this.label49.Text = "Read digits (min)";
            // 
            // Numeric_Code93_Range_Min
            // 
            this.Numeric_Code93_Range_Min.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Numeric_Code93_Range_Min.Maximum = new decimal(new int[] {99, 0, 0, 0});
            this.Numeric_Code93_Range_Min.Name = "Numeric_Code93_Range_Min";
            this.Numeric_Code93_Range_Min.Size = new System.Drawing.Size(80, 22);
            this.Numeric_Code93_Range_Min.ValueChanged += new System.EventHandler(this.Numeric_Code93_Range_Min_ValueChanged);
            // 
            // label50
            // 
            this.label50.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label50.AutoSize = true;
            this.label50.Name = "label50";
            this.label50.Text = "Read digits (max)";
            // 
            // Numeric_Code93_Range_Max
            // 
            this.Numeric_Code93_Range_Max.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Numeric_Code93_Range_Max.Maximum = new decimal(new int[] {99, 0, 0, 0});
            this.Numeric_Code93_Range_Max.Name = "Numeric_Code93_Range_Max";
            this.Numeric_Code93_Range_Max.Size = new System.Drawing.Size(80, 22);
            this.Numeric_Code93_Range_Max.ValueChanged += new System.EventHandler(this.Numeric_Code93_Range_Max_ValueChanged);
            // 
            // label51
            // 
            this.label51.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label51.AutoSize = true;
            this.label51.Name = "label51";
            this.label51.Text = "Output from digit";
            // 
            // Numeric_Code93_Output_Min
            // 
            this.Numeric_Code93_Output_Min.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Numeric_Code93_Output_Min.Maximum = new decimal(new int[] {99, 0, 0, 0});
            this.Numeric_Code93_Output_Min.Name = "Numeric_Code93_Output_Min";
            this.Numeric_Code93_Output_Min.Size = new System.Drawing.Size(80, 22);
            this.Numeric_Code93_Output_Min.ValueChanged += new System.EventHandler(this.Numeric_Code93_Output_Min_ValueChanged);
            // 
            // label52
            // 
            this.label52.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label52.AutoSize = true;
            this.label52.Name = "label52";
            this.label52.Text = "Output to digit";
            // 
            // Numeric_Code93_Output_Max
            // 
            this.Numeric_Code93_Output_Max.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Numeric_Code93_Output_Max.Maximum = new decimal(new int[] {99, 0, 0, 0});
            this.Numeric_Code93_Output_Max.Name = "Numeric_Code93_Output_Max";
            this.Numeric_Code93_Output_Max.Size = new System.Drawing.Size(80, 22);
            this.Numeric_Code93_Output_Max.ValueChanged += new System.EventHandler(this.Numeric_Code93_Output_Max_ValueChanged);
            // 
            // label53
            // 
            this.label53.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label53.AutoSize = true;
            this.label53.Name = "label53";
            this.label53.Text = "Header";
            // 
            // SW_Code93_Header
            // 
            this.SW_Code93_Header.Name = "SW_Code93_Header";
            this.SW_Code93_Header.Size = new System.Drawing.Size(80, 28);
            // 
            // label54
            // 
            this.label54.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label54.AutoSize = true;
            this.label54.Name = "label54";
            this.label54.Text = "Header ID";
            // 
            // ComboBox_Code93_HeaderID
            // 
            this.ComboBox_Code93_HeaderID.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ComboBox_Code93_HeaderID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_Code93_HeaderID.FormattingEnabled = true;
            this.ComboBox_Code93_HeaderID.Items.AddRange(IdItems());
            this.ComboBox_Code93_HeaderID.Name = "ComboBox_Code93_HeaderID";
            this.ComboBox_Code93_HeaderID.Size = new System.Drawing.Size(160, 21);
            this.ComboBox_Code93_HeaderID.SelectedIndexChanged += new System.EventHandler(this.ComboBox_Code93_HeaderID_SelectedIndexChanged);
            // 
            // label55
            // 
            this.label55.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label55.AutoSize = true;
            this.label55.Name = "label55";
            this.label55.Text = "Footer";
            // 
            // SW_Code93_Footer
            // 
            this.SW_Code93_Footer.Name = "SW_Code93_Footer";
            this.SW_Code93_Footer.Size = new System.Drawing.Size(80, 28);
            // 
            // label56
            // 
            this.label56.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label56.AutoSize = true;
            this.label56.Name = "label56";
            this.label56.Text = "Footer ID";
            // 
            // ComboBox_Code93_FooterID
            // 
            this.ComboBox_Code93_FooterID.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ComboBox_Code93_FooterID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_Code93_FooterID.FormattingEnabled = true;
            this.ComboBox_Code93_FooterID.Items.AddRange(IdItems());
            this.ComboBox_Code93_FooterID.Name = "ComboBox_Code93_FooterID";
            this.ComboBox_Code93_FooterID.Size = new System.Drawing.Size(160, 21);
            this.ComboBox_Code93_FooterID.SelectedIndexChanged += new System.EventHandler(this.ComboBox_Code93_FooterID_SelectedIndexChanged);
            // 
            // tableLayoutPanel_Code93
            // 
            this.tableLayoutPanel_Code93.AutoSize = true;
            this.tableLayoutPanel_Code93.ColumnCount = 2;
            this.tableLayoutPanel_Code93.Controls.Add(this.label12, 0, 0);
            this.tableLayoutPanel_Code93.Controls.Add(this.SW_Code93_Enable, 1, 0);
            this.tableLayoutPanel_Code93.Controls.Add(this.label49, 0, 1);
            this.tableLayoutPanel_Code93.Controls.Add(this.Numeric_Code93_Range_Min, 1, 1);
            this.tableLayoutPanel_Code93.Controls.Add(this.label50, 0, 2);
            this.tableLayoutPanel_Code93.Controls.Add(this.Numeric_Code93_Range_Max, 1, 2);
            this.tableLayoutPanel_Code93.Controls.Add(this.label51, 0, 3);
            this.tableLayoutPanel_Code93.Controls.Add(this.Numeric_Code93_Output_Min, 1, 3);
            this.tableLayoutPanel_Code93.Controls.Add(this.label52, 0, 4);
            this.tableLayoutPanel_Code93.Controls.Add(this.Numeric_Code93_Output_Max, 1, 4);
            this.tableLayoutPanel_Code93.Controls.Add(this.label53, 0, 5);
            this.tableLayoutPanel_Code93.Controls.Add(this.SW_Code93_Header, 1, 5);
            this.tableLayoutPanel_Code93.Controls.Add(this.label54, 0, 6);
            this.tableLayoutPanel_Code93.Controls.Add(this.ComboBox_Code93_HeaderID, 1, 6);
            this.tableLayoutPanel_Code93.Controls.Add(this.label55, 0, 7);
            this.tableLayoutPanel_Code93.Controls.Add(this.SW_Code93_Footer, 1, 7);
            this.tableLayoutPanel_Code93.Controls.Add(this.label56, 0, 8);
            this.tableLayoutPanel_Code93.Controls.Add(this.ComboBox_Code93_FooterID, 1, 8);
            this.tableLayoutPanel_Code93.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel_Code93.Name = "tableLayoutPanel_Code93";
            this.tableLayoutPanel_Code93.RowCount = 9;
            // 
            // tabPage9
            // 
            this.tabPage9.AutoScroll = true;
            this.tabPage9.Controls.Add(this.tableLayoutPanel_Code93);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Text = "3";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // label57
            // 
            this.label57.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label57.AutoSize = true;
            this.label57.Name = "label57";
            this.label57.Text = "Read digits (min)";
            // 
            // Numeric_Code128_Range_Min
            // 
            this.Numeric_Code128_Range_Min.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Numeric_Code128_Range_Min.Maximum = new decimal(new int[] {99, 0, 0, 0});
            this.Numeric_Code128_Range_Min.Name = "Numeric_Code128_Range_Min";
            this.Numeric_Code128_Range_Min.Size = new System.Drawing.Size(80, 22);
            this.Numeric_Code128_Range_Min.ValueChanged += new System.EventHandler(this.Numeric_Code128_Range_Min_ValueChanged);
            // 
            // label58
            // 
            this.label58.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label58.AutoSize = true;
            this.label58.Name = "label58";
            this.label58.Text = "Read digits (max)";
            // 
            // Numeric_Code128_Range_Max
            // 
            this.Numeric_Code128_Range_Max.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Numeric_Code128_Range_Max.Maximum = new decimal(new int[] {99, 0, 0, 0});
            this.Numeric_Code128_Range_Max.Name = "Numeric_Code128_Range_Max";
            this.Numeric_Code128_Range_Max.Size = new System.Drawing.Size(80, 22);
            this.Numeric_Code128_Range_Max.ValueChanged += new System.EventHandler(this.Numeric_Code128_Range_Max_ValueChanged);
            // 
            // label59
            // 
            this.label59.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label59.AutoSize = true;
            this.label59.Name = "label59";
            this.label59.Text = "Output from digit";
            // 
            // Numeric_Code128_Output_Min
            // 
            this.Numeric_Code128_Output_Min.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Numeric_Code128_Output_Min.Maximum = new decimal(new int[] {99, 0, 0, 0});
            this.Numeric_Code128_Output_Min.Name = "Numeric_Code128_Output_Min";
            this.Numeric_Code128_Output_Min.Size = new System.Drawing.Size(80, 22);
            this.Numeric_Code128_Output_Min.ValueChanged += new System.EventHandler(this.Numeric_Code128_Output_Min_ValueChanged);
            // 
            // label60
            // 
            this.label60.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label60.AutoSize = true;
            this.label60.Name = "label60";
            this.label60.Text = "Output to digit";
            // 
            // Numeric_Code128_Output_Max
            // 
            this.Numeric_Code128_Output_Max.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Numeric_Code128_Output_Max.Maximum = new decimal(new int[] {99, 0, 0, 0});
            this.Numeric_Code128_Output_Max.Name = "Numeric_Code128_Output_Max";
            this.Numeric_Code128_Output_Max.Size = new System.Drawing.Size(80, 22);
            this.Numeric_Code128_Output_Max.ValueChanged += new System.EventHandler(this.Numeric_Code128_Output_Max_ValueChanged);
            // 
            // label61
            // 
            this.label61.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label61.AutoSize = true;
            this.label61.Name = "label61";
            this.label61.Text = "Header";
            // 
            // SW_Code128_Header
            // 
            this.SW_Code128_Header.Name = "SW_Code128_Header";
            this.SW_Code128_Header.Size = new System.Drawing.Size(80, 28);
            // 
            // label62
            // 
            this.label62.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label62.AutoSize = true;
            this.label62.Name = "label62";
            this.label62.Text = "Header ID";
            // 
            // ComboBox_Code128_HeaderID
            // 
            this.ComboBox_Code128_HeaderID.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ComboBox_Code128_HeaderID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_Code128_HeaderID.FormattingEnabled = true;
            this.ComboBox_Code128_HeaderID.Items.AddRange(IdItems());
            this.ComboBox_Code128_HeaderID.Name = "ComboBox_Code128_HeaderID";
            this.ComboBox_Code128_HeaderID.Size = new System.Drawing.Size(160, 21);
            this.ComboBox_Code128_HeaderID.SelectedIndexChanged += new System.EventHandler(this.ComboBox_Code128_HeaderID_SelectedIndexChanged);
            // 
            // label63
            // 
            this.label63.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label63.AutoSize = true;
            this.label63.Name = "label63";
            this.label63.Text = "Footer";
            // 
            // SW_Code128_Footer
            // 
            this.SW_Code128_Footer.Name = "SW_Code128_Footer";
            this.SW_Code128_Footer.Size = new System.Drawing.Size(80, 28);
            // 
            // label64
            // 
            this.label64.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label64.AutoSize = true;
            this.label64.Name = "label64";
            this.label64.Text = "Footer ID";
            // 
            // ComboBox_Code128_FooterID
            // 
            this.ComboBox_Code128_FooterID.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ComboBox_Code128_FooterID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_Code128_FooterID.FormattingEnabled = true;
            this.ComboBox_Code128_FooterID.Items.AddRange(IdItems());
            this.ComboBox_Code128_FooterID.Name = "ComboBox_Code128_FooterID";
            this.ComboBox_Code128_FooterID.Size = new System.Drawing.Size(160, 21);
            this.ComboBox_Code128_FooterID.SelectedIndexChanged += new System.EventHandler(this.ComboBox_Code128_FooterID_SelectedIndexChanged);
            // 
            // tableLayoutPanel_Code128
            // 
            this.tableLayoutPanel_Code128.AutoSize = true;
            this.tableLayoutPanel_Code128.ColumnCount = 2;
            this.tableLayoutPanel_Code128.Controls.Add(this.label13, 0, 0);
            this.tableLayoutPanel_Code128.Controls.Add(this.SW_Code128_Enable, 1, 0);
            this.tableLayoutPanel_Code128.Controls.Add(this.label57, 0, 1);
            this.tableLayoutPanel_Code128.Controls.Add(this.Numeric_Code128_Range_Min, 1, 1);
            this.tableLayoutPanel_Code128.Controls.Add(this.label58, 0, 2);
            this.tableLayoutPanel_Code128.Controls.Add(this.Numeric_Code128_Range_Max, 1, 2);
            this.tableLayoutPanel_Code128.Controls.Add(this.label59, 0, 3);
            this.tableLayoutPanel_Code128.Controls.Add(this.Numeric_Code128_Output_Min, 1, 3);
            this.tableLayoutPanel_Code128.Controls.Add(this.label60, 0, 4);
            this.tableLayoutPanel_Code128.Controls.Add(this.Numeric_Code128_Output_Max, 1, 4);
            this.tableLayoutPanel_Code128.Controls.Add(this.label61, 0, 5);
            this.tableLayoutPanel_Code128.Controls.Add(this.SW_Code128_Header, 1, 5);
            this.tableLayoutPanel_Code128.Controls.Add(this.label62, 0, 6);
            this.tableLayoutPanel_Code128.Controls.Add(this.ComboBox_Code128_HeaderID, 1, 6);
            this.tableLayoutPanel_Code128.Controls.Add(this.label63, 0, 7);
            this.tableLayoutPanel_Code128.Controls.Add(this.SW_Code128_Footer, 1, 7);
            this.tableLayoutPanel_Code128.Controls.Add(this.label64, 0, 8);
            this.tableLayoutPanel_Code128.Controls.Add(this.ComboBox_Code128_FooterID, 1, 8);
            this.tableLayoutPanel_Code128.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel_Code128.Name = "tableLayoutPanel_Code128";
            this.tableLayoutPanel_Code128.RowCount = 9;
            // 
            // tabPage10
            // 
            this.tabPage10.AutoScroll = true;
            this.tabPage10.Controls.Add(this.tableLayoutPanel_Code128);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Text = "4";
            this.tabPage10.UseVisualStyleBackColor = true;
            // 
            // label65
            // 
            this.label65.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label65.AutoSize = true;
            this.label65.Name = "label65";
            this.label65.Text = "Read digits (min)";
            // 
            // Numeric_ITF_Range_Min
            // 
            this.Numeric_ITF_Range_Min.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Numeric_ITF_Range_Min.Maximum = new decimal(new int[] {99, 0, 0, 0});
            this.Numeric_ITF_Range_Min.Name = "Numeric_ITF_Range_Min";
            this.Numeric_ITF_Range_Min.Size = new System.Drawing.Size(80, 22);
            this.Numeric_ITF_Range_Min.ValueChanged += new System.EventHandler(this.Numeric_ITF_Range_Min_ValueChanged);
            // 
            // label66
            // 
            this.label66.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label66.AutoSize = true;
            this.label66.Name = "label66";
            this.label66.Text = "Read digits (max)";
            // 
            // Numeric_ITF_Range_Max
            // 
            this.Numeric_ITF_Range_Max.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Numeric_ITF_Range_Max.Maximum = new decimal(new int[] {99, 0, 0, 0});
            this.Numeric_ITF_Range_Max.Name = "Numeric_ITF_Range_Max";
            this.Numeric_ITF_Range_Max.Size = new System.Drawing.Size(80, 22);
            this.Numeric_ITF_Range_Max.ValueChanged += new System.EventHandler(this.Numeric_ITF_Range_Max_ValueChanged);
            // 
            // label67
            // 
            this.label67.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label67.AutoSize = true;
            this.label67.Name = "label67";
            this.label67.Text = "Output from digit";
            // 
            // Numeric_ITF_Output_Min
            // 
            this.Numeric_ITF_Output_Min.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Numeric_ITF_Output_Min.Maximum = new decimal(new int[] {99, 0, 0, 0});
            this.Numeric_ITF_Output_Min.Name = "Numeric_ITF_Output_Min";
            this.Numeric_ITF_Output_Min.Size = new System.Drawing.Size(80, 22);
            this.Numeric_ITF_Output_Min.ValueChanged += new System.EventHandler(this.Numeric_ITF_Output_Min_ValueChanged);
            // 
            // label68
            // 
            this.label68.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label68.AutoSize = true;
            this.label68.Name = "label68";
            this.label68.Text = "Output to digit";
            // 
            // Numeric_ITF_Output_Max
            // 
            this.Numeric_ITF_Output_Max.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Numeric_ITF_Output_Max.Maximum = new decimal(new int[] {99, 0, 0, 0});
            this.Numeric_ITF_Output_Max.Name = "Numeric_ITF_Output_Max";
            this.Numeric_ITF_Output_Max.Size = new System.Drawing.Size(80, 22);
            this.Numeric_ITF_Output_Max.ValueChanged += new System.EventHandler(this.Numeric_ITF_Output_Max_ValueChanged);
            // 
            // label69
            // 
            this.label69.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label69.AutoSize = true;
            this.label69.Name = "label69";
            this.label69.Text = "Header";
            // 
            // SW_ITF_Header
            // 
            this.SW_ITF_Header.Name = "SW_ITF_Header";
            this.SW_ITF_Header.Size = new System.Drawing.Size(80, 28);
            // 
            // label70
            // 
            this.label70.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label70.AutoSize = true;
            this.label70.Name = "label70";
            this.label70.Text = "Header ID";
            // 
            // ComboBox_ITF_HeaderID
            // 
            this.ComboBox_ITF_HeaderID.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ComboBox_ITF_HeaderID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_ITF_HeaderID.FormattingEnabled = true;
            this.ComboBox_ITF_HeaderID.Items.AddRange(IdItems());
            this.ComboBox_ITF_HeaderID.Name = "ComboBox_ITF_HeaderID";
            this.ComboBox_ITF_HeaderID.Size = new System.Drawing.Size(160, 21);
            this.ComboBox_ITF_HeaderID.SelectedIndexChanged += new System.EventHandler(this.ComboBox_ITF_HeaderID_SelectedIndexChanged);
            // 
            // label71
            // 
            this.label71.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label71.AutoSize = true;
            this.label71.Name = "label71";
            this.label71.Text = "Footer";
            // 
            // SW_ITF_Footer
            // 
            this.SW_ITF_Footer.Name = "SW_ITF_Footer";
            this.SW_ITF_Footer.Size = new System.Drawing.Size(80, 28);
            // 
            // label72
            // 
            this.label72.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label72.AutoSize = true;
            this.label72.Name = "label72";
            this.label72.Text = "Footer ID";
            // 
            // ComboBox_ITF_FooterID
            // 
            this.ComboBox_ITF_FooterID.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ComboBox_ITF_FooterID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_ITF_FooterID.FormattingEnabled = true;
            this.ComboBox_ITF_FooterID.Items.AddRange(IdItems());
            this.ComboBox_ITF_FooterID.Name = "ComboBox_ITF_FooterID";
            this.ComboBox_ITF_FooterID.Size = new System.Drawing.Size(160, 21);
            this.ComboBox_ITF_FooterID.SelectedIndexChanged += new System.EventHandler(this.ComboBox_ITF_FooterID_SelectedIndexChanged);
            // 
            // tableLayoutPanel_ITF
            // 
            this.tableLayoutPanel_ITF.AutoSize = true;
            this.tableLayoutPanel_ITF.ColumnCount = 2;
            this.tableLayoutPanel_ITF.Controls.Add(this.label14, 0, 0);
            this.tableLayoutPanel_ITF.Controls.Add(this.SW_ITF_Enable, 1, 0);
            this.tableLayoutPanel_ITF.Controls.Add(this.label15, 0, 1);
            this.tableLayoutPanel_ITF.Controls.Add(this.SW_ITF_Check, 1, 1);
            this.tableLayoutPanel_ITF.Controls.Add(this.label16, 0, 2);
            this.tableLayoutPanel_ITF.Controls.Add(this.SW_ITF_Check_Send, 1, 2);
            this.tableLayoutPanel_ITF.Controls.Add(this.label65, 0, 3);
            this.tableLayoutPanel_ITF.Controls.Add(this.Numeric_ITF_Range_Min, 1, 3);
            this.tableLayoutPanel_ITF.Controls.Add(this.label66, 0, 4);
            this.tableLayoutPanel_ITF.Controls.Add(this.Numeric_ITF_Range_Max, 1, 4);
            this.tableLayoutPanel_ITF.Controls.Add(this.label67, 0, 5);
            this.tableLayoutPanel_ITF.Controls.Add(this.Numeric_ITF_Output_Min, 1, 5);
            this.tableLayoutPanel_ITF.Controls.Add(this.label68, 0, 6);
            this.tableLayoutPanel_ITF.Controls.Add(this.Numeric_ITF_Output_Max, 1, 6);
            this.tableLayoutPanel_ITF.Controls.Add(this.label69, 0, 7);
            this.tableLayoutPanel_ITF.Controls.Add(this.SW_ITF_Header, 1, 7);
            this.tableLayoutPanel_ITF.Controls.Add(this.label70, 0, 8);
            this.tableLayoutPanel_ITF.Controls.Add(this.ComboBox_ITF_HeaderID, 1, 8);
            this.tableLayoutPanel_ITF.Controls.Add(this.label71, 0, 9);
            this.tableLayoutPanel_ITF.Controls.Add(this.SW_ITF_Footer, 1, 9);
            this.tableLayoutPanel_ITF.Controls.Add(this.label72, 0, 10);
            this.tableLayoutPanel_ITF.Controls.Add(this.ComboBox_ITF_FooterID, 1, 10);
            this.tableLayoutPanel_ITF.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel_ITF.Name = "tableLayoutPanel_ITF";
            this.tableLayoutPanel_ITF.RowCount = 11;
            // 
            // tabPage11
            // 
            this.tabPage11.AutoScroll = true;
            this.tabPage11.Controls.Add(this.tableLayoutPanel_ITF);
            this.tabPage11.Name = "tabPage11";
            this.tabPage11.Text = "5";
            this.tabPage11.UseVisualStyleBackColor = true;
            // 
            // label73
            // 
            this.label73.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label73.AutoSize = true;
            this.label73.Name = "label73";
            this.label73.Text = "Read digits (min)";
            // 
            // Numeric_UEJ_Range_Min
            // 
            this.Numeric_UEJ_Range_Min.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Numeric_UEJ_Range_Min.Maximum = new decimal(new int[] {99, 0, 0, 0});
            this.Numeric_UEJ_Range_Min.Name = "Numeric_UEJ_Range_Min";
            this.Numeric_UEJ_Range_Min.Size = new System.Drawing.Size(80, 22);
            this.Numeric_UEJ_Range_Min.ValueChanged += new System.EventHandler(this.Numeric_UEJ_Range_Min_ValueChanged);
            // 
            // label74
            // 
            this.label74.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label74.AutoSize = true;
            this.label74.Name = "label74";
            this.label74.Text = "Read digits (max)";
            // 
            // Numeric_UEJ_Range_Max
            // 
            this.Numeric_UEJ_Range_Max.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Numeric_UEJ_Range_Max.Maximum = new decimal(new int[] {99, 0, 0, 0});
            this.Numeric_UEJ_Range_Max.Name = "Numeric_UEJ_Range_Max";
            this.Numeric_UEJ_Range_Max.Size = new System.Drawing.Size(80, 22);
            this.Numeric_UEJ_Range_Max.ValueChanged += new System.EventHandler(this.Numeric_UEJ_Range_Max_ValueChanged);
            // 
            // label75
            // 
            this.label75.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label75.AutoSize = true;
            this.label75.Name = "label75";
            this.label75.Text = "Output from digit";
            // 
            // Numeric_UEJ_Output_Min
            // 
            this.Numeric_UEJ_Output_Min.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Numeric_UEJ_Output_Min.Maximum = new decimal(new int[] {99, 0, 0, 0});
            this.Numeric_UEJ_Output_Min.Name = "Numeric_UEJ_Output_Min";
            this.Numeric_UEJ_Output_Min.Size = new System.Drawing.Size(80, 22);
            this.Numeric_UEJ_Output_Min.ValueChanged += new System.EventHandler(this.Numeric_UEJ_Output_Min_ValueChanged);
            // 
            // label76
            // 
            this.label76.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label76.AutoSize = true;
            this.label76.Name = "label76";
            this.label76.Text = "Output to digit";
            // 
            // Numeric_UEJ_Output_Max
            // 
            this.Numeric_UEJ_Output_Max.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Numeric_UEJ_Output_Max.Maximum = new decimal(new int[] {99, 0, 0, 0});
            this.Numeric_UEJ_Output_Max.Name = "Numeric_UEJ_Output_Max";
            this.Numeric_UEJ_Output_Max.Size = new System.Drawing.Size(80, 22);
            this.Numeric_UEJ_Output_Max.ValueChanged += new System.EventHandler(this.Numeric_UEJ_Output_Max_ValueChanged);
            // 
            // label77
            // 
            this.label77.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label77.AutoSize = true;
            this.label77.Name = "label77";
            this.label77.Text = "Header";
            // 
            // SW_UEJ_Header
            // 
            this.SW_UEJ_Header.Name = "SW_UEJ_Header";
            this.SW_UEJ_Header.Size = new System.Drawing.Size(80, 28);
            // 
            // label78
            // 
            this.label78.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label78.AutoSize = true;
            this.label78.Name = "label78";
            this.label78.Text = "Header ID";
            // 
            // ComboBox_UEJ_HeaderID
            // 
            this.ComboBox_UEJ_HeaderID.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ComboBox_UEJ_HeaderID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_UEJ_HeaderID.FormattingEnabled = true;
            this.ComboBox_UEJ_HeaderID.Items.AddRange(IdItems());
            this.ComboBox_UEJ_HeaderID.Name = "ComboBox_UEJ_HeaderID";
            this.ComboBox_UEJ_HeaderID.Size = new System.Drawing.Size(160, 21);
            this.ComboBox_UEJ_HeaderID.SelectedIndexChanged += new System.EventHandler(this.ComboBox_UEJ_HeaderID_SelectedIndexChanged);
            // 
            // label79
            // 
            this.label79.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label79.AutoSize = true;
            this.label79.Name = "label79";
            this.label79.Text = "Footer";
            // 
            // SW_UEJ_Footer
            // 
            this.SW_UEJ_Footer.Name = "SW_UEJ_Footer";
            this.SW_UEJ_Footer.Size = new System.Drawing.Size(80, 28);
            // 
            // label80
            // 
            this.label80.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label80.AutoSize = true;
            this.label80.Name = "label80";
            this.label80.Text = "Footer ID";
            // 
            // ComboBox_UEJ_FooterID
            // 
            this.ComboBox_UEJ_FooterID.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ComboBox_UEJ_FooterID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_UEJ_FooterID.FormattingEnabled = true;
            this.ComboBox_UEJ_FooterID.Items.AddRange(IdItems());
            this.ComboBox_UEJ_FooterID.Name = "ComboBox_UEJ_FooterID";
            this.ComboBox_UEJ_FooterID.Size = new System.Drawing.Size(160, 21);
            this.ComboBox_UEJ_FooterID.SelectedIndexChanged += new System.EventHandler(this.ComboBox_UEJ_FooterID_SelectedIndexChanged);
            // 
            // tableLayoutPanel_UEJ
            // 
            this.tableLayoutPanel_UEJ.AutoSize = true;
            this.tableLayoutPanel_UEJ.ColumnCount = 2;
            this.tableLayoutPanel_UEJ.Controls.Add(this.label17, 0, 0);
            this.tableLayoutPanel_UEJ.Controls.Add(this.SW_UEJ_Enable, 1, 0);
            this.tableLayoutPanel_UEJ.Controls.Add(this.label18, 0, 1);
            this.tableLayoutPanel_UEJ.Controls.Add(this.SW_UEJ_13_Check, 1, 1);
            this.tableLayoutPanel_UEJ.Controls.Add(this.label19, 0, 2);
            this.tableLayoutPanel_UEJ.Controls.Add(this.SW_UEJ_8_Check, 1, 2);
            this.tableLayoutPanel_UEJ.Controls.Add(this.label20, 0, 3);
            this.tableLayoutPanel_UEJ.Controls.Add(this.SW_UEJ_UPCA_Check, 1, 3);
            this.tableLayoutPanel_UEJ.Controls.Add(this.label21, 0, 4);
            this.tableLayoutPanel_UEJ.Controls.Add(this.SW_UEJ_UPCA_Number, 1, 4);
            this.tableLayoutPanel_UEJ.Controls.Add(this.label22, 0, 5);
            this.tableLayoutPanel_UEJ.Controls.Add(this.ComboBox_UEJ_UPCA_Digit, 1, 5);
            this.tableLayoutPanel_UEJ.Controls.Add(this.label23, 0, 6);
            this.tableLayoutPanel_UEJ.Controls.Add(this.SW_UEJ_UPCE_Check, 1, 6);
            this.tableLayoutPanel_UEJ.Controls.Add(this.label24, 0, 7);
            this.tableLayoutPanel_UEJ.Controls.Add(this.SW_UEJ_UPCE_Number, 1, 7);
            this.tableLayoutPanel_UEJ.Controls.Add(this.label25, 0, 8);
            this.tableLayoutPanel_UEJ.Controls.Add(this.ComboBox_UEJ_UPCE_Output, 1, 8);
            this.tableLayoutPanel_UEJ.Controls.Add(this.label73, 0, 9);
            this.tableLayoutPanel_UEJ.Controls.Add(this.Numeric_UEJ_Range_Min, 1, 9);
            this.tableLayoutPanel_UEJ.Controls.Add(this.label74, 0, 10);
            this.tableLayoutPanel_UEJ.Controls.Add(this.Numeric_UEJ_Range_Max, 1, 10);
            this.tableLayoutPanel_UEJ.Controls.Add(this.label75, 0, 11);
            this.tableLayoutPanel_UEJ.Controls.Add(this.Numeric_UEJ_Output_Min, 1, 11);
            this.tableLayoutPanel_UEJ.Controls.Add(this.label76, 0, 12);
            this.tableLayoutPanel_UEJ.Controls.Add(this.Numeric_UEJ_Output_Max, 1, 12);
            this.tableLayoutPanel_UEJ.Controls.Add(this.label77, 0, 13);
            this.tableLayoutPanel_UEJ.Controls.Add(this.SW_UEJ_Header, 1, 13);
            this.tableLayoutPanel_UEJ.Controls.Add(this.label78, 0, 14);
            this.tableLayoutPanel_UEJ.Controls.Add(this.ComboBox_UEJ_HeaderID, 1, 14);
            this.tableLayoutPanel_UEJ.Controls.Add(this.label79, 0, 15);
            this.tableLayoutPanel_UEJ.Controls.Add(this.SW_UEJ_Footer, 1, 15);
            this.tableLayoutPanel_UEJ.Controls.Add(this.label80, 0, 16);
            this.tableLayoutPanel_UEJ.Controls.Add(this.ComboBox_UEJ_FooterID, 1, 16);
            this.tableLayoutPanel_UEJ.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel_UEJ.Name = "tableLayoutPanel_UEJ";
            this.tableLayoutPanel_UEJ.RowCount = 17;
            // 
            // tabPage12
            // 
            this.tabPage12.AutoScroll = true;
            this.tabPage12.Controls.Add(this.tableLayoutPanel_UEJ);
            this.tabPage12.Name = "tabPage12";
            this.tabPage12.Text = "6";
            this.tabPage12.UseVisualStyleBackColor = true;
            // 
            // label81
            // 
            this.label81.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label81.AutoSize = true;
            this.label81.Name = "label81";
            this.label81.Text = "Read digits (min)";
            // 
            // Numeric_GS1_Range_Min
            // 
            this.Numeric_GS1_Range_Min.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Numeric_GS1_Range_Min.Maximum = new decimal(new int[] {99, 0, 0, 0});
            this.Numeric_GS1_Range_Min.Name = "Numeric_GS1_Range_Min";
            this.Numeric_GS1_Range_Min.Size = new System.Drawing.Size(80, 22);
            this.Numeric_GS1_Range_Min.ValueChanged += new System.EventHandler(this.Numeric_GS1_Range_Min_ValueChanged);
            // 
            // label82
            // 
            this.label82.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label82.AutoSize = true;
            this.label82.Name = "label82";
            this.label82.Text = "Read digits (max)";
            // 
            // Numeric_GS1_Range_Max
            // 
            this.Numeric_GS1_Range_Max.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Numeric_GS1_Range_Max.Maximum = new decimal(new int[] {99, 0, 0, 0});
            this.Numeric_GS1_Range_Max.Name = "Numeric_GS1_Range_Max";
            this.Numeric_GS1_Range_Max.Size = new System.Drawing.Size(80, 22);
            this.Numeric_GS1_Range_Max.ValueChanged += new System.EventHandler(this.Numeric_GS1_Range_Max_ValueChanged);
            // 
            // label83
            // 
            this.label83.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label83.AutoSize = true;
            this.label83.Name = "label83";
            this.label83.Text = "Output from digit";
            // 
            // Numeric_GS1_Output_Min
            // 
            this.Numeric_GS1_Output_Min.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Numeric_GS1_Output_Min.Maximum = new decimal(new int[] {99, 0, 0, 0});
            this.Numeric_GS1_Output_Min.Name = "Numeric_GS1_Output_Min";
            this.Numeric_GS1_Output_Min.Size = new System.Drawing.Size(80, 22);
            this.Numeric_GS1_Output_Min.ValueChanged += new System.EventHandler(this.Numeric_GS1_Output_Min_ValueChanged);
            // 
            // label84
            // 
            this.label84.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label84.AutoSize = true;
            this.label84.Name = "label84";
            this.label84.Text = "Output to digit";
            // 
            // Numeric_GS1_Output_Max
            // 
            this.Numeric_GS1_Output_Max.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Numeric_GS1_Output_Max.Maximum = new decimal(new int[] {99, 0, 0, 0});
            this.Numeric_GS1_Output_Max.Name = "Numeric_GS1_Output_Max";
            this.Numeric_GS1_Output_Max.Size = new System.Drawing.Size(80, 22);
            this.Numeric_GS1_Output_Max.ValueChanged += new System.EventHandler(this.Numeric_GS1_Output_Max_ValueChanged);
            // 
            // label85
            // 
            this.label85.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label85.AutoSize = true;
            this.label85.Name = "label85";
            this.label85.Text = "Header";
            // 
            // SW_GS1_Header
            // 
            this.SW_GS1_Header.Name = "SW_GS1_Header";
            this.SW_GS1_Header.Size = new System.Drawing.Size(80, 28);
            // 
            // label86
            // 
            this.label86.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label86.AutoSize = true;
            this.label86.Name = "label86";
            this.label86.Text = "Header ID";
            // 
            // ComboBox_GS1_HeaderID
            // 
            this.ComboBox_GS1_HeaderID.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ComboBox_GS1_HeaderID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_GS1_HeaderID.FormattingEnabled = true;
            this.ComboBox_GS1_HeaderID.Items.AddRange(IdItems());
            this.ComboBox_GS1_HeaderID.Name = "ComboBox_GS1_HeaderID";
            this.ComboBox_GS1_HeaderID.Size = new System.Drawing.Size(160, 21);
            this.ComboBox_GS1_HeaderID.SelectedIndexChanged += new System.EventHandler(this.ComboBox_GS1_HeaderID_SelectedIndexChanged);
            // 
            // label87
            // 
            this.label87.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label87.AutoSize = true;
            this.label87.Name = "label87";
            this.label87.Text = "Footer";
            // 
            // SW_GS1_Footer
            // 
            this.SW_GS1_Footer.Name = "SW_GS1_Footer";
            this.SW_GS1_Footer.Size = new System.Drawing.Size(80, 28);
            // 
            // label88
            // 
            this.label88.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label88.AutoSize = true;
            this.label88.Name = "label88";
            this.label88.Text = "Footer ID";
            // 
            // ComboBox_GS1_FooterID
            // 
            this.ComboBox_GS1_FooterID.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ComboBox_GS1_FooterID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_GS1_FooterID.FormattingEnabled = true;
            this.ComboBox_GS1_FooterID.Items.AddRange(IdItems());
            this.ComboBox_GS1_FooterID.Name = "ComboBox_GS1_FooterID";
            this.ComboBox_GS1_FooterID.Size = new System.Drawing.Size(160, 21);
            this.ComboBox_GS1_FooterID.SelectedIndexChanged += new System.EventHandler(this.ComboBox_GS1_FooterID_SelectedIndexChanged);
            // 
            // tableLayoutPanel_GS1
            // 
            this.tableLayoutPanel_GS1.AutoSize = true;
            this.tableLayoutPanel_GS1.ColumnCount = 2;
            this.tableLayoutPanel_GS1.Controls.Add(this.label26, 0, 0);
            this.tableLayoutPanel_GS1.Controls.Add(this.flowLayoutPanel_GS1, 1, 0);
            this.tableLayoutPanel_GS1.Controls.Add(this.label81, 0, 1);
            this.tableLayoutPanel_GS1.Controls.Add(this.Numeric_GS1_Range_Min, 1, 1);
            this.tableLayoutPanel_GS1.Controls.Add(this.label82, 0, 2);
            this.tableLayoutPanel_GS1.Controls.Add(this.Numeric_GS1_Range_Max, 1, 2);
            this.tableLayoutPanel_GS1.Controls.Add(this.label83, 0, 3);
            this.tableLayoutPanel_GS1.Controls.Add(this.Numeric_GS1_Output_Min, 1, 3);
            this.tableLayoutPanel_GS1.Controls.Add(this.label84, 0, 4);
            this.tableLayoutPanel_GS1.Controls.Add(this.Numeric_GS1_Output_Max, 1, 4);
            this.tableLayoutPanel_GS1.Controls.Add(this.label85, 0, 5);
            this.tableLayoutPanel_GS1.Controls.Add(this.SW_GS1_Header, 1, 5);
            this.tableLayoutPanel_GS1.Controls.Add(this.label86, 0, 6);
            this.tableLayoutPanel_GS1.Controls.Add(this.ComboBox_GS1_HeaderID, 1, 6);
            this.tableLayoutPanel_GS1.Controls.Add(this.label87, 0, 7);
            this.tableLayoutPanel_GS1.Controls.Add(this.SW_GS1_Footer, 1, 7);
            this.tableLayoutPanel_GS1.Controls.Add(this.label88, 0, 8);
            this.tableLayoutPanel_GS1.Controls.Add(this.ComboBox_GS1_FooterID, 1, 8);
            this.tableLayoutPanel_GS1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel_GS1.Name = "tableLayoutPanel_GS1";
            this.tableLayoutPanel_GS1.RowCount = 9;
            // 
            // tabPage13
            // 
            this.tabPage13.AutoScroll = true;
            this.tabPage13.Controls.Add(this.tableLayoutPanel_GS1);
            this.tabPage13.Name = "tabPage13";
            this.tabPage13.Text = "7";
            this.tabPage13.UseVisualStyleBackColor = true;
            // 
            // label89
            // 
            this.label89.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label89.AutoSize = true;
            this.label89.Name = "label89";
            this.label89.Text = "Read digits (min)";
            // 
            // Numeric_QR_Range_Min
            // 
            this.Numeric_QR_Range_Min.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Numeric_QR_Range_Min.Maximum = new decimal(new int[] {7089, 0, 0, 0});
            this.Numeric_QR_Range_Min.Name = "Numeric_QR_Range_Min";
            this.Numeric_QR_Range_Min.Size = new System.Drawing.Size(80, 22);
            this.Numeric_QR_Range_Min.ValueChanged += new System.EventHandler(this.Numeric_QR_Range_Min_ValueChanged);
            // 
            // label90
            // 
            this.label90.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label90.AutoSize = true;
            this.label90.Name = "label90";
            this.label90.Text = "Read digits (max)";
            // 
            // Numeric_QR_Range_Max
            // 
            this.Numeric_QR_Range_Max.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Numeric_QR_Range_Max.Maximum = new decimal(new int[] {7089, 0, 0, 0});
            this.Numeric_QR_Range_Max.Name = "Numeric_QR_Range_Max";
            this.Numeric_QR_Range_Max.Size = new System.Drawing.Size(80, 22);
            this.Numeric_QR_Range_Max.ValueChanged += new System.EventHandler(this.Numeric_QR_Range_Max_ValueChanged);
            // 
            // label91
            // 
            this.label91.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label91.AutoSize = true;
            this.label91.Name = "label91";
            this.label91.Text = "Output from digit";
            // 
            // Numeric_QR_Output_Min
            // 
            this.Numeric_QR_Output_Min.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Numeric_QR_Output_Min.Maximum = new decimal(new int[] {7089, 0, 0, 0});
            this.Numeric_QR_Output_Min.Name = "Numeric_QR_Output_Min";
            this.Numeric_QR_Output_Min.Size = new System.Drawing.Size(80, 22);
            this.Numeric_QR_Output_Min.ValueChanged += new System.EventHandler(this.Numeric_QR_Output_Min_ValueChanged);
            // 
            // label92
            // 
            this.label92.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label92.AutoSize = true;
            this.label92.Name = "label92";
            this.label92.Text = "Output to digit";
            // 
            // Numeric_QR_Output_Max
            // 
            this.Numeric_QR_Output_Max.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Numeric_QR_Output_Max.Maximum = new decimal(new int[] {7089, 0, 0, 0});
            this.Numeric_QR_Output_Max.Name = "Numeric_QR_Output_Max";
            this.Numeric_QR_Output_Max.Size = new System.Drawing.Size(80, 22);
            this.Numeric_QR_Output_Max.ValueChanged += new System.EventHandler(this.Numeric_QR_Output_Max_ValueChanged);
            // 
            // label93
            // 
            this.label93.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label93.AutoSize = true;
            this.label93.Name = "label93";
            this.label93.Text = "Header ID";
            // 
            // ComboBox_QR_HeaderID
            // 
            this.ComboBox_QR_HeaderID.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ComboBox_QR_HeaderID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_QR_HeaderID.FormattingEnabled = true;
            this.ComboBox_QR_HeaderID.Items.AddRange(IdItems());
            this.ComboBox_QR_HeaderID.Name = "ComboBox_QR_HeaderID";
            this.ComboBox_QR_HeaderID.Size = new System.Drawing.Size(160, 21);
            this.ComboBox_QR_HeaderID.SelectedIndexChanged += new System.EventHandler(this.ComboBox_QR_HeaderID_SelectedIndexChanged);
            // 
            // label94
            // 
            this.label94.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label94.AutoSize = true;
            this.label94.Name = "label94";
            this.label94.Text = "Footer ID";
            // 
            // ComboBox_QR_FooterID
            // 
            this.ComboBox_QR_FooterID.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ComboBox_QR_FooterID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_QR_FooterID.FormattingEnabled = true;
            this.ComboBox_QR_FooterID.Items.AddRange(IdItems());
            this.ComboBox_QR_FooterID.Name = "ComboBox_QR_FooterID";
            this.ComboBox_QR_FooterID.Size = new System.Drawing.Size(160, 21);
            this.ComboBox_QR_FooterID.SelectedIndexChanged += new System.EventHandler(this.ComboBox_QR_FooterID_SelectedIndexChanged);
            // 
            // tableLayoutPanel_QR
            // 
            this.tableLayoutPanel_QR.AutoSize = true;
            this.tableLayoutPanel_QR.ColumnCount = 2;
            this.tableLayoutPanel_QR.Controls.Add(this.label27, 0, 0);
            this.tableLayoutPanel_QR.Controls.Add(this.flowLayoutPanel_QR, 1, 0);
            this.tableLayoutPanel_QR.Controls.Add(this.label89, 0, 1);
            this.tableLayoutPanel_QR.Controls.Add(this.Numeric_QR_Range_Min, 1, 1);
            this.tableLayoutPanel_QR.Controls.Add(this.label90, 0, 2);
            this.tableLayoutPanel_QR.Controls.Add(this.Numeric_QR_Range_Max, 1, 2);
            this.tableLayoutPanel_QR.Controls.Add(this.label91, 0, 3);
            this.tableLayoutPanel_QR.Controls.Add(this.Numeric_QR_Output_Min, 1, 3);
            this.tableLayoutPanel_QR.Controls.Add(this.label92, 0, 4);
            this.tableLayoutPanel_QR.Controls.Add(this.Numeric_QR_Output_Max, 1, 4);
            this.tableLayoutPanel_QR.Controls.Add(this.label93, 0, 5);
            this.tableLayoutPanel_QR.Controls.Add(this.ComboBox_QR_HeaderID, 1, 5);
            this.tableLayoutPanel_QR.Controls.Add(this.label94, 0, 6);
            this.tableLayoutPanel_QR.Controls.Add(this.ComboBox_QR_FooterID, 1, 6);
            this.tableLayoutPanel_QR.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel_QR.Name = "tableLayoutPanel_QR";
            this.tableLayoutPanel_QR.RowCount = 7;
            // 
            // tabPage14
            // 
            this.tabPage14.AutoScroll = true;
            this.tabPage14.Controls.Add(this.tableLayoutPanel_QR);
            this.tabPage14.Name = "tabPage14";
            this.tabPage14.Text = "1";
            this.tabPage14.UseVisualStyleBackColor = true;
            // 
            // label95
            // 
            this.label95.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label95.AutoSize = true;
            this.label95.Name = "label95";
            this.label95.Text = "Read digits (min)";
            // 
            // Numeric_DataMatrix_Range_Min
            // 
            this.Numeric_DataMatrix_Range_Min.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Numeric_DataMatrix_Range_Min.Maximum = new decimal(new int[] {3116, 0, 0, 0});
            this.Numeric_DataMatrix_Range_Min.Name = "Numeric_DataMatrix_Range_Min";
            this.Numeric_DataMatrix_Range_Min.Size = new System.Drawing.Size(80, 22);
            this.Numeric_DataMatrix_Range_Min.ValueChanged += new System.EventHandler(this.Numeric_DataMatrix_Range_Min_ValueChanged);
            // 
            // label96
            // 
            this.label96.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label96.AutoSize = true;
            this.label96.Name = "label96";
            this.label96.Text = "Read digits (max)";
            // 
            // Numeric_DataMatrix_Range_Max
            // 
            this.Numeric_DataMatrix_Range_Max.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Numeric_DataMatrix_Range_Max.Maximum = new decimal(new int[] {3116, 0, 0, 0});
            this.Numeric_DataMatrix_Range_Max.Name = "Numeric_DataMatrix_Range_Max";
            this.Numeric_DataMatrix_Range_Max.Size = new System.Drawing.Size(80, 22);
            this.Numeric_DataMatrix_Range_Max.ValueChanged += new System.EventHandler(this.Numeric_DataMatrix_Range_Max_ValueChanged);
            // 
            // label97
            // 
            this.label97.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label97.AutoSize = true;
            this.label97.Name = "label97";
            this.label97.Text = "Output from digit";
            // 
            // Numeric_DataMatrix_Output_Min
            // 
            this.Numeric_DataMatrix_Output_Min.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Numeric_DataMatrix_Output_Min.Maximum = new decimal(new int[] {3116, 0, 0, 0});
            this.Numeric_DataMatrix_Output_Min.Name = "Numeric_DataMatrix_Output_Min";
            this.Numeric_DataMatrix_Output_Min.Size = new System.Drawing.Size(80, 22);
            this.Numeric_DataMatrix_Output_Min.ValueChanged += new System.EventHandler(this.Numeric_DataMatrix_Output_Min_ValueChanged);
            // 
            // label98
            // 
            this.label98.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label98.AutoSize = true;
            this.label98.Name = "label98";
            this.label98.Text = "Output to digit";
            // 
            // Numeric_DataMatrix_Output_Max
            // 
            this.Numeric_DataMatrix_Output_Max.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Numeric_DataMatrix_Output_Max.Maximum = new decimal(new int[] {3116, 0, 0, 0});
            this.Numeric_DataMatrix_Output_Max.Name = "Numeric_DataMatrix_Output_Max";
            this.Numeric_DataMatrix_Output_Max.Size = new System.Drawing.Size(80, 22);
            this.Numeric_DataMatrix_Output_Max.ValueChanged += new System.EventHandler(this.Numeric_DataMatrix_Output_Max_ValueChanged);
            // 
            // label99
            // 
            this.label99.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label99.AutoSize = true;
            this.label99.Name = "label99";
            this.label99.Text = "Header ID";
            // 
            // ComboBox_DataMatrix_HeaderID
            // 
            this.ComboBox_DataMatrix_HeaderID.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ComboBox_DataMatrix_HeaderID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_DataMatrix_HeaderID.FormattingEnabled = true;
            this.ComboBox_DataMatrix_HeaderID.Items.AddRange(IdItems());
            this.ComboBox_DataMatrix_HeaderID.Name = "ComboBox_DataMatrix_HeaderID";
            this.ComboBox_DataMatrix_HeaderID.Size = new System.Drawing.Size(160, 21);
            this.ComboBox_DataMatrix_HeaderID.SelectedIndexChanged += new System.EventHandler(this.ComboBox_DataMatrix_HeaderID_SelectedIndexChanged);
            // 
            // label100
            // 
            this.label100.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label100.AutoSize = true;
            this.label100.Name = "label100";
            this.label100.Text = "Footer ID";
            // 
            // ComboBox_DataMatrix_FooterID
            // 
            this.ComboBox_DataMatrix_FooterID.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ComboBox_DataMatrix_FooterID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_DataMatrix_FooterID.FormattingEnabled = true;
            this.ComboBox_DataMatrix_FooterID.Items.AddRange(IdItems());
            this.ComboBox_DataMatrix_FooterID.Name = "ComboBox_DataMatrix_FooterID";
            this.ComboBox_DataMatrix_FooterID.Size = new System.Drawing.Size(160, 21);
            this.ComboBox_DataMatrix_FooterID.SelectedIndexChanged += new System.EventHandler(this.ComboBox_DataMatrix_FooterID_SelectedIndexChanged);
            // 
            // tableLayoutPanel_DataMatrix
            // 
            this.tableLayoutPanel_DataMatrix.AutoSize = true;
            this.tableLayoutPanel_DataMatrix.ColumnCount = 2;
            this.tableLayoutPanel_DataMatrix.Controls.Add(this.label28, 0, 0);
            this.tableLayoutPanel_DataMatrix.Controls.Add(this.flowLayoutPanel_DataMatrix, 1, 0);
            this.tableLayoutPanel_DataMatrix.Controls.Add(this.label29, 0, 1);
            this.tableLayoutPanel_DataMatrix.Controls.Add(this.SW_DataMatrix_Rectangle, 1, 1);
            this.tableLayoutPanel_DataMatrix.Controls.Add(this.label95, 0, 2);
            this.tableLayoutPanel_DataMatrix.Controls.Add(this.Numeric_DataMatrix_Range_Min, 1, 2);
            this.tableLayoutPanel_DataMatrix.Controls.Add(this.label96, 0, 3);
            this.tableLayoutPanel_DataMatrix.Controls.Add(this.Numeric_DataMatrix_Range_Max, 1, 3);
            this.tableLayoutPanel_DataMatrix.Controls.Add(this.label97, 0, 4);
            this.tableLayoutPanel_DataMatrix.Controls.Add(this.Numeric_DataMatrix_Output_Min, 1, 4);
            this.tableLayoutPanel_DataMatrix.Controls.Add(this.label98, 0, 5);
            this.tableLayoutPanel_DataMatrix.Controls.Add(this.Numeric_DataMatrix_Output_Max, 1, 5);
            this.tableLayoutPanel_DataMatrix.Controls.Add(this.label99, 0, 6);
            this.tableLayoutPanel_DataMatrix.Controls.Add(this.ComboBox_DataMatrix_HeaderID, 1, 6);
            this.tableLayoutPanel_DataMatrix.Controls.Add(this.label100, 0, 7);
            this.tableLayoutPanel_DataMatrix.Controls.Add(this.ComboBox_DataMatrix_FooterID, 1, 7);
            this.tableLayoutPanel_DataMatrix.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel_DataMatrix.Name = "tableLayoutPanel_DataMatrix";
            this.tableLayoutPanel_DataMatrix.RowCount = 8;
            // 
            // tabPage15
            // 
            this.tabPage15.AutoScroll = true;
            this.tabPage15.Controls.Add(this.tableLayoutPanel_DataMatrix);
            this.tabPage15.Name = "tabPage15";
            this.tabPage15.Text = "2";
            this.tabPage15.UseVisualStyleBackColor = true;
            // 
            // label101
            // 
            this.label101.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label101.AutoSize = true;
            this.label101.Name = "label101";
            this.label101.Text = "Read digits (min)";
            // 
            // Numeric_PDF417_Range_Min
            // 
            this.Numeric_PDF417_Range_Min.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Numeric_PDF417_Range_Min.Maximum = new decimal(new int[] {2710, 0, 0, 0});
            this.Numeric_PDF417_Range_Min.Name = "Numeric_PDF417_Range_Min";
            this.Numeric_PDF417_Range_Min.Size = new System.Drawing.Size(80, 22);
            this.Numeric_PDF417_Range_Min.ValueChanged += new System.EventHandler(this.Numeric_PDF417_Range_Min_ValueChanged);
            // 
            // label102
            // 
            this.label102.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label102.AutoSize = true;
            this.label102.Name = "label102";
            this.label102.Text = "Read digits (max)";
            // 
            // Numeric_PDF417_Range_Max
            // 
            this.Numeric_PDF417_Range_Max.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Numeric_PDF417_Range_Max.Maximum = new decimal(new int[] {2710, 0, 0, 0});
            this.Numeric_PDF417_Range_Max.Name = "Numeric_PDF417_Range_Max";
            this.Numeric_PDF417_Range_Max.Size = new System.Drawing.Size(80, 22);
            this.Numeric_PDF417_Range_Max.ValueChanged += new System.EventHandler(this.Numeric_PDF417_Range_Max_ValueChanged);
            // 
            // label103
            // 
            this.label103.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label103.AutoSize = true;
            this.label103.Name = "label103";
            this.label103.Text = "Output from digit";
            // 
            // Numeric_PDF417_Output_Min
            // 
            this.Numeric_PDF417_Output_Min.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Numeric_PDF417_Output_Min.Maximum = new decimal(new int[] {2710, 0, 0, 0});
            this.Numeric_PDF417_Output_Min.Name = "Numeric_PDF417_Output_Min";
            this.Numeric_PDF417_Output_Min.Size = new System.Drawing.Size(80, 22);
            this.Numeric_PDF417_Output_Min.ValueChanged += new System.EventHandler(this.Numeric_PDF417_Output_Min_ValueChanged);
            // 
            // label104
            // 
            this.label104.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label104.AutoSize = true;
            this.label104.Name = "label104";
            this.label104.Text = "Output to digit";
            // 
            // Numeric_PDF417_Output_Max
            // 
            this.Numeric_PDF417_Output_Max.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Numeric_PDF417_Output_Max.Maximum = new decimal(new int[] {2710, 0, 0, 0});
            this.Numeric_PDF417_Output_Max.Name = "Numeric_PDF417_Output_Max";
            this.Numeric_PDF417_Output_Max.Size = new System.Drawing.Size(80, 22);
            this.Numeric_PDF417_Output_Max.ValueChanged += new System.EventHandler(this.Numeric_PDF417_Output_Max_ValueChanged);
            // 
            // label105
            // 
            this.label105.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label105.AutoSize = true;
            this.label105.Name = "label105";
            this.label105.Text = "Header";
            // 
            // SW_PDF417_Header
            // 
            this.SW_PDF417_Header.Name = "SW_PDF417_Header";
            this.SW_PDF417_Header.Size = new System.Drawing.Size(80, 28);
            // 
            // label106
            // 
            this.label106.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label106.AutoSize = true;
            this.label106.Name = "label106";
            this.label106.Text = "Header ID";
            // 
            // ComboBox_PDF417_HeaderID
            // 
            this.ComboBox_PDF417_HeaderID.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ComboBox_PDF417_HeaderID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_PDF417_HeaderID.FormattingEnabled = true;
            this.ComboBox_PDF417_HeaderID.Items.AddRange(IdItems());
            this.ComboBox_PDF417_HeaderID.Name = "ComboBox_PDF417_HeaderID";
            this.ComboBox_PDF417_HeaderID.Size = new System.Drawing.Size(160, 21);
            this.ComboBox_PDF417_HeaderID.SelectedIndexChanged += new System.EventHandler(this.ComboBox_PDF417_HeaderID_SelectedIndexChanged);
            // 
            // label107
            // 
            this.label107.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label107.AutoSize = true;
            this.label107.Name = "label107";
            this.label107.Text = "Footer";
            // 
            // SW_PDF417_Footer
            // 
            this.SW_PDF417_Footer.Name = "SW_PDF417_Footer";
            this.SW_PDF417_Footer.Size = new System.Drawing.Size(80, 28);
            // 
            // label108
            // 
            this.label108.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label108.AutoSize = true;
            this.label108.Name = "label108";
            this.label108.Text = "Footer ID";
            // 
            // ComboBox_PDF417_FooterID
            // 
            this.ComboBox_PDF417_FooterID.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ComboBox_PDF417_FooterID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_PDF417_FooterID.FormattingEnabled = true;
            this.ComboBox_PDF417_FooterID.Items.AddRange(IdItems());
            this.ComboBox_PDF417_FooterID.Name = "ComboBox_PDF417_FooterID";
            this.ComboBox_PDF417_FooterID.Size = new System.Drawing.Size(160, 21);
            this.ComboBox_PDF417_FooterID.SelectedIndexChanged += new System.EventHandler(this.ComboBox_PDF417_FooterID_SelectedIndexChanged);
            // 
            // tableLayoutPanel_PDF417
            // 
            this.tableLayoutPanel_PDF417.AutoSize = true;
            this.tableLayoutPanel_PDF417.ColumnCount = 2;
            this.tableLayoutPanel_PDF417.Controls.Add(this.label30, 0, 0);
            this.tableLayoutPanel_PDF417.Controls.Add(this.SW_PDF417_Enable, 1, 0);
            this.tableLayoutPanel_PDF417.Controls.Add(this.label101, 0, 1);
            this.tableLayoutPanel_PDF417.Controls.Add(this.Numeric_PDF417_Range_Min, 1, 1);
            this.tableLayoutPanel_PDF417.Controls.Add(this.label102, 0, 2);
            this.tableLayoutPanel_PDF417.Controls.Add(this.Numeric_PDF417_Range_Max, 1, 2);
            this.tableLayoutPanel_PDF417.Controls.Add(this.label103, 0, 3);
            this.tableLayoutPanel_PDF417.Controls.Add(this.Numeric_PDF417_Output_Min, 1, 3);
            this.tableLayoutPanel_PDF417.Controls.Add(this.label104, 0, 4);
            this.tableLayoutPanel_PDF417.Controls.Add(this.Numeric_PDF417_Output_Max, 1, 4);
            this.tableLayoutPanel_PDF417.Controls.Add(this.label105, 0, 5);
            this.tableLayoutPanel_PDF417.Controls.Add(this.SW_PDF417_Header, 1, 5);
            this.tableLayoutPanel_PDF417.Controls.Add(this.label106, 0, 6);
            this.tableLayoutPanel_PDF417.Controls.Add(this.ComboBox_PDF417_HeaderID, 1, 6);
            this.tableLayoutPanel_PDF417.Controls.Add(this.label107, 0, 7);
            this.tableLayoutPanel_PDF417.Controls.Add(this.SW_PDF417_Footer, 1, 7);
            this.tableLayoutPanel_PDF417.Controls.Add(this.label108, 0, 8);
            this.tableLayoutPanel_PDF417.Controls.Add(this.ComboBox_PDF417_FooterID, 1, 8);
            this.tableLayoutPanel_PDF417.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel_PDF417.Name = "tableLayoutPanel_PDF417";
            this.tableLayoutPanel_PDF417.RowCount = 9;
            // 
            // tabPage16
            // 
            this.tabPage16.AutoScroll = true;
            this.tabPage16.Controls.Add(this.tableLayoutPanel_PDF417);
            this.tabPage16.Name = "tabPage16";
            this.tabPage16.Text = "3";
            this.tabPage16.UseVisualStyleBackColor = true;
            // 
            // label109
            // 
            this.label109.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label109.AutoSize = true;
            this.label109.Name = "label109";
            this.label109.Text = "Read digits (min)";
            // 
            // Numeric_Aztec_Range_Min
            // 
            this.Numeric_Aztec_Range_Min.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Numeric_Aztec_Range_Min.Maximum = new decimal(new int[] {3832, 0, 0, 0});
            this.Numeric_Aztec_Range_Min.Name = "Numeric_Aztec_Range_Min";
            this.Numeric_Aztec_Range_Min.Size = new System.Drawing.Size(80, 22);
            this.Numeric_Aztec_Range_Min.ValueChanged += new System.EventHandler(this.Numeric_Aztec_Range_Min_ValueChanged);
            // 
            // label110
            // 
            this.label110.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label110.AutoSize = true;
            this.label110.Name = "label110";
            this.label110.Text = "Read digits (max)";
            // 
            // Numeric_Aztec_Range_Max
            // 
            this.Numeric_Aztec_Range_Max.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Numeric_Aztec_Range_Max.Maximum = new decimal(new int[] {3832, 0, 0, 0});
            this.Numeric_Aztec_Range_Max.Name = "Numeric_Aztec_Range_Max";
            this.Numeric_Aztec_Range_Max.Size = new System.Drawing.Size(80, 22);
            this.Numeric_Aztec_Range_Max.ValueChanged += new System.EventHandler(this.Numeric_Aztec_Range_Max_ValueChanged);
            // 
            // label111
            // 
            this.label111.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label111.AutoSize = true;
            this.label111.Name = "label111";
            this.label111.Text = "Output from digit";
            // 
            // Numeric_Aztec_Output_Min
            // 
            this.Numeric_Aztec_Output_Min.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Numeric_Aztec_Output_Min.Maximum = new decimal(new int[] {3832, 0, 0, 0});
            this.Numeric_Aztec_Output_Min.Name = "Numeric_Aztec_Output_Min";
            this.Numeric_Aztec_Output_Min.Size = new System.Drawing.Size(80, 22);
            this.Numeric_Aztec_Output_Min.ValueChanged += new System.EventHandler(this.Numeric_Aztec_Output_Min_ValueChanged);
            // 
            // label112
            // 
            this.label112.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label112.AutoSize = true;
            this.label112.Name = "label112";
            this.label112.Text = "Output to digit";
            // 
            // Numeric_Aztec_Output_Max
            // 
            this.Numeric_Aztec_Output_Max.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Numeric_Aztec_Output_Max.Maximum = new decimal(new int[] {3832, 0, 0, 0});
            this.Numeric_Aztec_Output_Max.Name = "Numeric_Aztec_Output_Max";
            this.Numeric_Aztec_Output_Max.Size = new System.Drawing.Size(80, 22);
            this.Numeric_Aztec_Output_Max.ValueChanged += new System.EventHandler(this.Numeric_Aztec_Output_Max_ValueChanged);
            // 
            // label113
            // 
            this.label113.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label113.AutoSize = true;
            this.label113.Name = "label113";
            this.label113.Text = "Header";
            // 
            // SW_Aztec_Header
            // 
            this.SW_Aztec_Header.Name = "SW_Aztec_Header";
            this.SW_Aztec_Header.Size = new System.Drawing.Size(80, 28);
            // 
            // label114
            // 
            this.label114.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label114.AutoSize = true;
            this.label114.Name = "label114";
            this.label114.Text = "Header ID";
            // 
            // ComboBox_Aztec_HeaderID
            // 
            this.ComboBox_Aztec_HeaderID.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ComboBox_Aztec_HeaderID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_Aztec_HeaderID.FormattingEnabled = true;
            this.ComboBox_Aztec_HeaderID.Items.AddRange(IdItems());
            this.ComboBox_Aztec_HeaderID.Name = "ComboBox_Aztec_HeaderID";
            this.ComboBox_Aztec_HeaderID.Size = new System.Drawing.Size(160, 21);
            this.ComboBox_Aztec_HeaderID.SelectedIndexChanged += new System.EventHandler(this.ComboBox_Aztec_HeaderID_SelectedIndexChanged);
            // 
            // label115
            // 
            this.label115.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label115.AutoSize = true;
            this.label115.Name = "label115";
            this.label115.Text = "Footer";
            // 
            // SW_Aztec_Footer
            // 
            this.SW_Aztec_Footer.Name = "SW_Aztec_Footer";
            this.SW_Aztec_Footer.Size = new System.Drawing.Size(80, 28);
            // 
            // label116
            // 
            this.label116.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label116.AutoSize = true;
            this.label116.Name = "label116";
            this.label116.Text = "Footer ID";
            // 
            // ComboBox_Aztec_FooterID
            // 
            this.ComboBox_Aztec_FooterID.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ComboBox_Aztec_FooterID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_Aztec_FooterID.FormattingEnabled = true;
            this.ComboBox_Aztec_FooterID.Items.AddRange(IdItems());
            this.ComboBox_Aztec_FooterID.Name = "ComboBox_Aztec_FooterID";
            this.ComboBox_Aztec_FooterID.Size = new System.Drawing.Size(160, 21);
            this.ComboBox_Aztec_FooterID.SelectedIndexChanged += new System.EventHandler(this.ComboBox_Aztec_FooterID_SelectedIndexChanged);
            // 
            // tableLayoutPanel_Aztec
            // 
            this.tableLayoutPanel_Aztec.AutoSize = true;
            this.tableLayoutPanel_Aztec.ColumnCount = 2;
            this.tableLayoutPanel_Aztec.Controls.Add(this.label31, 0, 0);
            this.tableLayoutPanel_Aztec.Controls.Add(this.flowLayoutPanel_Aztec, 1, 0);
            this.tableLayoutPanel_Aztec.Controls.Add(this.label109, 0, 1);
            this.tableLayoutPanel_Aztec.Controls.Add(this.Numeric_Aztec_Range_Min, 1, 1);
            this.tableLayoutPanel_Aztec.Controls.Add(this.label110, 0, 2);
            this.tableLayoutPanel_Aztec.Controls.Add(this.Numeric_Aztec_Range_Max, 1, 2);
            this.tableLayoutPanel_Aztec.Controls.Add(this.label111, 0, 3);
            this.tableLayoutPanel_Aztec.Controls.Add(this.Numeric_Aztec_Output_Min, 1, 3);
            this.tableLayoutPanel_Aztec.Controls.Add(this.label112, 0, 4);
            this.tableLayoutPanel_Aztec.Controls.Add(this.Numeric_Aztec_Output_Max, 1, 4);
            this.tableLayoutPanel_Aztec.Controls.Add(this.label113, 0, 5);
            this.tableLayoutPanel_Aztec.Controls.Add(this.SW_Aztec_Header, 1, 5);
            this.tableLayoutPanel_Aztec.Controls.Add(this.label114, 0, 6);
            this.tableLayoutPanel_Aztec.Controls.Add(this.ComboBox_Aztec_HeaderID, 1, 6);
            this.tableLayoutPanel_Aztec.Controls.Add(this.label115, 0, 7);
            this.tableLayoutPanel_Aztec.Controls.Add(this.SW_Aztec_Footer, 1, 7);
            this.tableLayoutPanel_Aztec.Controls.Add(this.label116, 0, 8);
            this.tableLayoutPanel_Aztec.Controls.Add(this.ComboBox_Aztec_FooterID, 1, 8);
            this.tableLayoutPanel_Aztec.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel_Aztec.Name = "tableLayoutPanel_Aztec";
            this.tableLayoutPanel_Aztec.RowCount = 9;
            // 
            // tabPage17
            // 
            this.tabPage17.AutoScroll = true;
            this.tabPage17.Controls.Add(this.tableLayoutPanel_Aztec);
            this.tabPage17.Name = "tabPage17";
            this.tabPage17.Text = "4";
            this.tabPage17.UseVisualStyleBackColor = true;
            // 
            // label117
            // 
            this.label117.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label117.AutoSize = true;
            this.label117.Name = "label117";
            this.label117.Text = "Read digits (min)";
            // 
            // Numeric_Composite_Range_Min
            // 
            this.Numeric_Composite_Range_Min.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Numeric_Composite_Range_Min.Maximum = new decimal(new int[] {2361, 0, 0, 0});
            this.Numeric_Composite_Range_Min.Name = "Numeric_Composite_Range_Min";
            this.Numeric_Composite_Range_Min.Size = new System.Drawing.Size(80, 22);
            this.Numeric_Composite_Range_Min.ValueChanged += new System.EventHandler(this.Numeric_Composite_Range_Min_ValueChanged);
            // 
            // label118
            // 
            this.label118.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label118.AutoSize = true;
            this.label118.Name = "label118";
            this.label118.Text = "Read digits (max)";
            // 
            // Numeric_Composite_Range_Max
            // 
            this.Numeric_Composite_Range_Max.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Numeric_Composite_Range_Max.Maximum = new decimal(new int[] {2361, 0, 0, 0});
            this.Numeric_Composite_Range_Max.Name = "Numeric_Composite_Range_Max";
            this.Numeric_Composite_Range_Max.Size = new System.Drawing.Size(80, 22);
            this.Numeric_Composite_Range_Max.ValueChanged += new System.EventHandler(this.Numeric_Composite_Range_Max_ValueChanged);
            // 
            // label119
            // 
            this.label119.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label119.AutoSize = true;
            this.label119.Name = "label119";
            this.label119.Text = "Output from digit";
            // 
            // Numeric_Composite_Output_Min
            // 
            this.Numeric_Composite_Output_Min.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Numeric_Composite_Output_Min.Maximum = new decimal(new int[] {2361, 0, 0, 0});
            this.Numeric_Composite_Output_Min.Name = "Numeric_Composite_Output_Min";
            this.Numeric_Composite_Output_Min.Size = new System.Drawing.Size(80, 22);
            this.Numeric_Composite_Output_Min.ValueChanged += new System.EventHandler(this.Numeric_Composite_Output_Min_ValueChanged);
            // 
            // label120
            // 
            this.label120.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label120.AutoSize = true;
            this.label120.Name = "label120";
            this.label120.Text = "Output to digit";
            // 
            // Numeric_Composite_Output_Max
            // 
            this.Numeric_Composite_Output_Max.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Numeric_Composite_Output_Max.Maximum = new decimal(new int[] {2361, 0, 0, 0});
            this.Numeric_Composite_Output_Max.Name = "Numeric_Composite_Output_Max";
            this.Numeric_Composite_Output_Max.Size = new System.Drawing.Size(80, 22);
            this.Numeric_Composite_Output_Max.ValueChanged += new System.EventHandler(this.Numeric_Composite_Output_Max_ValueChanged);
            // 
            // label121
            // 
            this.label121.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label121.AutoSize = true;
            this.label121.Name = "label121";
            this.label121.Text = "Header";
            // 
            // SW_Composite_Header
            // 
            this.SW_Composite_Header.Name = "SW_Composite_Header";
            this.SW_Composite_Header.Size = new System.Drawing.Size(80, 28);
            // 
            // label122
            // 
            this.label122.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label122.AutoSize = true;
            this.label122.Name = "label122";
            this.label122.Text = "Header ID";
            // 
            // ComboBox_Composite_HeaderID
            // 
            this.ComboBox_Composite_HeaderID.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ComboBox_Composite_HeaderID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_Composite_HeaderID.FormattingEnabled = true;
            this.ComboBox_Composite_HeaderID.Items.AddRange(IdItems());
            this.ComboBox_Composite_HeaderID.Name = "ComboBox_Composite_HeaderID";
            this.ComboBox_Composite_HeaderID.Size = new System.Drawing.Size(160, 21);
            this.ComboBox_Composite_HeaderID.SelectedIndexChanged += new System.EventHandler(this.ComboBox_Composite_HeaderID_SelectedIndexChanged);
            // 
            // label123
            // 
            this.label123.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label123.AutoSize = true;
            this.label123.Name = "label123";
            this.label123.Text = "Footer";
            // 
            // SW_Composite_Footer
            // 
            this.SW_Composite_Footer.Name = "SW_Composite_Footer";
            this.SW_Composite_Footer.Size = new System.Drawing.Size(80, 28);
            // 
            // label124
            // 
            this.label124.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label124.AutoSize = true;
            this.label124.Name = "label124";
            this.label124.Text = "Footer ID";
            // 
            // ComboBox_Composite_FooterID
            // 
            this.ComboBox_Composite_FooterID.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ComboBox_Composite_FooterID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_Composite_FooterID.FormattingEnabled = true;
            this.ComboBox_Composite_FooterID.Items.AddRange(IdItems());
            this.ComboBox_Composite_FooterID.Name = "ComboBox_Composite_FooterID";
            this.ComboBox_Composite_FooterID.Size = new System.Drawing.Size(160, 21);
            this.ComboBox_Composite_FooterID.SelectedIndexChanged += new System.EventHandler(this.ComboBox_Composite_FooterID_SelectedIndexChanged);
            // 
            // tableLayoutPanel_Composite
            // 
            this.tableLayoutPanel_Composite.AutoSize = true;
            this.tableLayoutPanel_Composite.ColumnCount = 2;
            this.tableLayoutPanel_Composite.Controls.Add(this.label32, 0, 0);
            this.tableLayoutPanel_Composite.Controls.Add(this.SW_Composite_Enable, 1, 0);
            this.tableLayoutPanel_Composite.Controls.Add(this.label117, 0, 1);
            this.tableLayoutPanel_Composite.Controls.Add(this.Numeric_Composite_Range_Min, 1, 1);
            this.tableLayoutPanel_Composite.Controls.Add(this.label118, 0, 2);
            this.tableLayoutPanel_Composite.Controls.Add(this.Numeric_Composite_Range_Max, 1, 2);
            this.tableLayoutPanel_Composite.Controls.Add(this.label119, 0, 3);
            this.tableLayoutPanel_Composite.Controls.Add(this.Numeric_Composite_Output_Min, 1, 3);
            this.tableLayoutPanel_Composite.Controls.Add(this.label120, 0, 4);
            this.tableLayoutPanel_Composite.Controls.Add(this.Numeric_Composite_Output_Max, 1, 4);
            this.tableLayoutPanel_Composite.Controls.Add(this.label121, 0, 5);
            this.tableLayoutPanel_Composite.Controls.Add(this.SW_Composite_Header, 1, 5);
            this.tableLayoutPanel_Composite.Controls.Add(this.label122, 0, 6);
            this.tableLayoutPanel_Composite.Controls.Add(this.ComboBox_Composite_HeaderID, 1, 6);
            this.tableLayoutPanel_Composite.Controls.Add(this.label123, 0, 7);
            this.tableLayoutPanel_Composite.Controls.Add(this.SW_Composite_Footer, 1, 7);
            this.tableLayoutPanel_Composite.Controls.Add(this.label124, 0, 8);
            this.tableLayoutPanel_Composite.Controls.Add(this.ComboBox_Composite_FooterID, 1, 8);
            this.tableLayoutPanel_Composite.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel_Composite.Name = "tableLayoutPanel_Composite";
            this.tableLayoutPanel_Composite.RowCount = 9;
            // 
            // tabPage18
            // 
            this.tabPage18.AutoScroll = true;
            this.tabPage18.Controls.Add(this.tableLayoutPanel_Composite);
            this.tabPage18.Name = "tabPage18";
            this.tabPage18.Text = "5";
            this.tabPage18.UseVisualStyleBackColor = true;
            // 
            // Tab_1D
            // 
            this.Tab_1D.Alignment = System.Windows.Forms.TabAlignment.Left;
            this.Tab_1D.Controls.Add(this.tabPage7);
            this.Tab_1D.Controls.Add(this.tabPage8);
            this.Tab_1D.Controls.Add(this.tabPage9);
            this.Tab_1D.Controls.Add(this.tabPage10);
            this.Tab_1D.Controls.Add(this.tabPage11);
            this.Tab_1D.Controls.Add(this.tabPage12);
            this.Tab_1D.Controls.Add(this.tabPage13);
            this.Tab_1D.Location = new System.Drawing.Point(4, 4);
            this.Tab_1D.Multiline = true;
            this.Tab_1D.Name = "Tab_1D";
            this.Tab_1D.SelectedIndex = 0;
            this.Tab_1D.Size = new System.Drawing.Size(700, 560);
            // 
            // Tab_2D
            // 
            this.Tab_2D.Alignment = System.Windows.Forms.TabAlignment.Left;
            this.Tab_2D.Controls.Add(this.tabPage14);
            this.Tab_2D.Controls.Add(this.tabPage15);
            this.Tab_2D.Controls.Add(this.tabPage16);
            this.Tab_2D.Controls.Add(this.tabPage17);
            this.Tab_2D.Controls.Add(this.tabPage18);
            this.Tab_2D.Location = new System.Drawing.Point(4, 4);
            this.Tab_2D.Multiline = true;
            this.Tab_2D.Name = "Tab_2D";
            this.Tab_2D.SelectedIndex = 0;
            this.Tab_2D.Size = new System.Drawing.Size(700, 560);
            // 
            // Symbol1
            // 
            this.Symbol1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Symbol1.AutoSize = true;
            this.Symbol1.Name = "Symbol1";
            this.Symbol1.Text = "1";
            // 
            // Symbology1
            // 
            this.Symbology1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Symbology1.AutoSize = true;
            this.Symbology1.Name = "Symbology1";
            this.Symbology1.Text = "Symbology";
            // 
            // comboBox1
            // 
            this.comboBox1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {"all", "Code128", "Code39", "Code93", "Codabar", "GS1 DataBar", "ITF", "UPC/EAN/JAN", "Aztec", "DataMatrix", "QR Code", "PDF417", "Composite"});
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(120, 21);
            this.comboBox1.Tag = "1";
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // Digits1
            // 
            this.Digits1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Digits1.AutoSize = true;
            this.Digits1.Name = "Digits1";
            this.Digits1.Text = "Digits";
            // 
            // numericUpDown1_1
            // 
            this.numericUpDown1_1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericUpDown1_1.Maximum = new decimal(new int[] {99, 0, 0, 0});
            this.numericUpDown1_1.Name = "numericUpDown1_1";
            this.numericUpDown1_1.Size = new System.Drawing.Size(60, 22);
            this.numericUpDown1_1.Tag = "1";
            this.numericUpDown1_1.ValueChanged += new System.EventHandler(this.numericUpDown1_1_ValueChanged);
            // 
            // st_char1
            // 
            this.st_char1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.st_char1.AutoSize = true;
            this.st_char1.Name = "st_char1";
            this.st_char1.Text = "1st char";
            // 
            // numericUpDown2_1
            // 
            this.numericUpDown2_1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericUpDown2_1.Maximum = new decimal(new int[] {255, 0, 0, 0});
            this.numericUpDown2_1.Name = "numericUpDown2_1";
            this.numericUpDown2_1.Size = new System.Drawing.Size(60, 22);
            this.numericUpDown2_1.Tag = "1";
            this.numericUpDown2_1.ValueChanged += new System.EventHandler(this.numericUpDown2_1_ValueChanged);
            // 
            // nd_char1
            // 
            this.nd_char1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.nd_char1.AutoSize = true;
            this.nd_char1.Name = "nd_char1";
            this.nd_char1.Text = "2nd char";
            // 
            // numericUpDown3_1
            // 
            this.numericUpDown3_1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericUpDown3_1.Maximum = new decimal(new int[] {255, 0, 0, 0});
            this.numericUpDown3_1.Name = "numericUpDown3_1";
            this.numericUpDown3_1.Size = new System.Drawing.Size(60, 22);
            this.numericUpDown3_1.Tag = "1";
            this.numericUpDown3_1.ValueChanged += new System.EventHandler(this.numericUpDown3_1_ValueChanged);
            // 
            // Symbol2
            // 
            this.Symbol2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Symbol2.AutoSize = true;
            this.Symbol2.Name = "Symbol2";
            this.Symbol2.Text = "2";
            // 
            // Symbology2
            // 
            this.Symbology2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Symbology2.AutoSize = true;
            this.Symbology2.Name = "Symbology2";
            this.Symbology2.Text = "Symbology";
            // 
            // comboBox2
            // 
            this.comboBox2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Items.AddRange(new object[] {"all", "Code128", "Code39", "Code93", "Codabar", "GS1 DataBar", "ITF", "UPC/EAN/JAN", "Aztec", "DataMatrix", "QR Code", "PDF417", "Composite"});
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(120, 21);
            this.comboBox2.Tag = "2";
            this.comboBox2.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // Digits2
            // 
            this.Digits2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Digits2.AutoSize = true;
            this.Digits2.Name = "Digits2";
            this.Digits2.Text = "Digits";
            // 
            // numericUpDown1_2
            // 
            this.numericUpDown1_2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericUpDown1_2.Maximum = new decimal(new int[] {99, 0, 0, 0});
            this.numericUpDown1_2.Name = "numericUpDown1_2";
            this.numericUpDown1_2.Size = new System.Drawing.Size(60, 22);
            this.numericUpDown1_2.Tag = "2";
            this.numericUpDown1_2.ValueChanged += new System.EventHandler(this.numericUpDown1_1_ValueChanged);
            // 
            // st_char2
            // 
            this.st_char2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.st_char2.AutoSize = true;
            this.st_char2.Name = "st_char2";
            this.st_char2.Text = "1st char";
            // 
            // numericUpDown2_2
            // 
            this.numericUpDown2_2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericUpDown2_2.Maximum = new decimal(new int[] {255, 0, 0, 0});
            this.numericUpDown2_2.Name = "numericUpDown2_2";
            this.numericUpDown2_2.Size = new System.Drawing.Size(60, 22);
            this.numericUpDown2_2.Tag = "2";
            this.numericUpDown2_2.ValueChanged += new System.EventHandler(this.numericUpDown2_1_ValueChanged);
            // 
            // nd_char2
            // 
            this.nd_char2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.nd_char2.AutoSize = true;
            this.nd_char2.Name = "nd_char2";
            this.nd_char2.Text = "2nd char";
            // 
            // numericUpDown3_2
            // 
            this.numericUpDown3_2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericUpDown3_2.Maximum = new decimal(new int[] {255, 0, 0, 0});
            this.numericUpDown3_2.Name = "numericUpDown3_2";
            this.numericUpDown3_2.Size = new System.Drawing.Size(60, 22);
            this.numericUpDown3_2.Tag = "2";
            this.numericUpDown3_2.ValueChanged += new System.EventHandler(this.numericUpDown3_1_ValueChanged);
            // 
            // Symbol3
            // 
            this.Symbol3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Symbol3.AutoSize = true;
            this.Symbol3.Name = "Symbol3";
            this.Symbol3.Text = "3";
            // 
            // Symbology3
            // 
            this.Symbology3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Symbology3.AutoSize = true;
            this.Symbology3.Name = "Symbology3";
            this.Symbology3.Text = "Symbology";
            // 
            // comboBox3
            // 
            this.comboBox3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Items.AddRange(new object[] {"all", "Code128", "Code39", "Code93", "Codabar", "GS1 DataBar", "ITF", "UPC/EAN/JAN", "Aztec", "DataMatrix", "QR Code", "PDF417", "Composite"});
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(120, 21);
            this.comboBox3.Tag = "3";
            this.comboBox3.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // Digits3
            // 
            this.Digits3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Digits3.AutoSize = true;
            this.Digits3.Name = "Digits3";
            this.Digits3.Text = "Digits";
            // 
            // numericUpDown1_3
            // 
            this.numericUpDown1_3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericUpDown1_3.Maximum = new decimal(new int[] {99, 0, 0, 0});
            this.numericUpDown1_3.Name = "numericUpDown1_3";
            this.numericUpDown1_3.Size = new System.Drawing.Size(60, 22);
            this.numericUpDown1_3.Tag = "3";
            this.numericUpDown1_3.ValueChanged += new System.EventHandler(this.numericUpDown1_1_ValueChanged);
            // 
            // st_char3
            // 
            this.st_char3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.st_char3.AutoSize = true;
            this.st_char3.Name = "st_char3";
            this.st_char3.Text = "1st char";
            // 
            // numericUpDown2_3
            // 
            this.numericUpDown2_3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericUpDown2_3.Maximum = new decimal(new int[] {255, 0, 0, 0});
            this.numericUpDown2_3.Name = "numericUpDown2_3";
            this.numericUpDown2_3.Size = new System.Drawing.Size(60, 22);
            this.numericUpDown2_3.Tag = "3";
            this.numericUpDown2_3.ValueChanged += new System.EventHandler(this.numericUpDown2_1_ValueChanged);
            // 
            // nd_char3
            // 
            this.nd_char3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.nd_char3.AutoSize = true;
            this.nd_char3.Name = "nd_char3";
            this.nd_char3.Text = "2nd char";
            // 
            // numericUpDown3_3
            // 
            this.numericUpDown3_3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericUpDown3_3.Maximum = new decimal(new int[] {255, 0, 0, 0});
            this.numericUpDown3_3.Name = "numericUpDown3_3";
            this.numericUpDown3_3.Size = new System.Drawing.Size(60, 22);
            this.numericUpDown3_3.Tag = "3";
            this.numericUpDown3_3.ValueChanged += new System.EventHandler(this.numericUpDown3_1_ValueChanged);
            // 
            // Symbol4
            // 
            this.Symbol4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Symbol4.AutoSize = true;
            this.Symbol4.Name = "Symbol4";
            this.Symbol4.Text = "4";
            // 
            // Symbology4
            // 
            this.Symbology4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Symbology4.AutoSize = true;
            this.Symbology4.Name = "Symbology4";
            this.Symbology4.Text = "Symbology";
            // 
            // comboBox4
            // 
            this.comboBox4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox4.FormattingEnabled = true;
            this.comboBox4.Items.AddRange(new object[] {"all", "Code128", "Code39", "Code93", "Codabar", "GS1 DataBar", "ITF", "UPC/EAN/JAN", "Aztec", "DataMatrix", "QR Code", "PDF417", "Composite"});
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new System.Drawing.Size(120, 21);
            this.comboBox4.Tag = "4";
            this.comboBox4.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // Digits4
            // 
            this.Digits4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Digits4.AutoSize = true;
            this.Digits4.Name = "Digits4";
            this.Digits4.Text = "Digits";
            // 
            // numericUpDown1_4
            // 
            this.numericUpDown1_4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericUpDown1_4.Maximum = new decimal(new int[] {99, 0, 0, 0});
            this.numericUpDown1_4.Name = "numericUpDown1_4";
            this.numericUpDown1_4.Size = new System.Drawing.Size(60, 22);
            this.numericUpDown1_4.Tag = "4";
            this.numericUpDown1_4.ValueChanged += new System.EventHandler(this.numericUpDown1_1_ValueChanged);
            // 
            // st_char4
            // 
            this.st_char4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.st_char4.AutoSize = true;
            this.st_char4.Name = "st_char4";
            this.st_char4.Text = "1st char";
            // 
            // numericUpDown2_4
            // 
            this.numericUpDown2_4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericUpDown2_4.Maximum = new decimal(new int[] {255, 0, 0, 0});
            this.numericUpDown2_4.Name = "numericUpDown2_4";
            this.numericUpDown2_4.Size = new System.Drawing.Size(60, 22);
            this.numericUpDown2_4.Tag = "4";
            this.numericUpDown2_4.ValueChanged += new System.EventHandler(this.numericUpDown2_1_ValueChanged);
            // 
            // nd_char4
            // 
            this.nd_char4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.nd_char4.AutoSize = true;
            this.nd_char4.Name = "nd_char4";
            this.nd_char4.Text = "2nd char";
            // 
            // numericUpDown3_4
            // 
            this.numericUpDown3_4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericUpDown3_4.Maximum = new decimal(new int[] {255, 0, 0, 0});
            this.numericUpDown3_4.Name = "numericUpDown3_4";
            this.numericUpDown3_4.Size = new System.Drawing.Size(60, 22);
            this.numericUpDown3_4.Tag = "4";
            this.numericUpDown3_4.ValueChanged += new System.EventHandler(this.numericUpDown3_1_ValueChanged);
            // 
            // Symbol5
            // 
            this.Symbol5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Symbol5.AutoSize = true;
            this.Symbol5.Name = "Symbol5";
            this.Symbol5.Text = "5";
            // 
            // Symbology5
            // 
            this.Symbology5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Symbology5.AutoSize = true;
            this.Symbology5.Name = "Symbology5";
            this.Symbology5.Text = "Symbology";
            // 
            // comboBox5
            // 
            this.comboBox5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.comboBox5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox5.FormattingEnabled = true;
            this.comboBox5.Items.AddRange(new object[] {"all", "Code128", "Code39", "Code93", "Codabar", "GS1 DataBar", "ITF", "UPC/EAN/JAN", "Aztec", "DataMatrix", "QR Code", "PDF417", "Composite"});
            this.comboBox5.Name = "comboBox5";
            this.comboBox5.Size = new System.Drawing.Size(120, 21);
            this.comboBox5.Tag = "5";
            this.comboBox5.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // Digits5
            // 
            this.Digits5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Digits5.AutoSize = true;
            this.Digits5.Name = "Digits5";
            this.Digits5.Text = "Digits";
            // 
            // numericUpDown1_5
            // 
            this.numericUpDown1_5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericUpDown1_5.Maximum = new decimal(new int[] {99, 0, 0, 0});
            this.numericUpDown1_5.Name = "numericUpDown1_5";
            this.numericUpDown1_5.Size = new System.Drawing.Size(60, 22);
            this.numericUpDown1_5.Tag = "5";
            this.numericUpDown1_5.ValueChanged += new System.EventHandler(this.numericUpDown1_1_ValueChanged);
            // 
            // st_char5
            // 
            this.st_char5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.st_char5.AutoSize = true;
            this.st_char5.Name = "st_char5";
            this.st_char5.Text = "1st char";
            // 
            // numericUpDown2_5
            // 
            this.numericUpDown2_5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericUpDown2_5.Maximum = new decimal(new int[] {255, 0, 0, 0});
            this.numericUpDown2_5.Name = "numericUpDown2_5";
            this.numericUpDown2_5.Size = new System.Drawing.Size(60, 22);
            this.numericUpDown2_5.Tag = "5";
            this.numericUpDown2_5.ValueChanged += new System.EventHandler(this.numericUpDown2_1_ValueChanged);
            // 
            // nd_char5
            // 
            this.nd_char5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.nd_char5.AutoSize = true;
            this.nd_char5.Name = "nd_char5";
            this.nd_char5.Text = "2nd char";
            // 
            // numericUpDown3_5
            // 
            this.numericUpDown3_5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericUpDown3_5.Maximum = new decimal(new int[] {255, 0, 0, 0});
            this.numericUpDown3_5.Name = "numericUpDown3_5";
            this.numericUpDown3_5.Size = new System.Drawing.Size(60, 22);
            this.numericUpDown3_5.Tag = "5";
            this.numericUpDown3_5.ValueChanged += new System.EventHandler(this.numericUpDown3_1_ValueChanged);
            // 
            // Symbol6
            // 
            this.Symbol6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Symbol6.AutoSize = true;
            this.Symbol6.Name = "Symbol6";
            this.Symbol6.Text = "6";
            // 
            // Symbology6
            // 
            this.Symbology6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Symbology6.AutoSize = true;
            this.Symbology6.Name = "Symbology6";
            this.Symbology6.Text = "Symbology";
            // 
            // comboBox6
            // 
            this.comboBox6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.comboBox6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox6.FormattingEnabled = true;
            this.comboBox6.Items.AddRange(new object[] {"all", "Code128", "Code39", "Code93", "Codabar", "GS1 DataBar", "ITF", "UPC/EAN/JAN", "Aztec", "DataMatrix", "QR Code", "PDF417", "Composite"});
            this.comboBox6.Name = "comboBox6";
            this.comboBox6.Size = new System.Drawing.Size(120, 21);
            this.comboBox6.Tag = "6";
            this.comboBox6.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // Digits6
            // 
            this.Digits6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Digits6.AutoSize = true;
            this.Digits6.Name = "Digits6";
            this.Digits6.Text = "Digits";
            // 
            // numericUpDown1_6
            // 
            this.numericUpDown1_6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericUpDown1_6.Maximum = new decimal(new int[] {99, 0, 0, 0});
            this.numericUpDown1_6.Name = "numericUpDown1_6";
            this.numericUpDown1_6.Size = new System.Drawing.Size(60, 22);
            this.numericUpDown1_6.Tag = "6";
            this.numericUpDown1_6.ValueChanged += new System.EventHandler(this.numericUpDown1_1_ValueChanged);
            // 
            // st_char6
            // 
            this.st_char6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.st_char6.AutoSize = true;
            this.st_char6.Name = "st_char6";
            this.st_char6.Text = "1st char";
            // 
            // numericUpDown2_6
            // 
            this.numericUpDown2_6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericUpDown2_6.Maximum = new decimal(new int[] {255, 0, 0, 0});
            this.numericUpDown2_6.Name = "numericUpDown2_6";
            this.numericUpDown2_6.Size = new System.Drawing.Size(60, 22);
            this.numericUpDown2_6.Tag = "6";
            this.numericUpDown2_6.ValueChanged += new System.EventHandler(this.numericUpDown2_1_ValueChanged);
            // 
            // nd_char6
            // 
            this.nd_char6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.nd_char6.AutoSize = true;
            this.nd_char6.Name = "nd_char6";
            this.nd_char6.Text = "2nd char";
            // 
            // numericUpDown3_6
            // 
            this.numericUpDown3_6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericUpDown3_6.Maximum = new decimal(new int[] {255, 0, 0, 0});
            this.numericUpDown3_6.Name = "numericUpDown3_6";
            this.numericUpDown3_6.Size = new System.Drawing.Size(60, 22);
            this.numericUpDown3_6.Tag = "6";
            this.numericUpDown3_6.ValueChanged += new System.EventHandler(this.numericUpDown3_1_ValueChanged);
            // 
            // Symbol7
            // 
            this.Symbol7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Symbol7.AutoSize = true;
            this.Symbol7.Name = "Symbol7";
            this.Symbol7.Text = "7";
            // 
            // Symbology7
            // 
            this.Symbology7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Symbology7.AutoSize = true;
            this.Symbology7.Name = "Symbology7";
            this.Symbology7.Text = "Symbology";
            // 
            // comboBox7
            // 
            this.comboBox7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.comboBox7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox7.FormattingEnabled = true;
            this.comboBox7.Items.AddRange(new object[] {"all", "Code128", "Code39", "Code93", "Codabar", "GS1 DataBar", "ITF", "UPC/EAN/JAN", "Aztec", "DataMatrix", "QR Code", "PDF417", "Composite"});
            this.comboBox7.Name = "comboBox7";
            this.comboBox7.Size = new System.Drawing.Size(120, 21);
            this.comboBox7.Tag = "7";
            this.comboBox7.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // Digits7
            // 
            this.Digits7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Digits7.AutoSize = true;
            this.Digits7.Name = "Digits7";
            this.Digits7.Text = "Digits";
            // 
            // numericUpDown1_7
            // 
            this.numericUpDown1_7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericUpDown1_7.Maximum = new decimal(new int[] {99, 0, 0, 0});
            this.numericUpDown1_7.Name = "numericUpDown1_7";
            this.numericUpDown1_7.Size = new System.Drawing.Size(60, 22);
            this.numericUpDown1_7.Tag = "7";
            this.numericUpDown1_7.ValueChanged += new System.EventHandler(this.numericUpDown1_1_ValueChanged);
            // 
            // st_char7
            // 
            this.st_char7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.st_char7.AutoSize = true;
            this.st_char7.Name = "st_char7";
            this.st_char7.Text = "1st char";
            // 
            // numericUpDown2_7
            // 
            this.numericUpDown2_7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericUpDown2_7.Maximum = new decimal(new int[] {255, 0, 0, 0});
            this.numericUpDown2_7.Name = "numericUpDown2_7";
            this.numericUpDown2_7.Size = new System.Drawing.Size(60, 22);
            this.numericUpDown2_7.Tag = "7";
            this.numericUpDown2_7.ValueChanged += new System.EventHandler(this.numericUpDown2_1_ValueChanged);
            // 
            // nd_char7
            // 
            this.nd_char7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.nd_char7.AutoSize = true;
            this.nd_char7.Name = "nd_char7";
            this.nd_char7.Text = "2nd char";
            // 
            // numericUpDown3_7
            // 
            this.numericUpDown3_7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericUpDown3_7.Maximum = new decimal(new int[] {255, 0, 0, 0});
            this.numericUpDown3_7.Name = "numericUpDown3_7";
            this.numericUpDown3_7.Size = new System.Drawing.Size(60, 22);
            this.numericUpDown3_7.Tag = "7";
            this.numericUpDown3_7.ValueChanged += new System.EventHandler(this.numericUpDown3_1_ValueChanged);
            // 
            // Symbol8
            // 
            this.Symbol8.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Symbol8.AutoSize = true;
            this.Symbol8.Name = "Symbol8";
            this.Symbol8.Text = "8";
            // 
            // Symbology8
            // 
            this.Symbology8.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Symbology8.AutoSize = true;
            this.Symbology8.Name = "Symbology8";
            this.Symbology8.Text = "Symbology";
            // 
            // comboBox8
            // 
            this.comboBox8.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.comboBox8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox8.FormattingEnabled = true;
            this.comboBox8.Items.AddRange(new object[] {"all", "Code128", "Code39", "Code93", "Codabar", "GS1 DataBar", "ITF", "UPC/EAN/JAN", "Aztec", "DataMatrix", "QR Code", "PDF417", "Composite"});
            this.comboBox8.Name = "comboBox8";
            this.comboBox8.Size = new System.Drawing.Size(120, 21);
            this.comboBox8.Tag = "8";
            this.comboBox8.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // Digits8
            // 
            this.Digits8.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Digits8.AutoSize = true;
            this.Digits8.Name = "Digits8";
            this.Digits8.Text = "Digits";
            // 
            // numericUpDown1_8
            // 
            this.numericUpDown1_8.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericUpDown1_8.Maximum = new decimal(new int[] {99, 0, 0, 0});
            this.numericUpDown1_8.Name = "numericUpDown1_8";
            this.numericUpDown1_8.Size = new System.Drawing.Size(60, 22);
            this.numericUpDown1_8.Tag = "8";
            this.numericUpDown1_8.ValueChanged += new System.EventHandler(this.numericUpDown1_1_ValueChanged);
            // 
            // st_char8
            // 
            this.st_char8.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.st_char8.AutoSize = true;
            this.st_char8.Name = "st_char8";
            this.st_char8.Text = "1st char";
            // 
            // numericUpDown2_8
            // 
            this.numericUpDown2_8.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericUpDown2_8.Maximum = new decimal(new int[] {255, 0, 0, 0});
            this.numericUpDown2_8.Name = "numericUpDown2_8";
            this.numericUpDown2_8.Size = new System.Drawing.Size(60, 22);
            this.numericUpDown2_8.Tag = "8";
            this.numericUpDown2_8.ValueChanged += new System.EventHandler(this.numericUpDown2_1_ValueChanged);
            // 
            // nd_char8
            // 
            this.nd_char8.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.nd_char8.AutoSize = true;
            this.nd_char8.Name = "nd_char8";
            this.nd_char8.Text = "2nd char";
            // 
            // numericUpDown3_8
            // 
            this.numericUpDown3_8.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericUpDown3_8.Maximum = new decimal(new int[] {255, 0, 0, 0});
            this.numericUpDown3_8.Name = "numericUpDown3_8";
            this.numericUpDown3_8.Size = new System.Drawing.Size(60, 22);
            this.numericUpDown3_8.Tag = "8";
            this.numericUpDown3_8.ValueChanged += new System.EventHandler(this.numericUpDown3_1_ValueChanged);
            // 
            // Symbol9
            // 
            this.Symbol9.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Symbol9.AutoSize = true;
            this.Symbol9.Name = "Symbol9";
            this.Symbol9.Text = "9";
            // 
            // Symbology9
            // 
            this.Symbology9.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Symbology9.AutoSize = true;
            this.Symbology9.Name = "Symbology9";
            this.Symbology9.Text = "Symbology";
            // 
            // comboBox9
            // 
            this.comboBox9.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.comboBox9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox9.FormattingEnabled = true;
            this.comboBox9.Items.AddRange(new object[] {"all", "Code128", "Code39", "Code93", "Codabar", "GS1 DataBar", "ITF", "UPC/EAN/JAN", "Aztec", "DataMatrix", "QR Code", "PDF417", "Composite"});
            this.comboBox9.Name = "comboBox9";
            this.comboBox9.Size = new System.Drawing.Size(120, 21);
            this.comboBox9.Tag = "9";
            this.comboBox9.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // Digits9
            // 
            this.Digits9.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Digits9.AutoSize = true;
            this.Digits9.Name = "Digits9";
            this.Digits9.Text = "Digits";
            // 
            // numericUpDown1_9
            // 
            this.numericUpDown1_9.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericUpDown1_9.Maximum = new decimal(new int[] {99, 0, 0, 0});
            this.numericUpDown1_9.Name = "numericUpDown1_9";
            this.numericUpDown1_9.Size = new System.Drawing.Size(60, 22);
            this.numericUpDown1_9.Tag = "9";
            this.numericUpDown1_9.ValueChanged += new System.EventHandler(this.numericUpDown1_1_ValueChanged);
            // 
            // st_char9
            // 
            this.st_char9.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.st_char9.AutoSize = true;
            this.st_char9.Name = "st_char9";
            this.st_char9.Text = "1st char";
            // 
            // numericUpDown2_9
            // 
            this.numericUpDown2_9.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericUpDown2_9.Maximum = new decimal(new int[] {255, 0, 0, 0});
            this.numericUpDown2_9.Name = "numericUpDown2_9";
            this.numericUpDown2_9.Size = new System.Drawing.Size(60, 22);
            this.numericUpDown2_9.Tag = "9";
            this.numericUpDown2_9.ValueChanged += new System.EventHandler(this.numericUpDown2_1_ValueChanged);
            // 
            // nd_char9
            // 
            this.nd_char9.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.nd_char9.AutoSize = true;
            this.nd_char9.Name = "nd_char9";
            this.nd_char9.Text = "2nd char";
            // 
            // numericUpDown3_9
            // 
            this.numericUpDown3_9.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericUpDown3_9.Maximum = new decimal(new int[] {255, 0, 0, 0});
            this.numericUpDown3_9.Name = "numericUpDown3_9";
            this.numericUpDown3_9.Size = new System.Drawing.Size(60, 22);
            this.numericUpDown3_9.Tag = "9";
            this.numericUpDown3_9.ValueChanged += new System.EventHandler(this.numericUpDown3_1_ValueChanged);
            // 
            // Symbol10
            // 
            this.Symbol10.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Symbol10.AutoSize = true;
            this.Symbol10.Name = "Symbol10";
            this.Symbol10.Text = "10";
            // 
            // Symbology10
            // 
            this.Symbology10.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Symbology10.AutoSize = true;
            this.Symbology10.Name = "Symbology10";
            this.Symbology10.Text = "Symbology";
            // 
            // comboBox10
            // 
            this.comboBox10.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.comboBox10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox10.FormattingEnabled = true;
            this.comboBox10.Items.AddRange(new object[] {"all", "Code128", "Code39", "Code93", "Codabar", "GS1 DataBar", "ITF", "UPC/EAN/JAN", "Aztec", "DataMatrix", "QR Code", "PDF417", "Composite"});
            this.comboBox10.Name = "comboBox10";
            this.comboBox10.Size = new System.Drawing.Size(120, 21);
            this.comboBox10.Tag = "10";
            this.comboBox10.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // Digits10
            // 
            this.Digits10.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Digits10.AutoSize = true;
            this.Digits10.Name = "Digits10";
            this.Digits10.Text = "Digits";
            // 
            // numericUpDown1_10
            // 
            this.numericUpDown1_10.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericUpDown1_10.Maximum = new decimal(new int[] {99, 0, 0, 0});
            this.numericUpDown1_10.Name = "numericUpDown1_10";
            this.numericUpDown1_10.Size = new System.Drawing.Size(60, 22);
            this.numericUpDown1_10.Tag = "10";
            this.numericUpDown1_10.ValueChanged += new System.EventHandler(this.numericUpDown1_1_ValueChanged);
            // 
            // st_char10
            // 
            this.st_char10.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.st_char10.AutoSize = true;
            this.st_char10.Name = "st_char10";
            this.st_char10.Text = "1st char";
            // 
            // numericUpDown2_10
            // 
            this.numericUpDown2_10.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericUpDown2_10.Maximum = new decimal(new int[] {255, 0, 0, 0});
            this.numericUpDown2_10.Name = "numericUpDown2_10";
            this.numericUpDown2_10.Size = new System.Drawing.Size(60, 22);
            this.numericUpDown2_10.Tag = "10";
            this.numericUpDown2_10.ValueChanged += new System.EventHandler(this.numericUpDown2_1_ValueChanged);
            // 
            // nd_char10
            // 
            this.nd_char10.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.nd_char10.AutoSize = true;
            this.nd_char10.Name = "nd_char10";
            this.nd_char10.Text = "2nd char";
            // 
            // numericUpDown3_10
            // 
            this.numericUpDown3_10.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericUpDown3_10.Maximum = new decimal(new int[] {255, 0, 0, 0});
            this.numericUpDown3_10.Name = "numericUpDown3_10";
            this.numericUpDown3_10.Size = new System.Drawing.Size(60, 22);
            this.numericUpDown3_10.Tag = "10";
            this.numericUpDown3_10.ValueChanged += new System.EventHandler(this.numericUpDown3_1_ValueChanged);
            // 
            // Symbol11
            // 
            this.Symbol11.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Symbol11.AutoSize = true;
            this.Symbol11.Name = "Symbol11";
            this.Symbol11.Text = "11";
            // 
            // Symbology11
            // 
            this.Symbology11.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Symbology11.AutoSize = true;
            this.Symbology11.Name = "Symbology11";
            this.Symbology11.Text = "Symbology";
            // 
            // comboBox11
            // 
            this.comboBox11.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.comboBox11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox11.FormattingEnabled = true;
            this.comboBox11.Items.AddRange(new object[] {"all", "Code128", "Code39", "Code93", "Codabar", "GS1 DataBar", "ITF", "UPC/EAN/JAN", "Aztec", "DataMatrix", "QR Code", "PDF417", "Composite"});
            this.comboBox11.Name = "comboBox11";
            this.comboBox11.Size = new System.Drawing.Size(120, 21);
            this.comboBox11.Tag = "11";
            this.comboBox11.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // Digits11
            // 
            this.Digits11.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Digits11.AutoSize = true;
            this.Digits11.Name = "Digits11";
            this.Digits11.Text = "Digits";
            // 
            // numericUpDown1_11
            // 
            this.numericUpDown1_11.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericUpDown1_11.Maximum = new decimal(new int[] {99, 0, 0, 0});
            this.numericUpDown1_11.Name = "numericUpDown1_11";
            this.numericUpDown1_11.Size = new System.Drawing.Size(60, 22);
            this.numericUpDown1_11.Tag = "11";
            this.numericUpDown1_11.ValueChanged += new System.EventHandler(this.numericUpDown1_1_ValueChanged);
            // 
            // st_char11
            // 
            this.st_char11.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.st_char11.AutoSize = true;
            this.st_char11.Name = "st_char11";
            this.st_char11.Text = "1st char";
            // 
            // numericUpDown2_11
            // 
            this.numericUpDown2_11.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericUpDown2_11.Maximum = new decimal(new int[] {255, 0, 0, 0});
            this.numericUpDown2_11.Name = "numericUpDown2_11";
            this.numericUpDown2_11.Size = new System.Drawing.Size(60, 22);
            this.numericUpDown2_11.Tag = "11";
            this.numericUpDown2_11.ValueChanged += new System.EventHandler(this.numericUpDown2_1_ValueChanged);
            // 
            // nd_char11
            // 
            this.nd_char11.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.nd_char11.AutoSize = true;
            this.nd_char11.Name = "nd_char11";
            this.nd_char11.Text = "2nd char";
            // 
            // numericUpDown3_11
            // 
            this.numericUpDown3_11.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericUpDown3_11.Maximum = new decimal(new int[] {255, 0, 0, 0});
            this.numericUpDown3_11.Name = "numericUpDown3_11";
            this.numericUpDown3_11.Size = new System.Drawing.Size(60, 22);
            this.numericUpDown3_11.Tag = "11";
            this.numericUpDown3_11.ValueChanged += new System.EventHandler(this.numericUpDown3_1_ValueChanged);
            // 
            // Symbol12
            // 
            this.Symbol12.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Symbol12.AutoSize = true;
            this.Symbol12.Name = "Symbol12";
            this.Symbol12.Text = "12";
            // 
            // Symbology12
            // 
            this.Symbology12.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Symbology12.AutoSize = true;
            this.Symbology12.Name = "Symbology12";
            this.Symbology12.Text = "Symbology";
            // 
            // comboBox12
            // 
            this.comboBox12.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.comboBox12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox12.FormattingEnabled = true;
            this.comboBox12.Items.AddRange(new object[] {"all", "Code128", "Code39", "Code93", "Codabar", "GS1 DataBar", "ITF", "UPC/EAN/JAN", "Aztec", "DataMatrix", "QR Code", "PDF417", "Composite"});
            this.comboBox12.Name = "comboBox12";
            this.comboBox12.Size = new System.Drawing.Size(120, 21);
            this.comboBox12.Tag = "12";
            this.comboBox12.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // Digits12
            // 
            this.Digits12.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Digits12.AutoSize = true;
            this.Digits12.Name = "Digits12";
            this.Digits12.Text = "Digits";
            // 
            // numericUpDown1_12
            // 
            this.numericUpDown1_12.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericUpDown1_12.Maximum = new decimal(new int[] {99, 0, 0, 0});
            this.numericUpDown1_12.Name = "numericUpDown1_12";
            this.numericUpDown1_12.Size = new System.Drawing.Size(60, 22);
            this.numericUpDown1_12.Tag = "12";
            this.numericUpDown1_12.ValueChanged += new System.EventHandler(this.numericUpDown1_1_ValueChanged);
            // 
            // st_char12
            // 
            this.st_char12.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.st_char12.AutoSize = true;
            this.st_char12.Name = "st_char12";
            this.st_char12.Text = "1st char";
            // 
            // numericUpDown2_12
            // 
            this.numericUpDown2_12.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericUpDown2_12.Maximum = new decimal(new int[] {255, 0, 0, 0});
            this.numericUpDown2_12.Name = "numericUpDown2_12";
            this.numericUpDown2_12.Size = new System.Drawing.Size(60, 22);
            this.numericUpDown2_12.Tag = "12";
            this.numericUpDown2_12.ValueChanged += new System.EventHandler(this.numericUpDown2_1_ValueChanged);
            // 
            // nd_char12
            // 
            this.nd_char12.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.nd_char12.AutoSize = true;
            this.nd_char12.Name = "nd_char12";
            this.nd_char12.Text = "2nd char";
            // 
            // numericUpDown3_12
            // 
            this.numericUpDown3_12.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericUpDown3_12.Maximum = new decimal(new int[] {255, 0, 0, 0});
            this.numericUpDown3_12.Name = "numericUpDown3_12";
            this.numericUpDown3_12.Size = new System.Drawing.Size(60, 22);
            this.numericUpDown3_12.Tag = "12";
            this.numericUpDown3_12.ValueChanged += new System.EventHandler(this.numericUpDown3_1_ValueChanged);
            // 
            // Symbol13
            // 
            this.Symbol13.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Symbol13.AutoSize = true;
            this.Symbol13.Name = "Symbol13";
            this.Symbol13.Text = "13";
            // 
            // Symbology13
            // 
            this.Symbology13.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Symbology13.AutoSize = true;
            this.Symbology13.Name = "Symbology13";
            this.Symbology13.Text = "Symbology";
            // 
            // comboBox13
            // 
            this.comboBox13.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.comboBox13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox13.FormattingEnabled = true;
            this.comboBox13.Items.AddRange(new object[] {"all", "Code128", "Code39", "Code93", "Codabar", "GS1 DataBar", "ITF", "UPC/EAN/JAN", "Aztec", "DataMatrix", "QR Code", "PDF417", "Composite"});
            this.comboBox13.Name = "comboBox13";
            this.comboBox13.Size = new System.Drawing.Size(120, 21);
            this.comboBox13.Tag = "13";
            this.comboBox13.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // Digits13
            // 
            this.Digits13.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Digits13.AutoSize = true;
            this.Digits13.Name = "Digits13";
            this.Digits13.Text = "Digits";
            // 
            // numericUpDown1_13
            // 
            this.numericUpDown1_13.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericUpDown1_13.Maximum = new decimal(new int[] {99, 0, 0, 0});
            this.numericUpDown1_13.Name = "numericUpDown1_13";
            this.numericUpDown1_13.Size = new System.Drawing.Size(60, 22);
            this.numericUpDown1_13.Tag = "13";
            this.numericUpDown1_13.ValueChanged += new System.EventHandler(this.numericUpDown1_1_ValueChanged);
            // 
            // st_char13
            // 
            this.st_char13.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.st_char13.AutoSize = true;
            this.st_char13.Name = "st_char13";
            this.st_char13.Text = "1st char";
            // 
            // numericUpDown2_13
            // 
            this.numericUpDown2_13.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericUpDown2_13.Maximum = new decimal(new int[] {255, 0, 0, 0});
            this.numericUpDown2_13.Name = "numericUpDown2_13";
            this.numericUpDown2_13.Size = new System.Drawing.Size(60, 22);
            this.numericUpDown2_13.Tag = "13";
            this.numericUpDown2_13.ValueChanged += new System.EventHandler(this.numericUpDown2_1_ValueChanged);
            // 
            // nd_char13
            // 
            this.nd_char13.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.nd_char13.AutoSize = true;
            this.nd_char13.Name = "nd_char13";
            this.nd_char13.Text = "2nd char";
            // 
            // numericUpDown3_13
            // 
            this.numericUpDown3_13.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericUpDown3_13.Maximum = new decimal(new int[] {255, 0, 0, 0});
            this.numericUpDown3_13.Name = "numericUpDown3_13";
            this.numericUpDown3_13.Size = new System.Drawing.Size(60, 22);
            this.numericUpDown3_13.Tag = "13";
            this.numericUpDown3_13.ValueChanged += new System.EventHandler(this.numericUpDown3_1_ValueChanged);
            // 
            // Symbol14
            // 
            this.Symbol14.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Symbol14.AutoSize = true;
            this.Symbol14.Name = "Symbol14";
            this.Symbol14.Text = "14";
            // 
            // Symbology14
            // 
            this.Symbology14.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Symbology14.AutoSize = true;
            this.Symbology14.Name = "Symbology14";
            this.Symbology14.Text = "Symbology";
            // 
            // comboBox14
            // 
            this.comboBox14.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.comboBox14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox14.FormattingEnabled = true;
            this.comboBox14.Items.AddRange(new object[] {"all", "Code128", "Code39", "Code93", "Codabar", "GS1 DataBar", "ITF", "UPC/EAN/JAN", "Aztec", "DataMatrix", "QR Code", "PDF417", "Composite"});
            this.comboBox14.Name = "comboBox14";
            this.comboBox14.Size = new System.Drawing.Size(120, 21);
            this.comboBox14.Tag = "14";
            this.comboBox14.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // Digits14
            // 
            this.Digits14.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Digits14.AutoSize = true;
            this.Digits14.Name = "Digits14";
            this.Digits14.Text = "Digits";
            // 
            // numericUpDown1_14
            // 
            this.numericUpDown1_14.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericUpDown1_14.Maximum = new decimal(new int[] {99, 0, 0, 0});
            this.numericUpDown1_14.Name = "numericUpDown1_14";
            this.numericUpDown1_14.Size = new System.Drawing.Size(60, 22);
            this.numericUpDown1_14.Tag = "14";
            this.numericUpDown1_14.ValueChanged += new System.EventHandler(this.numericUpDown1_1_ValueChanged);
            // 
            // st_char14
            // 
            this.st_char14.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.st_char14.AutoSize = true;
            this.st_char14.Name = "st_char14";
            this.st_char14.Text = "1st char";
            // 
            // numericUpDown2_14
            // 
            this.numericUpDown2_14.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericUpDown2_14.Maximum = new decimal(new int[] {255, 0, 0, 0});
            this.numericUpDown2_14.Name = "numericUpDown2_14";
            this.numericUpDown2_14.Size = new System.Drawing.Size(60, 22);
            this.numericUpDown2_14.Tag = "14";
            this.numericUpDown2_14.ValueChanged += new System.EventHandler(this.numericUpDown2_1_ValueChanged);
            // 
            // nd_char14
            // 
            this.nd_char14.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.nd_char14.AutoSize = true;
            this.nd_char14.Name = "nd_char14";
            this.nd_char14.Text = "2nd char";
            // 
            // numericUpDown3_14
            // 
            this.numericUpDown3_14.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericUpDown3_14.Maximum = new decimal(new int[] {255, 0, 0, 0});
            this.numericUpDown3_14.Name = "numericUpDown3_14";
            this.numericUpDown3_14.Size = new System.Drawing.Size(60, 22);
            this.numericUpDown3_14.Tag = "14";
            this.numericUpDown3_14.ValueChanged += new System.EventHandler(this.numericUpDown3_1_ValueChanged);
            // 
            // Symbol15
            // 
            this.Symbol15.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Symbol15.AutoSize = true;
            this.Symbol15.Name = "Symbol15";
            this.Symbol15.Text = "15";
            // 
            // Symbology15
            // 
            this.Symbology15.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Symbology15.AutoSize = true;
            this.Symbology15.Name = "Symbology15";
            this.Symbology15.Text = "Symbology";
            // 
            // comboBox15
            // 
            this.comboBox15.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.comboBox15.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox15.FormattingEnabled = true;
            this.comboBox15.Items.AddRange(new object[] {"all", "Code128", "Code39", "Code93", "Codabar", "GS1 DataBar", "ITF", "UPC/EAN/JAN", "Aztec", "DataMatrix", "QR Code", "PDF417", "Composite"});
            this.comboBox15.Name = "comboBox15";
            this.comboBox15.Size = new System.Drawing.Size(120, 21);
            this.comboBox15.Tag = "15";
            this.comboBox15.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // Digits15
            // 
            this.Digits15.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Digits15.AutoSize = true;
            this.Digits15.Name = "Digits15";
            this.Digits15.Text = "Digits";
            // 
            // numericUpDown1_15
            // 
            this.numericUpDown1_15.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericUpDown1_15.Maximum = new decimal(new int[] {99, 0, 0, 0});
            this.numericUpDown1_15.Name = "numericUpDown1_15";
            this.numericUpDown1_15.Size = new System.Drawing.Size(60, 22);
            this.numericUpDown1_15.Tag = "15";
            this.numericUpDown1_15.ValueChanged += new System.EventHandler(this.numericUpDown1_1_ValueChanged);
            // 
            // st_char15
            // 
            this.st_char15.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.st_char15.AutoSize = true;
            this.st_char15.Name = "st_char15";
            this.st_char15.Text = "1st char";
            // 
            // numericUpDown2_15
            // 
            this.numericUpDown2_15.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericUpDown2_15.Maximum = new decimal(new int[] {255, 0, 0, 0});
            this.numericUpDown2_15.Name = "numericUpDown2_15";
            this.numericUpDown2_15.Size = new System.Drawing.Size(60, 22);
            this.numericUpDown2_15.Tag = "15";
            this.numericUpDown2_15.ValueChanged += new System.EventHandler(this.numericUpDown2_1_ValueChanged);
            // 
            // nd_char15
            // 
            this.nd_char15.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.nd_char15.AutoSize = true;
            this.nd_char15.Name = "nd_char15";
            this.nd_char15.Text = "2nd char";
            // 
            // numericUpDown3_15
            // 
            this.numericUpDown3_15.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericUpDown3_15.Maximum = new decimal(new int[] {255, 0, 0, 0});
            this.numericUpDown3_15.Name = "numericUpDown3_15";
            this.numericUpDown3_15.Size = new System.Drawing.Size(60, 22);
            this.numericUpDown3_15.Tag = "15";
            this.numericUpDown3_15.ValueChanged += new System.EventHandler(this.numericUpDown3_1_ValueChanged);
            // 
            // Symbol16
            // 
            this.Symbol16.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Symbol16.AutoSize = true;
            this.Symbol16.Name = "Symbol16";
            this.Symbol16.Text = "16";
            // 
            // Symbology16
            // 
            this.Symbology16.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Symbology16.AutoSize = true;
            this.Symbology16.Name = "Symbology16";
            this.Symbology16.Text = "Symbology";
            // 
            // comboBox16
            // 
            this.comboBox16.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.comboBox16.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox16.FormattingEnabled = true;
            this.comboBox16.Items.AddRange(new object[] {"all", "Code128", "Code39", "Code93", "Codabar", "GS1 DataBar", "ITF", "UPC/EAN/JAN", "Aztec", "DataMatrix", "QR Code", "PDF417", "Composite"});
            this.comboBox16.Name = "comboBox16";
            this.comboBox16.Size = new System.Drawing.Size(120, 21);
            this.comboBox16.Tag = "16";
            this.comboBox16.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // Digits16
            // 
            this.Digits16.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Digits16.AutoSize = true;
            this.Digits16.Name = "Digits16";
            this.Digits16.Text = "Digits";
            // 
            // numericUpDown1_16
            // 
            this.numericUpDown1_16.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericUpDown1_16.Maximum = new decimal(new int[] {99, 0, 0, 0});
            this.numericUpDown1_16.Name = "numericUpDown1_16";
            this.numericUpDown1_16.Size = new System.Drawing.Size(60, 22);
            this.numericUpDown1_16.Tag = "16";
            this.numericUpDown1_16.ValueChanged += new System.EventHandler(this.numericUpDown1_1_ValueChanged);
            // 
            // st_char16
            // 
            this.st_char16.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.st_char16.AutoSize = true;
            this.st_char16.Name = "st_char16";
            this.st_char16.Text = "1st char";
            // 
            // numericUpDown2_16
            // 
            this.numericUpDown2_16.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericUpDown2_16.Maximum = new decimal(new int[] {255, 0, 0, 0});
            this.numericUpDown2_16.Name = "numericUpDown2_16";
            this.numericUpDown2_16.Size = new System.Drawing.Size(60, 22);
            this.numericUpDown2_16.Tag = "16";
            this.numericUpDown2_16.ValueChanged += new System.EventHandler(this.numericUpDown2_1_ValueChanged);
            // 
            // nd_char16
            // 
            this.nd_char16.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.nd_char16.AutoSize = true;
            this.nd_char16.Name = "nd_char16";
            this.nd_char16.Text = "2nd char";
            // 
            // numericUpDown3_16
            // 
            this.numericUpDown3_16.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericUpDown3_16.Maximum = new decimal(new int[] {255, 0, 0, 0});
            this.numericUpDown3_16.Name = "numericUpDown3_16";
            this.numericUpDown3_16.Size = new System.Drawing.Size(60, 22);
            this.numericUpDown3_16.Tag = "16";
            this.numericUpDown3_16.ValueChanged += new System.EventHandler(this.numericUpDown3_1_ValueChanged);
            // 
            // Symbol17
            // 
            this.Symbol17.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Symbol17.AutoSize = true;
            this.Symbol17.Name = "Symbol17";
            this.Symbol17.Text = "17";
            // 
            // Symbology17
            // 
            this.Symbology17.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Symbology17.AutoSize = true;
            this.Symbology17.Name = "Symbology17";
            this.Symbology17.Text = "Symbology";
            // 
            // comboBox17
            // 
            this.comboBox17.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.comboBox17.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox17.FormattingEnabled = true;
            this.comboBox17.Items.AddRange(new object[] {"all", "Code128", "Code39", "Code93", "Codabar", "GS1 DataBar", "ITF", "UPC/EAN/JAN", "Aztec", "DataMatrix", "QR Code", "PDF417", "Composite"});
            this.comboBox17.Name = "comboBox17";
            this.comboBox17.Size = new System.Drawing.Size(120, 21);
            this.comboBox17.Tag = "17";
            this.comboBox17.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // Digits17
            // 
            this.Digits17.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Digits17.AutoSize = true;
            this.Digits17.Name = "Digits17";
            this.Digits17.Text = "Digits";
            // 
            // numericUpDown1_17
            // 
            this.numericUpDown1_17.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericUpDown1_17.Maximum = new decimal(new int[] {99, 0, 0, 0});
            this.numericUpDown1_17.Name = "numericUpDown1_17";
            this.numericUpDown1_17.Size = new System.Drawing.Size(60, 22);
            this.numericUpDown1_17.Tag = "17";
            this.numericUpDown1_17.ValueChanged += new System.EventHandler(this.numericUpDown1_1_ValueChanged);
            // 
            // st_char17
            // 
            this.st_char17.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.st_char17.AutoSize = true;
            this.st_char17.Name = "st_char17";
            this.st_char17.Text = "1st char";
            // 
            // numericUpDown2_17
            // 
            this.numericUpDown2_17.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericUpDown2_17.Maximum = new decimal(new int[] {255, 0, 0, 0});
            this.numericUpDown2_17.Name = "numericUpDown2_17";
            this.numericUpDown2_17.Size = new System.Drawing.Size(60, 22);
            this.numericUpDown2_17.Tag = "17";
            this.numericUpDown2_17.ValueChanged += new System.EventHandler(this.numericUpDown2_1_ValueChanged);
            // 
            // nd_char17
            // 
            this.nd_char17.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.nd_char17.AutoSize = true;
            this.nd_char17.Name = "nd_char17";
            this.nd_char17.Text = "2nd char";
            // 
            // numericUpDown3_17
            // 
            this.numericUpDown3_17.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericUpDown3_17.Maximum = new decimal(new int[] {255, 0, 0, 0});
            this.numericUpDown3_17.Name = "numericUpDown3_17";
            this.numericUpDown3_17.Size = new System.Drawing.Size(60, 22);
            this.numericUpDown3_17.Tag = "17";
            this.numericUpDown3_17.ValueChanged += new System.EventHandler(this.numericUpDown3_1_ValueChanged);
            // 
            // Symbol18
            // 
            this.Symbol18.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Symbol18.AutoSize = true;
            this.Symbol18.Name = "Symbol18";
            this.Symbol18.Text = "18";
            // 
            // Symbology18
            // 
            this.Symbology18.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Symbology18.AutoSize = true;
            this.Symbology18.Name = "Symbology18";
            this.Symbology18.Text = "Symbology";
            // 
            // comboBox18
            // 
            this.comboBox18.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.comboBox18.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox18.FormattingEnabled = true;
            this.comboBox18.Items.AddRange(new object[] {"all", "Code128", "Code39", "Code93", "Codabar", "GS1 DataBar", "ITF", "UPC/EAN/JAN", "Aztec", "DataMatrix", "QR Code", "PDF417", "Composite"});
            this.comboBox18.Name = "comboBox18";
            this.comboBox18.Size = new System.Drawing.Size(120, 21);
            this.comboBox18.Tag = "18";
            this.comboBox18.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // Digits18
            // 
            this.Digits18.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Digits18.AutoSize = true;
            this.Digits18.Name = "Digits18";
            this.Digits18.Text = "Digits";
            // 
            // numericUpDown1_18
            // 
            this.numericUpDown1_18.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericUpDown1_18.Maximum = new decimal(new int[] {99, 0, 0, 0});
            this.numericUpDown1_18.Name = "numericUpDown1_18";
            this.numericUpDown1_18.Size = new System.Drawing.Size(60, 22);
            this.numericUpDown1_18.Tag = "18";
            this.numericUpDown1_18.ValueChanged += new System.EventHandler(this.numericUpDown1_1_ValueChanged);
            // 
            // st_char18
            // 
            this.st_char18.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.st_char18.AutoSize = true;
            this.st_char18.Name = "st_char18";
            this.st_char18.Text = "1st char";
            // 
            // numericUpDown2_18
            // 
            this.numericUpDown2_18.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericUpDown2_18.Maximum = new decimal(new int[] {255, 0, 0, 0});
            this.numericUpDown2_18.Name = "numericUpDown2_18";
            this.numericUpDown2_18.Size = new System.Drawing.Size(60, 22);
            this.numericUpDown2_18.Tag = "18";
            this.numericUpDown2_18.ValueChanged += new System.EventHandler(this.numericUpDown2_1_ValueChanged);
            // 
            // nd_char18
            // 
            this.nd_char18.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.nd_char18.AutoSize = true;
            this.nd_char18.Name = "nd_char18";
            this.nd_char18.Text = "2nd char";
            // 
            // numericUpDown3_18
            // 
            this.numericUpDown3_18.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericUpDown3_18.Maximum = new decimal(new int[] {255, 0, 0, 0});
            this.numericUpDown3_18.Name = "numericUpDown3_18";
            this.numericUpDown3_18.Size = new System.Drawing.Size(60, 22);
            this.numericUpDown3_18.Tag = "18";
            this.numericUpDown3_18.ValueChanged += new System.EventHandler(this.numericUpDown3_1_ValueChanged);
            // 
            // Symbol19
            // 
            this.Symbol19.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Symbol19.AutoSize = true;
            this.Symbol19.Name = "Symbol19";
            this.Symbol19.Text = "19";
            // 
            // Symbology19
            // 
            this.Symbology19.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Symbology19.AutoSize = true;
            this.Symbology19.Name = "Symbology19";
            this.Symbology19.Text = "Symbology";
            // 
            // comboBox19
            // 
            this.comboBox19.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.comboBox19.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox19.FormattingEnabled = true;
            this.comboBox19.Items.AddRange(new object[] {"all", "Code128", "Code39", "Code93", "Codabar", "GS1 DataBar", "ITF", "UPC/EAN/JAN", "Aztec", "DataMatrix", "QR Code", "PDF417", "Composite"});
            this.comboBox19.Name = "comboBox19";
            this.comboBox19.Size = new System.Drawing.Size(120, 21);
            this.comboBox19.Tag = "19";
            this.comboBox19.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // Digits19
            // 
            this.Digits19.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Digits19.AutoSize = true;
            this.Digits19.Name = "Digits19";
            this.Digits19.Text = "Digits";
            // 
            // numericUpDown1_19
            // 
            this.numericUpDown1_19.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericUpDown1_19.Maximum = new decimal(new int[] {99, 0, 0, 0});
            this.numericUpDown1_19.Name = "numericUpDown1_19";
            this.numericUpDown1_19.Size = new System.Drawing.Size(60, 22);
            this.numericUpDown1_19.Tag = "19";
            this.numericUpDown1_19.ValueChanged += new System.EventHandler(this.numericUpDown1_1_ValueChanged);
            // 
            // st_char19
            // 
            this.st_char19.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.st_char19.AutoSize = true;
            this.st_char19.Name = "st_char19";
            this.st_char19.Text = "1st char";
            // 
            // numericUpDown2_19
            // 
            this.numericUpDown2_19.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericUpDown2_19.Maximum = new decimal(new int[] {255, 0, 0, 0});
            this.numericUpDown2_19.Name = "numericUpDown2_19";
            this.numericUpDown2_19.Size = new System.Drawing.Size(60, 22);
            this.numericUpDown2_19.Tag = "19";
            this.numericUpDown2_19.ValueChanged += new System.EventHandler(this.numericUpDown2_1_ValueChanged);
            // 
            // nd_char19
            // 
            this.nd_char19.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.nd_char19.AutoSize = true;
            this.nd_char19.Name = "nd_char19";
            this.nd_char19.Text = "2nd char";
            // 
            // numericUpDown3_19
            // 
            this.numericUpDown3_19.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericUpDown3_19.Maximum = new decimal(new int[] {255, 0, 0, 0});
            this.numericUpDown3_19.Name = "numericUpDown3_19";
            this.numericUpDown3_19.Size = new System.Drawing.Size(60, 22);
            this.numericUpDown3_19.Tag = "19";
            this.numericUpDown3_19.ValueChanged += new System.EventHandler(this.numericUpDown3_1_ValueChanged);
            // 
            // Symbol20
            // 
            this.Symbol20.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Symbol20.AutoSize = true;
            this.Symbol20.Name = "Symbol20";
            this.Symbol20.Text = "20";
            // 
            // Symbology20
            // 
            this.Symbology20.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Symbology20.AutoSize = true;
            this.Symbology20.Name = "Symbology20";
            this.Symbology20.Text = "Symbology";
            // 
            // comboBox20
            // 
            this.comboBox20.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.comboBox20.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox20.FormattingEnabled = true;
            this.comboBox20.Items.AddRange(new object[] {"all", "Code128", "Code39", "Code93", "Codabar", "GS1 DataBar", "ITF", "UPC/EAN/JAN", "Aztec", "DataMatrix", "QR Code", "PDF417", "Composite"});
            this.comboBox20.Name = "comboBox20";
            this.comboBox20.Size = new System.Drawing.Size(120, 21);
            this.comboBox20.Tag = "20";
            this.comboBox20.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // Digits20
            // 
            this.Digits20.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Digits20.AutoSize = true;
            this.Digits20.Name = "Digits20";
            this.Digits20.Text = "Digits";
            // 
            // numericUpDown1_20
            // 
            this.numericUpDown1_20.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericUpDown1_20.Maximum = new decimal(new int[] {99, 0, 0, 0});
            this.numericUpDown1_20.Name = "numericUpDown1_20";
            this.numericUpDown1_20.Size = new System.Drawing.Size(60, 22);
            this.numericUpDown1_20.Tag = "20";
            this.numericUpDown1_20.ValueChanged += new System.EventHandler(this.numericUpDown1_1_ValueChanged);
            // 
            // st_char20
            // 
            this.st_char20.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.st_char20.AutoSize = true;
            this.st_char20.Name = "st_char20";
            this.st_char20.Text = "1st char";
            // 
            // numericUpDown2_20
            // 
            this.numericUpDown2_20.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericUpDown2_20.Maximum = new decimal(new int[] {255, 0, 0, 0});
            this.numericUpDown2_20.Name = "numericUpDown2_20";
            this.numericUpDown2_20.Size = new System.Drawing.Size(60, 22);
            this.numericUpDown2_20.Tag = "20";
            this.numericUpDown2_20.ValueChanged += new System.EventHandler(this.numericUpDown2_1_ValueChanged);
            // 
            // nd_char20
            // 
            this.nd_char20.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.nd_char20.AutoSize = true;
            this.nd_char20.Name = "nd_char20";
            this.nd_char20.Text = "2nd char";
            // 
            // numericUpDown3_20
            // 
            this.numericUpDown3_20.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericUpDown3_20.Maximum = new decimal(new int[] {255, 0, 0, 0});
            this.numericUpDown3_20.Name = "numericUpDown3_20";
            this.numericUpDown3_20.Size = new System.Drawing.Size(60, 22);
            this.numericUpDown3_20.Tag = "20";
            this.numericUpDown3_20.ValueChanged += new System.EventHandler(this.numericUpDown3_1_ValueChanged);
            // 
            // tableLayoutPanel14
            // 
            this.tableLayoutPanel14.ColumnCount = 9;
            this.tableLayoutPanel14.Controls.Add(this.Symbol1, 0, 0);
            this.tableLayoutPanel14.Controls.Add(this.Symbology1, 1, 0);
            this.tableLayoutPanel14.Controls.Add(this.comboBox1, 2, 0);
            this.tableLayoutPanel14.Controls.Add(this.Digits1, 3, 0);
            this.tableLayoutPanel14.Controls.Add(this.numericUpDown1_1, 4, 0);
            this.tableLayoutPanel14.Controls.Add(this.st_char1, 5, 0);
            this.tableLayoutPanel14.Controls.Add(this.numericUpDown2_1, 6, 0);
            this.tableLayoutPanel14.Controls.Add(this.nd_char1, 7, 0);
            this.tableLayoutPanel14.Controls.Add(this.numericUpDown3_1, 8, 0);
            this.tableLayoutPanel14.Controls.Add(this.Symbol2, 0, 1);
            this.tableLayoutPanel14.Controls.Add(this.Symbology2, 1, 1);
            this.tableLayoutPanel14.Controls.Add(this.comboBox2, 2, 1);
            this.tableLayoutPanel14.Controls.Add(this.Digits2, 3, 1);
            this.tableLayoutPanel14.Controls.Add(this.numericUpDown1_2, 4, 1);
            this.tableLayoutPanel14.Controls.Add(this.st_char2, 5, 1);
            this.tableLayoutPanel14.Controls.Add(this.numericUpDown2_2, 6, 1);
            this.tableLayoutPanel14.Controls.Add(this.nd_char2, 7, 1);
            this.tableLayoutPanel14.Controls.Add(this.numericUpDown3_2, 8, 1);
            this.tableLayoutPanel14.Controls.Add(this.Symbol3, 0, 2);
            this.tableLayoutPanel14.Controls.Add(this.Symbology3, 1, 2);
            this.tableLayoutPanel14.Controls.Add(this.comboBox3, 2, 2);
            this.tableLayoutPanel14.Controls.Add(this.Digits3, 3, 2);
            this.tableLayoutPanel14.Controls.Add(this.numericUpDown1_3, 4, 2);
            this.tableLayoutPanel14.Controls.Add(this.st_char3, 5, 2);
            this.tableLayoutPanel14.Controls.Add(this.numericUpDown2_3, 6, 2);
            this.tableLayoutPanel14.Controls.Add(this.nd_char3, 7, 2);
            this.tableLayoutPanel14.Controls.Add(this.numericUpDown3_3, 8, 2);
            this.tableLayoutPanel14.Controls.Add(this.Symbol4, 0, 3);
            this.tableLayoutPanel14.Controls.Add(this.Symbology4, 1, 3);
            this.tableLayoutPanel14.Controls.Add(this.comboBox4, 2, 3);
            this.tableLayoutPanel14.Controls.Add(this.Digits4, 3, 3);
            this.tableLayoutPanel14.Controls.Add(this.numericUpDown1_4, 4, 3);
            this.tableLayoutPanel14.Controls.Add(this.st_char4, 5, 3);
            this.tableLayoutPanel14.Controls.Add(this.numericUpDown2_4, 6, 3);
            this.tableLayoutPanel14.Controls.Add(this.nd_char4, 7, 3);
            this.tableLayoutPanel14.Controls.Add(this.numericUpDown3_4, 8, 3);
            this.tableLayoutPanel14.Controls.Add(this.Symbol5, 0, 4);
            this.tableLayoutPanel14.Controls.Add(this.Symbology5, 1, 4);
            this.tableLayoutPanel14.Controls.Add(this.comboBox5, 2, 4);
            this.tableLayoutPanel14.Controls.Add(this.Digits5, 3, 4);
            this.tableLayoutPanel14.Controls.Add(this.numericUpDown1_5, 4, 4);
            this.tableLayoutPanel14.Controls.Add(this.st_char5, 5, 4);
            this.tableLayoutPanel14.Controls.Add(this.numericUpDown2_5, 6, 4);
            this.tableLayoutPanel14.Controls.Add(this.nd_char5, 7, 4);
            this.tableLayoutPanel14.Controls.Add(this.numericUpDown3_5, 8, 4);
            this.tableLayoutPanel14.Controls.Add(this.Symbol6, 0, 5);
            this.tableLayoutPanel14.Controls.Add(this.Symbology6, 1, 5);
            this.tableLayoutPanel14.Controls.Add(this.comboBox6, 2, 5);
            this.tableLayoutPanel14.Controls.Add(this.Digits6, 3, 5);
            this.tableLayoutPanel14.Controls.Add(this.numericUpDown1_6, 4, 5);
            this.tableLayoutPanel14.Controls.Add(this.st_char6, 5, 5);
            this.tableLayoutPanel14.Controls.Add(this.numericUpDown2_6, 6, 5);
            this.tableLayoutPanel14.Controls.Add(this.nd_char6, 7, 5);
            this.tableLayoutPanel14.Controls.Add(this.numericUpDown3_6, 8, 5);
            this.tableLayoutPanel14.Controls.Add(this.Symbol7, 0, 6);
            this.tableLayoutPanel14.Controls.Add(this.Symbology7, 1, 6);
            this.tableLayoutPanel14.Controls.Add(this.comboBox7, 2, 6);
            this.tableLayoutPanel14.Controls.Add(this.Digits7, 3, 6);
            this.tableLayoutPanel14.Controls.Add(this.numericUpDown1_7, 4, 6);
            this.tableLayoutPanel14.Controls.Add(this.st_char7, 5, 6);
            this.tableLayoutPanel14.Controls.Add(this.numericUpDown2_7, 6, 6);
            this.tableLayoutPanel14.Controls.Add(this.nd_char7, 7, 6);
            this.tableLayoutPanel14.Controls.Add(this.numericUpDown3_7, 8, 6);
            this.tableLayoutPanel14.Controls.Add(this.Symbol8, 0, 7);
            this.tableLayoutPanel14.Controls.Add(this.Symbology8, 1, 7);
            this.tableLayoutPanel14.Controls.Add(this.comboBox8, 2, 7);
            this.tableLayoutPanel14.Controls.Add(this.Digits8, 3, 7);
            this.tableLayoutPanel14.Controls.Add(this.numericUpDown1_8, 4, 7);
            this.tableLayoutPanel14.Controls.Add(this.st_char8, 5, 7);
            this.tableLayoutPanel14.Controls.Add(this.numericUpDown2_8, 6, 7);
            this.tableLayoutPanel14.Controls.Add(this.nd_char8, 7, 7);
            this.tableLayoutPanel14.Controls.Add(this.numericUpDown3_8, 8, 7);
            this.tableLayoutPanel14.Controls.Add(this.Symbol9, 0, 8);
            this.tableLayoutPanel14.Controls.Add(this.Symbology9, 1, 8);
            this.tableLayoutPanel14.Controls.Add(this.comboBox9, 2, 8);
            this.tableLayoutPanel14.Controls.Add(this.Digits9, 3, 8);
            this.tableLayoutPanel14.Controls.Add(this.numericUpDown1_9, 4, 8);
            this.tableLayoutPanel14.Controls.Add(this.st_char9, 5, 8);
            this.tableLayoutPanel14.Controls.Add(this.numericUpDown2_9, 6, 8);
            this.tableLayoutPanel14.Controls.Add(this.nd_char9, 7, 8);
            this.tableLayoutPanel14.Controls.Add(this.numericUpDown3_9, 8, 8);
            this.tableLayoutPanel14.Controls.Add(this.Symbol10, 0, 9);
            this.tableLayoutPanel14.Controls.Add(this.Symbology10, 1, 9);
            this.tableLayoutPanel14.Controls.Add(this.comboBox10, 2, 9);
            this.tableLayoutPanel14.Controls.Add(this.Digits10, 3, 9);
            this.tableLayoutPanel14.Controls.Add(this.numericUpDown1_10, 4, 9);
            this.tableLayoutPanel14.Controls.Add(this.st_char10, 5, 9);
            this.tableLayoutPanel14.Controls.Add(this.numericUpDown2_10, 6, 9);
            this.tableLayoutPanel14.Controls.Add(this.nd_char10, 7, 9);
            this.tableLayoutPanel14.Controls.Add(this.numericUpDown3_10, 8, 9);
            this.tableLayoutPanel14.Controls.Add(this.Symbol11, 0, 10);
            this.tableLayoutPanel14.Controls.Add(this.Symbology11, 1, 10);
            this.tableLayoutPanel14.Controls.Add(this.comboBox11, 2, 10);
            this.tableLayoutPanel14.Controls.Add(this.Digits11, 3, 10);
            this.tableLayoutPanel14.Controls.Add(this.numericUpDown1_11, 4, 10);
            this.tableLayoutPanel14.Controls.Add(this.st_char11, 5, 10);
            this.tableLayoutPanel14.Controls.Add(this.numericUpDown2_11, 6, 10);
            this.tableLayoutPanel14.Controls.Add(this.nd_char11, 7, 10);
            this.tableLayoutPanel14.Controls.Add(this.numericUpDown3_11, 8, 10);
            this.tableLayoutPanel14.Controls.Add(this.Symbol12, 0, 11);
            this.tableLayoutPanel14.Controls.Add(this.Symbology12, 1, 11);
            this.tableLayoutPanel14.Controls.Add(this.comboBox12, 2, 11);
            this.tableLayoutPanel14.Controls.Add(this.Digits12, 3, 11);
            this.tableLayoutPanel14.Controls.Add(this.numericUpDown1_12, 4, 11);
            this.tableLayoutPanel14.Controls.Add(this.st_char12, 5, 11);
            this.tableLayoutPanel14.Controls.Add(this.numericUpDown2_12, 6, 11);
            this.tableLayoutPanel14.Controls.Add(this.nd_char12, 7, 11);
            this.tableLayoutPanel14.Controls.Add(this.numericUpDown3_12, 8, 11);
            this.tableLayoutPanel14.Controls.Add(this.Symbol13, 0, 12);
            this.tableLayoutPanel14.Controls.Add(this.Symbology13, 1, 12);
            this.tableLayoutPanel14.Controls.Add(this.comboBox13, 2, 12);
            this.tableLayoutPanel14.Controls.Add(this.Digits13, 3, 12);
            this.tableLayoutPanel14.Controls.Add(this.numericUpDown1_13, 4, 12);
            this.tableLayoutPanel14.Controls.Add(this.st_char13, 5, 12);
            this.tableLayoutPanel14.Controls.Add(this.numericUpDown2_13, 6, 12);
            this.tableLayoutPanel14.Controls.Add(this.nd_char13, 7, 12);
            this.tableLayoutPanel14.Controls.Add(this.numericUpDown3_13, 8, 12);
            this.tableLayoutPanel14.Controls.Add(this.Symbol14, 0, 13);
            this.tableLayoutPanel14.Controls.Add(this.Symbology14, 1, 13);
            this.tableLayoutPanel14.Controls.Add(this.comboBox14, 2, 13);
            this.tableLayoutPanel14.Controls.Add(this.Digits14, 3, 13);
            this.tableLayoutPanel14.Controls.Add(this.numericUpDown1_14, 4, 13);
            this.tableLayoutPanel14.Controls.Add(this.st_char14, 5, 13);
            this.tableLayoutPanel14.Controls.Add(this.numericUpDown2_14, 6, 13);
            this.tableLayoutPanel14.Controls.Add(this.nd_char14, 7, 13);
            this.tableLayoutPanel14.Controls.Add(this.numericUpDown3_14, 8, 13);
            this.tableLayoutPanel14.Controls.Add(this.Symbol15, 0, 14);
            this.tableLayoutPanel14.Controls.Add(this.Symbology15, 1, 14);
            this.tableLayoutPanel14.Controls.Add(this.comboBox15, 2, 14);
            this.tableLayoutPanel14.Controls.Add(this.Digits15, 3, 14);
            this.tableLayoutPanel14.Controls.Add(this.numericUpDown1_15, 4, 14);
            this.tableLayoutPanel14.Controls.Add(this.st_char15, 5, 14);
            this.tableLayoutPanel14.Controls.Add(this.numericUpDown2_15, 6, 14);
            this.tableLayoutPanel14.Controls.Add(this.nd_char15, 7, 14);
            this.tableLayoutPanel14.Controls.Add(this.numericUpDown3_15, 8, 14);
            this.tableLayoutPanel14.Controls.Add(this.Symbol16, 0, 15);
            this.tableLayoutPanel14.Controls.Add(this.Symbology16, 1, 15);
            this.tableLayoutPanel14.Controls.Add(this.comboBox16, 2, 15);
            this.tableLayoutPanel14.Controls.Add(this.Digits16, 3, 15);
            this.tableLayoutPanel14.Controls.Add(this.numericUpDown1_16, 4, 15);
            this.tableLayoutPanel14.Controls.Add(this.st_char16, 5, 15);
            this.tableLayoutPanel14.Controls.Add(this.numericUpDown2_16, 6, 15);
            this.tableLayoutPanel14.Controls.Add(this.nd_char16, 7, 15);
            this.tableLayoutPanel14.Controls.Add(this.numericUpDown3_16, 8, 15);
            this.tableLayoutPanel14.Controls.Add(this.Symbol17, 0, 16);
            this.tableLayoutPanel14.Controls.Add(this.Symbology17, 1, 16);
            this.tableLayoutPanel14.Controls.Add(this.comboBox17, 2, 16);
            this.tableLayoutPanel14.Controls.Add(this.Digits17, 3, 16);
            this.tableLayoutPanel14.Controls.Add(this.numericUpDown1_17, 4, 16);
            this.tableLayoutPanel14.Controls.Add(this.st_char17, 5, 16);
            this.tableLayoutPanel14.Controls.Add(this.numericUpDown2_17, 6, 16);
            this.tableLayoutPanel14.Controls.Add(this.nd_char17, 7, 16);
            this.tableLayoutPanel14.Controls.Add(this.numericUpDown3_17, 8, 16);
            this.tableLayoutPanel14.Controls.Add(this.Symbol18, 0, 17);
            this.tableLayoutPanel14.Controls.Add(this.Symbology18, 1, 17);
            this.tableLayoutPanel14.Controls.Add(this.comboBox18, 2, 17);
            this.tableLayoutPanel14.Controls.Add(this.Digits18, 3, 17);
            this.tableLayoutPanel14.Controls.Add(this.numericUpDown1_18, 4, 17);
            this.tableLayoutPanel14.Controls.Add(this.st_char18, 5, 17);
            this.tableLayoutPanel14.Controls.Add(this.numericUpDown2_18, 6, 17);
            this.tableLayoutPanel14.Controls.Add(this.nd_char18, 7, 17);
            this.tableLayoutPanel14.Controls.Add(this.numericUpDown3_18, 8, 17);
            this.tableLayoutPanel14.Controls.Add(this.Symbol19, 0, 18);
            this.tableLayoutPanel14.Controls.Add(this.Symbology19, 1, 18);
            this.tableLayoutPanel14.Controls.Add(this.comboBox19, 2, 18);
            this.tableLayoutPanel14.Controls.Add(this.Digits19, 3, 18);
            this.tableLayoutPanel14.Controls.Add(this.numericUpDown1_19, 4, 18);
            this.tableLayoutPanel14.Controls.Add(this.st_char19, 5, 18);
            this.tableLayoutPanel14.Controls.Add(this.numericUpDown2_19, 6, 18);
            this.tableLayoutPanel14.Controls.Add(this.nd_char19, 7, 18);
            this.tableLayoutPanel14.Controls.Add(this.numericUpDown3_19, 8, 18);
            this.tableLayoutPanel14.Controls.Add(this.Symbol20, 0, 19);
            this.tableLayoutPanel14.Controls.Add(this.Symbology20, 1, 19);
            this.tableLayoutPanel14.Controls.Add(this.comboBox20, 2, 19);
            this.tableLayoutPanel14.Controls.Add(this.Digits20, 3, 19);
            this.tableLayoutPanel14.Controls.Add(this.numericUpDown1_20, 4, 19);
            this.tableLayoutPanel14.Controls.Add(this.st_char20, 5, 19);
            this.tableLayoutPanel14.Controls.Add(this.numericUpDown2_20, 6, 19);
            this.tableLayoutPanel14.Controls.Add(this.nd_char20, 7, 19);
            this.tableLayoutPanel14.Controls.Add(this.numericUpDown3_20, 8, 19);
            this.tableLayoutPanel14.Location = new System.Drawing.Point(3, 110);
            this.tableLayoutPanel14.Name = "tableLayoutPanel14";
            this.tableLayoutPanel14.RowCount = 20;
            this.tableLayoutPanel14.Size = new System.Drawing.Size(660, 290);
            // 
            // OUTFORMradioButton1
            // 
            this.OUTFORMradioButton1.AutoSize = true;
            this.OUTFORMradioButton1.Name = "OUTFORMradioButton1";
            this.OUTFORMradioButton1.Tag = "0";
            this.OUTFORMradioButton1.Text = "0";
            this.OUTFORMradioButton1.UseVisualStyleBackColor = true;
            this.OUTFORMradioButton1.CheckedChanged += new System.EventHandler(this.OUTFORMradioButton1_CheckedChanged);
            // 
            // OUTFORMradioButton2
            // 
            this.OUTFORMradioButton2.AutoSize = true;
            this.OUTFORMradioButton2.Name = "OUTFORMradioButton2";
            this.OUTFORMradioButton2.Tag = "2";
            this.OUTFORMradioButton2.Text = "2";
            this.OUTFORMradioButton2.UseVisualStyleBackColor = true;
            this.OUTFORMradioButton2.CheckedChanged += new System.EventHandler(this.OUTFORMradioButton1_CheckedChanged);
            // 
            // OUTFORMradioButton3
            // 
            this.OUTFORMradioButton3.AutoSize = true;
            this.OUTFORMradioButton3.Name = "OUTFORMradioButton3";
            this.OUTFORMradioButton3.Tag = "3";
            this.OUTFORMradioButton3.Text = "3";
            this.OUTFORMradioButton3.UseVisualStyleBackColor = true;
            this.OUTFORMradioButton3.CheckedChanged += new System.EventHandler(this.OUTFORMradioButton1_CheckedChanged);
            // 
            // OUTFORMradioButton4
            // 
            this.OUTFORMradioButton4.AutoSize = true;
            this.OUTFORMradioButton4.Name = "OUTFORMradioButton4";
            this.OUTFORMradioButton4.Tag = "1";
            this.OUTFORMradioButton4.Text = "1";
            this.OUTFORMradioButton4.UseVisualStyleBackColor = true;
            this.OUTFORMradioButton4.CheckedChanged += new System.EventHandler(this.OUTFORMradioButton1_CheckedChanged);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.OUTFORMradioButton1);
            this.flowLayoutPanel1.Controls.Add(this.OUTFORMradioButton2);
            this.flowLayoutPanel1.Controls.Add(this.OUTFORMradioButton3);
            this.flowLayoutPanel1.Controls.Add(this.OUTFORMradioButton4);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // label125
            // 
            this.label125.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label125.AutoSize = true;
            this.label125.Name = "label125";
            this.label125.Text = "Multi-read";
            // 
            // SW_MULTIRSY_Enable
            // 
            this.SW_MULTIRSY_Enable.Name = "SW_MULTIRSY_Enable";
            this.SW_MULTIRSY_Enable.Size = new System.Drawing.Size(80, 28);
            // 
            // label126
            // 
            this.label126.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label126.AutoSize = true;
            this.label126.Name = "label126";
            this.label126.Text = "Labels";
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericUpDown1.Maximum = new decimal(new int[] {20, 0, 0, 0});
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(80, 22);
            this.numericUpDown1.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);
            // 
            // label127
            // 
            this.label127.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label127.AutoSize = true;
            this.label127.Name = "label127";
            this.label127.Text = "Output form";
            // 
            // tableLayoutPanel_table
            // 
            this.tableLayoutPanel_table.AutoSize = true;
            this.tableLayoutPanel_table.ColumnCount = 2;
            this.tableLayoutPanel_table.Controls.Add(this.label125, 0, 0);
            this.tableLayoutPanel_table.Controls.Add(this.SW_MULTIRSY_Enable, 1, 0);
            this.tableLayoutPanel_table.Controls.Add(this.label126, 0, 1);
            this.tableLayoutPanel_table.Controls.Add(this.numericUpDown1, 1, 1);
            this.tableLayoutPanel_table.Controls.Add(this.label127, 0, 2);
            this.tableLayoutPanel_table.Controls.Add(this.flowLayoutPanel1, 1, 2);
            this.tableLayoutPanel_table.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel_table.Name = "tableLayoutPanel_table";
            this.tableLayoutPanel_table.RowCount = 3;
            // 
            // Panel_for_table
            // 
            this.Panel_for_table.AutoScroll = true;
            this.Panel_for_table.Controls.Add(this.tableLayoutPanel_table);
            this.Panel_for_table.Controls.Add(this.tableLayoutPanel14);
            this.Panel_for_table.Location = new System.Drawing.Point(4, 4);
            this.Panel_for_table.Name = "Panel_for_table";
            this.Panel_for_table.Size = new System.Drawing.Size(700, 560);
            // 
            // Panel_for_Reader_Settings
            // 
            this.Panel_for_Reader_Settings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_for_Reader_Settings.Name = "Panel_for_Reader_Settings";
            // 
            // Panel_for_additional
            // 
            this.Panel_for_additional.Location = new System.Drawing.Point(4, 4);
            this.Panel_for_additional.Name = "Panel_for_additional";
            this.Panel_for_additional.Size = new System.Drawing.Size(700, 560);
            // 
            // label128
            // 
            this.label128.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label128.AutoSize = true;
            this.label128.Name = "label128";
            this.label128.Text = "Print quality output";
            // 
            // SW_Quality_Enable
            // 
            this.SW_Quality_Enable.Name = "SW_Quality_Enable";
            this.SW_Quality_Enable.Size = new System.Drawing.Size(80, 28);
            // 
            // label129
            // 
            this.label129.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label129.AutoSize = true;
            this.label129.Name = "label129";
            this.label129.Text = "Evaluation type";
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Tag = "1";
            this.radioButton1.Text = "Type 1";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Tag = "2";
            this.radioButton2.Text = "Type 2";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Tag = "3";
            this.radioButton3.Text = "Type 3";
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Tag = "4";
            this.radioButton4.Text = "Type 4";
            this.radioButton4.UseVisualStyleBackColor = true;
            this.radioButton4.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // flowLayoutPanel_Quality_Type
            // 
            this.flowLayoutPanel_Quality_Type.AutoSize = true;
            this.flowLayoutPanel_Quality_Type.Controls.Add(this.radioButton1);
            this.flowLayoutPanel_Quality_Type.Controls.Add(this.radioButton2);
            this.flowLayoutPanel_Quality_Type.Controls.Add(this.radioButton3);
            this.flowLayoutPanel_Quality_Type.Controls.Add(this.radioButton4);
            this.flowLayoutPanel_Quality_Type.Name = "flowLayoutPanel_Quality_Type";
            this.flowLayoutPanel_Quality_Type.WrapContents = false;
            // 
            // label130
            // 
            this.label130.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label130.AutoSize = true;
            this.label130.Name = "label130";
            this.label130.Text = "Items";
            // 
            // PQITEM2D_1
            // 
            this.PQITEM2D_1.AutoSize = true;
            this.PQITEM2D_1.Name = "PQITEM2D_1";
            this.PQITEM2D_1.Text = "Item 1";
            this.PQITEM2D_1.UseVisualStyleBackColor = true;
            this.PQITEM2D_1.CheckedChanged += new System.EventHandler(this.PQITEM2D_1_CheckedChanged);
            // 
            // PQITEM2D_2
            // 
            this.PQITEM2D_2.AutoSize = true;
            this.PQITEM2D_2.Name = "PQITEM2D_2";
            this.PQITEM2D_2.Text = "Item 2";
            this.PQITEM2D_2.UseVisualStyleBackColor = true;
            this.PQITEM2D_2.CheckedChanged += new System.EventHandler(this.PQITEM2D_1_CheckedChanged);
            // 
            // PQITEM2D_3
            // 
            this.PQITEM2D_3.AutoSize = true;
            this.PQITEM2D_3.Name = "PQITEM2D_3";
            this.PQITEM2D_3.Text = "Item 3";
            this.PQITEM2D_3.UseVisualStyleBackColor = true;
            this.PQITEM2D_3.CheckedChanged += new System.EventHandler(this.PQITEM2D_1_CheckedChanged);
            // 
            // PQITEM2D_4
            // 
            this.PQITEM2D_4.AutoSize = true;
            this.PQITEM2D_4.Name = "PQITEM2D_4";
            this.PQITEM2D_4.Text = "Item 4";
            this.PQITEM2D_4.UseVisualStyleBackColor = true;
            this.PQITEM2D_4.CheckedChanged += new System.EventHandler(this.PQITEM2D_1_CheckedChanged);
            // 
            // PQITEM2D_5
            // 
            this.PQITEM2D_5.AutoSize = true;
            this.PQITEM2D_5.Name = "PQITEM2D_5";
            this.PQITEM2D_5.Text = "Item 5";
            this.PQITEM2D_5.UseVisualStyleBackColor = true;
            this.PQITEM2D_5.CheckedChanged += new System.EventHandler(this.PQITEM2D_1_CheckedChanged);
            // 
            // PQITEM2D_6
            // 
            this.PQITEM2D_6.AutoSize = true;
            this.PQITEM2D_6.Name = "PQITEM2D_6";
            this.PQITEM2D_6.Text = "Item 6";
            this.PQITEM2D_6.UseVisualStyleBackColor = true;
            this.PQITEM2D_6.CheckedChanged += new System.EventHandler(this.PQITEM2D_1_CheckedChanged);
            // 
            // PQITEM2D_7
            // 
            this.PQITEM2D_7.AutoSize = true;
            this.PQITEM2D_7.Name = "PQITEM2D_7";
            this.PQITEM2D_7.Text = "Item 7";
            this.PQITEM2D_7.UseVisualStyleBackColor = true;
            this.PQITEM2D_7.CheckedChanged += new System.EventHandler(this.PQITEM2D_1_CheckedChanged);
            // 
            // flowLayoutPanel_Quality_Items
            // 
            this.flowLayoutPanel_Quality_Items.AutoSize = true;
            this.flowLayoutPanel_Quality_Items.Controls.Add(this.PQITEM2D_1);
            this.flowLayoutPanel_Quality_Items.Controls.Add(this.PQITEM2D_2);
            this.flowLayoutPanel_Quality_Items.Controls.Add(this.PQITEM2D_3);
            this.flowLayoutPanel_Quality_Items.Controls.Add(this.PQITEM2D_4);
            this.flowLayoutPanel_Quality_Items.Controls.Add(this.PQITEM2D_5);
            this.flowLayoutPanel_Quality_Items.Controls.Add(this.PQITEM2D_6);
            this.flowLayoutPanel_Quality_Items.Controls.Add(this.PQITEM2D_7);
            this.flowLayoutPanel_Quality_Items.Name = "flowLayoutPanel_Quality_Items";
            this.flowLayoutPanel_Quality_Items.WrapContents = false;
            // 
            // label131
            // 
            this.label131.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label131.AutoSize = true;
            this.label131.Name = "label131";
            this.label131.Text = "OK threshold";
            // 
            // Numeric_Quality_Threshold
            // 
            this.Numeric_Quality_Threshold.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Numeric_Quality_Threshold.Maximum = new decimal(new int[] {4, 0, 0, 0});
            this.Numeric_Quality_Threshold.Name = "Numeric_Quality_Threshold";
            this.Numeric_Quality_Threshold.Size = new System.Drawing.Size(80, 22);
            this.Numeric_Quality_Threshold.ValueChanged += new System.EventHandler(this.Numeric_Quality_Threshold_ValueChanged);
            // 
            // tableLayoutPanel_Quality
            // 
            this.tableLayoutPanel_Quality.AutoSize = true;
            this.tableLayoutPanel_Quality.ColumnCount = 2;
            this.tableLayoutPanel_Quality.Controls.Add(this.label128, 0, 0);
            this.tableLayoutPanel_Quality.Controls.Add(this.SW_Quality_Enable, 1, 0);
            this.tableLayoutPanel_Quality.Controls.Add(this.label129, 0, 1);
            this.tableLayoutPanel_Quality.Controls.Add(this.flowLayoutPanel_Quality_Type, 1, 1);
            this.tableLayoutPanel_Quality.Controls.Add(this.label130, 0, 2);
            this.tableLayoutPanel_Quality.Controls.Add(this.flowLayoutPanel_Quality_Items, 1, 2);
            this.tableLayoutPanel_Quality.Controls.Add(this.label131, 0, 3);
            this.tableLayoutPanel_Quality.Controls.Add(this.Numeric_Quality_Threshold, 1, 3);
            this.tableLayoutPanel_Quality.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel_Quality.Name = "tableLayoutPanel_Quality";
            this.tableLayoutPanel_Quality.RowCount = 4;
            // 
            // tabPage6
            // 
            this.tabPage6.AutoScroll = true;
            this.tabPage6.Controls.Add(this.tableLayoutPanel_Quality);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Text = "1";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.Panel_for_Reader_Settings);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Text = "2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.Panel_for_additional);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Text = "3";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.Tab_1D);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Text = "4";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.Tab_2D);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Text = "5";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.Panel_for_table);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Text = "6";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // Panel_for_Settings
            // 
            this.Panel_for_Settings.Alignment = System.Windows.Forms.TabAlignment.Left;
            this.Panel_for_Settings.Controls.Add(this.tabPage6);
            this.Panel_for_Settings.Controls.Add(this.tabPage2);
            this.Panel_for_Settings.Controls.Add(this.tabPage3);
            this.Panel_for_Settings.Controls.Add(this.tabPage4);
            this.Panel_for_Settings.Controls.Add(this.tabPage5);
            this.Panel_for_Settings.Controls.Add(this.tabPage1);
            this.Panel_for_Settings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_for_Settings.Multiline = true;
            this.Panel_for_Settings.Name = "Panel_for_Settings";
            this.Panel_for_Settings.SelectedIndex = 0;
            // 
            // UserControl_Settings2
            // 
            this.Controls.Add(this.Panel_for_Settings);
            this.Name = "UserControl_Settings2";
            this.Size = new System.Drawing.Size(900, 640);
            this.Load += new System.EventHandler(this.UserControl_ReaderSettings2_Load);
            this.SizeChanged += new System.EventHandler(this.UserControl_Settings2_SizeChanged);
            this.Panel_for_Settings.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tableLayoutPanel_Quality.PerformLayout();
            this.tableLayoutPanel_Quality.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_Quality_Threshold)).EndInit();
            this.flowLayoutPanel_Quality_Items.PerformLayout();
            this.flowLayoutPanel_Quality_Items.ResumeLayout(false);
            this.flowLayoutPanel_Quality_Type.PerformLayout();
            this.flowLayoutPanel_Quality_Type.ResumeLayout(false);
            this.tableLayoutPanel_table.PerformLayout();
            this.tableLayoutPanel_table.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            this.flowLayoutPanel1.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel14.PerformLayout();
            this.tableLayoutPanel14.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3_20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2_20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1_20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3_19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2_19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1_19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3_18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2_18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1_18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3_17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2_17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1_17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3_16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2_16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1_16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3_15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2_15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1_15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3_14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2_14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1_14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3_13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2_13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1_13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3_12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2_12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1_12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3_11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2_11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1_11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3_10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2_10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1_10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3_9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2_9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1_9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3_8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2_8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1_8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3_7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2_7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1_7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3_6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2_6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1_6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1_1)).EndInit();
            this.Tab_2D.ResumeLayout(false);
            this.Tab_1D.ResumeLayout(false);
            this.tabPage18.PerformLayout();
            this.tabPage18.ResumeLayout(false);
            this.tableLayoutPanel_Composite.PerformLayout();
            this.tableLayoutPanel_Composite.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_Composite_Output_Max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_Composite_Output_Min)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_Composite_Range_Max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_Composite_Range_Min)).EndInit();
            this.tabPage17.PerformLayout();
            this.tabPage17.ResumeLayout(false);
            this.tableLayoutPanel_Aztec.PerformLayout();
            this.tableLayoutPanel_Aztec.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_Aztec_Output_Max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_Aztec_Output_Min)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_Aztec_Range_Max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_Aztec_Range_Min)).EndInit();
            this.tabPage16.PerformLayout();
            this.tabPage16.ResumeLayout(false);
            this.tableLayoutPanel_PDF417.PerformLayout();
            this.tableLayoutPanel_PDF417.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_PDF417_Output_Max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_PDF417_Output_Min)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_PDF417_Range_Max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_PDF417_Range_Min)).EndInit();
            this.tabPage15.PerformLayout();
            this.tabPage15.ResumeLayout(false);
            this.tableLayoutPanel_DataMatrix.PerformLayout();
            this.tableLayoutPanel_DataMatrix.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_DataMatrix_Output_Max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_DataMatrix_Output_Min)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_DataMatrix_Range_Max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_DataMatrix_Range_Min)).EndInit();
            this.tabPage14.PerformLayout();
            this.tabPage14.ResumeLayout(false);
            this.tableLayoutPanel_QR.PerformLayout();
            this.tableLayoutPanel_QR.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_QR_Output_Max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_QR_Output_Min)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_QR_Range_Max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_QR_Range_Min)).EndInit();
            this.tabPage13.PerformLayout();
            this.tabPage13.ResumeLayout(false);
            this.tableLayoutPanel_GS1.PerformLayout();
            this.tableLayoutPanel_GS1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_GS1_Output_Max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_GS1_Output_Min)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_GS1_Range_Max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_GS1_Range_Min)).EndInit();
            this.tabPage12.PerformLayout();
            this.tabPage12.ResumeLayout(false);
            this.tableLayoutPanel_UEJ.PerformLayout();
            this.tableLayoutPanel_UEJ.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_UEJ_Output_Max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_UEJ_Output_Min)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_UEJ_Range_Max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_UEJ_Range_Min)).EndInit();
            this.tabPage11.PerformLayout();
            this.tabPage11.ResumeLayout(false);
            this.tableLayoutPanel_ITF.PerformLayout();
            this.tableLayoutPanel_ITF.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_ITF_Output_Max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_ITF_Output_Min)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_ITF_Range_Max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_ITF_Range_Min)).EndInit();
            this.tabPage10.PerformLayout();
            this.tabPage10.ResumeLayout(false);
            this.tableLayoutPanel_Code128.PerformLayout();
            this.tableLayoutPanel_Code128.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_Code128_Output_Max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_Code128_Output_Min)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_Code128_Range_Max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_Code128_Range_Min)).EndInit();
            this.tabPage9.PerformLayout();
            this.tabPage9.ResumeLayout(false);
            this.tableLayoutPanel_Code93.PerformLayout();
            this.tableLayoutPanel_Code93.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_Code93_Output_Max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_Code93_Output_Min)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_Code93_Range_Max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_Code93_Range_Min)).EndInit();
            this.tabPage8.PerformLayout();
            this.tabPage8.ResumeLayout(false);
            this.tableLayoutPanel_Code39.PerformLayout();
            this.tableLayoutPanel_Code39.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_Code39_Output_Max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_Code39_Output_Min)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_Code39_Range_Max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_Code39_Range_Min)).EndInit();
            this.tabPage7.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.tableLayoutPanel_Codabar.PerformLayout();
            this.tableLayoutPanel_Codabar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_Codabar_Output_Max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_Codabar_Output_Min)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_Codabar_Range_Max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_Codabar_Range_Min)).EndInit();
            this.flowLayoutPanel_Aztec.PerformLayout();
            this.flowLayoutPanel_Aztec.ResumeLayout(false);
            this.flowLayoutPanel_DataMatrix.PerformLayout();
            this.flowLayoutPanel_DataMatrix.ResumeLayout(false);
            this.flowLayoutPanel_QR.PerformLayout();
            this.flowLayoutPanel_QR.ResumeLayout(false);
            this.flowLayoutPanel_GS1.PerformLayout();
            this.flowLayoutPanel_GS1.ResumeLayout(false);
            this.flowLayoutPanel_Codabar.PerformLayout();
            this.flowLayoutPanel_Codabar.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private MainWindow _main;
        private UserControl_Reader_Settings _uc_reader_settings;
        private UserControl_Additional_Info _uc_additional_info;
        private System.Windows.Forms.TabControl _tabControl;
        private TabPageInfo[] _tabPageInfos;
        private System.Windows.Forms.TabControl _tabControl2;
        private TabPageInfo2[] _tabPageInfos2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel SW_Codabar_Enable;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel SW_Codabar_Check;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel SW_Codabar_Check_Send;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.RadioButton Radio_Codabar_Mod16;
        private System.Windows.Forms.RadioButton Radio_Codabar_7DR;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_Codabar;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel SW_Codabar_STSP_Char;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel SW_Codabar_STSP_Send;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel SW_Code39_Enable;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel SW_Code39_Check;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel SW_Code39_Check_Send;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Panel SW_Code39_FULLASCII;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Panel SW_Code39_STSP_Send;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Panel SW_Code93_Enable;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Panel SW_Code128_Enable;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Panel SW_ITF_Enable;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Panel SW_ITF_Check;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Panel SW_ITF_Check_Send;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Panel SW_UEJ_Enable;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Panel SW_UEJ_13_Check;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Panel SW_UEJ_8_Check;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Panel SW_UEJ_UPCA_Check;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Panel SW_UEJ_UPCA_Number;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ComboBox ComboBox_UEJ_UPCA_Digit;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Panel SW_UEJ_UPCE_Check;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Panel SW_UEJ_UPCE_Number;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.ComboBox ComboBox_UEJ_UPCE_Output;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.CheckBox Radio_GS1_1;
        private System.Windows.Forms.CheckBox Radio_GS1_2;
        private System.Windows.Forms.CheckBox Radio_GS1_3;
        private System.Windows.Forms.CheckBox Radio_GS1_4;
        private System.Windows.Forms.CheckBox Radio_GS1_5;
        private System.Windows.Forms.CheckBox Radio_GS1_6;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_GS1;
        private System.Windows.Forms.RadioButton Radio_QR_Disable;
        private System.Windows.Forms.RadioButton Radio_QR_Enable_Normal;
        private System.Windows.Forms.RadioButton Radio_QR_Enable_Inv;
        private System.Windows.Forms.RadioButton Radio_QR_Enable_Each;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_QR;
        private System.Windows.Forms.RadioButton Radio_DataMatrix_Disable;
        private System.Windows.Forms.RadioButton Radio_DataMatrix_Enable_Normal;
        private System.Windows.Forms.RadioButton Radio_DataMatrix_Enable_Inv;
        private System.Windows.Forms.RadioButton Radio_DataMatrix_Enable_Each;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_DataMatrix;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Panel SW_DataMatrix_Rectangle;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Panel SW_PDF417_Enable;
        private System.Windows.Forms.RadioButton Radio_Aztec_Disable;
        private System.Windows.Forms.RadioButton Radio_Aztec_Enable_Normal;
        private System.Windows.Forms.RadioButton Radio_Aztec_Enable_Inv;
        private System.Windows.Forms.RadioButton Radio_Aztec_Enable_Each;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_Aztec;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Panel SW_Composite_Enable;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.NumericUpDown Numeric_Codabar_Range_Min;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.NumericUpDown Numeric_Codabar_Range_Max;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.NumericUpDown Numeric_Codabar_Output_Min;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.NumericUpDown Numeric_Codabar_Output_Max;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Panel SW_Codabar_Header;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.ComboBox ComboBox_Codabar_HeaderID;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Panel SW_Codabar_Footer;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.ComboBox ComboBox_Codabar_FooterID;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Codabar;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.NumericUpDown Numeric_Code39_Range_Min;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.NumericUpDown Numeric_Code39_Range_Max;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.NumericUpDown Numeric_Code39_Output_Min;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.NumericUpDown Numeric_Code39_Output_Max;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Panel SW_Code39_Header;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.ComboBox ComboBox_Code39_HeaderID;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Panel SW_Code39_Footer;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.ComboBox ComboBox_Code39_FooterID;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Code39;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.NumericUpDown Numeric_Code93_Range_Min;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.NumericUpDown Numeric_Code93_Range_Max;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.NumericUpDown Numeric_Code93_Output_Min;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.NumericUpDown Numeric_Code93_Output_Max;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Panel SW_Code93_Header;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.ComboBox ComboBox_Code93_HeaderID;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Panel SW_Code93_Footer;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.ComboBox ComboBox_Code93_FooterID;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Code93;
        private System.Windows.Forms.TabPage tabPage9;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.NumericUpDown Numeric_Code128_Range_Min;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.NumericUpDown Numeric_Code128_Range_Max;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.NumericUpDown Numeric_Code128_Output_Min;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.NumericUpDown Numeric_Code128_Output_Max;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Panel SW_Code128_Header;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.ComboBox ComboBox_Code128_HeaderID;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Panel SW_Code128_Footer;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.ComboBox ComboBox_Code128_FooterID;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Code128;
        private System.Windows.Forms.TabPage tabPage10;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.NumericUpDown Numeric_ITF_Range_Min;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.NumericUpDown Numeric_ITF_Range_Max;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.NumericUpDown Numeric_ITF_Output_Min;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.NumericUpDown Numeric_ITF_Output_Max;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Panel SW_ITF_Header;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.ComboBox ComboBox_ITF_HeaderID;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Panel SW_ITF_Footer;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.ComboBox ComboBox_ITF_FooterID;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_ITF;
        private System.Windows.Forms.TabPage tabPage11;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.NumericUpDown Numeric_UEJ_Range_Min;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.NumericUpDown Numeric_UEJ_Range_Max;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.NumericUpDown Numeric_UEJ_Output_Min;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.NumericUpDown Numeric_UEJ_Output_Max;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.Panel SW_UEJ_Header;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.ComboBox ComboBox_UEJ_HeaderID;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.Panel SW_UEJ_Footer;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.ComboBox ComboBox_UEJ_FooterID;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_UEJ;
        private System.Windows.Forms.TabPage tabPage12;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.NumericUpDown Numeric_GS1_Range_Min;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.NumericUpDown Numeric_GS1_Range_Max;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.NumericUpDown Numeric_GS1_Output_Min;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.NumericUpDown Numeric_GS1_Output_Max;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.Panel SW_GS1_Header;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.ComboBox ComboBox_GS1_HeaderID;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.Panel SW_GS1_Footer;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.ComboBox ComboBox_GS1_FooterID;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_GS1;
        private System.Windows.Forms.TabPage tabPage13;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.NumericUpDown Numeric_QR_Range_Min;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.NumericUpDown Numeric_QR_Range_Max;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.NumericUpDown Numeric_QR_Output_Min;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.NumericUpDown Numeric_QR_Output_Max;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.ComboBox ComboBox_QR_HeaderID;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.ComboBox ComboBox_QR_FooterID;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_QR;
        private System.Windows.Forms.TabPage tabPage14;
        private System.Windows.Forms.Label label95;
        private System.Windows.Forms.NumericUpDown Numeric_DataMatrix_Range_Min;
        private System.Windows.Forms.Label label96;
        private System.Windows.Forms.NumericUpDown Numeric_DataMatrix_Range_Max;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.NumericUpDown Numeric_DataMatrix_Output_Min;
        private System.Windows.Forms.Label label98;
        private System.Windows.Forms.NumericUpDown Numeric_DataMatrix_Output_Max;
        private System.Windows.Forms.Label label99;
        private System.Windows.Forms.ComboBox ComboBox_DataMatrix_HeaderID;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.ComboBox ComboBox_DataMatrix_FooterID;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_DataMatrix;
        private System.Windows.Forms.TabPage tabPage15;
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.NumericUpDown Numeric_PDF417_Range_Min;
        private System.Windows.Forms.Label label102;
        private System.Windows.Forms.NumericUpDown Numeric_PDF417_Range_Max;
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.NumericUpDown Numeric_PDF417_Output_Min;
        private System.Windows.Forms.Label label104;
        private System.Windows.Forms.NumericUpDown Numeric_PDF417_Output_Max;
        private System.Windows.Forms.Label label105;
        private System.Windows.Forms.Panel SW_PDF417_Header;
        private System.Windows.Forms.Label label106;
        private System.Windows.Forms.ComboBox ComboBox_PDF417_HeaderID;
        private System.Windows.Forms.Label label107;
        private System.Windows.Forms.Panel SW_PDF417_Footer;
        private System.Windows.Forms.Label label108;
        private System.Windows.Forms.ComboBox ComboBox_PDF417_FooterID;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_PDF417;
        private System.Windows.Forms.TabPage tabPage16;
        private System.Windows.Forms.Label label109;
        private System.Windows.Forms.NumericUpDown Numeric_Aztec_Range_Min;
        private System.Windows.Forms.Label label110;
        private System.Windows.Forms.NumericUpDown Numeric_Aztec_Range_Max;
        private System.Windows.Forms.Label label111;
        private System.Windows.Forms.NumericUpDown Numeric_Aztec_Output_Min;
        private System.Windows.Forms.Label label112;
        private System.Windows.Forms.NumericUpDown Numeric_Aztec_Output_Max;
        private System.Windows.Forms.Label label113;
        private System.Windows.Forms.Panel SW_Aztec_Header;
        private System.Windows.Forms.Label label114;
        private System.Windows.Forms.ComboBox ComboBox_Aztec_HeaderID;
        private System.Windows.Forms.Label label115;
        private System.Windows.Forms.Panel SW_Aztec_Footer;
        private System.Windows.Forms.Label label116;
        private System.Windows.Forms.ComboBox ComboBox_Aztec_FooterID;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Aztec;
        private System.Windows.Forms.TabPage tabPage17;
        private System.Windows.Forms.Label label117;
        private System.Windows.Forms.NumericUpDown Numeric_Composite_Range_Min;
        private System.Windows.Forms.Label label118;
        private System.Windows.Forms.NumericUpDown Numeric_Composite_Range_Max;
        private System.Windows.Forms.Label label119;
        private System.Windows.Forms.NumericUpDown Numeric_Composite_Output_Min;
        private System.Windows.Forms.Label label120;
        private System.Windows.Forms.NumericUpDown Numeric_Composite_Output_Max;
        private System.Windows.Forms.Label label121;
        private System.Windows.Forms.Panel SW_Composite_Header;
        private System.Windows.Forms.Label label122;
        private System.Windows.Forms.ComboBox ComboBox_Composite_HeaderID;
        private System.Windows.Forms.Label label123;
        private System.Windows.Forms.Panel SW_Composite_Footer;
        private System.Windows.Forms.Label label124;
        private System.Windows.Forms.ComboBox ComboBox_Composite_FooterID;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Composite;
        private System.Windows.Forms.TabPage tabPage18;
        private System.Windows.Forms.TabControl Tab_1D;
        private System.Windows.Forms.TabControl Tab_2D;
        private System.Windows.Forms.Label Symbol1;
        private System.Windows.Forms.Label Symbology1;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label Digits1;
        private System.Windows.Forms.NumericUpDown numericUpDown1_1;
        private System.Windows.Forms.Label st_char1;
        private System.Windows.Forms.NumericUpDown numericUpDown2_1;
        private System.Windows.Forms.Label nd_char1;
        private System.Windows.Forms.NumericUpDown numericUpDown3_1;
        private System.Windows.Forms.Label Symbol2;
        private System.Windows.Forms.Label Symbology2;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.Label Digits2;
        private System.Windows.Forms.NumericUpDown numericUpDown1_2;
        private System.Windows.Forms.Label st_char2;
        private System.Windows.Forms.NumericUpDown numericUpDown2_2;
        private System.Windows.Forms.Label nd_char2;
        private System.Windows.Forms.NumericUpDown numericUpDown3_2;
        private System.Windows.Forms.Label Symbol3;
        private System.Windows.Forms.Label Symbology3;
        private System.Windows.Forms.ComboBox comboBox3;
        private System.Windows.Forms.Label Digits3;
        private System.Windows.Forms.NumericUpDown numericUpDown1_3;
        private System.Windows.Forms.Label st_char3;
        private System.Windows.Forms.NumericUpDown numericUpDown2_3;
        private System.Windows.Forms.Label nd_char3;
        private System.Windows.Forms.NumericUpDown numericUpDown3_3;
        private System.Windows.Forms.Label Symbol4;
        private System.Windows.Forms.Label Symbology4;
        private System.Windows.Forms.ComboBox comboBox4;
        private System.Windows.Forms.Label Digits4;
        private System.Windows.Forms.NumericUpDown numericUpDown1_4;
        private System.Windows.Forms.Label st_char4;
        private System.Windows.Forms.NumericUpDown numericUpDown2_4;
        private System.Windows.Forms.Label nd_char4;
        private System.Windows.Forms.NumericUpDown numericUpDown3_4;
        private System.Windows.Forms.Label Symbol5;
        private System.Windows.Forms.Label Symbology5;
        private System.Windows.Forms.ComboBox comboBox5;
        private System.Windows.Forms.Label Digits5;
        private System.Windows.Forms.NumericUpDown numericUpDown1_5;
        private System.Windows.Forms.Label st_char5;
        private System.Windows.Forms.NumericUpDown numericUpDown2_5;
        private System.Windows.Forms.Label nd_char5;
        private System.Windows.Forms.NumericUpDown numericUpDown3_5;
        private System.Windows.Forms.Label Symbol6;
        private System.Windows.Forms.Label Symbology6;
        private System.Windows.Forms.ComboBox comboBox6;
        private System.Windows.Forms.Label Digits6;
        private System.Windows.Forms.NumericUpDown numericUpDown1_6;
        private System.Windows.Forms.Label st_char6;
        private System.Windows.Forms.NumericUpDown numericUpDown2_6;
        private System.Windows.Forms.Label nd_char6;
        private System.Windows.Forms.NumericUpDown numericUpDown3_6;
        private System.Windows.Forms.Label Symbol7;
        private System.Windows.Forms.Label Symbology7;
        private System.Windows.Forms.ComboBox comboBox7;
        private System.Windows.Forms.Label Digits7;
        private System.Windows.Forms.NumericUpDown numericUpDown1_7;
        private System.Windows.Forms.Label st_char7;
        private System.Windows.Forms.NumericUpDown numericUpDown2_7;
        private System.Windows.Forms.Label nd_char7;
        private System.Windows.Forms.NumericUpDown numericUpDown3_7;
        private System.Windows.Forms.Label Symbol8;
        private System.Windows.Forms.Label Symbology8;
        private System.Windows.Forms.ComboBox comboBox8;
        private System.Windows.Forms.Label Digits8;
        private System.Windows.Forms.NumericUpDown numericUpDown1_8;
        private System.Windows.Forms.Label st_char8;
        private System.Windows.Forms.NumericUpDown numericUpDown2_8;
        private System.Windows.Forms.Label nd_char8;
        private System.Windows.Forms.NumericUpDown numericUpDown3_8;
        private System.Windows.Forms.Label Symbol9;
        private System.Windows.Forms.Label Symbology9;
        private System.Windows.Forms.ComboBox comboBox9;
        private System.Windows.Forms.Label Digits9;
        private System.Windows.Forms.NumericUpDown numericUpDown1_9;
        private System.Windows.Forms.Label st_char9;
        private System.Windows.Forms.NumericUpDown numericUpDown2_9;
        private System.Windows.Forms.Label nd_char9;
        private System.Windows.Forms.NumericUpDown numericUpDown3_9;
        private System.Windows.Forms.Label Symbol10;
        private System.Windows.Forms.Label Symbology10;
        private System.Windows.Forms.ComboBox comboBox10;
        private System.Windows.Forms.Label Digits10;
        private System.Windows.Forms.NumericUpDown numericUpDown1_10;
        private System.Windows.Forms.Label st_char10;
        private System.Windows.Forms.NumericUpDown numericUpDown2_10;
        private System.Windows.Forms.Label nd_char10;
        private System.Windows.Forms.NumericUpDown numericUpDown3_10;
        private System.Windows.Forms.Label Symbol11;
        private System.Windows.Forms.Label Symbology11;
        private System.Windows.Forms.ComboBox comboBox11;
        private System.Windows.Forms.Label Digits11;
        private System.Windows.Forms.NumericUpDown numericUpDown1_11;
        private System.Windows.Forms.Label st_char11;
        private System.Windows.Forms.NumericUpDown numericUpDown2_11;
        private System.Windows.Forms.Label nd_char11;
        private System.Windows.Forms.NumericUpDown numericUpDown3_11;
        private System.Windows.Forms.Label Symbol12;
        private System.Windows.Forms.Label Symbology12;
        private System.Windows.Forms.ComboBox comboBox12;
        private System.Windows.Forms.Label Digits12;
        private System.Windows.Forms.NumericUpDown numericUpDown1_12;
        private System.Windows.Forms.Label st_char12;
        private System.Windows.Forms.NumericUpDown numericUpDown2_12;
        private System.Windows.Forms.Label nd_char12;
        private System.Windows.Forms.NumericUpDown numericUpDown3_12;
        private System.Windows.Forms.Label Symbol13;
        private System.Windows.Forms.Label Symbology13;
        private System.Windows.Forms.ComboBox comboBox13;
        private System.Windows.Forms.Label Digits13;
        private System.Windows.Forms.NumericUpDown numericUpDown1_13;
        private System.Windows.Forms.Label st_char13;
        private System.Windows.Forms.NumericUpDown numericUpDown2_13;
        private System.Windows.Forms.Label nd_char13;
        private System.Windows.Forms.NumericUpDown numericUpDown3_13;
        private System.Windows.Forms.Label Symbol14;
        private System.Windows.Forms.Label Symbology14;
        private System.Windows.Forms.ComboBox comboBox14;
        private System.Windows.Forms.Label Digits14;
        private System.Windows.Forms.NumericUpDown numericUpDown1_14;
        private System.Windows.Forms.Label st_char14;
        private System.Windows.Forms.NumericUpDown numericUpDown2_14;
        private System.Windows.Forms.Label nd_char14;
        private System.Windows.Forms.NumericUpDown numericUpDown3_14;
        private System.Windows.Forms.Label Symbol15;
        private System.Windows.Forms.Label Symbology15;
        private System.Windows.Forms.ComboBox comboBox15;
        private System.Windows.Forms.Label Digits15;
        private System.Windows.Forms.NumericUpDown numericUpDown1_15;
        private System.Windows.Forms.Label st_char15;
        private System.Windows.Forms.NumericUpDown numericUpDown2_15;
        private System.Windows.Forms.Label nd_char15;
        private System.Windows.Forms.NumericUpDown numericUpDown3_15;
        private System.Windows.Forms.Label Symbol16;
        private System.Windows.Forms.Label Symbology16;
        private System.Windows.Forms.ComboBox comboBox16;
        private System.Windows.Forms.Label Digits16;
        private System.Windows.Forms.NumericUpDown numericUpDown1_16;
        private System.Windows.Forms.Label st_char16;
        private System.Windows.Forms.NumericUpDown numericUpDown2_16;
        private System.Windows.Forms.Label nd_char16;
        private System.Windows.Forms.NumericUpDown numericUpDown3_16;
        private System.Windows.Forms.Label Symbol17;
        private System.Windows.Forms.Label Symbology17;
        private System.Windows.Forms.ComboBox comboBox17;
        private System.Windows.Forms.Label Digits17;
        private System.Windows.Forms.NumericUpDown numericUpDown1_17;
        private System.Windows.Forms.Label st_char17;
        private System.Windows.Forms.NumericUpDown numericUpDown2_17;
        private System.Windows.Forms.Label nd_char17;
        private System.Windows.Forms.NumericUpDown numericUpDown3_17;
        private System.Windows.Forms.Label Symbol18;
        private System.Windows.Forms.Label Symbology18;
        private System.Windows.Forms.ComboBox comboBox18;
        private System.Windows.Forms.Label Digits18;
        private System.Windows.Forms.NumericUpDown numericUpDown1_18;
        private System.Windows.Forms.Label st_char18;
        private System.Windows.Forms.NumericUpDown numericUpDown2_18;
        private System.Windows.Forms.Label nd_char18;
        private System.Windows.Forms.NumericUpDown numericUpDown3_18;
        private System.Windows.Forms.Label Symbol19;
        private System.Windows.Forms.Label Symbology19;
        private System.Windows.Forms.ComboBox comboBox19;
        private System.Windows.Forms.Label Digits19;
        private System.Windows.Forms.NumericUpDown numericUpDown1_19;
        private System.Windows.Forms.Label st_char19;
        private System.Windows.Forms.NumericUpDown numericUpDown2_19;
        private System.Windows.Forms.Label nd_char19;
        private System.Windows.Forms.NumericUpDown numericUpDown3_19;
        private System.Windows.Forms.Label Symbol20;
        private System.Windows.Forms.Label Symbology20;
        private System.Windows.Forms.ComboBox comboBox20;
        private System.Windows.Forms.Label Digits20;
        private System.Windows.Forms.NumericUpDown numericUpDown1_20;
        private System.Windows.Forms.Label st_char20;
        private System.Windows.Forms.NumericUpDown numericUpDown2_20;
        private System.Windows.Forms.Label nd_char20;
        private System.Windows.Forms.NumericUpDown numericUpDown3_20;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel14;
        private System.Windows.Forms.RadioButton OUTFORMradioButton1;
        private System.Windows.Forms.RadioButton OUTFORMradioButton2;
        private System.Windows.Forms.RadioButton OUTFORMradioButton3;
        private System.Windows.Forms.RadioButton OUTFORMradioButton4;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label label125;
        private System.Windows.Forms.Panel SW_MULTIRSY_Enable;
        private System.Windows.Forms.Label label126;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.Label label127;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_table;
        private System.Windows.Forms.Panel Panel_for_table;
        private System.Windows.Forms.Panel Panel_for_Reader_Settings;
        private System.Windows.Forms.Panel Panel_for_additional;
        private System.Windows.Forms.Label label128;
        private System.Windows.Forms.Panel SW_Quality_Enable;
        private System.Windows.Forms.Label label129;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_Quality_Type;
        private System.Windows.Forms.Label label130;
        private System.Windows.Forms.CheckBox PQITEM2D_1;
        private System.Windows.Forms.CheckBox PQITEM2D_2;
        private System.Windows.Forms.CheckBox PQITEM2D_3;
        private System.Windows.Forms.CheckBox PQITEM2D_4;
        private System.Windows.Forms.CheckBox PQITEM2D_5;
        private System.Windows.Forms.CheckBox PQITEM2D_6;
        private System.Windows.Forms.CheckBox PQITEM2D_7;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_Quality_Items;
        private System.Windows.Forms.Label label131;
        private System.Windows.Forms.NumericUpDown Numeric_Quality_Threshold;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Quality;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabControl Panel_for_Settings;
        private Switch _sw_Codabar_Enable;
        private Switch _sw_Codabar_Check;
        private Switch _sw_Codabar_Check_Send;
        private Switch _sw_Codabar_STSP_Char;
        private Switch _sw_Codabar_STSP_Send;
        private Switch _sw_Code39_Enable;
        private Switch _sw_Code39_Check;
        private Switch _sw_Code39_Check_Send;
        private Switch _sw_Code39_FULLASCII;
        private Switch _sw_Code39_STSP_Send;
        private Switch _sw_Code93_Enable;
        private Switch _sw_Code128_Enable;
        private Switch _sw_ITF_Enable;
        private Switch _sw_ITF_Check;
        private Switch _sw_ITF_Check_Send;
        private Switch _sw_UEJ_Enable;
        private Switch _sw_UEJ_13_Check;
        private Switch _sw_UEJ_8_Check;
        private Switch _sw_UEJ_UPCA_Check;
        private Switch _sw_UEJ_UPCA_Number;
        private Switch _sw_UEJ_UPCE_Check;
        private Switch _sw_UEJ_UPCE_Number;
        private Switch _sw_DataMatrix_Rectangle;
        private Switch _sw_PDF417_Enable;
        private Switch _sw_Composite_Enable;
        private Switch _sw_Codabar_Header;
        private Switch _sw_Codabar_Footer;
        private Switch _sw_Code39_Header;
        private Switch _sw_Code39_Footer;
        private Switch _sw_Code93_Header;
        private Switch _sw_Code93_Footer;
        private Switch _sw_Code128_Header;
        private Switch _sw_Code128_Footer;
        private Switch _sw_ITF_Header;
        private Switch _sw_ITF_Footer;
        private Switch _sw_UEJ_Header;
        private Switch _sw_UEJ_Footer;
        private Switch _sw_GS1_Header;
        private Switch _sw_GS1_Footer;
        private Switch _sw_PDF417_Header;
        private Switch _sw_PDF417_Footer;
        private Switch _sw_Aztec_Header;
        private Switch _sw_Aztec_Footer;
        private Switch _sw_Composite_Header;
        private Switch _sw_Composite_Footer;
        private Switch _sw_multirsy_Enable;
        private Switch _sw_Quality_Enable;
    }
}
