/*
 * Sorts stored paths, either field paths or report paths, into a polygon list and a polyline list.
 * Each record is wrapped, and the wrapper's geometry type decides its list. Records with null data
 * or any other geometry type are dropped. Both lists start empty, so callers can query them
 * without null checks.
 */
using System.Collections.Generic;
using Mitevex.Core.DataModel;

namespace CalraTro
{
    public class MitevexFieldPaths
    {
        public MitevexFieldPaths()
        {
            Polylines = new List<IMitevexFieldPathFeature>();
            Polygons = new List<IMitevexFieldPathFeature>();
        }

        /// <summary>
        /// A null list throws in the foreach. A record whose JSON fails in both formats throws from
        /// its wrapper constructor and stops the whole build.
        /// </summary>
        public MitevexFieldPaths(List<FieldReportPath> paths) : this()
        {
            foreach (var path in paths)
            {
                var item = new MitevexFieldReportPathFeature(path);
                // Data is null when the stored JSON is the literal null; such paths are skipped.
                if (item.Data != null)
                {
                    if (item.Data.IsPolygon())
                    {
                        Polygons.Add(item);
                    }
                    else if (item.Data.IsPolyline())
                    {
                        Polylines.Add(item);
                    }
                }
            }
        }

        public MitevexFieldPaths(List<FieldPath> paths) : this()
        {
            foreach (var path in paths)
            {
                var item = new MitevexFieldPathFeature(path);
                if (item.Data != null)
                {
                    if (item.Data.IsPolygon())
                    {
                        Polygons.Add(item);
                    }
                    else if (item.Data.IsPolyline())
                    {
                        Polylines.Add(item);
                    }
                }
            }
        }

        public IList<IMitevexFieldPathFeature> Polylines { get; private set; }
        public IList<IMitevexFieldPathFeature> Polygons { get; private set; }
    }
}
