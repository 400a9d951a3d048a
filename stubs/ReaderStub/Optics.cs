// Stand-in reader: the lens. Works out the reading distances and zoom the set-up flow asks for.
using System;
using System.Globalization;

namespace ReaderStub
{
    /// <summary>
    /// A simple lens: the field of view is FieldPerDistance x distance / zoom wide on the
    /// 2448-pixel sensor, the lens focuses from MinDistance to MaxDistance mm, and the zoom goes
    /// from 1 to MaxZoom (the machine-vision model; the code reader stays at 1), which is a
    /// magnification from MinMagnification to MaxZoom times that.
    /// </summary>
    public static class Optics
    {
        private const int SensorWidth = 2448;
        private const double FieldPerDistance = 0.5;
        private const int MinDistance = 50;
        private const int MaxDistance = 1000;
        private const double MaxZoom = 4;
        private const double MinRatio = 1.5;
        private const double MinMagnification = 25.0;

        private static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        /// <summary>FCSRANGE1=cell,ratio: the distances where a module of cell mm covers at least ratio pixels.</summary>
        public static string RangeForCell(double cell, double ratio)
        {
            int max = (int)Math.Min(MaxDistance, cell * SensorWidth / (FieldPerDistance * Math.Max(ratio, 0.01)));
            return max < MinDistance ? "FCSRANGE=-1,-1\r\n" : "FCSRANGE=" + MinDistance + "," + max + "\r\n";
        }

        /// <summary>FCSRANGE4=cell: the distance range, then the lowest and highest ratio such a cell allows.</summary>
        public static string RatiosForCell(double cell)
        {
            double max = cell * SensorWidth / (FieldPerDistance * MinDistance);
            return "FCSRANGE=" + MinDistance + "," + MinRatio.ToString("F2", Inv) + "," + max.ToString("F2", Inv) + "\r\n";
        }

        /// <summary>FCSRANGE2=width / FCSRANGE4=width: the distances at which some zoom gives a field width mm wide.</summary>
        public static string RangeForWidth(double width, bool zoom)
        {
            int min = (int)Math.Max(MinDistance, width / FieldPerDistance);
            int max = (int)Math.Min(MaxDistance, width / FieldPerDistance * (zoom ? MaxZoom : 1));
            return min > max ? "FCSRANGE=-1,-1\r\n" : "FCSRANGE=" + min + "," + max + "\r\n";
        }

        /// <summary>FCSMAG2=magnification: the magnification set, the lens range there and the sharpness.</summary>
        public static string Zoom(double magnification) =>
            "FCSMAG2=" + magnification.ToString("F1", Inv) + "," + MinDistance + "," + MaxDistance + ",80.00\r\n";

        /// <summary>FCSCALCMAG=distance: the lowest and highest magnification at that distance.</summary>
        public static string Magnifications(int distance) =>
            "FCSCALCMAG=" + MinMagnification.ToString("F1", Inv) + "," + (MinMagnification * MaxZoom).ToString("F1", Inv) + "\r\n";
    }
}
