// Stand-in for MapInfo MapXtreme's maps, layers, workspaces and view history, not the real engine:
// an in-memory map in longitude/latitude whose view is a centre and a zoom (the width shown, in
// metres), and a workspace file in the stand-in's own small XML format:
//   <workspace x="lon" y="lat" zoom="metres">
//     <layer name="table" insertable="true|false">
//       <feature kind="point|line|polygon" color="Red">lon lat,lon lat,...</feature>
//     </layer>
//   </workspace>
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using MapInfo.Data;
using MapInfo.Engine;
using MapInfo.Geometry;
using MapInfo.Styles;

namespace MapInfo.Mapping
{
    public class ViewChangedEventArgs : EventArgs { }
    public delegate void ViewChangedEventHandler(object o, ViewChangedEventArgs e);

    public class Map
    {
        internal const double MetresPerDegree = 2 * Math.PI * CoordSys.EarthRadius / 360;
        DPoint center = new DPoint(105, 35);
        Distance zoom = new Distance(5000000, DistanceUnit.Meter);
        Size size = new Size(400, 300);

        public Map()
        {
            Layers = new LayersBase(this);
            DisplayTransform = new DisplayTransform(this);
        }

        public LayersBase Layers { get; private set; }
        public List<Legend> Legends { get; } = new List<Legend>();
        public DisplayTransform DisplayTransform { get; private set; }
        public event ViewChangedEventHandler ViewChangedEvent;
        internal event EventHandler Repaint;

        public DPoint Center { get { return center; } set { center = value; OnViewChanged(); } }
        public Distance Zoom { get { return zoom; } set { zoom = value; OnViewChanged(); } }
        internal Size Size { get { return size; } set { size = value; OnViewChanged(); } }

        /// <summary>The area shown: Zoom wide, as high as the map's size allows.</summary>
        public DRect Bounds
        {
            get
            {
                double w = zoom.Value / MetresPerDegree, h = w * size.Height / size.Width;
                return new DRect(center.x - w / 2, center.y - h / 2, center.x + w / 2, center.y + h / 2);
            }
            set
            {
                center = new DPoint((value.x1 + value.x2) / 2, (value.y1 + value.y2) / 2);
                double w = Math.Max(value.x2 - value.x1, (value.y2 - value.y1) * size.Width / size.Height);
                zoom = new Distance(w * MetresPerDegree, zoom.Unit);
                OnViewChanged();
            }
        }

        /// <summary>Sets centre and zoom together, as one change of view.</summary>
        public void SetView(DPoint c, double zoomValue)
        {
            center = c;
            zoom = new Distance(zoomValue, zoom.Unit);
            OnViewChanged();
        }

        void OnViewChanged()
        {
            if (ViewChangedEvent != null) ViewChangedEvent(this, new ViewChangedEventArgs());
            Invalidate(true);
        }

        /// <summary>
        /// Always long/lat in this stub, whatever the map holds, unlike MapXtreme, where it returns
        /// the display coordinate system set on the map with SetDisplayCoordSys.
        /// </summary>
        public CoordSys GetDisplayCoordSys() { return CoordSys.LongLat; }
        public void Invalidate(bool children) { if (Repaint != null) Repaint(this, EventArgs.Empty); }
        public void Clear() { Layers.Clear(); }
        public void Load(MapWorkSpaceLoader loader) { loader.Load(this); }

        /// <summary>A new map with the same layers and the same view.</summary>
        public object Clone()
        {
            Map copy = new Map { center = center, zoom = zoom, size = size };
            foreach (FeatureLayer layer in Layers) copy.Layers.Add(layer);
            return copy;
        }
    }

    public class Legend
    {
        public Size Size { get; set; }
        public System.Drawing.Point Location { get; set; }
    }

    /// <summary>The map's layers; index 0 is drawn on top.</summary>
    public class LayersBase : IEnumerable<FeatureLayer>
    {
        readonly Map map;
        readonly List<FeatureLayer> layers = new List<FeatureLayer>();
        internal LayersBase(Map map) { this.map = map; }

        public int Count { get { return layers.Count; } }
        public FeatureLayer this[int index] { get { return layers[index]; } }
        public FeatureLayer this[string name] { get { return layers.FirstOrDefault(l => string.Equals(l.Name, name, StringComparison.OrdinalIgnoreCase)); } }
        public int IndexOf(FeatureLayer layer) { return layers.IndexOf(layer); }

