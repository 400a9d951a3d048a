// Stand-in for LiveCharts.Wpf.Axis and LiveCharts.Wpf.Separator: plain axis settings read by the GDI+ chart; LiveCharts is not served here.
namespace LiveCharts.Wpf
{
    /// <summary>One chart axis. NaN for MinValue/MaxValue means "fit the data".</summary>
    public class Axis
    {
        public double MinValue { get; set; } = double.NaN;
        public double MaxValue { get; set; } = double.NaN;
        /// <summary>Stored only; this chart does not zoom, so it is not used.</summary>
        public double MinRange { get; set; }
        /// <summary>Stored only; this chart does not zoom, so it is not used.</summary>
        public double MaxRange { get; set; } = double.MaxValue;
        public AxisPosition Position { get; set; } = AxisPosition.LeftBottom;
        public Separator Separator { get; set; } = new Separator();
    }

    /// <summary>Label spacing of an axis. Step NaN picks a step by itself; IsEnabled draws grid lines.</summary>
    public class Separator
    {
        public double Step { get; set; } = double.NaN;
        public bool IsEnabled { get; set; } = true;
    }
}
