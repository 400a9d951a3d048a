using System;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AlvaTro;
using AlvaTro.Views;
using Xunit;

namespace ReaderConfig.Tests
{
    /// <summary>
    /// The settings screen's processing frame (one UserControl_Syori page per inspection area),
    /// built as UserControl_Settings builds it and shown in a window, against a fresh database.
    /// </summary>
    public class SettingsScreenTests : IDisposable
    {
        private readonly TestDatabase _db = new TestDatabase();

        public void Dispose() => _db.Dispose();

        /// <summary>Shows the processing frame with area 2 selected, runs the check, closes.</summary>
        private static void OnArea2(int machinevisionmode, Action<SyoriFrame, UserControl_Syori> check)
        {
            Exception failure = null;
            var ui = new Thread(() =>
            {
                try
                {
                    SingletonModel.Instance.machinevisionmode = machinevisionmode;
                    SingletonModel.Instance.MaxRoi = 10;
                    var frame = new SyoriFrame(null, null);
                    var tabs = new TabControl { Dock = DockStyle.Fill };
                    tabs.TabPages.Add(frame);
                    using (var form = new Form { ClientSize = new Size(700, 800) })
                    {
                        form.Controls.Add(tabs);
                        form.Show();
                        Field<TabControl>(frame, "tabControl1").SelectedIndex = 1;
                        Application.DoEvents();
                        check(frame, Field<UserControl_Syori[]>(frame, "_syori")[1]);
                    }
                }
                catch (Exception e) { failure = e; }
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            ui.Join();
            if (failure != null) throw new Exception("on the UI thread", failure);
        }

        private static T Field<T>(object o, string name) =>
            (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);

        private static bool KeyRefused(TextBox box, char key)
        {
            var e = new KeyPressEventArgs(key);
            typeof(TextBox).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { e });
            return e.Handled;
        }

        [Fact]
        public void OutOfRangeValuesAreHeldToTheBoxAndToTheirPair()
        {
            _db.Scalar("update rederdata set dats1 = '5000', dats2 = '10', dats3 = '100', dats4 = '100' where comandname = 'ROI2SIZE'");

            OnArea2(0, (frame, area) =>
            {
                // A stored X beyond the image is shown at the box's limit.
                Assert.Equal(2447, Field<NumericUpDown>(area, "numericUpDown1").Value);

                // A lower limit above the upper one is pulled down to it, and that is stored.
                Field<NumericUpDown>(area, "numericUpDown11").Value = 100;
                Field<NumericUpDown>(area, "numericUpDown10").Value = 300;
                Assert.Equal(100, Field<NumericUpDown>(area, "numericUpDown10").Value);
                Assert.Equal("100", _db.Scalar("select dats2 from rederdata where comandname = 'RPA2AREA'"));

                // Front and rear OCR margins together stay within 51.
                Field<NumericUpDown>(area, "numericUpDown20").Value = 40;
                Field<NumericUpDown>(area, "numericUpDown21").Value = 30;
                Assert.Equal("11", _db.Scalar("select dats1 from rederdata where comandname = 'ROC2EDIT'"));

                // The rectangle drawn on the image becomes the area's stored rectangle.
                frame.areachng(new RectangleF(12, 34, 560, 780));
                Assert.Equal("12,34,560,780", _db.Scalar("select dats1 || ',' || dats2 || ',' || dats3 || ',' || dats4 from rederdata where comandname = 'ROI2SIZE'"));
            });
        }

        [Fact]
        public void VerifyMaskTakesOnlyMaskCharactersAndIsStoredUnderTheModesPrefix()
        {
            _db.Scalar("update rederdata set datas = '1' where comandname in ('RSY2VERIMODE', 'ROI2VERIMODE')");

            foreach (var mode in new[] { 0, 1 })
            {
                OnArea2(mode, (frame, area) =>
                {
                    var mask = Field<TextBox>(area, "textBox_VERIMASK");
                    Assert.True(mask.Visible);
                    Assert.True(KeyRefused(mask, 'a'));
                    Assert.False(KeyRefused(mask, '+'));
                    Assert.False(KeyRefused(mask, '\b'));

                    mask.Text = "+++";
                    string prefix = mode == 0 ? "RSY" : "ROI";
                    Assert.Equal("+++", _db.Scalar("select datas from rederdata where comandname = '" + prefix + "2VERIMASK'"));
                });
            }
        }
    }
}
