// Stand-in for LiveCharts.Wpf.LineSeries: the data and settings of one line, drawn by the GDI+ chart; LiveCharts is not served here.
using System;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;

namespace LiveCharts.Wpf
{
    /// <summary>
    /// One line of the chart. It is drawn as straight segments (LineSmoothness and Fill are stored,
    /// not drawn), ToolTip is not shown, and the mouse events are never raised.
    /// </summary>
    public class LineSeries
    {
        private string _title;
        private IChartValues _values;
        private int _scalesYAt;
        private Visibility _visibility = Visibility.Visible;

        /// <summary>Raised when anything the chart draws from changes.</summary>
        internal event EventHandler Changed;

        public string Title
        {
            get { return _title; }
            set { _title = value; OnChanged(); }
        }

        public IChartValues Values
        {
            get { return _values; }
            set
            {
                if (_values != null) _values.CollectionChanged -= OnValuesChanged;
                _values = value;
                if (_values != null) _values.CollectionChanged += OnValuesChanged;
                OnChanged();
            }
        }

        public double LineSmoothness { get; set; }

        public Brush Fill { get; set; }

        /// <summary>Index into the chart's AxisY of the axis this line is scaled against.</summary>
        public int ScalesYAt
        {
            get { return _scalesYAt; }
            set { _scalesYAt = value; OnChanged(); }
        }

        public object ToolTip { get; set; }

        public Visibility Visibility
        {
            get { return _visibility; }
            set
            {
                if (_visibility == value) return;
                _visibility = value;
                OnChanged();
            }
        }

#pragma warning disable 67 // kept for += / -= only; nothing raises them
        public event MouseButtonEventHandler MouseLeftButtonDown;
        public event MouseButtonEventHandler MouseDown;
#pragma warning restore 67

        private void OnValuesChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            OnChanged();
        }

        private void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }
}
