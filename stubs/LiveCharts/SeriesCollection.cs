// Stand-in for LiveCharts.SeriesCollection: the chart's list of line series plus the shared point mapper; LiveCharts is not served here.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using LiveCharts.Wpf;

namespace LiveCharts
{
    /// <summary>
    /// The series a chart draws. Changed is raised when the list changes or when any series in it
    /// changes (values, visibility, title, axis), so the chart can repaint.
    /// </summary>
    public class SeriesCollection : Collection<LineSeries>
    {
        /// <param name="configuration">The mapper (from Mappers.Xy) that turns each value into X and Y.</param>
        public SeriesCollection(object configuration)
        {
            Configuration = configuration;
        }

        /// <summary>The mapper passed to the constructor.</summary>
        public object Configuration { get; }

        internal event EventHandler Changed;

        public void AddRange(IEnumerable<LineSeries> series)
        {
            foreach (LineSeries s in series)
            {
                Add(s);
            }
        }

        protected override void InsertItem(int index, LineSeries item)
        {
            base.InsertItem(index, item);
            if (item != null) item.Changed += OnSeriesChanged;
            OnChanged();
        }

        protected override void SetItem(int index, LineSeries item)
        {
            if (this[index] != null) this[index].Changed -= OnSeriesChanged;
            base.SetItem(index, item);
            if (item != null) item.Changed += OnSeriesChanged;
            OnChanged();
        }

        protected override void RemoveItem(int index)
        {
            if (this[index] != null) this[index].Changed -= OnSeriesChanged;
            base.RemoveItem(index);
            OnChanged();
        }

        protected override void ClearItems()
        {
            foreach (LineSeries s in this)
            {
                if (s != null) s.Changed -= OnSeriesChanged;
            }
            base.ClearItems();
            OnChanged();
        }

        private void OnSeriesChanged(object sender, EventArgs e)
        {
            OnChanged();
        }

        private void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }
}
