// Stand-in for MapInfo MapXtreme's map control, map tools and map toolbar, not the real engine: the
// control paints its map plainly and applies the left-button tool to mouse clicks; the toolbar's
// map buttons pick that tool.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MapInfo.Data;
using MapInfo.Engine;
using MapInfo.Geometry;
using MapInfo.Mapping;

namespace MapInfo.Tools
{
    public enum ToolStatus { Start, InProgress, End }

    public class ToolUsedEventArgs : EventArgs
    {
        internal ToolUsedEventArgs(string toolName, ToolStatus status, DPoint point) { ToolName = toolName; ToolStatus = status; MapCoordinate = point; }
        public string ToolName { get; private set; }
        public ToolStatus ToolStatus { get; private set; }
        public DPoint MapCoordinate { get; private set; }
    }

    public delegate void ToolUsedEventHandler(object sender, ToolUsedEventArgs e);

    public enum MouseWheelBehavior { ZoomMapAroundMouse }

    public class MouseWheelSupport
    {
        public MouseWheelSupport(MouseWheelBehavior behavior, double zoomFactor, double unused) { Factor = zoomFactor; }
        internal double Factor { get; private set; }
    }

    public class MouseToolProperties { }
    public class MapToolProperties { }

    /// <summary>A tool added with MapTools.Add: clicks raise Used with Start, then InProgress, and End on a double-click.</summary>
    public abstract class MapTool { }

    public class CustomPointMapTool : MapTool
    {
        public CustomPointMapTool(bool unused, Control viewer, int handle, MapTools tools, MouseToolProperties mouseProperties, MapToolProperties mapProperties) { }
    }

    public class CustomLineMapTool : MapTool
    {
        public CustomLineMapTool(bool a, bool b, bool c, Control viewer, int handle, MapTools tools, MouseToolProperties mouseProperties, MapToolProperties mapProperties) { }
    }

    public class CustomPolylineMapTool : MapTool
    {
        public CustomPolylineMapTool(bool a, bool b, bool c, Control viewer, int handle, MapTools tools, MouseToolProperties mouseProperties, MapToolProperties mapProperties) { }
    }

    public class CustomPolygonMapTool : MapTool
    {
        public CustomPolygonMapTool(bool a, bool b, bool c, Control viewer, int handle, MapTools tools, MouseToolProperties mouseProperties, MapToolProperties mapProperties) { }
    }

    public class MapTools
    {
        readonly Control viewer;
        internal readonly Dictionary<string, MapTool> Custom = new Dictionary<string, MapTool>();
        internal MapTools(Control viewer) { this.viewer = viewer; }

        public string LeftButtonTool { get; set; }
        public string MiddleButtonTool { get; set; }
        public string RightButtonTool { get; set; }
        public Control FeatureViewer { get { return viewer; } }
        public MouseToolProperties MouseToolProperties { get; } = new MouseToolProperties();
        public MapToolProperties MapToolProperties { get; } = new MapToolProperties();
        public event ToolUsedEventHandler Used;

        public void Add(string name, MapTool tool) { Custom[name] = tool; }

        internal void OnUsed(string name, ToolStatus status, DPoint point)
        {
            if (Used != null) Used(this, new ToolUsedEventArgs(name, status, point));
        }
    }
}

namespace MapInfo.Windows.Controls
{
    using MapInfo.Tools;

    public class MapControl : Control
    {
        Map map;
        DPoint downAt;
        readonly List<DPoint> clicks = new List<DPoint>();

        public MapControl()
        {
            DoubleBuffered = true;
            Tools = new MapTools(this);
            Map = new Map();
        }

        public MapTools Tools { get; private set; }
        public Control Viewer { get { return this; } }
        public MouseWheelSupport MouseWheelSupport { get; set; }
        public bool IgnoreLostFocusEvent { get; set; }

        public Map Map
        {
            get { return map; }
            set
            {
                if (map != null) map.Repaint -= MapRepaint;
                map = value;
                map.Repaint += MapRepaint;
                if (ClientSize.Width > 0 && ClientSize.Height > 0) map.Size = ClientSize;
                Invalidate();
            }
        }

        void MapRepaint(object sender, EventArgs e) { Invalidate(); }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if (ClientSize.Width > 0 && ClientSize.Height > 0) map.Size = ClientSize;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            MapRenderer.Draw(map, e.Graphics, ClientRectangle);
            base.OnPaint(e);
        }

