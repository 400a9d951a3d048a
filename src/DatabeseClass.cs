/*
 * Writes rows to and prunes rows from a SQLite table named syoriLog, asks for confirmation before
 * a full data transfer, and computes an XOR checksum over a byte buffer. Each log method opens its
 * own connection from SingletonModel.Instance.Conectdatabase joined with m_SQLiteConnection, runs
 * one command inside a transaction, then commits, closes and disposes in its finally block.
 * ReadAllData hands the transfer to ReadAllDataSet and reports a declined dialog through the
 * shared sendcancel flag.
 */
using LiveCharts;
using LiveCharts.Wpf;
using System;
using System.Data.SQLite;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Media;
using Application = System.Windows.Forms.Application;
using Brush = System.Windows.Media.Brush;
using Brushes = System.Windows.Media.Brushes;
using MessageBox = System.Windows.Forms.MessageBox;
using Path = System.IO.Path;
using Point = System.Drawing.Point;

namespace AlvaTro
{
    public static partial class DatabeseClass
    {
        public static MainWindow _window_mainWindow;
        public static Window_Connection_Register _window_connectionRegister;

        private const int WM_SETREDRAW = 11;
        public static Point dragStart;

        [DllImport("user32.dll")]
        public static extern IntPtr SendMessage(HandleRef hWnd, int msg, IntPtr wParam, IntPtr lParam);

        public enum LogMode { LOGMODE_NORMAL = 0, LOGMODE_WAKU = 11 }



        /// <summary>
        ///     作業ログにファイル名を書込み
        /// </summary>
        /// <param name="mode">モード</param>
        /// <param name="dat">データ</param>
        /// <param name="now">日時</param>
        public static void SetLogToDataTable(int mode, string dat, DateTime? now = null)
        {
            var sqliteCon = new SQLiteConnection(SingletonModel.Instance.Conectdatabase + m_SQLiteConnection);
            sqliteCon.Open();

            var sqlite_trans = sqliteCon.BeginTransaction();

            try
            {
                // A null timestamp becomes the current time, so callers pass a value only to
                // record a different moment.
                if (now == null)
                {
                    now = DateTime.Now;
                }

                var sqlite_cmd = new SQLiteCommand(
                    "insert into syoriLog (mode, syoribi, data) values (@mode, @syoribi, @data);",
                    sqliteCon);
                sqlite_cmd.Parameters.AddWithValue("@mode", mode);
                // The fixed-width, zero-padded text form makes string order match time order,
                // which the "<" comparison in DelLogToDataTable relies on.
                sqlite_cmd.Parameters.AddWithValue("@syoribi", now?.ToString("yyyy-MM-dd HH:mm:ss.fff"));
                sqlite_cmd.Parameters.AddWithValue("@data", dat);
                sqlite_cmd.ExecuteNonQuery();
                sqlite_cmd.Dispose();
            }
            catch (SQLiteException e)
            {
                WriteMSG("SetLogToDataTable:" + e.Message, 1);
            }
            finally
            {
                // The commit runs even after a caught SQLiteException. Any other exception still
                // passes through the commit and the close before it leaves the method.
                sqlite_trans.Commit();
                sqliteCon.Close();
                sqliteCon.Dispose();
                sqliteCon = null;
            }
        }

        public static void DelLogToDataTable()
        {
            WriteMSG("DelLogToDataTable(s)", 1);
            var sqliteCon = new SQLiteConnection(SingletonModel.Instance.Conectdatabase + m_SQLiteConnection);
            sqliteCon.Open();

            var sqlite_trans = sqliteCon.BeginTransaction();

            try
            {
                var now = DateTime.Now;
                // The cutoff is ten days before now, and every row with an earlier syoribi is
                // deleted.
                now = now.AddDays(-10);
                WriteMSG(now.ToString("yyyy-MM-dd HH:mm:ss"), 0);
                var sql = "delete from syoriLog where syoribi < @syoribi;";
                WriteMSG(sql, 0);

                var sqlite_cmd = new SQLiteCommand(
                    sql,
                    sqliteCon);
                // The cutoff has no milliseconds, so a stored value in the same second compares as
                // the longer string, ranks greater, and is kept.
                sqlite_cmd.Parameters.AddWithValue("@syoribi", now.ToString("yyyy-MM-dd HH:mm:ss"));
                sqlite_cmd.ExecuteNonQuery();
                sqlite_cmd.Dispose();
            }
            catch (SQLiteException e)
            {
                WriteMSG("DelLogToDataTable:" + e.Message, 1);
            }
            finally
            {
                sqlite_trans.Commit();
                sqliteCon.Close();
                sqliteCon.Dispose();
                sqliteCon = null;
            }

            WriteMSG("DelLogToDataTable(e)", 1);
        }

        /// <summary>
        ///     オールデータ　UpDown　
        /// </summary>
        /// <param name="g_mode">0:read  1:write</param>
        /// <param name="setfile">addr file name</param>
        /// <returns></returns>
        public static int ReadAllData(int g_mode, string setfile = "")
        {
            WriteMSG("ReadAllData(s)", 1);
            // When TaminalFlg is set, the method returns 1 at once, with no dialog, no transfer
            // and no change to sendcancel.
            if (SingletonModel.Instance.TaminalFlg)
            {
                return 1;
            }

            var ret = 1;
            // Clearing the flag first means a cancel from an earlier call is not reported again.
            sendcancel = false;
            if (g_mode == 0)
            {
                var bl = DialogResult.OK;
                // geteditlist picks the prompt: true shows msg_1_3, false shows msg_1_4. Either
                // way the user chooses OK or Cancel.
                if (geteditlist())
                {
                    bl = MessageBox.Show(AlvaTro.Properties.Resources.msg_1_3, AlvaTro.Properties.Resources.msg_confirm,
                        MessageBoxButtons.OKCancel);
                }
                else
                {
                    bl = MessageBox.Show(AlvaTro.Properties.Resources.msg_1_4, AlvaTro.Properties.Resources.msg_confirm,
                      MessageBoxButtons.OKCancel);
                }

                if (bl == DialogResult.OK)
                {
                    ret = ReadAllDataSet(g_mode, setfile);
                }
                else
                {
                    // On Cancel, ret stays 1 and ReadAllDataSet is not called.
                    sendcancel = true;
                }
            }
            else if (g_mode == 9)
            {
                // Mode 9 and every mode other than 0 go straight to ReadAllDataSet without asking.
                ret = ReadAllDataSet(g_mode, setfile);
            }
            else
            {
                ret = ReadAllDataSet(g_mode, setfile);
            }

            WriteMSG("ReadAllData(e)", 1);
            return ret;
        }

        /// <summary>
        /// XORs com[0] through com[buf_size-2] and leaves out the last byte. For example,
        /// {0x01,0x02,0x04,0xFF} with buf_size 4 gives 0x01^0x02^0x04 = 0x07. With buf_size 1 the
        /// result is just com[0].
        /// </summary>
        private static byte get_check_sum(byte[] com, int buf_size)
        {
            byte checksum = 0;
            checksum = com[0];
            for (int i=1;i< buf_size-1;i++)
            {
                checksum ^=com[i];
            }

            return checksum;
        }

    }
}
