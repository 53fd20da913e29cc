/*
 * Maps between map coordinates and a pixel grid. The grid is defined by an offset (the minimum
 * corner in map units), a scale in map units per pixel, a pixel width and height, the covered
 * extents, and a Splay factor. The constructors derive these from data extents and a pixel size,
 * optionally with a pixel buffer, or from a cell size with a latitude correction, or take them
 * directly. PointToXY and XYToPoint convert between the two spaces with y flipped, so row 0 lies
 * at the maximum y. A nested packed struct mirrors the same fields for binary storage.
 */
using System;

namespace VALLELOR {
    using VALLELOR.Shp;
    using System.Runtime.InteropServices;

    [Serializable]
    class RasterContext : IRasterContext {
        public ShpExtents extents {
            get;
            set;
        }

        public double xOffset {
            get;
            set;
        }
        public double yOffset {
            get;
            set;
        }
        public double xScale {
            get;
            set;
        }
        public double yScale {
            get;
            set;
        }
        public double Splay {
            get;
            set;
        }
        public int Width {
            get;
            set;
        }
        public int Height {
            get;
            set;
        }

        /// <summary>
        /// Builds its own ShpExtents and extends it from the other's, rather than holding the
        /// other's instance.
        /// </summary>
        public RasterContext(IRasterContext other) {
            extents = new ShpExtents();
            extents.extend(other.extents);
            xOffset = other.xOffset;
            yOffset = other.yOffset;
            xScale = other.xScale;
            yScale = other.yScale;
            Splay = other.Splay;
            Width = other.Width;
            Height = other.Height;
        }

        // create  basemap context that contains the input ShpExtents
        public RasterContext(ShpExtents dataExtents, int px_width, int px_height) {
            // Splay of 1 means no latitude correction. Example for the scales: extents 0..1000 by
            // 0..500 on 100 × 50 px give xScale 10 and yScale 10.
            Splay = 1.0;

            extents = new ShpExtents();
            extents.extend(dataExtents);
            this.Width = px_width;
            this.Height = px_height;

            xOffset = extents.min_pt.x;
            yOffset = extents.min_pt.y;
            xScale = (extents.max_pt.x - extents.min_pt.x) / Width;
            yScale = (extents.max_pt.y - extents.min_pt.y) / Height;
        }

        public RasterContext(ShpExtents dataExtents, int px_width, int px_height, int buffer) {
            Splay = 1.0;

            extents = new ShpExtents();
            extents.extend(dataExtents);

            // Pads every side by buffer pixels measured at the unbuffered scale, and grows each
            // pixel dimension by 2 × buffer so the scale stays the same. Example: 0..1000 over 100
            // px with buffer 2 gives bufferX 20, extents -20..1020, Width 104 and xScale 10.
            if(buffer > 0) {
                double bufferX = ((extents.max_pt.x - extents.min_pt.x) / px_width) * buffer;
                double bufferY = ((extents.max_pt.y - extents.min_pt.y) / px_height) * buffer;
                extents.min_pt.x -= bufferX;
                extents.min_pt.y -= bufferY;
                extents.max_pt.x += bufferX;
                extents.max_pt.y += bufferY;
                px_width += (buffer * 2);
                px_height += (buffer * 2);
            }
            this.Width = px_width;
            this.Height = px_height;

            xOffset = extents.min_pt.x;
            yOffset = extents.min_pt.y;
            xScale = (extents.max_pt.x - extents.min_pt.x) / Width;
            yScale = (extents.max_pt.y - extents.min_pt.y) / Height;
        }

        // create  basemap context that contains the input ShpExtents and has width and height with regards to gridCellSize
        // this constructor is used when the data will be output in Lat/Lon coordinates
        public RasterContext(ShpExtents dataExtents, double gridCellSize, int buffer = 2) {
            // Splay is the cosine of the centroid's latitude, which widens the x cell. Example: at
            // latitude 60, Splay is 0.5, so a gridCellSize of 0.0001 becomes 0.0002. The same
            // padding of buffer × x_cell_deg is applied to both axes.
            ShpPoint a = GeomUtility.projectToLatLon(dataExtents.getCentroid());
            Splay = Math.Cos(a.y * Math.PI / 180);
            double x_cell_deg = gridCellSize / Splay;

            extents = new ShpExtents();
            extents.extend(dataExtents);
            extents.max_pt.x += (x_cell_deg * buffer);
            extents.max_pt.y += (x_cell_deg * buffer);
            extents.min_pt.x -= (x_cell_deg * buffer);
            extents.min_pt.y -= (x_cell_deg * buffer);

            xOffset = extents.min_pt.x;
            yOffset = extents.min_pt.y;

            // yExtentDelta holds the x span and sets Width; xExtentDelta holds the y span and sets
            // Height.
            double yExtentDelta = extents.max_pt.x - extents.min_pt.x;
            double xExtentDelta = extents.max_pt.y - extents.min_pt.y;

            this.Width = (int)Math.Round(yExtentDelta / x_cell_deg);
            this.Height = (int)Math.Round(xExtentDelta / x_cell_deg);

            // The scales are recomputed from the rounded pixel counts, so the grid spans the
            // padded extents exactly even when the cell size does not divide them evenly.
            xScale = (yExtentDelta / Width);
            yScale = (xExtentDelta / Height);
        }