        DPoint ToMap(System.Drawing.Point p)
        {
            DPoint d;
            map.DisplayTransform.FromDisplay(p, out d);
            return d;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            string tool = Tools.LeftButtonTool;
            // The second press of a double-click is the same click as the double-click that follows.
            if (e.Button != MouseButtons.Left || tool == null || e.Clicks > 1) return;
            DPoint p = ToMap(e.Location);
            downAt = p;
            if (Tools.Custom.ContainsKey(tool))
            {
                Tools.OnUsed(tool, clicks.Count == 0 ? ToolStatus.Start : ToolStatus.InProgress, p);
                clicks.Add(p);
            }
            else if (tool == "AddLine" || tool == "AddPolyline" || tool == "AddPolygon")
            {
                if (clicks.Count == 0 || !clicks[clicks.Count - 1].Equals(p)) clicks.Add(p);
                if (tool == "AddLine" && clicks.Count == 2) Finish(tool, p);
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button != MouseButtons.Left) return;
            DPoint p = ToMap(e.Location);
            switch (Tools.LeftButtonTool)
            {
                case "ZoomIn": map.SetView(p, map.Zoom.Value / 2); break;
                case "ZoomOut": map.SetView(p, map.Zoom.Value * 2); break;
                case "Center": map.Center = p; break;
                case "Pan": map.Center = new DPoint(map.Center.x + downAt.x - p.x, map.Center.y + downAt.y - p.y); break;
                case "Select": SelectNearest(p); break;
                case "AddPoint": Insert(new MapInfo.Geometry.Point(CoordSys.LongLat, p), "AddPoint", p); break;
            }
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            string tool = Tools.LeftButtonTool;
            if (e.Button == MouseButtons.Left && tool != null && clicks.Count > 0) Finish(tool, ToMap(e.Location));
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (MouseWheelSupport == null || e.Delta == 0) return;
            double factor = e.Delta > 0 ? 1 / MouseWheelSupport.Factor : MouseWheelSupport.Factor;
            DPoint p = ToMap(e.Location);
            map.SetView(new DPoint(p.x + (map.Center.x - p.x) * factor, p.y + (map.Center.y - p.y) * factor), map.Zoom.Value * factor);
        }

        void Finish(string tool, DPoint p)
        {
            DPoint[] points = clicks.ToArray();
            clicks.Clear();
            if (Tools.Custom.ContainsKey(tool)) Tools.OnUsed(tool, ToolStatus.End, p);
            else if (tool == "AddPolygon") Insert(new Polygon(CoordSys.LongLat, CurveSegmentType.Linear, points), tool, p);
            else if (points.Length > 1) Insert(new MultiCurve(CoordSys.LongLat, CurveSegmentType.Linear, points), tool, p);
        }

        /// <summary>Inserts the shape into the first visible layer marked insertable, then raises Used with End.</summary>
        void Insert(FeatureGeometry geometry, string tool, DPoint p)
        {
            FeatureLayer layer = map.Layers.FirstOrDefault(l => l.Insertable && l.Enabled);
            if (layer != null) layer.Table.InsertFeature(new Feature(geometry, null));
            Tools.OnUsed(tool, ToolStatus.End, p);
        }

        void SelectNearest(DPoint p)
        {
            Feature nearest = map.Layers.Where(l => l.Enabled).SelectMany(l => l.Table.Features).Where(f => f.Geometry != null)
                .OrderBy(f => f.Geometry.Points.Min(q => CoordSys.Distance(DistanceType.Spherical, DistanceUnit.Meter, null, p, q)))
                .FirstOrDefault();
            Session.Current.Selections.DefaultSelection.Clear();
            if (nearest != null) Session.Current.Selections.DefaultSelection.Add(nearest);
        }
    }

    public enum MapToolButtonType
    {
        ZoomIn, ZoomOut, Center, Pan, Select, SelectRect, SelectRadius, SelectPolygon, LayerControl,
        AddPoint, AddLine, AddPolyline, AddPolygon, AddRectangle, AddCircle, AddEllipse
    }

    public class MapToolBarButton : ToolBarButton
    {
        public MapToolButtonType ButtonType { get; set; }
    }

    /// <summary>A toolbar whose map buttons make their tool the MapControl's left-button tool.</summary>
    public class MapToolBar : ToolBar
    {
        public MapControl MapControl { get; set; }

        protected override void OnButtonClick(ToolBarButtonClickEventArgs e)
        {
            MapToolBarButton button = e.Button as MapToolBarButton;
            // Every map button, LayerControl among them, only becomes the left-button tool here.
            // In MapXtreme the LayerControl button opens the layer control dialog, and SelectRect,
            // SelectRadius, SelectPolygon, AddRectangle, AddCircle and AddEllipse are working
            // tools, whereas this control does nothing with them.
            if (button != null && MapControl != null) MapControl.Tools.LeftButtonTool = button.ButtonType.ToString();
            base.OnButtonClick(e);
        }
    }
}
