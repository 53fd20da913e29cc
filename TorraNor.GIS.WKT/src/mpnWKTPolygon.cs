using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace TorraNor.GIS.WKT
{
    /// <summary>
    /// The first ring is the exterior and any further rings are holes.
    /// </summary>
    public class mpnWKTPolygon : ImpnWKT
    {
        #region Private Fields
        private string _wkt = string.Empty;

        private mpnWKTRing _exteriorRing = null;

        private List<mpnWKTRing> _interiorRings = new List<mpnWKTRing>();

        private mpnWKTExtent _extent = null;


        #endregion

        #region Constructor
        internal mpnWKTPolygon(string wkt)
        {
            _extent = new mpnWKTExtent();
            _wkt = wkt;
            // Splits "((a),(b))" into "(a)" and "(b)". Ring text keeps its own parentheses, which
            // the ring trims.
            string[] parts = mpnWKTFactory.SplitParts(_wkt, "),(");

            if (parts.Length > 0)
            {
                _exteriorRing = new mpnWKTRing(parts[0]);
                // Only the exterior ring feeds the extent. Holes are never added to it.
                _extent.Union(_exteriorRing.Extent);
            }
            for (int i = 1; i < parts.Length; i++)
            {
                _interiorRings.Add(new mpnWKTRing(parts[i]));
            }
        }

        internal mpnWKTPolygon(BinaryReader reader)
        {
            _extent = new mpnWKTExtent();
            // Read Number of Rings
            uint nRings = reader.ReadUInt32();
            if (nRings > 0)
            {
                _exteriorRing = new mpnWKTRing(reader);
                _extent.Union(_exteriorRing.Extent);
            }
            // Denormalize Ring Info
            for (int i = 1; i < nRings; i++)
            {
                _interiorRings.Add(new mpnWKTRing(reader));
            }
        }

        #endregion

        #region Public Properties
        public WKTType WKTType
        {
            get { return WKTType.Polygon; }
        }

        public mpnWKTExtent Extent
        {
            get { return _extent; }
        }

        public mpnWKTRing ExteriorRing
        {
            get { return _exteriorRing; }
        }

        public List<mpnWKTRing> InteriorRings
        {
            get { return _interiorRings; }
        }
        #endregion

        #region Public Functions
        //Assume there are no overlaping interior rings. 
        //Change to queue work if there are.
        public Boolean IncludesPoint(double x, double y)
        {
            //Test with vertice considering closure.
            Boolean retVal = false;
            // A point counts only if it is inside the exterior and inside none of the holes. The
            // first hole that contains it settles the result.
            if (_exteriorRing != null && _exteriorRing.IncludesPoint(x, y))
            {
                retVal = true;
                foreach (var iRing in _interiorRings)
                {
                    if (iRing.IncludesPoint(x, y))
                    {
                        retVal = false;
                        break;
                    }
                }
            }

            return retVal;
        }

        public override string ToString()
        {
            // A polygon read from binary keeps an empty _wkt, so this returns just "POLYGON".
            return "POLYGON" + _wkt;
        }

        #endregion


    }
}
