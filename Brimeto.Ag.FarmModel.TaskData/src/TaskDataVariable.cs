using System.Linq;

namespace Brimeto.Ag.FarmModel.TaskData
{
  /// <summary>
  /// A process data value of one device element; equal when the element id and DDI are.
  /// </summary>
  internal class TaskDataVariable
  {
    public TaskDataVariable(string elementId, ushort ddi)
    {
      ElementId = elementId;
      DeviceElement = TaskDataHelper.IsoRepository.GetDeviceElement(elementId);
      DeviceProcessData = DeviceElement?.ProcessData.FirstOrDefault(o => o.DDI == ddi) ?? new IsoDeviceProcessData(ddi);
    }

    public string ElementId { get; }
    public IsoDeviceElement DeviceElement { get; }
    public IsoDeviceProcessData DeviceProcessData { get; }

    public override bool Equals(object obj)
    {
      return obj is TaskDataVariable other && other.ElementId == ElementId && other.DeviceProcessData.DDI == DeviceProcessData.DDI;
    }

    public override int GetHashCode()
    {
      return (ElementId ?? "").GetHashCode() ^ DeviceProcessData.DDI;
    }
  }
}
