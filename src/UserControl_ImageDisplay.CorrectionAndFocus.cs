/*
 * Handles the image display control's UI events and helpers: gating and reacting to tab changes,
 * exporting grids to CSV, saving and magnifying the current image, opening the error-correction
 * window from reader data, converting bitmaps to grayscale or 8-bit indexed form, and running
 * focus adjustment on a worker thread. Most handlers read and write flags on the shared
 * SingletonModel.Instance, and they talk to the reader through ReaderClass.Commandsend. The focus
 * worker is started by StartThread_foucs and runs until running_foucs is cleared, either by itself
 * or by EndThread_foucs. Because it is off the UI thread, it posts every result to the main window
 * through BeginInvoke.
 */
using MigraDoc.Rendering;
using PdfSharp.Pdf;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Document = MigraDoc.DocumentObjectModel.Document;
using Tables = MigraDoc.DocumentObjectModel.Tables;


namespace AlvaTro
{
    public partial class UserControl_ImageDisplay : UserControl
    {
        /// <summary>
        /// Cancels a tab switch depending on the current mode. Nothing is cancelled unless
        /// DatabeseClass.Frame_getvisible() returns true and neither continuous reading nor live
        /// view is active. Setting e.Cancel keeps the tab that is currently selected.
        /// </summary>
        private void tabControl1_Selecting(object sender, TabControlCancelEventArgs e)
        {
            if (DatabeseClass.Frame_getvisible())
            {         //画像取得中で無ければ
                if (Flag_Continue_Reading == false && Flag_Live == false)
                {
                    // While the LED flag is set, the tabs at index 1 and 2 cannot be opened. Other
                    // indexes are left to the checks below.
                    if (Flag_LED)
                    {
                        if (e.TabPageIndex == 1) e.Cancel = true;
                        if (e.TabPageIndex == 2) e.Cancel = true;
                    }
                    // This check runs after the LED check. A cancel set above stays set, because
                    // these branches only ever set Cancel to true and never back to false.
                    if (SingletonModel.Instance.machinevisionmode == 1)
                    {
                        if (SingletonModel.Instance.ReaderRunning)      //準備完了状態なら
                        {
                            // When the reader is ready, tabs 3 and 4 are always blocked. Tabs 1
                            // and 2 are also blocked while focus or auto adjustment is running.
                            if (Flag_FOUCS || Flag_Auto_Adjustment)
                            {
                                if (e.TabPageIndex == 1) e.Cancel = true;
                                if (e.TabPageIndex == 2) e.Cancel = true;
                            }
                            if (e.TabPageIndex == 3) e.Cancel = true;
                            if (e.TabPageIndex == 4) e.Cancel = true;
                        }//ready
                        // ReaderUMUOCR blocks every tab change, including a switch back to tab 0,
                        // as long as mode 1 and the outer conditions hold.
                        if (SingletonModel.Instance.ReaderUMUOCR == true)
                        {
                            e.Cancel = true;
                        }
                    }
                }
            }
        }

        private void dataGridView2_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            // Removing the SelectionBackground bit from the flags paints the selected row like any
            // other row. The other parts of the row are still drawn.
            e.PaintParts &= ~DataGridViewPaintParts.SelectionBackground;                 // 下の行に移動するマスで 選択色にしない
        }




