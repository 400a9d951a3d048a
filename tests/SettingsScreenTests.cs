using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using AlvaTro;
using Xunit;
using static ReaderConfig.Tests.SettingsScreen;

namespace ReaderConfig.Tests
{
    /// <summary>
    /// The settings screen as UserControl_Panel builds it, against the stand-in reader: code
    /// settings and per-area processing are stored under the reader's commands, and what the
    /// screen sends at once reaches the reader.
    /// </summary>
    public class SettingsScreenTests
    {
        private static bool KeyRefused(TextBox box, char key)
        {
            var e = new KeyPressEventArgs(key);
            typeof(TextBox).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { e });
            return e.Handled;
        }

        [Fact]
        public void SymbologySwitchedOnAndItsRangeAreStoredUnderTheReadersCommands()
        {
            using (var s = new SettingsScreen())
            {
                Click(s.Switch("SW_UEJ_Enable"));
                s.Get<NumericUpDown>("Numeric_UEJ_Range_Min").Value = 8;
                s.Get<NumericUpDown>("Numeric_UEJ_Range_Max").Value = 13;
                s.Get<ComboBox>("ComboBox_UEJ_HeaderID").SelectedIndex = 0x02 + 1;
                s.Get<RadioButton>("Radio_Aztec_Enable_Inv").Checked = true;

                Assert.Equal("1", s.Stored("UJEMODE"));
                Assert.Equal("8,13", s.Stored("UJEDIGIT"));
                Assert.Equal("0x02", s.Stored("UJEHEAD"));
                Assert.Equal("2", s.Stored("AZMODE"));
            }
        }

        [Fact]
        public void AreaTypeChangeReachesTheReader()
        {
            using (var s = new SettingsScreen("vision"))
            {
                // Changes are sent at once from when the main window is up.
                SingletonModel.Instance.RealchangTbl = true;
                try
                {
                    var area = s.Area(2);
                    Field<ComboBox>(area, "ComboBox_syubetu").SelectedIndex = 1;

                    Assert.Equal("2", s.Stored("ROI2SET"));
                    Assert.Equal("ROI2SET=2", s.AtReader("ROI2SET"));
                }
                finally { SingletonModel.Instance.RealchangTbl = false; }
            }
        }

        [Fact]
        public void OutOfRangeValuesAreHeldToTheBoxAndToTheirPair()
        {
            using (var s = new SettingsScreen())
            {
                s.Db.Scalar("update rederdata set dats1 = '5000' where comandname = 'ROI2SIZE'");
                var area = s.Area(2);

                // A stored X beyond the image is shown at the box's limit.
                Assert.Equal(2447, Field<NumericUpDown>(area, "numericUpDown1").Value);

                // A lower limit above the upper one is pulled down to it, and that is stored.
                Field<NumericUpDown>(area, "numericUpDown11").Value = 100;
                Field<NumericUpDown>(area, "numericUpDown10").Value = 300;
                Assert.Equal(100, Field<NumericUpDown>(area, "numericUpDown10").Value);
                Assert.Equal("100", s.Stored("RPA2AREA", "dats2"));

                // Front and rear OCR margins together stay within 51.
                Field<NumericUpDown>(area, "numericUpDown20").Value = 40;
                Field<NumericUpDown>(area, "numericUpDown21").Value = 30;
                Assert.Equal("11", s.Stored("ROC2EDIT", "dats1"));

                // The rectangle drawn on the image becomes the area's stored rectangle.
                s.Screen.SyoriFrame.areachng(new RectangleF(12, 34, 560, 780));
                Assert.Equal("12,34,560,780", s.Stored("ROI2SIZE", "dats1 || ',' || dats2 || ',' || dats3 || ',' || dats4"));
            }
        }

        [Theory]
        [InlineData("code", "RSY")]
        [InlineData("vision", "ROI")]
        public void VerifyMaskTakesOnlyMaskCharactersAndIsStoredUnderTheModesPrefix(string mode, string prefix)
        {
            using (var s = new SettingsScreen(mode))
            {
                s.Db.Scalar("update rederdata set datas = '1' where comandname = '" + prefix + "2VERIMODE'");
                var mask = Field<TextBox>(s.Area(2), "textBox_VERIMASK");

                Assert.True(mask.Visible);
                Assert.True(KeyRefused(mask, 'a'));
                Assert.False(KeyRefused(mask, '+'));
                Assert.False(KeyRefused(mask, '\b'));

                mask.Text = "+++";
                Assert.Equal("+++", s.Stored(prefix + "2VERIMASK"));
            }
        }
    }
}
