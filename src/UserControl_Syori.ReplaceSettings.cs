/*
 * Handles the replace settings of a processing panel, where each left and right ComboBox pair for
 * replace groups 3 to 5 passes its change to setReplaceData. That method keeps the right box reset
 * and disabled while the left box is at index 0, and writes the chosen indexes through
 * DatabeseClass.SetROIREPLACE for this area_num. The file also fills the mask text box with '+'
 * characters from a modal dialog's count, and disposes the designer components.
 */
using System;
using System.Windows.Forms;
using AlvaTro.Properties;

namespace AlvaTro
{
    public partial class UserControl_Syori : UserControl
    {
        private void ComboBox_REPLACE3_A_SelectedIndexChanged(object sender, EventArgs e)
        {
            //置換グループ3の処理の設定。引数１＝ComboBox左 2＝ComboBox右 3＝変更したComboBox（左:1 右:2） 4＝置換グループ番号
            setReplaceData(ComboBox_REPLACE3_A, ComboBox_REPLACE3_B, 1, 3);

        }
        private void ComboBox_REPLACE3_B_SelectedIndexChanged(object sender, EventArgs e)
        {
            //置換グループ3の処理の設定。引数１＝ComboBox左 2＝ComboBox右 3＝変更したComboBox（左:1 右:2） 4＝置換グループ番号
            setReplaceData(ComboBox_REPLACE3_A, ComboBox_REPLACE3_B, 2, 3);
        }

        private void ComboBox_REPLACE4_A_SelectedIndexChanged(object sender, EventArgs e)
        {
            //置換グループ4の処理の設定。引数１＝ComboBox左 2＝ComboBox右 3＝変更したComboBox（左:1 右:2） 4＝置換グループ番号
            setReplaceData(ComboBox_REPLACE4_A, ComboBox_REPLACE4_B, 1, 4);

        }
        private void ComboBox_REPLACE4_B_SelectedIndexChanged(object sender, EventArgs e)
        {
            //置換グループ4の処理の設定。引数１＝ComboBox左 2＝ComboBox右 3＝変更したComboBox（左:1 右:2） 4＝置換グループ番号
            setReplaceData(ComboBox_REPLACE4_A, ComboBox_REPLACE4_B, 2, 4);
        }

        private void ComboBox_REPLACE5_A_SelectedIndexChanged(object sender, EventArgs e)
        {
            //置換グループ5の処理の設定。引数１＝ComboBox左 2＝ComboBox右 3＝変更したComboBox（左:1 右:2） 4＝置換グループ番号
            setReplaceData(ComboBox_REPLACE5_A, ComboBox_REPLACE5_B, 1, 5);

        }
        private void ComboBox_REPLACE5_B_SelectedIndexChanged(object sender, EventArgs e)
        {
            //置換グループ5の処理の設定。引数１＝ComboBox左 2＝ComboBox右 3＝変更したComboBox（左:1 右:2） 4＝置換グループ番号
            setReplaceData(ComboBox_REPLACE5_A, ComboBox_REPLACE5_B, 2, 5);
        }

        /// <summary>
        /// 置換のターゲットと置き換え後のセットをおこなう関数
        /// </summary>
        /// <param name="comboBox1">左のComboBox</param>
        /// <param name="comboBox2">右のComboBox</param>
        /// <param name="rplSourceTarget">変更したComboBox（左:1 右:2）</param>
        /// <param name="rplGrop">置換グループ番号</param>
        private void setReplaceData(ComboBox comboBox1, ComboBox comboBox2, int rplSourceTarget,int rplGrop)
        {
            int rplSourceTarget2 = 0;   //この変数は置換対象（ターゲット）の大文字・小文字の取得で使う　大文字:小文字＝１:２
            int rpl_setnum = 2;         //置換ターゲットの状態のセット番号が入る。
         
            // The right box is checked last, so when both boxes are nonzero the value ends as 2,
            // and when both are 0 it stays 0.
            if (comboBox1.SelectedIndex != 0)
            {
                rplSourceTarget2 = 1;
            }
            if (comboBox2.SelectedIndex != 0)
            {
                rplSourceTarget2 = 2;
            }

            if (rplSourceTarget == 1)
            {
                // Before storing the left index, index 0 on the left resets and locks the right
                // box and stores 0 under set number 2. The value passed was computed before the
                // reset, so a left box at 0 with a right box previously at 3 passes 2.
                if (comboBox1.SelectedIndex == 0)
                {
                    comboBox2.SelectedIndex = 0;
                    comboBox2.Enabled = false;
                    DatabeseClass.SetROIREPLACE(this.area_num, 0, rpl_setnum, rplSourceTarget2,rplGrop);
                }
                else
                {
                    comboBox2.Enabled = true;
                }
                // Runs in both branches of the left case, so the left index is stored even when it
                // is 0.
                DatabeseClass.SetROIREPLACE(this.area_num, comboBox1.SelectedIndex, rplSourceTarget, rplSourceTarget2, rplGrop);
            }
            else
            {
                // A change in the right box only stores its own index, under set number 2, and
                // leaves the left box as it is.
                DatabeseClass.SetROIREPLACE(this.area_num, comboBox2.SelectedIndex, rplSourceTarget, rplSourceTarget2,rplGrop);
            }


        }

        private void maskNumsSetbutton_Click(object sender, EventArgs e)
        {
            UserControl_Syori_Mask_Setting usms = new UserControl_Syori_Mask_Setting();
            // ShowDialog blocks until the dialog closes, so MaskNums is read after the user has
            // finished.
            usms.ShowDialog();
            if(usms.MaskNums != 0)
            {
                textBox_VERIMASK.Text = "";
                // Appends one '+' per count, so a MaskNums of 3 gives "+++".
                for (int i = usms.MaskNums; i>0; i--)
                {
                    this.textBox_VERIMASK.Text = this.textBox_VERIMASK.Text + "+";
                }
                // Calls the text box's TextChanged handler directly with empty event args once the
                // whole string is built.
                this.textBox_VERIMASK_TextChanged(this.textBox_VERIMASK, System.EventArgs.Empty);
            }
        }



        protected override void Dispose(bool disposing)
        {
            // components is released only on an explicit dispose, and only if the container
            // exists, before the base class cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
