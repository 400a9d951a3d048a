// TEMPORARY: placeholders so that all of src/ compiles while the missing classes, designer
// fields and handlers are written. Each later issue moves what it makes real out of this file;
// no job or test runs through anything here. Delete this file once it is empty.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AlvaTro.Views { internal class PendingViews { } }

namespace AlvaTro
{
    public partial class UserControl_Settings { }
    public partial class UserControl_Cyclebuffer : UserControl
    {
        public UserControl_Cyclebuffer(MainWindow m) { }
    }
    public partial class UserControl_List_InspectionArea : UserControl
    {
        public dynamic Initialize_Array(params object[] a) { return null; }
        public dynamic Initialize_Array_DatabeseUPDT(params object[] a) { return null; }
    }
    public partial class UserControl_List_Table : UserControl
    {
        public UserControl_List_Table(MainWindow m) { }
        public dynamic Initialize_Array_DatabeseUPDT(params object[] a) { return null; }
    }
    public partial class UserControl_Setup : UserControl
    {
        public UserControl_Setup(MainWindow m) { }
    }
    public partial class UserControl_TestMode : UserControl
    {
        public UserControl_TestMode(MainWindow m) { }
    }
    public partial class UserControl_Syori_Mask_Setting : UserControl
    {
        public UserControl_Syori_Mask_Setting(params object[] a) { }
    }
    public partial class UserControl_Settings2
    {
        class TabPageInfo { public TabPageInfo(TabPage page, bool v) { } }
        class TabPageInfo2 { public TabPageInfo2(TabPage page, bool v) { } }
    }
    public partial class UserControl_Syori_Mask_Setting
    {
        public dynamic MaskNums;
        public dynamic ShowDialog(params object[] a) { throw new NotImplementedException(); }
    }
    public partial class UserControl_Settings2
    {
        public dynamic ComboBox_Aztec_FooterID;
        public dynamic ComboBox_Aztec_HeaderID;
        public dynamic ComboBox_Codabar_FooterID;
        public dynamic ComboBox_Codabar_HeaderID;
        public dynamic ComboBox_Code128_FooterID;
        public dynamic ComboBox_Code128_HeaderID;
        public dynamic ComboBox_Code39_FooterID;
        public dynamic ComboBox_Code39_HeaderID;
        public dynamic ComboBox_Code93_FooterID;
        public dynamic ComboBox_Code93_HeaderID;
        public dynamic ComboBox_Composite_FooterID;
        public dynamic ComboBox_Composite_HeaderID;
        public dynamic ComboBox_DataMatrix_FooterID;
        public dynamic ComboBox_DataMatrix_HeaderID;
        public dynamic ComboBox_GS1_FooterID;
        public dynamic ComboBox_GS1_HeaderID;
        public dynamic ComboBox_ITF_FooterID;
        public dynamic ComboBox_ITF_HeaderID;
        public dynamic ComboBox_PDF417_FooterID;
        public dynamic ComboBox_PDF417_HeaderID;
        public dynamic ComboBox_QR_FooterID;
        public dynamic ComboBox_QR_HeaderID;
        public dynamic ComboBox_UEJ_FooterID;
        public dynamic ComboBox_UEJ_HeaderID;
        public dynamic ComboBox_UEJ_UPCA_Digit;
        public dynamic ComboBox_UEJ_UPCE_Output;
        private void InitializeComponent() { }
        public dynamic Numeric_Aztec_Output_Max;
        public dynamic Numeric_Aztec_Output_Min;
        public dynamic Numeric_Aztec_Range_Max;
        public dynamic Numeric_Aztec_Range_Min;
        public dynamic Numeric_Codabar_Output_Max;
        public dynamic Numeric_Codabar_Output_Min;
        public dynamic Numeric_Codabar_Range_Max;
        public dynamic Numeric_Codabar_Range_Min;
        public dynamic Numeric_Code128_Output_Max;
        public dynamic Numeric_Code128_Output_Min;
        public dynamic Numeric_Code128_Range_Max;
        public dynamic Numeric_Code128_Range_Min;
        public dynamic Numeric_Code39_Output_Max;
        public dynamic Numeric_Code39_Output_Min;
        public dynamic Numeric_Code39_Range_Max;
        public dynamic Numeric_Code39_Range_Min;
        public dynamic Numeric_Code93_Output_Max;
        public dynamic Numeric_Code93_Output_Min;
        public dynamic Numeric_Code93_Range_Max;
        public dynamic Numeric_Code93_Range_Min;
        public dynamic Numeric_Composite_Output_Max;
        public dynamic Numeric_Composite_Output_Min;
        public dynamic Numeric_Composite_Range_Max;
        public dynamic Numeric_Composite_Range_Min;
        public dynamic Numeric_DataMatrix_Output_Max;
        public dynamic Numeric_DataMatrix_Output_Min;
        public dynamic Numeric_DataMatrix_Range_Max;
        public dynamic Numeric_DataMatrix_Range_Min;
        public dynamic Numeric_GS1_Output_Max;
        public dynamic Numeric_GS1_Output_Min;
        public dynamic Numeric_GS1_Range_Max;
        public dynamic Numeric_GS1_Range_Min;
        public dynamic Numeric_ITF_Output_Max;
        public dynamic Numeric_ITF_Output_Min;
        public dynamic Numeric_ITF_Range_Max;
        public dynamic Numeric_ITF_Range_Min;
        public dynamic Numeric_PDF417_Output_Max;
        public dynamic Numeric_PDF417_Output_Min;
        public dynamic Numeric_PDF417_Range_Max;
        public dynamic Numeric_PDF417_Range_Min;
        public dynamic Numeric_QR_Output_Max;
        public dynamic Numeric_QR_Output_Min;
        public dynamic Numeric_QR_Range_Max;
        public dynamic Numeric_QR_Range_Min;
        public dynamic Numeric_Quality_Threshold;
        public dynamic Numeric_UEJ_Output_Max;
        public dynamic Numeric_UEJ_Output_Min;
        public dynamic Numeric_UEJ_Range_Max;
        public dynamic Numeric_UEJ_Range_Min;
        public dynamic OUTFORMradioButton1;
        public dynamic OUTFORMradioButton2;
        public dynamic OUTFORMradioButton3;
        public dynamic OUTFORMradioButton4;
        public dynamic PQITEM2D_1;
        public dynamic PQITEM2D_2;
        public dynamic PQITEM2D_3;
        public dynamic PQITEM2D_4;
        public dynamic PQITEM2D_5;
        public dynamic PQITEM2D_6;
        public dynamic PQITEM2D_7;
        public dynamic Panel_for_Reader_Settings;
        public dynamic Panel_for_Settings;
        public dynamic Panel_for_additional;
        public dynamic Panel_for_table;
        public dynamic Radio_Aztec_Disable;
        public dynamic Radio_Aztec_Enable_Each;
        public dynamic Radio_Aztec_Enable_Inv;
        public dynamic Radio_Aztec_Enable_Normal;
        public dynamic Radio_Codabar_7DR;
        public dynamic Radio_Codabar_Mod16;
        public dynamic Radio_DataMatrix_Disable;
        public dynamic Radio_DataMatrix_Enable_Each;
        public dynamic Radio_DataMatrix_Enable_Inv;
        public dynamic Radio_DataMatrix_Enable_Normal;
        public dynamic Radio_GS1_1;
        public dynamic Radio_GS1_2;
        public dynamic Radio_GS1_3;
        public dynamic Radio_GS1_4;
        public dynamic Radio_GS1_5;
        public dynamic Radio_GS1_6;
        public dynamic Radio_QR_Disable;
        public dynamic Radio_QR_Enable_Each;
        public dynamic Radio_QR_Enable_Inv;
        public dynamic Radio_QR_Enable_Normal;
        public Panel SW_Aztec_Footer;
        public Panel SW_Aztec_Header;
        public Panel SW_Codabar_Check;
        public Panel SW_Codabar_Check_Send;
        public Panel SW_Codabar_Enable;
        public Panel SW_Codabar_Footer;
        public Panel SW_Codabar_Header;
        public Panel SW_Codabar_STSP_Char;
        public Panel SW_Codabar_STSP_Send;
        public Panel SW_Code128_Enable;
        public Panel SW_Code128_Footer;
        public Panel SW_Code128_Header;
        public Panel SW_Code39_Check;
        public Panel SW_Code39_Check_Send;
        public Panel SW_Code39_Enable;
        public Panel SW_Code39_FULLASCII;
        public Panel SW_Code39_Footer;
        public Panel SW_Code39_Header;
        public Panel SW_Code39_STSP_Send;
        public Panel SW_Code93_Enable;
        public Panel SW_Code93_Footer;
        public Panel SW_Code93_Header;
        public Panel SW_Composite_Enable;
        private void SW_Composite_Enable_EVENT(object sender, EventArgs e) { }
        public Panel SW_Composite_Footer;
        public Panel SW_Composite_Header;
        public Panel SW_DataMatrix_Rectangle;
        public Panel SW_GS1_Footer;
        public Panel SW_GS1_Header;
        public Panel SW_ITF_Check;
        public Panel SW_ITF_Check_Send;
        public Panel SW_ITF_Enable;
        public Panel SW_ITF_Footer;
        public Panel SW_ITF_Header;
        public Panel SW_MULTIRSY_Enable;
        public Panel SW_PDF417_Enable;
        private void SW_PDF417_Enable_EVENT(object sender, EventArgs e) { }
        public Panel SW_PDF417_Footer;
        public Panel SW_PDF417_Header;
        public Panel SW_Quality_Enable;
        public Panel SW_UEJ_13_Check;
        private void SW_UEJ_13_Check_EVENT(object sender, EventArgs e) { }
        public Panel SW_UEJ_8_Check;
        private void SW_UEJ_8_Check_EVENT(object sender, EventArgs e) { }
        public Panel SW_UEJ_Enable;
        private void SW_UEJ_Enable_EVENT(object sender, EventArgs e) { }
        public Panel SW_UEJ_Footer;
        public Panel SW_UEJ_Header;
        public Panel SW_UEJ_UPCA_Check;
        private void SW_UEJ_UPCA_Check_EVENT(object sender, EventArgs e) { }
        public Panel SW_UEJ_UPCA_Number;
        private void SW_UEJ_UPCA_Number_EVENT(object sender, EventArgs e) { }
        public Panel SW_UEJ_UPCE_Check;
        private void SW_UEJ_UPCE_Check_EVENT(object sender, EventArgs e) { }
        public Panel SW_UEJ_UPCE_Number;
        private void SW_UEJ_UPCE_Number_EVENT(object sender, EventArgs e) { }
        public dynamic Tab_1D;
        public dynamic Tab_2D;
        public dynamic _main;
        public Switch _sw_Aztec_Footer;
        public Switch _sw_Aztec_Header;
        public Switch _sw_Codabar_Check;
        public Switch _sw_Codabar_Check_Send;
        public Switch _sw_Codabar_Enable;
        public Switch _sw_Codabar_Footer;
        public Switch _sw_Codabar_Header;
        public Switch _sw_Codabar_STSP_Char;
        public Switch _sw_Codabar_STSP_Send;
        public Switch _sw_Code128_Enable;
        public Switch _sw_Code128_Footer;
        public Switch _sw_Code128_Header;
        public Switch _sw_Code39_Check;
        public Switch _sw_Code39_Check_Send;
        public Switch _sw_Code39_Enable;
        public Switch _sw_Code39_FULLASCII;
        public Switch _sw_Code39_Footer;
        public Switch _sw_Code39_Header;
        public Switch _sw_Code39_STSP_Send;
        public Switch _sw_Code93_Enable;
        public Switch _sw_Code93_Footer;
        public Switch _sw_Code93_Header;
        public Switch _sw_Composite_Enable;
        public Switch _sw_Composite_Footer;
        public Switch _sw_Composite_Header;
        public Switch _sw_DataMatrix_Rectangle;
        public Switch _sw_GS1_Footer;
        public Switch _sw_GS1_Header;
        public Switch _sw_ITF_Check;
        public Switch _sw_ITF_Check_Send;
        public Switch _sw_ITF_Enable;
        public Switch _sw_ITF_Footer;
        public Switch _sw_ITF_Header;
        public Switch _sw_PDF417_Enable;
        public Switch _sw_PDF417_Footer;
        public Switch _sw_PDF417_Header;
        public Switch _sw_Quality_Enable;
        public Switch _sw_UEJ_13_Check;
        public Switch _sw_UEJ_8_Check;
        public Switch _sw_UEJ_Enable;
        public Switch _sw_UEJ_Footer;
        public Switch _sw_UEJ_Header;
        public Switch _sw_UEJ_UPCA_Check;
        public Switch _sw_UEJ_UPCA_Number;
        public Switch _sw_UEJ_UPCE_Check;
        public Switch _sw_UEJ_UPCE_Number;
        public Switch _sw_multirsy_Enable;
        public dynamic _tabControl;
        public dynamic _tabControl2;
        public dynamic _tabPageInfos;
        public dynamic _tabPageInfos2;
        public dynamic _uc_additional_info;
        public dynamic _uc_reader_settings;
        public dynamic comboBox1;
        public dynamic comboBox10;
        public dynamic comboBox11;
        public dynamic comboBox12;
        public dynamic comboBox13;
        public dynamic comboBox14;
        public dynamic comboBox15;
        public dynamic comboBox16;
        public dynamic comboBox17;
        public dynamic comboBox18;
        public dynamic comboBox19;
        public dynamic comboBox2;
        public dynamic comboBox20;
        public dynamic comboBox3;
        public dynamic comboBox4;
        public dynamic comboBox5;
        public dynamic comboBox6;
        public dynamic comboBox7;
        public dynamic comboBox8;
        public dynamic comboBox9;
        public dynamic flowLayoutPanel1;
        public dynamic numericUpDown1;
        public dynamic numericUpDown1_1;
        public dynamic numericUpDown1_10;
        public dynamic numericUpDown1_11;
        public dynamic numericUpDown1_12;
        public dynamic numericUpDown1_13;
        public dynamic numericUpDown1_14;
        public dynamic numericUpDown1_15;
        public dynamic numericUpDown1_16;
        public dynamic numericUpDown1_17;
        public dynamic numericUpDown1_18;
        public dynamic numericUpDown1_19;
        public dynamic numericUpDown1_2;
        public dynamic numericUpDown1_20;
        public dynamic numericUpDown1_3;
        public dynamic numericUpDown1_4;
        public dynamic numericUpDown1_5;
        public dynamic numericUpDown1_6;
        public dynamic numericUpDown1_7;
        public dynamic numericUpDown1_8;
        public dynamic numericUpDown1_9;
        public dynamic numericUpDown2_1;
        public dynamic numericUpDown2_10;
        public dynamic numericUpDown2_11;
        public dynamic numericUpDown2_12;
        public dynamic numericUpDown2_13;
        public dynamic numericUpDown2_14;
        public dynamic numericUpDown2_15;
        public dynamic numericUpDown2_16;
        public dynamic numericUpDown2_17;
        public dynamic numericUpDown2_18;
        public dynamic numericUpDown2_19;
        public dynamic numericUpDown2_2;
        public dynamic numericUpDown2_20;
        public dynamic numericUpDown2_3;
        public dynamic numericUpDown2_4;
        public dynamic numericUpDown2_5;
        public dynamic numericUpDown2_6;
        public dynamic numericUpDown2_7;
        public dynamic numericUpDown2_8;
        public dynamic numericUpDown2_9;
        public dynamic numericUpDown3_1;
        public dynamic numericUpDown3_10;
        public dynamic numericUpDown3_11;
        public dynamic numericUpDown3_12;
        public dynamic numericUpDown3_13;
        public dynamic numericUpDown3_14;
        public dynamic numericUpDown3_15;
        public dynamic numericUpDown3_16;
        public dynamic numericUpDown3_17;
        public dynamic numericUpDown3_18;
        public dynamic numericUpDown3_19;
        public dynamic numericUpDown3_2;
        public dynamic numericUpDown3_20;
        public dynamic numericUpDown3_3;
        public dynamic numericUpDown3_4;
        public dynamic numericUpDown3_5;
        public dynamic numericUpDown3_6;
        public dynamic numericUpDown3_7;
        public dynamic numericUpDown3_8;
        public dynamic numericUpDown3_9;
        public dynamic radioButton1;
        public dynamic radioButton2;
        public dynamic radioButton3;
        public dynamic radioButton4;
        public dynamic tabPage1;
        public dynamic tabPage3;
        public dynamic tabPage4;
        public dynamic tabPage5;
        public dynamic tableLayoutPanel14;
    }
    public partial class UserControl_Syori
    {
        private void ComboBox_DPM_SelectedIndexChanged(object sender, EventArgs e) { }
        private void ComboBox_Mirror_SelectedIndexChanged(object sender, EventArgs e) { }
        private void ComboBox_VERIMODE_SelectedIndexChanged(object sender, EventArgs e) { }
        public dynamic VERIDATA_Chang(params object[] a) { throw new NotImplementedException(); }
        private void checkBox12_CheckedChanged(object sender, EventArgs e) { }
        private void checkBox13_CheckedChanged(object sender, EventArgs e) { }
        private void checkBox4_CheckedChanged(object sender, EventArgs e) { }
        private void label29_Click(object sender, EventArgs e) { }
        private void numericUpDown1_Leave(object sender, EventArgs e) { }
        private void numericUpDown1_ValueChanged(object sender, EventArgs e) { }
        private void numericUpDown2_Leave(object sender, EventArgs e) { }
        private void numericUpDown2_ValueChanged(object sender, EventArgs e) { }
        private void numericUpDown3_Leave(object sender, EventArgs e) { }
        private void numericUpDown3_ValueChanged(object sender, EventArgs e) { }
        private void numericUpDown4_Leave(object sender, EventArgs e) { }
        private void numericUpDown4_ValueChanged(object sender, EventArgs e) { }
        private void numericUpDown5_Leave(object sender, EventArgs e) { }
        private void numericUpDown5_ValueChanged(object sender, EventArgs e) { }
        private void numericUpDown6_Leave(object sender, EventArgs e) { }
        private void numericUpDown6_ValueChanged(object sender, EventArgs e) { }
        private void numericUpDown7_Leave(object sender, EventArgs e) { }
        private void numericUpDown7_ValueChanged(object sender, EventArgs e) { }
        private void textBox_VERIDATA_TextChanged(object sender, EventArgs e) { }
        private void textBox_VERIMASK_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) { }
        private void textBox_VERIMASK_TextChanged(object sender, EventArgs e) { }
    }
}
