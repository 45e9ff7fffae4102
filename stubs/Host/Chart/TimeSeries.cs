// Stand-in for the host's time-series chart model (LANNOLOR.Chart.TimeSeries) used by this
// module: the series data, its drawing style, the chart's settings and its list of plotted series.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using LANNOLOR.Generic.MikeZero.DFS;
using Steema.TeeChart.Styles;

namespace LANNOLOR.Chart.TimeSeries
{
    /// <summary>
    /// A span of time used for the tick marks of a time axis.
    /// </summary>
    public enum TimeUnitEnum
    {
        Minutes,
        Hour
    }

    /// <summary>
    /// A series of points. When <see cref="XisTime"/> is set the X values are OLE automation dates.
    /// </summary>
    public class TimeSeriesData
    {
        /// <summary>
        /// The series' name, shown in the legend and the title.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Whether the X values are OLE automation dates.
        /// </summary>
        public bool XisTime { get; set; }

        /// <summary>
        /// The X values, one per point.
        /// </summary>
        public double[] XValues { get; set; }

        /// <summary>
        /// The Y values, one per point.
        /// </summary>
        public double[] YValues { get; set; }

        /// <summary>
        /// How a value relates to its point in time; <see cref="DataValueType.MeanStepForward"/>
        /// is drawn as steps.
        /// </summary>
        public DataValueType TsType { get; set; }

        internal TimeSeriesData Copy()
        {
            TimeSeriesData copy = (TimeSeriesData)MemberwiseClone();
            copy.XValues = XValues == null ? new double[0] : (double[])XValues.Clone();
            copy.YValues = YValues == null ? new double[0] : (double[])YValues.Clone();
            return copy;
        }
    }

    /// <summary>
    /// How one series is drawn: its line colour and the marker at each point.
    /// </summary>
    public class TimeSeriesStyle
    {
        /// <summary>
        /// The colour of the line.
        /// </summary>
        public Color LineColor { get; set; } = Color.Blue;

        /// <summary>
        /// Whether a marker is drawn at each point.
        /// </summary>
        public bool PointerVisible { get; set; }

        /// <summary>
        /// The marker's shape.
        /// </summary>
        public PointerStyles PointerStyle { get; set; }

        /// <summary>
        /// The marker's colour; empty means the line colour.
        /// </summary>
        public Color PointerColor { get; set; } = Color.Empty;

        /// <summary>
        /// Whether the marker is filled.
        /// </summary>
        public PointerFillStyle PointerFillStyle { get; set; }

        internal TimeSeriesStyle Copy()
        {
            return (TimeSeriesStyle)MemberwiseClone();
        }
    }

    /// <summary>
    /// The X axis of a time-series chart. The labels of a time axis are formatted with
    /// <see cref="LabelFormatDate"/> and <see cref="LabelFormatTime"/>; an empty format leaves
    /// its part out.
    /// </summary>
    public class TimeSeriesAxis
    {
        /// <summary>
        /// Whether an axis title is shown; held only, the axis has no title text.
        /// </summary>
        public bool TitleVisible { get; set; } = true;

        /// <summary>
        /// The unit of the major tick marks; held only, the axis labels its ends.
        /// </summary>
        public TimeUnitEnum TickmarksMajorSpanUnit { get; set; } = TimeUnitEnum.Hour;

        /// <summary>
        /// The date part of a label.
        /// </summary>
        public string LabelFormatDate { get; set; } = "yyyy-MM-dd";

        /// <summary>
        /// The time part of a label.
        /// </summary>
        public string LabelFormatTime { get; set; } = "HH:mm:ss";

        internal string FormatTime(double oleDate)
        {
            string format = string.Join(" ", new[] { LabelFormatDate, LabelFormatTime }.Where(part => !string.IsNullOrEmpty(part)));
            DateTime time = DateTime.FromOADate(oleDate);
            return format.Length == 0 ? time.ToString() : time.ToString(format);
        }
    }

    /// <summary>
    /// The settings of a time-series chart: those of any chart plus its time axis.
    /// </summary>
    public class TimeSeriesChartStyle : ChartStyle
    {
        /// <summary>
        /// The X axis.
        /// </summary>
        public TimeSeriesAxis TimeSeriesXAxis { get; } = new TimeSeriesAxis();
    }

    /// <summary>
    /// A series as plotted: copies of its data and of its style at the time of plotting.
    /// </summary>
    public class PlottedSeries
    {
        internal PlottedSeries(TimeSeriesData data, TimeSeriesStyle style)
        {
            Data = data;
            Style = style;
        }

        /// <summary>
        /// The plotted points.
        /// </summary>
        public TimeSeriesData Data { get; }

        /// <summary>
        /// The style the series is drawn with.
        /// </summary>
        public TimeSeriesStyle Style { get; }
    }

    /// <summary>
    /// The plotted series of a chart; a change repaints the chart.
    /// </summary>
    public class SeriesCollection : Collection<PlottedSeries>
    {
        internal event EventHandler Changed;

        /// <inheritdoc />
        protected override void InsertItem(int index, PlottedSeries item)
        {
            base.InsertItem(index, item);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        /// <inheritdoc />
        protected override void SetItem(int index, PlottedSeries item)
        {
            base.SetItem(index, item);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        /// <inheritdoc />
        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        /// <inheritdoc />
        protected override void ClearItems()
        {
            base.ClearItems();
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// The chart itself: its legend and its plotted series.
    /// </summary>
    public class TimeSeriesChart
    {
        /// <summary>
        /// The legend; it is drawn when this and the chart style's legend are both visible.
        /// </summary>
        public ChartLegend Legend { get; } = new ChartLegend();

        /// <summary>
        /// The plotted series, in plotting order.
        /// </summary>
        public SeriesCollection Series { get; } = new SeriesCollection();
    }
}
