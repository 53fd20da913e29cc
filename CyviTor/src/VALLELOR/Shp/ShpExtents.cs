/*
 * An axis-aligned bounding box held as a min and a max corner, plus a center point that
 * getCentroid caches and extend clears. A default box starts inverted so the first extend sets
 * both corners; later calls widen them in place. It answers containment and overlap tests and
 * measures width and height through GeomUtility.ST_Distance. It also converts to a WKT BOX or a
 * closed rectangle polygon, and BinaryShpExtents is a packed fixed-layout copy for binary
 * conversion.
 */
using System;
using System.Runtime.InteropServices;

namespace VALLELOR.Shp
{
    /// <summary>
    /// Contains the extents of a shape
    /// </summary>
    [Serializable]
    internal class ShpExtents
    {
        /// <summary>
        /// Minimum extent of area
        /// </summary>
        public ShpPoint min_pt;

        /// <summary>
        /// Maximum extent of area
        /// </summary>
        public ShpPoint max_pt;

        /// <summary>
        /// This is filled lazily by getCentroid, or by ShpMultiPolygon.getExtents, and cleared by
        /// extend.
        /// </summary>
        public ShpPoint centroid;

        /// <summary>
        /// Holds three packed BinaryShpPoints in the order min, max, centroid; a null centroid is
        /// stored with zero dimensions by BinaryShpPoint.Build.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct BinaryShpExtents
        {
            private ShpPoint.BinaryShpPoint minPt;

            private ShpPoint.BinaryShpPoint maxPt;

            private ShpPoint.BinaryShpPoint centroid;

            public BinaryShpExtents(ShpPoint.BinaryShpPoint minPt, ShpPoint.BinaryShpPoint maxPt, ShpPoint.BinaryShpPoint centroid)
            {
                this.minPt = minPt;
                this.maxPt = maxPt;
                this.centroid = centroid;
            }

            public void Fill(ShpExtents shpExtents)
            {
                // Writes into the existing corner objects, so min_pt and max_pt must be non-null.
                minPt.Fill(shpExtents.min_pt);
                maxPt.Fill(shpExtents.max_pt);
                // A centroid is recreated only when one was stored; otherwise the field is left as
                // it was.
                if (!centroid.ShouldBeNull())
                {
                    shpExtents.centroid = new ShpPoint();
                    centroid.Fill(shpExtents.centroid);
                }
            }

            public static BinaryShpExtents Build(ShpExtents shpExtents)
            {
                var binaryMinPt = ShpPoint.BinaryShpPoint.Build(shpExtents.min_pt);
                var binaryMaxPt = ShpPoint.BinaryShpPoint.Build(shpExtents.max_pt);
                var binaryCentroid = ShpPoint.BinaryShpPoint.Build(shpExtents.centroid);

                return new BinaryShpExtents(binaryMinPt, binaryMaxPt, binaryCentroid);
            }
        }

        #region Constructor
        public ShpExtents()
        {
            // Inverted corners, so the first extend replaces both. Example: extending a new box by
            // (3,4) gives min = max = (3,4).
            min_pt = new ShpPoint(100000000, 100000000);
            max_pt = new ShpPoint(-100000000, -100000000);
        }

        public ShpExtents(ShpPoint min_pt, ShpPoint max_pt)
        {
            // The given points are kept, not copied, so a later extend changes the caller's point
            // objects.
            this.min_pt = min_pt;
            this.max_pt = max_pt;
        }
        #endregion

        public ShpPoint getCentroid()
        {
            // The value is cached on first use, until extend clears it.
            if (centroid == null)
            {
                centroid = new ShpPoint((min_pt.x + max_pt.x)/2, (min_pt.y + max_pt.y)/2);
        }
            return centroid;
        }

        public bool validate()
        {
            return min_pt.validate() && max_pt.validate();
        }

        public double getWidth()
        {
            // Width is measured along the bottom edge, in ST_Distance's latitude-scaled meters;
            // height is measured along the left edge.
            return GeomUtility.ST_Distance(new ShpPoint(min_pt.x, min_pt.y), new ShpPoint(max_pt.x, min_pt.y));
        }

        public double getHeight()
        {
            return GeomUtility.ST_Distance(new ShpPoint(min_pt.x, min_pt.y), new ShpPoint(min_pt.x, max_pt.y));
        }

        public void extend(ShpExtents extents)
        {
            extend(extents.min_pt);
            extend(extents.max_pt);
        }

        public string ToWkt()
        {
            return "BOX(" + min_pt + "," + max_pt + ")";
        }

        public void extend(ShpPoint pt)
        {
            min_pt.x = Math.Min(min_pt.x, pt.x);
            min_pt.y = Math.Min(min_pt.y, pt.y);
            max_pt.x = Math.Max(max_pt.x, pt.x);
            max_pt.y = Math.Max(max_pt.y, pt.y);
            // The corners may have moved, so the cached centroid is dropped.
            centroid = null;
        }

        public bool contains(ShpExtents extents)
        {
            return contains(extents.min_pt) && contains(extents.max_pt);
        }

        public bool contains(ShpPoint pt)
        {
            // Points on the edges count as inside.
            if (pt.lon > max_pt.x || pt.lon < min_pt.x) return false;
            if (pt.lat > max_pt.y || pt.lat < min_pt.y) return false;
            return true;
        }

        public bool intersects(ShpExtents extents)
        {
            // Boxes that only touch along a vertical edge do not intersect. Boxes that touch along
            // a horizontal edge do, since the y test uses strict comparisons.
            if (max_pt.x <= extents.min_pt.x || min_pt.x >= extents.max_pt.x) return false;
            if (max_pt.y < extents.min_pt.y || min_pt.y > extents.max_pt.y) return false;
            return true;
        }

        public ShpPolygon ToPolygon()
        {
            ShpRing outRing = new ShpRing();
            outRing.Add(min_pt);
            outRing.Add(new ShpPoint(min_pt.x, max_pt.y));
            outRing.Add(max_pt);
            outRing.Add(new ShpPoint(max_pt.x, min_pt.y));
            // Corners run min, (min x, max y), max, (max x, min y) and back to min, closing the
            // ring; the corner objects are shared with this box.
            outRing.Add(min_pt);
            return new ShpPolygon() { outRing };
        }
    }
}
