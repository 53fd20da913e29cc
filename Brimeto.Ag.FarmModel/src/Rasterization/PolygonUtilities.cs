/*
 * Turns polygon maps into grids. GetRasterSettings chooses row and column counts and cell sizes
 * for a bounding rectangle, either from a fixed starting size or from the setup's grid size and
 * limits. Rasterize walks each cell from minLon and minLat and gives it to the polygon whose
 * clipped area within the cell is largest. For an RxMap it stores per-channel values, and for a
 * VarietyMap it stores the product. PointInPoly is an even-odd ray test over an outer ring and its
 * holes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ag.FarmModel.Spatial;
using Brimeto.Ag.FarmModel.Spatial.Utilities;

namespace Brimeto.Ag.FarmModel.Rasterization
{
    public static class PolygonUtilities
    {
        public static void GetRasterSettings(Rectangle rect, out int numRows, out int numCols, out double rowSize, out double colSize)
        {
            GetRasterSettings(rect, RasterizationSetup.Default, out numRows, out numCols, out rowSize, out colSize);
        }

        /// <summary>
        /// Takes counts from CalculateRasterSettings when requested and within limits; otherwise it
        /// adjusts the setup's GridSize to the limits.
        /// </summary>
        public static void GetRasterSettings(Rectangle rect, RasterizationSetup setup, out int numRows, out int numCols, out double rowSize, out double colSize)
        {
            if (setup == null)
            {
                setup = RasterizationSetup.Default;
            }

            numRows = 1;
            numCols = 1;
            var calculated = false;
            var gridSize = setup.GridSize;
            if (setup.CalculateGridSize)
            {
                // The calculated path only wins when CalculateRasterSettings returns false,
                // meaning its grid broke none of the setup limits, and its grid has cells.
                calculated = !CalculateRasterSettings(rect, setup, out gridSize, out numRows, out numCols) && numRows * numCols > 0;
            }

            if (!calculated)
            {
                var height = rect.Height();
                var width = rect.Width();

                var longSide = Math.Max(width, height);
                // Example: width 1000, height 400, GridSize 10 and MaxCellsLongSide 200 give
                // totalCells min(200, 100) = 100 and gridSize max(10, 1000 / 100) = 10.
                var totalCells = Math.Min(setup.MaxCellsLongSide, (int)Math.Ceiling(longSide / gridSize));
                gridSize = Math.Max(gridSize, longSide / totalCells);
                if (setup.MaxTotalCells > 0)
                {
                    // Area over MaxTotalCells is the cell area that fits the limit, and its square
                    // root is the matching side: MaxTotalCells 2000 gives sqrt(400000 / 2000) ≈
                    // 14.14.
                    var shortSide = height * width / setup.MaxTotalCells;
                    gridSize = Math.Max(gridSize, Math.Sqrt(shortSide));
                }

                // Applied last, so MinGridSize overrides both limits.
                gridSize = Math.Max(gridSize, setup.MinGridSize);
                // Ceiling covers the whole rectangle, so the product can exceed MaxTotalCells: the
                // example gives 29 × 71 = 2059 cells.
                numRows = (int)Math.Ceiling(height / gridSize);
                numCols = (int)Math.Ceiling(width / gridSize);
            }

            // Cell sizes divide the extents evenly. Ceiling makes them at most gridSize on the
            // fallback path (400 / 29 ≈ 13.79), while floor makes them at least gridSize on the
            // calculated path.
            rowSize = (rect.Top - rect.Bottom) / numRows;
            colSize = (rect.Right - rect.Left) / numCols;
        }

        /// <summary>
        /// Fits as many cells of about 4.572 as possible along the long side, clamped to between 1
        /// and 350, and returns true when the resulting grid breaks any setup limit.
        /// </summary>
        private static bool CalculateRasterSettings(Rectangle rect, RasterizationSetup setup, out double gridSize, out int numRows, out int numCols)
        {
            gridSize = 4.572; // Initial value: 15 feet
            var height = rect.Height();
            var width = rect.Width();

            // Example: width 1000 and height 400 give 218 long-side cells, gridSize ≈ 4.587, 218
            // columns and floor(400 / 4.587) = 87 rows; a long side of 5000 hits 350, giving
            // gridSize ≈ 14.29.
            var shortSide = Math.Min(350, (int)Math.Floor(Math.Max(width, height) / gridSize));
            shortSide = Math.Max(shortSide, 1);
            gridSize = Math.Max(width, height) / shortSide;

            if (width > height)
            {
                numCols = shortSide;
                numRows = (int)Math.Floor(height / gridSize);
            }
            else
            {
                numRows = shortSide;
                numCols = (int)Math.Floor(width / gridSize);
            }

            return shortSide > setup.MaxCellsLongSide || numRows * numCols > setup.MaxTotalCells || gridSize < setup.MinGridSize;
        }

        public static double?[,,] Rasterize(RxMap rx, double minLon, double minLat, int numRows, int numColumns, double rowSize, double columnSize)
        {
            var unusedValues = new Dictionary<int, IList<double>>();
            return Rasterize(rx, minLon, minLat, numRows, numColumns, rowSize, columnSize, unusedValues);
        }

        /// <summary>
        /// Returns a grid indexed [channel, row, column]; cells no polygon covers enough stay null.
        /// uniqueValues is cleared and then refilled with each channel's distinct non-null values
        /// in first-seen order.
        /// </summary>
        public static double?[,,] Rasterize(RxMap rx, double minLon, double minLat, int numRows, int numColumns, double rowSize, double columnSize, IDictionary<int, IList<double>> uniqueValues)
        {
            uniqueValues.Clear();
            var bounds = CalculateBounds(rx.Polygons, p => p.Geometry);

            var result = new double?[rx.Channels.Count, numRows, numColumns];

            for (var i = 0; i < numRows; i++)
            {
                for (var j = 0; j < numColumns; j++)
                {
                    var polygon = FindPolygon(GetCellRect(i, j, rowSize, columnSize, minLon, minLat), rx.Polygons, p => p.Geometry, bounds);
                    if (polygon != null)
                    {
                        for (var k = 0; k < rx.Channels.Count; k++)
                        {
                            // Each polygon needs at least as many values as there are channels; a
                            // null value leaves the cell null.
                            result[k, i, j] = polygon.Values[k];
                            if (result[k, i, j].HasValue)
                            {
                                if (!uniqueValues.ContainsKey(k))
                                {
                                    uniqueValues.Add(k, new List<double>());
                                }
                                var list = uniqueValues[k];
                                if (!list.Contains(result[k, i, j].Value))
                                {
                                    list.Add(result[k, i, j].Value);
                                }
                            }
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Same cell walk, storing the winning polygon's Product, or null where none covers enough.
        /// </summary>
        public static Product[,] Rasterize(this VarietyMap vr, double minLon, double minLat, int numRows, int numColumns, double rowSize, double columnSize)
        {
            var bounds = CalculateBounds(vr.Polygons, p => p.Polygon);

            var result = new Product[numRows, numColumns];

            for (var i = 0; i < numRows; i++)
            {
                for (var j = 0; j < numColumns; j++)
                {
                    var polygon = FindPolygon(GetCellRect(i, j, rowSize, columnSize, minLon, minLat), vr.Polygons, p => p.Polygon, bounds);
                    if (polygon != null)
                    {
                        result[i, j] = polygon.Product; 
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Rows count up from minLat. Example: row 2, column 3, sizes 0.001 and 0.002 at (-90, 40)
        /// give left -89.994, bottom 40.002, right -89.992, top 40.003.
        /// </summary>
        public static Rectangle GetCellRect(int row, int col, double rowSize, double columnSize, double minLon, double minLat)
        {
            var left = col * columnSize + minLon;
            var bottom = row * rowSize + minLat;
            var right = left + columnSize;
            var top = bottom + rowSize;

            var result = new Rectangle(left, bottom, right, top);
            return result;
        }

        /// <summary>
        /// Returns the item with the largest clipped area, or default(T) if none qualifies; bounds
        /// must hold every item in the collection.
        /// </summary>
        private static T FindPolygon<T>(Rectangle gridCell, IEnumerable<T> collection, Func<T, Polygon> getPolygon, IDictionary<T, Rectangle> bounds)
        {
            // Create a data sink that calculates the area of the added polygons
            // This eliminates the need to construct any intermediate polygon objects
            var areaCalc = new AreaCalculatorPipeline();

            // Create a clipper that bounds to the specified cell (grid pixel), which sends clipped polygons to the sink (area calculator)
            var clipper = SutherlandClippingPipeline.CreatePolygonClipper(gridCell.ToPointCycle(), areaCalc);
            
            var result = default(T);
            // An item must exceed 0.1 in the calculator's units to be chosen.
            double area = 0.1;

            // For each polygon in the collection, find the polygon that has the largest area within the cell
            foreach (var item in collection)
            {
                if (Rectangle.Intersects(bounds[item], gridCell))
                {
                    var tempPolygon = getPolygon(item);

                    // Send it to the clipper, which takes care of intersecting it with the cell and calculating the resulting area
                    tempPolygon.SendTo(clipper);

                    // Retrieve the calculated area
                    var currentArea = areaCalc.GetResult();
                    // Strictly greater keeps the earlier item on equal area.
                    if (currentArea > area)
                    {
                        result = item;
                        area = currentArea;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Covers the points of all rings; Dictionary.Add throws on a repeated item.
        /// </summary>
        private static Dictionary<T, Rectangle> CalculateBounds<T>(IEnumerable<T> collection, Func<T, Polygon> getPolygon)
        {
            var map = new Dictionary<T, Rectangle>();
            foreach (var item in collection)
            {
                map.Add(item, new Rectangle(getPolygon(item).SelectMany(line => line)));
            }

            return map;
        }

        /// <summary>
        /// Ring 0 is the outer boundary and the later rings are holes, so a point inside any hole
        /// is outside.
        /// </summary>
        public static bool PointInPoly(Point TestPoint, Polygon poly)
        {
            if (!PointInCycle(TestPoint, poly[0]))
            {
                return false;
            }
            for (int i = 1; i < poly.Count; i++)
            {
                if (PointInCycle(TestPoint, poly[i]))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// There is no edge from the last point back to the first, so the ring must repeat its
        /// first point; a closed triangle needs 4 points.
        /// </summary>
        private static bool PointInCycle(Point point, Line cycle)
        {
            if (cycle.Count < 4)
            {
                return false;
            }

            var box = new Rectangle(cycle);

            if (!PointInRectangle(point, box))
            {
                return false;
            }

            int intersections = 0;
            for (int i = 0; i < cycle.Count - 1; i++)
            {
                if (PointInTrapezoid(point, cycle[i], cycle[i + 1]))
                {
                    intersections++;
                }
            }

            return (intersections % 2) != 0;
        }

        /// <summary>
        /// Counts the edge when it lies at or above the point within the edge's longitude span,
        /// which amounts to a ray toward increasing latitude.
        /// </summary>
        private static bool PointInTrapezoid(Point point, Point P1, Point P2)
        {
            var result = false;

            if (P1.Longitude > P2.Longitude) // swap pts
            {
                var temp = P1;
                P1 = P2;
                P2 = temp;
            }

            // The half-open span never matches a vertical edge, so the slope below never divides
            // by zero.
            if (point.Longitude > P1.Longitude && point.Longitude <= P2.Longitude)
            {
                if (point.Latitude <= Math.Min(P1.Latitude, P2.Latitude))
                {
                    result = true;
                }
                else if (point.Latitude <= Math.Max(P1.Latitude, P2.Latitude))
                {
                    // Example: for the edge from (lon 0, lat 0) to (lon 10, lat 10) and a point at
                    // lon 5, lat 3 counts, since 3 <= 5, while lat 7 does not.
                    if (point.Latitude - P1.Latitude <= 
                        ((P2.Latitude - P1.Latitude) / (P2.Longitude - P1.Longitude)) * (point.Longitude - P1.Longitude))
                    {
                        result = true;
                    }
                }
            }

            return result;
        }

        private static bool PointInRectangle(Point point, Rectangle rect)
        {
            return point.Longitude >= rect.Left && point.Longitude < rect.Right && point.Latitude >= rect.Bottom && point.Latitude < rect.Top;
        }

        public static Rectangle GetBoundingRect<T>(this IEnumerable<T> list, Func<T, Polygon> getPolygon)
        {
            var result = new Rectangle(double.MaxValue, double.MaxValue, double.MinValue, double.MinValue);
            foreach (var item in list)
            {
                var polygon = getPolygon(item);
                foreach (var line in polygon)
                {
                    result.UnionPtsToRect(line);
                }
            }

            return result;
        }
    }
}