        /// <summary>The extent of all the layers' features; the map's own bounds when they have none.</summary>
        public DRect Bounds
        {
            get
            {
                DRect[] all = layers.Select(l => l.Bounds).Where(b => b.HasValue).Select(b => b.Value).ToArray();
                if (all.Length == 0) return map.Bounds;
                return new DRect(all.Min(b => b.x1), all.Min(b => b.y1), all.Max(b => b.x2), all.Max(b => b.y2));
            }
        }

        public void Insert(int index, FeatureLayer layer)
        {
            layers.Insert(index, layer);
            EventHandler closed = null;
            closed = (s, e) => { layer.Table.Closed -= closed; Remove(layer); };
            layer.Table.Closed += closed;
            layer.Table.Changed += (s, e) => map.Invalidate(true);
            map.Invalidate(true);
        }

        internal void Add(FeatureLayer layer) { Insert(layers.Count, layer); }
        internal void Remove(FeatureLayer layer) { layers.Remove(layer); map.Invalidate(true); }
        internal void Clear() { layers.Clear(); map.Invalidate(true); }

        public void Move(int from, int to)
        {
            FeatureLayer layer = layers[from];
            layers.RemoveAt(from);
            layers.Insert(to, layer);
            map.Invalidate(true);
        }

        public IEnumerator<FeatureLayer> GetEnumerator() { return layers.ToList().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class FeatureLayer
    {
        bool enabled = true;
        public FeatureLayer(Table table) { Table = table; }

        public Table Table { get; private set; }
        public string Name { get { return Table.Alias; } }
        /// <summary>Whether the map tools' AddPoint, AddLine, AddPolyline and AddPolygon insert here.</summary>
        internal bool Insertable { get; set; }
        public bool Enabled { get { return enabled; } set { enabled = value; Invalidate(); } }
        public void Invalidate() { Table.OnChanged(); }

        internal DRect? Bounds
        {
            get
            {
                DPoint[] points = Table.Features.Where(f => f.Geometry != null).SelectMany(f => f.Geometry.Points).ToArray();
                if (points.Length == 0) return null;
                return new DRect(points.Min(p => p.x), points.Min(p => p.y), points.Max(p => p.x), points.Max(p => p.y));
            }
        }
    }

    public class MapWorkSpaceLoader
    {
        readonly string path;
        /// <summary>A relative path is taken from the program's folder.</summary>
        public MapWorkSpaceLoader(string path) { this.path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path); }

        /// <summary>Adds the workspace's layers to the map, opening each table once in the catalog, and sets its view.</summary>
        internal void Load(Map map)
        {
            XElement workspace = XElement.Load(path);
            foreach (XElement layer in workspace.Elements("layer"))
            {
                Table table = Session.Current.Catalog.GetTable((string)layer.Attribute("name"));
                if (table == null)
                {
                    table = Session.Current.Catalog.CreateTable(new TableInfo((string)layer.Attribute("name"), false), null);
                    foreach (XElement f in layer.Elements("feature")) table.InsertFeature(ReadFeature(f));
                }
                map.Layers.Add(new FeatureLayer(table) { Insertable = (bool?)layer.Attribute("insertable") == true });
            }
            if (workspace.Attribute("zoom") != null)
                map.SetView(new DPoint((double)workspace.Attribute("x"), (double)workspace.Attribute("y")), (double)workspace.Attribute("zoom"));
        }

        static Feature ReadFeature(XElement f)
        {
            DPoint[] points = f.Value.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(p =>
            {
                string[] xy = p.Trim().Split(' ');
                return new DPoint(double.Parse(xy[0], CultureInfo.InvariantCulture), double.Parse(xy[1], CultureInfo.InvariantCulture));
            }).ToArray();
            Color color = Color.FromName((string)f.Attribute("color") ?? "Gray");
            switch ((string)f.Attribute("kind"))
            {
                case "point":
                    return new Feature(new MapInfo.Geometry.Point(CoordSys.LongLat, points[0]), new CompositeStyle(new SimpleVectorPointStyle { Color = color }));
                case "line":
                    return new Feature(new MultiCurve(CoordSys.LongLat, CurveSegmentType.Linear, points), new CompositeStyle(new SimpleLineStyle(new LineWidth(1, LineWidthUnit.Pixel), 2, color)));
                default:
                    return new Feature(new Polygon(CoordSys.LongLat, CurveSegmentType.Linear, points),
                        new CompositeStyle(new AreaStyle(new SimpleLineStyle(new LineWidth(1, LineWidthUnit.Pixel), 2, color), new SimpleInterior(2, color, color, true))));
            }
        }
    }

