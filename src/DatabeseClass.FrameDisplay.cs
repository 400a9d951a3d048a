/*
 * Stores and reads an integer encoding setting in a SQLite table, wraps a few WinForms helpers,
 * moves image files to and from an FTP server, writes console log lines, and draws an adjustable
 * frame over a PictureBox. The frame part keeps static state that every Frame_ method reads or
 * writes: the rectangle, its four-point polygon form, the display area rectanglemax, and the scale
 * factors m_scalem, m_zoom, m_zoom_scale and m_zoom_c. Setters convert image coordinates into
 * display coordinates and getters convert them back, using the branch chosen by m_zoom_mode and
 * m_zoom_f. Frame_Events must hook the PictureBox before Frame_Paint can draw anything. Each
 * setter leaves m_zoom at 1 so that only a zoom change rescales the shapes on the next paint.
 */
using System;
using System.IO;
using System.Data.Common;
using System.Data.SQLite;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Net;
using System.Data;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using System.Linq;


namespace AlvaTro
{
    public static partial class DatabeseClass
    {
        /// <summary>
        /// Writes SETDAT as text into the encoding column inside one transaction on a new
        /// connection built from the model's database prefix plus m_SQLiteConnection. For example,
        /// SETDAT 65001 is sent as the parameter value "65001".
        /// </summary>
        public static void SetEncoding(int SETDAT)
        {
            // The connection is opened here, outside the try, so a failure to open is not caught
            // by the SQLiteException handler below.
            var cn = new SQLiteConnection(SingletonModel.Instance.Conectdatabase + m_SQLiteConnection);
            cn.Open();
            SQLiteTransaction tran = cn.BeginTransaction();

            // The finally block commits even when the UPDATE threw, and then closes and disposes
            // the connection, so each call releases its connection whether it succeeds or not.
            try
            {
                //COMMANDの取得
                string SQL_Text;
                string tmpdat = SETDAT.ToString();
                // There is no WHERE clause, so every row of Configdata gets the new value; if the
                // table has no rows nothing is inserted and the zero-row branch below is taken.
                SQL_Text = "UPDATE Configdata SET encoding = @encoding";
                WriteMSG(SQL_Text, 0);
                SQLiteCommand cmd = new SQLiteCommand(SQL_Text, cn);
                cmd.Parameters.AddWithValue("@encoding", tmpdat);

                //データベースに書き込み
                if (cmd.ExecuteNonQuery() < 1)
                {
                    // ExecuteNonQuery returns the number of rows changed, so this branch means an
                    // empty Configdata table.
                    WriteMSG("ErrCommand:", 0);
                }
                cmd.Dispose();
            }
            catch (SQLiteException ex)
            {
                WriteMSG("SetEncoding:" + ex.Message, 1);
            }
            finally
            {
                //コミットとDISCONNECT
                tran.Commit();
                cn.Close();
                cn.Dispose();
                cn = null;
            }
            WriteMSG("SetEncoding(e)", 1);

        }

        /// <summary>
        /// Reads the encoding column into the shared dataTable2 and returns the value from the last
        /// row read, or 0 when the query failed or returned no rows.
        /// </summary>
        public static int GetEncoding()
        {
            int returnvalue;
            try
            {
                // dataTable2 is shared static state, so it is cleared first; otherwise rows left
                // by an earlier fill would be counted again.
                dataTable2.Clear();
                // The provider is looked up by its invariant name, so the SQLite ADO.NET provider
                // must be registered for this lookup to succeed; if it is not, the exception is
                // logged and the method falls through to return 0.
                DbProviderFactory factory = DbProviderFactories.GetFactory("System.Data.SQLite");
                using (DbConnection connection = factory.CreateConnection())
                {
                    connection.ConnectionString = SingletonModel.Instance.Conectdatabase + m_SQLiteConnection;

                    using (connection)
                    {
                        DbCommand command = connection.CreateCommand();

                        command.CommandText = "SELECT encoding FROM Configdata";
                        WriteMSG(command.CommandText, 0);
                        command.CommandType = CommandType.Text;
                        command.Connection = connection;
                        DbDataAdapter adapter = factory.CreateDataAdapter();
                        adapter.SelectCommand = command;
                        // Fill opens and closes the connection itself, which is why the code never
                        // calls Open here.
                        adapter.Fill(dataTable2);
                    }
                }
            }
            catch (Exception ex)
            {
                WriteMSG("GetEncoding:" + ex.Message, 1);
            }

            // If the catch above ran, the table is empty or only partly filled, and the count
            // check below decides the result.
            var enumerableLogList = dataTable2.AsEnumerable().Select(r => r);
            if (enumerableLogList.Count() > 0)
            {
                int returnData = 0;
                foreach (var dataRow in enumerableLogList)
                {
                    // Every row overwrites returnData, so with several Configdata rows the last
                    // one wins. The column is read as Int64 and narrowed to int, so a value of
                    // 65001 comes back unchanged.
                    returnData = (int)dataRow.Field<Int64>("encoding");
                }

                WriteMSG(returnData.ToString(), 0);
                returnvalue = returnData;
                return returnvalue;
            }
            else
            {
                WriteMSG("COMMANDが存在しません:", 0);
                // 0 is the fallback for both a failed query and an empty table, so callers cannot
                // tell those cases apart from a stored 0.
                return 0;
            }
        }

