using System;
using System.Data;
using System.Drawing;
using MapInfo.Data;
using MapInfo.Engine;
using MapInfo.Geometry;
using MapInfo.Mapping;
using MapInfo.Styles;

namespace mapData
{
    /// <summary>
    /// 电子地图管理: the radiate lines and the styles of features.
    /// </summary>
    public class ClassMapDu
    {
        ClassCS.csPublic pubcs = new ClassCS.csPublic();

        /// <summary>
        /// (Re)draws the radiate lines into the temporary table 辐射线, shown on top of the map: one
        /// line from the centre (system parameters 8006, 8007) to each company's coordinates, styled
        /// from the GisOtherStyle row of kind pflag.
        /// </summary>
        public void PaintReadio(int pflag, Map pmap, DataTable pdtCompany, DataTable pdtStyle)
        {
            Table tb = Session.Current.Catalog.GetTable("辐射线");
            if (tb != null)
            {
                tb.Close();
            }
            tb = Session.Current.Catalog.CreateTable(TableInfoFactory.CreateTemp("辐射线"), new TableSessionInfo());
            pmap.Layers.Insert(0, new FeatureLayer(tb));
            DataRow[] drStyle = pdtStyle.Select("ikind=" + pflag);
            SimpleLineStyle ls = new SimpleLineStyle();
            if (drStyle.Length > 0)
            {
                ls = new SimpleLineStyle(new LineWidth(Convert.ToDouble(drStyle[0]["iwidth"]), LineWidthUnit.Pixel), 2, Color.FromName(drStyle[0]["ccolor"].ToString()));
            }
            CompositeStyle cs = new CompositeStyle(ls);
            DPoint center = new DPoint(double.Parse(pubcs.returnSysParaValues(8006)[0]), double.Parse(pubcs.returnSysParaValues(8007)[0]));
            foreach (DataRow dr in pdtCompany.Rows)
            {
                if (dr["nlongitude"] == DBNull.Value || dr["nlatitude"] == DBNull.Value)
                {
                    continue;
                }
                DPoint[] pts = { center, new DPoint(Convert.ToDouble(dr["nlongitude"]), Convert.ToDouble(dr["nlatitude"])) };
                tb.InsertFeature(new Feature(new MultiCurve(pmap.GetDisplayCoordSys(), CurveSegmentType.Linear, pts), cs));
            }
        }

        /// <summary>
        /// Writes the style to the feature MI_PRINX=pprinx of table ptable.
        /// </summary>
        public void EditStyle(int pprinx, string ptable, CompositeStyle pstyle)
        {
            MIConnection conn = new MIConnection();
            conn.Open();
            MICommand c = conn.CreateCommand();
            c.Parameters.Add("style", MIDbType.Style);
            c.CommandText = "Update " + ptable + " set MI_Style=style where MI_PRINX=" + pprinx;
            c.Parameters[0].Value = pstyle;
            c.ExecuteNonQuery();
            c.Dispose();
            conn.Close();
        }
    }
}