    /// <summary>
    /// The history of a map's views (centre and zoom), at most the given number; going back, forward or
    /// to a listed view restores it without recording it again.
    /// </summary>
    public class MapViewList
    {
        readonly Map map;
        readonly int max;
        readonly List<KeyValuePair<DPoint, double>> views = new List<KeyValuePair<DPoint, double>>();
        int current = -1;
        bool restoring;

        public MapViewList(Map map, int max)
        {
            this.map = map;
            this.max = max;
            Record();
            map.ViewChangedEvent += (o, e) => { if (!restoring) Record(); };
        }

        public event EventHandler CurrentIndexChanged;
        public int Count { get { return views.Count; } }
        public bool HasBackView { get { return current > 0; } }
        public bool HasNextView { get { return current < views.Count - 1; } }
        public void BackView() { SelectView(current - 1); }
        public void NextView() { SelectView(current + 1); }

        public void SelectView(int index)
        {
            current = index;
            restoring = true;
            try { map.SetView(views[index].Key, views[index].Value); }
            finally { restoring = false; }
            OnCurrentIndexChanged();
        }

        void Record()
        {
            views.RemoveRange(current + 1, views.Count - current - 1);
            views.Add(new KeyValuePair<DPoint, double>(map.Center, map.Zoom.Value));
            if (views.Count > max) views.RemoveAt(0);
            current = views.Count - 1;
            OnCurrentIndexChanged();
        }

        void OnCurrentIndexChanged() { if (CurrentIndexChanged != null) CurrentIndexChanged(this, EventArgs.Empty); }
    }

    public enum ExportFormat { Bmp, Gif, Jpeg, Png, Tiff }

    /// <summary>Writes the map's painting to an image file of the map's size.</summary>
    public class MapExport
    {
        readonly Map map;
        public MapExport(Map map) { this.map = map; }
        public ExportFormat Format { get; set; } = ExportFormat.Png;

        public void Export(string fileName)
        {
            ImageFormat[] formats = { ImageFormat.Bmp, ImageFormat.Gif, ImageFormat.Jpeg, ImageFormat.Png, ImageFormat.Tiff };
            using (Bitmap image = new Bitmap(map.Size.Width, map.Size.Height))
            {
                using (Graphics g = Graphics.FromImage(image)) MapRenderer.Draw(map, g, new System.Drawing.Rectangle(System.Drawing.Point.Empty, map.Size));
                image.Save(fileName, formats[(int)Format]);
            }
        }
    }

    /// <summary>Plain painting of each visible layer's features, the bottom layer first.</summary>
    internal static class MapRenderer
    {
        internal static void Draw(Map map, Graphics g, System.Drawing.Rectangle area)
        {
            g.FillRectangle(Brushes.White, area);
            for (int i = map.Layers.Count - 1; i >= 0; i--)
            {
                if (!map.Layers[i].Enabled) continue;
                foreach (Feature f in map.Layers[i].Table.Features)
                {
                    if (f.Geometry == null) continue;
                    PointF[] pts = f.Geometry.Points.Select(p => map.DisplayTransform.ToDisplay(p, area)).ToArray();
                    Color color = ColorOf(f.Style as CompositeStyle);
                    using (Pen pen = new Pen(color, 2))
                    using (Brush fill = new SolidBrush(Color.FromArgb(50, color)))
                    {
                        if (pts.Length == 1) g.FillEllipse(new SolidBrush(color), pts[0].X - 4, pts[0].Y - 4, 8, 8);
                        else if (f.Geometry.Closed) { g.FillPolygon(fill, pts); g.DrawPolygon(pen, pts); }
                        else g.DrawLines(pen, pts);
                    }
                }
            }
        }

        static Color ColorOf(CompositeStyle s)
        {
            if (s == null) return Color.Gray;
            SimpleLineStyle line = (s.LineStyle ?? (s.AreaStyle == null ? null : s.AreaStyle.Border)) as SimpleLineStyle;
            if (line != null) return line.Color;
            return s.SymbolStyle != null ? s.SymbolStyle.Color : Color.Gray;
        }
    }
}
