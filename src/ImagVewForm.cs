/*
 * A modeless, top-most window that shows an image in a PictureBox inside a scrolling panel and
 * lets the user zoom in quarter steps, drag to pan, double-click to recentre, and save bytes to a
 * BMP file. Zoomset is the hub: the trackbar, both wheel handlers, the constructor and SetImagVew
 * all reach it, and it resizes the picture from image_orig. Unless told otherwise, it then calls
 * Scrollbar_Processing to scroll toward the ratios in x_rate/y_rate that the last double-click
 * stored. Closing clears the shared SingletonModel reference to this window. Saving ends with
 * forced garbage collections whose timeouts are counted in SingletonModel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace AlvaTro
{
    /// <summary>
    /// The event handlers share state through these fields: is_Clicked with start_x/start_y drives
    /// panning, double_click_x/y with x_rate/y_rate drives recentring, and display_rate keeps the
    /// last applied scale.
    /// </summary>
    public class ImagVewForm : System.Windows.Forms.Form
    {
        // - - - - - - - - - - - - - - - - 
        // フィールド　　
        // - - - - - - - - - - - - - - - -
        //　オリジナル画像
        private Image image_orig;

        // 拡大、縮小の方向　0：変化なし、１：拡大、ー１：縮小
        private int is_up;

        // 前回の画像のサイズ
        private int old_img_w;
        /// <summary>
        /// Only SetImagVew writes these, after its comparison; the constructor leaves both at 0, so
        /// the first SetImagVew call compares against 0 and takes the changed-size branch.
        /// </summary>
        private int old_img_h;

        // スクロールバーの位置保存用
        private int scroll_x_pos;
        private int scroll_y_pos;

        // クリックしているか否か
        private bool is_Clicked;

        // 開始位置
        private int start_x;
        /// <summary>
        /// These hold screen coordinates from Cursor.Position rather than picture coordinates, so
        /// the image scrolling under the cursor during a drag does not distort the measured
        /// movement.
        /// </summary>
        private int start_y;

        // 終了位置
        private int end_x;
        private int end_y;

        // 画像内でダブルクリックされた位置(イベント発生元)
        private int double_click_x;
        /// <summary>
        /// These are picture-box coordinates from the latest MouseMove, so they are in displayed
        /// (scaled) pixels; img_send_DoubleClick fills them instead by scaling its arguments by
        /// display_rate.
        /// </summary>
        private int double_click_y;

        // 拡大率
        private double x_rate;
        /// <summary>
        /// These are fractions of the displayed picture size, normally 0..1, and
        /// Scrollbar_Processing reads them; both stay 0 until the first double-click, so earlier
        /// zooms aim at the top-left corner.
        /// </summary>
        private double y_rate;

        // 表示倍率保持
        private double display_rate = 1;

        // - - - - - - - - - - - - - - - - 
        // 初期化
        // - - - - - - - - - - - - - - - -
        public ImagVewForm(Image input_pic)
        {
            // InitializeComponent sets the trackbar Value to 3 before it hooks ValueChanged, so no
            // Zoomset runs during construction before image_orig is assigned below.
            InitializeComponent();
            // Both wheel handlers mark e handled when it is a HandledMouseEventArgs, which WinForms
            // supplies for wheel events (Mono passes a plain MouseEventArgs).
            this.TrackBar_Scale.MouseWheel += new MouseEventHandler(this.TrackBar_MouseWheel);
            this.Panel_Image.MouseWheel += new MouseEventHandler(this.Panel_MouseWheel);


            // フィール所を初期化
            this.image_orig = input_pic;

            // pictureBoxを設定
            this.img_orig.Image = input_pic;

            // 画像のサイズを取得して保存 //Image_size.Width, Image_size.Height
            this.img_orig.Width = image_orig.Width;
            this.img_orig.Height = image_orig.Height;
            // Zoom mode stretches the image to the box while keeping its aspect ratio, so changing
            // the box size is what zooms the view.
            this.img_orig.SizeMode = PictureBoxSizeMode.Zoom;


            //　画像のサイズを初期化
            this.Zoomset(false);

            // 保存ボタンの有効・無効を設定
            this.button1.Enabled = SingletonModel.Instance.ReaderRunningView;

            // Wakubutton is shown only in mode 1; in that mode it starts enabled or disabled
            // together with the save button.
            if (SingletonModel.Instance.machinevisionmode == 1)
            {
                this.Wakubutton.Visible = true;
                this.Wakubutton.Enabled = SingletonModel.Instance.ReaderRunningView;
            }
            else
            {
                this.Wakubutton.Visible = false;
            }
        }

        // - - - - - - - - - - - - - - - - 
        // 他フォームから表示する画像を更新する
        // - - - - - - - - - - - - - - - -
        public void SetImagVew(Image input_pic)
        {
            // フィール所を初期化
            this.image_orig = input_pic;

            // pictureBoxを設定
            this.img_orig.Image = image_orig;

            // 現在の画像と表示されている画像の比較　Trueは同じ　Falseは違う
            bool image_yn = true;

            // The comparison below uses the size stored by the previous call, not the size just
            // assigned.
            DatabeseClass.WriteMSG("old_img_w : " + old_img_w.ToString(), 0);
            DatabeseClass.WriteMSG("old_img_h : " + old_img_h.ToString(), 0);

            // 画像の入れ替えがあったとき
            if (old_img_w != image_orig.Width || old_img_h != image_orig.Height)
            {
                // A new size reaches Zoomset(false), which recomputes the scroll position from
                // x_rate/y_rate; an image of the same size passes true and keeps the panel's
                // current scroll offset.
                image_yn = false;
            }

            //　拡大処理をして表示
            Zoomset(image_yn);

            // 画像のサイズを取得して保存 //Image_size.Width, Image_size.Height
            this.old_img_w = image_orig.Width;
            // This is stored after Zoomset so that the next call compares against this image.
            this.old_img_h = image_orig.Height;

            this.button1.Enabled = SingletonModel.Instance.ReaderRunningView;

        }

        /// <summary>
        /// Other forms use this to enable or disable both buttons together; Wakubutton changes even
        /// while it is hidden.
        /// </summary>
        public void SetBtnVew(bool enablebtn)
        {
            Console.WriteLine("2023.05.16:-----ImagVewForm::SetBtnVew:=" + enablebtn.ToString());
            this.button1.Enabled = enablebtn;
            this.Wakubutton.Enabled = enablebtn;
        }



        // - - - - - - - - - - - - - - - - 
        // ボタンクリック
        // - - - - - - - - - - - - - - - -
        private void Button_100_Click(object sender, EventArgs e)
        {
            //　トラックバーをデフォルトの位置へ
            this.TrackBar_Scale.Value = 3;

            //　実際のサイズの画像を表示する。
            this.img_orig.Width = image_orig.Width;
            // If the trackbar was already at 3, no ValueChanged fires, and these two lines are
            // what restore 100%; otherwise Zoomset has already applied this same size and
            // recentred.
            this.img_orig.Height = image_orig.Height;

            this.img_orig.Refresh();

        }

        // - - - - - - - - - - - - - - - - 
        // トラックバー　値が変更されたとき
        // - - - - - - - - - - - - - - - -
        private void TrackBar_Scale_ValueChanged(object sender, EventArgs e)
        {
            //　拡大処理をして表示
            Zoomset(false);
        }

        // - - - - - - - - - - - - - - - - 
        // 指定した値で表示する処理
        // - - - - - - - - - - - - - - - -
        private void Zoomset(bool is_update_image = false)
        {
            //　現在表示しているサイズからに拡大、縮小を行う。
            double scale_rate = (this.TrackBar_Scale.Value + 1) * 0.25;

            //　拡大、縮小を行った指定
            this.img_orig.Width = (int)(this.image_orig.Width * scale_rate);
            // The scale is (Value+1)*0.25, so Value 3 gives 1.0 and the top step of 15 gives 4.0;
            // for example, Value 7 gives 2.0, a 640×480 image becomes 1280×960, and the label
            // shows 200. The int casts truncate fractional pixels.
            this.img_orig.Height = (int)(this.image_orig.Height * scale_rate);

            //　倍率を保存
            this.display_rate = scale_rate;

            //　ラベルに現在の倍率を表示する
            this.Label_rate.Text = ((int)(scale_rate * 100)).ToString();

            DatabeseClass.WriteMSG("img_orig.Width:" + img_orig.Width.ToString(), 0);
            DatabeseClass.WriteMSG("img_orig.Height:" + img_orig.Height.ToString(), 0);

            // 画像が入れ替わった場合はスクロールバーの位置を再計算する
            if (is_update_image == false)
            {
                //　スクロールバーの位置を計算して再設定
                this.Scrollbar_Processing();
            }

        }


        // - - - - - - - - - - - - - - - - 
        // 画像ウィンドウが閉じられた時の処置
        // - - - - - - - - - - - - - - - -
        private void ImagVewForm_FormClosed(object sender, FormClosedEventArgs e)
        {

            // FormClosing clears the same reference, so by the time this runs it is normally
            // already null and the check skips.
            if (SingletonModel.Instance._window_ImagVewForm != null) {
                //画像を表示するフォームを全て閉じる
                SingletonModel.Instance._window_ImagVewForm = null;
            }



        }

        protected override void WndProc(ref Message m)
        {
            // Mono ignores WM_CLOSE (the close box) of a modeless form while a modal one, the main
            // window, is the active form: the window is closed here as Close would close it.
            if (Util.CloseRefused(this, m))
            {
                // The closing handler runs with null event args, which it never reads, and then
                // Dispose destroys the window directly.
                ImagVewForm_FormClosing(this, null);
                Dispose();
                return;
            }
            base.WndProc(ref m);
        }

        // - - - - - - - - - - - - - - - - 
        // 画像ウィンドウが閉じる前処理
        // - - - - - - - - - - - - - - - -
        private void ImagVewForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The shared reference is cleared so that code holding SingletonModel sees no open
            // viewer once this window goes away.
            if (SingletonModel.Instance._window_ImagVewForm != null)
            {
                //画像を表示するフォームを全て閉じる
                SingletonModel.Instance._window_ImagVewForm = null;
            }
        }


        // - - - - - - - - - - - - - - - - 
        // 倍率をもとに　スクロールバーの移動先を決めて画像を移動する
        // - - - - - - - - - - - - - - - -
        private void Scrollbar_Processing()
        {
            // スクロールバーの最大値を取得
            int bar_x_max = Panel_Image.HorizontalScroll.Maximum;
            // The maximum is read after Zoomset has resized the picture, since the scrollable
            // extent depends on the picture size.
            int bar_y_max = Panel_Image.VerticalScroll.Maximum;
            DatabeseClass.WriteMSG("bar_y_max : " + bar_y_max.ToString(), 0);

            // スクロールバー：　LargeChange 1スクロールで移動できる値
            int x_large = Panel_Image.HorizontalScroll.LargeChange;
            int y_large = Panel_Image.VerticalScroll.LargeChange;

            // Half of LargeChange (one page of scrolling) is subtracted so the target point lands
            // mid-view rather than at the left or top edge.
            int x_half = (int)(x_large * 0.5);
            int y_half = (int)(y_large * 0.5);


            DatabeseClass.WriteMSG("-----", 0);
            DatabeseClass.WriteMSG((this.img_orig.Width / this.display_rate / 2).ToString() + "," + double_click_x.ToString(), 0);
            DatabeseClass.WriteMSG((this.img_orig.Height / this.display_rate / 2).ToString() + "," + double_click_y.ToString(), 0); ;
            DatabeseClass.WriteMSG(x_half.ToString() + "," + y_half.ToString(), 0);


            // 向かう場所計算
            int bar_x;
            int bar_y;

            // For example, with Maximum 1280, x_rate 0.5 and LargeChange 400, bar_x = 640 − 200 =
            // 440.
            bar_x = (int)(bar_x_max * x_rate) - x_half;
            bar_y = (int)(bar_y_max * y_rate) - y_half;

            scroll_x_pos = bar_x;
            scroll_y_pos = bar_y;
            // AutoScrollPosition takes positive offsets; out-of-range targets, such as a negative
            // bar_x near the left edge, are clamped by the panel.
            Panel_Image.AutoScrollPosition = new System.Drawing.Point(bar_x, bar_y);
        }


        // - - - - - - - - - - - - - - - - 
        // スクロールバーの現在位置を割合で計算
        // - - - - - - - - - - - - - - - -
        private void Calc_Bar_Rate(ref double bar_x_rate, ref double bar_y_rate)
        {
            // スクロールバーの最大値を取得
            int bar_x_max = Panel_Image.HorizontalScroll.Maximum;
            int bar_y_max = Panel_Image.VerticalScroll.Maximum;

            //　スクロールバーの移動位置取得
            int pos_x = Math.Abs(Panel_Image.AutoScrollPosition.X);
            // AutoScrollPosition reads back as negative offsets, so Math.Abs turns it into the
            // positive value the setter takes.
            int pos_y = Math.Abs(Panel_Image.AutoScrollPosition.Y);

            bar_x_rate = (1.0 * pos_x) / (1.0 * bar_x_max);
            bar_y_rate = (1.0 * pos_y) / (1.0 * bar_y_max);

            // 0～1の範囲に収まるように調整する
            if (bar_x_rate > 1.0) bar_x_rate = 1.0;
            if (bar_y_rate > 1.0) bar_y_rate = 1.0;

            if (bar_x_rate < 0) bar_x_rate = 0;
            if (bar_y_rate < 0) bar_y_rate = 0;

        }


        // - - - - - - - - - - - - - - - - 
        // 画像をドラッグして移動する処理
        // - - - - - - - - - - - - - - - -
        private void img_orig_MouseDown(object sender, MouseEventArgs e)
        {
            //　すでにクリックされていれば何もしない
            if (is_Clicked == true) return;

            // The flag blocks a second MouseDown from resetting the start point in the middle of a
            // drag.
            this.is_Clicked = true;

            //　クリックした時点のカーソルの位置　（現在位置を取得）
            start_x = Cursor.Position.X;
            start_y = Cursor.Position.Y;

            // The SizeAll cursor marks the drag; MouseUp restores the arrow.
            this.Cursor = Cursors.SizeAll;
            DatabeseClass.WriteMSG("Click Down", 0);
        }


        // - - - - - - - - - - - - - - - - 
        // 画像上からカーソルが離れた時
        // - - - - - - - - - - - - - - - -
        private void img_orig_MouseLeave(object sender, EventArgs e)
        {
            //　クリックされていない時は何もしない。
            if (this.is_Clicked == false) return;
            DatabeseClass.WriteMSG("Click Leave", 0);
            // Leaving the picture ends the drag, so moving back in does not pan until the next
            // press.
            this.is_Clicked = false;
        }

        // - - - - - - - - - - - - - - - - 
        // マウスが動作したとき
        // - - - - - - - - - - - - - - - -
        private void img_orig_MouseMove(object sender, MouseEventArgs e)
        {
            // These are recorded before the click check, so every move, pressed or not, updates
            // the point a later double-click will use.
            double_click_x = e.X;
            double_click_y = e.Y;

            if (this.is_Clicked == false) return;  //is Clickしてない場合はマウスが反応しても何もしない

            end_x = Cursor.Position.X;
            end_y = Cursor.Position.Y;

            // Dragging the mouse 10 px to the right gives sub_x = −10, which lowers the scroll
            // value by 10 so the content follows the cursor.
            int sub_x = start_x - end_x;
            int sub_y = start_y - end_y;

            Move_ScrollBar(sub_x, sub_y);
            DatabeseClass.WriteMSG("sub x,y : " + sub_x.ToString() + " , " + sub_y.ToString(), 0);

            // マウスが動いた分　格納
            start_x = end_x;
            // Moving the start point to the current position makes each MouseMove apply only the
            // movement since the previous event.
            start_y = end_y;

            // スクロールの位置を更新保存
            if (Panel_Image.AutoScroll == true)
            {
                this.scroll_x_pos = Panel_Image.HorizontalScroll.Value;
                this.scroll_y_pos = Panel_Image.VerticalScroll.Value;
            }
            else
            {
                this.scroll_x_pos = 0;
                this.scroll_y_pos = 0;
            }
        }


        // - - - - - - - - - - - - - - - - 
        // ボタンが離されたとき
        // - - - - - - - - - - - - - - - -
        private void img_orig_MouseUp(object sender, MouseEventArgs e)
        {
            if (this.is_Clicked == false) return;

            this.is_Clicked = false;
            this.Cursor = Cursors.Arrow;
            DatabeseClass.WriteMSG("Click Up", 0);
        }


        // - - - - - - - - - - - - - - - - 
        // スクロールバーを移動する
        // - - - - - - - - - - - - - - - -
        private void Move_ScrollBar(int sub_x, int sub_y)
        {
            // 水平方向スクロールバー位置
            int h_val = Panel_Image.HorizontalScroll.Value;
            int v_val = Panel_Image.VerticalScroll.Value;

            // 移動先
            int move_x = h_val + sub_x;
            // HorizontalScroll.Value and VerticalScroll.Value are positive offsets, the same sign
            // the AutoScrollPosition setter expects.
            int move_y = v_val + sub_y;

            // 移動
            Panel_Image.AutoScrollPosition = new Point(move_x, move_y);
        }


        // - - - - - - - - - - - - - - - - 
        // 画像上でダブルクリックされた時
        // - - - - - - - - - - - - - - - -
        private void img_orig_DoubleClick(object sender, EventArgs e)
        {
            DatabeseClass.WriteMSG("ダブルクリックされた", 0);

            // The double-click position is the last MouseMove point; for example, x 300 on a
            // 1200-px-wide picture gives x_rate 0.25.
            this.x_rate = (1.0 * this.double_click_x) / img_orig.Width;     //displey_size.Width
            this.y_rate = (1.0 * this.double_click_y) / img_orig.Height;    //displey_size.Height

            DatabeseClass.WriteMSG(this.img_orig.Width.ToString() + "," + this.img_orig.Height.ToString(), 0);
            DatabeseClass.WriteMSG(this.x_rate.ToString()         + "," + this.y_rate.ToString(), 0);

            // The trackbar is unchanged here, so the size stays the same and only the scroll is
            // recentred on the clicked point.
            Zoomset(false);
        }

        public void img_send_DoubleClick(int double_send_x, int double_send_y)
        {
            // Multiplying by display_rate and then dividing by the displayed width below makes
            // x_rate roughly double_send_x / image_orig.Width; for example, (400,300) at 2.0
            // becomes (800,600).
            double_click_x = (int)(double_send_x * display_rate);
            double_click_y = (int)(double_send_y * display_rate);

            DatabeseClass.WriteMSG("メイン画面でダブルクリックされた", 0);

            this.x_rate = (1.0 * this.double_click_x) / img_orig.Width;     //displey_size.Width
            this.y_rate = (1.0 * this.double_click_y) / img_orig.Height;    //displey_size.Height

            Zoomset(false);
        }

        #region 画像ウィンドウの操作

        //　チェックボックスにチェックされたときのイベント
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // The checkbox starts checked, matching TopMost = true in the designer code.
            TopMost = checkBox1.Checked;
        }

        //　トラックバーでのマウスホイールのイベント
        private void TrackBar_MouseWheel(object sender, MouseEventArgs e)
        {
            // Marking the event handled stops the trackbar's own wheel stepping, so each notch
            // moves only the single step applied here.
            if (e is HandledMouseEventArgs h) h.Handled = true;
            img_orig.Focus();

            if (e.Delta > 0)
            {
                if (TrackBar_Scale.Value < TrackBar_Scale.Maximum)
                {
                    is_up = 1;
                    // Changing Value fires ValueChanged and therefore Zoomset; at Maximum or
                    // Minimum nothing changes.
                    TrackBar_Scale.Value += 1;
                    return;
                }
            }
            else if (e.Delta < 0)
            {
                if (TrackBar_Scale.Value > TrackBar_Scale.Minimum)
                {
                    TrackBar_Scale.Value -= 1;
                    is_up = -1;
                    return;
                }
            }
            else
            {
                return;
            }

            return;
        }

        //　パネルでのマウスホイールのイベント
        private void Panel_MouseWheel(object sender, MouseEventArgs e)
        {
            if (e is HandledMouseEventArgs h) h.Handled = true;
            // The check is for Control alone, so Ctrl combined with Shift or Alt does not zoom.
            if (Control.ModifierKeys == Keys.Control)
            {
                if (e.Delta > 0)
                {
                    if (TrackBar_Scale.Maximum > TrackBar_Scale.Value)
                    {
                        TrackBar_Scale.Value += 1;
                    }
                } else if ((e.Delta < 0) && (TrackBar_Scale.Minimum < TrackBar_Scale.Value))
                {
                    TrackBar_Scale.Value -= 1;
                }
            }
        }
        // - - - - - - - - - - - - - - - - 
        // 画像を保存するボタンを押した時
        // - - - - - - - - - - - - - - - -
        private void button1_Click(object sender, EventArgs e)
        {
            if (image_orig == null)
            {
                DatabeseClass.WriteMSG("保存する画像が有りません", 0);
                return;
            }

            // The guard checks the displayed image, but the bytes written come from
            // ReaderClass.m_imgArray.
            IMG_file_seve_view();

        }

        public void IMG_file_seve_view()
        {
            //SaveFileDialog
            SaveFileDialog sfd = new SaveFileDialog();

            sfd.Title = Properties.Resources.msg_5_1;//"画像保存";
            //最初のフォルダ取得
            if (SingletonModel.Instance.SeveImg != null && Directory.Exists(SingletonModel.Instance.SeveImg))
            {
                sfd.InitialDirectory = SingletonModel.Instance.SeveImg;
            }
            else
            {
                sfd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            }

            DatabeseClass.WriteMSG(SingletonModel.Instance.SeveImg, 0);
            sfd.FileName = "IMGFILE.bmp";

            //[ファイルの種類]ボックスに表示される選択肢を指定する
            sfd.Filter = Properties.Resources.msg_5_2;//"BMPファイル(*.bmp)|*.bmp";

            //[ファイルの種類]ボックスの最初の選択
            sfd.FilterIndex = 1;

            if (sfd.ShowDialog() == DialogResult.OK)
            {
                string fileName = sfd.FileName;
                // The chosen folder is remembered for the next save dialog.
                SingletonModel.Instance.SeveImg = Path.GetDirectoryName(sfd.FileName);

                //バイト配列をクラスフィールドから取得して
                FileStream fs = new FileStream(fileName, FileMode.Create);
                BinaryWriter bw = new BinaryWriter(fs);
                // The array is written as-is, so the file contains exactly those bytes with no
                // conversion from the displayed Image.
                bw.Write(ReaderClass.m_imgArray); //バイト配列をストリームに書き出す。
                bw.Close(); bw.Dispose(); fs.Close(); fs.Dispose();
            }
            sfd.Dispose();
            sfd = null;

            Console.WriteLine("2022.11.24:IMG_file_seve_view");
            // This runs even when the dialog was cancelled. The mode 1 call skips the failure log;
            // both calls count timeouts.
            Realease(1, 100, 5);
            Realease(0, 100, 5);
        }

        private bool _Wait;
        /// <summary>
        /// The caller blocks for at most waitingCicles × queryDelayInMS while it polls the helper
        /// thread; with the defaults that is 5 × 100 ms ≈ 500 ms.
        /// </summary>
        private void Realease(int m_mode = 0, int queryDelayInMS = 100, int waitingCicles = 5)
        {
            int sleepCounter = queryDelayInMS;
            int WAITING_CICLES = waitingCicles;

            DatabeseClass.WriteMSG("ガベージ・コレクション(開始)", 0);
            Thread garbageCollectorIsAliveChecker = new Thread(new ThreadStart(WaitForGC));
            garbageCollectorIsAliveChecker.Start();

            _Wait = true;
            while (garbageCollectorIsAliveChecker.IsAlive && WAITING_CICLES > 0)
            {
                Thread.Sleep(sleepCounter);
                WAITING_CICLES--;
            }
            if (garbageCollectorIsAliveChecker.IsAlive)
            {
                if (m_mode == 0)
                {
                    DatabeseClass.WriteMSG("ImageVewForm:ガベージ・コレクション(終了失敗)", 9);
                }
                garbageCollectorIsAliveChecker.Abort();
                // Collectcount counts consecutive timeouts, and a completed collection resets it
                // to 0. Each save makes two calls, so on the eleventh timeout in a row (the sixth
                // slow save) it passes 10 and the offline and connection flags are set.
                SingletonModel.Instance.Collectcount += 1;
                if (SingletonModel.Instance.Collectcount > 10)
                {
                    SingletonModel.Instance.offline = true;
                    SingletonModel.Instance.SocketConnected = false;
                    SingletonModel.Instance.CollectFlg = false;
                }
            }
            else
            {
                SingletonModel.Instance.Collectcount = 0;
            }
            DatabeseClass.WriteMSG("ガベージ・コレクション(終了)", 0);
        }

        private void WaitForGC()
        {
            try
            {
                // The second Collect reclaims objects that became unreachable only after their
                // finalizers ran.
                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.Collect();
            }
            catch
            {
                DatabeseClass.WriteMSG("ガベージ・コレクション(ERR)", 0);
            }
            finally
            {
                // The finally block clears the flag whether or not a collection threw.
                this._Wait = false;
                DatabeseClass.WriteMSG("ガベージ・コレクション(停止)", 0);
            }
        }



        // - - - - - - - - - - - - - - - - 
        // 2次元コード画面へ遷移
        // - - - - - - - - - - - - - - - -
        private void Wakubutton_Click(object sender, EventArgs e)
        {
            // BeginInvoke queues the screen change on the message loop, so this click handler
            // returns before the change runs.
            this.BeginInvoke(new Action(() => DatabeseClass.Change_Vewgamen()));
        }

        #endregion

        #region フォームのコントロール

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel Panel_Scale;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TrackBar TrackBar_Scale;
        private System.Windows.Forms.Panel Panel_Image;
        private System.Windows.Forms.PictureBox img_orig;
        private System.Windows.Forms.Button Button_100;
        private System.Windows.Forms.Label Label_rate;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button Wakubutton;

        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; image_orig is not disposed by this
            // form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// ApplyResources supplies the localized text and layout. The trackbar gets LargeChange 1,
        /// Maximum 15 and Value 3 (100%). The picture box receives all mouse handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImagVewForm));
            this.Panel_Scale = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.TrackBar_Scale = new System.Windows.Forms.TrackBar();
            this.label3 = new System.Windows.Forms.Label();
            this.Panel_Image = new System.Windows.Forms.Panel();
            this.img_orig = new System.Windows.Forms.PictureBox();
            this.Button_100 = new System.Windows.Forms.Button();
            this.Label_rate = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.button1 = new System.Windows.Forms.Button();
            this.Wakubutton = new System.Windows.Forms.Button();
            this.Panel_Scale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBar_Scale)).BeginInit();
            this.Panel_Image.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.img_orig)).BeginInit();
            this.SuspendLayout();
            // 
            // Panel_Scale
            // 
            resources.ApplyResources(this.Panel_Scale, "Panel_Scale");
            this.Panel_Scale.Controls.Add(this.label4);
            this.Panel_Scale.Controls.Add(this.label1);
            this.Panel_Scale.Controls.Add(this.TrackBar_Scale);
            this.Panel_Scale.Name = "Panel_Scale";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // TrackBar_Scale
            // 
            this.TrackBar_Scale.LargeChange = 1;
            resources.ApplyResources(this.TrackBar_Scale, "TrackBar_Scale");
            this.TrackBar_Scale.Maximum = 15;
            this.TrackBar_Scale.Name = "TrackBar_Scale";
            this.TrackBar_Scale.TabStop = false;
            this.TrackBar_Scale.Value = 3;
            this.TrackBar_Scale.ValueChanged += new System.EventHandler(this.TrackBar_Scale_ValueChanged);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // Panel_Image
            // 
            resources.ApplyResources(this.Panel_Image, "Panel_Image");
            this.Panel_Image.Controls.Add(this.img_orig);
            this.Panel_Image.Name = "Panel_Image";
            // 
            // img_orig
            // 
            this.img_orig.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.img_orig, "img_orig");
            this.img_orig.Name = "img_orig";
            this.img_orig.TabStop = false;
            this.img_orig.DoubleClick += new System.EventHandler(this.img_orig_DoubleClick);
            this.img_orig.MouseDown += new System.Windows.Forms.MouseEventHandler(this.img_orig_MouseDown);
            this.img_orig.MouseLeave += new System.EventHandler(this.img_orig_MouseLeave);
            this.img_orig.MouseMove += new System.Windows.Forms.MouseEventHandler(this.img_orig_MouseMove);
            this.img_orig.MouseUp += new System.Windows.Forms.MouseEventHandler(this.img_orig_MouseUp);
            // 
            // Button_100
            // 
            resources.ApplyResources(this.Button_100, "Button_100");
            this.Button_100.Name = "Button_100";
            this.Button_100.UseVisualStyleBackColor = true;
            this.Button_100.Click += new System.EventHandler(this.Button_100_Click);
            // 
            // Label_rate
            // 
            resources.ApplyResources(this.Label_rate, "Label_rate");
            this.Label_rate.Name = "Label_rate";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // checkBox1
            // 
            resources.ApplyResources(this.checkBox1, "checkBox1");
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // Wakubutton
            // 
            resources.ApplyResources(this.Wakubutton, "Wakubutton");
            this.Wakubutton.Name = "Wakubutton";
            this.Wakubutton.UseVisualStyleBackColor = true;
            this.Wakubutton.Click += new System.EventHandler(this.Wakubutton_Click);
            // 
            // ImagVewForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Wakubutton);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.Panel_Image);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.Label_rate);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Button_100);
            this.Controls.Add(this.Panel_Scale);
            this.Name = "ImagVewForm";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ImagVewForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ImagVewForm_FormClosed);
            this.Panel_Scale.ResumeLayout(false);
            this.Panel_Scale.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBar_Scale)).EndInit();
            this.Panel_Image.ResumeLayout(false);
            this.Panel_Image.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.img_orig)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
