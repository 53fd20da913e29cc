using System.Xml.Linq;

namespace Brimeto.Ag.FarmModel.TaskData
{
  /// <summary>
  /// DAN: a device on the task.
  /// </summary>
  [IsoXmlElementName("DAN")]
  internal class IsoDeviceAllocation
  {
    public IsoDeviceAllocation(XElement element)
    {
      DeviceId = element.Text("C");
      Allocation = IsoAllocationStamp.Read(element);
    }

    public string DeviceId { get; }
    public IsoAllocationStamp Allocation { get; }
  }
}
