/*
 * Checks that edits on the readers screen's reader settings and additional info controls reach the
 * rederdata table under each command name and, for some settings, the reader as well. Readers
 * starts the program in a mode and opens the readers screen; OpenReaders keeps its two user
 * controls in _rs and _ai, which Get, Sw and Do need. Edits run in Do on the UI thread, either by
 * setting control properties or by invoking protected event methods through reflection, as user
 * input would. Stored reads the database and Held asks the reader with a ! query. Press and
 * TakeImage post their clicks, since these open dialogs or take a shot.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AlvaTro;
using Xunit;

namespace ReaderConfig.Tests
{
    /// <summary>
    /// The reader settings and additional output on the readers screen, with the program
    /// connected to the stand-in reader: what is changed on the screen is kept in the database
    /// under the reader's command, and what the screen sends at once reaches the reader; the
    /// encoder, trapezoid correction and shading dialogs opened from their buttons.
    /// </summary>
    public class ReaderSettingsTests : ConnectedProgram
    {
        /// <summary>
        /// Set by OpenReaders, and pointed at another screen's copies of the controls when a test
        /// edits there.
        /// </summary>
        private UserControl_Reader_Settings _rs;
        private UserControl_Additional_Info _ai;

        /// <summary>Starts the program and opens the readers screen from its icon.</summary>
        private void Readers(string mode = "code")
        {
            Start(mode);
            OpenReaders();
        }

        private void OpenReaders()
        {
            ClickIcon("Icon_Readers");
            var frame = Shown<UserControl_Reader_Frame>("scr_6_4");
            _rs = Field<UserControl_Reader_Settings>(frame, "_uc_reader_settings");
            _ai = Field<UserControl_Additional_Info>(frame, "_uc_additional_info");
        }

        /// <summary>Runs the user's edits on the UI thread.</summary>
        private void Do(Action edit) => _program.On(_rs, () => { edit(); return 0; });

        /// <summary>A control of either part of the screen (only on the UI thread, inside Do).</summary>
        private T Get<T>(string name) where T : Control =>
            (T)_rs.Controls.Find(name, true).Concat(_ai.Controls.Find(name, true)).First();

        /// <summary>The switch placed in the host panel of that name (only on the UI thread).</summary>
        private Switch Sw(string host) => Get<Panel>(host).Controls.OfType<Switch>().Single();

        /// <summary>The setting as the database keeps it for the reader.</summary>
        private string Stored(string command) =>
            (string)_program.Db.Scalar("select datas from rederdata where comandname = '" + command + "'");

        /// <summary>The setting as the stand-in reader holds it.</summary>
        private static string Held(string command) => ReaderClass.Commandsend("!" + command, ReaderClass.TimeOut).Trim();

        /// <summary>The user types into a field and leaves it.</summary>
        private static void Enter(TextBox box, string text)
        {
            // Setting Text does not raise Validated, so the protected OnValidated is invoked
            // through reflection, as leaving the field would.
            box.Text = text;
            typeof(Control).GetMethod("OnValidated", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// The click is sent to the switch's button1 rather than to the switch itself, through the
        /// protected OnClick.
        /// </summary>
        private static void Click(Switch sw) =>
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(sw.button1, new object[] { EventArgs.Empty });

        /// <summary>Shows the button's tab and clicks it, without waiting (it opens a dialog).</summary>
        private void Press(string button)
        {
            // The button is fetched on the UI thread, while the click itself is posted, so the
            // dialog it opens doesn't block the test thread.
            Button b = _program.On(_rs, () => Get<Button>(button));
            b.BeginInvoke(new Action(() =>
            {
                // Walks up the parents and selects every tab page on the way, so that nested tabs
                // all show the button before it is clicked.
                for (Control c = b; c != null; c = c.Parent)
                {
                    if (c is TabPage page) ((TabControl)page.Parent).SelectedTab = page;
                }
                b.PerformClick();
            }));
        }

        /// <summary>A single shot on the flow screen: the image the dialogs work on.</summary>
        private void TakeImage()
        {
            ClickIcon("Icon_Flow");
            var panel = Shown<UserControl_Panel>("scr_6_2");
            // Button_Single belongs to the image display, not to the panel.
            Button single = _program.On(panel, () => Field<Button>(panel.ImageDisplay, "Button_Single"));
            single.BeginInvoke(new Action(single.PerformClick));
            // First waits for the main window to keep the image, then for the button to be enabled
            // again, which marks the end of the shot.
            ProgramSession.WaitUntil(() => _program.On(_main, () => _main.Get_backupImage_main()) != null, "the image");
            ProgramSession.WaitUntil(() => _program.On(single, () => single.Enabled), "the shot's end");
        }

        [Fact]
        public void OutputFramingCharactersAreStoredAsACodeChain()
        {
            Readers();
            Do(() =>
            {
                // The wheel over a box raises no error (Mono passes a plain MouseEventArgs).
                typeof(Control).GetMethod("OnMouseWheel", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(Get<ComboBox>("comboBox_HEAD_1"), new object[] { new MouseEventArgs(MouseButtons.None, 0, 5, 5, -120) });
                // These boxes start with a none entry, so the index is the character code plus
                // one: 0x02 + 1 = 3 selects 0x02.
                Get<ComboBox>("comboBox_HEAD_1").SelectedIndex = 0x02 + 1;
                // 'A' is 65, so index 66 selects it, and it is stored as 0x41 ahead of PREFIX_2's
                // 0x42.
                Get<ComboBox>("comboBox_PREFIX_1").SelectedIndex = 'A' + 1;
                Get<ComboBox>("comboBox_PREFIX_2").SelectedIndex = 'B' + 1;
            });

            Assert.Equal("0x02", Stored("HEAD"));
            Assert.Equal("0x41,0x42", Stored("PREFIX"));
            // "none" in a box clears the boxes after it.
            Do(() => Get<ComboBox>("comboBox_PREFIX_1").SelectedIndex = 0);
            // Clearing PREFIX_1 set PREFIX_2 back to index 0 and disabled it, so the whole PREFIX
            // is now an empty string.
            Assert.Equal(0, _program.On(_rs, () => Get<ComboBox>("comboBox_PREFIX_2").SelectedIndex));
            Assert.False(_program.On(_rs, () => Get<ComboBox>("comboBox_PREFIX_2").Enabled));
            Assert.Equal("", Stored("PREFIX"));
        }

        [Fact]
        public void InputAndOutputTimesAreStored()
        {
            Readers();
            Do(() =>
            {
                Get<RadioButton>("radioButton2").Checked = true;
                Get<NumericUpDown>("GOOUTTIMnumericUpDown1").Value = 500;
                Get<NumericUpDown>("CHTTUpDown").Value = 20;
                Get<ComboBox>("DOUT1comboBox").SelectedIndex = 2;
            });

            // GOOUTTIM is stored as the plain number, while CHATT is stored as a pair whose second
            // part is the up-down's 20.
            Assert.Equal("500", Stored("GOOUTTIM"));
            Assert.Equal("0,20", Stored("CHATT"));
            Assert.Equal("2", Stored("DOUT1"));
        }

        [Fact]
        public void TriggerAndCaptureAreStored()
        {
            Readers();
            Do(() =>
            {
                // 'T' is 84, so index 85 selects it, and it is stored as 0x54.
                Get<ComboBox>("ComboBox_BR_1").SelectedIndex = 'T' + 1;
                Get<NumericUpDown>("DELAYnumericUpDown").Value = 50;
                Get<RadioButton>("radioButton4").Checked = true;
                Click(Sw("SW_contmode"));
            });

            // DELAY is stored as a pair ending in the 50 set above; radioButton4 gives OUTTIMING
            // 1, and the clicked switch gives CONTMODE 1.
            Assert.Equal("0x54", Stored("BR"));
            Assert.Equal("0,50", Stored("DELAY"));
            Assert.Equal("1", Stored("OUTTIMING"));
            Assert.Equal("1", Stored("CONTMODE"));
        }

        [Fact]
        public void NetworkAddressIsStoredWithItsPrefix()
        {
            Readers();
            Do(() =>
            {
                // The prefix box starts at 2, so index 24 - 2 = 22 selects /24, which is joined to
                // the address when stored.
                Get<ComboBox>("comboBox1").SelectedIndex = 24 - 2;
                Enter(Get<TextBox>("IP1ADRtextBox"), "192.168.0.10");
                Get<NumericUpDown>("TCP1PORTnumericUpDown").Value = 9004;
            });

            Assert.Equal("192.168.0.10/24", Stored("IP1ADR"));
            Assert.Equal("9004", Stored("TCP1PORT"));
        }

        [Fact]
        public void InvalidAddressIsRefusedAndTheOldOneShownAgain()
        {
            Readers();
            Do(() =>
            {
                // A valid address is stored first, so that there is an earlier one to fall back
                // to.
                Get<ComboBox>("comboBox1").SelectedIndex = 24 - 2;
                Enter(Get<TextBox>("IP1ADRtextBox"), "192.168.0.10");
            });

            TextBox box = _program.On(_rs, () => Get<TextBox>("IP1ADRtextBox"));
            // An invalid address brings up a message box, so the entry is posted with BeginInvoke
            // and the test answers the box from its own thread.
            box.BeginInvoke(new Action(() => Enter(box, "300.1.2.3")));
            _program.Answer(ProgramSession.Text("msg_14_14"), "OK");

            // The box shows the last accepted address again, and the database still holds it with
            // its prefix.
            ProgramSession.WaitUntil(() => _program.On(box, () => box.Text) == "192.168.0.10", "the old address");
            Assert.Equal("192.168.0.10/24", Stored("IP1ADR"));
        }

        [Fact]
        public void FtpClientSettingsAreStored()
        {
            Readers();
            Do(() =>
            {
                Enter(Get<TextBox>("FTPCHOSTtextBox"), "192.168.0.20");
                Get<TextBox>("FTPCUSERtextBox").Text = "operator";
                Get<RadioButton>("FTPCTYPEradioButton2").Checked = true;
                // This separator list starts at character code 1 with no none entry: ',' is 44, so
                // index 43 selects it, stored as 0x2C.
                Get<ComboBox>("comboBox_FTPCTXTSEPA").SelectedIndex = ',' - 1;
            });

            Assert.Equal("192.168.0.20", Stored("FTPCHOST"));
            Assert.Equal("operator", Stored("FTPCUSER"));
            Assert.Equal("1", Stored("FTPCTYPE"));
            Assert.Equal("0x2C", Stored("FTPCTXTSEPA"));
        }

        [Fact]
        public void UserAppTransferIsStored()
        {
            Readers();
            Do(() =>
            {
                Get<ComboBox>("UAMODEcomboBox").SelectedIndex = 2;
                Get<TextBox>("UADIRtextBox").Text = "apps";
                // ';' is 59, so index 58 selects it, stored as 0x3B.
                Get<ComboBox>("ComboBox_UATXTSEPA").SelectedIndex = ';' - 1;
                // UAFILETYPE is stored as the index plus one, so index 1 gives 2, while UAMODE
                // stores its index as it is.
                Get<ComboBox>("UAFILETYPEcomboBox").SelectedIndex = 1;
            });

            Assert.Equal("2", Stored("UAMODE"));
            Assert.Equal("apps", Stored("UADIR"));
            Assert.Equal("0x3B", Stored("UATXTSEPA"));
            Assert.Equal("2", Stored("UAFILETYPE"));
        }

        [Fact]
        public void PlcAddressIsStoredAndItsModeSentToTheReader()
        {
            Readers();
            Do(() =>
            {
                Get<NumericUpDown>("numericUpDown2").Value = 5000;
                Enter(Get<TextBox>("PLCADRtextBox"), "192.168.0.30");
                // Index 3 is stored as mode 5, so the box's positions do not map one to one onto
                // mode numbers; the mode also reaches the reader at once.
                Get<ComboBox>("PLCMODEcomboBox").SelectedIndex = 3;
                Get<NumericUpDown>("PLCRESLIMnumericUpDown").Value = 30;
            });

            Assert.Equal("192.168.0.30:5000", Stored("PLCADR"));
            Assert.Equal("30", Stored("PLCRESLIM"));
            Assert.Equal("5", Stored("PLCMODE"));
            Assert.Equal("PLCMODE=5", Held("PLCMODE"));
        }

        [Fact]
        public void PlcModeTurnsCcLinkOffAtTheReader()
        {
            Readers();
            // CCLMODE is switched on first, so that the later change to 0 can be seen at the
            // reader.
            Do(() => Click(Sw("SW_cclmode")));
            Assert.Equal("CCLMODE=1", Held("CCLMODE"));

            // Choosing a PLC mode sets CCLMODE to 0 at the reader and in the database, turns the
            // switch off and disables its panel.
            Do(() => Get<ComboBox>("PLCMODEcomboBox").SelectedIndex = 1);

            Assert.Equal("CCLMODE=0", Held("CCLMODE"));
            Assert.Equal("0", Stored("CCLMODE"));
            Assert.False(_program.On(_rs, () => Sw("SW_cclmode").Button_State()));
            Assert.False(_program.On(_rs, () => Get<Panel>("SW_cclmode").Enabled));
            Assert.Equal("PLCMODE=1", Held("PLCMODE"));
        }

        [Fact]
        public void WhatTheSettingsScreenChangedIsShownHere()
        {
            Readers();
            ClickIcon("Icon_Settings");
            var panel = Shown<UserControl_Panel>("scr_6_3");
            // The settings screen has its own copies of both controls, so _rs and _ai are pointed
            // at them for the edits.
            _rs = Field<UserControl_Reader_Settings>(panel, "_uc_reader_settings");
            _ai = Field<UserControl_Additional_Info>(panel, "_uc_additional_info");
            Do(() =>
            {
                Get<ComboBox>("comboBox_HEAD_1").SelectedIndex = 0x02 + 1;
                Get<ComboBox>("comboBox_HEAD_2").SelectedIndex = 0x03 + 1;
                Get<NumericUpDown>("PLCRESLIMnumericUpDown").Value = 30;
                Click(Sw("SW_rttx"));
            });

            // Going back to the readers screen points _rs and _ai at its own controls, which must
            // show the edits made on the settings screen.
            OpenReaders();
            Assert.Equal(0x03 + 1, _program.On(_rs, () => Get<ComboBox>("comboBox_HEAD_2").SelectedIndex));
            Assert.Equal(30, _program.On(_rs, () => Get<NumericUpDown>("PLCRESLIMnumericUpDown").Value));
            Assert.True(_program.On(_rs, () => Sw("SW_rttx").Button_State()));
            Assert.Equal("0x02,0x03", Stored("HEAD"));
        }

        [Fact]
        public void ImageSelectionAndFlipAreStored()
        {
            Readers();
            Do(() =>
            {
                // Radio buttons store their position counted from zero, so the third one gives 2.
                Get<RadioButton>("IMGSELradioButton3").Checked = true;
                Get<ComboBox>("CAMFLIPcomboBox").SelectedIndex = 2;
            });

            Assert.Equal("2", Stored("IMGSEL"));
            Assert.Equal("2", Stored("CAMFLIP"));
        }

        [Fact]
        public void LightCommandSequencesAreStored()
        {
            Readers();
            Do(() =>
            {
                // These boxes have no none entry: 'L' is 76, so index 76 selects it, stored as
                // 0x4C, followed by 0x0D.
                Get<ComboBox>("SONCMDcomboBox1").SelectedIndex = 'L';
                Get<ComboBox>("SONCMDcomboBox2").SelectedIndex = 0x0D;
                Get<ComboBox>("SOFFCMDcomboBox1").SelectedIndex = 'M';
            });

            Assert.Equal("0x4C,0x0D", Stored("SONCMD"));
            Assert.Equal("0x4D", Stored("SOFFCMD"));
        }

        [Fact]
        public void PassAndFailCharactersAreStored()
        {
            // The pass and fail characters are set with the program started in vision mode.
            Readers("vision");
            Do(() =>
            {
                // 'O' is 79 and 'K' is 75, each plus one as the index, stored together under
                // PAPASS as 0x4F,0x4B.
                Get<ComboBox>("ComboBox_POAPASS_1").SelectedIndex = 'O' + 1;
                Get<ComboBox>("ComboBox_POAPASS_2").SelectedIndex = 'K' + 1;
                Get<ComboBox>("ComboBox_PMFAIL_1").SelectedIndex = 'N' + 1;
            });

            Assert.Equal("0x4F,0x4B", Stored("PAPASS"));
            Assert.Equal("0x4E", Stored("PMFAIL"));
        }

        [Fact]
        public void MultiReaderGroupIsStored()
        {
            // A code reader whose firmware (1.2 or later) offers the group; the program hides it
            // for the stand-in's own versions.
            _reader = new StandInReader(firmware: "V1.2.0");
            // A new session is connected to this reader the same way as in MainWindowTests, and
            // the readers screen is opened without Start.
            _program = new ProgramSession();
            Window_Connection window = _program.Connection;
            ConnectionWindowTests.Register(_program, window, "line 1", "127.0.0.1", _reader.Port);
            _program.Press(window, "Button_Connect");
            _main = _program.Main;
            OpenReaders();
            Do(() =>
            {
                Get<RadioButton>("radio2MLTMODE").Checked = true;
                Get<NumericUpDown>("numericMLTID").Value = 3;
                Get<TextBox>("textMLTGROUP").Text = "LINE1";
                // Members are ticked out of order, 5 before 2, and stored in ascending order as
                // 2,5.
                Get<CheckBox>("check5MLTMEMBER").Checked = true;
                Get<CheckBox>("check2MLTMEMBER").Checked = true;
            });

            Assert.Equal("1", Stored("MLTMODE"));
            Assert.Equal("3", Stored("MLTID"));
            Assert.Equal("LINE1", Stored("MLTGROUP"));
            Assert.Equal("2,5", Stored("MLTMEMBER"));
        }

        [Fact]
        public void MiscellaneousSettingsAreStored()
        {
            Readers();
            Do(() =>
            {
                Click(Sw("SW_buz"));
                Get<TextBox>("MYNAMEtextBox").Text = "line-7";
                // The field takes 1250, but 1200 is what gets stored.
                Get<NumericUpDown>("LINKUPTOUTnumericUpDown").Value = 1250;
                // This switch is stored under WLANEN, a name that differs from the switch's own.
                Click(Sw("SW_wifi"));
                Click(Sw("SW_cmdres"));
                Get<RadioButton>("CTRLCHARradioButton2").Checked = true;
            });

            Assert.Equal("1", Stored("BUZ"));
            Assert.Equal("line-7", Stored("MYNAME"));
            Assert.Equal("1200", Stored("LINKUPTOUT"));
            Assert.Equal("1", Stored("WLANEN"));
            Assert.Equal("1", Stored("CMDRES"));
            Assert.Equal("1", Stored("CTRLCHAR"));
        }

        [Fact]
        public void AdditionalOutputFieldsAreStored()
        {
            Readers();
            Do(() =>
            {
                // The additional info part has its own comboBox1, so that box is looked up in _ai
                // alone rather than through Get, which searches _rs first.
                Click(Sw("SW_rttx"));
                ((ComboBox)_ai.Controls.Find("comboBox1", true)[0]).SelectedIndex = 2;
                Get<ComboBox>("ComboBox_GS1GS_HeaderID").SelectedIndex = 0x1D + 1;
            });

            Assert.Equal("1", Stored("RTTX"));
            Assert.Equal("2", Stored("XYTX"));
            Assert.Equal("0x1D", Stored("GS1GS"));
        }

        [Fact]
        public void EncoderGuideShowsItsPictures()
        {
            Readers();

            Press("Button_encoder_Setting");

            // Press returns before the guide opens, so Find picks it up once it is visible.
            var guide = _program.Find<Window_Encoder_Setting>(f => f.Visible);
            Assert.All(new[] { "pictureBox1", "pictureBox2", "pictureBox3", "pictureBox4" },
                name => Assert.NotNull(_program.On(guide, () => _program.Get<PictureBox>(guide, name).Image)));
            _program.Press(guide, "Button_Close");
            // Closing the guide disposes it, which the test waits for.
            ProgramSession.WaitUntil(() => guide.IsDisposed, "the guide to close");
        }

        [Fact]
        public void TrapezoidCornersPickedOnTheImageAreSentAndStored()
        {
            Start();
            // The dialog works on the shot, so an image is taken on the flow screen first and the
            // readers screen opened only afterwards.
            TakeImage();
            OpenReaders();

            Press("Button_Trapezoid");

            var dialog = _program.Find<Window_Trapezoid_Correction>(f => f.Visible);
            // The first corner is put where the user clicks on the image.
            Point before = _program.On(dialog, () => dialog.Get_Pos(1));
            PictureBox image = _program.Get<PictureBox>(dialog, "pictureBox1");
            // Clicks the centre of the picture's client area through the protected OnMouseDown,
            // with the left button.
            _program.On(image, () => typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(image, new object[] { new MouseEventArgs(MouseButtons.Left, 1, image.ClientSize.Width / 2, image.ClientSize.Height / 2, 0) }));
            // All eight positions from Get_Pos, numbered from 1, are read before OK, to compare
            // them with what is stored and sent.
            Point[] corners = _program.On(dialog, () => Enumerable.Range(1, 8).Select(dialog.Get_Pos).ToArray());
            Assert.NotEqual(before, corners[0]);
            _program.Press(dialog, "Button_OK");
            ProgramSession.WaitUntil(() => dialog.IsDisposed, "the dialog to close");

            // The notice for msg_14_12 shows once the corners have been sent.
            _program.Find<Poptext>(p => _program.Texts(p).Contains(ProgramSession.Text("msg_14_12")));

            // Each point becomes its X and Y, and all are joined by commas, so (10,20) and (30,40)
            // give 10,20,30,40.
            string points = string.Join(",", corners.Select(p => p.X + "," + p.Y));
            Assert.Equal(points, Stored("TRPROI"));
            Assert.Equal("TRPROI=" + points, Held("TRPROI"));
            // Confirming the corners also switches trapezoid correction on, both at the reader and
            // in the database.
            Assert.Equal("TRPCORRECTION=1", Held("TRPCORRECTION"));
            Assert.Equal("1", Stored("TRPCORRECTION"));
        }

        [Fact]
        public void ShadingConfirmedOnTheImageIsSwitchedOn()
        {
            // The shading dialog is tested with the program started in vision mode.
            Start("vision");
            TakeImage();
            OpenReaders();

            Press("Button_shading");

            var dialog = _program.Find<Window_Image_Preprocessing3>(f => f.Visible);
            // The dialog must show the shot taken on the flow screen.
            Assert.NotNull(_program.On(dialog, () => _program.Get<PictureBox>(dialog, "pictureBox1").Image));
            _program.Press(dialog, "Button_OK");

            // The database and the reader are both polled, because OK returns before either is
            // written.
            ProgramSession.WaitUntil(() => Stored("SHDCORRECTION") == "1", "SHDCORRECTION stored");
            ProgramSession.WaitUntil(() => Held("SHDCORRECTION") == "SHDCORRECTION=1", "SHDCORRECTION at the reader");
            // After confirmation, the readers screen's shading switch shows on.
            Assert.True(_program.On(_rs, () => Field<Switch>(_rs, "_sw_shading").Button_State()));
        }
    }
}
