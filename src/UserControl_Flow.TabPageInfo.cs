/*
 * Adds two static size fields to the flow control, and a holder that pairs a tab page with its own
 * visibility flag.
 */
using System.Windows.Forms;


namespace AlvaTro
{
    public partial class UserControl_Flow : UserControl
    {
                private static int img_w = 2448;
        private static int img_h = 2048;

        /// <summary>
        /// The constructor stores the page and flag as given, without checking the page for null.
        /// </summary>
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