        /// <summary>
        /// DoubleBuffered is a protected property of Control, so it is set through reflection with
        /// NonPublic and Instance flags; drawing to an off-screen buffer reduces flicker during
        /// repaints.
        /// </summary>
        public static void EnableDoubleBuffering(Control control)
        {
            control.GetType().InvokeMember("DoubleBuffered",
            BindingFlags.NonPublic | BindingFlags.SetProperty | BindingFlags.Instance,
            null, control, new object[] { true });
        }

        /// <summary>
        /// Sends WM_SETREDRAW with wParam 0 so the control stops repainting while many changes are
        /// made. Each call should be paired with EndControlUpdate, or the control stays frozen.
        /// Reading control.Handle forces the window handle to be created if it does not exist yet.
        /// </summary>
        public static void BeginControlUpdate(Control control)
        {
            HandleRef hCtrl = new HandleRef(control, control.Handle);
            IntPtr _intp0 = IntPtr.Zero;
            SendMessage(hCtrl, WM_SETREDRAW, IntPtr.Zero, _intp0);
        }

        /// <summary>
        /// Sends WM_SETREDRAW with wParam 1 to turn painting back on, then calls Invalidate,
        /// because changes made while redraw was off are not shown until a repaint is queued.
        /// </summary>
        public static void EndControlUpdate(Control control)
        {
            HandleRef hCtrl = new HandleRef(control, control.Handle);
            IntPtr _intp0 = IntPtr.Zero;
            IntPtr _intp1 = new IntPtr(1);
            SendMessage(hCtrl, WM_SETREDRAW, _intp1, _intp0);
            control.Invalidate();
        }

        /// <summary>
        /// Searches depth-first through the child controls and returns the first control whose Name
        /// equals stName, or null if none matches.
        /// </summary>
        public static Control FindControl(Control hParent, string stName)
        {
            foreach (Control ctl in hParent.Controls)
            {
                if (ctl.HasChildren == true)
                {
                    // Children are searched before the container's own name is compared, so a
                    // nested control with the same name is returned ahead of its parent.
                    Control ctlRtn = FindControl(ctl, stName);
                    if (ctlRtn != null) return ctlRtn;
                }
                if (ctl.Name == stName)
                {
                    return ctl;
                }
            }
            return null;
        }

        /// <summary>
        /// Only stores the bitmap; Change_Vewgamen later pushes it to the viewer window.
        /// </summary>
        public static void Set_VewImage(Bitmap setbm)
        {
            VewImage = setbm;
        }

        /// <summary>
        /// Sends the stored bitmap to the image view window when that window exists and an image
        /// has been set; otherwise it does nothing.
        /// </summary>
        public static void Change_Vewgamen()
        {
            if (SingletonModel.Instance._window_ImagVewForm != null)
            {
                if (VewImage != null)
                {
                    SingletonModel.Instance._window_ImagVewForm.SetImagVew(VewImage);
                }
            }
        }

        /// <summary>
        /// Uploads the local file at path imgdir to FTPIP followed by "/" and imgdat. Returns true
        /// on success, returns false at once in offline mode, and returns false on a WebException.
        /// Other exception types are not caught here and reach the caller.
        /// </summary>
        public static bool FTP_Set(string imgdir, string imgdat)
        {
            Boolean RTMODE = false;
            if (SingletonModel.Instance.offline) return false;
            using (WebClient client = new System.Net.WebClient())
            {
                try
                {
                    client.Credentials = new NetworkCredential("ftpuser", "ftppass");
                    string Setything1 = FTPIP + "/" + imgdat;
                    Console.WriteLine("2023.04.06:setftp1:" + Setything1);
                    string Setything2 = imgdir;
                    Console.WriteLine("2023.04.06:setftp2:" + Setything2);

                    // UploadFile blocks until the transfer ends, so the true result below means
                    // the server accepted the whole file.
                    client.UploadFile(Setything1, Setything2);
                    RTMODE = true;
                }
                catch (WebException ex)
                {
                    RTMODE = false;
                }
            }
            return RTMODE;
        }

        /***********************************************/
        /*　　　　　　　 FTP上の対象データ取得（BMPファイル取得あり）       　　*/
        /***********************************************/
        public static bool FTP_Get(string imgdir, string imgdat)
        {
            // The reverse of FTP_Set: it downloads FTPIP followed by "/" and imgdat into the local
            // path imgdir, with the same offline shortcut and the same WebException handling.
            Boolean RTMODE = false;
            if (SingletonModel.Instance.offline) return false;
            using (WebClient client = new System.Net.WebClient())
            {
                try
                {
                    client.Credentials = new NetworkCredential("ftpuser", "ftppass");
                    string Setything1 = FTPIP + "/" + imgdat;
                    WriteMSG("2021.06.08:setftp1:" + Setything1, 0);
                    string Setything2 = imgdir;
                    WriteMSG("2021.06.08:setftp2:" + Setything2, 0);

                    // DownloadFile writes to the local path, so the target folder must already
                    // exist; if the transfer fails the catch below returns false.
                    client.DownloadFile(Setything1, Setything2);
                    RTMODE = true;
                }
                catch (WebException ex)
                {
                    RTMODE = false;
                }
            }
            return RTMODE;
        }

        /// <summary>The .bmp files the last FTP_Get_Faile found on the reader.</summary>
        public static System.Collections.Generic.List<string> FTP_Faile_List = new System.Collections.Generic.List<string>();

