/*
 * Keeps shared static state for an image view and uses it to draw overlay frames on a PictureBox
 * and to drag or resize one selection shape with the mouse. Frame_MouseDown hit-tests the press
 * against `rectangle[0]`, or against `polygon` when `m_Polygon` is set. It then records
 * `isDragging`, `dragStart` and `resizeDir`. Frame_MouseMove turns each move into a delta since
 * the previous event and passes it to one corner routine or to Movemouse, which change the shape
 * in place within the `pic_disp_*` limits. Frame_MouseUp ends the drag. Frame_Paint_bak separately
 * renders ROI, optical-axis and area frames into a new bitmap set as the Image of `m_sender`.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Windows.Forms;
using System.Collections.ObjectModel;
using Microsoft.Win32;
using System.Drawing;

namespace AlvaTro
{
    public static partial class DatabeseClass
    {
        #region 共通フィールド定義
        public static bool connection_flag = false;
        public static DataTable dataTable = new DataTable();
        public static DataTable dataTable2 = new DataTable();
        public static ObservableCollection<ViewData> ViewCollection = new ObservableCollection<ViewData>();
        /// <summary>
        /// SQLite connection-string options: version 3, synchronous off, WAL journal and a 3000 ms
        /// busy timeout. The text begins with a semicolon, so it reads as a continuation of
        /// preceding key/value text.
        /// </summary>
        public static string m_SQLiteConnection = ";Version=3;synchronous=Off;journal mode=Wal; BusyTimeout=3000;";
        public static bool kisyuNg = false;
        public static bool sendcancel = false;
        private static Bitmap VewImage = null;//表示イメージビットマップ
        /// <summary>
        /// Computed on every access, so a change to ConectIP shows up in the next URL built from
        /// it.
        /// </summary>
        private static string FTPIP => "ftp://" + SingletonModel.Instance.ConectIP;
        public static float m_zoom = 1.0f;
        /// <summary>
        /// Base minimum side length for the selection shape. Frame_MouseMove copies it into
        /// `m_max_c`, multiplied by `m_zoom_c` when `m_zoom_f` is set.
        /// </summary>
        public static int m_max = 10;
        /// <summary>
        /// Effective minimum width and height checked by the corner routines. For example, `m_max`
        /// 10 with `m_zoom_c` 2 gives 20.
        /// </summary>
        public static float m_max_c = 10;
        /// <summary>
        /// Width in pixels of the corner grab zone inside the shape. A press within this distance
        /// of a corner resizes from that corner; a press anywhere else inside the shape moves it.
        /// </summary>
        public static int m_rex_c = 10;
        public static int m_rex_c2 = 3;
        public static bool m_visible = false;
        public static bool m_visible2 = false;
        public static bool m_Enabled = true;
        public static bool m_Polygon = false;
        public static bool m_zoom_f = false;
        public static bool m_alignment = false;
        public static bool m_scrollbar = false;
        public static bool m_cross = false;
        public static bool m_waku_m = false;
        /// <summary>
        /// Left and top limits for the shape; the corner and move routines reject a delta that
        /// would put an edge below them.
        /// </summary>
        public static int pic_disp_x = 0;
        public static int pic_disp_y = 0;
        /// <summary>
        /// Compared with the right edge (X + Width) and the bottom edge (Y + Height), so these act
        /// as absolute right and bottom limits, not as sizes measured from `pic_disp_x` and
        /// `pic_disp_y`.
        /// </summary>
        public static int pic_disp_w = 2448;
        public static int pic_disp_h = 2048;
        public static int m_waku = 1;
        public static Color m_color = Color.GreenYellow;
        public static int m_zoom_c = 1;
        public static float m_zoom_scale = 1.0f;
        public static float m_zoom_scale2 = 1.0f;
        /// <summary>
        /// Factor that converts stored image coordinates into overlay pixels in Frame_Paint_bak.
        /// Each frame is drawn at value × `m_scalem` + `rectanglemax[0]` origin.
        /// </summary>
        public static float m_scalem = 1.0f;
        /// <summary>
        /// When true, Frame_MouseMove leaves `m_max_c` as it is instead of recomputing it from
        /// `m_max`.
        /// </summary>
        public static bool m_zoom_mode = true;
        /// <summary>
        /// PictureBox that Frame_Paint_bak draws into. It is cast without a type check, so it must
        /// hold a PictureBox or null.
        /// </summary>
        public static object m_sender = null;
        public static object m_sender_m = null;
        /// <summary>
        /// Frame_Paint_bak does nothing while this is false.
        /// </summary>
        public static bool m_sender_flg = false;
        public static float m_zoom_x = 1;
        public static float m_zoom_y = 1;
        /// <summary>
        /// Set by a left press inside the shape and cleared only by Frame_MouseUp. While it is set,
        /// Frame_MouseMove edits the shape instead of only updating the cursor.
        /// </summary>
        public static bool isDragging = false;//ドラッグ中フラグ
        // リサイズ方向
        public enum ResizeDirection
        {
            /// <summary>
            /// None during a drag means the whole shape is moved; the corner values select which
            /// edges or vertex a resize changes.
            /// </summary>
            None,
            TopLeft,
            TopRight,
            BottomLeft,
            BottomRight
        }
        public static RectangleF[] rectanglem = { new RectangleF(300, 300, 200, 200) };
        /// <summary>
        /// Active selection rectangle. It is kept as a one-element array, so `rectangle[0]` names
        /// the stored struct itself and statements such as `rectangle[0].X += dx` update it in
        /// place.
        /// </summary>
        public static RectangleF[] rectangle = { new RectangleF(300, 300, 200, 200) };
        public static RectangleF[] rectangle2 = { new RectangleF(300, 300, 200, 200) };
        /// <summary>
        /// Four-point selection used when `m_Polygon` is set. The corner tests treat index 0 as
        /// top-left, 1 as top-right, 2 as bottom-right and 3 as bottom-left, and each corner drag
        /// moves only its own vertex.
        /// </summary>
        public static PointF[] polygon = { new PointF(300, 300), new PointF(500, 300), new PointF(500, 500), new PointF(300, 500) };
        /// <summary>
        /// Its X/Y give the display origin that every overlay frame in Frame_Paint_bak is offset
        /// by, and its bounds position the centre cross.
        /// </summary>
        public static RectangleF[] rectanglemax = { new RectangleF(300, 300, 200, 200) };
        /// <summary>
        /// Chosen on mouse down and read on every move until mouse up resets it.
        /// </summary>
        public static ResizeDirection resizeDir = ResizeDirection.None; // 移動方向の初期値
        #endregion
        public class ViewData
        {
            /// <summary>
            /// Plain row of three strings held in ViewCollection. The ObservableCollection raises
            /// change notifications when rows are added or removed, not when these properties
            /// change.
            /// </summary>
            public string NO { get; set; }
            public string NAME { get; set; }
            public string IP { get; set; }
        }
        #region  Frame
        /// <summary>
        /// Builds a fresh transparent bitmap the size of the PictureBox on each call, draws the
        /// enabled overlays onto it, and sets it as the control's Image. It returns early when no
        /// sender is set, when `m_sender_flg` is false, or when either dimension is below 1,
        /// because a zero-size Bitmap cannot be created.
        /// </summary>
        public static void Frame_Paint_bak(Boolean retflg)
        {
            if (m_sender == null) return;
            if (!m_sender_flg) return;
            if (((PictureBox)m_sender).Width < 1) return;
            if (((PictureBox)m_sender).Height < 1) return;
            ((PictureBox)m_sender).SuspendLayout(); // レイアウト更新の一時停止
            Bitmap bb = new Bitmap(((PictureBox)m_sender).Width, ((PictureBox)m_sender).Height);
            Graphics gpb = Graphics.FromImage(bb);
            if (m_cross)
            {
                Pen pen = new Pen(Color.Orange, 1);
                pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                PointF point1, point2;
                // Dashed cross through the centre of `rectanglemax[0]`. With (300,300,200,200),
                // the horizontal line runs from (300,400) to (500,400) and the vertical one from
                // (400,300) to (400,500).
                point1 = new PointF(rectanglemax[0].X, rectanglemax[0].Y + rectanglemax[0].Height / 2);
                point2 = new PointF(rectanglemax[0].X + rectanglemax[0].Width, rectanglemax[0].Y + rectanglemax[0].Height / 2);
                gpb.DrawLine(pen, point1, point2);
                point1.X = rectanglemax[0].X + rectanglemax[0].Width / 2;
                point1.Y = rectanglemax[0].Y;
                point2.X = rectanglemax[0].X + rectanglemax[0].Width / 2;
                point2.Y = rectanglemax[0].Y + rectanglemax[0].Height;
                gpb.DrawLine(pen, point1, point2);
                pen.Dispose();
            }
            #region ROI枠
            if (m_waku_m)
            {
                // The array has room for `MaxRoi` + `MaxBar` entries, but only the first `MaxRoi`
                // are filled and drawn.
                Rectangle[] r = new Rectangle[SingletonModel.Instance.MaxRoi+ SingletonModel.Instance.MaxBar];
                for (int i = 0; i < SingletonModel.Instance.MaxRoi; i++)
                {
                    // GetROISIZE(n, k) is read with k = 1..4 as x, y, width and height of ROI n
                    // (1-based), then scaled and shifted. For example, x 100 with `m_scalem` 0.5
                    // and origin X 300 gives 350; the int casts truncate fractions.
                    Rectangle r2 = new Rectangle((int)(GetROISIZE(i + 1, 1) * m_scalem + rectanglemax[0].X), (int)(GetROISIZE(i + 1, 2) * m_scalem + rectanglemax[0].Y), (int)(GetROISIZE(i + 1, 3) * m_scalem), (int)(GetROISIZE(i + 1, 4) * m_scalem));
                    r[i] = r2;
                }
                Pen p = new Pen(SingletonModel.Instance.c_roiwaku, 1);
                p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                SolidBrush d1 = new SolidBrush(SingletonModel.Instance.c_roiwaku);
                for (int i = 0; i < SingletonModel.Instance.MaxRoi; i++)
                {
                    // The ROI whose number matches `area` is skipped and only a console line is
                    // written. Every other ROI gets a dashed frame labelled with its 1-based
                    // number at its top-left corner.
                    if (SingletonModel.Instance.area == (i + 1))
                        System.Console.WriteLine("2023.10.19:枠２処理領域描画無効。(" + (i + 1).ToString() + ")");
                    else
                    {
                        gpb.DrawRectangle(p, r[i]);
                        Font mojiFont = new Font("MS UI Gothic", 16);
                        int ii = i + 1;
                        gpb.DrawString(ii.ToString(), mojiFont, d1, r[i].X, r[i].Y);
                    }
                }
                p.Dispose();
                d1.Dispose();
            }
            #endregion
            #region 光軸チェックエリア
            if (SingletonModel.Instance.FCdsp)
            {
                Pen p = new Pen(Color.White, 1);
                p.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                // Optical-axis check area, read from GetFCSAREA(1..4) as x, y, width and height
                // and mapped with the same scale and origin as the ROIs.
                Rectangle r2 = new Rectangle((int)(GetFCSAREA(1) * m_scalem + rectanglemax[0].X), (int)(GetFCSAREA(2) * m_scalem + rectanglemax[0].Y), (int)(GetFCSAREA(3) * m_scalem), (int)(GetFCSAREA(4) * m_scalem));
                gpb.DrawRectangle(p, r2);
                p.Dispose();
            }
            #endregion
            #region 領域指定エリア
            if (SingletonModel.Instance.WakuType == 2)
            {
                if (SingletonModel.Instance.umudsp_m)
                {
                    Font mojiFont = new Font("MS UI Gothic", 16);
                    // Scans 20 groups of 99 entries. A group is drawn only when `umu_area1[a]` >
                    // 0, and an entry only when `umu_area2[a, b]` > 0; `umu_area3[a, b, 0..3]`
                    // supplies its x, y, width and height.
                    for (int a = 0; a < 20; a++)
                    {
                        int ab = a + 1;
                        if (SingletonModel.Instance.umu_area1[a] > 0)
                        {
                            for (int b = 0; b < 99; b++)
                            {
                                if (SingletonModel.Instance.umu_area2[a, b] > 0)
                                {
                                    Rectangle r2 = new Rectangle((int)(SingletonModel.Instance.umu_area3[a, b, 0] * m_scalem + rectanglemax[0].X), (int)(SingletonModel.Instance.umu_area3[a, b, 1] * m_scalem + rectanglemax[0].Y), (int)(SingletonModel.Instance.umu_area3[a, b, 2] * m_scalem), (int)(SingletonModel.Instance.umu_area3[a, b, 3] * m_scalem));
                                    // Group flag 2 draws the entry in yellow; any other positive
                                    // value draws it in lime. The label is the group number a+1,
                                    // so all entries of one group share the same label.
                                    if (SingletonModel.Instance.umu_area1[a] == 2)
                                    {
                                        Pen p = new Pen(Color.Yellow, 1);
                                        p.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                                        gpb.DrawRectangle(p, r2);
                                        gpb.DrawString(ab.ToString(), mojiFont, Brushes.Yellow, r2.X, r2.Y);
                                        p.Dispose();
                                    }
                                    else
                                    {
                                        Pen p = new Pen(Color.Lime, 1);
                                        p.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                                        gpb.DrawRectangle(p, r2);
                                        gpb.DrawString(ab.ToString(), mojiFont, Brushes.Lime, r2.X, r2.Y);
                                        p.Dispose();
                                    }
                                }
                            }
                        }
                    }
                    Pen p2 = new Pen(Color.Yellow, 2);
                    p2.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                    // Outer area from `umu_area[0..3]`, drawn with a 2-pixel yellow pen so it
                    // stands out from the 1-pixel entries.
                    Rectangle r3 = new Rectangle((int)(SingletonModel.Instance.umu_area[0] * m_scalem + rectanglemax[0].X), (int)(SingletonModel.Instance.umu_area[1] * m_scalem + rectanglemax[0].Y), (int)(SingletonModel.Instance.umu_area[2] * m_scalem), (int)(SingletonModel.Instance.umu_area[3] * m_scalem));
                    gpb.DrawRectangle(p2, r3);
                    p2.Dispose();
                }
            }
            #endregion
            gpb.Dispose();
            ((PictureBox)m_sender).Image = bb;
            ((PictureBox)m_sender).ResumeLayout(); // レイアウト更新の再開
        }
        /// <summary>
        /// Starts a drag only for a left press inside the current shape while the frame is enabled
        /// and visible. A press outside leaves `isDragging` false, so the following moves only
        /// change the cursor.
        /// </summary>
        public static void Frame_MouseDown(object sender, MouseEventArgs e)
        {
            if (!m_Enabled) return;
            if (!m_visible) return;
            // 画像編集中
            if (e.Button == MouseButtons.Left)
            {
                if (!m_Polygon)
                {
                    // マウスが領域に入っておりドラッグ中でないとき
                    if (rectangle[0].Contains(e.Location))
                    {
                        isDragging = true;
                        // Deltas in Frame_MouseMove are measured from this point.
                        dragStart = e.Location;

                        // Corners are tested in a fixed order: top-left, top-right, bottom-left,
                        // bottom-right. With (300,300,200,200) and `m_rex_c` 10, a press at
                        // (305,495) has X < 310 and Y > 490, so it selects BottomLeft. If the
                        // shape is narrower than 2 × `m_rex_c`, zones overlap and the first
                        // matching test wins.
                        if (e.X < rectangle[0].Left + m_rex_c && e.Y < rectangle[0].Top + m_rex_c)
                        {
                            resizeDir = ResizeDirection.TopLeft;
                            ((PictureBox)sender).Cursor = System.Windows.Forms.Cursors.SizeNWSE;
                        }
                        else if (e.X > rectangle[0].Right - m_rex_c && e.Y < rectangle[0].Top + m_rex_c)
                        {
                            resizeDir = ResizeDirection.TopRight;
                            ((PictureBox)sender).Cursor = System.Windows.Forms.Cursors.SizeNESW;
                        }
                        else if (e.X < rectangle[0].Left + m_rex_c && e.Y > rectangle[0].Bottom - m_rex_c)
                        {
                            resizeDir = ResizeDirection.BottomLeft;
                            ((PictureBox)sender).Cursor = System.Windows.Forms.Cursors.SizeNESW;
                        }
                        else if (e.X > rectangle[0].Right - m_rex_c && e.Y > rectangle[0].Bottom - m_rex_c)
                        {
                            resizeDir = ResizeDirection.BottomRight;
                            ((PictureBox)sender).Cursor = System.Windows.Forms.Cursors.SizeNWSE;
                        }
                        else
                        {
                            resizeDir = ResizeDirection.None;
                            ((PictureBox)sender).Cursor = System.Windows.Forms.Cursors.SizeAll;
                        }
                    }
                }
                else
                {
                    // IsVisible tests the filled interior of the path, so the same hit test works
                    // for a polygon that is no longer a rectangle.
                    System.Drawing.Drawing2D.GraphicsPath gp = new System.Drawing.Drawing2D.GraphicsPath();
                    gp.AddPolygon(polygon);
                    if (gp.IsVisible(e.Location))
                    {
                        isDragging = true;
                        dragStart = e.Location;

                        // Each corner zone is measured from its own vertex, not from a bounding
                        // box, so it follows the vertex after a corner drag.
                        if (e.X < polygon[0].X + m_rex_c && e.Y < polygon[0].Y + m_rex_c)
                        {
                            resizeDir = ResizeDirection.TopLeft;
                            ((PictureBox)sender).Cursor = System.Windows.Forms.Cursors.SizeNWSE;
                        }
                        else if (e.X > polygon[1].X - m_rex_c && e.Y < polygon[1].Y + m_rex_c)
                        {
                            resizeDir = ResizeDirection.TopRight;
                            ((PictureBox)sender).Cursor = System.Windows.Forms.Cursors.SizeNESW;
                        }
                        else if (e.X < polygon[3].X + m_rex_c && e.Y > polygon[3].Y - m_rex_c)
                        {
                            resizeDir = ResizeDirection.BottomLeft;
                            ((PictureBox)sender).Cursor = System.Windows.Forms.Cursors.SizeNESW;
                        }
                        else if (e.X > polygon[2].X - m_rex_c && e.Y > polygon[2].Y - m_rex_c)
                        {
                            resizeDir = ResizeDirection.BottomRight;
                            ((PictureBox)sender).Cursor = System.Windows.Forms.Cursors.SizeNWSE;
                        }
                        else
                        {
                            resizeDir = ResizeDirection.None;
                            ((PictureBox)sender).Cursor = System.Windows.Forms.Cursors.SizeAll;
                        }
                    }
                    gp.Dispose();
                }
            }
        }
        /// <summary>
        /// Shows the move cursor whenever the frame is visible, wherever the pointer hovers. The
        /// next Frame_MouseMove replaces it according to position.
        /// </summary>
        public static void Frame_MouseHover(object sender, EventArgs e)
        {
            if (!m_visible) return;
            ((PictureBox)sender).Cursor = System.Windows.Forms.Cursors.SizeAll;
        }
        public static void Frame_MouseUp(object sender, MouseEventArgs e)
        {
            // Unlike the down and move handlers, this one is not gated by `m_Enabled`, so a drag
            // can still be ended after editing is disabled.
            if (!m_visible) return;
            if (e.Button == MouseButtons.Left)
            {
                isDragging = false;
                resizeDir = ResizeDirection.None;
                // マウスポインターをArrowに戻す
                ((PictureBox)sender).Cursor = System.Windows.Forms.Cursors.Arrow; //解除​
            }
        }
        /// <summary>
        /// Resets only the cursor; `isDragging` and `resizeDir` keep their values until
        /// Frame_MouseUp.
        /// </summary>
        public static void Frame_MouseLeave(object sender, EventArgs e)
        {
            ((PictureBox)sender).Cursor = System.Windows.Forms.Cursors.Arrow;
        }
        public static void Frame_MouseMove(object sender, MouseEventArgs e)
        {
            if (!m_Enabled) return;
            if (!m_visible) return;
            if (isDragging)
            {
                // dx and dy are measured from the previous event, not from the press, because
                // `dragStart` is reset after every move. For example, (100,100) followed by
                // (104,97) gives dx 4 and dy -3.
                int dx = e.X - dragStart.X;
                int dy = e.Y - dragStart.Y;
                if (!m_zoom_mode)
                {
                    // The minimum size is refreshed on every drag step, so a change to `m_zoom_f`
                    // or `m_zoom_c` takes effect during an ongoing drag.
                    if (m_zoom_f)
                        m_max_c = m_max * m_zoom_c;
                    else
                        m_max_c = m_max;
                }
                if (resizeDir != ResizeDirection.None)
                {
                    if (resizeDir == ResizeDirection.TopLeft)
                    {
                        TopLeft(dx, dy);
                        ((PictureBox)sender).Cursor = System.Windows.Forms.Cursors.SizeNWSE;
                    }
                    else if (resizeDir == ResizeDirection.TopRight)
                    {
                        TopRight(dx, dy);
                        ((PictureBox)sender).Cursor = System.Windows.Forms.Cursors.SizeNESW;
                    }
                    else if (resizeDir == ResizeDirection.BottomLeft)
                    {
                        BottomLeft(dx, dy);
                        ((PictureBox)sender).Cursor = System.Windows.Forms.Cursors.SizeNESW;
                    }
                    else if (resizeDir == ResizeDirection.BottomRight)
                    {
                        BottomRight(dx, dy);
                        ((PictureBox)sender).Cursor = System.Windows.Forms.Cursors.SizeNWSE;
                    }
                }
                else
                {
                    Movemouse(dx, dy);
                }
                // `dragStart` advances even when a routine rejected the delta, so rejected
                // movement is dropped rather than saved up. After hitting a limit, the shape edge
                // and the pointer no longer line up.
                dragStart = e.Location;
                ((PictureBox)sender).Invalidate();
            }
            else
            {
                // 自由図形または正方形
                if (!m_Polygon)
                {
                    // マウスポインターをGripDiagonalに変える
                    if (rectangle[0].Contains(e.Location))
                    {
                        if (e.X < rectangle[0].Left + m_rex_c && e.Y < rectangle[0].Top + m_rex_c)
                            ((PictureBox)sender).Cursor = System.Windows.Forms.Cursors.SizeNWSE;
                        else if (e.X > rectangle[0].Right - m_rex_c && e.Y < rectangle[0].Top + m_rex_c)
                            ((PictureBox)sender).Cursor = System.Windows.Forms.Cursors.SizeNESW;
                        else if (e.X < rectangle[0].Left + m_rex_c && e.Y > rectangle[0].Bottom - m_rex_c)
                            ((PictureBox)sender).Cursor = System.Windows.Forms.Cursors.SizeNESW;
                        else if (e.X > rectangle[0].Right - m_rex_c && e.Y > rectangle[0].Bottom - m_rex_c)
                            ((PictureBox)sender).Cursor = System.Windows.Forms.Cursors.SizeNWSE;
                        else
                            ((PictureBox)sender).Cursor = System.Windows.Forms.Cursors.SizeAll;
                    }
                    else
                    {
                        // マウスポインターをArrowに戻す
                        ((PictureBox)sender).Cursor = System.Windows.Forms.Cursors.Arrow; //解除​
                    }
                }
                else
                {
                    // A new path is built and disposed on every move, because the polygon may have
                    // changed since the last event.
                    System.Drawing.Drawing2D.GraphicsPath gp = new System.Drawing.Drawing2D.GraphicsPath();
                    gp.AddPolygon(polygon);
                    if (gp.IsVisible(e.Location))
                    {
                        if (e.X < polygon[0].X + m_rex_c && e.Y < polygon[0].Y + m_rex_c)
                        {
                            ((PictureBox)sender).Cursor = System.Windows.Forms.Cursors.SizeNWSE;
                        }
                        else if (e.X > polygon[1].X - m_rex_c && e.Y < polygon[1].Y + m_rex_c)
                        {
                            ((PictureBox)sender).Cursor = System.Windows.Forms.Cursors.SizeNESW;
                        }
                        else if (e.X < polygon[3].X + m_rex_c && e.Y > polygon[3].Y - m_rex_c)
                        {
                            ((PictureBox)sender).Cursor = System.Windows.Forms.Cursors.SizeNESW;
                        }
                        else if (e.X > polygon[2].X - m_rex_c && e.Y > polygon[2].Y - m_rex_c)
                        {
                            ((PictureBox)sender).Cursor = System.Windows.Forms.Cursors.SizeNWSE;
                        }
                        else
                        {
                            ((PictureBox)sender).Cursor = System.Windows.Forms.Cursors.SizeAll;
                        }
                    }
                    else
                    {
                        // マウスポインターをArrowに戻す
                        ((PictureBox)sender).Cursor = System.Windows.Forms.Cursors.Arrow; //解除​
                    }
                    gp.Dispose();
                }
            }
        }
        #region マウス矩形操作
        /// <summary>
        /// Moves the left and top edges while the right and bottom stay fixed: X += dx with Width
        /// -= dx keeps X + Width unchanged. Each axis is accepted or rejected on its own. With
        /// (300,300,200,200), `m_max_c` 10 and `pic_disp_x` 0, dx = -400 fails the left limit and
        /// dx = 195 fails the minimum width.
        /// </summary>
        public static void TopLeft(int dx, int dy)
        {
            // 自由図形または正方形
            if (!m_Polygon)
            {
                if (rectangle[0].X + dx >= pic_disp_x && rectangle[0].Width - dx >= m_max_c)
                {
                    rectangle[0].X += dx;
                    rectangle[0].Width -= dx;
                }
                if (rectangle[0].Y + dy >= pic_disp_y && rectangle[0].Height - dy >= m_max_c)
                {
                    rectangle[0].Y += dy;
                    rectangle[0].Height -= dy;
                }
            }
            else
            {
                // In polygon mode only vertex 0 moves. Its minimum size is measured against vertex
                // 1 horizontally and vertex 3 vertically, so the shape can become a general
                // quadrilateral.
                if (polygon[0].X + dx >= pic_disp_x && polygon[1].X - polygon[0].X - dx >= m_max_c)
                {
                    polygon[0].X += dx;
                }
                if (polygon[0].Y + dy >= pic_disp_y && polygon[3].Y - polygon[0].Y - dy >= m_max_c)
                {
                    polygon[0].Y += dy;
                }
            }
        }
        /// <summary>
        /// Top edge as in TopLeft. The right edge changes only Width, limited so that X + Width
        /// stays at or below `pic_disp_w` and Width stays at or above `m_max_c`.
        /// </summary>
        public static void TopRight(int dx, int dy)
        {
            // 自由図形または正方形
            if (!m_Polygon)
            {
                if (rectangle[0].Y + dy >= pic_disp_y && rectangle[0].Height - dy >= m_max_c)
                {
                    rectangle[0].Y += dy;
                    rectangle[0].Height -= dy;
                }
                if (rectangle[0].X + rectangle[0].Width + dx <= pic_disp_w && rectangle[0].Width + dx >= m_max_c)
                {
                    rectangle[0].Width += dx;
                }
            }
            else
            {
                // Vertex 1 moves alone. Its height is checked against vertex 2 below it and its
                // width against vertex 0 to its left.
                if (polygon[1].Y + dy >= pic_disp_y && polygon[2].Y - polygon[1].Y - dy >= m_max_c)
                {
                    polygon[1].Y += dy;
                }
                if (polygon[1].X + dx <= pic_disp_w && polygon[1].X - polygon[0].X + dx >= m_max_c)
                {
                    polygon[1].X += dx;
                }
            }
        }
        /// <summary>
        /// Left edge as in TopLeft. The bottom edge changes only Height, limited by `pic_disp_h`
        /// and `m_max_c`.
        /// </summary>
        public static void BottomLeft(int dx, int dy)
        {
            // 自由図形または正方形
            if (!m_Polygon)
            {
                if (rectangle[0].X + dx >= pic_disp_x && rectangle[0].Width - dx >= m_max_c)
                {
                    rectangle[0].X += dx;
                    rectangle[0].Width -= dx;
                }
                if (rectangle[0].Y + rectangle[0].Height + dy <= pic_disp_h && rectangle[0].Height + dy >= m_max_c)
                {
                    rectangle[0].Height += dy;
                }
            }
            else
            {
                // Vertex 3 moves alone. Its width is checked against vertex 2 and its height
                // against vertex 0 above it.
                if (polygon[3].X + dx >= pic_disp_x && polygon[2].X - polygon[3].X - dx >= m_max_c)
                {
                    polygon[3].X += dx;
                }
                if (polygon[3].Y + dy <= pic_disp_h && polygon[3].Y - polygon[0].Y + dy >= m_max_c)
                {
                    polygon[3].Y += dy;
                }
            }
        }
        /// <summary>
        /// Grows or shrinks Width and Height with X and Y fixed. Each axis is limited by its far
        /// bound and by `m_max_c`.
        /// </summary>
        public static void BottomRight(int dx, int dy)
        {
            // 自由図形または正方形
            if (!m_Polygon)
            {
                if (rectangle[0].X + rectangle[0].Width + dx <= pic_disp_w && rectangle[0].Width + dx >= m_max_c)
                {
                    rectangle[0].Width += dx;
                }
                if (rectangle[0].Y + rectangle[0].Height + dy <= pic_disp_h && rectangle[0].Height + dy >= m_max_c)
                {
                    rectangle[0].Height += dy;
                }
            }
            else
            {
                // Vertex 2 moves alone. Its width is checked against vertex 3 and its height
                // against vertex 1.
                if (polygon[2].X + dx <= pic_disp_w && polygon[2].X - polygon[3].X + dx >= m_max_c)
                {
                    polygon[2].X += dx;
                }
                if (polygon[2].Y + dy <= pic_disp_h && polygon[2].Y - polygon[1].Y + dy >= m_max_c)
                {
                    polygon[2].Y += dy;
                }
            }
        }
        /// <summary>
        /// Translates the shape without resizing it. A step that would cross a bound is rejected
        /// whole, not clamped: X at 5 with dx -10 stays at 5 and does not become 0.
        /// </summary>
        public static void Movemouse(int dx, int dy)
        {
            // 自由図形または正方形
            if (!m_Polygon)
            {
                // The two axes are checked separately, so the shape can still slide along an edge
                // it touches.
                if (rectangle[0].X + dx >= pic_disp_x && rectangle[0].X + rectangle[0].Width + dx <= pic_disp_w)
                {
                    rectangle[0].X += dx;
                }
                if (rectangle[0].Y + dy >= pic_disp_y && rectangle[0].Y + rectangle[0].Height + dy <= pic_disp_h)
                {
                    rectangle[0].Y += dy;
                }
            }
            else
            {
                // All four vertices shift by the same delta only when every check passes, which
                // preserves the polygon's shape.
                if (polygon[0].X + dx >= pic_disp_x && polygon[3].X + dx >= pic_disp_y
                    && polygon[1].X + dx <= pic_disp_w && polygon[2].X + dx <= pic_disp_w)
                {
                    polygon[0].X += dx;
                    polygon[1].X += dx;
                    polygon[2].X += dx;
                    polygon[3].X += dx;
                }
                if (polygon[0].Y + dy >= pic_disp_y && polygon[1].Y + dy >= pic_disp_x
                    && polygon[2].Y + dy <= pic_disp_h && polygon[3].Y + dy <= pic_disp_h)
                {
                    polygon[0].Y += dy;
                    polygon[1].Y += dy;
                    polygon[2].Y += dy;
                    polygon[3].Y += dy;
                }
            }
        }
        #endregion
        #endregion
    }
}
