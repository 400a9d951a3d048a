namespace AlvaTro
{
    partial class UserControl_Flow
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label18 = new System.Windows.Forms.Label();
            this.cheng_sinbolemode = new System.Windows.Forms.ComboBox();
            this.panel15 = new System.Windows.Forms.Panel();
            this.checkBox_Symbol_Current_Focus_Using = new System.Windows.Forms.CheckBox();
            this.Help_Custom = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.Help_Taget = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.Numeric_symbol_cellSize = new System.Windows.Forms.NumericUpDown();
            this.Button_Shutter_Calc = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.Numeric_Symbol_Read_Dist = new System.Windows.Forms.NumericUpDown();
            this.checkBox_TOF = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.Label_Symbol_Dist_Min = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.Label_Symbol_Dist_Max = new System.Windows.Forms.Label();
            this.panel22 = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label6 = new System.Windows.Forms.Label();
            this.Help_Live = new System.Windows.Forms.Label();
            this.Button_Adjust_Brightness2 = new System.Windows.Forms.Button();
            this.button_FLASH = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.ComboBox_Shutter = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.numericUpDown4 = new System.Windows.Forms.NumericUpDown();
            this.panel24 = new System.Windows.Forms.Panel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.label9 = new System.Windows.Forms.Label();
            this.Help_Foucs = new System.Windows.Forms.Label();
            this.Button_autoset_focas2 = new System.Windows.Forms.Button();
            this.panel5 = new System.Windows.Forms.Panel();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.label11 = new System.Windows.Forms.Label();
            this.Help_Aout = new System.Windows.Forms.Label();
            this.button_aoutsetting = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.label10 = new System.Windows.Forms.Label();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.Help_Test = new System.Windows.Forms.Label();
            this.button_aouttest = new System.Windows.Forms.Button();
            this.panel12 = new System.Windows.Forms.Panel();
            this.label16 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.numericUpDown8 = new System.Windows.Forms.NumericUpDown();
            this.Button_Roi_Setting_m = new System.Windows.Forms.Button();
            this.Help_roi_m = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.button6 = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.pictureBox4_m = new System.Windows.Forms.PictureBox();
            this.button_aoutsetting_m = new System.Windows.Forms.Button();
            this.Help_Aout_m = new System.Windows.Forms.Label();
            this.button_aouttest_m = new System.Windows.Forms.Button();
            this.Help_Test_m = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.numericUpDown3 = new System.Windows.Forms.NumericUpDown();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label62 = new System.Windows.Forms.Label();
            this.cheng_bulobuemode = new System.Windows.Forms.ComboBox();
            this.checkBox_Blob_Current_Focus_Using = new System.Windows.Forms.CheckBox();
            this.panel8 = new System.Windows.Forms.Panel();
            this.label19 = new System.Windows.Forms.Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.radioButton7 = new System.Windows.Forms.RadioButton();
            this.radioButton11 = new System.Windows.Forms.RadioButton();
            this.label20 = new System.Windows.Forms.Label();
            this.Numeric_Blob_ShootRange_Width = new System.Windows.Forms.NumericUpDown();
            this.label21 = new System.Windows.Forms.Label();
            this.Numeric_Blob_ShootRange_Height = new System.Windows.Forms.NumericUpDown();
            this.label22 = new System.Windows.Forms.Label();
            this.Numeric_Blob_Read_Dist = new System.Windows.Forms.NumericUpDown();
            this.checkBox_TOF_2m = new System.Windows.Forms.CheckBox();
            this.label23 = new System.Windows.Forms.Label();
            this.Label_Blob_Dist_Min = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.Label_Blob_Dist_Max = new System.Windows.Forms.Label();
            this.GUIbutton1 = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label25 = new System.Windows.Forms.Label();
            this.Help_Live_3m = new System.Windows.Forms.Label();
            this.Button_Adjust_Brightness_2m = new System.Windows.Forms.Button();
            this.button_FLASH_2m = new System.Windows.Forms.Button();
            this.label26 = new System.Windows.Forms.Label();
            this.ComboBox_Shutter_2m = new System.Windows.Forms.ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.numericUpDown6 = new System.Windows.Forms.NumericUpDown();
            this.panel60 = new System.Windows.Forms.Panel();
            this.label28 = new System.Windows.Forms.Label();
            this.Help_Foucs_3m = new System.Windows.Forms.Label();
            this.Button_autoset_focas_2m = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label36 = new System.Windows.Forms.Label();
            this.panel55 = new System.Windows.Forms.Panel();
            this.alignment_checkBox1 = new System.Windows.Forms.CheckBox();
            this.alignment_button1 = new System.Windows.Forms.Button();
            this.Help_Alim_m1 = new System.Windows.Forms.Label();
            this.label107 = new System.Windows.Forms.Label();
            this.alignment_checkBox2 = new System.Windows.Forms.CheckBox();
            this.alignment_button2 = new System.Windows.Forms.Button();
            this.Help_Alim_m2 = new System.Windows.Forms.Label();
            this.label108 = new System.Windows.Forms.Label();
            this.SIMbutton1 = new System.Windows.Forms.Button();
            this.Help_sime1 = new System.Windows.Forms.Label();
            this.label85 = new System.Windows.Forms.Label();
            this.button_aoutsetting_3m = new System.Windows.Forms.Button();
            this.Help_Aout_3m = new System.Windows.Forms.Label();
            this.label84 = new System.Windows.Forms.Label();
            this.umu_panel = new System.Windows.Forms.Panel();
            this.button11 = new System.Windows.Forms.Button();
            this.label29 = new System.Windows.Forms.Label();
            this.numericUpDown18 = new System.Windows.Forms.NumericUpDown();
            this.label30 = new System.Windows.Forms.Label();
            this.numericUpDown7 = new System.Windows.Forms.NumericUpDown();
            this.label31 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label32 = new System.Windows.Forms.Label();
            this.numericUpDown15 = new System.Windows.Forms.NumericUpDown();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.Check_area = new System.Windows.Forms.CheckBox();
            this.numericUpDown9 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown10 = new System.Windows.Forms.NumericUpDown();
            this.Check_range = new System.Windows.Forms.CheckBox();
            this.numericUpDown11 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown12 = new System.Windows.Forms.NumericUpDown();
            this.Check_height = new System.Windows.Forms.CheckBox();
            this.numericUpDown13 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown14 = new System.Windows.Forms.NumericUpDown();
            this.label35 = new System.Windows.Forms.Label();
            this.numericUpDown16 = new System.Windows.Forms.NumericUpDown();
            this.umuback = new System.Windows.Forms.Panel();
            this.button_aouttest_3m = new System.Windows.Forms.Button();
            this.panel10 = new System.Windows.Forms.Panel();
            this.radioButton20 = new System.Windows.Forms.RadioButton();
            this.radioButton21 = new System.Windows.Forms.RadioButton();
            this.label37 = new System.Windows.Forms.Label();
            this.numericUpDown28 = new System.Windows.Forms.NumericUpDown();
            this.label38 = new System.Windows.Forms.Label();
            this.numericUpDown27 = new System.Windows.Forms.NumericUpDown();
            this.check_ROI1 = new System.Windows.Forms.CheckBox();
            this.button_save_3m = new System.Windows.Forms.Button();
            this.Help_save_3m = new System.Windows.Forms.Label();
            this.panel46 = new System.Windows.Forms.Panel();
            this.label49 = new System.Windows.Forms.Label();
            this.panel25 = new System.Windows.Forms.Panel();
            this.Studybutton1 = new System.Windows.Forms.Button();
            this.Studybutton1_OK = new System.Windows.Forms.Button();
            this.Studybutton1_CL = new System.Windows.Forms.Button();
            this.panel53 = new System.Windows.Forms.Panel();
            this.label39 = new System.Windows.Forms.Label();
            this.numericUpDown50 = new System.Windows.Forms.NumericUpDown();
            this.label40 = new System.Windows.Forms.Label();
            this.numericUpDown49 = new System.Windows.Forms.NumericUpDown();
            this.label41 = new System.Windows.Forms.Label();
            this.numericUpDown58 = new System.Windows.Forms.NumericUpDown();
            this.label42 = new System.Windows.Forms.Label();
            this.numericUpDown56 = new System.Windows.Forms.NumericUpDown();
            this.label43 = new System.Windows.Forms.Label();
            this.numericUpDown54 = new System.Windows.Forms.NumericUpDown();
            this.label44 = new System.Windows.Forms.Label();
            this.numericUpDown59 = new System.Windows.Forms.NumericUpDown();
            this.label45 = new System.Windows.Forms.Label();
            this.comboBox5 = new System.Windows.Forms.ComboBox();
            this.label46 = new System.Windows.Forms.Label();
            this.comboBoxPYRAMID1 = new System.Windows.Forms.ComboBox();
            this.comboBoxPYRAMID2 = new System.Windows.Forms.ComboBox();
            this.comboBoxPYRAMID3 = new System.Windows.Forms.ComboBox();
            this.label47 = new System.Windows.Forms.Label();
            this.numericUpDown55 = new System.Windows.Forms.NumericUpDown();
            this.label48 = new System.Windows.Forms.Label();
            this.numericUpDown57 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown51 = new System.Windows.Forms.NumericUpDown();
            this.panel48 = new System.Windows.Forms.Panel();
            this.label50 = new System.Windows.Forms.Label();
            this.numericUpDown39 = new System.Windows.Forms.NumericUpDown();
            this.label51 = new System.Windows.Forms.Label();
            this.numericUpDown42 = new System.Windows.Forms.NumericUpDown();
            this.label52 = new System.Windows.Forms.Label();
            this.numericUpDown41 = new System.Windows.Forms.NumericUpDown();
            this.label53 = new System.Windows.Forms.Label();
            this.numericUpDown40 = new System.Windows.Forms.NumericUpDown();
            this.label54 = new System.Windows.Forms.Label();
            this.numericUpDown44 = new System.Windows.Forms.NumericUpDown();
            this.label55 = new System.Windows.Forms.Label();
            this.numericUpDown43 = new System.Windows.Forms.NumericUpDown();
            this.label56 = new System.Windows.Forms.Label();
            this.numericUpDown52 = new System.Windows.Forms.NumericUpDown();
            this.label57 = new System.Windows.Forms.Label();
            this.numericUpDown38 = new System.Windows.Forms.NumericUpDown();
            this.panel49 = new System.Windows.Forms.Panel();
            this.SIMbutton3 = new System.Windows.Forms.Button();
            this.button_aouttest_5m = new System.Windows.Forms.Button();
            this.panel26 = new System.Windows.Forms.Panel();
            this.checkBox_FC = new System.Windows.Forms.CheckBox();
            this.panel50 = new System.Windows.Forms.Panel();
            this.label58 = new System.Windows.Forms.Label();
            this.numericUpDown45 = new System.Windows.Forms.NumericUpDown();
            this.label59 = new System.Windows.Forms.Label();
            this.textBox25 = new System.Windows.Forms.TextBox();
            this.button30 = new System.Windows.Forms.Button();
            this.label60 = new System.Windows.Forms.Label();
            this.numericUpDown37 = new System.Windows.Forms.NumericUpDown();
            this.label61 = new System.Windows.Forms.Label();
            this.numericUpDown36 = new System.Windows.Forms.NumericUpDown();
            this.checkBox16 = new System.Windows.Forms.CheckBox();
            this.button_save_5m = new System.Windows.Forms.Button();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.checkBox_Ocr_Current_Focus_Using = new System.Windows.Forms.CheckBox();
            this.panel14 = new System.Windows.Forms.Panel();
            this.label63 = new System.Windows.Forms.Label();
            this.panel16 = new System.Windows.Forms.Panel();
            this.radioButton14 = new System.Windows.Forms.RadioButton();
            this.radioButton12 = new System.Windows.Forms.RadioButton();
            this.label64 = new System.Windows.Forms.Label();
            this.Numeric_Ocr_ShootRange_Width = new System.Windows.Forms.NumericUpDown();
            this.label65 = new System.Windows.Forms.Label();
            this.Numeric_Ocr_ShootRange_height = new System.Windows.Forms.NumericUpDown();
            this.label66 = new System.Windows.Forms.Label();
            this.Numeric_Ocr_Read_Dist = new System.Windows.Forms.NumericUpDown();
            this.checkBox_TOF_3m = new System.Windows.Forms.CheckBox();
            this.label67 = new System.Windows.Forms.Label();
            this.Label_Ocr_Dist_Min = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.Label_Ocr_Dist_Max = new System.Windows.Forms.Label();
            this.GUIbutton2 = new System.Windows.Forms.Button();
            this.panel20 = new System.Windows.Forms.Panel();
            this.label69 = new System.Windows.Forms.Label();
            this.Help_Live_4m = new System.Windows.Forms.Label();
            this.Button_Adjust_Brightness_3m = new System.Windows.Forms.Button();
            this.label70 = new System.Windows.Forms.Label();
            this.ComboBox_Shutter_3m = new System.Windows.Forms.ComboBox();
            this.panel59 = new System.Windows.Forms.Panel();
            this.label71 = new System.Windows.Forms.Label();
            this.Help_Foucs_4m = new System.Windows.Forms.Label();
            this.Button_autoset_focas_3m = new System.Windows.Forms.Button();
            this.panel21 = new System.Windows.Forms.Panel();
            this.label72 = new System.Windows.Forms.Label();
            this.panel17 = new System.Windows.Forms.Panel();
            this.SIMbutton2 = new System.Windows.Forms.Button();
            this.label73 = new System.Windows.Forms.Label();
            this.textBox23 = new System.Windows.Forms.TextBox();
            this.button2 = new System.Windows.Forms.Button();
            this.Help_ocr = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.comboBox6 = new System.Windows.Forms.ComboBox();
            this.checkBox12 = new System.Windows.Forms.CheckBox();
            this.label75 = new System.Windows.Forms.Label();
            this.numericUpDown19 = new System.Windows.Forms.NumericUpDown();
            this.label76 = new System.Windows.Forms.Label();
            this.numericUpDown25 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown26 = new System.Windows.Forms.NumericUpDown();
            this.label77 = new System.Windows.Forms.Label();
            this.numericUpDown24 = new System.Windows.Forms.NumericUpDown();
            this.button_aouttest_4m = new System.Windows.Forms.Button();
            this.Help_Test_4m = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.numericUpDown23 = new System.Windows.Forms.NumericUpDown();
            this.label79 = new System.Windows.Forms.Label();
            this.numericUpDown22 = new System.Windows.Forms.NumericUpDown();
            this.check_ROI2 = new System.Windows.Forms.CheckBox();
            this.button_save_4m = new System.Windows.Forms.Button();
            this.Help_save = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.checkBox_Ai_Current_Focus_Using = new System.Windows.Forms.CheckBox();
            this.panel42 = new System.Windows.Forms.Panel();
            this.label80 = new System.Windows.Forms.Label();
            this.panel18 = new System.Windows.Forms.Panel();
            this.radioButton10 = new System.Windows.Forms.RadioButton();
            this.label81 = new System.Windows.Forms.Label();
            this.Numeric_Ai_Read_Dist = new System.Windows.Forms.NumericUpDown();
            this.GUIbutton4 = new System.Windows.Forms.Button();
            this.label82 = new System.Windows.Forms.Label();
            this.Label_Ai_Dist_Min = new System.Windows.Forms.Label();
            this.label83 = new System.Windows.Forms.Label();
            this.Label_Ai_Dist_Max = new System.Windows.Forms.Label();
            this.panel47 = new System.Windows.Forms.Panel();
            this.label86 = new System.Windows.Forms.Label();
            this.Button_Adjust_Brightness_5m = new System.Windows.Forms.Button();
            this.label87 = new System.Windows.Forms.Label();
            this.ComboBox_Shutter_5m = new System.Windows.Forms.ComboBox();
            this.label88 = new System.Windows.Forms.Label();
            this.Button_autoset_focas_5m = new System.Windows.Forms.Button();
            this.label89 = new System.Windows.Forms.Label();
            this.SIMbutton4 = new System.Windows.Forms.Button();
            this.Studybutton2 = new System.Windows.Forms.Button();
            this.button_aouttest_6m = new System.Windows.Forms.Button();
            this.button_save_6m = new System.Windows.Forms.Button();
            this.panel9 = new System.Windows.Forms.Panel();
            this.label90 = new System.Windows.Forms.Label();
            this.numericUpDown5 = new System.Windows.Forms.NumericUpDown();
            this.button4 = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel22.SuspendLayout();
            this.panel24.SuspendLayout();
            this.panel5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.panel12.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel60.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel55.SuspendLayout();
            this.umu_panel.SuspendLayout();
            this.umuback.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel46.SuspendLayout();
            this.panel25.SuspendLayout();
            this.panel53.SuspendLayout();
            this.panel48.SuspendLayout();
            this.panel49.SuspendLayout();
            this.panel26.SuspendLayout();
            this.panel50.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel16.SuspendLayout();
            this.panel20.SuspendLayout();
            this.panel59.SuspendLayout();
            this.panel21.SuspendLayout();
            this.panel17.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.panel42.SuspendLayout();
            this.panel18.SuspendLayout();
            this.panel47.SuspendLayout();
            this.panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_symbol_cellSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_Symbol_Read_Dist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4_m)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_Blob_ShootRange_Width)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_Blob_ShootRange_Height)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_Blob_Read_Dist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown58)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown56)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown59)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown55)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown57)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_Ocr_ShootRange_Width)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_Ocr_ShootRange_height)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_Ocr_Read_Dist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_Ai_Read_Dist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown5)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Alignment = System.Windows.Forms.TabAlignment.Left;
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Size = new System.Drawing.Size(560, 800);
            // Fills the screen above panel9, so that a page taller than the screen scrolls.
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.TabIndex = 0;
            this.tabControl1.Multiline = true;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl1_Selecting);
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label18);
            this.tabPage1.Controls.Add(this.cheng_sinbolemode);
            this.tabPage1.Controls.Add(this.panel15);
            this.tabPage1.Controls.Add(this.panel7);
            this.tabPage1.Controls.Add(this.panel22);
            this.tabPage1.Controls.Add(this.panel24);
            this.tabPage1.Controls.Add(this.panel5);
            this.tabPage1.Controls.Add(this.panel12);
            this.tabPage1.Location = new System.Drawing.Point(134, 4);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Size = new System.Drawing.Size(422, 792);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(10, 9);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(46, 12);
            this.label18.Text = "Reading";
            // 
            // cheng_sinbolemode
            // 
            this.cheng_sinbolemode.Items.AddRange(new object[] {
            "Single area",
            "Multi-area"});
            this.cheng_sinbolemode.Location = new System.Drawing.Point(100, 5);
            this.cheng_sinbolemode.Name = "cheng_sinbolemode";
            this.cheng_sinbolemode.Size = new System.Drawing.Size(160, 20);
            this.cheng_sinbolemode.TabIndex = 1;
            this.cheng_sinbolemode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cheng_sinbolemode.FormattingEnabled = true;
            this.cheng_sinbolemode.SelectedIndexChanged += new System.EventHandler(this.cheng_sinbolemode_SelectedIndexChanged);
            // 
            // panel15
            // 
            this.panel15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel15.Controls.Add(this.checkBox_Symbol_Current_Focus_Using);
            this.panel15.Controls.Add(this.Help_Custom);
            this.panel15.Location = new System.Drawing.Point(5, 32);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(400, 28);
            this.panel15.TabIndex = 2;
            // 
            // checkBox_Symbol_Current_Focus_Using
            // 
            this.checkBox_Symbol_Current_Focus_Using.AutoSize = true;
            this.checkBox_Symbol_Current_Focus_Using.Location = new System.Drawing.Point(6, 6);
            this.checkBox_Symbol_Current_Focus_Using.Name = "checkBox_Symbol_Current_Focus_Using";
            this.checkBox_Symbol_Current_Focus_Using.Size = new System.Drawing.Size(216, 16);
            this.checkBox_Symbol_Current_Focus_Using.TabIndex = 0;
            this.checkBox_Symbol_Current_Focus_Using.UseVisualStyleBackColor = true;
            this.checkBox_Symbol_Current_Focus_Using.Text = "Use the current focus and zoom";
            this.checkBox_Symbol_Current_Focus_Using.CheckedChanged += new System.EventHandler(this.checkBox7_CheckedChanged);
            // 
            // Help_Custom
            // 
            this.Help_Custom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Help_Custom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.Help_Custom.Location = new System.Drawing.Point(370, 4);
            this.Help_Custom.Name = "Help_Custom";
            this.Help_Custom.Size = new System.Drawing.Size(20, 20);
            this.Help_Custom.ForeColor = System.Drawing.Color.RoyalBlue;
            this.Help_Custom.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Help_Custom.Text = "?";
            // 
            // panel7
            // 
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.label1);
            this.panel7.Controls.Add(this.Help_Taget);
            this.panel7.Controls.Add(this.label2);
            this.panel7.Controls.Add(this.Numeric_symbol_cellSize);
            this.panel7.Controls.Add(this.Button_Shutter_Calc);
            this.panel7.Controls.Add(this.label3);
            this.panel7.Controls.Add(this.Numeric_Symbol_Read_Dist);
            this.panel7.Controls.Add(this.checkBox_TOF);
            this.panel7.Controls.Add(this.label4);
            this.panel7.Controls.Add(this.Label_Symbol_Dist_Min);
            this.panel7.Controls.Add(this.label5);
            this.panel7.Controls.Add(this.Label_Symbol_Dist_Max);
            this.panel7.Location = new System.Drawing.Point(5, 62);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(400, 112);
            this.panel7.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(4, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(125, 12);
            this.label1.Text = "1. Reading distance";
            // 
            // Help_Taget
            // 
            this.Help_Taget.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Help_Taget.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.Help_Taget.Location = new System.Drawing.Point(370, 2);
            this.Help_Taget.Name = "Help_Taget";
            this.Help_Taget.Size = new System.Drawing.Size(20, 20);
            this.Help_Taget.ForeColor = System.Drawing.Color.RoyalBlue;
            this.Help_Taget.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Help_Taget.Text = "?";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(92, 12);
            this.label2.Text = "Cell size (mm)";
            // 
            // Numeric_symbol_cellSize
            // 
            this.Numeric_symbol_cellSize.Location = new System.Drawing.Point(150, 27);
            this.Numeric_symbol_cellSize.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.Numeric_symbol_cellSize.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            131072});
            this.Numeric_symbol_cellSize.DecimalPlaces = 2;
            this.Numeric_symbol_cellSize.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.Numeric_symbol_cellSize.Name = "Numeric_symbol_cellSize";
            this.Numeric_symbol_cellSize.Size = new System.Drawing.Size(80, 19);
            this.Numeric_symbol_cellSize.TabIndex = 3;
            this.Numeric_symbol_cellSize.Value = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.Numeric_symbol_cellSize.ValueChanged += new System.EventHandler(this.Numeric_ketsuzo2_ValueChanged);
            this.Numeric_symbol_cellSize.Leave += new System.EventHandler(this.Numeric_cellSize2_Leave);
            // 
            // Button_Shutter_Calc
            // 
            this.Button_Shutter_Calc.Location = new System.Drawing.Point(250, 24);
            this.Button_Shutter_Calc.Name = "Button_Shutter_Calc";
            this.Button_Shutter_Calc.Size = new System.Drawing.Size(100, 25);
            this.Button_Shutter_Calc.TabIndex = 4;
            this.Button_Shutter_Calc.UseVisualStyleBackColor = true;
            this.Button_Shutter_Calc.Text = "Calculate range";
            this.Button_Shutter_Calc.Click += new System.EventHandler(this.Button_Shutter_Calc_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 58);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(138, 12);
            this.label3.Text = "Reading distance (mm)";
            // 
            // Numeric_Symbol_Read_Dist
            // 
            this.Numeric_Symbol_Read_Dist.Location = new System.Drawing.Point(150, 55);
            this.Numeric_Symbol_Read_Dist.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Numeric_Symbol_Read_Dist.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.Numeric_Symbol_Read_Dist.Name = "Numeric_Symbol_Read_Dist";
            this.Numeric_Symbol_Read_Dist.Size = new System.Drawing.Size(80, 19);
            this.Numeric_Symbol_Read_Dist.TabIndex = 6;
            this.Numeric_Symbol_Read_Dist.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.Numeric_Symbol_Read_Dist.ValueChanged += new System.EventHandler(this.Numeric_WD2_ValueChanged);
            this.Numeric_Symbol_Read_Dist.Leave += new System.EventHandler(this.Numeric_WD2_Leave);
            // 
            // checkBox_TOF
            // 
            this.checkBox_TOF.AutoSize = true;
            this.checkBox_TOF.Location = new System.Drawing.Point(250, 57);
            this.checkBox_TOF.Name = "checkBox_TOF";
            this.checkBox_TOF.Size = new System.Drawing.Size(103, 16);
            this.checkBox_TOF.TabIndex = 7;
            this.checkBox_TOF.UseVisualStyleBackColor = true;
            this.checkBox_TOF.Text = "Measure (TOF)";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 86);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(125, 12);
            this.label4.Text = "Readable range (mm)";
            // 
            // Label_Symbol_Dist_Min
            // 
            this.Label_Symbol_Dist_Min.AutoSize = true;
            this.Label_Symbol_Dist_Min.Location = new System.Drawing.Point(150, 86);
            this.Label_Symbol_Dist_Min.Name = "Label_Symbol_Dist_Min";
            this.Label_Symbol_Dist_Min.Size = new System.Drawing.Size(20, 12);
            this.Label_Symbol_Dist_Min.Text = "-";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(195, 86);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(20, 12);
            this.label5.Text = "-";
            // 
            // Label_Symbol_Dist_Max
            // 
            this.Label_Symbol_Dist_Max.AutoSize = true;
            this.Label_Symbol_Dist_Max.Location = new System.Drawing.Point(220, 86);
            this.Label_Symbol_Dist_Max.Name = "Label_Symbol_Dist_Max";
            this.Label_Symbol_Dist_Max.Size = new System.Drawing.Size(20, 12);
            this.Label_Symbol_Dist_Max.Text = "-";
            // 
            // panel22
            // 
            this.panel22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel22.Controls.Add(this.pictureBox2);
            this.panel22.Controls.Add(this.label6);
            this.panel22.Controls.Add(this.Help_Live);
            this.panel22.Controls.Add(this.Button_Adjust_Brightness2);
            this.panel22.Controls.Add(this.button_FLASH);
            this.panel22.Controls.Add(this.label7);
            this.panel22.Controls.Add(this.ComboBox_Shutter);
            this.panel22.Controls.Add(this.label8);
            this.panel22.Controls.Add(this.numericUpDown4);
            this.panel22.Location = new System.Drawing.Point(5, 176);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(400, 96);
            this.panel22.TabIndex = 4;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::AlvaTro.Properties.Resources.矢印;
            this.pictureBox2.Location = new System.Drawing.Point(4, 2);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(20, 20);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabStop = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(28, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(85, 12);
            this.label6.Text = "2. Brightness";
            // 
            // Help_Live
            // 
            this.Help_Live.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Help_Live.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.Help_Live.Location = new System.Drawing.Point(370, 2);
            this.Help_Live.Name = "Help_Live";
            this.Help_Live.Size = new System.Drawing.Size(20, 20);
            this.Help_Live.ForeColor = System.Drawing.Color.RoyalBlue;
            this.Help_Live.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Help_Live.Text = "?";
            // 
            // Button_Adjust_Brightness2
            // 
            this.Button_Adjust_Brightness2.Location = new System.Drawing.Point(10, 26);
            this.Button_Adjust_Brightness2.Name = "Button_Adjust_Brightness2";
            this.Button_Adjust_Brightness2.Size = new System.Drawing.Size(130, 28);
            this.Button_Adjust_Brightness2.TabIndex = 3;
            this.Button_Adjust_Brightness2.UseVisualStyleBackColor = true;
            this.Button_Adjust_Brightness2.Text = "Adjust brightness";
            this.Button_Adjust_Brightness2.Click += new System.EventHandler(this.Button_Adjust_Brightness2_Click);
            // 
            // button_FLASH
            // 
            this.button_FLASH.Location = new System.Drawing.Point(150, 26);
            this.button_FLASH.Name = "button_FLASH";
            this.button_FLASH.Size = new System.Drawing.Size(90, 28);
            this.button_FLASH.TabIndex = 4;
            this.button_FLASH.UseVisualStyleBackColor = true;
            this.button_FLASH.Text = "Test shot";
            this.button_FLASH.Click += new System.EventHandler(this.button_FLASH_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 66);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(85, 12);
            this.label7.Text = "Shutter limit";
            // 
            // ComboBox_Shutter
            // 
            this.ComboBox_Shutter.Items.AddRange(new object[] {
            "0 (shortest)",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7 (longest)"});
            this.ComboBox_Shutter.Location = new System.Drawing.Point(100, 62);
            this.ComboBox_Shutter.Name = "ComboBox_Shutter";
            this.ComboBox_Shutter.Size = new System.Drawing.Size(90, 20);
            this.ComboBox_Shutter.TabIndex = 6;
            this.ComboBox_Shutter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_Shutter.FormattingEnabled = true;
            this.ComboBox_Shutter.SelectedIndexChanged += new System.EventHandler(this.ComboBox_Shutter_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(200, 66);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(99, 12);
            this.label8.Text = "Decode min (ms)";
            // 
            // numericUpDown4
            // 
            this.numericUpDown4.Location = new System.Drawing.Point(305, 63);
            this.numericUpDown4.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDown4.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDown4.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown4.Name = "numericUpDown4";
            this.numericUpDown4.Size = new System.Drawing.Size(80, 19);
            this.numericUpDown4.TabIndex = 8;
            this.numericUpDown4.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDown4.ValueChanged += new System.EventHandler(this.numericUpDown4_ValueChanged);
            this.numericUpDown4.Leave += new System.EventHandler(this.numericUpDown4_Leave);
            // 
            // panel24
            // 
            this.panel24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel24.Controls.Add(this.pictureBox3);
            this.panel24.Controls.Add(this.label9);
            this.panel24.Controls.Add(this.Help_Foucs);
            this.panel24.Controls.Add(this.Button_autoset_focas2);
            this.panel24.Location = new System.Drawing.Point(5, 274);
            this.panel24.Name = "panel24";
            this.panel24.Size = new System.Drawing.Size(400, 62);
            this.panel24.TabIndex = 5;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::AlvaTro.Properties.Resources.矢印;
            this.pictureBox3.Location = new System.Drawing.Point(4, 2);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(20, 20);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox3.TabStop = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label9.Location = new System.Drawing.Point(28, 5);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(52, 12);
            this.label9.Text = "3. Focus";
            // 
            // Help_Foucs
            // 
            this.Help_Foucs.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Help_Foucs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.Help_Foucs.Location = new System.Drawing.Point(370, 2);
            this.Help_Foucs.Name = "Help_Foucs";
            this.Help_Foucs.Size = new System.Drawing.Size(20, 20);
            this.Help_Foucs.ForeColor = System.Drawing.Color.RoyalBlue;
            this.Help_Foucs.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Help_Foucs.Text = "?";
            // 
            // Button_autoset_focas2
            // 
            this.Button_autoset_focas2.Location = new System.Drawing.Point(10, 26);
            this.Button_autoset_focas2.Name = "Button_autoset_focas2";
            this.Button_autoset_focas2.Size = new System.Drawing.Size(130, 28);
            this.Button_autoset_focas2.TabIndex = 3;
            this.Button_autoset_focas2.UseVisualStyleBackColor = true;
            this.Button_autoset_focas2.Text = "Adjust focus";
            this.Button_autoset_focas2.Click += new System.EventHandler(this.Button_autoset_focas2_Click);
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.pictureBox4);
            this.panel5.Controls.Add(this.label11);
            this.panel5.Controls.Add(this.Help_Aout);
            this.panel5.Controls.Add(this.button_aoutsetting);
            this.panel5.Controls.Add(this.groupBox6);
            this.panel5.Controls.Add(this.label12);
            this.panel5.Controls.Add(this.Help_Test);
            this.panel5.Controls.Add(this.button_aouttest);
            this.panel5.Location = new System.Drawing.Point(5, 338);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(400, 236);
            this.panel5.TabIndex = 6;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = global::AlvaTro.Properties.Resources.矢印;
            this.pictureBox4.Location = new System.Drawing.Point(4, 2);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(20, 20);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox4.TabStop = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label11.Location = new System.Drawing.Point(28, 5);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(125, 12);
            this.label11.Text = "4. Automatic tuning";
            // 
            // Help_Aout
            // 
            this.Help_Aout.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Help_Aout.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.Help_Aout.Location = new System.Drawing.Point(370, 2);
            this.Help_Aout.Name = "Help_Aout";
            this.Help_Aout.Size = new System.Drawing.Size(20, 20);
            this.Help_Aout.ForeColor = System.Drawing.Color.RoyalBlue;
            this.Help_Aout.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Help_Aout.Text = "?";
            // 
            // button_aoutsetting
            // 
            this.button_aoutsetting.Location = new System.Drawing.Point(10, 26);
            this.button_aoutsetting.Name = "button_aoutsetting";
            this.button_aoutsetting.Size = new System.Drawing.Size(130, 28);
            this.button_aoutsetting.TabIndex = 3;
            this.button_aoutsetting.UseVisualStyleBackColor = true;
            this.button_aoutsetting.Text = "Automatic tuning";
            this.button_aoutsetting.Click += new System.EventHandler(this.button_aoutsetting_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.checkBox1);
            this.groupBox6.Controls.Add(this.radioButton2);
            this.groupBox6.Controls.Add(this.radioButton1);
            this.groupBox6.Controls.Add(this.radioButton3);
            this.groupBox6.Controls.Add(this.label10);
            this.groupBox6.Controls.Add(this.comboBox2);
            this.groupBox6.Location = new System.Drawing.Point(10, 62);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(380, 92);
            this.groupBox6.TabIndex = 4;
            this.groupBox6.Text = "Print quality";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(10, 18);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(143, 16);
            this.checkBox1.TabIndex = 0;
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.Text = "Grade print quality";
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(10, 40);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(64, 16);
            this.radioButton2.TabIndex = 1;
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.Checked = true;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "2D code";
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(120, 40);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(64, 16);
            this.radioButton1.TabIndex = 2;
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.Text = "1D code";
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(230, 40);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(123, 16);
            this.radioButton3.TabIndex = 3;
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.Text = "2D code (graded)";
            this.radioButton3.CheckedChanged += new System.EventHandler(this.radioButton3_CheckedChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 68);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(52, 12);
            this.label10.Text = "Standard";
            // 
            // comboBox2
            // 
            this.comboBox2.Items.AddRange(new object[] {
            "Good"});
            this.comboBox2.Location = new System.Drawing.Point(80, 64);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(200, 20);
            this.comboBox2.TabIndex = 5;
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.FormattingEnabled = true;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label12.Location = new System.Drawing.Point(28, 164);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(99, 12);
            this.label12.Text = "5. Reading test";
            // 
            // Help_Test
            // 
            this.Help_Test.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Help_Test.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.Help_Test.Location = new System.Drawing.Point(370, 160);
            this.Help_Test.Name = "Help_Test";
            this.Help_Test.Size = new System.Drawing.Size(20, 20);
            this.Help_Test.ForeColor = System.Drawing.Color.RoyalBlue;
            this.Help_Test.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Help_Test.Text = "?";
            // 
            // button_aouttest
            // 
            this.button_aouttest.Location = new System.Drawing.Point(10, 186);
            this.button_aouttest.Name = "button_aouttest";
            this.button_aouttest.Size = new System.Drawing.Size(130, 28);
            this.button_aouttest.TabIndex = 7;
            this.button_aouttest.UseVisualStyleBackColor = true;
            this.button_aouttest.Text = "Reading test";
            this.button_aouttest.Click += new System.EventHandler(this.button_aouttest_Click);
            // 
            // panel12
            // 
            this.panel12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel12.Controls.Add(this.label16);
            this.panel12.Controls.Add(this.groupBox4);
            this.panel12.Controls.Add(this.pictureBox4_m);
            this.panel12.Controls.Add(this.button_aoutsetting_m);
            this.panel12.Controls.Add(this.Help_Aout_m);
            this.panel12.Controls.Add(this.button_aouttest_m);
            this.panel12.Controls.Add(this.Help_Test_m);
            this.panel12.Controls.Add(this.label17);
            this.panel12.Controls.Add(this.numericUpDown3);
            this.panel12.Location = new System.Drawing.Point(5, 338);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(400, 236);
            this.panel12.TabIndex = 7;
            this.panel12.Visible = false;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label16.Location = new System.Drawing.Point(28, 5);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(132, 12);
            this.label16.Text = "4. Multi-area tuning";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label13);
            this.groupBox4.Controls.Add(this.numericUpDown8);
            this.groupBox4.Controls.Add(this.Button_Roi_Setting_m);
            this.groupBox4.Controls.Add(this.Help_roi_m);
            this.groupBox4.Controls.Add(this.label14);
            this.groupBox4.Controls.Add(this.comboBox4);
            this.groupBox4.Controls.Add(this.button6);
            this.groupBox4.Controls.Add(this.label15);
            this.groupBox4.Controls.Add(this.comboBox3);
            this.groupBox4.Location = new System.Drawing.Point(10, 24);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(380, 108);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.Text = "Multi-area table";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(10, 24);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(33, 12);
            this.label13.Text = "Table";
            // 
            // numericUpDown8
            // 
            this.numericUpDown8.Location = new System.Drawing.Point(80, 21);
            this.numericUpDown8.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown8.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.numericUpDown8.Name = "numericUpDown8";
            this.numericUpDown8.Size = new System.Drawing.Size(60, 19);
            this.numericUpDown8.TabIndex = 1;
            this.numericUpDown8.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown8.ValueChanged += new System.EventHandler(this.numericUpDown8_ValueChanged);
            // 
            // Button_Roi_Setting_m
            // 
            this.Button_Roi_Setting_m.Location = new System.Drawing.Point(160, 17);
            this.Button_Roi_Setting_m.Name = "Button_Roi_Setting_m";
            this.Button_Roi_Setting_m.Size = new System.Drawing.Size(100, 28);
            this.Button_Roi_Setting_m.TabIndex = 2;
            this.Button_Roi_Setting_m.UseVisualStyleBackColor = true;
            this.Button_Roi_Setting_m.Text = "Set areas";
            this.Button_Roi_Setting_m.Click += new System.EventHandler(this.Button_Roi_Setting_m_Click);
            // 
            // Help_roi_m
            // 
            this.Help_roi_m.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Help_roi_m.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.Help_roi_m.Location = new System.Drawing.Point(270, 21);
            this.Help_roi_m.Name = "Help_roi_m";
            this.Help_roi_m.Size = new System.Drawing.Size(20, 20);
            this.Help_roi_m.ForeColor = System.Drawing.Color.RoyalBlue;
            this.Help_roi_m.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Help_roi_m.Text = "?";
            this.Help_roi_m.MouseEnter += new System.EventHandler(this.Help_roi_m_MouseEnter);
            this.Help_roi_m.MouseLeave += new System.EventHandler(this.Help_roi_m_MouseLeave);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(10, 56);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(26, 12);
            this.label14.Text = "Area";
            // 
            // comboBox4
            // 
            this.comboBox4.Location = new System.Drawing.Point(80, 52);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new System.Drawing.Size(170, 20);
            this.comboBox4.TabIndex = 5;
            this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox4.FormattingEnabled = true;
            this.comboBox4.SelectedIndexChanged += new System.EventHandler(this.comboBox4_SelectedIndexChanged);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(260, 48);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(110, 28);
            this.button6.TabIndex = 6;
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Text = "Register table";
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(10, 84);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(85, 12);
            this.label15.Text = "Print quality";
            // 
            // comboBox3
            // 
            this.comboBox3.Items.AddRange(new object[] {
            "Good"});
            this.comboBox3.Location = new System.Drawing.Point(110, 80);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(170, 20);
            this.comboBox3.TabIndex = 8;
            this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox3.FormattingEnabled = true;
            // 
            // pictureBox4_m
            // 
            this.pictureBox4_m.Image = global::AlvaTro.Properties.Resources.矢印;
            this.pictureBox4_m.Location = new System.Drawing.Point(4, 138);
            this.pictureBox4_m.Name = "pictureBox4_m";
            this.pictureBox4_m.Size = new System.Drawing.Size(20, 20);
            this.pictureBox4_m.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox4_m.TabStop = false;
            // 
            // button_aoutsetting_m
            // 
            this.button_aoutsetting_m.Location = new System.Drawing.Point(30, 138);
            this.button_aoutsetting_m.Name = "button_aoutsetting_m";
            this.button_aoutsetting_m.Size = new System.Drawing.Size(130, 28);
            this.button_aoutsetting_m.TabIndex = 3;
            this.button_aoutsetting_m.UseVisualStyleBackColor = true;
            this.button_aoutsetting_m.Text = "Automatic tuning";
            this.button_aoutsetting_m.Click += new System.EventHandler(this.button_aoutsetting_m_Click);
            // 
            // Help_Aout_m
            // 
            this.Help_Aout_m.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Help_Aout_m.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.Help_Aout_m.Location = new System.Drawing.Point(166, 142);
            this.Help_Aout_m.Name = "Help_Aout_m";
            this.Help_Aout_m.Size = new System.Drawing.Size(20, 20);
            this.Help_Aout_m.ForeColor = System.Drawing.Color.RoyalBlue;
            this.Help_Aout_m.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Help_Aout_m.Text = "?";
            // 
            // button_aouttest_m
            // 
            this.button_aouttest_m.Location = new System.Drawing.Point(30, 172);
            this.button_aouttest_m.Name = "button_aouttest_m";
            this.button_aouttest_m.Size = new System.Drawing.Size(130, 28);
            this.button_aouttest_m.TabIndex = 5;
            this.button_aouttest_m.UseVisualStyleBackColor = true;
            this.button_aouttest_m.Text = "Reading test";
            this.button_aouttest_m.Click += new System.EventHandler(this.button_aouttest_m_Click);
            // 
            // Help_Test_m
            // 
            this.Help_Test_m.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Help_Test_m.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.Help_Test_m.Location = new System.Drawing.Point(166, 176);
            this.Help_Test_m.Name = "Help_Test_m";
            this.Help_Test_m.Size = new System.Drawing.Size(20, 20);
            this.Help_Test_m.ForeColor = System.Drawing.Color.RoyalBlue;
            this.Help_Test_m.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Help_Test_m.Text = "?";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(200, 178);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(66, 12);
            this.label17.Text = "Test reads";
            // 
            // numericUpDown3
            // 
            this.numericUpDown3.Location = new System.Drawing.Point(280, 175);
            this.numericUpDown3.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown3.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDown3.Name = "numericUpDown3";
            this.numericUpDown3.Size = new System.Drawing.Size(60, 19);
            this.numericUpDown3.TabIndex = 8;
            this.numericUpDown3.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label62);
            this.tabPage2.Controls.Add(this.cheng_bulobuemode);
            this.tabPage2.Controls.Add(this.checkBox_Blob_Current_Focus_Using);
            this.tabPage2.Controls.Add(this.panel8);
            this.tabPage2.Controls.Add(this.panel1);
            this.tabPage2.Controls.Add(this.panel60);
            this.tabPage2.Controls.Add(this.panel2);
            this.tabPage2.Controls.Add(this.panel46);
            this.tabPage2.Location = new System.Drawing.Point(134, 4);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.AutoScroll = true;
            this.tabPage2.Size = new System.Drawing.Size(422, 792);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(10, 9);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(66, 12);
            this.label62.Text = "Inspection";
            // 
            // cheng_bulobuemode
            // 
            this.cheng_bulobuemode.Items.AddRange(new object[] {
            "Object count",
            "Pattern matching"});
            this.cheng_bulobuemode.Location = new System.Drawing.Point(100, 5);
            this.cheng_bulobuemode.Name = "cheng_bulobuemode";
            this.cheng_bulobuemode.Size = new System.Drawing.Size(160, 20);
            this.cheng_bulobuemode.TabIndex = 1;
            this.cheng_bulobuemode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cheng_bulobuemode.FormattingEnabled = true;
            this.cheng_bulobuemode.SelectedIndexChanged += new System.EventHandler(this.cheng_bulobuemode_SelectedIndexChanged);
            // 
            // checkBox_Blob_Current_Focus_Using
            // 
            this.checkBox_Blob_Current_Focus_Using.AutoSize = true;
            this.checkBox_Blob_Current_Focus_Using.Location = new System.Drawing.Point(10, 32);
            this.checkBox_Blob_Current_Focus_Using.Name = "checkBox_Blob_Current_Focus_Using";
            this.checkBox_Blob_Current_Focus_Using.Size = new System.Drawing.Size(216, 16);
            this.checkBox_Blob_Current_Focus_Using.TabIndex = 2;
            this.checkBox_Blob_Current_Focus_Using.UseVisualStyleBackColor = true;
            this.checkBox_Blob_Current_Focus_Using.Text = "Use the current focus and zoom";
            this.checkBox_Blob_Current_Focus_Using.CheckedChanged += new System.EventHandler(this.checkBox5_CheckedChanged);
            // 
            // panel8
            // 
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel8.Controls.Add(this.label19);
            this.panel8.Controls.Add(this.panel11);
            this.panel8.Controls.Add(this.label20);
            this.panel8.Controls.Add(this.Numeric_Blob_ShootRange_Width);
            this.panel8.Controls.Add(this.label21);
            this.panel8.Controls.Add(this.Numeric_Blob_ShootRange_Height);
            this.panel8.Controls.Add(this.label22);
            this.panel8.Controls.Add(this.Numeric_Blob_Read_Dist);
            this.panel8.Controls.Add(this.checkBox_TOF_2m);
            this.panel8.Controls.Add(this.label23);
            this.panel8.Controls.Add(this.Label_Blob_Dist_Min);
            this.panel8.Controls.Add(this.label24);
            this.panel8.Controls.Add(this.Label_Blob_Dist_Max);
            this.panel8.Controls.Add(this.GUIbutton1);
            this.panel8.Location = new System.Drawing.Point(5, 54);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(400, 132);
            this.panel8.TabIndex = 3;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label19.Location = new System.Drawing.Point(4, 4);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(191, 12);
            this.label19.Text = "1. Field of view and distance";
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.radioButton7);
            this.panel11.Controls.Add(this.radioButton11);
            this.panel11.Location = new System.Drawing.Point(6, 24);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(385, 24);
            this.panel11.TabIndex = 1;
            // 
            // radioButton7
            // 
            this.radioButton7.AutoSize = true;
            this.radioButton7.Location = new System.Drawing.Point(4, 4);
            this.radioButton7.Name = "radioButton7";
            this.radioButton7.Size = new System.Drawing.Size(123, 16);
            this.radioButton7.TabIndex = 0;
            this.radioButton7.UseVisualStyleBackColor = true;
            this.radioButton7.Checked = true;
            this.radioButton7.TabStop = true;
            this.radioButton7.Text = "By field of view";
            this.radioButton7.CheckedChanged += new System.EventHandler(this.radioButton7_CheckedChanged);
            // 
            // radioButton11
            // 
            this.radioButton11.AutoSize = true;
            this.radioButton11.Location = new System.Drawing.Point(150, 4);
            this.radioButton11.Name = "radioButton11";
            this.radioButton11.Size = new System.Drawing.Size(84, 16);
            this.radioButton11.TabIndex = 1;
            this.radioButton11.UseVisualStyleBackColor = true;
            this.radioButton11.Text = "Fixed zoom";
            this.radioButton11.CheckedChanged += new System.EventHandler(this.radioButton11_CheckedChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(10, 56);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(105, 12);
            this.label20.Text = "Field W x H (mm)";
            // 
            // Numeric_Blob_ShootRange_Width
            // 
            this.Numeric_Blob_ShootRange_Width.Location = new System.Drawing.Point(150, 53);
            this.Numeric_Blob_ShootRange_Width.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Numeric_Blob_ShootRange_Width.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.Numeric_Blob_ShootRange_Width.Name = "Numeric_Blob_ShootRange_Width";
            this.Numeric_Blob_ShootRange_Width.Size = new System.Drawing.Size(70, 19);
            this.Numeric_Blob_ShootRange_Width.TabIndex = 3;
            this.Numeric_Blob_ShootRange_Width.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.Numeric_Blob_ShootRange_Width.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);
            this.Numeric_Blob_ShootRange_Width.Leave += new System.EventHandler(this.numericUpDown1_Leave);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(224, 56);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(20, 12);
            this.label21.Text = "x";
            // 
            // Numeric_Blob_ShootRange_Height
            // 
            this.Numeric_Blob_ShootRange_Height.Location = new System.Drawing.Point(240, 53);
            this.Numeric_Blob_ShootRange_Height.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Numeric_Blob_ShootRange_Height.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.Numeric_Blob_ShootRange_Height.Name = "Numeric_Blob_ShootRange_Height";
            this.Numeric_Blob_ShootRange_Height.Size = new System.Drawing.Size(70, 19);
            this.Numeric_Blob_ShootRange_Height.TabIndex = 5;
            this.Numeric_Blob_ShootRange_Height.Value = new decimal(new int[] {
            83,
            0,
            0,
            0});
            this.Numeric_Blob_ShootRange_Height.Enabled = false;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(10, 82);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(138, 12);
            this.label22.Text = "Reading distance (mm)";
            // 
            // Numeric_Blob_Read_Dist
            // 
            this.Numeric_Blob_Read_Dist.Location = new System.Drawing.Point(150, 79);
            this.Numeric_Blob_Read_Dist.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Numeric_Blob_Read_Dist.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.Numeric_Blob_Read_Dist.Name = "Numeric_Blob_Read_Dist";
            this.Numeric_Blob_Read_Dist.Size = new System.Drawing.Size(70, 19);
            this.Numeric_Blob_Read_Dist.TabIndex = 7;
            this.Numeric_Blob_Read_Dist.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.Numeric_Blob_Read_Dist.ValueChanged += new System.EventHandler(this.Numeric_WD_2m_ValueChanged);
            this.Numeric_Blob_Read_Dist.Leave += new System.EventHandler(this.numericUpDown1_Leave);
            // 
            // checkBox_TOF_2m
            // 
            this.checkBox_TOF_2m.AutoSize = true;
            this.checkBox_TOF_2m.Location = new System.Drawing.Point(240, 81);
            this.checkBox_TOF_2m.Name = "checkBox_TOF_2m";
            this.checkBox_TOF_2m.Size = new System.Drawing.Size(103, 16);
            this.checkBox_TOF_2m.TabIndex = 8;
            this.checkBox_TOF_2m.UseVisualStyleBackColor = true;
            this.checkBox_TOF_2m.Text = "Measure (TOF)";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(10, 108);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(125, 12);
            this.label23.Text = "Readable range (mm)";
            // 
            // Label_Blob_Dist_Min
            // 
            this.Label_Blob_Dist_Min.AutoSize = true;
            this.Label_Blob_Dist_Min.Location = new System.Drawing.Point(150, 108);
            this.Label_Blob_Dist_Min.Name = "Label_Blob_Dist_Min";
            this.Label_Blob_Dist_Min.Size = new System.Drawing.Size(20, 12);
            this.Label_Blob_Dist_Min.Text = "-";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(195, 108);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(20, 12);
            this.label24.Text = "-";
            // 
            // Label_Blob_Dist_Max
            // 
            this.Label_Blob_Dist_Max.AutoSize = true;
            this.Label_Blob_Dist_Max.Location = new System.Drawing.Point(220, 108);
            this.Label_Blob_Dist_Max.Name = "Label_Blob_Dist_Max";
            this.Label_Blob_Dist_Max.Size = new System.Drawing.Size(20, 12);
            this.Label_Blob_Dist_Max.Text = "-";
            // 
            // GUIbutton1
            // 
            this.GUIbutton1.Location = new System.Drawing.Point(290, 102);
            this.GUIbutton1.Name = "GUIbutton1";
            this.GUIbutton1.Size = new System.Drawing.Size(100, 26);
            this.GUIbutton1.TabIndex = 13;
            this.GUIbutton1.Enabled = false;
            this.GUIbutton1.UseVisualStyleBackColor = true;
            this.GUIbutton1.Text = "Adjust zoom";
            this.GUIbutton1.Click += new System.EventHandler(this.button3_Click_1);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label25);
            this.panel1.Controls.Add(this.Help_Live_3m);
            this.panel1.Controls.Add(this.Button_Adjust_Brightness_2m);
            this.panel1.Controls.Add(this.button_FLASH_2m);
            this.panel1.Controls.Add(this.label26);
            this.panel1.Controls.Add(this.ComboBox_Shutter_2m);
            this.panel1.Controls.Add(this.label27);
            this.panel1.Controls.Add(this.numericUpDown6);
            this.panel1.Location = new System.Drawing.Point(5, 188);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(400, 96);
            this.panel1.TabIndex = 4;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label25.Location = new System.Drawing.Point(4, 4);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(85, 12);
            this.label25.Text = "2. Brightness";
            // 
            // Help_Live_3m
            // 
            this.Help_Live_3m.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Help_Live_3m.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.Help_Live_3m.Location = new System.Drawing.Point(370, 2);
            this.Help_Live_3m.Name = "Help_Live_3m";
            this.Help_Live_3m.Size = new System.Drawing.Size(20, 20);
            this.Help_Live_3m.ForeColor = System.Drawing.Color.RoyalBlue;
            this.Help_Live_3m.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Help_Live_3m.Text = "?";
            // 
            // Button_Adjust_Brightness_2m
            // 
            this.Button_Adjust_Brightness_2m.Location = new System.Drawing.Point(10, 24);
            this.Button_Adjust_Brightness_2m.Name = "Button_Adjust_Brightness_2m";
            this.Button_Adjust_Brightness_2m.Size = new System.Drawing.Size(130, 28);
            this.Button_Adjust_Brightness_2m.TabIndex = 2;
            this.Button_Adjust_Brightness_2m.UseVisualStyleBackColor = true;
            this.Button_Adjust_Brightness_2m.Text = "Adjust brightness";
            this.Button_Adjust_Brightness_2m.Click += new System.EventHandler(this.Button_Adjust_Brightness2_Click);
            // 
            // button_FLASH_2m
            // 
            this.button_FLASH_2m.Location = new System.Drawing.Point(150, 24);
            this.button_FLASH_2m.Name = "button_FLASH_2m";
            this.button_FLASH_2m.Size = new System.Drawing.Size(90, 28);
            this.button_FLASH_2m.TabIndex = 3;
            this.button_FLASH_2m.UseVisualStyleBackColor = true;
            this.button_FLASH_2m.Text = "Test shot";
            this.button_FLASH_2m.Click += new System.EventHandler(this.button_FLASH_Click);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(10, 64);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(85, 12);
            this.label26.Text = "Shutter limit";
            // 
            // ComboBox_Shutter_2m
            // 
            this.ComboBox_Shutter_2m.Items.AddRange(new object[] {
            "0 (shortest)",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7 (longest)"});
            this.ComboBox_Shutter_2m.Location = new System.Drawing.Point(100, 60);
            this.ComboBox_Shutter_2m.Name = "ComboBox_Shutter_2m";
            this.ComboBox_Shutter_2m.Size = new System.Drawing.Size(90, 20);
            this.ComboBox_Shutter_2m.TabIndex = 5;
            this.ComboBox_Shutter_2m.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_Shutter_2m.FormattingEnabled = true;
            this.ComboBox_Shutter_2m.SelectedIndexChanged += new System.EventHandler(this.ComboBox_Shutter_SelectedIndexChanged);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(200, 64);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(99, 12);
            this.label27.Text = "Decode min (ms)";
            // 
            // numericUpDown6
            // 
            this.numericUpDown6.Location = new System.Drawing.Point(305, 61);
            this.numericUpDown6.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDown6.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDown6.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown6.Name = "numericUpDown6";
            this.numericUpDown6.Size = new System.Drawing.Size(80, 19);
            this.numericUpDown6.TabIndex = 7;
            this.numericUpDown6.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDown6.ValueChanged += new System.EventHandler(this.numericUpDown6_ValueChanged);
            this.numericUpDown6.Leave += new System.EventHandler(this.numericUpDown6_Leave);
            // 
            // panel60
            // 
            this.panel60.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel60.Controls.Add(this.label28);
            this.panel60.Controls.Add(this.Help_Foucs_3m);
            this.panel60.Controls.Add(this.Button_autoset_focas_2m);
            this.panel60.Location = new System.Drawing.Point(5, 286);
            this.panel60.Name = "panel60";
            this.panel60.Size = new System.Drawing.Size(400, 58);
            this.panel60.TabIndex = 5;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label28.Location = new System.Drawing.Point(4, 4);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(52, 12);
            this.label28.Text = "3. Focus";
            // 
            // Help_Foucs_3m
            // 
            this.Help_Foucs_3m.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Help_Foucs_3m.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.Help_Foucs_3m.Location = new System.Drawing.Point(370, 2);
            this.Help_Foucs_3m.Name = "Help_Foucs_3m";
            this.Help_Foucs_3m.Size = new System.Drawing.Size(20, 20);
            this.Help_Foucs_3m.ForeColor = System.Drawing.Color.RoyalBlue;
            this.Help_Foucs_3m.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Help_Foucs_3m.Text = "?";
            // 
            // Button_autoset_focas_2m
            // 
            this.Button_autoset_focas_2m.Location = new System.Drawing.Point(10, 24);
            this.Button_autoset_focas_2m.Name = "Button_autoset_focas_2m";
            this.Button_autoset_focas_2m.Size = new System.Drawing.Size(130, 28);
            this.Button_autoset_focas_2m.TabIndex = 2;
            this.Button_autoset_focas_2m.UseVisualStyleBackColor = true;
            this.Button_autoset_focas_2m.Text = "Adjust focus";
            this.Button_autoset_focas_2m.Click += new System.EventHandler(this.Button_autoset_focas2_Click);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.label36);
            this.panel2.Controls.Add(this.panel55);
            this.panel2.Controls.Add(this.SIMbutton1);
            this.panel2.Controls.Add(this.Help_sime1);
            this.panel2.Controls.Add(this.label85);
            this.panel2.Controls.Add(this.button_aoutsetting_3m);
            this.panel2.Controls.Add(this.Help_Aout_3m);
            this.panel2.Controls.Add(this.label84);
            this.panel2.Controls.Add(this.umu_panel);
            this.panel2.Controls.Add(this.umuback);
            this.panel2.Controls.Add(this.button_aouttest_3m);
            this.panel2.Controls.Add(this.panel10);
            this.panel2.Controls.Add(this.label37);
            this.panel2.Controls.Add(this.numericUpDown28);
            this.panel2.Controls.Add(this.label38);
            this.panel2.Controls.Add(this.numericUpDown27);
            this.panel2.Controls.Add(this.check_ROI1);
            this.panel2.Controls.Add(this.button_save_3m);
            this.panel2.Controls.Add(this.Help_save_3m);
            this.panel2.Location = new System.Drawing.Point(5, 346);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(400, 492);
            this.panel2.TabIndex = 6;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label36.Location = new System.Drawing.Point(4, 4);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(99, 12);
            this.label36.Text = "4. Object count";
            // 
            // panel55
            // 
            this.panel55.Controls.Add(this.alignment_checkBox1);
            this.panel55.Controls.Add(this.alignment_button1);
            this.panel55.Controls.Add(this.Help_Alim_m1);
            this.panel55.Controls.Add(this.label107);
            this.panel55.Controls.Add(this.alignment_checkBox2);
            this.panel55.Controls.Add(this.alignment_button2);
            this.panel55.Controls.Add(this.Help_Alim_m2);
            this.panel55.Controls.Add(this.label108);
            this.panel55.Location = new System.Drawing.Point(4, 24);
            this.panel55.Name = "panel55";
            this.panel55.Size = new System.Drawing.Size(390, 58);
            this.panel55.TabIndex = 1;
            // 
            // alignment_checkBox1
            // 
            this.alignment_checkBox1.AutoSize = true;
            this.alignment_checkBox1.Location = new System.Drawing.Point(6, 6);
            this.alignment_checkBox1.Name = "alignment_checkBox1";
            this.alignment_checkBox1.Size = new System.Drawing.Size(90, 16);
            this.alignment_checkBox1.TabIndex = 0;
            this.alignment_checkBox1.UseVisualStyleBackColor = true;
            this.alignment_checkBox1.Text = "Alignment 1";
            // 
            // alignment_button1
            // 
            this.alignment_button1.Location = new System.Drawing.Point(110, 2);
            this.alignment_button1.Name = "alignment_button1";
            this.alignment_button1.Size = new System.Drawing.Size(70, 24);
            this.alignment_button1.TabIndex = 1;
            this.alignment_button1.UseVisualStyleBackColor = true;
            this.alignment_button1.Text = "Set";
            this.alignment_button1.Click += new System.EventHandler(this.alignment_button1_Click);
            // 
            // Help_Alim_m1
            // 
            this.Help_Alim_m1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Help_Alim_m1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.Help_Alim_m1.Location = new System.Drawing.Point(186, 4);
            this.Help_Alim_m1.Name = "Help_Alim_m1";
            this.Help_Alim_m1.Size = new System.Drawing.Size(20, 20);
            this.Help_Alim_m1.ForeColor = System.Drawing.Color.RoyalBlue;
            this.Help_Alim_m1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Help_Alim_m1.Text = "?";
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.Location = new System.Drawing.Point(212, 7);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(165, 12);
            this.label107.Text = "Register reference mark 1";
            // 
            // alignment_checkBox2
            // 
            this.alignment_checkBox2.AutoSize = true;
            this.alignment_checkBox2.Location = new System.Drawing.Point(6, 34);
            this.alignment_checkBox2.Name = "alignment_checkBox2";
            this.alignment_checkBox2.Size = new System.Drawing.Size(90, 16);
            this.alignment_checkBox2.TabIndex = 4;
            this.alignment_checkBox2.UseVisualStyleBackColor = true;
            this.alignment_checkBox2.Text = "Alignment 2";
            // 
            // alignment_button2
            // 
            this.alignment_button2.Location = new System.Drawing.Point(110, 30);
            this.alignment_button2.Name = "alignment_button2";
            this.alignment_button2.Size = new System.Drawing.Size(70, 24);
            this.alignment_button2.TabIndex = 5;
            this.alignment_button2.UseVisualStyleBackColor = true;
            this.alignment_button2.Text = "Set";
            this.alignment_button2.Click += new System.EventHandler(this.alignment_button1_Click);
            // 
            // Help_Alim_m2
            // 
            this.Help_Alim_m2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Help_Alim_m2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.Help_Alim_m2.Location = new System.Drawing.Point(186, 32);
            this.Help_Alim_m2.Name = "Help_Alim_m2";
            this.Help_Alim_m2.Size = new System.Drawing.Size(20, 20);
            this.Help_Alim_m2.ForeColor = System.Drawing.Color.RoyalBlue;
            this.Help_Alim_m2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Help_Alim_m2.Text = "?";
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.Location = new System.Drawing.Point(212, 35);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(165, 12);
            this.label108.Text = "Register reference mark 2";
            // 
            // SIMbutton1
            // 
            this.SIMbutton1.Location = new System.Drawing.Point(10, 86);
            this.SIMbutton1.Name = "SIMbutton1";
            this.SIMbutton1.Size = new System.Drawing.Size(130, 28);
            this.SIMbutton1.TabIndex = 2;
            this.SIMbutton1.Tag = "0";
            this.SIMbutton1.UseVisualStyleBackColor = true;
            this.SIMbutton1.Text = "Preprocessing";
            this.SIMbutton1.Click += new System.EventHandler(this.button8_Click);
            // 
            // Help_sime1
            // 
            this.Help_sime1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Help_sime1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.Help_sime1.Location = new System.Drawing.Point(150, 90);
            this.Help_sime1.Name = "Help_sime1";
            this.Help_sime1.Size = new System.Drawing.Size(20, 20);
            this.Help_sime1.ForeColor = System.Drawing.Color.RoyalBlue;
            this.Help_sime1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Help_sime1.Text = "?";
            this.Help_sime1.MouseEnter += new System.EventHandler(this.Help_sime1_MouseEnter);
            this.Help_sime1.MouseLeave += new System.EventHandler(this.Help_sime1_MouseLeave);
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(176, 95);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(184, 12);
            this.label85.Text = "Set binarization and filters";
            // 
            // button_aoutsetting_3m
            // 
            this.button_aoutsetting_3m.Location = new System.Drawing.Point(10, 118);
            this.button_aoutsetting_3m.Name = "button_aoutsetting_3m";
            this.button_aoutsetting_3m.Size = new System.Drawing.Size(130, 28);
            this.button_aoutsetting_3m.TabIndex = 5;
            this.button_aoutsetting_3m.UseVisualStyleBackColor = true;
            this.button_aoutsetting_3m.Text = "Set inspection areas";
            this.button_aoutsetting_3m.Click += new System.EventHandler(this.button_aoutsetting_3m_Click);
            // 
            // Help_Aout_3m
            // 
            this.Help_Aout_3m.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Help_Aout_3m.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.Help_Aout_3m.Location = new System.Drawing.Point(150, 122);
            this.Help_Aout_3m.Name = "Help_Aout_3m";
            this.Help_Aout_3m.Size = new System.Drawing.Size(20, 20);
            this.Help_Aout_3m.ForeColor = System.Drawing.Color.RoyalBlue;
            this.Help_Aout_3m.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Help_Aout_3m.Text = "?";
            this.Help_Aout_3m.MouseEnter += new System.EventHandler(this.Help_Aout_3m_MouseEnter);
            this.Help_Aout_3m.MouseLeave += new System.EventHandler(this.Help_Aout_3m_MouseLeave);
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(176, 127);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(217, 12);
            this.label84.Text = "Frame the area and detect objects";
            // 
            // umu_panel
            // 
            this.umu_panel.BackColor = System.Drawing.Color.Gainsboro;
            this.umu_panel.Controls.Add(this.button11);
            this.umu_panel.Controls.Add(this.label29);
            this.umu_panel.Controls.Add(this.numericUpDown18);
            this.umu_panel.Controls.Add(this.label30);
            this.umu_panel.Controls.Add(this.numericUpDown7);
            this.umu_panel.Controls.Add(this.label31);
            this.umu_panel.Controls.Add(this.comboBox1);
            this.umu_panel.Controls.Add(this.label32);
            this.umu_panel.Controls.Add(this.numericUpDown15);
            this.umu_panel.Controls.Add(this.listBox1);
            this.umu_panel.Controls.Add(this.label33);
            this.umu_panel.Controls.Add(this.label34);
            this.umu_panel.Controls.Add(this.Check_area);
            this.umu_panel.Controls.Add(this.numericUpDown9);
            this.umu_panel.Controls.Add(this.numericUpDown10);
            this.umu_panel.Controls.Add(this.Check_range);
            this.umu_panel.Controls.Add(this.numericUpDown11);
            this.umu_panel.Controls.Add(this.numericUpDown12);
            this.umu_panel.Controls.Add(this.Check_height);
            this.umu_panel.Controls.Add(this.numericUpDown13);
            this.umu_panel.Controls.Add(this.numericUpDown14);
            this.umu_panel.Controls.Add(this.label35);
            this.umu_panel.Controls.Add(this.numericUpDown16);
            this.umu_panel.Location = new System.Drawing.Point(8, 150);
            this.umu_panel.Name = "umu_panel";
            this.umu_panel.Size = new System.Drawing.Size(384, 214);
            this.umu_panel.TabIndex = 8;
            this.umu_panel.Enabled = false;
            // 
            // button11
            // 
            this.button11.Location = new System.Drawing.Point(6, 4);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(120, 26);
            this.button11.TabIndex = 0;
            this.button11.Enabled = false;
            this.button11.UseVisualStyleBackColor = true;
            this.button11.Text = "Detect objects";
            this.button11.Click += new System.EventHandler(this.button11_Click);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(140, 10);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(33, 12);
            this.label29.Text = "Count";
            // 
            // numericUpDown18
            // 
            this.numericUpDown18.Location = new System.Drawing.Point(190, 7);
            this.numericUpDown18.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown18.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numericUpDown18.Name = "numericUpDown18";
            this.numericUpDown18.Size = new System.Drawing.Size(50, 19);
            this.numericUpDown18.TabIndex = 2;
            this.numericUpDown18.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown18.Leave += new System.EventHandler(this.numericUpDown_Leave_ALL);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(248, 10);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(85, 12);
            this.label30.Text = "Tolerance (%)";
            // 
            // numericUpDown7
            // 
            this.numericUpDown7.Location = new System.Drawing.Point(334, 7);
            this.numericUpDown7.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDown7.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDown7.Name = "numericUpDown7";
            this.numericUpDown7.Size = new System.Drawing.Size(46, 19);
            this.numericUpDown7.TabIndex = 4;
            this.numericUpDown7.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown7.Leave += new System.EventHandler(this.numericUpDown_Leave_ALL);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(6, 40);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(33, 12);
            this.label31.Text = "Group";
            // 
            // comboBox1
            // 
            this.comboBox1.Location = new System.Drawing.Point(60, 36);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(120, 20);
            this.comboBox1.TabIndex = 6;
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(200, 40);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(52, 12);
            this.label32.Text = "Expected";
            // 
            // numericUpDown15
            // 
            this.numericUpDown15.Location = new System.Drawing.Point(260, 37);
            this.numericUpDown15.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDown15.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numericUpDown15.Name = "numericUpDown15";
            this.numericUpDown15.Size = new System.Drawing.Size(60, 19);
            this.numericUpDown15.TabIndex = 8;
            this.numericUpDown15.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown15.Leave += new System.EventHandler(this.numericUpDown_Leave_ALL);
            // 
            // listBox1
            // 
            this.listBox1.Location = new System.Drawing.Point(6, 64);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(120, 112);
            this.listBox1.TabIndex = 9;
            this.listBox1.FormattingEnabled = true;
            this.listBox1.ItemHeight = 12;
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(220, 66);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(20, 12);
            this.label33.Text = "Min";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(300, 66);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(20, 12);
            this.label34.Text = "Max";
            // 
            // Check_area
            // 
            this.Check_area.AutoSize = true;
            this.Check_area.Location = new System.Drawing.Point(135, 86);
            this.Check_area.Name = "Check_area";
            this.Check_area.Size = new System.Drawing.Size(44, 16);
            this.Check_area.TabIndex = 12;
            this.Check_area.UseVisualStyleBackColor = true;
            this.Check_area.Checked = true;
            this.Check_area.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Check_area.Text = "Area";
            // 
            // numericUpDown9
            // 
            this.numericUpDown9.Location = new System.Drawing.Point(200, 84);
            this.numericUpDown9.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDown9.Maximum = new decimal(new int[] {
            5013504,
            0,
            0,
            0});
            this.numericUpDown9.Name = "numericUpDown9";
            this.numericUpDown9.Size = new System.Drawing.Size(75, 19);
            this.numericUpDown9.TabIndex = 13;
            this.numericUpDown9.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDown9.ValueChanged += new System.EventHandler(this.numericUpDown9_ValueChanged);
            this.numericUpDown9.Leave += new System.EventHandler(this.numericUpDown_Leave_ALL);
            // 
            // numericUpDown10
            // 
            this.numericUpDown10.Location = new System.Drawing.Point(290, 84);
            this.numericUpDown10.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDown10.Maximum = new decimal(new int[] {
            5013504,
            0,
            0,
            0});
            this.numericUpDown10.Name = "numericUpDown10";
            this.numericUpDown10.Size = new System.Drawing.Size(75, 19);
            this.numericUpDown10.TabIndex = 14;
            this.numericUpDown10.Value = new decimal(new int[] {
            5013504,
            0,
            0,
            0});
            this.numericUpDown10.ValueChanged += new System.EventHandler(this.numericUpDown10_ValueChanged);
            this.numericUpDown10.Leave += new System.EventHandler(this.numericUpDown_Leave_ALL);
            // 
            // Check_range
            // 
            this.Check_range.AutoSize = true;
            this.Check_range.Location = new System.Drawing.Point(135, 114);
            this.Check_range.Name = "Check_range";
            this.Check_range.Size = new System.Drawing.Size(51, 16);
            this.Check_range.TabIndex = 15;
            this.Check_range.UseVisualStyleBackColor = true;
            this.Check_range.Text = "Width";
            // 
            // numericUpDown11
            // 
            this.numericUpDown11.Location = new System.Drawing.Point(200, 112);
            this.numericUpDown11.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDown11.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numericUpDown11.Name = "numericUpDown11";
            this.numericUpDown11.Size = new System.Drawing.Size(75, 19);
            this.numericUpDown11.TabIndex = 16;
            this.numericUpDown11.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDown11.ValueChanged += new System.EventHandler(this.numericUpDown11_ValueChanged);
            this.numericUpDown11.Leave += new System.EventHandler(this.numericUpDown_Leave_ALL);
            // 
            // numericUpDown12
            // 
            this.numericUpDown12.Location = new System.Drawing.Point(290, 112);
            this.numericUpDown12.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDown12.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numericUpDown12.Name = "numericUpDown12";
            this.numericUpDown12.Size = new System.Drawing.Size(75, 19);
            this.numericUpDown12.TabIndex = 17;
            this.numericUpDown12.Value = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numericUpDown12.ValueChanged += new System.EventHandler(this.numericUpDown12_ValueChanged);
            this.numericUpDown12.Leave += new System.EventHandler(this.numericUpDown_Leave_ALL);
            // 
            // Check_height
            // 
            this.Check_height.AutoSize = true;
            this.Check_height.Location = new System.Drawing.Point(135, 142);
            this.Check_height.Name = "Check_height";
            this.Check_height.Size = new System.Drawing.Size(57, 16);
            this.Check_height.TabIndex = 18;
            this.Check_height.UseVisualStyleBackColor = true;
            this.Check_height.Text = "Height";
            // 
            // numericUpDown13
            // 
            this.numericUpDown13.Location = new System.Drawing.Point(200, 140);
            this.numericUpDown13.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDown13.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numericUpDown13.Name = "numericUpDown13";
            this.numericUpDown13.Size = new System.Drawing.Size(75, 19);
            this.numericUpDown13.TabIndex = 19;
            this.numericUpDown13.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDown13.ValueChanged += new System.EventHandler(this.numericUpDown13_ValueChanged);
            this.numericUpDown13.Leave += new System.EventHandler(this.numericUpDown_Leave_ALL);
            // 
            // numericUpDown14
            // 
            this.numericUpDown14.Location = new System.Drawing.Point(290, 140);
            this.numericUpDown14.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDown14.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numericUpDown14.Name = "numericUpDown14";
            this.numericUpDown14.Size = new System.Drawing.Size(75, 19);
            this.numericUpDown14.TabIndex = 20;
            this.numericUpDown14.Value = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numericUpDown14.ValueChanged += new System.EventHandler(this.numericUpDown14_ValueChanged);
            this.numericUpDown14.Leave += new System.EventHandler(this.numericUpDown_Leave_ALL);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(135, 186);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(79, 12);
            this.label35.Text = "Timeout (ms)";
            // 
            // numericUpDown16
            // 
            this.numericUpDown16.Location = new System.Drawing.Point(240, 183);
            this.numericUpDown16.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDown16.Maximum = new decimal(new int[] {
            60000,
            0,
            0,
            0});
            this.numericUpDown16.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown16.Name = "numericUpDown16";
            this.numericUpDown16.Size = new System.Drawing.Size(75, 19);
            this.numericUpDown16.TabIndex = 22;
            this.numericUpDown16.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown16.ValueChanged += new System.EventHandler(this.numericUpDown16_ValueChanged);
            this.numericUpDown16.Leave += new System.EventHandler(this.numericUpDown_Leave_ALL);
            // 
            // umuback
            // 
            this.umuback.BackColor = System.Drawing.Color.Orange;
            this.umuback.Location = new System.Drawing.Point(5, 147);
            this.umuback.Name = "umuback";
            this.umuback.Size = new System.Drawing.Size(390, 220);
            this.umuback.TabIndex = 9;
            this.umuback.Visible = false;
            // 
            // button_aouttest_3m
            // 
            this.button_aouttest_3m.Location = new System.Drawing.Point(10, 372);
            this.button_aouttest_3m.Name = "button_aouttest_3m";
            this.button_aouttest_3m.Size = new System.Drawing.Size(110, 26);
            this.button_aouttest_3m.TabIndex = 10;
            this.button_aouttest_3m.Enabled = false;
            this.button_aouttest_3m.UseVisualStyleBackColor = true;
            this.button_aouttest_3m.Text = "Inspection test";
            this.button_aouttest_3m.Click += new System.EventHandler(this.button_aouttest_3m_Click);
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.radioButton20);
            this.panel10.Controls.Add(this.radioButton21);
            this.panel10.Location = new System.Drawing.Point(8, 404);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(384, 24);
            this.panel10.TabIndex = 11;
            // 
            // radioButton20
            // 
            this.radioButton20.AutoSize = true;
            this.radioButton20.Location = new System.Drawing.Point(4, 4);
            this.radioButton20.Name = "radioButton20";
            this.radioButton20.Size = new System.Drawing.Size(176, 16);
            this.radioButton20.TabIndex = 0;
            this.radioButton20.UseVisualStyleBackColor = true;
            this.radioButton20.Checked = true;
            this.radioButton20.TabStop = true;
            this.radioButton20.Text = "Add to the table's areas";
            // 
            // radioButton21
            // 
            this.radioButton21.AutoSize = true;
            this.radioButton21.Location = new System.Drawing.Point(180, 4);
            this.radioButton21.Name = "radioButton21";
            this.radioButton21.Size = new System.Drawing.Size(110, 16);
            this.radioButton21.TabIndex = 1;
            this.radioButton21.UseVisualStyleBackColor = true;
            this.radioButton21.Text = "This area only";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(10, 436);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(85, 12);
            this.label37.Text = "Save to table";
            // 
            // numericUpDown28
            // 
            this.numericUpDown28.Location = new System.Drawing.Point(100, 433);
            this.numericUpDown28.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown28.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.numericUpDown28.Name = "numericUpDown28";
            this.numericUpDown28.Size = new System.Drawing.Size(50, 19);
            this.numericUpDown28.TabIndex = 13;
            this.numericUpDown28.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown28.Leave += new System.EventHandler(this.numericUpDown_Leave_ALL);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(160, 436);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(26, 12);
            this.label38.Text = "Area";
            // 
            // numericUpDown27
            // 
            this.numericUpDown27.Location = new System.Drawing.Point(195, 433);
            this.numericUpDown27.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown27.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numericUpDown27.Name = "numericUpDown27";
            this.numericUpDown27.Size = new System.Drawing.Size(50, 19);
            this.numericUpDown27.TabIndex = 15;
            this.numericUpDown27.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numericUpDown27.Leave += new System.EventHandler(this.numericUpDown_Leave_ALL);
            // 
            // check_ROI1
            // 
            this.check_ROI1.AutoSize = true;
            this.check_ROI1.Location = new System.Drawing.Point(260, 435);
            this.check_ROI1.Name = "check_ROI1";
            this.check_ROI1.Size = new System.Drawing.Size(110, 16);
            this.check_ROI1.TabIndex = 16;
            this.check_ROI1.UseVisualStyleBackColor = true;
            this.check_ROI1.Text = "Include area 1";
            // 
            // button_save_3m
            // 
            this.button_save_3m.Location = new System.Drawing.Point(10, 458);
            this.button_save_3m.Name = "button_save_3m";
            this.button_save_3m.Size = new System.Drawing.Size(110, 26);
            this.button_save_3m.TabIndex = 17;
            this.button_save_3m.Enabled = false;
            this.button_save_3m.UseVisualStyleBackColor = true;
            this.button_save_3m.Text = "Save";
            this.button_save_3m.Click += new System.EventHandler(this.button_save_3m_Click);
            // 
            // Help_save_3m
            // 
            this.Help_save_3m.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Help_save_3m.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.Help_save_3m.Location = new System.Drawing.Point(126, 461);
            this.Help_save_3m.Name = "Help_save_3m";
            this.Help_save_3m.Size = new System.Drawing.Size(20, 20);
            this.Help_save_3m.ForeColor = System.Drawing.Color.RoyalBlue;
            this.Help_save_3m.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Help_save_3m.Text = "?";
            // 
            // panel46
            // 
            this.panel46.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel46.Controls.Add(this.label49);
            this.panel46.Controls.Add(this.panel25);
            this.panel46.Controls.Add(this.panel53);
            this.panel46.Controls.Add(this.panel48);
            this.panel46.Controls.Add(this.panel49);
            this.panel46.Controls.Add(this.panel26);
            this.panel46.Controls.Add(this.panel50);
            this.panel46.Location = new System.Drawing.Point(5, 346);
            this.panel46.Name = "panel46";
            this.panel46.Size = new System.Drawing.Size(400, 520);
            this.panel46.TabIndex = 7;
            this.panel46.Visible = false;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label49.Location = new System.Drawing.Point(4, 4);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(125, 12);
            this.label49.Text = "4. Pattern matching";
            // 
            // panel25
            // 
            this.panel25.Controls.Add(this.Studybutton1);
            this.panel25.Controls.Add(this.Studybutton1_OK);
            this.panel25.Controls.Add(this.Studybutton1_CL);
            this.panel25.Location = new System.Drawing.Point(4, 22);
            this.panel25.Name = "panel25";
            this.panel25.Size = new System.Drawing.Size(390, 30);
            this.panel25.TabIndex = 1;
            // 
            // Studybutton1
            // 
            this.Studybutton1.Location = new System.Drawing.Point(4, 2);
            this.Studybutton1.Name = "Studybutton1";
            this.Studybutton1.Size = new System.Drawing.Size(120, 26);
            this.Studybutton1.TabIndex = 0;
            this.Studybutton1.UseVisualStyleBackColor = true;
            this.Studybutton1.Text = "Register reference";
            this.Studybutton1.Click += new System.EventHandler(this.Studybutton1_Click);
            // 
            // Studybutton1_OK
            // 
            this.Studybutton1_OK.Location = new System.Drawing.Point(130, 2);
            this.Studybutton1_OK.Name = "Studybutton1_OK";
            this.Studybutton1_OK.Size = new System.Drawing.Size(70, 26);
            this.Studybutton1_OK.TabIndex = 1;
            this.Studybutton1_OK.Enabled = false;
            this.Studybutton1_OK.UseVisualStyleBackColor = true;
            this.Studybutton1_OK.Text = "OK";
            this.Studybutton1_OK.Click += new System.EventHandler(this.Studybutton1_OK_Click);
            // 
            // Studybutton1_CL
            // 
            this.Studybutton1_CL.Location = new System.Drawing.Point(206, 2);
            this.Studybutton1_CL.Name = "Studybutton1_CL";
            this.Studybutton1_CL.Size = new System.Drawing.Size(70, 26);
            this.Studybutton1_CL.TabIndex = 2;
            this.Studybutton1_CL.Enabled = false;
            this.Studybutton1_CL.UseVisualStyleBackColor = true;
            this.Studybutton1_CL.Text = "Cancel";
            this.Studybutton1_CL.Click += new System.EventHandler(this.Studybutton1_CL_Click);
            // 
            // panel53
            // 
            this.panel53.BackColor = System.Drawing.Color.Gainsboro;
            this.panel53.Controls.Add(this.label39);
            this.panel53.Controls.Add(this.numericUpDown50);
            this.panel53.Controls.Add(this.label40);
            this.panel53.Controls.Add(this.numericUpDown49);
            this.panel53.Controls.Add(this.label41);
            this.panel53.Controls.Add(this.numericUpDown58);
            this.panel53.Controls.Add(this.label42);
            this.panel53.Controls.Add(this.numericUpDown56);
            this.panel53.Controls.Add(this.label43);
            this.panel53.Controls.Add(this.numericUpDown54);
            this.panel53.Controls.Add(this.label44);
            this.panel53.Controls.Add(this.numericUpDown59);
            this.panel53.Controls.Add(this.label45);
            this.panel53.Controls.Add(this.comboBox5);
            this.panel53.Controls.Add(this.label46);
            this.panel53.Controls.Add(this.comboBoxPYRAMID1);
            this.panel53.Controls.Add(this.comboBoxPYRAMID2);
            this.panel53.Controls.Add(this.comboBoxPYRAMID3);
            this.panel53.Controls.Add(this.label47);
            this.panel53.Controls.Add(this.numericUpDown55);
            this.panel53.Controls.Add(this.label48);
            this.panel53.Controls.Add(this.numericUpDown57);
            this.panel53.Controls.Add(this.numericUpDown51);
            this.panel53.Location = new System.Drawing.Point(6, 52);
            this.panel53.Name = "panel53";
            this.panel53.Size = new System.Drawing.Size(386, 156);
            this.panel53.TabIndex = 2;
            this.panel53.Enabled = false;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(6, 8);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(59, 12);
            this.label39.Text = "Scale (%)";
            // 
            // numericUpDown50
            // 
            this.numericUpDown50.Location = new System.Drawing.Point(110, 5);
            this.numericUpDown50.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown50.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.numericUpDown50.Name = "numericUpDown50";
            this.numericUpDown50.Size = new System.Drawing.Size(60, 19);
            this.numericUpDown50.TabIndex = 1;
            this.numericUpDown50.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDown50.ValueChanged += new System.EventHandler(this.numericUpDown50_ValueChanged);
            this.numericUpDown50.Leave += new System.EventHandler(this.numericUpDown_Leave_ALL);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(174, 8);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(20, 12);
            this.label40.Text = "-";
            // 
            // numericUpDown49
            // 
            this.numericUpDown49.Location = new System.Drawing.Point(192, 5);
            this.numericUpDown49.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown49.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.numericUpDown49.Name = "numericUpDown49";
            this.numericUpDown49.Size = new System.Drawing.Size(60, 19);
            this.numericUpDown49.TabIndex = 3;
            this.numericUpDown49.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDown49.ValueChanged += new System.EventHandler(this.numericUpDown49_ValueChanged);
            this.numericUpDown49.Leave += new System.EventHandler(this.numericUpDown_Leave_ALL);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(262, 8);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(26, 12);
            this.label41.Text = "Step";
            // 
            // numericUpDown58
            // 
            this.numericUpDown58.Location = new System.Drawing.Point(300, 5);
            this.numericUpDown58.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown58.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDown58.Name = "numericUpDown58";
            this.numericUpDown58.Size = new System.Drawing.Size(60, 19);
            this.numericUpDown58.TabIndex = 5;
            this.numericUpDown58.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown58.Leave += new System.EventHandler(this.numericUpDown_Leave_ALL);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(6, 34);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(72, 12);
            this.label42.Text = "Angle (deg)";
            // 
            // numericUpDown56
            // 
            this.numericUpDown56.Location = new System.Drawing.Point(110, 31);
            this.numericUpDown56.Minimum = new decimal(new int[] {
            180,
            0,
            0,
            -2147483648});
            this.numericUpDown56.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.numericUpDown56.Name = "numericUpDown56";
            this.numericUpDown56.Size = new System.Drawing.Size(60, 19);
            this.numericUpDown56.TabIndex = 7;
            this.numericUpDown56.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDown56.ValueChanged += new System.EventHandler(this.numericUpDown56_ValueChanged);
            this.numericUpDown56.Leave += new System.EventHandler(this.numericUpDown_Leave_ALL);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(174, 34);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(20, 12);
            this.label43.Text = "-";
            // 
            // numericUpDown54
            // 
            this.numericUpDown54.Location = new System.Drawing.Point(192, 31);
            this.numericUpDown54.Minimum = new decimal(new int[] {
            180,
            0,
            0,
            -2147483648});
            this.numericUpDown54.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.numericUpDown54.Name = "numericUpDown54";
            this.numericUpDown54.Size = new System.Drawing.Size(60, 19);
            this.numericUpDown54.TabIndex = 9;
            this.numericUpDown54.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDown54.ValueChanged += new System.EventHandler(this.numericUpDown54_ValueChanged);
            this.numericUpDown54.Leave += new System.EventHandler(this.numericUpDown_Leave_ALL);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(262, 34);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(26, 12);
            this.label44.Text = "Step";
            // 
            // numericUpDown59
            // 
            this.numericUpDown59.Location = new System.Drawing.Point(300, 31);
            this.numericUpDown59.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown59.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.numericUpDown59.Name = "numericUpDown59";
            this.numericUpDown59.Size = new System.Drawing.Size(60, 19);
            this.numericUpDown59.TabIndex = 11;
            this.numericUpDown59.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown59.Leave += new System.EventHandler(this.numericUpDown_Leave_ALL);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(6, 60);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(39, 12);
            this.label45.Text = "Preset";
            // 
            // comboBox5
            // 
            this.comboBox5.Items.AddRange(new object[] {
            "Standard",
            "Fast",
            "Precise"});
            this.comboBox5.Location = new System.Drawing.Point(110, 56);
            this.comboBox5.Name = "comboBox5";
            this.comboBox5.Size = new System.Drawing.Size(120, 20);
            this.comboBox5.TabIndex = 13;
            this.comboBox5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox5.FormattingEnabled = true;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(6, 86);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(46, 12);
            this.label46.Text = "Pyramid";
            // 
            // comboBoxPYRAMID1
            // 
            this.comboBoxPYRAMID1.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "4",
            "8",
            "16"});
            this.comboBoxPYRAMID1.Location = new System.Drawing.Point(110, 82);
            this.comboBoxPYRAMID1.Name = "comboBoxPYRAMID1";
            this.comboBoxPYRAMID1.Size = new System.Drawing.Size(50, 20);
            this.comboBoxPYRAMID1.TabIndex = 15;
            this.comboBoxPYRAMID1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPYRAMID1.FormattingEnabled = true;
            // 
            // comboBoxPYRAMID2
            // 
            this.comboBoxPYRAMID2.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "4",
            "8",
            "16"});
            this.comboBoxPYRAMID2.Location = new System.Drawing.Point(166, 82);
            this.comboBoxPYRAMID2.Name = "comboBoxPYRAMID2";
            this.comboBoxPYRAMID2.Size = new System.Drawing.Size(50, 20);
            this.comboBoxPYRAMID2.TabIndex = 16;
            this.comboBoxPYRAMID2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPYRAMID2.FormattingEnabled = true;
            // 
            // comboBoxPYRAMID3
            // 
            this.comboBoxPYRAMID3.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "4",
            "8",
            "16"});
            this.comboBoxPYRAMID3.Location = new System.Drawing.Point(222, 82);
            this.comboBoxPYRAMID3.Name = "comboBoxPYRAMID3";
            this.comboBoxPYRAMID3.Size = new System.Drawing.Size(50, 20);
            this.comboBoxPYRAMID3.TabIndex = 17;
            this.comboBoxPYRAMID3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPYRAMID3.FormattingEnabled = true;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(6, 112);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(52, 12);
            this.label47.Text = "Features";
            // 
            // numericUpDown55
            // 
            this.numericUpDown55.Location = new System.Drawing.Point(110, 109);
            this.numericUpDown55.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDown55.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numericUpDown55.Name = "numericUpDown55";
            this.numericUpDown55.Size = new System.Drawing.Size(60, 19);
            this.numericUpDown55.TabIndex = 19;
            this.numericUpDown55.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDown55.Leave += new System.EventHandler(this.numericUpDown_Leave_ALL);
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(190, 112);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(59, 12);
            this.label48.Text = "Threshold";
            // 
            // numericUpDown57
            // 
            this.numericUpDown57.Location = new System.Drawing.Point(270, 109);
            this.numericUpDown57.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDown57.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown57.Name = "numericUpDown57";
            this.numericUpDown57.Size = new System.Drawing.Size(50, 19);
            this.numericUpDown57.TabIndex = 21;
            this.numericUpDown57.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDown57.Leave += new System.EventHandler(this.numericUpDown_Leave_ALL);
            // 
            // numericUpDown51
            // 
            this.numericUpDown51.Location = new System.Drawing.Point(326, 109);
            this.numericUpDown51.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDown51.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown51.Name = "numericUpDown51";
            this.numericUpDown51.Size = new System.Drawing.Size(50, 19);
            this.numericUpDown51.TabIndex = 22;
            this.numericUpDown51.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDown51.Leave += new System.EventHandler(this.numericUpDown_Leave_ALL);
            // 
            // panel48
            // 
            this.panel48.Controls.Add(this.label50);
            this.panel48.Controls.Add(this.numericUpDown39);
            this.panel48.Controls.Add(this.label51);
            this.panel48.Controls.Add(this.numericUpDown42);
            this.panel48.Controls.Add(this.label52);
            this.panel48.Controls.Add(this.numericUpDown41);
            this.panel48.Controls.Add(this.label53);
            this.panel48.Controls.Add(this.numericUpDown40);
            this.panel48.Controls.Add(this.label54);
            this.panel48.Controls.Add(this.numericUpDown44);
            this.panel48.Controls.Add(this.label55);
            this.panel48.Controls.Add(this.numericUpDown43);
            this.panel48.Controls.Add(this.label56);
            this.panel48.Controls.Add(this.numericUpDown52);
            this.panel48.Controls.Add(this.label57);
            this.panel48.Controls.Add(this.numericUpDown38);
            this.panel48.Location = new System.Drawing.Point(6, 212);
            this.panel48.Name = "panel48";
            this.panel48.Size = new System.Drawing.Size(386, 110);
            this.panel48.TabIndex = 3;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(6, 8);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(33, 12);
            this.label50.Text = "Count";
            // 
            // numericUpDown39
            // 
            this.numericUpDown39.Location = new System.Drawing.Point(110, 5);
            this.numericUpDown39.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown39.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numericUpDown39.Name = "numericUpDown39";
            this.numericUpDown39.Size = new System.Drawing.Size(60, 19);
            this.numericUpDown39.TabIndex = 1;
            this.numericUpDown39.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown39.Leave += new System.EventHandler(this.numericUpDown_Leave_ALL);
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(190, 8);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(33, 12);
            this.label51.Text = "Score";
            // 
            // numericUpDown42
            // 
            this.numericUpDown42.Location = new System.Drawing.Point(260, 5);
            this.numericUpDown42.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDown42.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDown42.Name = "numericUpDown42";
            this.numericUpDown42.Size = new System.Drawing.Size(60, 19);
            this.numericUpDown42.TabIndex = 3;
            this.numericUpDown42.Value = new decimal(new int[] {
            70,
            0,
            0,
            0});
            this.numericUpDown42.Leave += new System.EventHandler(this.numericUpDown_Leave_ALL);
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(6, 34);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(59, 12);
            this.label52.Text = "Scale (%)";
            // 
            // numericUpDown41
            // 
            this.numericUpDown41.Location = new System.Drawing.Point(110, 31);
            this.numericUpDown41.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown41.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.numericUpDown41.Name = "numericUpDown41";
            this.numericUpDown41.Size = new System.Drawing.Size(60, 19);
            this.numericUpDown41.TabIndex = 5;
            this.numericUpDown41.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDown41.ValueChanged += new System.EventHandler(this.numericUpDown41_ValueChanged);
            this.numericUpDown41.Leave += new System.EventHandler(this.numericUpDown_Leave_ALL);
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(174, 34);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(20, 12);
            this.label53.Text = "-";
            // 
            // numericUpDown40
            // 
            this.numericUpDown40.Location = new System.Drawing.Point(192, 31);
            this.numericUpDown40.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown40.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.numericUpDown40.Name = "numericUpDown40";
            this.numericUpDown40.Size = new System.Drawing.Size(60, 19);
            this.numericUpDown40.TabIndex = 7;
            this.numericUpDown40.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDown40.ValueChanged += new System.EventHandler(this.numericUpDown40_ValueChanged);
            this.numericUpDown40.Leave += new System.EventHandler(this.numericUpDown_Leave_ALL);
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(6, 60);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(72, 12);
            this.label54.Text = "Angle (deg)";
            // 
            // numericUpDown44
            // 
            this.numericUpDown44.Location = new System.Drawing.Point(110, 57);
            this.numericUpDown44.Minimum = new decimal(new int[] {
            180,
            0,
            0,
            -2147483648});
            this.numericUpDown44.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.numericUpDown44.Name = "numericUpDown44";
            this.numericUpDown44.Size = new System.Drawing.Size(60, 19);
            this.numericUpDown44.TabIndex = 9;
            this.numericUpDown44.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDown44.ValueChanged += new System.EventHandler(this.numericUpDown44_ValueChanged);
            this.numericUpDown44.Leave += new System.EventHandler(this.numericUpDown_Leave_ALL);
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(174, 60);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(20, 12);
            this.label55.Text = "-";
            // 
            // numericUpDown43
            // 
            this.numericUpDown43.Location = new System.Drawing.Point(192, 57);
            this.numericUpDown43.Minimum = new decimal(new int[] {
            180,
            0,
            0,
            -2147483648});
            this.numericUpDown43.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.numericUpDown43.Name = "numericUpDown43";
            this.numericUpDown43.Size = new System.Drawing.Size(60, 19);
            this.numericUpDown43.TabIndex = 11;
            this.numericUpDown43.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDown43.ValueChanged += new System.EventHandler(this.numericUpDown43_ValueChanged);
            this.numericUpDown43.Leave += new System.EventHandler(this.numericUpDown_Leave_ALL);
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(6, 86);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(72, 12);
            this.label56.Text = "Overlap (%)";
            // 
            // numericUpDown52
            // 
            this.numericUpDown52.Location = new System.Drawing.Point(110, 83);
            this.numericUpDown52.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDown52.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDown52.Name = "numericUpDown52";
            this.numericUpDown52.Size = new System.Drawing.Size(60, 19);
            this.numericUpDown52.TabIndex = 13;
            this.numericUpDown52.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDown52.Leave += new System.EventHandler(this.numericUpDown_Leave_ALL);
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(190, 86);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(79, 12);
            this.label57.Text = "Timeout (ms)";
            // 
            // numericUpDown38
            // 
            this.numericUpDown38.Location = new System.Drawing.Point(300, 83);
            this.numericUpDown38.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDown38.Maximum = new decimal(new int[] {
            60000,
            0,
            0,
            0});
            this.numericUpDown38.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown38.Name = "numericUpDown38";
            this.numericUpDown38.Size = new System.Drawing.Size(70, 19);
            this.numericUpDown38.TabIndex = 15;
            this.numericUpDown38.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown38.ValueChanged += new System.EventHandler(this.numericUpDown38_ValueChanged);
            this.numericUpDown38.Leave += new System.EventHandler(this.numericUpDown_Leave_ALL);
            // 
            // panel49
            // 
            this.panel49.Controls.Add(this.SIMbutton3);
            this.panel49.Controls.Add(this.button_aouttest_5m);
            this.panel49.Location = new System.Drawing.Point(6, 326);
            this.panel49.Name = "panel49";
            this.panel49.Size = new System.Drawing.Size(386, 32);
            this.panel49.TabIndex = 4;
            // 
            // SIMbutton3
            // 
            this.SIMbutton3.Location = new System.Drawing.Point(4, 2);
            this.SIMbutton3.Name = "SIMbutton3";
            this.SIMbutton3.Size = new System.Drawing.Size(110, 26);
            this.SIMbutton3.TabIndex = 0;
            this.SIMbutton3.Tag = "2";
            this.SIMbutton3.UseVisualStyleBackColor = true;
            this.SIMbutton3.Text = "Preprocessing";
            this.SIMbutton3.Click += new System.EventHandler(this.button8_Click);
            // 
            // button_aouttest_5m
            // 
            this.button_aouttest_5m.Location = new System.Drawing.Point(120, 2);
            this.button_aouttest_5m.Name = "button_aouttest_5m";
            this.button_aouttest_5m.Size = new System.Drawing.Size(110, 26);
            this.button_aouttest_5m.TabIndex = 1;
            this.button_aouttest_5m.UseVisualStyleBackColor = true;
            this.button_aouttest_5m.Text = "Inspection test";
            this.button_aouttest_5m.Click += new System.EventHandler(this.button_aouttest_5m_Click);
            // 
            // panel26
            // 
            this.panel26.Controls.Add(this.checkBox_FC);
            this.panel26.Location = new System.Drawing.Point(6, 360);
            this.panel26.Name = "panel26";
            this.panel26.Size = new System.Drawing.Size(386, 24);
            this.panel26.TabIndex = 5;
            // 
            // checkBox_FC
            // 
            this.checkBox_FC.AutoSize = true;
            this.checkBox_FC.Location = new System.Drawing.Point(4, 4);
            this.checkBox_FC.Name = "checkBox_FC";
            this.checkBox_FC.Size = new System.Drawing.Size(103, 16);
            this.checkBox_FC.TabIndex = 0;
            this.checkBox_FC.UseVisualStyleBackColor = true;
            this.checkBox_FC.Text = "Show features";
            this.checkBox_FC.CheckedChanged += new System.EventHandler(this.checkBox_FC_CheckedChanged);
            // 
            // panel50
            // 
            this.panel50.Controls.Add(this.label58);
            this.panel50.Controls.Add(this.numericUpDown45);
            this.panel50.Controls.Add(this.label59);
            this.panel50.Controls.Add(this.textBox25);
            this.panel50.Controls.Add(this.button30);
            this.panel50.Controls.Add(this.label60);
            this.panel50.Controls.Add(this.numericUpDown37);
            this.panel50.Controls.Add(this.label61);
            this.panel50.Controls.Add(this.numericUpDown36);
            this.panel50.Controls.Add(this.checkBox16);
            this.panel50.Controls.Add(this.button_save_5m);
            this.panel50.Location = new System.Drawing.Point(6, 386);
            this.panel50.Name = "panel50";
            this.panel50.Size = new System.Drawing.Size(386, 124);
            this.panel50.TabIndex = 6;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(6, 8);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(33, 12);
            this.label58.Text = "Model";
            // 
            // numericUpDown45
            // 
            this.numericUpDown45.Location = new System.Drawing.Point(90, 5);
            this.numericUpDown45.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown45.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numericUpDown45.Name = "numericUpDown45";
            this.numericUpDown45.Size = new System.Drawing.Size(50, 19);
            this.numericUpDown45.TabIndex = 1;
            this.numericUpDown45.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown45.ValueChanged += new System.EventHandler(this.numericUpDown45_ValueChanged);
            this.numericUpDown45.Leave += new System.EventHandler(this.numericUpDown_Leave_ALL);
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(150, 8);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(26, 12);
            this.label59.Text = "Name";
            // 
            // textBox25
            // 
            this.textBox25.Location = new System.Drawing.Point(186, 5);
            this.textBox25.Name = "textBox25";
            this.textBox25.Size = new System.Drawing.Size(120, 19);
            this.textBox25.TabIndex = 3;
            // 
            // button30
            // 
            this.button30.Location = new System.Drawing.Point(310, 2);
            this.button30.Name = "button30";
            this.button30.Size = new System.Drawing.Size(72, 26);
            this.button30.TabIndex = 4;
            this.button30.UseVisualStyleBackColor = true;
            this.button30.Text = "Models";
            this.button30.Click += new System.EventHandler(this.button30_Click);
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(6, 40);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(85, 12);
            this.label60.Text = "Save to table";
            // 
            // numericUpDown37
            // 
            this.numericUpDown37.Location = new System.Drawing.Point(100, 37);
            this.numericUpDown37.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown37.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.numericUpDown37.Name = "numericUpDown37";
            this.numericUpDown37.Size = new System.Drawing.Size(50, 19);
            this.numericUpDown37.TabIndex = 6;
            this.numericUpDown37.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown37.Leave += new System.EventHandler(this.numericUpDown_Leave_ALL);
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(160, 40);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(26, 12);
            this.label61.Text = "Area";
            // 
            // numericUpDown36
            // 
            this.numericUpDown36.Location = new System.Drawing.Point(195, 37);
            this.numericUpDown36.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown36.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numericUpDown36.Name = "numericUpDown36";
            this.numericUpDown36.Size = new System.Drawing.Size(50, 19);
            this.numericUpDown36.TabIndex = 8;
            this.numericUpDown36.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numericUpDown36.Leave += new System.EventHandler(this.numericUpDown_Leave_ALL);
            // 
            // checkBox16
            // 
            this.checkBox16.AutoSize = true;
            this.checkBox16.Location = new System.Drawing.Point(260, 39);
            this.checkBox16.Name = "checkBox16";
            this.checkBox16.Size = new System.Drawing.Size(110, 16);
            this.checkBox16.TabIndex = 9;
            this.checkBox16.UseVisualStyleBackColor = true;
            this.checkBox16.Text = "Include area 1";
            // 
            // button_save_5m
            // 
            this.button_save_5m.Location = new System.Drawing.Point(4, 66);
            this.button_save_5m.Name = "button_save_5m";
            this.button_save_5m.Size = new System.Drawing.Size(110, 26);
            this.button_save_5m.TabIndex = 10;
            this.button_save_5m.UseVisualStyleBackColor = true;
            this.button_save_5m.Text = "Save";
            this.button_save_5m.Click += new System.EventHandler(this.button_save_5m_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.checkBox_Ocr_Current_Focus_Using);
            this.tabPage3.Controls.Add(this.panel14);
            this.tabPage3.Controls.Add(this.panel20);
            this.tabPage3.Controls.Add(this.panel59);
            this.tabPage3.Controls.Add(this.panel21);
            this.tabPage3.Location = new System.Drawing.Point(134, 4);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.AutoScroll = true;
            this.tabPage3.Size = new System.Drawing.Size(422, 792);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "4";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // checkBox_Ocr_Current_Focus_Using
            // 
            this.checkBox_Ocr_Current_Focus_Using.AutoSize = true;
            this.checkBox_Ocr_Current_Focus_Using.Location = new System.Drawing.Point(10, 6);
            this.checkBox_Ocr_Current_Focus_Using.Name = "checkBox_Ocr_Current_Focus_Using";
            this.checkBox_Ocr_Current_Focus_Using.Size = new System.Drawing.Size(216, 16);
            this.checkBox_Ocr_Current_Focus_Using.TabIndex = 0;
            this.checkBox_Ocr_Current_Focus_Using.UseVisualStyleBackColor = true;
            this.checkBox_Ocr_Current_Focus_Using.Text = "Use the current focus and zoom";
            this.checkBox_Ocr_Current_Focus_Using.CheckedChanged += new System.EventHandler(this.checkBox10_CheckedChanged);
            // 
            // panel14
            // 
            this.panel14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel14.Controls.Add(this.label63);
            this.panel14.Controls.Add(this.panel16);
            this.panel14.Controls.Add(this.label64);
            this.panel14.Controls.Add(this.Numeric_Ocr_ShootRange_Width);
            this.panel14.Controls.Add(this.label65);
            this.panel14.Controls.Add(this.Numeric_Ocr_ShootRange_height);
            this.panel14.Controls.Add(this.label66);
            this.panel14.Controls.Add(this.Numeric_Ocr_Read_Dist);
            this.panel14.Controls.Add(this.checkBox_TOF_3m);
            this.panel14.Controls.Add(this.label67);
            this.panel14.Controls.Add(this.Label_Ocr_Dist_Min);
            this.panel14.Controls.Add(this.label68);
            this.panel14.Controls.Add(this.Label_Ocr_Dist_Max);
            this.panel14.Controls.Add(this.GUIbutton2);
            this.panel14.Location = new System.Drawing.Point(5, 28);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(400, 132);
            this.panel14.TabIndex = 1;
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label63.Location = new System.Drawing.Point(4, 4);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(191, 12);
            this.label63.Text = "1. Field of view and distance";
            // 
            // panel16
            // 
            this.panel16.Controls.Add(this.radioButton14);
            this.panel16.Controls.Add(this.radioButton12);
            this.panel16.Location = new System.Drawing.Point(6, 24);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(385, 24);
            this.panel16.TabIndex = 1;
            // 
            // radioButton14
            // 
            this.radioButton14.AutoSize = true;
            this.radioButton14.Location = new System.Drawing.Point(4, 4);
            this.radioButton14.Name = "radioButton14";
            this.radioButton14.Size = new System.Drawing.Size(123, 16);
            this.radioButton14.TabIndex = 0;
            this.radioButton14.UseVisualStyleBackColor = true;
            this.radioButton14.Checked = true;
            this.radioButton14.TabStop = true;
            this.radioButton14.Text = "By field of view";
            this.radioButton14.CheckedChanged += new System.EventHandler(this.radioButton7_CheckedChanged);
            // 
            // radioButton12
            // 
            this.radioButton12.AutoSize = true;
            this.radioButton12.Location = new System.Drawing.Point(150, 4);
            this.radioButton12.Name = "radioButton12";
            this.radioButton12.Size = new System.Drawing.Size(84, 16);
            this.radioButton12.TabIndex = 1;
            this.radioButton12.UseVisualStyleBackColor = true;
            this.radioButton12.Text = "Fixed zoom";
            this.radioButton12.CheckedChanged += new System.EventHandler(this.radioButton11_CheckedChanged);
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(10, 56);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(105, 12);
            this.label64.Text = "Field W x H (mm)";
            // 
            // Numeric_Ocr_ShootRange_Width
            // 
            this.Numeric_Ocr_ShootRange_Width.Location = new System.Drawing.Point(150, 53);
            this.Numeric_Ocr_ShootRange_Width.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Numeric_Ocr_ShootRange_Width.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.Numeric_Ocr_ShootRange_Width.Name = "Numeric_Ocr_ShootRange_Width";
            this.Numeric_Ocr_ShootRange_Width.Size = new System.Drawing.Size(70, 19);
            this.Numeric_Ocr_ShootRange_Width.TabIndex = 3;
            this.Numeric_Ocr_ShootRange_Width.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.Numeric_Ocr_ShootRange_Width.ValueChanged += new System.EventHandler(this.numericUpDown20_ValueChanged);
            this.Numeric_Ocr_ShootRange_Width.Leave += new System.EventHandler(this.numericUpDown1_Leave);
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(224, 56);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(20, 12);
            this.label65.Text = "x";
            // 
            // Numeric_Ocr_ShootRange_height
            // 
            this.Numeric_Ocr_ShootRange_height.Location = new System.Drawing.Point(240, 53);
            this.Numeric_Ocr_ShootRange_height.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Numeric_Ocr_ShootRange_height.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.Numeric_Ocr_ShootRange_height.Name = "Numeric_Ocr_ShootRange_height";
            this.Numeric_Ocr_ShootRange_height.Size = new System.Drawing.Size(70, 19);
            this.Numeric_Ocr_ShootRange_height.TabIndex = 5;
            this.Numeric_Ocr_ShootRange_height.Value = new decimal(new int[] {
            83,
            0,
            0,
            0});
            this.Numeric_Ocr_ShootRange_height.Enabled = false;
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(10, 82);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(138, 12);
            this.label66.Text = "Reading distance (mm)";
            // 
            // Numeric_Ocr_Read_Dist
            // 
            this.Numeric_Ocr_Read_Dist.Location = new System.Drawing.Point(150, 79);
            this.Numeric_Ocr_Read_Dist.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Numeric_Ocr_Read_Dist.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.Numeric_Ocr_Read_Dist.Name = "Numeric_Ocr_Read_Dist";
            this.Numeric_Ocr_Read_Dist.Size = new System.Drawing.Size(70, 19);
            this.Numeric_Ocr_Read_Dist.TabIndex = 7;
            this.Numeric_Ocr_Read_Dist.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.Numeric_Ocr_Read_Dist.ValueChanged += new System.EventHandler(this.Numeric_WD_3m_ValueChanged);
            this.Numeric_Ocr_Read_Dist.Leave += new System.EventHandler(this.numericUpDown1_Leave);
            // 
            // checkBox_TOF_3m
            // 
            this.checkBox_TOF_3m.AutoSize = true;
            this.checkBox_TOF_3m.Location = new System.Drawing.Point(240, 81);
            this.checkBox_TOF_3m.Name = "checkBox_TOF_3m";
            this.checkBox_TOF_3m.Size = new System.Drawing.Size(103, 16);
            this.checkBox_TOF_3m.TabIndex = 8;
            this.checkBox_TOF_3m.UseVisualStyleBackColor = true;
            this.checkBox_TOF_3m.Text = "Measure (TOF)";
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(10, 108);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(125, 12);
            this.label67.Text = "Readable range (mm)";
            // 
            // Label_Ocr_Dist_Min
            // 
            this.Label_Ocr_Dist_Min.AutoSize = true;
            this.Label_Ocr_Dist_Min.Location = new System.Drawing.Point(150, 108);
            this.Label_Ocr_Dist_Min.Name = "Label_Ocr_Dist_Min";
            this.Label_Ocr_Dist_Min.Size = new System.Drawing.Size(20, 12);
            this.Label_Ocr_Dist_Min.Text = "-";
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(195, 108);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(20, 12);
            this.label68.Text = "-";
            // 
            // Label_Ocr_Dist_Max
            // 
            this.Label_Ocr_Dist_Max.AutoSize = true;
            this.Label_Ocr_Dist_Max.Location = new System.Drawing.Point(220, 108);
            this.Label_Ocr_Dist_Max.Name = "Label_Ocr_Dist_Max";
            this.Label_Ocr_Dist_Max.Size = new System.Drawing.Size(20, 12);
            this.Label_Ocr_Dist_Max.Text = "-";
            // 
            // GUIbutton2
            // 
            this.GUIbutton2.Location = new System.Drawing.Point(290, 102);
            this.GUIbutton2.Name = "GUIbutton2";
            this.GUIbutton2.Size = new System.Drawing.Size(100, 26);
            this.GUIbutton2.TabIndex = 13;
            this.GUIbutton2.Enabled = false;
            this.GUIbutton2.UseVisualStyleBackColor = true;
            this.GUIbutton2.Text = "Adjust zoom";
            this.GUIbutton2.Click += new System.EventHandler(this.button3_Click_1);
            // 
            // panel20
            // 
            this.panel20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel20.Controls.Add(this.label69);
            this.panel20.Controls.Add(this.Help_Live_4m);
            this.panel20.Controls.Add(this.Button_Adjust_Brightness_3m);
            this.panel20.Controls.Add(this.label70);
            this.panel20.Controls.Add(this.ComboBox_Shutter_3m);
            this.panel20.Location = new System.Drawing.Point(5, 162);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(400, 62);
            this.panel20.TabIndex = 2;
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label69.Location = new System.Drawing.Point(4, 4);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(85, 12);
            this.label69.Text = "2. Brightness";
            // 
            // Help_Live_4m
            // 
            this.Help_Live_4m.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Help_Live_4m.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.Help_Live_4m.Location = new System.Drawing.Point(370, 2);
            this.Help_Live_4m.Name = "Help_Live_4m";
            this.Help_Live_4m.Size = new System.Drawing.Size(20, 20);
            this.Help_Live_4m.ForeColor = System.Drawing.Color.RoyalBlue;
            this.Help_Live_4m.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Help_Live_4m.Text = "?";
            // 
            // Button_Adjust_Brightness_3m
            // 
            this.Button_Adjust_Brightness_3m.Location = new System.Drawing.Point(10, 24);
            this.Button_Adjust_Brightness_3m.Name = "Button_Adjust_Brightness_3m";
            this.Button_Adjust_Brightness_3m.Size = new System.Drawing.Size(130, 28);
            this.Button_Adjust_Brightness_3m.TabIndex = 2;
            this.Button_Adjust_Brightness_3m.UseVisualStyleBackColor = true;
            this.Button_Adjust_Brightness_3m.Text = "Adjust brightness";
            this.Button_Adjust_Brightness_3m.Click += new System.EventHandler(this.Button_Adjust_Brightness2_Click);
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(160, 32);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(85, 12);
            this.label70.Text = "Shutter limit";
            // 
            // ComboBox_Shutter_3m
            // 
            this.ComboBox_Shutter_3m.Items.AddRange(new object[] {
            "0 (shortest)",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7 (longest)"});
            this.ComboBox_Shutter_3m.Location = new System.Drawing.Point(250, 28);
            this.ComboBox_Shutter_3m.Name = "ComboBox_Shutter_3m";
            this.ComboBox_Shutter_3m.Size = new System.Drawing.Size(90, 20);
            this.ComboBox_Shutter_3m.TabIndex = 4;
            this.ComboBox_Shutter_3m.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_Shutter_3m.FormattingEnabled = true;
            this.ComboBox_Shutter_3m.SelectedIndexChanged += new System.EventHandler(this.ComboBox_Shutter_SelectedIndexChanged);
            // 
            // panel59
            // 
            this.panel59.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel59.Controls.Add(this.label71);
            this.panel59.Controls.Add(this.Help_Foucs_4m);
            this.panel59.Controls.Add(this.Button_autoset_focas_3m);
            this.panel59.Location = new System.Drawing.Point(5, 226);
            this.panel59.Name = "panel59";
            this.panel59.Size = new System.Drawing.Size(400, 58);
            this.panel59.TabIndex = 3;
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label71.Location = new System.Drawing.Point(4, 4);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(52, 12);
            this.label71.Text = "3. Focus";
            // 
            // Help_Foucs_4m
            // 
            this.Help_Foucs_4m.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Help_Foucs_4m.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.Help_Foucs_4m.Location = new System.Drawing.Point(370, 2);
            this.Help_Foucs_4m.Name = "Help_Foucs_4m";
            this.Help_Foucs_4m.Size = new System.Drawing.Size(20, 20);
            this.Help_Foucs_4m.ForeColor = System.Drawing.Color.RoyalBlue;
            this.Help_Foucs_4m.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Help_Foucs_4m.Text = "?";
            // 
            // Button_autoset_focas_3m
            // 
            this.Button_autoset_focas_3m.Location = new System.Drawing.Point(10, 24);
            this.Button_autoset_focas_3m.Name = "Button_autoset_focas_3m";
            this.Button_autoset_focas_3m.Size = new System.Drawing.Size(130, 28);
            this.Button_autoset_focas_3m.TabIndex = 2;
            this.Button_autoset_focas_3m.UseVisualStyleBackColor = true;
            this.Button_autoset_focas_3m.Text = "Adjust focus";
            this.Button_autoset_focas_3m.Click += new System.EventHandler(this.Button_autoset_focas2_Click);
            // 
            // panel21
            // 
            this.panel21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel21.Controls.Add(this.label72);
            this.panel21.Controls.Add(this.panel17);
            this.panel21.Controls.Add(this.button_aouttest_4m);
            this.panel21.Controls.Add(this.Help_Test_4m);
            this.panel21.Controls.Add(this.label78);
            this.panel21.Controls.Add(this.numericUpDown23);
            this.panel21.Controls.Add(this.label79);
            this.panel21.Controls.Add(this.numericUpDown22);
            this.panel21.Controls.Add(this.check_ROI2);
            this.panel21.Controls.Add(this.button_save_4m);
            this.panel21.Controls.Add(this.Help_save);
            this.panel21.Location = new System.Drawing.Point(5, 286);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(400, 300);
            this.panel21.TabIndex = 4;
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label72.Location = new System.Drawing.Point(4, 4);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(171, 12);
            this.label72.Text = "4. Character reading (OCR)";
            // 
            // panel17
            // 
            this.panel17.Controls.Add(this.SIMbutton2);
            this.panel17.Controls.Add(this.label73);
            this.panel17.Controls.Add(this.textBox23);
            this.panel17.Controls.Add(this.button2);
            this.panel17.Controls.Add(this.Help_ocr);
            this.panel17.Controls.Add(this.label74);
            this.panel17.Controls.Add(this.comboBox6);
            this.panel17.Controls.Add(this.checkBox12);
            this.panel17.Controls.Add(this.label75);
            this.panel17.Controls.Add(this.numericUpDown19);
            this.panel17.Controls.Add(this.label76);
            this.panel17.Controls.Add(this.numericUpDown25);
            this.panel17.Controls.Add(this.numericUpDown26);
            this.panel17.Controls.Add(this.label77);
            this.panel17.Controls.Add(this.numericUpDown24);
            this.panel17.Location = new System.Drawing.Point(4, 22);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(390, 170);
            this.panel17.TabIndex = 1;
            // 
            // SIMbutton2
            // 
            this.SIMbutton2.Location = new System.Drawing.Point(4, 2);
            this.SIMbutton2.Name = "SIMbutton2";
            this.SIMbutton2.Size = new System.Drawing.Size(110, 26);
            this.SIMbutton2.TabIndex = 0;
            this.SIMbutton2.Tag = "1";
            this.SIMbutton2.UseVisualStyleBackColor = true;
            this.SIMbutton2.Text = "Preprocessing";
            this.SIMbutton2.Click += new System.EventHandler(this.button8_Click);
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(6, 38);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(39, 12);
            this.label73.Text = "Format";
            // 
            // textBox23
            // 
            this.textBox23.Location = new System.Drawing.Point(60, 35);
            this.textBox23.Name = "textBox23";
            this.textBox23.Size = new System.Drawing.Size(220, 19);
            this.textBox23.TabIndex = 2;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(286, 31);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(80, 26);
            this.button2.TabIndex = 3;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Text = "Edit";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // Help_ocr
            // 
            this.Help_ocr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Help_ocr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.Help_ocr.Location = new System.Drawing.Point(368, 34);
            this.Help_ocr.Name = "Help_ocr";
            this.Help_ocr.Size = new System.Drawing.Size(20, 20);
            this.Help_ocr.ForeColor = System.Drawing.Color.RoyalBlue;
            this.Help_ocr.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Help_ocr.Text = "?";
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(6, 66);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(26, 12);
            this.label74.Text = "Font";
            // 
            // comboBox6
            // 
            this.comboBox6.Items.AddRange(new object[] {
            "Font 1",
            "Font 2",
            "Font 3",
            "Font 4"});
            this.comboBox6.Location = new System.Drawing.Point(60, 62);
            this.comboBox6.Name = "comboBox6";
            this.comboBox6.Size = new System.Drawing.Size(140, 20);
            this.comboBox6.TabIndex = 6;
            this.comboBox6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox6.FormattingEnabled = true;
            // 
            // checkBox12
            // 
            this.checkBox12.AutoSize = true;
            this.checkBox12.Location = new System.Drawing.Point(220, 64);
            this.checkBox12.Name = "checkBox12";
            this.checkBox12.Size = new System.Drawing.Size(136, 16);
            this.checkBox12.TabIndex = 7;
            this.checkBox12.UseVisualStyleBackColor = true;
            this.checkBox12.Text = "Rotated characters";
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(6, 94);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(33, 12);
            this.label75.Text = "Score";
            // 
            // numericUpDown19
            // 
            this.numericUpDown19.Location = new System.Drawing.Point(60, 91);
            this.numericUpDown19.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            196608});
            this.numericUpDown19.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            196608});
            this.numericUpDown19.DecimalPlaces = 3;
            this.numericUpDown19.Increment = new decimal(new int[] {
            10,
            0,
            0,
            196608});
            this.numericUpDown19.Name = "numericUpDown19";
            this.numericUpDown19.Size = new System.Drawing.Size(70, 19);
            this.numericUpDown19.TabIndex = 9;
            this.numericUpDown19.Value = new decimal(new int[] {
            500,
            0,
            0,
            196608});
            this.numericUpDown19.Leave += new System.EventHandler(this.numericUpDown_Leave_ALL);
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(150, 94);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(79, 12);
            this.label76.Text = "Edit min/max";
            // 
            // numericUpDown25
            // 
            this.numericUpDown25.Location = new System.Drawing.Point(260, 91);
            this.numericUpDown25.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDown25.Maximum = new decimal(new int[] {
            51,
            0,
            0,
            0});
            this.numericUpDown25.Name = "numericUpDown25";
            this.numericUpDown25.Size = new System.Drawing.Size(50, 19);
            this.numericUpDown25.TabIndex = 11;
            this.numericUpDown25.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDown25.ValueChanged += new System.EventHandler(this.numericUpDown25_ValueChanged);
            this.numericUpDown25.Leave += new System.EventHandler(this.numericUpDown_Leave_ALL);
            // 
            // numericUpDown26
            // 
            this.numericUpDown26.Location = new System.Drawing.Point(316, 91);
            this.numericUpDown26.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDown26.Maximum = new decimal(new int[] {
            51,
            0,
            0,
            0});
            this.numericUpDown26.Name = "numericUpDown26";
            this.numericUpDown26.Size = new System.Drawing.Size(50, 19);
            this.numericUpDown26.TabIndex = 12;
            this.numericUpDown26.Value = new decimal(new int[] {
            51,
            0,
            0,
            0});
            this.numericUpDown26.ValueChanged += new System.EventHandler(this.numericUpDown26_ValueChanged);
            this.numericUpDown26.Leave += new System.EventHandler(this.numericUpDown_Leave_ALL);
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(6, 122);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(79, 12);
            this.label77.Text = "Timeout (ms)";
            // 
            // numericUpDown24
            // 
            this.numericUpDown24.Location = new System.Drawing.Point(110, 119);
            this.numericUpDown24.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDown24.Maximum = new decimal(new int[] {
            60000,
            0,
            0,
            0});
            this.numericUpDown24.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown24.Name = "numericUpDown24";
            this.numericUpDown24.Size = new System.Drawing.Size(70, 19);
            this.numericUpDown24.TabIndex = 14;
            this.numericUpDown24.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown24.ValueChanged += new System.EventHandler(this.numericUpDown24_ValueChanged);
            this.numericUpDown24.Leave += new System.EventHandler(this.numericUpDown_Leave_ALL);
            // 
            // button_aouttest_4m
            // 
            this.button_aouttest_4m.Location = new System.Drawing.Point(10, 196);
            this.button_aouttest_4m.Name = "button_aouttest_4m";
            this.button_aouttest_4m.Size = new System.Drawing.Size(110, 26);
            this.button_aouttest_4m.TabIndex = 2;
            this.button_aouttest_4m.UseVisualStyleBackColor = true;
            this.button_aouttest_4m.Text = "Inspection test";
            this.button_aouttest_4m.Click += new System.EventHandler(this.button_aouttest_4m_Click);
            // 
            // Help_Test_4m
            // 
            this.Help_Test_4m.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Help_Test_4m.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.Help_Test_4m.Location = new System.Drawing.Point(126, 199);
            this.Help_Test_4m.Name = "Help_Test_4m";
            this.Help_Test_4m.Size = new System.Drawing.Size(20, 20);
            this.Help_Test_4m.ForeColor = System.Drawing.Color.RoyalBlue;
            this.Help_Test_4m.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Help_Test_4m.Text = "?";
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(10, 234);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(85, 12);
            this.label78.Text = "Save to table";
            // 
            // numericUpDown23
            // 
            this.numericUpDown23.Location = new System.Drawing.Point(100, 231);
            this.numericUpDown23.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown23.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.numericUpDown23.Name = "numericUpDown23";
            this.numericUpDown23.Size = new System.Drawing.Size(50, 19);
            this.numericUpDown23.TabIndex = 5;
            this.numericUpDown23.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown23.Leave += new System.EventHandler(this.numericUpDown_Leave_ALL);
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(160, 234);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(26, 12);
            this.label79.Text = "Area";
            // 
            // numericUpDown22
            // 
            this.numericUpDown22.Location = new System.Drawing.Point(195, 231);
            this.numericUpDown22.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown22.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numericUpDown22.Name = "numericUpDown22";
            this.numericUpDown22.Size = new System.Drawing.Size(50, 19);
            this.numericUpDown22.TabIndex = 7;
            this.numericUpDown22.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numericUpDown22.Leave += new System.EventHandler(this.numericUpDown_Leave_ALL);
            // 
            // check_ROI2
            // 
            this.check_ROI2.AutoSize = true;
            this.check_ROI2.Location = new System.Drawing.Point(260, 233);
            this.check_ROI2.Name = "check_ROI2";
            this.check_ROI2.Size = new System.Drawing.Size(110, 16);
            this.check_ROI2.TabIndex = 8;
            this.check_ROI2.UseVisualStyleBackColor = true;
            this.check_ROI2.Text = "Include area 1";
            // 
            // button_save_4m
            // 
            this.button_save_4m.Location = new System.Drawing.Point(10, 258);
            this.button_save_4m.Name = "button_save_4m";
            this.button_save_4m.Size = new System.Drawing.Size(110, 26);
            this.button_save_4m.TabIndex = 9;
            this.button_save_4m.UseVisualStyleBackColor = true;
            this.button_save_4m.Text = "Save";
            this.button_save_4m.Click += new System.EventHandler(this.button_save_4m_Click);
            // 
            // Help_save
            // 
            this.Help_save.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Help_save.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.Help_save.Location = new System.Drawing.Point(126, 261);
            this.Help_save.Name = "Help_save";
            this.Help_save.Size = new System.Drawing.Size(20, 20);
            this.Help_save.ForeColor = System.Drawing.Color.RoyalBlue;
            this.Help_save.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Help_save.Text = "?";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.checkBox_Ai_Current_Focus_Using);
            this.tabPage4.Controls.Add(this.panel42);
            this.tabPage4.Controls.Add(this.panel47);
            this.tabPage4.Location = new System.Drawing.Point(134, 4);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.AutoScroll = true;
            this.tabPage4.Size = new System.Drawing.Size(422, 792);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "6";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // checkBox_Ai_Current_Focus_Using
            // 
            this.checkBox_Ai_Current_Focus_Using.AutoSize = true;
            this.checkBox_Ai_Current_Focus_Using.Location = new System.Drawing.Point(10, 6);
            this.checkBox_Ai_Current_Focus_Using.Name = "checkBox_Ai_Current_Focus_Using";
            this.checkBox_Ai_Current_Focus_Using.Size = new System.Drawing.Size(216, 16);
            this.checkBox_Ai_Current_Focus_Using.TabIndex = 0;
            this.checkBox_Ai_Current_Focus_Using.UseVisualStyleBackColor = true;
            this.checkBox_Ai_Current_Focus_Using.Text = "Use the current focus and zoom";
            this.checkBox_Ai_Current_Focus_Using.CheckedChanged += new System.EventHandler(this.ai_checkBox1_CheckedChanged);
            // 
            // panel42
            // 
            this.panel42.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel42.Controls.Add(this.label80);
            this.panel42.Controls.Add(this.panel18);
            this.panel42.Controls.Add(this.label81);
            this.panel42.Controls.Add(this.Numeric_Ai_Read_Dist);
            this.panel42.Controls.Add(this.GUIbutton4);
            this.panel42.Controls.Add(this.label82);
            this.panel42.Controls.Add(this.Label_Ai_Dist_Min);
            this.panel42.Controls.Add(this.label83);
            this.panel42.Controls.Add(this.Label_Ai_Dist_Max);
            this.panel42.Location = new System.Drawing.Point(5, 28);
            this.panel42.Name = "panel42";
            this.panel42.Size = new System.Drawing.Size(400, 104);
            this.panel42.TabIndex = 1;
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label80.Location = new System.Drawing.Point(4, 4);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(125, 12);
            this.label80.Text = "1. Reading distance";
            // 
            // panel18
            // 
            this.panel18.Controls.Add(this.radioButton10);
            this.panel18.Location = new System.Drawing.Point(6, 22);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(385, 24);
            this.panel18.TabIndex = 1;
            // 
            // radioButton10
            // 
            this.radioButton10.AutoSize = true;
            this.radioButton10.Location = new System.Drawing.Point(4, 4);
            this.radioButton10.Name = "radioButton10";
            this.radioButton10.Size = new System.Drawing.Size(123, 16);
            this.radioButton10.TabIndex = 0;
            this.radioButton10.UseVisualStyleBackColor = true;
            this.radioButton10.Checked = true;
            this.radioButton10.TabStop = true;
            this.radioButton10.Text = "By field of view";
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(10, 54);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(138, 12);
            this.label81.Text = "Reading distance (mm)";
            // 
            // Numeric_Ai_Read_Dist
            // 
            this.Numeric_Ai_Read_Dist.Location = new System.Drawing.Point(150, 51);
            this.Numeric_Ai_Read_Dist.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Numeric_Ai_Read_Dist.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.Numeric_Ai_Read_Dist.Name = "Numeric_Ai_Read_Dist";
            this.Numeric_Ai_Read_Dist.Size = new System.Drawing.Size(70, 19);
            this.Numeric_Ai_Read_Dist.TabIndex = 3;
            this.Numeric_Ai_Read_Dist.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.Numeric_Ai_Read_Dist.ValueChanged += new System.EventHandler(this.Numeric_WD_5m_ValueChanged);
            this.Numeric_Ai_Read_Dist.Leave += new System.EventHandler(this.numericUpDown1_Leave);
            // 
            // GUIbutton4
            // 
            this.GUIbutton4.Location = new System.Drawing.Point(290, 48);
            this.GUIbutton4.Name = "GUIbutton4";
            this.GUIbutton4.Size = new System.Drawing.Size(100, 26);
            this.GUIbutton4.TabIndex = 4;
            this.GUIbutton4.Enabled = false;
            this.GUIbutton4.UseVisualStyleBackColor = true;
            this.GUIbutton4.Text = "Adjust zoom";
            this.GUIbutton4.Click += new System.EventHandler(this.button3_Click_1);
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(10, 80);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(125, 12);
            this.label82.Text = "Readable range (mm)";
            // 
            // Label_Ai_Dist_Min
            // 
            this.Label_Ai_Dist_Min.AutoSize = true;
            this.Label_Ai_Dist_Min.Location = new System.Drawing.Point(150, 80);
            this.Label_Ai_Dist_Min.Name = "Label_Ai_Dist_Min";
            this.Label_Ai_Dist_Min.Size = new System.Drawing.Size(20, 12);
            this.Label_Ai_Dist_Min.Text = "-";
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(195, 80);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(20, 12);
            this.label83.Text = "-";
            // 
            // Label_Ai_Dist_Max
            // 
            this.Label_Ai_Dist_Max.AutoSize = true;
            this.Label_Ai_Dist_Max.Location = new System.Drawing.Point(220, 80);
            this.Label_Ai_Dist_Max.Name = "Label_Ai_Dist_Max";
            this.Label_Ai_Dist_Max.Size = new System.Drawing.Size(20, 12);
            this.Label_Ai_Dist_Max.Text = "-";
            // 
            // panel47
            // 
            this.panel47.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel47.Controls.Add(this.label86);
            this.panel47.Controls.Add(this.Button_Adjust_Brightness_5m);
            this.panel47.Controls.Add(this.label87);
            this.panel47.Controls.Add(this.ComboBox_Shutter_5m);
            this.panel47.Controls.Add(this.label88);
            this.panel47.Controls.Add(this.Button_autoset_focas_5m);
            this.panel47.Controls.Add(this.label89);
            this.panel47.Controls.Add(this.SIMbutton4);
            this.panel47.Controls.Add(this.Studybutton2);
            this.panel47.Controls.Add(this.button_aouttest_6m);
            this.panel47.Controls.Add(this.button_save_6m);
            this.panel47.Location = new System.Drawing.Point(5, 134);
            this.panel47.Name = "panel47";
            this.panel47.Size = new System.Drawing.Size(400, 230);
            this.panel47.TabIndex = 2;
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label86.Location = new System.Drawing.Point(4, 4);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(85, 12);
            this.label86.Text = "2. Brightness";
            // 
            // Button_Adjust_Brightness_5m
            // 
            this.Button_Adjust_Brightness_5m.Location = new System.Drawing.Point(10, 24);
            this.Button_Adjust_Brightness_5m.Name = "Button_Adjust_Brightness_5m";
            this.Button_Adjust_Brightness_5m.Size = new System.Drawing.Size(130, 28);
            this.Button_Adjust_Brightness_5m.TabIndex = 1;
            this.Button_Adjust_Brightness_5m.UseVisualStyleBackColor = true;
            this.Button_Adjust_Brightness_5m.Text = "Adjust brightness";
            this.Button_Adjust_Brightness_5m.Click += new System.EventHandler(this.Button_Adjust_Brightness2_Click);
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(160, 32);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(85, 12);
            this.label87.Text = "Shutter limit";
            // 
            // ComboBox_Shutter_5m
            // 
            this.ComboBox_Shutter_5m.Items.AddRange(new object[] {
            "0 (shortest)",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7 (longest)"});
            this.ComboBox_Shutter_5m.Location = new System.Drawing.Point(250, 28);
            this.ComboBox_Shutter_5m.Name = "ComboBox_Shutter_5m";
            this.ComboBox_Shutter_5m.Size = new System.Drawing.Size(90, 20);
            this.ComboBox_Shutter_5m.TabIndex = 3;
            this.ComboBox_Shutter_5m.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_Shutter_5m.FormattingEnabled = true;
            this.ComboBox_Shutter_5m.SelectedIndexChanged += new System.EventHandler(this.ComboBox_Shutter_SelectedIndexChanged);
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label88.Location = new System.Drawing.Point(4, 62);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(52, 12);
            this.label88.Text = "3. Focus";
            // 
            // Button_autoset_focas_5m
            // 
            this.Button_autoset_focas_5m.Location = new System.Drawing.Point(10, 82);
            this.Button_autoset_focas_5m.Name = "Button_autoset_focas_5m";
            this.Button_autoset_focas_5m.Size = new System.Drawing.Size(130, 28);
            this.Button_autoset_focas_5m.TabIndex = 5;
            this.Button_autoset_focas_5m.UseVisualStyleBackColor = true;
            this.Button_autoset_focas_5m.Text = "Adjust focus";
            this.Button_autoset_focas_5m.Click += new System.EventHandler(this.Button_autoset_focas2_Click);
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label89.Location = new System.Drawing.Point(4, 120);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(66, 12);
            this.label89.Text = "4. Edge AI";
            // 
            // SIMbutton4
            // 
            this.SIMbutton4.Location = new System.Drawing.Point(10, 140);
            this.SIMbutton4.Name = "SIMbutton4";
            this.SIMbutton4.Size = new System.Drawing.Size(110, 26);
            this.SIMbutton4.TabIndex = 7;
            this.SIMbutton4.Tag = "3";
            this.SIMbutton4.UseVisualStyleBackColor = true;
            this.SIMbutton4.Text = "Preprocessing";
            this.SIMbutton4.Click += new System.EventHandler(this.button8_Click);
            // 
            // Studybutton2
            // 
            this.Studybutton2.Location = new System.Drawing.Point(130, 140);
            this.Studybutton2.Name = "Studybutton2";
            this.Studybutton2.Size = new System.Drawing.Size(110, 26);
            this.Studybutton2.TabIndex = 8;
            this.Studybutton2.UseVisualStyleBackColor = true;
            this.Studybutton2.Text = "Register reference";
            this.Studybutton2.Click += new System.EventHandler(this.Studybutton2_Click);
            // 
            // button_aouttest_6m
            // 
            this.button_aouttest_6m.Location = new System.Drawing.Point(10, 172);
            this.button_aouttest_6m.Name = "button_aouttest_6m";
            this.button_aouttest_6m.Size = new System.Drawing.Size(110, 26);
            this.button_aouttest_6m.TabIndex = 9;
            this.button_aouttest_6m.UseVisualStyleBackColor = true;
            this.button_aouttest_6m.Text = "Inspection test";
            this.button_aouttest_6m.Click += new System.EventHandler(this.button_aouttest_6m_Click);
            // 
            // button_save_6m
            // 
            this.button_save_6m.Location = new System.Drawing.Point(130, 172);
            this.button_save_6m.Name = "button_save_6m";
            this.button_save_6m.Size = new System.Drawing.Size(110, 26);
            this.button_save_6m.TabIndex = 10;
            this.button_save_6m.UseVisualStyleBackColor = true;
            this.button_save_6m.Text = "Save";
            this.button_save_6m.Click += new System.EventHandler(this.button_save_6m_Click);
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.label90);
            this.panel9.Controls.Add(this.numericUpDown5);
            this.panel9.Controls.Add(this.button4);
            this.panel9.Location = new System.Drawing.Point(0, 800);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(560, 40);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel9.TabIndex = 1;
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Location = new System.Drawing.Point(140, 14);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(66, 12);
            this.label90.Text = "Test reads";
            // 
            // numericUpDown5
            // 
            this.numericUpDown5.Location = new System.Drawing.Point(210, 11);
            this.numericUpDown5.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown5.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDown5.Name = "numericUpDown5";
            this.numericUpDown5.Size = new System.Drawing.Size(60, 19);
            this.numericUpDown5.TabIndex = 1;
            this.numericUpDown5.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(420, 6);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(130, 28);
            this.button4.TabIndex = 2;
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Text = "Save settings";
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 10000;
            this.toolTip1.InitialDelay = 300;
            this.toolTip1.ReshowDelay = 100;
            // 
            // toolTip2
            // 
            this.toolTip2.AutoPopDelay = 30000;
            this.toolTip2.InitialDelay = 300;
            this.toolTip2.ReshowDelay = 100;
            // 
            // UserControl_Flow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel9);
            this.Name = "UserControl_Flow";
            this.Size = new System.Drawing.Size(560, 840);
            this.Load += new System.EventHandler(this.UserControl_Flow_Load);
            this.Leave += new System.EventHandler(this.UserControl_Flow_Leave);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_Ai_Read_Dist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_Ocr_Read_Dist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_Ocr_ShootRange_height)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_Ocr_ShootRange_Width)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown57)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown59)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown56)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown58)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_Blob_Read_Dist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_Blob_ShootRange_Height)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_Blob_ShootRange_Width)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4_m)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_Symbol_Read_Dist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_symbol_cellSize)).EndInit();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel47.ResumeLayout(false);
            this.panel47.PerformLayout();
            this.panel18.ResumeLayout(false);
            this.panel18.PerformLayout();
            this.panel42.ResumeLayout(false);
            this.panel42.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.panel17.ResumeLayout(false);
            this.panel17.PerformLayout();
            this.panel21.ResumeLayout(false);
            this.panel21.PerformLayout();
            this.panel59.ResumeLayout(false);
            this.panel59.PerformLayout();
            this.panel20.ResumeLayout(false);
            this.panel20.PerformLayout();
            this.panel16.ResumeLayout(false);
            this.panel16.PerformLayout();
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.panel50.ResumeLayout(false);
            this.panel50.PerformLayout();
            this.panel26.ResumeLayout(false);
            this.panel26.PerformLayout();
            this.panel49.ResumeLayout(false);
            this.panel49.PerformLayout();
            this.panel48.ResumeLayout(false);
            this.panel48.PerformLayout();
            this.panel53.ResumeLayout(false);
            this.panel53.PerformLayout();
            this.panel25.ResumeLayout(false);
            this.panel25.PerformLayout();
            this.panel46.ResumeLayout(false);
            this.panel46.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.umuback.ResumeLayout(false);
            this.umuback.PerformLayout();
            this.umu_panel.ResumeLayout(false);
            this.umu_panel.PerformLayout();
            this.panel55.ResumeLayout(false);
            this.panel55.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel60.ResumeLayout(false);
            this.panel60.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel24.ResumeLayout(false);
            this.panel24.PerformLayout();
            this.panel22.ResumeLayout(false);
            this.panel22.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox cheng_sinbolemode;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.CheckBox checkBox_Symbol_Current_Focus_Using;
        private System.Windows.Forms.Label Help_Custom;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label Help_Taget;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown Numeric_symbol_cellSize;
        private System.Windows.Forms.Button Button_Shutter_Calc;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown Numeric_Symbol_Read_Dist;
        private System.Windows.Forms.CheckBox checkBox_TOF;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label Label_Symbol_Dist_Min;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label Label_Symbol_Dist_Max;
        private System.Windows.Forms.Panel panel22;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label Help_Live;
        private System.Windows.Forms.Button Button_Adjust_Brightness2;
        private System.Windows.Forms.Button button_FLASH;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox ComboBox_Shutter;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown numericUpDown4;
        private System.Windows.Forms.Panel panel24;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label Help_Foucs;
        private System.Windows.Forms.Button Button_autoset_focas2;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label Help_Aout;
        private System.Windows.Forms.Button button_aoutsetting;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label Help_Test;
        private System.Windows.Forms.Button button_aouttest;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.NumericUpDown numericUpDown8;
        private System.Windows.Forms.Button Button_Roi_Setting_m;
        private System.Windows.Forms.Label Help_roi_m;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox comboBox4;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox comboBox3;
        private System.Windows.Forms.PictureBox pictureBox4_m;
        private System.Windows.Forms.Button button_aoutsetting_m;
        private System.Windows.Forms.Label Help_Aout_m;
        private System.Windows.Forms.Button button_aouttest_m;
        private System.Windows.Forms.Label Help_Test_m;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.NumericUpDown numericUpDown3;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.ComboBox cheng_bulobuemode;
        private System.Windows.Forms.CheckBox checkBox_Blob_Current_Focus_Using;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.RadioButton radioButton7;
        private System.Windows.Forms.RadioButton radioButton11;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.NumericUpDown Numeric_Blob_ShootRange_Width;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.NumericUpDown Numeric_Blob_ShootRange_Height;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.NumericUpDown Numeric_Blob_Read_Dist;
        private System.Windows.Forms.CheckBox checkBox_TOF_2m;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label Label_Blob_Dist_Min;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label Label_Blob_Dist_Max;
        private System.Windows.Forms.Button GUIbutton1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label Help_Live_3m;
        private System.Windows.Forms.Button Button_Adjust_Brightness_2m;
        private System.Windows.Forms.Button button_FLASH_2m;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.ComboBox ComboBox_Shutter_2m;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.NumericUpDown numericUpDown6;
        private System.Windows.Forms.Panel panel60;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label Help_Foucs_3m;
        private System.Windows.Forms.Button Button_autoset_focas_2m;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Panel panel55;
        private System.Windows.Forms.CheckBox alignment_checkBox1;
        private System.Windows.Forms.Button alignment_button1;
        private System.Windows.Forms.Label Help_Alim_m1;
        private System.Windows.Forms.Label label107;
        private System.Windows.Forms.CheckBox alignment_checkBox2;
        private System.Windows.Forms.Button alignment_button2;
        private System.Windows.Forms.Label Help_Alim_m2;
        private System.Windows.Forms.Label label108;
        private System.Windows.Forms.Button SIMbutton1;
        private System.Windows.Forms.Label Help_sime1;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.Button button_aoutsetting_3m;
        private System.Windows.Forms.Label Help_Aout_3m;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.Panel umu_panel;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.NumericUpDown numericUpDown18;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.NumericUpDown numericUpDown7;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.NumericUpDown numericUpDown15;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.CheckBox Check_area;
        private System.Windows.Forms.NumericUpDown numericUpDown9;
        private System.Windows.Forms.NumericUpDown numericUpDown10;
        private System.Windows.Forms.CheckBox Check_range;
        private System.Windows.Forms.NumericUpDown numericUpDown11;
        private System.Windows.Forms.NumericUpDown numericUpDown12;
        private System.Windows.Forms.CheckBox Check_height;
        private System.Windows.Forms.NumericUpDown numericUpDown13;
        private System.Windows.Forms.NumericUpDown numericUpDown14;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.NumericUpDown numericUpDown16;
        private System.Windows.Forms.Panel umuback;
        private System.Windows.Forms.Button button_aouttest_3m;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.RadioButton radioButton20;
        private System.Windows.Forms.RadioButton radioButton21;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.NumericUpDown numericUpDown28;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.NumericUpDown numericUpDown27;
        private System.Windows.Forms.CheckBox check_ROI1;
        private System.Windows.Forms.Button button_save_3m;
        private System.Windows.Forms.Label Help_save_3m;
        private System.Windows.Forms.Panel panel46;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Panel panel25;
        private System.Windows.Forms.Button Studybutton1;
        private System.Windows.Forms.Button Studybutton1_OK;
        private System.Windows.Forms.Button Studybutton1_CL;
        private System.Windows.Forms.Panel panel53;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.NumericUpDown numericUpDown50;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.NumericUpDown numericUpDown49;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.NumericUpDown numericUpDown58;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.NumericUpDown numericUpDown56;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.NumericUpDown numericUpDown54;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.NumericUpDown numericUpDown59;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.ComboBox comboBox5;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.ComboBox comboBoxPYRAMID1;
        private System.Windows.Forms.ComboBox comboBoxPYRAMID2;
        private System.Windows.Forms.ComboBox comboBoxPYRAMID3;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.NumericUpDown numericUpDown55;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.NumericUpDown numericUpDown57;
        private System.Windows.Forms.NumericUpDown numericUpDown51;
        private System.Windows.Forms.Panel panel48;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.NumericUpDown numericUpDown39;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.NumericUpDown numericUpDown42;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.NumericUpDown numericUpDown41;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.NumericUpDown numericUpDown40;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.NumericUpDown numericUpDown44;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.NumericUpDown numericUpDown43;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.NumericUpDown numericUpDown52;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.NumericUpDown numericUpDown38;
        private System.Windows.Forms.Panel panel49;
        private System.Windows.Forms.Button SIMbutton3;
        private System.Windows.Forms.Button button_aouttest_5m;
        private System.Windows.Forms.Panel panel26;
        private System.Windows.Forms.CheckBox checkBox_FC;
        private System.Windows.Forms.Panel panel50;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.NumericUpDown numericUpDown45;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.TextBox textBox25;
        private System.Windows.Forms.Button button30;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.NumericUpDown numericUpDown37;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.NumericUpDown numericUpDown36;
        private System.Windows.Forms.CheckBox checkBox16;
        private System.Windows.Forms.Button button_save_5m;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.CheckBox checkBox_Ocr_Current_Focus_Using;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.RadioButton radioButton14;
        private System.Windows.Forms.RadioButton radioButton12;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.NumericUpDown Numeric_Ocr_ShootRange_Width;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.NumericUpDown Numeric_Ocr_ShootRange_height;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.NumericUpDown Numeric_Ocr_Read_Dist;
        private System.Windows.Forms.CheckBox checkBox_TOF_3m;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Label Label_Ocr_Dist_Min;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Label Label_Ocr_Dist_Max;
        private System.Windows.Forms.Button GUIbutton2;
        private System.Windows.Forms.Panel panel20;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Label Help_Live_4m;
        private System.Windows.Forms.Button Button_Adjust_Brightness_3m;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.ComboBox ComboBox_Shutter_3m;
        private System.Windows.Forms.Panel panel59;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Label Help_Foucs_4m;
        private System.Windows.Forms.Button Button_autoset_focas_3m;
        private System.Windows.Forms.Panel panel21;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.Button SIMbutton2;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.TextBox textBox23;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label Help_ocr;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.ComboBox comboBox6;
        private System.Windows.Forms.CheckBox checkBox12;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.NumericUpDown numericUpDown19;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.NumericUpDown numericUpDown25;
        private System.Windows.Forms.NumericUpDown numericUpDown26;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.NumericUpDown numericUpDown24;
        private System.Windows.Forms.Button button_aouttest_4m;
        private System.Windows.Forms.Label Help_Test_4m;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.NumericUpDown numericUpDown23;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.NumericUpDown numericUpDown22;
        private System.Windows.Forms.CheckBox check_ROI2;
        private System.Windows.Forms.Button button_save_4m;
        private System.Windows.Forms.Label Help_save;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.CheckBox checkBox_Ai_Current_Focus_Using;
        private System.Windows.Forms.Panel panel42;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.RadioButton radioButton10;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.NumericUpDown Numeric_Ai_Read_Dist;
        private System.Windows.Forms.Button GUIbutton4;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.Label Label_Ai_Dist_Min;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.Label Label_Ai_Dist_Max;
        private System.Windows.Forms.Panel panel47;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.Button Button_Adjust_Brightness_5m;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.ComboBox ComboBox_Shutter_5m;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.Button Button_autoset_focas_5m;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.Button SIMbutton4;
        private System.Windows.Forms.Button Studybutton2;
        private System.Windows.Forms.Button button_aouttest_6m;
        private System.Windows.Forms.Button button_save_6m;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.NumericUpDown numericUpDown5;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolTip toolTip2;
    }
}
