/*
 * Traces the zone boundaries of a classified grid into polygons for each zone. The grid and its
 * raster context are stored by vectorize and read by the helper methods, so vectorize must run
 * first. Every grid-edge between cells of different value becomes a unit fragment, and these are
 * joined into polylines per zone pair, then smoothed and simplified. Copies are then filed under
 * both bordering zones and joined again into closed outlines. Finally the outlines are mapped back
 * to map coordinates and grouped into polygons by ST_ForceRHR.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VALLELOR.Shp;

namespace VALLELOR.Vector
{
    class Vectorizer
    {
        protected IRasterContext rasterContext;
        protected ClassifiedDataGrid dataGrid;

        public List<VectorizeResults> vectorize(ClassifiedDataGrid srcDataGrid)
        {
            dataGrid = srcDataGrid;

            rasterContext = dataGrid.RasterContext();

            FragmentGroup fragArray = identifyFragments(); //basically a list of line segments for each zone.
            fragArray.joinAdjacentFragments();

            //clone the fragments for each zone on either side of the boundary
            FragmentGroup backwardArray = new FragmentGroup();

            foreach (uint id in fragArray.Keys)
            {
                int[] bounds = new int[] { FragmentGroup.HIWORD(id), FragmentGroup.LOWORD(id) };
                if (bounds.Length != 2)
                    throw new Exception("Invalid zone boundary: " + id);

                //smooth first, due to pathological cases where unsmoothed data is not robust.
                foreach (Fragment frg in fragArray[id])
                {
                    frg.smooth();
                    frg.simplify();
                }

                // Each side needs its own copy, because the joins that follow reverse and trim
                // point lists in place.
                List<Fragment> backwardFrags = fragArray.getClone(id);
                List<Fragment> forwardFrags = fragArray.getClone(id);
                backwardArray.addFragments(bounds[0], backwardFrags);
                backwardArray.addFragments(bounds[1], forwardFrags);
            }


            // Joins boundaries shared with different neighbours into complete outlines around each
            // zone.
            backwardArray.joinAdjacentFragments();

            List<VectorizeResults> results = new List<VectorizeResults>();
            for (int i = 0; i < backwardArray.Count; i++)
            {
                KeyValuePair<uint, List<Fragment>> kvp = backwardArray.ElementAt(i);
                List<Fragment> value = kvp.Value;
                // The high word holds the zone value these outlines enclose, since addFragments
                // puts it there.
                uint value1 = FragmentGroup.HIWORD(kvp.Key);

                List<ShpRing> rings = new List<ShpRing>();
                foreach (Fragment frag in value)
                {
                    rings.Add(convertFragmentToRing(frag));
                }

                VectorizeResults result = new VectorizeResults();
                result.polygons = GeomUtility.ST_ForceRHR(rings);
                result.zoneId = Convert.ToString(value1);

                results.Add(result);
            }

            return results;
        }



        public ShpRing convertFragmentToRing(Fragment frag)
        {
            ShpRing op = new ShpRing(frag.points.Count);
            foreach (ShpPoint p in frag.points)
            {
                //project the rasterPts back to float space.
                double y = rasterContext.extents.min_pt.y + (rasterContext.Height - p.lat) * rasterContext.yScale;
                ShpPoint pt = new ShpPoint(rasterContext.extents.min_pt.x + p.lon * rasterContext.xScale, y);
                op.Add(new ShpPoint(pt.lon, pt.lat));
            }

            //connect the last point to the first
            ShpPoint first = op.First();
            ShpPoint last = op.Last();
            // Repeats the first point to close the ring unless != finds it equal to the last one.
            if (first != last)
                op.Add(first);

            op.calcArea(false);

            return op;
        }


        protected FragmentGroup identifyFragments()
        {
            FragmentGroup fragArray = new FragmentGroup();
            // Runs one past the last row and column, so that edges along the right and bottom
            // borders are also emitted.
            for (int row = 0; row <= rasterContext.Height; row++)
            {
                for (int col = 0; col <= rasterContext.Width; col++)
                {
                    int xValue, topValue, leftValue;
                    tryGetNeighboringRasterValues(col, row, out xValue, out topValue, out leftValue);

                    // Emits the top edge of this cell when it differs from the cell above, and its
                    // left edge when it differs from the cell to the left.
                    if (xValue != topValue)
                    {
                        Fragment fragH = new Fragment(
                            new ShpPoint(col, row),
                            new ShpPoint(col + 1, row));
                        fragArray.addFragment(xValue, topValue, fragH);
                    }

                    if (xValue != leftValue)
                    {
                        Fragment fragV = new Fragment(
                            new ShpPoint(col, row),
                            new ShpPoint(col, row + 1));
                        fragArray.addFragment(xValue, leftValue, fragV);
                    }
                }
            }

            return fragArray;
        }

        /// <summary>
        /// Cells outside the grid read as 0, so zone 0 is both the surrounding area and any cell
        /// with value 0. At x equal to Width only the left neighbour is read, so with Width 3 at
        /// column 3 a nonzero cell at [2, row] yields a vertical border edge at x = 3.
        /// </summary>
        private void tryGetNeighboringRasterValues(int x, int y, out int xValue, out int topValue, out int leftValue)
        {
             
            xValue = 0;
            topValue = 0;
            leftValue = 0;
            if (x >= 0 && x < rasterContext.Width)
            {
                if (y >= 0 && y < rasterContext.Height)
                {
                    xValue = dataGrid[x, y];

                    if (x - 1 >= 0)
                    {
                        leftValue = dataGrid[x - 1, y];
                    }
                }
                if ((y - 1) >= 0 && (y - 1) < rasterContext.Height)
                {
                    topValue = dataGrid[x, y - 1];
                }
            }
            else if ((x - 1) >= 0 && (x - 1) < rasterContext.Width && y >= 0 && y < rasterContext.Height)
            {
                leftValue = dataGrid[x - 1, y];
            }
        }

        public class VectorizeResults
        {
            /// <summary>
            /// Decimal string of the zone value whose outlines are in polygons.
            /// </summary>
            public string zoneId;
            public ShpMultiPolygon polygons;
        }
    }
}
