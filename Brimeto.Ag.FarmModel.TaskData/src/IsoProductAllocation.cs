using System.Xml.Linq;

namespace Brimeto.Ag.FarmModel.TaskData
{
  /// <summary>
  /// PAN: a product on a device element of the task, with its quantity as the DDI's integer value.
  /// </summary>
  [IsoXmlElementName("PAN")]
  internal class IsoProductAllocation
  {
    public IsoProductAllocation(XElement element)
    {
      ProductId = element.Text("A");
      QuantityDDI = element.Ddi("B");
      QuantityValue = element.Long("C");
      ElementId = element.Text("E");
      Allocation = IsoAllocationStamp.Read(element);
    }

    public string ProductId { get; }
    public ushort? QuantityDDI { get; }
    public long? QuantityValue { get; }
    public string ElementId { get; }
    public IsoAllocationStamp Allocation { get; }
  }
}
