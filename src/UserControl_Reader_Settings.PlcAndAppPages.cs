/*
 * Configures part of the settings control's pages from localized resources, setting numeric ranges
 * and dropdown items and attaching change handlers to their fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Runtime.Remoting.Channels;
using System.Security.Cryptography;
using System.IO.Ports;
using System.Net.Sockets;
using System.Diagnostics.Eventing.Reader;
using LiveCharts.Helpers;
using System.Windows.Media;
using System.Drawing.Text;
using Microsoft.SqlServer.Server;
using static System.Windows.Forms.ListView;

namespace AlvaTro
{
    public partial class UserControl_Reader_Settings : UserControl
    {

        /// <summary>
        /// Some paired radio buttons, such as the FTPCTYPE pair, share one CheckedChanged handler,
        /// so that handler runs twice per switch: once for the button being cleared and once for
        /// the button being set.
        /// </summary>
        private void InitializeComponentPart8()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UserControl_Reader_Settings));
            this.label49.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label49.Name = "label49";
            resources.ApplyResources(this.flowLayoutPanel6, "flowLayoutPanel6");
            this.flowLayoutPanel6.Controls.Add(this.FTPCTYPEradioButton1);
            this.flowLayoutPanel6.Controls.Add(this.FTPCTYPEradioButton2);
            this.flowLayoutPanel6.Name = "flowLayoutPanel6";
            //
            // FTPCTYPEradioButton1
            //
            resources.ApplyResources(this.FTPCTYPEradioButton1, "FTPCTYPEradioButton1");
            this.FTPCTYPEradioButton1.Name = "FTPCTYPEradioButton1";
            this.FTPCTYPEradioButton1.TabStop = true;
            this.FTPCTYPEradioButton1.UseVisualStyleBackColor = true;
            this.FTPCTYPEradioButton1.CheckedChanged += new System.EventHandler(this.FTPCTYPEradioButton1_CheckedChanged);
            //
            // FTPCTYPEradioButton2
            //
            resources.ApplyResources(this.FTPCTYPEradioButton2, "FTPCTYPEradioButton2");
            this.FTPCTYPEradioButton2.Name = "FTPCTYPEradioButton2";
            this.FTPCTYPEradioButton2.TabStop = true;
            this.FTPCTYPEradioButton2.UseVisualStyleBackColor = true;
            this.FTPCTYPEradioButton2.CheckedChanged += new System.EventHandler(this.FTPCTYPEradioButton1_CheckedChanged);
            //
            // label166
            //
            resources.ApplyResources(this.label166, "label166");
            this.label166.Name = "label166";
            //
            // label167
            //
            resources.ApplyResources(this.label167, "label167");
            this.label167.Name = "label167";
            //
            // label168
            //
            resources.ApplyResources(this.label168, "label168");
            this.label168.Name = "label168";
            //
            // label169
            //
            resources.ApplyResources(this.label169, "label169");
            this.label169.Name = "label169";
            //
            // label174
            //
            resources.ApplyResources(this.label174, "label174");
            this.label174.Name = "label174";
            //
            // label175
            //
            resources.ApplyResources(this.label175, "label175");
            this.label175.Name = "label175";
            //
            // label176
            //
            resources.ApplyResources(this.label176, "label176");
            this.label176.Name = "label176";
            //
            // label15
            //
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            //
            // label16
            //
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            //
            // label17
            //
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            //
            // FTPCFILETYPEcomboBox
            //
            resources.ApplyResources(this.FTPCFILETYPEcomboBox, "FTPCFILETYPEcomboBox");
            this.FTPCFILETYPEcomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FTPCFILETYPEcomboBox.DropDownWidth = 200;
            this.FTPCFILETYPEcomboBox.FormattingEnabled = true;
            this.FTPCFILETYPEcomboBox.Items.AddRange(new object[] {
            resources.GetString("FTPCFILETYPEcomboBox.Items"),
            resources.GetString("FTPCFILETYPEcomboBox.Items1"),
            resources.GetString("FTPCFILETYPEcomboBox.Items2")});
            this.FTPCFILETYPEcomboBox.Name = "FTPCFILETYPEcomboBox";
            this.FTPCFILETYPEcomboBox.SelectedIndexChanged += new System.EventHandler(this.FTPCFILETYPEcomboBox_SelectedIndexChanged);
            //
            // FTPCTXTNAMEtextBox
            //
            resources.ApplyResources(this.FTPCTXTNAMEtextBox, "FTPCTXTNAMEtextBox");
            this.FTPCTXTNAMEtextBox.Name = "FTPCTXTNAMEtextBox";
            this.FTPCTXTNAMEtextBox.TextChanged += new System.EventHandler(this.FTPCTXTNAMEtextBox_TextChanged);
            //
            // FTPCHOSTDIRtextBox
            //
            resources.ApplyResources(this.FTPCHOSTDIRtextBox, "FTPCHOSTDIRtextBox");
            this.FTPCHOSTDIRtextBox.Name = "FTPCHOSTDIRtextBox";
            this.FTPCHOSTDIRtextBox.TextChanged += new System.EventHandler(this.FTPCHOSTDIRtextBox_TextChanged);
            //
            // FTPCMODEcomboBox
            //
            resources.ApplyResources(this.FTPCMODEcomboBox, "FTPCMODEcomboBox");
            this.FTPCMODEcomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FTPCMODEcomboBox.FormattingEnabled = true;
            this.FTPCMODEcomboBox.Items.AddRange(new object[] {
            resources.GetString("FTPCMODEcomboBox.Items"),
            resources.GetString("FTPCMODEcomboBox.Items1"),
            resources.GetString("FTPCMODEcomboBox.Items2"),
            resources.GetString("FTPCMODEcomboBox.Items3")});
            this.FTPCMODEcomboBox.Name = "FTPCMODEcomboBox";
            this.FTPCMODEcomboBox.SelectedIndexChanged += new System.EventHandler(this.FTPCMODEcomboBox_SelectedIndexChanged);
            //
            // FTPCHOSTtextBox
            //
            resources.ApplyResources(this.FTPCHOSTtextBox, "FTPCHOSTtextBox");
            this.FTPCHOSTtextBox.Name = "FTPCHOSTtextBox";
            this.FTPCHOSTtextBox.TextChanged += new System.EventHandler(this.FTPCHOSTtextBox_TextChanged);
            this.FTPCHOSTtextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.IP1ADRtextBox_KeyPress);
            this.FTPCHOSTtextBox.Validated += new System.EventHandler(this.FTPCHOSTtextBox_Validated);
            //
            // FTPCUSERtextBox
            //
            resources.ApplyResources(this.FTPCUSERtextBox, "FTPCUSERtextBox");
            this.FTPCUSERtextBox.Name = "FTPCUSERtextBox";
            this.FTPCUSERtextBox.TextChanged += new System.EventHandler(this.FTPCUSERtextBox_TextChanged);
            //
            // FTPCPASStextBox
            //
            resources.ApplyResources(this.FTPCPASStextBox, "FTPCPASStextBox");
            this.FTPCPASStextBox.Name = "FTPCPASStextBox";
            this.FTPCPASStextBox.TextChanged += new System.EventHandler(this.FTPCPASStextBox_TextChanged);
            //
            // flowLayoutPanel7
            //
            resources.ApplyResources(this.flowLayoutPanel7, "flowLayoutPanel7");
            this.flowLayoutPanel7.Controls.Add(this.FTPCTXTMODEradioButton1);
            this.flowLayoutPanel7.Controls.Add(this.FTPCTXTMODEradioButton2);
            this.flowLayoutPanel7.Name = "flowLayoutPanel7";
            //
            // FTPCTXTMODEradioButton1
            //
            resources.ApplyResources(this.FTPCTXTMODEradioButton1, "FTPCTXTMODEradioButton1");
            this.FTPCTXTMODEradioButton1.Name = "FTPCTXTMODEradioButton1";
            this.FTPCTXTMODEradioButton1.TabStop = true;
            this.FTPCTXTMODEradioButton1.UseVisualStyleBackColor = true;
            this.FTPCTXTMODEradioButton1.CheckedChanged += new System.EventHandler(this.FTPCTXTMODEradioButton1_CheckedChanged);
            //
            // FTPCTXTMODEradioButton2
            //
            resources.ApplyResources(this.FTPCTXTMODEradioButton2, "FTPCTXTMODEradioButton2");
            this.FTPCTXTMODEradioButton2.Name = "FTPCTXTMODEradioButton2";
            this.FTPCTXTMODEradioButton2.TabStop = true;
            this.FTPCTXTMODEradioButton2.UseVisualStyleBackColor = true;
            this.FTPCTXTMODEradioButton2.CheckedChanged += new System.EventHandler(this.FTPCTXTMODEradioButton1_CheckedChanged);
            //
            // FTPCTXTSEPAtextBox
            //
            resources.ApplyResources(this.FTPCTXTSEPAtextBox, "FTPCTXTSEPAtextBox");
            this.FTPCTXTSEPAtextBox.Name = "FTPCTXTSEPAtextBox";
            this.FTPCTXTSEPAtextBox.TextChanged += new System.EventHandler(this.FTPCTXTSEPAtextBox_TextChanged);
            //
            // tabPage1
            //
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Controls.Add(this.tableLayoutPanel1);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            //
            // tableLayoutPanel1
            //
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.label19, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label20, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label21, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.label22, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.label23, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.label24, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.label25, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.label26, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.label27, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.PLCTIMnumericUpDown, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel11, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.PLCINTVLnumericUpDown, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.PLCADRtextBox, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.PLCMODEcomboBox, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel10, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel24, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.PLCRESLIMnumericUpDown, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.numericUpDown2, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.PLCDTAtextBox, 1, 10);
            this.tableLayoutPanel1.Controls.Add(this.PLCDTAnumericUpDown, 1, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            //
            // label19
            //
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            //
            // label20
            //
            resources.ApplyResources(this.label20, "label20");
            this.label20.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label20.Name = "label20";
            //
            // label21
            //
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            //
            // label22
            //
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            //
            // label23
            //
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            //
            // label24
            //
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            //
            // label25
            //
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            //
            // label26
            //
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            //
            // label27
            //
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            //
            // PLCTIMnumericUpDown 
            //
            resources.ApplyResources(this.PLCTIMnumericUpDown, "PLCTIMnumericUpDown");
            this.PLCTIMnumericUpDown.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.PLCTIMnumericUpDown.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.PLCTIMnumericUpDown.Name = "PLCTIMnumericUpDown";
            this.PLCTIMnumericUpDown.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.PLCTIMnumericUpDown.ValueChanged += new System.EventHandler(this.PLCTIMnumericUpDown_ValueChanged);
            this.PLCTIMnumericUpDown.Leave += new System.EventHandler(this.PLCTIMnumericUpDown_Leave);
            //
            // flowLayoutPanel11
            //
            resources.ApplyResources(this.flowLayoutPanel11, "flowLayoutPanel11");
            this.flowLayoutPanel11.Controls.Add(this.PLCTRIGradioButton1);
            this.flowLayoutPanel11.Controls.Add(this.PLCTRIGradioButton2);
            this.flowLayoutPanel11.Name = "flowLayoutPanel11";
            //
            // PLCTRIGradioButton1
            //
            resources.ApplyResources(this.PLCTRIGradioButton1, "PLCTRIGradioButton1");
            this.PLCTRIGradioButton1.Name = "PLCTRIGradioButton1";
            this.PLCTRIGradioButton1.TabStop = true;
            this.PLCTRIGradioButton1.UseVisualStyleBackColor = true;
            this.PLCTRIGradioButton1.CheckedChanged += new System.EventHandler(this.PLCTRIGradioButton1_CheckedChanged);
            //
            // PLCTRIGradioButton2
            //
            resources.ApplyResources(this.PLCTRIGradioButton2, "PLCTRIGradioButton2");
            this.PLCTRIGradioButton2.Name = "PLCTRIGradioButton2";
            this.PLCTRIGradioButton2.TabStop = true;
            this.PLCTRIGradioButton2.UseVisualStyleBackColor = true;
            //
            // PLCINTVLnumericUpDown 
            //
            resources.ApplyResources(this.PLCINTVLnumericUpDown, "PLCINTVLnumericUpDown");
            this.PLCINTVLnumericUpDown.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.PLCINTVLnumericUpDown.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.PLCINTVLnumericUpDown.Name = "PLCINTVLnumericUpDown";
            this.PLCINTVLnumericUpDown.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.PLCINTVLnumericUpDown.ValueChanged += new System.EventHandler(this.PLCINTVLnumericUpDown_ValueChanged);
            this.PLCINTVLnumericUpDown.Leave += new System.EventHandler(this.PLCINTVLnumericUpDown_Leave);
            //
            // PLCADRtextBox
            //
            resources.ApplyResources(this.PLCADRtextBox, "PLCADRtextBox");
            this.PLCADRtextBox.Name = "PLCADRtextBox";
            this.PLCADRtextBox.TextChanged += new System.EventHandler(this.PLCADRtextBox_TextChanged);
            this.PLCADRtextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.IP1ADRtextBox_KeyPress);
            this.PLCADRtextBox.Validated += new System.EventHandler(this.PLCADRtextBox_Validated);
            //
            // PLCMODEcomboBox
            //
            resources.ApplyResources(this.PLCMODEcomboBox, "PLCMODEcomboBox");
            this.PLCMODEcomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PLCMODEcomboBox.DropDownWidth = 220;
            this.PLCMODEcomboBox.FormattingEnabled = true;
            this.PLCMODEcomboBox.Items.AddRange(new object[] {
            resources.GetString("PLCMODEcomboBox.Items"),
            resources.GetString("PLCMODEcomboBox.Items1"),
            resources.GetString("PLCMODEcomboBox.Items2"),
            resources.GetString("PLCMODEcomboBox.Items3"),
            resources.GetString("PLCMODEcomboBox.Items4"),
            resources.GetString("PLCMODEcomboBox.Items5")});
            this.PLCMODEcomboBox.Name = "PLCMODEcomboBox";
            this.PLCMODEcomboBox.SelectedIndexChanged += new System.EventHandler(this.PLCMODEcomboBox_SelectedIndexChanged);
            //
            // flowLayoutPanel10
            //
            resources.ApplyResources(this.flowLayoutPanel10, "flowLayoutPanel10");
            this.flowLayoutPanel10.Controls.Add(this.PLCPADradioButton1);
            this.flowLayoutPanel10.Controls.Add(this.PLCPADradioButton2);
            this.flowLayoutPanel10.Name = "flowLayoutPanel10";
            //
            // PLCPADradioButton1
            //
            resources.ApplyResources(this.PLCPADradioButton1, "PLCPADradioButton1");
            this.PLCPADradioButton1.Name = "PLCPADradioButton1";
            this.PLCPADradioButton1.TabStop = true;
            this.PLCPADradioButton1.UseVisualStyleBackColor = true;
            this.PLCPADradioButton1.CheckedChanged += new System.EventHandler(this.PLCPADradioButton1_CheckedChanged);
            //
            // PLCPADradioButton2
            //
            resources.ApplyResources(this.PLCPADradioButton2, "PLCPADradioButton2");
            this.PLCPADradioButton2.Name = "PLCPADradioButton2";
            this.PLCPADradioButton2.TabStop = true;
            this.PLCPADradioButton2.UseVisualStyleBackColor = true;
            //
            // flowLayoutPanel24
            //
            resources.ApplyResources(this.flowLayoutPanel24, "flowLayoutPanel24");
            this.flowLayoutPanel24.Controls.Add(this.PLCMCENDradioButton1);
            this.flowLayoutPanel24.Controls.Add(this.PLCMCENDradioButton2);
            this.flowLayoutPanel24.Name = "flowLayoutPanel24";
            //
            // PLCMCENDradioButton1
            //
            resources.ApplyResources(this.PLCMCENDradioButton1, "PLCMCENDradioButton1");
            this.PLCMCENDradioButton1.Name = "PLCMCENDradioButton1";
            this.PLCMCENDradioButton1.TabStop = true;
            this.PLCMCENDradioButton1.UseVisualStyleBackColor = true;
            this.PLCMCENDradioButton1.CheckedChanged += new System.EventHandler(this.PLCMCENDradioButton1_CheckedChanged);
            //
            // PLCMCENDradioButton2
            //
            resources.ApplyResources(this.PLCMCENDradioButton2, "PLCMCENDradioButton2");
            this.PLCMCENDradioButton2.Name = "PLCMCENDradioButton2";
            this.PLCMCENDradioButton2.TabStop = true;
            this.PLCMCENDradioButton2.UseVisualStyleBackColor = true;
            this.PLCMCENDradioButton2.CheckedChanged += new System.EventHandler(this.PLCMCENDradioButton1_CheckedChanged);
            //
            // label2
            //
            resources.ApplyResources(this.label2, "label2");
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Name = "label2";
            //
            // PLCRESLIMnumericUpDown 
            //
            resources.ApplyResources(this.PLCRESLIMnumericUpDown, "PLCRESLIMnumericUpDown");
            this.PLCRESLIMnumericUpDown.Name = "PLCRESLIMnumericUpDown";
            this.PLCRESLIMnumericUpDown.ValueChanged += new System.EventHandler(this.PLCRESLIMnumericUpDown_ValueChanged);
            //
            // numericUpDown2
            //
            resources.ApplyResources(this.numericUpDown2, "numericUpDown2");
            this.numericUpDown2.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDown2.Minimum = new decimal(new int[] {
            1024,
            0,
            0,
            0});
            this.numericUpDown2.Name = "numericUpDown2";
            this.numericUpDown2.Value = new decimal(new int[] {
            1024,
            0,
            0,
            0});
            this.numericUpDown2.ValueChanged += new System.EventHandler(this.numericUpDown2_ValueChanged);
            this.numericUpDown2.Leave += new System.EventHandler(this.numericUpDown2_Leave);
            //
            // PLCDTAtextBox
            //
            resources.ApplyResources(this.PLCDTAtextBox, "PLCDTAtextBox");
            this.PLCDTAtextBox.Name = "PLCDTAtextBox";
            this.PLCDTAtextBox.TextChanged += new System.EventHandler(this.PLCDTAtextBox_TextChanged);
            this.PLCDTAtextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.IP1ADRtextBox_KeyPress);
            this.PLCDTAtextBox.Validated += new System.EventHandler(this.PLCDTAtextBox_Validated);
            //
            // PLCDTAnumericUpDown 
            //
            resources.ApplyResources(this.PLCDTAnumericUpDown, "PLCDTAnumericUpDown");
            this.PLCDTAnumericUpDown.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.PLCDTAnumericUpDown.Name = "PLCDTAnumericUpDown";
            this.PLCDTAnumericUpDown.ValueChanged += new System.EventHandler(this.PLCDTAnumericUpDown_ValueChanged);
            this.PLCDTAnumericUpDown.Leave += new System.EventHandler(this.PLCDTAnumericUpDown_Leave);
            //
            // tabPage2
            //
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Controls.Add(this.tableLayoutPanel2);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            //
            // tableLayoutPanel2
            //
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.label38, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.label41, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.flowLayoutPanel8, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.CAMFLIPcomboBox, 1, 1);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            //
            // label38
            //
            resources.ApplyResources(this.label38, "label38");
            this.label38.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label38.Name = "label38";
            //
            // label41
            //
            resources.ApplyResources(this.label41, "label41");
            this.label41.Name = "label41";
            //
            // flowLayoutPanel8
            //
            resources.ApplyResources(this.flowLayoutPanel8, "flowLayoutPanel8");
            this.flowLayoutPanel8.Controls.Add(this.IMGSELradioButton1);
            this.flowLayoutPanel8.Controls.Add(this.IMGSELradioButton2);
            this.flowLayoutPanel8.Controls.Add(this.IMGSELradioButton3);
            this.flowLayoutPanel8.Controls.Add(this.IMGSELradioButton4);
            this.flowLayoutPanel8.Name = "flowLayoutPanel8";
            //
            // IMGSELradioButton1
            //
            resources.ApplyResources(this.IMGSELradioButton1, "IMGSELradioButton1");
            this.IMGSELradioButton1.Name = "IMGSELradioButton1";
            this.IMGSELradioButton1.TabStop = true;
            this.IMGSELradioButton1.UseVisualStyleBackColor = true;
            this.IMGSELradioButton1.CheckedChanged += new System.EventHandler(this.IMGSELradioButton1_CheckedChanged);
            //
            // IMGSELradioButton2
            //
            resources.ApplyResources(this.IMGSELradioButton2, "IMGSELradioButton2");
            this.IMGSELradioButton2.Name = "IMGSELradioButton2";
            this.IMGSELradioButton2.TabStop = true;
            this.IMGSELradioButton2.UseVisualStyleBackColor = true;
            this.IMGSELradioButton2.CheckedChanged += new System.EventHandler(this.IMGSELradioButton1_CheckedChanged);
            //
            // IMGSELradioButton3
            //
            resources.ApplyResources(this.IMGSELradioButton3, "IMGSELradioButton3");
            this.IMGSELradioButton3.Name = "IMGSELradioButton3";
            this.IMGSELradioButton3.TabStop = true;
            this.IMGSELradioButton3.UseVisualStyleBackColor = true;
            this.IMGSELradioButton3.CheckedChanged += new System.EventHandler(this.IMGSELradioButton1_CheckedChanged);
            //
            // IMGSELradioButton4
            //
            resources.ApplyResources(this.IMGSELradioButton4, "IMGSELradioButton4");
            this.IMGSELradioButton4.Name = "IMGSELradioButton4";
            this.IMGSELradioButton4.TabStop = true;
            this.IMGSELradioButton4.UseVisualStyleBackColor = true;
            this.IMGSELradioButton4.CheckedChanged += new System.EventHandler(this.IMGSELradioButton1_CheckedChanged);
            //
            // CAMFLIPcomboBox
            //
            resources.ApplyResources(this.CAMFLIPcomboBox, "CAMFLIPcomboBox");
            this.CAMFLIPcomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CAMFLIPcomboBox.DropDownWidth = 200;
            this.CAMFLIPcomboBox.FormattingEnabled = true;
            this.CAMFLIPcomboBox.Items.AddRange(new object[] {
            resources.GetString("CAMFLIPcomboBox.Items"),
            resources.GetString("CAMFLIPcomboBox.Items1"),
            resources.GetString("CAMFLIPcomboBox.Items2"),
            resources.GetString("CAMFLIPcomboBox.Items3")});
            this.CAMFLIPcomboBox.Name = "CAMFLIPcomboBox";
            this.CAMFLIPcomboBox.SelectedIndexChanged += new System.EventHandler(this.CAMFLIPcomboBox_SelectedIndexChanged);
            //
            // tabPage3
            //
            resources.ApplyResources(this.tabPage3, "tabPage3");
            this.tabPage3.Controls.Add(this.tableLayoutPanel3);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.UseVisualStyleBackColor = true;
            //
            // tableLayoutPanel3
            //
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.ComboBox_UATXTSEPA, 1, 4);
            this.tableLayoutPanel3.Controls.Add(this.label57, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.label59, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.label60, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.label61, 0, 4);
            this.tableLayoutPanel3.Controls.Add(this.label62, 0, 5);
            this.tableLayoutPanel3.Controls.Add(this.UAMODEcomboBox, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.UAFILETYPEcomboBox, 1, 5);
            this.tableLayoutPanel3.Controls.Add(this.flowLayoutPanel19, 1, 3);
            this.tableLayoutPanel3.Controls.Add(this.UADIRtextBox, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.label58, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.UATXTNAMEtextBox, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.flowLayoutPanel16, 0, 7);
            this.tableLayoutPanel3.Controls.Add(this.UATXTSEPAtextBox, 1, 7);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            //
            // ComboBox_UATXTSEPA
            //
            resources.ApplyResources(this.ComboBox_UATXTSEPA, "ComboBox_UATXTSEPA");
            this.ComboBox_UATXTSEPA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_UATXTSEPA.FormattingEnabled = true;
            this.ComboBox_UATXTSEPA.Items.AddRange(new object[] {
            resources.GetString("ComboBox_UATXTSEPA.Items"),
            resources.GetString("ComboBox_UATXTSEPA.Items1"),
            resources.GetString("ComboBox_UATXTSEPA.Items2"),
            resources.GetString("ComboBox_UATXTSEPA.Items3"),
            resources.GetString("ComboBox_UATXTSEPA.Items4"),
            resources.GetString("ComboBox_UATXTSEPA.Items5"),
            resources.GetString("ComboBox_UATXTSEPA.Items6"),
            resources.GetString("ComboBox_UATXTSEPA.Items7"),
            resources.GetString("ComboBox_UATXTSEPA.Items8"),
            resources.GetString("ComboBox_UATXTSEPA.Items9"),
            resources.GetString("ComboBox_UATXTSEPA.Items10"),
            resources.GetString("ComboBox_UATXTSEPA.Items11"),
            resources.GetString("ComboBox_UATXTSEPA.Items12"),
            resources.GetString("ComboBox_UATXTSEPA.Items13"),
            resources.GetString("ComboBox_UATXTSEPA.Items14"),
            resources.GetString("ComboBox_UATXTSEPA.Items15"),
            resources.GetString("ComboBox_UATXTSEPA.Items16"),
            resources.GetString("ComboBox_UATXTSEPA.Items17"),
            resources.GetString("ComboBox_UATXTSEPA.Items18"),
            resources.GetString("ComboBox_UATXTSEPA.Items19"),
            resources.GetString("ComboBox_UATXTSEPA.Items20"),
            resources.GetString("ComboBox_UATXTSEPA.Items21"),
            resources.GetString("ComboBox_UATXTSEPA.Items22"),
            resources.GetString("ComboBox_UATXTSEPA.Items23"),
            resources.GetString("ComboBox_UATXTSEPA.Items24"),
            resources.GetString("ComboBox_UATXTSEPA.Items25"),
            resources.GetString("ComboBox_UATXTSEPA.Items26"),
            resources.GetString("ComboBox_UATXTSEPA.Items27"),
            resources.GetString("ComboBox_UATXTSEPA.Items28"),
            resources.GetString("ComboBox_UATXTSEPA.Items29"),
            resources.GetString("ComboBox_UATXTSEPA.Items30"),
            resources.GetString("ComboBox_UATXTSEPA.Items31"),
            resources.GetString("ComboBox_UATXTSEPA.Items32"),
            resources.GetString("ComboBox_UATXTSEPA.Items33"),
            resources.GetString("ComboBox_UATXTSEPA.Items34"),
            resources.GetString("ComboBox_UATXTSEPA.Items35"),
            resources.GetString("ComboBox_UATXTSEPA.Items36"),
            resources.GetString("ComboBox_UATXTSEPA.Items37"),
            resources.GetString("ComboBox_UATXTSEPA.Items38"),
            resources.GetString("ComboBox_UATXTSEPA.Items39"),
            resources.GetString("ComboBox_UATXTSEPA.Items40"),
            resources.GetString("ComboBox_UATXTSEPA.Items41"),
            resources.GetString("ComboBox_UATXTSEPA.Items42"),
            resources.GetString("ComboBox_UATXTSEPA.Items43"),
            resources.GetString("ComboBox_UATXTSEPA.Items44"),
            resources.GetString("ComboBox_UATXTSEPA.Items45"),
            resources.GetString("ComboBox_UATXTSEPA.Items46"),
            resources.GetString("ComboBox_UATXTSEPA.Items47"),
            resources.GetString("ComboBox_UATXTSEPA.Items48"),
            resources.GetString("ComboBox_UATXTSEPA.Items49"),
            resources.GetString("ComboBox_UATXTSEPA.Items50"),
            resources.GetString("ComboBox_UATXTSEPA.Items51"),
            resources.GetString("ComboBox_UATXTSEPA.Items52"),
            resources.GetString("ComboBox_UATXTSEPA.Items53"),
            resources.GetString("ComboBox_UATXTSEPA.Items54"),
            resources.GetString("ComboBox_UATXTSEPA.Items55"),
            resources.GetString("ComboBox_UATXTSEPA.Items56"),
            resources.GetString("ComboBox_UATXTSEPA.Items57"),
            resources.GetString("ComboBox_UATXTSEPA.Items58"),
            resources.GetString("ComboBox_UATXTSEPA.Items59"),
            resources.GetString("ComboBox_UATXTSEPA.Items60"),
            resources.GetString("ComboBox_UATXTSEPA.Items61"),
            resources.GetString("ComboBox_UATXTSEPA.Items62"),
            resources.GetString("ComboBox_UATXTSEPA.Items63"),
            resources.GetString("ComboBox_UATXTSEPA.Items64"),
            resources.GetString("ComboBox_UATXTSEPA.Items65"),
            resources.GetString("ComboBox_UATXTSEPA.Items66"),
            resources.GetString("ComboBox_UATXTSEPA.Items67"),
            resources.GetString("ComboBox_UATXTSEPA.Items68"),
            resources.GetString("ComboBox_UATXTSEPA.Items69"),
            resources.GetString("ComboBox_UATXTSEPA.Items70"),
            resources.GetString("ComboBox_UATXTSEPA.Items71"),
            resources.GetString("ComboBox_UATXTSEPA.Items72"),
            resources.GetString("ComboBox_UATXTSEPA.Items73"),
            resources.GetString("ComboBox_UATXTSEPA.Items74"),
            resources.GetString("ComboBox_UATXTSEPA.Items75"),
            resources.GetString("ComboBox_UATXTSEPA.Items76"),
            resources.GetString("ComboBox_UATXTSEPA.Items77"),
            resources.GetString("ComboBox_UATXTSEPA.Items78"),
            resources.GetString("ComboBox_UATXTSEPA.Items79"),
            resources.GetString("ComboBox_UATXTSEPA.Items80"),
            resources.GetString("ComboBox_UATXTSEPA.Items81"),
            resources.GetString("ComboBox_UATXTSEPA.Items82"),
            resources.GetString("ComboBox_UATXTSEPA.Items83"),
            resources.GetString("ComboBox_UATXTSEPA.Items84"),
            resources.GetString("ComboBox_UATXTSEPA.Items85"),
            resources.GetString("ComboBox_UATXTSEPA.Items86"),
            resources.GetString("ComboBox_UATXTSEPA.Items87"),
            resources.GetString("ComboBox_UATXTSEPA.Items88"),
            resources.GetString("ComboBox_UATXTSEPA.Items89"),
            resources.GetString("ComboBox_UATXTSEPA.Items90"),
            resources.GetString("ComboBox_UATXTSEPA.Items91"),
            resources.GetString("ComboBox_UATXTSEPA.Items92"),
            resources.GetString("ComboBox_UATXTSEPA.Items93"),
            resources.GetString("ComboBox_UATXTSEPA.Items94"),
            resources.GetString("ComboBox_UATXTSEPA.Items95"),
            resources.GetString("ComboBox_UATXTSEPA.Items96"),
            resources.GetString("ComboBox_UATXTSEPA.Items97"),
            resources.GetString("ComboBox_UATXTSEPA.Items98"),
            resources.GetString("ComboBox_UATXTSEPA.Items99"),
            resources.GetString("ComboBox_UATXTSEPA.Items100"),
            resources.GetString("ComboBox_UATXTSEPA.Items101"),
            resources.GetString("ComboBox_UATXTSEPA.Items102"),
            resources.GetString("ComboBox_UATXTSEPA.Items103"),
            resources.GetString("ComboBox_UATXTSEPA.Items104"),
            resources.GetString("ComboBox_UATXTSEPA.Items105"),
            resources.GetString("ComboBox_UATXTSEPA.Items106"),
            resources.GetString("ComboBox_UATXTSEPA.Items107"),
            resources.GetString("ComboBox_UATXTSEPA.Items108"),
            resources.GetString("ComboBox_UATXTSEPA.Items109"),
            resources.GetString("ComboBox_UATXTSEPA.Items110"),
            resources.GetString("ComboBox_UATXTSEPA.Items111"),
            resources.GetString("ComboBox_UATXTSEPA.Items112"),
            resources.GetString("ComboBox_UATXTSEPA.Items113"),
            resources.GetString("ComboBox_UATXTSEPA.Items114"),
            resources.GetString("ComboBox_UATXTSEPA.Items115"),
            resources.GetString("ComboBox_UATXTSEPA.Items116"),
            resources.GetString("ComboBox_UATXTSEPA.Items117"),
            resources.GetString("ComboBox_UATXTSEPA.Items118"),
            resources.GetString("ComboBox_UATXTSEPA.Items119"),
            resources.GetString("ComboBox_UATXTSEPA.Items120"),
            resources.GetString("ComboBox_UATXTSEPA.Items121"),
            resources.GetString("ComboBox_UATXTSEPA.Items122"),
            resources.GetString("ComboBox_UATXTSEPA.Items123"),
            resources.GetString("ComboBox_UATXTSEPA.Items124"),
            resources.GetString("ComboBox_UATXTSEPA.Items125"),
            resources.GetString("ComboBox_UATXTSEPA.Items126"),
            resources.GetString("ComboBox_UATXTSEPA.Items127"),
            resources.GetString("ComboBox_UATXTSEPA.Items128"),
            resources.GetString("ComboBox_UATXTSEPA.Items129"),
            resources.GetString("ComboBox_UATXTSEPA.Items130"),
            resources.GetString("ComboBox_UATXTSEPA.Items131"),
            resources.GetString("ComboBox_UATXTSEPA.Items132"),
            resources.GetString("ComboBox_UATXTSEPA.Items133"),
            resources.GetString("ComboBox_UATXTSEPA.Items134"),
            resources.GetString("ComboBox_UATXTSEPA.Items135"),
            resources.GetString("ComboBox_UATXTSEPA.Items136"),
            resources.GetString("ComboBox_UATXTSEPA.Items137"),
            resources.GetString("ComboBox_UATXTSEPA.Items138"),
            resources.GetString("ComboBox_UATXTSEPA.Items139"),
            resources.GetString("ComboBox_UATXTSEPA.Items140"),
            resources.GetString("ComboBox_UATXTSEPA.Items141"),
            resources.GetString("ComboBox_UATXTSEPA.Items142"),
            resources.GetString("ComboBox_UATXTSEPA.Items143"),
            resources.GetString("ComboBox_UATXTSEPA.Items144"),
            resources.GetString("ComboBox_UATXTSEPA.Items145"),
            resources.GetString("ComboBox_UATXTSEPA.Items146"),
            resources.GetString("ComboBox_UATXTSEPA.Items147"),
            resources.GetString("ComboBox_UATXTSEPA.Items148"),
            resources.GetString("ComboBox_UATXTSEPA.Items149"),
            resources.GetString("ComboBox_UATXTSEPA.Items150"),
            resources.GetString("ComboBox_UATXTSEPA.Items151"),
            resources.GetString("ComboBox_UATXTSEPA.Items152"),
            resources.GetString("ComboBox_UATXTSEPA.Items153"),
            resources.GetString("ComboBox_UATXTSEPA.Items154"),
            resources.GetString("ComboBox_UATXTSEPA.Items155"),
            resources.GetString("ComboBox_UATXTSEPA.Items156"),
            resources.GetString("ComboBox_UATXTSEPA.Items157"),
            resources.GetString("ComboBox_UATXTSEPA.Items158"),
            resources.GetString("ComboBox_UATXTSEPA.Items159"),
            resources.GetString("ComboBox_UATXTSEPA.Items160"),
            resources.GetString("ComboBox_UATXTSEPA.Items161"),
            resources.GetString("ComboBox_UATXTSEPA.Items162"),
            resources.GetString("ComboBox_UATXTSEPA.Items163"),
            resources.GetString("ComboBox_UATXTSEPA.Items164"),
            resources.GetString("ComboBox_UATXTSEPA.Items165"),
            resources.GetString("ComboBox_UATXTSEPA.Items166"),
            resources.GetString("ComboBox_UATXTSEPA.Items167"),
            resources.GetString("ComboBox_UATXTSEPA.Items168"),
            resources.GetString("ComboBox_UATXTSEPA.Items169"),
            resources.GetString("ComboBox_UATXTSEPA.Items170"),
            resources.GetString("ComboBox_UATXTSEPA.Items171"),
            resources.GetString("ComboBox_UATXTSEPA.Items172"),
            resources.GetString("ComboBox_UATXTSEPA.Items173"),
            resources.GetString("ComboBox_UATXTSEPA.Items174"),
            resources.GetString("ComboBox_UATXTSEPA.Items175"),
            resources.GetString("ComboBox_UATXTSEPA.Items176"),
            resources.GetString("ComboBox_UATXTSEPA.Items177"),
            resources.GetString("ComboBox_UATXTSEPA.Items178"),
            resources.GetString("ComboBox_UATXTSEPA.Items179"),
            resources.GetString("ComboBox_UATXTSEPA.Items180"),
            resources.GetString("ComboBox_UATXTSEPA.Items181"),
            resources.GetString("ComboBox_UATXTSEPA.Items182"),
            resources.GetString("ComboBox_UATXTSEPA.Items183"),
            resources.GetString("ComboBox_UATXTSEPA.Items184"),
            resources.GetString("ComboBox_UATXTSEPA.Items185"),
            resources.GetString("ComboBox_UATXTSEPA.Items186"),
            resources.GetString("ComboBox_UATXTSEPA.Items187"),
            resources.GetString("ComboBox_UATXTSEPA.Items188"),
            resources.GetString("ComboBox_UATXTSEPA.Items189"),
            resources.GetString("ComboBox_UATXTSEPA.Items190"),
            resources.GetString("ComboBox_UATXTSEPA.Items191"),
            resources.GetString("ComboBox_UATXTSEPA.Items192"),
            resources.GetString("ComboBox_UATXTSEPA.Items193"),
            resources.GetString("ComboBox_UATXTSEPA.Items194"),
            resources.GetString("ComboBox_UATXTSEPA.Items195"),
            resources.GetString("ComboBox_UATXTSEPA.Items196"),
            resources.GetString("ComboBox_UATXTSEPA.Items197"),
            resources.GetString("ComboBox_UATXTSEPA.Items198"),
            resources.GetString("ComboBox_UATXTSEPA.Items199"),
            resources.GetString("ComboBox_UATXTSEPA.Items200"),
            resources.GetString("ComboBox_UATXTSEPA.Items201"),
            resources.GetString("ComboBox_UATXTSEPA.Items202"),
            resources.GetString("ComboBox_UATXTSEPA.Items203"),
            resources.GetString("ComboBox_UATXTSEPA.Items204"),
            resources.GetString("ComboBox_UATXTSEPA.Items205"),
            resources.GetString("ComboBox_UATXTSEPA.Items206"),
            resources.GetString("ComboBox_UATXTSEPA.Items207"),
            resources.GetString("ComboBox_UATXTSEPA.Items208"),
            resources.GetString("ComboBox_UATXTSEPA.Items209"),
            resources.GetString("ComboBox_UATXTSEPA.Items210"),
            resources.GetString("ComboBox_UATXTSEPA.Items211"),
            resources.GetString("ComboBox_UATXTSEPA.Items212"),
            resources.GetString("ComboBox_UATXTSEPA.Items213"),
            resources.GetString("ComboBox_UATXTSEPA.Items214"),
            resources.GetString("ComboBox_UATXTSEPA.Items215"),
            resources.GetString("ComboBox_UATXTSEPA.Items216"),
            resources.GetString("ComboBox_UATXTSEPA.Items217"),
            resources.GetString("ComboBox_UATXTSEPA.Items218"),
            resources.GetString("ComboBox_UATXTSEPA.Items219"),
            resources.GetString("ComboBox_UATXTSEPA.Items220"),
            resources.GetString("ComboBox_UATXTSEPA.Items221"),
            resources.GetString("ComboBox_UATXTSEPA.Items222"),
            resources.GetString("ComboBox_UATXTSEPA.Items223"),
            resources.GetString("ComboBox_UATXTSEPA.Items224"),
            resources.GetString("ComboBox_UATXTSEPA.Items225"),
            resources.GetString("ComboBox_UATXTSEPA.Items226"),
            resources.GetString("ComboBox_UATXTSEPA.Items227"),
            resources.GetString("ComboBox_UATXTSEPA.Items228"),
            resources.GetString("ComboBox_UATXTSEPA.Items229"),
            resources.GetString("ComboBox_UATXTSEPA.Items230"),
            resources.GetString("ComboBox_UATXTSEPA.Items231"),
            resources.GetString("ComboBox_UATXTSEPA.Items232"),
            resources.GetString("ComboBox_UATXTSEPA.Items233"),
            resources.GetString("ComboBox_UATXTSEPA.Items234"),
            resources.GetString("ComboBox_UATXTSEPA.Items235"),
            resources.GetString("ComboBox_UATXTSEPA.Items236"),
            resources.GetString("ComboBox_UATXTSEPA.Items237"),
            resources.GetString("ComboBox_UATXTSEPA.Items238"),
            resources.GetString("ComboBox_UATXTSEPA.Items239"),
            resources.GetString("ComboBox_UATXTSEPA.Items240"),
            resources.GetString("ComboBox_UATXTSEPA.Items241"),
            resources.GetString("ComboBox_UATXTSEPA.Items242"),
            resources.GetString("ComboBox_UATXTSEPA.Items243"),
            resources.GetString("ComboBox_UATXTSEPA.Items244"),
            resources.GetString("ComboBox_UATXTSEPA.Items245"),
            resources.GetString("ComboBox_UATXTSEPA.Items246"),
            resources.GetString("ComboBox_UATXTSEPA.Items247"),
            resources.GetString("ComboBox_UATXTSEPA.Items248"),
            resources.GetString("ComboBox_UATXTSEPA.Items249"),
            resources.GetString("ComboBox_UATXTSEPA.Items250"),
            resources.GetString("ComboBox_UATXTSEPA.Items251"),
            resources.GetString("ComboBox_UATXTSEPA.Items252"),
            resources.GetString("ComboBox_UATXTSEPA.Items253"),
            resources.GetString("ComboBox_UATXTSEPA.Items254")});
            this.ComboBox_UATXTSEPA.Name = "ComboBox_UATXTSEPA";
            this.ComboBox_UATXTSEPA.SelectedIndexChanged += new System.EventHandler(this.ComboBox_UATXTSEPA_SelectedIndexChanged);
            //
            // label57
            //
            resources.ApplyResources(this.label57, "label57");
            this.label57.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label57.Name = "label57";
            //
            // label59
            //
            resources.ApplyResources(this.label59, "label59");
            this.label59.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label59.Name = "label59";
            //
            // label60
            //
            resources.ApplyResources(this.label60, "label60");
            this.label60.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label60.Name = "label60";
            //
            // label61
            //
            resources.ApplyResources(this.label61, "label61");
            this.label61.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label61.Name = "label61";
            //
            // label62
            //
            resources.ApplyResources(this.label62, "label62");
            this.label62.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label62.Name = "label62";
            //
            // UAMODEcomboBox
            //
            resources.ApplyResources(this.UAMODEcomboBox, "UAMODEcomboBox");
            this.UAMODEcomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.UAMODEcomboBox.FormattingEnabled = true;
            this.UAMODEcomboBox.Items.AddRange(new object[] {
            resources.GetString("UAMODEcomboBox.Items"),
            resources.GetString("UAMODEcomboBox.Items1"),
            resources.GetString("UAMODEcomboBox.Items2"),
            resources.GetString("UAMODEcomboBox.Items3")});
            this.UAMODEcomboBox.Name = "UAMODEcomboBox";
            this.UAMODEcomboBox.SelectedIndexChanged += new System.EventHandler(this.UAMODEcomboBox_SelectedIndexChanged);
            //
            // UAFILETYPEcomboBox
            //
            resources.ApplyResources(this.UAFILETYPEcomboBox, "UAFILETYPEcomboBox");
            this.UAFILETYPEcomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.UAFILETYPEcomboBox.FormattingEnabled = true;
            this.UAFILETYPEcomboBox.Items.AddRange(new object[] {
            resources.GetString("UAFILETYPEcomboBox.Items"),
            resources.GetString("UAFILETYPEcomboBox.Items1"),
            resources.GetString("UAFILETYPEcomboBox.Items2")});
            this.UAFILETYPEcomboBox.Name = "UAFILETYPEcomboBox";
            this.UAFILETYPEcomboBox.SelectedIndexChanged += new System.EventHandler(this.UAFILETYPEcomboBox_SelectedIndexChanged);
            //
            // flowLayoutPanel19
            //
            resources.ApplyResources(this.flowLayoutPanel19, "flowLayoutPanel19");
            this.flowLayoutPanel19.Controls.Add(this.UATXTMODEradioButton1);
            this.flowLayoutPanel19.Controls.Add(this.UATXTMODEradioButton2);
            this.flowLayoutPanel19.Name = "flowLayoutPanel19";
            //
            // UATXTMODEradioButton1
            //
            resources.ApplyResources(this.UATXTMODEradioButton1, "UATXTMODEradioButton1");
            this.UATXTMODEradioButton1.Name = "UATXTMODEradioButton1";
            this.UATXTMODEradioButton1.TabStop = true;
            this.UATXTMODEradioButton1.UseVisualStyleBackColor = true;
            this.UATXTMODEradioButton1.CheckedChanged += new System.EventHandler(this.UATXTMODEradioButton1_CheckedChanged);
            //
            // UATXTMODEradioButton2
            //
            resources.ApplyResources(this.UATXTMODEradioButton2, "UATXTMODEradioButton2");
            this.UATXTMODEradioButton2.Name = "UATXTMODEradioButton2";
            this.UATXTMODEradioButton2.TabStop = true;
            this.UATXTMODEradioButton2.UseVisualStyleBackColor = true;
            this.UATXTMODEradioButton2.CheckedChanged += new System.EventHandler(this.UATXTMODEradioButton1_CheckedChanged);
            //
            // UADIRtextBox
            //
            resources.ApplyResources(this.UADIRtextBox, "UADIRtextBox");
            this.UADIRtextBox.Name = "UADIRtextBox";
            this.UADIRtextBox.TextChanged += new System.EventHandler(this.UADIRtextBox_TextChanged);
            //
            // label58
            //
            resources.ApplyResources(this.label58, "label58");
            this.label58.ForeColor = System.Drawing.Color.Red;
            this.label58.Name = "label58";
            //
            // UATXTNAMEtextBox
            //
            resources.ApplyResources(this.UATXTNAMEtextBox, "UATXTNAMEtextBox");
            this.UATXTNAMEtextBox.Name = "UATXTNAMEtextBox";
            this.UATXTNAMEtextBox.TextChanged += new System.EventHandler(this.UATXTNAMEtextBox_TextChanged);
            //
            // flowLayoutPanel16
            //
            resources.ApplyResources(this.flowLayoutPanel16, "flowLayoutPanel16");
            this.flowLayoutPanel16.Name = "flowLayoutPanel16";
            //
            // UATXTSEPAtextBox
            //
            resources.ApplyResources(this.UATXTSEPAtextBox, "UATXTSEPAtextBox");
            this.UATXTSEPAtextBox.Name = "UATXTSEPAtextBox";
            //
            // tabPage4
            //
            resources.ApplyResources(this.tabPage4, "tabPage4");
            this.tabPage4.Controls.Add(this.Button_shading_rsend);
            this.tabPage4.Controls.Add(this.groupBox_shading);
            this.tabPage4.Controls.Add(this.Button_shading_read);
            this.tabPage4.Controls.Add(this.flowLayoutPanel9);
            this.tabPage4.Controls.Add(this.Panel_Trapezoid_Settings);
            this.tabPage4.Controls.Add(this.SONCMDtextBox);
            this.tabPage4.Controls.Add(this.SOFFCMDtextBox);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.UseVisualStyleBackColor = true;
            //
            // Button_shading_rsend
            //
            resources.ApplyResources(this.Button_shading_rsend, "Button_shading_rsend");
            this.Button_shading_rsend.Name = "Button_shading_rsend";
            this.Button_shading_rsend.UseVisualStyleBackColor = true;
            this.Button_shading_rsend.Click += new System.EventHandler(this.Button_shading_rsend_Click);
            //
            // groupBox_shading
            //
            this.groupBox_shading.Controls.Add(this.Button_shading);
            this.groupBox_shading.Controls.Add(this.SW_shading);
            resources.ApplyResources(this.groupBox_shading, "groupBox_shading");
            this.groupBox_shading.Name = "groupBox_shading";
            this.groupBox_shading.TabStop = false;
            //
            // Button_shading
            //
            resources.ApplyResources(this.Button_shading, "Button_shading");
            this.Button_shading.Name = "Button_shading";
            this.Button_shading.UseVisualStyleBackColor = true;
            this.Button_shading.Click += new System.EventHandler(this.Button_shading_Click);
            //
            // SW_shading
            //
            this.SW_shading.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.SW_shading, "SW_shading");
            this.SW_shading.Name = "SW_shading";
            //
            // Button_shading_read
            //
            resources.ApplyResources(this.Button_shading_read, "Button_shading_read");
            this.Button_shading_read.Name = "Button_shading_read";
            this.Button_shading_read.UseVisualStyleBackColor = true;
            this.Button_shading_read.Click += new System.EventHandler(this.button1_Click);
            //
            // flowLayoutPanel9
            //
            resources.ApplyResources(this.flowLayoutPanel9, "flowLayoutPanel9");
            this.flowLayoutPanel9.Controls.Add(this.tableLayoutPanel4);
            this.flowLayoutPanel9.Name = "flowLayoutPanel9";
            //
            // tableLayoutPanel4
            //
            resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4");
            this.tableLayoutPanel4.Controls.Add(this.SW_EtherNetIPMode, 1, 12);
            this.tableLayoutPanel4.Controls.Add(this.label_EtherNetIP, 0, 12);
            this.tableLayoutPanel4.Controls.Add(this.label68, 0, 13);
            this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel14, 1, 3);
            this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel13, 1, 2);
            this.tableLayoutPanel4.Controls.Add(this.flowLayoutPanel20, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.label76, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.label77, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.label78, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.label79, 0, 3);
            this.tableLayoutPanel4.Controls.Add(this.label80, 0, 4);
            this.tableLayoutPanel4.Controls.Add(this.label81, 0, 5);
            this.tableLayoutPanel4.Controls.Add(this.LINKUPTOUTnumericUpDown, 1, 5);
            this.tableLayoutPanel4.Controls.Add(this.SW_buz, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.MYNAMEtextBox, 1, 4);
            this.tableLayoutPanel4.Controls.Add(this.label94, 0, 6);
            this.tableLayoutPanel4.Controls.Add(this.flowLayoutPanel21, 1, 6);
            this.tableLayoutPanel4.Controls.Add(this.label40, 0, 7);
            this.tableLayoutPanel4.Controls.Add(this.label84, 0, 11);
            this.tableLayoutPanel4.Controls.Add(this.label51, 0, 8);
            this.tableLayoutPanel4.Controls.Add(this.SW_wifi, 1, 7);
            this.tableLayoutPanel4.Controls.Add(this.SW_cclmode, 1, 11);
            this.tableLayoutPanel4.Controls.Add(this.WLANCHnumericUpDown, 1, 8);
            this.tableLayoutPanel4.Controls.Add(this.SW_cmdres, 1, 13);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            //
            // SW_EtherNetIPMode
            //
            resources.ApplyResources(this.SW_EtherNetIPMode, "SW_EtherNetIPMode");
            this.SW_EtherNetIPMode.BackColor = System.Drawing.Color.Transparent;
            this.SW_EtherNetIPMode.Name = "SW_EtherNetIPMode";
            //
            // label_EtherNetIP
            //
            resources.ApplyResources(this.label_EtherNetIP, "label_EtherNetIP");
            this.label_EtherNetIP.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label_EtherNetIP.Name = "label_EtherNetIP";
            //
            // label68
            //
            resources.ApplyResources(this.label68, "label68");
            this.label68.ForeColor = System.Drawing.Color.Red;
            this.label68.Name = "label68";
            //
            // tableLayoutPanel14
            //
            resources.ApplyResources(this.tableLayoutPanel14, "tableLayoutPanel14");
            this.tableLayoutPanel14.Controls.Add(this.SOFFCMDcomboBox4, 1, 1);
            this.tableLayoutPanel14.Controls.Add(this.SOFFCMDcomboBox3, 0, 1);
            this.tableLayoutPanel14.Controls.Add(this.SOFFCMDcomboBox2, 1, 0);
            this.tableLayoutPanel14.Controls.Add(this.SOFFCMDcomboBox1, 0, 0);
            this.tableLayoutPanel14.Controls.Add(this.SOFFCMDcomboBox5, 0, 2);
            this.tableLayoutPanel14.Controls.Add(this.SOFFCMDcomboBox6, 1, 2);
            this.tableLayoutPanel14.Controls.Add(this.SOFFCMDcomboBox7, 0, 3);
            this.tableLayoutPanel14.Controls.Add(this.SOFFCMDcomboBox8, 1, 3);
            this.tableLayoutPanel14.Name = "tableLayoutPanel14";
            //
            // SOFFCMDcomboBox4
            //
            resources.ApplyResources(this.SOFFCMDcomboBox4, "SOFFCMDcomboBox4");
            this.SOFFCMDcomboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SOFFCMDcomboBox4.FormattingEnabled = true;
        }
    }
}
