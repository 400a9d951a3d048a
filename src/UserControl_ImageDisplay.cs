/*
 * Builds and drives an image-inspection panel: a picture box with a transparent overlay picture
 * box, a LiveCharts chart of eleven line series on two Y axes, and several data grids, with much
 * of its frame and zoom state held in static DatabeseClass members. The constructor builds the
 * chart and its mapper first, then calls pq_set, which reads m_series and m_lines, then fills the
 * grids, and only then sets up the frame in DatabeseClass. pq_set picks which group of series and
 * grid columns is shown from DatabeseClass.GetPQTX, and Chart_set appends points while keeping
 * each series to a sliding window of ten. The Load handler sizes the tabs and fits the image into
 * pictureBox1 by scale and centring offsets. UserControl_ImageDisplay_close unhooks handlers and
 * disposes or nulls shared objects, so m_series and m_lines are null afterwards and pq_set or
 * Chart_set would then throw.
 */
using LiveCharts;
using LiveCharts.Configurations;
using LiveCharts.Wpf;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Input;
using Size = System.Drawing.Size;
using Control = System.Windows.Forms.Control;

namespace AlvaTro
{
	public partial class UserControl_ImageDisplay : System.Windows.Forms.UserControl
	{
        /// <summary>
        /// Filled with eleven series in the constructor: indexes 0 to 2 scale on the left axis (0
        /// to 100), indexes 3 to 10 on the right axis (0 to 4).
        /// </summary>
        private List<LineSeries> m_lines = new List<LineSeries>();

        private List<LineSeries> m_lines2 = new List<LineSeries>();

		private int m_dectime = 500;

		private int m_resizeZoneSize = 200;

		private int m_resizeZoneSize2 = 170;

		private Image_Preprocessing img_pre = new Image_Preprocessing();

		private int Flag_TEST_COUNT = 10;

		private RectangleF rect = new RectangleF(0f, 0f, 100f, 100f);

		private RectangleF workrect = new RectangleF(0f, 0f, 500f, 500f);

		private RectangleF m_rect = new RectangleF(0f, 0f, 100f, 100f);

		private RectangleF m_workrect = new RectangleF(0f, 0f, 500f, 500f);

		private int maxtimeout = 20000;

		private string read_data = "";

		private int color_mode = -1;

		private int foucsichi = 100;

		/// <summary>
		/// Seventeen brushes, every one Red.
		/// </summary>
		private System.Windows.Media.SolidColorBrush[] Grig = new System.Windows.Media.SolidColorBrush[]
		{
			System.Windows.Media.Brushes.Red,
			System.Windows.Media.Brushes.Red,
			System.Windows.Media.Brushes.Red,
			System.Windows.Media.Brushes.Red,
			System.Windows.Media.Brushes.Red,
			System.Windows.Media.Brushes.Red,
			System.Windows.Media.Brushes.Red,
			System.Windows.Media.Brushes.Red,
			System.Windows.Media.Brushes.Red,
			System.Windows.Media.Brushes.Red,
			System.Windows.Media.Brushes.Red,
			System.Windows.Media.Brushes.Red,
			System.Windows.Media.Brushes.Red,
			System.Windows.Media.Brushes.Red,
			System.Windows.Media.Brushes.Red,
			System.Windows.Media.Brushes.Red,
			System.Windows.Media.Brushes.Red
		};

		private double display_rate = 1.0;

		private int oldwidth = 100;

		private string oldtext = "";

