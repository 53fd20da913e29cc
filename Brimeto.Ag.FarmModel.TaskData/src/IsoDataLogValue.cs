using System.Xml.Linq;

namespace Brimeto.Ag.FarmModel.TaskData
{
  /// <summary>
  /// DLV: one process data value of a device element; in a time log header the value is left out
  /// and each record carries it.
  /// </summary>
  [IsoXmlElementName("DLV")]
  internal class IsoDataLogValue
  {
    public IsoDataLogValue(XElement element)
    {
      DDI = element.Ddi("A") ?? 0;
      Value = element.Long("B");
      DeviceElementId = element.Text("C");
    }

    public ushort DDI { get; }
    public long? Value { get; }
    public string DeviceElementId { get; }
  }
}
