// Stand-in for the DevExpress XtraEditors types used by this module's designer code: a label as a
// thin subclass of the Windows Forms label, and two enums.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// A text label; a plain Windows Forms <see cref="Label"/>.
    /// </summary>
    public class LabelControl : Label
    {
    }

    /// <summary>
    /// Which panel of a split container keeps its size when the container is resized.
    /// </summary>
    public enum SplitFixedPanel
    {
        Panel1
    }
}

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>
    /// The border of a control or of its pages.
    /// </summary>
    public enum BorderStyles
    {
        NoBorder
    }
}
