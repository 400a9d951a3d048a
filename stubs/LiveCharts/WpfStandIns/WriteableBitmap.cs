// Stand-in for WPF's System.Windows.Media.PixelFormat/PixelFormats and System.Windows.Media.Imaging.WriteableBitmap: plain size and format holders (PresentationCore is absent under Mono).
namespace System.Windows.Media
{
    public struct PixelFormat
    {
        internal PixelFormat(int bitsPerPixel)
        {
            BitsPerPixel = bitsPerPixel;
        }

        public int BitsPerPixel { get; }
    }

    public static class PixelFormats
    {
        /// <summary>8-bit greyscale, one byte per pixel.</summary>
        public static PixelFormat Gray8 => new PixelFormat(8);
    }
}

namespace System.Windows.Media.Imaging
{
    /// <summary>Only records its size and format; the program constructs one and never draws it.</summary>
    public class WriteableBitmap
    {
        /// <param name="dpiX">Ignored.</param>
        /// <param name="dpiY">Ignored.</param>
        /// <param name="palette">Ignored (WPF's BitmapPalette; the program passes null).</param>
        public WriteableBitmap(int pixelWidth, int pixelHeight, double dpiX, double dpiY, PixelFormat pixelFormat, object palette)
        {
            PixelWidth = pixelWidth;
            PixelHeight = pixelHeight;
            Format = pixelFormat;
        }

        public int PixelWidth { get; }
        public int PixelHeight { get; }
        public PixelFormat Format { get; }
    }
}
