using System;

namespace AlvaTro
{
	partial class UserControl_Additional_Info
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


        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.TabControl Tab_Additional_Info;
		private System.Windows.Forms.TabPage tabPage17;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
		private System.Windows.Forms.Panel SW_rttx;
		private System.Windows.Forms.Label label155;
		private System.Windows.Forms.Label label156;
		private System.Windows.Forms.Label label157;
		private System.Windows.Forms.Label label158;
		private System.Windows.Forms.Label label164;
		private System.Windows.Forms.TabPage tabPage18;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
        private System.Windows.Forms.Label label168;
        private System.Windows.Forms.Label label174;
        private System.Windows.Forms.Label label175;
        private System.Windows.Forms.Label label176;
		private System.Windows.Forms.Panel SW_symidtx;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel SW_xytx;
		private System.Windows.Forms.Panel panel6;
		private System.Windows.Forms.Panel SW_cdtx;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Panel SW_pqtx;
		private System.Windows.Forms.Panel SW_mdltx;
		private System.Windows.Forms.Panel SW_conttx;
		private System.Windows.Forms.Panel SW_dttx;
		private System.Windows.Forms.Panel SW_qttx;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Panel SW_nametx;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Panel SW_chbkcr;
		private System.Windows.Forms.Panel SW_pntx;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Panel SW_gongtx;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Panel SW_camtx;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Panel SW_tbltx;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Panel SW_drtx;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Panel SW_postx;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Panel SW_tttx;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Panel SW_pgtx;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Panel SW_mrtx;
		private System.Windows.Forms.Panel SW_GS1AI;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.ComboBox ComboBox_GS1GS_HeaderID;
		private System.Windows.Forms.ComboBox comboBox1;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.ComboBox comboBox2;
		private System.Windows.Forms.ComboBox comboBox3;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.Panel SW_pobjtx;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Panel SW_pnumtx;
		private System.Windows.Forms.Panel panel8;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Panel SW_ocrxytx;
		private System.Windows.Forms.Panel panel7;
		private System.Windows.Forms.Panel SW_ocrscrtx;
		private System.Windows.Forms.Panel panel10;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private System.Windows.Forms.Panel SW_MLTDTX;
		private System.Windows.Forms.Panel panel9;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Panel SW_MLTHTX;
		private System.Windows.Forms.Panel panel12;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Panel SW_pmnumtx;
		private System.Windows.Forms.Panel panel11;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Panel SW_pmxytx;
		private System.Windows.Forms.Panel panel13;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Panel SW_pmscrtx;
		private System.Windows.Forms.Panel panel14;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Panel SW_pmscltx;
		private System.Windows.Forms.Panel panel15;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Panel SW_pmagltx;
		private System.Windows.Forms.Panel panel16;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Label label29;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region コンポーネント デザイナーで生成されたコード
		/// <summary>
		/// デザイナー サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディターで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControl_Additional_Info));
            this.Tab_Additional_Info = new System.Windows.Forms.TabControl();
            this.tabPage17 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
            this.SW_cdtx = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label155 = new System.Windows.Forms.Label();
            this.label156 = new System.Windows.Forms.Label();
            this.SW_rttx = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.SW_tbltx = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.SW_drtx = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.SW_tttx = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.SW_pgtx = new System.Windows.Forms.Panel();
            this.label168 = new System.Windows.Forms.Label();
            this.SW_dttx = new System.Windows.Forms.Panel();
            this.label176 = new System.Windows.Forms.Label();
            this.SW_conttx = new System.Windows.Forms.Panel();
            this.label175 = new System.Windows.Forms.Label();
            this.SW_qttx = new System.Windows.Forms.Panel();
            this.label174 = new System.Windows.Forms.Label();
            this.SW_symidtx = new System.Windows.Forms.Panel();
            this.label158 = new System.Windows.Forms.Label();
            this.SW_mdltx = new System.Windows.Forms.Panel();
            this.label164 = new System.Windows.Forms.Label();
            this.SW_pqtx = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.SW_nametx = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.SW_pntx = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.SW_gongtx = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.SW_camtx = new System.Windows.Forms.Panel();
            this.SW_xytx = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.SW_chbkcr = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.SW_postx = new System.Windows.Forms.Panel();
            this.label13 = new System.Windows.Forms.Label();
            this.SW_mrtx = new System.Windows.Forms.Panel();
            this.label157 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.tabPage18 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel11 = new System.Windows.Forms.TableLayoutPanel();
            this.SW_GS1AI = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.ComboBox_GS1GS_HeaderID = new System.Windows.Forms.ComboBox();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label17 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.SW_pmagltx = new System.Windows.Forms.Panel();
            this.panel16 = new System.Windows.Forms.Panel();
            this.SW_pmscltx = new System.Windows.Forms.Panel();
            this.panel15 = new System.Windows.Forms.Panel();
            this.SW_pmscrtx = new System.Windows.Forms.Panel();
            this.panel14 = new System.Windows.Forms.Panel();
            this.SW_pmxytx = new System.Windows.Forms.Panel();
            this.panel13 = new System.Windows.Forms.Panel();
            this.SW_pmnumtx = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.SW_ocrscrtx = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.SW_ocrxytx = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.SW_pobjtx = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.SW_pnumtx = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.SW_MLTDTX = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.SW_MLTHTX = new System.Windows.Forms.Panel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.Tab_Additional_Info.SuspendLayout();
            this.tabPage17.SuspendLayout();
            this.tableLayoutPanel10.SuspendLayout();
            this.SW_cdtx.SuspendLayout();
            this.SW_rttx.SuspendLayout();
            this.SW_xytx.SuspendLayout();
            this.tabPage18.SuspendLayout();
            this.tableLayoutPanel11.SuspendLayout();
            this.SW_GS1AI.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SW_pmagltx.SuspendLayout();
            this.SW_pmscltx.SuspendLayout();
            this.SW_pmscrtx.SuspendLayout();
            this.SW_pmxytx.SuspendLayout();
            this.SW_pmnumtx.SuspendLayout();
            this.SW_ocrscrtx.SuspendLayout();
            this.SW_ocrxytx.SuspendLayout();
            this.SW_pobjtx.SuspendLayout();
            this.SW_pnumtx.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SW_MLTDTX.SuspendLayout();
            this.SW_MLTHTX.SuspendLayout();
            this.SuspendLayout();
            // 
            // Tab_Additional_Info
            // 
            resources.ApplyResources(this.Tab_Additional_Info, "Tab_Additional_Info");
            this.Tab_Additional_Info.Controls.Add(this.tabPage17);
            this.Tab_Additional_Info.Controls.Add(this.tabPage18);
            this.Tab_Additional_Info.Controls.Add(this.tabPage1);
			this.Tab_Additional_Info.Controls.Add(this.tabPage2);
            this.Tab_Additional_Info.Multiline = true;
            this.Tab_Additional_Info.Name = "Tab_Additional_Info";
            this.Tab_Additional_Info.SelectedIndex = 0;
            this.Tab_Additional_Info.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.Tab_Additional_Info.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.Tab_Additional_Info_DrawItem);
            // 
            // tabPage17
            // 
            resources.ApplyResources(this.tabPage17, "tabPage17");
            this.tabPage17.Controls.Add(this.tableLayoutPanel10);
            this.tabPage17.Name = "tabPage17";
            this.tabPage17.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel10
            // 
            resources.ApplyResources(this.tableLayoutPanel10, "tableLayoutPanel10");
            this.tableLayoutPanel10.Controls.Add(this.SW_cdtx, 1, 1);
            this.tableLayoutPanel10.Controls.Add(this.label155, 0, 0);
            this.tableLayoutPanel10.Controls.Add(this.label156, 0, 1);
            this.tableLayoutPanel10.Controls.Add(this.SW_rttx, 1, 0);
            this.tableLayoutPanel10.Controls.Add(this.label7, 3, 0);
            this.tableLayoutPanel10.Controls.Add(this.SW_tbltx, 4, 0);
            this.tableLayoutPanel10.Controls.Add(this.label8, 3, 1);
            this.tableLayoutPanel10.Controls.Add(this.SW_drtx, 4, 1);
            this.tableLayoutPanel10.Controls.Add(this.label3, 0, 9);
            this.tableLayoutPanel10.Controls.Add(this.label10, 3, 2);
            this.tableLayoutPanel10.Controls.Add(this.SW_tttx, 4, 2);
            this.tableLayoutPanel10.Controls.Add(this.label11, 3, 3);
            this.tableLayoutPanel10.Controls.Add(this.SW_pgtx, 4, 3);
            this.tableLayoutPanel10.Controls.Add(this.label168, 3, 4);
            this.tableLayoutPanel10.Controls.Add(this.SW_dttx, 4, 4);
            this.tableLayoutPanel10.Controls.Add(this.label176, 3, 5);
            this.tableLayoutPanel10.Controls.Add(this.SW_conttx, 4, 5);
            this.tableLayoutPanel10.Controls.Add(this.label175, 3, 6);
            this.tableLayoutPanel10.Controls.Add(this.SW_qttx, 4, 6);
            this.tableLayoutPanel10.Controls.Add(this.label174, 3, 7);
            this.tableLayoutPanel10.Controls.Add(this.SW_symidtx, 4, 7);
            this.tableLayoutPanel10.Controls.Add(this.label158, 0, 2);
            this.tableLayoutPanel10.Controls.Add(this.SW_mdltx, 1, 2);
            this.tableLayoutPanel10.Controls.Add(this.label164, 0, 3);
            this.tableLayoutPanel10.Controls.Add(this.SW_pqtx, 1, 3);
            this.tableLayoutPanel10.Controls.Add(this.label2, 0, 4);
            this.tableLayoutPanel10.Controls.Add(this.SW_nametx, 1, 4);
            this.tableLayoutPanel10.Controls.Add(this.label4, 0, 5);
            this.tableLayoutPanel10.Controls.Add(this.SW_pntx, 1, 5);
            this.tableLayoutPanel10.Controls.Add(this.label5, 0, 6);
            this.tableLayoutPanel10.Controls.Add(this.SW_gongtx, 1, 6);
            this.tableLayoutPanel10.Controls.Add(this.label6, 0, 7);
            this.tableLayoutPanel10.Controls.Add(this.SW_camtx, 1, 7);
            this.tableLayoutPanel10.Controls.Add(this.SW_xytx, 1, 9);
            this.tableLayoutPanel10.Controls.Add(this.SW_chbkcr, 1, 10);
            this.tableLayoutPanel10.Controls.Add(this.label9, 3, 11);
            this.tableLayoutPanel10.Controls.Add(this.SW_postx, 4, 11);
            this.tableLayoutPanel10.Controls.Add(this.label13, 0, 8);
            this.tableLayoutPanel10.Controls.Add(this.SW_mrtx, 1, 8);
            this.tableLayoutPanel10.Controls.Add(this.label157, 3, 8);
            this.tableLayoutPanel10.Controls.Add(this.comboBox1, 4, 8);
            this.tableLayoutPanel10.Controls.Add(this.label15, 3, 9);
            this.tableLayoutPanel10.Controls.Add(this.comboBox2, 4, 9);
            this.tableLayoutPanel10.Controls.Add(this.comboBox3, 4, 10);
            this.tableLayoutPanel10.Controls.Add(this.label16, 3, 10);
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            // 
            // SW_cdtx
            // 
            resources.ApplyResources(this.SW_cdtx, "SW_cdtx");
            this.SW_cdtx.BackColor = System.Drawing.Color.Transparent;
            this.SW_cdtx.Controls.Add(this.panel4);
            this.SW_cdtx.Name = "SW_cdtx";
            // 
            // panel4
            // 
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.BackColor = System.Drawing.Color.Transparent;
            this.panel4.Name = "panel4";
            // 
            // label155
            // 
            resources.ApplyResources(this.label155, "label155");
            this.label155.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label155.Name = "label155";
            // 
            // label156
            // 
            resources.ApplyResources(this.label156, "label156");
            this.label156.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label156.Name = "label156";
            // 
            // SW_rttx
            // 
            resources.ApplyResources(this.SW_rttx, "SW_rttx");
            this.SW_rttx.BackColor = System.Drawing.Color.Transparent;
            this.SW_rttx.Controls.Add(this.panel1);
            this.SW_rttx.Name = "SW_rttx";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Name = "panel1";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label7.Name = "label7";
            // 
            // SW_tbltx
            // 
            resources.ApplyResources(this.SW_tbltx, "SW_tbltx");
            this.SW_tbltx.BackColor = System.Drawing.Color.Transparent;
            this.SW_tbltx.Name = "SW_tbltx";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label8.Name = "label8";
            // 
            // SW_drtx
            // 
            resources.ApplyResources(this.SW_drtx, "SW_drtx");
            this.SW_drtx.BackColor = System.Drawing.Color.Transparent;
            this.SW_drtx.Name = "SW_drtx";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Name = "label3";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label10.Name = "label10";
            // 
            // SW_tttx
            // 
            resources.ApplyResources(this.SW_tttx, "SW_tttx");
            this.SW_tttx.BackColor = System.Drawing.Color.Transparent;
            this.SW_tttx.Name = "SW_tttx";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label11.Name = "label11";
            // 
            // SW_pgtx
            // 
            resources.ApplyResources(this.SW_pgtx, "SW_pgtx");
            this.SW_pgtx.BackColor = System.Drawing.Color.Transparent;
            this.SW_pgtx.Name = "SW_pgtx";
            // 
            // label168
            // 
            resources.ApplyResources(this.label168, "label168");
            this.label168.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label168.Name = "label168";
            // 
            // SW_dttx
            // 
            resources.ApplyResources(this.SW_dttx, "SW_dttx");
            this.SW_dttx.BackColor = System.Drawing.Color.Transparent;
            this.SW_dttx.Name = "SW_dttx";
            // 
            // label176
            // 
            resources.ApplyResources(this.label176, "label176");
            this.label176.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label176.Name = "label176";
            // 
            // SW_conttx
            // 
            resources.ApplyResources(this.SW_conttx, "SW_conttx");
            this.SW_conttx.BackColor = System.Drawing.Color.Transparent;
            this.SW_conttx.Name = "SW_conttx";
            // 
            // label175
            // 
            resources.ApplyResources(this.label175, "label175");
            this.label175.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label175.Name = "label175";
            // 
            // SW_qttx
            // 
            resources.ApplyResources(this.SW_qttx, "SW_qttx");
            this.SW_qttx.BackColor = System.Drawing.Color.Transparent;
            this.SW_qttx.Name = "SW_qttx";
            // 
            // label174
            // 
            resources.ApplyResources(this.label174, "label174");
            this.label174.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label174.Name = "label174";
            // 
            // SW_symidtx
            // 
            resources.ApplyResources(this.SW_symidtx, "SW_symidtx");
            this.SW_symidtx.BackColor = System.Drawing.Color.Transparent;
            this.SW_symidtx.Name = "SW_symidtx";
            // 
            // label158
            // 
            resources.ApplyResources(this.label158, "label158");
            this.label158.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label158.Name = "label158";
            // 
            // SW_mdltx
            // 
            resources.ApplyResources(this.SW_mdltx, "SW_mdltx");
            this.SW_mdltx.BackColor = System.Drawing.Color.Transparent;
            this.SW_mdltx.Name = "SW_mdltx";
            // 
            // label164
            // 
            resources.ApplyResources(this.label164, "label164");
            this.label164.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label164.Name = "label164";
            // 
            // SW_pqtx
            // 
            resources.ApplyResources(this.SW_pqtx, "SW_pqtx");
            this.SW_pqtx.BackColor = System.Drawing.Color.Transparent;
            this.SW_pqtx.Name = "SW_pqtx";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Name = "label2";
            // 
            // SW_nametx
            // 
            resources.ApplyResources(this.SW_nametx, "SW_nametx");
            this.SW_nametx.BackColor = System.Drawing.Color.Transparent;
            this.SW_nametx.Name = "SW_nametx";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Name = "label4";
            // 
            // SW_pntx
            // 
            resources.ApplyResources(this.SW_pntx, "SW_pntx");
            this.SW_pntx.BackColor = System.Drawing.Color.Transparent;
            this.SW_pntx.Name = "SW_pntx";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Name = "label5";
            // 
            // SW_gongtx
            // 
            resources.ApplyResources(this.SW_gongtx, "SW_gongtx");
            this.SW_gongtx.BackColor = System.Drawing.Color.Transparent;
            this.SW_gongtx.Name = "SW_gongtx";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label6.Name = "label6";
            // 
            // SW_camtx
            // 
            resources.ApplyResources(this.SW_camtx, "SW_camtx");
            this.SW_camtx.BackColor = System.Drawing.Color.Transparent;
            this.SW_camtx.Name = "SW_camtx";
            // 
            // SW_xytx
            // 
            resources.ApplyResources(this.SW_xytx, "SW_xytx");
            this.SW_xytx.BackColor = System.Drawing.Color.Transparent;
            this.SW_xytx.Controls.Add(this.panel6);
            this.SW_xytx.Name = "SW_xytx";
            // 
            // panel6
            // 
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.BackColor = System.Drawing.Color.Transparent;
            this.panel6.Name = "panel6";
            // 
            // SW_chbkcr
            // 
            resources.ApplyResources(this.SW_chbkcr, "SW_chbkcr");
            this.SW_chbkcr.BackColor = System.Drawing.Color.Transparent;
            this.SW_chbkcr.Name = "SW_chbkcr";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.ForeColor = System.Drawing.Color.Red;
            this.label9.Name = "label9";
            // 
            // SW_postx
            // 
            resources.ApplyResources(this.SW_postx, "SW_postx");
            this.SW_postx.BackColor = System.Drawing.Color.Transparent;
            this.SW_postx.Name = "SW_postx";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label13.Name = "label13";
            // 
            // SW_mrtx
            // 
            resources.ApplyResources(this.SW_mrtx, "SW_mrtx");
            this.SW_mrtx.BackColor = System.Drawing.Color.Transparent;
            this.SW_mrtx.Name = "SW_mrtx";
            // 
            // label157
            // 
            resources.ApplyResources(this.label157, "label157");
            this.label157.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label157.Name = "label157";
            // 
            // comboBox1
            // 
            resources.ApplyResources(this.comboBox1, "comboBox1");
            this.comboBox1.DropDownWidth = 250;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            resources.GetString("comboBox1.Items"),
            resources.GetString("comboBox1.Items1"),
            resources.GetString("comboBox1.Items2"),
            resources.GetString("comboBox1.Items3")});
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label15.Name = "label15";
            // 
            // comboBox2
            // 
            resources.ApplyResources(this.comboBox2, "comboBox2");
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Items.AddRange(new object[] {
            resources.GetString("comboBox2.Items"),
            resources.GetString("comboBox2.Items1"),
            resources.GetString("comboBox2.Items2")});
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.SelectedIndexChanged += new System.EventHandler(this.comboBox2_SelectedIndexChanged);
            // 
            // comboBox3
            // 
            resources.ApplyResources(this.comboBox3, "comboBox3");
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Items.AddRange(new object[] {
            resources.GetString("comboBox3.Items"),
            resources.GetString("comboBox3.Items1"),
            resources.GetString("comboBox3.Items2")});
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.SelectedIndexChanged += new System.EventHandler(this.comboBox3_SelectedIndexChanged);
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label16.Name = "label16";
            // 
            // tabPage18
            // 
            resources.ApplyResources(this.tabPage18, "tabPage18");
            this.tabPage18.Controls.Add(this.tableLayoutPanel11);
            this.tabPage18.Name = "tabPage18";
            this.tabPage18.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel11
            // 
            resources.ApplyResources(this.tableLayoutPanel11, "tableLayoutPanel11");
            this.tableLayoutPanel11.Controls.Add(this.SW_GS1AI, 1, 1);
            this.tableLayoutPanel11.Controls.Add(this.label12, 0, 1);
            this.tableLayoutPanel11.Controls.Add(this.label14, 0, 0);
            this.tableLayoutPanel11.Controls.Add(this.ComboBox_GS1GS_HeaderID, 1, 0);
            this.tableLayoutPanel11.Name = "tableLayoutPanel11";
            // 
            // SW_GS1AI
            // 
            resources.ApplyResources(this.SW_GS1AI, "SW_GS1AI");
            this.SW_GS1AI.BackColor = System.Drawing.Color.Transparent;
            this.SW_GS1AI.Controls.Add(this.panel3);
            this.SW_GS1AI.Name = "SW_GS1AI";
            // 
            // panel3
            // 
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.Name = "panel3";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label12.Name = "label12";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label14.Name = "label14";
            // 
            // ComboBox_GS1GS_HeaderID
            // 
            resources.ApplyResources(this.ComboBox_GS1GS_HeaderID, "ComboBox_GS1GS_HeaderID");
            this.ComboBox_GS1GS_HeaderID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_GS1GS_HeaderID.FormattingEnabled = true;
            this.ComboBox_GS1GS_HeaderID.Items.AddRange(new object[] {
            resources.GetString("ComboBox_GS1GS_HeaderID.Items"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items1"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items2"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items3"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items4"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items5"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items6"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items7"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items8"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items9"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items10"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items11"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items12"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items13"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items14"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items15"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items16"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items17"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items18"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items19"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items20"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items21"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items22"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items23"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items24"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items25"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items26"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items27"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items28"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items29"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items30"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items31"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items32"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items33"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items34"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items35"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items36"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items37"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items38"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items39"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items40"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items41"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items42"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items43"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items44"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items45"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items46"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items47"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items48"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items49"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items50"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items51"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items52"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items53"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items54"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items55"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items56"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items57"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items58"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items59"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items60"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items61"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items62"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items63"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items64"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items65"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items66"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items67"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items68"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items69"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items70"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items71"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items72"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items73"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items74"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items75"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items76"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items77"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items78"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items79"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items80"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items81"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items82"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items83"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items84"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items85"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items86"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items87"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items88"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items89"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items90"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items91"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items92"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items93"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items94"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items95"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items96"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items97"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items98"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items99"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items100"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items101"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items102"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items103"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items104"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items105"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items106"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items107"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items108"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items109"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items110"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items111"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items112"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items113"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items114"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items115"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items116"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items117"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items118"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items119"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items120"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items121"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items122"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items123"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items124"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items125"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items126"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items127"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items128"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items129"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items130"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items131"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items132"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items133"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items134"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items135"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items136"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items137"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items138"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items139"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items140"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items141"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items142"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items143"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items144"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items145"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items146"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items147"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items148"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items149"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items150"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items151"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items152"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items153"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items154"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items155"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items156"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items157"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items158"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items159"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items160"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items161"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items162"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items163"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items164"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items165"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items166"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items167"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items168"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items169"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items170"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items171"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items172"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items173"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items174"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items175"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items176"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items177"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items178"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items179"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items180"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items181"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items182"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items183"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items184"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items185"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items186"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items187"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items188"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items189"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items190"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items191"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items192"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items193"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items194"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items195"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items196"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items197"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items198"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items199"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items200"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items201"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items202"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items203"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items204"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items205"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items206"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items207"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items208"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items209"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items210"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items211"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items212"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items213"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items214"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items215"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items216"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items217"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items218"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items219"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items220"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items221"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items222"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items223"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items224"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items225"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items226"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items227"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items228"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items229"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items230"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items231"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items232"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items233"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items234"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items235"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items236"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items237"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items238"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items239"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items240"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items241"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items242"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items243"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items244"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items245"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items246"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items247"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items248"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items249"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items250"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items251"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items252"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items253"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items254"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items255"),
            resources.GetString("ComboBox_GS1GS_HeaderID.Items256")});
            this.ComboBox_GS1GS_HeaderID.Name = "ComboBox_GS1GS_HeaderID";
            this.ComboBox_GS1GS_HeaderID.SelectedIndexChanged += new System.EventHandler(this.ComboBox_GS1GS_HeaderID_SelectedIndexChanged);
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
            this.tableLayoutPanel1.Controls.Add(this.label17, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label22, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.SW_pmagltx, 1, 11);
            this.tableLayoutPanel1.Controls.Add(this.SW_pmscltx, 1, 10);
            this.tableLayoutPanel1.Controls.Add(this.SW_pmscrtx, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.SW_pmxytx, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.SW_pmnumtx, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.label26, 0, 11);
            this.tableLayoutPanel1.Controls.Add(this.label25, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.label24, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.label23, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.label27, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.SW_ocrscrtx, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.SW_ocrxytx, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.label19, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.label18, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.label28, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.SW_pobjtx, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.SW_pnumtx, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.label29, 0, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label17.Name = "label17";
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label22.Name = "label22";
            // 
            // SW_pmagltx
            // 
            resources.ApplyResources(this.SW_pmagltx, "SW_pmagltx");
            this.SW_pmagltx.BackColor = System.Drawing.Color.Transparent;
            this.SW_pmagltx.Controls.Add(this.panel16);
            this.SW_pmagltx.Name = "SW_pmagltx";
            // 
            // panel16
            // 
            resources.ApplyResources(this.panel16, "panel16");
            this.panel16.BackColor = System.Drawing.Color.Transparent;
            this.panel16.Name = "panel16";
            // 
            // SW_pmscltx
            // 
            resources.ApplyResources(this.SW_pmscltx, "SW_pmscltx");
            this.SW_pmscltx.BackColor = System.Drawing.Color.Transparent;
            this.SW_pmscltx.Controls.Add(this.panel15);
            this.SW_pmscltx.Name = "SW_pmscltx";
            // 
            // panel15
            // 
            resources.ApplyResources(this.panel15, "panel15");
            this.panel15.BackColor = System.Drawing.Color.Transparent;
            this.panel15.Name = "panel15";
            // 
            // SW_pmscrtx
            // 
            resources.ApplyResources(this.SW_pmscrtx, "SW_pmscrtx");
            this.SW_pmscrtx.BackColor = System.Drawing.Color.Transparent;
            this.SW_pmscrtx.Controls.Add(this.panel14);
            this.SW_pmscrtx.Name = "SW_pmscrtx";
            // 
            // panel14
            // 
            resources.ApplyResources(this.panel14, "panel14");
            this.panel14.BackColor = System.Drawing.Color.Transparent;
            this.panel14.Name = "panel14";
            // 
            // SW_pmxytx
            // 
            resources.ApplyResources(this.SW_pmxytx, "SW_pmxytx");
            this.SW_pmxytx.BackColor = System.Drawing.Color.Transparent;
            this.SW_pmxytx.Controls.Add(this.panel13);
            this.SW_pmxytx.Name = "SW_pmxytx";
            // 
            // panel13
            // 
            resources.ApplyResources(this.panel13, "panel13");
            this.panel13.BackColor = System.Drawing.Color.Transparent;
            this.panel13.Name = "panel13";
            // 
            // SW_pmnumtx
            // 
            resources.ApplyResources(this.SW_pmnumtx, "SW_pmnumtx");
            this.SW_pmnumtx.BackColor = System.Drawing.Color.Transparent;
            this.SW_pmnumtx.Controls.Add(this.panel11);
            this.SW_pmnumtx.Name = "SW_pmnumtx";
            // 
            // panel11
            // 
            resources.ApplyResources(this.panel11, "panel11");
            this.panel11.BackColor = System.Drawing.Color.Transparent;
            this.panel11.Name = "panel11";
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label26.Name = "label26";
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label25.Name = "label25";
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label24.Name = "label24";
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label23.Name = "label23";
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label27.Name = "label27";
            // 
            // SW_ocrscrtx
            // 
            resources.ApplyResources(this.SW_ocrscrtx, "SW_ocrscrtx");
            this.SW_ocrscrtx.BackColor = System.Drawing.Color.Transparent;
            this.SW_ocrscrtx.Controls.Add(this.panel10);
            this.SW_ocrscrtx.Name = "SW_ocrscrtx";
            // 
            // panel10
            // 
            resources.ApplyResources(this.panel10, "panel10");
            this.panel10.BackColor = System.Drawing.Color.Transparent;
            this.panel10.Name = "panel10";
            // 
            // SW_ocrxytx
            // 
            resources.ApplyResources(this.SW_ocrxytx, "SW_ocrxytx");
            this.SW_ocrxytx.BackColor = System.Drawing.Color.Transparent;
            this.SW_ocrxytx.Controls.Add(this.panel7);
            this.SW_ocrxytx.Name = "SW_ocrxytx";
            // 
            // panel7
            // 
            resources.ApplyResources(this.panel7, "panel7");
            this.panel7.BackColor = System.Drawing.Color.Transparent;
            this.panel7.Name = "panel7";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label19.Name = "label19";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label18.Name = "label18";
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label28.Name = "label28";
            // 
            // SW_pobjtx
            // 
            resources.ApplyResources(this.SW_pobjtx, "SW_pobjtx");
            this.SW_pobjtx.BackColor = System.Drawing.Color.Transparent;
            this.SW_pobjtx.Controls.Add(this.panel5);
            this.SW_pobjtx.Name = "SW_pobjtx";
            // 
            // panel5
            // 
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.BackColor = System.Drawing.Color.Transparent;
            this.panel5.Name = "panel5";
            // 
            // SW_pnumtx
            // 
            resources.ApplyResources(this.SW_pnumtx, "SW_pnumtx");
            this.SW_pnumtx.BackColor = System.Drawing.Color.Transparent;
            this.SW_pnumtx.Controls.Add(this.panel8);
            this.SW_pnumtx.Name = "SW_pnumtx";
            // 
            // panel8
            // 
            resources.ApplyResources(this.panel8, "panel8");
            this.panel8.BackColor = System.Drawing.Color.Transparent;
            this.panel8.Name = "panel8";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Name = "label1";
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label29.Name = "label29";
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
            this.tableLayoutPanel2.Controls.Add(this.SW_MLTDTX, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.label20, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.label21, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.SW_MLTHTX, 1, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // SW_MLTDTX
            // 
            resources.ApplyResources(this.SW_MLTDTX, "SW_MLTDTX");
            this.SW_MLTDTX.BackColor = System.Drawing.Color.Transparent;
            this.SW_MLTDTX.Controls.Add(this.panel9);
            this.SW_MLTDTX.Name = "SW_MLTDTX";
            // 
            // panel9
            // 
            resources.ApplyResources(this.panel9, "panel9");
            this.panel9.BackColor = System.Drawing.Color.Transparent;
            this.panel9.Name = "panel9";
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
            this.label21.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label21.Name = "label21";
            // 
            // SW_MLTHTX
            // 
            resources.ApplyResources(this.SW_MLTHTX, "SW_MLTHTX");
            this.SW_MLTHTX.BackColor = System.Drawing.Color.Transparent;
            this.SW_MLTHTX.Controls.Add(this.panel12);
            this.SW_MLTHTX.Name = "SW_MLTHTX";
            // 
            // panel12
            // 
            resources.ApplyResources(this.panel12, "panel12");
            this.panel12.BackColor = System.Drawing.Color.Transparent;
            this.panel12.Name = "panel12";
            // 
            // UserControl_Additional_Info
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.Tab_Additional_Info);
            this.Name = "UserControl_Additional_Info";
            this.Load += new System.EventHandler(this.UserControl_Additional_Info_Load);
            this.Tab_Additional_Info.ResumeLayout(false);
            this.tabPage17.ResumeLayout(false);
            this.tableLayoutPanel10.ResumeLayout(false);
            this.tableLayoutPanel10.PerformLayout();
            this.SW_cdtx.ResumeLayout(false);
            this.SW_rttx.ResumeLayout(false);
            this.SW_xytx.ResumeLayout(false);
            this.tabPage18.ResumeLayout(false);
            this.tableLayoutPanel11.ResumeLayout(false);
            this.tableLayoutPanel11.PerformLayout();
            this.SW_GS1AI.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.SW_pmagltx.ResumeLayout(false);
            this.SW_pmscltx.ResumeLayout(false);
            this.SW_pmscrtx.ResumeLayout(false);
            this.SW_pmxytx.ResumeLayout(false);
            this.SW_pmnumtx.ResumeLayout(false);
            this.SW_ocrscrtx.ResumeLayout(false);
            this.SW_ocrxytx.ResumeLayout(false);
            this.SW_pobjtx.ResumeLayout(false);
            this.SW_pnumtx.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.SW_MLTDTX.ResumeLayout(false);
            this.SW_MLTHTX.ResumeLayout(false);
            this.ResumeLayout(false);

		}
        #endregion
	}
}