		/// <summary>
		/// flag selects the inspection-area-setting layout. form must not be null, because its
		/// WindowState is read whatever flag is; when flag is false it is cast to MainWindow, so
		/// any other form type throws InvalidCastException.
		/// </summary>
		public UserControl_ImageDisplay(bool flag = false, System.Windows.Forms.Form form = null)
		{
			m_gmode = SingletonModel.Instance.GmodeFlg;
			img1 = new Bitmap(img_w, img_h, PixelFormat.Format8bppIndexed);
			InitializeComponent();
			button2.Text = AlvaTro.Properties.Resources.itm_0_24;
			pictureBox3.Visible = true;
			DatabeseClass.m_cross = true;
			DatabeseClass.m_waku_m = true;
			// WinForms draws a transparent background by painting the parent, so pictureBox3 must
			// be a child of pictureBox1 to overlay the image, and is sized to match it.
			pictureBox3.Parent = pictureBox1;
			pictureBox3.BackColor = System.Drawing.Color.Transparent;
			pictureBox3.Width = pictureBox1.Width;
			pictureBox3.Height = pictureBox1.Height;
			comboBox_emphasis.SelectedIndex = 1;
			comboBox_Detail.SelectedIndex = 0;
			DatabeseClass.EnableDoubleBuffering(cartesianChart1);
			SetStyle(System.Windows.Forms.ControlStyles.ResizeRedraw, true);
			SetStyle(System.Windows.Forms.ControlStyles.DoubleBuffer, true);
			SetStyle(System.Windows.Forms.ControlStyles.UserPaint, true);
			SetStyle(System.Windows.Forms.ControlStyles.AllPaintingInWmPaint, true);
			toolTip1.AutoPopDelay = 10000;
			toolTip1.SetToolTip(Help_Taget, AlvaTro.Properties.Resources.tip_11_1);
			comboBox1.Items.Clear();
			for (int i = 1; i <= 16; i++)
			{
				comboBox1.Items.Add(AlvaTro.Properties.Resources.itm_11_1 + i);
			}
			// Parenting the labels on the picture box lets them draw over the image rather than
			// the control behind it.
			label15.Parent = pictureBox1;
			label16.Parent = pictureBox1;
			cartesianChart1.LegendLocation = LegendLocation.Right;
			cartesianChart1.DisableAnimations = true;
			cartesianChart1.AxisX.Add(new Axis
			{
				Separator = new Separator
				{
					Step = 1.0,
					IsEnabled = false
				}
			});
			// Primary Y axis (index 0), fixed to 0 to 100 by the matching value and range limits.
			cartesianChart1.AxisY.Add(new Axis
			{
				MinValue = 0.0,
				MaxValue = 100.0,
				MinRange = 0.0,
				MaxRange = 100.0,
				Separator = new Separator
				{
					Step = 25.0,
					IsEnabled = false
				}
			});
			// Secondary Y axis (index 1) on the right, fixed to 0 to 4.
			cartesianChart1.AxisY.Add(new Axis
			{
				MinValue = 0.0,
				MaxValue = 4.0,
				MinRange = 0.0,
				MaxRange = 4.0,
				Separator = new Separator
				{
					Step = 1.0,
					IsEnabled = false
				},
				Position = AxisPosition.RightTop
			});
			// The placeholder titles set here are overwritten for all eleven series below.
			for (int j = 0; j < 11; j++)
			{
				m_lines.Add(new LineSeries
				{
					Title = $"hoge{j + 1}",
					Values = new ChartValues<ChartModel>(),
					LineSmoothness = 0.0,
					Fill = System.Windows.Media.Brushes.Transparent
				});
			}
			// Giving the mapper to the SeriesCollection lets every ChartValues<ChartModel> plot
			// its X and Y without a mapper per series.
			CartesianMapper<ChartModel> mapper = Mappers.Xy<ChartModel>().X((ChartModel model) => model.X)
				.Y((ChartModel model) => model.Y);
			m_series = new SeriesCollection(mapper);
			m_series.AddRange(m_lines);
			cartesianChart1.Series = m_series;
			m_lines[0].ScalesYAt = 0;
			m_lines[1].ScalesYAt = 0;
			m_lines[2].ScalesYAt = 0;
			m_lines[0].Title = "Contrast";
			m_lines[1].Title = "Quality";
			m_lines[2].Title = "DecodeTime";
			m_lines[3].ScalesYAt = 1;
			m_lines[4].ScalesYAt = 1;
			m_lines[5].ScalesYAt = 1;
			m_lines[6].ScalesYAt = 1;
			m_lines[7].ScalesYAt = 1;
			m_lines[8].ScalesYAt = 1;
			m_lines[9].ScalesYAt = 1;
			m_lines[10].ScalesYAt = 1;
			m_lines[3].Title = "Overall";
			m_lines[4].Title = "CON";
			m_lines[5].Title = "MOD";
			m_lines[6].Title = "FPD";
			m_lines[7].Title = "DEC";
			m_lines[8].Title = "ANU";
			m_lines[9].Title = "GNU";
			m_lines[10].Title = "UEC";
			m_lines[0].MouseLeftButtonDown += UserControl_ImageDisplay_MouseLeftButtonDown;
			m_lines[3].MouseDown += UserControl_ImageDisplay_MouseDown;
			m_lines[0].ToolTip = AlvaTro.Properties.Resources.tip_11_2;
			m_lines[1].ToolTip = AlvaTro.Properties.Resources.tip_11_3;
			m_lines[2].ToolTip = AlvaTro.Properties.Resources.tip_11_4;
			// Sorting is turned off so grid rows stay in the order they were added.
			foreach (System.Windows.Forms.DataGridViewColumn item in (IEnumerable)dataGridView1.Columns)
			{
				item.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			}
			// Must run after m_series and m_lines are built, since pq_set reads both.
			pq_set(1);
			panel_when_inspection_area_setting = flag;
			flowLayoutPanel1.Visible = !flag;
			checkBoxImgdsp.Visible = !flag;
			checkBox2.Visible = !flag;
			Help_Taget.Visible = checkBox2.Visible;
			// Not in setting mode shows comboBox1; in setting mode checktbl0 shows label17
			// instead, otherwise comboBox1 again.
			if (!flag)
			{
				comboBox1.Visible = true;
				comboBox1.Enabled = true;
				label17.Visible = false;
			}
			else if (checktbl0)
			{
				comboBox1.Visible = false;
				label17.Visible = true;
			}
			else
			{
				comboBox1.Visible = true;
				label17.Visible = false;
			}
			// WakuFlg is reset here and set back to true only in setting mode just below.
			SingletonModel.Instance.WakuFlg = false;
			DatabeseClass.WriteMSG("2022.01.31:SingletonModel.Instance.WakuFlg = false(1)", 11);
			TabPageManager(tabControl1);
			if (flag)
			{
				flowLayoutPanel1.Visible = true;
				SingletonModel.Instance.WakuFlg = true;
				_main_window = null;
			}
			else
			{
				_main_window = (MainWindow)form;
			}
			_form = form;
			_formWindowState = form.WindowState;
			// While AllowUserToAddRows is still true the count includes the new row, so with
			// MaxRoi 16 there are 17 rows, headers 1 to 16 go on the real rows, and turning
			// AllowUserToAddRows off below drops the new row, leaving 16.
			dataGridView2.RowCount = SingletonModel.Instance.MaxRoi + 1;
			Initialize_Image();
			ImageDisplay_Load();
			int num = 1;
			foreach (System.Windows.Forms.DataGridViewRow item2 in (IEnumerable)dataGridView2.Rows)
			{
				if (!item2.IsNewRow)
				{
					item2.HeaderCell.Value = num.ToString();
					num++;
				}
			}
			foreach (System.Windows.Forms.DataGridViewColumn item3 in (IEnumerable)dataGridView2.Columns)
			{
				item3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			}
			for (int k = 0; k < SingletonModel.Instance.MaxRoi; k++)
			{
				dataGridView2[0, k].Value = (k + 1).ToString();
			}
			for (int l = 1; l <= 16; l++)
			{
				settabdata2(l);
			}
			dataGridView2.AllowUserToAddRows = false;
			dataGridView2.CurrentCell = null;
			checkBoxImgdsp.Checked = true;
			// Tooltips index columns 0 to 15, so dataGridView1 needs at least sixteen columns.
			dataGridView1.Columns[0].ToolTipText = "No";
			dataGridView1.Columns[1].ToolTipText = "ROI";
			dataGridView1.Columns[2].ToolTipText = "Data";
			dataGridView1.Columns[3].ToolTipText = AlvaTro.Properties.Resources.tip_11_2;
			dataGridView1.Columns[4].ToolTipText = AlvaTro.Properties.Resources.tip_11_3;
			dataGridView1.Columns[5].ToolTipText = AlvaTro.Properties.Resources.tip_11_5;
			dataGridView1.Columns[6].ToolTipText = "Overall";
			dataGridView1.Columns[7].ToolTipText = "CON";
			dataGridView1.Columns[8].ToolTipText = "MOD";
			dataGridView1.Columns[9].ToolTipText = "FPD";
			dataGridView1.Columns[10].ToolTipText = "DEC";
			dataGridView1.Columns[11].ToolTipText = "ANU";
			dataGridView1.Columns[12].ToolTipText = "GNU";
			dataGridView1.Columns[13].ToolTipText = "UEC";
			dataGridView1.Columns[14].ToolTipText = "PGX";
			dataGridView1.Columns[15].ToolTipText = "PGY";
			button2.Visible = false;
			comboBox_emphasis.Visible = false;
			comboBox_Detail.Visible = false;
			if (SingletonModel.Instance.WakuZoom == 1)
			{
				ZoomEnd2();
			}
			// sancsFlg wins over machinevisionmode; label7 shows only in machine-vision mode with
			// NewVer above 0.
			if (SingletonModel.Instance.sancsFlg)
			{
				label5.Visible = false;
				label6.Visible = false;
				label7.Visible = false;
				label8.Visible = false;
				tabPage2.Text = AlvaTro.Properties.Resources.msg_11_26;
			}
			else if (SingletonModel.Instance.machinevisionmode == 1)
			{
				label5.Visible = true;
				label6.Visible = true;
				if (SingletonModel.Instance.NewVer > 0)
				{
					label7.Visible = true;
				}
				label8.Visible = false;
				tabPage2.Text = AlvaTro.Properties.Resources.msg_11_26 + "(1D/2D)";
			}
			else
			{
				label5.Visible = false;
				label6.Visible = false;
				label7.Visible = false;
				label8.Visible = false;
				tabPage2.Text = AlvaTro.Properties.Resources.msg_11_26;
			}
			comboBox1.SelectedIndex = 0;
			comboBox2.SelectedIndex = 2;
			comboBox1.MouseWheel += MouseWheel_Ban;
			comboBox2.MouseWheel += MouseWheel_Ban;
			dataGridView1.AllowUserToAddRows = false;
			dataGridView3.AllowUserToAddRows = false;
			dataGridView4.AllowUserToAddRows = false;
			dataGridView5.AllowUserToAddRows = false;
			// Items are removed from the higher index first so removing index 3 does not shift the
			// item meant for index 4. NewVer below 1 drops two items, 1 to 4 drops one, 5 or more
			// keeps all.
			if (SingletonModel.Instance.NewVer < 1)
			{
				if (add_comboBox.Items.Count > 3)
				{
					add_comboBox.Items.RemoveAt(4);
					add_comboBox.Items.RemoveAt(3);
				}
			}
			else if (SingletonModel.Instance.NewVer < 5 && add_comboBox.Items.Count > 3)
			{
				add_comboBox.Items.RemoveAt(4);
			}
			// Frame setup runs after the grids and picture boxes exist: it sets a starting
			// rectangle and square polygon, bounds the frame to panel2's size and hooks frame
			// events to both picture boxes.
			DatabeseClass.EnableDoubleBuffering(pictureBox1);
			DatabeseClass.Frame_setscale(1f);
			DatabeseClass.Frame_setRect(300f, 300f, 200f, 200f);
			DatabeseClass.Frame_setpolygon(new PointF(200f, 200f), new PointF(400f, 200f), new PointF(400f, 400f), new PointF(200f, 400f));
			DatabeseClass.Frame_setRectmax(0.0, 0.0, panel2.Width, panel2.Height, flg: true);
			DatabeseClass.m_scrollbar = false;
			DatabeseClass.m_zoom_c = 1;
			DatabeseClass.Frame_setmax(75);
			DatabeseClass.m_zoom_scale = 1f;
			DatabeseClass.m_zoom_scale2 = 1f;
			DatabeseClass.m_zoom_mode = true;
			DatabeseClass.m_alignment = false;
			DatabeseClass.Frame_Polygon(false);
			DatabeseClass.Frame_setscale(1f);
			DatabeseClass.Frame_Events(pictureBox1, pictureBox3, true);
			DatabeseClass.EnableDoubleBuffering(pictureBox3);
			DatabeseClass.Frame_visible(true);
			DatabeseClass.Frame_zoom_f2(panel2, pictureBox1);
		}

