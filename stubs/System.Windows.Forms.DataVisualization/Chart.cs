// Stands in for Microsoft's System.Windows.Forms.DataVisualization chart
// (namespace System.Windows.Forms.DataVisualization.Charting). Mono's copy of that assembly is a
// skeleton: a new ChartArea has null AxisX, AxisY, CursorX and CursorY, and PixelPositionToValue
// and all drawing are unimplemented. No registry serves a working one, so the app references this
// plain assembly of the same name instead. It holds only the members the app uses:
//   - Chart paints its BackColor and, in one plot rectangle, each enabled series as a polyline in
//     its Color and BorderWidth. X runs over AxisX's view (the zoomed range, else Minimum..Maximum),
//     Y over AxisY's; an axis whose Minimum/Maximum is NaN takes the range of the points.
//   - A DateTime X value is stored as its OLE date (ToOADate), as the real chart does.
//   - PixelPositionToValue is the inverse of that mapping; ScaleView.Zoom/ZoomReset set the view.
//   - Cursor.SetCursorPixelPosition places a line (vertical for CursorX) in the cursor's LineColor.
//   - While AxisX is zoomed and its ScrollBar is enabled, a strip under the plot shows where the
//     view lies; a click on it centres the view there and raises AxisScrollBarClicked before the
//     control's MouseDown handlers run.
// Every other property only holds its value.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum ChartColorPalette { Excel }
    public enum ChartImageAlignmentStyle { Top, Center }
    public enum ChartImageWrapMode { Unscaled }
    public enum ChartDashStyle { Dash, DashDot }
    public enum SeriesChartType { Line }
    public enum ChartValueType { Time }
    public enum DateTimeIntervalType { Seconds }
    public enum ScrollBarButtonStyles { SmallScroll }

    public class ScrollBarEventArgs : EventArgs { }

    public class Chart : Control, ISupportInitialize
    {
        const int Pad = 8, StripHeight = 14;
        int initDepth;

        public Chart()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            ChartAreas = new ChartAreaCollection(this);
            Series = new SeriesCollection(this);
        }

        public ChartAreaCollection ChartAreas { get; }
        public SeriesCollection Series { get; }
        public ChartColorPalette Palette { get; set; }
        public ChartImageAlignmentStyle BackImageAlignment { get; set; }
        public Color BackImageTransparentColor { get; set; }
        public event EventHandler<ScrollBarEventArgs> AxisScrollBarClicked;

        // Between BeginInit and EndInit changes don't repaint; EndInit repaints once.
        public void BeginInit() { initDepth++; }
        public void EndInit() { if (initDepth > 0) initDepth--; Changed(); }
        internal void Changed() { if (initDepth == 0) Invalidate(); }

        // The plot rectangle, leaving room below it for the X scroll bar strip.
        internal Rectangle PlotArea => new Rectangle(Pad, Pad, Math.Max(1, ClientSize.Width - 2 * Pad),
                                                     Math.Max(1, ClientSize.Height - 2 * Pad - StripHeight));
        Rectangle StripArea => new Rectangle(PlotArea.Left, PlotArea.Bottom + 2, PlotArea.Width, StripHeight - 2);
        Axis AxisX => ChartAreas.Count > 0 ? ChartAreas[0].AxisX : null;
        bool StripShown => AxisX != null && AxisX.ScaleView.IsZoomed && AxisX.ScrollBar.Enabled;

        // Linear map of v from the range a..b onto c..d.
        internal static double Scale(double v, double a, double b, double c, double d) =>
            c + (v - a) / (b - a) * (d - c);

        // The range of the enabled series' X (or Y) values; false when there are none.
        internal bool DataRange(bool x, out double min, out double max)
        {
            min = double.PositiveInfinity; max = double.NegativeInfinity;
            for (int i = 0; i < Series.Count; i++)
            {
                if (!Series[i].Enabled) continue;
                foreach (double v in x ? Series[i].Points.X : Series[i].Points.Y)
                    if (!double.IsNaN(v)) { min = Math.Min(min, v); max = Math.Max(max, v); }
            }
            return min <= max;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (ChartAreas.Count > 0)
            {
                Graphics g = e.Graphics;
                ChartArea area = ChartAreas[0];
                Rectangle plot = PlotArea;
                double x0 = area.AxisX.ScaleView.ViewMinimum, x1 = area.AxisX.ScaleView.ViewMaximum;
                double y0 = area.AxisY.ScaleView.ViewMinimum, y1 = area.AxisY.ScaleView.ViewMaximum;
                Func<int, DataPointCollection, PointF> pixel = (i, p) => new PointF(
                    (float)Scale(p.X[i], x0, x1, plot.Left, plot.Right),
                    (float)Scale(p.Y[i], y0, y1, plot.Bottom, plot.Top));

                GraphicsState state = g.Save();
                g.SetClip(plot);
                g.SmoothingMode = SmoothingMode.AntiAlias;
                for (int s = 0; s < Series.Count; s++)
                {
                    Series series = Series[s];
                    DataPointCollection p = series.Points;
                    if (!series.Enabled || p.Count < 2) continue;
                    using (var pen = new Pen(series.Color.IsEmpty ? Color.Gray : series.Color, series.BorderWidth))
                    {
                        pen.LineJoin = LineJoin.Round;
                        // Draw only the segments that reach into the view, as runs of joined points.
                        var run = new List<PointF>();
                        for (int i = 0; i < p.Count; i++)
                        {
                            bool visible = i + 1 < p.Count && !double.IsNaN(p.Y[i]) && !double.IsNaN(p.Y[i + 1]) &&
                                Math.Max(p.X[i], p.X[i + 1]) >= x0 && Math.Min(p.X[i], p.X[i + 1]) <= x1;
                            if (visible)
                            {
                                if (run.Count == 0) run.Add(pixel(i, p));
                                run.Add(pixel(i + 1, p));
                            }
                            else if (run.Count > 0)
                            {
                                g.DrawLines(pen, run.ToArray());
                                run.Clear();
                            }
                        }
                    }
                }
                area.CursorX.Draw(g, plot);
                area.CursorY.Draw(g, plot);
                g.Restore(state);

                if (StripShown)
                {
                    Rectangle strip = StripArea;
                    area.AxisX.FullRange(out double min, out double max);
                    float left = (float)Scale(x0, min, max, strip.Left, strip.Right);
                    float right = (float)Scale(x1, min, max, strip.Left, strip.Right);
                    using (var back = new SolidBrush(area.AxisX.ScrollBar.BackColor))
                        g.FillRectangle(back, strip);
                    g.FillRectangle(Brushes.DarkGray, left, strip.Top + 2, Math.Max(4, right - left), strip.Height - 4);
                }
            }
            base.OnPaint(e);
        }

        // A click on the scroll bar strip centres the view on it (kept within the whole range) and
        // raises AxisScrollBarClicked, before the MouseDown handlers run.
        protected override void OnMouseDown(MouseEventArgs e)
        {
            Rectangle strip = StripArea;
            if (StripShown && e.Y >= strip.Top - 2 && e.Y < ClientSize.Height && e.X >= strip.Left && e.X <= strip.Right)
            {
                AxisScaleView view = AxisX.ScaleView;
                AxisX.FullRange(out double min, out double max);
                double centre = Scale(e.X, strip.Left, strip.Right, min, max);
                double half = (view.ViewMaximum - view.ViewMinimum) / 2;
                view.Zoom(centre - half, centre + half);
                AxisScrollBarClicked?.Invoke(this, new ScrollBarEventArgs());
            }
            base.OnMouseDown(e);
        }
    }

    public class ChartAreaCollection
    {
        readonly Chart chart;
        readonly List<ChartArea> items = new List<ChartArea>();
        internal ChartAreaCollection(Chart chart) { this.chart = chart; }

        public int Count => items.Count;
        public ChartArea this[int index] => items[index];
        public void Add(ChartArea area) { area.Chart = chart; items.Add(area); chart.Changed(); }
    }

    public class SeriesCollection
    {
        readonly Chart chart;
        readonly List<Series> items = new List<Series>();
        internal SeriesCollection(Chart chart) { this.chart = chart; }

        public int Count => items.Count;
        public Series this[int index] => items[index];
        public Series this[string name] =>
            items.Find(s => s.Name == name) ?? throw new ArgumentException("No series named '" + name + "'.", nameof(name));
        public void Add(Series series) { series.Chart = chart; items.Add(series); chart.Changed(); }
    }

    public class ChartArea
    {
        public ChartArea()
        {
            AxisX = new Axis(this, true);
            AxisY = new Axis(this, false);
            CursorX = new Cursor(AxisX);
            CursorY = new Cursor(AxisY);
        }

        internal Chart Chart { get; set; }
        public string Name { get; set; }
        public Axis AxisX { get; }
        public Axis AxisY { get; }
        public Cursor CursorX { get; }
        public Cursor CursorY { get; }
        public Color BackColor { get; set; }
        public string BackImage { get; set; } = "";
        public ChartImageAlignmentStyle BackImageAlignment { get; set; }
        public ChartImageWrapMode BackImageWrapMode { get; set; }
    }

    public class Axis
    {
        readonly ChartArea area;
        readonly bool isX;
        double minimum = double.NaN, maximum = double.NaN;

        internal Axis(ChartArea area, bool isX)
        {
            this.area = area;
            this.isX = isX;
            ScaleView = new AxisScaleView(this);
            ScrollBar = new AxisScrollBar(this);
        }

        internal bool IsX => isX;
        public double Minimum { get { return minimum; } set { minimum = value; Changed(); } }
        public double Maximum { get { return maximum; } set { maximum = value; Changed(); } }
        public double Interval { get; set; }
        public DateTimeIntervalType IntervalType { get; set; }
        public LabelStyle LabelStyle { get; } = new LabelStyle();
        public Color LineColor { get; set; } = Color.Black;
        public Grid MajorGrid { get; } = new Grid();
        public Color TitleForeColor { get; set; } = Color.Black;
        public float MaximumAutoSize { get; set; } = 75;
        public AxisScaleBreakStyle ScaleBreakStyle { get; } = new AxisScaleBreakStyle();
        public AxisScaleView ScaleView { get; }
        public AxisScrollBar ScrollBar { get; }

        internal void Changed() { area.Chart?.Changed(); }

        // The whole range: Minimum..Maximum, each taken from the points while it is NaN.
        internal void FullRange(out double min, out double max)
        {
            double dataMin = 0, dataMax = 1;
            if ((double.IsNaN(minimum) || double.IsNaN(maximum)) && area.Chart != null &&
                area.Chart.DataRange(isX, out double lo, out double hi))
            {
                dataMin = lo; dataMax = hi;
            }
            min = double.IsNaN(minimum) ? dataMin : minimum;
            max = double.IsNaN(maximum) ? dataMax : maximum;
            if (max <= min)
            {
                if (double.IsNaN(minimum)) min = max - 1; else max = min + 1;
            }
        }

        // Pixel ends of the axis in the control's client area: left..right for X, bottom..top for Y.
        void PixelEnds(out double a, out double b)
        {
            if (area.Chart == null) throw new InvalidOperationException("The chart area is not in a chart.");
            Rectangle plot = area.Chart.PlotArea;
            a = isX ? plot.Left : plot.Bottom;
            b = isX ? plot.Right : plot.Top;
        }

        public double PixelPositionToValue(double position)
        {
            PixelEnds(out double a, out double b);
            return Chart.Scale(position, a, b, ScaleView.ViewMinimum, ScaleView.ViewMaximum);
        }

        internal double ValueToPixelPosition(double value)
        {
            PixelEnds(out double a, out double b);
            return Chart.Scale(value, ScaleView.ViewMinimum, ScaleView.ViewMaximum, a, b);
        }
    }

    public class LabelStyle
    {
        public bool Enabled { get; set; } = true;
        public Color ForeColor { get; set; } = Color.Black;
        public string Format { get; set; } = "";
    }

    public class Grid
    {
        public bool Enabled { get; set; } = true;
        public Color LineColor { get; set; } = Color.Black;
        public ChartDashStyle LineDashStyle { get; set; }
    }

    public class AxisScaleBreakStyle
    {
        public bool Enabled { get; set; }
        public Color LineColor { get; set; } = Color.Black;
    }

    public class AxisScaleView
    {
        readonly Axis axis;
        double start = double.NaN, end = double.NaN;
        internal AxisScaleView(Axis axis) { this.axis = axis; }

        internal bool IsZoomed => !double.IsNaN(start);
        public double SmallScrollMinSize { get; set; } = 1;
        public DateTimeIntervalType SmallScrollMinSizeType { get; set; }

        public double ViewMinimum
        {
            get { if (IsZoomed) return start; axis.FullRange(out double min, out double max); return min; }
        }

        public double ViewMaximum
        {
            get { if (IsZoomed) return end; axis.FullRange(out double min, out double max); return max; }
        }

        // Shows viewStart..viewEnd, shifted to lie within the whole range; a view as wide as the
        // whole range or wider is no zoom at all.
        public void Zoom(double viewStart, double viewEnd)
        {
            double size = Math.Abs(viewEnd - viewStart);
            if (double.IsNaN(size) || size == 0) return;
            axis.FullRange(out double min, out double max);
            if (size >= max - min) { ZoomReset(); return; }
            start = Math.Max(min, Math.Min(Math.Min(viewStart, viewEnd), max - size));
            end = start + size;
            axis.Changed();
        }

        public void ZoomReset()
        {
            start = end = double.NaN;
            axis.Changed();
        }
    }

    public class AxisScrollBar
    {
        readonly Axis axis;
        bool enabled = true;
        internal AxisScrollBar(Axis axis) { this.axis = axis; }

        public bool Enabled { get { return enabled; } set { enabled = value; axis.Changed(); } }
        public ScrollBarButtonStyles ButtonStyle { get; set; }
        public Color BackColor { get; set; } = Color.White;
    }

    public class Cursor
    {
        readonly Axis axis;
        double position = double.NaN;
        internal Cursor(Axis axis) { this.axis = axis; }

        public Color LineColor { get; set; } = Color.Red;
        public int LineWidth { get; set; } = 1;
        public double Interval { get; set; } = 1;

        // Places the cursor at the axis value under the point (kept within the view when
        // roundToBoundary is true). It keeps that value, so it moves with zooming.
        public void SetCursorPixelPosition(PointF point, bool roundToBoundary)
        {
            position = axis.PixelPositionToValue(axis.IsX ? point.X : point.Y);
            if (roundToBoundary)
                position = Math.Max(axis.ScaleView.ViewMinimum, Math.Min(axis.ScaleView.ViewMaximum, position));
            axis.Changed();
        }

        internal void Draw(Graphics g, Rectangle plot)
        {
            if (double.IsNaN(position) || LineWidth <= 0) return;
            float p = (float)axis.ValueToPixelPosition(position);
            using (var pen = new Pen(LineColor, LineWidth))
            {
                if (axis.IsX) g.DrawLine(pen, p, plot.Top, p, plot.Bottom);
                else g.DrawLine(pen, plot.Left, p, plot.Right, p);
            }
        }
    }

    public class Series
    {
        Color color = Color.Empty;
        int borderWidth = 1;
        bool enabled = true;

        public Series() { Points = new DataPointCollection(this); }

        internal Chart Chart { get; set; }
        internal void Changed() { Chart?.Changed(); }
        public string Name { get; set; }
        public string ChartArea { get; set; }
        public SeriesChartType ChartType { get; set; }
        public Color Color { get { return color; } set { color = value; Changed(); } }
        public int BorderWidth { get { return borderWidth; } set { borderWidth = value; Changed(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; Changed(); } }
        public ChartValueType XValueType { get; set; }
        public DataPointCollection Points { get; }
    }

    public class DataPointCollection
    {
        readonly Series series;
        internal readonly List<double> X = new List<double>(), Y = new List<double>();
        internal DataPointCollection(Series series) { this.series = series; }

        public int Count => X.Count;

        // A DateTime is kept as its OLE date, any other value as a double. Returns the point's index.
        public int AddXY(object xValue, object yValue)
        {
            X.Add(ToDouble(xValue));
            Y.Add(ToDouble(yValue));
            series.Changed();
            return X.Count - 1;
        }

        public void Clear()
        {
            X.Clear();
            Y.Clear();
            series.Changed();
        }

        static double ToDouble(object value) =>
            value is DateTime time ? time.ToOADate() : Convert.ToDouble(value, CultureInfo.InvariantCulture);
    }
}
