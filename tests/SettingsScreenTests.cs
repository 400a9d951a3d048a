using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AlvaTro;
using Xunit;

namespace ReaderConfig.Tests
{
    /// <summary>
    /// The main window's settings screen, against the stand-in reader: code settings and per-area
    /// processing are stored under the reader's commands, and what the screen sends at once
    /// reaches the reader.
    /// </summary>
    public class SettingsScreenTests : SettingsScreen
    {
        private bool KeyRefused(TextBox box, char key) => Ui(() =>
        {
            var e = new KeyPressEventArgs(key);
            typeof(TextBox).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { e });
            return e.Handled;
        });

        [Fact]
        public void SymbologySwitchedOnAndItsRangeAreStoredUnderTheReadersCommands()
        {
            OpenSettings();
            Click(Switch("SW_UEJ_Enable"));
            Ui(() =>
            {
                Get<NumericUpDown>("Numeric_UEJ_Range_Min").Value = 8;
                Get<NumericUpDown>("Numeric_UEJ_Range_Max").Value = 13;
                Get<ComboBox>("ComboBox_UEJ_HeaderID").SelectedIndex = 0x02 + 1;
                Get<RadioButton>("Radio_Aztec_Enable_Inv").Checked = true;
            });

            Assert.Equal("1", Stored("UJEMODE"));
            Assert.Equal("8,13", Stored("UJEDIGIT"));
            Assert.Equal("0x02", Stored("UJEHEAD"));
            Assert.Equal("2", Stored("AZMODE"));
        }

        [Fact]
        public void Code39SwitchedOffIsStoredSentAndShownOff()
        {
            OpenSettings();
            string[] switches = { "SW_Code39_Enable", "SW_Code39_Check", "SW_Code39_Check_Send" };
            bool[] Shown() => Ui(() => switches.Select(h => Switch(h).Button_State()).ToArray());
            // The reader's 0 is Code39 off; 3 is on with the check digit, not sent.
            Assert.Equal(new[] { false, false, false }, Shown());
            AtReader("C39MODE=3");
            ReadSettings();
            Assert.Equal(new[] { true, true, false }, Shown());

            Click(Switch("SW_Code39_Enable"));
            Assert.Equal("0", Stored("C39MODE"));
            SendSettings();
            Assert.Equal("C39MODE=0", AtReaderNow("C39MODE"));
        }

        [Fact]
        public void SystemPagesShowEachControlWithinTheirPanel()
        {
            OpenSettings("vision");
            var hidden = Ui(() =>
            {
                Get<TabControl>("Panel_for_Settings").SelectedIndex = 1;
                var pages = Get<TabControl>("Tab_Reader_Settings");
                var out_of_view = new List<string>();
                foreach (TabPage page in pages.TabPages)
                {
                    pages.SelectedTab = page;
                    Application.DoEvents();
                    out_of_view.AddRange(Shown(page).Where(c => !SeenScrollingDown(page, c)).Select(c => page.Text + ":" + c.Name));
                }
                return out_of_view;
            });
            Assert.Empty(hidden);
        }

        private static IEnumerable<Control> Shown(Control parent) =>
            parent.Controls.Cast<Control>().Where(c => c.Visible).SelectMany(c => new[] { c }.Concat(Shown(c)));

        /// <summary>Whether the control is in view once the page's vertical scroll bar is moved to it (only that one).</summary>
        private static bool SeenScrollingDown(ScrollableControl page, Control c)
        {
            VScrollProperties bar = page.VerticalScroll;
            if (bar.Visible)
            {
                int top = page.RectangleToClient(c.RectangleToScreen(c.ClientRectangle)).Top;
                bar.Value = Math.Max(bar.Minimum, Math.Min(bar.Maximum - bar.LargeChange + 1, bar.Value + top - 3));
                Application.DoEvents();
            }
            return InView(c);
        }

        [Fact]
        public void AreaTypeChangeReachesTheReader()
        {
            OpenSettings("vision");
            var area = Area(2);
            Ui(() => Field<ComboBox>(area, "ComboBox_syubetu").SelectedIndex = 1);

            Assert.Equal("2", Stored("ROI2SET"));
            Assert.Equal("ROI2SET=2", AtReaderNow("ROI2SET"));
        }