        /// <summary>
        /// Lists the directory at FTPIP and fills FTP_Faile_List with the names of entries that
        /// look like bitmap files. Returns true when the listing was read to the end and false on
        /// any exception or in offline mode.
        /// </summary>
        public static bool FTP_Get_Faile()
        {
            // The list is cleared before the offline check, so in offline mode callers see an
            // empty list and a false result.
            FTP_Faile_List.Clear();
            if (SingletonModel.Instance.offline) return false;
            Boolean RTMODE = false;
            // FTPのURIスキーム(ftp://)で始めること！                                        
            FtpWebRequest ftpReq = (FtpWebRequest)FtpWebRequest.Create(
                                    new Uri(FTPIP));

            // コネクション確立後にパスワードで認証                                             
            ftpReq.Credentials = new NetworkCredential("ftpuser", "ftppass");

            // コネクションを保持しない。
            // （処理終了後にQuitを実行する）                                                 
            ftpReq.KeepAlive = false;

            // Passive mode makes the client open the data connection itself instead of waiting for
            // the server to connect back.
            ftpReq.UsePassive = true; // パッシブモード（PORTでは弾かれる）                        
            // ListDirectory returns one bare name per line, with no size or date columns, so each
            // line read below is a file name.
            ftpReq.Method = WebRequestMethods.Ftp.ListDirectory;

            try
            {
                using (FtpWebResponse ftpResp = (FtpWebResponse)ftpReq.GetResponse())
                using (StreamReader sr = new StreamReader(ftpResp.GetResponseStream()))
                {
                    string data;
                    // Lines are read until the end of the stream; the using blocks then close the
                    // reader and the response, and KeepAlive false ends the FTP session.
                    while ((data = sr.ReadLine()) != null)
                    {
                        // These are regular expressions matched anywhere in the line, and the dot
                        // matches any character, so any name containing "bmp" or "BMP" after at
                        // least one character is added.
                        if (Regex.IsMatch(data, ".bmp") || Regex.IsMatch(data, ".BMP"))
                        {
                            FTP_Faile_List.Add(data);
                        }

                    }
                }

                // Reaching here means the whole listing was read; an empty list with a true result
                // means the directory held no matching names.
                RTMODE = true;
            }
            catch (Exception ex)
            {
                // The exception is passed to WriteMSG with mode 0, which writes nothing, so a
                // failed listing shows only in the false return value.
                WriteMSG(ex.ToString(), 0);
                RTMODE = false;
            }

            return RTMODE;
        }
        /***********************************************/
        /*　　　　　    コンソールモードのログ設定                               */
        /***********************************************/
        public static void WriteMSG(string dat, int mode = 0)
        {
            // Only modes 12 and 9 produce output; every other mode, including the 0 and 1 used
            // throughout this file, writes nothing.
            if (mode == 12) Console.WriteLine(dat);
            if (mode == 9)
            {
                // The time is taken once so the console line and the DataTable log entry carry the
                // same timestamp.
                DateTime startDt = DateTime.Now;

                Console.WriteLine(startDt.ToString("yyyy/MM/dd HH:mm:ss.fff") + ": " + dat);    //ログ
                // Mode 9 is the only mode that also stores the message, through SetLogToDataTable
                // with the same mode, text and time.
                SetLogToDataTable(9, dat, startDt); //ログ
            } //ログ
        }

        //2023.10.18
        public static void Frame_setcolor(Color color)
        {
            // Sets the frame pen color; Frame_Paint_m replaces it with the model's c_pmwaku on
            // every paint while ReaderPM is on.
            m_color = (Color)color;
            Console.WriteLine("2023.10.18:*********************************************Frame_setcolor:" + color.ToString());
        }

        /// <summary>
        /// Stores the maximum as given and also in display scale. For example, max 100 with
        /// m_scalem 0.5 gives m_max_c 50.
        /// </summary>
        public static void Frame_setmax(int max_c)
        {
            m_max = max_c;
            m_max_c = m_max * m_scalem;

        }
        public static int Frame_getmax()
        {
            // Turns the display-scale value back into image scale, so 50 / 0.5 gives 100. If
            // m_scalem is 0, the float division gives infinity or NaN before the cast to int.
            int ret = (int)(m_max_c / m_scalem);
            return ret;

        }
         

        /***********************************************/
        /*　　　　　Frame境界線の位置確認設定　　　　　*/
        /***********************************************/
        public static void Frame_visible2(bool visible2,int cross=0)
        {
            // With cross left at 0, the cross setting follows visible2; any other value forces it
            // off whatever visible2 is.
            if (cross == 0) m_cross = visible2;
            else  m_cross = false;

            m_waku_m = visible2;
            m_visible2 = visible2;
            // Frame_Paint_bak is called on every change, so the new flags take effect at once.
            Frame_Paint_bak(visible2);
        }

        static public void Frame_setscale(float scale)
        {
        }
        
