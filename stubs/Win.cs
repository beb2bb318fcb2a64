// Stand-in for an outside control library that can't be had here: the look settings that
// Form1's InitializeComponent gives the grid, and the element that a hit-test on the grid returns.
using System;
using System.Drawing;

namespace Infragistics.Win
{
    /// <summary>
    /// Look settings. They are kept as given; of them only BackColor is drawn, for the rules of a
    /// column's ValueBasedAppearance.
    /// </summary>
    public class Appearance
    {
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color BorderColor { get; set; }
        public Color ForeColor { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public GradientAlignment BackGradientAlignment { get; set; }
        public TextTrimming TextTrimming { get; set; }
        public string TextHAlignAsString { get; set; }
    }

    public enum UIElementBorderStyle { Solid, Dotted }

    public enum DefaultableBoolean { False }

    public enum GradientStyle { Vertical, Horizontal }

    public enum GradientAlignment { Element }

    public enum TextTrimming { EllipsisCharacter }

    public enum HeaderStyle { WindowsXPCommand }

    /// <summary>
    /// A part of a control, such as one cell or header of a grid, with the object it shows.
    /// </summary>
    public class UIElement
    {
        private readonly object context;

        public UIElement(object context)
        {
            this.context = context;
        }

        /// <summary>
        /// The object this element shows when it is of the type asked for, else null.
        /// </summary>
        public object GetContext(Type type)
        {
            return type.IsInstanceOfType(this.context) ? this.context : null;
        }
    }
}