        [Fact]
        public void OutOfRangeValuesAreHeldToTheBoxAndToTheirPair()
        {
            OpenSettings();
            AtReader("ROI2SIZE=5000,0,100,100");
            ReadSettings();
            var area = Area(2);

            // A stored X beyond the image is shown at the box's limit.
            Assert.Equal(2447, Ui(() => Field<NumericUpDown>(area, "numericUpDown1").Value));

            // A lower limit above the upper one is pulled down to it, and that is stored.
            Ui(() => Field<NumericUpDown>(area, "numericUpDown11").Value = 100);
            Ui(() => Field<NumericUpDown>(area, "numericUpDown10").Value = 300);
            Assert.Equal(100, Ui(() => Field<NumericUpDown>(area, "numericUpDown10").Value));
            Assert.Equal("100", Stored("RPA2AREA", "dats2"));

            // Front and rear OCR margins together stay within 51.
            Ui(() => Field<NumericUpDown>(area, "numericUpDown20").Value = 40);
            Ui(() => Field<NumericUpDown>(area, "numericUpDown21").Value = 30);
            Assert.Equal("11", Stored("ROC2EDIT", "dats1"));

            // The rectangle drawn on the image becomes the area's stored rectangle.
            Ui(() => Screen.SyoriFrame.areachng(new RectangleF(12, 34, 560, 780)));
            Assert.Equal("12,34,560,780", Stored("ROI2SIZE", "dats1 || ',' || dats2 || ',' || dats3 || ',' || dats4"));
        }

        [Fact]
        public void SimulationConfirmedSendsTheAreasProcessing()
        {
            OpenSettings("vision");
            var area = Area(2);
            Ui(() => Field<ComboBox>(area, "ComboBox_syubetu").SelectedIndex = 2);
            Button simulate = Field<Button>(area, "button_simyu");

            // Cancelled, the area keeps its own image type.
            Ui(() => DatabeseClass.SetROCMODE(2, 1));
            area.BeginInvoke(new System.Action(simulate.PerformClick));
            _program.Click(_program.Find<Window_Image_Preprocessing2>(f => f.Visible), "Cancel");
            ProgramSession.WaitUntil(() => Ui(() => area.Enabled && simulate.Enabled), "simulation cancelled");
            Assert.Equal("1", Stored("ROC2MODE"));

            area.BeginInvoke(new System.Action(simulate.PerformClick));
            var dialog = _program.Find<Window_Image_Preprocessing2>(f => f.Visible);
            _program.On(dialog, () =>
            {
                _program.Get<ComboBox>(dialog, "comboBox_Bintype").SelectedIndex = 2;
                // The page takes odd blurs only: 2 is 3 there.
                _program.Get<NumericUpDown>(dialog, "numericUpDown_Blur").Value = 2;
                return _program.Get<NumericUpDown>(dialog, "numericUpDown_Block").Value = 15;
            });
            _program.Click(dialog, "OK");
            ProgramSession.WaitUntil(() => Ui(() => area.Enabled && simulate.Enabled), "simulation done");

            Assert.Equal("ROI2BINTYPE=1", AtReaderNow("ROI2BINTYPE"));
            Assert.Equal("ROI2BINBLOCK=15", AtReaderNow("ROI2BINBLOCK"));
            Assert.Equal("ROI2BINBLUR=3", AtReaderNow("ROI2BINBLUR"));
            Assert.Equal("3", Stored("ROI2BINBLUR"));
        }

        [Theory]
        [InlineData("code", "RSY")]
        [InlineData("vision", "ROI")]
        public void VerifyMaskTakesOnlyMaskCharactersAndIsStoredUnderTheModesPrefix(string mode, string prefix)
        {
            OpenSettings(mode);
            AtReader(prefix + "2VERIMODE=1");
            ReadSettings();
            var mask = Field<TextBox>(Area(2), "textBox_VERIMASK");

            Assert.True(Ui(() => mask.Visible));
            Assert.True(KeyRefused(mask, 'a'));
            Assert.False(KeyRefused(mask, '+'));
            Assert.False(KeyRefused(mask, '\b'));

            Ui(() => mask.Text = "+++");
            Assert.Equal("+++", Stored(prefix + "2VERIMASK"));
        }
    }
}
