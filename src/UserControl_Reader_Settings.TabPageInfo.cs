/*
 * Nested holder pairing a TabPage with a Visible flag; both fields are public and set by the
 * constructor.
 */
using System.Data.SQLite;
using System.Windows.Forms;

namespace AlvaTro
{
    public partial class UserControl_Reader_Settings : UserControl
    {
        class TabPageInfo
        {
            public TabPage TabPage;
            /// <summary>
            /// Kept in this object; the class itself never reads or writes the page's own
            /// visibility.
            /// </summary>
            public bool Visible;

            public TabPageInfo(TabPage page, bool v)
            {
                TabPage = page;
                Visible = v;
            }
        }
    }
}
