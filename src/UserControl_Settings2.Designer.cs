namespace AlvaTro
{
    partial class UserControl_Settings2
    {
        // （２）Controlの破棄（UserControlクラスで既に定義されたメソッド、ハンドラを解除する必要がある)
        public void UserControl_Settings2_close()
        {
            /* デザイン上の操作で追加したイベントハンドラ（ハンドラの解除） */
            /* イベントハンドラの解除 */
            Panel_for_Settings.DrawItem -= new System.Windows.Forms.DrawItemEventHandler(this.tabControl1_DrawItem);
            Tab_2D.DrawItem -= new System.Windows.Forms.DrawItemEventHandler(this.Tab_2D_DrawItem);
            Tab_1D.DrawItem -= new System.Windows.Forms.DrawItemEventHandler(this.Tab_1D_DrawItem);

            Numeric_Quality_Threshold.MouseWheel -= new System.Windows.Forms.MouseEventHandler(this.MouseWheel_Ban);

            Numeric_Codabar_Range_Min.MouseWheel -= new System.Windows.Forms.MouseEventHandler(this.MouseWheel_Ban);
            Numeric_Codabar_Range_Max.MouseWheel -= new System.Windows.Forms.MouseEventHandler(this.MouseWheel_Ban);
            Numeric_Codabar_Output_Min.MouseWheel -= new System.Windows.Forms.MouseEventHandler(this.MouseWheel_Ban);
            Numeric_Codabar_Output_Max.MouseWheel -= new System.Windows.Forms.MouseEventHandler(this.MouseWheel_Ban);
            ComboBox_Codabar_HeaderID.MouseWheel -= new System.Windows.Forms.MouseEventHandler(this.MouseWheel_Ban);
            ComboBox_Codabar_FooterID.MouseWheel -= new System.Windows.Forms.MouseEventHandler(this.MouseWheel_Ban);

            Numeric_Code39_Range_Min.MouseWheel -= new System.Windows.Forms.MouseEventHandler(this.MouseWheel_Ban);
            Numeric_Code39_Range_Max.MouseWheel -= new System.Windows.Forms.MouseEventHandler(this.MouseWheel_Ban);
            Numeric_Code39_Output_Min.MouseWheel -= new System.Windows.Forms.MouseEventHandler(this.MouseWheel_Ban);
            Numeric_Code39_Output_Max.MouseWheel -= new System.Windows.Forms.MouseEventHandler(this.MouseWheel_Ban);
            ComboBox_Code39_HeaderID.MouseWheel -= new System.Windows.Forms.MouseEventHandler(this.MouseWheel_Ban);
            ComboBox_Code39_FooterID.MouseWheel -= new System.Windows.Forms.MouseEventHandler(this.MouseWheel_Ban);

            Numeric_Code93_Range_Min.MouseWheel -= new System.Windows.Forms.MouseEventHandler(this.MouseWheel_Ban);
            Numeric_Code93_Range_Max.MouseWheel -= new System.Windows.Forms.MouseEventHandler(this.MouseWheel_Ban);
            Numeric_Code93_Output_Min.MouseWheel -= new System.Windows.Forms.MouseEventHandler(this.MouseWheel_Ban);
            Numeric_Code93_Output_Max.MouseWheel -= new System.Windows.Forms.MouseEventHandler(this.MouseWheel_Ban);
            ComboBox_Code93_HeaderID.MouseWheel -= new System.Windows.Forms.MouseEventHandler(this.MouseWheel_Ban);
            ComboBox_Code93_FooterID.MouseWheel -= new System.Windows.Forms.MouseEventHandler(this.MouseWheel_Ban);

            Numeric_Code128_Range_Min.MouseWheel -= new System.Windows.Forms.MouseEventHandler(this.MouseWheel_Ban);
            Numeric_Code128_Range_Max.MouseWheel -= new System.Windows.Forms.MouseEventHandler(this.MouseWheel_Ban);
            Numeric_Code128_Output_Min.MouseWheel -= new System.Windows.Forms.MouseEventHandler(this.MouseWheel_Ban);
            Numeric_Code128_Output_Max.MouseWheel -= new System.Windows.Forms.MouseEventHandler(this.MouseWheel_Ban);
            ComboBox_Code128_HeaderID.MouseWheel -= new System.Windows.Forms.MouseEventHandler(this.MouseWheel_Ban);
            ComboBox_Code128_FooterID.MouseWheel -= new System.Windows.Forms.MouseEventHandler(this.MouseWheel_Ban);

            Numeric_ITF_Range_Min.MouseWheel -= new System.Windows.Forms.MouseEventHandler(this.MouseWheel_Ban);
            Numeric_ITF_Range_Max.MouseWheel -= new System.Windows.Forms.MouseEventHandler(this.MouseWheel_Ban);
            Numeric_ITF_Output_Min.MouseWheel -= new System.Windows.Forms.MouseEventHandler(this.MouseWheel_Ban);
            Numeric_ITF_Output_Max.MouseWheel -= new System.Windows.Forms.MouseEventHandler(this.MouseWheel_Ban);
            ComboBox_ITF_HeaderID.MouseWheel -= new System.Windows.Forms.MouseEventHandler(this.MouseWheel_Ban);
            ComboBox_ITF_FooterID.MouseWheel -= new System.Windows.Forms.MouseEventHandler(this.MouseWheel_Ban);

            Numeric_UEJ_Range_Min.MouseWheel -= new System.Windows.Forms.MouseEventHandler(this.MouseWheel_Ban);
            Numeric_UEJ_Range_Max.MouseWheel -= new System.Windows.Forms.MouseEventHandler(this.MouseWheel_Ban);
            Numeric_UEJ_Output_Min.MouseWheel -= new System.Windows.Forms.MouseEventHandler(this.MouseWheel_Ban);
            Numeric_UEJ_Output_Max.MouseWheel -= new System.Windows.Forms.MouseEventHandler(this.MouseWheel_Ban);
            ComboBox_UEJ_HeaderID.MouseWheel -= new System.Windows.Forms.MouseEventHandler(this.MouseWheel_Ban);
            ComboBox_UEJ_FooterID.MouseWheel -= new System.Windows.Forms.MouseEventHandler(this.MouseWheel_Ban);
            ComboBox_UEJ_UPCA_Digit.MouseWheel -= new System.Windows.Forms.MouseEventHandler(this.MouseWheel_Ban);
            ComboBox_UEJ_UPCE_Output.MouseWheel -= new System.Windows.Forms.MouseEventHandler(this.MouseWheel_Ban);

            Numeric_GS1_Range_Min.MouseWheel -= new System.Windows.Forms.MouseEventHandler(this.MouseWheel_Ban);
            Numeric_GS1_Range_Max.MouseWheel -= new System.Windows.Forms.MouseEventHandler(this.MouseWheel_Ban);
            Numeric_GS1_Output_Min.MouseWheel -= new System.Windows.Forms.MouseEventHandler(this.MouseWheel_Ban);
            Numeric_GS1_Output_Max.MouseWheel -= new System.Windows.Forms.MouseEventHandler(this.MouseWheel_Ban);
            ComboBox_GS1_HeaderID.MouseWheel -= new System.Windows.Forms.MouseEventHandler(this.MouseWheel_Ban);
            ComboBox_GS1_FooterID.MouseWheel -= new System.Windows.Forms.MouseEventHandler(this.MouseWheel_Ban);

            Numeric_QR_Range_Min.MouseWheel -= new System.Windows.Forms.MouseEventHandler(this.MouseWheel_Ban);
            Numeric_QR_Range_Max.MouseWheel -= new System.Windows.Forms.MouseEventHandler(this.MouseWheel_Ban);
            Numeric_QR_Output_Min.MouseWheel -= new System.Windows.Forms.MouseEventHandler(this.MouseWheel_Ban);
            Numeric_QR_Output_Max.MouseWheel -= new System.Windows.Forms.MouseEventHandler(this.MouseWheel_Ban);
            ComboBox_QR_HeaderID.MouseWheel -= new System.Windows.Forms.MouseEventHandler(this.MouseWheel_Ban);
            ComboBox_QR_FooterID.MouseWheel -= new System.Windows.Forms.MouseEventHandler(this.MouseWheel_Ban);

            Numeric_DataMatrix_Range_Min.MouseWheel -= new System.Windows.Forms.MouseEventHandler(this.MouseWheel_Ban);
            Numeric_DataMatrix_Range_Max.MouseWheel -= new System.Windows.Forms.MouseEventHandler(this.MouseWheel_Ban);
            Numeric_DataMatrix_Output_Min.MouseWheel -= new System.Windows.Forms.MouseEventHandler(this.MouseWheel_Ban);
            Numeric_DataMatrix_Output_Max.MouseWheel -= new System.Windows.Forms.MouseEventHandler(this.MouseWheel_Ban);
            ComboBox_DataMatrix_HeaderID.MouseWheel -= new System.Windows.Forms.MouseEventHandler(this.MouseWheel_Ban);
            ComboBox_DataMatrix_FooterID.MouseWheel -= new System.Windows.Forms.MouseEventHandler(this.MouseWheel_Ban);

            Numeric_PDF417_Range_Min.MouseWheel -= new System.Windows.Forms.MouseEventHandler(this.MouseWheel_Ban);
            Numeric_PDF417_Range_Max.MouseWheel -= new System.Windows.Forms.MouseEventHandler(this.MouseWheel_Ban);
            Numeric_PDF417_Output_Min.MouseWheel -= new System.Windows.Forms.MouseEventHandler(this.MouseWheel_Ban);
            Numeric_PDF417_Output_Max.MouseWheel -= new System.Windows.Forms.MouseEventHandler(this.MouseWheel_Ban);
            ComboBox_PDF417_HeaderID.MouseWheel -= new System.Windows.Forms.MouseEventHandler(this.MouseWheel_Ban);
            ComboBox_PDF417_FooterID.MouseWheel -= new System.Windows.Forms.MouseEventHandler(this.MouseWheel_Ban);

            Numeric_Aztec_Range_Min.MouseWheel -= new System.Windows.Forms.MouseEventHandler(this.MouseWheel_Ban);
            Numeric_Aztec_Range_Max.MouseWheel -= new System.Windows.Forms.MouseEventHandler(this.MouseWheel_Ban);
            Numeric_Aztec_Output_Min.MouseWheel -= new System.Windows.Forms.MouseEventHandler(this.MouseWheel_Ban);
            Numeric_Aztec_Output_Max.MouseWheel -= new System.Windows.Forms.MouseEventHandler(this.MouseWheel_Ban);
            ComboBox_Aztec_HeaderID.MouseWheel -= new System.Windows.Forms.MouseEventHandler(this.MouseWheel_Ban);
            ComboBox_Aztec_FooterID.MouseWheel -= new System.Windows.Forms.MouseEventHandler(this.MouseWheel_Ban);

            Numeric_Composite_Range_Min.MouseWheel -= new System.Windows.Forms.MouseEventHandler(this.MouseWheel_Ban);
            Numeric_Composite_Range_Max.MouseWheel -= new System.Windows.Forms.MouseEventHandler(this.MouseWheel_Ban);
            Numeric_Composite_Output_Min.MouseWheel -= new System.Windows.Forms.MouseEventHandler(this.MouseWheel_Ban);
            Numeric_Composite_Output_Max.MouseWheel -= new System.Windows.Forms.MouseEventHandler(this.MouseWheel_Ban);
            ComboBox_Composite_HeaderID.MouseWheel -= new System.Windows.Forms.MouseEventHandler(this.MouseWheel_Ban);
            ComboBox_Composite_FooterID.MouseWheel -= new System.Windows.Forms.MouseEventHandler(this.MouseWheel_Ban);

            /* イベントハンドラ以外を解除（null値に）*/
            if (_main != null)
            {
                _main.Dispose();
                _main = null;
            }

            if (_uc_reader_settings != null)
            {
                _uc_reader_settings.Dispose();
                _uc_reader_settings = null;
            }

            if (_uc_additional_info != null)
            {
                _uc_additional_info.Dispose();
                _uc_additional_info = null;
            }

            if (_tabPageInfos != null)
            {
                _tabPageInfos = null;
            }

            if (_tabControl != null)
            {
                _tabControl.Dispose();
                _tabControl = null;
            }


            if (_tabPageInfos2 != null)
            {
                _tabPageInfos2 = null;
            }

            if (_tabControl2 != null)
            {
                _tabControl2.Dispose();
                _tabControl2 = null;
            }
        }

        private void UserControl_ReaderSettings2_Load(object sender, System.EventArgs e)
        {

        }

        private void MouseWheel_Ban(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // ホイールイベントを抑制する（物理マウスのホイールのみ対象、仮想コード押下時などは対象外）
            // Mono passes a plain MouseEventArgs, which has no Handled to set.
            if (e is System.Windows.Forms.HandledMouseEventArgs) { ((System.Windows.Forms.HandledMouseEventArgs)e).Handled = true; }
        }
    }
}
