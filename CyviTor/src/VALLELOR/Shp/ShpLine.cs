using System;

namespace VALLELOR.Shp
{
    /// <summary>
    /// Container class for holding line information.
    /// </summary>
    [Serializable]
    internal class ShpLine : ShpRing, IShpObj
    {
        #region Constructors
        /// <summary>
        /// Constructor.  Does nothing.
        /// </summary>
        public ShpLine() : base()
        {
        }

        /// <summary>
        /// Constructs a new ShpLine with a specified number of entries.
        /// Null entries are put in.  You will need to fill them in yourself.
        /// </summary>
        /// <param name="point_count"></param>
        public ShpLine(int point_count) : base(point_count)
        {
        }
        #endregion

        #region Public Functions

        /// <summary>
        /// Not implemented - returns zero.
        /// </summary>
        /// <returns>0</returns>
        public double calcArea()
        {
            return 0.0;
        }

        public string ToWkt()
        {
            return "LINESTRING" + ToString();
        }
        #endregion
    }
}
