/*
 * Builds a WinForms settings panel for a reader device: a tab control whose pages and controls are
 * shown, hidden or disabled according to flags read from SingletonModel.Instance, plus several
 * combo boxes filled from localized resource strings. The constructor does all of its work in one
 * pass between SuspendLayout and ResumeLayout. It runs InitializeComponent, records whether the
 * host is a UserControl_Panel or a UserControl_Reader_Frame, registers the tab control through
 * TabPageManager and then adjusts tabs by index through ChangeTabPageVisible. InitializeComponent
 * has to run before anything touches a control field, because those fields are assigned there.
 * Besides the constructor, the one public member here is Reader_CHATT, which reads and writes
 * CHTTUpDown.
 */
using System.Windows.Forms;
using MigraDoc.DocumentObjectModel;
using System.Diagnostics;


namespace AlvaTro
{
    public partial class UserControl_Reader_Settings : UserControl
    {
        /// <summary>
        /// _panel and _frame are alternative hosts. The constructor keeps panel whenever it is
        /// non-null and sets _frame to null. Otherwise it keeps frame, which may itself be null,
        /// and sets _panel to null.
        /// </summary>
        private UserControl_Panel _panel;
        /// <summary>
        /// Assigned from the constructor's main argument in every case, whichever host is kept.
        /// </summary>
        private MainWindow _main_window;
        /// <summary>
        /// Non-null only when the constructor received a null panel and a non-null frame.
        /// </summary>
        private UserControl_Reader_Frame _frame;

        /// <summary>
        /// Starts as true; the constructor neither reads nor changes it.
        /// </summary>
        private bool m_cngflg = true;

        // スイッチの生成
        Switch _sw_Warning;                  // 短時間早期入力警告切替
        /// <summary>
        /// Each Switch field here lines up by name with a Panel field of similar stem, for example
        /// _sw_buz with SW_buz and _sw_wifi with SW_wifi. The constructor works on those panels
        /// directly and does not touch these Switch fields.
        /// </summary>
        Switch _sw_testmode;                 // テストモード切替
        Switch _sw_contmode;                 // 連続モード切替
        Switch _sw_contvrfy;                 // 連続検証モード切替
        Switch _sw_buz;                      // ブザー制御切替
        Switch _sw_cmdres;                   // コマンドレス出力切替
        Switch _sw_cclmode;                  // CCLオンオフ切替
        Switch _sw_trpcorrection;            // 台形補正オンオフ切替
        Switch _sw_wifi;                     // wifi制御切替
        Switch _sw_shading;                  // シェーディング補正オンオフ切替
        Switch _sw_etherNetIPMode;           // EtherNet/IPモードオンオフ切替

        string sbnetmsk;