        /// <summary>
        /// Saving is delegated to the main window. The guard stops it when no image has been
        /// captured, and posts a message instead.
        /// </summary>
        private void Button_Close_Click(object sender, EventArgs e)
        {
            if (backupImage == null)
            {//2021.04.29
                DatabeseClass.WriteMSG("保存する画像が有りません",0);
                return;
            }
            _main_window.IMG_file_seve();
        }
        /// <summary>
        /// 画像処理作業スペース
        /// ●画像をグレー化する
        /// BMPファイルをグレー化してPictureBox1に書きだした画像は透過性のない100％不透明のイメージになる。
        /// </summary>
        public static Image ConvertToGrayScale(Image srce)
        {
            // Draws the source once into a new bitmap of the same size through a colour matrix, so
            // R, G and B each become 0.299R + 0.587G + 0.114B and alpha is kept. For example, pure
            // red (255,0,0) becomes about 76 in all three channels, and white stays 255.
            Bitmap b = new Bitmap(srce.Width, srce.Height);
            using (Graphics g = Graphics.FromImage(b))
            {
                // Rows are the input channels and columns are the output channels. Rows 0 to 2
                // spread each input channel's weight equally to R, G and B. Row 3 passes alpha
                // through unchanged, and row 4 (translation) adds nothing.
                float[][] monoCMX = new float[][]
                {
                new float[] { 0.299f, 0.299f, 0.299f, 0f, 0f },
                new float[] { 0.587f, 0.587f, 0.587f, 0f, 0f },
                new float[] { 0.114f, 0.114f, 0.114f, 0f, 0f },
                new float[] { 0f    , 0f    , 0f    , 1f, 0f },
                new float[] { 0f    , 0f    , 0f    , 0f, 1f  }
                };

                ImageAttributes attr = new ImageAttributes();
                attr.SetColorMatrix(new ColorMatrix(monoCMX));
                Rectangle r = new Rectangle(0, 0, srce.Width, srce.Height);

                g.DrawImage(srce, r, 0, 0, srce.Width, srce.Height,
                            GraphicsUnit.Pixel, attr);

                // Only the Graphics object is disposed by the using block. The returned bitmap
                // belongs to the caller, who must dispose it.
                return b;
            }
        }
        //https://teratail.com/questions/68680
        private static Bitmap ImageConvert24bitTo8bit(Bitmap bmpSource)
        {
            //8bitカラー画像を作る
            Bitmap bmp8bit = new Bitmap(bmpSource.Width, bmpSource.Height, PixelFormat.Format8bppIndexed);
            //ロック開始
            BitmapData bmpData8bit = bmp8bit.LockBits(new Rectangle(0, 0, bmp8bit.Width, bmp8bit.Height), ImageLockMode.WriteOnly, bmp8bit.PixelFormat);
            // Both bitmaps stay locked until after the copy back, because Scan0 is only valid
            // while locked. The loop below reads the source as 3 bytes per pixel in B, G, R order,
            // so the source is expected to be 24 bits per pixel.
            BitmapData bmpData = bmpSource.LockBits(new Rectangle(0, 0, bmpSource.Width, bmpSource.Height), ImageLockMode.ReadOnly, bmpSource.PixelFormat);
            //メモリ上浮かべる8bitビットマップの確保
            byte[] bmp8bitValues = new byte[bmpData8bit.Stride * bmp8bit.Height];
            //メモリ上に浮かべるRGB24ビットマップの確保
            byte[] bmp24bitValues = new byte[bmpData.Stride * bmpSource.Height];
            // The whole source, including each row's padding, is copied into a managed array so
            // pixels can be read by index.
            Marshal.Copy(bmpData.Scan0, bmp24bitValues, 0, bmp24bitValues.Length);
            //色管理用ディクショナリー
            Dictionary<Color, byte> dicPalette = new Dictionary<Color, byte>();
            //パレット番号
            byte flyByteColor = 0;

            // Offsets use Stride because GDI+ pads each row to a multiple of 4 bytes. Example:
            // width 5 at 24 bpp gives stride 16. Pixel (2,1) is then at byte 1*16+2*3 = 22, and in
            // the 8-bit image (stride 8) it is at index 1*8+2 = 10.
            for (int lIndexY = 0; lIndexY < bmpSource.Height; lIndexY++)
            {
                for (int lIndexX = 0; lIndexX < bmpSource.Width; lIndexX++)
                {
                    //24bitビットマップの座標を指し示す
                    int nPosition24bit = lIndexY * bmpData.Stride + lIndexX * 3;
                    //8bitビットマップの座標を指し示す
                    int nPosition8bit = lIndexY * bmpData8bit.Stride + lIndexX;
                    byte Blue = bmp24bitValues[nPosition24bit];
                    byte Green = bmp24bitValues[nPosition24bit + 1];
                    byte Red = bmp24bitValues[nPosition24bit + 2];
                    // The colour is the dictionary key, so two pixels with identical R, G and B
                    // share one palette index.
                    Color col = Color.FromArgb(Red, Green, Blue);
                    byte nPalette = 0;
                    //ディクショナリーに存在しないキーを指定した時の例外回避処理
                    if (dicPalette.TryGetValue(col, out nPalette))
                    {
                        bmp8bitValues[nPosition8bit] = nPalette;
                    }
                    else
                    {
                        bmp8bitValues[nPosition8bit] = flyByteColor;
                        dicPalette.Add(col, flyByteColor);
                        flyByteColor++;  //次のパレット番号を指し示す
                    }
                }
            }

            // The indexed pixels are written while the 8-bit bitmap is still locked. Then both
            // locks are released.
            Marshal.Copy(bmp8bitValues, 0, bmpData8bit.Scan0, bmp8bitValues.Length);
            //指定ビットマップのロックの解除
            bmpSource.UnlockBits(bmpData);
            bmp8bit.UnlockBits(bmpData8bit);
            //パレット情報の取得
            ColorPalette imagePalette = bmp8bit.Palette;

            //パレットの更新
            foreach (KeyValuePair<Color, byte> price in dicPalette)
            {
                // Each distinct colour is stored at the index it was given during the scan.
                // Entries beyond the number of distinct colours keep their default values.
                imagePalette.Entries[price.Value] = price.Key;
            }

            bmp8bit.Palette = imagePalette;
            return bmp8bit;

        }
        /// <summary>
        /// 研究中サブルーチン
        /// </summary>
        private void Process_Output_Bmp(Bitmap bmp, string f_name)
        {
            // Serialises the bitmap as BMP in memory, then takes one byte per pixel from the
            // serialised data. It writes those bytes, rows flipped, into an 8-bit grayscale bitmap
            // and saves that to f_name. Dimensions and the buffer length are logged first.
            int w = bmp.Width;
            int h = bmp.Height;

            //読み取ったデータから、作られるビットマップでの横にくっつけられるピクセル数
            int offset = 0;
            //横サイズを４で割ったあまりで、横にくっつけるピクセル数を決める
            if (w % 4 == 1) { offset = 3; }
            // The offset widens each row to the next multiple of 4 pixels. For 8 bits per pixel
            // this makes the row length equal the stride. Example: w = 10 gives 10 % 4 = 2, offset
            // 2, and rows of 12 bytes; w = 12 gives offset 0.
            if (w % 4 == 2) { offset = 2; }
            if (w % 4 == 3) { offset = 1; }

            using (MemoryStream stream = new MemoryStream())
            {

                //メモリに一度ビットマップを保存
                bmp.Save(stream, ImageFormat.Bmp);

                // GetBuffer returns the stream's internal array, which can be longer than the
                // bytes actually written. That is why the logged length may exceed the BMP size.
                byte[] num = stream.GetBuffer();
                //offset分横のピクセル数が大きくなる。
                byte[] imgarr = new byte[(w + offset) * h];
                DatabeseClass.WriteMSG("arr length : " + num.Length.ToString(),0);
                DatabeseClass.WriteMSG("w : " + w.ToString(),0);
                DatabeseClass.WriteMSG("offset : " + offset.ToString(),0);
                DatabeseClass.WriteMSG("h : " + h.ToString(),0);


                //数値をビットマップに変換（8ビットグレースケールの場合）4ピクセル（バイト）ずつセットする
                //さらに上下逆さにする
                for (int y = 0; y < h; y++)
                {
                    for (int x = 0; x < w; x++)
                    {
                        // Byte 54 is where pixel data starts after the standard 14-byte file
                        // header and 40-byte info header. Multiplying by 4 steps over 4-byte
                        // pixels and takes the first byte of each. Writing to row h-1-y turns the
                        // bottom-up BMP order upright. Example: w = 10, h = 3, offset 2; source
                        // (0,0) is read from num[54] and written to imgarr[2*12] = imgarr[24].
                        imgarr[(h - 1 - y) * (w + offset) + x] = num[(y * w + x) * 4 + 54];
                    }
                }

                //求めたバイト配列からビットマップを作り直す
                //8ビットグレースケールのビットマップを作るには、パレットをセットする必要があるのでその処理をしている
                Bitmap img = new Bitmap(w + offset, h, System.Drawing.Imaging.PixelFormat.Format8bppIndexed);
                System.Drawing.Imaging.ColorPalette pal = img.Palette;

                // Indexed images need a palette. Entry i is set to grey (i,i,i), so byte values
                // display directly as brightness.
                for (int i = 0; i < 256; i++)
                {
                    pal.Entries[i] = Color.FromArgb(i, i, i);
                }
                img.Palette = pal;

                //ビットマップをいったんロックして、求めたバイト配列を書き込む
                System.Drawing.Imaging.BitmapData bmpdata = img.LockBits(
                new Rectangle(0, 0, w + offset, h),
                System.Drawing.Imaging.ImageLockMode.ReadWrite,
                System.Drawing.Imaging.PixelFormat.Format8bppIndexed);
                // Copies the whole array in one call. This is only correct because the row length
                // w+offset matches the 8-bit stride.
                System.Runtime.InteropServices.Marshal.Copy(imgarr, 0, bmpdata.Scan0, imgarr.Length);
                img.UnlockBits(bmpdata);

                //ファイルを保存
                img.Save(f_name, System.Drawing.Imaging.ImageFormat.Bmp);

                //後始末
                img.Dispose();
                // The bitmap is disposed explicitly before the references are dropped. The
                // original bmp is not disposed here and stays owned by the caller.
                img = null;
                num = null;
                imgarr = null;

        }

        }
        /// <summary>
        /// 24ビットカラー画像から8ビットグレースケール画像に変換
        /// </summary>
        /// <param name="bmp"></param>
        /// <returns></returns>
        //https://dobon.net/vb/dotnet/graphics/convertgrayscale.html
        public Bitmap ToGrayScale(Bitmap bmp)
        {
            // Converts pixel by pixel with GetPixel and SetPixel, using the plain average of R, G
            // and B and keeping alpha. For example, (255,0,0) becomes (85,85,85). The new
            // Bitmap(w, h) is 32-bit ARGB, so the result keeps full colour depth rather than 8
            // bits.
            int w = bmp.Width;
            int h = bmp.Height;

            //新しいビットマップ
            Bitmap newBmp = new Bitmap(w, h);

            for (int x = 0; x < w; x++)
            {
                for (int y = 0; y < h; y++)
                {
                    // An exception at one pixel is logged with its coordinates. That pixel keeps
                    // the new bitmap's initial value, and the loops continue with the next pixel.
                    try
                    {
                        //ピクセルの色を取得
                        Color c = bmp.GetPixel(x, y);
                        //灰色に変換
                        byte n = Convert.ToByte((c.R + c.G + c.B) / 3);
                        // Integer division truncates the average. For example, (10,10,11) gives
                        // 31/3 = 10.
                        Color nc = Color.FromArgb(c.A, n, n, n);
                        //ピクセルの色をセットする
                        newBmp.SetPixel(x, y, nc);
                    }
                    catch
                    {//CS0168を解消するため
                        Console.Error.WriteLine(
                            "(" + x.ToString() + "," + y.ToString() + ")" +
                            "ピクセルでエラーが発生しました。");
                    }
                }
            }

            // Returns a new bitmap owned by the caller. The input bitmap is left unchanged.
            return newBmp;
        }
        /// <summary>
        /// 画像サイズを変えずにビットマップをグレースケールに変更する
        /// </summary>
        /// <param name="img">変更する画像</param>
        public static Image CreateGrayscaleImage(Bitmap img)
        {
            //グレースケールの描画先のビットマップを作成する
            Bitmap newBitmap = new Bitmap(img.Width, img.Height);

            //グレースケール描画用のビットマップのGraphicsオブジェクトを作成する
            Graphics g = Graphics.FromImage(newBitmap);

            //ColorMatrixオブジェクトの作成
            System.Drawing.Imaging.ColorMatrix cm =
                new System.Drawing.Imaging.ColorMatrix(new float[][]{
                new float[]{0.299f, 0.299f, 0.299f, 0, 0},
                new float[]{0.587f, 0.587f, 0.587f, 0, 0},
                new float[]{0.114f, 0.114f, 0.114f, 0, 0},
                new float[]{0,0,0,1,0},
                new float[]{0,0,0,0,1 }});

            //ImageAttributesオブジェクトの作成
            System.Drawing.Imaging.ImageAttributes ia =
                new System.Drawing.Imaging.ImageAttributes();

            //ColorMatrixを設定する
            ia.SetColorMatrix(cm);

            //ImageAttributesを使用してグレースケールの画像を描画する
            g.DrawImage(img,
                new Rectangle(0, 0, img.Width, img.Height),
                0, 0, img.Width, img.Height, GraphicsUnit.Pixel, ia);

            //リソースを解放する
            g.Dispose();

            // The Graphics object was disposed just above, and the grayscale copy is returned to
            // the caller, who owns it. The weights are the same as in ConvertToGrayScale, so both
            // give identical output.
            return newBitmap;
        }
        //CSV保存
        private void savebutton_Click(object sender, EventArgs e)
        {
            // These defaults are replaced at once by the localised resource strings below.
            string toantitle = "ファイルを保存する";
            string toangstr = "CSV(カンマ付き)|*.csv";

            toantitle = Properties.Resources.msg_11_14;
            toangstr = Properties.Resources.msg_11_15;

            //フォームのインスタンスを作成する
            SaveFileDialog openFileDialog1 = new SaveFileDialog
            {
                Title = toantitle,
                InitialDirectory = SingletonModel.Instance.SeveText,
                FileName = "DATAFILE.csv",
                //[ファイルの種類]ボックスをに表示する選択肢を指定する
                Filter = toangstr
            };

            // Only logs the user's documents folder. The dialog itself starts in the last folder
            // used for saving.
            DatabeseClass.WriteMSG(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), 0);

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string f_name = openFileDialog1.FileName;
                // Remembers the chosen folder, so the next save dialog opens there.
                SingletonModel.Instance.SeveText = Path.GetDirectoryName(openFileDialog1.FileName);

