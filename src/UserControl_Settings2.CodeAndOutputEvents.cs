using System;
using System.Windows.Forms;

namespace AlvaTro
{
    public partial class UserControl_Settings2 : UserControl
    {
        private void SW_UEJ_Enable_EVENT(object sender, EventArgs e)
        {
            DatabeseClass.WriteMSG("ボタンステータス：" + _sw_UEJ_Enable.Button_State().ToString(), 0);
            if (m_cngflg)
            {
                if (_sw_UEJ_Enable.Button_State())
                {
                    DatabeseClass.SetUJEMODE(1);
                }
                else
                {
                    DatabeseClass.SetUJEMODE(0);
                }
            }
        }

        private void SW_UEJ_13_Check_EVENT(object sender, EventArgs e)
        {
            DatabeseClass.WriteMSG("ボタンステータス：" + _sw_UEJ_13_Check.Button_State().ToString(), 0);
            if (m_cngflg)
            {
                if (_sw_UEJ_13_Check.Button_State())
                {
                    DatabeseClass.SetJE13SUM(1);
                }
                else
                {
                    DatabeseClass.SetJE13SUM(0);
                }
            }
        }

        private void SW_UEJ_8_Check_EVENT(object sender, EventArgs e)
        {
            DatabeseClass.WriteMSG("ボタンステータス：" + _sw_UEJ_8_Check.Button_State().ToString(), 0);
            if (m_cngflg)
            {
                if (_sw_UEJ_8_Check.Button_State())
                {
                    DatabeseClass.SetJE8SUM(1);
                }
                else
                {
                    DatabeseClass.SetJE8SUM(0);
                }
            }
        }

        private void SW_UEJ_UPCA_Check_EVENT(object sender, EventArgs e)
        {
            DatabeseClass.WriteMSG("ボタンステータス：" + _sw_UEJ_UPCA_Check.Button_State().ToString(), 0);
            if (m_cngflg)
            {
                if (_sw_UEJ_UPCA_Check.Button_State())
                {
                    DatabeseClass.SetUPCASUM(1);
                }
                else
                {
                    DatabeseClass.SetUPCASUM(0);
                }
            }
        }

        private void SW_UEJ_UPCA_Number_EVENT(object sender, EventArgs e)
        {
            DatabeseClass.WriteMSG("ボタンステータス：" + _sw_UEJ_UPCA_Number.Button_State().ToString(), 0);
            if (m_cngflg)
            {
                if (_sw_UEJ_UPCA_Number.Button_State())
                {
                    DatabeseClass.SetUPCANS(1);
                }
                else
                {
                    DatabeseClass.SetUPCANS(0);
                }
            }
        }

        private void SW_UEJ_UPCE_Check_EVENT(object sender, EventArgs e)
        {
            DatabeseClass.WriteMSG("ボタンステータス：" + _sw_UEJ_UPCE_Check.Button_State().ToString(), 0);
            if (m_cngflg)
            {
                if (_sw_UEJ_UPCE_Check.Button_State())
                {
                    DatabeseClass.SetUPCESUM(1);
                }
                else
                {
                    DatabeseClass.SetUPCESUM(0);
                }
            }
        }

        private void SW_UEJ_UPCE_Number_EVENT(object sender, EventArgs e)
        {
            DatabeseClass.WriteMSG("ボタンステータス：" + _sw_UEJ_UPCE_Number.Button_State().ToString(), 0);
            if (m_cngflg)
            {
                if (_sw_UEJ_UPCE_Number.Button_State())
                {
                    DatabeseClass.SetUPCENS(1);
                }
                else
                {
                    DatabeseClass.SetUPCENS(0);
                }
            }
        }

