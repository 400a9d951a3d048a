/*
 * Holds static state shared by every instance of the image display control: a lock, a string
 * command queue that starts null, current and maximum image sizes both starting at 2448 by 2048,
 * two bitmaps, a countdown event, two mode numbers, and a thread with running and cancel flags.
 * Nested types hold integer X/Y pairs and tab pages with visibility flags.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Collections.Concurrent;
using System.Threading;
using System.Drawing.Imaging;
using System.Xml.Xsl;
using System.Data.SQLite;
using MigraDoc.DocumentObjectModel;
using MigraDoc.DocumentObjectModel.Shapes.Charts;
using MigraDoc.DocumentObjectModel.Tables;
using MigraDoc.DocumentObjectModel.Fields;
using PdfSharp.Pdf;
using MigraDoc.Rendering;
using LiveCharts;
using LiveCharts.Wpf;
using LiveCharts.Configurations;
using LiveCharts.WinForms;
using static AlvaTro.UserControl_ImageDisplay;
using CartesianChart = LiveCharts.WinForms.CartesianChart;

namespace AlvaTro
{
    public partial class UserControl_ImageDisplay : UserControl
    {
        /// <summary>
        /// Static, so one lock object serves all instances.
        /// </summary>
        public static readonly Object syncLock = new object();
        private static BlockingCollection<string> m_commandQueue = null;
        static int img_w = 2448, img_h = 2048;
        static int maximg_w = 2448, maximg_h = 2048;
        static Bitmap img1 = null, backupImage = null;
        /// <summary>
        /// Starting count is 1, so a Wait blocks until one Signal brings the count to zero.
        /// </summary>
        public static CountdownEvent countdownEvent = new CountdownEvent(1);
        public static int n_imgmode = 2;
        public static int n_tblmode = 1;
        static Thread threadAout = null;
        static bool runningAout = false;
        /// <summary>
        /// Public, unlike the running flag, so code outside the class can set it.
        /// </summary>
        public static bool cancelAout = false;

        private class ChartModel
        {
            public int X { get; set; }
            public int Y { get; set; }
        }

        private class TabPageInfo
        {
            public TabPage TabPage;
            public bool Visible;

            public TabPageInfo(TabPage page, bool v)
            {
                TabPage = page;
                Visible = v;
            }
        }
    }
}
