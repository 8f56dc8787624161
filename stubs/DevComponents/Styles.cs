// Stand-in for the DevComponents DotNetBar controls: the appearance settings that the designer code
// sets. They are kept as plain values; the Windows Forms controls draw in their own style.
using System.Collections.ObjectModel;
using System.Drawing;

namespace DevComponents.DotNetBar
{
    public enum eBorderType { None, SingleLine }
    public enum eButtonColor { Flat, OrangeWithBackground }
    public enum eButtonStyle { Default, ImageAndText }
    public enum eColorSchemePart { None, BarBackground, BarBackground2, BarDockedBorder, ItemSeparator, PanelBackground, PanelBackground2, PanelBorder, PanelText }
    public enum eDockSide { None, Document }
    public enum eDotNetBarStyle { Office2003, Office2007 }
    public enum eProgressItemType { Standard, Marquee }
    public enum eStyleBorderType { None, Solid }
    public enum eStyleTextAlignment { Near, Center, Far }

    /// <summary>A style: every part is a stored value.</summary>
    public class ElementStyle : System.ComponentModel.Component
    {
        public string Name { get; set; }
        public string Class { get; set; }
        public Color BackColor { get; set; }
        public Color TextColor { get; set; }
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public int BackColorGradientAngle { get; set; }
        public eColorSchemePart BorderColorSchemePart { get; set; }
        public eColorSchemePart BorderTopColorSchemePart { get; set; }
        public eColorSchemePart TextColorSchemePart { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public eStyleBorderType BorderLeft { get; set; }
        public eStyleBorderType BorderRight { get; set; }
        public int BorderTopWidth { get; set; }
        public int BorderBottomWidth { get; set; }
        public int BorderLeftWidth { get; set; }
        public int BorderRightWidth { get; set; }
        public int CornerDiameter { get; set; }
        public eStyleTextAlignment TextAlignment { get; set; }
        public eStyleTextAlignment TextLineAlignment { get; set; }
    }

    public class ElementStyleCollection : Collection<ElementStyle> { }

    /// <summary>A colour given by a part of the colour scheme.</summary>
    public class ItemStyleColor
    {
        public eColorSchemePart ColorSchemePart { get; set; }
    }

    /// <summary>The style of a panel.</summary>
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

    public class ShapeDescriptor { }
    public class RoundRectangleShapeDescriptor : ShapeDescriptor { }
}
