using System.Xml.Linq;

namespace Brimeto.Ag.FarmModel.TaskData
{
  /// <summary>
  /// DPT: a fixed value of a device, such as an element's offset (DDI 134, mm forward).
  /// </summary>
  [IsoXmlElementName("DPT")]
  internal class IsoDeviceProperty
  {
    public IsoDeviceProperty(XElement element)
    {
      ObjectId = element.Text("A");
      DDI = element.Ddi("B") ?? 0;
      Value = element.Long("C") ?? 0;
    }

    public string ObjectId { get; }
    public ushort DDI { get; }
    public long Value { get; }
  }
}