        public RasterContext(double xOffset, double yOffset, double xScale, double yScale, int width, int height) {
            // Extents run from the offset point to offset + size × scale. Splay is left at its
            // default of 0.
            ShpPoint max = new ShpPoint(xOffset, yOffset);
            double xMax = xOffset + (width * xScale);
            double yMax = yOffset + (height * yScale);
            ShpPoint min = new ShpPoint(xMax, yMax);
            extents = new ShpExtents();
            extents.min_pt = max;
            extents.max_pt = min;
            this.Width = width;
            this.Height = height;
            this.xScale = xScale;
            this.yScale = yScale;
            this.xOffset = xOffset;
            this.yOffset = yOffset;
        }

        public RasterContext() {
            extents = new ShpExtents();
        }

        /// <summary>
        /// A null left side equals only a null right side. Otherwise the result comes from Equals,
        /// which is false when b is not a RasterContext.
        /// </summary>
        public static bool operator ==(RasterContext a, IRasterContext b) {
            if ((object)a == null)
                return ((object)b == null);
            return a.Equals(b);
        }

        public static bool operator !=(RasterContext a, IRasterContext b) {
            if ((object)a == null)
                return ((object)b != null);
            return !(a.Equals(b));
        }

        /// <summary>
        /// Compares only the six grid numbers, with exact double equality. Extents and Splay are
        /// ignored, so contexts differing only in those are equal.
        /// </summary>
        public override bool Equals(System.Object obj) {
            RasterContext other = obj as RasterContext;

            if ((object)other == null) {
                return false;
            }

            if ((other.Width != this.Width) ||
                (other.Height != this.Height) ||
                (other.xOffset != this.xOffset) ||
                (other.yOffset != this.yOffset) ||
                (other.xScale != this.xScale) ||
                (other.yScale != this.yScale)) {
                return false;
            } else {
                return true;
            }
        }

        public override int GetHashCode() {
            // Uses only Width and Height, which equal contexts always share, so it agrees with
            // Equals.
            return (this.Width * 100 ^ this.Height * 100);
        }

        public void PointToXY(ShpPoint pt, out int x, out int y) {
            if (pt == null) {
                throw new ArgumentException("ShpPoint pt param cannot be a null reference.");
            }

            // Subtracting 0.5 before rounding maps a point anywhere inside a cell to that cell's
            // column. Y is flipped from the top. Example with offsets 0, scales 1 and Height 10:
            // point (3.7, 2.3) gives x = round(3.2) = 3 and y = 10 - round(2.8) = 7.
            x = (int)Math.Round((pt.x - xOffset) / (double)xScale - 0.5);
            y = Height - (int)Math.Round((pt.y - yOffset) / yScale + 0.5);
        }
        public void PointToXY(ShpPoint pt, out double x, out double y) {
            if (pt == null) {
                throw new ArgumentException("ShpPoint pt param cannot be a null reference.");
            }

            // Same mapping without rounding, giving fractional pixel positions.
            x = (pt.x - xOffset) / xScale;
            y = Height - (pt.y - yOffset) / yScale;
        }

        public void XYToPoint(int x, int y, ShpPoint pt) {
            // Returns the upper-left corner of the pixel in map units, since the x edge is x ×
            // xScale and the y edge is (Height - y) × yScale above the offset. pt must already
            // exist.
            pt.x = x * xScale + xOffset;
            pt.y = (Height - y) * yScale + yOffset;
        }

        /// <summary>
        /// Sequential layout with Pack = 1 puts the fields in declaration order with no padding,
        /// giving a fixed byte image. Width and height are stored as uint and cast back to int by
        /// Fill.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        private struct BinaryRasterContext {
            private double xOffset;
            private double yOffset;
            private double xScale;
            private double yScale;
            private double splay;
            private uint width;
            private uint height;
            private ShpExtents.BinaryShpExtents shpExtents;

            public void Fill(RasterContext rasterContext) {
                rasterContext.xOffset = xOffset;
                rasterContext.yOffset = yOffset;
                rasterContext.xScale = xScale;
                rasterContext.yScale = yScale;
                rasterContext.Splay = splay;
                rasterContext.Width = (int)width;
                rasterContext.Height = (int)height;
                shpExtents.Fill(rasterContext.extents);
            }
            public static BinaryRasterContext Build(RasterContext rasterContext) {
                BinaryRasterContext binaryGridContext = new BinaryRasterContext();
                binaryGridContext.xOffset = rasterContext.xOffset;
                binaryGridContext.yOffset = rasterContext.yOffset;
                binaryGridContext.xScale = rasterContext.xScale;
                binaryGridContext.yScale = rasterContext.yScale;
                binaryGridContext.splay = rasterContext.Splay;
                binaryGridContext.width = (uint)rasterContext.Width;
                binaryGridContext.height = (uint)rasterContext.Height;
                binaryGridContext.shpExtents = ShpExtents.BinaryShpExtents.Build(rasterContext.extents);
                return binaryGridContext;
            }
        }
    }
}