		/// <summary>
		/// Forwards mouse down, move and up from every descendant control to this control's own
		/// handlers, recursing through nested Controls. The control itself is skipped so its events
		/// are not raised twice. Event arguments are passed on unchanged, so coordinates stay
		/// relative to the child that was clicked. Each call adds new handlers, so calling it twice
		/// on the same tree raises each event twice.
		/// </summary>
		private void SetEventHandler(Control objControl)
		{
			if (objControl != this)
			{
				objControl.MouseDown += delegate(object sender, System.Windows.Forms.MouseEventArgs e)
				{
					OnMouseDown(e);
				};
				objControl.MouseMove += delegate(object sender, System.Windows.Forms.MouseEventArgs e)
				{
					OnMouseMove(e);
				};
				objControl.MouseUp += delegate(object sender, System.Windows.Forms.MouseEventArgs e)
				{
					OnMouseUp(e);
				};
			}
			if (objControl.Controls.Count > 0)
			{
				foreach (Control control in objControl.Controls)
				{
					SetEventHandler(control);
				}
			}
		}

		private void UserControl_ImageDisplay_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{
		}

		private void UserControl_ImageDisplay_MouseDown(object sender, MouseButtonEventArgs e)
		{
		}

		/// <summary>
		/// A GetPQTX result of 0 shows series 0 to 2 and grid columns 3 to 5. Any other value shows
		/// series 3 to 10 and columns 6 to 15. The two groups are always shown opposite each other.
		/// </summary>
		private void pq_set(int no)
		{
			m_QpDspFlg = DatabeseClass.GetPQTX();
			_ = m_series.Count;
			DatabeseClass.WriteMSG("2021.06.03:m_series.Count:" + m_series.Count, 0);
			if (m_QpDspFlg == 0)
			{
				m_lines[0].Visibility = Visibility.Visible;
				m_lines[1].Visibility = Visibility.Visible;
				m_lines[2].Visibility = Visibility.Visible;
				m_lines[3].Visibility = Visibility.Hidden;
				m_lines[4].Visibility = Visibility.Hidden;
				m_lines[5].Visibility = Visibility.Hidden;
				m_lines[6].Visibility = Visibility.Hidden;
				m_lines[7].Visibility = Visibility.Hidden;
				m_lines[8].Visibility = Visibility.Hidden;
				m_lines[9].Visibility = Visibility.Hidden;
				m_lines[10].Visibility = Visibility.Hidden;
			}
			else
			{
				m_lines[0].Visibility = Visibility.Hidden;
				m_lines[1].Visibility = Visibility.Hidden;
				m_lines[2].Visibility = Visibility.Hidden;
				m_lines[3].Visibility = Visibility.Visible;
				m_lines[4].Visibility = Visibility.Visible;
				m_lines[5].Visibility = Visibility.Visible;
				m_lines[6].Visibility = Visibility.Visible;
				m_lines[7].Visibility = Visibility.Visible;
				m_lines[8].Visibility = Visibility.Visible;
				m_lines[9].Visibility = Visibility.Visible;
				m_lines[10].Visibility = Visibility.Visible;
			}
			bool visible = true;
			visible = m_QpDspFlg != 0;
			dataGridView1.Columns[3].Visible = !visible;
			dataGridView1.Columns[4].Visible = !visible;
			dataGridView1.Columns[5].Visible = !visible;
			dataGridView1.Columns[6].Visible = visible;
			dataGridView1.Columns[7].Visible = visible;
			dataGridView1.Columns[8].Visible = visible;
			dataGridView1.Columns[9].Visible = visible;
			dataGridView1.Columns[10].Visible = visible;
			dataGridView1.Columns[11].Visible = visible;
			dataGridView1.Columns[12].Visible = visible;
			dataGridView1.Columns[13].Visible = visible;
			dataGridView1.Columns[14].Visible = visible;
			dataGridView1.Columns[15].Visible = visible;
		}

