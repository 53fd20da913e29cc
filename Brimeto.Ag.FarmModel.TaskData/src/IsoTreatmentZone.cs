using System.Collections.Generic;
using System.Xml.Linq;

namespace Brimeto.Ag.FarmModel.TaskData
{
  /// <summary>
  /// TZN: the rates (PDV) applied in a zone, given by its code from a grid or by its polygons.
  /// </summary>
  [IsoXmlElementName("TZN")]
  internal class IsoTreatmentZone
  {
    public IsoTreatmentZone(XElement element)
    {
      Code = (byte)(element.Long("A") ?? 0);
      Polygons = element.Read(o => new IsoPolygon(o));
      Variables = element.Read(o => new IsoProcessDataVariable(o));
    }

    public byte Code { get; }
    public IEnumerable<IsoPolygon> Polygons { get; }
    public IEnumerable<IsoProcessDataVariable> Variables { get; }
  }
}
