// Stand-in for MapInfo MapXtreme's style types, not the real engine: the styles only hold their
// values (colours, widths, patterns), which the stand-in's painting reads.
using System.Drawing;

namespace MapInfo.Styles
{
    public abstract class Style { }

    public enum LineWidthUnit { Point, Pixel }

    public class LineWidth
    {
        public LineWidth(double value, LineWidthUnit unit) { Value = value; Unit = unit; }
        public double Value { get; private set; }
        public LineWidthUnit Unit { get; private set; }
    }

    public abstract class BaseLineStyle : Style { }

    public class SimpleLineStyle : BaseLineStyle
    {
        public SimpleLineStyle() : this(new LineWidth(1, LineWidthUnit.Pixel), 2, Color.Black) { }
        public SimpleLineStyle(LineWidth width, int pattern, Color color) { Width = width; Pattern = pattern; Color = color; }
        public LineWidth Width { get; set; }
        public int Pattern { get; set; }
        public Color Color { get; set; }
    }

    public abstract class BaseInterior : Style { }

    public class SimpleInterior : BaseInterior
    {
        public SimpleInterior() : this(2, Color.White, Color.White, true) { }
        public SimpleInterior(int pattern, Color foreColor, Color backColor, bool backColorTransparent)
        {
            Pattern = pattern; ForeColor = foreColor; BackColor = backColor; BackColorTransparent = backColorTransparent;
        }
        public int Pattern { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public bool BackColorTransparent { get; set; }
    }

    public class AreaStyle : Style
    {
        public AreaStyle(BaseLineStyle border, BaseInterior interior) { Border = border; Interior = interior; }
        public BaseLineStyle Border { get; set; }
        public BaseInterior Interior { get; set; }
    }

    public abstract class BasePointStyle : Style
    {
        public Color Color { get; set; } = Color.Black;
    }

    public class SimpleVectorPointStyle : BasePointStyle { }
    public class BitmapPointStyle : BasePointStyle { }
    public class FontPointStyle : BasePointStyle { }
    public class TextStyle : Style { }

    public class CompositeStyle : Style
    {
        public CompositeStyle(AreaStyle areaStyle) : this(areaStyle, null, null, null) { }
        public CompositeStyle(BaseLineStyle lineStyle) : this(null, lineStyle, null, null) { }
        public CompositeStyle(BasePointStyle symbolStyle) : this(null, null, null, symbolStyle) { }
        public CompositeStyle(AreaStyle areaStyle, BaseLineStyle lineStyle, TextStyle textStyle, BasePointStyle symbolStyle)
        {
            AreaStyle = areaStyle; LineStyle = lineStyle; TextStyle = textStyle; SymbolStyle = symbolStyle;
        }
        public AreaStyle AreaStyle { get; set; }
        public BaseLineStyle LineStyle { get; set; }
        public TextStyle TextStyle { get; set; }
        public BasePointStyle SymbolStyle { get; set; }
    }
}
