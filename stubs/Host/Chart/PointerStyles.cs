// Stand-in for the TeeChart pointer-style enum that this module's chart calls name.
namespace Steema.TeeChart.Styles
{
    /// <summary>
    /// The shape of the marker drawn at each point of a series.
    /// </summary>
    public enum PointerStyles
    {
        Circle
    }
}
