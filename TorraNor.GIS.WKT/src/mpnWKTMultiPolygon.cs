using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace TorraNor.GIS.WKT
{
    /// <summary>
    /// Holds its polygons. The extent is the union of their extents.
    /// </summary>
    public class mpnWKTMultiPolygon : ImpnWKT
    {
        #region Private Fields
        private string _wkt = string.Empty;

        private List<mpnWKTPolygon> _polygons = new List<mpnWKTPolygon>();

        private mpnWKTExtent _extent = null;


        #endregion

        #region Constructor
        internal mpnWKTMultiPolygon(string wkt)
        {
            _extent = new mpnWKTExtent();
            _wkt = wkt;
            // "(((a)),((b)))" becomes "((a))" and "((b))". Each piece is then split again into
            // rings by the polygon.
            string[] polygons = mpnWKTFactory.SplitParts(_wkt, ")),((");
            if (polygons != null)
            {
                foreach (var p in polygons)
                {
                    var poly = new mpnWKTPolygon(p);
                    _polygons.Add(poly);
                    _extent.Union(poly.Extent);
                }
            }
        }

        internal mpnWKTMultiPolygon(BinaryReader reader)
        {
            _extent = new mpnWKTExtent();
            uint nPolygons = reader.ReadUInt32();

            for (int i = 0; i < nPolygons; i++)
            {
                // Each polygon in binary form carries its own byte order and type header, which
                // are read and discarded.
                reader.ReadByte();
                reader.ReadUInt32();
                var poly = new mpnWKTPolygon(reader);
                _polygons.Add(poly);
                _extent.Union(poly.Extent);
            }
        }

        #endregion

        #region Public Properties
        public WKTType WKTType
        {
            get { return WKTType.MultiPolygon; }
        }

        public mpnWKTExtent Extent
        {
            get { return _extent; }
        }

        public List<mpnWKTPolygon> Polygons
        {
            get { return _polygons; }
        }
        #endregion

        #region Public Functions
        //Assume there are no overlaping interior rings. 
        //Change to queue work if there are.
        public Boolean IncludesPoint(double x, double y)
        {
            //Test with vertice considering closure.
            Boolean retVal = false;
            // The extent check rejects far points early. Being inside any one polygon is enough.
            if (_extent.Contains(x, y))
            {
                foreach (var poly in _polygons)
                {
                    if (poly.IncludesPoint(x, y))
                    {
                        retVal = true;
                        break;
                    }
                }
            }
            return retVal;
        }

        public override string ToString()
        {
            // Stays "MULTIPOLYGON" alone when read from binary.
            return "MULTIPOLYGON" + _wkt;
        }

        #endregion


    }
}
