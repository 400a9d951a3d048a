// Stand-in for WPF's System.Windows.Visibility (PresentationCore is absent under Mono).
namespace System.Windows
{
    public enum Visibility
    {
        Visible,
        Hidden,
        Collapsed
    }
}
