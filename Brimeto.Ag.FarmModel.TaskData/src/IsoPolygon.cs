using System.Linq;
using System.Xml.Linq;
using Brimeto.Ag.FarmModel.Spatial;

namespace Brimeto.Ag.FarmModel.TaskData
{
  /// <summary>
  /// PLN: line strings (LSG) of points (PNT, C north and D east in degrees); the exterior ring
  /// (LSG type 1) comes first and the interior rings (type 2) follow.
  /// </summary>
  [IsoXmlElementName("PLN")]
  internal class IsoPolygon
  {
    private readonly XElement _element;

    public IsoPolygon(XElement element)
    {
      _element = element;
    }

    public IGeometry ToPolygon(out bool clockwise)
    {
      var rings = _element.Elements("LSG")
        .Where(o => o.Text("A") == "1" || o.Text("A") == "2")
        .OrderBy(o => o.Text("A"))
        .Select(o => new Line(o.Elements("PNT").Select(p => new Point(p.Double("D") ?? 0, p.Double("C") ?? 0))))
        .ToList();
      var outer = rings.FirstOrDefault() ?? new Line();
      // Twice the signed area of the outer ring: negative when the points run clockwise.
      var area = outer.Zip(outer.Skip(1).Concat(outer.Take(1)), (a, b) => a.Longitude * b.Latitude - b.Longitude * a.Latitude).Sum();
      clockwise = area < 0;
      return new Polygon(rings);
    }
  }
}
