using System.Xml.Linq;

namespace Brimeto.Ag.FarmModel.TaskData
{
  /// <summary>
  /// WAN: a worker on the task.
  /// </summary>
  [IsoXmlElementName("WAN")]
  internal class IsoWorkerAllocation
  {
    public IsoWorkerAllocation(XElement element)
    {
      WorkerId = element.Text("A");
      Allocation = IsoAllocationStamp.Read(element);
    }

    public string WorkerId { get; }
    public IsoAllocationStamp Allocation { get; }
  }
}
