using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;


using System.Windows.Forms;



using System.Data;


using System.Data;
using System.Data.SQLite;

namespace AlvaTro
{
    partial class UserControl_Reader_Settings
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControl_Reader_Settings));
            this.Tab_Reader_Settings = new System.Windows.Forms.TabControl();
            this.tab_guide = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel12 = new System.Windows.Forms.TableLayoutPanel();
            this.comboBox_SUFFIX_5 = new System.Windows.Forms.ComboBox();
            this.comboBox_SUFFIX_4 = new System.Windows.Forms.ComboBox();
            this.comboBox_SUFFIX_3 = new System.Windows.Forms.ComboBox();
            this.comboBox_SUFFIX_2 = new System.Windows.Forms.ComboBox();
            this.comboBox_SUFFIX_1 = new System.Windows.Forms.ComboBox();
            this.comboBox_PREFIX_5 = new System.Windows.Forms.ComboBox();
            this.comboBox_PREFIX_4 = new System.Windows.Forms.ComboBox();
            this.comboBox_PREFIX_3 = new System.Windows.Forms.ComboBox();
            this.comboBox_PREFIX_2 = new System.Windows.Forms.ComboBox();
            this.comboBox_PREFIX_1 = new System.Windows.Forms.ComboBox();
            this.comboBox_SEPA_2 = new System.Windows.Forms.ComboBox();
            this.label47 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox_HEAD_2 = new System.Windows.Forms.ComboBox();
            this.comboBox_HEAD_1 = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.comboBox_TERM_1 = new System.Windows.Forms.ComboBox();
            this.comboBox_TERM_2 = new System.Windows.Forms.ComboBox();
            this.comboBox_SEPA_1 = new System.Windows.Forms.ComboBox();
            this.tabPage15 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.label113 = new System.Windows.Forms.Label();
            this.label129 = new System.Windows.Forms.Label();
            this.label130 = new System.Windows.Forms.Label();
            this.label131 = new System.Windows.Forms.Label();
            this.label132 = new System.Windows.Forms.Label();
            this.label133 = new System.Windows.Forms.Label();
            this.GOOUTTIMnumericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.NGOUTTIMNumericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.label139 = new System.Windows.Forms.Label();
            this.CHTTUpDown = new System.Windows.Forms.NumericUpDown();
            this.DOUT1comboBox = new System.Windows.Forms.ComboBox();
            this.DOUT2comboBox = new System.Windows.Forms.ComboBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.tabPage16 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.comboBox_BR_5 = new System.Windows.Forms.ComboBox();
            this.comboBox_BR_4 = new System.Windows.Forms.ComboBox();
            this.comboBox_BR_3 = new System.Windows.Forms.ComboBox();
            this.ComboBox_BR_2 = new System.Windows.Forms.ComboBox();
            this.ComboBox_BR_1 = new System.Windows.Forms.ComboBox();
            this.label140 = new System.Windows.Forms.Label();
            this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            this.label144 = new System.Windows.Forms.Label();
            this.LIGHTcomboBox = new System.Windows.Forms.ComboBox();
            this.label145 = new System.Windows.Forms.Label();
            this.SYNCMODEcomboBox = new System.Windows.Forms.ComboBox();
            this.label146 = new System.Windows.Forms.Label();
            this.DELAYnumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label148 = new System.Windows.Forms.Label();
            this.TOTALLIMnumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label154 = new System.Windows.Forms.Label();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.MAXIMGnumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.radioButton9 = new System.Windows.Forms.RadioButton();
            this.radioButton10 = new System.Windows.Forms.RadioButton();
            this.label5 = new System.Windows.Forms.Label();
            this.CAPINTVLnumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label39 = new System.Windows.Forms.Label();
            this.IMGBUFnumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label147 = new System.Windows.Forms.Label();
            this.numericUpDown4 = new System.Windows.Forms.NumericUpDown();
            this.BR_textBox = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.SW_contmode = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.numericUpDown10 = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.SW_contvrfy = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.numericUpDown11 = new System.Windows.Forms.NumericUpDown();
            this.label36 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.Button_encoder_Setting = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.SW_Warning = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.SW_testmode = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.TMNnumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.flowLayoutPanel78 = new System.Windows.Forms.FlowLayoutPanel();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.Numeric_cellSize2 = new System.Windows.Forms.NumericUpDown();
            this.Numeric_ketsuzo2 = new System.Windows.Forms.NumericUpDown();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.tabPage17 = new System.Windows.Forms.TabPage();
            this.label50 = new System.Windows.Forms.Label();
            this.tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
            this.label48 = new System.Windows.Forms.Label();
            this.label155 = new System.Windows.Forms.Label();
            this.label156 = new System.Windows.Forms.Label();
            this.label157 = new System.Windows.Forms.Label();
            this.label158 = new System.Windows.Forms.Label();
            this.IP1ADRtextBox = new System.Windows.Forms.TextBox();
            this.GW1ADRtextBox = new System.Windows.Forms.TextBox();
            this.TCP1PORTnumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.TCP1SVADRtextBox = new System.Windows.Forms.TextBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.TCP1STOUTnumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.TCP1CRTIMnumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown3 = new System.Windows.Forms.NumericUpDown();
            this.label165 = new System.Windows.Forms.Label();
            this.tabPage18 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel11 = new System.Windows.Forms.TableLayoutPanel();
            this.FTPCNAMEFORMcomboBox = new System.Windows.Forms.ComboBox();
            this.comboBox_FTPCTXTSEPA = new System.Windows.Forms.ComboBox();
            this.label49 = new System.Windows.Forms.Label();
            this.flowLayoutPanel6 = new System.Windows.Forms.FlowLayoutPanel();
            this.FTPCTYPEradioButton1 = new System.Windows.Forms.RadioButton();
            this.FTPCTYPEradioButton2 = new System.Windows.Forms.RadioButton();
            this.label166 = new System.Windows.Forms.Label();
            this.label167 = new System.Windows.Forms.Label();
            this.label168 = new System.Windows.Forms.Label();
            this.label169 = new System.Windows.Forms.Label();
            this.label174 = new System.Windows.Forms.Label();
            this.label175 = new System.Windows.Forms.Label();
            this.label176 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.FTPCFILETYPEcomboBox = new System.Windows.Forms.ComboBox();
            this.FTPCTXTNAMEtextBox = new System.Windows.Forms.TextBox();
            this.FTPCHOSTDIRtextBox = new System.Windows.Forms.TextBox();
            this.FTPCMODEcomboBox = new System.Windows.Forms.ComboBox();
            this.FTPCHOSTtextBox = new System.Windows.Forms.TextBox();
            this.FTPCUSERtextBox = new System.Windows.Forms.TextBox();
            this.FTPCPASStextBox = new System.Windows.Forms.TextBox();
            this.flowLayoutPanel7 = new System.Windows.Forms.FlowLayoutPanel();
            this.FTPCTXTMODEradioButton1 = new System.Windows.Forms.RadioButton();
            this.FTPCTXTMODEradioButton2 = new System.Windows.Forms.RadioButton();
            this.FTPCTXTSEPAtextBox = new System.Windows.Forms.TextBox();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.PLCTIMnumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.flowLayoutPanel11 = new System.Windows.Forms.FlowLayoutPanel();
            this.PLCTRIGradioButton1 = new System.Windows.Forms.RadioButton();
            this.PLCTRIGradioButton2 = new System.Windows.Forms.RadioButton();
            this.PLCINTVLnumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.PLCADRtextBox = new System.Windows.Forms.TextBox();
            this.PLCMODEcomboBox = new System.Windows.Forms.ComboBox();
            this.flowLayoutPanel10 = new System.Windows.Forms.FlowLayoutPanel();
            this.PLCPADradioButton1 = new System.Windows.Forms.RadioButton();
            this.PLCPADradioButton2 = new System.Windows.Forms.RadioButton();
            this.flowLayoutPanel24 = new System.Windows.Forms.FlowLayoutPanel();
            this.PLCMCENDradioButton1 = new System.Windows.Forms.RadioButton();
            this.PLCMCENDradioButton2 = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.PLCRESLIMnumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.PLCDTAtextBox = new System.Windows.Forms.TextBox();
            this.PLCDTAnumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label38 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.flowLayoutPanel8 = new System.Windows.Forms.FlowLayoutPanel();
            this.IMGSELradioButton1 = new System.Windows.Forms.RadioButton();
            this.IMGSELradioButton2 = new System.Windows.Forms.RadioButton();
            this.IMGSELradioButton3 = new System.Windows.Forms.RadioButton();
            this.IMGSELradioButton4 = new System.Windows.Forms.RadioButton();
            this.CAMFLIPcomboBox = new System.Windows.Forms.ComboBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.ComboBox_UATXTSEPA = new System.Windows.Forms.ComboBox();
            this.label57 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.UAMODEcomboBox = new System.Windows.Forms.ComboBox();
            this.UAFILETYPEcomboBox = new System.Windows.Forms.ComboBox();
            this.flowLayoutPanel19 = new System.Windows.Forms.FlowLayoutPanel();
            this.UATXTMODEradioButton1 = new System.Windows.Forms.RadioButton();
            this.UATXTMODEradioButton2 = new System.Windows.Forms.RadioButton();
            this.UADIRtextBox = new System.Windows.Forms.TextBox();
            this.label58 = new System.Windows.Forms.Label();
            this.UATXTNAMEtextBox = new System.Windows.Forms.TextBox();
            this.flowLayoutPanel16 = new System.Windows.Forms.FlowLayoutPanel();
            this.UATXTSEPAtextBox = new System.Windows.Forms.TextBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.Button_shading_rsend = new System.Windows.Forms.Button();
            this.groupBox_shading = new System.Windows.Forms.GroupBox();
            this.Button_shading = new System.Windows.Forms.Button();
            this.SW_shading = new System.Windows.Forms.Panel();
            this.Button_shading_read = new System.Windows.Forms.Button();
            this.flowLayoutPanel9 = new System.Windows.Forms.FlowLayoutPanel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.SW_EtherNetIPMode = new System.Windows.Forms.Panel();
            this.label_EtherNetIP = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.tableLayoutPanel14 = new System.Windows.Forms.TableLayoutPanel();
            this.SOFFCMDcomboBox4 = new System.Windows.Forms.ComboBox();
            this.SOFFCMDcomboBox3 = new System.Windows.Forms.ComboBox();
            this.SOFFCMDcomboBox2 = new System.Windows.Forms.ComboBox();
            this.SOFFCMDcomboBox1 = new System.Windows.Forms.ComboBox();
            this.SOFFCMDcomboBox5 = new System.Windows.Forms.ComboBox();
            this.SOFFCMDcomboBox6 = new System.Windows.Forms.ComboBox();
            this.SOFFCMDcomboBox7 = new System.Windows.Forms.ComboBox();
            this.SOFFCMDcomboBox8 = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel13 = new System.Windows.Forms.TableLayoutPanel();
            this.SONCMDcomboBox4 = new System.Windows.Forms.ComboBox();
            this.SONCMDcomboBox3 = new System.Windows.Forms.ComboBox();
            this.SONCMDcomboBox2 = new System.Windows.Forms.ComboBox();
            this.SONCMDcomboBox1 = new System.Windows.Forms.ComboBox();
            this.SONCMDcomboBox5 = new System.Windows.Forms.ComboBox();
            this.SONCMDcomboBox6 = new System.Windows.Forms.ComboBox();
            this.SONCMDcomboBox7 = new System.Windows.Forms.ComboBox();
            this.SONCMDcomboBox8 = new System.Windows.Forms.ComboBox();
            this.flowLayoutPanel20 = new System.Windows.Forms.FlowLayoutPanel();
            this.radioButton36 = new System.Windows.Forms.RadioButton();
            this.label76 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.label79 = new System.Windows.Forms.Label();
            this.label80 = new System.Windows.Forms.Label();
            this.label81 = new System.Windows.Forms.Label();
            this.LINKUPTOUTnumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.SW_buz = new System.Windows.Forms.Panel();
            this.MYNAMEtextBox = new System.Windows.Forms.TextBox();
            this.label94 = new System.Windows.Forms.Label();
            this.flowLayoutPanel21 = new System.Windows.Forms.FlowLayoutPanel();
            this.CTRLCHARradioButton1 = new System.Windows.Forms.RadioButton();
            this.CTRLCHARradioButton2 = new System.Windows.Forms.RadioButton();
            this.label40 = new System.Windows.Forms.Label();
            this.label84 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.SW_wifi = new System.Windows.Forms.Panel();
            this.SW_cclmode = new System.Windows.Forms.Panel();
            this.WLANCHnumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.SW_cmdres = new System.Windows.Forms.Panel();
            this.Panel_Trapezoid_Settings = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.label37 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.Label_left_top_2 = new System.Windows.Forms.Label();
            this.Label_right_top_2 = new System.Windows.Forms.Label();
            this.Label_right_bottom_2 = new System.Windows.Forms.Label();
            this.Label_left_bottom_2 = new System.Windows.Forms.Label();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.Label_left_top_1 = new System.Windows.Forms.Label();
            this.Label_right_top_1 = new System.Windows.Forms.Label();
            this.Label_right_bottom_1 = new System.Windows.Forms.Label();
            this.Label_left_bottom_1 = new System.Windows.Forms.Label();
            this.Button_Trapezoid = new System.Windows.Forms.Button();
            this.SW_trpcorrection = new System.Windows.Forms.Panel();
            this.label28 = new System.Windows.Forms.Label();
            this.label85 = new System.Windows.Forms.Label();
            this.SONCMDtextBox = new System.Windows.Forms.TextBox();
            this.SOFFCMDtextBox = new System.Windows.Forms.TextBox();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel19 = new System.Windows.Forms.TableLayoutPanel();
            this.ComboBox_PMFAIL_5 = new System.Windows.Forms.ComboBox();
            this.ComboBox_PMFAIL_4 = new System.Windows.Forms.ComboBox();
            this.ComboBox_PMFAIL_3 = new System.Windows.Forms.ComboBox();
            this.ComboBox_PMFAIL_2 = new System.Windows.Forms.ComboBox();
            this.ComboBox_PMFAIL_1 = new System.Windows.Forms.ComboBox();
            this.label67 = new System.Windows.Forms.Label();
            this.tableLayoutPanel18 = new System.Windows.Forms.TableLayoutPanel();
            this.ComboBox_PMPASS_5 = new System.Windows.Forms.ComboBox();
            this.ComboBox_PMPASS_4 = new System.Windows.Forms.ComboBox();
            this.ComboBox_PMPASS_3 = new System.Windows.Forms.ComboBox();
            this.ComboBox_PMPASS_2 = new System.Windows.Forms.ComboBox();
            this.ComboBox_PMPASS_1 = new System.Windows.Forms.ComboBox();
            this.label66 = new System.Windows.Forms.Label();
            this.tableLayoutPanel16 = new System.Windows.Forms.TableLayoutPanel();
            this.ComboBox_POAFAIL_5 = new System.Windows.Forms.ComboBox();
            this.ComboBox_POAFAIL_4 = new System.Windows.Forms.ComboBox();
            this.ComboBox_POAFAIL_3 = new System.Windows.Forms.ComboBox();
            this.ComboBox_POAFAIL_2 = new System.Windows.Forms.ComboBox();
            this.ComboBox_POAFAIL_1 = new System.Windows.Forms.ComboBox();
            this.label53 = new System.Windows.Forms.Label();
            this.tableLayoutPanel15 = new System.Windows.Forms.TableLayoutPanel();
            this.ComboBox_POAPASS_5 = new System.Windows.Forms.ComboBox();
            this.ComboBox_POAPASS_4 = new System.Windows.Forms.ComboBox();
            this.ComboBox_POAPASS_3 = new System.Windows.Forms.ComboBox();
            this.ComboBox_POAPASS_2 = new System.Windows.Forms.ComboBox();
            this.ComboBox_POAPASS_1 = new System.Windows.Forms.ComboBox();
            this.label52 = new System.Windows.Forms.Label();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel17 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.numericMLTID = new System.Windows.Forms.NumericUpDown();
            this.label56 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.flowLayoutPanel12 = new System.Windows.Forms.FlowLayoutPanel();
            this.radio1MLTMODE = new System.Windows.Forms.RadioButton();
            this.radio2MLTMODE = new System.Windows.Forms.RadioButton();
            this.label64 = new System.Windows.Forms.Label();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.radio1MLTCTRL = new System.Windows.Forms.RadioButton();
            this.radio2MLTCTRL = new System.Windows.Forms.RadioButton();
            this.label65 = new System.Windows.Forms.Label();
            this.textMLTGROUP = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.check9MLTMEMBER = new System.Windows.Forms.CheckBox();
            this.check8MLTMEMBER = new System.Windows.Forms.CheckBox();
            this.check7MLTMEMBER = new System.Windows.Forms.CheckBox();
            this.check6MLTMEMBER = new System.Windows.Forms.CheckBox();
            this.check5MLTMEMBER = new System.Windows.Forms.CheckBox();
            this.check4MLTMEMBER = new System.Windows.Forms.CheckBox();
            this.check3MLTMEMBER = new System.Windows.Forms.CheckBox();
            this.check2MLTMEMBER = new System.Windows.Forms.CheckBox();
            this.check1MLTMEMBER = new System.Windows.Forms.CheckBox();
            this.Tab_Reader_Settings.SuspendLayout();
            this.tab_guide.SuspendLayout();
            this.tableLayoutPanel12.SuspendLayout();
            this.tabPage15.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GOOUTTIMnumericUpDown1)).BeginInit();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NGOUTTIMNumericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CHTTUpDown)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.tabPage16.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.tableLayoutPanel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DELAYnumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TOTALLIMnumericUpDown)).BeginInit();
            this.flowLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MAXIMGnumericUpDown)).BeginInit();
            this.flowLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CAPINTVLnumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IMGBUFnumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TMNnumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_cellSize2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_ketsuzo2)).BeginInit();
            this.tabPage17.SuspendLayout();
            this.tableLayoutPanel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TCP1PORTnumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCP1STOUTnumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCP1CRTIMnumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).BeginInit();
            this.tabPage18.SuspendLayout();
            this.tableLayoutPanel11.SuspendLayout();
            this.flowLayoutPanel6.SuspendLayout();
            this.flowLayoutPanel7.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PLCTIMnumericUpDown)).BeginInit();
            this.flowLayoutPanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PLCINTVLnumericUpDown)).BeginInit();
            this.flowLayoutPanel10.SuspendLayout();
            this.flowLayoutPanel24.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PLCRESLIMnumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PLCDTAnumericUpDown)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel8.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel19.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupBox_shading.SuspendLayout();
            this.flowLayoutPanel9.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel14.SuspendLayout();
            this.tableLayoutPanel13.SuspendLayout();
            this.flowLayoutPanel20.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LINKUPTOUTnumericUpDown)).BeginInit();
            this.flowLayoutPanel21.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WLANCHnumericUpDown)).BeginInit();
            this.Panel_Trapezoid_Settings.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tableLayoutPanel19.SuspendLayout();
            this.tableLayoutPanel18.SuspendLayout();
            this.tableLayoutPanel16.SuspendLayout();
            this.tableLayoutPanel15.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tableLayoutPanel17.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericMLTID)).BeginInit();
            this.flowLayoutPanel12.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Tab_Reader_Settings
            // 
            resources.ApplyResources(this.Tab_Reader_Settings, "Tab_Reader_Settings");
            this.Tab_Reader_Settings.Controls.Add(this.tab_guide);
            this.Tab_Reader_Settings.Controls.Add(this.tabPage15);
            this.Tab_Reader_Settings.Controls.Add(this.tabPage16);
            this.Tab_Reader_Settings.Controls.Add(this.tabPage17);
            this.Tab_Reader_Settings.Controls.Add(this.tabPage18);
            this.Tab_Reader_Settings.Controls.Add(this.tabPage1);
            this.Tab_Reader_Settings.Controls.Add(this.tabPage2);
            this.Tab_Reader_Settings.Controls.Add(this.tabPage3);
            this.Tab_Reader_Settings.Controls.Add(this.tabPage4);
            this.Tab_Reader_Settings.Controls.Add(this.tabPage5);
            this.Tab_Reader_Settings.Controls.Add(this.tabPage6);
            this.Tab_Reader_Settings.Multiline = true;
            this.Tab_Reader_Settings.Name = "Tab_Reader_Settings";
            this.Tab_Reader_Settings.SelectedIndex = 0;
            this.Tab_Reader_Settings.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.Tab_Reader_Settings.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.Tab_Reader_Settings_DrawItem);
            // 
            // tab_guide
            // 
            this.tab_guide.Controls.Add(this.tableLayoutPanel12);
            resources.ApplyResources(this.tab_guide, "tab_guide");
            this.tab_guide.Name = "tab_guide";
            this.tab_guide.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel12
            // 
            resources.ApplyResources(this.tableLayoutPanel12, "tableLayoutPanel12");
            this.tableLayoutPanel12.Controls.Add(this.comboBox_SUFFIX_5, 1, 8);
            this.tableLayoutPanel12.Controls.Add(this.comboBox_SUFFIX_4, 2, 7);
            this.tableLayoutPanel12.Controls.Add(this.comboBox_SUFFIX_3, 1, 7);
            this.tableLayoutPanel12.Controls.Add(this.comboBox_SUFFIX_2, 2, 6);
            this.tableLayoutPanel12.Controls.Add(this.comboBox_SUFFIX_1, 1, 6);
            this.tableLayoutPanel12.Controls.Add(this.comboBox_PREFIX_5, 1, 5);
            this.tableLayoutPanel12.Controls.Add(this.comboBox_PREFIX_4, 2, 4);
            this.tableLayoutPanel12.Controls.Add(this.comboBox_PREFIX_3, 1, 4);
            this.tableLayoutPanel12.Controls.Add(this.comboBox_PREFIX_2, 2, 3);
            this.tableLayoutPanel12.Controls.Add(this.comboBox_PREFIX_1, 1, 3);
            this.tableLayoutPanel12.Controls.Add(this.comboBox_SEPA_2, 2, 2);
            this.tableLayoutPanel12.Controls.Add(this.label47, 0, 6);
            this.tableLayoutPanel12.Controls.Add(this.label46, 0, 3);
            this.tableLayoutPanel12.Controls.Add(this.label45, 0, 2);
            this.tableLayoutPanel12.Controls.Add(this.label1, 0, 1);
            this.tableLayoutPanel12.Controls.Add(this.comboBox_HEAD_2, 2, 0);
            this.tableLayoutPanel12.Controls.Add(this.comboBox_HEAD_1, 1, 0);
            this.tableLayoutPanel12.Controls.Add(this.label18, 0, 0);
            this.tableLayoutPanel12.Controls.Add(this.comboBox_TERM_1, 1, 1);
            this.tableLayoutPanel12.Controls.Add(this.comboBox_TERM_2, 2, 1);
            this.tableLayoutPanel12.Controls.Add(this.comboBox_SEPA_1, 1, 2);
            this.tableLayoutPanel12.Name = "tableLayoutPanel12";
            // 
            // comboBox_SUFFIX_5
            // 
            resources.ApplyResources(this.comboBox_SUFFIX_5, "comboBox_SUFFIX_5");
            this.comboBox_SUFFIX_5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SUFFIX_5.FormattingEnabled = true;
            this.comboBox_SUFFIX_5.Items.AddRange(new object[] {
            resources.GetString("comboBox_SUFFIX_5.Items"),
            resources.GetString("comboBox_SUFFIX_5.Items1"),
            resources.GetString("comboBox_SUFFIX_5.Items2"),
            resources.GetString("comboBox_SUFFIX_5.Items3"),
            resources.GetString("comboBox_SUFFIX_5.Items4"),
            resources.GetString("comboBox_SUFFIX_5.Items5"),
            resources.GetString("comboBox_SUFFIX_5.Items6"),
            resources.GetString("comboBox_SUFFIX_5.Items7"),
            resources.GetString("comboBox_SUFFIX_5.Items8"),
            resources.GetString("comboBox_SUFFIX_5.Items9"),
            resources.GetString("comboBox_SUFFIX_5.Items10"),
            resources.GetString("comboBox_SUFFIX_5.Items11"),
            resources.GetString("comboBox_SUFFIX_5.Items12"),
            resources.GetString("comboBox_SUFFIX_5.Items13"),
            resources.GetString("comboBox_SUFFIX_5.Items14"),
            resources.GetString("comboBox_SUFFIX_5.Items15"),
            resources.GetString("comboBox_SUFFIX_5.Items16"),
            resources.GetString("comboBox_SUFFIX_5.Items17"),
            resources.GetString("comboBox_SUFFIX_5.Items18"),
            resources.GetString("comboBox_SUFFIX_5.Items19"),
            resources.GetString("comboBox_SUFFIX_5.Items20"),
            resources.GetString("comboBox_SUFFIX_5.Items21"),
            resources.GetString("comboBox_SUFFIX_5.Items22"),
            resources.GetString("comboBox_SUFFIX_5.Items23"),
            resources.GetString("comboBox_SUFFIX_5.Items24"),
            resources.GetString("comboBox_SUFFIX_5.Items25"),
            resources.GetString("comboBox_SUFFIX_5.Items26"),
            resources.GetString("comboBox_SUFFIX_5.Items27"),
            resources.GetString("comboBox_SUFFIX_5.Items28"),
            resources.GetString("comboBox_SUFFIX_5.Items29"),
            resources.GetString("comboBox_SUFFIX_5.Items30"),
            resources.GetString("comboBox_SUFFIX_5.Items31"),
            resources.GetString("comboBox_SUFFIX_5.Items32"),
            resources.GetString("comboBox_SUFFIX_5.Items33"),
            resources.GetString("comboBox_SUFFIX_5.Items34"),
            resources.GetString("comboBox_SUFFIX_5.Items35"),
            resources.GetString("comboBox_SUFFIX_5.Items36"),
            resources.GetString("comboBox_SUFFIX_5.Items37"),
            resources.GetString("comboBox_SUFFIX_5.Items38"),
            resources.GetString("comboBox_SUFFIX_5.Items39"),
            resources.GetString("comboBox_SUFFIX_5.Items40"),
            resources.GetString("comboBox_SUFFIX_5.Items41"),
            resources.GetString("comboBox_SUFFIX_5.Items42"),
            resources.GetString("comboBox_SUFFIX_5.Items43"),
            resources.GetString("comboBox_SUFFIX_5.Items44"),
            resources.GetString("comboBox_SUFFIX_5.Items45"),
            resources.GetString("comboBox_SUFFIX_5.Items46"),
            resources.GetString("comboBox_SUFFIX_5.Items47"),
            resources.GetString("comboBox_SUFFIX_5.Items48"),
            resources.GetString("comboBox_SUFFIX_5.Items49"),
            resources.GetString("comboBox_SUFFIX_5.Items50"),
            resources.GetString("comboBox_SUFFIX_5.Items51"),
            resources.GetString("comboBox_SUFFIX_5.Items52"),
            resources.GetString("comboBox_SUFFIX_5.Items53"),
            resources.GetString("comboBox_SUFFIX_5.Items54"),
            resources.GetString("comboBox_SUFFIX_5.Items55"),
            resources.GetString("comboBox_SUFFIX_5.Items56"),
            resources.GetString("comboBox_SUFFIX_5.Items57"),
            resources.GetString("comboBox_SUFFIX_5.Items58"),
            resources.GetString("comboBox_SUFFIX_5.Items59"),
            resources.GetString("comboBox_SUFFIX_5.Items60"),
            resources.GetString("comboBox_SUFFIX_5.Items61"),
            resources.GetString("comboBox_SUFFIX_5.Items62"),
            resources.GetString("comboBox_SUFFIX_5.Items63"),
            resources.GetString("comboBox_SUFFIX_5.Items64"),
            resources.GetString("comboBox_SUFFIX_5.Items65"),
            resources.GetString("comboBox_SUFFIX_5.Items66"),
            resources.GetString("comboBox_SUFFIX_5.Items67"),
            resources.GetString("comboBox_SUFFIX_5.Items68"),
            resources.GetString("comboBox_SUFFIX_5.Items69"),
            resources.GetString("comboBox_SUFFIX_5.Items70"),
            resources.GetString("comboBox_SUFFIX_5.Items71"),
            resources.GetString("comboBox_SUFFIX_5.Items72"),
            resources.GetString("comboBox_SUFFIX_5.Items73"),
            resources.GetString("comboBox_SUFFIX_5.Items74"),
            resources.GetString("comboBox_SUFFIX_5.Items75"),
            resources.GetString("comboBox_SUFFIX_5.Items76"),
            resources.GetString("comboBox_SUFFIX_5.Items77"),
            resources.GetString("comboBox_SUFFIX_5.Items78"),
            resources.GetString("comboBox_SUFFIX_5.Items79"),
            resources.GetString("comboBox_SUFFIX_5.Items80"),
            resources.GetString("comboBox_SUFFIX_5.Items81"),
            resources.GetString("comboBox_SUFFIX_5.Items82"),
            resources.GetString("comboBox_SUFFIX_5.Items83"),
            resources.GetString("comboBox_SUFFIX_5.Items84"),
            resources.GetString("comboBox_SUFFIX_5.Items85"),
            resources.GetString("comboBox_SUFFIX_5.Items86"),
            resources.GetString("comboBox_SUFFIX_5.Items87"),
            resources.GetString("comboBox_SUFFIX_5.Items88"),
            resources.GetString("comboBox_SUFFIX_5.Items89"),
            resources.GetString("comboBox_SUFFIX_5.Items90"),
            resources.GetString("comboBox_SUFFIX_5.Items91"),
            resources.GetString("comboBox_SUFFIX_5.Items92"),
            resources.GetString("comboBox_SUFFIX_5.Items93"),
            resources.GetString("comboBox_SUFFIX_5.Items94"),
            resources.GetString("comboBox_SUFFIX_5.Items95"),
            resources.GetString("comboBox_SUFFIX_5.Items96"),
            resources.GetString("comboBox_SUFFIX_5.Items97"),
            resources.GetString("comboBox_SUFFIX_5.Items98"),
            resources.GetString("comboBox_SUFFIX_5.Items99"),
            resources.GetString("comboBox_SUFFIX_5.Items100"),
            resources.GetString("comboBox_SUFFIX_5.Items101"),
            resources.GetString("comboBox_SUFFIX_5.Items102"),
            resources.GetString("comboBox_SUFFIX_5.Items103"),
            resources.GetString("comboBox_SUFFIX_5.Items104"),
            resources.GetString("comboBox_SUFFIX_5.Items105"),
            resources.GetString("comboBox_SUFFIX_5.Items106"),
            resources.GetString("comboBox_SUFFIX_5.Items107"),
            resources.GetString("comboBox_SUFFIX_5.Items108"),
            resources.GetString("comboBox_SUFFIX_5.Items109"),
            resources.GetString("comboBox_SUFFIX_5.Items110"),
            resources.GetString("comboBox_SUFFIX_5.Items111"),
            resources.GetString("comboBox_SUFFIX_5.Items112"),
            resources.GetString("comboBox_SUFFIX_5.Items113"),
            resources.GetString("comboBox_SUFFIX_5.Items114"),
            resources.GetString("comboBox_SUFFIX_5.Items115"),
            resources.GetString("comboBox_SUFFIX_5.Items116"),
            resources.GetString("comboBox_SUFFIX_5.Items117"),
            resources.GetString("comboBox_SUFFIX_5.Items118"),
            resources.GetString("comboBox_SUFFIX_5.Items119"),
            resources.GetString("comboBox_SUFFIX_5.Items120"),
            resources.GetString("comboBox_SUFFIX_5.Items121"),
            resources.GetString("comboBox_SUFFIX_5.Items122"),
            resources.GetString("comboBox_SUFFIX_5.Items123"),
            resources.GetString("comboBox_SUFFIX_5.Items124"),
            resources.GetString("comboBox_SUFFIX_5.Items125"),
            resources.GetString("comboBox_SUFFIX_5.Items126"),
            resources.GetString("comboBox_SUFFIX_5.Items127"),
            resources.GetString("comboBox_SUFFIX_5.Items128"),
            resources.GetString("comboBox_SUFFIX_5.Items129"),
            resources.GetString("comboBox_SUFFIX_5.Items130"),
            resources.GetString("comboBox_SUFFIX_5.Items131"),
            resources.GetString("comboBox_SUFFIX_5.Items132"),
            resources.GetString("comboBox_SUFFIX_5.Items133"),
            resources.GetString("comboBox_SUFFIX_5.Items134"),
            resources.GetString("comboBox_SUFFIX_5.Items135"),
            resources.GetString("comboBox_SUFFIX_5.Items136"),
            resources.GetString("comboBox_SUFFIX_5.Items137"),
            resources.GetString("comboBox_SUFFIX_5.Items138"),
            resources.GetString("comboBox_SUFFIX_5.Items139"),
            resources.GetString("comboBox_SUFFIX_5.Items140"),
            resources.GetString("comboBox_SUFFIX_5.Items141"),
            resources.GetString("comboBox_SUFFIX_5.Items142"),
            resources.GetString("comboBox_SUFFIX_5.Items143"),
            resources.GetString("comboBox_SUFFIX_5.Items144"),
            resources.GetString("comboBox_SUFFIX_5.Items145"),
            resources.GetString("comboBox_SUFFIX_5.Items146"),
            resources.GetString("comboBox_SUFFIX_5.Items147"),
            resources.GetString("comboBox_SUFFIX_5.Items148"),
            resources.GetString("comboBox_SUFFIX_5.Items149"),
            resources.GetString("comboBox_SUFFIX_5.Items150"),
            resources.GetString("comboBox_SUFFIX_5.Items151"),
            resources.GetString("comboBox_SUFFIX_5.Items152"),
            resources.GetString("comboBox_SUFFIX_5.Items153"),
            resources.GetString("comboBox_SUFFIX_5.Items154"),
            resources.GetString("comboBox_SUFFIX_5.Items155"),
            resources.GetString("comboBox_SUFFIX_5.Items156"),
            resources.GetString("comboBox_SUFFIX_5.Items157"),
            resources.GetString("comboBox_SUFFIX_5.Items158"),
            resources.GetString("comboBox_SUFFIX_5.Items159"),
            resources.GetString("comboBox_SUFFIX_5.Items160"),
            resources.GetString("comboBox_SUFFIX_5.Items161"),
            resources.GetString("comboBox_SUFFIX_5.Items162"),
            resources.GetString("comboBox_SUFFIX_5.Items163"),
            resources.GetString("comboBox_SUFFIX_5.Items164"),
            resources.GetString("comboBox_SUFFIX_5.Items165"),
            resources.GetString("comboBox_SUFFIX_5.Items166"),
            resources.GetString("comboBox_SUFFIX_5.Items167"),
            resources.GetString("comboBox_SUFFIX_5.Items168"),
            resources.GetString("comboBox_SUFFIX_5.Items169"),
            resources.GetString("comboBox_SUFFIX_5.Items170"),
            resources.GetString("comboBox_SUFFIX_5.Items171"),
            resources.GetString("comboBox_SUFFIX_5.Items172"),
            resources.GetString("comboBox_SUFFIX_5.Items173"),
            resources.GetString("comboBox_SUFFIX_5.Items174"),
            resources.GetString("comboBox_SUFFIX_5.Items175"),
            resources.GetString("comboBox_SUFFIX_5.Items176"),
            resources.GetString("comboBox_SUFFIX_5.Items177"),
            resources.GetString("comboBox_SUFFIX_5.Items178"),
            resources.GetString("comboBox_SUFFIX_5.Items179"),
            resources.GetString("comboBox_SUFFIX_5.Items180"),
            resources.GetString("comboBox_SUFFIX_5.Items181"),
            resources.GetString("comboBox_SUFFIX_5.Items182"),
            resources.GetString("comboBox_SUFFIX_5.Items183"),
            resources.GetString("comboBox_SUFFIX_5.Items184"),
            resources.GetString("comboBox_SUFFIX_5.Items185"),
            resources.GetString("comboBox_SUFFIX_5.Items186"),
            resources.GetString("comboBox_SUFFIX_5.Items187"),
            resources.GetString("comboBox_SUFFIX_5.Items188"),
            resources.GetString("comboBox_SUFFIX_5.Items189"),
            resources.GetString("comboBox_SUFFIX_5.Items190"),
            resources.GetString("comboBox_SUFFIX_5.Items191"),
            resources.GetString("comboBox_SUFFIX_5.Items192"),
            resources.GetString("comboBox_SUFFIX_5.Items193"),
            resources.GetString("comboBox_SUFFIX_5.Items194"),
            resources.GetString("comboBox_SUFFIX_5.Items195"),
            resources.GetString("comboBox_SUFFIX_5.Items196"),
            resources.GetString("comboBox_SUFFIX_5.Items197"),
            resources.GetString("comboBox_SUFFIX_5.Items198"),
            resources.GetString("comboBox_SUFFIX_5.Items199"),
            resources.GetString("comboBox_SUFFIX_5.Items200"),
            resources.GetString("comboBox_SUFFIX_5.Items201"),
            resources.GetString("comboBox_SUFFIX_5.Items202"),
            resources.GetString("comboBox_SUFFIX_5.Items203"),
            resources.GetString("comboBox_SUFFIX_5.Items204"),
            resources.GetString("comboBox_SUFFIX_5.Items205"),
            resources.GetString("comboBox_SUFFIX_5.Items206"),
            resources.GetString("comboBox_SUFFIX_5.Items207"),
            resources.GetString("comboBox_SUFFIX_5.Items208"),
            resources.GetString("comboBox_SUFFIX_5.Items209"),
            resources.GetString("comboBox_SUFFIX_5.Items210"),
            resources.GetString("comboBox_SUFFIX_5.Items211"),
            resources.GetString("comboBox_SUFFIX_5.Items212"),
            resources.GetString("comboBox_SUFFIX_5.Items213"),
            resources.GetString("comboBox_SUFFIX_5.Items214"),
            resources.GetString("comboBox_SUFFIX_5.Items215"),
            resources.GetString("comboBox_SUFFIX_5.Items216"),
            resources.GetString("comboBox_SUFFIX_5.Items217"),
            resources.GetString("comboBox_SUFFIX_5.Items218"),
            resources.GetString("comboBox_SUFFIX_5.Items219"),
            resources.GetString("comboBox_SUFFIX_5.Items220"),
            resources.GetString("comboBox_SUFFIX_5.Items221"),
            resources.GetString("comboBox_SUFFIX_5.Items222"),
            resources.GetString("comboBox_SUFFIX_5.Items223"),
            resources.GetString("comboBox_SUFFIX_5.Items224"),
            resources.GetString("comboBox_SUFFIX_5.Items225"),
            resources.GetString("comboBox_SUFFIX_5.Items226"),
            resources.GetString("comboBox_SUFFIX_5.Items227"),
            resources.GetString("comboBox_SUFFIX_5.Items228"),
            resources.GetString("comboBox_SUFFIX_5.Items229"),
            resources.GetString("comboBox_SUFFIX_5.Items230"),
            resources.GetString("comboBox_SUFFIX_5.Items231"),
            resources.GetString("comboBox_SUFFIX_5.Items232"),
            resources.GetString("comboBox_SUFFIX_5.Items233"),
            resources.GetString("comboBox_SUFFIX_5.Items234"),
            resources.GetString("comboBox_SUFFIX_5.Items235"),
            resources.GetString("comboBox_SUFFIX_5.Items236"),
            resources.GetString("comboBox_SUFFIX_5.Items237"),
            resources.GetString("comboBox_SUFFIX_5.Items238"),
            resources.GetString("comboBox_SUFFIX_5.Items239"),
            resources.GetString("comboBox_SUFFIX_5.Items240"),
            resources.GetString("comboBox_SUFFIX_5.Items241"),
            resources.GetString("comboBox_SUFFIX_5.Items242"),
            resources.GetString("comboBox_SUFFIX_5.Items243"),
            resources.GetString("comboBox_SUFFIX_5.Items244"),
            resources.GetString("comboBox_SUFFIX_5.Items245"),
            resources.GetString("comboBox_SUFFIX_5.Items246"),
            resources.GetString("comboBox_SUFFIX_5.Items247"),
            resources.GetString("comboBox_SUFFIX_5.Items248"),
            resources.GetString("comboBox_SUFFIX_5.Items249"),
            resources.GetString("comboBox_SUFFIX_5.Items250"),
            resources.GetString("comboBox_SUFFIX_5.Items251"),
            resources.GetString("comboBox_SUFFIX_5.Items252"),
            resources.GetString("comboBox_SUFFIX_5.Items253"),
            resources.GetString("comboBox_SUFFIX_5.Items254"),
            resources.GetString("comboBox_SUFFIX_5.Items255"),
            resources.GetString("comboBox_SUFFIX_5.Items256")});
            this.comboBox_SUFFIX_5.Name = "comboBox_SUFFIX_5";
            this.comboBox_SUFFIX_5.SelectedIndexChanged += new System.EventHandler(this.comboBox_SUFFIX_5_SelectedIndexChanged);
            // 
            // comboBox_SUFFIX_4
            // 
            resources.ApplyResources(this.comboBox_SUFFIX_4, "comboBox_SUFFIX_4");
            this.comboBox_SUFFIX_4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SUFFIX_4.FormattingEnabled = true;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
            this.InitializeComponentPart7();
            this.InitializeComponentPart8();
            this.InitializeComponentPart9();
            this.InitializeComponentPart10();
            this.InitializeComponentPart11();
            this.InitializeComponentPart12();
            this.InitializeComponentPart13();
            this.InitializeComponentPart14();
            this.InitializeComponentPart15();
            this.InitializeComponentPart16();
            this.InitializeComponentPart17();
            this.InitializeComponentPart18();
        }

        #endregion
    }
}
