// Stand-in for LiveCharts.WinForms.CartesianChart: a plain GDI+ line chart; LiveCharts is not served here.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LiveCharts.Configurations;
using LiveCharts.Wpf;

namespace LiveCharts.WinForms
{
    /// <summary>
    /// Draws each visible LineSeries of Series as straight segments with a dot per point. Y is
    /// scaled against AxisY[ScalesYAt] (left for Position LeftBottom, right for RightTop); X spans
    /// the mapped X values of the visible points unless AxisX[0] sets MinValue/MaxValue. Labels are
    /// put every Separator.Step; Separator.IsEnabled adds grid lines. The legend (titles and
    /// colours of the visible series) is drawn on the right unless LegendLocation is None.
    /// Repaints when Series, any series' Values, Visibility, Title or ScalesYAt change.
    /// </summary>
    public class CartesianChart : Control
    {
        private static readonly Color[] Palette =
        {
            Color.FromArgb(33, 150, 243), Color.FromArgb(244, 67, 54), Color.FromArgb(76, 175, 80),
            Color.FromArgb(255, 152, 0), Color.FromArgb(156, 39, 176), Color.FromArgb(0, 150, 136),
            Color.FromArgb(121, 85, 72), Color.FromArgb(233, 30, 99), Color.FromArgb(96, 125, 139),
            Color.FromArgb(205, 220, 57), Color.FromArgb(63, 81, 181), Color.FromArgb(255, 87, 34),
        };

        private SeriesCollection _series;
        private LegendLocation _legendLocation = LegendLocation.None;

        public CartesianChart()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            BackColor = Color.White;
        }

        public LegendLocation LegendLocation
        {
            get { return _legendLocation; }
            set { _legendLocation = value; RequestRepaint(); }
        }

        /// <summary>Stored only: nothing animates here.</summary>
        public bool DisableAnimations { get; set; }

        /// <summary>Only AxisX[0] is used. Add axes before the first paint; adding does not repaint.</summary>
        public List<Axis> AxisX { get; } = new List<Axis>();

        /// <summary>Indexed by LineSeries.ScalesYAt. Add axes before the first paint; adding does not repaint.</summary>
        public List<Axis> AxisY { get; } = new List<Axis>();

        public SeriesCollection Series
        {
            get { return _series; }
            set
            {
                if (_series != null) _series.Changed -= OnSeriesChanged;
                _series = value;
                if (_series != null) _series.Changed += OnSeriesChanged;
                RequestRepaint();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _series != null)
            {
                _series.Changed -= OnSeriesChanged;
                _series = null;
            }
            base.Dispose(disposing);
        }

        private void OnSeriesChanged(object sender, EventArgs e)
        {
            RequestRepaint();
        }

        private void RequestRepaint()
        {
            if (IsDisposed) return;
            if (InvokeRequired)
            {
                if (IsHandleCreated) BeginInvoke((Action)Invalidate);
                return;
            }
            Invalidate();
        }

        private sealed class Line
        {
            public LineSeries Series;
            public Color Color;
            public int Axis;
            public readonly List<double> Xs = new List<double>();
            public readonly List<double> Ys = new List<double>();
        }

        private sealed class YScale
        {
            public Axis Axis;
            public double Min;
            public double Max;
            public List<double> Ticks;
            public float LabelWidth;
        }

