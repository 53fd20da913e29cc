using System.Xml.Linq;

namespace Brimeto.Ag.FarmModel.TaskData
{
  /// <summary>
  /// CNN: the connector of one device (A, B; usually the tractor) joined to that of another (C, D).
  /// </summary>
  [IsoXmlElementName("CNN")]
  internal class IsoConnection
  {
    public IsoConnection(XElement element)
    {
      DeviceId0 = element.Text("A");
      ElementId0 = element.Text("B");
      DeviceId1 = element.Text("C");
      ElementId1 = element.Text("D");
    }

    public string DeviceId0 { get; }
    public string ElementId0 { get; }
    public string DeviceId1 { get; }
    public string ElementId1 { get; }
  }
}
