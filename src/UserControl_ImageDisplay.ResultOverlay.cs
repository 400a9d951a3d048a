/*
 * Redraws the reader's last result image with outlines of the detected codes and, in machine
 * vision mode, of counting boxes, OCR regions and pattern-match hits, and shows it in pictureBox1.
 * frame_redraw picks a scale divisor, pen mode and font size from the image width and divides
 * every ReaderClass coordinate by that divisor. It draws on a copy of the image through a series
 * of synchronous Invoke calls on the UI thread. The checkBox1 and comboBox_Detail handlers keep
 * each other in step, and the option handlers redraw only while SingletonModel reports the reader
 * as stopped.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AlvaTro
{
    public partial class UserControl_ImageDisplay : UserControl
    {
        private bool frame_redraw()
        {
            if (checkBoxImgdsp.Checked == true)
            {
                // These defaults apply to images 300 pixels wide or narrower: no scaling,
                // FramrMode1 and a 10-point label font.
                int gsize = 1;
                int Mode = SingletonModel.Instance.FramrMode1;
                int ro_font = 10;
                try
                {
                    // The bitmap is a copy of the one decoded from m_imgArray, so it no longer
                    // needs the stream. Outlines are drawn onto a separate copy of the same size,
                    // so bmp can be released once it has been drawn.
                    System.IO.MemoryStream st = new System.IO.MemoryStream(ReaderClass.m_imgArray);
                    Bitmap bmp;
                    using (Bitmap srcbmp = new Bitmap(st)) bmp = new Bitmap(srcbmp);
                    st.Dispose();
                    st = null;
                    Bitmap Bmpm = new Bitmap(bmp.Width, bmp.Height);
                    Graphics g = Graphics.FromImage(Bmpm);
                    Console.WriteLine("2023.11.24:再描画:bmp1.Width:" + bmp.Width.ToString());
                    // The first matching width band wins. For example, a width of 1600 fails the
                    // 2400 test and passes 1200, so gsize is 2, Mode is FramrMode3 and ro_font is
                    // 16, and a reader X of 1000 is drawn at 500.
                    if (bmp.Width > 2400)
                    {
                        gsize = 1;
                        Mode = SingletonModel.Instance.FramrMode4;
                        ro_font = 32;
                    }
                    else if (bmp.Width > 1200)
                    {
                        gsize = 2;
                        Mode = SingletonModel.Instance.FramrMode3;
                        ro_font = 16;
                    }
                    else if (bmp.Width > 600)
                    {
                        gsize = 4;
                        Mode = SingletonModel.Instance.FramrMode2;
                        ro_font = 8;
                    }
                    else if (bmp.Width > 300)
                    {
                        gsize = 8;
                        Mode = SingletonModel.Instance.FramrMode1;
                        ro_font = 4;
                    }
                    // The pen width is Mode multiplied by the emphasis index, so Mode 3 with index
                    // 2 gives 6. At index 0 the width stays Mode, but every DrawPolygon below is
                    // skipped, so no outlines appear.
                    int gsen_e = Mode;
                    if (comboBox_emphasis.SelectedIndex > 0)
                    {
                        gsen_e = Mode * comboBox_emphasis.SelectedIndex;
                    }
                    // Invoke runs the block on the UI thread and waits for it. Because of this,
                    // all blocks draw onto g in order, and g is still alive when each one runs.
                    this.Invoke(new Action(() => {
                        Console.WriteLine("2023.11.22:再描画:1D/2D");

                        #region wakeup
                        // The base image goes down first, so every outline drawn afterwards lies
                        // on top of it.
                        g.DrawImage(bmp, 0, 0, bmp.Width, bmp.Height);
                        for (int i = 0; i < ReaderClass.m_nos; i++)
                        {
                            // The four corners of each code come from the X1..X4 and Y1..Y4 arrays
                            // at index i. Integer division by gsize truncates, so 1001 / 2 gives
                            // 500.
                            Point[] iptCordinateList ={
                            new Point(ReaderClass.m_X1[i] / gsize, ReaderClass.m_Y1[i] / gsize),
                            new Point(ReaderClass.m_X2[i] / gsize, ReaderClass.m_Y2[i] / gsize),
                            new Point(ReaderClass.m_X3[i] / gsize, ReaderClass.m_Y3[i] / gsize),
                            new Point(ReaderClass.m_X4[i] / gsize, ReaderClass.m_Y4[i] / gsize)};
                            // A m_dem of 0 gives red, 1 gives yellow, and any other value gives
                            // green.
                            int dm = ReaderClass.m_dem[i];
                            Color c1 = Color.Red;
                            if (dm == 0) { c1 = Color.Red; }
                            else if (dm == 1) { c1 = Color.Yellow; }
                            else { c1 = Color.Green; }
                            Pen pn = new Pen(c1, gsen_e);
                            if (comboBox_emphasis.SelectedIndex > 0)
                            {
                                g.DrawPolygon(pn, iptCordinateList);
                            }
                            pn.Dispose();
                            pn = null;
                        }
                        #endregion
                    }));
                    #region 個数検査
                    // Counting, OCR and pattern-match overlays are drawn only when
                    // machinevisionmode is 1.
                    if (SingletonModel.Instance.machinevisionmode == 1)
                    {
                        Console.WriteLine("2023.11.22:再描画:個数検査");
                        this.Invoke(new Action(() =>
                        {
                            //枠取り
                            for (int no = 1; no <= SingletonModel.Instance.MaxRoi; no++)
                            {
                                // ROIs are numbered from 1 to MaxRoi inclusive, so these arrays
                                // are indexed from 1. ROI 1 is drawn whatever its GetROISET type.
                                // Other ROIs are drawn only when their type is 2.
                                if (ReaderClass.m_umpno[no] > 0)
                                {
                                    if ((ReaderClass.m_umpno[no] >= 0) & ((DatabeseClass.GetROISET(no) == 2) || (no == 1)))
                                    {
                                        // Each counting hit is stored as X, Y, W and H and is
                                        // turned into a rectangle. With X 100, W 50 and gsize 2,
                                        // the left edge is at 50 and the right edge at 75.
                                        for (int xo = 0; xo < ReaderClass.m_umpno[no]; xo++)
                                        {
                                            //配列取得
                                            Point[] iptCordinateList ={
                                            new Point(ReaderClass.m_umpeoX[no,xo] / gsize, ReaderClass.m_umpeoY[no,xo] / gsize),
                                            new Point((ReaderClass.m_umpeoX[no,xo] + ReaderClass.m_umpeoW[no,xo]) / gsize, ReaderClass.m_umpeoY[no,xo] / gsize),
                                            new Point((ReaderClass.m_umpeoX[no,xo] + ReaderClass.m_umpeoW[no,xo]) / gsize,  (ReaderClass.m_umpeoY[no,xo]+ReaderClass.m_umpeoH[no,xo]) / gsize),
                                            new Point(ReaderClass.m_umpeoX[no,xo] / gsize,  (ReaderClass.m_umpeoY[no,xo]+ReaderClass.m_umpeoH[no,xo]) / gsize)
                                        };

                                            Pen pn = new Pen(Color.Orange, gsen_e);
                                            if (comboBox_emphasis.SelectedIndex > 0)
                                            {
                                                g.DrawPolygon(pn, iptCordinateList);

                                            }

                                            pn.Dispose(); pn = null;
                                        }
                                    }
                                }
                            }
                        }));

                        #region OCR検査
                        this.Invoke(new Action(() =>
                        {
                            Console.WriteLine("2023.11.22:再描画:OCR検査");
                            for (int no = 1; no <= SingletonModel.Instance.MaxRoi; no++)
                            {
                                // OCR gives one quadrilateral per ROI, drawn for ROI 1 or for ROIs
                                // whose GetROISET type is 3.
                                if (ReaderClass.m_ocronl[no] > 0)
                                {
                                    if ((ReaderClass.m_ocronl[no] >= 0) & ((DatabeseClass.GetROISET(no) == 3) || (no == 1)))
                                    {
                                        //配列取得
                                        Point[] iptCordinateList ={
                                        new Point(ReaderClass.m_ocrofcX1[no] / gsize, ReaderClass.m_ocrofcY1[no] / gsize),
                                        new Point(ReaderClass.m_ocrofcX2[no] / gsize, ReaderClass.m_ocrofcY2[no] / gsize),
                                        new Point(ReaderClass.m_ocrofcX3[no] / gsize, ReaderClass.m_ocrofcY3[no] / gsize),
                                        new Point(ReaderClass.m_ocrofcX4[no] / gsize, ReaderClass.m_ocrofcY4[no] / gsize)
                                    };

                                        Pen pn = new Pen(Color.Magenta, gsen_e);
                                        if (comboBox_emphasis.SelectedIndex > 0)
                                        {
                                            g.DrawPolygon(pn, iptCordinateList);

                                        }
                                        pn.Dispose(); pn = null;
                                    }
                                }
                            }
                        }));
                        #endregion
                        #region PM検査
                        // Pattern-match overlays also need NewVer to be greater than 0.
                        if (SingletonModel.Instance.NewVer > 0)
                        {
                            this.Invoke(new Action(() =>
                            {
                                Console.WriteLine("2023.11.22:再描画:PM検査");
                                for (int no = 1; no <= SingletonModel.Instance.MaxRoi; no++)
                                {
                                    if (ReaderClass.m_pmpno[no] > 0)
                                    {
                                        Console.WriteLine("2023.10.30:PM検査の場合(再描画)マッチしたパターンの数:" + ReaderClass.m_pmpno[no].ToString());
                                        for (int i = 0; i < ReaderClass.m_pmpno[no]; i++)
                                        {
                                            // For each of the m_pmpno[no] matches, the outline is
                                            // drawn for ROI 1 or for ROIs of type 4. Its colour
                                            // comes from the c_pmwaku setting.
                                            if ((ReaderClass.m_pmpno[no] >= 0) & ((DatabeseClass.GetROISET(no) == 4) || (no == 1)))
                                            {
                                                //配列取得
                                                Point[] iptCordinateList ={
                                                new Point(ReaderClass.m_pmofcX1[no,i] / gsize, ReaderClass.m_pmofcY1[no,i] / gsize),
                                                new Point(ReaderClass.m_pmofcX2[no,i] / gsize, ReaderClass.m_pmofcY2[no,i] / gsize),
                                                new Point(ReaderClass.m_pmofcX3[no,i] / gsize, ReaderClass.m_pmofcY3[no,i] / gsize),
                                                new Point(ReaderClass.m_pmofcX4[no,i] / gsize, ReaderClass.m_pmofcY4[no,i] / gsize)
                                            };

                                                Pen pn = new Pen(SingletonModel.Instance.c_pmwaku, gsen_e);
                                                if (comboBox_emphasis.SelectedIndex > 0)
                                                {
                                                    g.DrawPolygon(pn, iptCordinateList);

                                                }
                                                // Labels depend only on checkBox1, not on the
                                                // emphasis index, so they can show even when no
                                                // outlines are drawn.
                                                if (checkBox1.Checked == true)
                                                {
                                                    // An alpha of 95 out of 255 gives a translucent
                                                    // black backdrop behind the white text.
                                                    using (Brush bru = new SolidBrush(Color.FromArgb(95, Color.Black)))
                                                    {
                                                        // The backdrop is sized from m_resizeZoneSize and
                                                        // m_resizeZoneSize2 scaled by gsize. In detail mode
                                                        // 1 only the "no:" line is shown, so the box
                                                        // shrinks: with a width of 200 and gsize 2 it
                                                        // becomes 100, then 50.
                                                        int x = m_resizeZoneSize / gsize;
                                                        int y = m_resizeZoneSize2 / gsize;
                                                        if (comboBox_Detail.SelectedIndex == 1)
                                                        {
                                                            x = x / 2;
                                                            y = y / 4;
                                                        }

                                                        // Chk_Point is called with 0 for the x position and
                                                        // 1 for the y position of match i in ROI no. Both
                                                        // results are divided by gsize like the outlines.
                                                        RectangleF rect = new RectangleF(Chk_Point(0, no, i) / gsize, Chk_Point(1, no, i) / gsize, x, y);
                                                        g.FillRectangle(bru, rect);
                                                    }
                                                    Font ft = new Font("MS UI Gothic", ro_font);
                                                    if (comboBox_Detail.SelectedIndex == 1)
                                                    {
                                                        g.DrawString("no:" + (i + 1).ToString(), ft, Brushes.White, Chk_Point(0, no, i) / gsize, Chk_Point(1, no, i) / gsize);
                                                    }
                                                    else
                                                    {
                                                        // Detail modes other than 1 print the match number,
                                                        // score, scale and angle on separate lines.
                                                        g.DrawString("no:" + (i + 1).ToString() + "\nscore:" + ReaderClass.m_pmscore[no, i].ToString() + "\nscale:" + ReaderClass.m_pmleverage[no, i].ToString() + "\nangle:" + ReaderClass.m_pmangle[no, i].ToString(),
                                                             ft, Brushes.White, Chk_Point(0, no, i) / gsize, Chk_Point(1, no, i) / gsize);
                                                    }
                                                }
                                                pn.Dispose(); pn = null;
                                            }
                                        }
                                    }
                                }
                            }));
                        }
                        #endregion
                    }
                    #endregion
                    // Realease(0, 100, 5) is called here after the overlays and also in the branch
                    // where checkBoxImgdsp is unchecked.
                    Realease(0, 100, 5);
                    if (SingletonModel.Instance._window_ImagVewForm != null)
                    {
                    // BeginInvoke posts the update to the viewer form without waiting, unlike the
                    // Invoke calls around it.
                    this.BeginInvoke(new Action(delegate () {
                        SingletonModel.Instance._window_ImagVewForm.SetImagVew((Bitmap)backupImage);
                    }));
}
                    bmp.Dispose(); bmp = null;
                    Invoke(new Action(delegate ()
                    {
                        // pictureBox1 keeps Bmpm, so Bmpm is not disposed here. The image it
                        // showed before, the decoded bmp and the Graphics are released.
                        if (pictureBox1.Image != null) pictureBox1.Image.Dispose();
                        pictureBox1.Image = Bmpm;

                        if (SingletonModel.Instance.machinevisionmode == 1)
                        {
                            // A clone is handed to Set_VewImage, so the picture box keeps its own
                            // Bitmap.
                            DatabeseClass.Set_VewImage((Bitmap)pictureBox1.Image.Clone());
                        }
                        

                    }));
                    // g can only be released here, after the synchronous Invoke calls above have
                    // finished drawing with it.
                    g.Dispose(); g = null;

                }
                catch (Exception ex)
                {
                    // A failure anywhere in the drawing is logged through WriteMSG and the
                    // console, and the method still returns normally.
                    DatabeseClass.WriteMSG(ex.Message, 0);
                    Console.WriteLine("2023.11.22:ex.Message(再描画):" + ex.Message);
                }
                finally
                {
                    // The closing message is written whether drawing succeeded or failed.
                    DatabeseClass.WriteMSG("画像終了", 0);
                    Console.WriteLine("2023.11.22:画像終了(再描画):");
                }


            }
            else
            {
                Realease(0, 100, 5);
            }
            // The result is true on every path, including when checkBoxImgdsp is unchecked or an
            // exception was caught.
            return true;
        }
        /// <summary>
        /// Checking the box while detail is 0 switches detail to 2, the full label set, and
        /// unchecking it resets detail to 0. Setting SelectedIndex raises
        /// comboBox_Detail_SelectedIndexChanged. That handler sets Checked to the value it already
        /// has, so no further CheckedChanged event follows and the two handlers do not loop.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox1.Checked == true)
            {
                if (comboBox_Detail.SelectedIndex == 0)
                {
                    comboBox_Detail.SelectedIndex = 2;
                }
                
            }
            else
            {
                comboBox_Detail.SelectedIndex = 0;
            }
        }

        private void comboBox_emphasis_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Redrawing is skipped while the reader is running.
            if (SingletonModel.Instance.ReaderRunning == false)
            {
            frame_redraw();
            }
        }
        public void emphasis_dsp(bool dsp)
        {
            
        }

        /// <summary>
        /// Detail index 0 turns labels off and any other index turns them on. The redraw follows
        /// when the reader is stopped.
        /// </summary>
        private void comboBox_Detail_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_Detail.SelectedIndex == 0)
            {
                checkBox1.Checked = false;
            }
            else
            {
                checkBox1.Checked = true;

            }
            if (SingletonModel.Instance.ReaderRunning == false)
            {
                frame_redraw();
            }
        }

        /// <summary>
        /// The designer container is released only on an explicit dispose. The base class then
        /// releases the control itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
