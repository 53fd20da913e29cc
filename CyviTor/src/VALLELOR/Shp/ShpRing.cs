using System;
using System.Collections.Generic;
using System.Linq;

namespace VALLELOR.Shp
{
    [Serializable]
    class ShpRing : List<ShpPoint>, IShpObj
    {
        #region Fields
        protected Int32 length;
        protected ShpExtents extents;

        public Double area = 0;
        #endregion Fields

        #region Constructors
        public ShpRing()
        {
            length = 0;
        }

        /// <summary>
        /// Only reserves capacity; the ring still holds no points.
        /// </summary>
        public ShpRing(Int32 point_count)
        {
            this.Capacity = point_count;
            this.length = point_count;
        }
        #endregion Constructors

        #region Public Methods
        public String ToWkt()
        {
            throw new NotSupportedException();
        }

        public bool isEmpty()
        {
            return this.Count == 0;
        }

        public ShpExtents getExtents()
        {
            if (isEmpty())
                return null;

            if (extents != null)
                return extents;

            // Built once and cached; adding points later does not update these bounds.
            extents = new ShpExtents();
            foreach (ShpPoint point in this)
                extents.extend(point);

            extents.centroid = new ShpPoint();
            extents.centroid.x = (extents.min_pt.x + extents.max_pt.x) / 2;
            extents.centroid.y = (extents.min_pt.y + extents.max_pt.y) / 2;

            return extents;
        }

        /// <summary>
        /// Determines if the passed ring is contained within this one.  Assumes both rings are non-empty, complete, and have only
        /// one closure.
        /// </summary>
        /// <param name="ring">The ring that may be contained within this one</param>  
        /// <returns>True if this ring contains the passed ring</returns>
        public bool contains(ShpRing ring)
        {
            // Assumes both rings are non-empty; getExtents returns null for an empty ring.
            ShpExtents div_extents = ring.getExtents();

            // First check to see if the extents are contained, if they are not, then the ring
            //      isn't fully contained
            if (!this.getExtents().contains(div_extents))
                return false;

            // Then check using the contains method, if the point is not contained and it is
            //      not shared, the ring is not contained
            foreach (ShpPoint ring_point in ring)
            {
                if (!contains(ring_point) && !isSharedPoint(ring_point))
                    return false;
            }

            // The ring is contained
            return true;
        }

        public bool isSharedPoint(ShpPoint point)
        {
            ShpExtents ext = getExtents();
            if ((ext == null) || (!ext.contains(point)))
                return false;

            for (int i = 0; i < this.Count(); i++)
            {
                // Uses == on ShpPoint, so the match depends on how ShpPoint defines equality.
                if (this[i] == point)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Tests whether the specified point is contained within this ring
        /// </summary>
        /// <param name="point">The point in question</param>
        /// <returns>true if the point lies within this ring</returns>
        public bool contains(ShpPoint point)
        {
            // j starts at the last vertex so the first edge checked is last-to-first, closing the
            // ring implicitly.
            int j = this.Count() - 1;
            int count = 0;
            bool inside = false;

            for (int i = 0; i < this.Count(); j = i++)
            {
                ShpPoint p1 = this[i];
                ShpPoint p2 = this[j];

                // Even-odd ray cast to +x. Only edges that straddle point.y are tested, so the
                // division never sees equal y values.
                if ((p1.y > point.y) != (p2.y > point.y) &&
                        (point.x < (p2.x - p1.x) * (point.y - p1.y) / (p2.y - p1.y) + p1.x))
                {
                    inside = !inside;
                    count++;
                }
            }

            return inside;
        }

        /// <summary>
        /// Calculates the area of the ring in Cartesian coordinate space
        /// 
        /// The optional parameter "force" will force a re-calculation of the area.  This is useful
        /// after coordinate conversion, for example.
        /// </summary>
        /// <param name="force">Forces an area re-calculation</param>
        /// <returns></returns>
        public double calcArea(bool force = false)
        {
            if (area != 0 && !force)
                return area;

            area = 0;

            int num_points = this.Count();

            for (int i = 0; i < num_points; i++)
            {
                ShpPoint p1 = this[i];
                // The modulo wraps the last vertex to the first, so an unclosed ring still gets
                // its closing edge.
                ShpPoint p2 = this[(i + 1) % num_points];

                // Trapezoid form of the shoelace formula; clockwise rings give positive area. For
                // the square (0,0),(0,1),(1,1),(1,0) the terms are 0, 2, 0, 0, giving 2/2 = 1.
                area += (p2.x - p1.x) * (p2.y + p1.y);
            }

            area = area / 2.0;

            return area;
        }

        public override String ToString()
        {
            var coords = new List<string>(this.Count);
            foreach (ShpPoint p3 in this)
            {
                coords.Add(p3.ToString());
            }
            return "(" + String.Join(",", coords.ToArray()) + ")";
        }

        /// <summary>
        /// Closes the shape to ensure the chains closed, i.e., first point == last point.
        /// </summary>
        public void closeShape()
        {
            // Fewer than two points cannot form a chain, so nothing is added.
            if (this.Count < 2)
                return;
            ShpPoint first = this.First();
            if (first != this.Last())
            {
                // A new point rather than the same instance, so later edits to one point do not
                // move the other.
                this.Add(new ShpPoint(first.x, first.y));
                // Forced so the cached nonzero area is replaced; the closing edge adds nothing, so
                // the value is unchanged.
                calcArea(true);
            }
        }
        #endregion Public Methods
    }
}