        /// <summary>
        /// Returns the scale from image pixels to display pixels that Frame_setRectmax computed.
        /// </summary>
        static public float Frame_getscale()
        {
            return m_scalem;
        }
        /// <summary>
        /// Hooks the frame's mouse and paint handlers to the PictureBox sender_bak when onoff is
        /// true and removes them when it is false. sender_bak becomes m_sender, the control that
        /// Frame_visible and Frame_Enabled refresh.
        /// </summary>
        static public void Frame_Events(object sender,object sender_bak, bool onoff)
        {

            m_sender = sender_bak;
            m_sender_m = sender;
            // The handlers are static methods, so a newly built delegate compares equal to the one
            // added earlier and the -= lines remove it. Calling with true twice adds each handler
            // twice, and each event then runs it twice.
            if (onoff == false)
            {
                ((PictureBox)sender_bak).MouseMove -= new MouseEventHandler(Frame_MouseMove);
                ((PictureBox)sender_bak).MouseDown -= new MouseEventHandler(Frame_MouseDown);
                ((PictureBox)sender_bak).MouseUp -= new MouseEventHandler(Frame_MouseUp);
                ((PictureBox)sender_bak).MouseLeave -= new EventHandler(Frame_MouseLeave);
                ((PictureBox)sender_bak).Paint -= new PaintEventHandler(Frame_Paint);

            } else
            {
                ((PictureBox)sender_bak).MouseMove += new MouseEventHandler(Frame_MouseMove);
                ((PictureBox)sender_bak).MouseDown += new MouseEventHandler(Frame_MouseDown);
                ((PictureBox)sender_bak).MouseUp += new MouseEventHandler(Frame_MouseUp);
                ((PictureBox)sender_bak).MouseLeave += new EventHandler(Frame_MouseLeave);
                ((PictureBox)sender_bak).Paint += new PaintEventHandler(Frame_Paint);
            }
            // Set in both branches, so this flag only records that Frame_Events has run at least
            // once, not whether the handlers are attached now.
            m_sender_flg = true;
        }
        static public void Frame_alignment(bool onoff, int waku)
        {
            // Turns the dotted margin rectangle on or off; waku is a percentage added on each side
            // by Frame_Paint_m.
            m_alignment = onoff;
            m_waku = waku;
        }
        /// <summary>
        /// Records the display area, in display pixels, that the full 2448 by 2048 image occupies.
        /// In zoom mode it also derives the image-to-display scale from that area.
        /// </summary>
        static public void Frame_setRectmax(double X, double Y, double W, double H, bool flg = false)
        {
            rectanglemax[0].X = (float)X;
            rectanglemax[0].Y = (float)Y;
            rectanglemax[0].Width = (float)W;
            rectanglemax[0].Height = (float)H;

            if (m_zoom_mode)
            {
                // The smaller ratio keeps the whole image inside the area. For example, W 1224 and
                // H 1200 give min(0.5, 0.586) = 0.5.
                m_scalem = (float)Math.Min(W / 2448, H / 2048);
                // m_max_c is kept in step with the new scale, so Frame_getmax still returns the
                // same image-scale maximum.
                m_max_c = m_max * m_scalem;
            }
            else
            {
                m_scalem = 1f;
            }
            // Resetting m_zoom stops the next paint from rescaling the stored shapes again.
            m_zoom = 1f;

            //2023.09.03
            void xxx()
            {
                // A repaint only happens when the caller passes flg true; otherwise the new area
                // is used from the next paint on.
                if (flg == true) Frame_Paint_bak(true);
            }
            xxx();

        }
        static public RectangleF Frame_GetRectmax()
        {
            // The starting values are all overwritten below, so the result is a copy of
            // rectanglemax[0] and changing it does not affect the stored area.
            RectangleF data_b = new RectangleF(0, 0, 2448, 2048);
            data_b.X = (float)rectanglemax[0].X;
            data_b.Y = (float)rectanglemax[0].Y;
            data_b.Width = (float)rectanglemax[0].Width;
            data_b.Height = (float)rectanglemax[0].Height;

            return data_b;
        }
        /// <summary>
        /// Converts a frame given in image pixels into the display rectangle used for drawing. The
        /// branch taken depends on m_zoom_mode, m_zoom_f and m_scalem, and Frame_getRect and
        /// Frame_getRect2 reverse the same branches.
        /// </summary>
        static public void Frame_setRect(float X,float Y,float W,float H)
        {
            if (m_zoom_mode)
            {
                //通常画像のエリアは画面領域に設定し
                rectanglem[0].X = X;
                // In zoom mode the raw image-space values are also kept in rectanglem, apart from
                // the scaled rectangle.
                rectanglem[0].Y = Y;
                rectanglem[0].Width = W;
                rectanglem[0].Height = H;

                if (m_zoom_f)
                {
                    // When m_zoom_f is set the picture is shown at native size, so image and
                    // display pixels are the same and no conversion is needed.
                    rectangle[0].X = (float)X;
                    rectangle[0].Y = (float)Y;
                    rectangle[0].Width = (float)W;
                    rectangle[0].Height = (float)H;

                }
              else if (m_scalem > 0f)

                {
                    // Scales into the display area and moves it by that area's origin. With scale
                    // 0.5 and rectanglemax X 100, an image X of 200 becomes 200 * 0.5 + 100 = 200.
                    rectangle[0].X = (float)X * m_scalem + rectanglemax[0].X/1;
                    rectangle[0].Y = (float)Y * m_scalem + rectanglemax[0].Y/1;
                    rectangle[0].Width = (float)W * m_scalem;
                    rectangle[0].Height = (float)H * m_scalem;
                }
                else
                {
                    // A scale of 0 or less cannot be used, so only the display-area offset is
                    // applied.
                    rectangle[0].X = (float)X + 1*rectanglemax[0].X;
                    rectangle[0].Y = (float)Y + 1*rectanglemax[0].Y;
                    rectangle[0].Width = (float)W;
                    rectangle[0].Height = (float)H;
                }
            }
            else if (!m_zoom_f)
            {
                // Outside zoom mode the frame is multiplied by m_zoom_scale; Frame_getRect
                // reverses this with m_zoom_c, so the two values must stay reciprocals for a
                // set-then-get round trip to return the input.
                rectangle[0].X = (float)((float)X * m_zoom_scale);
                rectangle[0].Y = (float)((float)Y * m_zoom_scale);
                rectangle[0].Width = (float)((float)W * m_zoom_scale);
                rectangle[0].Height = (float)((float)H * m_zoom_scale);
            }
            else
            {
                rectangle[0].X = (float)X;
                rectangle[0].Y = (float)Y;
                rectangle[0].Width = (float)W;
                rectangle[0].Height = (float)H;
            }
            // Without this reset the next paint would multiply the new rectangle by the previous
            // zoom factor.
            m_zoom = 1f;
        }

