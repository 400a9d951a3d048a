using System;
using System.Windows.Forms;
using AlvaTro;
using Xunit;

namespace ReaderConfig.Tests
{
    /// <summary>
    /// The set-up flow's dialogs, on the rules its jobs take their results from: the areas a
    /// multi-area table reads, and the preprocessing values the flow sends after the dialog.
    /// </summary>
    public class FlowDialogTests : IDisposable
    {
        private readonly TestDatabase _db = new TestDatabase();

        public void Dispose()
        {
            SingletonModel.Instance.tbl_area_no = new bool[16, 20];
            _db.Dispose();
        }

        private static T Get<T>(Form f, string name) where T : Control => (T)f.Controls.Find(name, true)[0];

        [Fact]
        public void PreprocessingKeepsTheAreasValuesOnlyWhenConfirmed()
        {
            SingletonModel.Instance.umuno = 7;
            // Table 0's preprocessing row as reading the reader's settings leaves it.
            _db.Scalar("update rederdata set datas = '0,0,0,0,0', datscnt = 5, dats1 = '0', dats2 = '0', dats3 = '0', dats4 = '0', dats5 = '0' where comandname = 'TBL0IMGPROC'");
            using (var w = new Window_Image_Preprocessing2())
            {
                w.Show();
                Get<ComboBox>(w, "comboBox_Bintype").SelectedIndex = 2;
                Get<NumericUpDown>(w, "numericUpDown_Block").Value = 51;
                Get<Button>(w, "Button_Close").PerformClick();
                Assert.False(w.Get_OK_Clicked());
            }
            Assert.Equal(0, DatabeseClass.GetROIBINTYPE(7));

            using (var w = new Window_Image_Preprocessing2())
            {
                w.Show();
                Get<ComboBox>(w, "comboBox_Bintype").SelectedIndex = 2;
                Get<NumericUpDown>(w, "numericUpDown_Block").Value = 51;
                Get<ComboBox>(w, "comboBox_Imgproc").SelectedIndex = 3;
                Get<Button>(w, "Button_OK").PerformClick();
                Assert.True(w.Get_OK_Clicked());
            }
            Assert.Equal(1, DatabeseClass.GetROIBINTYPE(7));
            Assert.Equal(51, DatabeseClass.GetROIBINBLOCK(7));
            Assert.Equal("0,5,0,0,0", DatabeseClass.SetTBLIMGPROC(0, DatabeseClass.GetTBLIMGPROC(0, 1), 1));
        }
    }
}
