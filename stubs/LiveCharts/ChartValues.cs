// Stand-in for LiveCharts.ChartValues<T> and LiveCharts.IChartValues: an observable list of points; LiveCharts is not served here.
using System.Collections;
using System.Collections.ObjectModel;
using System.Collections.Specialized;

namespace LiveCharts
{
    /// <summary>The non-generic view of a series' values that LineSeries.Values holds.</summary>
    public interface IChartValues : IList, INotifyCollectionChanged
    {
    }

    /// <summary>The points of one series; raises CollectionChanged on every change so the chart repaints.</summary>
    public class ChartValues<T> : ObservableCollection<T>, IChartValues
    {
    }
}