        /// <summary>
        /// Converts the stored display rectangle back into image pixels using the same branches as
        /// Frame_setRect, so values set there come back unchanged apart from float rounding.
        /// </summary>
        static public void Frame_getRect(ref float X, ref float Y, ref float W, ref float H)
        {
            if (m_zoom_mode)
            {
                if (m_zoom_f)
                {
                    X = (float)rectangle[0].X;
                    Y = (float)rectangle[0].Y;
                    W = (float)rectangle[0].Width;
                    H = (float)rectangle[0].Height;
                }
                else if (m_scalem > 0f)
                {
                    //2023.10.02
                    X = (rectangle[0].X - rectanglemax[0].X) / m_scalem;
                    // This reverses Frame_setRect: (200 - 100) / 0.5 gives back the image X of 200
                    // from the example there.
                    Y = (rectangle[0].Y - rectanglemax[0].Y) / m_scalem;
                    W = rectangle[0].Width / m_scalem;
                    H = rectangle[0].Height / m_scalem;
                }

                else
                {
                    // Used when the scale is 0 or less, removing only the display-area offset that
                    // Frame_setRect added.
                    X = rectangle[0].X - rectanglemax[0].X;
                    Y = rectangle[0].Y - rectanglemax[0].Y;
                    W = rectangle[0].Width;
                    H = rectangle[0].Height;
                }
            }
            else
            {
                if (!m_zoom_f)
                {
                    // Outside zoom mode the display rectangle is multiplied by m_zoom_c to return
                    // to image pixels.
                    X = (float)(rectangle[0].X * m_zoom_c);
                    Y = (float)(rectangle[0].Y * m_zoom_c);
                    W = (float)(rectangle[0].Width * m_zoom_c);
                    H = (float)(rectangle[0].Height * m_zoom_c);
                }
                else
                {
                    X = (float)rectangle[0].X;
                    Y = (float)rectangle[0].Y;
                    W = (float)rectangle[0].Width;
                    H = (float)rectangle[0].Height;

                }
            }

        }


        /// <summary>
        /// Integer form of Frame_getRect with the same branches, and it writes the results to the
        /// console.
        /// </summary>
        static public void Frame_getRect2(ref int X, ref int Y, ref int W, ref int H)
        {
            if (m_zoom_mode)
            {
                if (m_zoom_f)
                {
                    X = (int)rectangle[0].X;
                    Y = (int)rectangle[0].Y;
                    W = (int)rectangle[0].Width;
                    H = (int)rectangle[0].Height;
                }
                else if (m_scalem > 0f)
                {
                    // Ceiling rounds up, so a scaled value of 200.2 becomes 201 and any fractional
                    // pixel widens the frame instead of cutting into it.
                    int X30 = (int)Math.Ceiling((rectangle[0].X-rectanglemax[0].X) / m_scalem);
                    int X40 = (int)Math.Ceiling((rectangle[0].Y - rectanglemax[0].Y) / m_scalem);
                    int X50 = (int)Math.Ceiling(rectangle[0].Width / m_scalem);
                    int X60 = (int)Math.Ceiling(rectangle[0].Height / m_scalem);

                    X = X30;
                    Y = X40;
                    W = X50;
                    H = X60;

                }
                else
                {
                    // These casts truncate toward zero instead of rounding up as the scaled branch
                    // does.
                    X = (int)(rectangle[0].X - rectanglemax[0].X);
                    Y = (int)(rectangle[0].Y - rectanglemax[0].Y);
                    W = (int)(rectangle[0].Width);
                    H = (int)rectangle[0].Height;
                }
            }
            else
            {
                if (!m_zoom_f)
                {
                    // Outside zoom mode the int casts truncate, so 99.9 becomes 99.
                    X = (int)(rectangle[0].X * m_zoom_c);
                    Y = (int)(rectangle[0].Y * m_zoom_c);
                    W = (int)(rectangle[0].Width * m_zoom_c);
                    H = (int)(rectangle[0].Height * m_zoom_c);
                }
                else
                {
                    X = (int)rectangle[0].X;
                    Y = (int)rectangle[0].Y;
                    W = (int)rectangle[0].Width;
                    H = (int)rectangle[0].Height;
                }
            }
            // The console lines always run after the result is computed; they have no effect on
            // the values returned.
            Console.WriteLine("2023.10.10:Frame_getRect2:m_scalem:" + m_scalem.ToString());
            Console.WriteLine("2023.10.10:Frame_getRect2:X:" + X.ToString());
            Console.WriteLine("2023.10.10:Frame_getRect2:Y:" + Y.ToString());
            Console.WriteLine("2023.10.10:Frame_getRect2:W:" + W.ToString());
            Console.WriteLine("2023.10.10:Frame_getRect2:H:" + H.ToString());
        }

