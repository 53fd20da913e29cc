using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;

namespace TorraNor.GIS.WKT
{
    /// <summary>
    /// An open sequence of vertices. Unlike a ring, it has no containment test and no direction
    /// handling.
    /// </summary>
    public class mpnWKTLine : ImpnWKT
    {
        #region Private Fields
        private string _wkt = null;
        private IFormatProvider numberFormat = NumberFormatInfo.InvariantInfo;
        private double[] _xVertices = null;
        private double[] _yVertices = null;
        private mpnWKTExtent _extent = null;
        #endregion

        #region Constructor
        internal mpnWKTLine(string wkt)
        {
            _wkt = wkt;
            _extent = new mpnWKTExtent();
            CreateVertices();
        }

        internal mpnWKTLine(BinaryReader reader)
        {
            _extent = new mpnWKTExtent();
            CreateVertices(reader);
        }

        #endregion

        #region Public Properties

        public WKTType WKTType
        {
            get { return WKTType.LineString; }
        }

        public mpnWKTExtent Extent
        {
            get { return _extent; }
        }

        /// <summary>
        /// Each call builds a new interleaved array x0,y0,x1,y1,...
        /// </summary>
        public double[] Vertices
        {
            get
            {
                double[] retVal = new double[_xVertices.Length * 2];
                for (int i = 0; i < _xVertices.Length; i++)
                {
                    retVal[i * 2] = _xVertices[i];
                    retVal[i * 2 + 1] = _yVertices[i];
                }
                return retVal;
            }
        }

        private double[] ReverseVertices()
        {
            double[] retVal = new double[_xVertices.Length * 2];
            int k = 0;
            for (int i = _xVertices.Length - 1; i >= 0; i--)
            {
                retVal[k] = _xVertices[i];
                retVal[k + 1] = _yVertices[i];
                k += 2;
            }
            return retVal;
        }

        public double[] XVertices { get { return _xVertices; } }
        public double[] YVertices { get { return _yVertices; } }

        #endregion

        #region Private Methods

        private void CreateVertices()
        {
            // The type prefix is stripped here because, unlike ring text, line text arrives with
            // it.
            string tmp = mpnWKTFactory.StripType(_wkt);
            // Every parenthesis at either end is removed, and a single space separates x from y.
            string str = tmp.Trim('(', ')');
            string[] vertices = str.Split(',');
            int count = vertices.Length;
            // The arrays are allocated before parsing. On failure they keep the vertices parsed so
            // far, the rest stay 0, and the extent covers only the parsed ones.
            _xVertices = new double[count];
            _yVertices = new double[count];
            try
            {
                // Every vertex is kept, including consecutive duplicates, unlike ring parsing.
                for (int i = 0; i < count; i++)
                {
                    string pointStr = vertices[i].Trim();
                    string[] point = pointStr.Split(' ');
                    _xVertices[i] = Convert.ToDouble(point[0], numberFormat);
                    _yVertices[i] = Convert.ToDouble(point[1], numberFormat);
                    _extent.Union(_xVertices[i], _yVertices[i]);
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message);
            }
        }

        //Denormalize to _vertices(x,y)
        private void CreateVertices(BinaryReader reader)
        {
            uint count = reader.ReadUInt32();
            Stream stream = reader.BaseStream;
            if (stream.CanSeek)
            {
                // Each vertex takes 16 bytes, so a count larger than the remaining stream is cut
                // down. With 40 bytes left, at most 2 vertices are read.
                long available = Math.Max(0L, stream.Length - stream.Position) / (2 * sizeof(double));
                if (count > available)
                    count = (uint)available;
            }
            _xVertices = new double[count];
            _yVertices = new double[count];
            try
            {
                for (int i = 0; i < count; i++)
                {
                    _xVertices[i] = reader.ReadDouble();
                    _yVertices[i] = reader.ReadDouble();
                    _extent.Union(_xVertices[i], _yVertices[i]);
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message);
            }
        }

        #endregion
    }
}
