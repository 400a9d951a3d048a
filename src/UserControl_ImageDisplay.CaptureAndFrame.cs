/*
 * Part of an image-display user control. It fetches a captured image from a reader over a command
 * channel and shows it in pictureBox1. It maps a frame drawn on the scaled, centred picture back
 * to image coordinates and stores that rectangle in an area setting chosen by
 * SingletonModel.Instance modes, queueing a matching command where one is built. It also switches
 * the control's buttons between manual use and an automatic-adjustment run on a background task.
 * The frame methods recompute the fit scale and centring bounds from pictureBox1 and its Image,
 * then push them into DatabeseClass before reading or placing the frame, so pictureBox1.Image must
 * be set when they run.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Media.Imaging;
using System.Threading;
using System.Media;

namespace AlvaTro
{
    public partial class UserControl_ImageDisplay : UserControl
    {
        #region 構築
        /// <summary>
        /// An optional pre-capture command is sent first, chosen by s_mode 1 to 4; any other s_mode
        /// skips it. Then the image is requested with "o1", decoded from ReaderClass.m_imgArray,
        /// and copied into backupImage. When g_mode is 1 the image is also swapped into
        /// pictureBox1. A CommandSendException closes the pop-up message and is rethrown. Any other
        /// exception is only logged. The finally block logs the end message on every path.
        /// </summary>
        public void Imgo1get(int s_mode = 0, int g_mode = 0, int c_mode = 0)
        {
            Bitmap bmp1;

            int table_no = SingletonModel.Instance.umuno;
            // imgNo2 stays 0, so the s_mode 1 to 3 commands end in "=0". s_mode 4 appends
            // SingletonModel.Instance.edittableno instead.
            int imgNo2 = 0;
            try
            {
                if (s_mode == 1)
                {
                    // Each pre-capture call passes a timeout and the text "DONE", and the result
                    // is read back from ReaderClass.m_retdat afterwards.
                    ReaderClass.Datasend("G2=" + imgNo2.ToString(), 10000, "DONE");
                    string returnData1 = ReaderClass.m_retdat;

                }
                else if (s_mode == 2)
                {
                    ReaderClass.Datasend("G3=" + imgNo2.ToString(), 10000, "DONE");
                    string returnData2 = ReaderClass.m_retdat;
                    if (c_mode == 1)
                    {
                        // With s_mode 2 and c_mode 1 no image is fetched. The return still passes
                        // through finally, so the end message is logged anyway.
                        return;
                    }
                }
                else if (s_mode == 3)
                {
                    // s_mode 3 allows a 20000 timeout instead of the 10000 used by the other
                    // modes.
                    ReaderClass.Datasend("G1=" + imgNo2.ToString(), 20000, "DONE");
                    string returnData = ReaderClass.m_retdat;
                    Console.WriteLine("2023.04.17:G1=" + imgNo2.ToString() + ":" + returnData);
                }
                else if (s_mode == 4)
                {
                    ReaderClass.Datasend("G2=" + SingletonModel.Instance.edittableno.ToString(), 10000, "DONE");
                    string returnData2 = ReaderClass.m_retdat;
                    Console.WriteLine("2023.08.31:G2=" + SingletonModel.Instance.edittableno.ToString() + ":" + returnData2);
                }

                String sendCommand = "o1";
                int timeOut = 3000;//マニュアル撮像タイムアウト時間
                DatabeseClass.WriteMSG(sendCommand, 0);

                // The return value of Imagesend is only logged. The pixels are then taken from
                // ReaderClass.m_imgArray, so that buffer has to hold the new capture once
                // Imagesend returns.
                DatabeseClass.WriteMSG(ReaderClass.Imagesend(sendCommand, timeOut), 0);
                //img送信------------------
                MemoryStream ms = new MemoryStream(ReaderClass.m_imgArray);
                // A GDI+ Bitmap built from a stream needs that stream to stay open. Copying srcbmp
                // into a new Bitmap before the using block disposes it is what lets ms be disposed
                // on the next line.
                using (Bitmap srcbmp = new Bitmap(ms)) bmp1 = new Bitmap(srcbmp);
                ms.Dispose();
                ms = null;
                // backupImage gets its own copy of bmp1, so it does not share the Bitmap object
                // that may be handed to pictureBox1.
                backupImage = null;
                Realease();
                backupImage = new Bitmap(bmp1);

                if (g_mode == 1)
                {
                    Console.WriteLine("2023.02.13:画像表示Imgo1get(g_mode):" + g_mode.ToString());
                    // BeginInvoke queues the swap on the UI thread without waiting. The old image
                    // is disposed before bmp1 is assigned. Application.DoEvents then processes
                    // pending messages on the calling thread.
                    this.BeginInvoke(new Action(() =>
                    {
                        pictureBox1.Image.Dispose();
                        pictureBox1.Image = null;
                        pictureBox1.Image = bmp1;
                    }));

                    Application.DoEvents();
                }
            }
            catch (CommandSendException cse)
            {
                // The close request is marshalled when this runs off the UI thread, so Imgo1get
                // works from either a worker or the UI thread.
                if (this.InvokeRequired)
                {
                    this.Invoke(new Action(() =>
                    {
                        EventProxy.CallClosePopMessageEvent();
                    }));
                }
                else
                {
                    EventProxy.CallClosePopMessageEvent();
                }

                throw cse;
            }
            catch (Exception exp)
            {
                // Other failures, such as a decode error on m_imgArray, end here. A decode error
                // happens before backupImage and the display are touched, so both keep their
                // previous images.
                DatabeseClass.WriteMSG(exp.Message, 0);
            }
            finally
            {
                DatabeseClass.WriteMSG("読取画像終了(1/1)", 0);
            }
        }

        /// <summary>
        /// A Gray8 WriteableBitmap of 2448 by 2048 at 96 dpi is created, and the expected size is
        /// logged next to pixels.Length. No pixels are written into the bitmap. Gray8 uses one byte
        /// per pixel, so stride here is the full frame size: 2448 × 2048 = 5,013,504 bytes.
        /// </summary>
        private void Imgpaint(byte[] pixels)
        {
            WriteableBitmap bmp_5 = new WriteableBitmap(2448, 2048, 96, 96, System.Windows.Media.PixelFormats.Gray8, null);
            int stride;
            int width = 2448;
            int height = 2048;
            stride = width * height;
            DatabeseClass.WriteMSG("pixelsSize:" + stride.ToString(), 0);
            DatabeseClass.WriteMSG("(int)pixels.Length:" + pixels.Length.ToString(), 0);
        }
        #endregion

        #region プロパティ
        //画像サイズ変更
        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index goes to ReaderClass.SetImgsize and n_imgmode. ZoomImg2 is preset to 2 and
            // then set from the index: 0→1, 1→2, 2→4, 3→8. An index of -1 or above 3 keeps 2.
            int s_mode = this.comboBox2.SelectedIndex;
            DatabeseClass.WriteMSG("selectd(n_imgmode):" + s_mode.ToString(), 0);
            ReaderClass.SetImgsize(s_mode);
            n_imgmode = s_mode;
            SingletonModel.Instance.ZoomImg2 = 2;
            if (comboBox2.SelectedIndex == 0)
            {
                SingletonModel.Instance.ZoomImg2 = (float)1;
            }
            else if (comboBox2.SelectedIndex == 1)
            {
                SingletonModel.Instance.ZoomImg2 = (float)2;
            }
            else if (comboBox2.SelectedIndex == 2)
            {
                SingletonModel.Instance.ZoomImg2 = (float)4;
            }
            else if (comboBox2.SelectedIndex == 3)
            {
                SingletonModel.Instance.ZoomImg2 = (float)8;
            }
        }
        //テーブル番号
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // When NewType is 1, reading is stopped before the table number changes.
            if (SingletonModel.Instance.NewType == 1)
            {
                this.Stop_read();
            }
            // The combo index is zero-based, but n_tblmode and edittableno are one-based, so the
            // third item gives 3.
            int s_mode = this.comboBox1.SelectedIndex + 1;
            DatabeseClass.WriteMSG("selectd(n_tblmode):" + s_mode.ToString(), 0);
            n_tblmode = s_mode;

            if (this._main_window != null)
            {
                // m_gmode 1 passes the zero-based index to Tableno_Change. m_gmode 0 passes the
                // one-based edittableno to ChengTableList2. edittableno is updated whenever a main
                // window exists, whatever m_gmode is.
                if (m_gmode == 1)
                {
                    this._main_window.Tableno_Change(comboBox1.SelectedIndex);
                }
                SingletonModel.Instance.edittableno = comboBox1.SelectedIndex + 1;
                if (m_gmode == 0)
                {
                    this._main_window.ChengTableList2(SingletonModel.Instance.edittableno);
                }
            }
        }

        private Point cursorPos()
        {
            // The result is relative to this control's client area, not to pictureBox1.
            Point ret = Cursor.Position;
            return this.PointToClient(ret);
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }
        public void wakudisp_on()
        {
            // Zoom-style fit: the smaller ratio is used so the whole image fits. For a 2448×2048
            // image in an 800×600 box, 800/2448≈0.327 and 600/2048≈0.293. That gives scale 0.293
            // and a drawn size of about 717×600.
            double scale = Math.Min(pictureBox1.Width * 1.0 / pictureBox1.Image.Width * 1.0, pictureBox1.Height * 1.0 / pictureBox1.Image.Height * 1.0);
            DatabeseClass.WriteMSG("wakudisp_on:scale:" + scale.ToString(), 10);
            double imgW2 = pictureBox1.Image.Width * scale;
            double imgH2 = pictureBox1.Image.Height * scale;
            DatabeseClass.WriteMSG("wakudisp_on:imgW2:" + imgW2.ToString(), 10);
            DatabeseClass.WriteMSG("wakudisp_on:imgH2:" + imgH2.ToString(), 10);
            // These first values are the whole spare space and are only logged. They are halved
            // below to centre the image. In the example, (800−717.2)/2 ≈ 41.4 on each side and 0
            // vertically.
            double imgW3 = pictureBox1.Width - imgW2;
            double imgH3 = pictureBox1.Height - imgH2;
            DatabeseClass.WriteMSG("wakudisp_on:imgW3:" + imgW3.ToString(), 10);
            DatabeseClass.WriteMSG("wakudisp_on:imgH3:" + imgH3.ToString(), 10);
            DatabeseClass.WriteMSG("wakudisp_on:2021.05.31:枠表示(0)", 11);
            imgW3 = (pictureBox1.Width - imgW2) / 2;
            imgH3 = (pictureBox1.Height - imgH2) / 2;
            // imgW2 and imgH2 change from sizes into right and bottom edges. Frame_setRectmax
            // therefore gets left, top, right, bottom, which is 41.4, 0, 758.6, 600 in the
            // example.
            imgW2 = imgW2 + imgW3;
            imgH2 = imgH2 + imgH3;

            DatabeseClass.Frame_setscale((float)scale);
            DatabeseClass.Frame_setRectmax(imgW3, imgH3, imgW2, imgH2);

            // The frame is red when wakumode and WakuType are both 0. It takes the configured
            // c_roiwaku when WakuType is 1, and is blue otherwise.
            if ((SingletonModel.Instance.wakumode == 0) &&
                (SingletonModel.Instance.WakuType == 0))
            {
                DatabeseClass.Frame_setcolor(Color.Red);
            }
            else if (SingletonModel.Instance.WakuType == 1)
            {
                DatabeseClass.Frame_setcolor(SingletonModel.Instance.c_roiwaku);
            }
            else
            {
                DatabeseClass.Frame_setcolor(Color.Blue);
            }
            DatabeseClass.Frame_visible(true);
            pictureBox1.Invalidate();
        }

        private void button3_Click(object sender, EventArgs e)
        {

            // The click works through Get_Realpoint's side effects: storing the frame into the
            // current area setting and queueing a command. The rounding below turns the returned
            // values into integers, so 12.5 becomes 12 under Math.Round's default to-even rule.
            RectangleF rect = new RectangleF(0, 0, 100, 100);
            rect = Get_Realpoint(rect);

            Rectangle rect2 = new Rectangle(0, 0, 100, 100);
            rect2.X = (int)Math.Round(rect.X);
            rect2.Y = (int)Math.Round(rect.Y);
            rect2.Width = (int)Math.Round(rect.Width);
            rect2.Height = (int)Math.Round(rect.Height);


        }

        /// <summary>
        /// The scale, bounds and zoom are refreshed the same way as in wakudisp_on. The frame
        /// rectangle is then read back from DatabeseClass and, when WakuZoom is 1, converted for
        /// the zoomed view. Width and height are capped at maximg_w and maximg_h. The result is
        /// stored into the setting selected by wakumode and returned.
        /// </summary>
        public RectangleF Get_Realpoint(RectangleF rect)
        {
            RectangleF ret = rect;
            double scale = Math.Min(pictureBox1.Width * 1.0 / pictureBox1.Image.Width * 1.0, pictureBox1.Height * 1.0 / pictureBox1.Image.Height * 1.0);
            double imgW2 = pictureBox1.Image.Width * scale;
            double imgH2 = pictureBox1.Image.Height * scale;

            double imgW3 = (pictureBox1.Width * 1.0 - imgW2) / 2;
            double imgH3 = (pictureBox1.Height * 1.0 - imgH2) / 2;
            imgW2 = imgW2 + imgW3;
            imgH2 = imgH2 + imgH3;

            DatabeseClass.Frame_setscale((float)scale);
            DatabeseClass.Frame_setRectmax(imgW3, imgH3, imgW2, imgH2);

            //------------
            //ここから/ズーム処理
            DatabeseClass.Frame_zoom_f2(panel2, pictureBox1);
            //ここまで/ズーム処理
            //------------

            //実数部分取得
            //----------------------------------------
            double scnw = Math.Min((maximg_w * 1.0) / (imgW2 * 1.0), ((maximg_h * 1.0) / (imgH2 * 1.0)));
            //----------------------------------------
            float rl = 0;
            float rt = 0;
            float wd = 2448;
            float ht = 2048;
            DatabeseClass.Frame_getRect(ref rl, ref rt, ref wd, ref ht);

            //ズーム
            if (SingletonModel.Instance.WakuZoom == 1)
            {
                // With zoom on, each value is divided by ZoomImg and offset by ZoomImgX or
                // ZoomImgY. For example, ZoomImg 2, ZoomImgX 500 and rl 300 give X = 500 + 150 =
                // 650. Only width and height are capped; X and Y are not.
                ret.X = (SingletonModel.Instance.ZoomImgX + (float)(rl / SingletonModel.Instance.ZoomImg));
                ret.Y = (SingletonModel.Instance.ZoomImgY + (float)(rt / SingletonModel.Instance.ZoomImg));
                ret.Height = (float)Math.Min(maximg_h, ht / SingletonModel.Instance.ZoomImg);
                ret.Width = (float)Math.Min(maximg_w, wd / SingletonModel.Instance.ZoomImg);

            }
            else
            {
                ret.X = rl;
                ret.Y = rt;
                ret.Height = (float)Math.Min(maximg_h, ht);
                ret.Width = (float)Math.Min(maximg_w, wd);
            }

            // wakumode 1 hands the rectangle to the main window. 2 stores it as the start ROI or
            // as the current area's ROI. 3 stores it into UMUAREA. Any other value stores it into
            // FCSAREA or an ROI, unless panel_when_inspection_area_setting is set.
            if (SingletonModel.Instance.wakumode == 1)
            {
                _main_window.Change_wakuichi(ret);
            }
            else if (SingletonModel.Instance.wakumode == 2)
            {
                //枠座標
                if (SingletonModel.Instance.area == 0)
                {
                    // Each call stores one component: 1 left, 2 top, 3 width, 4 height. Only the
                    // string returned by the last call goes into the command, so height must stay
                    // the final call. The (int) casts truncate, so 12.9 becomes 12.
                    string get = DatabeseClass.SetSTPROISIZE((int)ret.Left, 1);
                    get = DatabeseClass.SetSTPROISIZE((int)ret.Top, 2);
                    get = DatabeseClass.SetSTPROISIZE((int)ret.Width, 3);
                    get = DatabeseClass.SetSTPROISIZE((int)ret.Height, 4);
                    AddCommandQueue("STPROISIZE=" + get);
                }
                else
                {
                    // For a non-zero area in wakumode 2 the values are stored but no command is
                    // queued, unlike area 0.
                    DatabeseClass.SetROISIZE(SingletonModel.Instance.area, (int)ret.Left, 1);
                    DatabeseClass.SetROISIZE(SingletonModel.Instance.area, (int)ret.Top, 2);
                    DatabeseClass.SetROISIZE(SingletonModel.Instance.area, (int)ret.Width, 3);
                    DatabeseClass.SetROISIZE(SingletonModel.Instance.area, (int)ret.Height, 4);
                }
            }
            else if (SingletonModel.Instance.wakumode == 3)
            {
                // UMUAREA values are stored without queueing any command.
                DatabeseClass.SetUMUAREA((int)ret.Left, 1);
                DatabeseClass.SetUMUAREA((int)ret.Top, 2);
                DatabeseClass.SetUMUAREA((int)ret.Width, 3);
                DatabeseClass.SetUMUAREA((int)ret.Height, 4);
            }
            else
            {
                if (!(panel_when_inspection_area_setting))
                {
                    string get = "";
                    string getCommand = "";
                    //ズームフラグが1ならそっちを更新する
                    if (SingletonModel.Instance.ZoomMode == 1 && SingletonModel.Instance.WakuZoom == 1)
                    {
                        // This branch needs both ZoomMode and WakuZoom at 1. gamen_m 3 updates the
                        // current area's ROI, giving command text such as "ROI2ISIZE = " plus the
                        // returned string for area 2. Other screens update the start ROI.
                        if (SingletonModel.Instance.gamen_m == 3)
                        {
                            get = DatabeseClass.SetROISIZE(SingletonModel.Instance.area, (int)ret.Left, 1);
                            get = DatabeseClass.SetROISIZE(SingletonModel.Instance.area, (int)ret.Top, 2);
                            get = DatabeseClass.SetROISIZE(SingletonModel.Instance.area, (int)ret.Width, 3);
                            get = DatabeseClass.SetROISIZE(SingletonModel.Instance.area, (int)ret.Height, 4);
                            getCommand = "ROI" + SingletonModel.Instance.area.ToString() + "ISIZE = " + get;
                        }
                        else
                        {
                            get = DatabeseClass.SetSTPROISIZE((int)ret.Left, 1);
                            get = DatabeseClass.SetSTPROISIZE((int)ret.Top, 2);
                            get = DatabeseClass.SetSTPROISIZE((int)ret.Width, 3);
                            get = DatabeseClass.SetSTPROISIZE((int)ret.Height, 4);
                            getCommand = "STPROISIZE=" + get;
                        }
                    }
                    else
                    {
                        // Without zoom the rectangle goes to FCSAREA, and the string from the
                        // height call forms the "FCSAREA=" command.
                        get = DatabeseClass.SetFCSAREA((int)ret.Left, 1);
                        get = DatabeseClass.SetFCSAREA((int)ret.Top, 2);
                        get = DatabeseClass.SetFCSAREA((int)ret.Width, 3);
                        get = DatabeseClass.SetFCSAREA((int)ret.Height, 4);
                        getCommand = "FCSAREA=" + get;
                    }
                    AddCommandQueue(getCommand);
                }
            }

            // The frame is shown again on every screen except gamen_m 2.
            if (SingletonModel.Instance.gamen_m != 2)
            {
                DatabeseClass.Frame_visible(true);
            }

            return ret;
        }
        /// <summary>
        /// The frame is placed at rect and then coloured and shown or hidden by mode and tab. With
        /// dsp2 true, the scale, bounds and zoom from the previous call are reused, and the
        /// full-image second frame is not drawn. rect is returned unchanged.
        /// </summary>
        public RectangleF Set_Realpoint(RectangleF rect, bool dsp2 = false)
        {
            RectangleF ret = rect;
            if (dsp2 != true)
            {
                //----------------------------------------
                double scale = Math.Min(pictureBox1.Width * 1.0 / pictureBox1.Image.Width * 1.0, pictureBox1.Height * 1.0 / pictureBox1.Image.Height * 1.0);
                //----------------------------------------

                double imgW2 = pictureBox1.Image.Width * scale;
                double imgH2 = pictureBox1.Image.Height * scale;

                double imgW3 = (pictureBox1.Width * 1.0 - imgW2) / 2;
                double imgH3 = (pictureBox1.Height * 1.0 - imgH2) / 2;
                imgW2 = imgW2 + imgW3;
                imgH2 = imgH2 + imgH3;

                DatabeseClass.Frame_setscale((float)scale);
                DatabeseClass.Frame_setRectmax(imgW3, imgH3, imgW2, imgH2);

                //------------
                //ここから/ズーム処理
                DatabeseClass.Frame_zoom_f2(panel2, pictureBox1);
                //ここまで/ズーム処理
                //------------
            }
            // rect is passed to Frame_setRect as given, with no scaling here.
            DatabeseClass.Frame_setRect(ret.X, ret.Y, ret.Width, ret.Height);
            //色変えた時はここ変える
            if ((SingletonModel.Instance.wakumode == 0) &&
                (SingletonModel.Instance.WakuType == 0))
            {
                DatabeseClass.Frame_setcolor(Color.Red);
            }
            else if (SingletonModel.Instance.wakumode == 3)
            {
                DatabeseClass.Frame_setcolor(Color.YellowGreen);
            }
            else
            {


                DatabeseClass.Frame_setcolor(Color.Blue);
                if (SingletonModel.Instance.WakuType == 1)
                {
                    DatabeseClass.Frame_setcolor(SingletonModel.Instance.c_roiwaku);
                    if (SingletonModel.Instance.wakumode == 2)
                    {
                        DatabeseClass.Frame_setcolor(SingletonModel.Instance.c_roiwaku);
                    }
                }

            }
            // The frame is only shown while the first tab is selected. There, the full 2448×2048
            // second frame is drawn on screen gamen_m 3 when wakudsp2 is set. The frame is hidden
            // instead when MULTIRSY_sinbol_m is 0, MULTIRSY_m is 1 and WakuType is 1.
            if (tabControl1.SelectedIndex == 0)
            {

                if ((SingletonModel.Instance.wakudsp2 == true) && (SingletonModel.Instance.gamen_m == 3) && (dsp2 != true))
                {
                    RectangleF rect2 = new RectangleF(0f, 0f, 2448f, 2048f);
                    Set_Realpoint2(rect2);
                }
                if ((SingletonModel.Instance.MULTIRSY_sinbol_m == 0) && (SingletonModel.Instance.MULTIRSY_m == 1) && (SingletonModel.Instance.WakuType == 1))
                {
                    DatabeseClass.Frame_visible(false);
                }
                else
                {
                    DatabeseClass.Frame_Enabled(true);
                    DatabeseClass.Frame_visible(true);
                }

            }
            else
            {
                DatabeseClass.Frame_visible(false);
            }
            pictureBox1.Invalidate();

            return ret;
        }

        public RectangleF Set_Realpoint2(RectangleF rect)
        {
            // Layout is suspended while the second frame is made visible and its bounds refreshed,
            // and resumed before returning. rect is returned unchanged; its values are not applied
            // to any frame.
            SuspendLayout();
            RectangleF ret = rect;
            //----------------------------------------
            wakudisp2_on();
            //----------------------------------------

            double scale = Math.Min(pictureBox1.Width * 1.0 / pictureBox1.Image.Width * 1.0, pictureBox1.Height * 1.0 / pictureBox1.Image.Height * 1.0);

            DatabeseClass.WriteMSG("scale:" + scale.ToString(), 0);
            double imgW2 = pictureBox1.Image.Width * scale;
            double imgH2 = pictureBox1.Image.Height * scale;

            // scnw is the ratio from the drawn image size to maximg_w and maximg_h, using the
            // smaller side; it is only logged.
            double scnw = Math.Min((maximg_w * 1.0) / (imgW2 * 1.0), (maximg_h * 1.0) / (imgH2 * 1.0));

            DatabeseClass.WriteMSG("scale2:" + scnw.ToString(), 0);
            double imgW3 = (pictureBox1.Width - imgW2) / 2;
            double imgH3 = (pictureBox1.Height - imgH2) / 2;
            imgW2 = imgW2 + imgW3;
            imgH2 = imgH2 + imgH3;
            DatabeseClass.Frame_setRectmax(imgW3, imgH3, imgW2, imgH2);

            // The second frame with index 0 is made visible whichever tab is selected.
            if (tabControl1.SelectedIndex == 0)
            {
                DatabeseClass.Frame_visible2(true, 0);
            }
            else
            {
                DatabeseClass.Frame_visible2(true, 0);
            }
            ResumeLayout();
            return ret;

        }

        public void wakudisp2_on()
        {
            // The only shared state this changes is the second frame's visibility. It still reads
            // pictureBox1.Image, so an image must be loaded before it is called.
            double scale = Math.Min(pictureBox1.Width * 1.0 / pictureBox1.Image.Width * 1.0, pictureBox1.Height * 1.0 / pictureBox1.Image.Height * 1.0);
            double imgW2 = pictureBox1.Image.Width * scale;
            double imgH2 = pictureBox1.Image.Height * scale;

            double WW1 = pictureBox1.Width;
            double WH1 = pictureBox1.Height;
            DatabeseClass.Frame_visible2(true, 0);
        }
        private void button2_Click(object sender, EventArgs e)
        {
        }

        public void wakudisp_off()
        {
            // The frame is left enabled but hidden. On screen gamen_m 2 the zoom refresh is
            // skipped.
            if (SingletonModel.Instance.gamen_m == 2)
            {
                DatabeseClass.Frame_Enabled(true);
                DatabeseClass.Frame_visible(false);
            }
            else
            {
                //ここから/ズーム処理
                DatabeseClass.Frame_zoom_f2(panel2, pictureBox1);
                //ここまで/ズーム処理
                DatabeseClass.Frame_Enabled(true);
                DatabeseClass.Frame_visible(false);
            }

        }
        public void wakudisp2_off()
        {
            // Only screen gamen_m 3 keeps the second frame visible, and only when wakudspmax is
            // set. wakudspmax is cleared on every call, so the request to keep it visible lasts
            // for a single call.
            if (SingletonModel.Instance.gamen_m == 3)
            {
                if (SingletonModel.Instance.wakudspmax == true)
                {
                    DatabeseClass.Frame_visible2(true, 0);
                }
                else
                {
                    DatabeseClass.Frame_visible2(false, 0);
                }
            }
            else
            {
                DatabeseClass.Frame_visible2(false, 0);
            }
            SingletonModel.Instance.wakudspmax = false;
        }
        #endregion
        #region 基底
        /// <summary>
        /// changdat is queued only while the RealchangTbl setting is on. Otherwise false is
        /// returned without sending, the same result a failed queue attempt would give the caller.
        /// </summary>
        public static bool RealchangTbl(string changdat)
        {
            bool ret = false;
            if (SingletonModel.Instance.RealchangTbl == true)
            {
                Console.WriteLine("2023.05.29:RealchangTbl:" + changdat);
                ret = AddCommandQueue(changdat);
            }
            return ret;
        }

        public static bool setteichangTbl(int mode)
        {
            bool ret = false;
            // When data_send returns false, the per-ROI sends are skipped and false is returned.
            ret = data_send(mode);
            if (ret == true)
            {
                ret = chekTblcunt(mode);
                return ret;
            }
            return ret;
        }
        public static bool chekTblcunt(int tblno)
        {

            bool ret = false;
            string[] iitems;
            // GetTBLROINO gives a comma-separated list, and empty entries are dropped, so "3,,5,"
            // sends 3 and then 5. An empty list sends nothing and still returns true. int.Parse
            // throws on a non-numeric entry. A CommandSendException from syori_send2 stops the
            // remaining sends and propagates.
            string s_BTN = DatabeseClass.GetTBLROINO(tblno);
            Console.WriteLine("2023.05.23:s_BTN:" + s_BTN);
            iitems = s_BTN.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            for (int ii = 0; ii < iitems.Count(); ii++)
            {
                int tblno2 = int.Parse(iitems[ii]);

                try
                {
                    syori_send2(tblno2);
                }
                catch (CommandSendException cse)
                {
                    throw cse;
                }
            }
            ret = true;
            return ret;

        }

        /// <summary>
        /// The combo is rebuilt with tblcount items, labelled with the itm_11_1 resource followed
        /// by 1 to tblcount. The old selection is kept if it still exists, otherwise the last item
        /// is chosen. For example, old index 4 with tblcount 3 becomes 2. Setting SelectedIndex
        /// raises comboBox1_SelectedIndexChanged when the index changes.
        /// </summary>
        public void changTblcunt(int tblcount)
        {
            Console.WriteLine("2023.05.17：changTblcunt:"+ tblcount.ToString());
            int l_max = tblcount + 1;
            int l_sel = this.comboBox1.SelectedIndex;
            this.comboBox1.Items.Clear();
            for (int ii = 1; ii < l_max; ii++)
            {
                this.comboBox1.Items.Add(Properties.Resources.itm_11_1 + ii.ToString());
            }
            if (l_sel >= this.comboBox1.Items.Count)
            {
                this.comboBox1.SelectedIndex = this.comboBox1.Items.Count - 1;
            }
            else
            {
                this.comboBox1.SelectedIndex = l_sel;
            }

        }
        public void changTblno(int tblno)
        {
            DatabeseClass.WriteMSG("changTblno:" + tblno.ToString(), 0);
            // A negative number selects the first item. A number past the last item leaves the
            // selection unchanged.
            if (tblno < 0)
            {
                this.comboBox1.SelectedIndex = 0;
            }
            else
            {
                if (tblno < this.comboBox1.Items.Count)
                {
                    this.comboBox1.SelectedIndex = tblno;
                }
            }
        }

        public void set_imgflow(float set1, float set2, int set3, int set4)
        {
            // For example, set1 = 1.23456 shows "1.235mm" and set2 = 7.26 shows "7.3px". The
            // decimal separator follows the current culture.
            this.label11.Text = string.Format("{0:f3}mm", set1);
            this.label10.Text = string.Format("{0:f1}px", set2);
            this.label12.Text = set3.ToString() + "mm";
            this.label13.Text = set4.ToString() + "mm";
        }

        public void set_grfmode(int modeg)
        {
            // pq_set runs before cleardat, and errcorrectbutton is visible only in mode 1.
            this.pq_set(modeg);
            this.cleardat();
            if (modeg == 1)
            {
                this.errcorrectbutton.Visible = true;
            }
            else
            {

                this.errcorrectbutton.Visible = false;
            }
        }
        public void set_syorimode(int tbno)
        {

            this.settabdata2(tbno);
        }
        public bool AoutmodoOFF()
        {
            // Every button disabled by AoutmodoON is re-enabled and the adjustment flags are
            // cleared. The method returns false on every path.
            bool ret = false;

            runningAout = false;
            Util.BSC(Button_Single, true);
            Util.BSC(Button_Continue, true);
            Util.BSC(Button_Live, true);
            Util.BSC(Button_TableLoop, true);
            Util.BSC(Button_TableLoop_save, true);
            Util.BSC(errcorrectbutton, true);
            button2.Enabled = true;
            Button_Close.Enabled = true;
            checkBox2.Enabled = true;
            ReaderRunning(false);

            Flag_Auto_Adjustment = false;

            if (_main_window != null)
            {
                //編集モードFLGのトグルボタンの処理追加
                _main_window.Change_ToolBar_and_Icon_Status(true);
                _main_window.flow_enabled(true);
            }
            return ret;
        }

        public bool AoutmodoON()
        {
            ReaderRunning(true);
            Util.BSC(Button_Single, false);
            Util.BSC(Button_Continue, false);
            Util.BSC(Button_TableLoop_save, false);
            Util.BSC(Button_Live, false);
            Util.BSC(Button_TableLoop, false);
            Util.BSC(errcorrectbutton, false);
            Button_Close.Enabled = false;
            checkBox2.Enabled = false;
            // The first tab is selected and frame editing is disabled for the duration of the run.
            tabControl1.SelectedTab = tabPage1;
            DatabeseClass.Frame_Enabled(false);


            Flag_Auto_Adjustment = true;


            if (_main_window != null)
            {
                //編集モードFLGのトグルボタンの処理追加
                _main_window.Change_ToolBar_and_Icon_Status(false);
            }
            // The message window is created once and reused until it is closed or disposed. It is
            // placed 100 px right and 300 px down from the main window when one exists.
            if (_window_autoadjust_msg == null || _window_autoadjust_msg.IsDisposed)
            {
                _window_autoadjust_msg = new Window_AutoAdjust_msg(this);
                _window_autoadjust_msg.set_msg(Properties.Resources.msg_11_9);
                _window_autoadjust_msg.ShowInTaskbar = false;
                _window_autoadjust_msg.StartPosition = FormStartPosition.Manual;
                if (_main_window != null)
                {
                    _window_autoadjust_msg.Location = new Point(_main_window.Left + 100, _main_window.Top + 300);
                }
                _window_autoadjust_msg.Show(this);
            }

            bool ret = false;
            // cancelAout is cleared before the worker starts, and cancelflg sets it back to true.
            // The method returns false.
            cancelAout = false;
            runningAout = true;
            StartThreadAout();
            return ret;
        }
        public void cancelflg()
        {
            cancelAout = true;
        }
        #endregion

        #region 自動調整用スレッド
        public void StartThreadAout()
        {
            // A new task runs threadAoutMain only while threadAout is null. The Task from Task.Run
            // is not stored in threadAout, so EndThreadAout acts only on a thread already held in
            // that field.
            if (threadAout == null)
            {

                Task.Run(() =>
                {
                    threadAoutMain();
                });

                runningAout = true;
            }
        }

        public void EndThreadAout()
        {
            if (threadAout != null)
            {
                DatabeseClass.WriteMSG("スレッド停止(S1)", 0);
                // runningAout is cleared and the method waits 100 ms. Join then blocks the caller
                // until that thread ends. The field is cleared last so StartThreadAout can start
                // again.
                runningAout = false;
                System.Threading.Thread.Sleep(100);
                threadAout.Join();
                threadAout = null;
                DatabeseClass.WriteMSG("スレッド停止(E1)", 0);
            }
        }

        private void setText(string settext)
        {
            // Longer text is cut to its first 50 characters plus "..", so a 60-character string
            // shows as 52 characters. Both labels always get the same text.
            if (settext.Length > 50)
            {
                label_data.Text = settext.Remove(50) + "..";
                label_data2.Text = label_data.Text;
            }
            else
            {
                label_data.Text = settext;
                label_data2.Text = settext;
            }
        }
        #endregion
    }
}