        /***********************************************/
        /*　　　　　　　Frameレクトポリゴン位置情報設定用　　　　　　　*/
        /***********************************************/
        static public void Frame_setpolygon(PointF Point1, PointF Point2, PointF Point3, PointF Point4)
        {
            // Stores the four corners for polygon drawing, scaled by m_zoom_scale when m_zoom_f is
            // off and copied as given when it is on. Frame_ScrollBar and Frame_Paint_m treat index
            // 0 as top-left, 1 as top-right, 2 as bottom-right and 3 as bottom-left.
            if (!m_zoom_f)
            {
                // The int cast truncates each scaled coordinate to a whole pixel, so 10.7 becomes
                // 10; a later get cannot recover the fraction.
                polygon[0].X = (float)(int)(Point1.X * m_zoom_scale);
                polygon[0].Y = (float)(int)(Point1.Y * m_zoom_scale);
                polygon[1].X = (float)(int)(Point2.X * m_zoom_scale);
                polygon[1].Y = (float)(int)(Point2.Y * m_zoom_scale);
                polygon[2].X = (float)(int)(Point3.X * m_zoom_scale);
                polygon[2].Y = (float)(int)(Point3.Y * m_zoom_scale);
                polygon[3].X = (float)(int)(Point4.X * m_zoom_scale);
                polygon[3].Y = (float)(int)(Point4.Y * m_zoom_scale);
            }
            else
            {
                polygon[0].X = (float)Point1.X;
                polygon[0].Y = (float)Point1.Y;
                polygon[1].X = (float)Point2.X;
                polygon[1].Y = (float)Point2.Y;
                polygon[2].X = (float)Point3.X;
                polygon[2].Y = (float)Point3.Y;
                polygon[3].X = (float)Point4.X;
                polygon[3].Y = (float)Point4.Y;
            }
            // Reset so the next paint does not multiply the new corners by an old zoom factor.
            m_zoom = 1f;
        }
        /***********************************************/
        /*　　　　　　　Frameレクトポリゴン位置情報取得用　　　　　　　*/
        /***********************************************/
        static public void Frame_getpolygon(ref PointF Point1, ref PointF Point2, ref PointF Point3, ref PointF Point4)
        {
            // Reverses Frame_setpolygon by multiplying with m_zoom_c, so the corners come back in
            // the caller's coordinates only when m_zoom_c is the reciprocal of m_zoom_scale.
            if (!m_zoom_f)
            {
                Point1.X = (float)(polygon[0].X * m_zoom_c);
                Point1.Y = (float)(polygon[0].Y * m_zoom_c);
                Point2.X = (float)(polygon[1].X * m_zoom_c);
                Point2.Y = (float)(polygon[1].Y * m_zoom_c);
                Point3.X = (float)(polygon[2].X * m_zoom_c);
                Point3.Y = (float)(polygon[2].Y * m_zoom_c);
                Point4.X = (float)(polygon[3].X * m_zoom_c);
                Point4.Y = (float)(polygon[3].Y * m_zoom_c);
            }
            else
            {
                Point1.X = (float)polygon[0].X;
                Point1.Y = (float)polygon[0].Y;
                Point2.X = (float)polygon[1].X;
                Point2.Y = (float)polygon[1].Y;
                Point3.X = (float)polygon[2].X;
                Point3.Y = (float)polygon[2].Y;
                Point4.X = (float)polygon[3].X;
                Point4.Y = (float)polygon[3].Y;
            }
        }
        /***********************************************/
        /*　　　　　Frame表示、非表示切替用　　　　　*/
        /***********************************************/
        static public void Frame_visible(bool visible)
        {
            // Refresh redraws the PictureBox at once; when Frame_Events has never run, m_sender is
            // null and the flag only takes effect on the next paint.
            m_visible = visible;
            if (m_sender != null)
            {                //Paintイベントを強制的に発生
                ((PictureBox)m_sender).Refresh();
            }
        }
        static public void Frame_Enabled(bool Enabled)
        {
            // Turns the corner handle squares on or off and redraws at once in the same way.
            m_Enabled = Enabled;
            if (m_sender != null)
            {
                //Paintイベントを強制的に発生
                ((PictureBox)m_sender).Refresh();

            }
        }
        static public bool Frame_getvisible()
        {
            return m_visible;
        }


        /***********************************************/
        /*　　　　　Frame表示フレーム切替用（ポリゴン））　　　  m_Polygon　　　　　　*/
        /***********************************************/
        static public void Frame_Polygon(bool Polygon)
        {
            // Chooses whether Frame_Paint_m and Frame_ScrollBar use the polygon corners or the
            // rectangle; the existing paint hooks pick it up on the next paint.
            m_Polygon = Polygon;
        }