		/// <summary>
		/// Appends a point at the current m_x to series no (0 to 10) and drops the oldest once
		/// there are more than ten. With ten points, adding an eleventh makes eleven, which removes
		/// index 0 and leaves ten.
		/// </summary>
		private void Chart_set(int no, int dat)
		{
			m_series[no].Values.Add(new ChartModel
			{
				X = m_x,
				Y = dat
			});
			if (m_series[no].Values.Count > 10)
			{
				m_series[no].Values.RemoveAt(0);
			}
		}

		/// <summary>
		/// Trims only one oldest point and only when a series holds more than ten; it adds nothing.
		/// </summary>
		private void Chart_Remove(int no)
		{
			if (m_series[no].Values.Count > 10)
			{
				m_series[no].Values.RemoveAt(0);
				Console.WriteLine("2023.06.27:m_series[no].Values.RemoveAt:" + no);
			}
		}

		/// <summary>
		/// Tab size depends on machine-vision mode and, in that mode, on language mode; owner
		/// drawing hands tab painting to tabControl1_DrawItem.
		/// </summary>
		private void UserControl_ImageDisplay_Load(object sender, EventArgs e)
		{
			tabControl1.SizeMode = TabSizeMode.Fixed;
			if (SingletonModel.Instance.machinevisionmode == 1)
			{
				if (SingletonModel.Instance.languagemode == 1)
				{
					tabControl1.ItemSize = new Size(100, 46);
				}
				else
				{
					tabControl1.ItemSize = new Size(74, 46);
				}
			}
			else
			{
				tabControl1.ItemSize = new Size(120, 34);
			}
			tabControl1.DrawMode = TabDrawMode.OwnerDrawFixed;
			tabControl1.DrawItem += tabControl1_DrawItem;
			changTblno(0);
			// Fits the image inside pictureBox1 while keeping its aspect ratio, so
			// pictureBox1.Image must not be null. For a box of 800x600 and an image of 1600x1000,
			// a is min(0.5, 0.6) = 0.5, the drawn size is 800x500, x = 0 and y = 50.
			double a = Math.Min((double)pictureBox1.Width * 1.0 / ((double)pictureBox1.Image.Width * 1.0), (double)pictureBox1.Height * 1.0 / ((double)pictureBox1.Image.Height * 1.0));
			DatabeseClass.Frame_setscale((float)a);
			double num = (double)pictureBox1.Image.Width * a;
			double num2 = (double)pictureBox1.Image.Height * a;
			double x = ((double)pictureBox1.Width - num) / 2.0;
			double y = ((double)pictureBox1.Height - num2) / 2.0;
			// num and num2 become the right and bottom edges (800 and 550 in the example), so
			// Frame_setRectmax gets left, top, right and bottom rather than a width and height.
			num += x;
			num2 += y;
			DatabeseClass.Frame_setscale((float)a);
			DatabeseClass.Frame_setRectmax(x, y, num, num2, flg: true);
			DatabeseClass.Frame_zoom_f2(panel2, pictureBox1);
			pictureBox1.Invalidate();
		}

