namespace AlvaTro
{
    partial class UserControl_Reader_Settings
    {
        private void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControl_Reader_Settings));
            this.ComboBox_BR_1.Items.AddRange(new object[] {
            resources.GetString("ComboBox_BR_1.Items"),
            resources.GetString("ComboBox_BR_1.Items1"),
            resources.GetString("ComboBox_BR_1.Items2"),
            resources.GetString("ComboBox_BR_1.Items3"),
            resources.GetString("ComboBox_BR_1.Items4"),
            resources.GetString("ComboBox_BR_1.Items5"),
            resources.GetString("ComboBox_BR_1.Items6"),
            resources.GetString("ComboBox_BR_1.Items7"),
            resources.GetString("ComboBox_BR_1.Items8"),
            resources.GetString("ComboBox_BR_1.Items9"),
            resources.GetString("ComboBox_BR_1.Items10"),
            resources.GetString("ComboBox_BR_1.Items11"),
            resources.GetString("ComboBox_BR_1.Items12"),
            resources.GetString("ComboBox_BR_1.Items13"),
            resources.GetString("ComboBox_BR_1.Items14"),
            resources.GetString("ComboBox_BR_1.Items15"),
            resources.GetString("ComboBox_BR_1.Items16"),
            resources.GetString("ComboBox_BR_1.Items17"),
            resources.GetString("ComboBox_BR_1.Items18"),
            resources.GetString("ComboBox_BR_1.Items19"),
            resources.GetString("ComboBox_BR_1.Items20"),
            resources.GetString("ComboBox_BR_1.Items21"),
            resources.GetString("ComboBox_BR_1.Items22"),
            resources.GetString("ComboBox_BR_1.Items23"),
            resources.GetString("ComboBox_BR_1.Items24"),
            resources.GetString("ComboBox_BR_1.Items25"),
            resources.GetString("ComboBox_BR_1.Items26"),
            resources.GetString("ComboBox_BR_1.Items27"),
            resources.GetString("ComboBox_BR_1.Items28"),
            resources.GetString("ComboBox_BR_1.Items29"),
            resources.GetString("ComboBox_BR_1.Items30"),
            resources.GetString("ComboBox_BR_1.Items31"),
            resources.GetString("ComboBox_BR_1.Items32"),
            resources.GetString("ComboBox_BR_1.Items33"),
            resources.GetString("ComboBox_BR_1.Items34"),
            resources.GetString("ComboBox_BR_1.Items35"),
            resources.GetString("ComboBox_BR_1.Items36"),
            resources.GetString("ComboBox_BR_1.Items37"),
            resources.GetString("ComboBox_BR_1.Items38"),
            resources.GetString("ComboBox_BR_1.Items39"),
            resources.GetString("ComboBox_BR_1.Items40"),
            resources.GetString("ComboBox_BR_1.Items41"),
            resources.GetString("ComboBox_BR_1.Items42"),
            resources.GetString("ComboBox_BR_1.Items43"),
            resources.GetString("ComboBox_BR_1.Items44"),
            resources.GetString("ComboBox_BR_1.Items45"),
            resources.GetString("ComboBox_BR_1.Items46"),
            resources.GetString("ComboBox_BR_1.Items47"),
            resources.GetString("ComboBox_BR_1.Items48"),
            resources.GetString("ComboBox_BR_1.Items49"),
            resources.GetString("ComboBox_BR_1.Items50"),
            resources.GetString("ComboBox_BR_1.Items51"),
            resources.GetString("ComboBox_BR_1.Items52"),
            resources.GetString("ComboBox_BR_1.Items53"),
            resources.GetString("ComboBox_BR_1.Items54"),
            resources.GetString("ComboBox_BR_1.Items55"),
            resources.GetString("ComboBox_BR_1.Items56"),
            resources.GetString("ComboBox_BR_1.Items57"),
            resources.GetString("ComboBox_BR_1.Items58"),
            resources.GetString("ComboBox_BR_1.Items59"),
            resources.GetString("ComboBox_BR_1.Items60"),
            resources.GetString("ComboBox_BR_1.Items61"),
            resources.GetString("ComboBox_BR_1.Items62"),
            resources.GetString("ComboBox_BR_1.Items63"),
            resources.GetString("ComboBox_BR_1.Items64"),
            resources.GetString("ComboBox_BR_1.Items65"),
            resources.GetString("ComboBox_BR_1.Items66"),
            resources.GetString("ComboBox_BR_1.Items67"),
            resources.GetString("ComboBox_BR_1.Items68"),
            resources.GetString("ComboBox_BR_1.Items69"),
            resources.GetString("ComboBox_BR_1.Items70"),
            resources.GetString("ComboBox_BR_1.Items71"),
            resources.GetString("ComboBox_BR_1.Items72"),
            resources.GetString("ComboBox_BR_1.Items73"),
            resources.GetString("ComboBox_BR_1.Items74"),
            resources.GetString("ComboBox_BR_1.Items75"),
            resources.GetString("ComboBox_BR_1.Items76"),
            resources.GetString("ComboBox_BR_1.Items77"),
            resources.GetString("ComboBox_BR_1.Items78"),
            resources.GetString("ComboBox_BR_1.Items79"),
            resources.GetString("ComboBox_BR_1.Items80"),
            resources.GetString("ComboBox_BR_1.Items81"),
            resources.GetString("ComboBox_BR_1.Items82"),
            resources.GetString("ComboBox_BR_1.Items83"),
            resources.GetString("ComboBox_BR_1.Items84"),
            resources.GetString("ComboBox_BR_1.Items85"),
            resources.GetString("ComboBox_BR_1.Items86"),
            resources.GetString("ComboBox_BR_1.Items87"),
            resources.GetString("ComboBox_BR_1.Items88"),
            resources.GetString("ComboBox_BR_1.Items89"),
            resources.GetString("ComboBox_BR_1.Items90"),
            resources.GetString("ComboBox_BR_1.Items91"),
            resources.GetString("ComboBox_BR_1.Items92"),
            resources.GetString("ComboBox_BR_1.Items93"),
            resources.GetString("ComboBox_BR_1.Items94"),
            resources.GetString("ComboBox_BR_1.Items95"),
            resources.GetString("ComboBox_BR_1.Items96"),
            resources.GetString("ComboBox_BR_1.Items97"),
            resources.GetString("ComboBox_BR_1.Items98"),
            resources.GetString("ComboBox_BR_1.Items99"),
            resources.GetString("ComboBox_BR_1.Items100"),
            resources.GetString("ComboBox_BR_1.Items101"),
            resources.GetString("ComboBox_BR_1.Items102"),
            resources.GetString("ComboBox_BR_1.Items103"),
            resources.GetString("ComboBox_BR_1.Items104"),
            resources.GetString("ComboBox_BR_1.Items105"),
            resources.GetString("ComboBox_BR_1.Items106"),
            resources.GetString("ComboBox_BR_1.Items107"),
            resources.GetString("ComboBox_BR_1.Items108"),
            resources.GetString("ComboBox_BR_1.Items109"),
            resources.GetString("ComboBox_BR_1.Items110"),
            resources.GetString("ComboBox_BR_1.Items111"),
            resources.GetString("ComboBox_BR_1.Items112"),
            resources.GetString("ComboBox_BR_1.Items113"),
            resources.GetString("ComboBox_BR_1.Items114"),
            resources.GetString("ComboBox_BR_1.Items115"),
            resources.GetString("ComboBox_BR_1.Items116"),
            resources.GetString("ComboBox_BR_1.Items117"),
            resources.GetString("ComboBox_BR_1.Items118"),
            resources.GetString("ComboBox_BR_1.Items119"),
            resources.GetString("ComboBox_BR_1.Items120"),
            resources.GetString("ComboBox_BR_1.Items121"),
            resources.GetString("ComboBox_BR_1.Items122"),
            resources.GetString("ComboBox_BR_1.Items123"),
            resources.GetString("ComboBox_BR_1.Items124"),
            resources.GetString("ComboBox_BR_1.Items125"),
            resources.GetString("ComboBox_BR_1.Items126"),
            resources.GetString("ComboBox_BR_1.Items127"),
            resources.GetString("ComboBox_BR_1.Items128"),
            resources.GetString("ComboBox_BR_1.Items129"),
            resources.GetString("ComboBox_BR_1.Items130"),
            resources.GetString("ComboBox_BR_1.Items131"),
            resources.GetString("ComboBox_BR_1.Items132"),
            resources.GetString("ComboBox_BR_1.Items133"),
            resources.GetString("ComboBox_BR_1.Items134"),
            resources.GetString("ComboBox_BR_1.Items135"),
            resources.GetString("ComboBox_BR_1.Items136"),
            resources.GetString("ComboBox_BR_1.Items137"),
            resources.GetString("ComboBox_BR_1.Items138"),
            resources.GetString("ComboBox_BR_1.Items139"),
            resources.GetString("ComboBox_BR_1.Items140"),
            resources.GetString("ComboBox_BR_1.Items141"),
            resources.GetString("ComboBox_BR_1.Items142"),
            resources.GetString("ComboBox_BR_1.Items143"),
            resources.GetString("ComboBox_BR_1.Items144"),
            resources.GetString("ComboBox_BR_1.Items145"),
            resources.GetString("ComboBox_BR_1.Items146"),
            resources.GetString("ComboBox_BR_1.Items147"),
            resources.GetString("ComboBox_BR_1.Items148"),
            resources.GetString("ComboBox_BR_1.Items149"),
            resources.GetString("ComboBox_BR_1.Items150"),
            resources.GetString("ComboBox_BR_1.Items151"),
            resources.GetString("ComboBox_BR_1.Items152"),
            resources.GetString("ComboBox_BR_1.Items153"),
            resources.GetString("ComboBox_BR_1.Items154"),
            resources.GetString("ComboBox_BR_1.Items155"),
            resources.GetString("ComboBox_BR_1.Items156"),
            resources.GetString("ComboBox_BR_1.Items157"),
            resources.GetString("ComboBox_BR_1.Items158"),
            resources.GetString("ComboBox_BR_1.Items159"),
            resources.GetString("ComboBox_BR_1.Items160"),
            resources.GetString("ComboBox_BR_1.Items161"),
            resources.GetString("ComboBox_BR_1.Items162"),
            resources.GetString("ComboBox_BR_1.Items163"),
            resources.GetString("ComboBox_BR_1.Items164"),
            resources.GetString("ComboBox_BR_1.Items165"),
            resources.GetString("ComboBox_BR_1.Items166"),
            resources.GetString("ComboBox_BR_1.Items167"),
            resources.GetString("ComboBox_BR_1.Items168"),
            resources.GetString("ComboBox_BR_1.Items169"),
            resources.GetString("ComboBox_BR_1.Items170"),
            resources.GetString("ComboBox_BR_1.Items171"),
            resources.GetString("ComboBox_BR_1.Items172"),
            resources.GetString("ComboBox_BR_1.Items173"),
            resources.GetString("ComboBox_BR_1.Items174"),
            resources.GetString("ComboBox_BR_1.Items175"),
            resources.GetString("ComboBox_BR_1.Items176"),
            resources.GetString("ComboBox_BR_1.Items177"),
            resources.GetString("ComboBox_BR_1.Items178"),
            resources.GetString("ComboBox_BR_1.Items179"),
            resources.GetString("ComboBox_BR_1.Items180"),
            resources.GetString("ComboBox_BR_1.Items181"),
            resources.GetString("ComboBox_BR_1.Items182"),
            resources.GetString("ComboBox_BR_1.Items183"),
            resources.GetString("ComboBox_BR_1.Items184"),
            resources.GetString("ComboBox_BR_1.Items185"),
            resources.GetString("ComboBox_BR_1.Items186"),
            resources.GetString("ComboBox_BR_1.Items187"),
            resources.GetString("ComboBox_BR_1.Items188"),
            resources.GetString("ComboBox_BR_1.Items189"),
            resources.GetString("ComboBox_BR_1.Items190"),
            resources.GetString("ComboBox_BR_1.Items191"),
            resources.GetString("ComboBox_BR_1.Items192"),
            resources.GetString("ComboBox_BR_1.Items193"),
            resources.GetString("ComboBox_BR_1.Items194"),
            resources.GetString("ComboBox_BR_1.Items195"),
            resources.GetString("ComboBox_BR_1.Items196"),
            resources.GetString("ComboBox_BR_1.Items197"),
            resources.GetString("ComboBox_BR_1.Items198"),
            resources.GetString("ComboBox_BR_1.Items199"),
            resources.GetString("ComboBox_BR_1.Items200"),
            resources.GetString("ComboBox_BR_1.Items201"),
            resources.GetString("ComboBox_BR_1.Items202"),
            resources.GetString("ComboBox_BR_1.Items203"),
            resources.GetString("ComboBox_BR_1.Items204"),
            resources.GetString("ComboBox_BR_1.Items205"),
            resources.GetString("ComboBox_BR_1.Items206"),
            resources.GetString("ComboBox_BR_1.Items207"),
            resources.GetString("ComboBox_BR_1.Items208"),
            resources.GetString("ComboBox_BR_1.Items209"),
            resources.GetString("ComboBox_BR_1.Items210"),
            resources.GetString("ComboBox_BR_1.Items211"),
            resources.GetString("ComboBox_BR_1.Items212"),
            resources.GetString("ComboBox_BR_1.Items213"),
            resources.GetString("ComboBox_BR_1.Items214"),
            resources.GetString("ComboBox_BR_1.Items215"),
            resources.GetString("ComboBox_BR_1.Items216"),
            resources.GetString("ComboBox_BR_1.Items217"),
            resources.GetString("ComboBox_BR_1.Items218"),
            resources.GetString("ComboBox_BR_1.Items219"),
            resources.GetString("ComboBox_BR_1.Items220"),
            resources.GetString("ComboBox_BR_1.Items221"),
            resources.GetString("ComboBox_BR_1.Items222"),
            resources.GetString("ComboBox_BR_1.Items223"),
            resources.GetString("ComboBox_BR_1.Items224"),
            resources.GetString("ComboBox_BR_1.Items225"),
            resources.GetString("ComboBox_BR_1.Items226"),
            resources.GetString("ComboBox_BR_1.Items227"),
            resources.GetString("ComboBox_BR_1.Items228"),
            resources.GetString("ComboBox_BR_1.Items229"),
            resources.GetString("ComboBox_BR_1.Items230"),
            resources.GetString("ComboBox_BR_1.Items231"),
            resources.GetString("ComboBox_BR_1.Items232"),
            resources.GetString("ComboBox_BR_1.Items233"),
            resources.GetString("ComboBox_BR_1.Items234"),
            resources.GetString("ComboBox_BR_1.Items235"),
            resources.GetString("ComboBox_BR_1.Items236"),
            resources.GetString("ComboBox_BR_1.Items237"),
            resources.GetString("ComboBox_BR_1.Items238"),
            resources.GetString("ComboBox_BR_1.Items239"),
            resources.GetString("ComboBox_BR_1.Items240"),
            resources.GetString("ComboBox_BR_1.Items241"),
            resources.GetString("ComboBox_BR_1.Items242"),
            resources.GetString("ComboBox_BR_1.Items243"),
            resources.GetString("ComboBox_BR_1.Items244"),
            resources.GetString("ComboBox_BR_1.Items245"),
            resources.GetString("ComboBox_BR_1.Items246"),
            resources.GetString("ComboBox_BR_1.Items247"),
            resources.GetString("ComboBox_BR_1.Items248"),
            resources.GetString("ComboBox_BR_1.Items249"),
            resources.GetString("ComboBox_BR_1.Items250"),
            resources.GetString("ComboBox_BR_1.Items251"),
            resources.GetString("ComboBox_BR_1.Items252"),
            resources.GetString("ComboBox_BR_1.Items253"),
            resources.GetString("ComboBox_BR_1.Items254"),
            resources.GetString("ComboBox_BR_1.Items255"),
            resources.GetString("ComboBox_BR_1.Items256")});
            this.ComboBox_BR_1.Name = "ComboBox_BR_1";
            this.ComboBox_BR_1.SelectedIndexChanged += new System.EventHandler(this.ComboBox_BR_1_SelectedIndexChanged);
            resources.ApplyResources(this.label140, "label140");
            this.label140.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label140.Name = "label140";
            resources.ApplyResources(this.tableLayoutPanel9, "tableLayoutPanel9");
            this.tableLayoutPanel9.Controls.Add(this.label144, 0, 0);
            this.tableLayoutPanel9.Controls.Add(this.LIGHTcomboBox, 1, 0);
            this.tableLayoutPanel9.Controls.Add(this.label145, 0, 1);
            this.tableLayoutPanel9.Controls.Add(this.SYNCMODEcomboBox, 1, 1);
            this.tableLayoutPanel9.Controls.Add(this.label146, 0, 2);
            this.tableLayoutPanel9.Controls.Add(this.DELAYnumericUpDown, 1, 2);
            this.tableLayoutPanel9.Controls.Add(this.label148, 0, 3);
            this.tableLayoutPanel9.Controls.Add(this.TOTALLIMnumericUpDown, 1, 3);
            this.tableLayoutPanel9.Controls.Add(this.label154, 0, 4);
            this.tableLayoutPanel9.Controls.Add(this.flowLayoutPanel3, 1, 4);
            this.tableLayoutPanel9.Controls.Add(this.label3, 0, 5);
            this.tableLayoutPanel9.Controls.Add(this.MAXIMGnumericUpDown, 1, 5);
            this.tableLayoutPanel9.Controls.Add(this.label4, 0, 6);
            this.tableLayoutPanel9.Controls.Add(this.flowLayoutPanel5, 1, 6);
            this.tableLayoutPanel9.Controls.Add(this.label5, 0, 7);
            this.tableLayoutPanel9.Controls.Add(this.CAPINTVLnumericUpDown, 1, 7);
            this.tableLayoutPanel9.Controls.Add(this.label39, 0, 8);
            this.tableLayoutPanel9.Controls.Add(this.IMGBUFnumericUpDown, 1, 8);
            this.tableLayoutPanel9.Controls.Add(this.label147, 0, 9);
            this.tableLayoutPanel9.Controls.Add(this.numericUpDown4, 1, 9);
            this.tableLayoutPanel9.Controls.Add(this.BR_textBox, 1, 10);
            this.tableLayoutPanel9.Controls.Add(this.label9, 0, 12);
            this.tableLayoutPanel9.Controls.Add(this.SW_contmode, 1, 12);
            this.tableLayoutPanel9.Controls.Add(this.label10, 0, 13);
            this.tableLayoutPanel9.Controls.Add(this.numericUpDown10, 1, 13);
            this.tableLayoutPanel9.Controls.Add(this.label11, 0, 14);
            this.tableLayoutPanel9.Controls.Add(this.SW_contvrfy, 1, 14);
            this.tableLayoutPanel9.Controls.Add(this.label12, 0, 15);
            this.tableLayoutPanel9.Controls.Add(this.numericUpDown11, 1, 15);
            this.tableLayoutPanel9.Controls.Add(this.label36, 0, 16);
            this.tableLayoutPanel9.Controls.Add(this.label34, 0, 17);
            this.tableLayoutPanel9.Controls.Add(this.label35, 0, 18);
            this.tableLayoutPanel9.Controls.Add(this.label33, 0, 19);
            this.tableLayoutPanel9.Controls.Add(this.Button_encoder_Setting, 1, 19);
            this.tableLayoutPanel9.Controls.Add(this.label6, 0, 20);
            this.tableLayoutPanel9.Controls.Add(this.SW_Warning, 1, 20);
            this.tableLayoutPanel9.Controls.Add(this.label7, 0, 21);
            this.tableLayoutPanel9.Controls.Add(this.SW_testmode, 1, 21);
            this.tableLayoutPanel9.Controls.Add(this.label8, 0, 22);
            this.tableLayoutPanel9.Controls.Add(this.TMNnumericUpDown, 1, 22);
            this.tableLayoutPanel9.Controls.Add(this.flowLayoutPanel78, 2, 0);
            this.tableLayoutPanel9.Controls.Add(this.numericUpDown1, 0, 11);
            this.tableLayoutPanel9.Controls.Add(this.Numeric_cellSize2, 1, 11);
            this.tableLayoutPanel9.Controls.Add(this.Numeric_ketsuzo2, 3, 11);
            this.tableLayoutPanel9.Controls.Add(this.textBox2, 1, 17);
            this.tableLayoutPanel9.Controls.Add(this.textBox1, 1, 16);
            this.tableLayoutPanel9.Controls.Add(this.textBox3, 1, 18);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            resources.ApplyResources(this.label144, "label144");
            this.label144.Name = "label144";
            resources.ApplyResources(this.LIGHTcomboBox, "LIGHTcomboBox");
            this.LIGHTcomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LIGHTcomboBox.FormattingEnabled = true;
            this.LIGHTcomboBox.Items.AddRange(new object[] {
            resources.GetString("LIGHTcomboBox.Items"),
            resources.GetString("LIGHTcomboBox.Items1"),
            resources.GetString("LIGHTcomboBox.Items2"),
            resources.GetString("LIGHTcomboBox.Items3")});
            this.LIGHTcomboBox.Name = "LIGHTcomboBox";
            this.LIGHTcomboBox.SelectedIndexChanged += new System.EventHandler(this.LIGHTcomboBox_SelectedIndexChanged);
            resources.ApplyResources(this.label145, "label145");
            this.label145.Name = "label145";
            resources.ApplyResources(this.SYNCMODEcomboBox, "SYNCMODEcomboBox");
            this.SYNCMODEcomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SYNCMODEcomboBox.FormattingEnabled = true;
            this.SYNCMODEcomboBox.Items.AddRange(new object[] {
            resources.GetString("SYNCMODEcomboBox.Items"),
            resources.GetString("SYNCMODEcomboBox.Items1"),
            resources.GetString("SYNCMODEcomboBox.Items2")});
            this.SYNCMODEcomboBox.Name = "SYNCMODEcomboBox";
            this.SYNCMODEcomboBox.SelectedIndexChanged += new System.EventHandler(this.SYNCMODEcomboBox_SelectedIndexChanged);
            resources.ApplyResources(this.label146, "label146");
            this.label146.Name = "label146";
            resources.ApplyResources(this.DELAYnumericUpDown, "DELAYnumericUpDown");
            this.DELAYnumericUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.DELAYnumericUpDown.Name = "DELAYnumericUpDown";
            this.DELAYnumericUpDown.ValueChanged += new System.EventHandler(this.DELAYnumericUpDown_ValueChanged);
            this.DELAYnumericUpDown.Leave += new System.EventHandler(this.DELAYnumericUpDown_Leave);
            resources.ApplyResources(this.label148, "label148");
            this.label148.Name = "label148";
            resources.ApplyResources(this.TOTALLIMnumericUpDown, "TOTALLIMnumericUpDown");
            this.TOTALLIMnumericUpDown.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.TOTALLIMnumericUpDown.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.TOTALLIMnumericUpDown.Name = "TOTALLIMnumericUpDown";
            this.TOTALLIMnumericUpDown.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.TOTALLIMnumericUpDown.ValueChanged += new System.EventHandler(this.TOTALLIMnumericUpDown_ValueChanged);
            this.TOTALLIMnumericUpDown.Leave += new System.EventHandler(this.TOTALLIMnumericUpDown_Leave);
            resources.ApplyResources(this.label154, "label154");
            this.label154.Name = "label154";
            resources.ApplyResources(this.flowLayoutPanel3, "flowLayoutPanel3");
            this.flowLayoutPanel3.Controls.Add(this.radioButton3);
            this.flowLayoutPanel3.Controls.Add(this.radioButton4);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            resources.ApplyResources(this.radioButton3, "radioButton3");
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.TabStop = true;
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.CheckedChanged += new System.EventHandler(this.radioButton3_CheckedChanged);
            resources.ApplyResources(this.radioButton4, "radioButton4");
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.TabStop = true;
            this.radioButton4.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            resources.ApplyResources(this.MAXIMGnumericUpDown, "MAXIMGnumericUpDown");
            this.MAXIMGnumericUpDown.Maximum = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.MAXIMGnumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.MAXIMGnumericUpDown.Name = "MAXIMGnumericUpDown";
            this.MAXIMGnumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.MAXIMGnumericUpDown.ValueChanged += new System.EventHandler(this.MAXIMGnumericUpDown_ValueChanged);
            this.MAXIMGnumericUpDown.Leave += new System.EventHandler(this.MAXIMGnumericUpDown_Leave);
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            resources.ApplyResources(this.flowLayoutPanel5, "flowLayoutPanel5");
            this.flowLayoutPanel5.Controls.Add(this.radioButton9);
            this.flowLayoutPanel5.Controls.Add(this.radioButton10);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            resources.ApplyResources(this.radioButton9, "radioButton9");
            this.radioButton9.Name = "radioButton9";
            this.radioButton9.TabStop = true;
            this.radioButton9.UseVisualStyleBackColor = true;
            this.radioButton9.CheckedChanged += new System.EventHandler(this.radioButton9_CheckedChanged);
            resources.ApplyResources(this.radioButton10, "radioButton10");
            this.radioButton10.Name = "radioButton10";
            this.radioButton10.TabStop = true;
            this.radioButton10.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            resources.ApplyResources(this.CAPINTVLnumericUpDown, "CAPINTVLnumericUpDown");
            this.CAPINTVLnumericUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.CAPINTVLnumericUpDown.Name = "CAPINTVLnumericUpDown";
            this.CAPINTVLnumericUpDown.ValueChanged += new System.EventHandler(this.CAPINTVLnumericUpDown_ValueChanged);
            this.CAPINTVLnumericUpDown.Leave += new System.EventHandler(this.CAPINTVLnumericUpDown_Leave);
            resources.ApplyResources(this.label39, "label39");
            this.label39.ForeColor = System.Drawing.Color.Red;
            this.label39.Name = "label39";
            resources.ApplyResources(this.IMGBUFnumericUpDown, "IMGBUFnumericUpDown");
            this.IMGBUFnumericUpDown.Maximum = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.IMGBUFnumericUpDown.Name = "IMGBUFnumericUpDown";
            this.IMGBUFnumericUpDown.ValueChanged += new System.EventHandler(this.IMGBUFnumericUpDown_ValueChanged);
            resources.ApplyResources(this.label147, "label147");
            this.label147.ForeColor = System.Drawing.Color.Red;
            this.label147.Name = "label147";
            resources.ApplyResources(this.numericUpDown4, "numericUpDown4");
            this.numericUpDown4.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.numericUpDown4.Name = "numericUpDown4";
            this.numericUpDown4.ValueChanged += new System.EventHandler(this.numericUpDown4_ValueChanged);
            resources.ApplyResources(this.BR_textBox, "BR_textBox");
            this.BR_textBox.Name = "BR_textBox";
            this.BR_textBox.TextChanged += new System.EventHandler(this.BR_textBox_TextChanged);
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            resources.ApplyResources(this.SW_contmode, "SW_contmode");
            this.SW_contmode.BackColor = System.Drawing.Color.Transparent;
            this.SW_contmode.Name = "SW_contmode";
            resources.ApplyResources(this.label10, "label10");
            this.label10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label10.Name = "label10";
            resources.ApplyResources(this.numericUpDown10, "numericUpDown10");
            this.numericUpDown10.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDown10.Name = "numericUpDown10";
            this.numericUpDown10.ValueChanged += new System.EventHandler(this.numericUpDown10_ValueChanged);
            this.numericUpDown10.Leave += new System.EventHandler(this.numericUpDown10_Leave);
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            resources.ApplyResources(this.SW_contvrfy, "SW_contvrfy");
            this.SW_contvrfy.BackColor = System.Drawing.Color.Transparent;
            this.SW_contvrfy.Name = "SW_contvrfy";
            resources.ApplyResources(this.label12, "label12");
            this.label12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label12.Name = "label12";
            resources.ApplyResources(this.numericUpDown11, "numericUpDown11");
            this.numericUpDown11.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numericUpDown11.Name = "numericUpDown11";
            this.numericUpDown11.ValueChanged += new System.EventHandler(this.numericUpDown11_ValueChanged);
            this.numericUpDown11.Leave += new System.EventHandler(this.numericUpDown11_Leave);
            resources.ApplyResources(this.label36, "label36");
            this.label36.Name = "label36";
            resources.ApplyResources(this.label34, "label34");
            this.label34.Name = "label34";
            resources.ApplyResources(this.label35, "label35");
            this.label35.Name = "label35";
            resources.ApplyResources(this.label33, "label33");
            this.label33.Name = "label33";
            resources.ApplyResources(this.Button_encoder_Setting, "Button_encoder_Setting");
            this.Button_encoder_Setting.Name = "Button_encoder_Setting";
            this.Button_encoder_Setting.UseVisualStyleBackColor = true;
            this.Button_encoder_Setting.Click += new System.EventHandler(this.Button_encoder_Setting_Click);
            resources.ApplyResources(this.label6, "label6");
            this.label6.ForeColor = System.Drawing.Color.Red;
            this.label6.Name = "label6";
            resources.ApplyResources(this.SW_Warning, "SW_Warning");
            this.SW_Warning.BackColor = System.Drawing.Color.Transparent;
            this.SW_Warning.Name = "SW_Warning";
            resources.ApplyResources(this.label7, "label7");
            this.label7.ForeColor = System.Drawing.Color.Red;
            this.label7.Name = "label7";
            resources.ApplyResources(this.SW_testmode, "SW_testmode");
            this.SW_testmode.BackColor = System.Drawing.Color.Transparent;
            this.SW_testmode.Name = "SW_testmode";
            resources.ApplyResources(this.label8, "label8");
            this.label8.ForeColor = System.Drawing.Color.Red;
            this.label8.Name = "label8";
            resources.ApplyResources(this.TMNnumericUpDown, "TMNnumericUpDown");
            this.TMNnumericUpDown.Name = "TMNnumericUpDown";
            this.TMNnumericUpDown.ValueChanged += new System.EventHandler(this.TMNnumericUpDown_ValueChanged);
            resources.ApplyResources(this.flowLayoutPanel78, "flowLayoutPanel78");
            this.flowLayoutPanel78.Name = "flowLayoutPanel78";
            resources.ApplyResources(this.numericUpDown1, "numericUpDown1");
            this.numericUpDown1.Maximum = new decimal(new int[] {
            2500,
            0,
            0,
            0});
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Value = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.numericUpDown1.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);
            this.numericUpDown1.Leave += new System.EventHandler(this.numericUpDown1_Leave);
            // 
            // Numeric_cellSize2
            // 
            this.Numeric_cellSize2.DecimalPlaces = 3;
            resources.ApplyResources(this.Numeric_cellSize2, "Numeric_cellSize2");
            this.Numeric_cellSize2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.Numeric_cellSize2.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.Numeric_cellSize2.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            196608});
            this.Numeric_cellSize2.Name = "Numeric_cellSize2";
            this.Numeric_cellSize2.Value = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.Numeric_cellSize2.ValueChanged += new System.EventHandler(this.Numeric_cellSize2_ValueChanged);
            this.Numeric_cellSize2.Leave += new System.EventHandler(this.Numeric_cellSize2_Leave);
            // 
            // Numeric_ketsuzo2
            // 
            this.Numeric_ketsuzo2.DecimalPlaces = 1;
            resources.ApplyResources(this.Numeric_ketsuzo2, "Numeric_ketsuzo2");
            this.Numeric_ketsuzo2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.Numeric_ketsuzo2.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            131072});
            this.Numeric_ketsuzo2.Name = "Numeric_ketsuzo2";
            this.Numeric_ketsuzo2.Value = new decimal(new int[] {
            30,
            0,
            0,
            65536});
            this.Numeric_ketsuzo2.ValueChanged += new System.EventHandler(this.Numeric_ketsuzo2_ValueChanged);
            this.Numeric_ketsuzo2.Leave += new System.EventHandler(this.Numeric_ketsuzo2_Leave);
            // 
            // textBox2
            // 
            resources.ApplyResources(this.textBox2, "textBox2");
            this.textBox2.Name = "textBox2";
            // 
            // textBox1
            // 
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.Name = "textBox1";
            // 
            // textBox3
            // 
            resources.ApplyResources(this.textBox3, "textBox3");
            this.textBox3.Name = "textBox3";
            // 
            // tabPage17
            // 
            resources.ApplyResources(this.tabPage17, "tabPage17");
            this.tabPage17.Controls.Add(this.label50);
            this.tabPage17.Controls.Add(this.tableLayoutPanel10);
            this.tabPage17.Name = "tabPage17";
            this.tabPage17.UseVisualStyleBackColor = true;
            // 
            // label50
            // 
            resources.ApplyResources(this.label50, "label50");
            this.label50.Name = "label50";
            // 
            // tableLayoutPanel10
            // 
            resources.ApplyResources(this.tableLayoutPanel10, "tableLayoutPanel10");
            this.tableLayoutPanel10.Controls.Add(this.label48, 0, 5);
            this.tableLayoutPanel10.Controls.Add(this.label155, 0, 0);
            this.tableLayoutPanel10.Controls.Add(this.label156, 0, 1);
            this.tableLayoutPanel10.Controls.Add(this.label157, 0, 2);
            this.tableLayoutPanel10.Controls.Add(this.label158, 0, 3);
            this.tableLayoutPanel10.Controls.Add(this.IP1ADRtextBox, 1, 0);
            this.tableLayoutPanel10.Controls.Add(this.GW1ADRtextBox, 1, 2);
            this.tableLayoutPanel10.Controls.Add(this.TCP1PORTnumericUpDown, 1, 3);
            this.tableLayoutPanel10.Controls.Add(this.TCP1SVADRtextBox, 1, 4);
            this.tableLayoutPanel10.Controls.Add(this.comboBox1, 1, 1);
            this.tableLayoutPanel10.Controls.Add(this.label14, 0, 7);
            this.tableLayoutPanel10.Controls.Add(this.TCP1STOUTnumericUpDown, 1, 7);
            this.tableLayoutPanel10.Controls.Add(this.label13, 0, 6);
            this.tableLayoutPanel10.Controls.Add(this.TCP1CRTIMnumericUpDown, 1, 6);
            this.tableLayoutPanel10.Controls.Add(this.numericUpDown3, 1, 5);
            this.tableLayoutPanel10.Controls.Add(this.label165, 0, 4);
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            // 
            // label48
            // 
            resources.ApplyResources(this.label48, "label48");
            this.label48.Name = "label48";
            // 
            // label155
            // 
            resources.ApplyResources(this.label155, "label155");
            this.label155.Name = "label155";
            // 
            // label156
            // 
            resources.ApplyResources(this.label156, "label156");
            this.label156.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label156.Name = "label156";
            // 
            // label157
            // 
            resources.ApplyResources(this.label157, "label157");
            this.label157.Name = "label157";
            // 
            // label158
            // 
            resources.ApplyResources(this.label158, "label158");
            this.label158.Name = "label158";
            // 
            // IP1ADRtextBox
            // 
            resources.ApplyResources(this.IP1ADRtextBox, "IP1ADRtextBox");
            this.IP1ADRtextBox.Name = "IP1ADRtextBox";
            this.IP1ADRtextBox.TextChanged += new System.EventHandler(this.IP1ADRtextBox_TextChanged);
            this.IP1ADRtextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.IP1ADRtextBox_KeyPress);
            this.IP1ADRtextBox.Leave += new System.EventHandler(this.IP1ADRtextBox_Leave);
            this.IP1ADRtextBox.Validated += new System.EventHandler(this.IP1ADRtextBox_Validated);
            // 
            // GW1ADRtextBox
            // 
            resources.ApplyResources(this.GW1ADRtextBox, "GW1ADRtextBox");
            this.GW1ADRtextBox.Name = "GW1ADRtextBox";
            this.GW1ADRtextBox.TextChanged += new System.EventHandler(this.GW1ADRtextBox_TextChanged);
            this.GW1ADRtextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.IP1ADRtextBox_KeyPress);
            this.GW1ADRtextBox.Validated += new System.EventHandler(this.GW1ADRtextBox_Validated);
            // 
            // TCP1PORTnumericUpDown
            // 
            resources.ApplyResources(this.TCP1PORTnumericUpDown, "TCP1PORTnumericUpDown");
            this.TCP1PORTnumericUpDown.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.TCP1PORTnumericUpDown.Minimum = new decimal(new int[] {
            1024,
            0,
            0,
            0});
            this.TCP1PORTnumericUpDown.Name = "TCP1PORTnumericUpDown";
            this.TCP1PORTnumericUpDown.Value = new decimal(new int[] {
            1024,
            0,
            0,
            0});
            this.TCP1PORTnumericUpDown.ValueChanged += new System.EventHandler(this.TCP1PORTnumericUpDown_ValueChanged);
            this.TCP1PORTnumericUpDown.Leave += new System.EventHandler(this.TCP1PORTnumericUpDown_Leave);
            // 
            // TCP1SVADRtextBox
            // 
            resources.ApplyResources(this.TCP1SVADRtextBox, "TCP1SVADRtextBox");
            this.TCP1SVADRtextBox.Name = "TCP1SVADRtextBox";
            this.TCP1SVADRtextBox.TextChanged += new System.EventHandler(this.TCP1SVADRtextBox_TextChanged);
            this.TCP1SVADRtextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.IP1ADRtextBox_KeyPress);
            this.TCP1SVADRtextBox.Validated += new System.EventHandler(this.TCP1SVADRtextBox_Validated);
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.DropDownWidth = 180;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            resources.GetString("comboBox1.Items"),
            resources.GetString("comboBox1.Items1"),
            resources.GetString("comboBox1.Items2"),
            resources.GetString("comboBox1.Items3"),
            resources.GetString("comboBox1.Items4"),
            resources.GetString("comboBox1.Items5"),
            resources.GetString("comboBox1.Items6"),
            resources.GetString("comboBox1.Items7"),
            resources.GetString("comboBox1.Items8"),
            resources.GetString("comboBox1.Items9"),
            resources.GetString("comboBox1.Items10"),
            resources.GetString("comboBox1.Items11"),
            resources.GetString("comboBox1.Items12"),
            resources.GetString("comboBox1.Items13"),
            resources.GetString("comboBox1.Items14"),
            resources.GetString("comboBox1.Items15"),
            resources.GetString("comboBox1.Items16"),
            resources.GetString("comboBox1.Items17"),
            resources.GetString("comboBox1.Items18"),
            resources.GetString("comboBox1.Items19"),
            resources.GetString("comboBox1.Items20"),
            resources.GetString("comboBox1.Items21"),
            resources.GetString("comboBox1.Items22"),
            resources.GetString("comboBox1.Items23"),
            resources.GetString("comboBox1.Items24"),
            resources.GetString("comboBox1.Items25"),
            resources.GetString("comboBox1.Items26"),
            resources.GetString("comboBox1.Items27"),
            resources.GetString("comboBox1.Items28")});
            resources.ApplyResources(this.comboBox1, "comboBox1");
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // TCP1STOUTnumericUpDown
            // 
            resources.ApplyResources(this.TCP1STOUTnumericUpDown, "TCP1STOUTnumericUpDown");
            this.TCP1STOUTnumericUpDown.Name = "TCP1STOUTnumericUpDown";
            this.TCP1STOUTnumericUpDown.ValueChanged += new System.EventHandler(this.TCP1STOUTnumericUpDown_ValueChanged);
            this.TCP1STOUTnumericUpDown.Leave += new System.EventHandler(this.TCP1STOUTnumericUpDown_Leave);
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // TCP1CRTIMnumericUpDown
            // 
            resources.ApplyResources(this.TCP1CRTIMnumericUpDown, "TCP1CRTIMnumericUpDown");
            this.TCP1CRTIMnumericUpDown.Name = "TCP1CRTIMnumericUpDown";
            this.TCP1CRTIMnumericUpDown.ValueChanged += new System.EventHandler(this.TCP1CRTIMnumericUpDown_ValueChanged);
            this.TCP1CRTIMnumericUpDown.Leave += new System.EventHandler(this.TCP1CRTIMnumericUpDown_Leave);
            // 
            // numericUpDown3
            // 
            resources.ApplyResources(this.numericUpDown3, "numericUpDown3");
            this.numericUpDown3.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDown3.Minimum = new decimal(new int[] {
            1024,
            0,
            0,
            0});
            this.numericUpDown3.Name = "numericUpDown3";
            this.numericUpDown3.Value = new decimal(new int[] {
            1024,
            0,
            0,
            0});
            this.numericUpDown3.ValueChanged += new System.EventHandler(this.numericUpDown3_ValueChanged);
            this.numericUpDown3.Leave += new System.EventHandler(this.numericUpDown3_Leave);
            // 
            // label165
            // 
            resources.ApplyResources(this.label165, "label165");
            this.label165.Name = "label165";
            // 
            // tabPage18
            // 
            resources.ApplyResources(this.tabPage18, "tabPage18");
            this.tabPage18.Controls.Add(this.tableLayoutPanel11);
            this.tabPage18.Controls.Add(this.FTPCTXTSEPAtextBox);
            this.tabPage18.Name = "tabPage18";
            this.tabPage18.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel11
            // 
            resources.ApplyResources(this.tableLayoutPanel11, "tableLayoutPanel11");
            this.tableLayoutPanel11.Controls.Add(this.FTPCNAMEFORMcomboBox, 1, 10);
            this.tableLayoutPanel11.Controls.Add(this.comboBox_FTPCTXTSEPA, 1, 8);
            this.tableLayoutPanel11.Controls.Add(this.label49, 0, 10);
            this.tableLayoutPanel11.Controls.Add(this.flowLayoutPanel6, 1, 4);
            this.tableLayoutPanel11.Controls.Add(this.label166, 0, 0);
            this.tableLayoutPanel11.Controls.Add(this.label167, 0, 1);
            this.tableLayoutPanel11.Controls.Add(this.label168, 0, 2);
            this.tableLayoutPanel11.Controls.Add(this.label169, 0, 3);
            this.tableLayoutPanel11.Controls.Add(this.label174, 0, 6);
            this.tableLayoutPanel11.Controls.Add(this.label175, 0, 5);
            this.tableLayoutPanel11.Controls.Add(this.label176, 0, 4);
            this.tableLayoutPanel11.Controls.Add(this.label15, 0, 7);
            this.tableLayoutPanel11.Controls.Add(this.label16, 0, 8);
            this.tableLayoutPanel11.Controls.Add(this.label17, 0, 9);
            this.tableLayoutPanel11.Controls.Add(this.FTPCFILETYPEcomboBox, 1, 9);
            this.tableLayoutPanel11.Controls.Add(this.FTPCTXTNAMEtextBox, 1, 6);
            this.tableLayoutPanel11.Controls.Add(this.FTPCHOSTDIRtextBox, 1, 5);
            this.tableLayoutPanel11.Controls.Add(this.FTPCMODEcomboBox, 1, 0);
            this.tableLayoutPanel11.Controls.Add(this.FTPCHOSTtextBox, 1, 1);
            this.tableLayoutPanel11.Controls.Add(this.FTPCUSERtextBox, 1, 2);
            this.tableLayoutPanel11.Controls.Add(this.FTPCPASStextBox, 1, 3);
            this.tableLayoutPanel11.Controls.Add(this.flowLayoutPanel7, 1, 7);
            this.tableLayoutPanel11.Name = "tableLayoutPanel11";
            // 
            // FTPCNAMEFORMcomboBox
            // 
            resources.ApplyResources(this.FTPCNAMEFORMcomboBox, "FTPCNAMEFORMcomboBox");
            this.FTPCNAMEFORMcomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FTPCNAMEFORMcomboBox.FormattingEnabled = true;
            this.FTPCNAMEFORMcomboBox.Items.AddRange(new object[] {
            resources.GetString("FTPCNAMEFORMcomboBox.Items"),
            resources.GetString("FTPCNAMEFORMcomboBox.Items1")});
            this.FTPCNAMEFORMcomboBox.Name = "FTPCNAMEFORMcomboBox";
            this.FTPCNAMEFORMcomboBox.SelectedIndexChanged += new System.EventHandler(this.FTPCNAMEFORMcomboBox_SelectedIndexChanged);
            // 
            // comboBox_FTPCTXTSEPA
            // 
            resources.ApplyResources(this.comboBox_FTPCTXTSEPA, "comboBox_FTPCTXTSEPA");
            this.comboBox_FTPCTXTSEPA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_FTPCTXTSEPA.FormattingEnabled = true;
            this.comboBox_FTPCTXTSEPA.Items.AddRange(new object[] {
            resources.GetString("comboBox_FTPCTXTSEPA.Items"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items1"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items2"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items3"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items4"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items5"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items6"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items7"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items8"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items9"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items10"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items11"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items12"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items13"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items14"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items15"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items16"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items17"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items18"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items19"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items20"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items21"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items22"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items23"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items24"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items25"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items26"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items27"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items28"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items29"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items30"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items31"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items32"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items33"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items34"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items35"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items36"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items37"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items38"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items39"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items40"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items41"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items42"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items43"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items44"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items45"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items46"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items47"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items48"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items49"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items50"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items51"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items52"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items53"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items54"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items55"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items56"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items57"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items58"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items59"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items60"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items61"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items62"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items63"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items64"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items65"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items66"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items67"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items68"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items69"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items70"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items71"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items72"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items73"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items74"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items75"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items76"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items77"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items78"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items79"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items80"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items81"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items82"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items83"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items84"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items85"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items86"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items87"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items88"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items89"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items90"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items91"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items92"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items93"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items94"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items95"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items96"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items97"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items98"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items99"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items100"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items101"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items102"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items103"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items104"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items105"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items106"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items107"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items108"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items109"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items110"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items111"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items112"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items113"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items114"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items115"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items116"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items117"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items118"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items119"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items120"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items121"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items122"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items123"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items124"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items125"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items126"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items127"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items128"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items129"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items130"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items131"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items132"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items133"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items134"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items135"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items136"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items137"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items138"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items139"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items140"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items141"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items142"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items143"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items144"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items145"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items146"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items147"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items148"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items149"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items150"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items151"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items152"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items153"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items154"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items155"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items156"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items157"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items158"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items159"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items160"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items161"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items162"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items163"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items164"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items165"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items166"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items167"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items168"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items169"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items170"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items171"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items172"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items173"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items174"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items175"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items176"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items177"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items178"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items179"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items180"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items181"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items182"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items183"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items184"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items185"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items186"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items187"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items188"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items189"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items190"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items191"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items192"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items193"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items194"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items195"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items196"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items197"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items198"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items199"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items200"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items201"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items202"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items203"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items204"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items205"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items206"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items207"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items208"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items209"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items210"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items211"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items212"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items213"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items214"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items215"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items216"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items217"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items218"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items219"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items220"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items221"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items222"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items223"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items224"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items225"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items226"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items227"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items228"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items229"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items230"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items231"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items232"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items233"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items234"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items235"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items236"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items237"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items238"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items239"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items240"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items241"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items242"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items243"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items244"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items245"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items246"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items247"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items248"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items249"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items250"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items251"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items252"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items253"),
            resources.GetString("comboBox_FTPCTXTSEPA.Items254")});
            this.comboBox_FTPCTXTSEPA.Name = "comboBox_FTPCTXTSEPA";
            this.comboBox_FTPCTXTSEPA.SelectedIndexChanged += new System.EventHandler(this.comboBox_FTPCTXTSEPA_SelectedIndexChanged);
            // 
            // label49
            // 
            resources.ApplyResources(this.label49, "label49");
        }
    }
}
