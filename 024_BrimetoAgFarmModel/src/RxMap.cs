using System.Collections.Generic;
using Brimeto.Ag.FarmModel.Spatial;

namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// A prescription: polygons holding one rate per channel.
    /// </summary>
    public class RxMap
    {
        public string Name { get; set; }

        public List<RxPolygon> Polygons { get; } = new List<RxPolygon>();

        public List<RxChannel> Channels { get; } = new List<RxChannel>();
    }

    /// <summary>
    /// Values are indexed like the map's Channels; null means no rate.
    /// </summary>
    public class RxPolygon
    {
        public Polygon Geometry { get; set; }

        public IList<double?> Values { get; set; } = new List<double?>();
    }

    /// <summary>
    /// One prescribed product with its units and the rate outside the polygons.
    /// </summary>
    public class RxChannel
    {
        public string Name { get; set; }

        public Product Product { get; set; }

        public Units Units { get; set; }

        public double DefaultRate { get; set; }
    }
}
