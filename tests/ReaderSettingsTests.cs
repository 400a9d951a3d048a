using System.Windows.Forms;
using AlvaTro;
using Xunit;
using static ReaderConfig.Tests.SettingsScreens;

namespace ReaderConfig.Tests
{
    /// <summary>
    /// The reader settings and additional output of the settings screen against the stand-in
    /// reader: what is changed on the screen is kept in the database under the reader's command,
    /// and what the screen sends at once reaches the reader.
    /// </summary>
    public class ReaderSettingsTests
    {
        [Fact]
        public void OutputFramingCharactersAreStoredAsACodeChain()
        {
            using (var s = new SettingsScreens())
            {
                // The wheel over a box raises no error (Mono passes a plain MouseEventArgs).
                Wheel(s.Get<ComboBox>("comboBox_HEAD_1"));
                s.Get<ComboBox>("comboBox_HEAD_1").SelectedIndex = 0x02 + 1;
                s.Get<ComboBox>("comboBox_PREFIX_1").SelectedIndex = 'A' + 1;
                s.Get<ComboBox>("comboBox_PREFIX_2").SelectedIndex = 'B' + 1;

                Assert.Equal("0x02", s.Stored("HEAD"));
                Assert.Equal("0x41,0x42", s.Stored("PREFIX"));
                // "none" in a box clears the boxes after it.
                s.Get<ComboBox>("comboBox_PREFIX_1").SelectedIndex = 0;
                Assert.Equal(0, s.Get<ComboBox>("comboBox_PREFIX_2").SelectedIndex);
                Assert.False(s.Get<ComboBox>("comboBox_PREFIX_2").Enabled);
                Assert.Equal("", s.Stored("PREFIX"));
            }
        }

        [Fact]
        public void InputAndOutputTimesAreStored()
        {
            using (var s = new SettingsScreens())
            {
                s.Get<RadioButton>("radioButton2").Checked = true;
                s.Get<NumericUpDown>("GOOUTTIMnumericUpDown1").Value = 500;
                s.Get<NumericUpDown>("CHTTUpDown").Value = 20;
                s.Get<ComboBox>("DOUT1comboBox").SelectedIndex = 2;

                Assert.Equal("500", s.Stored("GOOUTTIM"));
                Assert.Equal("0,20", s.Stored("CHATT"));
                Assert.Equal("2", s.Stored("DOUT1"));
            }
        }

        [Fact]
        public void TriggerAndCaptureAreStored()
        {
            using (var s = new SettingsScreens())
            {
                s.Get<ComboBox>("ComboBox_BR_1").SelectedIndex = 'T' + 1;
                s.Get<NumericUpDown>("DELAYnumericUpDown").Value = 50;
                s.Get<RadioButton>("radioButton4").Checked = true;
                Click(s.Switch("SW_contmode"));

                Assert.Equal("0x54", s.Stored("BR"));
                Assert.Equal("0,50", s.Stored("DELAY"));
                Assert.Equal("1", s.Stored("OUTTIMING"));
                Assert.Equal("1", s.Stored("CONTMODE"));
            }
        }

        [Fact]
        public void NetworkAddressIsStoredWithItsPrefix()
        {
            using (var s = new SettingsScreens())
            {
                s.Get<ComboBox>("comboBox1").SelectedIndex = 24 - 2;
                Enter(s.Get<TextBox>("IP1ADRtextBox"), "192.168.0.10");
                s.Get<NumericUpDown>("TCP1PORTnumericUpDown").Value = 9004;

                Assert.Equal("192.168.0.10/24", s.Stored("IP1ADR"));
                Assert.Equal("9004", s.Stored("TCP1PORT"));
            }
        }

        [Fact]
        public void InvalidAddressIsRefusedAndTheOldOneShownAgain()
        {
            using (var s = new SettingsScreens())
            {
                s.Get<ComboBox>("comboBox1").SelectedIndex = 24 - 2;
                Enter(s.Get<TextBox>("IP1ADRtextBox"), "192.168.0.10");

                Assert.Equal(1, s.AnswerMessageBoxes(() => Enter(s.Get<TextBox>("IP1ADRtextBox"), "300.1.2.3")));
                Assert.Equal("192.168.0.10", s.Get<TextBox>("IP1ADRtextBox").Text);
                Assert.Equal("192.168.0.10/24", s.Stored("IP1ADR"));
            }
        }

        [Fact]
        public void FtpClientSettingsAreStored()
        {
            using (var s = new SettingsScreens())
            {
                Enter(s.Get<TextBox>("FTPCHOSTtextBox"), "192.168.0.20");
                s.Get<TextBox>("FTPCUSERtextBox").Text = "operator";
                s.Get<RadioButton>("FTPCTYPEradioButton2").Checked = true;
                s.Get<ComboBox>("comboBox_FTPCTXTSEPA").SelectedIndex = ',' - 1;

                Assert.Equal("192.168.0.20", s.Stored("FTPCHOST"));
                Assert.Equal("operator", s.Stored("FTPCUSER"));
                Assert.Equal("1", s.Stored("FTPCTYPE"));
                Assert.Equal("0x2C", s.Stored("FTPCTXTSEPA"));
            }
        }

        [Fact]
        public void UserAppTransferIsStored()
        {
            using (var s = new SettingsScreens())
            {
                s.Get<ComboBox>("UAMODEcomboBox").SelectedIndex = 2;
                s.Get<TextBox>("UADIRtextBox").Text = "apps";
                s.Get<ComboBox>("ComboBox_UATXTSEPA").SelectedIndex = ';' - 1;
                s.Get<ComboBox>("UAFILETYPEcomboBox").SelectedIndex = 1;

                Assert.Equal("2", s.Stored("UAMODE"));
                Assert.Equal("apps", s.Stored("UADIR"));
                Assert.Equal("0x3B", s.Stored("UATXTSEPA"));
                Assert.Equal("2", s.Stored("UAFILETYPE"));
            }
        }

