// Stand-in for the host's general chart settings (LANNOLOR.Chart) used by this module's charts:
// plain holders of the visibility flags the chart control reads when it paints.
namespace LANNOLOR.Chart
{
    /// <summary>
    /// How the marker at each point of a series is filled.
    /// </summary>
    public enum PointerFillStyle
    {
        /// <summary>An outline only.</summary>
        None,

        /// <summary>Filled with the pointer colour.</summary>
        Solid
    }

    /// <summary>
    /// The visibility of a chart's title, subtitle, legend and grid.
    /// </summary>
    public class ChartStyle
    {
        /// <summary>
        /// Whether the title (the first series' name) is drawn at the top.
        /// </summary>
        public bool TitleVisible { get; set; } = true;

        /// <summary>
        /// Whether a subtitle is shown; held only, the chart has no subtitle text.
        /// </summary>
        public bool SubTitleVisible { get; set; } = true;

        /// <summary>
        /// The legend settings.
        /// </summary>
        public ChartLegend Legend { get; } = new ChartLegend();

        /// <summary>
        /// The grid settings.
        /// </summary>
        public ChartGridStyle GridStyle { get; } = new ChartGridStyle();
    }

    /// <summary>
    /// Whether a legend (the series' names and colours) is drawn.
    /// </summary>
    public class ChartLegend
    {
        /// <summary>
        /// Whether the legend is drawn.
        /// </summary>
        public bool Visible { get; set; } = true;
    }

    /// <summary>
    /// Whether grid lines are drawn across the plot area.
    /// </summary>
    public class ChartGridStyle
    {
        /// <summary>
        /// Whether the grid is drawn.
        /// </summary>
        public bool Visible { get; set; }
    }
}
