// Stand-in for the FODM host's GIS COM type library (TorraNor.COM.GIS): the shape the host keeps
// for a domain's boundary or a prescription zone, held as well-known text and read by part 020
// (TorraNor.GIS.WKT).
using TorraNor.GIS.WKT;

namespace TorraNor.COM.GIS
{
    public interface IgisShape
    {
        string WKT { get; }
        double MinX { get; }
        double MinY { get; }
        double MaxX { get; }
        double MaxY { get; }
        bool Contains(double x, double y);
    }

    public class gisShape : IgisShape
    {
        private string _wkt;
        private ImpnWKT _shape;

        /// <summary>
        /// A POLYGON or MULTIPOLYGON in longitude/latitude.
        /// </summary>
        public gisShape(string wkt)
        {
            _wkt = wkt;
            _shape = mpnWKTFactory.ParseWKT(wkt);
        }

        public string WKT { get { return _wkt; } }
        public double MinX { get { return _shape.Extent.MinX; } }
        public double MinY { get { return _shape.Extent.MinY; } }
        public double MaxX { get { return _shape.Extent.MaxX; } }
        public double MaxY { get { return _shape.Extent.MaxY; } }

        public bool Contains(double x, double y)
        {
            mpnWKTMultiPolygon multi = _shape as mpnWKTMultiPolygon;
            return multi != null ? multi.IncludesPoint(x, y) : ((mpnWKTPolygon)_shape).IncludesPoint(x, y);
        }
    }
}
