/*
 * Handles the pattern-matching tab's UI events and moves its parameters between the screen
 * controls, the settings stored through DatabeseClass and the device reached through
 * ReaderClass.Commandsend. getmode fills the controls, either by querying the device (mode 1) or
 * from stored values. setmode writes the controls to storage and to the device. Reference-image
 * registration runs Studybutton1_Click and then Studybutton1_OK_Click or Studybutton1_CL_Click,
 * with Studyarea saving frame and ROI state into fields on entry and restoring it on exit. Device
 * send failures surface as CommandSendException, which the click handlers turn into an offline
 * event.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

using LiveCharts;
using LiveCharts.Wpf;
using LiveCharts.Definitions.Charts;
using System.Drawing.Imaging;
namespace AlvaTro
{
	public partial class UserControl_Flow : UserControl
	{
		/// <summary>
		/// Closes the simulation help window and clears its flag, so a leave with no window shown
		/// does nothing and a later open can proceed.
		/// </summary>
		private void Help_sime1_MouseLeave(object sender, EventArgs e)
		{
			if (!this.is_window_simulation_displayed)
			{
				return;
			}
			this.window_simulation.Close();
			this.is_window_simulation_displayed = false;
		}

		/// <summary>
		/// Shows the selection help window near the screen position of Help_roi_m; the flag stops a
		/// second enter from opening a duplicate while one is already shown.
		/// </summary>
		private void Help_Aout_3m_MouseEnter(object sender, EventArgs e)
		{
			if (this.is_window_selection_displayed)
			{
				return;
			}
			this.window_selection = new Window_Selection();
			Point position = Cursor.Position;
			Point p = base.PointToScreen(this.Help_roi_m.Location);
			// The window is placed Help_Aout_3m's width plus 300 pixels to the right of
			// Help_roi_m's screen X.
			this.window_selection.Left = p.X + this.Help_Aout_3m.Width + 300;
			// Top is lifted by a fifth of the window height: for a 500-pixel window and a 20-pixel
			// control, Top = p.Y + 20 - 100 = p.Y - 80.
			this.window_selection.Top = p.Y + this.Help_Aout_3m.Height - this.window_selection.Height / 5;
			// Manual placement makes Show use the Left and Top set above instead of a
			// system-chosen position.
			this.window_selection.StartPosition = FormStartPosition.Manual;
			this.window_selection.Show();
			this.is_window_selection_displayed = true;
		}

		/// <summary>
		/// Counterpart of the enter handler: closes the selection window only when one is shown,
		/// and clears the flag so the next enter opens a new one.
		/// </summary>
		private void Help_Aout_3m_MouseLeave(object sender, EventArgs e)
		{
			if (!this.is_window_selection_displayed)
			{
				return;
			}
			this.window_selection.Close();
			this.is_window_selection_displayed = false;
		}

		/// <summary>
		/// Shared Leave handler: if the user blanked a NumericUpDown's text, puts its current Value
		/// back as text so the box does not stay empty.
		/// </summary>
		private void numericUpDown_Leave_ALL(object sender, EventArgs e)
		{
			if (((NumericUpDown)sender).Text == "")
			{
				((NumericUpDown)sender).Text = ((NumericUpDown)sender).Value.ToString();
			}
		}

		/// <summary>
		/// numericUpDown9 and numericUpDown10 form a lower/upper pair, and whichever box changed is
		/// pulled back so the lower value never exceeds the upper. Example: raising 9 to 12 while
		/// 10 holds 10 sets 9 back to 10. Setting Value fires this handler again, but the condition
		/// is then false, so it stops.
		/// </summary>
		private void numericUpDown9_ValueChanged(object sender, EventArgs e)
		{
			if ((int)this.numericUpDown9.Value > (int)this.numericUpDown10.Value)
			{
				this.numericUpDown9.Value = this.numericUpDown10.Value;
			}
		}

		/// <summary>
		/// Same pair rule from the upper side: lowering numericUpDown10 below numericUpDown9 raises
		/// it back to numericUpDown9's value.
		/// </summary>
		private void numericUpDown10_ValueChanged(object sender, EventArgs e)
		{
			if ((int)this.numericUpDown9.Value > (int)this.numericUpDown10.Value)
			{
				this.numericUpDown10.Value = this.numericUpDown9.Value;
			}
		}

		/// <summary>
		/// Same lower/upper clamp for the numericUpDown11 and numericUpDown12 pair, correcting only
		/// the box that triggered the event.
		/// </summary>
		private void numericUpDown11_ValueChanged(object sender, EventArgs e)
		{
			if ((int)this.numericUpDown11.Value > (int)this.numericUpDown12.Value)
			{
				this.numericUpDown11.Value = this.numericUpDown12.Value;
			}
		}

		private void numericUpDown12_ValueChanged(object sender, EventArgs e)
		{
			if ((int)this.numericUpDown11.Value > (int)this.numericUpDown12.Value)
			{
				this.numericUpDown12.Value = this.numericUpDown11.Value;
			}
		}

		/// <summary>
		/// Same clamp for numericUpDown13 and numericUpDown14.
		/// </summary>
		private void numericUpDown13_ValueChanged(object sender, EventArgs e)
		{
			if ((int)this.numericUpDown13.Value > (int)this.numericUpDown14.Value)
			{
				this.numericUpDown13.Value = this.numericUpDown14.Value;
			}
		}

		private void numericUpDown14_ValueChanged(object sender, EventArgs e)
		{
			if ((int)this.numericUpDown13.Value > (int)this.numericUpDown14.Value)
			{
				this.numericUpDown14.Value = this.numericUpDown13.Value;
			}
		}

		/// <summary>
		/// numericUpDown25 and numericUpDown26 share a total of 51, and the box that changed is cut
		/// so the sum stays at 51. Example: with 26 at 30, raising 25 to 30 gives 60 &gt; 51, so 25
		/// becomes 21.
		/// </summary>
		private void numericUpDown25_ValueChanged(object sender, EventArgs e)
		{
			if ((int)this.numericUpDown25.Value + (int)this.numericUpDown26.Value > 51)
			{
				this.numericUpDown25.Value = (decimal)(51 - (int)this.numericUpDown26.Value);
			}
		}

		/// <summary>
		/// Mirror of the rule above, trimming numericUpDown26 instead.
		/// </summary>
		private void numericUpDown26_ValueChanged(object sender, EventArgs e)
		{
			if ((int)this.numericUpDown25.Value + (int)this.numericUpDown26.Value > 51)
			{
				this.numericUpDown26.Value = (decimal)(51 - (int)this.numericUpDown25.Value);
			}
		}

		/// <summary>
		/// Captures one image with the device's image selection switched to 2, opens it in
		/// Window_Image_Preprocessing4, then restores the stored selection. Does nothing when
		/// offline. While it runs, both alignment buttons and the whole control are disabled, and
		/// the finally block re-enables them on every path, including the early return after the
		/// dialog.
		/// </summary>
		private void alignment_button1_Click(object sender, EventArgs e)
		{
			if (SingletonModel.Instance.offline)
			{
				return;
			}
			this.alignment_button1.Enabled = false;
			this.alignment_button2.Enabled = false;
			base.Enabled = false;
			this._main.popMessage(AlvaTro.Properties.Resources.msg_processing, true, 10);
			// DoEvents lets the processing popup paint before the blocking device calls.
			Application.DoEvents();
			try
			{
				// The device is switched to IMGSEL=2 only to capture this image. The stored IMGSEL
				// is sent back afterwards.
				string cmd = "IMGSEL=2";
				Console.WriteLine("2023.08.31:画像変更：送信データ：" + cmd);
				string str = ReaderClass.Commandsend(cmd, ReaderClass.TimeOut, "", "");
				Console.WriteLine("2023.08.31:画像変更：取得データ：" + str);
				// Get_Imageo1_main(4, 0, 0) fetches the image, and a new Bitmap is then built from
				// Get_backupImage_main, so the dialog works on its own copy.
				this._main.Get_Imageo1_main(4, 0, 0);
				Bitmap bitmap = new Bitmap(this._main.Get_backupImage_main());
				// The popup is closed only if one is recorded in _poptext.
				if (SingletonModel.Instance._poptext != null)
				{
					this._main.popMessageclose();
				}
				Application.DoEvents();
				if (bitmap == null)
				{
					DatabeseClass.WriteMSG("2021.06.14:画像がありません", 0);
				}
				else
				{
					// Only an image at least 2400 pixels wide goes to the preprocessing dialog. A
					// narrower one is logged and skipped, and the selection is restored at the end
					// of the try.
					if (bitmap.Width >= 2400)
					{
						Window_Image_Preprocessing4 window_Image_Preprocessing = new Window_Image_Preprocessing4();
						window_Image_Preprocessing.Load_BMP(bitmap);
						window_Image_Preprocessing.ShowDialog();
						bool value_OK_Clicked = window_Image_Preprocessing.Get_OK_Clicked();
						window_Image_Preprocessing.Dispose();
						// A second processing popup covers the restore command sent after the
						// dialog closes.
						this._main.popMessage(AlvaTro.Properties.Resources.msg_processing, true, 10);
						Application.DoEvents();

						int IMGSEL = DatabeseClass.GetIMGSEL();
						cmd = "IMGSEL=" + IMGSEL.ToString();
						DatabeseClass.WriteMSG("2023.08.31:画像変更：送信データ：" + cmd, 0);
						str = ReaderClass.Commandsend(cmd, ReaderClass.TimeOut, "", "");
						DatabeseClass.WriteMSG("2023.08.31:画像変更：取得データ：" + str, 0);

						if (SingletonModel.Instance._poptext != null)
						{
							this._main.popMessageclose();
						}
						Application.DoEvents();
						// Returning here, after this restore, means the restore at the end of the
						// try runs only when the dialog was not shown.
						return;
					}
					DatabeseClass.WriteMSG("2021.06.14:画像が1/1でありません", 0);
				}
				cmd = "IMGSEL=" + DatabeseClass.GetIMGSEL().ToString();
				DatabeseClass.WriteMSG("2023.08.31:画像変更：送信データ：" + cmd, 0);
				str = ReaderClass.Commandsend(cmd, ReaderClass.TimeOut, "", "");
				DatabeseClass.WriteMSG("2023.08.31:画像変更：取得データ：" + str, 0);
			}
			catch (CommandSendException)
			{
				// A device send failure switches the application offline through EventProxy
				// instead of propagating.
				EventProxy.CallSetOfflineEvent(true, 0);
			}
			finally
			{
				// RemovePeekMessage runs before the controls are re-enabled, whether the method
				// succeeded, returned early or failed.
				PlatformInvoke.RemovePeekMessage();
				this.alignment_button1.Enabled = true;
				this.alignment_button2.Enabled = true;
				base.Enabled = true;
			}
		}

		private void button24_Click(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// Fills the tab's controls, acting only when machinevisionmode is 1 and NewVer is
		/// positive. Mode 1 queries each parameter from the device with a "!NAME" command, stores
		/// the reply and shows it. Any other mode shows stored values with no device traffic, and
		/// also loads the inspection values of slot 0.
		/// </summary>
		public void getmode(int mode)
		{
			try
			{
				Console.WriteLine("2023.10.23:==============================================================getmode:");
				if (SingletonModel.Instance.machinevisionmode == 1 && SingletonModel.Instance.NewVer > 0)
				{
					string buf;

					// In both modes, the model name shown is looked up for the number in
					// numericUpDown45.
					textBox25.Text = DatabeseClass.GetPMRMODELNAME((int)numericUpDown45.Value);

					if (mode == 1)
					{
						//選択品番変更時
						buf = ReaderClass.Commandsend("!PMRFEATURES", 5000, "", "");
						Console.WriteLine("2023.10.24:PMRFEATURES:" + buf);
						// Each reply is parsed the same way: the first "NAME=...\r" match is split
						// on '=', ',', CR and LF, so ans[0] is the name and ans[1], ans[2] and so
						// on are the values. A reply without a match leaves storage and controls
						// unchanged. A non-numeric field makes int.Parse throw a FormatException,
						// which the catch below does not handle.
						if (System.Text.RegularExpressions.Regex.IsMatch(buf, "PMRFEATURES=.*\r"))
						{
							System.Text.RegularExpressions.Match mc = System.Text.RegularExpressions.Regex.Match(buf, "PMRFEATURES=.*\r");
							Console.WriteLine("マッチデータ：" + mc.Value);
							buf = mc.Value;
							Console.WriteLine(buf);
							string[] ans = buf.Split(new char[] { '=', ',', '\r', '\n' });

							DatabeseClass.SetPMRFEATURES(int.Parse(ans[1]));
							DatabeseClass.Chk_object_N(numericUpDown55, int.Parse(ans[1]));
						}

						// PMRPYRAMID is queried with a 1000 ms timeout, while the other queries
						// use 5000 ms.
						buf = ReaderClass.Commandsend("!PMRPYRAMID", 1000, "", "");
						Console.WriteLine("2023.10.24:PMRPYRAMID:" + buf);
						if (System.Text.RegularExpressions.Regex.IsMatch(buf, "PMRPYRAMID=.*\r"))
						{
							System.Text.RegularExpressions.Match mc = System.Text.RegularExpressions.Regex.Match(buf, "PMRPYRAMID=.*\r");
							Console.WriteLine("マッチデータ：" + mc.Value);
							buf = mc.Value;
							Console.WriteLine(buf);
							string[] ans = buf.Split(new char[] { '=', ',', '\r', '\n' });

							// Up to three pyramid values are read, and the count tests include the
							// empty item left after the trailing CR. Example: "PMRPYRAMID=4\r"
							// splits into "PMRPYRAMID", "4" and "", a count of 3, so only level 1
							// is stored and its combo is set to index 3.
							if (ans.Count() > 2)
							{
								DatabeseClass.SetPMRPYRAMID(int.Parse(ans[1]), 1);
								// The combo index maps the values 0, 1, 2, 4, 8 and 16 to 0
								// through 5. Any other value is still stored, but the combo
								// selection is left as it was.
								if (int.Parse(ans[1]) == 0) comboBoxPYRAMID1.SelectedIndex = 0;
								else if (int.Parse(ans[1]) == 1) comboBoxPYRAMID1.SelectedIndex = 1;
								else if (int.Parse(ans[1]) == 2) comboBoxPYRAMID1.SelectedIndex = 2;
								else if (int.Parse(ans[1]) == 4) comboBoxPYRAMID1.SelectedIndex = 3;
								else if (int.Parse(ans[1]) == 8) comboBoxPYRAMID1.SelectedIndex = 4;
								else if (int.Parse(ans[1]) == 16) comboBoxPYRAMID1.SelectedIndex = 5;

							}
							if (ans.Count() > 3)
							{
								DatabeseClass.SetPMRPYRAMID(int.Parse(ans[2]), 2);
								if (int.Parse(ans[2]) == 0) comboBoxPYRAMID2.SelectedIndex = 0;
								else if (int.Parse(ans[2]) == 1) comboBoxPYRAMID2.SelectedIndex = 1;
								else if (int.Parse(ans[2]) == 2) comboBoxPYRAMID2.SelectedIndex = 2;
								else if (int.Parse(ans[2]) == 4) comboBoxPYRAMID2.SelectedIndex = 3;
								else if (int.Parse(ans[2]) == 8) comboBoxPYRAMID2.SelectedIndex = 4;
								else if (int.Parse(ans[2]) == 16) comboBoxPYRAMID2.SelectedIndex = 5;
							}
							if (ans.Count() > 4)
							{
								DatabeseClass.SetPMRPYRAMID(int.Parse(ans[3]), 3);
								if (int.Parse(ans[3]) == 0) comboBoxPYRAMID3.SelectedIndex = 0;
								else if (int.Parse(ans[3]) == 1) comboBoxPYRAMID3.SelectedIndex = 1;
								else if (int.Parse(ans[3]) == 2) comboBoxPYRAMID3.SelectedIndex = 2;
								else if (int.Parse(ans[3]) == 4) comboBoxPYRAMID3.SelectedIndex = 3;
								else if (int.Parse(ans[3]) == 8) comboBoxPYRAMID3.SelectedIndex = 4;
								else if (int.Parse(ans[3]) == 16) comboBoxPYRAMID3.SelectedIndex = 5;
							}
						}

						buf = ReaderClass.Commandsend("!PMRTHRESHW", 5000, "", "");
						Console.WriteLine("2023.10.24:PMRTHRESHW:" + buf);
						if (System.Text.RegularExpressions.Regex.IsMatch(buf, "PMRTHRESHW=.*\r"))
						{
							System.Text.RegularExpressions.Match mc = System.Text.RegularExpressions.Regex.Match(buf, "PMRTHRESHW=.*\r");
							Console.WriteLine("マッチデータ：" + mc.Value);
							buf = mc.Value;
							Console.WriteLine(buf);
							string[] ans = buf.Split(new char[] { '=', ',', '\r', '\n' });

							DatabeseClass.SetPMRTHRESHW(int.Parse(ans[1]));
							DatabeseClass.Chk_object_N(numericUpDown57, int.Parse(ans[1]));
						}

						buf = ReaderClass.Commandsend("!PMRTHRESHS", 5000, "", "");
						Console.WriteLine("2023.10.24:PMRTHRESHS:" + buf);
						if (System.Text.RegularExpressions.Regex.IsMatch(buf, "PMRTHRESHS=.*\r"))
						{
							System.Text.RegularExpressions.Match mc = System.Text.RegularExpressions.Regex.Match(buf, "PMRTHRESHS=.*\r");
							Console.WriteLine("マッチデータ：" + mc.Value);
							buf = mc.Value;
							Console.WriteLine(buf);
							string[] ans = buf.Split(new char[] { '=', ',', '\r', '\n' });

							DatabeseClass.SetPMRTHRESHS(int.Parse(ans[1]));
							DatabeseClass.Chk_object_N(numericUpDown51, int.Parse(ans[1]));
						}

						buf = ReaderClass.Commandsend("!PMRSCALE", 5000, "", "");
						Console.WriteLine("2023.10.24:PMRSCALE:" + buf);
						if (System.Text.RegularExpressions.Regex.IsMatch(buf, "PMRSCALE=.*\r"))
						{
							System.Text.RegularExpressions.Match mc = System.Text.RegularExpressions.Regex.Match(buf, "PMRSCALE=.*\r");
							Console.WriteLine("マッチデータ：" + mc.Value);
							buf = mc.Value;
							Console.WriteLine(buf);
							string[] ans = buf.Split(new char[] { '=', ',', '\r', '\n' });

							// PMRSCALE replies carry a pair of values, stored in slots 1 and 2 and
							// shown in numericUpDown50 and numericUpDown49. PMRANGLE below is
							// handled the same way.
							DatabeseClass.SetPMRSCALE(int.Parse(ans[1]), 1);
							DatabeseClass.SetPMRSCALE(int.Parse(ans[2]), 2);
							DatabeseClass.Chk_object_N(numericUpDown50, int.Parse(ans[1]));
							DatabeseClass.Chk_object_N(numericUpDown49, int.Parse(ans[2]));
						}

						buf = ReaderClass.Commandsend("!PMRSCALESTEP", 5000, "", "");
						Console.WriteLine("2023.10.24:PMRSCALESTEP:" + buf);
						if (System.Text.RegularExpressions.Regex.IsMatch(buf, "PMRSCALESTEP=.*\r"))
						{
							System.Text.RegularExpressions.Match mc = System.Text.RegularExpressions.Regex.Match(buf, "PMRSCALESTEP=.*\r");
							Console.WriteLine("マッチデータ：" + mc.Value);
							buf = mc.Value;
							Console.WriteLine(buf);
							string[] ans = buf.Split(new char[] { '=', ',', '\r', '\n' });

							DatabeseClass.SetPMRSCALESTEP(int.Parse(ans[1]));
							DatabeseClass.Chk_object_N(numericUpDown58, int.Parse(ans[1]));
						}

						buf = ReaderClass.Commandsend("!PMRANGLE", 5000, "", "");
						Console.WriteLine("2023.10.24:PMRANGLE:" + buf);
						if (System.Text.RegularExpressions.Regex.IsMatch(buf, "PMRANGLE=.*\r"))
						{
							System.Text.RegularExpressions.Match mc = System.Text.RegularExpressions.Regex.Match(buf, "PMRANGLE=.*\r");
							Console.WriteLine("マッチデータ：" + mc.Value);
							buf = mc.Value;
							Console.WriteLine(buf);
							string[] ans = buf.Split(new char[] { '=', ',', '\r', '\n' });

							DatabeseClass.SetPMRANGLE(int.Parse(ans[1]), 1);
							DatabeseClass.SetPMRANGLE(int.Parse(ans[2]), 2);
							DatabeseClass.Chk_object_N(numericUpDown56, int.Parse(ans[1]));
							DatabeseClass.Chk_object_N(numericUpDown54, int.Parse(ans[2]));
						}

						buf = ReaderClass.Commandsend("!PMRANGLESTEP", 5000, "", "");
						Console.WriteLine("2023.10.24:PMRANGLESTEP:" + buf);
						if (System.Text.RegularExpressions.Regex.IsMatch(buf, "PMRANGLESTEP=.*\r"))
						{
							System.Text.RegularExpressions.Match mc = System.Text.RegularExpressions.Regex.Match(buf, "PMRANGLESTEP=.*\r");
							Console.WriteLine("マッチデータ：" + mc.Value);
							buf = mc.Value;
							Console.WriteLine(buf);
							string[] ans = buf.Split(new char[] { '=', ',', '\r', '\n' });

							DatabeseClass.SetPMRANGLESTEP(int.Parse(ans[1]));
							DatabeseClass.Chk_object_N(numericUpDown59, int.Parse(ans[1]));
						}

						buf = ReaderClass.Commandsend("!PMRPRESET", 5000, "", "");
						Console.WriteLine("2023.11.17:PMRPRESET:" + buf);
						if (System.Text.RegularExpressions.Regex.IsMatch(buf, "PMRPRESET=.*\r"))
						{
							System.Text.RegularExpressions.Match mc = System.Text.RegularExpressions.Regex.Match(buf, "PMRPRESET=.*\r");
							Console.WriteLine("マッチデータ：" + mc.Value);
							buf = mc.Value;
							Console.WriteLine(buf);
							string[] ans = buf.Split(new char[] { '=', ',', '\r', '\n' });

							// The preset value reaches comboBox5 through Chk_object_N, the same
							// call used for the numeric boxes.
							DatabeseClass.SetPMRPRESET(int.Parse(ans[1]));
							DatabeseClass.Chk_object_N(comboBox5, int.Parse(ans[1]));
						}
	
					}
					else
					{
						//タブ選択終了時の反映
						DatabeseClass.Chk_object_N(numericUpDown55, DatabeseClass.GetPMRFEATURES());
						// Stored pyramid levels use the same 0/1/2/4/8/16 to index mapping as the
						// device path above.
						int StoreInfo = DatabeseClass.GetPMRPYRAMID(1);
						if (StoreInfo == 0) comboBoxPYRAMID1.SelectedIndex = 0;
						else if (StoreInfo == 1) comboBoxPYRAMID1.SelectedIndex = 1;
						else if (StoreInfo == 2) comboBoxPYRAMID1.SelectedIndex = 2;
						else if (StoreInfo == 4) comboBoxPYRAMID1.SelectedIndex = 3;
						else if (StoreInfo == 8) comboBoxPYRAMID1.SelectedIndex = 4;
						else if (StoreInfo == 16) comboBoxPYRAMID1.SelectedIndex = 5;

						StoreInfo = DatabeseClass.GetPMRPYRAMID(2);
						if (StoreInfo == 0) comboBoxPYRAMID2.SelectedIndex = 0;
						else if (StoreInfo == 1) comboBoxPYRAMID2.SelectedIndex = 1;
						else if (StoreInfo == 2) comboBoxPYRAMID2.SelectedIndex = 2;
						else if (StoreInfo == 4) comboBoxPYRAMID2.SelectedIndex = 3;
						else if (StoreInfo == 8) comboBoxPYRAMID2.SelectedIndex = 4;
						else if (StoreInfo == 16) comboBoxPYRAMID2.SelectedIndex = 5;

						StoreInfo = DatabeseClass.GetPMRPYRAMID(3);
						if (StoreInfo == 0) comboBoxPYRAMID3.SelectedIndex = 0;
						else if (StoreInfo == 1) comboBoxPYRAMID3.SelectedIndex = 1;
						else if (StoreInfo == 2) comboBoxPYRAMID3.SelectedIndex = 2;
						else if (StoreInfo == 4) comboBoxPYRAMID3.SelectedIndex = 3;
						else if (StoreInfo == 8) comboBoxPYRAMID3.SelectedIndex = 4;
						else if (StoreInfo == 16) comboBoxPYRAMID3.SelectedIndex = 5;

						DatabeseClass.Chk_object_N(numericUpDown51,DatabeseClass.GetPMRTHRESHS());
						DatabeseClass.Chk_object_N(numericUpDown50, DatabeseClass.GetPMRSCALE(1));
						DatabeseClass.Chk_object_N(numericUpDown49, DatabeseClass.GetPMRSCALE(2));
						DatabeseClass.Chk_object_N(numericUpDown58, DatabeseClass.GetPMRSCALESTEP());
						DatabeseClass.Chk_object_N(numericUpDown56, DatabeseClass.GetPMRANGLE(1));
						DatabeseClass.Chk_object_N(numericUpDown54, DatabeseClass.GetPMRANGLE(2));
						DatabeseClass.Chk_object_N(numericUpDown59, DatabeseClass.GetPMRANGLESTEP());
						DatabeseClass.Chk_object_N(comboBox5, DatabeseClass.GetPMRPRESET());

						// Only this path loads the slot-0 inspection settings (RPM pattern, score,
						// scale, angle, overlap and ROI timeout) into their boxes. Mode 1 leaves
						// these boxes as they are.
						DatabeseClass.Chk_object_N(numericUpDown39, DatabeseClass.GetRPMPATTERN(0));
						DatabeseClass.Chk_object_N(numericUpDown42, DatabeseClass.GetRPMSCORE(0));
						DatabeseClass.Chk_object_N(numericUpDown41, DatabeseClass.GetRPMSCALE(0, 1));
						DatabeseClass.Chk_object_N(numericUpDown40, DatabeseClass.GetRPMSCALE(0, 2));
						DatabeseClass.Chk_object_N(numericUpDown44, DatabeseClass.GetRPMANGLE(0, 1));
						DatabeseClass.Chk_object_N(numericUpDown43, DatabeseClass.GetRPMANGLE(0, 2));
						DatabeseClass.Chk_object_N(numericUpDown52, DatabeseClass.GetRPMOVERLAP(0));
						DatabeseClass.Chk_object_N(numericUpDown38, DatabeseClass.GetROITOUT(0));
					}
				}
			}
			catch (CommandSendException cc)
			{
				// Device send failures are passed on to the caller; the click handlers in this
				// class catch them and raise the offline event.
				throw cc;
			}

		}

		/// <summary>
		/// Writes the controls to storage and to the device, under the same
		/// machinevisionmode/NewVer condition as getmode. Mode 0 sends the reference-registration
		/// parameters. Any other mode sends the slot-0 inspection parameters, each as NAME=value
		/// followed by storing it. A failed send throws at that command, so later values are
		/// neither sent nor stored.
		/// </summary>
		public void setmode(int mode)
		{
			try
			{
				Console.WriteLine("2023.10.23:==============================================================setmode:");
				if (SingletonModel.Instance.machinevisionmode == 1 && SingletonModel.Instance.NewVer > 0)
				{
					//				//基準画像登録専用画面
					//				PMRMODELNO
					//RPM0MODE
					//				PMRSCALE
					//PMRSCALESTEP
					//				PMRANGLE
					//PMRANGLESTEP
					//				PMRPRESET=0
					//				//画像検査専用画面
					//				RPM0PATTERN
					//				RPM0SCORE
					//				RPM0SCALE
					//				RPM0ANGLE
					//				ROI0TOUT
					string buf;
					// In mode 0, model number 0 and RPM0MODE 0 are fixed values and are not taken
					// from the controls.
					if (mode == 0)
					{
						//タブ選択時の反映
						buf = ReaderClass.Commandsend("PMRMODELNO=0", 5000, "", "");
						Console.WriteLine("2023.10.31:PMRMODELNO:" + buf);
						DatabeseClass.SetPMRMODELNO(0);

						buf = ReaderClass.Commandsend("RPM0MODE=0", 5000, "", "");
						Console.WriteLine("2023.11.20:RPMMODE:" + buf);
						DatabeseClass.SetRPMMODE(0, 0);

						// The slot-1 value is stored first. The string returned by the second
						// SetPMRSCALE call, made after that, becomes the PMRSCALE command
						// argument.
						DatabeseClass.SetPMRSCALE((int)numericUpDown50.Value, 1);
						buf = DatabeseClass.SetPMRSCALE((int)numericUpDown49.Value, 2);
						buf = ReaderClass.Commandsend("PMRSCALE=" + buf, 5000, "", "");
						Console.WriteLine("2023.10.24:PMRSCALE:" + buf);

						buf = ReaderClass.Commandsend("PMRSCALESTEP=" + numericUpDown58.Value.ToString(), 5000, "", "");
						Console.WriteLine("2023.10.24:PMRSCALESTEP:" + buf);
						DatabeseClass.SetPMRSCALESTEP((int)numericUpDown58.Value);

						DatabeseClass.SetPMRANGLE((int)numericUpDown56.Value, 1);
						buf = DatabeseClass.SetPMRANGLE((int)numericUpDown54.Value, 2);
						buf = ReaderClass.Commandsend("PMRANGLE=" + buf, 5000, "", "");
						Console.WriteLine("2023.10.24:PMRANGLE:" + buf);

						buf = ReaderClass.Commandsend("PMRANGLESTEP=" + numericUpDown59.Value.ToString(), 5000, "", "");
						Console.WriteLine("2023.10.24:PMRANGLESTEP:" + buf);
						DatabeseClass.SetPMRANGLESTEP((int)numericUpDown59.Value);

						// The preset is sent and stored as comboBox5's selected index.
						buf = ReaderClass.Commandsend("PMRPRESET=" + comboBox5.SelectedIndex.ToString(), 5000, "", "");
						Console.WriteLine("2023.11.17:PMRPRESET:" + buf);
						DatabeseClass.SetPMRPRESET(comboBox5.SelectedIndex);
					}
					else
					{
						//タブ選択時の反映
						buf = ReaderClass.Commandsend("RPM0PATTERN=" + numericUpDown39.Value.ToString(), 5000, "", "");
						Console.WriteLine("2023.10.26:RPM0PATTERN:" + buf);
						DatabeseClass.SetRPMPATTERN(0, (int)numericUpDown39.Value);

						buf = ReaderClass.Commandsend("RPM0SCORE=" + numericUpDown42.Value.ToString(), 5000, "", "");
						Console.WriteLine("2023.10.26:RPM0SCORE:" + buf);
						DatabeseClass.SetRPMSCORE(0,(int)numericUpDown42.Value);

						// The scale and angle pairs follow the same store-then-send pattern as
						// PMRSCALE, sending the string returned by the slot-2 setter.
						DatabeseClass.SetRPMSCALE(0, (int)numericUpDown41.Value, 1);
						buf = DatabeseClass.SetRPMSCALE(0, (int)numericUpDown40.Value, 2);
						buf = ReaderClass.Commandsend("RPM0SCALE=" + buf, 5000, "", "");
						Console.WriteLine("2023.10.24:RPM0SCALE:" + buf);

						DatabeseClass.SetRPMANGLE(0, (int)numericUpDown44.Value, 1);
						buf = DatabeseClass.SetRPMANGLE(0, (int)numericUpDown43.Value, 2);
						buf = ReaderClass.Commandsend("RPM0ANGLE=" + buf, 5000, "", "");
						Console.WriteLine("2023.10.24:RPM0ANGLE:" + buf);

						
						buf = ReaderClass.Commandsend("ROI0TOUT=" + numericUpDown38.Value.ToString(), 5000, "", "");
						Console.WriteLine("2023.10.26:ROI0TOUT:" + buf);
						DatabeseClass.SetROITOUT(0, (int)numericUpDown38.Value);
					}
				}
			}
			catch (CommandSendException cc)
			{
				throw cc;
			}
		}
	
		/// <summary>
		/// Opens the PMList dialog modally with this control disabled, and disposes it once it
		/// closes.
		/// </summary>
		private void button30_Click(object sender, EventArgs e)
		{
			base.Enabled = false;
			PMList pmlist = new PMList(this._main);
			pmlist.ShowDialog();
			pmlist.Dispose();
			base.Enabled = true;
		}

		/// <summary>
		/// Starts reference-area registration. Studybutton1 stays locked and OK/Cancel stay enabled
		/// until one of them ends the registration through Studyarea(1).
		/// </summary>
		private void Studybutton1_Click(object sender, EventArgs e)
		{
			this.Studybutton1.Enabled = false;
			this.Studybutton1_OK.Enabled = true;
			this.Studybutton1_CL.Enabled = true;
			this._main.Get_Imageo1_main(1, 1, 0);
			if (SingletonModel.Instance.NewVer > 0)
			{
				this._main.Aout_Cheng_Tab(0);
			}
			// The frame is made visible before Studyarea(0) swaps in the reference area and colors
			// it.
			DatabeseClass.Frame_visible(true);
			Studyarea(0);
		}
		/// <summary>
		/// Switches the screen into reference-area editing (mode 0) or out of it (any other mode).
		/// Mode 0 saves the frame maximum and the set-up ROI into m_max_wak and svpm1 to svpm4, and
		/// the other mode writes them back. An exit therefore has to follow an entry, or it
		/// restores whatever those fields hold.
		/// </summary>
		private void Studyarea(int mode)
		{
			bool fg = true;
			if (mode == 0)
			{
				m_max_wak = DatabeseClass.Frame_getmax();
				// While editing, the frame maximum is set to 50; the saved value is put back on
				// exit.
				DatabeseClass.Frame_setmax(50);
				svpm1 = DatabeseClass.GetSTPROISIZE(1);
				svpm2 = DatabeseClass.GetSTPROISIZE(2);
				svpm3 = DatabeseClass.GetSTPROISIZE(3);
				svpm4 = DatabeseClass.GetSTPROISIZE(4);
				//登録位置ちらつき防止のため、
				//もともとのROI位置を保存
				// A reference area without a size (none registered yet) leaves the frame on the
				// set-up area, to be drawn from there.
				if (DatabeseClass.GetPMRROISIZE(3) > 0 && DatabeseClass.GetPMRROISIZE(4) > 0)
				{
					DatabeseClass.SetSTPROISIZE(DatabeseClass.GetPMRROISIZE(1), 1);
					DatabeseClass.SetSTPROISIZE(DatabeseClass.GetPMRROISIZE(2), 2);
					DatabeseClass.SetSTPROISIZE(DatabeseClass.GetPMRROISIZE(3), 3);
					DatabeseClass.SetSTPROISIZE(DatabeseClass.GetPMRROISIZE(4), 4);
				}

				fg = false;
				DatabeseClass.Frame_setcolor(Color.Magenta);
				SingletonModel.Instance.ReaderPM = true;		//FrameRate合わせるための処理を通すため

				panel53.BackColor = Color.Transparent;
				panel53.Enabled = true;

			}
			else
			{
				DatabeseClass.SetSTPROISIZE(svpm1, 1);
				DatabeseClass.SetSTPROISIZE(svpm2, 2);
				DatabeseClass.SetSTPROISIZE(svpm3, 3);
				DatabeseClass.SetSTPROISIZE(svpm4, 4);
				DatabeseClass.Frame_setmax(m_max_wak);
				fg = true;
				SingletonModel.Instance.ReaderPM = false;       //FrameRate合わせるための処理を通すため

				panel53.BackColor = Color.Gainsboro;
				panel53.Enabled = false;

			}
							
			// fg is false while editing, which disables live view and the other panels and buttons
			// so that only panel53 and the frame stay usable. On exit they are all enabled again.
			this._main.LiveBTN_ONOFF(fg);
			cheng_bulobuemode.Enabled = fg;
			checkBox_Blob_Current_Focus_Using.Enabled = fg;
			panel8.Enabled = fg;
			panel1.Enabled = fg;
			panel60.Enabled = fg;
			panel48.Enabled = fg;
			panel49.Enabled = fg;
			panel50.Enabled = fg;
			this.SIMbutton3.Enabled = fg;
			this.button_aouttest_5m.Enabled = fg;
			this.button_save_5m.Enabled = fg;
			// Aout_waku_ONFF(true, true) is called on both entry and exit.
			this._main.Aout_waku_ONFF(true, true);
			return;
		}
			/// <summary>
			/// Confirms the drawn area. It sends the reference parameters through setmode(0),
			/// copies the set-up ROI into the reference ROI and sends it, then has the device
			/// register the reference image with G5=0, waiting up to 60000 ms. ReaderRunning and
			/// the disabled frame hold for the whole exchange and are released in finally.
			/// </summary>
			private void Studybutton1_OK_Click(object sender, EventArgs e)
		{

			//確定
			this.Studybutton1_OK.Enabled = false;
			base.Enabled = false;
			if (SingletonModel.Instance.NewVer > 0)
			{
				this._main.Aout_Cheng_Tab(0);
			}
			SingletonModel.Instance.ReaderRunning = true;
			DatabeseClass.Frame_Enabled(false);
			this._main.popMessage(AlvaTro.Properties.Resources.msg_processing, true, 10);
			Application.DoEvents();
			try
			{
				setmode(0);
				DatabeseClass.SetPMRROISIZE(DatabeseClass.GetSTPROISIZE(1), 1);
				DatabeseClass.SetPMRROISIZE(DatabeseClass.GetSTPROISIZE(2), 2);
				DatabeseClass.SetPMRROISIZE(DatabeseClass.GetSTPROISIZE(3), 3);
				string val = DatabeseClass.SetPMRROISIZE(DatabeseClass.GetSTPROISIZE(4), 4);
				Console.WriteLine("2023.10.30:SetPMRROISIZE:" + val);
				string buf = ReaderClass.Commandsend("PMRROISIZE=" + val, ReaderClass.TimeOut, "", "");
				Console.WriteLine("2023.10.30:PMRROISIZE:" + buf);

				//基準画像登録
				buf = ReaderClass.Commandsend("G5=0", 60000, "REGISTERED", "FAILED");
				if (SingletonModel.Instance._poptext != null)
				{
					this._main.popMessageclose();
				}
				Application.DoEvents();
				Console.WriteLine("2023.10.30:G5=0:" + buf);
				// Success is judged only by "REGISTERED" appearing in the reply.
				if (System.Text.RegularExpressions.Regex.IsMatch(buf, "REGISTERED"))
				{
					Console.WriteLine("2023.10.30:REGISTERED:成功");
					this._main.popMessage(AlvaTro.Properties.Resources.msg_9_12, false, 10);
					Application.DoEvents();

					// On success the buttons return to their idle state, and Studyarea(1) restores
					// the saved frame and ROI.
					this.Studybutton1_OK.Enabled = false;
					this.Studybutton1_CL.Enabled = false;
					this.Studybutton1.Enabled = true;
					Studyarea(1);

				}
				else
				{
					Console.WriteLine("2023.10.30:FAILED:失敗");
					this._main.popMessage(AlvaTro.Properties.Resources.msg_9_13, false, 10);
					Application.DoEvents();
					// On failure editing stays active, so the user can adjust the area and press
					// OK again, or cancel.
					this.Studybutton1_OK.Enabled = true;
					this.Studybutton1_CL.Enabled = true;
				}
				return;
			}
			catch (CommandSendException)
			{			
				// A send failure raises the offline event. Editing mode is left active, with OK
				// disabled and Cancel still enabled.
				EventProxy.CallSetOfflineEvent(true, 0);
			}
			finally
			{
				SingletonModel.Instance.ReaderRunning = false;
				DatabeseClass.Frame_Enabled(true);
				base.Enabled = true;
			}
		}

		/// <summary>
		/// Cancels registration without sending anything to the device, restoring the saved frame
		/// and ROI through Studyarea(1).
		/// </summary>
		private void Studybutton1_CL_Click(object sender, EventArgs e)
		{
			this.Studybutton1_OK.Enabled = false;
			this.Studybutton1_CL.Enabled = false;
			this.Studybutton1.Enabled = true;
			Studyarea(1);
		}

		/// <summary>
		/// Starts test mode 4: locks tabControl1 and the test button, sends the inspection
		/// parameters, then runs pm_datset and aouttest_main(4) with Flag_Aout cleared and TESTmode
		/// set to 4.
		/// </summary>
		private void button_aouttest_5m_Click(object sender, EventArgs e)
		{
			this.tabControl1.Enabled = false;
			this.button_aouttest_5m.Enabled = false;
			if (SingletonModel.Instance.NewVer > 0)
			{
				this._main.Aout_Cheng_Tab(0);
			}
			// The inspection parameters are sent to the device before the test starts. A
			// CommandSendException from setmode re-enables the controls and ends the click.
			try
			{
				setmode(1);
			}
			catch (CommandSendException)
			{
				EventProxy.CallSetOfflineEvent(true, 0);
				this.tabControl1.Enabled = true;
				this.button_aouttest_5m.Enabled = true;
				return;
			}
			pm_datset();
			this.Flag_Aout = false;
			SingletonModel.Instance.TESTmode = 4;
			this.aouttest_main(4);
			PlatformInvoke.RemovePeekMessage();
		}
    }
}
