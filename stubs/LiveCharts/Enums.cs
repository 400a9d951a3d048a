// Stand-in for the LiveCharts enums LegendLocation and AxisPosition; LiveCharts is not served here.
namespace LiveCharts
{
    /// <summary>Where the chart draws its legend. This stand-in draws it on the right for any value but None.</summary>
    public enum LegendLocation
    {
        None,
        Top,
        Bottom,
        Left,
        Right
    }

    /// <summary>Which side of the plot an axis is drawn on.</summary>
    public enum AxisPosition
    {
        LeftBottom,
        RightTop
    }
}
