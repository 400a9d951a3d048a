// Stand-in for WPF's System.Windows.Media.Brush, SolidColorBrush and Brushes, holding a System.Drawing.Color (PresentationCore is absent under Mono).
namespace System.Windows.Media
{
    public abstract class Brush
    {
    }

    public class SolidColorBrush : Brush
    {
        public SolidColorBrush(System.Drawing.Color color)
        {
            Color = color;
        }

        /// <summary>The colour as GDI+ sees it (WPF's brush has a System.Windows.Media.Color here).</summary>
        public System.Drawing.Color Color { get; }
    }

    public static class Brushes
    {
        private static readonly SolidColorBrush _red = new SolidColorBrush(System.Drawing.Color.Red);
        private static readonly SolidColorBrush _transparent = new SolidColorBrush(System.Drawing.Color.Transparent);

        public static SolidColorBrush Red => _red;
        public static SolidColorBrush Transparent => _transparent;
    }
}