        [Fact]
        public void PlcAddressIsStoredAndItsModeSentToTheReader()
        {
            using (var s = new SettingsScreens())
            {
                s.Get<NumericUpDown>("numericUpDown2").Value = 5000;
                Enter(s.Get<TextBox>("PLCADRtextBox"), "192.168.0.30");
                s.Get<ComboBox>("PLCMODEcomboBox").SelectedIndex = 3;

                Assert.Equal("192.168.0.30:5000", s.Stored("PLCADR"));
                Assert.Equal("5", s.Stored("PLCMODE"));
                Assert.Equal("PLCMODE=5", s.AtReader("PLCMODE"));
            }
        }

        [Fact]
        public void PlcModeTurnsCcLinkOffAtTheReader()
        {
            using (var s = new SettingsScreens())
            {
                Click(s.Switch("SW_cclmode"));
                Assert.Equal("CCLMODE=1", s.AtReader("CCLMODE"));

                s.Get<ComboBox>("PLCMODEcomboBox").SelectedIndex = 1;

                Assert.Equal("CCLMODE=0", s.AtReader("CCLMODE"));
                Assert.Equal("0", s.Stored("CCLMODE"));
                Assert.False(s.Switch("SW_cclmode").Button_State());
                Assert.False(s.Get<Panel>("SW_cclmode").Enabled);
                Assert.Equal("PLCMODE=1", s.AtReader("PLCMODE"));
            }
        }

        [Fact]
        public void ImageSelectionAndFlipAreStored()
        {
            using (var s = new SettingsScreens())
            {
                s.Get<RadioButton>("IMGSELradioButton3").Checked = true;
                s.Get<ComboBox>("CAMFLIPcomboBox").SelectedIndex = 2;

                Assert.Equal("2", s.Stored("IMGSEL"));
                Assert.Equal("2", s.Stored("CAMFLIP"));
            }
        }

        [Fact]
        public void LightCommandSequencesAreStored()
        {
            using (var s = new SettingsScreens())
            {
                s.Get<ComboBox>("SONCMDcomboBox1").SelectedIndex = 'L';
                s.Get<ComboBox>("SONCMDcomboBox2").SelectedIndex = 0x0D;
                s.Get<ComboBox>("SOFFCMDcomboBox1").SelectedIndex = 'M';

                Assert.Equal("0x4C,0x0D", s.Stored("SONCMD"));
                Assert.Equal("0x4D", s.Stored("SOFFCMD"));
            }
        }

        [Fact]
        public void PassAndFailCharactersAreStored()
        {
            using (var s = new SettingsScreens("vision"))
            {
                s.Get<ComboBox>("ComboBox_POAPASS_1").SelectedIndex = 'O' + 1;
                s.Get<ComboBox>("ComboBox_POAPASS_2").SelectedIndex = 'K' + 1;
                s.Get<ComboBox>("ComboBox_PMFAIL_1").SelectedIndex = 'N' + 1;

                Assert.Equal("0x4F,0x4B", s.Stored("PAPASS"));
                Assert.Equal("0x4E", s.Stored("PMFAIL"));
            }
        }

        [Fact]
        public void MultiReaderGroupIsStored()
        {
            using (var s = new SettingsScreens(multiReader: true))
            {
                s.Get<RadioButton>("radio2MLTMODE").Checked = true;
                s.Get<NumericUpDown>("numericMLTID").Value = 3;
                s.Get<TextBox>("textMLTGROUP").Text = "LINE1";
                s.Get<CheckBox>("check5MLTMEMBER").Checked = true;
                s.Get<CheckBox>("check2MLTMEMBER").Checked = true;

                Assert.Equal("1", s.Stored("MLTMODE"));
                Assert.Equal("3", s.Stored("MLTID"));
                Assert.Equal("LINE1", s.Stored("MLTGROUP"));
                Assert.Equal("2,5", s.Stored("MLTMEMBER"));
            }
        }

        [Fact]
        public void MiscellaneousSettingsAreStored()
        {
            using (var s = new SettingsScreens())
            {
                Click(s.Switch("SW_buz"));
                s.Get<TextBox>("MYNAMEtextBox").Text = "line-7";
                s.Get<NumericUpDown>("LINKUPTOUTnumericUpDown").Value = 1250;
                Click(s.Switch("SW_wifi"));
                Click(s.Switch("SW_cmdres"));
                s.Get<RadioButton>("CTRLCHARradioButton2").Checked = true;

                Assert.Equal("1", s.Stored("BUZ"));
                Assert.Equal("line-7", s.Stored("MYNAME"));
                Assert.Equal("1200", s.Stored("LINKUPTOUT"));
                Assert.Equal("1", s.Stored("WLANEN"));
                Assert.Equal("1", s.Stored("CMDRES"));
                Assert.Equal("1", s.Stored("CTRLCHAR"));
            }
        }

        [Fact]
        public void AdditionalOutputFieldsAreStored()
        {
            using (var s = new SettingsScreens())
            {
                Click(s.Switch("SW_rttx"));
                ((ComboBox)s.Ai.Controls.Find("comboBox1", true)[0]).SelectedIndex = 2;
                s.Get<ComboBox>("ComboBox_GS1GS_HeaderID").SelectedIndex = 0x1D + 1;

                Assert.Equal("1", s.Stored("RTTX"));
                Assert.Equal("2", s.Stored("XYTX"));
                Assert.Equal("0x1D", s.Stored("GS1GS"));
            }
        }
    }
}