        private void SW_PDF417_Enable_EVENT(object sender, EventArgs e)
        {
            DatabeseClass.WriteMSG("ボタンステータス：" + _sw_PDF417_Enable.Button_State().ToString(), 0);
            if (m_cngflg)
            {
                if (_sw_PDF417_Enable.Button_State())
                {
                    DatabeseClass.SetPDFMODE(1);
                }
                else
                {
                    DatabeseClass.SetPDFMODE(0);
                }
            }
        }

        private void SW_Composite_Enable_EVENT(object sender, EventArgs e)
        {
            DatabeseClass.WriteMSG("ボタンステータス：" + _sw_Composite_Enable.Button_State().ToString(), 0);
            if (m_cngflg)
            {
                if (_sw_Composite_Enable.Button_State())
                {
                    DatabeseClass.SetCCMODE(1);
                }
                else
                {
                    DatabeseClass.SetCCMODE(0);
                }
            }
        }

        private void ComboBox_UEJ_UPCA_Digit_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_cngflg)
            {
                DatabeseClass.SetUPCAFORM(ComboBox_UEJ_UPCA_Digit.SelectedIndex);
            }
        }

        private void ComboBox_UEJ_UPCE_Output_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_cngflg)
            {
                DatabeseClass.SetUPCEFORM(ComboBox_UEJ_UPCE_Output.SelectedIndex);
            }
        }

        private void Numeric_UEJ_Range_Min_ValueChanged(object sender, EventArgs e)
        {
            if (m_cngflg)
            {
                DatabeseClass.SetUJEDIGIT_Min((int)Numeric_UEJ_Range_Min.Value);
            }
        }

        private void Numeric_UEJ_Range_Max_ValueChanged(object sender, EventArgs e)
        {
            if (m_cngflg)
            {
                DatabeseClass.SetUJEDIGIT_Max((int)Numeric_UEJ_Range_Max.Value);
            }
        }

        private void Numeric_UEJ_Output_Min_ValueChanged(object sender, EventArgs e)
        {
            if (m_cngflg)
            {
                DatabeseClass.SetUJEEDIT_Min((int)Numeric_UEJ_Output_Min.Value);
            }
        }

        private void Numeric_UEJ_Output_Max_ValueChanged(object sender, EventArgs e)
        {
            if (m_cngflg)
            {
                DatabeseClass.SetUJEEDIT_Max((int)Numeric_UEJ_Output_Max.Value);
            }
        }

        private void ComboBox_UEJ_HeaderID_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_cngflg)
            {
                DatabeseClass.SetUJEHEAD(ComboBox_UEJ_HeaderID.SelectedIndex);
            }
        }

        private void ComboBox_UEJ_FooterID_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_cngflg)
            {
                DatabeseClass.SetUJEFOOT(ComboBox_UEJ_FooterID.SelectedIndex);
            }
        }

        private void Numeric_GS1_Range_Min_ValueChanged(object sender, EventArgs e)
        {
            if (m_cngflg)
            {
                DatabeseClass.SetDBDIGIT_Min((int)Numeric_GS1_Range_Min.Value);
            }
        }

        private void Numeric_GS1_Range_Max_ValueChanged(object sender, EventArgs e)
        {
            if (m_cngflg)
            {
                DatabeseClass.SetDBDIGIT_Max((int)Numeric_GS1_Range_Max.Value);
            }
        }

        private void Numeric_GS1_Output_Min_ValueChanged(object sender, EventArgs e)
        {
            if (m_cngflg)
            {
                DatabeseClass.SetDBEDIT_Min((int)Numeric_GS1_Output_Min.Value);
            }
        }

        private void Numeric_GS1_Output_Max_ValueChanged(object sender, EventArgs e)
        {
            if (m_cngflg)
            {
                DatabeseClass.SetDBEDIT_Max((int)Numeric_GS1_Output_Max.Value);
            }
        }

        private void ComboBox_GS1_HeaderID_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_cngflg)
            {
                DatabeseClass.SetDBHEAD(ComboBox_GS1_HeaderID.SelectedIndex);
            }
        }

        private void ComboBox_GS1_FooterID_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_cngflg)
            {
                DatabeseClass.SetDBFOOT(ComboBox_GS1_FooterID.SelectedIndex);
            }
        }

        private void Numeric_PDF417_Range_Min_ValueChanged(object sender, EventArgs e)
        {
            if (m_cngflg)
            {
                DatabeseClass.SetPDFDIGIT_Min((int)Numeric_PDF417_Range_Min.Value);
            }
        }

        private void Numeric_PDF417_Range_Max_ValueChanged(object sender, EventArgs e)
        {
            if (m_cngflg)
            {
                DatabeseClass.SetPDFDIGIT_Max((int)Numeric_PDF417_Range_Max.Value);
            }
        }

        private void Numeric_PDF417_Output_Min_ValueChanged(object sender, EventArgs e)
        {
            if (m_cngflg)
            {
                DatabeseClass.SetPDFEDIT_Min((int)Numeric_PDF417_Output_Min.Value);
            }
        }

        private void Numeric_PDF417_Output_Max_ValueChanged(object sender, EventArgs e)
        {
            if (m_cngflg)
            {
                DatabeseClass.SetPDFEDIT_Max((int)Numeric_PDF417_Output_Max.Value);
            }
        }

        private void ComboBox_PDF417_HeaderID_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_cngflg)
            {
                DatabeseClass.SetPDFHEAD(ComboBox_PDF417_HeaderID.SelectedIndex);
            }
        }

        private void ComboBox_PDF417_FooterID_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_cngflg)
            {
                DatabeseClass.SetPDFFOOT(ComboBox_PDF417_FooterID.SelectedIndex);
            }
        }

        private void Numeric_Aztec_Range_Min_ValueChanged(object sender, EventArgs e)
        {
            if (m_cngflg)
            {
                DatabeseClass.SetAZDIGIT_Min((int)Numeric_Aztec_Range_Min.Value);
            }
        }

        private void Numeric_Aztec_Range_Max_ValueChanged(object sender, EventArgs e)
        {
            if (m_cngflg)
            {
                DatabeseClass.SetAZDIGIT_Max((int)Numeric_Aztec_Range_Max.Value);
            }
        }

        private void Numeric_Aztec_Output_Min_ValueChanged(object sender, EventArgs e)
        {
            if (m_cngflg)
            {
                DatabeseClass.SetAZEDIT_Min((int)Numeric_Aztec_Output_Min.Value);
            }
        }

        private void Numeric_Aztec_Output_Max_ValueChanged(object sender, EventArgs e)
        {
            if (m_cngflg)
            {
                DatabeseClass.SetAZEDIT_Max((int)Numeric_Aztec_Output_Max.Value);
            }
        }

        private void ComboBox_Aztec_HeaderID_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_cngflg)
            {
                DatabeseClass.SetAZHEAD(ComboBox_Aztec_HeaderID.SelectedIndex);
            }
        }

        private void ComboBox_Aztec_FooterID_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_cngflg)
            {
                DatabeseClass.SetAZFOOT(ComboBox_Aztec_FooterID.SelectedIndex);
            }
        }

        private void Numeric_Composite_Range_Min_ValueChanged(object sender, EventArgs e)
        {
            if (m_cngflg)
            {
                DatabeseClass.SetCCDIGIT_Min((int)Numeric_Composite_Range_Min.Value);
            }
        }

        private void Numeric_Composite_Range_Max_ValueChanged(object sender, EventArgs e)
        {
            if (m_cngflg)
            {
                DatabeseClass.SetCCDIGIT_Max((int)Numeric_Composite_Range_Max.Value);
            }
        }

        private void Numeric_Composite_Output_Min_ValueChanged(object sender, EventArgs e)
        {
            if (m_cngflg)
            {
                DatabeseClass.SetCCEDIT_Min((int)Numeric_Composite_Output_Min.Value);
            }
        }

        private void Numeric_Composite_Output_Max_ValueChanged(object sender, EventArgs e)
        {
            if (m_cngflg)
            {
                DatabeseClass.SetCCEDIT_Max((int)Numeric_Composite_Output_Max.Value);
            }
        }

        private void ComboBox_Composite_HeaderID_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_cngflg)
            {
                DatabeseClass.SetCCHEAD(ComboBox_Composite_HeaderID.SelectedIndex);
            }
        }

        private void ComboBox_Composite_FooterID_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_cngflg)
            {
                DatabeseClass.SetCCFOOT(ComboBox_Composite_FooterID.SelectedIndex);
            }
        }

        /// <summary>
        /// Same as Radio_QR_Disable_EnabledChanged, for the Aztec mode.
        /// </summary>
        private void Radio_Aztec_Disable_CheckedChanged(object sender, EventArgs e)
        {
            int Index = int.Parse(((RadioButton)sender).Tag.ToString());
            DatabeseClass.WriteMSG("n_AZMODE:" + Index.ToString(), 0);

            if (m_cngflg)
            {
                DatabeseClass.SetAZMODE(Index);
            }
        }

        /// <summary>
        /// The GS1 DataBar types are a bit mask, so each one is a box of its own: the sum of
        /// 16/8/4/2/1 for GS1_6..GS1_2 is stored, the inverse of the load.
        /// </summary>
        private void Radio_GS1_2_CheckedChanged(object sender, EventArgs e)
        {
            int sel = 0;
            if (Radio_GS1_6.Checked) { sel = sel + 16; }
            if (Radio_GS1_5.Checked) { sel = sel + 8; }
            if (Radio_GS1_4.Checked) { sel = sel + 4; }
            if (Radio_GS1_3.Checked) { sel = sel + 2; }
            if (Radio_GS1_2.Checked) { sel = sel + 1; }

            if (m_cngflg)
            {
                DatabeseClass.SetDBMODE(sel);
            }
        }

        /// <summary>
        /// The Tag holds the stored output form of each button (button 1 = 0, 4 = 1, 2 = 2,
        /// 3 = 3), the inverse of the load.
        /// </summary>
        private void OUTFORMradioButton1_CheckedChanged(object sender, EventArgs e)
        {
            int Index = int.Parse(((RadioButton)sender).Tag.ToString());

            if (m_cngflg)
            {
                DatabeseClass.SetOUTFORM(Index);
            }
        }

        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            if (m_cngflg)
            {
                DatabeseClass.SetLABELS((int)numericUpDown1.Value);
            }
        }

        /// <summary>
        /// The output-check rows: each control's Tag holds its row number 1 to 20.
        /// </summary>
        private void numericUpDown1_1_ValueChanged(object sender, EventArgs e)
        {
            int no = int.Parse(((NumericUpDown)sender).Tag.ToString());

            if (m_cngflg)
            {
                DatabeseClass.SetOUTVRFYD(no, (int)((NumericUpDown)sender).Value);
            }
        }

        private void numericUpDown2_1_ValueChanged(object sender, EventArgs e)
        {
            int no = int.Parse(((NumericUpDown)sender).Tag.ToString());

            if (m_cngflg)
            {
                DatabeseClass.SetOUTVRFYC(no, (int)((NumericUpDown)sender).Value, 1);
            }
        }

        private void numericUpDown3_1_ValueChanged(object sender, EventArgs e)
        {
            int no = int.Parse(((NumericUpDown)sender).Tag.ToString());

            if (m_cngflg)
            {
                DatabeseClass.SetOUTVRFYC(no, (int)((NumericUpDown)sender).Value, 2);
            }
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            int no = int.Parse(((ComboBox)sender).Tag.ToString());

            if (m_cngflg)
            {
                DatabeseClass.SetOUTVRFYS(no, Change_OUTVRFYS2(((ComboBox)sender).SelectedIndex));
            }
        }
    }
}
