/*
 * A per-area settings panel that is built, laid out, filled and shut down in place, with no user
 * data passing through it. The constructor keeps the image display, main window and area number,
 * creates the controls, then shows, hides and stacks panels according to SingletonModel settings
 * and the area number. It also fills three combo boxes from resource strings and caps
 * numericUpDown6 at SingletonModel.Instance.MaxRoi. On Load it hooks a handler that cancels
 * mouse-wheel input on a fixed set of numeric and combo controls. UserControl_Syori_close disposes
 * the image display and the switch and unhooks that same set, so the owner calls it once when the
 * panel is no longer needed.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace AlvaTro
{
    public partial class UserControl_Syori : UserControl
    {
        /// <summary>
        /// Created with false in the constructor, and disposed and set to null in
        /// UserControl_Syori_close, so it is null after close.
        /// </summary>
        private Switch _sw;

        /// <summary>
        /// Area number passed to the constructor; in machine vision mode 1, area 1 gets a layout
        /// without panel2.
        /// </summary>
        private int area_num;

        /// <summary>
        /// Supplied by the caller but disposed by UserControl_Syori_close, so at close this control
        /// treats the display as its own.
        /// </summary>
        private UserControl_ImageDisplay _image_display;

        /// <summary>
        /// Main window reference kept from the constructor argument.
        /// </summary>
        private MainWindow _main_window;

        private bool DataChngFlg;

        /// <summary>
        /// Every control field below is null until InitializeComponent runs, so the constructor
        /// calls it before touching any of them.
        /// </summary>
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel3;
        private GroupBox groupBox1;
        private FlowLayoutPanel flowLayoutPanel2;
        private CheckBox checkBox7;
        private CheckBox checkBox10;
        private CheckBox checkBox9;
        private CheckBox checkBox11;
        private CheckBox checkBox8;
        private CheckBox checkBox6;
        private CheckBox checkBox5;
        private GroupBox groupBox2;
        private FlowLayoutPanel flowLayoutPanel1;
        private CheckBox checkBox4;
        private CheckBox checkBox3;
        private CheckBox checkBox2;
        private CheckBox checkBox18;
        private CheckBox checkBox1;
        private Label label18;
        private Label label29;
        private NumericUpDown numericUpDown1;
        private Label label19;
        private NumericUpDown numericUpDown2;
        private Label label20;
        private NumericUpDown numericUpDown3;
        private Label label23;
        private NumericUpDown numericUpDown4;
        private Label label5;
        private Label label1;
        private NumericUpDown numericUpDown5;
        private Label label2;
        private ComboBox ComboBox_Mirror;
        private Label label3;
        private ComboBox ComboBox_DPM;
        private Label label4;
        private ComboBox ComboBox_VERIMODE;
        private Label label11;
        private TextBox textBox_VERIDATA;
        private Label label12;
        private TextBox textBox_VERIMASK;
        private Label label6;
        private Label label7;
        private NumericUpDown numericUpDown6;
        private NumericUpDown numericUpDown7;
        private CheckBox checkBox13;
        private CheckBox checkBox12;
        private Panel panel1;
        private Panel panel2;
        private ComboBox ComboBox_syubetu;
        private Label label8;
        private TableLayoutPanel tableLayoutPanel_umu;
        private Label label21;
        private Label label10;
        private Label label9;
        private Label label13;
        private Label label14;
        private Label label15;
        private Label label16;
        private Label label17;
        private NumericUpDown numericUpDown9;
        private ComboBox comboBox1;
        private NumericUpDown numericUpDown8;
        private Panel panel3;
        private NumericUpDown numericUpDown11;
        private NumericUpDown numericUpDown10;
        private ComboBox comboBox2;
        private Panel panel4;
        private NumericUpDown numericUpDown12;
        private NumericUpDown numericUpDown13;
        private ComboBox comboBox3;
        private Panel panel5;
        private NumericUpDown numericUpDown14;
        private NumericUpDown numericUpDown15;
        private ComboBox comboBox4;
        private ComboBox comboBox5;
        private TableLayoutPanel tableLayoutPanel_ocr;
        private ComboBox comboBox7;
        private TextBox textBox1;
        private NumericUpDown numericUpDown25;
        private Label label26;
        private Label label27;
        private Label label28;
        private Label label30;
        private Label label31;
        private Panel panel7;
        private NumericUpDown numericUpDown20;
        private NumericUpDown numericUpDown21;
        private Label label25;
        private Label label24;
        private Panel panel8;
        private Button button1;
        private ComboBox comboBox8;
        private Label label32;
        private TableLayoutPanel tableLayoutPanel_nichi;
        private Label label33;
        private Panel panel6;
        private NumericUpDown numericUpDown16;
        private NumericUpDown numericUpDown17;
        private Label label36;
        private Label label37;
        private NumericUpDown numericUpDown19;
        private Label label38;
        private ComboBox comboBox9;
        private Button button_simyu;
        private TableLayoutPanel tableLayoutPanel_PM;
        private Label label39;
        private Label label40;
        private Label label41;
        private ComboBox comboBox10;
        private NumericUpDown numericUpDown22;
        private Label label42;
        private ComboBox comboBox11;
        private Label label44;
        private Label label45;
        private Label label46;
        private Panel panel10;
        private NumericUpDown numericUpDown26;
        private NumericUpDown numericUpDown27;
        private Panel panel11;
        private NumericUpDown numericUpDown28;
        private NumericUpDown numericUpDown29;
        private TableLayoutPanel tableLayoutPanel_AI;
        private Label label47;
        private Label label48;
        private Label label49;
        private ComboBox comboBox15;
        private NumericUpDown numericUpDown30;
        private Label label50;
        private ComboBox comboBox16;
        private Label label51;
        private Label label52;
        private Panel panel12;
        private NumericUpDown numericUpDown31;
        private NumericUpDown numericUpDown32;
        private ComboBox comboBox17;
        private Label label53;
        private Label label54;
        private Panel panel13;
        private NumericUpDown numericUpDown33;
        private NumericUpDown numericUpDown34;
        private ComboBox comboBox18;
        private Panel panel14;
        private NumericUpDown numericUpDown35;
        private NumericUpDown numericUpDown36;
        private ComboBox comboBox19;
        private Label label55;
        private NumericUpDown numericUpDown37;
        private NumericUpDown numericUpDown38;
        private Label label43;
        private NumericUpDown numericUpDown23;
        private Label label56;
        private NumericUpDown numericUpDown24;
        private Label label57;
        private Panel panel_REPLACE1;
        private ComboBox ComboBox_REPLACE1_A;
        private ComboBox ComboBox_REPLACE1_B;
        private Panel panel_REPLACE2;
        private ComboBox ComboBox_REPLACE2_A;
        private ComboBox ComboBox_REPLACE2_B;
        private Panel panel_REPLACE4;
        private ComboBox ComboBox_REPLACE4_A;
        private ComboBox ComboBox_REPLACE4_B;
        private Panel panel_REPLACE5;
        private ComboBox ComboBox_REPLACE5_A;
        private ComboBox ComboBox_REPLACE5_B;
        private Panel panel_REPLACE3;
        private ComboBox ComboBox_REPLACE3_A;
        private ComboBox ComboBox_REPLACE3_B;
        private Panel panel9;
        private Button button30;
        private Label label22;
        private ComboBox comboBox6;
        private Label label34;
        private NumericUpDown numericUpDown18;
        private Label label35;
        private Label label58;
        private Label label59;
        private Label label61;
        private Label label62;
        private Panel panel15;
        private Button maskNumsSetbutton;

        /// <summary>
        /// num becomes area_num and decides the panel2 layout in mode 1; image_display and
        /// main_window are only stored here.
        /// </summary>
        public UserControl_Syori(
                                    int             num,
                                    bool            Flag_Disable_Inspection_Area,
                                    UserControl_ImageDisplay image_display,
                                    MainWindow      main_window
                                    )
        {
            // These references are assigned before InitializeComponent, so they are already set if
            // any handler runs during control creation.
            this._image_display = image_display;
            this._main_window = main_window;
            area_num = num;
            // Must come before every control access below, or those accesses would hit null
            // fields.
            InitializeComponent();

            // Pairs with ResumeLayout at the end so that the many Visible and Top changes cause
            // one layout pass instead of one per change.
            this.SuspendLayout();

            // A fresh switch for each panel instance; close disposes it.
            _sw = new Switch(false);

            // Machine vision mode 1 stacks panels per area; every other mode uses the single fixed
            // layout in the else branch.
            if (SingletonModel.Instance.machinevisionmode == 1)  {
                // Area 1 hides panel2 and moves panel1 up into its slot; for example, with
                // panel2.Top 10, panel1.Top becomes 10.
                if (num == 1){
                    panel2.Visible = false;
                    panel1.Top = panel2.Top;
                }
                else {
                    panel2.Visible = true;
                    // Other areas stack panel1 under panel2; with panel2.Top 10 and Height 30,
                    // panel1.Top becomes 40.
                    panel1.Top = panel2.Top + panel2.Height;
                }
                // Must run after panel1.Top is set, since it stacks tableLayoutPanel3 right under
                // panel1; with panel1.Top 40 and Height 50 it lands at 90.
                tableLayoutPanel3.Top = panel1.Top + panel1.Height;

                // Of the four table panels, only tableLayoutPanel3 is shown; the umu, ocr and
                // nichi tables stay hidden.
                tableLayoutPanel3.Visible = true;
                tableLayoutPanel_umu.Visible = false;
                tableLayoutPanel_ocr.Visible = false;
                tableLayoutPanel_nichi.Visible = false;

                // Hidden by default and shown only when NewVer is positive; NewVer 0 or below
                // leaves the simulation button hidden.
                button_simyu.Visible = false;

                if(SingletonModel.Instance.NewVer > 0)
                {
                    button_simyu.Visible = true;
                }
        
            }
            else {
                // Outside mode 1, panel2 is hidden for every area number, so panel1 and
                // tableLayoutPanel3 stack from panel2's old top.
                panel2.Visible = false;
                panel1.Top = panel2.Top;
                tableLayoutPanel3.Top = panel1.Top + panel1.Height;

                tableLayoutPanel3.Visible = true;
                tableLayoutPanel_umu.Visible = false;
                tableLayoutPanel_ocr.Visible = false;
                tableLayoutPanel_nichi.Visible = false;
                // Only in this branch are label56 and numericUpDown24 hidden; mode 1 leaves them
                // as the designer set them, and leaves button_simyu alone here.
                label56.Visible = false;
                numericUpDown24.Visible = false;
            }

            

            // Either value of sancsFlg makes groupBox1 and the four check boxes visible.
            if (SingletonModel.Instance.sancsFlg) {
                groupBox1.Visible = true;
                checkBox18.Visible = true;
                checkBox2.Visible = true;
                checkBox12.Visible = true;
                checkBox13.Visible = true;
            }
            else {
                groupBox1.Visible = true;
                checkBox18.Visible = true;
                checkBox2.Visible = true;
                checkBox12.Visible = true;
                checkBox13.Visible = true;
            }


            //ミラー
            this.ComboBox_Mirror.Items.Clear();
            // Items are cleared first so these entries replace any designer items rather than add
            // to them; the three mirror choices take indices 0 to 2 in this order.
            this.ComboBox_Mirror.Items.Add(AlvaTro.Properties.Resources.itm_m_2_1);
            this.ComboBox_Mirror.Items.Add(AlvaTro.Properties.Resources.itm_m_2_2);
            this.ComboBox_Mirror.Items.Add(AlvaTro.Properties.Resources.itm_m_2_3);
           
            //差分法ベース画像方法
            this.ComboBox_DPM.Items.Clear();
            // Four base-image choices for the difference method, at indices 0 to 3 in the order
            // added.
            this.ComboBox_DPM.Items.Add(AlvaTro.Properties.Resources.itm_m_3_1);
            this.ComboBox_DPM.Items.Add(AlvaTro.Properties.Resources.itm_m_3_2);
            this.ComboBox_DPM.Items.Add(AlvaTro.Properties.Resources.itm_m_3_3);
            this.ComboBox_DPM.Items.Add(AlvaTro.Properties.Resources.itm_m_3_4);
         

            //連続検品
            this.ComboBox_VERIMODE.Items.Clear();
            // Three continuous-inspection choices, at indices 0 to 2; reordering these lines
            // changes which text each index shows.
            this.ComboBox_VERIMODE.Items.Add(AlvaTro.Properties.Resources.itm_m_4_1);
            this.ComboBox_VERIMODE.Items.Add(AlvaTro.Properties.Resources.itm_m_4_2);
            this.ComboBox_VERIMODE.Items.Add(AlvaTro.Properties.Resources.itm_m_4_3);
            //メモリエリア
            numericUpDown6.Maximum = SingletonModel.Instance.MaxRoi;

            // 繰返し検査をDisableにします。（この時点でDisableにする）
            comboBox8.Enabled = false;

            // Runs the layout held back since SuspendLayout, now that all visibility and positions
            // are final.
            this.ResumeLayout();
        }

        /// <summary>
        /// Subscribes MouseWheel_Ban to 44 controls; the list must match the one in
        /// UserControl_Syori_close exactly, or a handler stays attached after close. Controls not
        /// listed, such as numericUpDown30 to numericUpDown36, numericUpDown24 and the REPLACE
        /// combo boxes, still respond to the wheel.
        /// </summary>
        private void UserControl_Syori_Load_1(object sender, EventArgs e) {
            numericUpDown1.MouseWheel += MouseWheel_Ban;
            numericUpDown2.MouseWheel += MouseWheel_Ban;
            numericUpDown3.MouseWheel += MouseWheel_Ban;
            numericUpDown4.MouseWheel += MouseWheel_Ban;
            numericUpDown5.MouseWheel += MouseWheel_Ban;
            numericUpDown6.MouseWheel += MouseWheel_Ban;
            numericUpDown7.MouseWheel += MouseWheel_Ban;
            ComboBox_Mirror.MouseWheel += MouseWheel_Ban;
            ComboBox_DPM.MouseWheel += MouseWheel_Ban;
            ComboBox_VERIMODE.MouseWheel += MouseWheel_Ban;
            comboBox1.MouseWheel += MouseWheel_Ban;
            numericUpDown8.MouseWheel += MouseWheel_Ban;
            comboBox6.MouseWheel += MouseWheel_Ban;
            comboBox2.MouseWheel += MouseWheel_Ban;
            numericUpDown10.MouseWheel += MouseWheel_Ban;
            numericUpDown11.MouseWheel += MouseWheel_Ban;
            comboBox3.MouseWheel += MouseWheel_Ban;
            numericUpDown12.MouseWheel += MouseWheel_Ban;
            numericUpDown13.MouseWheel += MouseWheel_Ban;
            comboBox4.MouseWheel += MouseWheel_Ban;
            numericUpDown14.MouseWheel += MouseWheel_Ban;
            numericUpDown15.MouseWheel += MouseWheel_Ban;
            numericUpDown21.MouseWheel += MouseWheel_Ban;
            numericUpDown20.MouseWheel += MouseWheel_Ban;
            comboBox7.MouseWheel += MouseWheel_Ban;
            numericUpDown25.MouseWheel += MouseWheel_Ban;
            comboBox8.MouseWheel += MouseWheel_Ban;
            comboBox9.MouseWheel += MouseWheel_Ban;
            comboBox5.MouseWheel += MouseWheel_Ban;
            numericUpDown16.MouseWheel += MouseWheel_Ban;
            numericUpDown17.MouseWheel += MouseWheel_Ban;
            numericUpDown9.MouseWheel += MouseWheel_Ban;
            numericUpDown19.MouseWheel += MouseWheel_Ban;
            numericUpDown18.MouseWheel += MouseWheel_Ban;
            comboBox10.MouseWheel += MouseWheel_Ban;
            numericUpDown22.MouseWheel += MouseWheel_Ban;
            numericUpDown37.MouseWheel += MouseWheel_Ban;
            comboBox11.MouseWheel += MouseWheel_Ban;
            numericUpDown23.MouseWheel += MouseWheel_Ban;
            numericUpDown38.MouseWheel += MouseWheel_Ban;
            numericUpDown26.MouseWheel += MouseWheel_Ban;
            numericUpDown27.MouseWheel += MouseWheel_Ban;
            numericUpDown28.MouseWheel += MouseWheel_Ban;
            numericUpDown29.MouseWheel += MouseWheel_Ban;
        }

        /// <summary>
        /// Both disposals are guarded by null checks and the fields are nulled afterward, so a
        /// second call skips them. Removing a handler that is not attached is a no-op in C#, so
        /// calling this before Load does not throw.
        /// </summary>
        public void UserControl_Syori_close() {
            //イベント削除
            if (_image_display != null) {
                // Disposes the display the caller passed in, so the caller must not use that
                // instance after close.
                _image_display.Dispose();
                _image_display = null;
            }
            // The switch is disposed after the display; the two steps are independent and share no
            // state.
            if (_sw != null) {
                _sw.Dispose();
                _sw = null;
            }
            // Mirrors the 44 subscriptions made in UserControl_Syori_Load_1, in the same order.
            numericUpDown1.MouseWheel -= MouseWheel_Ban;
            numericUpDown2.MouseWheel -= MouseWheel_Ban;
            numericUpDown3.MouseWheel -= MouseWheel_Ban;
            numericUpDown4.MouseWheel -= MouseWheel_Ban;
            numericUpDown5.MouseWheel -= MouseWheel_Ban;
            numericUpDown6.MouseWheel -= MouseWheel_Ban;
            numericUpDown7.MouseWheel -= MouseWheel_Ban;
            ComboBox_Mirror.MouseWheel -= MouseWheel_Ban;
            ComboBox_DPM.MouseWheel -= MouseWheel_Ban;
            ComboBox_VERIMODE.MouseWheel -= MouseWheel_Ban;
            comboBox1.MouseWheel -= MouseWheel_Ban;
            numericUpDown8.MouseWheel -= MouseWheel_Ban;
            comboBox6.MouseWheel -= MouseWheel_Ban;
            comboBox2.MouseWheel -= MouseWheel_Ban;
            numericUpDown10.MouseWheel -= MouseWheel_Ban;
            numericUpDown11.MouseWheel -= MouseWheel_Ban;
            comboBox3.MouseWheel -= MouseWheel_Ban;
            numericUpDown12.MouseWheel -= MouseWheel_Ban;
            numericUpDown13.MouseWheel -= MouseWheel_Ban;
            comboBox4.MouseWheel -= MouseWheel_Ban;
            numericUpDown14.MouseWheel -= MouseWheel_Ban;
            numericUpDown15.MouseWheel -= MouseWheel_Ban;
            numericUpDown21.MouseWheel -= MouseWheel_Ban;
            numericUpDown20.MouseWheel -= MouseWheel_Ban;
            comboBox7.MouseWheel -= MouseWheel_Ban;
            numericUpDown25.MouseWheel -= MouseWheel_Ban;
            comboBox8.MouseWheel -= MouseWheel_Ban;
            comboBox9.MouseWheel -= MouseWheel_Ban;
            comboBox5.MouseWheel -= MouseWheel_Ban;
            numericUpDown16.MouseWheel -= MouseWheel_Ban;
            numericUpDown17.MouseWheel -= MouseWheel_Ban;
            numericUpDown9.MouseWheel -= MouseWheel_Ban;
            numericUpDown19.MouseWheel -= MouseWheel_Ban;
            numericUpDown18.MouseWheel -= MouseWheel_Ban;
            comboBox10.MouseWheel -= MouseWheel_Ban;
            numericUpDown22.MouseWheel -= MouseWheel_Ban;
            numericUpDown37.MouseWheel -= MouseWheel_Ban;
            comboBox11.MouseWheel -= MouseWheel_Ban;
            numericUpDown23.MouseWheel -= MouseWheel_Ban;
            numericUpDown38.MouseWheel -= MouseWheel_Ban;
            numericUpDown26.MouseWheel -= MouseWheel_Ban;
            numericUpDown27.MouseWheel -= MouseWheel_Ban;
            numericUpDown28.MouseWheel -= MouseWheel_Ban;
            numericUpDown29.MouseWheel -= MouseWheel_Ban;
        }

        /// <summary>
        /// Setting Handled makes the control skip its own wheel handling, so rolling the wheel over
        /// a focused numeric or combo box while scrolling the panel does not change its value or
        /// selection.
        /// </summary>
        private void MouseWheel_Ban(object sender, MouseEventArgs e) {
            // Mono passes a plain MouseEventArgs, which has no Handled to set.
            if (e is HandledMouseEventArgs) { ((HandledMouseEventArgs)e).Handled = true; }
        }
    }
}