        /// <summary>
        /// Not assigned by the constructor. The tab control handed to TabPageManager is the
        /// designer field Tab_Reader_Settings, not this _tabControl.
        /// </summary>
        private TabPageInfo[] _tabPageInfos;
        private System.Windows.Forms.TabControl _tabControl;

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The constructor passes this control to TabPageManager and then makes
        /// ChangeTabPageVisible calls with indexes 0 through 10, so the meaning of each index is
        /// tied to how the pages of this control are set up.
        /// </summary>
        private System.Windows.Forms.TabControl Tab_Reader_Settings;
        private System.Windows.Forms.TabPage tabPage15;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private System.Windows.Forms.Label label113;
        private System.Windows.Forms.Label label129;
        private System.Windows.Forms.Label label130;
        private System.Windows.Forms.Label label131;
        private System.Windows.Forms.Label label132;
        private System.Windows.Forms.NumericUpDown NGOUTTIMNumericUpDown1;
        private System.Windows.Forms.TabPage tabPage17;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
        private System.Windows.Forms.Label label155;
        private System.Windows.Forms.Label label156;
        private System.Windows.Forms.Label label157;
        private System.Windows.Forms.Label label158;
        private System.Windows.Forms.Label label165;
        private System.Windows.Forms.TabPage tabPage18;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
        private System.Windows.Forms.Label label166;
        private System.Windows.Forms.Label label167;
        private System.Windows.Forms.Label label168;
        private System.Windows.Forms.Label label169;
        private System.Windows.Forms.Label label174;
        private System.Windows.Forms.Label label175;
        private System.Windows.Forms.Label label176;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tab_guide;
        private System.Windows.Forms.Label label133;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.NumericUpDown GOOUTTIMnumericUpDown1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.RadioButton radioButton5;
        private System.Windows.Forms.RadioButton radioButton6;
        private System.Windows.Forms.Label label139;
        /// <summary>
        /// Backs the public Reader_CHATT property. Its designer Minimum and Maximum bound what that
        /// property's setter accepts.
        /// </summary>
        private System.Windows.Forms.NumericUpDown CHTTUpDown;
        /// <summary>
        /// DOUT1comboBox and DOUT2comboBox receive the same six resource items in the same order,
        /// so an equal index means the same option text in both boxes.
        /// </summary>
        private System.Windows.Forms.ComboBox DOUT1comboBox;
        private System.Windows.Forms.ComboBox DOUT2comboBox;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox IP1ADRtextBox;
        private System.Windows.Forms.TextBox GW1ADRtextBox;
        private System.Windows.Forms.NumericUpDown TCP1PORTnumericUpDown;
        private System.Windows.Forms.TextBox TCP1SVADRtextBox;
        private System.Windows.Forms.NumericUpDown TCP1CRTIMnumericUpDown;
        private System.Windows.Forms.NumericUpDown TCP1STOUTnumericUpDown;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel7;
        private System.Windows.Forms.RadioButton FTPCTXTMODEradioButton1;
        private System.Windows.Forms.RadioButton FTPCTXTMODEradioButton2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel6;
        private System.Windows.Forms.RadioButton FTPCTYPEradioButton1;
        private System.Windows.Forms.RadioButton FTPCTYPEradioButton2;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        /// <summary>
        /// Shares its three items, in the same order, with UAFILETYPEcomboBox.
        /// </summary>
        private System.Windows.Forms.ComboBox FTPCFILETYPEcomboBox;
        private System.Windows.Forms.TextBox FTPCTXTSEPAtextBox;
        private System.Windows.Forms.TextBox FTPCTXTNAMEtextBox;
        private System.Windows.Forms.TextBox FTPCHOSTDIRtextBox;
        /// <summary>
        /// Shares its four items, in the same order, with UAMODEcomboBox.
        /// </summary>
        private System.Windows.Forms.ComboBox FTPCMODEcomboBox;
        private System.Windows.Forms.TextBox FTPCHOSTtextBox;
        private System.Windows.Forms.TextBox FTPCUSERtextBox;
        private System.Windows.Forms.TextBox FTPCPASStextBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel20;
        private System.Windows.Forms.RadioButton radioButton36;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.NumericUpDown LINKUPTOUTnumericUpDown;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel8;
        private System.Windows.Forms.RadioButton IMGSELradioButton1;
        private System.Windows.Forms.RadioButton IMGSELradioButton2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.ComboBox UAMODEcomboBox;
        private System.Windows.Forms.ComboBox UAFILETYPEcomboBox;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel19;
        private System.Windows.Forms.RadioButton UATXTMODEradioButton1;
        private System.Windows.Forms.RadioButton UATXTMODEradioButton2;
        private System.Windows.Forms.TextBox UADIRtextBox;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.TextBox UATXTNAMEtextBox;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel16;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel9;
        private System.Windows.Forms.GroupBox Panel_Trapezoid_Settings;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label Label_left_top_1;
        private System.Windows.Forms.Button Button_Trapezoid;
        private System.Windows.Forms.Panel SW_trpcorrection;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label Label_left_top_2;
        private System.Windows.Forms.Label Label_right_top_2;
        private System.Windows.Forms.Label Label_right_bottom_2;
        private System.Windows.Forms.Label Label_left_bottom_2;
        private System.Windows.Forms.Label Label_right_top_1;
        private System.Windows.Forms.Label Label_right_bottom_1;
        private System.Windows.Forms.Label Label_left_bottom_1;
        /// <summary>
        /// label84 goes with SW_cclmode. In the syranexFlg variant both are disabled rather than
        /// hidden, so they stay on screen but cannot be used.
        /// </summary>
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel21;
        private System.Windows.Forms.RadioButton CTRLCHARradioButton1;
        private System.Windows.Forms.RadioButton CTRLCHARradioButton2;
        private System.Windows.Forms.Panel SW_buz;
        private System.Windows.Forms.TextBox SONCMDtextBox;
        private System.Windows.Forms.TextBox SOFFCMDtextBox;
        private System.Windows.Forms.TextBox MYNAMEtextBox;
        private System.Windows.Forms.Panel SW_cmdres;
        /// <summary>
        /// Disabled only in the syranexFlg branch. The alvitecFlg and default branches leave its
        /// Enabled state as the designer set it.
        /// </summary>
        private System.Windows.Forms.Panel SW_cclmode;
        /// <summary>
        /// Filled with four items in the constructor, indexes 0 to 3 in the order they are added.
        /// </summary>
        private System.Windows.Forms.ComboBox CAMFLIPcomboBox;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label40;
        /// <summary>
        /// Hidden together with label40 in both the alvitecFlg and syranexFlg variants, and made
        /// visible explicitly in the default branch.
        /// </summary>
        private System.Windows.Forms.Panel SW_wifi;
        private System.Windows.Forms.NumericUpDown numericUpDown3;
        private System.Windows.Forms.ComboBox ComboBox_UATXTSEPA;
        private System.Windows.Forms.ComboBox comboBox_FTPCTXTSEPA;
        private System.Windows.Forms.TabPage tabPage16;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private System.Windows.Forms.ComboBox comboBox_BR_5;
        private System.Windows.Forms.ComboBox comboBox_BR_4;
        private System.Windows.Forms.ComboBox comboBox_BR_3;
        private System.Windows.Forms.ComboBox ComboBox_BR_2;
        private System.Windows.Forms.ComboBox ComboBox_BR_1;
        private System.Windows.Forms.Label label140;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        private System.Windows.Forms.Label label144;
        private System.Windows.Forms.Label label145;
        private System.Windows.Forms.Label label146;
        private System.Windows.Forms.Label label147;
        private System.Windows.Forms.Label label148;
        private System.Windows.Forms.Label label154;
        /// <summary>
        /// Receives four items and SYNCMODEcomboBox three, each cleared first so repeated
        /// construction does not stack entries.
        /// </summary>
        private System.Windows.Forms.ComboBox LIGHTcomboBox;
        private System.Windows.Forms.ComboBox SYNCMODEcomboBox;
        private System.Windows.Forms.NumericUpDown DELAYnumericUpDown;
        private System.Windows.Forms.NumericUpDown numericUpDown4;
        private System.Windows.Forms.NumericUpDown TOTALLIMnumericUpDown;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown MAXIMGnumericUpDown;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.TextBox BR_textBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel SW_testmode;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown TMNnumericUpDown;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel SW_contmode;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown numericUpDown10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Panel SW_contvrfy;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.NumericUpDown numericUpDown11;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel SW_Warning;
        private System.Windows.Forms.Label label34;
        /// <summary>
        /// Numeric_cellSize2 and Numeric_ketsuzo2, like numericUpDown1, are hidden and disabled by
        /// the constructor regardless of any flag.
        /// </summary>
        private System.Windows.Forms.NumericUpDown Numeric_cellSize2;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.NumericUpDown Numeric_ketsuzo2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel78;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Button Button_encoder_Setting;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
        private System.Windows.Forms.RadioButton radioButton9;
        private System.Windows.Forms.RadioButton radioButton10;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown CAPINTVLnumericUpDown;
        private System.Windows.Forms.NumericUpDown IMGBUFnumericUpDown;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.NumericUpDown PLCTIMnumericUpDown;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel11;
        private System.Windows.Forms.RadioButton PLCTRIGradioButton1;
        private System.Windows.Forms.RadioButton PLCTRIGradioButton2;
        private System.Windows.Forms.NumericUpDown PLCINTVLnumericUpDown;
        private System.Windows.Forms.TextBox PLCADRtextBox;
        /// <summary>
        /// Receives six items, indexes 0 to 5, the largest item set the constructor builds.
        /// </summary>
        private System.Windows.Forms.ComboBox PLCMODEcomboBox;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel10;
        private System.Windows.Forms.RadioButton PLCPADradioButton1;
        private System.Windows.Forms.RadioButton PLCPADradioButton2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel24;
        private System.Windows.Forms.RadioButton PLCMCENDradioButton1;
        private System.Windows.Forms.RadioButton PLCMCENDradioButton2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown PLCRESLIMnumericUpDown;
        private System.Windows.Forms.NumericUpDown numericUpDown2;
        private System.Windows.Forms.TextBox PLCDTAtextBox;
        private System.Windows.Forms.NumericUpDown PLCDTAnumericUpDown;
        private System.Windows.Forms.RadioButton IMGSELradioButton3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel12;
        private System.Windows.Forms.ComboBox comboBox_SEPA_1;
        private System.Windows.Forms.ComboBox comboBox_TERM_2;
        private System.Windows.Forms.ComboBox comboBox_TERM_1;
        private System.Windows.Forms.ComboBox comboBox_HEAD_2;
        private System.Windows.Forms.ComboBox comboBox_HEAD_1;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox comboBox_SUFFIX_5;
        private System.Windows.Forms.ComboBox comboBox_SUFFIX_4;
        private System.Windows.Forms.ComboBox comboBox_SUFFIX_3;
        private System.Windows.Forms.ComboBox comboBox_SUFFIX_2;
        private System.Windows.Forms.ComboBox comboBox_SUFFIX_1;
        private System.Windows.Forms.ComboBox comboBox_PREFIX_5;
        private System.Windows.Forms.ComboBox comboBox_PREFIX_4;
        private System.Windows.Forms.ComboBox comboBox_PREFIX_3;
        private System.Windows.Forms.ComboBox comboBox_PREFIX_2;
        private System.Windows.Forms.ComboBox comboBox_PREFIX_1;
        private System.Windows.Forms.ComboBox comboBox_SEPA_2;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label48;
        /// <summary>
        /// Receives two resource items, so its valid indexes are 0 and 1.
        /// </summary>
        private System.Windows.Forms.ComboBox FTPCNAMEFORMcomboBox;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.TextBox UATXTSEPAtextBox;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel13;
        /// <summary>
        /// Eight SONCMD boxes and, in tableLayoutPanel14, eight SOFFCMD boxes are declared out of
        /// numeric order. The number suffix, not the position in this list, tells them apart.
        /// </summary>
        private System.Windows.Forms.ComboBox SONCMDcomboBox6;
        private System.Windows.Forms.ComboBox SONCMDcomboBox7;
        private System.Windows.Forms.ComboBox SONCMDcomboBox5;
        private System.Windows.Forms.ComboBox SONCMDcomboBox4;
        private System.Windows.Forms.ComboBox SONCMDcomboBox3;
        private System.Windows.Forms.ComboBox SONCMDcomboBox2;
        private System.Windows.Forms.ComboBox SONCMDcomboBox1;
        private System.Windows.Forms.ComboBox SONCMDcomboBox8;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel14;
        private System.Windows.Forms.ComboBox SOFFCMDcomboBox4;
        private System.Windows.Forms.ComboBox SOFFCMDcomboBox3;
        private System.Windows.Forms.ComboBox SOFFCMDcomboBox2;
        private System.Windows.Forms.ComboBox SOFFCMDcomboBox1;
        private System.Windows.Forms.ComboBox SOFFCMDcomboBox5;
        private System.Windows.Forms.ComboBox SOFFCMDcomboBox6;
        private System.Windows.Forms.ComboBox SOFFCMDcomboBox7;
        private System.Windows.Forms.ComboBox SOFFCMDcomboBox8;
        /// <summary>
        /// Hidden together with label51 in both the alvitecFlg and syranexFlg variants, and shown
        /// explicitly otherwise.
        /// </summary>
        private System.Windows.Forms.NumericUpDown WLANCHnumericUpDown;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel16;
        private System.Windows.Forms.ComboBox ComboBox_POAFAIL_5;
        private System.Windows.Forms.ComboBox ComboBox_POAFAIL_4;
        private System.Windows.Forms.ComboBox ComboBox_POAFAIL_3;
        private System.Windows.Forms.ComboBox ComboBox_POAFAIL_2;
        private System.Windows.Forms.ComboBox ComboBox_POAFAIL_1;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel15;
        private System.Windows.Forms.ComboBox ComboBox_POAPASS_5;
        private System.Windows.Forms.ComboBox ComboBox_POAPASS_4;
        private System.Windows.Forms.ComboBox ComboBox_POAPASS_3;
        private System.Windows.Forms.ComboBox ComboBox_POAPASS_2;
        private System.Windows.Forms.ComboBox ComboBox_POAPASS_1;
        private System.Windows.Forms.Label label52;
        /// <summary>
        /// Visible only when machinevisionmode equals 1, the same test that makes tab 9 visible.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_shading;
        private System.Windows.Forms.Button Button_shading;
        private System.Windows.Forms.Panel SW_shading;
        private System.Windows.Forms.Button Button_shading_read;
        private System.Windows.Forms.Button Button_shading_rsend;
        /// <summary>
        /// Always hidden by the constructor right after InitializeComponent, whatever its designer
        /// Visible setting.
        /// </summary>
        private System.Windows.Forms.RadioButton IMGSELradioButton4;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel17;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.NumericUpDown numericMLTID;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private System.Windows.Forms.RadioButton radio1MLTCTRL;
        private System.Windows.Forms.RadioButton radio2MLTCTRL;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel12;
        private System.Windows.Forms.RadioButton radio1MLTMODE;
        private System.Windows.Forms.RadioButton radio2MLTMODE;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.TextBox textMLTGROUP;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox check9MLTMEMBER;
        private System.Windows.Forms.CheckBox check8MLTMEMBER;
        private System.Windows.Forms.CheckBox check7MLTMEMBER;
        private System.Windows.Forms.CheckBox check6MLTMEMBER;
        private System.Windows.Forms.CheckBox check5MLTMEMBER;
        private System.Windows.Forms.CheckBox check4MLTMEMBER;
        private System.Windows.Forms.CheckBox check3MLTMEMBER;
        private System.Windows.Forms.CheckBox check2MLTMEMBER;
        private System.Windows.Forms.CheckBox check1MLTMEMBER;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel19;
        private System.Windows.Forms.ComboBox ComboBox_PMFAIL_5;
        private System.Windows.Forms.ComboBox ComboBox_PMFAIL_4;
        private System.Windows.Forms.ComboBox ComboBox_PMFAIL_3;
        private System.Windows.Forms.ComboBox ComboBox_PMFAIL_2;
        private System.Windows.Forms.ComboBox ComboBox_PMFAIL_1;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel18;
        private System.Windows.Forms.ComboBox ComboBox_PMPASS_5;
        private System.Windows.Forms.ComboBox ComboBox_PMPASS_4;
        private System.Windows.Forms.ComboBox ComboBox_PMPASS_3;
        private System.Windows.Forms.ComboBox ComboBox_PMPASS_2;
        private System.Windows.Forms.ComboBox ComboBox_PMPASS_1;
        private System.Windows.Forms.Label label66;
        /// <summary>
        /// Hidden along with label_EtherNetIP when the EtherNetIP flag is false. When the flag is
        /// true, the constructor leaves both at their designer visibility.
        /// </summary>
        private System.Windows.Forms.Panel SW_EtherNetIPMode;
        private System.Windows.Forms.Label label_EtherNetIP;
        private System.Windows.Forms.Label label68;

