// Stand-in for the DevExpress split container used by the host's editor bases: a thin subclass
// of the Windows Forms split container.
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Two panels, side by side when Horizontal (the default), else one above the other.
    /// </summary>
    public class SplitContainerControl : SplitContainer
    {
        private SplitFixedPanel _fixedPanel;

        public SplitContainerControl()
        {
            Appearance = new AppearanceObject();
        }

        public AppearanceObject Appearance { get; private set; }

        public bool Horizontal
        {
            get { return Orientation == Orientation.Vertical; }
            set { Orientation = value ? Orientation.Vertical : Orientation.Horizontal; }
        }

        /// <summary>The size of the first panel.</summary>
        public int SplitterPosition
        {
            get { return SplitterDistance; }
            set { SplitterDistance = value; }
        }

        public new SplitFixedPanel FixedPanel
        {
            get { return _fixedPanel; }
            set
            {
                _fixedPanel = value;
                base.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            }
        }
    }
}