        /***********************************************/
        /*　　　　Zoom機能のためのFrame補正部        　*/
        /*　　                                    　*/
        /***********************************************/
        static public void Frame_zoom_f(object sender, object sender2, bool zoom_f)
        {
            // Switches the PictureBox sender2 inside the Panel sender between fitting the panel
            // (zoom_f false) and native 2448 by 2048 pixels (zoom_f true). It sets m_zoom so the
            // next paint rescales the stored frame, and it updates the pic_disp size values.
            m_zoom_f = zoom_f;
            if (!zoom_f)
            {
                // The stored shapes are multiplied by this value on the next paint and then m_zoom
                // goes back to 1, so the scaling happens once per switch.
                m_zoom = (float)m_zoom_scale;
                ((PictureBox)sender2).Width = ((Panel)sender).Width;
                ((PictureBox)sender2).Height = ((Panel)sender).Height;
                if (!m_zoom_mode)
                    ((PictureBox)sender2).SizeMode = PictureBoxSizeMode.Zoom;

                if (m_zoom_mode)
                {
                    // In zoom mode the visible image area is the display area set by
                    // Frame_setRectmax, not the whole PictureBox.
                    pic_disp_x = (int)rectanglemax[0].X;
                    pic_disp_y = (int)rectanglemax[0].Y;
                    pic_disp_w = (int)rectanglemax[0].Width;
                    pic_disp_h = (int)rectanglemax[0].Height;
                }
                else
                {
                    // The zeroing lines are overwritten at once, so the result is the PictureBox
                    // size that was just set from the panel.
                    pic_disp_w = 0;
                    pic_disp_h = 0;
                    pic_disp_w = (int)((PictureBox)sender2).Width;
                    pic_disp_h = (int)((PictureBox)sender2).Height;
                }
                ((Panel)sender).AutoScroll = true;
                ((PictureBox)sender2).Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right;
                
            }
            else
            {
                ((PictureBox)sender2).Width = 2448;
                ((PictureBox)sender2).Height = 2048;
                // Ratio of native picture size to panel size, used by Frame_ScrollBar to move from
                // panel to picture coordinates. For example, 2448 / 816 = 3.
                m_zoom_x = (float)(((PictureBox)sender2).Width * 1.0 / (((Panel)sender).Width * 1.0));
                m_zoom_y = (float)(((PictureBox)sender2).Height * 1.0 / (((Panel)sender).Height * 1.0));
                // When switching to native size, the next paint multiplies the frame by
                // m_zoom_scale2.
                m_zoom = (float)m_zoom_scale2;
                if (!m_zoom_mode)
                    ((PictureBox)sender2).SizeMode = PictureBoxSizeMode.Normal;

                if (m_zoom_mode)
                {

                    pic_disp_w = 0;
                    pic_disp_h = 0;

                    pic_disp_w = (int)((PictureBox)sender2).Width;
                    pic_disp_h = (int)((PictureBox)sender2).Height;
                }
                else
                {
                    pic_disp_w = 0;
                    pic_disp_h = 0;

                    pic_disp_w = (int)((PictureBox)sender2).Width;
                    pic_disp_h = (int)((PictureBox)sender2).Height;
                }
                // With m_scrollbar on, the picture stays anchored top-left so the panel can scroll
                // it, and the view is scrolled to center the frame.
                if (m_scrollbar == true)
                {
                    ((Panel)sender).AutoScroll = true;
                    ((PictureBox)sender2).Anchor = (AnchorStyles.Top | AnchorStyles.Left);
                    Frame_ScrollBar(sender);
                }
            }
        }

        /// <summary>
        /// Refreshes the pic_disp bounds without changing the zoom state: the display area in zoom
        /// mode, or the whole panel starting at 0,0 otherwise.
        /// </summary>
        static public void Frame_zoom_f2(object sender, object sender2)
        {
            if (m_zoom_mode)
            {
                pic_disp_x = (int)rectanglemax[0].X;
                pic_disp_y = (int)rectanglemax[0].Y;
                pic_disp_w = (int)rectanglemax[0].Width;
                pic_disp_h = (int)rectanglemax[0].Height;
            }
            else
            {
                pic_disp_x = 0;
                pic_disp_y = 0;
                pic_disp_w = (int)((Panel)sender).Width;
                pic_disp_h = (int)((Panel)sender).Height;

            }

        }

        /// <summary>
        /// Scrolls the panel so the frame's center sits in the middle of the view. The center is
        /// taken in panel scale and multiplied by m_zoom_x and m_zoom_y to reach native-picture
        /// coordinates.
        /// </summary>
        static public void Frame_ScrollBar(object sender)
        {
            int X = 0;
            int Y = 0;

            if (!m_Polygon)
            {
                X = (int)((rectangle[0].X + rectangle[0].Width / 2.0f) * m_zoom_x);
                Y = (int)((rectangle[0].Y + rectangle[0].Height / 2.0f) * m_zoom_y);
            }
            else
            {
                // The polygon center is estimated from corners 0 and 1 for X and corners 0 and 3
                // for Y, so it is exact only for an upright rectangle.
                X = (int)((polygon[0].X + polygon[1].X) / 2.0f * m_zoom_x);
                Y = (int)((polygon[0].Y + polygon[3].Y) / 2.0f * m_zoom_y);

            }

            // The scroll maximums are read but not used in the position below.
            int w = ((Panel)sender).HorizontalScroll.Maximum;
            int h = ((Panel)sender).VerticalScroll.Maximum;
            int x0 = ((Panel)sender).HorizontalScroll.Value;
            int y0 = ((Panel)sender).VerticalScroll.Value;

            int c_x = ((Panel)sender).Width / 2;
            int c_y = ((Panel)sender).Height / 2;

            // Target scroll offset equals current offset plus center minus half the panel. For
            // example, offset 0, center 1000 and panel width 800 give 1000 - 400 = 600.
            int x_p = x0 + X - c_x;
            int y_p = y0 + Y - c_y;

            ((Panel)sender).AutoScrollPosition = new Point(x_p, y_p);

        }

        /***********************************************/
        /*　　　　Frame表示の画像および矩形補正部        */
        /***********************************************/
        static public void Frame_Paint(object sender, PaintEventArgs e)
        {
            // Paint handler attached by Frame_Events; it ignores the sender and draws through
            // Frame_Paint_m.
            Frame_Paint_m(e);
        }

