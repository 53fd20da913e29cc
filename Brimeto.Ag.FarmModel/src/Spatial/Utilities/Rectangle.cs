/*
 * Holds a bounding box in degrees, with Left and Right as longitudes and Bottom and Top as
 * latitudes. A box can be built from four edges or grown from points. It can also be turned into a
 * closed ring of its corners, measured in meters along its edges, and tested for overlap with
 * another box.
 */
using System;
using System.Collections.Generic;

namespace Brimeto.Ag.FarmModel.Spatial.Utilities
{
    public struct Rectangle
    {
        public Rectangle(double left, double bottom, double right, double top)
            : this()
        {
            Left = left;
            Bottom = bottom;
            Right = right;
            Top = top;
        }

        /// <summary>
        /// The edges start inverted, so the first point sets all four of them. With no points the
        /// box stays inverted, with Left and Bottom at double.MaxValue.
        /// </summary>
        public Rectangle(IEnumerable<Point> points)
            : this(double.MaxValue, double.MaxValue, double.MinValue, double.MinValue)
        {
            foreach (var pt in points)
            {
                Left = Math.Min(Left, pt.Longitude);
                Bottom = Math.Min(Bottom, pt.Latitude);
                Right = Math.Max(Right, pt.Longitude);
                Top = Math.Max(Top, pt.Latitude);
            }
        }

        public void UnionPtsToRect(Line line)
        {
            foreach (var pt in line)
            {
                Left = Math.Min(Left, pt.Longitude);
                Bottom = Math.Min(Bottom, pt.Latitude);
                Right = Math.Max(Right, pt.Longitude);
                Top = Math.Max(Top, pt.Latitude);
            }
        }

        /// <summary>
        /// Returns a 5 point poly cycle: the four points and then back to the first point.  Starts at lower left point.
        /// </summary>
        /// <returns>A 5 point cycle: first point back to first point</returns>
        public IEnumerable<Point> ToPointCycle()
        {
            // The order goes up the left edge first, which makes the ring clockwise in
            // longitude/latitude.
            yield return new Point(Left, Bottom);
            yield return new Point(Left, Top);
            yield return new Point(Right, Top);
            yield return new Point(Right, Bottom);
            yield return new Point(Left, Bottom);
        }

        public double Height()
        {
            var h0 = SpatialUtilities.GetDistance(Left, Bottom, Left, Top); //vertical on left line
            var h1 = SpatialUtilities.GetDistance(Right, Bottom, Right, Top);
            return Math.Min(h0, h1);
        }

        public double Width()
        {
            // The two horizontal edges differ in length away from the equator. For one degree of
            // longitude, a bottom edge at latitude 0 is about 111.2 km and a top edge at latitude
            // 60 is about 55.6 km, so 55.6 km is returned.
            var w0 = SpatialUtilities.GetDistance(Left, Bottom, Right, Bottom); //horizontal on bottom line
            var w1 = SpatialUtilities.GetDistance(Left, Top, Right, Top);
            return Math.Min(w0, w1);
        }


        public double Left { get; set; }

        public double Bottom { get; set; }

        public double Right { get; set; }

        public double Top { get; set; }

        public static bool Intersects(Rectangle a, Rectangle b)
        {
            // The edges are inclusive, so boxes that only touch still count as intersecting.
            return a.Right >= b.Left && b.Right >= a.Left
                                     && a.Bottom <= b.Top && b.Bottom <= a.Top;
        }
    }
}