                bool res = false;
                // The Tag of the button chooses which grid to export. Tags other than "1" to "4"
                // leave res false, which shows the failure message.
                if (((Button)sender).Tag.ToString() == "1")
                {
                    // Each Tag maps to one grid: "1" to dataGridView1, "2" to dataGridView3, "3"
                    // to dataGridView4, and "4" to dataGridView5.
                    res = savelist(dataGridView1, f_name);    //2017.8.6ｙ 画像情報グリッド
                }
                if (((Button)sender).Tag.ToString() == "2")
                {
                    res = savelist(dataGridView3, f_name);    //2017.8.6ｙ 画像情報グリッド
                }
                if (((Button)sender).Tag.ToString() == "3")
                {
                    res = savelist(dataGridView4, f_name);    //2017.8.6ｙ 画像情報グリッド
                }
                if (((Button)sender).Tag.ToString() == "4")
                {
                    res = savelist(dataGridView5, f_name);
                }

                // A false result covers both a failed write inside savelist and an unrecognised
                // Tag.
                if (res == false)
                {
                    MessageBox.Show(Properties.Resources.msg_11_16, Properties.Resources.msg_confirm, MessageBoxButtons.OK);
                }
            }

            // The dialog is disposed after both a confirmed save and a cancel.
            openFileDialog1.Dispose();
            openFileDialog1 = null;
            Console.WriteLine("2022.11.24:savebutton_Click");
            // Both Realease calls run every time, whether or not the user confirmed or the save
            // succeeded.
            Realease(1, 100, 5);
            Realease(0, 100, 5);
        }
        /// <summary>
        /// csv保存
        /// </summary>
        /// <param name="setgrid"></param>
        /// <param name="svname"></param>
        /// <returns></returns>
        private bool savelist(DataGridView setgrid, string svname)
        {
            // Writes a header line of column header texts, then one line per data row. Cell values
            // are joined with commas as they are, in Shift_JIS, and any existing file is
            // overwritten.
            bool res = true;
            try
            {
                using (StreamWriter sw = new StreamWriter(svname, false, Encoding.GetEncoding("shift_Jis")))
                {

                    int count = setgrid.RowCount;
                    // When AllowUserToAddRows is on, the grid ends with an empty new-row
                    // placeholder, which is left out. Example: 5 data rows show RowCount 6, and 5
                    // lines are written.
                    if (setgrid.AllowUserToAddRows) count--;

                    int cnt_m = setgrid.ColumnCount;
                    List<string> sb = new List<string>();
                    for (int Coloop = 0; Coloop < cnt_m; Coloop++)
                    {
                        // A header whose Value is null throws here. The catch below then logs the
                        // error and returns false.
                        sb.Add(setgrid.Columns[Coloop].HeaderCell.Value.ToString());
                    }
                    string[] strings = sb.ToArray();
                    var result = string.Join(",", strings);
                    sw.WriteLine(result);

                    for (int rowloop = 0; rowloop < count; rowloop++)
                    {
                        sb = new List<string>();
                        for (int Coloop = 0; Coloop < cnt_m; Coloop++)
                        {
                            // Null cells are written as empty fields, so later values keep
                            // their columns.
                            if (setgrid[Coloop, rowloop].Value != null)
                            {
                                // ToString uses each value's own formatting. A value that contains
                                // a comma spreads over extra fields in the file.
                                sb.Add(setgrid[Coloop, rowloop].Value.ToString());
                            }
                            else
                            {
                                sb.Add("");
                            }
                        }
                        strings = sb.ToArray();
                        result = string.Join(",", strings);
                        sw.WriteLine(result);
                    }//for rowloop ...
                }
            }
            catch (Exception e)
            {
                // Any exception ends the export with false. Lines written before the failure stay
                // in the file, because the using block still closes the writer.
                DatabeseClass.WriteMSG("savelist:" + e.Message,0);
                res = false;
            }

            return res;
        }
        //2020-06-16
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While Loodflg is set, tab changes cause no state updates at all.
            if (SingletonModel.Instance.Loodflg) return;//2020-07-09 パソコンから情報取得の時はタブ動作しない

            // Returning to the view tab reconfigures the frame and ROI overlay flags according to
            // gamen_m.
            if (tabControl1.SelectedIndex == 0)//ビュー画面なら
            {
                // In mode 2 every frame overlay is switched off and the ROI table is reset.
                if (SingletonModel.Instance.gamen_m == 2)        //QUALITY選択時
                {
                    SingletonModel.Instance.leddsp_m = false;    //2017.8.9y赤枠表示
                    SingletonModel.Instance.wakudsp2 = false;
                    SingletonModel.Instance.WakuFlg = false;     //2017.8.8y
                    SingletonModel.Instance.wakumode = 1;
                    DatabeseClass.WriteMSG("2022.02.01:SingletonModel.Instance.gamen_m == 2",11);
                    tbl_roi_set(false, 0, 0);
                }
                else//緑枠ビューに戻る2017.08.05m
                {
                    // For every mode other than 2, the second frame display is switched on before
                    // the mode-specific settings.
                    SingletonModel.Instance.wakudsp2 = true;
                    if (SingletonModel.Instance.gamen_m == 0)//2017.08.09y
                    {
                        // Mode 0 clears the selected area, switches off multi-mode, and resets the
                        // area flag of each of the MaxRoi regions to 0.
                        SingletonModel.Instance.area = 0;
                        SingletonModel.Instance.leddsp_m = true;           //2022.02.01
                        //2018.08.09 y
                        SingletonModel.Instance.Roidsp_m = true;

                        SingletonModel.Instance.MULTIRSY_m = 0;
                        for (int ckloop = 0; ckloop < SingletonModel.Instance.MaxRoi; ckloop++)
                        {
                            SingletonModel.Instance.area_no[ckloop] = 0;
                        }
                    }
                    if (SingletonModel.Instance.gamen_m == 1)//2017.08.09y
                    {
                        SingletonModel.Instance.leddsp_m = true;
                        //2018.08.09 y
                        SingletonModel.Instance.Roidsp_m = true;

                        // Mode 1 switches multi-mode on and asks the main window to refresh for
                        // it.
                        SingletonModel.Instance.MULTIRSY_m = 1;
                        _main_window.MULTIRSYChanged2();
                    }
                    if (SingletonModel.Instance.gamen_m == 3)                       //2017.8.9y
                    {
                        SingletonModel.Instance.MULTIRSY_m = 0;
                        tbl_roi_set(false,0,0);//20230309追加
                        SingletonModel.Instance.leddsp_m = false;                   //2022.02.01
                        SingletonModel.Instance.WakuType = 1;
                        SingletonModel.Instance.wakumode = 1;                       //2017.08.09y

                        SingletonModel.Instance.WakuFlg = true;                     //2017.8.10ｙ
                        // Both branches set the flag to 1, so every region from 0 to MaxRoi-1 ends
                        // up flagged, whatever the value of area.
                        for (int ckloop = 0; ckloop < SingletonModel.Instance.MaxRoi; ckloop++)
                        {
                            if (SingletonModel.Instance.area == ckloop + 1)
                            {
                                SingletonModel.Instance.area_no[ckloop] = 1;        //2017.8.9y
                            }
                            else
                            {
                                SingletonModel.Instance.area_no[ckloop] = 1;        //2022.02.01
                            }
                        }
                        SingletonModel.Instance.wakumode = 1;
                    }

                    // Graphic mode 2 turns the LED and OUT overlays off and hides both labels. Any
                    // other graphic mode turns them on.
                    if (m_gmode == 2)
                    {
                        // LED/OUT OFF                                              //2022.02.01
                        Aout_waku_ONOFF(false, false, 0);                           //2022.02.01

                        label15.Visible = false;                                    //2022.02.01
                        label16.Visible = false;                                    //2022.02.01
                    }
                    else
                    { 
                        Aout_waku_ONOFF(true, true, 1);                             //2022.02.01

                        if (SingletonModel.Instance.wakudsp2)
                        {
                            if (SingletonModel.Instance.gamen_m == 3)
                            {
                                // In mode 3 the real-point area is set to the full 2448×2048
                                // frame. This is the same frame size used to scale double-click
                                // positions below.
                                RectangleF roirec = new RectangleF(0, 0, 2448, 2048);
                                Set_Realpoint2(roirec);
                            }
                        }
                    }
                }//緑枠ビュー
            }//ビュー画面
            // Tab 2 rebuilds the entries numbered 1 to 16, one settabdata2 call each. This check
            // and the next one do not depend on gamen_m.
            if (tabControl1.SelectedIndex == 2)     //	ROI選択/得点表示  
            {
                for (int Lloop = 1; Lloop <= 16; Lloop++)
                {
                    settabdata2(Lloop);
                }
            }
            if (tabControl1.SelectedIndex == 1)       //QUALITYグラフ表示
            {
                // Tab 1 refreshes the quality graph.
                pq_set(1);
                DatabeseClass.WriteMSG("グラフ表示更新",0);
            }
        }
        /// <summary>
        /// エラー修正ボタン
        /// </summary>
        private void errcorrectbutton_Click(object sender, EventArgs e)
        {
            //オフラインならだめ
            if (SingletonModel.Instance.offline)
            {
                if (_main_window != null)
                {
                    // Offline, the main window is told to show the offline state, and nothing is
                    // sent to the reader.
                    _main_window.Set_offline(true, 1);
                }
                return;
            }
            //2021.04.26:画像が無ければ何もしないで終了　AS330回避
            if (SingletonModel.Instance._backupImage == false)
            {
                if (_main_window != null)
                {
                    _main_window.popMessage(Properties.Resources.msg_11_17,false,10);
                }
                DatabeseClass.WriteMSG("2021.06.14:画像がありません",0);
                return;
            }
            // Both the model flag and the image field must indicate an image, and each check posts
            // its own message when it fails.
            if (backupImage == null)
            {
                if (_main_window != null)
                {
                    _main_window.popMessage(Properties.Resources.msg_11_18, false, 10);
                }

                DatabeseClass.WriteMSG("2021.06.14:画像がありません",0);
                return;
            }

            string datastr = "";

            try
            {
                //2021.03.24
                if (backupImage.Width < 2400)
                {
                    if (_main_window != null)
                    {
                        Imgo1get(0, 0, 0);
                    }
                }

                //2021.04.25:インスタンスがあるなら閉じて再生成
                if (_window_error_correction != null)
                {
                    _window_error_correction.Dispose();
                    _window_error_correction.Dispose();
                    // Any window left from an earlier click is disposed and cleared before the new
                    // one is built.
                    _window_error_correction = null;
                }
                //リーダーから総合データを取得する
                datastr =  ReaderClass.Commandsend("?VGD", ReaderClass.TimeOut, "", "");
            }
            catch (CommandSendException)
            {
                EventProxy.CallSetOfflineEvent(true, 0);
                return;
            }
            DatabeseClass.WriteMSG("2021.08.18:" + datastr, 0);
                
            //2021.05.31:エラー内容確認６
            if (datastr.Length < 15)//2021.05.31
            {
                if (_main_window != null)
                {
                    _main_window.popMessage(Properties.Resources.msg_11_19, false, 10);
                }
                return;
            }
            //2021.08.24：デコード失敗時も何もしないで終了
                if (Regex.IsMatch(datastr, "NUM:"+0+""))//2021.08.30:数値が入っていると言う条件をやめる条件を外す
            {
                if (_main_window != null)
                {
                    _main_window.popMessage(Properties.Resources.msg_11_19, false, 10);
                }
                return;
            }
            // A "SYM:-" entry shows its own message instead.
            if (Regex.IsMatch(datastr, "SYM:-"))//2021.08.30:数値が入っていると言う条件を消す
            {
                if (_main_window != null)
                {
                    _main_window.popMessage(Properties.Resources.msg_11_20, false, 10);
                }
                return;
            }

            //エラー修正ウインドウを開く用のデータ
            Image gettempbmp = backupImage;
            // One entry is built for each of the MaxRoi plus MaxBar slots. Index i of every
            // ReaderClass result array must therefore exist for all of them.
            PDF_Contents[] Codelist = new PDF_Contents[SingletonModel.Instance.MaxRoi + SingletonModel.Instance.MaxBar];

            // PQTYPE2D values 1 to 4 select the standard name written into each entry. Any other
            // value leaves Spec empty.
            int pqtype2D = DatabeseClass.GetPQTYPE2D();
            string spc = "";//2021.08.12

            if (pqtype2D == 1)//2D15415Comp
            {
                spc = "ISO/IEC 15415 Comprehensive";
            }
            if (pqtype2D == 2)//2D29158Comp
            {
                spc = "ISO/IEC TR 29158 Comprehensive";
            }
            if (pqtype2D == 3)//2D15415All
            {
                spc = "ISO/IEC 15415 All items";
            }
            if (pqtype2D == 4)//2D29158All
            {
                spc = "ISO/IEC TR 29158 All items";
            }

            for (int i = 0; i < SingletonModel.Instance.MaxRoi + SingletonModel.Instance.MaxBar; i++)
            {
                Codelist[i].Reader_Name = SingletonModel.Instance.ConectReader;             //リーダー機名称
                Codelist[i].Firmware_Version = SingletonModel.Instance.FirmwareVer2;        //ハンディエンジンFVersion
                Codelist[i].Tool_Version = SingletonModel.Instance.SystemVer;               //ツールバージョンSystemVer
                Codelist[i].Decode_Result = ReaderClass.m_symboldat[i];                     //デコード結果
                //Symbol Type SYM:QR enum文字列で返す
                if (ReaderClass.m_sid[i] != "")
                {
                    Codelist[i].Symbol_Type = sinbolcheng(ReaderClass.m_sid[i]);            //シンボルタイプ
                }
                else
                {
                    Codelist[i].Symbol_Type = "";
                }
                
                // Contrast and Quality are always 0 here. The graded contrast is stored separately
                // in CON from the PQR fields.
                Codelist[i].Contrast = 0;                                                   //コントラスト
                Codelist[i].Quality = 0;                                                    //クオリティ
                Codelist[i].Decode_Time = ReaderClass.m_rtm[i];                             //デコード時間
                if (ReaderClass.m_msz[i] != "")
                {
                    // m_msz must hold two comma-separated numbers, which are parsed in the current
                    // culture. Example: "0.5,0.6" becomes "0.5 × 0.6". A missing second field or a
                    // non-number throws, and nothing in this method catches it.
                    string[] nms = ReaderClass.m_msz[i].Split(',');
                    DatabeseClass.WriteMSG("m_msz：" + nms[0] + ":" + nms[1], 0);
                    Codelist[i].Cell_Size = double.Parse(nms[0]) + " × " + double.Parse(nms[1]);         //個々のセルサイズW×H
                }
                else
                {
                    Codelist[i].Cell_Size = "";
                }

                if (ReaderClass.m_mnm[i] != "")
                {
                    // Module counts use the same two-field format. An empty string means 0 × 0.
                    string[] nms = ReaderClass.m_mnm[i].Split(',');
                    DatabeseClass.WriteMSG("m_mnm:" + nms[0] + ":" + nms[1], 0);
                    Codelist[i].Num_of_Modules_W = double.Parse(nms[0]);
                    Codelist[i].Num_of_Modules_H = double.Parse(nms[1]);
                }

                else
                {
                    Codelist[i].Num_of_Modules_W = 0;                                   //モジュールの数W
                    Codelist[i].Num_of_Modules_H = 0;                                   //モジュールの数H
                }
                if (ReaderClass.m_ssz[i] != "")
                {
                    // The symbol size is parsed as integers, so a decimal value here throws,
                    // unlike the cell size.
                    string[] nms = ReaderClass.m_ssz[i].Split(',');
                    DatabeseClass.WriteMSG("m_ssz:" + nms[0] + ":" + nms[1],0);
                    Codelist[i].Symbol_Size_W = int.Parse(nms[0]);                      //全体セルサイズW
                    Codelist[i].Symbol_Size_H = int.Parse(nms[1]);                      //全体セルサイズH
                }
                else
                {
                    Codelist[i].Symbol_Size_W = 0;                                      //全体セルサイズW
                    Codelist[i].Symbol_Size_H = 0;                                      //全体セルサイズH
                }
                Codelist[i].is_Mirrored = ReaderClass.m_mrr[i];                             //ミラー
                Codelist[i].Spec = spc;                                                     //仕様
                int num_p;

                //"PQR:0,0,50,51,20,100,0,0,50,25,0,0,0,0"
                if (ReaderClass.m_pqr[i] != "")
                {
                    // Only the first eight PQR fields are used, and any field that fails TryParse
                    // becomes 0. Example: "0,0,50,51,20,100,0,0,..." gives Overall 0, CON 0, MOD
                    // 50, FPD 51, DEC 20, ANU 100, GNU 0, UEC 0.
                    string[] nms = ReaderClass.m_pqr[i].Split(',');

                    int.TryParse(nms[0],out num_p);
                    Codelist[i].Overall = num_p;                                                //オーバーオール

                    int.TryParse(nms[1], out num_p);
                    Codelist[i].CON = num_p;                                                    //コントラスト
                    
                    int.TryParse(nms[2], out num_p);
                    Codelist[i].MOD = num_p;                                                    //モジュレーション
                    
                    int.TryParse(nms[3], out num_p);
                    Codelist[i].FPD = num_p;                                                    //固定パターンダメージ
                    
                    int.TryParse(nms[4], out num_p);
                    Codelist[i].DEC = num_p;                                                    //デコード

                    int.TryParse(nms[5], out num_p);
                    Codelist[i].ANU = num_p;                                                    //軸方向手不均　一
                    
                    int.TryParse(nms[6], out num_p);
                    Codelist[i].GNU = num_p;                                                    //成長不均　一
                    
                    int.TryParse(nms[7], out num_p);
                    Codelist[i].UEC = num_p;                                                    //使用が見込める最大のエラー
                }
                else
                {
                    Codelist[i].Overall = 0;                                                    //オーバーオール
                    Codelist[i].CON = 0;                                                        //コントラス
                    Codelist[i].MOD = 0;                                                        //モジュレーション
                    Codelist[i].FPD = 0;                                                        //固定パターンダメージ
                    Codelist[i].DEC = 0;                                                        //デコード
                    Codelist[i].ANU = 0;                                                        //軸方向不均一
                    Codelist[i].GNU = 0;                                                        //成長不均　一
                    Codelist[i].UEC = 0;                                                        //使用が見込める最大のエラー
                }

                if (ReaderClass.m_spgx[i] != "")
                {
                    // Print growth values are parsed the same way, so unparsable text becomes 0.
                    int.TryParse(ReaderClass.m_spgx[i], out num_p);
                    Codelist[i].Print_Growth_X = num_p;                 //印刷品質グロスX
                }
                else
                {
                    Codelist[i].Print_Growth_X = 0;
                }
                if (ReaderClass.m_spgy[i] != "")
                {
                    int.TryParse(ReaderClass.m_spgy[i], out num_p);
                    Codelist[i].Print_Growth_Y = num_p;                 //印刷品質グロスY
                }
                else
                {
                    Codelist[i].Print_Growth_Y = 0;
                }

            }
            // The window receives the stored image itself (not a copy), the raw response, and the
            // per-symbol data. It is shown modeless and is not kept above other windows.
            _window_error_correction = new Error_Correction(gettempbmp, datastr, Codelist); //かかっているとき同じスレッドから呼ばれるとおかしくなる >オフラインのアレ
            _window_error_correction.TopMost = false;
            _window_error_correction.Show();//モードレスにしていたが、WindowsFormに戻したことによるエラー修正

            PlatformInvoke.RemovePeekMessage();
        }
        //double_click_x,double_click_y
        //2020/11/09
        private void pictureBox1_DoubleClick(object sender, EventArgs e)
        {
            //2020-01-25
            if (SingletonModel.Instance.WakuZoom==1)
            {
                // Double-click magnification is ignored while the frame zoom mode is 1.
                return;
            }
            if (backupImage != null)
            {
                if (SingletonModel.Instance._window_ImagVewForm != null)
                {
                    // If the viewer already exists, its image is replaced. Setting TopMost on and
                    // then off brings it in front once, without leaving it always on top.
                    this.BeginInvoke(new Action(() =>
                    {
                        SingletonModel.Instance._window_ImagVewForm.SetImagVew(backupImage);
                        if (SingletonModel.Instance._window_ImagVewForm.TopMost != true)
                        {//2023.08.24
                            SingletonModel.Instance._window_ImagVewForm.TopMost = true;
                            SingletonModel.Instance._window_ImagVewForm.TopMost = false;
                        }
                    }));
                }
                else
                {
                    // Otherwise the viewer is created and shown. BeginInvoke runs this after the
                    // handler returns, but before the click-position call queued below.
                    this.BeginInvoke(new Action(() =>
                    {
                    SingletonModel.Instance._window_ImagVewForm = new ImagVewForm(backupImage);
                        SingletonModel.Instance._window_ImagVewForm.Show();
                    }));
                }
                //2021.04.16:mainformの4:3にorg画像を表示する機能が正常に働いていなかった為に
                //           拡大スレッドのX,Y座標にズレが生じていたこれを修正
                if (backupImage != null)
                {
                    // Divides the 2448-based coordinate down to the stored image's resolution:
                    // wider than 2400 gives 1, wider than 1200 gives 2, wider than 600 gives 4,
                    // otherwise 8.
                    int scd = 1;

                    if (backupImage.Width > 2400)
                    {
                        scd = 1;
                    }
                    else if (backupImage.Width > 1200)
                    {
                        scd = 2;
                    }
                    else if (backupImage.Width > 600)
                    {
                        scd = 4;
                    }
                    else
                    {
                        scd = 8;
                    }
                    // Scales from picture-box pixels to the 2448×2048 frame, then down by scd.
                    // Example: x = 300 in a 612-pixel-wide box with a 1224-pixel image gives 300 ×
                    // 4 / 2 = 600. The stored value is overwritten with the converted one.
                    double_click_x = (int)(double_click_x * (2448.0 / pictureBox1.Width) / scd);
                    double_click_y = (int)(double_click_y * (2048.0 / pictureBox1.Height) / scd);

                    // Queued after the show or creation call, so the viewer reference is set by
                    // the time this runs.
                    this.BeginInvoke(new Action(() =>
                    {
                        SingletonModel.Instance._window_ImagVewForm.img_send_DoubleClick(double_click_x, double_click_y);
                    }));
                }
            }
        }
        #region //フォーカス調整
        public void StartThread_foucs()
        {
            DatabeseClass.WriteMSG("スレッド開始(フォーカス調整)",7);
            // Starts a worker only when none exists, so repeated calls while focusing do nothing.
            // The running flag is set before Start, so the loop sees true on its first check.
            if (thread_foucs == null)
            {
                thread_foucs = new System.Threading.Thread(new System.Threading.ThreadStart(this.threadMain_foucs));
                running_foucs = true;

                thread_foucs.Start();
            }
        }

        public void EndThread_foucs()
        {
            if (thread_foucs != null)
            {
                DatabeseClass.WriteMSG("スレッド停止",0);
                // Clearing the flag ends the FCSGO loop after its current reader command. Join
                // then blocks the caller until the worker returns, which can take as long as that
                // command's timeout.
                running_foucs = false;
                Thread.Sleep(1000);
                thread_foucs.Join();
                // Clearing the reference lets StartThread_foucs create a new worker next time.
                thread_foucs = null;
                DatabeseClass.WriteMSG("スレッド終了(フォーカス調整)",7);
            }
        }

        private void threadMain_foucs()
        {
            string strret = "";
            string strget = "";

            // When M00X is 1, the distance is always set manually from foucsichi, whatever
            // foucschek was.
            if (SingletonModel.Instance.M00X == 1)
            {
                foucschek = false;
            }
            try
            {
                // The first command sets the focus distance: -1 when foucschek is set, otherwise
                // the stored manual value. Its response decides between the step loop below and a
                // one-shot result.
                if (foucschek)
                {
                    //オートフォーカス中止
                    strget = "FCSDIST=-1";

                    Console.WriteLine("2023.05.15:送信データ：" + strget);
                    strret = ReaderClass.Commandsend(strget, 25000, "", "");
                    Console.WriteLine("2023.05.15:取得データ：" + strret);
                    if (Regex.IsMatch(strret, "NAK,"))
                    {
                        Console.WriteLine("2023.04.28:FCSDIST(10:NAK)" + strret);
                    }


                }
                else
                {
                    //手動FCSDIST=12
                    strget = "FCSDIST=" + foucsichi.ToString();

                    strret = ReaderClass.Commandsend(strget, 25000, "", "");
                    DatabeseClass.WriteMSG("取得データ：" + strret, 0);
                    if (Regex.IsMatch(strret, "NAK,"))
                    {
                        Console.WriteLine("2023.04.28:FCSDIST(11:NAK)" + strret);
                    }
                }
                // An ACK response means the reader needs fine adjustment, so FCSGO is repeated
                // until it reports success or failure, or until running_foucs is cleared from
                // outside.
                if (strret.IndexOf("ACK") >= 0)
                {
                    //====================2022.08.19：追加ｖ１
                    Console.WriteLine("2023.05.15:微調整が必要な場合" + strret);

                    // flgcheck stays true only when the loop ended because another thread cleared
                    // running_foucs. That case is reported as a cancel (code 9).
                    bool flgcheck = true;
                    while (running_foucs == true)
                    {

                        //フォーカスの調整を行なう。
                        strget = "FCSGO";
                        Utils.ConsoleLog("2023.05.12:送信データ：" + strget);
                        strret = ReaderClass.Commandsend(strget, 15000, "", "");
                        Utils.ConsoleLog("2023.05.12:取得データ：" + strret);
                        // On OK the loop stops, success is reported, and the reader's final
                        // distance is read back. Example: "FCSDIST=12" is split at '=' to give 12,
                        // which is stored through SetFCSDIST.
                        if (strret.IndexOf("OK") >= 0)
                        {
                            running_foucs = false;
                            flgcheck = false;
                            this.BeginInvoke(new Action(() =>
                            {
                                _main_window.Aout_FOCUS(0, 1);//フォーカスは完了しましたにはあたらない

                            }));
                            strget = "!FCSDIST";
                            Console.WriteLine("2023.05.12:送信データ：" + strget);
                            strret = ReaderClass.Commandsend(strget, 10000, "", "");
                            Console.WriteLine("2023.05.12:取得データ：" + strret);
                            if (Regex.IsMatch(strret, "FCSDIST=[0-9]+"))
                            {
                                Match responsLine1 = Regex.Match(strret, "FCSDIST=[0-9]+");
                                Console.WriteLine("2023.05.12:" + responsLine1.Value);
                                string[] sp = responsLine1.Value.Split('=');
                                Console.WriteLine("2023.05.12:FCSDIST:" + sp[1]);

                                // 文字列を数値に変換※(nullや文字列が入っている場合は0にしている)
                                int ani = 0; int.TryParse(sp[1], out ani);
                                DatabeseClass.SetFCSDIST(ani);
                            }
                        }
                        else if (strret.IndexOf("INCOMP") < 0)
                        {
                            //INCOMPは目標位置に合っていないが、どちらかの方向に向かった
                            if (strret.IndexOf("STEP1") >= 0)
                            {
                                //2022.09.09:単に緑枠を赤枠へ修正する
                                this.BeginInvoke(new Action(() =>
                                {
                                    Console.WriteLine("2023.11.08:Waku_Color：-----------------------------(5):" + Color.Yellow.ToString());
                                    Waku_Color(Color.Yellow);
                                }));
                            }
                            else if (strret.IndexOf("STEP2") >= 0)
                            {
                                this.BeginInvoke(new Action(() =>
                                {
                                    Console.WriteLine("2023.11.08:Waku_Color：-----------------------------(6):" + Color.Lime.ToString());
                                    Waku_Color(Color.Lime);
                                }));
                            }
                            else
                            {
                                //NG OUT(0)
                                flgcheck = false;
                                running_foucs = false;
                                int errmd = 0;
                                if (strret.IndexOf("NG") >= 0)
                                {
                                    //目標位置に到達できない大きな理由。

                                    errmd = 1;
                                }
                                else if (strret.IndexOf("ERROR(HARD)") >= 0)
                                {
                                    //目標位置に到達できない大きな理由。
                                    errmd = 10;
                                }
                                this.BeginInvoke(new Action(() =>
                                {
                                    _main_window.Aout_FOCUS(errmd, 0);
                                }));
                            }
                        }
                        // The focus image is refreshed after every step, including the one that
                        // ends the loop.
                        Imag_foucs(0);
                    }
                    //================================================２
                    if (flgcheck == true)
                    {
                        DatabeseClass.WriteMSG("フォーカス調整時のキャンセル",1);
                        this.BeginInvoke(new Action(() =>
                        {
                            _main_window.Aout_FOCUS(0, 9);//フォーカスキャンセル
                        }));
                    }
                }
                else//boss指摘修正
                {
                    Console.WriteLine("2023.05.15:微調整が不要な場合" + strret);

                    // Without ACK, the response is checked for OUT with a number. Example:
                    // "OUT(3)" split on '(' and ')' gives "OUT", "3" and "", so the code is 3.
                    bool result = Regex.IsMatch(strret, "OUT\\([0-9]+\\)");
                    if (result == true)
                    {
                        //なにか　写さない位置にあるかも　out(0)
                        Match responsLine = Regex.Match(strret, "OUT\\([0-9]+\\)");
                        string[] sp = responsLine.Value.Split('(', ')');

                        Console.WriteLine("2023.05.12:OUT:" + sp[1]);
                        string m_des = sp[1];
                        int m_dem = int.Parse(m_des);
                        Console.WriteLine("2023.05.12:" + responsLine.Value);
                        // foucschek is read when the UI thread runs this. Every branch calls
                        // Aout_FOCUS with the parsed number and status 5.
                        this.BeginInvoke(new Action(() =>
                        {
                            if (foucschek)
                            {
                                if (m_dem == -1)
                                {
                                    _main_window.Aout_FOCUS(-1, 5);//フォーカス調整完了の青色で-1を処理する。
                                }
                                else
                                {
                                    _main_window.Aout_FOCUS(m_dem, 5);//フォーカス調整完了時は判定結果もクリアしよう！
                                }
                            }
                            else
                            {
                                _main_window.Aout_FOCUS(m_dem, 5);//フォーカスを再調整する必要はない
                            }

                        }));
                    }
                    else
                    {
                        // A bare OUT without a number reports -1 with status 5. A response without
                        // OUT reports a focus failure (0, 0).
                        result = Regex.IsMatch(strret, "OUT");
                        this.BeginInvoke(new Action(() =>
                        {
                            if (result)
                            {
                                _main_window.Aout_FOCUS(-1, 5);//フォーカス再調整する必要はない
                            }
                            else
                            {
                                _main_window.Aout_FOCUS(0, 0);//フォーカスミス
                            }
                        }));
                    }
                }
            }
            catch (CommandSendException)
            {
                // A communication failure switches the application offline and reports a focus
                // failure on the UI thread. Other exception types are not caught here.
                this.BeginInvoke(new Action(() =>
                {
                    EventProxy.CallSetOfflineEvent(true, 0);
                    _main_window.Aout_FOCUS(0, 0);//見つけれない
                }));
            }
            return;
        }
        #endregion
    }
}
