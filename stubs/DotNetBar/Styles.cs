/*
 * Stands in for the DotNetBar control library: the enums and style objects that the designer code
 * of Form1 and FormInfo sets. Written from this program's callers, with only the values they use.
 * The styles only dress the controls, so they hold their settings and draw nothing.
 */
using System.Drawing;

namespace DevComponents.DotNetBar
{
    public enum eCornerType
    {
        Square,
        Rounded
    }

    public enum eDotNetBarStyle
    {
        StyleManagerControlled,
        Office2007
    }

    public enum eButtonColor
    {
        BlueOrb,
        OrangeWithBackground,
        Flat
    }

    /// <summary>Center is the default a button starts with; Left puts its caption at the left.</summary>
    public enum eButtonTextAlignment
    {
        Center,
        Left
    }

    /// <summary>CheckBox is the default; RadioButton makes the box one of a group of choices.</summary>
    public enum eCheckBoxStyle
    {
        CheckBox,
        RadioButton
    }

    public enum eShortcut
    {
        F2
    }

    public enum eStyleTextAlignment
    {
        Near,
        Center
    }

    public enum eColorSchemePart
    {
        PanelText,
        PanelBorder,
        PanelBackground,
        PanelBackground2
    }

    public enum eStyleBorderType
    {
        Solid
    }

    public enum eBorderType
    {
        SingleLine
    }

    public enum ImageAlignment
    {
        TopLeft
    }

    /// <summary>Background, border and text settings of a control part.</summary>
    public class ElementStyle
    {
        public string Class { get; set; }
        public eCornerType CornerType { get; set; }
        public int CornerDiameter { get; set; }
        public eStyleTextAlignment TextAlignment { get; set; }
        public eStyleTextAlignment TextLineAlignment { get; set; }
        public eColorSchemePart TextColorSchemePart { get; set; }
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public int BackColorGradientAngle { get; set; }
        public eColorSchemePart BorderColorSchemePart { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public eStyleBorderType BorderLeft { get; set; }
        public eStyleBorderType BorderRight { get; set; }
        public int BorderTopWidth { get; set; }
        public int BorderBottomWidth { get; set; }
        public int BorderLeftWidth { get; set; }
        public int BorderRightWidth { get; set; }
    }

    /// <summary>A color given directly or as a part of the color scheme.</summary>
    public class ItemStyleColor
    {
        public Color Color { get; set; }
        public eColorSchemePart ColorSchemePart { get; set; }
    }

    /// <summary>The look of a PanelEx.</summary>
    public class ItemStyle
    {
        public StringAlignment Alignment { get; set; }
        public ItemStyleColor BackColor1 { get; } = new ItemStyleColor();
        public ItemStyleColor BackColor2 { get; } = new ItemStyleColor();
        public ItemStyleColor BorderColor { get; } = new ItemStyleColor();
        public ItemStyleColor ForeColor { get; } = new ItemStyleColor();
        public eBorderType Border { get; set; }
        public int GradientAngle { get; set; }
    }
}
