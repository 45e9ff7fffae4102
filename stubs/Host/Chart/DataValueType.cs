// Stand-in for the host's time-series value-type enum (LANNOLOR.Generic.MikeZero.DFS) that this
// module's presenters set on their chart series.
namespace LANNOLOR.Generic.MikeZero.DFS
{
    /// <summary>
    /// How the values of a series relate to its points in time.
    /// </summary>
    public enum DataValueType
    {
        /// <summary>Each value holds at its own point; the chart joins points directly.</summary>
        Instantaneous,

        /// <summary>Each value holds from its point until the next; the chart draws steps.</summary>
        MeanStepForward
    }
}