        /// <summary>
        /// Either panel or frame identifies the host. A non-null panel always wins, and frame is
        /// then ignored even if it was also passed.
        /// </summary>
        public UserControl_Reader_Settings(UserControl_Panel panel, UserControl_Reader_Frame frame, MainWindow main)
        {
            // Layout is suspended across every visibility change and item insertion below, so the
            // control lays out once at the matching ResumeLayout instead of after each change. The
            // two calls must stay paired, or layout for this control remains suspended.
            this.SuspendLayout();

            // Must stay first after SuspendLayout, because every control field used below is
            // assigned inside InitializeComponent and would otherwise be null.
            InitializeComponent();

            IMGSELradioButton4.Visible = false;

            // Example: (panel P, frame F) gives _panel = P and _frame = null. (null, F) gives
            // _panel = null and _frame = F. (null, null) leaves both null.
            if (panel != null)
            {
                _panel = panel;
                _frame = null;
            }
            else
            {
                _frame = frame;
                _panel = null;
            }

            _main_window = main;
            // The tab control is registered before any ChangeTabPageVisible call. Every tab change
            // in this constructor goes through ChangeTabPageVisible rather than editing the
            // TabPages collection directly.
            TabPageManager(Tab_Reader_Settings);

            // Index 6 is first set invisible in the only call here whose third argument is true,
            // and then set visible again at the end of this run. After these eight calls, tabs 0
            // through 6 are all visible.
            ChangeTabPageVisible(6, false, true);
            ChangeTabPageVisible(0, true, false);
            ChangeTabPageVisible(1, true, false);
            ChangeTabPageVisible(2, true, false);
            ChangeTabPageVisible(3, true, false);
            ChangeTabPageVisible(4, true, false);
            ChangeTabPageVisible(5, true, false);
            ChangeTabPageVisible(6, true, false);

            // The variant flags are tested in a fixed order, so when alvitecFlg and syranexFlg
            // are both set, only this first branch runs. Both variants hide the wifi switch, its
            // label and the WLAN channel box. Only this branch also hides tab 7.
            if (SingletonModel.Instance.alvitecFlg)
            {
                label40.Visible = false;
                SW_wifi.Visible = false;
                ChangeTabPageVisible(7, false, false);
                label51.Visible = false;
                WLANCHnumericUpDown.Visible = false;
            }
            else if (SingletonModel.Instance.syranexFlg)
            {
                SW_wifi.Visible = false;
                label40.Visible = false;
                label51.Visible = false;
                WLANCHnumericUpDown.Visible = false;
                // Unlike the wifi controls, the CCL switch and label84 are only disabled in this
                // variant, so the user still sees them.
                SW_cclmode.Enabled = false;
                label84.Enabled = false;
            }
            else
            {
                // The default variant sets every wifi-related control and tab 7 to visible
                // explicitly, so the outcome does not depend on designer defaults.
                label40.Visible = true;
                SW_wifi.Visible = true;
                ChangeTabPageVisible(7, true, false);
                label51.Visible = true;
                WLANCHnumericUpDown.Visible = true;
            }
            // Tab 8 is shown in every variant, after the variant branch has run.
            ChangeTabPageVisible(8, true, false);

            // コード確認タブ
            if (SingletonModel.Instance.machinevisionmode == 1)
            {
                // Only a machinevisionmode of exactly 1 takes this branch. Any other value, such
                // as 0 or 2, hides tab 9 and the shading group together.
                ChangeTabPageVisible(9, true, false);
                groupBox_shading.Visible = true;
            }
            else
            {
                ChangeTabPageVisible(9, false, false);
                groupBox_shading.Visible = false;
            }

            if (SingletonModel.Instance.IPnewmode)
            {
                // IPnewmode alone decides tab 10; no variant flag affects it.
                ChangeTabPageVisible(10, true, false);
            }
            else
            {
                ChangeTabPageVisible(10, false, false);
            }

            // 各コンボボックスの設定（アイテムは一度消してから入れた方がいい。2重に入ったりするから）
            // GUI設定タブの「表示コードフォーマット」
            FTPCNAMEFORMcomboBox.Items.Clear();
            // Items are added in a fixed order, so each option's index equals its position here:
            // the first Add is index 0 and the second is index 1. Reordering these calls changes
            // which text sits at each index.
            FTPCNAMEFORMcomboBox.Items.Add(AlvaTro.Properties.Resources.itm_14_1_1);
            FTPCNAMEFORMcomboBox.Items.Add(AlvaTro.Properties.Resources.itm_14_1_2);

            // ロボット設定タブの「DOUT1」選択肢の生成
            DOUT1comboBox.Items.Clear();
            // Six items, indexes 0 to 5, built from the same resource keys that DOUT2comboBox uses
            // below.
            DOUT1comboBox.Items.Add(AlvaTro.Properties.Resources.itm_14_2_1);
            DOUT1comboBox.Items.Add(AlvaTro.Properties.Resources.itm_14_2_2);
            DOUT1comboBox.Items.Add(AlvaTro.Properties.Resources.itm_14_2_3);
            DOUT1comboBox.Items.Add(AlvaTro.Properties.Resources.itm_14_2_4);
            DOUT1comboBox.Items.Add(AlvaTro.Properties.Resources.itm_14_2_5);
            DOUT1comboBox.Items.Add(AlvaTro.Properties.Resources.itm_14_2_6);

            // ロボット設定タブの「DOUT2」選択肢の生成
            DOUT2comboBox.Items.Clear();
            // Same six resource keys and order as DOUT1comboBox, so index 3 in either box shows
            // the same text.
            DOUT2comboBox.Items.Add(AlvaTro.Properties.Resources.itm_14_2_1);
            DOUT2comboBox.Items.Add(AlvaTro.Properties.Resources.itm_14_2_2);
            DOUT2comboBox.Items.Add(AlvaTro.Properties.Resources.itm_14_2_3);
            DOUT2comboBox.Items.Add(AlvaTro.Properties.Resources.itm_14_2_4);
            DOUT2comboBox.Items.Add(AlvaTro.Properties.Resources.itm_14_2_5);
            DOUT2comboBox.Items.Add(AlvaTro.Properties.Resources.itm_14_2_6);

            // トリガー設定タブの「照明モード設定」選択肢の生成
            LIGHTcomboBox.Items.Clear();
            // Four items, indexes 0 to 3, in resource-key order.
            LIGHTcomboBox.Items.Add(AlvaTro.Properties.Resources.itm_14_3_1);
            LIGHTcomboBox.Items.Add(AlvaTro.Properties.Resources.itm_14_3_2);
            LIGHTcomboBox.Items.Add(AlvaTro.Properties.Resources.itm_14_3_3);
            LIGHTcomboBox.Items.Add(AlvaTro.Properties.Resources.itm_14_3_4);

            // トリガー設定タブの「同期モード設定」選択肢の生成
            SYNCMODEcomboBox.Items.Clear();
            // Three items, indexes 0 to 2.
            SYNCMODEcomboBox.Items.Add(AlvaTro.Properties.Resources.itm_14_4_1);
            SYNCMODEcomboBox.Items.Add(AlvaTro.Properties.Resources.itm_14_4_2);
            SYNCMODEcomboBox.Items.Add(AlvaTro.Properties.Resources.itm_14_4_3);

            // 接続設定で決めた転送先（FTPクライアント）の「転送モード(FTP)」選択肢の生成
            FTPCMODEcomboBox.Items.Clear();
            // Four items, indexes 0 to 3. The same four keys fill UAMODEcomboBox further down.
            FTPCMODEcomboBox.Items.Add(AlvaTro.Properties.Resources.itm_14_5_1);
            FTPCMODEcomboBox.Items.Add(AlvaTro.Properties.Resources.itm_14_5_2);
            FTPCMODEcomboBox.Items.Add(AlvaTro.Properties.Resources.itm_14_5_3);
            FTPCMODEcomboBox.Items.Add(AlvaTro.Properties.Resources.itm_14_5_4);

            // 接続設定で決めた転送先（FTPクライアント）の「ファイル形式」選択肢の生成
            FTPCFILETYPEcomboBox.Items.Clear();
            // Three items, indexes 0 to 2. The same keys fill UAFILETYPEcomboBox further down.
            FTPCFILETYPEcomboBox.Items.Add(AlvaTro.Properties.Resources.itm_14_6_1);
            FTPCFILETYPEcomboBox.Items.Add(AlvaTro.Properties.Resources.itm_14_6_2);
            FTPCFILETYPEcomboBox.Items.Add(AlvaTro.Properties.Resources.itm_14_6_3);

            // 接続設定で決めたPLCの「動作モード」選択肢の生成
            PLCMODEcomboBox.Items.Clear();
            // Six items, indexes 0 to 5, in the order of the resource key suffixes 1 to 6.
            PLCMODEcomboBox.Items.Add(AlvaTro.Properties.Resources.itm_14_7_1);
            PLCMODEcomboBox.Items.Add(AlvaTro.Properties.Resources.itm_14_7_2);
            PLCMODEcomboBox.Items.Add(AlvaTro.Properties.Resources.itm_14_7_3);
            PLCMODEcomboBox.Items.Add(AlvaTro.Properties.Resources.itm_14_7_4);
            PLCMODEcomboBox.Items.Add(AlvaTro.Properties.Resources.itm_14_7_5);
            PLCMODEcomboBox.Items.Add(AlvaTro.Properties.Resources.itm_14_7_6);

            // 基本設定の「反転」選択肢の生成
            CAMFLIPcomboBox.Items.Clear();
            // Four items, indexes 0 to 3.
            CAMFLIPcomboBox.Items.Add(AlvaTro.Properties.Resources.itm_14_8_1);
            CAMFLIPcomboBox.Items.Add(AlvaTro.Properties.Resources.itm_14_8_2);
            CAMFLIPcomboBox.Items.Add(AlvaTro.Properties.Resources.itm_14_8_3);
            CAMFLIPcomboBox.Items.Add(AlvaTro.Properties.Resources.itm_14_8_4);

            // ユーザーアプリタブの「転送モード(FTP)」選択肢の生成
            UAMODEcomboBox.Items.Clear();
            // Same item set and order as FTPCMODEcomboBox, so an index chosen in one box maps to
            // the same text in the other.
            UAMODEcomboBox.Items.Add(AlvaTro.Properties.Resources.itm_14_5_1);
            UAMODEcomboBox.Items.Add(AlvaTro.Properties.Resources.itm_14_5_2);
            UAMODEcomboBox.Items.Add(AlvaTro.Properties.Resources.itm_14_5_3);
            UAMODEcomboBox.Items.Add(AlvaTro.Properties.Resources.itm_14_5_4);

            // ユーザーアプリタブの「ファイル形式」選択肢の生成
            UAFILETYPEcomboBox.Items.Clear();
            // Same item set and order as FTPCFILETYPEcomboBox.
            UAFILETYPEcomboBox.Items.Add(AlvaTro.Properties.Resources.itm_14_6_1);
            UAFILETYPEcomboBox.Items.Add(AlvaTro.Properties.Resources.itm_14_6_2);
            UAFILETYPEcomboBox.Items.Add(AlvaTro.Properties.Resources.itm_14_6_3);


            // These three numeric boxes are both hidden and disabled. Setting Enabled to false as
            // well means each stays inert even if later code makes it visible again.
            numericUpDown1.Visible = false;
            numericUpDown1.Enabled = false;

            Numeric_cellSize2.Visible = false;
            Numeric_cellSize2.Enabled = false;

            Numeric_ketsuzo2.Visible = false;
            Numeric_ketsuzo2.Enabled = false;

            // Only the false case changes anything. When EtherNetIP is true, the label and switch
            // keep their designer visibility.
            if (!SingletonModel.Instance.EtherNetIP)
            {
                label_EtherNetIP.Visible = false;
                SW_EtherNetIPMode.Visible = false;
            }
            // Matches the SuspendLayout at the top. The parameterless overload performs the
            // pending layout now, after every visibility and item change is done.
            this.ResumeLayout();
        }
        /// <summary>
        /// Exposes CHTTUpDown as an int, converting between int and the control's decimal Value in
        /// both directions.
        /// </summary>
        public int Reader_CHATT
        {
            // The decimal Value is cast to int, which truncates toward zero. If the designer
            // allows decimal places, a value of 2.7 reads back as 2.
            get { return (int)CHTTUpDown.Value; }
            // The int converts to decimal without loss. NumericUpDown throws
            // ArgumentOutOfRangeException when the value lies outside its Minimum to Maximum
            // range, so callers must stay within the designer's bounds.
            set { CHTTUpDown.Value = value; }
        }
    }
}
