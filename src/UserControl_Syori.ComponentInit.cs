/*
 * Creates the control's child widgets and fills in their settings, items and event handlers from
 * resources.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Timers;

namespace AlvaTro
{
    public partial class UserControl_Syori : UserControl
    {
        /// <summary>
        /// Suspends layout first, and ends by calling InitializeComponentPart2,
        /// InitializeComponentPart3 and InitializeComponentPart4 in that order.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControl_Syori));

            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.textBox_VERIDATA = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.ComboBox_VERIMODE = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.ComboBox_DPM = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.numericUpDown5 = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDown4 = new System.Windows.Forms.NumericUpDown();
            this.label23 = new System.Windows.Forms.Label();
            this.numericUpDown3 = new System.Windows.Forms.NumericUpDown();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.label18 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.numericUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.ComboBox_Mirror = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.numericUpDown6 = new System.Windows.Forms.NumericUpDown();
            this.label57 = new System.Windows.Forms.Label();
            this.panel_REPLACE1 = new System.Windows.Forms.Panel();
            this.label35 = new System.Windows.Forms.Label();
            this.ComboBox_REPLACE1_A = new System.Windows.Forms.ComboBox();
            this.ComboBox_REPLACE1_B = new System.Windows.Forms.ComboBox();
            this.panel_REPLACE2 = new System.Windows.Forms.Panel();
            this.label58 = new System.Windows.Forms.Label();
            this.ComboBox_REPLACE2_A = new System.Windows.Forms.ComboBox();
            this.ComboBox_REPLACE2_B = new System.Windows.Forms.ComboBox();
            this.panel_REPLACE4 = new System.Windows.Forms.Panel();
            this.label61 = new System.Windows.Forms.Label();
            this.ComboBox_REPLACE4_A = new System.Windows.Forms.ComboBox();
            this.ComboBox_REPLACE4_B = new System.Windows.Forms.ComboBox();
            this.panel_REPLACE5 = new System.Windows.Forms.Panel();
            this.label62 = new System.Windows.Forms.Label();
            this.ComboBox_REPLACE5_A = new System.Windows.Forms.ComboBox();
            this.ComboBox_REPLACE5_B = new System.Windows.Forms.ComboBox();
            this.panel_REPLACE3 = new System.Windows.Forms.Panel();
            this.label59 = new System.Windows.Forms.Label();
            this.ComboBox_REPLACE3_A = new System.Windows.Forms.ComboBox();
            this.ComboBox_REPLACE3_B = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.panel15 = new System.Windows.Forms.Panel();
            this.maskNumsSetbutton = new System.Windows.Forms.Button();
            this.textBox_VERIMASK = new System.Windows.Forms.TextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.numericUpDown24 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown7 = new System.Windows.Forms.NumericUpDown();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.checkBox13 = new System.Windows.Forms.CheckBox();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.checkBox10 = new System.Windows.Forms.CheckBox();
            this.checkBox9 = new System.Windows.Forms.CheckBox();
            this.checkBox11 = new System.Windows.Forms.CheckBox();
            this.checkBox8 = new System.Windows.Forms.CheckBox();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.checkBox12 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox18 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ComboBox_syubetu = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tableLayoutPanel_umu = new System.Windows.Forms.TableLayoutPanel();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.numericUpDown8 = new System.Windows.Forms.NumericUpDown();
            this.label22 = new System.Windows.Forms.Label();
            this.comboBox6 = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.numericUpDown11 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown10 = new System.Windows.Forms.NumericUpDown();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.numericUpDown14 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown15 = new System.Windows.Forms.NumericUpDown();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.numericUpDown12 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown13 = new System.Windows.Forms.NumericUpDown();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.numericUpDown9 = new System.Windows.Forms.NumericUpDown();
            this.comboBox5 = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel_ocr = new System.Windows.Forms.TableLayoutPanel();
            this.comboBox8 = new System.Windows.Forms.ComboBox();
            this.comboBox7 = new System.Windows.Forms.ComboBox();
            this.numericUpDown25 = new System.Windows.Forms.NumericUpDown();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.numericUpDown20 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown21 = new System.Windows.Forms.NumericUpDown();
            this.panel8 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.tableLayoutPanel_nichi = new System.Windows.Forms.TableLayoutPanel();
            this.label33 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.numericUpDown16 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown17 = new System.Windows.Forms.NumericUpDown();
            this.label36 = new System.Windows.Forms.Label();
            this.numericUpDown19 = new System.Windows.Forms.NumericUpDown();
            this.comboBox9 = new System.Windows.Forms.ComboBox();
            this.label38 = new System.Windows.Forms.Label();
            this.button_simyu = new System.Windows.Forms.Button();
            this.label37 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.numericUpDown18 = new System.Windows.Forms.NumericUpDown();
            this.tableLayoutPanel_PM = new System.Windows.Forms.TableLayoutPanel();
            this.label55 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.comboBox10 = new System.Windows.Forms.ComboBox();
            this.label42 = new System.Windows.Forms.Label();
            this.comboBox11 = new System.Windows.Forms.ComboBox();
            this.numericUpDown38 = new System.Windows.Forms.NumericUpDown();
            this.label43 = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.button30 = new System.Windows.Forms.Button();
            this.numericUpDown37 = new System.Windows.Forms.NumericUpDown();
            this.label45 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.numericUpDown28 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown29 = new System.Windows.Forms.NumericUpDown();
            this.panel10 = new System.Windows.Forms.Panel();
            this.numericUpDown26 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown27 = new System.Windows.Forms.NumericUpDown();
            this.label41 = new System.Windows.Forms.Label();
            this.numericUpDown22 = new System.Windows.Forms.NumericUpDown();
            this.label44 = new System.Windows.Forms.Label();
            this.numericUpDown23 = new System.Windows.Forms.NumericUpDown();
            this.tableLayoutPanel_AI = new System.Windows.Forms.TableLayoutPanel();
            this.label47 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.comboBox15 = new System.Windows.Forms.ComboBox();
            this.numericUpDown30 = new System.Windows.Forms.NumericUpDown();
            this.label50 = new System.Windows.Forms.Label();
            this.comboBox16 = new System.Windows.Forms.ComboBox();
            this.label51 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.panel12 = new System.Windows.Forms.Panel();
            this.numericUpDown31 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown32 = new System.Windows.Forms.NumericUpDown();
            this.comboBox17 = new System.Windows.Forms.ComboBox();
            this.label53 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.panel13 = new System.Windows.Forms.Panel();
            this.numericUpDown33 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown34 = new System.Windows.Forms.NumericUpDown();
            this.comboBox18 = new System.Windows.Forms.ComboBox();
            this.panel14 = new System.Windows.Forms.Panel();
            this.numericUpDown35 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown36 = new System.Windows.Forms.NumericUpDown();
            this.comboBox19 = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown6)).BeginInit();
            this.panel_REPLACE1.SuspendLayout();
            this.panel_REPLACE2.SuspendLayout();
            this.panel_REPLACE4.SuspendLayout();
            this.panel_REPLACE5.SuspendLayout();
            this.panel_REPLACE3.SuspendLayout();
            this.panel15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown7)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tableLayoutPanel_umu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown8)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown10)).BeginInit();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown15)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown9)).BeginInit();
            this.tableLayoutPanel_ocr.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown25)).BeginInit();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown21)).BeginInit();
            this.panel8.SuspendLayout();
            this.tableLayoutPanel_nichi.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown18)).BeginInit();
            this.tableLayoutPanel_PM.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown38)).BeginInit();
            this.panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown37)).BeginInit();
            this.panel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown29)).BeginInit();
            this.panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown23)).BeginInit();
            this.tableLayoutPanel_AI.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown30)).BeginInit();
            this.panel12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown32)).BeginInit();
            this.panel13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown34)).BeginInit();
            this.panel14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown36)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.textBox_VERIDATA, 2, 10);
            this.tableLayoutPanel3.Controls.Add(this.label11, 0, 10);
            this.tableLayoutPanel3.Controls.Add(this.ComboBox_VERIMODE, 2, 9);
            this.tableLayoutPanel3.Controls.Add(this.label4, 0, 9);
            this.tableLayoutPanel3.Controls.Add(this.ComboBox_DPM, 2, 8);
            this.tableLayoutPanel3.Controls.Add(this.label3, 0, 8);
            this.tableLayoutPanel3.Controls.Add(this.label2, 0, 7);
            this.tableLayoutPanel3.Controls.Add(this.numericUpDown5, 2, 6);
            this.tableLayoutPanel3.Controls.Add(this.label1, 0, 6);
            this.tableLayoutPanel3.Controls.Add(this.numericUpDown4, 2, 4);
            this.tableLayoutPanel3.Controls.Add(this.label23, 0, 4);
            this.tableLayoutPanel3.Controls.Add(this.numericUpDown3, 2, 3);
            this.tableLayoutPanel3.Controls.Add(this.label20, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.label19, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.numericUpDown1, 2, 1);
            this.tableLayoutPanel3.Controls.Add(this.label18, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.label29, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.numericUpDown2, 2, 2);
            this.tableLayoutPanel3.Controls.Add(this.label5, 0, 5);
            this.tableLayoutPanel3.Controls.Add(this.ComboBox_Mirror, 2, 7);
            this.tableLayoutPanel3.Controls.Add(this.label7, 0, 14);
            this.tableLayoutPanel3.Controls.Add(this.label6, 0, 11);
            this.tableLayoutPanel3.Controls.Add(this.numericUpDown6, 2, 11);
            this.tableLayoutPanel3.Controls.Add(this.label57, 0, 16);
            this.tableLayoutPanel3.Controls.Add(this.panel_REPLACE1, 2, 16);
            this.tableLayoutPanel3.Controls.Add(this.panel_REPLACE2, 2, 17);
            this.tableLayoutPanel3.Controls.Add(this.panel_REPLACE4, 2, 19);
            this.tableLayoutPanel3.Controls.Add(this.panel_REPLACE5, 2, 20);
            this.tableLayoutPanel3.Controls.Add(this.panel_REPLACE3, 2, 18);
            this.tableLayoutPanel3.Controls.Add(this.label12, 0, 15);
            this.tableLayoutPanel3.Controls.Add(this.panel15, 2, 15);
            this.tableLayoutPanel3.Controls.Add(this.label56, 0, 13);
            this.tableLayoutPanel3.Controls.Add(this.numericUpDown24, 2, 13);
            this.tableLayoutPanel3.Controls.Add(this.numericUpDown7, 2, 14);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // textBox_VERIDATA
            // 
            resources.ApplyResources(this.textBox_VERIDATA, "textBox_VERIDATA");
            this.textBox_VERIDATA.Name = "textBox_VERIDATA";
            this.textBox_VERIDATA.TextChanged += new System.EventHandler(this.textBox_VERIDATA_TextChanged);
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // ComboBox_VERIMODE
            // 
            resources.ApplyResources(this.ComboBox_VERIMODE, "ComboBox_VERIMODE");
            this.ComboBox_VERIMODE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_VERIMODE.FormattingEnabled = true;
            this.ComboBox_VERIMODE.Items.AddRange(new object[] {
            resources.GetString("ComboBox_VERIMODE.Items"),
            resources.GetString("ComboBox_VERIMODE.Items1"),
            resources.GetString("ComboBox_VERIMODE.Items2")});
            this.ComboBox_VERIMODE.Name = "ComboBox_VERIMODE";
            this.ComboBox_VERIMODE.SelectedIndexChanged += new System.EventHandler(this.ComboBox_VERIMODE_SelectedIndexChanged);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // ComboBox_DPM
            // 
            resources.ApplyResources(this.ComboBox_DPM, "ComboBox_DPM");
            this.ComboBox_DPM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_DPM.DropDownWidth = 180;
            this.ComboBox_DPM.FormattingEnabled = true;
            this.ComboBox_DPM.Items.AddRange(new object[] {
            resources.GetString("ComboBox_DPM.Items"),
            resources.GetString("ComboBox_DPM.Items1"),
            resources.GetString("ComboBox_DPM.Items2"),
            resources.GetString("ComboBox_DPM.Items3")});
            this.ComboBox_DPM.Name = "ComboBox_DPM";
            this.ComboBox_DPM.SelectedIndexChanged += new System.EventHandler(this.ComboBox_DPM_SelectedIndexChanged);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // numericUpDown5
            // 
            resources.ApplyResources(this.numericUpDown5, "numericUpDown5");
            this.numericUpDown5.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown5.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDown5.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericUpDown5.Name = "numericUpDown5";
            this.numericUpDown5.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericUpDown5.ValueChanged += new System.EventHandler(this.numericUpDown5_ValueChanged);
            this.numericUpDown5.Leave += new System.EventHandler(this.numericUpDown5_Leave);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // numericUpDown4
            // 
            resources.ApplyResources(this.numericUpDown4, "numericUpDown4");
            this.numericUpDown4.Maximum = new decimal(new int[] {
            2448,
            0,
            0,
            0});
            this.numericUpDown4.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown4.Name = "numericUpDown4";
            this.numericUpDown4.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown4.ValueChanged += new System.EventHandler(this.numericUpDown4_ValueChanged);
            this.numericUpDown4.Leave += new System.EventHandler(this.numericUpDown4_Leave);
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // numericUpDown3
            // 
            resources.ApplyResources(this.numericUpDown3, "numericUpDown3");
            this.numericUpDown3.Maximum = new decimal(new int[] {
            2448,
            0,
            0,
            0});
            this.numericUpDown3.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown3.Name = "numericUpDown3";
            this.numericUpDown3.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown3.ValueChanged += new System.EventHandler(this.numericUpDown3_ValueChanged);
            this.numericUpDown3.Leave += new System.EventHandler(this.numericUpDown3_Leave);
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // numericUpDown1
            // 
            resources.ApplyResources(this.numericUpDown1, "numericUpDown1");
            this.numericUpDown1.Maximum = new decimal(new int[] {
            2447,
            0,
            0,
            0});
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);
            this.numericUpDown1.Leave += new System.EventHandler(this.numericUpDown1_Leave);
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.Name = "label29";
            this.label29.Click += new System.EventHandler(this.label29_Click);
            // 
            // numericUpDown2
            // 
            resources.ApplyResources(this.numericUpDown2, "numericUpDown2");
            this.numericUpDown2.Maximum = new decimal(new int[] {
            2047,
            0,
            0,
            0});
            this.numericUpDown2.Name = "numericUpDown2";
            this.numericUpDown2.ValueChanged += new System.EventHandler(this.numericUpDown2_ValueChanged);
            this.numericUpDown2.Leave += new System.EventHandler(this.numericUpDown2_Leave);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // ComboBox_Mirror
            // 
            resources.ApplyResources(this.ComboBox_Mirror, "ComboBox_Mirror");
            this.ComboBox_Mirror.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_Mirror.DropDownWidth = 162;
            this.ComboBox_Mirror.FormattingEnabled = true;
            this.ComboBox_Mirror.Items.AddRange(new object[] {
            resources.GetString("ComboBox_Mirror.Items"),
            resources.GetString("ComboBox_Mirror.Items1"),
            resources.GetString("ComboBox_Mirror.Items2")});
            this.ComboBox_Mirror.Name = "ComboBox_Mirror";
            this.ComboBox_Mirror.SelectedIndexChanged += new System.EventHandler(this.ComboBox_Mirror_SelectedIndexChanged);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // numericUpDown6
            // 
            resources.ApplyResources(this.numericUpDown6, "numericUpDown6");
            this.numericUpDown6.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown6.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown6.Name = "numericUpDown6";
            this.numericUpDown6.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown6.ValueChanged += new System.EventHandler(this.numericUpDown6_ValueChanged);
            this.numericUpDown6.Leave += new System.EventHandler(this.numericUpDown6_Leave);
            // 
            // label57
            // 
            resources.ApplyResources(this.label57, "label57");
            this.label57.Name = "label57";
            // 
            // panel_REPLACE1
            // 
            resources.ApplyResources(this.panel_REPLACE1, "panel_REPLACE1");
            this.panel_REPLACE1.Controls.Add(this.label35);
            this.panel_REPLACE1.Controls.Add(this.ComboBox_REPLACE1_A);
            this.panel_REPLACE1.Controls.Add(this.ComboBox_REPLACE1_B);
            this.panel_REPLACE1.Name = "panel_REPLACE1";
            // 
            // label35
            // 
            resources.ApplyResources(this.label35, "label35");
            this.label35.Name = "label35";
            // 
            // ComboBox_REPLACE1_A
            // 
            resources.ApplyResources(this.ComboBox_REPLACE1_A, "ComboBox_REPLACE1_A");
            this.ComboBox_REPLACE1_A.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_REPLACE1_A.FormattingEnabled = true;
            this.ComboBox_REPLACE1_A.Items.AddRange(new object[] {
            resources.GetString("ComboBox_REPLACE1_A.Items"),
            resources.GetString("ComboBox_REPLACE1_A.Items1"),
            resources.GetString("ComboBox_REPLACE1_A.Items2"),
            resources.GetString("ComboBox_REPLACE1_A.Items3"),
            resources.GetString("ComboBox_REPLACE1_A.Items4"),
            resources.GetString("ComboBox_REPLACE1_A.Items5"),
            resources.GetString("ComboBox_REPLACE1_A.Items6"),
            resources.GetString("ComboBox_REPLACE1_A.Items7"),
            resources.GetString("ComboBox_REPLACE1_A.Items8"),
            resources.GetString("ComboBox_REPLACE1_A.Items9"),
            resources.GetString("ComboBox_REPLACE1_A.Items10"),
            resources.GetString("ComboBox_REPLACE1_A.Items11"),
            resources.GetString("ComboBox_REPLACE1_A.Items12"),
            resources.GetString("ComboBox_REPLACE1_A.Items13"),
            resources.GetString("ComboBox_REPLACE1_A.Items14"),
            resources.GetString("ComboBox_REPLACE1_A.Items15"),
            resources.GetString("ComboBox_REPLACE1_A.Items16"),
            resources.GetString("ComboBox_REPLACE1_A.Items17"),
            resources.GetString("ComboBox_REPLACE1_A.Items18"),
            resources.GetString("ComboBox_REPLACE1_A.Items19"),
            resources.GetString("ComboBox_REPLACE1_A.Items20"),
            resources.GetString("ComboBox_REPLACE1_A.Items21"),
            resources.GetString("ComboBox_REPLACE1_A.Items22"),
            resources.GetString("ComboBox_REPLACE1_A.Items23"),
            resources.GetString("ComboBox_REPLACE1_A.Items24"),
            resources.GetString("ComboBox_REPLACE1_A.Items25"),
            resources.GetString("ComboBox_REPLACE1_A.Items26"),
            resources.GetString("ComboBox_REPLACE1_A.Items27"),
            resources.GetString("ComboBox_REPLACE1_A.Items28"),
            resources.GetString("ComboBox_REPLACE1_A.Items29"),
            resources.GetString("ComboBox_REPLACE1_A.Items30"),
            resources.GetString("ComboBox_REPLACE1_A.Items31"),
            resources.GetString("ComboBox_REPLACE1_A.Items32"),
            resources.GetString("ComboBox_REPLACE1_A.Items33"),
            resources.GetString("ComboBox_REPLACE1_A.Items34"),
            resources.GetString("ComboBox_REPLACE1_A.Items35"),
            resources.GetString("ComboBox_REPLACE1_A.Items36"),
            resources.GetString("ComboBox_REPLACE1_A.Items37"),
            resources.GetString("ComboBox_REPLACE1_A.Items38"),
            resources.GetString("ComboBox_REPLACE1_A.Items39"),
            resources.GetString("ComboBox_REPLACE1_A.Items40"),
            resources.GetString("ComboBox_REPLACE1_A.Items41"),
            resources.GetString("ComboBox_REPLACE1_A.Items42"),
            resources.GetString("ComboBox_REPLACE1_A.Items43"),
            resources.GetString("ComboBox_REPLACE1_A.Items44"),
            resources.GetString("ComboBox_REPLACE1_A.Items45"),
            resources.GetString("ComboBox_REPLACE1_A.Items46"),
            resources.GetString("ComboBox_REPLACE1_A.Items47"),
            resources.GetString("ComboBox_REPLACE1_A.Items48"),
            resources.GetString("ComboBox_REPLACE1_A.Items49"),
            resources.GetString("ComboBox_REPLACE1_A.Items50"),
            resources.GetString("ComboBox_REPLACE1_A.Items51"),
            resources.GetString("ComboBox_REPLACE1_A.Items52"),
            resources.GetString("ComboBox_REPLACE1_A.Items53"),
            resources.GetString("ComboBox_REPLACE1_A.Items54"),
            resources.GetString("ComboBox_REPLACE1_A.Items55"),
            resources.GetString("ComboBox_REPLACE1_A.Items56"),
            resources.GetString("ComboBox_REPLACE1_A.Items57"),
            resources.GetString("ComboBox_REPLACE1_A.Items58"),
            resources.GetString("ComboBox_REPLACE1_A.Items59"),
            resources.GetString("ComboBox_REPLACE1_A.Items60"),
            resources.GetString("ComboBox_REPLACE1_A.Items61"),
            resources.GetString("ComboBox_REPLACE1_A.Items62"),
            resources.GetString("ComboBox_REPLACE1_A.Items63"),
            resources.GetString("ComboBox_REPLACE1_A.Items64"),
            resources.GetString("ComboBox_REPLACE1_A.Items65"),
            resources.GetString("ComboBox_REPLACE1_A.Items66"),
            resources.GetString("ComboBox_REPLACE1_A.Items67"),
            resources.GetString("ComboBox_REPLACE1_A.Items68"),
            resources.GetString("ComboBox_REPLACE1_A.Items69"),
            resources.GetString("ComboBox_REPLACE1_A.Items70"),
            resources.GetString("ComboBox_REPLACE1_A.Items71"),
            resources.GetString("ComboBox_REPLACE1_A.Items72"),
            resources.GetString("ComboBox_REPLACE1_A.Items73"),
            resources.GetString("ComboBox_REPLACE1_A.Items74"),
            resources.GetString("ComboBox_REPLACE1_A.Items75"),
            resources.GetString("ComboBox_REPLACE1_A.Items76"),
            resources.GetString("ComboBox_REPLACE1_A.Items77"),
            resources.GetString("ComboBox_REPLACE1_A.Items78"),
            resources.GetString("ComboBox_REPLACE1_A.Items79"),
            resources.GetString("ComboBox_REPLACE1_A.Items80"),
            resources.GetString("ComboBox_REPLACE1_A.Items81"),
            resources.GetString("ComboBox_REPLACE1_A.Items82"),
            resources.GetString("ComboBox_REPLACE1_A.Items83"),
            resources.GetString("ComboBox_REPLACE1_A.Items84"),
            resources.GetString("ComboBox_REPLACE1_A.Items85"),
            resources.GetString("ComboBox_REPLACE1_A.Items86"),
            resources.GetString("ComboBox_REPLACE1_A.Items87"),
            resources.GetString("ComboBox_REPLACE1_A.Items88"),
            resources.GetString("ComboBox_REPLACE1_A.Items89"),
            resources.GetString("ComboBox_REPLACE1_A.Items90"),
            resources.GetString("ComboBox_REPLACE1_A.Items91"),
            resources.GetString("ComboBox_REPLACE1_A.Items92"),
            resources.GetString("ComboBox_REPLACE1_A.Items93"),
            resources.GetString("ComboBox_REPLACE1_A.Items94"),
            resources.GetString("ComboBox_REPLACE1_A.Items95"),
            resources.GetString("ComboBox_REPLACE1_A.Items96"),
            resources.GetString("ComboBox_REPLACE1_A.Items97"),
            resources.GetString("ComboBox_REPLACE1_A.Items98"),
            resources.GetString("ComboBox_REPLACE1_A.Items99"),
            resources.GetString("ComboBox_REPLACE1_A.Items100"),
            resources.GetString("ComboBox_REPLACE1_A.Items101"),
            resources.GetString("ComboBox_REPLACE1_A.Items102"),
            resources.GetString("ComboBox_REPLACE1_A.Items103"),
            resources.GetString("ComboBox_REPLACE1_A.Items104"),
            resources.GetString("ComboBox_REPLACE1_A.Items105"),
            resources.GetString("ComboBox_REPLACE1_A.Items106"),
            resources.GetString("ComboBox_REPLACE1_A.Items107"),
            resources.GetString("ComboBox_REPLACE1_A.Items108"),
            resources.GetString("ComboBox_REPLACE1_A.Items109"),
            resources.GetString("ComboBox_REPLACE1_A.Items110"),
            resources.GetString("ComboBox_REPLACE1_A.Items111"),
            resources.GetString("ComboBox_REPLACE1_A.Items112"),
            resources.GetString("ComboBox_REPLACE1_A.Items113"),
            resources.GetString("ComboBox_REPLACE1_A.Items114"),
            resources.GetString("ComboBox_REPLACE1_A.Items115"),
            resources.GetString("ComboBox_REPLACE1_A.Items116"),
            resources.GetString("ComboBox_REPLACE1_A.Items117"),
            resources.GetString("ComboBox_REPLACE1_A.Items118"),
            resources.GetString("ComboBox_REPLACE1_A.Items119"),
            resources.GetString("ComboBox_REPLACE1_A.Items120"),
            resources.GetString("ComboBox_REPLACE1_A.Items121"),
            resources.GetString("ComboBox_REPLACE1_A.Items122"),
            resources.GetString("ComboBox_REPLACE1_A.Items123"),
            resources.GetString("ComboBox_REPLACE1_A.Items124"),
            resources.GetString("ComboBox_REPLACE1_A.Items125"),
            resources.GetString("ComboBox_REPLACE1_A.Items126"),
            resources.GetString("ComboBox_REPLACE1_A.Items127"),
            resources.GetString("ComboBox_REPLACE1_A.Items128"),
            resources.GetString("ComboBox_REPLACE1_A.Items129"),
            resources.GetString("ComboBox_REPLACE1_A.Items130"),
            resources.GetString("ComboBox_REPLACE1_A.Items131"),
            resources.GetString("ComboBox_REPLACE1_A.Items132"),
            resources.GetString("ComboBox_REPLACE1_A.Items133"),
            resources.GetString("ComboBox_REPLACE1_A.Items134"),
            resources.GetString("ComboBox_REPLACE1_A.Items135"),
            resources.GetString("ComboBox_REPLACE1_A.Items136"),
            resources.GetString("ComboBox_REPLACE1_A.Items137"),
            resources.GetString("ComboBox_REPLACE1_A.Items138"),
            resources.GetString("ComboBox_REPLACE1_A.Items139"),
            resources.GetString("ComboBox_REPLACE1_A.Items140"),
            resources.GetString("ComboBox_REPLACE1_A.Items141"),
            resources.GetString("ComboBox_REPLACE1_A.Items142"),
            resources.GetString("ComboBox_REPLACE1_A.Items143"),
            resources.GetString("ComboBox_REPLACE1_A.Items144"),
            resources.GetString("ComboBox_REPLACE1_A.Items145"),
            resources.GetString("ComboBox_REPLACE1_A.Items146"),
            resources.GetString("ComboBox_REPLACE1_A.Items147"),
            resources.GetString("ComboBox_REPLACE1_A.Items148"),
            resources.GetString("ComboBox_REPLACE1_A.Items149"),
            resources.GetString("ComboBox_REPLACE1_A.Items150"),
            resources.GetString("ComboBox_REPLACE1_A.Items151"),
            resources.GetString("ComboBox_REPLACE1_A.Items152"),
            resources.GetString("ComboBox_REPLACE1_A.Items153"),
            resources.GetString("ComboBox_REPLACE1_A.Items154"),
            resources.GetString("ComboBox_REPLACE1_A.Items155"),
            resources.GetString("ComboBox_REPLACE1_A.Items156"),
            resources.GetString("ComboBox_REPLACE1_A.Items157"),
            resources.GetString("ComboBox_REPLACE1_A.Items158"),
            resources.GetString("ComboBox_REPLACE1_A.Items159"),
            resources.GetString("ComboBox_REPLACE1_A.Items160"),
            resources.GetString("ComboBox_REPLACE1_A.Items161"),
            resources.GetString("ComboBox_REPLACE1_A.Items162"),
            resources.GetString("ComboBox_REPLACE1_A.Items163"),
            resources.GetString("ComboBox_REPLACE1_A.Items164"),
            resources.GetString("ComboBox_REPLACE1_A.Items165"),
            resources.GetString("ComboBox_REPLACE1_A.Items166"),
            resources.GetString("ComboBox_REPLACE1_A.Items167"),
            resources.GetString("ComboBox_REPLACE1_A.Items168"),
            resources.GetString("ComboBox_REPLACE1_A.Items169"),
            resources.GetString("ComboBox_REPLACE1_A.Items170"),
            resources.GetString("ComboBox_REPLACE1_A.Items171"),
            resources.GetString("ComboBox_REPLACE1_A.Items172"),
            resources.GetString("ComboBox_REPLACE1_A.Items173"),
            resources.GetString("ComboBox_REPLACE1_A.Items174"),
            resources.GetString("ComboBox_REPLACE1_A.Items175"),
            resources.GetString("ComboBox_REPLACE1_A.Items176"),
            resources.GetString("ComboBox_REPLACE1_A.Items177"),
            resources.GetString("ComboBox_REPLACE1_A.Items178"),
            resources.GetString("ComboBox_REPLACE1_A.Items179"),
            resources.GetString("ComboBox_REPLACE1_A.Items180"),
            resources.GetString("ComboBox_REPLACE1_A.Items181"),
            resources.GetString("ComboBox_REPLACE1_A.Items182"),
            resources.GetString("ComboBox_REPLACE1_A.Items183"),
            resources.GetString("ComboBox_REPLACE1_A.Items184"),
            resources.GetString("ComboBox_REPLACE1_A.Items185"),
            resources.GetString("ComboBox_REPLACE1_A.Items186"),
            resources.GetString("ComboBox_REPLACE1_A.Items187"),
            resources.GetString("ComboBox_REPLACE1_A.Items188"),
            resources.GetString("ComboBox_REPLACE1_A.Items189"),
            resources.GetString("ComboBox_REPLACE1_A.Items190"),
            resources.GetString("ComboBox_REPLACE1_A.Items191"),
            resources.GetString("ComboBox_REPLACE1_A.Items192"),
            resources.GetString("ComboBox_REPLACE1_A.Items193"),
            resources.GetString("ComboBox_REPLACE1_A.Items194"),
            resources.GetString("ComboBox_REPLACE1_A.Items195"),
            resources.GetString("ComboBox_REPLACE1_A.Items196"),
            resources.GetString("ComboBox_REPLACE1_A.Items197"),
            resources.GetString("ComboBox_REPLACE1_A.Items198"),
            resources.GetString("ComboBox_REPLACE1_A.Items199"),
            resources.GetString("ComboBox_REPLACE1_A.Items200"),
            resources.GetString("ComboBox_REPLACE1_A.Items201"),
            resources.GetString("ComboBox_REPLACE1_A.Items202"),
            resources.GetString("ComboBox_REPLACE1_A.Items203"),
            resources.GetString("ComboBox_REPLACE1_A.Items204"),
            resources.GetString("ComboBox_REPLACE1_A.Items205"),
            resources.GetString("ComboBox_REPLACE1_A.Items206"),
            resources.GetString("ComboBox_REPLACE1_A.Items207"),
            resources.GetString("ComboBox_REPLACE1_A.Items208"),
            resources.GetString("ComboBox_REPLACE1_A.Items209"),
            resources.GetString("ComboBox_REPLACE1_A.Items210"),
            resources.GetString("ComboBox_REPLACE1_A.Items211"),
            resources.GetString("ComboBox_REPLACE1_A.Items212"),
            resources.GetString("ComboBox_REPLACE1_A.Items213"),
            resources.GetString("ComboBox_REPLACE1_A.Items214"),
            resources.GetString("ComboBox_REPLACE1_A.Items215"),
            resources.GetString("ComboBox_REPLACE1_A.Items216"),
            resources.GetString("ComboBox_REPLACE1_A.Items217"),
            resources.GetString("ComboBox_REPLACE1_A.Items218"),
            resources.GetString("ComboBox_REPLACE1_A.Items219"),
            resources.GetString("ComboBox_REPLACE1_A.Items220"),
            resources.GetString("ComboBox_REPLACE1_A.Items221"),
            resources.GetString("ComboBox_REPLACE1_A.Items222"),
            resources.GetString("ComboBox_REPLACE1_A.Items223"),
            resources.GetString("ComboBox_REPLACE1_A.Items224"),
            resources.GetString("ComboBox_REPLACE1_A.Items225"),
            resources.GetString("ComboBox_REPLACE1_A.Items226"),
            resources.GetString("ComboBox_REPLACE1_A.Items227"),
            resources.GetString("ComboBox_REPLACE1_A.Items228"),
            resources.GetString("ComboBox_REPLACE1_A.Items229"),
            resources.GetString("ComboBox_REPLACE1_A.Items230"),
            resources.GetString("ComboBox_REPLACE1_A.Items231"),
            resources.GetString("ComboBox_REPLACE1_A.Items232"),
            resources.GetString("ComboBox_REPLACE1_A.Items233"),
            resources.GetString("ComboBox_REPLACE1_A.Items234"),
            resources.GetString("ComboBox_REPLACE1_A.Items235"),
            resources.GetString("ComboBox_REPLACE1_A.Items236"),
            resources.GetString("ComboBox_REPLACE1_A.Items237"),
            resources.GetString("ComboBox_REPLACE1_A.Items238"),
            resources.GetString("ComboBox_REPLACE1_A.Items239"),
            resources.GetString("ComboBox_REPLACE1_A.Items240"),
            resources.GetString("ComboBox_REPLACE1_A.Items241"),
            resources.GetString("ComboBox_REPLACE1_A.Items242"),
            resources.GetString("ComboBox_REPLACE1_A.Items243"),
            resources.GetString("ComboBox_REPLACE1_A.Items244"),
            resources.GetString("ComboBox_REPLACE1_A.Items245"),
            resources.GetString("ComboBox_REPLACE1_A.Items246"),
            resources.GetString("ComboBox_REPLACE1_A.Items247"),
            resources.GetString("ComboBox_REPLACE1_A.Items248"),
            resources.GetString("ComboBox_REPLACE1_A.Items249"),
            resources.GetString("ComboBox_REPLACE1_A.Items250"),
            resources.GetString("ComboBox_REPLACE1_A.Items251"),
            resources.GetString("ComboBox_REPLACE1_A.Items252"),
            resources.GetString("ComboBox_REPLACE1_A.Items253"),
            resources.GetString("ComboBox_REPLACE1_A.Items254"),
            resources.GetString("ComboBox_REPLACE1_A.Items255"),
            resources.GetString("ComboBox_REPLACE1_A.Items256")});
            this.ComboBox_REPLACE1_A.Name = "ComboBox_REPLACE1_A";
            this.ComboBox_REPLACE1_A.SelectedIndexChanged += new System.EventHandler(this.ComboBox_REPLACE1_A_SelectedIndexChanged);
            // 
            // ComboBox_REPLACE1_B
            // 
            resources.ApplyResources(this.ComboBox_REPLACE1_B, "ComboBox_REPLACE1_B");
            this.ComboBox_REPLACE1_B.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_REPLACE1_B.FormattingEnabled = true;
            this.ComboBox_REPLACE1_B.Items.AddRange(new object[] {
            resources.GetString("ComboBox_REPLACE1_B.Items"),
            resources.GetString("ComboBox_REPLACE1_B.Items1"),
            resources.GetString("ComboBox_REPLACE1_B.Items2"),
            resources.GetString("ComboBox_REPLACE1_B.Items3"),
            resources.GetString("ComboBox_REPLACE1_B.Items4"),
            resources.GetString("ComboBox_REPLACE1_B.Items5"),
            resources.GetString("ComboBox_REPLACE1_B.Items6"),
            resources.GetString("ComboBox_REPLACE1_B.Items7"),
            resources.GetString("ComboBox_REPLACE1_B.Items8"),
            resources.GetString("ComboBox_REPLACE1_B.Items9"),
            resources.GetString("ComboBox_REPLACE1_B.Items10"),
            resources.GetString("ComboBox_REPLACE1_B.Items11"),
            resources.GetString("ComboBox_REPLACE1_B.Items12"),
            resources.GetString("ComboBox_REPLACE1_B.Items13"),
            resources.GetString("ComboBox_REPLACE1_B.Items14"),
            resources.GetString("ComboBox_REPLACE1_B.Items15"),
            resources.GetString("ComboBox_REPLACE1_B.Items16"),
            resources.GetString("ComboBox_REPLACE1_B.Items17"),
            resources.GetString("ComboBox_REPLACE1_B.Items18"),
            resources.GetString("ComboBox_REPLACE1_B.Items19"),
            resources.GetString("ComboBox_REPLACE1_B.Items20"),
            resources.GetString("ComboBox_REPLACE1_B.Items21"),
            resources.GetString("ComboBox_REPLACE1_B.Items22"),
            resources.GetString("ComboBox_REPLACE1_B.Items23"),
            resources.GetString("ComboBox_REPLACE1_B.Items24"),
            resources.GetString("ComboBox_REPLACE1_B.Items25"),
            resources.GetString("ComboBox_REPLACE1_B.Items26"),
            resources.GetString("ComboBox_REPLACE1_B.Items27"),
            resources.GetString("ComboBox_REPLACE1_B.Items28"),
            resources.GetString("ComboBox_REPLACE1_B.Items29"),
            resources.GetString("ComboBox_REPLACE1_B.Items30"),
            resources.GetString("ComboBox_REPLACE1_B.Items31"),
            resources.GetString("ComboBox_REPLACE1_B.Items32"),
            resources.GetString("ComboBox_REPLACE1_B.Items33"),
            resources.GetString("ComboBox_REPLACE1_B.Items34"),
            resources.GetString("ComboBox_REPLACE1_B.Items35"),
            resources.GetString("ComboBox_REPLACE1_B.Items36"),
            resources.GetString("ComboBox_REPLACE1_B.Items37"),
            resources.GetString("ComboBox_REPLACE1_B.Items38"),
            resources.GetString("ComboBox_REPLACE1_B.Items39"),
            resources.GetString("ComboBox_REPLACE1_B.Items40"),
            resources.GetString("ComboBox_REPLACE1_B.Items41"),
            resources.GetString("ComboBox_REPLACE1_B.Items42"),
            resources.GetString("ComboBox_REPLACE1_B.Items43"),
            resources.GetString("ComboBox_REPLACE1_B.Items44"),
            resources.GetString("ComboBox_REPLACE1_B.Items45"),
            resources.GetString("ComboBox_REPLACE1_B.Items46"),
            resources.GetString("ComboBox_REPLACE1_B.Items47"),
            resources.GetString("ComboBox_REPLACE1_B.Items48"),
            resources.GetString("ComboBox_REPLACE1_B.Items49"),
            resources.GetString("ComboBox_REPLACE1_B.Items50"),
            resources.GetString("ComboBox_REPLACE1_B.Items51"),
            resources.GetString("ComboBox_REPLACE1_B.Items52"),
            resources.GetString("ComboBox_REPLACE1_B.Items53"),
            resources.GetString("ComboBox_REPLACE1_B.Items54"),
            resources.GetString("ComboBox_REPLACE1_B.Items55"),
            resources.GetString("ComboBox_REPLACE1_B.Items56"),
            resources.GetString("ComboBox_REPLACE1_B.Items57"),
            resources.GetString("ComboBox_REPLACE1_B.Items58"),
            resources.GetString("ComboBox_REPLACE1_B.Items59"),
            resources.GetString("ComboBox_REPLACE1_B.Items60"),
            resources.GetString("ComboBox_REPLACE1_B.Items61"),
            resources.GetString("ComboBox_REPLACE1_B.Items62"),
            resources.GetString("ComboBox_REPLACE1_B.Items63"),
            resources.GetString("ComboBox_REPLACE1_B.Items64"),
            resources.GetString("ComboBox_REPLACE1_B.Items65"),
            resources.GetString("ComboBox_REPLACE1_B.Items66"),
            resources.GetString("ComboBox_REPLACE1_B.Items67"),
            resources.GetString("ComboBox_REPLACE1_B.Items68"),
            resources.GetString("ComboBox_REPLACE1_B.Items69"),
            resources.GetString("ComboBox_REPLACE1_B.Items70"),
            resources.GetString("ComboBox_REPLACE1_B.Items71"),
            resources.GetString("ComboBox_REPLACE1_B.Items72"),
            resources.GetString("ComboBox_REPLACE1_B.Items73"),
            resources.GetString("ComboBox_REPLACE1_B.Items74"),
            resources.GetString("ComboBox_REPLACE1_B.Items75"),
            resources.GetString("ComboBox_REPLACE1_B.Items76"),
            resources.GetString("ComboBox_REPLACE1_B.Items77"),
            resources.GetString("ComboBox_REPLACE1_B.Items78"),
            resources.GetString("ComboBox_REPLACE1_B.Items79"),
            resources.GetString("ComboBox_REPLACE1_B.Items80"),
            resources.GetString("ComboBox_REPLACE1_B.Items81"),
            resources.GetString("ComboBox_REPLACE1_B.Items82"),
            resources.GetString("ComboBox_REPLACE1_B.Items83"),
            resources.GetString("ComboBox_REPLACE1_B.Items84"),
            resources.GetString("ComboBox_REPLACE1_B.Items85"),
            resources.GetString("ComboBox_REPLACE1_B.Items86"),
            resources.GetString("ComboBox_REPLACE1_B.Items87"),
            resources.GetString("ComboBox_REPLACE1_B.Items88"),
            resources.GetString("ComboBox_REPLACE1_B.Items89"),
            resources.GetString("ComboBox_REPLACE1_B.Items90"),
            resources.GetString("ComboBox_REPLACE1_B.Items91"),
            resources.GetString("ComboBox_REPLACE1_B.Items92"),
            resources.GetString("ComboBox_REPLACE1_B.Items93"),
            resources.GetString("ComboBox_REPLACE1_B.Items94"),
            resources.GetString("ComboBox_REPLACE1_B.Items95"),
            resources.GetString("ComboBox_REPLACE1_B.Items96"),
            resources.GetString("ComboBox_REPLACE1_B.Items97"),
            resources.GetString("ComboBox_REPLACE1_B.Items98"),
            resources.GetString("ComboBox_REPLACE1_B.Items99"),
            resources.GetString("ComboBox_REPLACE1_B.Items100"),
            resources.GetString("ComboBox_REPLACE1_B.Items101"),
            resources.GetString("ComboBox_REPLACE1_B.Items102"),
            resources.GetString("ComboBox_REPLACE1_B.Items103"),
            resources.GetString("ComboBox_REPLACE1_B.Items104"),
            resources.GetString("ComboBox_REPLACE1_B.Items105"),
            resources.GetString("ComboBox_REPLACE1_B.Items106"),
            resources.GetString("ComboBox_REPLACE1_B.Items107"),
            resources.GetString("ComboBox_REPLACE1_B.Items108"),
            resources.GetString("ComboBox_REPLACE1_B.Items109"),
            resources.GetString("ComboBox_REPLACE1_B.Items110"),
            resources.GetString("ComboBox_REPLACE1_B.Items111"),
            resources.GetString("ComboBox_REPLACE1_B.Items112"),
            resources.GetString("ComboBox_REPLACE1_B.Items113"),
            resources.GetString("ComboBox_REPLACE1_B.Items114"),
            resources.GetString("ComboBox_REPLACE1_B.Items115"),
            resources.GetString("ComboBox_REPLACE1_B.Items116"),
            resources.GetString("ComboBox_REPLACE1_B.Items117"),
            resources.GetString("ComboBox_REPLACE1_B.Items118"),
            resources.GetString("ComboBox_REPLACE1_B.Items119"),
            resources.GetString("ComboBox_REPLACE1_B.Items120"),
            resources.GetString("ComboBox_REPLACE1_B.Items121"),
            resources.GetString("ComboBox_REPLACE1_B.Items122"),
            resources.GetString("ComboBox_REPLACE1_B.Items123"),
            resources.GetString("ComboBox_REPLACE1_B.Items124"),
            resources.GetString("ComboBox_REPLACE1_B.Items125"),
            resources.GetString("ComboBox_REPLACE1_B.Items126"),
            resources.GetString("ComboBox_REPLACE1_B.Items127"),
            resources.GetString("ComboBox_REPLACE1_B.Items128"),
            resources.GetString("ComboBox_REPLACE1_B.Items129"),
            resources.GetString("ComboBox_REPLACE1_B.Items130"),
            resources.GetString("ComboBox_REPLACE1_B.Items131"),
            resources.GetString("ComboBox_REPLACE1_B.Items132"),
            resources.GetString("ComboBox_REPLACE1_B.Items133"),
            resources.GetString("ComboBox_REPLACE1_B.Items134"),
            resources.GetString("ComboBox_REPLACE1_B.Items135"),
            resources.GetString("ComboBox_REPLACE1_B.Items136"),
            resources.GetString("ComboBox_REPLACE1_B.Items137"),
            resources.GetString("ComboBox_REPLACE1_B.Items138"),
            resources.GetString("ComboBox_REPLACE1_B.Items139"),
            resources.GetString("ComboBox_REPLACE1_B.Items140"),
            resources.GetString("ComboBox_REPLACE1_B.Items141"),
            resources.GetString("ComboBox_REPLACE1_B.Items142"),
            resources.GetString("ComboBox_REPLACE1_B.Items143"),
            resources.GetString("ComboBox_REPLACE1_B.Items144"),
            resources.GetString("ComboBox_REPLACE1_B.Items145"),
            resources.GetString("ComboBox_REPLACE1_B.Items146"),
            resources.GetString("ComboBox_REPLACE1_B.Items147"),
            resources.GetString("ComboBox_REPLACE1_B.Items148"),
            resources.GetString("ComboBox_REPLACE1_B.Items149"),
            resources.GetString("ComboBox_REPLACE1_B.Items150"),
            resources.GetString("ComboBox_REPLACE1_B.Items151"),
            resources.GetString("ComboBox_REPLACE1_B.Items152"),
            resources.GetString("ComboBox_REPLACE1_B.Items153"),
            resources.GetString("ComboBox_REPLACE1_B.Items154"),
            resources.GetString("ComboBox_REPLACE1_B.Items155"),
            resources.GetString("ComboBox_REPLACE1_B.Items156"),
            resources.GetString("ComboBox_REPLACE1_B.Items157"),
            resources.GetString("ComboBox_REPLACE1_B.Items158"),
            resources.GetString("ComboBox_REPLACE1_B.Items159"),
            resources.GetString("ComboBox_REPLACE1_B.Items160"),
            resources.GetString("ComboBox_REPLACE1_B.Items161"),
            resources.GetString("ComboBox_REPLACE1_B.Items162"),
            resources.GetString("ComboBox_REPLACE1_B.Items163"),
            resources.GetString("ComboBox_REPLACE1_B.Items164"),
            resources.GetString("ComboBox_REPLACE1_B.Items165"),
            resources.GetString("ComboBox_REPLACE1_B.Items166"),
            resources.GetString("ComboBox_REPLACE1_B.Items167"),
            resources.GetString("ComboBox_REPLACE1_B.Items168"),
            resources.GetString("ComboBox_REPLACE1_B.Items169"),
            resources.GetString("ComboBox_REPLACE1_B.Items170"),
            resources.GetString("ComboBox_REPLACE1_B.Items171"),
            resources.GetString("ComboBox_REPLACE1_B.Items172"),
            resources.GetString("ComboBox_REPLACE1_B.Items173"),
            resources.GetString("ComboBox_REPLACE1_B.Items174"),
            resources.GetString("ComboBox_REPLACE1_B.Items175"),
            resources.GetString("ComboBox_REPLACE1_B.Items176"),
            resources.GetString("ComboBox_REPLACE1_B.Items177"),
            resources.GetString("ComboBox_REPLACE1_B.Items178"),
            resources.GetString("ComboBox_REPLACE1_B.Items179"),
            resources.GetString("ComboBox_REPLACE1_B.Items180"),
            resources.GetString("ComboBox_REPLACE1_B.Items181"),
            resources.GetString("ComboBox_REPLACE1_B.Items182"),
            resources.GetString("ComboBox_REPLACE1_B.Items183"),
            resources.GetString("ComboBox_REPLACE1_B.Items184"),
            resources.GetString("ComboBox_REPLACE1_B.Items185"),
            resources.GetString("ComboBox_REPLACE1_B.Items186"),
            resources.GetString("ComboBox_REPLACE1_B.Items187"),
            resources.GetString("ComboBox_REPLACE1_B.Items188"),
            resources.GetString("ComboBox_REPLACE1_B.Items189"),
            resources.GetString("ComboBox_REPLACE1_B.Items190"),
            resources.GetString("ComboBox_REPLACE1_B.Items191"),
            resources.GetString("ComboBox_REPLACE1_B.Items192"),
            resources.GetString("ComboBox_REPLACE1_B.Items193"),
            resources.GetString("ComboBox_REPLACE1_B.Items194"),
            resources.GetString("ComboBox_REPLACE1_B.Items195"),
            resources.GetString("ComboBox_REPLACE1_B.Items196"),
            resources.GetString("ComboBox_REPLACE1_B.Items197"),
            resources.GetString("ComboBox_REPLACE1_B.Items198"),
            resources.GetString("ComboBox_REPLACE1_B.Items199"),
            resources.GetString("ComboBox_REPLACE1_B.Items200"),
            resources.GetString("ComboBox_REPLACE1_B.Items201"),
            resources.GetString("ComboBox_REPLACE1_B.Items202"),
            resources.GetString("ComboBox_REPLACE1_B.Items203"),
            resources.GetString("ComboBox_REPLACE1_B.Items204"),
            resources.GetString("ComboBox_REPLACE1_B.Items205"),
            resources.GetString("ComboBox_REPLACE1_B.Items206"),
            resources.GetString("ComboBox_REPLACE1_B.Items207"),
            resources.GetString("ComboBox_REPLACE1_B.Items208"),
            resources.GetString("ComboBox_REPLACE1_B.Items209"),
            resources.GetString("ComboBox_REPLACE1_B.Items210"),
            resources.GetString("ComboBox_REPLACE1_B.Items211"),
            resources.GetString("ComboBox_REPLACE1_B.Items212"),
            resources.GetString("ComboBox_REPLACE1_B.Items213"),
            resources.GetString("ComboBox_REPLACE1_B.Items214"),
            resources.GetString("ComboBox_REPLACE1_B.Items215"),
            resources.GetString("ComboBox_REPLACE1_B.Items216"),
            resources.GetString("ComboBox_REPLACE1_B.Items217"),
            resources.GetString("ComboBox_REPLACE1_B.Items218"),
            resources.GetString("ComboBox_REPLACE1_B.Items219"),
            resources.GetString("ComboBox_REPLACE1_B.Items220"),
            resources.GetString("ComboBox_REPLACE1_B.Items221"),
            resources.GetString("ComboBox_REPLACE1_B.Items222"),
            resources.GetString("ComboBox_REPLACE1_B.Items223"),
            resources.GetString("ComboBox_REPLACE1_B.Items224"),
            resources.GetString("ComboBox_REPLACE1_B.Items225"),
            resources.GetString("ComboBox_REPLACE1_B.Items226"),
            resources.GetString("ComboBox_REPLACE1_B.Items227"),
            resources.GetString("ComboBox_REPLACE1_B.Items228"),
            resources.GetString("ComboBox_REPLACE1_B.Items229"),
            resources.GetString("ComboBox_REPLACE1_B.Items230"),
            resources.GetString("ComboBox_REPLACE1_B.Items231"),
            resources.GetString("ComboBox_REPLACE1_B.Items232"),
            resources.GetString("ComboBox_REPLACE1_B.Items233"),
            resources.GetString("ComboBox_REPLACE1_B.Items234"),
            resources.GetString("ComboBox_REPLACE1_B.Items235"),
            resources.GetString("ComboBox_REPLACE1_B.Items236"),
            resources.GetString("ComboBox_REPLACE1_B.Items237"),
            resources.GetString("ComboBox_REPLACE1_B.Items238"),
            resources.GetString("ComboBox_REPLACE1_B.Items239"),
            resources.GetString("ComboBox_REPLACE1_B.Items240"),
            resources.GetString("ComboBox_REPLACE1_B.Items241"),
            resources.GetString("ComboBox_REPLACE1_B.Items242"),
            resources.GetString("ComboBox_REPLACE1_B.Items243"),
            resources.GetString("ComboBox_REPLACE1_B.Items244"),
            resources.GetString("ComboBox_REPLACE1_B.Items245"),
            resources.GetString("ComboBox_REPLACE1_B.Items246"),
            resources.GetString("ComboBox_REPLACE1_B.Items247"),
            resources.GetString("ComboBox_REPLACE1_B.Items248"),
            resources.GetString("ComboBox_REPLACE1_B.Items249"),
            resources.GetString("ComboBox_REPLACE1_B.Items250"),
            resources.GetString("ComboBox_REPLACE1_B.Items251"),
            resources.GetString("ComboBox_REPLACE1_B.Items252"),
            resources.GetString("ComboBox_REPLACE1_B.Items253"),
            resources.GetString("ComboBox_REPLACE1_B.Items254"),
            resources.GetString("ComboBox_REPLACE1_B.Items255"),
            resources.GetString("ComboBox_REPLACE1_B.Items256")});
            this.ComboBox_REPLACE1_B.Name = "ComboBox_REPLACE1_B";
            this.ComboBox_REPLACE1_B.SelectedIndexChanged += new System.EventHandler(this.ComboBox_REPLACE1_B_SelectedIndexChanged);
            // 
            // panel_REPLACE2
            // 
            resources.ApplyResources(this.panel_REPLACE2, "panel_REPLACE2");
            this.panel_REPLACE2.Controls.Add(this.label58);
            this.panel_REPLACE2.Controls.Add(this.ComboBox_REPLACE2_A);
            this.panel_REPLACE2.Controls.Add(this.ComboBox_REPLACE2_B);
            this.panel_REPLACE2.Name = "panel_REPLACE2";
            // 
            // label58
            // 
            resources.ApplyResources(this.label58, "label58");
            this.label58.Name = "label58";
            // 
            // ComboBox_REPLACE2_A
            // 
            resources.ApplyResources(this.ComboBox_REPLACE2_A, "ComboBox_REPLACE2_A");
            this.ComboBox_REPLACE2_A.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_REPLACE2_A.FormattingEnabled = true;
            InitializeComponentPart2();InitializeComponentPart3();InitializeComponentPart4();
        }
    }
}
