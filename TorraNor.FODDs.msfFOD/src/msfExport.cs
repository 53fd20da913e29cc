using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using TorraNor.COM.FODM;
using TorraNor.GIS.WKT;

namespace TorraNor.FODDs.msfFOD
{
    /// <summary>
    /// Writes a domain's boundary as an IBY file. The layout is plain text chosen here (tab-separated,
    /// invariant culture):
    ///   IBY  1
    ///   Name  domain name
    ///   Code  domain code
    ///   Polygons  count
    /// then per polygon "Ring  point count" lines, the exterior ring first, each followed by one
    /// "longitude  latitude" line a point.
    /// </summary>
    public static class msfExport
    {
        /// <summary>
        /// False when the domain has no boundary.
        /// </summary>
        public static bool WriteDomainAsIBY(IfoDomain domain, string filename)
        {
            if (domain.Boundary == null)
                return false;

            ImpnWKT shape = mpnWKTFactory.ParseWKT(domain.Boundary.WKT);
            List<mpnWKTPolygon> polygons = shape is mpnWKTMultiPolygon ? ((mpnWKTMultiPolygon)shape).Polygons : new List<mpnWKTPolygon>() { (mpnWKTPolygon)shape };

            StringBuilder iby = new StringBuilder();
            iby.Append("IBY\t1\n");
            iby.AppendFormat("Name\t{0}\n", domain.Name);
            iby.AppendFormat("Code\t{0}\n", domain.Code);
            iby.AppendFormat("Polygons\t{0}\n", polygons.Count);
            foreach (mpnWKTPolygon polygon in polygons)
            {
                List<mpnWKTRing> rings = new List<mpnWKTRing>() { polygon.ExteriorRing };
                rings.AddRange(polygon.InteriorRings);
                foreach (mpnWKTRing ring in rings)
                {
                    iby.AppendFormat("Ring\t{0}\n", ring.XVertices.Length);
                    for (int i = 0; i < ring.XVertices.Length; i++)
                        iby.AppendFormat(CultureInfo.InvariantCulture, "{0:R}\t{1:R}\n", ring.XVertices[i], ring.YVertices[i]);
                }
            }
            File.WriteAllText(filename, iby.ToString());
            return true;
        }
    }
}
