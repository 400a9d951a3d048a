/*
 * Sets up this image display control for the screen mode held in SingletonModel and runs its live
 * reading, brightness and frame-overlay states. ImageDisplay_Load copies GmodeFlg into m_gmode,
 * shows or hides buttons, labels, charts and tab pages for that mode, and then sizes the frame
 * overlay to the picture box when WakuFlg is set. Live_Click switches between stopped and reading:
 * it sends a command through data_sendm(0), then calls StartThread, and it puts every flag and
 * button back if the send throws. LiveLED_ON/LiveLED_OFF and LiveUMU_ON/LiveUMU_OFF work in pairs,
 * where ON disables the run buttons, places a frame rectangle and sets the Flag_ fields, and OFF
 * restores them. Most shared state lives in SingletonModel.Instance (WakuFlg, WakuType, wakumode,
 * ReaderRunning) and in this control's Flag_Reading, Flag_Live, Flag_LED, Flag_WAKU and checktbl0,
 * so these methods must be called in matching ON/OFF pairs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using LiveCharts.Defaults;
using LiveCharts;
using System.Drawing.Imaging;
using System.Windows.Media;
using AlvaTro.Properties;

namespace AlvaTro
{
    public partial class UserControl_ImageDisplay : UserControl
    {
        /// <summary>
        /// Applies the layout for the current screen mode. Common settings come first, then one
        /// branch per m_gmode value (0, 1, 2, anything else) overrides them, and finally the frame
        /// overlay is fitted to pictureBox1. Any control the branches do not touch keeps the value
        /// set in the common part above them.
        /// </summary>
        public void ImageDisplay_Load()
        {

            // Every visibility change until ResumeLayout is grouped into one layout pass. The
            // overlay sizing runs after ResumeLayout so that it reads pictureBox1 sizes that
            // already reflect the new layout.
            this.SuspendLayout();//サスペンドレイアウト

            //2017/02/28
            m_gmode = SingletonModel.Instance.GmodeFlg;
            // Each run button, the table-loop buttons, errcorrectbutton and Button_Send are passed
            // true here, before any mode branch runs, so that the load starts from the same button
            // state whatever state an earlier LiveLED_ON or LiveBTN_ONOFF(false) left behind.
            Util.BSC(Button_Live, true);
            Util.BSC(this.Button_Single, true);
            Util.BSC(Button_Continue, true);
            Util.BSC(this.Button_TableLoop, true);
            Util.BSC(this.Button_TableLoop_save, true);
            Util.BSC(this.errcorrectbutton, true);
            Util.BSC(this.Button_Send, true);
            // This is a first pass on visibility. Every mode except 2 hides the table-loop buttons
            // and shows both combo boxes with their labels, while mode 2 hides the combo boxes.
            // The branches below set most of these controls again.
            if (m_gmode != 2)
            {
                Button_TableLoop.Visible = false;
                Button_TableLoop_save.Visible = false;
                label2.Visible = true;
                comboBox2.Visible = true;
                label1.Visible = true;
                comboBox1.Visible = true;
            }
            else
            {
                label2.Visible = false;
                comboBox2.Visible = false;
                label1.Visible = false;
                comboBox1.Visible = false;
            }

            Button_Close.Visible = true;
            this.flowLayoutPanel6.Visible = true;
            this.comboBox_Detail.Visible = true;
            // In the Simple machine vision mode the detail combo box is hidden. The mode 0 branch
            // checks this again, because it makes comboBox_Detail visible a second time.
            if (SingletonModel.Instance.machinevisionmode == (int)SingletonModel.MNType.MNType_Simple)
            {
                comboBox_Detail.Visible = false;
            }
            this.checkBox2.Visible = false;
            this.Help_Taget.Visible = this.checkBox2.Visible;
            // comboBox1 is visible and enabled by default. The mode 0 branch can still hide and
            // disable it when checktbl0 is true, and mode 2 hides it.
            comboBox1.Visible = true;
            this.comboBox1.Enabled = true;//C#からメッセージボードの有無の結果を見るためとりあえずいつでも使えるようにしておく
            this.label17.Visible = false;
            // When WakuZoom is 1, ZoomEnd2 runs before the mode branches, so any visibility it
            // sets can be overridden below.
            if (SingletonModel.Instance.WakuZoom == 1)//2022.05.10
            {
                ZoomEnd2();
            }


            //-------------------------------－－－－－２０１７／０２／２３
            if (m_gmode == 0)
            {
                // Mode 0 clears WakuFlg and logs that change. It then sets up the tabs: the
                // Professional machine vision mode gets either the tuning/light tab set or the
                // monitor tab set depending on NewVer, and every other machine vision mode gets a
                // reduced set.
                SingletonModel.Instance.WakuFlg = false;
                DatabeseClass.WriteMSG("2022.01.31:SingletonModel.Instance.WakuFlg = false(2)", (int)DatabeseClass.LogMode.LOGMODE_WAKU);
                // In every branch the first Achieve call passes true as the third argument and all
                // later calls pass false.
                this.ChangeTabPageVisible((int)SingletonModel.TabNames.Achieve, false, true);
                if (SingletonModel.Instance.machinevisionmode == (int)SingletonModel.MNType.MNType_Professional)//2021-05-28
                {
                    // NewVer >= 0 selects the swapped tab set: Tuning and the two light tabs are
                    // shown, and the position, diagnosis, ROI, ID and OCR tabs are hidden. A
                    // negative NewVer shows the monitor tabs.
                    if (SingletonModel.Instance.NewVer >= 0)
                    {
                        //タブ入れ替え
                        this.ChangeTabPageVisible((int)SingletonModel.TabNames.Tuning, true, false);
                        this.ChangeTabPageVisible((int)SingletonModel.TabNames.Position, false, false);
                        this.ChangeTabPageVisible((int)SingletonModel.TabNames.Dianogosis, false, false);
                        this.ChangeTabPageVisible((int)SingletonModel.TabNames.ROI_setting, false, false);
                        this.ChangeTabPageVisible((int)SingletonModel.TabNames.ID_code, false, false);///TabPage6
                        this.ChangeTabPageVisible((int)SingletonModel.TabNames.OCR, false, false);///TabPage7
                        this.ChangeTabPageVisible((int)SingletonModel.TabNames.minilight, true, false);
                        this.ChangeTabPageVisible((int)SingletonModel.TabNames.lightSetting, true, false);
                        this.ChangeTabPageVisible((int)SingletonModel.TabNames.intensity, true, false);
                    }
                    else
                    {
                        //モニタ表示
                        this.ChangeTabPageVisible((int)SingletonModel.TabNames.Tuning, true, false);
                        this.ChangeTabPageVisible((int)SingletonModel.TabNames.Position, true, false);
                        this.ChangeTabPageVisible((int)SingletonModel.TabNames.Dianogosis, true, false);
                        this.ChangeTabPageVisible((int)SingletonModel.TabNames.intensity, true, false);
                    }
                }
                else
                { //タブ非表示
                    // Machine vision modes other than Professional keep only the Position tab from
                    // this group. Achieve is hidden again with false as the third argument.
                    this.ChangeTabPageVisible((int)SingletonModel.TabNames.Achieve, false, false);
                    this.ChangeTabPageVisible((int)SingletonModel.TabNames.Position, true, false);
                    this.ChangeTabPageVisible((int)SingletonModel.TabNames.Dianogosis, false, false);
                    this.ChangeTabPageVisible((int)SingletonModel.TabNames.intensity, false, false);
                }
                // These tabs are set in the same way in mode 0 whatever the machine vision mode
                // is.
                this.ChangeTabPageVisible((int)SingletonModel.TabNames.Recovery, false, false);
                this.ChangeTabPageVisible((int)SingletonModel.TabNames.Rajikon, false, false);
                this.ChangeTabPageVisible((int)SingletonModel.TabNames.OCR_setting, false, false);///tabPage10
                this.ChangeTabPageVisible((int)SingletonModel.TabNames.OCR_test, true, false);///tabPage11
                this.ChangeTabPageVisible((int)SingletonModel.TabNames.Inspection_design, true, false);///tabPage12
                this.Button_Live.Visible = true;
                this.Button_Single.Visible = true;
                this.Button_Continue.Visible = true;
                this.Button_TableLoop.Visible = false;
                this.Button_TableLoop_save.Visible = false;
                this.Button_Close.Visible = true;
                this.flowLayoutPanel6.Visible = true;
                this.checkBoxImgdsp.Visible = true;
                this.comboBox1.Visible = true;
                this.label1.Visible = true;
                this.panel3.Visible = true;
                this.cartesianChart1.Visible = true;
                this.label14.Visible = true;

                // Row 0 of tableLayoutPanel1 gets half of the height. Mode 2 sets this row to 0
                // percent, which collapses it.
                this.tableLayoutPanel1.RowStyles[0] = new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50);

                this.label2.Visible = true;
                this.comboBox2.Visible = true;

                this.errcorrectbutton.Visible = true;

                this.clearbutton.Visible = true;
                this.savebutton.Visible = true;
                this.clearbutton_umu.Visible = true;
                this.savebutton_umu.Visible = true;
                this.clearbutton_ocr.Visible = true;//2020.07.09
                this.savebutton_ocr.Visible = true;//2020.07.09
                this.clearbutton_pm.Visible = true;//2020.07.09
                this.savebutton_pm.Visible = true;//2020.07.09

                // Only when NewVer is exactly 0 is a tab selected: tabPage4 in this mode, and
                // tabPage1 in mode 1, mode 2 and any other mode.
                if (SingletonModel.Instance.NewVer == 0)
                {
                    this.tabControl1.SelectedTab = tabPage4;
                }
                this.tableLayoutPanel7.Visible = true;

                if ((SingletonModel.Instance.sancsFlg == false))
                {
                    this.checkBox2.Visible = true;
                    this.button2.Visible = true;
                    comboBox_emphasis.Visible = true;
                    comboBox_Detail.Visible = true;
                }
                else
                {
                    this.checkBox2.Visible = true;
                    this.button2.Visible = true;
                    comboBox_emphasis.Visible = true;
                    comboBox_Detail.Visible = true;
                }

                //2016/10/19
                if (SingletonModel.Instance.machinevisionmode == (int)SingletonModel.MNType.MNType_Simple)
                {
                    // This repeats the Simple-mode check, because the lines just above made
                    // comboBox_Detail visible again.
                    comboBox_Detail.Visible = false;
                }
                // Help_Taget copies checkBox2's visibility, so it has to be read after checkBox2's
                // final value for this mode has been set.
                this.Help_Taget.Visible = this.checkBox2.Visible;

                //2016/11/28
                if (checktbl0)
                {
                    // checktbl0 is set by Live_Click (true for livemode, otherwise from
                    // checkBox2.Checked). When it is set, comboBox1 is hidden and disabled, and
                    // label17 takes its place.
                    this.comboBox1.Visible = false;
                    this.label17.Visible = true;
                }
                else
                {
                    this.comboBox1.Visible = true;
                    this.label17.Visible = false;
                }
                this.comboBox1.Enabled = (!checktbl0);

            }
            else if (m_gmode == 1)
            {
                // Mode 1 repeats mode 0 with these differences: intensity is hidden in the swapped
                // tab set, Inspection_design is hidden, checkBox2 and Help_Taget are hidden,
                // tabPage1 is selected, and comboBox1 ends up enabled.
                SingletonModel.Instance.WakuFlg = false;
                DatabeseClass.WriteMSG("2022.01.31:SingletonModel.Instance.WakuFlg = false(3)", (int)DatabeseClass.LogMode.LOGMODE_WAKU);
                ChangeTabPageVisible((int)SingletonModel.TabNames.Achieve, false, true);
                if (SingletonModel.Instance.machinevisionmode == (int)SingletonModel.MNType.MNType_Professional)//2021-05-28
                {
                    if (SingletonModel.Instance.NewVer >= 0)
                    {
                        //タブ入れ替え
                        ChangeTabPageVisible((int)SingletonModel.TabNames.Tuning, true, false);
                        ChangeTabPageVisible((int)SingletonModel.TabNames.Position, false, false);
                        ChangeTabPageVisible((int)SingletonModel.TabNames.Dianogosis, false, false);
                        ChangeTabPageVisible((int)SingletonModel.TabNames.ROI_setting, false, false);
                        ChangeTabPageVisible((int)SingletonModel.TabNames.ID_code, false, false);///TabPage6
                        ChangeTabPageVisible((int)SingletonModel.TabNames.OCR, false, false);///TabPage7 
                        ChangeTabPageVisible((int)SingletonModel.TabNames.minilight, true, false);
                        ChangeTabPageVisible((int)SingletonModel.TabNames.lightSetting, true, false);
                        ChangeTabPageVisible((int)SingletonModel.TabNames.intensity, false, false);
                    }
                    else
                    {
                        //モニタ表示
                        ChangeTabPageVisible((int)SingletonModel.TabNames.Tuning, true, false);
                        ChangeTabPageVisible((int)SingletonModel.TabNames.Position, true, false);
                        ChangeTabPageVisible((int)SingletonModel.TabNames.Dianogosis, true, false);
                        this.ChangeTabPageVisible((int)SingletonModel.TabNames.intensity, true, false);
                    }
                }
                else
                { //タブ非表示
                    ChangeTabPageVisible((int)SingletonModel.TabNames.Achieve, false, false);
                    ChangeTabPageVisible((int)SingletonModel.TabNames.Position, true, false);
                    ChangeTabPageVisible((int)SingletonModel.TabNames.Dianogosis, false, false);
                    this.ChangeTabPageVisible((int)SingletonModel.TabNames.intensity, false, false);
                }
                ChangeTabPageVisible((int)SingletonModel.TabNames.Recovery, false, false);
                ChangeTabPageVisible((int)SingletonModel.TabNames.Rajikon, false, false);
                ChangeTabPageVisible((int)SingletonModel.TabNames.OCR_setting, false, false);///tabPage10
                ChangeTabPageVisible((int)SingletonModel.TabNames.OCR_test, true, false);///tabPage11
                ChangeTabPageVisible((int)SingletonModel.TabNames.Inspection_design, false, false);///tabPage12
                Button_Live.Visible = true;
                Button_Single.Visible = true;
                Button_Continue.Visible = true;
                Button_TableLoop.Visible = false;
                Button_TableLoop_save.Visible = false;
                Button_Close.Visible = true;
                this.flowLayoutPanel6.Visible = true;
                this.checkBoxImgdsp.Visible = true;
                comboBox1.Visible = true;
                this.label1.Visible = true;
                this.panel3.Visible = true;
                this.cartesianChart1.Visible = true;
                this.label14.Visible = true;

                this.tableLayoutPanel1.RowStyles[0] = new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50);

                this.label2.Visible = true;
                this.comboBox2.Visible = true;

                this.errcorrectbutton.Visible = true;

                // comboBox1 is enabled when sancsFlg is set. It is enabled again further down in
                // this branch whatever the value of sancsFlg.
                if (SingletonModel.Instance.sancsFlg == true)
                {
                    this.comboBox1.Enabled = true;
                }

                this.clearbutton.Visible = true;
                this.savebutton.Visible = true;
                this.clearbutton_umu.Visible = true;
                this.savebutton_umu.Visible = true;
                this.clearbutton_ocr.Visible = true;//2020.07.09
                this.savebutton_ocr.Visible = true;//2020.07.09
                this.clearbutton_pm.Visible = true;//2020.07.09
                this.savebutton_pm.Visible = true;//2020.07.09

                if (SingletonModel.Instance.NewVer == 0)
                {
                    this.tabControl1.SelectedTab = tabPage1;
                }
                this.tableLayoutPanel7.Visible = true;

                this.checkBox2.Visible = false;
                this.Help_Taget.Visible = this.checkBox2.Visible;

                //2016/11/28
                this.comboBox1.Visible = true;
                this.comboBox1.Enabled = true;//C#からメッセージボードの有無の結果を見るためとりあえずいつでも使えるようにしておく
                this.label17.Visible = false;

            }
            else if (m_gmode == 2)
            {
                // Mode 2 sets up the table-loop layout. The tab setup is as in mode 0 except that
                // lightSetting, intensity, OCR_test and Inspection_design are hidden. The live,
                // single, continue and close buttons are replaced by the two table-loop buttons,
                // and the chart, image panel, combo boxes and the clear/save buttons are hidden.
                SingletonModel.Instance.WakuFlg = false;
                DatabeseClass.WriteMSG("2022.01.31:SingletonModel.Instance.WakuFlg = false(4)", (int)DatabeseClass.LogMode.LOGMODE_WAKU);
                this.ChangeTabPageVisible((int)SingletonModel.TabNames.Achieve, false, true);
                if (SingletonModel.Instance.machinevisionmode == (int)SingletonModel.MNType.MNType_Professional)//2021-05-28
                {
                    if (SingletonModel.Instance.NewVer >= 0)
                    {
                        //タブ入れ替え
                        this.ChangeTabPageVisible((int)SingletonModel.TabNames.Tuning, true, false);
                        this.ChangeTabPageVisible((int)SingletonModel.TabNames.Position, false, false);
                        this.ChangeTabPageVisible((int)SingletonModel.TabNames.Dianogosis, false, false);
                        this.ChangeTabPageVisible((int)SingletonModel.TabNames.ROI_setting, false, false);
                        this.ChangeTabPageVisible((int)SingletonModel.TabNames.ID_code, false, false);///TabPage6
                        this.ChangeTabPageVisible((int)SingletonModel.TabNames.OCR, false, false);///TabPage7
                        this.ChangeTabPageVisible((int)SingletonModel.TabNames.minilight, true, false);
                        this.ChangeTabPageVisible((int)SingletonModel.TabNames.lightSetting, false, false);
                        this.ChangeTabPageVisible((int)SingletonModel.TabNames.intensity, false, false);
                    }
                    else
                    {
                        //モニタ表示
                        this.ChangeTabPageVisible((int)SingletonModel.TabNames.Tuning, true, false);
                        this.ChangeTabPageVisible((int)SingletonModel.TabNames.Position, true, false);
                        this.ChangeTabPageVisible((int)SingletonModel.TabNames.Dianogosis, true, false);
                        this.ChangeTabPageVisible((int)SingletonModel.TabNames.intensity, true, false);
                    }
                }
                else
                { //タブ非表示
                    this.ChangeTabPageVisible((int)SingletonModel.TabNames.Achieve, false, false);
                    this.ChangeTabPageVisible((int)SingletonModel.TabNames.Position, true, false);
                    this.ChangeTabPageVisible((int)SingletonModel.TabNames.Dianogosis, false, false);
                    this.ChangeTabPageVisible((int)SingletonModel.TabNames.intensity, false, false);
                }
                this.ChangeTabPageVisible((int)SingletonModel.TabNames.Recovery, false, false);
                this.ChangeTabPageVisible((int)SingletonModel.TabNames.Rajikon, false, false);
                this.ChangeTabPageVisible((int)SingletonModel.TabNames.OCR_setting, false, false);///tabPage10
                this.ChangeTabPageVisible((int)SingletonModel.TabNames.OCR_test, false, false);///tabPage11
                this.ChangeTabPageVisible((int)SingletonModel.TabNames.Inspection_design, false, false);///tabPage12

                Button_Live.Visible = false;
                Button_Single.Visible = false;
                Button_Continue.Visible = false;
                Button_TableLoop.Visible = true;
                Button_TableLoop_save.Visible = true;
                // The table-loop save button is shown but starts out disabled.
                Button_TableLoop_save.Enabled = false;
                Button_Close.Visible = false;
                this.flowLayoutPanel6.Visible = true;//tbl_detail & add_image
                this.comboBox_Detail.Visible = false;//add_image
                this.checkBox1.Visible = false;
                this.checkBoxImgdsp.Visible = false;
                this.comboBox1.Visible = false;
                this.label1.Visible = false;
                this.panel3.Visible = false;
                this.cartesianChart1.Visible = false;
                this.label14.Visible = false;
                // Setting row 0 to 0 percent collapses the top row, which holds the hidden chart
                // area, and gives the remaining rows its height.
                this.tableLayoutPanel1.RowStyles[0] = new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 0);//2017/1/10
                this.label2.Visible = false;
                this.comboBox2.Visible = false;
                this.errcorrectbutton.Visible = false;

                this.clearbutton.Visible = false;
                this.savebutton.Visible = false;
                this.clearbutton_umu.Visible = false;
                this.savebutton_umu.Visible = false;
                this.clearbutton_ocr.Visible = false;//2020.07.09
                this.savebutton_ocr.Visible = false;//2020.07.09
                this.clearbutton_pm.Visible = false;//2020.07.09
                this.savebutton_pm.Visible = false;//2020.07.09

                if (SingletonModel.Instance.NewVer == 0)
                {
                    this.tabControl1.SelectedTab = tabPage1;
                }
                this.tableLayoutPanel7.Visible = false;

                this.checkBox2.Visible = false;
                this.Help_Taget.Visible = this.checkBox2.Visible;

                //2016/11/28
                this.label17.Visible = false;

            }
            else
            {
                // Any other m_gmode value only selects tabPage1 (when NewVer is 0) and hides tabs.
                // It changes no buttons beyond the common settings above, and it leaves WakuFlg
                // unchanged.
                if (SingletonModel.Instance.NewVer == 0)
                {
                    this.tabControl1.SelectedTab = tabPage1;
                }
                ChangeTabPageVisible((int)SingletonModel.TabNames.Achieve, false, true);
                this.tableLayoutPanel7.Visible = true;//2017/01/06	
                ChangeTabPageVisible((int)SingletonModel.TabNames.Achieve, false, false);
                ChangeTabPageVisible((int)SingletonModel.TabNames.Position, false, false);
                ChangeTabPageVisible((int)SingletonModel.TabNames.Dianogosis, false, false);
                ChangeTabPageVisible((int)SingletonModel.TabNames.ROI_setting, false, false);
                ChangeTabPageVisible((int)SingletonModel.TabNames.ID_code, false, false);
                ChangeTabPageVisible((int)SingletonModel.TabNames.OCR, false, false);
                ChangeTabPageVisible((int)SingletonModel.TabNames.OCR_setting, false, false);///tabPage10
                ChangeTabPageVisible((int)SingletonModel.TabNames.OCR_test, false, false);///tabPage11
                this.ChangeTabPageVisible((int)SingletonModel.TabNames.Inspection_design, false, false);///tabPage12
            }

            // ResumeLayout applies the layout work held back since SuspendLayout.
            this.ResumeLayout();//再アクティブ

            // The mode 0, 1 and 2 branches clear WakuFlg at their start, and the else branch
            // leaves it as it was before the call.
            if (SingletonModel.Instance.WakuFlg)//2021-03-02
            {
                // The frame overlay is placed only while the first tab is selected. On any other
                // tab it is hidden.
                if (this.tabControl1.SelectedIndex == 0)
                {
                    // When wakudsp2 is set and gamen_m is 3, the second frame gets the fixed
                    // rectangle from (0,0) of size 2448 by 2048, the same one Aout_waku_ONOFF2
                    // uses.
                    if (SingletonModel.Instance.wakudsp2 && (SingletonModel.Instance.gamen_m == 3))
                    {
                        System.Console.WriteLine("2023.11.07:Set_Realpoint2(1)");
                        RectangleF rect = new RectangleF(0, 0, 2448, 2048);
                        Set_Realpoint2(rect);
                    }
                    //1012'add
                    double size = 0;
                    // The scale is the smaller of the two box-to-image ratios, so the whole image
                    // fits the box and keeps its aspect ratio. For example, an 800x600 box and a
                    // 2448x2048 image give 800/2448≈0.327 and 600/2048≈0.293, so 0.293 is used.
                    // pictureBox1.Image must be set at this point, because a null image would
                    // throw here.
                    size = Math.Min((double)(this.pictureBox1.Width) / (double)(this.pictureBox1.Image.Width),
                    (double)(this.pictureBox1.Height) / (double)(this.pictureBox1.Image.Height));

                    DatabeseClass.Frame_setscale((float)size);
                    // For the example above, the scaled image is about 717x600, so
                    // tate=(800-717)/2≈41.5 is the horizontal margin and yoko=(600-600)/2=0 is the
                    // vertical one. These margins center the image in the box.
                    double width = this.pictureBox1.Image.Width * size;
                    double height = this.pictureBox1.Image.Height * size;
                    double tate = (this.pictureBox1.Width - width) / 2;
                    double yoko = (this.pictureBox1.Height - height) / 2;

                    // After this, width and height hold the right and bottom edges (about 758.5
                    // and 600 in the example), so Frame_setRectmax receives left, top, right and
                    // bottom rather than a size.
                    width = width + tate;
                    height = height + yoko;

                    DatabeseClass.Frame_setRectmax(tate, yoko, width, height, true);//突合枠の範囲、ズームスタートXY

                    // The scale is set again after the rectangle. Then the frame is zoomed to
                    // panel2/pictureBox1 and made visible.
                    DatabeseClass.Frame_setscale((float)size);
                    DatabeseClass.Frame_zoom_f2(this.panel2, this.pictureBox1);
                    DatabeseClass.Frame_visible(true); //2014-12-16add
                }
                else
                {
                    DatabeseClass.Frame_visible(false);
                }
            }

            // add_comboBox is reset to its first item whenever NewVer is not negative. If the
            // index actually changes, WinForms raises SelectedIndexChanged.
            if (SingletonModel.Instance.NewVer >= 0)
            {

                add_comboBox.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Fills column tbno of dataGridView2, where row r stands for ROI r+1. Each ROI that
        /// appears in the table's ROI string from GetTBLROINO gets a letter from ROI_SET_GET, and
        /// each ROI that does not appear gets an empty cell. Nothing is done while Loodflg is set.
        /// </summary>
        private void settabdata2(int tbno)
        {
            if ((SingletonModel.Instance.Loodflg) == true)
            {
                return;
            }
            int int_tmp;
            int tmp_tbl = tbno;
            String TmpRoiMap;
            TmpRoiMap = DatabeseClass.GetTBLROINO(tbno); //2019.09.24 配列中のROI
            //0102add
            int_tmp = TmpRoiMap.IndexOf("10");
            if (int_tmp >= 0)
            {
                DatabeseClass.WriteMSG("2021.09.13:settabdata2-------------n_BTN:" + int_tmp.ToString(), (int)DatabeseClass.LogMode.LOGMODE_NORMAL);

                TmpRoiMap = TmpRoiMap.Remove(int_tmp, 2);
                // The grid is indexed [column, row], so the table number is used directly as the
                // column index and ROI 10 goes to row 9.
                dataGridView2[tmp_tbl, 9].Value = ROI_SET_GET(10);
            }
            else
            {
                dataGridView2[tmp_tbl, 9].Value = "";
            }
            // ROIs 11 to 20 are looked for only when MaxRoi is above 10. Otherwise rows 10 to 19
            // of this column are not written.
            if (SingletonModel.Instance.MaxRoi > 10)
            {
                int_tmp = TmpRoiMap.IndexOf("11");
                if (int_tmp >= 0)
                {
                    TmpRoiMap = TmpRoiMap.Remove(int_tmp, 2);
                    dataGridView2[tmp_tbl, 10].Value = ROI_SET_GET(11);
                }
                else
                {
                    dataGridView2[tmp_tbl, 10].Value = "";
                }
                int_tmp = TmpRoiMap.IndexOf("12");
                if (int_tmp >= 0)
                {
                    TmpRoiMap = TmpRoiMap.Remove(int_tmp, 2);
                    dataGridView2[tmp_tbl, 11].Value = ROI_SET_GET(12);
                }
                else
                {
                    dataGridView2[tmp_tbl, 11].Value = "";
                }
                int_tmp = TmpRoiMap.IndexOf("13");
                if (int_tmp >= 0)
                {
                    TmpRoiMap = TmpRoiMap.Remove(int_tmp, 2);
                    dataGridView2[tmp_tbl, 12].Value = ROI_SET_GET(13);
                }
                else
                {
                    dataGridView2[tmp_tbl, 12].Value = "";
                }
                int_tmp = TmpRoiMap.IndexOf("14");
                if (int_tmp >= 0)
                {
                    TmpRoiMap = TmpRoiMap.Remove(int_tmp, 2);
                    dataGridView2[tmp_tbl, 13].Value = ROI_SET_GET(14);
                }
                else
                {
                    dataGridView2[tmp_tbl, 13].Value = "";
                }
                int_tmp = TmpRoiMap.IndexOf("15");
                if (int_tmp >= 0)
                {
                    TmpRoiMap = TmpRoiMap.Remove(int_tmp, 2);
                    dataGridView2[tmp_tbl, 14].Value = ROI_SET_GET(15);
                }
                else
                {
                    dataGridView2[tmp_tbl, 14].Value = "";
                }
                int_tmp = TmpRoiMap.IndexOf("16");
                if (int_tmp >= 0)
                {
                    TmpRoiMap = TmpRoiMap.Remove(int_tmp, 2);
                    dataGridView2[tmp_tbl, 15].Value = ROI_SET_GET(16);
                }
                else
                {
                    dataGridView2[tmp_tbl, 15].Value = "";
                }
                int_tmp = TmpRoiMap.IndexOf("17");
                if (int_tmp >= 0)
                {
                    TmpRoiMap = TmpRoiMap.Remove(int_tmp, 2);
                    dataGridView2[tmp_tbl, 16].Value = ROI_SET_GET(17);
                }
                else
                {
                    dataGridView2[tmp_tbl, 16].Value = "";
                }
                int_tmp = TmpRoiMap.IndexOf("18");
                if (int_tmp >= 0)
                {
                    TmpRoiMap = TmpRoiMap.Remove(int_tmp, 2);
                    dataGridView2[tmp_tbl, 17].Value = ROI_SET_GET(18);
                }
                else
                {
                    dataGridView2[tmp_tbl, 17].Value = "";
                }
                int_tmp = TmpRoiMap.IndexOf("19");
                if (int_tmp >= 0)
                {
                    TmpRoiMap = TmpRoiMap.Remove(int_tmp, 2);
                    dataGridView2[tmp_tbl, 18].Value = ROI_SET_GET(19);
                }
                else
                {
                    dataGridView2[tmp_tbl, 18].Value = "";
                }
                int_tmp = TmpRoiMap.IndexOf("20");
                if (int_tmp >= 0)
                {
                    TmpRoiMap = TmpRoiMap.Remove(int_tmp, 2);
                    dataGridView2[tmp_tbl, 19].Value = ROI_SET_GET(20);
                }
                else
                {
                    dataGridView2[tmp_tbl, 19].Value = "";
                }
            }

            // ROIs 1 to 9 are matched by a plain IndexOf on the remaining string, and each one
            // found fills row roi-1.
            int_tmp = TmpRoiMap.IndexOf("1");
            if (int_tmp >= 0)
            {
                dataGridView2[tmp_tbl, 0].Value = ROI_SET_GET(1);
            }
            else
            {
                dataGridView2[tmp_tbl, 0].Value = "";
            }
            int_tmp = TmpRoiMap.IndexOf("2");
            if (int_tmp >= 0)
            {
                dataGridView2[tmp_tbl, 1].Value = ROI_SET_GET(2);
            }
            else
            {
                dataGridView2[tmp_tbl, 1].Value = "";
            }
            int_tmp = TmpRoiMap.IndexOf("3");
            if (int_tmp >= 0)
            {
                dataGridView2[tmp_tbl, 2].Value = ROI_SET_GET(3);
            }
            else
            {
                dataGridView2[tmp_tbl, 2].Value = "";
            }
            int_tmp = TmpRoiMap.IndexOf("4");
            if (int_tmp >= 0)
            {
                dataGridView2[tmp_tbl, 3].Value = ROI_SET_GET(4);
            }
            else
            {
                dataGridView2[tmp_tbl, 3].Value = "";
            }
            int_tmp = TmpRoiMap.IndexOf("5");
            if (int_tmp >= 0)
            {
                dataGridView2[tmp_tbl, 4].Value = ROI_SET_GET(5);
            }
            else
            {
                dataGridView2[tmp_tbl, 4].Value = "";
            }
            int_tmp = TmpRoiMap.IndexOf("6");
            if (int_tmp >= 0)
            {
                dataGridView2[tmp_tbl, 5].Value = ROI_SET_GET(6);
            }
            else
            {
                dataGridView2[tmp_tbl, 5].Value = "";
            }
            int_tmp = TmpRoiMap.IndexOf("7");
            if (int_tmp >= 0)
            {
                dataGridView2[tmp_tbl, 6].Value = ROI_SET_GET(7);
            }
            else
            {
                dataGridView2[tmp_tbl, 6].Value = "";
            }
            int_tmp = TmpRoiMap.IndexOf("8");
            if (int_tmp >= 0)
            {
                dataGridView2[tmp_tbl, 7].Value = ROI_SET_GET(8);
            }
            else
            {
                dataGridView2[tmp_tbl, 7].Value = "";
            }
            int_tmp = TmpRoiMap.IndexOf("9");
            if (int_tmp >= 0)
            {
                dataGridView2[tmp_tbl, 8].Value = ROI_SET_GET(9);
            }
            else
            {
                dataGridView2[tmp_tbl, 8].Value = "";
            }
        }

        /// <summary>
        /// Returns the letter for an ROI's setting. Only in the Professional machine vision mode is
        /// GetROISET read, and there values 1 to 4 give "A" to "D". Any other value, and every
        /// other machine vision mode, gives "A".
        /// </summary>
        private string ROI_SET_GET(int roi)
        {
            string umu = "A";
            if (SingletonModel.Instance.machinevisionmode == (int)SingletonModel.MNType.MNType_Professional)//2021-05-28
            {
                //有無パラメータの取得
                int MACHINE = DatabeseClass.GetROISET(roi);
                if (MACHINE == 1)
                {
                    umu = "A";
                }
                else if (MACHINE == 2)
                {
                    umu = "B";
                }
                else if (MACHINE == 3)
                {
                    umu = "C";
                }
                else if (MACHINE == 4)
                {
                    umu = "D";
                }
            }
            return umu;
        }

        ///2017/02/28 Start=============

        private void Button_Live_Click(object sender, EventArgs e)
        {
            // The button always starts or stops the normal (non-livemode) reading.
            Live_Click(false);
        }

        /// <summary>
        /// Switches reading on or off depending on Flag_Reading. livemode=true forces checktbl0 on
        /// and uses 10 instead of 0 as the first argument of Button_Single_set.
        /// </summary>
        public void Live_Click(bool livemode)
        {
            // While offline, the call only tells the main window to enter real offline mode and
            // toggles nothing.
            if (SingletonModel.Instance.offline)
            {
                if (_main_window != null) _main_window.Set_offline(true, (int)SingletonModel.Offlinemode.Offlinemode_Real);
                return;
            }
            if (SingletonModel.Instance._poptext != null) _main_window.popMessageclose();
            // While RealsendFlg is set, the call returns before touching the tabs or flags.
            if (SingletonModel.Instance.RealsendFlg) { return; }

            if (SingletonModel.Instance.machinevisionmode == (int)SingletonModel.MNType.MNType_Professional)//2021-05-28
            {
                // Reading needs a tab from an allowed set. Any other tab switches the view to
                // tabPage1: Professional mode allows tabPage1, tabPage2, tabPage5, tabPage6 and
                // tabPage7, and the other modes allow only tabPage1 and tabPage2.
                if ((tabControl1.SelectedTab != tabPage1) && (tabControl1.SelectedTab != tabPage2) && (tabControl1.SelectedTab != tabPage7) && (tabControl1.SelectedTab != tabPage5) && (tabControl1.SelectedTab != tabPage6))
                { tabControl1.SelectedTab = tabPage1; }
            }
            else
            {
                if ((tabControl1.SelectedTab != tabPage1) && (tabControl1.SelectedTab != tabPage2))
                { tabControl1.SelectedTab = tabPage1; }
            }
            // checktbl0 is read by ImageDisplay_Load in mode 0 to decide whether comboBox1 is
            // replaced by label17.
            if (livemode) checktbl0 = true;
            else checktbl0 = checkBox2.Checked;
            label_data.Text = "";//font for debug
            label_data2.Text = "";//font for debug
            SingletonModel.Instance._backupImage = false;
            // Flag_Reading false means reading is stopped, so this path starts it. The buttons and
            // main window locks are changed and the flags are set first, then data_sendm(0) is
            // sent, and StartThread runs only if the send succeeds.
            if (!Flag_Reading)//Realoff
            {
                if (!livemode) Button_Single_set(0, false); else Button_Single_set(10, false);
                if (_main_window != null) _main_window.Tabl_lock(false);
                if (_main_window != null) _main_window.Roi_lock(false);
                Button_Live.Text = Properties.Resources.msg_11_1; //"リアル実行中     停止する";
                Flag_Reading = true;
                Flag_Live = true;
                PlatformInvoke.RemovePeekMessage.Invoke();
                try
                {
                    data_sendm(0);
                }
                catch (CommandSendException)
                {
                    // If the send throws, every earlier step is reversed (flags, thread, button
                    // text, Button_Single_set, table and ROI locks) and the offline event is
                    // raised. The thread is never started in this case.
                    Flag_Reading = false;
                    EndThread();
                    Flag_Live = false;
                    Button_Live.Text = Properties.Resources.msg_11_2;  // リアル実行       開始する
                    if (!livemode) Button_Single_set(0, true); else Button_Single_set(10, true);
                    if (_main_window != null) _main_window.Tabl_lock(true);
                    if (_main_window != null) _main_window.Roi_lock(true);
                    EventProxy.CallSetOfflineEvent(true, (int)SingletonModel.Offlinemode.Offlinemode_Real);
                    return;
                }
                StartThread();
            }
            else//Realon
            {
                // Stop path. Flag_Reading is cleared before EndThread, and the buttons and the
                // main window's table and ROI locks are then released. livemode again chooses 0 or
                // 10 for Button_Single_set.
                Flag_Reading = false;
                EndThread();
                Flag_Live = false;
                Button_Live.Text = Properties.Resources.msg_11_2;  // リアル実行       開始する
                PlatformInvoke.RemovePeekMessage.Invoke();
                if (!livemode) Button_Single_set(0, true); else Button_Single_set(10, true);
                if (_main_window != null) _main_window.Tabl_lock(true);
                if (_main_window != null) _main_window.Roi_lock(true);
            }
        }

        /// <summary>
        /// The processing frame is fitted and shown only when the first tab is selected. On any
        /// other tab this call does nothing.
        /// </summary>
        public void syoriwaku_ON()
        {
            if (this.tabControl1.SelectedIndex == 0)
            {
                DatabeseClass.Frame_zoom_f2(this.panel2, this.pictureBox1);
                DatabeseClass.Frame_visible(true);
            }
        }
        public void syoriwaku_OFF()
        {
            // The frame is hidden whichever tab is selected.
            DatabeseClass.Frame_visible(false);
        }
        public void Waku_Color(System.Drawing.Color setcolor)
        {
            DatabeseClass.Frame_setcolor(setcolor);
        }

        /// <summary>
        /// Shows or clears the table/ROI labels. A table or ROI of 0 clears and hides both labels
        /// whatever ONOFF is. Otherwise each label shows its resource prefix followed by the
        /// number, and their visibility follows ONOFF. The method always returns true.
        /// </summary>
        public bool tbl_roi_set(bool ONOFF, int tbl, int roi)
        {
            if ((tbl == 0) || (roi == 0))
            {
                label15.Text = "";
                label16.Text = "";
                label15.Visible = false;
                label16.Visible = false;
                return true;
            }

            //2016/11/15//2017/02/28
            if (ONOFF == true)
            {
                label15.Text = AlvaTro.Properties.Resources.msg_11_3 + tbl.ToString();
                label16.Text = AlvaTro.Properties.Resources.msg_11_4 + roi.ToString();
            }
            else
            {
                label15.Text = "";
                label16.Text = "";
            }
            label15.Visible = ONOFF;
            label16.Visible = ONOFF;

            return true;
        }
        /// <summary>
        /// With ONOFF true, the frame is placed on the selected area and WakuFlg is set. With ONOFF
        /// false, every frame is hidden and the frame state is reset. The method always returns
        /// true.
        /// </summary>
        public bool Aout_waku_ONOFF(bool ONOFF, bool Enable, int wmode = 0)
        {
            if (ONOFF == true)
            {
                int x = 0;
                int y = 0;
                int w = 2448;
                int h = 2048;
                // When area is 0, the start ROI size is used. Any other area value reads that
                // ROI's size. Indices 1 to 4 are stored as x, y, width and height, so the initial
                // 2448/2048 values are always replaced.
                if (SingletonModel.Instance.area == 0) //2015-11-10
                {
                    x = DatabeseClass.GetSTPROISIZE(1);
                    y = DatabeseClass.GetSTPROISIZE(2);
                    w = DatabeseClass.GetSTPROISIZE(3);
                    h = DatabeseClass.GetSTPROISIZE(4);
                }
                else
                {
                    x = DatabeseClass.GetROISIZE(SingletonModel.Instance.area, 1);//2015-11-10
                    y = DatabeseClass.GetROISIZE(SingletonModel.Instance.area, 2);//2015-11-10
                    w = DatabeseClass.GetROISIZE(SingletonModel.Instance.area, 3);//2015-11-10
                    h = DatabeseClass.GetROISIZE(SingletonModel.Instance.area, 4);//2015-11-10
                }

                RectangleF rect = new RectangleF(x, y, w, h);//ADD？
                SingletonModel.Instance.WakuType = 1;

                // Only wmode 0 sets wakumode to 2. Any other wmode leaves wakumode as it was
                // before Set_Realpoint runs.
                if (wmode == 0)
                {
                    SingletonModel.Instance.wakumode = 2; //0707
                }
                Set_Realpoint(rect, false);

                Waku_Color(SingletonModel.Instance.c_roiwaku);
                SingletonModel.Instance.WakuFlg = true;
            }
            else
            {
                // Both frames are hidden and disabled. wakumode is written twice and ends as 1,
                // while WakuType ends as 0, and wakudsp2 and leddsp_m are cleared.
                DatabeseClass.Frame_visible(false);
                DatabeseClass.Frame_Enabled(false);
                DatabeseClass.Frame_visible2(false, 0);
                SingletonModel.Instance.WakuType = 0;
                SingletonModel.Instance.wakumode = 0;
                SingletonModel.Instance.WakuFlg = false;
                SingletonModel.Instance.wakumode = 1;
                SingletonModel.Instance.wakudsp2 = false;//2021-08-21
                SingletonModel.Instance.leddsp_m = false; //2021-08-20
            }
            return true;
        }

        /// <summary>
        /// With ONOFF true, the second frame gets the fixed 2448 by 2048 rectangle, but only when
        /// gamen_m is 3, and WakuFlg is set in every case. With ONOFF false, the second frame is
        /// turned off and WakuType and wakumode are set to 0, while WakuFlg keeps its value. The
        /// method always returns true.
        /// </summary>
        public bool Aout_waku_ONOFF2(bool ONOFF, bool Enable)
        {
            if (ONOFF == true)
            {
                if (SingletonModel.Instance.gamen_m == 3)//2021-08-20
                {
                    System.Console.WriteLine("2023.11.07:Set_Realpoint2(2)");
                    RectangleF rect = new RectangleF(0, 0, 2448, 2048);
                    Set_Realpoint2(rect);
                }
                SingletonModel.Instance.WakuFlg = true;

            }
            else
            {
                wakudisp2_off();

                SingletonModel.Instance.WakuType = 0;
                SingletonModel.Instance.wakumode = 0;
            }
            return true;
        }
        /// <summary>
        /// The main window's minimize box is disabled while the reader is marked as running and
        /// enabled again when it is cleared.
        /// </summary>
        public void ReaderRunning(Boolean chek)
        {
            SingletonModel.Instance.ReaderRunning = chek;//001
            if (_main_window != null) _main_window.MinimizeBox = !chek;
        }

        /// <summary>
        /// Starts brightness adjustment. The reader is marked as running, the first tab is shown, a
        /// frame is placed on the focus area from GetFCSAREA, the run buttons are disabled, the
        /// reading and LED flags are set, and the thread is started. LiveLED_OFF undoes each of
        /// these steps.
        /// </summary>
        public bool LiveLED_ON(Boolean chek)
        {
            ReaderRunning(true);
            foucschek = chek;
            tabControl1.SelectedTab = tabPage1;

            DatabeseClass.WriteMSG("明るさ調整開始：", (int)DatabeseClass.LogMode.LOGMODE_NORMAL);

            int x = 0;
            int y = 0;
            int w = 2448;
            int h = 2048;
            // Indices 1 to 4 of GetFCSAREA are stored as x, y, width and height and replace the
            // 2448/2048 defaults.
            x = DatabeseClass.GetFCSAREA(1);
            y = DatabeseClass.GetFCSAREA(2);
            w = DatabeseClass.GetFCSAREA(3);
            h = DatabeseClass.GetFCSAREA(4);
            RectangleF rect = new RectangleF(x, y, w, h);//ADD？
            DatabeseClass.WriteMSG("2021.12.15:明るさ調整開始：" + rect.ToString(), (int)DatabeseClass.LogMode.LOGMODE_WAKU);

            // WakuType and wakumode are set to 0 before Set_Realpoint, so that the rectangle is
            // placed in this mode.
            SingletonModel.Instance.WakuType = 0;
            SingletonModel.Instance.wakumode = 0; //0707
            Set_Realpoint(rect, false);

            Util.BSC(Button_Live, false);
            Util.BSC(Button_Single, false);
            Util.BSC(Button_Continue, false);
            Util.BSC(Button_TableLoop, false);
            Util.BSC(Button_TableLoop_save, false);
            Util.BSC(errcorrectbutton, false);
            Button_Close.Enabled = false;
            checkBox2.Enabled = false;
            // Flag_Live stays false and Flag_LED is set, which marks this as the LED loop rather
            // than ordinary live reading. The thread is started only after these flags are set.
            Flag_Reading = true;
            Flag_Live = false;
            Flag_LED = true;
            Flag_WAKU = true;
            SingletonModel.Instance.WakuFlg = true;
            PlatformInvoke.RemovePeekMessage.Invoke();
            StartThread();
            return true;
        }
        public bool LiveLED_OFF()
        {
            // Re-enables the run buttons, button2, Button_Close and checkBox2, and ends the thread
            // before clearing the flags. It then restores WakuType and wakumode to 1, hides both
            // frames and clears ReaderRunning.
            Util.BSC(Button_Live, true);
            Util.BSC(Button_Single, true);
            Util.BSC(Button_Continue, true);
            Util.BSC(Button_TableLoop, true);
            Util.BSC(Button_TableLoop_save, true);
            Util.BSC(errcorrectbutton, true);
            button2.Enabled = true;
            Button_Close.Enabled = true;
            checkBox2.Enabled = true;
            EndThread();

            Flag_Reading = false;
            Flag_Live = false;
            Flag_LED = false;

            Flag_WAKU = false;
            SingletonModel.Instance.WakuFlg = false;
            DatabeseClass.WriteMSG("2022.01.31:SingletonModel.Instance.WakuFlg = false(5)", (int)DatabeseClass.LogMode.LOGMODE_WAKU);
            SingletonModel.Instance.WakuType = 1;
            SingletonModel.Instance.wakumode = 1;
            wakudisp_off();
            System.Console.WriteLine("2023.06.29:枠表示2(OFF-2)");
            wakudisp2_off();
            ReaderRunning(false);
            return true;
        }
        public void ChengTab(int tab = 0)
        {
            // Only 0 and 1 are handled, selecting tabPage1 and tabPage2. Any other value leaves
            // the selected tab unchanged.
            if (tab == 0) this.tabControl1.SelectedTab = tabPage1;
            else if (tab == 1) this.tabControl1.SelectedTab = tabPage2;
        }

        /// <summary>
        /// Sets the same UI and flag state as LiveLED_ON, but places the frame from GetUMUAREA with
        /// WakuType 2 and wakumode 3. It does not call StartThread, so the reading thread is not
        /// started by this method.
        /// </summary>
        public bool LiveUMU_ON(Boolean chek)
        {
            ReaderRunning(true);
            foucschek = chek;
            tabControl1.SelectedTab = tabPage1;

            int x = DatabeseClass.GetUMUAREA(1);
            int y = DatabeseClass.GetUMUAREA(2);
            int w = DatabeseClass.GetUMUAREA(3);
            int h = DatabeseClass.GetUMUAREA(4);

            RectangleF rect = new RectangleF(x, y, w, h);//ADD？
            SingletonModel.Instance.WakuType = 2;
            SingletonModel.Instance.wakumode = 3; //0707
            Set_Realpoint(rect, false);

            Util.BSC(Button_Live, false);
            Util.BSC(Button_Single, false);
            Util.BSC(Button_Continue, false);
            Util.BSC(Button_TableLoop, false);
            Util.BSC(Button_TableLoop_save, false);
            Util.BSC(errcorrectbutton, false);
            Button_Close.Enabled = false;
            checkBox2.Enabled = false;
            Flag_Reading = true;
            Flag_Live = false;
            Flag_LED = true;
            Flag_WAKU = true;
            SingletonModel.Instance.WakuFlg = true;
            PlatformInvoke.RemovePeekMessage.Invoke();

            return true;
        }
        /// <summary>
        /// Restores the same buttons, flags and frame state as LiveLED_OFF, without calling
        /// EndThread.
        /// </summary>
        public bool LiveUMU_OFF()
        {
            Util.BSC(Button_Live, true);
            Util.BSC(Button_Single, true);
            Util.BSC(Button_Continue, true);
            Util.BSC(Button_TableLoop, true);
            Util.BSC(Button_TableLoop_save, true);
            Util.BSC(errcorrectbutton, true);
            button2.Enabled = true;
            Button_Close.Enabled = true;
            checkBox2.Enabled = true;

            Flag_Reading = false;
            Flag_Live = false;
            Flag_LED = false;

            Flag_WAKU = false;
            SingletonModel.Instance.WakuFlg = false;
            DatabeseClass.WriteMSG("2022.01.31:SingletonModel.Instance.WakuFlg = false(5)", (int)DatabeseClass.LogMode.LOGMODE_WAKU);
            SingletonModel.Instance.WakuType = 1;
            SingletonModel.Instance.wakumode = 1;
            wakudisp_off();
            wakudisp2_off();
            ReaderRunning(false);
            return true;
        }

        /// <summary>
        /// Enables or disables every run control, the close button, checkBox2, the image-display
        /// check box and both combo boxes together. ReaderUMUOCR is set to the opposite, so it is
        /// true exactly while these controls are disabled.
        /// </summary>
        public void LiveBTN_ONOFF(bool ONOFF)
        {
            Util.BSC(Button_Live, ONOFF);
            Util.BSC(Button_Single, ONOFF);
            Util.BSC(Button_Continue, ONOFF);
            Util.BSC(Button_TableLoop, ONOFF);
            Util.BSC(Button_TableLoop_save, ONOFF);
            Util.BSC(errcorrectbutton, ONOFF);
            Button_Close.Enabled = ONOFF;
            checkBox2.Enabled = ONOFF;
            checkBoxImgdsp.Enabled = ONOFF;
            comboBox1.Enabled = ONOFF;
            comboBox2.Enabled = ONOFF;
            SingletonModel.Instance.ReaderUMUOCR = !ONOFF;
        }
    }
}
