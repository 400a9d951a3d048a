// Stand-in for WPF's System.Windows.Input.MouseButtonEventArgs and MouseButtonEventHandler (PresentationCore is absent under Mono).
namespace System.Windows.Input
{
    public class MouseButtonEventArgs : EventArgs
    {
    }

    public delegate void MouseButtonEventHandler(object sender, MouseButtonEventArgs e);
}
