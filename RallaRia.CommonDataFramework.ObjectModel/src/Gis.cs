using System.Linq;

namespace RallaRia.CommonDataFramework.ObjectModel.Setup.Gis
{
    public interface IRingCalculator
    {
        bool DoesExteriorContainInterior(MultiPoint exterior, MultiPoint interior);
    }

    /// <summary>
    /// Ring tests on latitude/longitude rings. An interior ring lies in an exterior ring when each
    /// of its points does (even-odd rule; a point on the edge may fall either way).
    /// </summary>
    public class RingCalculator : IRingCalculator
    {
        public bool DoesExteriorContainInterior(MultiPoint exterior, MultiPoint interior)
        {
            if (exterior?.Points == null || interior?.Points == null || exterior.Points.Count < 3 || !interior.Points.Any())
                return false;
            return interior.Points.All(p => Contains(exterior, p));
        }

        private static bool Contains(MultiPoint ring, Point point)
        {
            var inside = false;
            var points = ring.Points;
            for (int i = 0, j = points.Count - 1; i < points.Count; j = i++)
            {
                var a = points[i];
                var b = points[j];
                if ((a.Latitude > point.Latitude) != (b.Latitude > point.Latitude) &&
                    point.Longitude < (b.Longitude - a.Longitude) * (point.Latitude - a.Latitude) / (b.Latitude - a.Latitude) + a.Longitude)
                {
                    inside = !inside;
                }
            }
            return inside;
        }
    }
}
