// Stand-in for MapInfo MapXtreme's geometry types, not the real engine: plain longitude/latitude
// shapes with no projections, spherical distance and area, and a display transform that is linear
// over the map's size.
using System;
using System.Drawing;
using MapInfo.Mapping;

namespace MapInfo.Geometry
{
    public struct DPoint
    {
        public double x, y;
        public DPoint(double x, double y) { this.x = x; this.y = y; }
    }

    public struct DRect
    {
        public double x1, y1, x2, y2;
        public DRect(double x1, double y1, double x2, double y2) { this.x1 = x1; this.y1 = y1; this.x2 = x2; this.y2 = y2; }
    }

    /// <summary>
    /// These enums have one member each here; MapXtreme's also have Cartesian distance and many
    /// other length and area units.
    /// </summary>
    public enum DistanceType { Spherical }
    public enum DistanceUnit { Meter }
    public enum AreaUnit { SquareMeter }
    public enum CurveSegmentType { Linear }

    public class Distance
    {
        public Distance(double value, DistanceUnit unit) { Value = value; Unit = unit; }
        public double Value { get; private set; }
        public DistanceUnit Unit { get; private set; }
    }

    public class CoordSys
    {
        internal const double EarthRadius = 6371008.8;
        internal static readonly CoordSys LongLat = new CoordSys();

        internal static double Rad(double degrees) { return degrees * Math.PI / 180; }

        /// <summary>Great-circle distance between two longitude/latitude points, in metres.</summary>
        public static double Distance(DistanceType type, DistanceUnit unit, CoordSys coordSys, DPoint a, DPoint b)
        {
            double dLat = Rad(b.y - a.y), dLon = Rad(b.x - a.x);
            double h = Math.Pow(Math.Sin(dLat / 2), 2) + Math.Cos(Rad(a.y)) * Math.Cos(Rad(b.y)) * Math.Pow(Math.Sin(dLon / 2), 2);
            return 2 * EarthRadius * Math.Asin(Math.Min(1, Math.Sqrt(h)));
        }

        public static AreaUnit GetAreaUnitCounterpart(DistanceUnit unit) { return AreaUnit.SquareMeter; }
    }

    public abstract class Geometry
    {
        public abstract Geometry Copy();
    }

    /// <summary>A shape given by its points: one point, an open line, or a closed ring.</summary>
    public abstract class FeatureGeometry : Geometry
    {
        internal DPoint[] Points;
        internal bool Closed;

        protected FeatureGeometry(DPoint[] points, bool closed) { Points = (DPoint[])points.Clone(); Closed = closed; }

        public override Geometry Copy()
        {
            FeatureGeometry copy = (FeatureGeometry)MemberwiseClone();
            copy.Points = (DPoint[])Points.Clone();
            return copy;
        }
    }

    public class Point : FeatureGeometry
    {
        public Point(CoordSys coordSys, DPoint point) : base(new[] { point }, false) { }
    }

    public class MultiCurve : FeatureGeometry
    {
        public MultiCurve(CoordSys coordSys, CurveSegmentType type, DPoint[] points) : base(points, false) { }
    }

    public class Polygon : FeatureGeometry
    {
        public Polygon(CoordSys coordSys, CurveSegmentType type, DPoint[] points) : base(points, true) { }

        /// <summary>Area of the ring on the sphere, in square metres.</summary>
        public double Area(AreaUnit unit)
        {
            double sum = 0;
            for (int i = 0; i < Points.Length; i++)
            {
                DPoint a = Points[i], b = Points[(i + 1) % Points.Length];
                sum += CoordSys.Rad(b.x - a.x) * (2 + Math.Sin(CoordSys.Rad(a.y)) + Math.Sin(CoordSys.Rad(b.y)));
            }
            return Math.Abs(sum) * CoordSys.EarthRadius * CoordSys.EarthRadius / 2;
        }
    }

    public class Rectangle : FeatureGeometry
    {
        public Rectangle(CoordSys coordSys, DRect r)
            : base(new[] { new DPoint(r.x1, r.y1), new DPoint(r.x2, r.y1), new DPoint(r.x2, r.y2), new DPoint(r.x1, r.y2) }, true) { }
    }

    /// <summary>Maps display pixels to map coordinates and back, linearly over the map's bounds.</summary>
    public class DisplayTransform
    {
        readonly Map map;
        internal DisplayTransform(Map map) { this.map = map; }

        public void FromDisplay(System.Drawing.Point pt, out DPoint dpt) { FromDisplay((PointF)pt, out dpt); }

        public void FromDisplay(PointF pt, out DPoint dpt)
        {
            DRect b = map.Bounds;
            dpt = new DPoint(b.x1 + pt.X * (b.x2 - b.x1) / map.Size.Width, b.y2 - pt.Y * (b.y2 - b.y1) / map.Size.Height);
        }

        internal PointF ToDisplay(DPoint p, RectangleF area)
        {
            DRect b = map.Bounds;
            return new PointF(area.X + (float)((p.x - b.x1) / (b.x2 - b.x1) * area.Width),
                              area.Y + (float)((b.y2 - p.y) / (b.y2 - b.y1) * area.Height));
        }
    }
}
