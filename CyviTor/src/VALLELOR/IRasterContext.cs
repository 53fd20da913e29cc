/*
 * Contract for converting between ShpPoint coordinates and grid cells, exposing extents, offsets,
 * scales, Splay and pixel dimensions.
 */
using VALLELOR.Shp;
using System;

namespace VALLELOR
{
    interface IRasterContext
    {
        ShpExtents extents { get; }
        double xOffset { get; }
        double yOffset { get; }
        double xScale { get; }
        double yScale { get; }
        double Splay { get; }
        int Width { get; }
        int Height { get; }

        bool Equals(Object obj);
        int GetHashCode();
        void PointToXY(ShpPoint point, out int x, out int y);
        /// <summary>
        /// This overload gives fractional positions; the other gives whole cell indices.
        /// </summary>
        void PointToXY(ShpPoint point, out double x, out double y);
        /// <summary>
        /// Writes into a point the caller supplies instead of returning a new one.
        /// </summary>
        void XYToPoint(int x, int y, ShpPoint point);
    }
}
