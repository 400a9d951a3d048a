/*
 * Shows a borderless overlay form whose background is painted in its transparency key color, so
 * only the rectangles, labels and lines drawn on it remain visible. Callers store rectangles with
 * setrect, setrect2 and setrect3. Each repaint (OnPaint calling draw) then picks which of them to
 * draw from flags on SingletonModel.Instance. The FrameColor, FrameBorderSize and WorkingArea
 * setters, and any size change, call Refresh so the overlay is redrawn at once. The rectangle
 * arrays are sized from SingletonModel.Instance when the form is constructed, so MaxRoi and MaxBar
 * must already hold their values by then.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AlvaTro
{

    /// <summary>
    /// キャプチャ箇所を矩形で選択するフォームです。
    /// </summary>
    public class CaptureAreaSelector2 : Form
    {
        /// <summary>
        /// Single rectangle set by setrect2; in WakuType 2 it is drawn in yellow, two pixels wide,
        /// on top of the other count rectangles.
        /// </summary>
        Rectangle rect_m2 = new Rectangle();
        UserControl_ImageDisplay _ImageDisplay;

        /// <summary>
        /// White is the usual see-through color; black is used instead only when the frame itself
        /// is white, so that the frame is never the key color and never becomes invisible.
        /// </summary>
        private static readonly Color PrimaryTransparencyKey = Color.White;
        private static readonly Color SecondaryTransparencyKey = Color.Black;

        /// <summary>
        /// 選択範囲です。
        /// </summary>
        [System.ComponentModel.Category("配置")]
        [System.ComponentModel.Description("選択範囲の位置と範囲です")]
        public System.Drawing.RectangleF SelectedWindow
        {
            // Returns the form's own screen bounds, widened from Rectangle to RectangleF.
            get { return this.Bounds; }
            set
            {
                // The 100x100 start values never survive, because all four fields are overwritten
                // below.
                Rectangle Rect = new Rectangle(0, 0, 100, 100);

                // Each component is rounded by Math.Round, which rounds halves to even by default:
                // X 10.5 gives 10 and X 11.5 gives 12.
                Rect.X = (int)Math.Round(value.X);
                Rect.Y = (int)Math.Round(value.Y);
                Rect.Width = (int)Math.Round(value.Width);
                Rect.Height = (int)Math.Round(value.Height);

                // Setting Bounds moves and resizes the form; a size change goes through
                // OnSizeChanged, which repaints.
                this.Bounds = Rect;
            }
        }

        /// <summary>
        /// 実際の作業領域です。
        /// </summary>
        public System.Drawing.RectangleF WorkingArea
        {
            get { return this.Workarea; }
            set
            {
                Rectangle Rect = new Rectangle(0, 0, 100, 100);
                Rect.X = (int)Math.Round(value.X);
                Rect.Y = (int)Math.Round(value.Y);
                Rect.Width = (int)Math.Round(value.Width);
                Rect.Height = (int)Math.Round(value.Height);

                // Only the stored field changes here, not the form's position; Refresh then
                // repaints with the new value.
                this.Workarea = Rect;

                Refresh();
            }
        }



        /// <summary>
        /// フレームの色です。
        /// </summary>
        [System.ComponentModel.Category("表示")]
        [System.ComponentModel.Description("フレームの色です")]
        [System.ComponentModel.DefaultValue(typeof(Color), "Red")]
        public Color FrameColor
        {
            get { return this._FrameColor; }
            set
            {
                this._FrameColor = value;
                // Color equality also compares how a color was created, so only a value equal to
                // Color.White switches the key; a white built from ARGB values keeps the white
                // key.
                if (this._FrameColor == PrimaryTransparencyKey)
                {
                    this.TransparencyKey = SecondaryTransparencyKey;
                }
                else
                {
                    this.TransparencyKey = PrimaryTransparencyKey;
                }
                // TransparencyKey fills the background in draw and FrameColor strokes the region
                // frames, so both need a repaint.
                Refresh();
            }
        }

        /// <summary>
        /// フレームの線の太さです。
        /// </summary>
        [System.ComponentModel.Category("表示")]
        [System.ComponentModel.Description("フレームの線の太さです")]
        [System.ComponentModel.DefaultValue(5)]
        public int FrameBorderSize
        {
            get { return this._FrameBorderSize; }
            set
            {
                this._FrameBorderSize = value;
                Refresh();
            }
        }

        /// <summary>
        /// フレームの変形を許可しているかどうかです。
        /// </summary>
        [System.ComponentModel.Category("動作")]
        [System.ComponentModel.Description("フレームの変形を許可します")]
        [System.ComponentModel.DefaultValue(true)]
        public bool AllowedTransform { get; set; } = true;
        /// <summary>
        /// Defaults to the primary screen's working area, which excludes the taskbar.
        /// </summary>
        Rectangle Workarea = Screen.PrimaryScreen.WorkingArea;

        /// <summary>
        /// mode must lie from 0 to MaxRoi + MaxBar - 1, or the array access throws. No repaint
        /// happens here, and draw only reads the first MaxRoi entries.
        /// </summary>
        public void setrect(int mode , Rectangle rect)
        {
            rect_m[mode] = rect;
        }

        public void setrect2(Rectangle rect)
        {
            // Logs the previous rectangle, since it runs before the assignment.
            System.Console.WriteLine("2023.03.06:setrect2:座標表示：" + rect_m2.ToString());
            rect_m2 = rect;
        }

        /// <summary>
        /// mode must be below MaxRoi and mode2 below 99. Like the other setters, it waits for the
        /// next paint to show the change.
        /// </summary>
        public void setrect3(int mode, int mode2, Rectangle rect)
        {
            rect_m3[mode, mode2] = rect;
        }


        private Color _FrameColor = System.Drawing.Color.Red;
        private int _FrameBorderSize = 5;
        /// <summary>
        /// Sized once from the singleton values at construction; later changes to MaxRoi or MaxBar
        /// do not resize it.
        /// </summary>
        Rectangle[] rect_m = new Rectangle[SingletonModel.Instance.MaxRoi + SingletonModel.Instance.MaxBar];
        Rectangle[,] rect_m3 = new Rectangle[SingletonModel.Instance.MaxRoi , 99];
        //台形計測で使用===>
        int penmod = 1;
        //台形計測で使用<===

        /// <summary> 
        /// コンストラクター
        /// </summary> 
        public CaptureAreaSelector2(UserControl_ImageDisplay ImageDisplay)
        {
            // InitializeComponent sets the initial client size and wires the Activated and Shown
            // handlers.
            this.InitializeComponent();
            // With no border or title bar, the client area fills the whole bounds, so
            // SelectedWindow matches exactly what is drawn.
            this.FormBorderStyle = FormBorderStyle.None;
            this.TransparencyKey = PrimaryTransparencyKey;
            _ImageDisplay = ImageDisplay;


        }

        #region 初期化
        /// <summary>
        /// デザイナー サポートに必要なメソッドです。 
        /// このメソッドの内容をコード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // CaptureAreaSelector2
            // 
            this.ClientSize = new System.Drawing.Size(284, 261);
            this.Name = "CaptureAreaSelector2";
            this.Activated += new System.EventHandler(this.CaptureAreaSelector2_Activated);
            this.Shown += new System.EventHandler(this.CaptureAreaSelector2_Shown);
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// 描画処理をします
        /// </summary>
        /// <param name="g"></param>
        private void draw(Graphics g)
        {
            // Returning here, before SuspendLayout, keeps the Suspend/Resume pair below balanced.
            if (this.Visible == false)
            {
                Console.WriteLine("2023.03.09:枠２非表示：****************************************");
                return;
            }

            this.SuspendLayout();

            //背景を透過させる
            Rectangle client = this.ClientRectangle;

            // Filling the whole client area with the key color makes it see-through; only the
            // strokes drawn afterwards stay visible.
            g.FillRectangle(new SolidBrush(TransparencyKey), client);
            Console.WriteLine("2023.03.02:枠２画面描画しました。");

            // Dashed pen of width penmod in FrameColor, used for the region rectangles.
            Pen pen = new Pen(FrameColor, penmod);
            pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;

            // A disabled form shows only the transparent background.
            if (Enabled == true)
            {
                Console.WriteLine("2023.03.02:枠２画面描画しました(1)。");
                // With WakuZoom 1 or WakuType 0, nothing beyond the background is drawn, including
                // the center lines further down.
                if (SingletonModel.Instance.WakuZoom == 1 || SingletonModel.Instance.WakuType == 0)
                {
                    Console.WriteLine("枠２処理領域描画:明るさ調整＆拡大の場合は無効");

                }
                else
                {
                    Console.WriteLine("2023.03.02:枠２画面描画しました(2)。:" + SingletonModel.Instance.WakuType.ToString());
                    // Region mode draws every enabled region (area_no[i] == 1) except the one
                    // whose 1-based number equals area. With area 3, index 2 is skipped. Each
                    // region is labeled i + 1 at its top-left corner.
                    if (SingletonModel.Instance.WakuType == 1)
                    {
                        SolidBrush aBr = new SolidBrush(SingletonModel.Instance.c_roiwaku);
                        for (int i = 0; i < SingletonModel.Instance.MaxRoi; i++)
                        {
                            if (SingletonModel.Instance.area != i + 1)
                            {
                                if (SingletonModel.Instance.area_no[i] == 1)
                                {
                                    g.DrawRectangle(pen, rect_m[i]);
                                    System.Drawing.Font f = new System.Drawing.Font("MS UI Gothic", 16);
                                    g.DrawString((i + 1).ToString(), f, aBr, rect_m[i].X, rect_m[i].Y);
                                }
                            }
                        }
                        aBr.Dispose();

                    }

                    if (SingletonModel.Instance.WakuType == 0)
                    {
                        if (SingletonModel.Instance.leddsp_m == true)
                        {
                            DatabeseClass.WriteMSG("枠２フォーカス描画しました。", 11);
                            Pen blue_pen = new Pen(Color.Blue, penmod);
                            blue_pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                            g.DrawRectangle(blue_pen, rect_m2);
                        }
                    }

                    // Count mode walks 20 rows of up to 99 rectangles. umu_area1[i] > 0 turns row
                    // i on and umu_area2[i, i2] > 0 turns each rectangle on. A row value of 2
                    // draws yellow; any other positive value draws lime.
                    if (SingletonModel.Instance.WakuType == 2)
                    {
                        if (SingletonModel.Instance.umudsp_m == true)
                        {
                            System.Drawing.Font f = new System.Drawing.Font("MS UI Gothic", 16);

                            for (int i = 0; i < 20; i++)
                            {
                                // Every rectangle in a row carries the same label, the 1-based row
                                // number.
                                int index = i + 1;

                                if (SingletonModel.Instance.umu_area1[i] > 0)
                                {
                                    for (int i2 = 0; i2 < 99; i2++)
                                    {
                                        if (SingletonModel.Instance.umu_area2[i, i2] > 0)
                                        { 
                                            if (SingletonModel.Instance.umu_area1[i] == 2)
                                            {
                                                Pen pen2 = new Pen(Color.Yellow, 1);
                                                pen2.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                                                g.DrawRectangle(pen2, rect_m3[i, i2]);
                                                Console.WriteLine("2023.03.06:個数検査座標表示(Yellow)(rect_m3[i, i2])：" + rect_m3[i, i2].ToString());
                                                Console.WriteLine("2023.03.06:個数検査座標表示(rect_m3[i, i2])：" + i.ToString() + ":" + i2.ToString());

                                                g.DrawString(index.ToString(), f, Brushes.Yellow, rect_m3[i, i2].X, rect_m3[i, i2].Y);
                                            }
                                            else
                                            {
                                                Pen pen2 = new Pen(Color.Lime, 1);
                                                pen2.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                                                g.DrawRectangle(pen2, rect_m3[i, i2]);
                                                Console.WriteLine("2023.03.06:個数検査座標表示(Lime)(rect_m3[i, i2])：" + rect_m3[i, i2].ToString());
                                                Console.WriteLine("2023.03.06:個数検査座標表示(rect_m3[i, i2])：" + i.ToString() + ":" + i2.ToString());

                                                g.DrawString(index.ToString(), f, Brushes.Lime, rect_m3[i, i2].X, rect_m3[i, i2].Y);
                                            }
                                        }
                                    }
                                }
                            }

                            Console.WriteLine("2023.03.02：枠２個数検査領域描画しました。");

                            //黄色四角
                            Pen yen_pen = new Pen(Color.Yellow, 2);
                            yen_pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                            // Drawn after the loop, so the selected rectangle sits above any count
                            // rectangle it overlaps.
                            g.DrawRectangle(yen_pen, rect_m2);

                            Console.WriteLine("2023.03.06:個数検査座標表示(選択)(rect_m2)：" + rect_m2.ToString());

                        }
                    }

                    // A crosshair through the center of the form is drawn only when
                    // machinevisionmode is 1, gamen_m is 3 and leddsp_m is false.
                    if (SingletonModel.Instance.machinevisionmode == 1)
                    {
                        if (SingletonModel.Instance.gamen_m == 3)
                        {
                            if (SingletonModel.Instance.leddsp_m == false)
                            {
                                Console.WriteLine("枠２中心線描画しました。");
                                Pen orange_pen = new Pen(Color.Orange, penmod);
                                orange_pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                                // Integer division places the lines: on a 284x261 form, the
                                // horizontal line runs at y 130 and the vertical one at x 142.
                                Point p1 = new Point(0, this.Height / 2);
                                Point p2 = new Point(this.Width, this.Height / 2);
                                g.DrawLine(orange_pen, p1, p2);
                                // p1 and p2 are reused for the vertical line from the top edge to
                                // the bottom edge.
                                p1.Y = 0;
                                p1.X = this.Width / 2;
                                p2.Y = this.Height;
                                p2.X = this.Width / 2;
                                g.DrawLine(orange_pen, p1, p2);

                            }
                        }
                    }

                }

            }
            // Pairs with the SuspendLayout above; both happen on every path that passes the
            // visibility check.
            this.ResumeLayout();

            Console.WriteLine("2023.05.12:枠２画面描画しました(E)。");
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Console.WriteLine("2023.03.09:CaptureAreaSelector2:OnPaint:----------------------OnPaint");
            // The overlay is drawn before base.OnPaint, so Paint event subscribers draw on top of
            // it.
            draw(e.Graphics);
            base.OnPaint(e);
        }

        protected override void OnSizeChanged(System.EventArgs e)
        {
            // The base call runs first so Width and Height already hold the new size. Refresh then
            // repaints at once, keeping the crosshair centered.
            base.OnSizeChanged(e);
            this.Refresh();
        }

        private void CaptureAreaSelector2_Activated(object sender, EventArgs e)
        {

        }

        private void CaptureAreaSelector2_Shown(object sender, EventArgs e)
        {


        }

    }//class CaptureAreaSelector2
}
