using System;
using System.Runtime.InteropServices;
using System.Globalization;

namespace VALLELOR.Shp
{
    /// <summary>
    /// Container class for holding point information.
    /// </summary>
    [Serializable]
    internal class ShpPoint : IShpObj
    {
        #region Coordinates
        public double x;
        public double y;
        /// <summary>
        /// When this is 0 in the binary form, the point is marked as absent (see ShouldBeNull).
        /// </summary>
        protected byte dimensions = 2;

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct BinaryShpPoint
        {
            private double x;

            private double y;

            private byte dimensions;

            public BinaryShpPoint(double x, double y, byte dimensions)
            {
                this.x = x;
                this.y = y;
                this.dimensions = dimensions;
            }

            public void Fill(ShpPoint shpPoint)
            {
                shpPoint.x = x;
                shpPoint.y = y;
                shpPoint.dimensions = dimensions;
            }

            public bool ShouldBeNull()
            {
                return dimensions == 0;
            }

            public static BinaryShpPoint Build(ShpPoint shpPoint)
            {
                if (shpPoint == null)
                {
                    // A null point is encoded as (0,0) with 0 dimensions, so Fill can restore it
                    // as null.
                    return new BinaryShpPoint(0, 0, 0);
                }
                return new BinaryShpPoint(shpPoint.x, shpPoint.y, shpPoint.dimensions);
            }
        }

        public void setDimensions(byte dim)
        {
            this.dimensions = dim;
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Constructor.  Does nothing.
        /// </summary>
        public ShpPoint()
        {
            x = 0;
            y = 0;
        }

        /// <summary>
        /// Copy Constructor, Makes a copy of another point.
        /// </summary>
        /// <param name="sp"></param>
        public ShpPoint(ShpPoint sp)
        {
            // The dimensions value is not copied and keeps its default of 2.
            x = sp.lon;
            y = sp.lat;
        }

        /// <summary>
        /// Constructor, Sets the Plot values equal to the values
        /// passed into the constructor.
        /// </summary>
        /// <param name="x_in">Initial x value</param>
        /// <param name="y_in">Initial y value</param>
        public ShpPoint(double x_in, double y_in)
        {
            x = x_in;
            y = y_in;
        }
        #endregion

        #region Public Functions

        /// <summary>
        /// Does this point actually have any values.
        /// </summary>
        /// <returns></returns>
        public bool validate()
        {
            // The bounds are strict, so points exactly on ±180 or ±90 fail validation.
            return (-180 < x && x < 180) && (-90 < y && y < 90);
        }

        public bool isEmpty()
        {
            // Exactly (0,0) is treated as empty, so a real point at the origin is also reported as
            // empty.
            return x == 0 && y == 0;
        }

        /// <summary>
        /// Returns the extents for a point.
        /// </summary>
        /// <returns></returns>
        public ShpExtents getExtents()
        {
            ShpExtents temp = new ShpExtents();
            temp.extend(this);
            return temp;
        }

        /// <summary>
        /// Print it out!
        /// </summary>
        /// <returns>Good looking Point string.</returns>
        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "{0} {1}", this.x, this.y);
        }

        public string ToWkt()
        {
            return "POINT(" + ToString() + ")";
        }
        #endregion

        #region Operators

        /// <summary>
        /// Operator equality check.
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        /// <returns></returns>
        public static bool operator !=(ShpPoint a, ShpPoint b)
        {
            return !(a == b);
        }

        /// <summary>
        /// Operator equality check.
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        public static bool operator ==(ShpPoint a, ShpPoint b)
        {
            // ReferenceEquals is used so that two nulls compare equal without recursing into this
            // operator.
            if (ReferenceEquals(a, b))
            {
                return true;
            }

            if (((object)a == null) || ((object)b == null))
            {
                return false;
            }

            // This is exact floating-point equality, with no tolerance.
            if (a.x == b.x && a.y == b.y)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Swap two points.
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        public static void swap(ref ShpPoint a, ref ShpPoint b)
        {
            ShpPoint tmp = a;
            a = b;
            b = tmp;
        }

        #endregion

        ///<summary> Alternative property accessors that are more intuitive to work with</summary>
        public double lat
        {
            get { return y; }
            set { y = value; }
        }

        public double lon
        {
            get { return x; }
            set { x = value; }
        }


        /// <summary> Compare to an arbitrary object </summary> 
        public override bool Equals(object obj)
        {
            ShpPoint sp = obj as ShpPoint;
            if (sp != null)
            {
                return ((sp.y == y && sp.x == x));
            }
            return false;
        }

        /// <summary> Calculate a hash code for this point </summary> 
        public override int GetHashCode()
        {
            // Coordinates are truncated to 1e-6 before hashing, so equal points always hash equal.
            // Values above about 2147 overflow the int cast, giving an unspecified but consistent
            // value.
            int hlat = (int)(lat * 1e6);
            int hlon = (int)(lon * 1e6);
            return hlat ^ hlon;
        }

        public static ShpPoint operator *(ShpPoint s, double m)
        {
            return new ShpPoint(s.x * m, s.y * m);
        }
        public static ShpPoint operator *(double m, ShpPoint s)
        {
            return new ShpPoint(s.x * m, s.y * m);
        }

        public static ShpPoint operator +(ShpPoint l, ShpPoint r)
        {
            return new ShpPoint(l.x + r.x, l.y + r.y);
        }
    }
}
