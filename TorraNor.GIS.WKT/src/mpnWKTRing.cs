using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
namespace TorraNor.GIS.WKT
{
    /// <summary>
    /// A ring keeps its vertices as parallel X and Y arrays. Both are built once in the
    /// constructor, and no member changes them afterwards.
    /// </summary>
    public class mpnWKTRing : ImpnWKT
    {
        #region Private Fields
        private string _wkt = null;
        private IFormatProvider numberFormat = NumberFormatInfo.InvariantInfo;
        private double[] _xVertices = null;
        private double[] _yVertices = null;
        private mpnWKTExtent _extent = null;
        #endregion

        #region Constructor
        internal mpnWKTRing(string wkt)
        {
            _extent = new mpnWKTExtent();
            _wkt = wkt;
            CreateVertices(omitClosure:false);
        }

        internal mpnWKTRing(BinaryReader reader)
        {
            _extent = new mpnWKTExtent();
            CreateVertices(reader, omitClosure: false);
        }

        #endregion

        #region Public Properties

        public WKTType WKTType
        {
            get { return WKTType.InteriorRing; }
        }

        public mpnWKTExtent Extent
        {
            get { return _extent; }
        }

        /// <summary>
        /// Each call builds a new interleaved array x0,y0,x1,y1,..., so editing the result leaves
        /// the ring unchanged.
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

        /// <summary>
        /// Direction is judged by mpnWKTFactory.IsClockwise. If the ring already runs the wanted
        /// way it is returned as-is, otherwise a reversed copy is returned.
        /// </summary>
        public double[] CounterClockWiseVertices
        {
            get
            {
                double[] checkDir = this.Vertices;
                if (!mpnWKTFactory.IsClockwise(checkDir))
                    return checkDir;
                else
                {
                    return ReverseVertices();
                }
            }
        }

        public double[] ClockwiseVertices
        {
            get
            {
                double[] checkDir = this.Vertices;
                if (mpnWKTFactory.IsClockwise(checkDir))
                    return checkDir;
                else
                    return ReverseVertices();
            }
        }

        /// <summary>
        /// Each x,y pair stays together while the order of the pairs flips. For example,
        /// (1,2),(3,4) becomes 3,4,1,2.
        /// </summary>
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

        //Denormalize to _vertices(x,y)
        private void CreateVertices(BinaryReader reader, bool omitClosure)
        {
            uint count = reader.ReadUInt32();
            if (omitClosure)
                count -= 1;
            Stream stream = reader.BaseStream;
            if (stream.CanSeek)
            {
                // Each vertex takes 16 bytes, so a count larger than what the stream has left is
                // cut down. With 40 bytes left, at most 2 vertices are read. A stream that cannot
                // seek is not clamped.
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

        //Denormalize to _vertices(x,y), skipping redundant vertices
        private void CreateVertices(bool omitClosure)
        {
            string tmp = _wkt;
            // Trim removes every leading and trailing parenthesis. Commas then separate vertices,
            // and a single space separates x from y.
            string str = tmp.Trim('(', ')');
            string[] vertices = str.Split(',');
            int count = vertices.Length - (omitClosure ? 1 : 0);
            List<double> listX = new List<double>();
            List<double> listY = new List<double>();
            try
            {
                double prevX = 0.0, prevY = 0.0;
                for (int i = 0; i < count; i++)
                {
                    string pointStr = vertices[i].Trim();
                    string[] point = pointStr.Split(' ');
                    double x = Convert.ToDouble(point[0], numberFormat);
                    double y = Convert.ToDouble(point[1], numberFormat);
                    // A vertex equal to the one before it is dropped, and the first vertex is
                    // always kept. For example, "0 0,0 0,1 1" gives two vertices. The closing
                    // vertex is kept because it only repeats the first vertex, not the one before
                    // it.
                    if ((i == 0) || (x != prevX || y != prevY))
                    {
                        listX.Add(x);
                        listY.Add(y);
                        prevX = x; prevY = y;
                        _extent.Union(x, y);
                    }
                }
                _xVertices = listX.ToArray();
                _yVertices = listY.ToArray();
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message);
                _xVertices = listX.ToArray();
                _yVertices = listY.ToArray();
            }
        }

        #endregion

        #region Public Functions

        /// <summary>
        /// Even-odd crossing count: edges crossed to the right of the point are counted, and an odd
        /// total means the point is inside. Edge i runs from vertex i to vertex i+1, so the ring's
        /// closing vertex forms the last edge.
        /// </summary>
        public bool IncludesPoint(double x, double y)
        {
            int k = 0;
            bool retVal;
            if (!_extent.Contains(x, y))
                return false;
            int count = _xVertices.Length - 1;
            for (int i = 0; i < count; i++)
            {//1. http://en.wikipedia.org/wiki/Point_in_polygon
                // When y equals an endpoint's y, it is lowered by 0.000001 so a vertex is not
                // counted for both edges that meet there. The lowered y carries over to the
                // following edges. A horizontal edge at y ends up wholly above it and is skipped,
                // so it never reaches the division.
                if (y == _yVertices[i]) y -= 0.000001;
                if (y == _yVertices[i+1]) y -= 0.000001;
                if ((_yVertices[i] > y) && (_yVertices[i + 1] > y))
                    continue;
                if ((_yVertices[i] < y) && (_yVertices[i+1] < y))
                    continue;
                if ((_xVertices[i] < x) && (_xVertices[i + 1] < x))
                    continue;
                // An edge wholly to the right of the point is crossed by the ray.
                if ((_xVertices[i] > x) && (_xVertices[i + 1] > x))
                { k++; continue; }
                //2. Brute force - testing for 2 to include end of polygon is start
                double xCal = (y - _yVertices[i + 1]) / (_yVertices[i] - _yVertices[i + 1]) * (_xVertices[i] - _xVertices[i + 1]);
                // This is the edge's x at height y. For the edge (0,0) to (2,2) at y = 1,
                // (1-2)/(0-2)*(0-2)+2 = 1.
                xCal = xCal + _xVertices[i + 1];
                if (xCal > x) k++;
            }
            retVal = (k % 2 == 0) ? false : true;
            return retVal;
        }
        #endregion
    }
}
