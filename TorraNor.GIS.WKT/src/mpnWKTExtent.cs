using System;

namespace TorraNor.GIS.WKT
{
    /// <summary>
    /// An axis-aligned box. It starts empty with min at double.MaxValue and max at double.MinValue,
    /// so the first point sets all four bounds.
    /// </summary>
    public class mpnWKTExtent
    {
        #region Private Fields
        private double _minX;
        private double _minY;
        private double _maxX;
        private double _maxY;
        private Boolean _isEmpty;
        #endregion

        #region Constructor
        public mpnWKTExtent()
        {
            Reset();
        }

        /// <summary>
        /// The corners go in as points, so swapped min and max still give the same box.
        /// </summary>
        public mpnWKTExtent(double minX, double minY, double maxX, double maxY)
        {
            Reset();
            Union(minX, minY);
            Union(maxX, maxY);
        }

        public mpnWKTExtent(double[] vertices)
        {
            Reset();
            Union(vertices);
        }

        #endregion

        #region Public Properties
        public Boolean IsEmpty
        {
            get { return _isEmpty; }
        }

        #endregion

        #region Constructor Logic
        public void Reset()
        {
            _minX = double.MaxValue;
            _minY = double.MaxValue;
            _maxX = double.MinValue;
            _maxY = double.MinValue;
            _isEmpty = true;
        }

        #endregion

        public double MinX
        {
            get { return _minX; }
        }
        public double MinY
        {
            get { return _minY; }
        }
        public double MaxX
        {
            get { return _maxX; }
        }
        public double MaxY
        {
            get { return _maxY; }
        }
        #region Public Methods
        public void Union(double x, double y)
        {
            if (x < _minX) _minX = x;
            if (x > _maxX) _maxX = x;
            if (y < _minY) _minY = y;
            if (y > _maxY) _maxY = y;
            // Any point, even one already inside the box, marks the extent as non-empty.
            _isEmpty = false;
        }
        public void Union(mpnWKTExtent extent)
        {
            // Null or empty extents are skipped so their sentinel bounds never spread.
            if (extent != null && !extent.IsEmpty)
            {
                Union(extent.MinX, extent.MinY);
                Union(extent.MaxX, extent.MaxY);
            }
        }
        /// <summary>
        /// Expects interleaved x,y with an even length.
        /// </summary>
        public void Union(double[] vertices)
        {
            for (int i = 0; i < vertices.Length; i += 2)
            {
                Union(vertices[i], vertices[i + 1]);
            }
        }

        public Boolean Contains(double x, double y)
        {
            // Bounds are inclusive, so a point on the edge counts. An empty extent contains
            // nothing because its min is greater than its max.
            return !(x > _maxX) && !(x < _minX) && !(y > _maxY) && !(y < _minY);
        }
        #endregion
    }
}
