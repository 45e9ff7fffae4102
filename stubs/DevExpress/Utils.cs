// Stand-in for the DevExpress.Utils types used by this module's designer code: the three-state
// boolean and the appearance objects whose colours the designer code sets.
using System;
using System.Drawing;

namespace DevExpress.Utils
{
    /// <summary>
    /// A boolean setting, used by <c>XtraTabControl.ShowTabHeader</c>.
    /// </summary>
    public enum DefaultBoolean
    {
        True,
        False
    }

    /// <summary>
    /// A set of colours for one part of a control. A colour is applied by its owner only when
    /// the matching <see cref="Options"/> flag is set; <see cref="Changed"/> tells the owner to
    /// apply it again.
    /// </summary>
    public class AppearanceObject
    {
        private Color _backColor;
        private Color _backColor2;
        private Color _borderColor;

        /// <summary>
        /// Creates an appearance with empty colours and no option set.
        /// </summary>
        public AppearanceObject()
        {
            Options = new AppearanceOptions(OnChanged);
        }

        /// <summary>
        /// Raised when a colour or an option changes.
        /// </summary>
        public event EventHandler Changed;

        /// <summary>
        /// The background colour, used when <c>Options.UseBackColor</c> is set.
        /// </summary>
        public Color BackColor
        {
            get { return _backColor; }
            set
            {
                _backColor = value;
                OnChanged();
            }
        }

        /// <summary>
        /// The end colour of a background gradient; held only.
        /// </summary>
        public Color BackColor2
        {
            get { return _backColor2; }
            set
            {
                _backColor2 = value;
                OnChanged();
            }
        }

        /// <summary>
        /// The border colour; held only.
        /// </summary>
        public Color BorderColor
        {
            get { return _borderColor; }
            set
            {
                _borderColor = value;
                OnChanged();
            }
        }

        /// <summary>
        /// Which of the colours are in use.
        /// </summary>
        public AppearanceOptions Options { get; }

        private void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// The flags saying which colours of an <see cref="AppearanceObject"/> are in use.
    /// </summary>
    public class AppearanceOptions
    {
        private readonly Action _changed;
        private bool _useBackColor;
        private bool _useBorderColor;
        private bool _useForeColor;

        internal AppearanceOptions(Action changed)
        {
            _changed = changed;
        }

        /// <summary>
        /// Whether the background colour is applied.
        /// </summary>
        public bool UseBackColor
        {
            get { return _useBackColor; }
            set
            {
                _useBackColor = value;
                _changed();
            }
        }

        /// <summary>
        /// Whether the border colour is applied.
        /// </summary>
        public bool UseBorderColor
        {
            get { return _useBorderColor; }
            set
            {
                _useBorderColor = value;
                _changed();
            }
        }

        /// <summary>
        /// Whether a fore colour is applied; held only (no fore colour is set by the callers).
        /// </summary>
        public bool UseForeColor
        {
            get { return _useForeColor; }
            set
            {
                _useForeColor = value;
                _changed();
            }
        }
    }
}
