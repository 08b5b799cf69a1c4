using System;
using System.Linq;
using MapInfo.Data;
using MapInfo.Engine;
using MapInfo.Geometry;
using MapInfo.Mapping;

namespace mapData
{
    /// <summary>
    /// The map commands of the map control: layers, whole extent, zoom and centre.
    /// </summary>
    public class csPublicMap
    {
        /// <summary>The names of the map's layers.</summary>
        public string[] loadLayers(Map pmap)
        {
            return pmap.Layers.Select(l => l.Name).ToArray();
        }

        /// <summary>Shows the whole extent of the map's layers.</summary>
        public void fullMap(Map pmap)
        {
            pmap.Bounds = pmap.Layers.Bounds;
        }

        /// <summary>Sets the zoom (the width shown) to that distance.</summary>
        public void setMapDistance(Map pmap, double pdistance)
        {
            pmap.Zoom = new Distance(pdistance, pmap.Zoom.Unit);
        }

        /// <summary>Closes the table of that name, so its layers leave their maps.</summary>
        public void closeMapTable(string ptable)
        {
            Table tb = Session.Current.Catalog.GetTable(ptable);
            if (tb != null)
            {
                tb.Close();
            }
        }

        /// <summary>Closes the temporary tables shown on the map.</summary>
        public void clearTempMap(Map pmap)
        {
            foreach (FeatureLayer layer in pmap.Layers)
            {
                if (layer.Table.TableInfo.Temporary)
                {
                    layer.Table.Close();
                }
            }
        }

        /// <summary>Shows the named layer when it is hidden, and hides it when it is shown.</summary>
        public void showRadiate(Map pmap, string player)
        {
            FeatureLayer layer = pmap.Layers[player];
            if (layer != null)
            {
                layer.Enabled = !layer.Enabled;
            }
        }

        /// <summary>Centres the map on (px, py) at that zoom.</summary>
        public void moveCenter(Map pmap, double px, double py, double pzoom)
        {
            pmap.SetView(new DPoint(px, py), pzoom);
        }
    }
}
