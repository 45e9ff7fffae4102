// Stand-in for the DevExpress look-and-feel settings used by this module's designer code: the
// values are held only, the Windows Forms controls draw in their own style.
using System.Drawing;

namespace DevExpress.LookAndFeel
{
    /// <summary>
    /// The drawing style of a control.
    /// </summary>
    public enum LookAndFeelStyle
    {
        Flat
    }

    /// <summary>
    /// A control's own look-and-feel settings; held only.
    /// </summary>
    public class LookAndFeelSettings
    {
        /// <summary>
        /// The colour mixed into a skin.
        /// </summary>
        public Color SkinMaskColor { get; set; }

        /// <summary>
        /// The drawing style.
        /// </summary>
        public LookAndFeelStyle Style { get; set; }

        /// <summary>
        /// Whether the application-wide settings are used instead of these.
        /// </summary>
        public bool UseDefaultLookAndFeel { get; set; } = true;
    }
}
