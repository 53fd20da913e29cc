using System.Xml.Linq;

namespace Brimeto.Ag.FarmModel.TaskData
{
  /// <summary>
  /// DPD: a value a device can log; trigger method 16 marks a total.
  /// </summary>
  [IsoXmlElementName("DPD")]
  internal class IsoDeviceProcessData
  {
    public IsoDeviceProcessData(XElement element)
    {
      ObjectId = element.Text("A");
      DDI = element.Ddi("B") ?? 0;
      TriggerMethods = (int)(element.Long("D") ?? 0);
      Name = element.Text("E");
    }

    /// <summary>
    /// A value logged under a DDI the device does not describe.
    /// </summary>
    public IsoDeviceProcessData(ushort ddi)
    {
      DDI = ddi;
    }

    public string ObjectId { get; }
    public ushort DDI { get; }
    public int TriggerMethods { get; }
    public string Name { get; }
    public bool IsTotal => (TriggerMethods & 16) != 0;
  }
}
