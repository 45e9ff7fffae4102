// Stand-in for the host's time-series chart control (LANNOLOR.Chart.TimeSeries.ChartTimeSeries)
// used by this module: a plain line chart drawn with GDI+.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using LANNOLOR.Amelia.SharedComponents;
using LANNOLOR.Generic.MikeZero.DFS;

namespace LANNOLOR.Chart.TimeSeries
{
    /// <summary>
    /// A line chart of series of points. It draws two axes labelled with their minimum and
    /// maximum, each series as a line scaled to the control (as steps for a
    /// <see cref="DataValueType.MeanStepForward"/> series) with a marker at each point when its
    /// style asks for one, and the title, grid and legend its settings make visible.
    /// </summary>
    public class ChartTimeSeries : UserControl
    {
        private const int ChartMargin = 8;
        private const int MarkerRadius = 3;

        private readonly TimeSeriesChartStyle _style;

        /// <summary>
        /// Creates an empty chart with the default settings.
        /// </summary>
        public ChartTimeSeries()
            : this(null)
        {
        }

        /// <summary>
        /// Creates an empty chart with the given settings, or the default ones when null.
        /// </summary>
        public ChartTimeSeries(TimeSeriesChartStyle style)
        {
            _style = style ?? new TimeSeriesChartStyle();
            Chart = new TimeSeriesChart();
            Chart.Series.Changed += (sender, e) => Invalidate();
            BackColor = Color.White;
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        /// <summary>
        /// The chart: its legend and its plotted series.
        /// </summary>
        public TimeSeriesChart Chart { get; }

        /// <summary>
        /// The chart's settings (the same object as <see cref="TimeSeriesChartStyle"/>).
        /// </summary>
        public ChartStyle ChartStyle
        {
            get { return _style; }
        }

        /// <summary>
        /// The chart's settings, with its time axis.
        /// </summary>
        public TimeSeriesChartStyle TimeSeriesChartStyle
        {
            get { return _style; }
        }

        /// <summary>
        /// Adds a series drawn with the default style.
        /// </summary>
        public void PlotTimeSeries(TimeSeriesData data)
        {
            PlotTimeSeries(data, new TimeSeriesStyle());
        }

        /// <summary>
        /// Adds a series. Its points and the style are copied, so later changes to either do not
        /// change the plotted series.
        /// </summary>
        public void PlotTimeSeries(TimeSeriesData data, TimeSeriesStyle style)
        {
            if (data == null)
            {
                throw new ArgumentNullException(nameof(data));
            }
            if (style == null)
            {
                throw new ArgumentNullException(nameof(style));
            }
            Chart.Series.Add(new PlottedSeries(data.Copy(), style.Copy()));
        }

        /// <summary>
        /// Removes all series.
        /// </summary>
        public void Clear()
        {
            Chart.Series.Clear();
        }

        /// <inheritdoc />
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            int top = ChartMargin;
            if (ChartStyle.TitleVisible && Chart.Series.Count > 0 && !string.IsNullOrEmpty(Chart.Series[0].Data.Name))
            {
                TextRenderer.DrawText(g, Chart.Series[0].Data.Name, Font, new Rectangle(0, top, ClientSize.Width, Font.Height), ForeColor, TextFormatFlags.HorizontalCenter);
                top += Font.Height + 4;
            }

            // The axes' ranges cover every finite point of every series.
            var points = Chart.Series.SelectMany(s => Points(s.Data)).ToList();
            bool empty = points.Count == 0;
            double xMin = empty ? 0 : points.Min(p => p.X), xMax = empty ? 1 : points.Max(p => p.X);
            double yMin = empty ? 0 : points.Min(p => p.Y), yMax = empty ? 1 : points.Max(p => p.Y);
            bool xIsTime = Chart.Series.Count > 0 && Chart.Series[0].Data.XisTime;
            string[] yLabels = { FormatY(yMax), FormatY(yMin) };
            string[] xLabels = { FormatX(xMin, xIsTime), FormatX(xMax, xIsTime) };
            int labelWidth = yLabels.Max(text => TextRenderer.MeasureText(text, Font).Width);
            var plot = Rectangle.FromLTRB(ChartMargin + labelWidth + 4, top, ClientSize.Width - ChartMargin - 4, ClientSize.Height - ChartMargin - Font.Height - 4);
            if (plot.Width < 10 || plot.Height < 10)
            {
                return;
            }

            if (ChartStyle.GridStyle.Visible)
            {
                using (var gridPen = new Pen(Color.LightGray) { DashStyle = DashStyle.Dot })
                {
                    for (int i = 1; i <= 4; i++)
                    {
                        g.DrawLine(gridPen, plot.Left + plot.Width * i / 4, plot.Top, plot.Left + plot.Width * i / 4, plot.Bottom);
                        g.DrawLine(gridPen, plot.Left, plot.Bottom - plot.Height * i / 4, plot.Right, plot.Bottom - plot.Height * i / 4);
                    }
                }
            }
            using (var axisPen = new Pen(ForeColor))
            {
                g.DrawLine(axisPen, plot.Left, plot.Top, plot.Left, plot.Bottom);
                g.DrawLine(axisPen, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
            }
            if (empty)
            {
                return;
            }
            var right = TextFormatFlags.Right;
            TextRenderer.DrawText(g, yLabels[0], Font, new Rectangle(ChartMargin, plot.Top - Font.Height / 2, labelWidth, Font.Height), ForeColor, right);
            TextRenderer.DrawText(g, yLabels[1], Font, new Rectangle(ChartMargin, plot.Bottom - Font.Height / 2, labelWidth, Font.Height), ForeColor, right);
            TextRenderer.DrawText(g, xLabels[0], Font, new Point(plot.Left, plot.Bottom + 4), ForeColor);
            TextRenderer.DrawText(g, xLabels[1], Font, new Rectangle(plot.Left, plot.Bottom + 4, plot.Width, Font.Height), ForeColor, right);

            // Points are placed inside the axes by the marker's size, so markers at the ends show whole.
            RectangleF inner = RectangleF.FromLTRB(plot.Left + MarkerRadius + 1, plot.Top + MarkerRadius + 1, plot.Right - MarkerRadius - 1, plot.Bottom - MarkerRadius - 1);
            double xSpan = xMax > xMin ? xMax - xMin : 1, ySpan = yMax > yMin ? yMax - yMin : 1;
            Func<Point2D, PointF> toScreen = p => new PointF(
                (float)(inner.Left + (xMax > xMin ? (p.X - xMin) / xSpan : 0.5) * inner.Width),
                (float)(inner.Bottom - (yMax > yMin ? (p.Y - yMin) / ySpan : 0.5) * inner.Height));
            foreach (PlottedSeries series in Chart.Series)
            {
                DrawSeries(g, series, Points(series.Data).Select(toScreen).ToList());
            }

            if (Chart.Legend.Visible && ChartStyle.Legend.Visible)
            {
                DrawLegend(g, plot);
            }
        }

        private static void DrawSeries(Graphics g, PlottedSeries series, List<PointF> screen)
        {
            TimeSeriesStyle style = series.Style;
            var line = new List<PointF>();
            for (int i = 0; i < screen.Count; i++)
            {
                // A step-forward value holds until the next point.
                if (i > 0 && series.Data.TsType == DataValueType.MeanStepForward)
                {
                    line.Add(new PointF(screen[i].X, screen[i - 1].Y));
                }
                line.Add(screen[i]);
            }
            if (line.Count > 1)
            {
                using (var pen = new Pen(style.LineColor, 1.5f))
                {
                    g.DrawLines(pen, line.ToArray());
                }
            }
            if (!style.PointerVisible)
            {
                return;
            }
            Color markerColor = style.PointerColor.IsEmpty ? style.LineColor : style.PointerColor;
            using (var pen = new Pen(markerColor))
            using (var brush = new SolidBrush(markerColor))
            {
                foreach (PointF p in screen)
                {
                    var box = new RectangleF(p.X - MarkerRadius, p.Y - MarkerRadius, 2 * MarkerRadius, 2 * MarkerRadius);
                    if (style.PointerFillStyle == PointerFillStyle.Solid)
                    {
                        g.FillEllipse(brush, box);
                    }
                    g.DrawEllipse(pen, box);
                }
            }
        }

        private void DrawLegend(Graphics g, Rectangle plot)
        {
            string[] names = Chart.Series.Select((s, i) => string.IsNullOrEmpty(s.Data.Name) ? "Series " + (i + 1) : s.Data.Name).ToArray();
            int width = names.Max(name => TextRenderer.MeasureText(name, Font).Width) + 28;
            var box = new Rectangle(plot.Right - width - 4, plot.Top + 4, width, names.Length * Font.Height + 6);
            g.FillRectangle(Brushes.White, box);
            g.DrawRectangle(Pens.Gray, box);
            for (int i = 0; i < names.Length; i++)
            {
                int y = box.Top + 3 + i * Font.Height;
                using (var pen = new Pen(Chart.Series[i].Style.LineColor, 2))
                {
                    g.DrawLine(pen, box.Left + 4, y + Font.Height / 2, box.Left + 20, y + Font.Height / 2);
                }
                TextRenderer.DrawText(g, names[i], Font, new Point(box.Left + 24, y), ForeColor);
            }
        }

        private static IEnumerable<Point2D> Points(TimeSeriesData data)
        {
            int count = Math.Min(data.XValues.Length, data.YValues.Length);
            for (int i = 0; i < count; i++)
            {
                double x = data.XValues[i], y = data.YValues[i];
                if (!double.IsNaN(x) && !double.IsInfinity(x) && !double.IsNaN(y) && !double.IsInfinity(y))
                {
                    yield return new Point2D(x, y);
                }
            }
        }

        private string FormatX(double x, bool isTime)
        {
            return isTime ? TimeSeriesChartStyle.TimeSeriesXAxis.FormatTime(x) : FormatY(x);
        }

        private static string FormatY(double value)
        {
            return value.ToString("0.###");
        }
    }
}
