// Stand-in for the DevExpress XtraTab controls used by this module's designer code: thin
// subclasses of the Windows Forms tab control and tab page.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraTab
{
    /// <summary>
    /// The side of a tab control its page headers are on.
    /// </summary>
    public enum TabHeaderLocation
    {
        Top,
        Left
    }

    /// <summary>
    /// When a tab control shows its header scroll buttons.
    /// </summary>
    public enum TabButtonShowMode
    {
        WhenNeeded,
        Always
    }

    /// <summary>
    /// The appearance of tab pages: <see cref="PageClient"/> is the page area behind the controls.
    /// </summary>
    public class PageAppearance
    {
        /// <summary>
        /// The appearance of the page area.
        /// </summary>
        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }

    /// <summary>
    /// A tab control of <see cref="XtraTabPage"/>s. The pages keep the order of
    /// <c>TabPages</c>; a disabled page cannot be selected and its header is drawn grey; the
    /// headers can be hidden with <see cref="ShowTabHeader"/>.
    /// </summary>
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private readonly AppearanceObject _appearance = new AppearanceObject();
        private readonly PageAppearance _appearancePage = new PageAppearance();
        private readonly LookAndFeelSettings _lookAndFeel = new LookAndFeelSettings();
        private DefaultBoolean _showTabHeader = DefaultBoolean.True;
        private TabHeaderLocation _headerLocation = TabHeaderLocation.Top;
        private XtraTabPage _pendingPage;
        private TabAppearance _shownAppearance;
        private Size _shownItemSize;
        private TabSizeMode _shownSizeMode;

        /// <summary>
        /// Creates an empty tab control with its headers shown at the top.
        /// </summary>
        public XtraTabControl()
        {
            DrawMode = TabDrawMode.OwnerDrawFixed;
            _appearancePage.PageClient.Changed += (sender, e) => ApplyPageAppearance();
        }

        /// <summary>
        /// The appearance of the control as a whole; held only, as a Windows Forms tab control
        /// draws its own background.
        /// </summary>
        public new AppearanceObject Appearance
        {
            get { return _appearance; }
        }

        /// <summary>
        /// The appearance shared by the pages; a page's own <c>Appearance.PageClient</c> wins.
        /// </summary>
        public PageAppearance AppearancePage
        {
            get { return _appearancePage; }
        }

        /// <summary>
        /// The control's border; held only.
        /// </summary>
        public BorderStyles BorderStyle { get; set; }

        /// <summary>
        /// The pages' border; held only.
        /// </summary>
        public BorderStyles BorderStylePage { get; set; }

        /// <summary>
        /// When the header scroll buttons are shown; held only (Windows Forms shows them when needed).
        /// </summary>
        public TabButtonShowMode HeaderButtonsShowMode { get; set; }

        /// <summary>
        /// The side the headers are on; sets <see cref="TabControl.Alignment"/>.
        /// </summary>
        public TabHeaderLocation HeaderLocation
        {
            get { return _headerLocation; }
            set
            {
                _headerLocation = value;
                Alignment = value == TabHeaderLocation.Left ? TabAlignment.Left : TabAlignment.Top;
            }
        }

        /// <summary>
        /// The control's look-and-feel settings; held only.
        /// </summary>
        public LookAndFeelSettings LookAndFeel
        {
            get { return _lookAndFeel; }
        }

        /// <summary>
        /// Whether the page headers are shown. When False the headers take no room and pages are
        /// switched through <see cref="SelectedTabPage"/> only.
        /// </summary>
        public DefaultBoolean ShowTabHeader
        {
            get { return _showTabHeader; }
            set
            {
                if (value == _showTabHeader)
                {
                    return;
                }
                _showTabHeader = value;
                if (value == DefaultBoolean.False)
                {
                    _shownAppearance = base.Appearance;
                    _shownItemSize = ItemSize;
                    _shownSizeMode = SizeMode;
                    base.Appearance = TabAppearance.Buttons;
                    ItemSize = new Size(0, 1);
                    SizeMode = TabSizeMode.Fixed;
                }
                else
                {
                    base.Appearance = _shownAppearance;
                    ItemSize = _shownItemSize;
                    SizeMode = _shownSizeMode;
                }
            }
        }

        /// <summary>
        /// The room of a page: the whole control when the headers are hidden.
        /// </summary>
        public override Rectangle DisplayRectangle
        {
            get { return _showTabHeader == DefaultBoolean.False ? ClientRectangle : base.DisplayRectangle; }
        }

        /// <summary>
        /// The selected page. A page that is not (yet) in <c>TabPages</c> is selected as soon as
        /// it is added; a disabled page is not selected.
        /// </summary>
        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set
            {
                _pendingPage = null;
                if (value != null && !TabPages.Contains(value))
                {
                    _pendingPage = value;
                    return;
                }
                SelectedTab = value;
            }
        }

        /// <summary>
        /// Starts the designer's initialisation; nothing needs deferring.
        /// </summary>
        public void BeginInit()
        {
        }

        /// <summary>
        /// Ends the designer's initialisation; nothing needs deferring.
        /// </summary>
        public void EndInit()
        {
        }

        /// <inheritdoc />
        protected override Control.ControlCollection CreateControlsInstance()
        {
            return new PageCollection(this);
        }

        /// <inheritdoc />
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control != null && e.Control == _pendingPage)
            {
                _pendingPage = null;
                SelectedTab = (TabPage)e.Control;
            }
        }

        /// <summary>
        /// When the selected page is removed, the first page left is shown.
        /// </summary>
        protected override void OnControlRemoved(ControlEventArgs e)
        {
            base.OnControlRemoved(e);
            if (TabCount > 0 && (SelectedTab == null || SelectedTab == e.Control || !SelectedTab.Visible))
            {
                SelectedIndex = -1;
                SelectedIndex = 0;
            }
        }

        /// <inheritdoc />
        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            if (e.TabPage is XtraTabPage page && !page.PageEnabled)
            {
                e.Cancel = true;
            }
            base.OnSelecting(e);
        }

        /// <inheritdoc />
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            if (e.Index < 0 || e.Index >= TabPages.Count)
            {
                return;
            }
            TabPage page = TabPages[e.Index];
            bool enabled = !(page is XtraTabPage xtraPage) || xtraPage.PageEnabled;
            Rectangle bounds = e.Bounds;
            GraphicsState state = e.Graphics.Save();
            e.Graphics.TranslateTransform(bounds.X + bounds.Width / 2f, bounds.Y + bounds.Height / 2f);
            if (Alignment == TabAlignment.Left || Alignment == TabAlignment.Right)
            {
                // Side headers read bottom to top.
                e.Graphics.RotateTransform(-90);
                bounds = new Rectangle(0, 0, bounds.Height, bounds.Width);
            }
            using (var format = new StringFormat())
            using (var brush = new SolidBrush(enabled ? ForeColor : SystemColors.GrayText))
            {
                format.Alignment = StringAlignment.Center;
                format.LineAlignment = StringAlignment.Center;
                var textBounds = new RectangleF(-bounds.Width / 2f, -bounds.Height / 2f, bounds.Width, bounds.Height);
                e.Graphics.DrawString(page.Text, Font, brush, textBounds, format);
            }
            e.Graphics.Restore(state);
            base.OnDrawItem(e);
        }

        internal void ApplyPageAppearance()
        {
            foreach (TabPage page in TabPages)
            {
                (page as XtraTabPage)?.ApplyAppearance();
            }
        }

        /// <summary>
        /// The control's child collection: the page order is the order of <c>TabPages</c>, so
        /// the designer's z-order calls (<c>SetChildIndex</c>) do not move pages.
        /// </summary>
        public class PageCollection : TabControl.ControlCollection
        {
            /// <summary>
            /// Creates the collection of <paramref name="owner"/>.
            /// </summary>
            public PageCollection(XtraTabControl owner)
                : base(owner)
            {
            }

            /// <inheritdoc />
            public override void SetChildIndex(Control child, int newIndex)
            {
                if (child is TabPage)
                {
                    return;
                }
                base.SetChildIndex(child, newIndex);
            }
        }
    }

    /// <summary>
    /// A tab page that can be disabled with <see cref="PageEnabled"/> and coloured through
    /// <see cref="Appearance"/>.
    /// </summary>
    public class XtraTabPage : TabPage
    {
        private readonly PageAppearance _appearance = new PageAppearance();
        private bool _pageEnabled = true;

        /// <summary>
        /// Creates an enabled page.
        /// </summary>
        public XtraTabPage()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            _appearance.PageClient.Changed += (sender, e) => ApplyAppearance();
        }

        /// <summary>
        /// The page's own appearance; its <c>PageClient</c> back colour is the page's background.
        /// </summary>
        public PageAppearance Appearance
        {
            get { return _appearance; }
        }

        /// <summary>
        /// Whether the page can be selected and its controls used.
        /// </summary>
        public bool PageEnabled
        {
            get { return _pageEnabled; }
            set
            {
                _pageEnabled = value;
                Enabled = value;
                Parent?.Invalidate();
            }
        }

        /// <inheritdoc />
        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            ApplyAppearance();
        }

        internal void ApplyAppearance()
        {
            AppearanceObject own = _appearance.PageClient;
            AppearanceObject shared = (Parent as XtraTabControl)?.AppearancePage.PageClient;
            if (own.Options.UseBackColor)
            {
                BackColor = own.BackColor;
            }
            else if (shared != null && shared.Options.UseBackColor)
            {
                BackColor = shared.BackColor;
            }
            else
            {
                ResetBackColor();
            }
        }
    }
}
