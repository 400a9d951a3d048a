namespace AlvaTro
{
    partial class UserControl_Reader_Settings
    {
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControl_Reader_Settings));
            this.comboBox_TERM_1.Items.AddRange(new object[] {
            resources.GetString("comboBox_TERM_1.Items"),
            resources.GetString("comboBox_TERM_1.Items1"),
            resources.GetString("comboBox_TERM_1.Items2"),
            resources.GetString("comboBox_TERM_1.Items3"),
            resources.GetString("comboBox_TERM_1.Items4"),
            resources.GetString("comboBox_TERM_1.Items5"),
            resources.GetString("comboBox_TERM_1.Items6"),
            resources.GetString("comboBox_TERM_1.Items7"),
            resources.GetString("comboBox_TERM_1.Items8"),
            resources.GetString("comboBox_TERM_1.Items9"),
            resources.GetString("comboBox_TERM_1.Items10"),
            resources.GetString("comboBox_TERM_1.Items11"),
            resources.GetString("comboBox_TERM_1.Items12"),
            resources.GetString("comboBox_TERM_1.Items13"),
            resources.GetString("comboBox_TERM_1.Items14"),
            resources.GetString("comboBox_TERM_1.Items15"),
            resources.GetString("comboBox_TERM_1.Items16"),
            resources.GetString("comboBox_TERM_1.Items17"),
            resources.GetString("comboBox_TERM_1.Items18"),
            resources.GetString("comboBox_TERM_1.Items19"),
            resources.GetString("comboBox_TERM_1.Items20"),
            resources.GetString("comboBox_TERM_1.Items21"),
            resources.GetString("comboBox_TERM_1.Items22"),
            resources.GetString("comboBox_TERM_1.Items23"),
            resources.GetString("comboBox_TERM_1.Items24"),
            resources.GetString("comboBox_TERM_1.Items25"),
            resources.GetString("comboBox_TERM_1.Items26"),
            resources.GetString("comboBox_TERM_1.Items27"),
            resources.GetString("comboBox_TERM_1.Items28"),
            resources.GetString("comboBox_TERM_1.Items29"),
            resources.GetString("comboBox_TERM_1.Items30"),
            resources.GetString("comboBox_TERM_1.Items31"),
            resources.GetString("comboBox_TERM_1.Items32"),
            resources.GetString("comboBox_TERM_1.Items33"),
            resources.GetString("comboBox_TERM_1.Items34"),
            resources.GetString("comboBox_TERM_1.Items35"),
            resources.GetString("comboBox_TERM_1.Items36"),
            resources.GetString("comboBox_TERM_1.Items37"),
            resources.GetString("comboBox_TERM_1.Items38"),
            resources.GetString("comboBox_TERM_1.Items39"),
            resources.GetString("comboBox_TERM_1.Items40"),
            resources.GetString("comboBox_TERM_1.Items41"),
            resources.GetString("comboBox_TERM_1.Items42"),
            resources.GetString("comboBox_TERM_1.Items43"),
            resources.GetString("comboBox_TERM_1.Items44"),
            resources.GetString("comboBox_TERM_1.Items45"),
            resources.GetString("comboBox_TERM_1.Items46"),
            resources.GetString("comboBox_TERM_1.Items47"),
            resources.GetString("comboBox_TERM_1.Items48"),
            resources.GetString("comboBox_TERM_1.Items49"),
            resources.GetString("comboBox_TERM_1.Items50"),
            resources.GetString("comboBox_TERM_1.Items51"),
            resources.GetString("comboBox_TERM_1.Items52"),
            resources.GetString("comboBox_TERM_1.Items53"),
            resources.GetString("comboBox_TERM_1.Items54"),
            resources.GetString("comboBox_TERM_1.Items55"),
            resources.GetString("comboBox_TERM_1.Items56"),
            resources.GetString("comboBox_TERM_1.Items57"),
            resources.GetString("comboBox_TERM_1.Items58"),
            resources.GetString("comboBox_TERM_1.Items59"),
            resources.GetString("comboBox_TERM_1.Items60"),
            resources.GetString("comboBox_TERM_1.Items61"),
            resources.GetString("comboBox_TERM_1.Items62"),
            resources.GetString("comboBox_TERM_1.Items63"),
            resources.GetString("comboBox_TERM_1.Items64"),
            resources.GetString("comboBox_TERM_1.Items65"),
            resources.GetString("comboBox_TERM_1.Items66"),
            resources.GetString("comboBox_TERM_1.Items67"),
            resources.GetString("comboBox_TERM_1.Items68"),
            resources.GetString("comboBox_TERM_1.Items69"),
            resources.GetString("comboBox_TERM_1.Items70"),
            resources.GetString("comboBox_TERM_1.Items71"),
            resources.GetString("comboBox_TERM_1.Items72"),
            resources.GetString("comboBox_TERM_1.Items73"),
            resources.GetString("comboBox_TERM_1.Items74"),
            resources.GetString("comboBox_TERM_1.Items75"),
            resources.GetString("comboBox_TERM_1.Items76"),
            resources.GetString("comboBox_TERM_1.Items77"),
            resources.GetString("comboBox_TERM_1.Items78"),
            resources.GetString("comboBox_TERM_1.Items79"),
            resources.GetString("comboBox_TERM_1.Items80"),
            resources.GetString("comboBox_TERM_1.Items81"),
            resources.GetString("comboBox_TERM_1.Items82"),
            resources.GetString("comboBox_TERM_1.Items83"),
            resources.GetString("comboBox_TERM_1.Items84"),
            resources.GetString("comboBox_TERM_1.Items85"),
            resources.GetString("comboBox_TERM_1.Items86"),
            resources.GetString("comboBox_TERM_1.Items87"),
            resources.GetString("comboBox_TERM_1.Items88"),
            resources.GetString("comboBox_TERM_1.Items89"),
            resources.GetString("comboBox_TERM_1.Items90"),
            resources.GetString("comboBox_TERM_1.Items91"),
            resources.GetString("comboBox_TERM_1.Items92"),
            resources.GetString("comboBox_TERM_1.Items93"),
            resources.GetString("comboBox_TERM_1.Items94"),
            resources.GetString("comboBox_TERM_1.Items95"),
            resources.GetString("comboBox_TERM_1.Items96"),
            resources.GetString("comboBox_TERM_1.Items97"),
            resources.GetString("comboBox_TERM_1.Items98"),
            resources.GetString("comboBox_TERM_1.Items99"),
            resources.GetString("comboBox_TERM_1.Items100"),
            resources.GetString("comboBox_TERM_1.Items101"),
            resources.GetString("comboBox_TERM_1.Items102"),
            resources.GetString("comboBox_TERM_1.Items103"),
            resources.GetString("comboBox_TERM_1.Items104"),
            resources.GetString("comboBox_TERM_1.Items105"),
            resources.GetString("comboBox_TERM_1.Items106"),
            resources.GetString("comboBox_TERM_1.Items107"),
            resources.GetString("comboBox_TERM_1.Items108"),
            resources.GetString("comboBox_TERM_1.Items109"),
            resources.GetString("comboBox_TERM_1.Items110"),
            resources.GetString("comboBox_TERM_1.Items111"),
            resources.GetString("comboBox_TERM_1.Items112"),
            resources.GetString("comboBox_TERM_1.Items113"),
            resources.GetString("comboBox_TERM_1.Items114"),
            resources.GetString("comboBox_TERM_1.Items115"),
            resources.GetString("comboBox_TERM_1.Items116"),
            resources.GetString("comboBox_TERM_1.Items117"),
            resources.GetString("comboBox_TERM_1.Items118"),
            resources.GetString("comboBox_TERM_1.Items119"),
            resources.GetString("comboBox_TERM_1.Items120"),
            resources.GetString("comboBox_TERM_1.Items121"),
            resources.GetString("comboBox_TERM_1.Items122"),
            resources.GetString("comboBox_TERM_1.Items123"),
            resources.GetString("comboBox_TERM_1.Items124"),
            resources.GetString("comboBox_TERM_1.Items125"),
            resources.GetString("comboBox_TERM_1.Items126"),
            resources.GetString("comboBox_TERM_1.Items127"),
            resources.GetString("comboBox_TERM_1.Items128"),
            resources.GetString("comboBox_TERM_1.Items129"),
            resources.GetString("comboBox_TERM_1.Items130"),
            resources.GetString("comboBox_TERM_1.Items131"),
            resources.GetString("comboBox_TERM_1.Items132"),
            resources.GetString("comboBox_TERM_1.Items133"),
            resources.GetString("comboBox_TERM_1.Items134"),
            resources.GetString("comboBox_TERM_1.Items135"),
            resources.GetString("comboBox_TERM_1.Items136"),
            resources.GetString("comboBox_TERM_1.Items137"),
            resources.GetString("comboBox_TERM_1.Items138"),
            resources.GetString("comboBox_TERM_1.Items139"),
            resources.GetString("comboBox_TERM_1.Items140"),
            resources.GetString("comboBox_TERM_1.Items141"),
            resources.GetString("comboBox_TERM_1.Items142"),
            resources.GetString("comboBox_TERM_1.Items143"),
            resources.GetString("comboBox_TERM_1.Items144"),
            resources.GetString("comboBox_TERM_1.Items145"),
            resources.GetString("comboBox_TERM_1.Items146"),
            resources.GetString("comboBox_TERM_1.Items147"),
            resources.GetString("comboBox_TERM_1.Items148"),
            resources.GetString("comboBox_TERM_1.Items149"),
            resources.GetString("comboBox_TERM_1.Items150"),
            resources.GetString("comboBox_TERM_1.Items151"),
            resources.GetString("comboBox_TERM_1.Items152"),
            resources.GetString("comboBox_TERM_1.Items153"),
            resources.GetString("comboBox_TERM_1.Items154"),
            resources.GetString("comboBox_TERM_1.Items155"),
            resources.GetString("comboBox_TERM_1.Items156"),
            resources.GetString("comboBox_TERM_1.Items157"),
            resources.GetString("comboBox_TERM_1.Items158"),
            resources.GetString("comboBox_TERM_1.Items159"),
            resources.GetString("comboBox_TERM_1.Items160"),
            resources.GetString("comboBox_TERM_1.Items161"),
            resources.GetString("comboBox_TERM_1.Items162"),
            resources.GetString("comboBox_TERM_1.Items163"),
            resources.GetString("comboBox_TERM_1.Items164"),
            resources.GetString("comboBox_TERM_1.Items165"),
            resources.GetString("comboBox_TERM_1.Items166"),
            resources.GetString("comboBox_TERM_1.Items167"),
            resources.GetString("comboBox_TERM_1.Items168"),
            resources.GetString("comboBox_TERM_1.Items169"),
            resources.GetString("comboBox_TERM_1.Items170"),
            resources.GetString("comboBox_TERM_1.Items171"),
            resources.GetString("comboBox_TERM_1.Items172"),
            resources.GetString("comboBox_TERM_1.Items173"),
            resources.GetString("comboBox_TERM_1.Items174"),
            resources.GetString("comboBox_TERM_1.Items175"),
            resources.GetString("comboBox_TERM_1.Items176"),
            resources.GetString("comboBox_TERM_1.Items177"),
            resources.GetString("comboBox_TERM_1.Items178"),
            resources.GetString("comboBox_TERM_1.Items179"),
            resources.GetString("comboBox_TERM_1.Items180"),
            resources.GetString("comboBox_TERM_1.Items181"),
            resources.GetString("comboBox_TERM_1.Items182"),
            resources.GetString("comboBox_TERM_1.Items183"),
            resources.GetString("comboBox_TERM_1.Items184"),
            resources.GetString("comboBox_TERM_1.Items185"),
            resources.GetString("comboBox_TERM_1.Items186"),
            resources.GetString("comboBox_TERM_1.Items187"),
            resources.GetString("comboBox_TERM_1.Items188"),
            resources.GetString("comboBox_TERM_1.Items189"),
            resources.GetString("comboBox_TERM_1.Items190"),
            resources.GetString("comboBox_TERM_1.Items191"),
            resources.GetString("comboBox_TERM_1.Items192"),
            resources.GetString("comboBox_TERM_1.Items193"),
            resources.GetString("comboBox_TERM_1.Items194"),
            resources.GetString("comboBox_TERM_1.Items195"),
            resources.GetString("comboBox_TERM_1.Items196"),
            resources.GetString("comboBox_TERM_1.Items197"),
            resources.GetString("comboBox_TERM_1.Items198"),
            resources.GetString("comboBox_TERM_1.Items199"),
            resources.GetString("comboBox_TERM_1.Items200"),
            resources.GetString("comboBox_TERM_1.Items201"),
            resources.GetString("comboBox_TERM_1.Items202"),
            resources.GetString("comboBox_TERM_1.Items203"),
            resources.GetString("comboBox_TERM_1.Items204"),
            resources.GetString("comboBox_TERM_1.Items205"),
            resources.GetString("comboBox_TERM_1.Items206"),
            resources.GetString("comboBox_TERM_1.Items207"),
            resources.GetString("comboBox_TERM_1.Items208"),
            resources.GetString("comboBox_TERM_1.Items209"),
            resources.GetString("comboBox_TERM_1.Items210"),
            resources.GetString("comboBox_TERM_1.Items211"),
            resources.GetString("comboBox_TERM_1.Items212"),
            resources.GetString("comboBox_TERM_1.Items213"),
            resources.GetString("comboBox_TERM_1.Items214"),
            resources.GetString("comboBox_TERM_1.Items215"),
            resources.GetString("comboBox_TERM_1.Items216"),
            resources.GetString("comboBox_TERM_1.Items217"),
            resources.GetString("comboBox_TERM_1.Items218"),
            resources.GetString("comboBox_TERM_1.Items219"),
            resources.GetString("comboBox_TERM_1.Items220"),
            resources.GetString("comboBox_TERM_1.Items221"),
            resources.GetString("comboBox_TERM_1.Items222"),
            resources.GetString("comboBox_TERM_1.Items223"),
            resources.GetString("comboBox_TERM_1.Items224"),
            resources.GetString("comboBox_TERM_1.Items225"),
            resources.GetString("comboBox_TERM_1.Items226"),
            resources.GetString("comboBox_TERM_1.Items227"),
            resources.GetString("comboBox_TERM_1.Items228"),
            resources.GetString("comboBox_TERM_1.Items229"),
            resources.GetString("comboBox_TERM_1.Items230"),
            resources.GetString("comboBox_TERM_1.Items231"),
            resources.GetString("comboBox_TERM_1.Items232"),
            resources.GetString("comboBox_TERM_1.Items233"),
            resources.GetString("comboBox_TERM_1.Items234"),
            resources.GetString("comboBox_TERM_1.Items235"),
            resources.GetString("comboBox_TERM_1.Items236"),
            resources.GetString("comboBox_TERM_1.Items237"),
            resources.GetString("comboBox_TERM_1.Items238"),
            resources.GetString("comboBox_TERM_1.Items239"),
            resources.GetString("comboBox_TERM_1.Items240"),
            resources.GetString("comboBox_TERM_1.Items241"),
            resources.GetString("comboBox_TERM_1.Items242"),
            resources.GetString("comboBox_TERM_1.Items243"),
            resources.GetString("comboBox_TERM_1.Items244"),
            resources.GetString("comboBox_TERM_1.Items245"),
            resources.GetString("comboBox_TERM_1.Items246"),
            resources.GetString("comboBox_TERM_1.Items247"),
            resources.GetString("comboBox_TERM_1.Items248"),
            resources.GetString("comboBox_TERM_1.Items249"),
            resources.GetString("comboBox_TERM_1.Items250"),
            resources.GetString("comboBox_TERM_1.Items251"),
            resources.GetString("comboBox_TERM_1.Items252"),
            resources.GetString("comboBox_TERM_1.Items253"),
            resources.GetString("comboBox_TERM_1.Items254"),
            resources.GetString("comboBox_TERM_1.Items255"),
            resources.GetString("comboBox_TERM_1.Items256")});
            this.comboBox_TERM_1.Name = "comboBox_TERM_1";
            this.comboBox_TERM_1.SelectedIndexChanged += new System.EventHandler(this.comboBox_TERM_1_SelectedIndexChanged);
            // 
            // comboBox_TERM_2
            // 
            resources.ApplyResources(this.comboBox_TERM_2, "comboBox_TERM_2");
            this.comboBox_TERM_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_TERM_2.FormattingEnabled = true;
            this.comboBox_TERM_2.Items.AddRange(new object[] {
            resources.GetString("comboBox_TERM_2.Items"),
            resources.GetString("comboBox_TERM_2.Items1"),
            resources.GetString("comboBox_TERM_2.Items2"),
            resources.GetString("comboBox_TERM_2.Items3"),
            resources.GetString("comboBox_TERM_2.Items4"),
            resources.GetString("comboBox_TERM_2.Items5"),
            resources.GetString("comboBox_TERM_2.Items6"),
            resources.GetString("comboBox_TERM_2.Items7"),
            resources.GetString("comboBox_TERM_2.Items8"),
            resources.GetString("comboBox_TERM_2.Items9"),
            resources.GetString("comboBox_TERM_2.Items10"),
            resources.GetString("comboBox_TERM_2.Items11"),
            resources.GetString("comboBox_TERM_2.Items12"),
            resources.GetString("comboBox_TERM_2.Items13"),
            resources.GetString("comboBox_TERM_2.Items14"),
            resources.GetString("comboBox_TERM_2.Items15"),
            resources.GetString("comboBox_TERM_2.Items16"),
            resources.GetString("comboBox_TERM_2.Items17"),
            resources.GetString("comboBox_TERM_2.Items18"),
            resources.GetString("comboBox_TERM_2.Items19"),
            resources.GetString("comboBox_TERM_2.Items20"),
            resources.GetString("comboBox_TERM_2.Items21"),
            resources.GetString("comboBox_TERM_2.Items22"),
            resources.GetString("comboBox_TERM_2.Items23"),
            resources.GetString("comboBox_TERM_2.Items24"),
            resources.GetString("comboBox_TERM_2.Items25"),
            resources.GetString("comboBox_TERM_2.Items26"),
            resources.GetString("comboBox_TERM_2.Items27"),
            resources.GetString("comboBox_TERM_2.Items28"),
            resources.GetString("comboBox_TERM_2.Items29"),
            resources.GetString("comboBox_TERM_2.Items30"),
            resources.GetString("comboBox_TERM_2.Items31"),
            resources.GetString("comboBox_TERM_2.Items32"),
            resources.GetString("comboBox_TERM_2.Items33"),
            resources.GetString("comboBox_TERM_2.Items34"),
            resources.GetString("comboBox_TERM_2.Items35"),
            resources.GetString("comboBox_TERM_2.Items36"),
            resources.GetString("comboBox_TERM_2.Items37"),
            resources.GetString("comboBox_TERM_2.Items38"),
            resources.GetString("comboBox_TERM_2.Items39"),
            resources.GetString("comboBox_TERM_2.Items40"),
            resources.GetString("comboBox_TERM_2.Items41"),
            resources.GetString("comboBox_TERM_2.Items42"),
            resources.GetString("comboBox_TERM_2.Items43"),
            resources.GetString("comboBox_TERM_2.Items44"),
            resources.GetString("comboBox_TERM_2.Items45"),
            resources.GetString("comboBox_TERM_2.Items46"),
            resources.GetString("comboBox_TERM_2.Items47"),
            resources.GetString("comboBox_TERM_2.Items48"),
            resources.GetString("comboBox_TERM_2.Items49"),
            resources.GetString("comboBox_TERM_2.Items50"),
            resources.GetString("comboBox_TERM_2.Items51"),
            resources.GetString("comboBox_TERM_2.Items52"),
            resources.GetString("comboBox_TERM_2.Items53"),
            resources.GetString("comboBox_TERM_2.Items54"),
            resources.GetString("comboBox_TERM_2.Items55"),
            resources.GetString("comboBox_TERM_2.Items56"),
            resources.GetString("comboBox_TERM_2.Items57"),
            resources.GetString("comboBox_TERM_2.Items58"),
            resources.GetString("comboBox_TERM_2.Items59"),
            resources.GetString("comboBox_TERM_2.Items60"),
            resources.GetString("comboBox_TERM_2.Items61"),
            resources.GetString("comboBox_TERM_2.Items62"),
            resources.GetString("comboBox_TERM_2.Items63"),
            resources.GetString("comboBox_TERM_2.Items64"),
            resources.GetString("comboBox_TERM_2.Items65"),
            resources.GetString("comboBox_TERM_2.Items66"),
            resources.GetString("comboBox_TERM_2.Items67"),
            resources.GetString("comboBox_TERM_2.Items68"),
            resources.GetString("comboBox_TERM_2.Items69"),
            resources.GetString("comboBox_TERM_2.Items70"),
            resources.GetString("comboBox_TERM_2.Items71"),
            resources.GetString("comboBox_TERM_2.Items72"),
            resources.GetString("comboBox_TERM_2.Items73"),
            resources.GetString("comboBox_TERM_2.Items74"),
            resources.GetString("comboBox_TERM_2.Items75"),
            resources.GetString("comboBox_TERM_2.Items76"),
            resources.GetString("comboBox_TERM_2.Items77"),
            resources.GetString("comboBox_TERM_2.Items78"),
            resources.GetString("comboBox_TERM_2.Items79"),
            resources.GetString("comboBox_TERM_2.Items80"),
            resources.GetString("comboBox_TERM_2.Items81"),
            resources.GetString("comboBox_TERM_2.Items82"),
            resources.GetString("comboBox_TERM_2.Items83"),
            resources.GetString("comboBox_TERM_2.Items84"),
            resources.GetString("comboBox_TERM_2.Items85"),
            resources.GetString("comboBox_TERM_2.Items86"),
            resources.GetString("comboBox_TERM_2.Items87"),
            resources.GetString("comboBox_TERM_2.Items88"),
            resources.GetString("comboBox_TERM_2.Items89"),
            resources.GetString("comboBox_TERM_2.Items90"),
            resources.GetString("comboBox_TERM_2.Items91"),
            resources.GetString("comboBox_TERM_2.Items92"),
            resources.GetString("comboBox_TERM_2.Items93"),
            resources.GetString("comboBox_TERM_2.Items94"),
            resources.GetString("comboBox_TERM_2.Items95"),
            resources.GetString("comboBox_TERM_2.Items96"),
            resources.GetString("comboBox_TERM_2.Items97"),
            resources.GetString("comboBox_TERM_2.Items98"),
            resources.GetString("comboBox_TERM_2.Items99"),
            resources.GetString("comboBox_TERM_2.Items100"),
            resources.GetString("comboBox_TERM_2.Items101"),
            resources.GetString("comboBox_TERM_2.Items102"),
            resources.GetString("comboBox_TERM_2.Items103"),
            resources.GetString("comboBox_TERM_2.Items104"),
            resources.GetString("comboBox_TERM_2.Items105"),
            resources.GetString("comboBox_TERM_2.Items106"),
            resources.GetString("comboBox_TERM_2.Items107"),
            resources.GetString("comboBox_TERM_2.Items108"),
            resources.GetString("comboBox_TERM_2.Items109"),
            resources.GetString("comboBox_TERM_2.Items110"),
            resources.GetString("comboBox_TERM_2.Items111"),
            resources.GetString("comboBox_TERM_2.Items112"),
            resources.GetString("comboBox_TERM_2.Items113"),
            resources.GetString("comboBox_TERM_2.Items114"),
            resources.GetString("comboBox_TERM_2.Items115"),
            resources.GetString("comboBox_TERM_2.Items116"),
            resources.GetString("comboBox_TERM_2.Items117"),
            resources.GetString("comboBox_TERM_2.Items118"),
            resources.GetString("comboBox_TERM_2.Items119"),
            resources.GetString("comboBox_TERM_2.Items120"),
            resources.GetString("comboBox_TERM_2.Items121"),
            resources.GetString("comboBox_TERM_2.Items122"),
            resources.GetString("comboBox_TERM_2.Items123"),
            resources.GetString("comboBox_TERM_2.Items124"),
            resources.GetString("comboBox_TERM_2.Items125"),
            resources.GetString("comboBox_TERM_2.Items126"),
            resources.GetString("comboBox_TERM_2.Items127"),
            resources.GetString("comboBox_TERM_2.Items128"),
            resources.GetString("comboBox_TERM_2.Items129"),
            resources.GetString("comboBox_TERM_2.Items130"),
            resources.GetString("comboBox_TERM_2.Items131"),
            resources.GetString("comboBox_TERM_2.Items132"),
            resources.GetString("comboBox_TERM_2.Items133"),
            resources.GetString("comboBox_TERM_2.Items134"),
            resources.GetString("comboBox_TERM_2.Items135"),
            resources.GetString("comboBox_TERM_2.Items136"),
            resources.GetString("comboBox_TERM_2.Items137"),
            resources.GetString("comboBox_TERM_2.Items138"),
            resources.GetString("comboBox_TERM_2.Items139"),
            resources.GetString("comboBox_TERM_2.Items140"),
            resources.GetString("comboBox_TERM_2.Items141"),
            resources.GetString("comboBox_TERM_2.Items142"),
            resources.GetString("comboBox_TERM_2.Items143"),
            resources.GetString("comboBox_TERM_2.Items144"),
            resources.GetString("comboBox_TERM_2.Items145"),
            resources.GetString("comboBox_TERM_2.Items146"),
            resources.GetString("comboBox_TERM_2.Items147"),
            resources.GetString("comboBox_TERM_2.Items148"),
            resources.GetString("comboBox_TERM_2.Items149"),
            resources.GetString("comboBox_TERM_2.Items150"),
            resources.GetString("comboBox_TERM_2.Items151"),
            resources.GetString("comboBox_TERM_2.Items152"),
            resources.GetString("comboBox_TERM_2.Items153"),
            resources.GetString("comboBox_TERM_2.Items154"),
            resources.GetString("comboBox_TERM_2.Items155"),
            resources.GetString("comboBox_TERM_2.Items156"),
            resources.GetString("comboBox_TERM_2.Items157"),
            resources.GetString("comboBox_TERM_2.Items158"),
            resources.GetString("comboBox_TERM_2.Items159"),
            resources.GetString("comboBox_TERM_2.Items160"),
            resources.GetString("comboBox_TERM_2.Items161"),
            resources.GetString("comboBox_TERM_2.Items162"),
            resources.GetString("comboBox_TERM_2.Items163"),
            resources.GetString("comboBox_TERM_2.Items164"),
            resources.GetString("comboBox_TERM_2.Items165"),
            resources.GetString("comboBox_TERM_2.Items166"),
            resources.GetString("comboBox_TERM_2.Items167"),
            resources.GetString("comboBox_TERM_2.Items168"),
            resources.GetString("comboBox_TERM_2.Items169"),
            resources.GetString("comboBox_TERM_2.Items170"),
            resources.GetString("comboBox_TERM_2.Items171"),
            resources.GetString("comboBox_TERM_2.Items172"),
            resources.GetString("comboBox_TERM_2.Items173"),
            resources.GetString("comboBox_TERM_2.Items174"),
            resources.GetString("comboBox_TERM_2.Items175"),
            resources.GetString("comboBox_TERM_2.Items176"),
            resources.GetString("comboBox_TERM_2.Items177"),
            resources.GetString("comboBox_TERM_2.Items178"),
            resources.GetString("comboBox_TERM_2.Items179"),
            resources.GetString("comboBox_TERM_2.Items180"),
            resources.GetString("comboBox_TERM_2.Items181"),
            resources.GetString("comboBox_TERM_2.Items182"),
            resources.GetString("comboBox_TERM_2.Items183"),
            resources.GetString("comboBox_TERM_2.Items184"),
            resources.GetString("comboBox_TERM_2.Items185"),
            resources.GetString("comboBox_TERM_2.Items186"),
            resources.GetString("comboBox_TERM_2.Items187"),
            resources.GetString("comboBox_TERM_2.Items188"),
            resources.GetString("comboBox_TERM_2.Items189"),
            resources.GetString("comboBox_TERM_2.Items190"),
            resources.GetString("comboBox_TERM_2.Items191"),
            resources.GetString("comboBox_TERM_2.Items192"),
            resources.GetString("comboBox_TERM_2.Items193"),
            resources.GetString("comboBox_TERM_2.Items194"),
            resources.GetString("comboBox_TERM_2.Items195"),
            resources.GetString("comboBox_TERM_2.Items196"),
            resources.GetString("comboBox_TERM_2.Items197"),
            resources.GetString("comboBox_TERM_2.Items198"),
            resources.GetString("comboBox_TERM_2.Items199"),
            resources.GetString("comboBox_TERM_2.Items200"),
            resources.GetString("comboBox_TERM_2.Items201"),
            resources.GetString("comboBox_TERM_2.Items202"),
            resources.GetString("comboBox_TERM_2.Items203"),
            resources.GetString("comboBox_TERM_2.Items204"),
            resources.GetString("comboBox_TERM_2.Items205"),
            resources.GetString("comboBox_TERM_2.Items206"),
            resources.GetString("comboBox_TERM_2.Items207"),
            resources.GetString("comboBox_TERM_2.Items208"),
            resources.GetString("comboBox_TERM_2.Items209"),
            resources.GetString("comboBox_TERM_2.Items210"),
            resources.GetString("comboBox_TERM_2.Items211"),
            resources.GetString("comboBox_TERM_2.Items212"),
            resources.GetString("comboBox_TERM_2.Items213"),
            resources.GetString("comboBox_TERM_2.Items214"),
            resources.GetString("comboBox_TERM_2.Items215"),
            resources.GetString("comboBox_TERM_2.Items216"),
            resources.GetString("comboBox_TERM_2.Items217"),
            resources.GetString("comboBox_TERM_2.Items218"),
            resources.GetString("comboBox_TERM_2.Items219"),
            resources.GetString("comboBox_TERM_2.Items220"),
            resources.GetString("comboBox_TERM_2.Items221"),
            resources.GetString("comboBox_TERM_2.Items222"),
            resources.GetString("comboBox_TERM_2.Items223"),
            resources.GetString("comboBox_TERM_2.Items224"),
            resources.GetString("comboBox_TERM_2.Items225"),
            resources.GetString("comboBox_TERM_2.Items226"),
            resources.GetString("comboBox_TERM_2.Items227"),
            resources.GetString("comboBox_TERM_2.Items228"),
            resources.GetString("comboBox_TERM_2.Items229"),
            resources.GetString("comboBox_TERM_2.Items230"),
            resources.GetString("comboBox_TERM_2.Items231"),
            resources.GetString("comboBox_TERM_2.Items232"),
            resources.GetString("comboBox_TERM_2.Items233"),
            resources.GetString("comboBox_TERM_2.Items234"),
            resources.GetString("comboBox_TERM_2.Items235"),
            resources.GetString("comboBox_TERM_2.Items236"),
            resources.GetString("comboBox_TERM_2.Items237"),
            resources.GetString("comboBox_TERM_2.Items238"),
            resources.GetString("comboBox_TERM_2.Items239"),
            resources.GetString("comboBox_TERM_2.Items240"),
            resources.GetString("comboBox_TERM_2.Items241"),
            resources.GetString("comboBox_TERM_2.Items242"),
            resources.GetString("comboBox_TERM_2.Items243"),
            resources.GetString("comboBox_TERM_2.Items244"),
            resources.GetString("comboBox_TERM_2.Items245"),
            resources.GetString("comboBox_TERM_2.Items246"),
            resources.GetString("comboBox_TERM_2.Items247"),
            resources.GetString("comboBox_TERM_2.Items248"),
            resources.GetString("comboBox_TERM_2.Items249"),
            resources.GetString("comboBox_TERM_2.Items250"),
            resources.GetString("comboBox_TERM_2.Items251"),
            resources.GetString("comboBox_TERM_2.Items252"),
            resources.GetString("comboBox_TERM_2.Items253"),
            resources.GetString("comboBox_TERM_2.Items254"),
            resources.GetString("comboBox_TERM_2.Items255"),
            resources.GetString("comboBox_TERM_2.Items256")});
            this.comboBox_TERM_2.Name = "comboBox_TERM_2";
            this.comboBox_TERM_2.SelectedIndexChanged += new System.EventHandler(this.comboBox_TERM_2_SelectedIndexChanged);
            // 
            // comboBox_SEPA_1
            // 
            resources.ApplyResources(this.comboBox_SEPA_1, "comboBox_SEPA_1");
            this.comboBox_SEPA_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SEPA_1.FormattingEnabled = true;
            this.comboBox_SEPA_1.Items.AddRange(new object[] {
            resources.GetString("comboBox_SEPA_1.Items"),
            resources.GetString("comboBox_SEPA_1.Items1"),
            resources.GetString("comboBox_SEPA_1.Items2"),
            resources.GetString("comboBox_SEPA_1.Items3"),
            resources.GetString("comboBox_SEPA_1.Items4"),
            resources.GetString("comboBox_SEPA_1.Items5"),
            resources.GetString("comboBox_SEPA_1.Items6"),
            resources.GetString("comboBox_SEPA_1.Items7"),
            resources.GetString("comboBox_SEPA_1.Items8"),
            resources.GetString("comboBox_SEPA_1.Items9"),
            resources.GetString("comboBox_SEPA_1.Items10"),
            resources.GetString("comboBox_SEPA_1.Items11"),
            resources.GetString("comboBox_SEPA_1.Items12"),
            resources.GetString("comboBox_SEPA_1.Items13"),
            resources.GetString("comboBox_SEPA_1.Items14"),
            resources.GetString("comboBox_SEPA_1.Items15"),
            resources.GetString("comboBox_SEPA_1.Items16"),
            resources.GetString("comboBox_SEPA_1.Items17"),
            resources.GetString("comboBox_SEPA_1.Items18"),
            resources.GetString("comboBox_SEPA_1.Items19"),
            resources.GetString("comboBox_SEPA_1.Items20"),
            resources.GetString("comboBox_SEPA_1.Items21"),
            resources.GetString("comboBox_SEPA_1.Items22"),
            resources.GetString("comboBox_SEPA_1.Items23"),
            resources.GetString("comboBox_SEPA_1.Items24"),
            resources.GetString("comboBox_SEPA_1.Items25"),
            resources.GetString("comboBox_SEPA_1.Items26"),
            resources.GetString("comboBox_SEPA_1.Items27"),
            resources.GetString("comboBox_SEPA_1.Items28"),
            resources.GetString("comboBox_SEPA_1.Items29"),
            resources.GetString("comboBox_SEPA_1.Items30"),
            resources.GetString("comboBox_SEPA_1.Items31"),
            resources.GetString("comboBox_SEPA_1.Items32"),
            resources.GetString("comboBox_SEPA_1.Items33"),
            resources.GetString("comboBox_SEPA_1.Items34"),
            resources.GetString("comboBox_SEPA_1.Items35"),
            resources.GetString("comboBox_SEPA_1.Items36"),
            resources.GetString("comboBox_SEPA_1.Items37"),
            resources.GetString("comboBox_SEPA_1.Items38"),
            resources.GetString("comboBox_SEPA_1.Items39"),
            resources.GetString("comboBox_SEPA_1.Items40"),
            resources.GetString("comboBox_SEPA_1.Items41"),
            resources.GetString("comboBox_SEPA_1.Items42"),
            resources.GetString("comboBox_SEPA_1.Items43"),
            resources.GetString("comboBox_SEPA_1.Items44"),
            resources.GetString("comboBox_SEPA_1.Items45"),
            resources.GetString("comboBox_SEPA_1.Items46"),
            resources.GetString("comboBox_SEPA_1.Items47"),
            resources.GetString("comboBox_SEPA_1.Items48"),
            resources.GetString("comboBox_SEPA_1.Items49"),
            resources.GetString("comboBox_SEPA_1.Items50"),
            resources.GetString("comboBox_SEPA_1.Items51"),
            resources.GetString("comboBox_SEPA_1.Items52"),
            resources.GetString("comboBox_SEPA_1.Items53"),
            resources.GetString("comboBox_SEPA_1.Items54"),
            resources.GetString("comboBox_SEPA_1.Items55"),
            resources.GetString("comboBox_SEPA_1.Items56"),
            resources.GetString("comboBox_SEPA_1.Items57"),
            resources.GetString("comboBox_SEPA_1.Items58"),
            resources.GetString("comboBox_SEPA_1.Items59"),
            resources.GetString("comboBox_SEPA_1.Items60"),
            resources.GetString("comboBox_SEPA_1.Items61"),
            resources.GetString("comboBox_SEPA_1.Items62"),
            resources.GetString("comboBox_SEPA_1.Items63"),
            resources.GetString("comboBox_SEPA_1.Items64"),
            resources.GetString("comboBox_SEPA_1.Items65"),
            resources.GetString("comboBox_SEPA_1.Items66"),
            resources.GetString("comboBox_SEPA_1.Items67"),
            resources.GetString("comboBox_SEPA_1.Items68"),
            resources.GetString("comboBox_SEPA_1.Items69"),
            resources.GetString("comboBox_SEPA_1.Items70"),
            resources.GetString("comboBox_SEPA_1.Items71"),
            resources.GetString("comboBox_SEPA_1.Items72"),
            resources.GetString("comboBox_SEPA_1.Items73"),
            resources.GetString("comboBox_SEPA_1.Items74"),
            resources.GetString("comboBox_SEPA_1.Items75"),
            resources.GetString("comboBox_SEPA_1.Items76"),
            resources.GetString("comboBox_SEPA_1.Items77"),
            resources.GetString("comboBox_SEPA_1.Items78"),
            resources.GetString("comboBox_SEPA_1.Items79"),
            resources.GetString("comboBox_SEPA_1.Items80"),
            resources.GetString("comboBox_SEPA_1.Items81"),
            resources.GetString("comboBox_SEPA_1.Items82"),
            resources.GetString("comboBox_SEPA_1.Items83"),
            resources.GetString("comboBox_SEPA_1.Items84"),
            resources.GetString("comboBox_SEPA_1.Items85"),
            resources.GetString("comboBox_SEPA_1.Items86"),
            resources.GetString("comboBox_SEPA_1.Items87"),
            resources.GetString("comboBox_SEPA_1.Items88"),
            resources.GetString("comboBox_SEPA_1.Items89"),
            resources.GetString("comboBox_SEPA_1.Items90"),
            resources.GetString("comboBox_SEPA_1.Items91"),
            resources.GetString("comboBox_SEPA_1.Items92"),
            resources.GetString("comboBox_SEPA_1.Items93"),
            resources.GetString("comboBox_SEPA_1.Items94"),
            resources.GetString("comboBox_SEPA_1.Items95"),
            resources.GetString("comboBox_SEPA_1.Items96"),
            resources.GetString("comboBox_SEPA_1.Items97"),
            resources.GetString("comboBox_SEPA_1.Items98"),
            resources.GetString("comboBox_SEPA_1.Items99"),
            resources.GetString("comboBox_SEPA_1.Items100"),
            resources.GetString("comboBox_SEPA_1.Items101"),
            resources.GetString("comboBox_SEPA_1.Items102"),
            resources.GetString("comboBox_SEPA_1.Items103"),
            resources.GetString("comboBox_SEPA_1.Items104"),
            resources.GetString("comboBox_SEPA_1.Items105"),
            resources.GetString("comboBox_SEPA_1.Items106"),
            resources.GetString("comboBox_SEPA_1.Items107"),
            resources.GetString("comboBox_SEPA_1.Items108"),
            resources.GetString("comboBox_SEPA_1.Items109"),
            resources.GetString("comboBox_SEPA_1.Items110"),
            resources.GetString("comboBox_SEPA_1.Items111"),
            resources.GetString("comboBox_SEPA_1.Items112"),
            resources.GetString("comboBox_SEPA_1.Items113"),
            resources.GetString("comboBox_SEPA_1.Items114"),
            resources.GetString("comboBox_SEPA_1.Items115"),
            resources.GetString("comboBox_SEPA_1.Items116"),
            resources.GetString("comboBox_SEPA_1.Items117"),
            resources.GetString("comboBox_SEPA_1.Items118"),
            resources.GetString("comboBox_SEPA_1.Items119"),
            resources.GetString("comboBox_SEPA_1.Items120"),
            resources.GetString("comboBox_SEPA_1.Items121"),
            resources.GetString("comboBox_SEPA_1.Items122"),
            resources.GetString("comboBox_SEPA_1.Items123"),
            resources.GetString("comboBox_SEPA_1.Items124"),
            resources.GetString("comboBox_SEPA_1.Items125"),
            resources.GetString("comboBox_SEPA_1.Items126"),
            resources.GetString("comboBox_SEPA_1.Items127"),
            resources.GetString("comboBox_SEPA_1.Items128"),
            resources.GetString("comboBox_SEPA_1.Items129"),
            resources.GetString("comboBox_SEPA_1.Items130"),
            resources.GetString("comboBox_SEPA_1.Items131"),
            resources.GetString("comboBox_SEPA_1.Items132"),
            resources.GetString("comboBox_SEPA_1.Items133"),
            resources.GetString("comboBox_SEPA_1.Items134"),
            resources.GetString("comboBox_SEPA_1.Items135"),
            resources.GetString("comboBox_SEPA_1.Items136"),
            resources.GetString("comboBox_SEPA_1.Items137"),
            resources.GetString("comboBox_SEPA_1.Items138"),
            resources.GetString("comboBox_SEPA_1.Items139"),
            resources.GetString("comboBox_SEPA_1.Items140"),
            resources.GetString("comboBox_SEPA_1.Items141"),
            resources.GetString("comboBox_SEPA_1.Items142"),
            resources.GetString("comboBox_SEPA_1.Items143"),
            resources.GetString("comboBox_SEPA_1.Items144"),
            resources.GetString("comboBox_SEPA_1.Items145"),
            resources.GetString("comboBox_SEPA_1.Items146"),
            resources.GetString("comboBox_SEPA_1.Items147"),
            resources.GetString("comboBox_SEPA_1.Items148"),
            resources.GetString("comboBox_SEPA_1.Items149"),
            resources.GetString("comboBox_SEPA_1.Items150"),
            resources.GetString("comboBox_SEPA_1.Items151"),
            resources.GetString("comboBox_SEPA_1.Items152"),
            resources.GetString("comboBox_SEPA_1.Items153"),
            resources.GetString("comboBox_SEPA_1.Items154"),
            resources.GetString("comboBox_SEPA_1.Items155"),
            resources.GetString("comboBox_SEPA_1.Items156"),
            resources.GetString("comboBox_SEPA_1.Items157"),
            resources.GetString("comboBox_SEPA_1.Items158"),
            resources.GetString("comboBox_SEPA_1.Items159"),
            resources.GetString("comboBox_SEPA_1.Items160"),
            resources.GetString("comboBox_SEPA_1.Items161"),
            resources.GetString("comboBox_SEPA_1.Items162"),
            resources.GetString("comboBox_SEPA_1.Items163"),
            resources.GetString("comboBox_SEPA_1.Items164"),
            resources.GetString("comboBox_SEPA_1.Items165"),
            resources.GetString("comboBox_SEPA_1.Items166"),
            resources.GetString("comboBox_SEPA_1.Items167"),
            resources.GetString("comboBox_SEPA_1.Items168"),
            resources.GetString("comboBox_SEPA_1.Items169"),
            resources.GetString("comboBox_SEPA_1.Items170"),
            resources.GetString("comboBox_SEPA_1.Items171"),
            resources.GetString("comboBox_SEPA_1.Items172"),
            resources.GetString("comboBox_SEPA_1.Items173"),
            resources.GetString("comboBox_SEPA_1.Items174"),
            resources.GetString("comboBox_SEPA_1.Items175"),
            resources.GetString("comboBox_SEPA_1.Items176"),
            resources.GetString("comboBox_SEPA_1.Items177"),
            resources.GetString("comboBox_SEPA_1.Items178"),
            resources.GetString("comboBox_SEPA_1.Items179"),
            resources.GetString("comboBox_SEPA_1.Items180"),
            resources.GetString("comboBox_SEPA_1.Items181"),
            resources.GetString("comboBox_SEPA_1.Items182"),
            resources.GetString("comboBox_SEPA_1.Items183"),
            resources.GetString("comboBox_SEPA_1.Items184"),
            resources.GetString("comboBox_SEPA_1.Items185"),
            resources.GetString("comboBox_SEPA_1.Items186"),
            resources.GetString("comboBox_SEPA_1.Items187"),
            resources.GetString("comboBox_SEPA_1.Items188"),
            resources.GetString("comboBox_SEPA_1.Items189"),
            resources.GetString("comboBox_SEPA_1.Items190"),
            resources.GetString("comboBox_SEPA_1.Items191"),
            resources.GetString("comboBox_SEPA_1.Items192"),
            resources.GetString("comboBox_SEPA_1.Items193"),
            resources.GetString("comboBox_SEPA_1.Items194"),
            resources.GetString("comboBox_SEPA_1.Items195"),
            resources.GetString("comboBox_SEPA_1.Items196"),
            resources.GetString("comboBox_SEPA_1.Items197"),
            resources.GetString("comboBox_SEPA_1.Items198"),
            resources.GetString("comboBox_SEPA_1.Items199"),
            resources.GetString("comboBox_SEPA_1.Items200"),
            resources.GetString("comboBox_SEPA_1.Items201"),
            resources.GetString("comboBox_SEPA_1.Items202"),
            resources.GetString("comboBox_SEPA_1.Items203"),
            resources.GetString("comboBox_SEPA_1.Items204"),
            resources.GetString("comboBox_SEPA_1.Items205"),
            resources.GetString("comboBox_SEPA_1.Items206"),
            resources.GetString("comboBox_SEPA_1.Items207"),
            resources.GetString("comboBox_SEPA_1.Items208"),
            resources.GetString("comboBox_SEPA_1.Items209"),
            resources.GetString("comboBox_SEPA_1.Items210"),
            resources.GetString("comboBox_SEPA_1.Items211"),
            resources.GetString("comboBox_SEPA_1.Items212"),
            resources.GetString("comboBox_SEPA_1.Items213"),
            resources.GetString("comboBox_SEPA_1.Items214"),
            resources.GetString("comboBox_SEPA_1.Items215"),
            resources.GetString("comboBox_SEPA_1.Items216"),
            resources.GetString("comboBox_SEPA_1.Items217"),
            resources.GetString("comboBox_SEPA_1.Items218"),
            resources.GetString("comboBox_SEPA_1.Items219"),
            resources.GetString("comboBox_SEPA_1.Items220"),
            resources.GetString("comboBox_SEPA_1.Items221"),
            resources.GetString("comboBox_SEPA_1.Items222"),
            resources.GetString("comboBox_SEPA_1.Items223"),
            resources.GetString("comboBox_SEPA_1.Items224"),
            resources.GetString("comboBox_SEPA_1.Items225"),
            resources.GetString("comboBox_SEPA_1.Items226"),
            resources.GetString("comboBox_SEPA_1.Items227"),
            resources.GetString("comboBox_SEPA_1.Items228"),
            resources.GetString("comboBox_SEPA_1.Items229"),
            resources.GetString("comboBox_SEPA_1.Items230"),
            resources.GetString("comboBox_SEPA_1.Items231"),
            resources.GetString("comboBox_SEPA_1.Items232"),
            resources.GetString("comboBox_SEPA_1.Items233"),
            resources.GetString("comboBox_SEPA_1.Items234"),
            resources.GetString("comboBox_SEPA_1.Items235"),
            resources.GetString("comboBox_SEPA_1.Items236"),
            resources.GetString("comboBox_SEPA_1.Items237"),
            resources.GetString("comboBox_SEPA_1.Items238"),
            resources.GetString("comboBox_SEPA_1.Items239"),
            resources.GetString("comboBox_SEPA_1.Items240"),
            resources.GetString("comboBox_SEPA_1.Items241"),
            resources.GetString("comboBox_SEPA_1.Items242"),
            resources.GetString("comboBox_SEPA_1.Items243"),
            resources.GetString("comboBox_SEPA_1.Items244"),
            resources.GetString("comboBox_SEPA_1.Items245"),
            resources.GetString("comboBox_SEPA_1.Items246"),
            resources.GetString("comboBox_SEPA_1.Items247"),
            resources.GetString("comboBox_SEPA_1.Items248"),
            resources.GetString("comboBox_SEPA_1.Items249"),
            resources.GetString("comboBox_SEPA_1.Items250"),
            resources.GetString("comboBox_SEPA_1.Items251"),
            resources.GetString("comboBox_SEPA_1.Items252"),
            resources.GetString("comboBox_SEPA_1.Items253"),
            resources.GetString("comboBox_SEPA_1.Items254"),
            resources.GetString("comboBox_SEPA_1.Items255"),
            resources.GetString("comboBox_SEPA_1.Items256")});
            this.comboBox_SEPA_1.Name = "comboBox_SEPA_1";
            this.comboBox_SEPA_1.SelectedIndexChanged += new System.EventHandler(this.comboBox_SEPA_1_SelectedIndexChanged);
            // 
            // tabPage15
            // 
            resources.ApplyResources(this.tabPage15, "tabPage15");
            this.tabPage15.Controls.Add(this.tableLayoutPanel8);
            this.tabPage15.Name = "tabPage15";
            this.tabPage15.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel8
            // 
            resources.ApplyResources(this.tableLayoutPanel8, "tableLayoutPanel8");
            this.tableLayoutPanel8.Controls.Add(this.label113, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.label129, 0, 1);
            this.tableLayoutPanel8.Controls.Add(this.label130, 0, 2);
            this.tableLayoutPanel8.Controls.Add(this.label131, 0, 3);
            this.tableLayoutPanel8.Controls.Add(this.label132, 0, 4);
            this.tableLayoutPanel8.Controls.Add(this.label133, 0, 5);
            this.tableLayoutPanel8.Controls.Add(this.GOOUTTIMnumericUpDown1, 1, 4);
            this.tableLayoutPanel8.Controls.Add(this.flowLayoutPanel2, 1, 5);
            this.tableLayoutPanel8.Controls.Add(this.NGOUTTIMNumericUpDown1, 1, 6);
            this.tableLayoutPanel8.Controls.Add(this.label139, 0, 6);
            this.tableLayoutPanel8.Controls.Add(this.CHTTUpDown, 1, 0);
            this.tableLayoutPanel8.Controls.Add(this.DOUT1comboBox, 1, 1);
            this.tableLayoutPanel8.Controls.Add(this.DOUT2comboBox, 1, 2);
            this.tableLayoutPanel8.Controls.Add(this.flowLayoutPanel1, 1, 3);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            // 
            // label113
            // 
            resources.ApplyResources(this.label113, "label113");
            this.label113.Name = "label113";
            // 
            // label129
            // 
            resources.ApplyResources(this.label129, "label129");
            this.label129.Name = "label129";
            // 
            // label130
            // 
            resources.ApplyResources(this.label130, "label130");
            this.label130.Name = "label130";
            // 
            // label131
            // 
            resources.ApplyResources(this.label131, "label131");
            this.label131.Name = "label131";
            // 
            // label132
            // 
            resources.ApplyResources(this.label132, "label132");
            this.label132.Name = "label132";
            // 
            // label133
            // 
            resources.ApplyResources(this.label133, "label133");
            this.label133.Name = "label133";
            // 
            // GOOUTTIMnumericUpDown1
            // 
            resources.ApplyResources(this.GOOUTTIMnumericUpDown1, "GOOUTTIMnumericUpDown1");
            this.GOOUTTIMnumericUpDown1.Maximum = new decimal(new int[] {
            20000,
            0,
            0,
            0});
            this.GOOUTTIMnumericUpDown1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.GOOUTTIMnumericUpDown1.Name = "GOOUTTIMnumericUpDown1";
            this.GOOUTTIMnumericUpDown1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.GOOUTTIMnumericUpDown1.ValueChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            this.GOOUTTIMnumericUpDown1.Leave += new System.EventHandler(this.GOOUTTIMnumericUpDown1_Leave);
            // 
            // flowLayoutPanel2
            // 
            resources.ApplyResources(this.flowLayoutPanel2, "flowLayoutPanel2");
            this.flowLayoutPanel2.Controls.Add(this.radioButton5);
            this.flowLayoutPanel2.Controls.Add(this.radioButton6);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            // 
            // radioButton5
            // 
            resources.ApplyResources(this.radioButton5, "radioButton5");
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.TabStop = true;
            this.radioButton5.UseVisualStyleBackColor = true;
            this.radioButton5.CheckedChanged += new System.EventHandler(this.radioButton5_CheckedChanged);
            // 
            // radioButton6
            // 
            resources.ApplyResources(this.radioButton6, "radioButton6");
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.TabStop = true;
            this.radioButton6.UseVisualStyleBackColor = true;
            this.radioButton6.CheckedChanged += new System.EventHandler(this.radioButton5_CheckedChanged);
            // 
            // NGOUTTIMNumericUpDown1
            // 
            resources.ApplyResources(this.NGOUTTIMNumericUpDown1, "NGOUTTIMNumericUpDown1");
            this.NGOUTTIMNumericUpDown1.Maximum = new decimal(new int[] {
            20000,
            0,
            0,
            0});
            this.NGOUTTIMNumericUpDown1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NGOUTTIMNumericUpDown1.Name = "NGOUTTIMNumericUpDown1";
            this.NGOUTTIMNumericUpDown1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NGOUTTIMNumericUpDown1.ValueChanged += new System.EventHandler(this.radioButton5_CheckedChanged);
            this.NGOUTTIMNumericUpDown1.Leave += new System.EventHandler(this.NGOUTTIMNumericUpDown1_Leave);
            // 
            // label139
            // 
            resources.ApplyResources(this.label139, "label139");
            this.label139.Name = "label139";
            // 
            // CHTTUpDown
            // 
            resources.ApplyResources(this.CHTTUpDown, "CHTTUpDown");
            this.CHTTUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.CHTTUpDown.Name = "CHTTUpDown";
            this.CHTTUpDown.ValueChanged += new System.EventHandler(this.CHTTUpDown_ValueChanged);
            this.CHTTUpDown.Leave += new System.EventHandler(this.CHTTUpDown_Leave);
            // 
            // DOUT1comboBox
            // 
            this.DOUT1comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DOUT1comboBox.DropDownWidth = 150;
            this.DOUT1comboBox.FormattingEnabled = true;
            this.DOUT1comboBox.Items.AddRange(new object[] {
            resources.GetString("DOUT1comboBox.Items"),
            resources.GetString("DOUT1comboBox.Items1"),
            resources.GetString("DOUT1comboBox.Items2"),
            resources.GetString("DOUT1comboBox.Items3"),
            resources.GetString("DOUT1comboBox.Items4"),
            resources.GetString("DOUT1comboBox.Items5")});
            resources.ApplyResources(this.DOUT1comboBox, "DOUT1comboBox");
            this.DOUT1comboBox.Name = "DOUT1comboBox";
            this.DOUT1comboBox.SelectedIndexChanged += new System.EventHandler(this.DOUT1comboBox_SelectedIndexChanged);
            // 
            // DOUT2comboBox
            // 
            this.DOUT2comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DOUT2comboBox.DropDownWidth = 150;
            this.DOUT2comboBox.FormattingEnabled = true;
            this.DOUT2comboBox.Items.AddRange(new object[] {
            resources.GetString("DOUT2comboBox.Items"),
            resources.GetString("DOUT2comboBox.Items1"),
            resources.GetString("DOUT2comboBox.Items2"),
            resources.GetString("DOUT2comboBox.Items3"),
            resources.GetString("DOUT2comboBox.Items4"),
            resources.GetString("DOUT2comboBox.Items5")});
            resources.ApplyResources(this.DOUT2comboBox, "DOUT2comboBox");
            this.DOUT2comboBox.Name = "DOUT2comboBox";
            this.DOUT2comboBox.SelectedIndexChanged += new System.EventHandler(this.DOUT2comboBox_SelectedIndexChanged);
            // 
            // flowLayoutPanel1
            // 
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.Controls.Add(this.radioButton1);
            this.flowLayoutPanel1.Controls.Add(this.radioButton2);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // radioButton1
            // 
            resources.ApplyResources(this.radioButton1, "radioButton1");
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.TabStop = true;
            this.radioButton1.Tag = "0";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton2
            // 
            resources.ApplyResources(this.radioButton2, "radioButton2");
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.TabStop = true;
            this.radioButton2.Tag = "1";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // tabPage16
            // 
            resources.ApplyResources(this.tabPage16, "tabPage16");
            this.tabPage16.Controls.Add(this.tableLayoutPanel7);
            this.tabPage16.Controls.Add(this.tableLayoutPanel9);
            this.tabPage16.Name = "tabPage16";
            this.tabPage16.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel7
            // 
            resources.ApplyResources(this.tableLayoutPanel7, "tableLayoutPanel7");
            this.tableLayoutPanel7.Controls.Add(this.comboBox_BR_5, 1, 4);
            this.tableLayoutPanel7.Controls.Add(this.comboBox_BR_4, 1, 3);
            this.tableLayoutPanel7.Controls.Add(this.comboBox_BR_3, 1, 2);
            this.tableLayoutPanel7.Controls.Add(this.ComboBox_BR_2, 1, 1);
            this.tableLayoutPanel7.Controls.Add(this.ComboBox_BR_1, 1, 0);
            this.tableLayoutPanel7.Controls.Add(this.label140, 0, 0);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            // 
            // comboBox_BR_5
            // 
            resources.ApplyResources(this.comboBox_BR_5, "comboBox_BR_5");
            this.comboBox_BR_5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_BR_5.FormattingEnabled = true;
        }
    }
}
