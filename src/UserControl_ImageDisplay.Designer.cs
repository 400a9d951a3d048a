namespace AlvaTro
{
    partial class UserControl_ImageDisplay
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.Button_Live = new System.Windows.Forms.Button();
            this.Button_Single = new System.Windows.Forms.Button();
            this.Button_Continue = new System.Windows.Forms.Button();
            this.Button_TableLoop = new System.Windows.Forms.Button();
            this.Button_TableLoop_save = new System.Windows.Forms.Button();
            this.Button_Close = new System.Windows.Forms.Button();
            this.errcorrectbutton = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.Button_Send = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.checkBoxImgdsp = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.Help_Taget = new System.Windows.Forms.Label();
            this.flowLayoutPanel6 = new System.Windows.Forms.FlowLayoutPanel();
            this.comboBox_emphasis = new System.Windows.Forms.ComboBox();
            this.comboBox_Detail = new System.Windows.Forms.ComboBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.add_comboBox = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.cartesianChart1 = new LiveCharts.WinForms.CartesianChart();
            this.label14 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label_data2 = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.clearbutton = new System.Windows.Forms.Button();
            this.savebutton = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.tabPage11 = new System.Windows.Forms.TabPage();
            this.tabPage12 = new System.Windows.Forms.TabPage();
            this.tabPage13 = new System.Windows.Forms.TabPage();
            this.tabPage14 = new System.Windows.Forms.TabPage();
            this.tabPage15 = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label_data = new System.Windows.Forms.Label();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox8 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBox9 = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.textBox10 = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.textBox11 = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.textBox12 = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.dataGridView3 = new System.Windows.Forms.DataGridView();
            this.Column17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label5 = new System.Windows.Forms.Label();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.clearbutton_umu = new System.Windows.Forms.Button();
            this.savebutton_umu = new System.Windows.Forms.Button();
            this.panel5 = new System.Windows.Forms.Panel();
            this.dataGridView4 = new System.Windows.Forms.DataGridView();
            this.Column22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column24 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column25 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column26 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label6 = new System.Windows.Forms.Label();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.clearbutton_ocr = new System.Windows.Forms.Button();
            this.savebutton_ocr = new System.Windows.Forms.Button();
            this.panel6 = new System.Windows.Forms.Panel();
            this.dataGridView5 = new System.Windows.Forms.DataGridView();
            this.Column27 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column28 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column29 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column30 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column31 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label7 = new System.Windows.Forms.Label();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.clearbutton_pm = new System.Windows.Forms.Button();
            this.savebutton_pm = new System.Windows.Forms.Button();
            this.panel7 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
            this.label8 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.ROI_S1 = new System.Windows.Forms.Label();
            this.ROI_B1 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.ROI_S2 = new System.Windows.Forms.Label();
            this.ROI_B2 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.ROI_S3 = new System.Windows.Forms.Label();
            this.ROI_B3 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.ROI_S4 = new System.Windows.Forms.Label();
            this.ROI_B4 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.ROI_S5 = new System.Windows.Forms.Label();
            this.ROI_B5 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.ROI_S6 = new System.Windows.Forms.Label();
            this.ROI_B6 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.ROI_S7 = new System.Windows.Forms.Label();
            this.ROI_B7 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.ROI_S8 = new System.Windows.Forms.Label();
            this.ROI_B8 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.ROI_S9 = new System.Windows.Forms.Label();
            this.ROI_B9 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.ROI_S10 = new System.Windows.Forms.Label();
            this.ROI_B10 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.ROI_S11 = new System.Windows.Forms.Label();
            this.ROI_B11 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.ROI_S12 = new System.Windows.Forms.Label();
            this.ROI_B12 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.ROI_S13 = new System.Windows.Forms.Label();
            this.ROI_B13 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.ROI_S14 = new System.Windows.Forms.Label();
            this.ROI_B14 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.ROI_S15 = new System.Windows.Forms.Label();
            this.ROI_B15 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.ROI_S16 = new System.Windows.Forms.Label();
            this.ROI_B16 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.ROI_S17 = new System.Windows.Forms.Label();
            this.ROI_B17 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.ROI_S18 = new System.Windows.Forms.Label();
            this.ROI_B18 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.ROI_S19 = new System.Windows.Forms.Label();
            this.ROI_B19 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.ROI_S20 = new System.Windows.Forms.Label();
            this.ROI_B20 = new System.Windows.Forms.Label();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.Column32 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column33 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column34 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column35 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column36 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column37 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column38 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column39 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column40 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column41 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column42 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column43 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column44 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column45 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column46 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column47 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column48 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.flowLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel6.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.tabPage10.SuspendLayout();
            this.tabPage11.SuspendLayout();
            this.tabPage12.SuspendLayout();
            this.tabPage13.SuspendLayout();
            this.tabPage14.SuspendLayout();
            this.tabPage15.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.panel5.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.panel6.SuspendLayout();
            this.flowLayoutPanel5.SuspendLayout();
            this.panel7.SuspendLayout();
            this.tableLayoutPanel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Controls.Add(this.Button_Live);
            this.flowLayoutPanel1.Controls.Add(this.Button_Single);
            this.flowLayoutPanel1.Controls.Add(this.Button_Continue);
            this.flowLayoutPanel1.Controls.Add(this.Button_TableLoop);
            this.flowLayoutPanel1.Controls.Add(this.Button_TableLoop_save);
            this.flowLayoutPanel1.Controls.Add(this.Button_Close);
            this.flowLayoutPanel1.Controls.Add(this.errcorrectbutton);
            this.flowLayoutPanel1.Controls.Add(this.button2);
            this.flowLayoutPanel1.Controls.Add(this.Button_Send);
            this.flowLayoutPanel1.Controls.Add(this.label1);
            this.flowLayoutPanel1.Controls.Add(this.comboBox1);
            this.flowLayoutPanel1.Controls.Add(this.label17);
            this.flowLayoutPanel1.Controls.Add(this.label2);
            this.flowLayoutPanel1.Controls.Add(this.comboBox2);
            this.flowLayoutPanel1.Controls.Add(this.checkBoxImgdsp);
            this.flowLayoutPanel1.Controls.Add(this.checkBox2);
            this.flowLayoutPanel1.Controls.Add(this.Help_Taget);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(3);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1000, 56);
            // 
            // Button_Live
            // 
            this.Button_Live.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(113)))), ((int)(((byte)(154)))));
            this.Button_Live.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_Live.ForeColor = System.Drawing.Color.White;
            this.Button_Live.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.Button_Live.Name = "Button_Live";
            this.Button_Live.Size = new System.Drawing.Size(110, 44);
            this.Button_Live.Text = AlvaTro.Properties.Resources.msg_11_6;
            this.Button_Live.UseVisualStyleBackColor = false;
            this.Button_Live.Click += new System.EventHandler(this.Button_Live_Click);
            // 
            // Button_Single
            // 
            this.Button_Single.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(113)))), ((int)(((byte)(154)))));
            this.Button_Single.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_Single.ForeColor = System.Drawing.Color.White;
            this.Button_Single.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.Button_Single.Name = "Button_Single";
            this.Button_Single.Size = new System.Drawing.Size(110, 44);
            this.Button_Single.Text = "Single reading";
            this.Button_Single.UseVisualStyleBackColor = false;
            this.Button_Single.Click += new System.EventHandler(this.Button_Single_Click);
            // 
            // Button_Continue
            // 
            this.Button_Continue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(113)))), ((int)(((byte)(154)))));
            this.Button_Continue.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_Continue.ForeColor = System.Drawing.Color.White;
            this.Button_Continue.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.Button_Continue.Name = "Button_Continue";
            this.Button_Continue.Size = new System.Drawing.Size(110, 44);
            this.Button_Continue.Text = AlvaTro.Properties.Resources.msg_11_7;
            this.Button_Continue.UseVisualStyleBackColor = false;
            this.Button_Continue.Click += new System.EventHandler(this.Button_Continue_Click);
            // 
            // Button_TableLoop
            // 
            this.Button_TableLoop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(113)))), ((int)(((byte)(154)))));
            this.Button_TableLoop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_TableLoop.ForeColor = System.Drawing.Color.White;
            this.Button_TableLoop.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.Button_TableLoop.Name = "Button_TableLoop";
            this.Button_TableLoop.Size = new System.Drawing.Size(110, 44);
            this.Button_TableLoop.Text = AlvaTro.Properties.Resources.msg_11_8;
            this.Button_TableLoop.UseVisualStyleBackColor = false;
            this.Button_TableLoop.Click += new System.EventHandler(this.Button_TableLoop_Click);
            // 
            // Button_TableLoop_save
            // 
            this.Button_TableLoop_save.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(113)))), ((int)(((byte)(154)))));
            this.Button_TableLoop_save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_TableLoop_save.ForeColor = System.Drawing.Color.White;
            this.Button_TableLoop_save.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.Button_TableLoop_save.Name = "Button_TableLoop_save";
            this.Button_TableLoop_save.Size = new System.Drawing.Size(110, 44);
            this.Button_TableLoop_save.Text = "Save results";
            this.Button_TableLoop_save.UseVisualStyleBackColor = false;
            this.Button_TableLoop_save.Tag = "1";
            this.Button_TableLoop_save.Click += new System.EventHandler(this.savebutton_Click);
            // 
            // Button_Close
            // 
            this.Button_Close.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(113)))), ((int)(((byte)(154)))));
            this.Button_Close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_Close.ForeColor = System.Drawing.Color.White;
            this.Button_Close.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.Button_Close.Name = "Button_Close";
            this.Button_Close.Size = new System.Drawing.Size(110, 44);
            this.Button_Close.Text = "Save image";
            this.Button_Close.UseVisualStyleBackColor = false;
            this.Button_Close.Click += new System.EventHandler(this.Button_Close_Click);
            // 
            // errcorrectbutton
            // 
            this.errcorrectbutton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(113)))), ((int)(((byte)(154)))));
            this.errcorrectbutton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.errcorrectbutton.ForeColor = System.Drawing.Color.White;
            this.errcorrectbutton.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.errcorrectbutton.Name = "errcorrectbutton";
            this.errcorrectbutton.Size = new System.Drawing.Size(90, 44);
            this.errcorrectbutton.Text = "Verify";
            this.errcorrectbutton.UseVisualStyleBackColor = false;
            this.errcorrectbutton.Click += new System.EventHandler(this.errcorrectbutton_Click);
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(113)))), ((int)(((byte)(154)))));
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.ForeColor = System.Drawing.Color.White;
            this.button2.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(90, 44);
            this.button2.Text = "button2";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // Button_Send
            // 
            this.Button_Send.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(113)))), ((int)(((byte)(154)))));
            this.Button_Send.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_Send.ForeColor = System.Drawing.Color.White;
            this.Button_Send.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.Button_Send.Name = "Button_Send";
            this.Button_Send.Size = new System.Drawing.Size(90, 44);
            this.Button_Send.Text = "Send area";
            this.Button_Send.UseVisualStyleBackColor = false;
            this.Button_Send.Click += new System.EventHandler(this.Button_Send_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Margin = new System.Windows.Forms.Padding(8, 16, 0, 0);
            this.label1.Name = "label1";
            this.label1.Text = "Table";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(110, 23);
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Margin = new System.Windows.Forms.Padding(3, 16, 3, 0);
            this.label17.Name = "label17";
            this.label17.Text = "Table 0";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Margin = new System.Windows.Forms.Padding(8, 16, 0, 0);
            this.label2.Name = "label2";
            this.label2.Text = "Image size";
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.Items.AddRange(new object[] {
            "1/1",
            "1/2",
            "1/4",
            "1/8"});
            this.comboBox2.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(70, 23);
            this.comboBox2.SelectedIndexChanged += new System.EventHandler(this.comboBox2_SelectedIndexChanged);
            // 
            // checkBoxImgdsp
            // 
            this.checkBoxImgdsp.AutoSize = true;
            this.checkBoxImgdsp.Margin = new System.Windows.Forms.Padding(8, 14, 3, 3);
            this.checkBoxImgdsp.Name = "checkBoxImgdsp";
            this.checkBoxImgdsp.Text = "Show image";
            this.checkBoxImgdsp.UseVisualStyleBackColor = true;
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Margin = new System.Windows.Forms.Padding(8, 14, 0, 3);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Text = "Read with table 0";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // Help_Taget
            // 
            this.Help_Taget.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(113)))), ((int)(((byte)(154)))));
            this.Help_Taget.ForeColor = System.Drawing.Color.White;
            this.Help_Taget.Margin = new System.Windows.Forms.Padding(2, 14, 3, 0);
            this.Help_Taget.Size = new System.Drawing.Size(18, 18);
            this.Help_Taget.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Help_Taget.Name = "Help_Taget";
            this.Help_Taget.Text = "?";
            // 
            // flowLayoutPanel6
            // 
            this.flowLayoutPanel6.AutoSize = true;
            this.flowLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel6.Controls.Add(this.comboBox_emphasis);
            this.flowLayoutPanel6.Controls.Add(this.comboBox_Detail);
            this.flowLayoutPanel6.Controls.Add(this.checkBox1);
            this.flowLayoutPanel6.Controls.Add(this.add_comboBox);
            this.flowLayoutPanel6.Name = "flowLayoutPanel6";
            this.flowLayoutPanel6.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.flowLayoutPanel6.Size = new System.Drawing.Size(1000, 30);
            // 
            // comboBox_emphasis
            // 
            this.comboBox_emphasis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_emphasis.Items.AddRange(new object[] {
            "No emphasis",
            "Emphasis x1",
            "Emphasis x2",
            "Emphasis x3"});
            this.comboBox_emphasis.Name = "comboBox_emphasis";
            this.comboBox_emphasis.Size = new System.Drawing.Size(120, 23);
            this.comboBox_emphasis.SelectedIndexChanged += new System.EventHandler(this.comboBox_emphasis_SelectedIndexChanged);
            // 
            // comboBox_Detail
            // 
            this.comboBox_Detail.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Detail.Items.AddRange(new object[] {
            "No details",
            "Number",
            "All"});
            this.comboBox_Detail.Name = "comboBox_Detail";
            this.comboBox_Detail.Size = new System.Drawing.Size(110, 23);
            this.comboBox_Detail.SelectedIndexChanged += new System.EventHandler(this.comboBox_Detail_SelectedIndexChanged);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Margin = new System.Windows.Forms.Padding(8, 5, 3, 3);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Text = "Match details";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // add_comboBox
            // 
            this.add_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.add_comboBox.Items.AddRange(new object[] {
            "1D/2D",
            "Count",
            "OCR",
            "Pattern matching",
            "Edge AI"});
            this.add_comboBox.Name = "add_comboBox";
            this.add_comboBox.Size = new System.Drawing.Size(140, 23);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel3, 0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(420, 574);
            // 
            // panel3
            // 
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Controls.Add(this.cartesianChart1);
            this.panel3.Controls.Add(this.label14);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(414, 281);
            // 
            // cartesianChart1
            // 
            this.cartesianChart1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cartesianChart1.Name = "cartesianChart1";
            this.cartesianChart1.Size = new System.Drawing.Size(414, 261);
            // 
            // label14
            // 
            this.label14.Dock = System.Windows.Forms.DockStyle.Top;
            this.label14.Size = new System.Drawing.Size(414, 20);
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label14.Name = "label14";
            this.label14.Text = "Reading quality";
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Controls.Add(this.dataGridView1);
            this.panel1.Controls.Add(this.flowLayoutPanel2);
            this.panel1.Controls.Add(this.label_data2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(414, 281);
            // 
            // label_data2
            // 
            this.label_data2.AutoEllipsis = true;
            this.label_data2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label_data2.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Bold);
            this.label_data2.Size = new System.Drawing.Size(414, 22);
            this.label_data2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_data2.Name = "label_data2";
            this.label_data2.Text = "";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6,
            this.Column7,
            this.Column8,
            this.Column9,
            this.Column10,
            this.Column11,
            this.Column12,
            this.Column13,
            this.Column14,
            this.Column15,
            this.Column16});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.Size = new System.Drawing.Size(414, 200);
            // 
            // Column1
            // 
            this.Column1.HeaderText = "No";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 50;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "ROI";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 40;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "Data";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Width = 140;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "Contrast";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Width = 70;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "Quality";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.Width = 70;
            // 
            // Column6
            // 
            this.Column6.HeaderText = "Decode time";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.Width = 80;
            // 
            // Column7
            // 
            this.Column7.HeaderText = "Overall";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            this.Column7.Width = 60;
            // 
            // Column8
            // 
            this.Column8.HeaderText = "CON";
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            this.Column8.Width = 45;
            // 
            // Column9
            // 
            this.Column9.HeaderText = "MOD";
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            this.Column9.Width = 45;
            // 
            // Column10
            // 
            this.Column10.HeaderText = "FPD";
            this.Column10.Name = "Column10";
            this.Column10.ReadOnly = true;
            this.Column10.Width = 45;
            // 
            // Column11
            // 
            this.Column11.HeaderText = "DEC";
            this.Column11.Name = "Column11";
            this.Column11.ReadOnly = true;
            this.Column11.Width = 45;
            // 
            // Column12
            // 
            this.Column12.HeaderText = "ANU";
            this.Column12.Name = "Column12";
            this.Column12.ReadOnly = true;
            this.Column12.Width = 45;
            // 
            // Column13
            // 
            this.Column13.HeaderText = "GNU";
            this.Column13.Name = "Column13";
            this.Column13.ReadOnly = true;
            this.Column13.Width = 45;
            // 
            // Column14
            // 
            this.Column14.HeaderText = "UEC";
            this.Column14.Name = "Column14";
            this.Column14.ReadOnly = true;
            this.Column14.Width = 45;
            // 
            // Column15
            // 
            this.Column15.HeaderText = "PGX";
            this.Column15.Name = "Column15";
            this.Column15.ReadOnly = true;
            this.Column15.Width = 55;
            // 
            // Column16
            // 
            this.Column16.HeaderText = "PGY";
            this.Column16.Name = "Column16";
            this.Column16.ReadOnly = true;
            this.Column16.Width = 55;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel2.Controls.Add(this.clearbutton);
            this.flowLayoutPanel2.Controls.Add(this.savebutton);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(414, 32);
            // 
            // clearbutton
            // 
            this.clearbutton.Name = "clearbutton";
            this.clearbutton.Size = new System.Drawing.Size(90, 26);
            this.clearbutton.Text = "Clear";
            this.clearbutton.UseVisualStyleBackColor = true;
            this.clearbutton.Click += new System.EventHandler(this.clearbutton_Click);
            // 
            // savebutton
            // 
            this.savebutton.Name = "savebutton";
            this.savebutton.Size = new System.Drawing.Size(90, 26);
            this.savebutton.Tag = "1";
            this.savebutton.Text = "Save CSV";
            this.savebutton.UseVisualStyleBackColor = true;
            this.savebutton.Click += new System.EventHandler(this.savebutton_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Controls.Add(this.tabPage8);
            this.tabControl1.Controls.Add(this.tabPage9);
            this.tabControl1.Controls.Add(this.tabPage10);
            this.tabControl1.Controls.Add(this.tabPage11);
            this.tabControl1.Controls.Add(this.tabPage12);
            this.tabControl1.Controls.Add(this.tabPage13);
            this.tabControl1.Controls.Add(this.tabPage14);
            this.tabControl1.Controls.Add(this.tabPage15);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(580, 574);
            this.tabControl1.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl1_Selecting);
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panel2);
            this.tabPage1.Controls.Add(this.tableLayoutPanel7);
            this.tabPage1.Controls.Add(this.label_data);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(0);
            this.tabPage1.Size = new System.Drawing.Size(572, 520);
            this.tabPage1.Text = "Image";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.tableLayoutPanel2);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(572, 520);
            this.tabPage2.Text = "Results";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(572, 520);
            this.tabPage3.Text = "Position";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tabPage4
            // 
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(572, 520);
            this.tabPage4.Text = "Diagnosis";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // tabPage5
            // 
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(572, 520);
            this.tabPage5.Text = "Area settings";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // tabPage6
            // 
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(572, 520);
            this.tabPage6.Text = "ID code";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // tabPage7
            // 
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(572, 520);
            this.tabPage7.Text = "OCR";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // tabPage8
            // 
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.Size = new System.Drawing.Size(572, 520);
            this.tabPage8.Text = "Recovery";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // tabPage9
            // 
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage9.Size = new System.Drawing.Size(572, 520);
            this.tabPage9.Text = "Remote";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // tabPage10
            // 
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage10.Size = new System.Drawing.Size(572, 520);
            this.tabPage10.Text = "OCR settings";
            this.tabPage10.UseVisualStyleBackColor = true;
            // 
            // tabPage11
            // 
            this.tabPage11.Controls.Add(this.dataGridView2);
            this.tabPage11.Name = "tabPage11";
            this.tabPage11.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage11.Size = new System.Drawing.Size(572, 520);
            this.tabPage11.Text = "Tables/Areas";
            this.tabPage11.UseVisualStyleBackColor = true;
            // 
            // tabPage12
            // 
            this.tabPage12.Name = "tabPage12";
            this.tabPage12.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage12.Size = new System.Drawing.Size(572, 520);
            this.tabPage12.Text = "Inspection design";
            this.tabPage12.UseVisualStyleBackColor = true;
            // 
            // tabPage13
            // 
            this.tabPage13.Name = "tabPage13";
            this.tabPage13.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage13.Size = new System.Drawing.Size(572, 520);
            this.tabPage13.Text = "Mini light";
            this.tabPage13.UseVisualStyleBackColor = true;
            // 
            // tabPage14
            // 
            this.tabPage14.Name = "tabPage14";
            this.tabPage14.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage14.Size = new System.Drawing.Size(572, 520);
            this.tabPage14.Text = "Light settings";
            this.tabPage14.UseVisualStyleBackColor = true;
            // 
            // tabPage15
            // 
            this.tabPage15.Name = "tabPage15";
            this.tabPage15.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage15.Size = new System.Drawing.Size(572, 520);
            this.tabPage15.Text = "Intensity";
            this.tabPage15.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Black;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Controls.Add(this.pictureBox3);
            this.panel2.Controls.Add(this.pictureBox1);
            this.panel2.Controls.Add(this.label16);
            this.panel2.Controls.Add(this.label15);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(566, 392);
            this.panel2.Move += new System.EventHandler(this.panel2_Move);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Black;
            this.label15.ForeColor = System.Drawing.Color.Yellow;
            this.label15.Location = new System.Drawing.Point(4, 4);
            this.label15.Visible = false;
            this.label15.Name = "label15";
            this.label15.Text = "";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Black;
            this.label16.ForeColor = System.Drawing.Color.Yellow;
            this.label16.Location = new System.Drawing.Point(4, 22);
            this.label16.Visible = false;
            this.label16.Name = "label16";
            this.label16.Text = "";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(566, 392);
            this.pictureBox3.TabStop = false;
            this.pictureBox3.DoubleClick += new System.EventHandler(this.pictureBox1_DoubleClick);
            this.pictureBox3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
            this.pictureBox3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox3_MouseUp);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Black;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(566, 392);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.DoubleClick += new System.EventHandler(this.pictureBox1_DoubleClick);
            this.pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
            // 
            // label_data
            // 
            this.label_data.AutoEllipsis = true;
            this.label_data.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label_data.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.label_data.Size = new System.Drawing.Size(566, 24);
            this.label_data.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_data.Name = "label_data";
            this.label_data.Text = "";
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.AutoSize = true;
            this.tableLayoutPanel7.ColumnCount = 8;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableLayoutPanel7.Controls.Add(this.label13, 7, 2);
            this.tableLayoutPanel7.Controls.Add(this.label24, 6, 2);
            this.tableLayoutPanel7.Controls.Add(this.label12, 5, 2);
            this.tableLayoutPanel7.Controls.Add(this.label23, 4, 2);
            this.tableLayoutPanel7.Controls.Add(this.label10, 3, 2);
            this.tableLayoutPanel7.Controls.Add(this.label22, 2, 2);
            this.tableLayoutPanel7.Controls.Add(this.label11, 1, 2);
            this.tableLayoutPanel7.Controls.Add(this.label21, 0, 2);
            this.tableLayoutPanel7.Controls.Add(this.textBox12, 5, 1);
            this.tableLayoutPanel7.Controls.Add(this.label20, 4, 1);
            this.tableLayoutPanel7.Controls.Add(this.textBox11, 3, 1);
            this.tableLayoutPanel7.Controls.Add(this.label19, 2, 1);
            this.tableLayoutPanel7.Controls.Add(this.textBox10, 1, 1);
            this.tableLayoutPanel7.Controls.Add(this.label18, 0, 1);
            this.tableLayoutPanel7.Controls.Add(this.textBox9, 5, 0);
            this.tableLayoutPanel7.Controls.Add(this.label9, 4, 0);
            this.tableLayoutPanel7.Controls.Add(this.textBox8, 3, 0);
            this.tableLayoutPanel7.Controls.Add(this.label4, 2, 0);
            this.tableLayoutPanel7.Controls.Add(this.textBox7, 1, 0);
            this.tableLayoutPanel7.Controls.Add(this.label3, 0, 0);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 3;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel7.Size = new System.Drawing.Size(566, 84);
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Name = "label3";
            this.label3.Text = "Table";
            // 
            // textBox7
            // 
            this.textBox7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox7.Name = "textBox7";
            this.textBox7.ReadOnly = true;
            this.textBox7.Size = new System.Drawing.Size(90, 23);
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label4.AutoSize = true;
            this.label4.Name = "label4";
            this.label4.Text = "Symbol";
            // 
            // textBox8
            // 
            this.textBox8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox8.Name = "textBox8";
            this.textBox8.ReadOnly = true;
            this.textBox8.Size = new System.Drawing.Size(90, 23);
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label9.AutoSize = true;
            this.label9.Name = "label9";
            this.label9.Text = "Cells";
            // 
            // textBox9
            // 
            this.textBox9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox9.Name = "textBox9";
            this.textBox9.ReadOnly = true;
            this.textBox9.Size = new System.Drawing.Size(90, 23);
            // 
            // label18
            // 
            this.label18.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label18.AutoSize = true;
            this.label18.Name = "label18";
            this.label18.Text = "Symbol size";
            // 
            // textBox10
            // 
            this.textBox10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox10.Name = "textBox10";
            this.textBox10.ReadOnly = true;
            this.textBox10.Size = new System.Drawing.Size(90, 23);
            // 
            // label19
            // 
            this.label19.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label19.AutoSize = true;
            this.label19.Name = "label19";
            this.label19.Text = "Module size";
            // 
            // textBox11
            // 
            this.textBox11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox11.Name = "textBox11";
            this.textBox11.ReadOnly = true;
            this.textBox11.Size = new System.Drawing.Size(90, 23);
            // 
            // label20
            // 
            this.label20.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label20.AutoSize = true;
            this.label20.Name = "label20";
            this.label20.Text = "Rank";
            // 
            // textBox12
            // 
            this.textBox12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox12.Name = "textBox12";
            this.textBox12.ReadOnly = true;
            this.textBox12.Size = new System.Drawing.Size(90, 23);
            // 
            // label21
            // 
            this.label21.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label21.AutoSize = true;
            this.label21.Name = "label21";
            this.label21.Text = "Resolution";
            // 
            // label11
            // 
            this.label11.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label11.AutoSize = true;
            this.label11.Name = "label11";
            this.label11.Text = "-";
            // 
            // label22
            // 
            this.label22.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label22.AutoSize = true;
            this.label22.Name = "label22";
            this.label22.Text = "Module";
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label10.AutoSize = true;
            this.label10.Name = "label10";
            this.label10.Text = "-";
            // 
            // label23
            // 
            this.label23.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label23.AutoSize = true;
            this.label23.Name = "label23";
            this.label23.Text = "View width";
            // 
            // label12
            // 
            this.label12.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label12.AutoSize = true;
            this.label12.Name = "label12";
            this.label12.Text = "-";
            // 
            // label24
            // 
            this.label24.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label24.AutoSize = true;
            this.label24.Name = "label24";
            this.label24.Text = "View height";
            // 
            // label13
            // 
            this.label13.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label13.AutoSize = true;
            this.label13.Name = "label13";
            this.label13.Text = "-";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Controls.Add(this.panel7, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.panel6, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.panel5, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.panel4, 0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(566, 514);
            // 
            // panel4
            // 
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Controls.Add(this.dataGridView3);
            this.panel4.Controls.Add(this.flowLayoutPanel3);
            this.panel4.Controls.Add(this.label5);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(277, 251);
            // 
            // dataGridView3
            // 
            this.dataGridView3.AllowUserToDeleteRows = false;
            this.dataGridView3.AllowUserToResizeRows = false;
            this.dataGridView3.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column17,
            this.Column18,
            this.Column19,
            this.Column20,
            this.Column21});
            this.dataGridView3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView3.Name = "dataGridView3";
            this.dataGridView3.ReadOnly = true;
            this.dataGridView3.RowHeadersVisible = false;
            this.dataGridView3.Size = new System.Drawing.Size(414, 200);
            // 
            // Column17
            // 
            this.Column17.HeaderText = "No";
            this.Column17.Name = "Column17";
            this.Column17.ReadOnly = true;
            this.Column17.Width = 40;
            // 
            // Column18
            // 
            this.Column18.HeaderText = "ROI";
            this.Column18.Name = "Column18";
            this.Column18.ReadOnly = true;
            this.Column18.Width = 35;
            // 
            // Column19
            // 
            this.Column19.HeaderText = "Set";
            this.Column19.Name = "Column19";
            this.Column19.ReadOnly = true;
            this.Column19.Width = 80;
            // 
            // Column20
            // 
            this.Column20.HeaderText = "Found";
            this.Column20.Name = "Column20";
            this.Column20.ReadOnly = true;
            this.Column20.Width = 55;
            // 
            // Column21
            // 
            this.Column21.HeaderText = "Result";
            this.Column21.Name = "Column21";
            this.Column21.ReadOnly = true;
            this.Column21.Width = 40;
            // 
            // label5
            // 
            this.label5.Dock = System.Windows.Forms.DockStyle.Top;
            this.label5.Size = new System.Drawing.Size(277, 20);
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.Name = "label5";
            this.label5.Text = "Count";
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.AutoSize = true;
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel3.Controls.Add(this.clearbutton_umu);
            this.flowLayoutPanel3.Controls.Add(this.savebutton_umu);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(277, 32);
            // 
            // clearbutton_umu
            // 
            this.clearbutton_umu.Name = "clearbutton_umu";
            this.clearbutton_umu.Size = new System.Drawing.Size(90, 26);
            this.clearbutton_umu.Text = "Clear";
            this.clearbutton_umu.UseVisualStyleBackColor = true;
            this.clearbutton_umu.Click += new System.EventHandler(this.clearbutton_Click);
            // 
            // savebutton_umu
            // 
            this.savebutton_umu.Name = "savebutton_umu";
            this.savebutton_umu.Size = new System.Drawing.Size(90, 26);
            this.savebutton_umu.Tag = "2";
            this.savebutton_umu.Text = "Save CSV";
            this.savebutton_umu.UseVisualStyleBackColor = true;
            this.savebutton_umu.Click += new System.EventHandler(this.savebutton_Click);
            // 
            // panel5
            // 
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Controls.Add(this.dataGridView4);
            this.panel5.Controls.Add(this.flowLayoutPanel4);
            this.panel5.Controls.Add(this.label6);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(277, 251);
            // 
            // dataGridView4
            // 
            this.dataGridView4.AllowUserToDeleteRows = false;
            this.dataGridView4.AllowUserToResizeRows = false;
            this.dataGridView4.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView4.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView4.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column22,
            this.Column23,
            this.Column24,
            this.Column25,
            this.Column26});
            this.dataGridView4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView4.Name = "dataGridView4";
            this.dataGridView4.ReadOnly = true;
            this.dataGridView4.RowHeadersVisible = false;
            this.dataGridView4.Size = new System.Drawing.Size(414, 200);
            // 
            // Column22
            // 
            this.Column22.HeaderText = "No";
            this.Column22.Name = "Column22";
            this.Column22.ReadOnly = true;
            this.Column22.Width = 40;
            // 
            // Column23
            // 
            this.Column23.HeaderText = "ROI";
            this.Column23.Name = "Column23";
            this.Column23.ReadOnly = true;
            this.Column23.Width = 35;
            // 
            // Column24
            // 
            this.Column24.HeaderText = "Text";
            this.Column24.Name = "Column24";
            this.Column24.ReadOnly = true;
            this.Column24.Width = 80;
            // 
            // Column25
            // 
            this.Column25.HeaderText = "Chars";
            this.Column25.Name = "Column25";
            this.Column25.ReadOnly = true;
            this.Column25.Width = 55;
            // 
            // Column26
            // 
            this.Column26.HeaderText = "Result";
            this.Column26.Name = "Column26";
            this.Column26.ReadOnly = true;
            this.Column26.Width = 40;
            // 
            // label6
            // 
            this.label6.Dock = System.Windows.Forms.DockStyle.Top;
            this.label6.Size = new System.Drawing.Size(277, 20);
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label6.Name = "label6";
            this.label6.Text = "OCR";
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.AutoSize = true;
            this.flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel4.Controls.Add(this.clearbutton_ocr);
            this.flowLayoutPanel4.Controls.Add(this.savebutton_ocr);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(277, 32);
            // 
            // clearbutton_ocr
            // 
            this.clearbutton_ocr.Name = "clearbutton_ocr";
            this.clearbutton_ocr.Size = new System.Drawing.Size(90, 26);
            this.clearbutton_ocr.Text = "Clear";
            this.clearbutton_ocr.UseVisualStyleBackColor = true;
            this.clearbutton_ocr.Click += new System.EventHandler(this.clearbutton_Click);
            // 
            // savebutton_ocr
            // 
            this.savebutton_ocr.Name = "savebutton_ocr";
            this.savebutton_ocr.Size = new System.Drawing.Size(90, 26);
            this.savebutton_ocr.Tag = "3";
            this.savebutton_ocr.Text = "Save CSV";
            this.savebutton_ocr.UseVisualStyleBackColor = true;
            this.savebutton_ocr.Click += new System.EventHandler(this.savebutton_Click);
            // 
            // panel6
            // 
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Controls.Add(this.dataGridView5);
            this.panel6.Controls.Add(this.flowLayoutPanel5);
            this.panel6.Controls.Add(this.label7);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(277, 251);
            // 
            // dataGridView5
            // 
            this.dataGridView5.AllowUserToDeleteRows = false;
            this.dataGridView5.AllowUserToResizeRows = false;
            this.dataGridView5.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView5.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView5.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column27,
            this.Column28,
            this.Column29,
            this.Column30,
            this.Column31});
            this.dataGridView5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView5.Name = "dataGridView5";
            this.dataGridView5.ReadOnly = true;
            this.dataGridView5.RowHeadersVisible = false;
            this.dataGridView5.Size = new System.Drawing.Size(414, 200);
            // 
            // Column27
            // 
            this.Column27.HeaderText = "No";
            this.Column27.Name = "Column27";
            this.Column27.ReadOnly = true;
            this.Column27.Width = 40;
            // 
            // Column28
            // 
            this.Column28.HeaderText = "ROI";
            this.Column28.Name = "Column28";
            this.Column28.ReadOnly = true;
            this.Column28.Width = 35;
            // 
            // Column29
            // 
            this.Column29.HeaderText = "Set";
            this.Column29.Name = "Column29";
            this.Column29.ReadOnly = true;
            this.Column29.Width = 80;
            // 
            // Column30
            // 
            this.Column30.HeaderText = "Matched";
            this.Column30.Name = "Column30";
            this.Column30.ReadOnly = true;
            this.Column30.Width = 55;
            // 
            // Column31
            // 
            this.Column31.HeaderText = "Result";
            this.Column31.Name = "Column31";
            this.Column31.ReadOnly = true;
            this.Column31.Width = 40;
            // 
            // label7
            // 
            this.label7.Dock = System.Windows.Forms.DockStyle.Top;
            this.label7.Size = new System.Drawing.Size(277, 20);
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label7.Name = "label7";
            this.label7.Text = "Pattern matching";
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.AutoSize = true;
            this.flowLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel5.Controls.Add(this.clearbutton_pm);
            this.flowLayoutPanel5.Controls.Add(this.savebutton_pm);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Size = new System.Drawing.Size(277, 32);
            // 
            // clearbutton_pm
            // 
            this.clearbutton_pm.Name = "clearbutton_pm";
            this.clearbutton_pm.Size = new System.Drawing.Size(90, 26);
            this.clearbutton_pm.Text = "Clear";
            this.clearbutton_pm.UseVisualStyleBackColor = true;
            this.clearbutton_pm.Click += new System.EventHandler(this.clearbutton_Click);
            // 
            // savebutton_pm
            // 
            this.savebutton_pm.Name = "savebutton_pm";
            this.savebutton_pm.Size = new System.Drawing.Size(90, 26);
            this.savebutton_pm.Tag = "4";
            this.savebutton_pm.Text = "Save CSV";
            this.savebutton_pm.UseVisualStyleBackColor = true;
            this.savebutton_pm.Click += new System.EventHandler(this.savebutton_Click);
            // 
            // panel7
            // 
            this.panel7.AutoScroll = true;
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Controls.Add(this.tableLayoutPanel10);
            this.panel7.Controls.Add(this.label8);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(277, 251);
            // 
            // tableLayoutPanel10
            // 
            this.tableLayoutPanel10.AutoSize = true;
            this.tableLayoutPanel10.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel10.ColumnCount = 6;
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel10.Controls.Add(this.ROI_B20, 5, 9);
            this.tableLayoutPanel10.Controls.Add(this.ROI_S20, 4, 9);
            this.tableLayoutPanel10.Controls.Add(this.label44, 3, 9);
            this.tableLayoutPanel10.Controls.Add(this.ROI_B19, 5, 8);
            this.tableLayoutPanel10.Controls.Add(this.ROI_S19, 4, 8);
            this.tableLayoutPanel10.Controls.Add(this.label43, 3, 8);
            this.tableLayoutPanel10.Controls.Add(this.ROI_B18, 5, 7);
            this.tableLayoutPanel10.Controls.Add(this.ROI_S18, 4, 7);
            this.tableLayoutPanel10.Controls.Add(this.label42, 3, 7);
            this.tableLayoutPanel10.Controls.Add(this.ROI_B17, 5, 6);
            this.tableLayoutPanel10.Controls.Add(this.ROI_S17, 4, 6);
            this.tableLayoutPanel10.Controls.Add(this.label41, 3, 6);
            this.tableLayoutPanel10.Controls.Add(this.ROI_B16, 5, 5);
            this.tableLayoutPanel10.Controls.Add(this.ROI_S16, 4, 5);
            this.tableLayoutPanel10.Controls.Add(this.label40, 3, 5);
            this.tableLayoutPanel10.Controls.Add(this.ROI_B15, 5, 4);
            this.tableLayoutPanel10.Controls.Add(this.ROI_S15, 4, 4);
            this.tableLayoutPanel10.Controls.Add(this.label39, 3, 4);
            this.tableLayoutPanel10.Controls.Add(this.ROI_B14, 5, 3);
            this.tableLayoutPanel10.Controls.Add(this.ROI_S14, 4, 3);
            this.tableLayoutPanel10.Controls.Add(this.label38, 3, 3);
            this.tableLayoutPanel10.Controls.Add(this.ROI_B13, 5, 2);
            this.tableLayoutPanel10.Controls.Add(this.ROI_S13, 4, 2);
            this.tableLayoutPanel10.Controls.Add(this.label37, 3, 2);
            this.tableLayoutPanel10.Controls.Add(this.ROI_B12, 5, 1);
            this.tableLayoutPanel10.Controls.Add(this.ROI_S12, 4, 1);
            this.tableLayoutPanel10.Controls.Add(this.label36, 3, 1);
            this.tableLayoutPanel10.Controls.Add(this.ROI_B11, 5, 0);
            this.tableLayoutPanel10.Controls.Add(this.ROI_S11, 4, 0);
            this.tableLayoutPanel10.Controls.Add(this.label35, 3, 0);
            this.tableLayoutPanel10.Controls.Add(this.ROI_B10, 2, 9);
            this.tableLayoutPanel10.Controls.Add(this.ROI_S10, 1, 9);
            this.tableLayoutPanel10.Controls.Add(this.label34, 0, 9);
            this.tableLayoutPanel10.Controls.Add(this.ROI_B9, 2, 8);
            this.tableLayoutPanel10.Controls.Add(this.ROI_S9, 1, 8);
            this.tableLayoutPanel10.Controls.Add(this.label33, 0, 8);
            this.tableLayoutPanel10.Controls.Add(this.ROI_B8, 2, 7);
            this.tableLayoutPanel10.Controls.Add(this.ROI_S8, 1, 7);
            this.tableLayoutPanel10.Controls.Add(this.label32, 0, 7);
            this.tableLayoutPanel10.Controls.Add(this.ROI_B7, 2, 6);
            this.tableLayoutPanel10.Controls.Add(this.ROI_S7, 1, 6);
            this.tableLayoutPanel10.Controls.Add(this.label31, 0, 6);
            this.tableLayoutPanel10.Controls.Add(this.ROI_B6, 2, 5);
            this.tableLayoutPanel10.Controls.Add(this.ROI_S6, 1, 5);
            this.tableLayoutPanel10.Controls.Add(this.label30, 0, 5);
            this.tableLayoutPanel10.Controls.Add(this.ROI_B5, 2, 4);
            this.tableLayoutPanel10.Controls.Add(this.ROI_S5, 1, 4);
            this.tableLayoutPanel10.Controls.Add(this.label29, 0, 4);
            this.tableLayoutPanel10.Controls.Add(this.ROI_B4, 2, 3);
            this.tableLayoutPanel10.Controls.Add(this.ROI_S4, 1, 3);
            this.tableLayoutPanel10.Controls.Add(this.label28, 0, 3);
            this.tableLayoutPanel10.Controls.Add(this.ROI_B3, 2, 2);
            this.tableLayoutPanel10.Controls.Add(this.ROI_S3, 1, 2);
            this.tableLayoutPanel10.Controls.Add(this.label27, 0, 2);
            this.tableLayoutPanel10.Controls.Add(this.ROI_B2, 2, 1);
            this.tableLayoutPanel10.Controls.Add(this.ROI_S2, 1, 1);
            this.tableLayoutPanel10.Controls.Add(this.label26, 0, 1);
            this.tableLayoutPanel10.Controls.Add(this.ROI_B1, 2, 0);
            this.tableLayoutPanel10.Controls.Add(this.ROI_S1, 1, 0);
            this.tableLayoutPanel10.Controls.Add(this.label25, 0, 0);
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            this.tableLayoutPanel10.RowCount = 10;
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel10.Size = new System.Drawing.Size(277, 220);
            // 
            // label8
            // 
            this.label8.Dock = System.Windows.Forms.DockStyle.Top;
            this.label8.Size = new System.Drawing.Size(277, 20);
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label8.Name = "label8";
            this.label8.Text = "Inspection areas";
            // 
            // label25
            // 
            this.label25.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label25.AutoSize = true;
            this.label25.Name = "label25";
            this.label25.Text = "1";
            // 
            // ROI_S1
            // 
            this.ROI_S1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ROI_S1.AutoSize = true;
            this.ROI_S1.Name = "ROI_S1";
            this.ROI_S1.Text = "-";
            // 
            // ROI_B1
            // 
            this.ROI_B1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ROI_B1.AutoSize = true;
            this.ROI_B1.Name = "ROI_B1";
            this.ROI_B1.Text = "-";
            // 
            // label26
            // 
            this.label26.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label26.AutoSize = true;
            this.label26.Name = "label26";
            this.label26.Text = "2";
            // 
            // ROI_S2
            // 
            this.ROI_S2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ROI_S2.AutoSize = true;
            this.ROI_S2.Name = "ROI_S2";
            this.ROI_S2.Text = "-";
            // 
            // ROI_B2
            // 
            this.ROI_B2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ROI_B2.AutoSize = true;
            this.ROI_B2.Name = "ROI_B2";
            this.ROI_B2.Text = "-";
            // 
            // label27
            // 
            this.label27.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label27.AutoSize = true;
            this.label27.Name = "label27";
            this.label27.Text = "3";
            // 
            // ROI_S3
            // 
            this.ROI_S3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ROI_S3.AutoSize = true;
            this.ROI_S3.Name = "ROI_S3";
            this.ROI_S3.Text = "-";
            // 
            // ROI_B3
            // 
            this.ROI_B3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ROI_B3.AutoSize = true;
            this.ROI_B3.Name = "ROI_B3";
            this.ROI_B3.Text = "-";
            // 
            // label28
            // 
            this.label28.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label28.AutoSize = true;
            this.label28.Name = "label28";
            this.label28.Text = "4";
            // 
            // ROI_S4
            // 
            this.ROI_S4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ROI_S4.AutoSize = true;
            this.ROI_S4.Name = "ROI_S4";
            this.ROI_S4.Text = "-";
            // 
            // ROI_B4
            // 
            this.ROI_B4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ROI_B4.AutoSize = true;
            this.ROI_B4.Name = "ROI_B4";
            this.ROI_B4.Text = "-";
            // 
            // label29
            // 
            this.label29.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label29.AutoSize = true;
            this.label29.Name = "label29";
            this.label29.Text = "5";
            // 
            // ROI_S5
            // 
            this.ROI_S5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ROI_S5.AutoSize = true;
            this.ROI_S5.Name = "ROI_S5";
            this.ROI_S5.Text = "-";
            // 
            // ROI_B5
            // 
            this.ROI_B5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ROI_B5.AutoSize = true;
            this.ROI_B5.Name = "ROI_B5";
            this.ROI_B5.Text = "-";
            // 
            // label30
            // 
            this.label30.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label30.AutoSize = true;
            this.label30.Name = "label30";
            this.label30.Text = "6";
            // 
            // ROI_S6
            // 
            this.ROI_S6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ROI_S6.AutoSize = true;
            this.ROI_S6.Name = "ROI_S6";
            this.ROI_S6.Text = "-";
            // 
            // ROI_B6
            // 
            this.ROI_B6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ROI_B6.AutoSize = true;
            this.ROI_B6.Name = "ROI_B6";
            this.ROI_B6.Text = "-";
            // 
            // label31
            // 
            this.label31.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label31.AutoSize = true;
            this.label31.Name = "label31";
            this.label31.Text = "7";
            // 
            // ROI_S7
            // 
            this.ROI_S7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ROI_S7.AutoSize = true;
            this.ROI_S7.Name = "ROI_S7";
            this.ROI_S7.Text = "-";
            // 
            // ROI_B7
            // 
            this.ROI_B7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ROI_B7.AutoSize = true;
            this.ROI_B7.Name = "ROI_B7";
            this.ROI_B7.Text = "-";
            // 
            // label32
            // 
            this.label32.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label32.AutoSize = true;
            this.label32.Name = "label32";
            this.label32.Text = "8";
            // 
            // ROI_S8
            // 
            this.ROI_S8.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ROI_S8.AutoSize = true;
            this.ROI_S8.Name = "ROI_S8";
            this.ROI_S8.Text = "-";
            // 
            // ROI_B8
            // 
            this.ROI_B8.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ROI_B8.AutoSize = true;
            this.ROI_B8.Name = "ROI_B8";
            this.ROI_B8.Text = "-";
            // 
            // label33
            // 
            this.label33.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label33.AutoSize = true;
            this.label33.Name = "label33";
            this.label33.Text = "9";
            // 
            // ROI_S9
            // 
            this.ROI_S9.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ROI_S9.AutoSize = true;
            this.ROI_S9.Name = "ROI_S9";
            this.ROI_S9.Text = "-";
            // 
            // ROI_B9
            // 
            this.ROI_B9.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ROI_B9.AutoSize = true;
            this.ROI_B9.Name = "ROI_B9";
            this.ROI_B9.Text = "-";
            // 
            // label34
            // 
            this.label34.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label34.AutoSize = true;
            this.label34.Name = "label34";
            this.label34.Text = "10";
            // 
            // ROI_S10
            // 
            this.ROI_S10.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ROI_S10.AutoSize = true;
            this.ROI_S10.Name = "ROI_S10";
            this.ROI_S10.Text = "-";
            // 
            // ROI_B10
            // 
            this.ROI_B10.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ROI_B10.AutoSize = true;
            this.ROI_B10.Name = "ROI_B10";
            this.ROI_B10.Text = "-";
            // 
            // label35
            // 
            this.label35.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label35.AutoSize = true;
            this.label35.Name = "label35";
            this.label35.Text = "11";
            // 
            // ROI_S11
            // 
            this.ROI_S11.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ROI_S11.AutoSize = true;
            this.ROI_S11.Name = "ROI_S11";
            this.ROI_S11.Text = "-";
            // 
            // ROI_B11
            // 
            this.ROI_B11.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ROI_B11.AutoSize = true;
            this.ROI_B11.Name = "ROI_B11";
            this.ROI_B11.Text = "-";
            // 
            // label36
            // 
            this.label36.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label36.AutoSize = true;
            this.label36.Name = "label36";
            this.label36.Text = "12";
            // 
            // ROI_S12
            // 
            this.ROI_S12.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ROI_S12.AutoSize = true;
            this.ROI_S12.Name = "ROI_S12";
            this.ROI_S12.Text = "-";
            // 
            // ROI_B12
            // 
            this.ROI_B12.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ROI_B12.AutoSize = true;
            this.ROI_B12.Name = "ROI_B12";
            this.ROI_B12.Text = "-";
            // 
            // label37
            // 
            this.label37.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label37.AutoSize = true;
            this.label37.Name = "label37";
            this.label37.Text = "13";
            // 
            // ROI_S13
            // 
            this.ROI_S13.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ROI_S13.AutoSize = true;
            this.ROI_S13.Name = "ROI_S13";
            this.ROI_S13.Text = "-";
            // 
            // ROI_B13
            // 
            this.ROI_B13.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ROI_B13.AutoSize = true;
            this.ROI_B13.Name = "ROI_B13";
            this.ROI_B13.Text = "-";
            // 
            // label38
            // 
            this.label38.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label38.AutoSize = true;
            this.label38.Name = "label38";
            this.label38.Text = "14";
            // 
            // ROI_S14
            // 
            this.ROI_S14.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ROI_S14.AutoSize = true;
            this.ROI_S14.Name = "ROI_S14";
            this.ROI_S14.Text = "-";
            // 
            // ROI_B14
            // 
            this.ROI_B14.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ROI_B14.AutoSize = true;
            this.ROI_B14.Name = "ROI_B14";
            this.ROI_B14.Text = "-";
            // 
            // label39
            // 
            this.label39.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label39.AutoSize = true;
            this.label39.Name = "label39";
            this.label39.Text = "15";
            // 
            // ROI_S15
            // 
            this.ROI_S15.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ROI_S15.AutoSize = true;
            this.ROI_S15.Name = "ROI_S15";
            this.ROI_S15.Text = "-";
            // 
            // ROI_B15
            // 
            this.ROI_B15.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ROI_B15.AutoSize = true;
            this.ROI_B15.Name = "ROI_B15";
            this.ROI_B15.Text = "-";
            // 
            // label40
            // 
            this.label40.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label40.AutoSize = true;
            this.label40.Name = "label40";
            this.label40.Text = "16";
            // 
            // ROI_S16
            // 
            this.ROI_S16.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ROI_S16.AutoSize = true;
            this.ROI_S16.Name = "ROI_S16";
            this.ROI_S16.Text = "-";
            // 
            // ROI_B16
            // 
            this.ROI_B16.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ROI_B16.AutoSize = true;
            this.ROI_B16.Name = "ROI_B16";
            this.ROI_B16.Text = "-";
            // 
            // label41
            // 
            this.label41.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label41.AutoSize = true;
            this.label41.Name = "label41";
            this.label41.Text = "17";
            // 
            // ROI_S17
            // 
            this.ROI_S17.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ROI_S17.AutoSize = true;
            this.ROI_S17.Name = "ROI_S17";
            this.ROI_S17.Text = "-";
            // 
            // ROI_B17
            // 
            this.ROI_B17.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ROI_B17.AutoSize = true;
            this.ROI_B17.Name = "ROI_B17";
            this.ROI_B17.Text = "-";
            // 
            // label42
            // 
            this.label42.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label42.AutoSize = true;
            this.label42.Name = "label42";
            this.label42.Text = "18";
            // 
            // ROI_S18
            // 
            this.ROI_S18.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ROI_S18.AutoSize = true;
            this.ROI_S18.Name = "ROI_S18";
            this.ROI_S18.Text = "-";
            // 
            // ROI_B18
            // 
            this.ROI_B18.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ROI_B18.AutoSize = true;
            this.ROI_B18.Name = "ROI_B18";
            this.ROI_B18.Text = "-";
            // 
            // label43
            // 
            this.label43.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label43.AutoSize = true;
            this.label43.Name = "label43";
            this.label43.Text = "19";
            // 
            // ROI_S19
            // 
            this.ROI_S19.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ROI_S19.AutoSize = true;
            this.ROI_S19.Name = "ROI_S19";
            this.ROI_S19.Text = "-";
            // 
            // ROI_B19
            // 
            this.ROI_B19.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ROI_B19.AutoSize = true;
            this.ROI_B19.Name = "ROI_B19";
            this.ROI_B19.Text = "-";
            // 
            // label44
            // 
            this.label44.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label44.AutoSize = true;
            this.label44.Name = "label44";
            this.label44.Text = "20";
            // 
            // ROI_S20
            // 
            this.ROI_S20.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ROI_S20.AutoSize = true;
            this.ROI_S20.Name = "ROI_S20";
            this.ROI_S20.Text = "-";
            // 
            // ROI_B20
            // 
            this.ROI_B20.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ROI_B20.AutoSize = true;
            this.ROI_B20.Name = "ROI_B20";
            this.ROI_B20.Text = "-";
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToDeleteRows = false;
            this.dataGridView2.AllowUserToResizeRows = false;
            this.dataGridView2.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column32,
            this.Column33,
            this.Column34,
            this.Column35,
            this.Column36,
            this.Column37,
            this.Column38,
            this.Column39,
            this.Column40,
            this.Column41,
            this.Column42,
            this.Column43,
            this.Column44,
            this.Column45,
            this.Column46,
            this.Column47,
            this.Column48});
            this.dataGridView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.ReadOnly = true;
            this.dataGridView2.Size = new System.Drawing.Size(414, 200);
            this.dataGridView2.RowHeadersWidth = 50;
            this.dataGridView2.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dataGridView2_RowPrePaint);
            // 
            // Column32
            // 
            this.Column32.HeaderText = "ROI";
            this.Column32.Name = "Column32";
            this.Column32.ReadOnly = true;
            this.Column32.Width = 40;
            // 
            // Column33
            // 
            this.Column33.HeaderText = "1";
            this.Column33.Name = "Column33";
            this.Column33.ReadOnly = true;
            this.Column33.Width = 30;
            // 
            // Column34
            // 
            this.Column34.HeaderText = "2";
            this.Column34.Name = "Column34";
            this.Column34.ReadOnly = true;
            this.Column34.Width = 30;
            // 
            // Column35
            // 
            this.Column35.HeaderText = "3";
            this.Column35.Name = "Column35";
            this.Column35.ReadOnly = true;
            this.Column35.Width = 30;
            // 
            // Column36
            // 
            this.Column36.HeaderText = "4";
            this.Column36.Name = "Column36";
            this.Column36.ReadOnly = true;
            this.Column36.Width = 30;
            // 
            // Column37
            // 
            this.Column37.HeaderText = "5";
            this.Column37.Name = "Column37";
            this.Column37.ReadOnly = true;
            this.Column37.Width = 30;
            // 
            // Column38
            // 
            this.Column38.HeaderText = "6";
            this.Column38.Name = "Column38";
            this.Column38.ReadOnly = true;
            this.Column38.Width = 30;
            // 
            // Column39
            // 
            this.Column39.HeaderText = "7";
            this.Column39.Name = "Column39";
            this.Column39.ReadOnly = true;
            this.Column39.Width = 30;
            // 
            // Column40
            // 
            this.Column40.HeaderText = "8";
            this.Column40.Name = "Column40";
            this.Column40.ReadOnly = true;
            this.Column40.Width = 30;
            // 
            // Column41
            // 
            this.Column41.HeaderText = "9";
            this.Column41.Name = "Column41";
            this.Column41.ReadOnly = true;
            this.Column41.Width = 30;
            // 
            // Column42
            // 
            this.Column42.HeaderText = "10";
            this.Column42.Name = "Column42";
            this.Column42.ReadOnly = true;
            this.Column42.Width = 30;
            // 
            // Column43
            // 
            this.Column43.HeaderText = "11";
            this.Column43.Name = "Column43";
            this.Column43.ReadOnly = true;
            this.Column43.Width = 30;
            // 
            // Column44
            // 
            this.Column44.HeaderText = "12";
            this.Column44.Name = "Column44";
            this.Column44.ReadOnly = true;
            this.Column44.Width = 30;
            // 
            // Column45
            // 
            this.Column45.HeaderText = "13";
            this.Column45.Name = "Column45";
            this.Column45.ReadOnly = true;
            this.Column45.Width = 30;
            // 
            // Column46
            // 
            this.Column46.HeaderText = "14";
            this.Column46.Name = "Column46";
            this.Column46.ReadOnly = true;
            this.Column46.Width = 30;
            // 
            // Column47
            // 
            this.Column47.HeaderText = "15";
            this.Column47.Name = "Column47";
            this.Column47.ReadOnly = true;
            this.Column47.Width = 30;
            // 
            // Column48
            // 
            this.Column48.HeaderText = "16";
            this.Column48.Name = "Column48";
            this.Column48.ReadOnly = true;
            this.Column48.Width = 30;
            // 
            // UserControl_ImageDisplay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.flowLayoutPanel6);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "UserControl_ImageDisplay";
            this.Size = new System.Drawing.Size(1000, 660);
            this.Load += new System.EventHandler(this.UserControl_ImageDisplay_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.tableLayoutPanel10.ResumeLayout(false);
            this.tableLayoutPanel10.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.flowLayoutPanel5.ResumeLayout(false);
            this.flowLayoutPanel5.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel7.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.tabPage15.ResumeLayout(false);
            this.tabPage14.ResumeLayout(false);
            this.tabPage13.ResumeLayout(false);
            this.tabPage12.ResumeLayout(false);
            this.tabPage11.ResumeLayout(false);
            this.tabPage10.ResumeLayout(false);
            this.tabPage9.ResumeLayout(false);
            this.tabPage8.ResumeLayout(false);
            this.tabPage7.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel6.ResumeLayout(false);
            this.flowLayoutPanel6.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button Button_Live;
        private System.Windows.Forms.Button Button_Single;
        private System.Windows.Forms.Button Button_Continue;
        private System.Windows.Forms.Button Button_TableLoop;
        private System.Windows.Forms.Button Button_TableLoop_save;
        private System.Windows.Forms.Button Button_Close;
        private System.Windows.Forms.Button errcorrectbutton;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button Button_Send;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.CheckBox checkBoxImgdsp;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.Label Help_Taget;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel6;
        private System.Windows.Forms.ComboBox comboBox_emphasis;
        private System.Windows.Forms.ComboBox comboBox_Detail;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.ComboBox add_comboBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel3;
        private LiveCharts.WinForms.CartesianChart cartesianChart1;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label_data2;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column10;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column11;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column12;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column13;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column14;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column15;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column16;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.Button clearbutton;
        private System.Windows.Forms.Button savebutton;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.TabPage tabPage9;
        private System.Windows.Forms.TabPage tabPage10;
        private System.Windows.Forms.TabPage tabPage11;
        private System.Windows.Forms.TabPage tabPage12;
        private System.Windows.Forms.TabPage tabPage13;
        private System.Windows.Forms.TabPage tabPage14;
        private System.Windows.Forms.TabPage tabPage15;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label_data;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox7;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBox9;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox textBox10;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox textBox11;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox textBox12;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.DataGridView dataGridView3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column17;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column18;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column19;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column20;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column21;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.Button clearbutton_umu;
        private System.Windows.Forms.Button savebutton_umu;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.DataGridView dataGridView4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column22;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column23;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column24;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column25;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column26;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private System.Windows.Forms.Button clearbutton_ocr;
        private System.Windows.Forms.Button savebutton_ocr;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.DataGridView dataGridView5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column27;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column28;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column29;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column30;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column31;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
        private System.Windows.Forms.Button clearbutton_pm;
        private System.Windows.Forms.Button savebutton_pm;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label ROI_S1;
        private System.Windows.Forms.Label ROI_B1;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label ROI_S2;
        private System.Windows.Forms.Label ROI_B2;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label ROI_S3;
        private System.Windows.Forms.Label ROI_B3;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label ROI_S4;
        private System.Windows.Forms.Label ROI_B4;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label ROI_S5;
        private System.Windows.Forms.Label ROI_B5;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label ROI_S6;
        private System.Windows.Forms.Label ROI_B6;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label ROI_S7;
        private System.Windows.Forms.Label ROI_B7;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label ROI_S8;
        private System.Windows.Forms.Label ROI_B8;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label ROI_S9;
        private System.Windows.Forms.Label ROI_B9;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label ROI_S10;
        private System.Windows.Forms.Label ROI_B10;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label ROI_S11;
        private System.Windows.Forms.Label ROI_B11;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label ROI_S12;
        private System.Windows.Forms.Label ROI_B12;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label ROI_S13;
        private System.Windows.Forms.Label ROI_B13;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label ROI_S14;
        private System.Windows.Forms.Label ROI_B14;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label ROI_S15;
        private System.Windows.Forms.Label ROI_B15;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label ROI_S16;
        private System.Windows.Forms.Label ROI_B16;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label ROI_S17;
        private System.Windows.Forms.Label ROI_B17;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label ROI_S18;
        private System.Windows.Forms.Label ROI_B18;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label ROI_S19;
        private System.Windows.Forms.Label ROI_B19;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label ROI_S20;
        private System.Windows.Forms.Label ROI_B20;
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column32;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column33;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column34;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column35;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column36;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column37;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column38;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column39;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column40;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column41;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column42;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column43;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column44;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column45;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column46;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column47;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column48;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
