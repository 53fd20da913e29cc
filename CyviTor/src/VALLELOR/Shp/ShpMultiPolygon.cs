using System;
using System.Collections.Generic;

namespace VALLELOR.Shp
{
    /// <summary>
    /// Container class for a collection of Polygions.
    /// </summary>
    [Serializable]
    internal class ShpMultiPolygon : List<ShpPolygon>, IShpObj
    {
        public ShpExtents extents;
        public double area;

        public bool isEmpty()
        {
            return Count == 0;
        }

        /// <summary>
        /// Retrieves the extents for the shape.
        /// </summary>
        /// <returns></returns>
        public ShpExtents getExtents()
        {
            // The extents are cached. Polygons added after the first call are not reflected.
            if (extents != null) return extents;
            foreach (ShpPolygon poly in this)
            {
                if (extents == null)
                {
                    extents = new ShpExtents();
                    extents.extend(poly.getExtents());
                }
                else
                {
                    extents.extend(poly.getExtents());
                }
            }
            // An empty multipolygon gets degenerate extents at (0,0) rather than the inverted
            // defaults.
            if (extents == null)
            {
                extents = new ShpExtents();
                extents.extend(new ShpPoint(0,0));
            }
            extents.centroid = new ShpPoint();
            extents.centroid.x = (extents.min_pt.x + extents.max_pt.x)/2;
            extents.centroid.y = (extents.min_pt.y + extents.max_pt.y)/2;
            return extents;
        }

        #region Area Functions
        /// <summary>
        /// Calculate the area of the MultiPolygon Object
        /// </summary>
        /// <returns>Area</returns>
        /// <param name="force">If forced, recalculate the area.</param>
        public double calcArea(bool force = false)
        {
            // A cached nonzero area is returned unless force is true. Force is also passed to
            // the polygons.
            if (!force && area != 0.0) return area;
            area = 0.0;
            foreach (ShpPolygon poly in this)
            {
                area += poly.calcArea(force);
            }
            return area;
        }

        #endregion

        /// <summary>
        /// Automatic cast to single polygon
        /// </summary>
        /// <param name="multiPolygon"></param>
        /// <returns></returns>
        public static implicit operator ShpPolygon(ShpMultiPolygon multiPolygon)
        {
            if (multiPolygon == null)
            {
                return null;
            }
            return multiPolygon.getShpPolygon();
        }

        /// <summary>
        /// Get a single polygon from list of polygons.  This
        /// should only be a single polygon.
        /// </summary>
        /// <returns></returns>
        public ShpPolygon getShpPolygon()
        {
            ShpPolygon totalPolygon = new ShpPolygon();
            foreach (ShpPolygon poly in this)
            {
                totalPolygon.AddRange(poly);
            }
            return totalPolygon;
        }

        public string ToWkt()
        {
            return getShpPolygon().ToWkt();
        }
    }
}