        /***********************************************/
        /*　　　　　　　フレーム描画用途　　　　　　　*/
        /***********************************************/
        static public void Frame_Paint_m( PaintEventArgs e)
        {
            // Draws the frame, and optionally its corner handles and the alignment margin, onto
            // the paint Graphics. When the frame is hidden it returns before the end, so m_zoom is
            // not reset and a pending zoom factor stays for the next visible paint.
            if (m_visible == false) return;

            if (m_zoom_mode == false)
            {
                if (m_Polygon == false)
                {
                    // The stored shapes are multiplied in place, so a factor other than 1 changes
                    // them for good; the reset of m_zoom at the end keeps the next paint from
                    // compounding it. In zoom mode this step is skipped.
                    rectangle[0].X = rectangle[0].X * m_zoom;
                    rectangle[0].Y = rectangle[0].Y * m_zoom;
                    rectangle[0].Width = rectangle[0].Width * m_zoom;
                    rectangle[0].Height = rectangle[0].Height * m_zoom;

                }
                else
                {
                    polygon[0].X = polygon[0].X * m_zoom;
                    polygon[0].Y = polygon[0].Y * m_zoom;
                    polygon[1].X = polygon[1].X * m_zoom;
                    polygon[1].Y = polygon[1].Y * m_zoom;
                    polygon[2].X = polygon[2].X * m_zoom;
                    polygon[2].Y = polygon[2].Y * m_zoom;
                    polygon[3].X = polygon[3].X * m_zoom;
                    polygon[3].Y = polygon[3].Y * m_zoom;
                }
            }
            if (SingletonModel.Instance.ReaderPM)
            {
                // While ReaderPM is set, the model's color replaces whatever Frame_setcolor chose,
                // on every paint.
                m_color = SingletonModel.Instance.c_pmwaku;
            }


            using (Pen pen = new Pen(m_color, 2.0f))
            {
                if (m_Polygon == false)
                {
                    // DrawRectangles takes the whole rectangle array.
                    e.Graphics.DrawRectangles(pen, rectangle);
                }
                else
                {
                    e.Graphics.DrawPolygon(pen, polygon);
                }
            }
            if (m_Enabled == true)
            {
                using (Brush brush = new SolidBrush(Color.FromArgb(95, Color.Red)))
                {
                    // len is the side length of each handle square and len2 is how far it sticks
                    // out past the frame edge. For example, len 10 and len2 5 put the top-left
                    // square at X - 5, half outside the corner.
                    int len = m_rex_c;
                    int len2 = m_rex_c2;

                    if (m_Polygon == false)
                    {
                        //描く矩形の大きさ、位置などを決める
                        RectangleF rec1 = new RectangleF(rectangle[0].X- len2, rectangle[0].Y- len2, len, len);
                        // Right-side squares start at Right + len2 - len so they stick out by len2
                        // on the right, mirroring the left side.
                        RectangleF rec2 = new RectangleF(rectangle[0].Right+ len2 - len, rectangle[0].Y- len2, len, len);
                        RectangleF rec3 = new RectangleF(rectangle[0].X- len2, rectangle[0].Bottom - len + len2, len, len);
                        RectangleF rec4 = new RectangleF(rectangle[0].Right + len2 - len, rectangle[0].Bottom - len + len2, len, len);

                        e.Graphics.FillRectangle(brush, rec1);
                        e.Graphics.FillRectangle(brush, rec2);
                        e.Graphics.FillRectangle(brush, rec3);
                        e.Graphics.FillRectangle(brush, rec4);
                    }
                    else
                    {
                        //描く矩形の大きさ、位置などを決める
                        RectangleF rec1 = new RectangleF(polygon[0].X - len2, polygon[0].Y - len2, len, len);
                        RectangleF rec2 = new RectangleF(polygon[1].X + len2 - len, polygon[1].Y - len2, len, len);
                        // Corner 3 is treated as bottom-left and corner 2 as bottom-right,
                        // matching the corner order used by Frame_setpolygon.
                        RectangleF rec3 = new RectangleF(polygon[3].X - len2, polygon[3].Y - len + len2, len, len);
                        RectangleF rec4 = new RectangleF(polygon[2].X + len2 - len, polygon[2].Y - len + len2, len, len);

                        e.Graphics.FillRectangle(brush, rec1);
                        e.Graphics.FillRectangle(brush, rec2);
                        e.Graphics.FillRectangle(brush, rec3);
                        e.Graphics.FillRectangle(brush, rec4);
                    }
                }

            }

            // The dotted margin is drawn for the rectangle frame only; in polygon mode it is
            // skipped.
            if (m_alignment && (m_Polygon == false))
            {
                rectangle2[0].X = rectangle[0].X;
                rectangle2[0].Y = rectangle[0].Y;
                // The frame grows by waku percent on each side. For example, width 100 and waku 10
                // give 100 * 1.2 = 120.
                rectangle2[0].Width = (float)(rectangle[0].Width * (1 + 2 * (m_waku / 100.0)));
                rectangle2[0].Height = (float)(rectangle[0].Height * (1 + 2 * (m_waku / 100.0)));

                // Half the growth, cut to a whole pixel: (120 - 100) / 2 = 10, so the margin box
                // is moved left and up by 10 to stay centered on the frame.
                int w = (int)((rectangle2[0].Width - rectangle[0].Width) / 2.0);
                int h = (int)((rectangle2[0].Height - rectangle[0].Height) / 2.0);

                rectangle2[0].X = rectangle2[0].X - w/1;
                rectangle2[0].Y = rectangle2[0].Y - h/1;

                using (Pen pen = new Pen(Color.Yellow, 1.0f))
                {
                    pen.DashStyle = DashStyle.Dot;
                    e.Graphics.DrawRectangles(pen, rectangle2);
                }
            }
            // Runs on every visible paint so a zoom factor set by Frame_zoom_f is applied to the
            // shapes only once.
            m_zoom = 1f;

        }
    }
}
