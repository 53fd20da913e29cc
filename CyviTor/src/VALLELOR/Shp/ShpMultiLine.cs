/*
 * A multi-line container built on the polygon's ring list; its area is always zero and it renders
 * as WKT LINESTRING or MULTILINESTRING.
 */
using System;
using System.Collections.Generic;

namespace VALLELOR.Shp
{
    /// <summary>
    /// Container class for a collection of Lines or Arcs.
    /// </summary>
    [Serializable]
    internal class ShpMultiLine : ShpPolygon
    {
        #region Overridden Functions

        /// <summary>
        /// Calculate the area of the MultiLine Object
        /// </summary>
        /// <returns>Area</returns>
        public double calcArea()
        {
            return 0.0;
        }

        protected override string _ToWkt()
        {
            List<string> ringStrings = new List<string>(this.length);
            foreach (ShpRing ring in this)
            {
                string ringString = ring.ToString();
                ringStrings.Add(ringString);
            }

            // No lines gives LINESTRING EMPTY and one line gives a plain LINESTRING. More lines
            // give a MULTILINESTRING that joins each line's text with commas.
            string wkt = "LINESTRING EMPTY";
            if (ringStrings.Count == 1)
            {
                wkt = "LINESTRING" + ringStrings[0];
            }
            else if (ringStrings.Count > 1)
            {
                wkt = "MULTILINESTRING(" + String.Join(",", ringStrings.ToArray()) + ")";
            }
            return wkt;
        }

        #endregion
    }
}
