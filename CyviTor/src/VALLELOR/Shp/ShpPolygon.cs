using System;
using System.Collections.Generic;

namespace VALLELOR.Shp
{
    /// <summary>
    /// Polygon made of rings; the outer ring's signed area is positive and the holes that follow it
    /// are negative.
    /// </summary>
    [Serializable]
    class ShpPolygon : List<ShpRing>, IShpObj
    {
        #region Fields
        public ShpExtents extents = null;
        protected Int32 length = 0;

        /// <summary>
        /// Zero doubles as "not yet calculated", so a true zero area is recomputed on every call.
        /// </summary>
        public Double area = 0;
        #endregion Fields

        #region Public Methods
        public bool isEmpty()
        {
            return this.Count == 0;
        }

        /// <summary>
        /// Returns the bounds of the polygon, or null if there are no vertices
        /// </summary>
        /// <returns>the extents for the polygon, or null if empty</returns>
        public ShpExtents getExtents()
        {
            if (this.isEmpty())
                return null;

            // Extents are cached, so rings edited after the first call leave stale bounds until
            // extents is reset.
            if (this.extents != null)
                return this.extents;

            foreach (ShpRing ring in this)
            {
                ShpExtents subextents = ring.getExtents();
                if (extents == null && subextents != null)
                    extents = new ShpExtents();
                if (subextents != null)
                    extents.extend(subextents);
            }

            // Reached only when no ring yields extents (all rings empty); falls back to a single
            // point at the origin.
            if (extents == null) { extents = new ShpExtents(); extents.extend(new ShpPoint(0, 0)); }

            extents.centroid = new ShpPoint();
            extents.centroid.x = (extents.min_pt.x + extents.max_pt.x) / 2;
            extents.centroid.y = (extents.min_pt.y + extents.max_pt.y) / 2;

            return this.extents;
        }

        /// <summary>
        /// Calculates the area of the polygon in Cartesian coordinate space
        /// 
        /// The optional parameter "force" will force a re-calculation of the area.  This is useful
        /// after coordinate conversion, for example.
        /// </summary>
        /// <param name="force">Forces an area re-calculation</param>
        /// <returns></returns>
        public double calcArea(bool force = false)
        {
            // An empty polygon returns the cached value without summing, keeping area at whatever
            // it was.
            if ((area != 0 && !force) || (this.Count == 0))
                return area;

            // The sum of signed ring areas, so holes subtract; for example an outer 100 with a
            // hole of -20 gives 80.
            area = 0;
            foreach (ShpRing ring in this)
                area += ring.calcArea(force);

            return area;
        }

        public String ToWkt()
        {
            return _ToWkt();
        }

        protected virtual string _ToWkt()
        {
            // Rings are closed first so each WKT ring repeats its start point and areas reflect
            // the closed ring.
            closeShape();
            var rings = new List<string>(length);
            foreach (ShpRing ring in this)
            {
                var ringText = ring.ToString();
                //If it is CCW (inner ring), add to the last multipolygon
                if (ring.calcArea() > 0 || rings.Count == 0)
                {
                    rings.Add(ringText);
                }
                else
                {
                    rings[rings.Count - 1] += "," + ringText;
                }

            }
            // With no rings the result stays "MULTIPOLYGON EMPTY".
            string wkt = "MULTIPOLYGON EMPTY";
            if (rings.Count == 1)
            {
                wkt = "POLYGON(" + rings[0] + ")";
            }
            else if (rings.Count > 1)
            {
                wkt = "MULTIPOLYGON((" + String.Join("),(", rings.ToArray()) + "))";
            }
            return wkt;
        }

        /// <summary>
        /// Closes the shape to ensure the chains closed, i.e., first point == last point.
        /// </summary>
        public void closeShape()
        {
            foreach (ShpRing ring in this)
                ring.closeShape();
            // Area is reset so the recalculation after closing is not short-circuited by the
            // cached value.
            area = 0;
            calcArea(false);
        }

        /// <summary>
        /// Tests whether the specified point is contained within any part of this shape
        /// </summary>
        /// <param name="point">The point in question</param>
        /// <returns>true if the point lies within this shape</returns>
        public bool isSharedPoint(ShpPoint point)
        {
            // The bounding box check rejects far points cheaply before scanning the vertices.
            ShpExtents ext = getExtents();
            if ((ext == null) || (!ext.contains(point)))
                return false;

            foreach (ShpRing ring in this)
                if (ring.isSharedPoint(point))
                    return true;
            return false;
        }

        /// <summary>
        /// Tests whether the specified point is contained within this shape.
        /// </summary>
        /// <param name="point">The point in question</param>
        /// <returns>true if the point lies within this shape</returns>
        public bool contains(ShpPoint point)
        {
            ShpExtents ext = getExtents();
            if ((ext == null) || (!ext.contains(point)))
                return false;
            int count = 0;
            //(assume: All exterior Rings are CW, all interior Rings are CCW)
            //(first ring is exterior, others are interior)
            foreach (ShpRing ring in this)
            {
                // Ring tests are independent, so a point inside the outer ring and one hole counts
                // 2 and is excluded.
                if (ring.contains(point))
                    count++;
            }

            //even count means point is not contained in shape
            if (count % 2 == 0)
                return false;

            return true;
        }
        #endregion Public Methods
    }

    /// <summary>
    /// Orders rings by absolute area, largest first, regardless of winding.
    /// </summary>
    class ShpRingSortOnArea : IComparer<ShpRing>
    {
        public int Compare(ShpRing a, ShpRing b)
        {

            double area1 = Math.Abs(a.calcArea());
            double area2 = Math.Abs(b.calcArea());

            if (area1 > area2)
                return -1;
            else if (area1 < area2)
                return 1;
            else
                return 0;
        }
    }
}
