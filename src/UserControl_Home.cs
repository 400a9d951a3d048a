using System.Windows.Forms;

namespace AlvaTro
{
    /// <summary>
    /// Home screen of the main window: a button for each screen and action. Its constructor,
    /// handlers and layout are in UserControl_Home.Designer.cs and UserControl_Home.resx.
    /// </summary>
    public partial class UserControl_Home : UserControl
    {
    }
}