		/// <summary>
		/// Call once, as the last use of the control: it disposes the owning form and main window,
		/// the chart and the images, and leaves m_series, m_lines and the other released fields
		/// null, so later calls into them throw.
		/// </summary>
		public void UserControl_ImageDisplay_close()
		{
			m_lines[0].MouseLeftButtonDown -= UserControl_ImageDisplay_MouseLeftButtonDown;
			m_lines[3].MouseDown -= UserControl_ImageDisplay_MouseDown;
			comboBox1.MouseWheel -= MouseWheel_Ban;
			comboBox2.MouseWheel -= MouseWheel_Ban;
			if (_form != null)
			{
				_form.Dispose();
				_form = null;
			}
			if (_main_window != null)
			{
				_main_window.Dispose();
				_main_window = null;
			}
			if (g != null)
			{
				g.Dispose();
				g = null;
			}
			if (img_pre != null)
			{
				img_pre = null;
			}
			if (m_series != null)
			{
				m_series.Clear();
				m_series = null;
			}
			if (m_lines != null)
			{
				m_lines.Clear();
				m_lines = null;
			}
			if (m_lines2 != null)
			{
				m_lines2.Clear();
				m_lines2 = null;
			}
			if (_tabPageInfos != null)
			{
				_tabPageInfos = null;
			}
			if (_tabControl != null)
			{
				_tabControl.Dispose();
				_tabControl = null;
			}
			if (img1 != null)
			{
				img1.Dispose();
				img1 = null;
			}
			if (backupImage != null)
			{
				backupImage.Dispose();
				backupImage = null;
			}
			if (canvas != null)
			{
				canvas.Dispose();
				canvas = null;
			}
			if (_window_autoadjust_msg != null)
			{
				_window_autoadjust_msg.Dispose();
				_window_autoadjust_msg = null;
			}
			if (_window_autoAdjust_succeeded != null)
			{
				_window_autoAdjust_succeeded.Dispose();
				_window_autoAdjust_succeeded = null;
			}
			if (_window_error_correction != null)
			{
				_window_error_correction.Dispose();
				_window_error_correction = null;
			}
			if (cartesianChart1 != null)
			{
				cartesianChart1.Dispose();
				cartesianChart1 = null;
			}
			// Runs after all fields are released, as the final step of closing.
			Realease(0, 100, 5);
		}

		/// <summary>
		/// Marks wheel events on the combo boxes as handled, so scrolling over them does not change
		/// the selection. Mono passes a plain MouseEventArgs, which has nothing to mark.
		/// </summary>
		private void MouseWheel_Ban(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (e is System.Windows.Forms.HandledMouseEventArgs h) h.Handled = true;
		}
	}
}
