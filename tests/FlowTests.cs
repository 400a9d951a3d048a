using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AlvaTro;
using Xunit;

namespace ReaderConfig.Tests
{
    /// <summary>
    /// The guided set-up screen (UserControl_Flow) as the main window's Flow screen shows it
    /// beside the image display, against the stand-in reader: each job's handler sends its
    /// commands and the screen shows what comes back.
    /// </summary>
    public class FlowTests : ConnectedProgram
    {
        /// <summary>
        /// Both are set by OpenFlow and stay null until it runs.
        /// </summary>
        private UserControl_Flow _flow;
        private UserControl_Panel _panel;

        private UserControl_Flow OpenFlow(string mode = "vision", Bitmap scene = null)
        {
            Start(mode, scene);
            _panel = Open<UserControl_Panel>("Button_Flow", "Icon_Flow", "scr_6_2");
            // The flow control is taken from the panel on the UI thread and kept for the helpers
            // below.
            return _flow = _program.On(_panel, () => _panel.Get_Flow_Obj());
        }

        /// <summary>Pulls the lower right corner of the frame shown on the image by dx, dy screen pixels, as a user drags it.</summary>
        private void DragFrameCorner(int dx, int dy)
        {
            // pictureBox3 is a field of the panel's image display, read by reflection.
            var box = Field<PictureBox>(_program.On(_panel, () => _panel.ImageDisplay), "pictureBox3");
            // The press is put 3 pixels inside the frame's lower right corner; for a frame ending
            // at 500.7, 400.2 it lands at 497, 397, as the casts drop the fractions.
            RectangleF frame = DatabeseClass.rectangle[0];
            int x = (int)frame.Right - 3, y = (int)frame.Bottom - 3;
            // Down at the corner, then move and up at the same offset point, are raised through
            // the control's protected On methods so that its own mouse handlers run as for real
            // input.
            foreach (var (name, at) in new[] { ("OnMouseDown", new Point(x, y)), ("OnMouseMove", new Point(x + dx, y + dy)), ("OnMouseUp", new Point(x + dx, y + dy)) })
            {
                _program.On(box, () => typeof(Control).GetMethod(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(box, new object[] { new MouseEventArgs(MouseButtons.Left, 1, at.X, at.Y, 0) }));
            }
        }

        /// <summary>
        /// Names are the flow control's field names, read by reflection on the UI thread.
        /// </summary>
        private T Ctl<T>(string name) where T : Control => Field<T>(_flow, name);

        /// <summary>Clicks a button of the screen on the UI thread without waiting (it may open a dialog or run a while).</summary>
        private void Press(string button)
        {
            Button b = Ctl<Button>(button);
            // BeginInvoke only queues the click, so a button that opens a modal dialog does not
            // block the test.
            _flow.BeginInvoke(new Action(b.PerformClick));
        }

        /// <summary>
        /// The action is wrapped to return 0 so it fits the value-returning On.
        /// </summary>
        private void Set(Action change) => _program.On(_flow, () => { change(); return 0; });

        private bool Is(Func<bool> f) => _program.On(_flow, f);

        private void WaitFor(Func<bool> f, string what) => ProgramSession.WaitUntil(() => Is(f), what);

        /// <summary>The reader's value of a setting, asked on this thread once the screen is idle.</summary>
        private string Reader(string name)
        {
            // The "!" query's reply must start with the name and "="; "ROI0SET=2\r\n" gives "2".
            string reply = ReaderClass.Commandsend("!" + name, ReaderClass.TimeOut);
            Assert.StartsWith(name + "=", reply);
            return reply.Substring(name.Length + 1).TrimEnd('\r', '\n');
        }

        /// <summary>
        /// Matches any Poptext one of whose texts contains the given text, not only an equal one.
        /// </summary>
        private void Popup(string text) => _program.Find<Poptext>(p => _program.Texts(p).Any(t => t.Contains(text)));

        /// <summary>The value the stand-in wrote to its settings file (WSETS).</summary>
        private string Saved(string name) =>
            File.ReadAllLines(Path.Combine(_reader.Folder, "settings.txt")).Single(l => l.StartsWith(name + "=")).Substring(name.Length + 1);

        /// <summary>The count set-up on a stand-in that sees the scene, up to the detection of its objects.</summary>
        private void DetectIn(Bitmap scene)
        {
            // Tab 1 with the count set-up run first; detection is pressed only once both buttons
            // are enabled again, which marks the set-up run as ended.
            OpenFlow("vision", scene);
            Set(() => Ctl<TabControl>("tabControl1").SelectedIndex = 1);
            Press("button_aoutsetting_3m");
            WaitFor(() => Ctl<Button>("button11").Enabled && Ctl<Button>("button_aoutsetting_3m").Enabled, "count set-up");
            Press("button11");
            // Detection has ended when its button is enabled again and the list holds at least one
            // found object.
            WaitFor(() => Ctl<Button>("button11").Enabled && Ctl<ListBox>("listBox1").Items.Count > 0, "detected");
        }

        /// <summary>
        /// Whether the control is in view at the main window's default size once the user has
        /// dragged the page's scroll bar to its end.
        /// </summary>
        private bool Reached(string name) => Is(() =>
        {
            // Only the selected tab page's scroll bar is moved, and only if it shows.
            VScrollProperties bar = Ctl<TabControl>("tabControl1").SelectedTab.VerticalScroll;
            // Maximum - LargeChange + 1 is the highest value a drag reaches; with Maximum 900 and
            // LargeChange 300 the value is 601.
            if (bar.Visible) bar.Value = bar.Maximum - bar.LargeChange + 1;
            // The pending layout and painting run before the control's place on screen is
            // measured.
            Application.DoEvents();
            return InView(Ctl<Control>(name));
        });

        /// <summary>
        /// Saves the tab's inspection into table 3, area 4 with its save button, which the user
        /// reaches, and waits until the stand-in's store holds the value; the table then lists the
        /// area.
        /// </summary>
        private void SaveIntoTable3Area4(string tableBox, string areaBox, string button, string name, string value)
        {
            // All three controls must be in view after scrolling to the end, as a user must reach
            // them to save.
            Assert.True(Reached(tableBox) && Reached(areaBox) && Reached(button), button + " out of reach");
            Set(() => { Ctl<NumericUpDown>(tableBox).Value = 3; Ctl<NumericUpDown>(areaBox).Value = 4; });
            Press(button);
            // The settings file may not exist yet, so its presence is checked before Saved reads
            // it.
            ProgramSession.WaitUntil(() => File.Exists(Path.Combine(_reader.Folder, "settings.txt")) && Saved(name) == value, button);
            // TBL3ROINO is a comma list of areas, so "1,4" passes and "14" does not.
            Assert.Contains("4", Saved("TBL3ROINO").Split(','));
        }

        /// <summary>The two numbers of the stand-in's FCSRANGE=min,max answer to the question.</summary>
        private static string[] Range(string question)
        {
            // The index plus 9, the length of "FCSRANGE=", skips the key; "FCSRANGE=40,120\r\n"
            // gives "40" and "120".
            string reply = ReaderClass.Commandsend(question, ReaderClass.TimeOut, "FCSRANGE=");
            return reply.Substring(reply.IndexOf("FCSRANGE=") + 9).Trim().Split(',');
        }

        /// <summary>
        /// Each kind and mode change is read back from the reader right after, and each shows only
        /// its own panel of steps.
        /// </summary>
        [Fact]
        public void InspectionKindAndCountOrPatternMatchingSetTheAreaMode()
        {
            OpenFlow();
            var tabs = Ctl<TabControl>("tabControl1");

            Set(() => tabs.SelectedIndex = 1);
            Assert.Equal("2", Reader("ROI0SET"));
            Assert.True(Is(() => Ctl<Panel>("panel2").Visible && !Ctl<Panel>("panel46").Visible));

            Set(() => Ctl<ComboBox>("cheng_bulobuemode").SelectedIndex = 1);
            Assert.Equal("4", Reader("ROI0SET"));
            Assert.True(Is(() => Ctl<Panel>("panel46").Visible && !Ctl<Panel>("panel2").Visible));

            Set(() => tabs.SelectedIndex = 2);
            Assert.Equal("3", Reader("ROI0SET"));
            Assert.Equal(4, SingletonModel.Instance.gamen_Index);
        }

        /// <summary>
        /// Shutter choice 2 is expected to reach the reader as STPSHUTTLIM 2 by the time the run is
        /// stopped.
        /// </summary>
        [Fact]
        public void BrightnessAutoAdjustShowsTheResultUntilTheSecondClickStopsIt()
        {
            OpenFlow();
            Set(() => Ctl<ComboBox>("ComboBox_Shutter").SelectedIndex = 2);
            Press("Button_Adjust_Brightness2");
            // The live check reports a mid-gray scene: the focus step opens.
            WaitFor(() => Ctl<Button>("Button_autoset_focas2").Enabled, "brightness result");
            // While the run is on, the button offers msg_10_4; the second press below must turn it
            // back to msg_10_5 and clear Flag_Aout.
            Assert.Equal(ProgramSession.Text("msg_10_4"), _program.On(_flow, () => Ctl<Button>("Button_Adjust_Brightness2").Text));

            Press("Button_Adjust_Brightness2");
            WaitFor(() => Ctl<Button>("Button_Adjust_Brightness2").Text == ProgramSession.Text("msg_10_5"), "run stopped");
            Assert.False(Field<bool>(_flow, "Flag_Aout"));
            Assert.Equal("2", Reader("STPSHUTTLIM"));
        }

        [Fact]
        public void CountDetectionListsTheTwoBlobsOfTheScene()
        {
            // A dark scene with two bright blobs of one size: one group of two.
            var scene = new Bitmap(2448, 2048);
            using (Graphics g = Graphics.FromImage(scene))
            {
                g.Clear(Color.Black);
                g.FillRectangle(Brushes.White, 400, 600, 240, 160);
                g.FillRectangle(Brushes.White, 1600, 1000, 240, 160);
            }
            DetectIn(scene);
            // Two blobs of one size make one group in comboBox1 with both blobs listed.
            Assert.Equal(1, _program.On(_flow, () => Ctl<ComboBox>("comboBox1").Items.Count));
            Assert.Equal(2, _program.On(_flow, () => Ctl<ListBox>("listBox1").Items.Count));
            // The area limits sent lie around the blobs' area (240 x 160).
            int[] area = Reader("RPA" + SingletonModel.Instance.umuno + "AREA").Split(',').Select(int.Parse).ToArray();
            // The setting holds three numbers, and the blob area of 38400 must lie between the
            // second and third.
            Assert.Equal(3, area.Length);
            Assert.InRange(240 * 160, area[1], area[2]);

            // The inspection test: the reader counts the two blobs in the set-up area.
            Set(() => { Ctl<NumericUpDown>("numericUpDown15").Value = 2; Ctl<NumericUpDown>("numericUpDown5").Value = 1; });
            // numericUpDown15 sets the expected count of 2 and numericUpDown5 a single run, so the
            // popup must show 1/1 and the count 2 found beside the 2 set.
            Press("button_aouttest_3m");
            Popup("OK 1/1\n検出数 2 (設定 2)");
        }

        [Fact]
        public void AutofocusMovesTheLensToTheSceneAndSaysSo()
        {
            OpenFlow();
            Set(() => Ctl<CheckBox>("checkBox_TOF").Checked = true);
            // With checkBox_TOF checked the run must end with the msg_10_10 popup and leave the
            // reader at FCSDIST 150.
            Press("Button_autoset_focas2");
            Popup(ProgramSession.Text("msg_10_10"));
            Assert.Equal("150", Reader("FCSDIST"));
        }

        [Fact]
        public void OcrSetUpSendsTheExpressionAndSaveWritesItIntoTheArea()
        {
            OpenFlow();
            Set(() => Ctl<TabControl>("tabControl1").SelectedIndex = 2);
            // umuno names the working area whose settings the reader holds before saving.
            string u = SingletonModel.Instance.umuno.ToString();
            Press("button2");
            var w = _program.Find<Windows_OCR_set>(f => f.Visible);
            Set(() => ((TextBox)w.Controls.Find("textBox1", true)[0]).Text = "[0-9]{4}");
            _program.Click(w, "OK");
            // The expression must reach both the reader's working area and textBox23 once the flow
            // control is enabled again.
            WaitFor(() => _flow.Enabled && Ctl<TextBox>("textBox23").Text == "[0-9]{4}", "expression set");
            Assert.Equal("[0-9]{4}", Reader("ROC" + u + "REXP"));
            Assert.Equal("3", Reader("ROI" + u + "SET"));

            SaveIntoTable3Area4("numericUpDown23", "numericUpDown22", "button_save_4m", "ROC4REXP", "[0-9]{4}");
            Assert.Equal("3", Saved("ROI4SET"));
        }

        [Fact]
        public void ReferencePatternIsRegisteredTestedAndSaved()
        {
            OpenFlow();
            Set(() => { Ctl<TabControl>("tabControl1").SelectedIndex = 1; Ctl<ComboBox>("cheng_bulobuemode").SelectedIndex = 1; });
            Press("Studybutton1");
            WaitFor(() => Ctl<Panel>("panel53").Enabled, "pattern frame shown");
            // No reference yet: the frame starts on the whole set-up area and is drawn smaller.
            DragFrameCorner(-40, -30);
            Press("Studybutton1_OK");
            Popup(ProgramSession.Text("msg_9_12"));
            // PMRROISIZE is read as four numbers: the first two must be 0 and each size at least 1
            // and at most one less than 2448 or 2048.
            int[] area = Reader("PMRROISIZE").Split(',').Select(int.Parse).ToArray();
            Assert.Equal(new[] { 0, 0 }, area.Take(2));
            Assert.InRange(area[2], 1, 2447);
            Assert.InRange(area[3], 1, 2047);

            Set(() => Ctl<NumericUpDown>("numericUpDown5").Value = 1);
            Press("button_aouttest_5m");
            Popup("テスト 1/1");
            WaitFor(() => Ctl<TabControl>("tabControl1").Enabled && !Field<bool>(_flow, "Flag_Aout"), "test ended");
            Assert.Equal("4", Reader("ROI" + SingletonModel.Instance.umuno + "SET"));
            // The output cycle maximum the reader gets is the one stored.
            Assert.Equal("10000", Reader("TBL0TOUT"));
            Assert.Equal(10000, DatabeseClass.GetTBLTOUT(0));

            // Without the current focus the distance and focus steps come before the model's fields.
            Set(() => Ctl<CheckBox>("checkBox_Blob_Current_Focus_Using").Checked = false);
            Assert.True(Reached("textBox25") && Reached("button30"));
            // Model number 2 is stored under the area as RPM4MODELNO and its name under
            // PMRMODELNAME2.
            Set(() => { Ctl<NumericUpDown>("numericUpDown45").Value = 2; Ctl<TextBox>("textBox25").Text = "LOGO"; });
            SaveIntoTable3Area4("numericUpDown37", "numericUpDown36", "button_save_5m", "ROI4SET", "4");
            Assert.Equal("LOGO", Saved("PMRMODELNAME2"));
            Assert.Equal("2", Saved("RPM4MODELNO"));
        }

        [Fact]
        public void AutomaticTuningSavesTheAdjustedExposure()
        {
            OpenFlow();
            // Answering Save must write the reader's adjusted TBL1SHUTT into the settings file,
            // and that value must not be 100.
            Press("button_aoutsetting");
            _program.Answer("Automatic adjustment finished", "Save");
            Popup(ProgramSession.Text("msg_10_18"));
            Assert.Equal(Reader("TBL1SHUTT"), Saved("TBL1SHUTT"));
            Assert.NotEqual("100", Saved("TBL1SHUTT"));
        }

        [Fact]
        public void MultiAreaTableIsRegisteredWithTheAreasChosen()
        {
            OpenFlow("code");
            Set(() => Ctl<ComboBox>("cheng_sinbolemode").SelectedIndex = 1);
            Press("Button_Roi_Setting_m");
            var w = _program.Find<Window_ROI_set>(f => f.Visible);
            // Table 2 is chosen and items 2 and 4 of the zero-based list are checked, that is
            // areas 3 and 5.
            Set(() =>
            {
                ((NumericUpDown)w.Controls.Find("numericUpDown1", true)[0]).Value = 2;
                var areas = (CheckedListBox)w.Controls.Find("checkedListBox1", true)[0];
                areas.SetItemChecked(2, true);
                areas.SetItemChecked(4, true);
                areas.SelectedIndex = 4;
            });
            _program.Click(w, "OK");
            WaitFor(() => Ctl<NumericUpDown>("numericUpDown8").Value == 2, "table chosen");

            Press("button6");
            _program.Answer(ProgramSession.Text("msg_10_33"), "Yes");
            // Table 2 read area 1 already: the dialog starts from it.
            ProgramSession.WaitUntil(() => Reader("TBL2ROINO") == "1,3,5", "registered");
            Assert.Equal("2", Reader("ENABLETBL"));
            Assert.Equal("1", Reader("MULTIRSY"));
        }

        [Fact]
        public void PreprocessingSendsTheAreasValuesOnlyWhenConfirmed()
        {
            OpenFlow();
            Set(() => Ctl<TabControl>("tabControl1").SelectedIndex = 1);
            string u = SingletonModel.Instance.umuno.ToString();
            Press("SIMbutton1");
            var w = _program.Find<Window_Image_Preprocessing2>(f => f.Visible);
            Set(() =>
            {
                ((ComboBox)w.Controls.Find("comboBox_Bintype", true)[0]).SelectedIndex = 2;
                ((NumericUpDown)w.Controls.Find("numericUpDown_Block", true)[0]).Value = 51;
            });
            // Cancel must leave the reader's BINTYPE at 0 although the window's values were
            // changed.
            _program.Click(w, "Cancel");
            WaitFor(() => _flow.Enabled && Ctl<Button>("SIMbutton1").Enabled, "preprocessing cancelled");
            Assert.Equal("0", Reader("ROI" + u + "BINTYPE"));

            Press("SIMbutton1");
            w = _program.Find<Window_Image_Preprocessing2>(f => f.Visible);
            Set(() =>
            {
                ((ComboBox)w.Controls.Find("comboBox_Bintype", true)[0]).SelectedIndex = 2;
                ((NumericUpDown)w.Controls.Find("numericUpDown_Block", true)[0]).Value = 51;
                ((ComboBox)w.Controls.Find("comboBox_Imgproc", true)[0]).SelectedIndex = 3;
            });
            // OK sends the window's values; the assertions below give what the reader then holds
            // for binarization, the block size, table 0's image processing and IMGSEL.
            _program.Click(w, "OK");
            WaitFor(() => _flow.Enabled && Ctl<Button>("SIMbutton1").Enabled, "preprocessing sent");
            Assert.Equal("1", Reader("ROI" + u + "BINTYPE"));
            Assert.Equal("51", Reader("ROI" + u + "BINBLOCK"));
            Assert.Equal("0,5,0,0,0", Reader("TBL0IMGPROC"));
            Assert.Equal("0", Reader("IMGSEL"));
        }

        [Fact]
        public void PatternRefusedByTheReaderKeepsRegistrationOpen()
        {
            OpenFlow();
            Set(() => { Ctl<TabControl>("tabControl1").SelectedIndex = 1; Ctl<ComboBox>("cheng_bulobuemode").SelectedIndex = 1; });
            Press("Studybutton1");
            WaitFor(() => Ctl<Panel>("panel53").Enabled, "pattern frame shown");
            // A frame without a size: the reader answers FAILED.
            Set(() => { DatabeseClass.SetSTPROISIZE(0, 3); DatabeseClass.SetSTPROISIZE(0, 4); });
            Press("Studybutton1_OK");
            Popup(ProgramSession.Text("msg_9_13"));
            WaitFor(() => _flow.Enabled, "registration answered");
            // After the refusal the OK and cancel buttons stay enabled and the start button
            // disabled, so the frame can be drawn again.
            Assert.True(Is(() => Ctl<Button>("Studybutton1_OK").Enabled && Ctl<Button>("Studybutton1_CL").Enabled && !Ctl<Button>("Studybutton1").Enabled));
            Assert.True(Is(() => Ctl<Panel>("panel53").Enabled));
        }

        [Fact]
        public void ReaderThatDoesNotAnswerTakesTheFlowOffline()
        {
            OpenFlow();
            var tabs = Ctl<TabControl>("tabControl1");
            _reader.Freeze();
            try
            {
                // The kind's ROI0SET gets no answer: the program says the reader is lost.
                _flow.BeginInvoke(new Action(() => tabs.SelectedIndex = 1));
                _program.Answer(ProgramSession.Text("msg_6_34"), "OK");
            }
            finally { _reader.Thaw(); }
            Assert.True(SingletonModel.Instance.offline);
            // Once offline, pressing the brightness button must leave the button at msg_10_5 and
            // Flag_Aout false, so no run starts.
            Press("Button_Adjust_Brightness2");
            WaitFor(() => Ctl<Button>("Button_Adjust_Brightness2").Text == ProgramSession.Text("msg_10_5"), "not started");
            Assert.False(Field<bool>(_flow, "Flag_Aout"));
        }

        [Fact]
        public void ZoomAdjustSetsTheChosenZoom()
        {
            OpenFlow();
            Set(() => Ctl<TabControl>("tabControl1").SelectedIndex = 1);
            // The zoom is chosen by hand.
            Set(() => { Ctl<CheckBox>("checkBox_Blob_Current_Focus_Using").Checked = false; Ctl<RadioButton>("radioButton11").Checked = true; });
            Press("GUIbutton1");
            var w = _program.Find<ImagVewForm2>(f => f.Visible);
            Set(() => ((NumericUpDown)w.Controls.Find("numericUpDown_Scale", true)[0]).Value = 200);
            _program.Click(w, "OK");
            // The zoom is set once the flow control is enabled again and no zoom window is left
            // open.
            WaitFor(() => _flow.Enabled && !Application.OpenForms.OfType<ImagVewForm2>().Any(), "zoom set");
            // Twice the lowest magnification (25).
            Assert.Equal("50", Reader("FCSMAG"));
        }

        [Fact]
        public void CodeTestRunReportsEachRead()
        {
            OpenFlow("code");
            Set(() => Ctl<NumericUpDown>("numericUpDown5").Value = 2);
            Press("button_aouttest");
            Popup("テスト 2/2");
            // The run has ended when the tabs are enabled again and Flag_Aout is clear.
            WaitFor(() => Ctl<TabControl>("tabControl1").Enabled && !Field<bool>(_flow, "Flag_Aout"), "test ended");

            // In the dark no read succeeds: each failed one is counted, and the run ends.
            AtReader("TBL1SHUTT=0");
            Press("button_aouttest");
            Popup("テスト 2/2  OK 0/2");
            // After the failed reads the main menu must be enabled again too.
            WaitFor(() => Ctl<TabControl>("tabControl1").Enabled && !Field<bool>(_flow, "Flag_Aout") && _main.MainMenuStrip.Enabled, "failed test ended");
        }


        [Fact]
        public void SingleOrMultiAreaCodesShowTheirSteps()
        {
            OpenFlow("code");
            var mode = Ctl<ComboBox>("cheng_sinbolemode");

            // Choosing multi-area sets ROI0SET 1 and the shared MULTIRSY_m 1 and shows panel12.
            Set(() => mode.SelectedIndex = 1);
            Assert.Equal("1", Reader("ROI0SET"));
            Assert.True(Is(() => Ctl<Panel>("panel12").Visible && !Ctl<Panel>("panel5").Visible));
            Assert.Equal(1, SingletonModel.Instance.MULTIRSY_m);

            // Single area: the reader's standard area becomes area 1.
            Set(() => mode.SelectedIndex = 0);
            Assert.True(Is(() => Ctl<Panel>("panel5").Visible && !Ctl<Panel>("panel12").Visible));
            Assert.Equal(0, SingletonModel.Instance.MULTIRSY_m);
            Assert.Equal("1", Reader("ROI0SET"));
            // In single-area mode the reader's standard area size is copied into area 1.
            Assert.Equal(Reader("ROI1SIZE"), Reader("STPROISIZE"));
        }

        [Fact]
        public void CellSizeGivesTheReadingRangeAndKeepsTheDistanceInIt()
        {
            OpenFlow("code");
            var cell = Ctl<NumericUpDown>("Numeric_symbol_cellSize");
            // The cell size reaches the reader as FCSRANGE1 with three decimals, "0.050" for 0.05.
            Set(() => cell.Value = 0.05m);
            string sent = Reader("FCSRANGE1");
            Assert.StartsWith("0.050,", sent);
            string[] range = Range("FCSRANGE1=" + sent);
            Assert.Equal(range[0], _program.On(_flow, () => Ctl<Label>("Label_Symbol_Dist_Min").Text));
            Assert.Equal(range[1], _program.On(_flow, () => Ctl<Label>("Label_Symbol_Dist_Max").Text));
            // A module that small is read only nearer than the distance set (100 mm): it is brought in range.
            Assert.Equal(decimal.Parse(range[1]), _program.On(_flow, () => Ctl<NumericUpDown>("Numeric_Symbol_Read_Dist").Value));
            Assert.Equal(range[1], DatabeseClass.GetFCSDIST().ToString());
        }

        [Fact]
        public void ShootingWidthGivesTheRangeAndFixedZoomOpensTheZoomStep()
        {
            OpenFlow();
            Set(() => Ctl<TabControl>("tabControl1").SelectedIndex = 1);
            // Without the current focus the distance and focus steps show.
            Set(() => Ctl<CheckBox>("checkBox_Blob_Current_Focus_Using").Checked = false);
            // With the current focus off, the distance and focus panels 8 and 60 show.
            Assert.True(Is(() => Ctl<Panel>("panel8").Visible && Ctl<Panel>("panel60").Visible));

            Set(() => Ctl<NumericUpDown>("Numeric_Blob_ShootRange_Width").Value = 150);
            string[] range = Range("FCSRANGE4=150");
            Assert.Equal(range[0], _program.On(_flow, () => Ctl<Label>("Label_Blob_Dist_Min").Text));
            Assert.Equal(range[1], _program.On(_flow, () => Ctl<Label>("Label_Blob_Dist_Max").Text));
            Assert.Equal(decimal.Parse(range[0]), _program.On(_flow, () => Ctl<NumericUpDown>("Numeric_Blob_Read_Dist").Minimum));
            // The height follows the 2448 x 2048 shape: 150 * 2048 / 2448 = 307200 / 2448, which
            // is 125 in integer division, and the control's value is truncated to compare.
            Assert.Equal(150 * 2048 / 2448, (int)_program.On(_flow, () => Ctl<NumericUpDown>("Numeric_Blob_ShootRange_Height").Value));
            // The width is stored for area 1 with one decimal.
            Assert.Equal("150.0", DatabeseClass.GetFCSRANGE2(1));

            // A fixed zoom: the width is no longer chosen, the zoom is.
            Set(() => Ctl<RadioButton>("radioButton11").Checked = true);
            Assert.True(Is(() => !Ctl<NumericUpDown>("Numeric_Blob_ShootRange_Width").Enabled && Ctl<Button>("GUIbutton1").Enabled));
        }

        [Fact]
        public void CountInspectionSavesTheChosenGroupIntoTheTable()
        {
            // Two small blobs and one large one: two groups.
            var scene = new Bitmap(2448, 2048);
            using (Graphics g = Graphics.FromImage(scene))
            {
                g.Clear(Color.Black);
                g.FillRectangle(Brushes.White, 400, 600, 240, 160);
                g.FillRectangle(Brushes.White, 1600, 1000, 240, 160);
                g.FillRectangle(Brushes.White, 1000, 1400, 400, 300);
            }
            DetectIn(scene);
            var groups = Ctl<ComboBox>("comboBox1");
            Assert.Equal(2, _program.On(_flow, () => groups.Items.Count));
            // The group of the large blob, which has one member.
            Set(() => groups.SelectedIndex = Ctl<ListBox>("listBox1").Items.Count == 1 ? groups.SelectedIndex : 1 - groups.SelectedIndex);
            Assert.Equal(1, _program.On(_flow, () => Ctl<ListBox>("listBox1").Items.Count));
            string area = Reader("RPA" + SingletonModel.Instance.umuno + "AREA");
            int[] limits = area.Split(',').Select(int.Parse).ToArray();
            // The large blob's 120000 lies within the limits, and the small blobs' 38400 is below
            // the lower one, so they are left out.
            Assert.InRange(400 * 300, limits[1], limits[2]);
            Assert.False(240 * 160 >= limits[1]);

            SaveIntoTable3Area4("numericUpDown28", "numericUpDown27", "button_save_3m", "ROI4SET", "2");
            // The saved area 4 gets the same area limits the reader was sent.
            Assert.Equal(area, Saved("RPA4AREA"));
            // The reader's tables now reach the one saved into.
            Assert.Equal("3", Saved("ENABLETBL"));
        }

        [Fact]
        public void PatternModelListShowsTheModelsAndRenamesOne()
        {
            OpenFlow();
            Set(() => { Ctl<TabControl>("tabControl1").SelectedIndex = 1; Ctl<ComboBox>("cheng_bulobuemode").SelectedIndex = 1; });
            Press("button30");
            var w = _program.Find<PMList>(f => f.Visible);
            var grid = _program.On(w, () => (DataGridView)w.Controls.Find("dataGridView1", true)[0]);
            // The list shows 20 model rows; row 1 is model 2, so renaming it sets PMRMODELNAME2.
            Assert.Equal(20, _program.On(w, () => grid.Rows.Count));
            _program.On(w, () => { grid.CurrentCell = grid.Rows[1].Cells[0]; ((TextBox)w.Controls.Find("textBox1", true)[0]).Text = "LOGO"; return 0; });
            _program.Click(w, "Rename");
            Assert.Equal("LOGO", Reader("PMRMODELNAME2"));
            _program.Click(w, "Close");
            WaitFor(() => _flow.Enabled && !Application.OpenForms.OfType<PMList>().Any(), "list closed");

            // Opened again, the list shows the new name.
            Press("button30");
            w = _program.Find<PMList>(f => f.Visible);
            grid = _program.On(w, () => (DataGridView)w.Controls.Find("dataGridView1", true)[0]);
            // Row gives each cell as text, so the reopened list's row 1 reads "2" and "LOGO".
            Assert.Equal(new[] { "2", "LOGO" }, Row(grid, 1));
            _program.Click(w, "Close");
        }
    }
}
