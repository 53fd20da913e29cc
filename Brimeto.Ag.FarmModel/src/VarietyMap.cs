/*
 * Pairs spatial polygons with products. A VarietyMap holds a list of these pairs, which starts
 * empty.
 */
using System.Collections.Generic;

namespace Brimeto.Ag.FarmModel
{
    public class VarietyMap
    {
        public List<VarietyPolygon> Polygons { get; } = new List<VarietyPolygon>();
    }

    public class VarietyPolygon
    {
        public Spatial.Polygon Polygon { get; set; }

        public Product Product { get; set; }
    }
}
