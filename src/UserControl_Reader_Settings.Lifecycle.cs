/*
 * Sets up, refreshes and tears down the reader settings page. When the control loads, it switches
 * the tab strip to fixed-size tabs that this code draws itself, and hooks one shared wheel handler
 * onto many combo boxes and up-down controls so scrolling over them cannot change a value.
 * UserControl_Reader_Settings_close undoes part of that wiring, then closes and disposes the child
 * objects held in _panel, _main_window, _frame and _tabControl and sets each field to null.
 * UserControl_Reader_Settings_UPDT reads the focus range and distance values from DatabeseClass
 * into the up-down controls and their text boxes, then recalculates the distance.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;
using MigraDoc.DocumentObjectModel;
using MigraDoc.DocumentObjectModel.Shapes.Charts;
using MigraDoc.DocumentObjectModel.Tables;
using MigraDoc.Rendering;
using PdfSharp.Pdf;
using static AlvaTro.MainWindow;
using PdfDocument = PdfSharp.Pdf.PdfDocument;
using Color = MigraDoc.DocumentObjectModel.Color;
using Font = MigraDoc.DocumentObjectModel.Font;
using Table = MigraDoc.DocumentObjectModel.Tables.Table;

namespace AlvaTro
{
    public partial class UserControl_Reader_Settings : UserControl
    {
        private void UserControl_Reader_Settings_Load(object sender, EventArgs e)
        {
            // ItemSize only takes effect while SizeMode is Fixed, and the DrawItem handler
            // attached below is only raised while DrawMode is OwnerDrawFixed, so these four
            // settings work as a set and none of them can be dropped alone.
            Tab_Reader_Settings.SizeMode = TabSizeMode.Fixed;               // 1:固定サイズを指定する
            Tab_Reader_Settings.ItemSize = new System.Drawing.Size(30, 90);    // 2:サイズを「幅 30」「高さ 90」に指定する
            Tab_Reader_Settings.DrawMode = TabDrawMode.OwnerDrawFixed;      // 3:描画モードを、タブサイズが固定、コードから描画に指定する
            Tab_Reader_Settings.DrawItem += Tab_Reader_Settings_DrawItem;   // 4:コードから描画を行う DrawItem イベント ハンドラを追加する


            // Every combo box and up-down control in this list gets the same handler; an input
            // added to this page needs its own line here if the wheel must not change its value.
            comboBox_HEAD_1.MouseWheel  +=MouseWheel_Ban;
            comboBox_HEAD_2.MouseWheel +=MouseWheel_Ban;
            comboBox_TERM_1.MouseWheel += MouseWheel_Ban;
            comboBox_TERM_2.MouseWheel +=MouseWheel_Ban;
            comboBox_SEPA_1.MouseWheel +=MouseWheel_Ban;
            comboBox_SEPA_2.MouseWheel +=MouseWheel_Ban;
            comboBox_PREFIX_1.MouseWheel += MouseWheel_Ban;
            comboBox_PREFIX_2.MouseWheel +=MouseWheel_Ban;
            comboBox_PREFIX_3.MouseWheel +=MouseWheel_Ban;
            comboBox_PREFIX_4.MouseWheel += MouseWheel_Ban;
            comboBox_PREFIX_5.MouseWheel +=MouseWheel_Ban;
            comboBox_SUFFIX_1.MouseWheel +=MouseWheel_Ban;
            ComboBox_BR_1.MouseWheel +=MouseWheel_Ban;
            ComboBox_BR_2.MouseWheel +=MouseWheel_Ban;
            comboBox_BR_3.MouseWheel += MouseWheel_Ban;
            comboBox_BR_4.MouseWheel +=MouseWheel_Ban;
            comboBox_BR_5.MouseWheel +=MouseWheel_Ban;
            ComboBox_POAPASS_1.MouseWheel +=MouseWheel_Ban;
            ComboBox_POAPASS_2.MouseWheel += MouseWheel_Ban;
            ComboBox_POAPASS_3.MouseWheel += MouseWheel_Ban;
            ComboBox_POAPASS_4.MouseWheel += MouseWheel_Ban;
            ComboBox_POAPASS_5.MouseWheel +=MouseWheel_Ban;
            ComboBox_POAFAIL_1.MouseWheel +=MouseWheel_Ban;
            ComboBox_POAFAIL_2.MouseWheel +=MouseWheel_Ban;
            ComboBox_POAFAIL_3.MouseWheel +=MouseWheel_Ban;
            ComboBox_POAFAIL_4.MouseWheel += MouseWheel_Ban;
            ComboBox_POAFAIL_5.MouseWheel += MouseWheel_Ban;
            ComboBox_PMPASS_1.MouseWheel += MouseWheel_Ban;
            ComboBox_PMPASS_2.MouseWheel +=MouseWheel_Ban;
            ComboBox_PMPASS_3.MouseWheel +=MouseWheel_Ban;
            ComboBox_PMPASS_4.MouseWheel +=MouseWheel_Ban;
            ComboBox_PMPASS_5.MouseWheel += MouseWheel_Ban;
            ComboBox_PMFAIL_1.MouseWheel += MouseWheel_Ban;
            ComboBox_PMFAIL_2.MouseWheel +=MouseWheel_Ban;
            ComboBox_PMFAIL_3.MouseWheel += MouseWheel_Ban;
            ComboBox_PMFAIL_4.MouseWheel += MouseWheel_Ban;
            ComboBox_PMFAIL_5.MouseWheel += MouseWheel_Ban;
            comboBox1.MouseWheel += MouseWheel_Ban;
            numericUpDown3.MouseWheel +=MouseWheel_Ban;
            PLCDTAnumericUpDown.MouseWheel +=MouseWheel_Ban;
            ComboBox_UATXTSEPA.MouseWheel +=MouseWheel_Ban;
            comboBox_FTPCTXTSEPA.MouseWheel += MouseWheel_Ban;
            FTPCNAMEFORMcomboBox.MouseWheel += MouseWheel_Ban;
            CHTTUpDown.MouseWheel += MouseWheel_Ban;
            DOUT1comboBox.MouseWheel +=MouseWheel_Ban;
            DOUT2comboBox.MouseWheel += MouseWheel_Ban;

            GOOUTTIMnumericUpDown1.MouseWheel += MouseWheel_Ban;
            NGOUTTIMNumericUpDown1.MouseWheel += MouseWheel_Ban;
            LIGHTcomboBox.MouseWheel += MouseWheel_Ban;
            SYNCMODEcomboBox.MouseWheel += MouseWheel_Ban;
            DELAYnumericUpDown.MouseWheel += MouseWheel_Ban;
            numericUpDown4.MouseWheel += MouseWheel_Ban;
            TOTALLIMnumericUpDown.MouseWheel += MouseWheel_Ban;
            MAXIMGnumericUpDown.MouseWheel += MouseWheel_Ban;
            IMGBUFnumericUpDown.MouseWheel += MouseWheel_Ban;
            CAPINTVLnumericUpDown.MouseWheel += MouseWheel_Ban;
            TMNnumericUpDown.MouseWheel += MouseWheel_Ban;
            numericUpDown10.MouseWheel += MouseWheel_Ban;
            numericUpDown11.MouseWheel += MouseWheel_Ban;
            numericUpDown1.MouseWheel += MouseWheel_Ban;
            Numeric_cellSize2.MouseWheel += MouseWheel_Ban;
            Numeric_ketsuzo2.MouseWheel += MouseWheel_Ban;
            TCP1PORTnumericUpDown.MouseWheel += MouseWheel_Ban;
            TCP1CRTIMnumericUpDown.MouseWheel += MouseWheel_Ban;
            TCP1STOUTnumericUpDown.MouseWheel += MouseWheel_Ban;
            FTPCMODEcomboBox.MouseWheel += MouseWheel_Ban;
            FTPCFILETYPEcomboBox.MouseWheel += MouseWheel_Ban;
            numericUpDown2.MouseWheel += MouseWheel_Ban;
            PLCMODEcomboBox.MouseWheel += MouseWheel_Ban;
            PLCINTVLnumericUpDown.MouseWheel += MouseWheel_Ban;
            PLCTIMnumericUpDown.MouseWheel += MouseWheel_Ban;
            PLCRESLIMnumericUpDown.MouseWheel += MouseWheel_Ban;
            CAMFLIPcomboBox.MouseWheel += MouseWheel_Ban;
            UAMODEcomboBox.MouseWheel += MouseWheel_Ban;
            UAFILETYPEcomboBox.MouseWheel += MouseWheel_Ban;
            LINKUPTOUTnumericUpDown.MouseWheel += MouseWheel_Ban;
            WLANCHnumericUpDown.MouseWheel += MouseWheel_Ban;
        }

        public void UserControl_Reader_Settings_close()
        {
            // Detaches the DrawItem handler and the wheel handler from the controls listed below,
            // a list that begins at CHTTUpDown in the order used by Load.
            Tab_Reader_Settings.DrawItem -= Tab_Reader_Settings_DrawItem;
            CHTTUpDown.MouseWheel -= MouseWheel_Ban;
            DOUT1comboBox.MouseWheel -= MouseWheel_Ban;
            DOUT2comboBox.MouseWheel -= MouseWheel_Ban;

            GOOUTTIMnumericUpDown1.MouseWheel -= MouseWheel_Ban;
            NGOUTTIMNumericUpDown1.MouseWheel -= MouseWheel_Ban;
            LIGHTcomboBox.MouseWheel -= MouseWheel_Ban;
            SYNCMODEcomboBox.MouseWheel -= MouseWheel_Ban;
            DELAYnumericUpDown.MouseWheel -= MouseWheel_Ban;
            numericUpDown4.MouseWheel -= MouseWheel_Ban;
            TOTALLIMnumericUpDown.MouseWheel -= MouseWheel_Ban;
            MAXIMGnumericUpDown.MouseWheel -= MouseWheel_Ban;
            IMGBUFnumericUpDown.MouseWheel -= MouseWheel_Ban;
            CAPINTVLnumericUpDown.MouseWheel -= MouseWheel_Ban;
            TMNnumericUpDown.MouseWheel -= MouseWheel_Ban;
            numericUpDown10.MouseWheel -= MouseWheel_Ban;
            numericUpDown11.MouseWheel -= MouseWheel_Ban;
            numericUpDown1.MouseWheel -= MouseWheel_Ban;
            Numeric_cellSize2.MouseWheel -= MouseWheel_Ban;
            Numeric_ketsuzo2.MouseWheel -= MouseWheel_Ban;
            TCP1PORTnumericUpDown.MouseWheel -= MouseWheel_Ban;
            TCP1CRTIMnumericUpDown.MouseWheel -= MouseWheel_Ban;
            TCP1STOUTnumericUpDown.MouseWheel -= MouseWheel_Ban;
            FTPCMODEcomboBox.MouseWheel -= MouseWheel_Ban;
            FTPCFILETYPEcomboBox.MouseWheel -= MouseWheel_Ban;
            numericUpDown2.MouseWheel -= MouseWheel_Ban;
            PLCMODEcomboBox.MouseWheel -= MouseWheel_Ban;
            PLCINTVLnumericUpDown.MouseWheel -= MouseWheel_Ban;
            PLCTIMnumericUpDown.MouseWheel -= MouseWheel_Ban;
            PLCRESLIMnumericUpDown.MouseWheel -= MouseWheel_Ban;
            CAMFLIPcomboBox.MouseWheel -= MouseWheel_Ban;
            UAMODEcomboBox.MouseWheel -= MouseWheel_Ban;
            UAFILETYPEcomboBox.MouseWheel -= MouseWheel_Ban;
            LINKUPTOUTnumericUpDown.MouseWheel -= MouseWheel_Ban;
            WLANCHnumericUpDown.MouseWheel -= MouseWheel_Ban;

            // _panel and _frame each run their own close method before Dispose so they can release
            // what they hold; each field is nulled afterward, so calling this method a second time
            // skips every block.
            if (_panel != null)
            {
                _panel.UserControl_Panel_close();
                _panel.Dispose();
                _panel = null;
            }
            // _main_window is disposed directly, with no close call of its own first.
            if (_main_window != null)
            {
                _main_window.Dispose();
                _main_window = null;
            }
            if(_frame != null)
            {
                _frame.UserControl_Reader_Frame_close();
                _frame.Dispose();
                _frame = null;
            }
            // _tabPageInfos is only dropped, not disposed, while _tabControl is disposed last.
            if (_tabPageInfos != null)
            {
                _tabPageInfos = null;
            }
            if (_tabControl != null)
            {
                _tabControl.Dispose();
                _tabControl = null;
            }
        }

        /// <summary>
        /// WinForms passes HandledMouseEventArgs to MouseWheel, and setting Handled stops the combo
        /// box or up-down control from stepping its value, so scrolling the page over an input
        /// never changes a setting. Mono passes a plain MouseEventArgs, which has no Handled.
        /// </summary>
        private void MouseWheel_Ban(object sender, MouseEventArgs e)
        {
            // The as-cast yields null rather than throwing when the arguments are a plain
            // MouseEventArgs, so the handler then does nothing.
            HandledMouseEventArgs handled = e as HandledMouseEventArgs;
            if (handled != null) { handled.Handled = true; }
        }

        public void UserControl_Reader_Enable(bool d_mode)
        {

        }

        /// <summary>
        /// Reloads the cell size, the value shown in Numeric_ketsuzo2 and the distance from
        /// DatabeseClass, mirrors each into a text box, and then recalculates the distance.
        /// </summary>
        public void UserControl_Reader_Settings_UPDT()
        {
            string read_str;
            double ret_db;
            // TryParse leaves ret_db at 0 when the string is not a number, so an unreadable value
            // falls into the default branch below; the raw string is logged at level 4 either way.
            read_str = DatabeseClass.GetFCSRANGE1(1);
            double.TryParse(read_str, out ret_db);
            DatabeseClass.WriteMSG("GetFCSRANGE1(1):" + read_str, 4);

            // Positive values are capped at the control's Maximum before assignment; zero,
            // negative or unparsable input gives the default 0.25. Example: "0.5" sets 0.5, and
            // "abc" parses to 0 and gives 0.25.
            if ((decimal)ret_db > 0)
            {
                Numeric_cellSize2.Value = Math.Min((decimal)ret_db, Numeric_cellSize2.Maximum);
            }
            else
            {
                Numeric_cellSize2.Value = (decimal)0.25;
            }
            read_str = DatabeseClass.GetFCSRANGE1(2);
            double.TryParse(read_str, out ret_db);
            DatabeseClass.WriteMSG("GetFCSRANGE1(2):" + read_str, 4);
            // Same rule as for the cell size, with a default of 3: "5" sets 5 unless Maximum is
            // lower, and an empty or non-numeric string gives 3.
            if ((decimal)ret_db > 0)
            {
                Numeric_ketsuzo2.Value = Math.Min((decimal)ret_db, Numeric_ketsuzo2.Maximum);
            }
            else
            {
                Numeric_ketsuzo2.Value = (decimal)3;
            }
            // These run after both values are settled, so the text boxes show the capped or
            // default values, e.g. 0.25 as "0.250" and 3 as "3.0".
            textBox2.Text = Numeric_cellSize2.Value.ToString("F3");
            textBox3.Text = Numeric_ketsuzo2.Value.ToString("F1");

            // The result of GetFCSDIST is turned into a string and parsed back with int.Parse,
            // which throws FormatException if that string is not a whole number.
            read_str = DatabeseClass.GetFCSDIST().ToString();


            // textBox1 is filled after Chk_object_N, so it shows whatever value numericUpDown1
            // holds once that call returns.
            DatabeseClass.Chk_object_N(numericUpDown1, int.Parse(read_str));
            textBox1.Text = numericUpDown1.Value.ToString();


            // Calc_Distance2 runs last, after the up-down controls hold the loaded values.
            try
            {
                Calc_Distance2();
            }
            catch (CommandSendException)
            {
                // A CommandSendException from Calc_Distance2 is not rethrown; instead it raises
                // the offline event through EventProxy with the arguments true and 0.
                EventProxy.CallSetOfflineEvent(true, 0);
            }

        }
    }
}
