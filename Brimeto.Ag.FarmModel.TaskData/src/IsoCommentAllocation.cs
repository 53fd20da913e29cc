using System.Xml.Linq;

namespace Brimeto.Ag.FarmModel.TaskData
{
  /// <summary>
  /// CAN: a coded comment (with its list value) or a free text noted on the task.
  /// </summary>
  [IsoXmlElementName("CAN")]
  internal class IsoCommentAllocation
  {
    public IsoCommentAllocation(XElement element)
    {
      CodedCommentId = element.Text("A");
      ListValueId = element.Text("B");
      FreeCommentText = element.Text("C");
      Allocation = IsoAllocationStamp.Read(element);
    }

    public string CodedCommentId { get; }
    public string ListValueId { get; }
    public string FreeCommentText { get; }
    public IsoAllocationStamp Allocation { get; }
  }
}