        /// <summary>
        /// Paints only, with no hover handling. LiveCharts shows a data tooltip when the pointer
        /// rests on a point; this stub shows none.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Draw(e.Graphics, ClientRectangle);
        }

        private List<Line> CollectLines(int axisCount)
        {
            var lines = new List<Line>();
            if (_series == null) return lines;
            var mapper = _series.Configuration as IPointMapper;
            for (int i = 0; i < _series.Count; i++)
            {
                LineSeries s = _series[i];
                if (s == null || s.Visibility != System.Windows.Visibility.Visible) continue;
                var line = new Line
                {
                    Series = s,
                    Color = Palette[i % Palette.Length],
                    Axis = Math.Max(0, Math.Min(s.ScalesYAt, axisCount - 1)),
                };
                if (s.Values != null)
                {
                    for (int k = 0; k < s.Values.Count; k++)
                    {
                        object item = s.Values[k];
                        double x, y;
                        if (mapper != null && mapper.TryMap(item, k, out x, out y))
                        {
                        }
                        else if (item is IConvertible)
                        {
                            try { x = k; y = Convert.ToDouble(item); }
                            catch (Exception) { continue; }
                        }
                        else
                        {
                            continue;
                        }
                        if (double.IsNaN(x) || double.IsNaN(y) || double.IsInfinity(x) || double.IsInfinity(y)) continue;
                        line.Xs.Add(x);
                        line.Ys.Add(y);
                    }
                }
                lines.Add(line);
            }
            return lines;
        }

        private static void Range(Axis axis, IEnumerable<double> data, out double min, out double max)
        {
            min = double.PositiveInfinity;
            max = double.NegativeInfinity;
            foreach (double v in data)
            {
                if (v < min) min = v;
                if (v > max) max = v;
            }
            if (double.IsInfinity(min))
            {
                min = 0.0;
                max = 1.0;
            }
            else if (max == min)
            {
                min -= 1.0;
                max += 1.0;
            }
            if (!double.IsNaN(axis.MinValue)) min = axis.MinValue;
            if (!double.IsNaN(axis.MaxValue)) max = axis.MaxValue;
            if (!(max > min)) max = min + 1.0;
        }

        private static double NiceStep(double span)
        {
            double raw = span / 5.0;
            double mag = Math.Pow(10.0, Math.Floor(Math.Log10(raw)));
            double f = raw / mag;
            return (f < 1.5 ? 1.0 : f < 3.0 ? 2.0 : f < 7.0 ? 5.0 : 10.0) * mag;
        }

        private static List<double> Ticks(double min, double max, double step)
        {
            if (double.IsNaN(step) || step <= 0.0 || (max - min) / step > 1000.0) step = NiceStep(max - min);
            var ticks = new List<double>();
            double eps = step * 1e-9;
            for (double t = Math.Ceiling((min - eps) / step) * step; t <= max + eps && ticks.Count <= 1000; t += step)
            {
                ticks.Add(Math.Abs(t) < eps ? 0.0 : t);
            }
            return ticks;
        }

        private static string Label(double v)
        {
            return Math.Round(v, 6).ToString("0.######");
        }

        private static float Clamp(double v)
        {
            return (float)Math.Max(-100000.0, Math.Min(100000.0, v));
        }

        private void Draw(Graphics g, Rectangle bounds)
        {
            using (var back = new SolidBrush(BackColor)) g.FillRectangle(back, bounds);

            List<Axis> yAxes = AxisY.Count > 0 ? AxisY : new List<Axis> { new Axis() };
            Axis xAxis = AxisX.Count > 0 ? AxisX[0] : new Axis();
            List<Line> lines = CollectLines(yAxes.Count);
            float fontH = Font.GetHeight(g);

            var scales = new List<YScale>();
            for (int a = 0; a < yAxes.Count; a++)
            {
                var data = new List<double>();
                foreach (Line l in lines) if (l.Axis == a) data.AddRange(l.Ys);
                var sc = new YScale { Axis = yAxes[a] };
                Range(sc.Axis, data, out sc.Min, out sc.Max);
                sc.Ticks = Ticks(sc.Min, sc.Max, sc.Axis.Separator?.Step ?? double.NaN);
                foreach (double t in sc.Ticks) sc.LabelWidth = Math.Max(sc.LabelWidth, g.MeasureString(Label(t), Font).Width);
                scales.Add(sc);
            }

            float legendW = 0f;
            // Any LegendLocation but None puts the legend at the right in this stub. LiveCharts
            // places it on the side the value names: Top, Bottom, Left or Right.
            if (_legendLocation != LegendLocation.None && lines.Count > 0)
            {
                foreach (Line l in lines) legendW = Math.Max(legendW, g.MeasureString(l.Series.Title ?? "", Font).Width);
                legendW += 44f;
            }

            const float tick = 4f, gap = 3f;
            float leftW = 0f, rightW = 0f;
            foreach (YScale sc in scales)
            {
                if (sc.Axis.Position == AxisPosition.RightTop) rightW += sc.LabelWidth + tick + gap;
                else leftW += sc.LabelWidth + tick + gap;
            }
            var plot = new RectangleF(
                bounds.Left + leftW + 6f,
                bounds.Top + fontH / 2f + 4f,
                bounds.Width - leftW - rightW - legendW - 14f,
                bounds.Height - fontH * 1.5f - 14f);
            if (plot.Width < 10f || plot.Height < 10f) return;

            double xMin, xMax;
            var allX = new List<double>();
            foreach (Line l in lines) allX.AddRange(l.Xs);
            Range(xAxis, allX, out xMin, out xMax);

            Func<double, float> px = x => Clamp(plot.Left + (x - xMin) / (xMax - xMin) * plot.Width);

            using (var gridPen = new Pen(Color.Gainsboro))
            using (var axisPen = new Pen(Color.Gray))
            using (var text = new SolidBrush(ForeColor))
            {
                // X axis: labels every Step, thinned out until they do not overlap.
                List<double> xTicks = Ticks(xMin, xMax, xAxis.Separator?.Step ?? double.NaN);
                float widest = 0f;
                foreach (double t in xTicks) widest = Math.Max(widest, g.MeasureString(Label(t), Font).Width);
                int every = 1;
                if (xTicks.Count > 1)
                {
                    float spacing = plot.Width / (float)((xMax - xMin) / (xTicks[1] - xTicks[0]));
                    while (spacing * every < widest + 6f && every < xTicks.Count) every++;
                }
                for (int i = 0; i < xTicks.Count; i += every)
                {
                    float x = px(xTicks[i]);
                    if (xAxis.Separator == null || xAxis.Separator.IsEnabled) g.DrawLine(gridPen, x, plot.Top, x, plot.Bottom);
                    g.DrawLine(axisPen, x, plot.Bottom, x, plot.Bottom + tick);
                    string s = Label(xTicks[i]);
                    float w = g.MeasureString(s, Font).Width;
                    g.DrawString(s, Font, text, x - w / 2f, plot.Bottom + tick + 1f);
                }
                g.DrawLine(axisPen, plot.Left, plot.Bottom, plot.Right, plot.Bottom);

                // Y axes: left ones stacked leftwards, right ones rightwards.
                float leftEdge = plot.Left, rightEdge = plot.Right;
                foreach (YScale sc in scales)
                {
                    bool right = sc.Axis.Position == AxisPosition.RightTop;
                    float axisX = right ? rightEdge : leftEdge;
                    g.DrawLine(axisPen, axisX, plot.Top, axisX, plot.Bottom);
                    foreach (double t in sc.Ticks)
                    {
                        float y = Clamp(plot.Bottom - (t - sc.Min) / (sc.Max - sc.Min) * plot.Height);
                        if (sc.Axis.Separator == null || sc.Axis.Separator.IsEnabled) g.DrawLine(gridPen, plot.Left, y, plot.Right, y);
                        string s = Label(t);
                        float w = g.MeasureString(s, Font).Width;
                        if (right)
                        {
                            g.DrawLine(axisPen, axisX, y, axisX + tick, y);
                            g.DrawString(s, Font, text, axisX + tick + 1f, y - fontH / 2f);
                        }
                        else
                        {
                            g.DrawLine(axisPen, axisX - tick, y, axisX, y);
                            g.DrawString(s, Font, text, axisX - tick - 1f - w, y - fontH / 2f);
                        }
                    }
                    if (right) rightEdge += sc.LabelWidth + tick + gap;
                    else leftEdge -= sc.LabelWidth + tick + gap;
                }

                // Lines.
                GraphicsState state = g.Save();
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.SetClip(RectangleF.Inflate(plot, 4f, 4f));
                foreach (Line l in lines)
                {
                    YScale sc = scales[l.Axis];
                    var pts = new PointF[l.Xs.Count];
                    for (int k = 0; k < pts.Length; k++)
                    {
                        pts[k] = new PointF(px(l.Xs[k]), Clamp(plot.Bottom - (l.Ys[k] - sc.Min) / (sc.Max - sc.Min) * plot.Height));
                    }
                    using (var pen = new Pen(l.Color, 2f))
                    using (var dot = new SolidBrush(l.Color))
                    {
                        // Draws straight segments between points. LiveCharts' LineSeries by
                        // default smooths the line and fills the area under it; this stub does
                        // neither.
                        if (pts.Length > 1) g.DrawLines(pen, pts);
                        foreach (PointF p in pts) g.FillEllipse(dot, p.X - 3f, p.Y - 3f, 6f, 6f);
                    }
                }
                g.Restore(state);

                // Legend.
                if (legendW > 0f)
                {
                    float rowH = fontH + 4f;
                    float lx = bounds.Right - legendW + 4f;
                    float ly = bounds.Top + Math.Max(0f, (bounds.Height - rowH * lines.Count) / 2f);
                    foreach (Line l in lines)
                    {
                        using (var pen = new Pen(l.Color, 3f)) g.DrawLine(pen, lx, ly + rowH / 2f, lx + 16f, ly + rowH / 2f);
                        g.DrawString(l.Series.Title ?? "", Font, text, lx + 22f, ly + 2f);
                        ly += rowH;
                    }
                }
            }
        }
    }
}
