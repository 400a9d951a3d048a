/*
 * Applies localized resources, value ranges and event handlers to this control's child controls,
 * nests them in their panels, then ends initialization and resumes layout.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace AlvaTro
{
    public partial class UserControl_Syori : UserControl
    {
        private void InitializeComponentPart4() //コンポーネント
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UserControl_Syori));
            this.checkBox5.CheckState = CheckState.Checked;
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.UseVisualStyleBackColor = true;
            this.checkBox5.CheckedChanged += new EventHandler(this.checkBox4_CheckedChanged);
            resources.ApplyResources(this.checkBox1, "checkBox1");
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = CheckState.Checked;
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new EventHandler(this.checkBox4_CheckedChanged);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.flowLayoutPanel1);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.Controls.Add(this.checkBox12);
            this.flowLayoutPanel1.Controls.Add(this.checkBox4);
            this.flowLayoutPanel1.Controls.Add(this.checkBox3);
            this.flowLayoutPanel1.Controls.Add(this.checkBox18);
            this.flowLayoutPanel1.Controls.Add(this.checkBox2);
            this.flowLayoutPanel1.Controls.Add(this.checkBox1);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            resources.ApplyResources(this.checkBox12, "checkBox12");
            this.checkBox12.Checked = true;
            this.checkBox12.CheckState = CheckState.Checked;
            this.checkBox12.Name = "checkBox12";
            this.checkBox12.UseVisualStyleBackColor = true;
            this.checkBox12.CheckedChanged += new EventHandler(this.checkBox12_CheckedChanged);
            resources.ApplyResources(this.checkBox4, "checkBox4");
            this.checkBox4.Checked = true;
            this.checkBox4.CheckState = CheckState.Checked;
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.UseVisualStyleBackColor = true;
            this.checkBox4.CheckedChanged += new EventHandler(this.checkBox4_CheckedChanged);
            resources.ApplyResources(this.checkBox3, "checkBox3");
            this.checkBox3.Checked = true;
            this.checkBox3.CheckState = CheckState.Checked;
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.UseVisualStyleBackColor = true;
            this.checkBox3.CheckedChanged += new EventHandler(this.checkBox4_CheckedChanged);
            resources.ApplyResources(this.checkBox18, "checkBox18");
            this.checkBox18.Checked = true;
            this.checkBox18.CheckState = CheckState.Checked;
            this.checkBox18.Name = "checkBox18";
            this.checkBox18.UseVisualStyleBackColor = true;
            this.checkBox18.CheckedChanged += new EventHandler(this.checkBox4_CheckedChanged);
            resources.ApplyResources(this.checkBox2, "checkBox2");
            this.checkBox2.Checked = true;
            this.checkBox2.CheckState = CheckState.Checked;
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.CheckedChanged += new EventHandler(this.checkBox4_CheckedChanged);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Name = "panel1";
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Controls.Add(this.ComboBox_syubetu);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Name = "panel2";
            resources.ApplyResources(this.ComboBox_syubetu, "ComboBox_syubetu");
            this.ComboBox_syubetu.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboBox_syubetu.FormattingEnabled = true;
            this.ComboBox_syubetu.Items.AddRange(new object[]
            {
                resources.GetString("ComboBox_syubetu.Items"),
                resources.GetString("ComboBox_syubetu.Items1"),
                resources.GetString("ComboBox_syubetu.Items2"),
                resources.GetString("ComboBox_syubetu.Items3"),
                resources.GetString("ComboBox_syubetu.Items4")
            });
            this.ComboBox_syubetu.Name = "ComboBox_syubetu";
            this.ComboBox_syubetu.SelectedIndexChanged += new EventHandler(this.ComboBox_syubetu_SelectedIndexChanged);
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            resources.ApplyResources(this.tableLayoutPanel_umu, "tableLayoutPanel_umu");
            this.tableLayoutPanel_umu.Controls.Add(this.label10, 0, 1);
            this.tableLayoutPanel_umu.Controls.Add(this.label9, 0, 0);
            this.tableLayoutPanel_umu.Controls.Add(this.label13, 0, 2);
            this.tableLayoutPanel_umu.Controls.Add(this.comboBox1, 1, 1);
            this.tableLayoutPanel_umu.Controls.Add(this.numericUpDown8, 1, 2);
            this.tableLayoutPanel_umu.Controls.Add(this.label22, 0, 3);
            this.tableLayoutPanel_umu.Controls.Add(this.comboBox6, 1, 3);
            this.tableLayoutPanel_umu.Controls.Add(this.label14, 0, 4);
            this.tableLayoutPanel_umu.Controls.Add(this.panel3, 1, 4);
            this.tableLayoutPanel_umu.Controls.Add(this.label15, 0, 5);
            this.tableLayoutPanel_umu.Controls.Add(this.label16, 0, 6);
            this.tableLayoutPanel_umu.Controls.Add(this.panel5, 1, 6);
            this.tableLayoutPanel_umu.Controls.Add(this.panel4, 1, 5);
            this.tableLayoutPanel_umu.Name = "tableLayoutPanel_umu";
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            resources.ApplyResources(this.comboBox1, "comboBox1");
            this.comboBox1.AutoCompleteCustomSource.AddRange(new string[]
            {
                resources.GetString("comboBox1.AutoCompleteCustomSource"),
                resources.GetString("comboBox1.AutoCompleteCustomSource1")
            });
            this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[]
            {
                resources.GetString("comboBox1.Items"),
                resources.GetString("comboBox1.Items1")
            });
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.SelectedIndexChanged += new EventHandler(this.comboBox1_SelectedIndexChanged);
            resources.ApplyResources(this.numericUpDown8, "numericUpDown8");
            this.numericUpDown8.Maximum = new decimal(new int[]{99, 0, 0, 0});
            this.numericUpDown8.Name = "numericUpDown8";
            this.numericUpDown8.Value = new decimal(new int[]{1, 0, 0, 0});
            this.numericUpDown8.ValueChanged += new EventHandler(this.numericUpDown8_ValueChanged);
            this.numericUpDown8.Leave += new EventHandler(this.numericUpDown_Leave_ALL);
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            resources.ApplyResources(this.comboBox6, "comboBox6");
            this.comboBox6.AutoCompleteCustomSource.AddRange(new string[]
            {
                resources.GetString("comboBox6.AutoCompleteCustomSource"),
                resources.GetString("comboBox6.AutoCompleteCustomSource1")
            });
            this.comboBox6.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox6.FormattingEnabled = true;
            this.comboBox6.Items.AddRange(new object[]
            {
                resources.GetString("comboBox6.Items"),
                resources.GetString("comboBox6.Items1")
            });
            this.comboBox6.Name = "comboBox6";
            this.comboBox6.SelectedIndexChanged += new EventHandler(this.comboBox6_SelectedIndexChanged);
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Controls.Add(this.numericUpDown11);
            this.panel3.Controls.Add(this.numericUpDown10);
            this.panel3.Controls.Add(this.comboBox2);
            this.panel3.Name = "panel3";
            resources.ApplyResources(this.numericUpDown11, "numericUpDown11");
            this.numericUpDown11.Maximum = new decimal(new int[]{5013504, 0, 0, 0});
            this.numericUpDown11.Minimum = new decimal(new int[]{1, 0, 0, 0});
            this.numericUpDown11.Name = "numericUpDown11";
            this.numericUpDown11.Value = new decimal(new int[]{1, 0, 0, 0});
            this.numericUpDown11.ValueChanged += new EventHandler(this.numericUpDown11_ValueChanged);
            this.numericUpDown11.Leave += new EventHandler(this.numericUpDown_Leave_ALL);
            resources.ApplyResources(this.numericUpDown10, "numericUpDown10");
            this.numericUpDown10.Maximum = new decimal(new int[]{5013504, 0, 0, 0});
            this.numericUpDown10.Minimum = new decimal(new int[]{1, 0, 0, 0});
            this.numericUpDown10.Name = "numericUpDown10";
            this.numericUpDown10.Value = new decimal(new int[]{1, 0, 0, 0});
            this.numericUpDown10.ValueChanged += new EventHandler(this.numericUpDown10_ValueChanged);
            this.numericUpDown10.Leave += new EventHandler(this.numericUpDown_Leave_ALL);
            resources.ApplyResources(this.comboBox2, "comboBox2");
            this.comboBox2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Items.AddRange(new object[]
            {
                resources.GetString("comboBox2.Items"),
                resources.GetString("comboBox2.Items1")
            });
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.SelectedIndexChanged += new EventHandler(this.comboBox2_SelectedIndexChanged);
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Controls.Add(this.numericUpDown14);
            this.panel5.Controls.Add(this.numericUpDown15);
            this.panel5.Controls.Add(this.comboBox4);
            this.panel5.Name = "panel5";
            resources.ApplyResources(this.numericUpDown14, "numericUpDown14");
            this.numericUpDown14.Maximum = new decimal(new int[]{2048, 0, 0, 0});
            this.numericUpDown14.Minimum = new decimal(new int[]{1, 0, 0, 0});
            this.numericUpDown14.Name = "numericUpDown14";
            this.numericUpDown14.Value = new decimal(new int[]{1, 0, 0, 0});
            this.numericUpDown14.ValueChanged += new EventHandler(this.numericUpDown14_ValueChanged);
            this.numericUpDown14.Leave += new EventHandler(this.numericUpDown_Leave_ALL);
            resources.ApplyResources(this.numericUpDown15, "numericUpDown15");
            this.numericUpDown15.Maximum = new decimal(new int[]{2048, 0, 0, 0});
            this.numericUpDown15.Minimum = new decimal(new int[]{1, 0, 0, 0});
            this.numericUpDown15.Name = "numericUpDown15";
            this.numericUpDown15.Value = new decimal(new int[]{1, 0, 0, 0});
            this.numericUpDown15.ValueChanged += new EventHandler(this.numericUpDown15_ValueChanged);
            this.numericUpDown15.Leave += new EventHandler(this.numericUpDown_Leave_ALL);
            resources.ApplyResources(this.comboBox4, "comboBox4");
            this.comboBox4.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox4.FormattingEnabled = true;
            this.comboBox4.Items.AddRange(new object[]
            {
                resources.GetString("comboBox4.Items"),
                resources.GetString("comboBox4.Items1")
            });
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.SelectedIndexChanged += new EventHandler(this.comboBox4_SelectedIndexChanged);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Controls.Add(this.numericUpDown12);
            this.panel4.Controls.Add(this.numericUpDown13);
            this.panel4.Controls.Add(this.comboBox3);
            this.panel4.Name = "panel4";
            resources.ApplyResources(this.numericUpDown12, "numericUpDown12");
            this.numericUpDown12.Maximum = new decimal(new int[]{2448, 0, 0, 0});
            this.numericUpDown12.Minimum = new decimal(new int[]{1, 0, 0, 0});
            this.numericUpDown12.Name = "numericUpDown12";
            this.numericUpDown12.Value = new decimal(new int[]{1, 0, 0, 0});
            this.numericUpDown12.ValueChanged += new EventHandler(this.numericUpDown12_ValueChanged);
            this.numericUpDown12.Leave += new EventHandler(this.numericUpDown_Leave_ALL);
            resources.ApplyResources(this.numericUpDown13, "numericUpDown13");
            this.numericUpDown13.Maximum = new decimal(new int[]{2448, 0, 0, 0});
            this.numericUpDown13.Minimum = new decimal(new int[]{1, 0, 0, 0});
            this.numericUpDown13.Name = "numericUpDown13";
            this.numericUpDown13.Value = new decimal(new int[]{1, 0, 0, 0});
            this.numericUpDown13.ValueChanged += new EventHandler(this.numericUpDown13_ValueChanged);
            this.numericUpDown13.Leave += new EventHandler(this.numericUpDown_Leave_ALL);
            resources.ApplyResources(this.comboBox3, "comboBox3");
            this.comboBox3.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Items.AddRange(new object[]
            {
                resources.GetString("comboBox3.Items"),
                resources.GetString("comboBox3.Items1")
            });
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.SelectedIndexChanged += new EventHandler(this.comboBox3_SelectedIndexChanged);
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            resources.ApplyResources(this.numericUpDown9, "numericUpDown9");
            this.numericUpDown9.Increment = new decimal(new int[]{2, 0, 0, 0});
            this.numericUpDown9.Maximum = new decimal(new int[]{99, 0, 0, 0});
            this.numericUpDown9.Minimum = new decimal(new int[]{2, 0, 0, 0});
            this.numericUpDown9.Name = "numericUpDown9";
            this.numericUpDown9.Value = new decimal(new int[]{3, 0, 0, 0});
            this.numericUpDown9.ValueChanged += new EventHandler(this.numericUpDown9_ValueChanged);
            this.numericUpDown9.Leave += new EventHandler(this.numericUpDown_Leave_ALL);
            resources.ApplyResources(this.comboBox5, "comboBox5");
            this.comboBox5.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox5.FormattingEnabled = true;
            this.comboBox5.Items.AddRange(new object[]
            {
                resources.GetString("comboBox5.Items"),
                resources.GetString("comboBox5.Items1"),
                resources.GetString("comboBox5.Items2"),
                resources.GetString("comboBox5.Items3")
            });
            this.comboBox5.Name = "comboBox5";
            this.comboBox5.SelectedIndexChanged += new EventHandler(this.comboBox5_SelectedIndexChanged);
            resources.ApplyResources(this.tableLayoutPanel_ocr, "tableLayoutPanel_ocr");
            this.tableLayoutPanel_ocr.Controls.Add(this.comboBox8, 1, 5);
            this.tableLayoutPanel_ocr.Controls.Add(this.comboBox7, 1, 3);
            this.tableLayoutPanel_ocr.Controls.Add(this.numericUpDown25, 1, 4);
            this.tableLayoutPanel_ocr.Controls.Add(this.label26, 0, 1);
            this.tableLayoutPanel_ocr.Controls.Add(this.label27, 0, 0);
            this.tableLayoutPanel_ocr.Controls.Add(this.label28, 0, 2);
            this.tableLayoutPanel_ocr.Controls.Add(this.label30, 0, 3);
            this.tableLayoutPanel_ocr.Controls.Add(this.label31, 0, 4);
            this.tableLayoutPanel_ocr.Controls.Add(this.panel7, 1, 2);
            this.tableLayoutPanel_ocr.Controls.Add(this.panel8, 1, 1);
            this.tableLayoutPanel_ocr.Controls.Add(this.label32, 0, 5);
            this.tableLayoutPanel_ocr.Name = "tableLayoutPanel_ocr";
            resources.ApplyResources(this.comboBox8, "comboBox8");
            this.comboBox8.AutoCompleteCustomSource.AddRange(new string[]
            {
                resources.GetString("comboBox8.AutoCompleteCustomSource"),
                resources.GetString("comboBox8.AutoCompleteCustomSource1")
            });
            this.comboBox8.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox8.FormattingEnabled = true;
            this.comboBox8.Items.AddRange(new object[]
            {
                resources.GetString("comboBox8.Items"),
                resources.GetString("comboBox8.Items1")
            });
            this.comboBox8.Name = "comboBox8";
            this.comboBox8.SelectedIndexChanged += new EventHandler(this.comboBox8_SelectedIndexChanged);
            resources.ApplyResources(this.comboBox7, "comboBox7");
            this.comboBox7.AutoCompleteCustomSource.AddRange(new string[]
            {
                resources.GetString("comboBox7.AutoCompleteCustomSource"),
                resources.GetString("comboBox7.AutoCompleteCustomSource1")
            });
            this.comboBox7.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox7.FormattingEnabled = true;
            this.comboBox7.Items.AddRange(new object[]
            {
                resources.GetString("comboBox7.Items"),
                resources.GetString("comboBox7.Items1"),
                resources.GetString("comboBox7.Items2"),
                resources.GetString("comboBox7.Items3"),
                resources.GetString("comboBox7.Items4"),
                resources.GetString("comboBox7.Items5"),
                resources.GetString("comboBox7.Items6")
            });
            this.comboBox7.Name = "comboBox7";
            this.comboBox7.SelectedIndexChanged += new EventHandler(this.comboBox7_SelectedIndexChanged);
            resources.ApplyResources(this.numericUpDown25, "numericUpDown25");
            this.numericUpDown25.DecimalPlaces = 2;
            this.numericUpDown25.Increment = new decimal(new int[]{1, 0, 0, 131072});
            this.numericUpDown25.Maximum = new decimal(new int[]{1, 0, 0, 0});
            this.numericUpDown25.Name = "numericUpDown25";
            this.numericUpDown25.Value = new decimal(new int[]{800, 0, 0, 196608});
            this.numericUpDown25.ValueChanged += new EventHandler(this.numericUpDown25_ValueChanged);
            this.numericUpDown25.Leave += new EventHandler(this.numericUpDown_Leave_ALL);
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            resources.ApplyResources(this.label28, "label28");
            this.label28.Name = "label28";
            resources.ApplyResources(this.label30, "label30");
            this.label30.Name = "label30";
            resources.ApplyResources(this.label31, "label31");
            this.label31.Name = "label31";
            resources.ApplyResources(this.panel7, "panel7");
            this.panel7.Controls.Add(this.label25);
            this.panel7.Controls.Add(this.label24);
            this.panel7.Controls.Add(this.numericUpDown20);
            this.panel7.Controls.Add(this.numericUpDown21);
            this.panel7.Name = "panel7";
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            resources.ApplyResources(this.numericUpDown20, "numericUpDown20");
            this.numericUpDown20.Maximum = new decimal(new int[]{50, 0, 0, 0});
            this.numericUpDown20.Minimum = new decimal(new int[]{1, 0, 0, 0});
            this.numericUpDown20.Name = "numericUpDown20";
            this.numericUpDown20.Value = new decimal(new int[]{1, 0, 0, 0});
            this.numericUpDown20.ValueChanged += new EventHandler(this.numericUpDown20_ValueChanged);
            this.numericUpDown20.Leave += new EventHandler(this.numericUpDown_Leave_ALL);
            resources.ApplyResources(this.numericUpDown21, "numericUpDown21");
            this.numericUpDown21.Maximum = new decimal(new int[]{50, 0, 0, 0});
            this.numericUpDown21.Minimum = new decimal(new int[]{1, 0, 0, 0});
            this.numericUpDown21.Name = "numericUpDown21";
            this.numericUpDown21.Value = new decimal(new int[]{1, 0, 0, 0});
            this.numericUpDown21.ValueChanged += new EventHandler(this.numericUpDown21_ValueChanged);
            this.numericUpDown21.Leave += new EventHandler(this.numericUpDown_Leave_ALL);
            resources.ApplyResources(this.panel8, "panel8");
            this.panel8.Controls.Add(this.button1);
            this.panel8.Controls.Add(this.textBox1);
            this.panel8.Name = "panel8";
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.TextChanged += new EventHandler(this.textBox1_TextChanged);
            resources.ApplyResources(this.label32, "label32");
            this.label32.Name = "label32";
            resources.ApplyResources(this.tableLayoutPanel_nichi, "tableLayoutPanel_nichi");
            this.tableLayoutPanel_nichi.Controls.Add(this.label33, 0, 0);
            this.tableLayoutPanel_nichi.Controls.Add(this.label17, 0, 2);
            this.tableLayoutPanel_nichi.Controls.Add(this.label21, 0, 4);
            this.tableLayoutPanel_nichi.Controls.Add(this.numericUpDown9, 1, 4);
            this.tableLayoutPanel_nichi.Controls.Add(this.panel6, 1, 3);
            this.tableLayoutPanel_nichi.Controls.Add(this.comboBox5, 1, 2);
            this.tableLayoutPanel_nichi.Controls.Add(this.label36, 0, 3);
            this.tableLayoutPanel_nichi.Controls.Add(this.numericUpDown19, 1, 5);
            this.tableLayoutPanel_nichi.Controls.Add(this.comboBox9, 1, 1);
            this.tableLayoutPanel_nichi.Controls.Add(this.label38, 0, 1);
            this.tableLayoutPanel_nichi.Controls.Add(this.button_simyu, 1, 0);
            this.tableLayoutPanel_nichi.Controls.Add(this.label37, 0, 5);
            this.tableLayoutPanel_nichi.Controls.Add(this.label34, 0, 6);
            this.tableLayoutPanel_nichi.Controls.Add(this.numericUpDown18, 1, 6);
            this.tableLayoutPanel_nichi.Name = "tableLayoutPanel_nichi";
            resources.ApplyResources(this.label33, "label33");
            this.label33.Name = "label33";
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Controls.Add(this.numericUpDown16);
            this.panel6.Controls.Add(this.numericUpDown17);
            this.panel6.Name = "panel6";
            resources.ApplyResources(this.numericUpDown16, "numericUpDown16");
            this.numericUpDown16.Maximum = new decimal(new int[]{255, 0, 0, 0});
            this.numericUpDown16.Name = "numericUpDown16";
            this.numericUpDown16.ValueChanged += new EventHandler(this.numericUpDown16_ValueChanged);
            this.numericUpDown16.Leave += new EventHandler(this.numericUpDown_Leave_ALL);
            resources.ApplyResources(this.numericUpDown17, "numericUpDown17");
            this.numericUpDown17.Maximum = new decimal(new int[]{255, 0, 0, 0});
            this.numericUpDown17.Name = "numericUpDown17";
            this.numericUpDown17.Value = new decimal(new int[]{255, 0, 0, 0});
            this.numericUpDown17.ValueChanged += new EventHandler(this.numericUpDown17_ValueChanged);
            this.numericUpDown17.Leave += new EventHandler(this.numericUpDown_Leave_ALL);
            resources.ApplyResources(this.label36, "label36");
            this.label36.Name = "label36";
            resources.ApplyResources(this.numericUpDown19, "numericUpDown19");
            this.numericUpDown19.Increment = new decimal(new int[]{2, 0, 0, 0});
            this.numericUpDown19.Maximum = new decimal(new int[]{99, 0, 0, 0});
            this.numericUpDown19.Name = "numericUpDown19";
            this.numericUpDown19.ValueChanged += new EventHandler(this.numericUpDown19_ValueChanged);
            this.numericUpDown19.Leave += new EventHandler(this.numericUpDown_Leave_ALL);
            resources.ApplyResources(this.comboBox9, "comboBox9");
            this.comboBox9.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox9.FormattingEnabled = true;
            this.comboBox9.Items.AddRange(new object[]
            {
                resources.GetString("comboBox9.Items"),
                resources.GetString("comboBox9.Items1")
            });
            this.comboBox9.Name = "comboBox9";
            this.comboBox9.SelectedIndexChanged += new EventHandler(this.comboBox9_SelectedIndexChanged);
            resources.ApplyResources(this.label38, "label38");
            this.label38.ForeColor = SystemColors.ControlText;
            this.label38.Name = "label38";
            resources.ApplyResources(this.button_simyu, "button_simyu");
            this.button_simyu.Name = "button_simyu";
            this.button_simyu.UseVisualStyleBackColor = true;
            this.button_simyu.Click += new EventHandler(this.button_simyu_Click);
            resources.ApplyResources(this.label37, "label37");
            this.label37.Name = "label37";
            resources.ApplyResources(this.label34, "label34");
            this.label34.Name = "label34";
            resources.ApplyResources(this.numericUpDown18, "numericUpDown18");
            this.numericUpDown18.Increment = new decimal(new int[]{2, 0, 0, 0});
            this.numericUpDown18.Maximum = new decimal(new int[]{99, 0, 0, 0});
            this.numericUpDown18.Name = "numericUpDown18";
            this.numericUpDown18.ValueChanged += new EventHandler(this.numericUpDown18_ValueChanged);
            this.numericUpDown18.Leave += new EventHandler(this.numericUpDown18_Leave);
            resources.ApplyResources(this.tableLayoutPanel_PM, "tableLayoutPanel_PM");
            this.tableLayoutPanel_PM.Controls.Add(this.label55, 0, 3);
            this.tableLayoutPanel_PM.Controls.Add(this.label39, 0, 1);
            this.tableLayoutPanel_PM.Controls.Add(this.label40, 0, 0);
            this.tableLayoutPanel_PM.Controls.Add(this.comboBox10, 1, 1);
            this.tableLayoutPanel_PM.Controls.Add(this.label42, 0, 4);
            this.tableLayoutPanel_PM.Controls.Add(this.comboBox11, 1, 4);
            this.tableLayoutPanel_PM.Controls.Add(this.numericUpDown38, 1, 5);
            this.tableLayoutPanel_PM.Controls.Add(this.label43, 0, 5);
            this.tableLayoutPanel_PM.Controls.Add(this.panel9, 1, 3);
            this.tableLayoutPanel_PM.Controls.Add(this.label45, 0, 6);
            this.tableLayoutPanel_PM.Controls.Add(this.label46, 0, 7);
            this.tableLayoutPanel_PM.Controls.Add(this.panel11, 1, 6);
            this.tableLayoutPanel_PM.Controls.Add(this.panel10, 1, 7);
            this.tableLayoutPanel_PM.Controls.Add(this.label41, 0, 2);
            this.tableLayoutPanel_PM.Controls.Add(this.numericUpDown22, 1, 2);
            this.tableLayoutPanel_PM.Name = "tableLayoutPanel_PM";
            resources.ApplyResources(this.label55, "label55");
            this.label55.Name = "label55";
            resources.ApplyResources(this.label39, "label39");
            this.label39.Name = "label39";
            resources.ApplyResources(this.label40, "label40");
            this.label40.Name = "label40";
            resources.ApplyResources(this.comboBox10, "comboBox10");
            this.comboBox10.AutoCompleteCustomSource.AddRange(new string[]
            {
                resources.GetString("comboBox10.AutoCompleteCustomSource"),
                resources.GetString("comboBox10.AutoCompleteCustomSource1")
            });
            this.comboBox10.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox10.FormattingEnabled = true;
            this.comboBox10.Items.AddRange(new object[]
            {
                resources.GetString("comboBox10.Items"),
                resources.GetString("comboBox10.Items1")
            });
            this.comboBox10.Name = "comboBox10";
            this.comboBox10.SelectedIndexChanged += new EventHandler(this.comboBox10_SelectedIndexChanged);
            resources.ApplyResources(this.label42, "label42");
            this.label42.Name = "label42";
            resources.ApplyResources(this.comboBox11, "comboBox11");
            this.comboBox11.AutoCompleteCustomSource.AddRange(new string[]
            {
                resources.GetString("comboBox11.AutoCompleteCustomSource"),
                resources.GetString("comboBox11.AutoCompleteCustomSource1")
            });
            this.comboBox11.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox11.FormattingEnabled = true;
            this.comboBox11.Items.AddRange(new object[]
            {
                resources.GetString("comboBox11.Items"),
                resources.GetString("comboBox11.Items1")
            });
            this.comboBox11.Name = "comboBox11";
            this.comboBox11.SelectedIndexChanged += new EventHandler(this.comboBox11_SelectedIndexChanged);
            resources.ApplyResources(this.numericUpDown38, "numericUpDown38");
            this.numericUpDown38.Minimum = new decimal(new int[]{60, 0, 0, 0});
            this.numericUpDown38.Name = "numericUpDown38";
            this.numericUpDown38.Value = new decimal(new int[]{60, 0, 0, 0});
            this.numericUpDown38.ValueChanged += new EventHandler(this.numericUpDown38_ValueChanged);
            this.numericUpDown38.Leave += new EventHandler(this.numericUpDown_Leave_ALL);
            resources.ApplyResources(this.label43, "label43");
            this.label43.Name = "label43";
            resources.ApplyResources(this.panel9, "panel9");
            this.panel9.Controls.Add(this.button30);
            this.panel9.Controls.Add(this.numericUpDown37);
            this.panel9.Name = "panel9";
            resources.ApplyResources(this.button30, "button30");
            this.button30.Name = "button30";
            this.button30.UseVisualStyleBackColor = true;
            this.button30.Click += new EventHandler(this.button30_Click);
            resources.ApplyResources(this.numericUpDown37, "numericUpDown37");
            this.numericUpDown37.Maximum = new decimal(new int[]{20, 0, 0, 0});
            this.numericUpDown37.Minimum = new decimal(new int[]{1, 0, 0, 0});
            this.numericUpDown37.Name = "numericUpDown37";
            this.numericUpDown37.Value = new decimal(new int[]{1, 0, 0, 0});
            this.numericUpDown37.ValueChanged += new EventHandler(this.numericUpDown37_ValueChanged);
            this.numericUpDown37.Leave += new EventHandler(this.numericUpDown_Leave_ALL);
            resources.ApplyResources(this.label45, "label45");
            this.label45.Name = "label45";
            resources.ApplyResources(this.label46, "label46");
            this.label46.Name = "label46";
            resources.ApplyResources(this.panel11, "panel11");
            this.panel11.Controls.Add(this.numericUpDown28);
            this.panel11.Controls.Add(this.numericUpDown29);
            this.panel11.Name = "panel11";
            resources.ApplyResources(this.numericUpDown28, "numericUpDown28");
            this.numericUpDown28.Maximum = new decimal(new int[]{200, 0, 0, 0});
            this.numericUpDown28.Minimum = new decimal(new int[]{50, 0, 0, 0});
            this.numericUpDown28.Name = "numericUpDown28";
            this.numericUpDown28.Value = new decimal(new int[]{50, 0, 0, 0});
            this.numericUpDown28.ValueChanged += new EventHandler(this.numericUpDown28_ValueChanged);
            this.numericUpDown28.Leave += new EventHandler(this.numericUpDown_Leave_ALL);
            resources.ApplyResources(this.numericUpDown29, "numericUpDown29");
            this.numericUpDown29.Maximum = new decimal(new int[]{200, 0, 0, 0});
            this.numericUpDown29.Minimum = new decimal(new int[]{50, 0, 0, 0});
            this.numericUpDown29.Name = "numericUpDown29";
            this.numericUpDown29.Value = new decimal(new int[]{100, 0, 0, 0});
            this.numericUpDown29.ValueChanged += new EventHandler(this.numericUpDown29_ValueChanged);
            this.numericUpDown29.Leave += new EventHandler(this.numericUpDown_Leave_ALL);
            resources.ApplyResources(this.panel10, "panel10");
            this.panel10.Controls.Add(this.numericUpDown26);
            this.panel10.Controls.Add(this.numericUpDown27);
            this.panel10.Name = "panel10";
            resources.ApplyResources(this.numericUpDown26, "numericUpDown26");
            this.numericUpDown26.Maximum = new decimal(new int[]{180, 0, 0, 0});
            this.numericUpDown26.Minimum = new decimal(new int[]{180, 0, 0, int.MinValue});
            this.numericUpDown26.Name = "numericUpDown26";
            this.numericUpDown26.Value = new decimal(new int[]{1, 0, 0, 0});
            this.numericUpDown26.ValueChanged += new EventHandler(this.numericUpDown26_ValueChanged);
            this.numericUpDown26.Leave += new EventHandler(this.numericUpDown_Leave_ALL);
            resources.ApplyResources(this.numericUpDown27, "numericUpDown27");
            this.numericUpDown27.Maximum = new decimal(new int[]{180, 0, 0, 0});
            this.numericUpDown27.Minimum = new decimal(new int[]{180, 0, 0, int.MinValue});
            this.numericUpDown27.Name = "numericUpDown27";
            this.numericUpDown27.Value = new decimal(new int[]{1, 0, 0, 0});
            this.numericUpDown27.ValueChanged += new EventHandler(this.numericUpDown27_ValueChanged);
            this.numericUpDown27.Leave += new EventHandler(this.numericUpDown_Leave_ALL);
            resources.ApplyResources(this.label41, "label41");
            this.label41.Name = "label41";
            resources.ApplyResources(this.numericUpDown22, "numericUpDown22");
            this.numericUpDown22.Maximum = new decimal(new int[]{99, 0, 0, 0});
            this.numericUpDown22.Name = "numericUpDown22";
            this.numericUpDown22.Value = new decimal(new int[]{1, 0, 0, 0});
            this.numericUpDown22.ValueChanged += new EventHandler(this.numericUpDown22_ValueChanged);
            this.numericUpDown22.Leave += new EventHandler(this.numericUpDown_Leave_ALL);
            resources.ApplyResources(this.label44, "label44");
            this.label44.ForeColor = Color.Red;
            this.label44.Name = "label44";
            resources.ApplyResources(this.numericUpDown23, "numericUpDown23");
            this.numericUpDown23.Maximum = new decimal(new int[]{99, 0, 0, 0});
            this.numericUpDown23.Name = "numericUpDown23";
            this.numericUpDown23.Value = new decimal(new int[]{1, 0, 0, 0});
            this.numericUpDown23.ValueChanged += new EventHandler(this.numericUpDown23_ValueChanged);
            resources.ApplyResources(this.tableLayoutPanel_AI, "tableLayoutPanel_AI");
            this.tableLayoutPanel_AI.Controls.Add(this.label47, 0, 1);
            this.tableLayoutPanel_AI.Controls.Add(this.label48, 0, 0);
            this.tableLayoutPanel_AI.Controls.Add(this.label49, 0, 2);
            this.tableLayoutPanel_AI.Controls.Add(this.comboBox15, 1, 1);
            this.tableLayoutPanel_AI.Controls.Add(this.numericUpDown30, 1, 2);
            this.tableLayoutPanel_AI.Controls.Add(this.label50, 0, 3);
            this.tableLayoutPanel_AI.Controls.Add(this.comboBox16, 1, 3);
            this.tableLayoutPanel_AI.Controls.Add(this.label51, 0, 4);
            this.tableLayoutPanel_AI.Controls.Add(this.label52, 0, 5);
            this.tableLayoutPanel_AI.Controls.Add(this.panel12, 1, 5);
            this.tableLayoutPanel_AI.Controls.Add(this.label53, 0, 6);
            this.tableLayoutPanel_AI.Controls.Add(this.label54, 0, 7);
            this.tableLayoutPanel_AI.Controls.Add(this.panel13, 1, 7);
            this.tableLayoutPanel_AI.Controls.Add(this.panel14, 1, 6);
            this.tableLayoutPanel_AI.Name = "tableLayoutPanel_AI";
            resources.ApplyResources(this.label47, "label47");
            this.label47.Name = "label47";
            resources.ApplyResources(this.label48, "label48");
            this.label48.Name = "label48";
            resources.ApplyResources(this.label49, "label49");
            this.label49.Name = "label49";
            resources.ApplyResources(this.comboBox15, "comboBox15");
            this.comboBox15.AutoCompleteCustomSource.AddRange(new string[]
            {
                resources.GetString("comboBox15.AutoCompleteCustomSource"),
                resources.GetString("comboBox15.AutoCompleteCustomSource1")
            });
            this.comboBox15.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox15.FormattingEnabled = true;
            this.comboBox15.Items.AddRange(new object[]
            {
                resources.GetString("comboBox15.Items"),
                resources.GetString("comboBox15.Items1")
            });
            this.comboBox15.Name = "comboBox15";
            resources.ApplyResources(this.numericUpDown30, "numericUpDown30");
            this.numericUpDown30.Maximum = new decimal(new int[]{99, 0, 0, 0});
            this.numericUpDown30.Name = "numericUpDown30";
            this.numericUpDown30.Value = new decimal(new int[]{1, 0, 0, 0});
            resources.ApplyResources(this.label50, "label50");
            this.label50.Name = "label50";
            resources.ApplyResources(this.comboBox16, "comboBox16");
            this.comboBox16.AutoCompleteCustomSource.AddRange(new string[]
            {
                resources.GetString("comboBox16.AutoCompleteCustomSource"),
                resources.GetString("comboBox16.AutoCompleteCustomSource1")
            });
            this.comboBox16.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox16.FormattingEnabled = true;
            this.comboBox16.Items.AddRange(new object[]
            {
                resources.GetString("comboBox16.Items"),
                resources.GetString("comboBox16.Items1")
            });
            this.comboBox16.Name = "comboBox16";
            resources.ApplyResources(this.label51, "label51");
            this.label51.Name = "label51";
            resources.ApplyResources(this.label52, "label52");
            this.label52.Name = "label52";
            resources.ApplyResources(this.panel12, "panel12");
            this.panel12.Controls.Add(this.numericUpDown31);
            this.panel12.Controls.Add(this.numericUpDown32);
            this.panel12.Controls.Add(this.comboBox17);
            this.panel12.Name = "panel12";
            resources.ApplyResources(this.numericUpDown31, "numericUpDown31");
            this.numericUpDown31.Maximum = new decimal(new int[]{5013504, 0, 0, 0});
            this.numericUpDown31.Minimum = new decimal(new int[]{1, 0, 0, 0});
            this.numericUpDown31.Name = "numericUpDown31";
            this.numericUpDown31.Value = new decimal(new int[]{1, 0, 0, 0});
            resources.ApplyResources(this.numericUpDown32, "numericUpDown32");
            this.numericUpDown32.Maximum = new decimal(new int[]{5013504, 0, 0, 0});
            this.numericUpDown32.Minimum = new decimal(new int[]{1, 0, 0, 0});
            this.numericUpDown32.Name = "numericUpDown32";
            this.numericUpDown32.Value = new decimal(new int[]{1, 0, 0, 0});
            resources.ApplyResources(this.comboBox17, "comboBox17");
            this.comboBox17.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox17.FormattingEnabled = true;
            this.comboBox17.Items.AddRange(new object[]
            {
                resources.GetString("comboBox17.Items"),
                resources.GetString("comboBox17.Items1")
            });
            this.comboBox17.Name = "comboBox17";
            resources.ApplyResources(this.label53, "label53");
            this.label53.Name = "label53";
            resources.ApplyResources(this.label54, "label54");
            this.label54.Name = "label54";
            resources.ApplyResources(this.panel13, "panel13");
            this.panel13.Controls.Add(this.numericUpDown33);
            this.panel13.Controls.Add(this.numericUpDown34);
            this.panel13.Controls.Add(this.comboBox18);
            this.panel13.Name = "panel13";
            resources.ApplyResources(this.numericUpDown33, "numericUpDown33");
            this.numericUpDown33.Maximum = new decimal(new int[]{2048, 0, 0, 0});
            this.numericUpDown33.Minimum = new decimal(new int[]{1, 0, 0, 0});
            this.numericUpDown33.Name = "numericUpDown33";
            this.numericUpDown33.Value = new decimal(new int[]{1, 0, 0, 0});
            resources.ApplyResources(this.numericUpDown34, "numericUpDown34");
            this.numericUpDown34.Maximum = new decimal(new int[]{2048, 0, 0, 0});
            this.numericUpDown34.Minimum = new decimal(new int[]{1, 0, 0, 0});
            this.numericUpDown34.Name = "numericUpDown34";
            this.numericUpDown34.Value = new decimal(new int[]{1, 0, 0, 0});
            resources.ApplyResources(this.comboBox18, "comboBox18");
            this.comboBox18.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox18.FormattingEnabled = true;
            this.comboBox18.Items.AddRange(new object[]
            {
                resources.GetString("comboBox18.Items"),
                resources.GetString("comboBox18.Items1")
            });
            this.comboBox18.Name = "comboBox18";
            resources.ApplyResources(this.panel14, "panel14");
            this.panel14.Controls.Add(this.numericUpDown35);
            this.panel14.Controls.Add(this.numericUpDown36);
            this.panel14.Controls.Add(this.comboBox19);
            this.panel14.Name = "panel14";
            resources.ApplyResources(this.numericUpDown35, "numericUpDown35");
            this.numericUpDown35.Maximum = new decimal(new int[]{2448, 0, 0, 0});
            this.numericUpDown35.Minimum = new decimal(new int[]{1, 0, 0, 0});
            this.numericUpDown35.Name = "numericUpDown35";
            this.numericUpDown35.Value = new decimal(new int[]{1, 0, 0, 0});
            resources.ApplyResources(this.numericUpDown36, "numericUpDown36");
            this.numericUpDown36.Maximum = new decimal(new int[]{2448, 0, 0, 0});
            this.numericUpDown36.Minimum = new decimal(new int[]{1, 0, 0, 0});
            this.numericUpDown36.Name = "numericUpDown36";
            this.numericUpDown36.Value = new decimal(new int[]{1, 0, 0, 0});
            resources.ApplyResources(this.comboBox19, "comboBox19");
            this.comboBox19.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox19.FormattingEnabled = true;
            this.comboBox19.Items.AddRange(new object[]
            {
                resources.GetString("comboBox19.Items"),
                resources.GetString("comboBox19.Items1")
            });
            this.comboBox19.Name = "comboBox19";
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.Controls.Add(this.tableLayoutPanel3);
            this.Controls.Add(this.tableLayoutPanel_nichi);
            this.Controls.Add(this.tableLayoutPanel_AI);
            this.Controls.Add(this.tableLayoutPanel_ocr);
            this.Controls.Add(this.tableLayoutPanel_umu);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.label44);
            this.Controls.Add(this.numericUpDown23);
            this.Controls.Add(this.tableLayoutPanel_PM);
            this.Name = "UserControl_Syori";
            this.Load += new EventHandler(this.UserControl_Syori_Load_1);
            this.SizeChanged += new EventHandler(this.UserControl_Syori_SizeChanged);
            this.Resize += new EventHandler(this.UserControl_Syori_Resize);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.numericUpDown5.EndInit();
            this.numericUpDown4.EndInit();
            this.numericUpDown3.EndInit();
            this.numericUpDown1.EndInit();
            this.numericUpDown2.EndInit();
            this.numericUpDown6.EndInit();
            this.panel_REPLACE1.ResumeLayout(false);
            this.panel_REPLACE1.PerformLayout();
            this.panel_REPLACE2.ResumeLayout(false);
            this.panel_REPLACE2.PerformLayout();
            this.panel_REPLACE4.ResumeLayout(false);
            this.panel_REPLACE4.PerformLayout();
            this.panel_REPLACE5.ResumeLayout(false);
            this.panel_REPLACE5.PerformLayout();
            this.panel_REPLACE3.ResumeLayout(false);
            this.panel_REPLACE3.PerformLayout();
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            this.numericUpDown24.EndInit();
            this.numericUpDown7.EndInit();
            this.groupBox1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tableLayoutPanel_umu.ResumeLayout(false);
            this.tableLayoutPanel_umu.PerformLayout();
            this.numericUpDown8.EndInit();
            this.panel3.ResumeLayout(false);
            this.numericUpDown11.EndInit();
            this.numericUpDown10.EndInit();
            this.panel5.ResumeLayout(false);
            this.numericUpDown14.EndInit();
            this.numericUpDown15.EndInit();
            this.panel4.ResumeLayout(false);
            this.numericUpDown12.EndInit();
            this.numericUpDown13.EndInit();
            this.numericUpDown9.EndInit();
            this.tableLayoutPanel_ocr.ResumeLayout(false);
            this.tableLayoutPanel_ocr.PerformLayout();
            this.numericUpDown25.EndInit();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.numericUpDown20.EndInit();
            this.numericUpDown21.EndInit();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.tableLayoutPanel_nichi.ResumeLayout(false);
            this.tableLayoutPanel_nichi.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.numericUpDown16.EndInit();
            this.numericUpDown17.EndInit();
            this.numericUpDown19.EndInit();
            this.numericUpDown18.EndInit();
            this.tableLayoutPanel_PM.ResumeLayout(false);
            this.tableLayoutPanel_PM.PerformLayout();
            this.numericUpDown38.EndInit();
            this.panel9.ResumeLayout(false);
            this.numericUpDown37.EndInit();
            this.panel11.ResumeLayout(false);
            this.numericUpDown28.EndInit();
            this.numericUpDown29.EndInit();
            this.panel10.ResumeLayout(false);
            this.numericUpDown26.EndInit();
            this.numericUpDown27.EndInit();
            this.numericUpDown22.EndInit();
            this.numericUpDown23.EndInit();
            this.tableLayoutPanel_AI.ResumeLayout(false);
            this.tableLayoutPanel_AI.PerformLayout();
            this.numericUpDown30.EndInit();
            this.panel12.ResumeLayout(false);
            this.numericUpDown31.EndInit();
            this.numericUpDown32.EndInit();
            this.panel13.ResumeLayout(false);
            this.numericUpDown33.EndInit();
            this.numericUpDown34.EndInit();
            this.panel14.ResumeLayout(false);
            this.numericUpDown35.EndInit();
            this.numericUpDown36.EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
