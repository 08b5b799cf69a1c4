// Stand-in for DevExpress XtraCharts, not the real library: a chart control whose series take
// their points from a table (argument and value columns) or from added points, and paint them as
// one labelled bar per point. The diagram, view, label and option types only hold their values.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraCharts
{
    public enum LegendAlignmentHorizontal { Left }
    public enum LegendAlignmentVertical { TopOutside }
    public enum LegendDirection { LeftToRight }
    public enum FillMode { Hatch }
    public enum PieExplodeMode { All }
    public enum PieSeriesLabelPosition { Inside }
    public enum PointView { ArgumentAndValues }
    public enum NumericFormat { Percent }
    public enum SeriesPointKey { Value_1 }
    public enum MarkerKind { Hexagon }
    public enum ScaleType { Numerical }
    public enum AxisAlignment { Zero }

    /// <summary>Base of the chart parts that the designer initialises; they only hold their values.</summary>
    public class ChartElement : ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ElementBorder { public bool Visible { get; set; } public int Thickness { get; set; } }
    public class ElementShadow { public bool Visible { get; set; } public Color Color { get; set; } }
    public class AxisLabel { public Font Font { get; set; } public Color TextColor { get; set; } public int Angle { get; set; } }
    public class AxisRange { public bool SideMarginsEnabled { get; set; } }
    public class GridLines { public bool Visible { get; set; } public bool MinorVisible { get; set; } }

    public class Axis
    {
        public AxisLabel Label { get; } = new AxisLabel();
        public AxisRange Range { get; } = new AxisRange();
        public GridLines GridLines { get; } = new GridLines();
        public bool Interlaced { get; set; }
        public AxisAlignment Alignment { get; set; }
    }

    public class Diagram : ChartElement { }
    public class XYDiagram : Diagram
    {
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public ElementShadow Shadow { get; } = new ElementShadow();
    }
    public class RadarDiagram : Diagram { public Axis AxisY { get; } = new Axis(); }
    public class SimpleDiagram3D : Diagram
    {
        public bool RuntimeRotation { get; set; }
        public bool RuntimeZooming { get; set; }
        public bool RuntimeScrolling { get; set; }
        public string RotationMatrixSerializable { get; set; }
    }

    public class MarkerOptions { public Color Color { get; set; } public Color BorderColor { get; set; } public MarkerKind Kind { get; set; } }
    public class LineStyle { public int Thickness { get; set; } }

    public class SeriesViewBase : ChartElement
    {
        public bool ColorEach { get; set; }
        public Color Color { get; set; }
    }
    public class SideBySideBarSeriesView : SeriesViewBase { }
    public class Pie3DSeriesView : SeriesViewBase { public PieExplodeMode ExplodeMode { get; set; } }
    public class RadarLineSeriesView : SeriesViewBase { }
    public class RadarAreaSeriesView : SeriesViewBase
    {
        public MarkerOptions MarkerOptions { get; } = new MarkerOptions();
        public ElementShadow Shadow { get; } = new ElementShadow();
        public byte Transparency { get; set; }
    }
    public class LineSeriesView : SeriesViewBase
    {
        public LineStyle LineStyle { get; } = new LineStyle();
        public MarkerOptions LineMarkerOptions { get; } = new MarkerOptions();
    }
    public class AreaSeriesView : SeriesViewBase { }

    public class SeriesLabelBase : ChartElement
    {
        public string HiddenSerializableString { get; set; }
        public Color TextColor { get; set; }
        public Color BackColor { get; set; }
        public Font Font { get; set; }
        public ElementBorder Border { get; } = new ElementBorder();
        public bool Visible { get; set; } = true;
        public bool Antialiasing { get; set; }
    }
    public class SideBySideBarSeriesLabel : SeriesLabelBase { }
    public class Pie3DSeriesLabel : SeriesLabelBase { public PieSeriesLabelPosition Position { get; set; } }
    public class RadarPointSeriesLabel : SeriesLabelBase { }

    public class NumericOptions { public NumericFormat Format { get; set; } public int Precision { get; set; } }
    public class PercentOptions { public int ValuePercentPrecision { get; set; } }
    public class PointOptions
    {
        public string HiddenSerializableString { get; set; }
        public PointView PointView { get; set; }
        public NumericOptions ValueNumericOptions { get; } = new NumericOptions();
    }
    public class PiePointOptions : PointOptions { public PercentOptions PercentOptions { get; } = new PercentOptions(); }

    public class HatchFillOptions { public HatchStyle HatchStyle { get; set; } }
    public class FillStyle { public FillMode FillMode { get; set; } public HatchFillOptions Options { get; set; } }

    public class Legend
    {
        public bool Visible { get; set; } = true;
        public LegendAlignmentHorizontal AlignmentHorizontal { get; set; }
        public LegendAlignmentVertical AlignmentVertical { get; set; }
        public Size MarkerSize { get; set; }
        public bool EquallySpacedItems { get; set; }
        public LegendDirection Direction { get; set; }
        public FillStyle FillStyle { get; } = new FillStyle();
    }

    public class SeriesPoint
    {
        public SeriesPoint(object argument, params double[] values) { Argument = argument; Values = values; }
        public object Argument { get; private set; }
        public double[] Values { get; private set; }
    }

    public class SeriesPointCollection : List<SeriesPoint> { }

    public class SeriesBase : ChartElement
    {
        public SeriesViewBase View { get; set; }
        public string PointOptionsTypeName { get; set; }
        public ScaleType ArgumentScaleType { get; set; }
    }

    public class Series : SeriesBase
    {
        readonly SeriesPointCollection points = new SeriesPointCollection();

        public string Name { get; set; }
        public SeriesLabelBase Label { get; set; }
        public PointOptions PointOptions { get; set; }
        public SeriesPointKey SeriesPointsSortingKey { get; set; }
        public object DataSource { get; set; }
        public string ArgumentDataMember { get; set; } = "";
        public List<string> ValueDataMembers { get; } = new List<string>();

        /// <summary>
        /// The points added, or while a DataSource (DataTable or DataView) is bound with its argument
        /// and value columns named, one point per row of it.
        /// </summary>
        public SeriesPointCollection Points
        {
            get
            {
                DataView view = Stubs.DataSources.ViewOf(DataSource);
                if (view != null && ArgumentDataMember != "" && ValueDataMembers.Count > 0)
                {
                    points.Clear();
                    foreach (DataRowView row in view)
                        points.Add(new SeriesPoint(row[ArgumentDataMember], ValueDataMembers.Select(m => Convert.ToDouble(row[m])).ToArray()));
                }
                return points;
            }
        }
    }

    public class ChartControl : Control, ISupportInitialize
    {
        public ChartControl() { DoubleBuffered = true; }

        public List<Series> Series { get; } = new List<Series>();
        public SeriesBase SeriesTemplate { get; } = new SeriesBase();
        public Series[] SeriesSerializable { get { return Series.ToArray(); } set { Series.Clear(); Series.AddRange(value); } }
        public Diagram Diagram { get; set; }
        public Legend Legend { get; } = new Legend();
        public string AppearanceName { get; set; }
        public string PaletteName { get; set; }
        public int PaletteBaseColorNumber { get; set; }
        public bool RuntimeSelection { get; set; }
        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>One bar per point, labelled with its argument and first value; series side by side.</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            // This stub paints every series as side-by-side bars whatever its View, and draws
            // neither legend nor axes. XtraCharts draws each series in the kind its view sets
            // (pie, radar, line, area) and shows the legend while Legend.Visible is true.
            base.OnPaint(e);
            e.Graphics.Clear(Color.White);
            List<SeriesPoint>[] series = Series.Select(s => s.Points.ToList()).ToArray();
            int count = series.Sum(s => s.Count);
            double max = series.SelectMany(s => s).Select(p => p.Values.Length > 0 ? p.Values[0] : 0).DefaultIfEmpty(1).Max();
            // Here a chart whose largest first value is zero or below stays blank, unlike
            // XtraCharts, which also plots zero and negative values.
            if (count == 0 || max <= 0) return;
            float width = (float)ClientSize.Width / count, bottom = ClientSize.Height - 20;
            int i = 0;
            Brush[] brushes = { Brushes.SteelBlue, Brushes.IndianRed };
            for (int s = 0; s < series.Length; s++)
                foreach (SeriesPoint p in series[s])
                {
                    float h = (float)(p.Values[0] / max * (bottom - 20));
                    e.Graphics.FillRectangle(brushes[s % 2], i * width + 2, bottom - h, width - 4, h);
                    e.Graphics.DrawString(p.Argument + " " + p.Values[0], Font, Brushes.Black, i * width + 2, bottom + 2);
                    i++;
                }
        }
    }
}
