using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Brimeto.Ag.FarmModel.TaskData
{
  /// <summary>
  /// TSK: a task with its times, logs, grid, treatment zones and allocations.
  /// </summary>
  [IsoXmlElementName("TSK")]
  internal class IsoTask
  {
    public IsoTask(XElement element, string folder)
    {
      Id = element.Text("A");
      Name = element.Text("B");
      PartfieldId = element.Text("E");
      ResponsibleWorkerId = element.Text("F");
      // A missing status casts to 0, which is no named member.
      Status = (IsoTaskStatus)(element.Long("G") ?? 0);
      // Zone codes stay null when absent rather than becoming 0.
      DefaultTreatmentZoneCode = (byte?)element.Long("H");
      PositionLostTreatmentZoneCode = (byte?)element.Long("I");
      OutOfFieldTreatmentZoneCode = (byte?)element.Long("J");
      TreatmentZones = element.Read(o => new IsoTreatmentZone(o));
      Times = element.Read(o => new IsoTime(o));
      WorkerAllocations = element.Read(o => new IsoWorkerAllocation(o));
      DeviceAllocations = element.Read(o => new IsoDeviceAllocation(o));
      Connections = element.Read(o => new IsoConnection(o));
      ProductAllocations = element.Read(o => new IsoProductAllocation(o));
      CommentAllocations = element.Read(o => new IsoCommentAllocation(o));
      // Time logs are only named here; their files are read when Load is called.
      TimeLogs = element.Read(o => new IsoTimeLog(o, folder));
      // Only the first GRD is kept; Grid is null when the task has none.
      Grid = element.Read(o => new IsoGrid(o, folder)).FirstOrDefault();
    }

    public string Id { get; }
    public string Name { get; }
    public string PartfieldId { get; }
    public string ResponsibleWorkerId { get; }
    public IsoTaskStatus Status { get; }
    public byte? DefaultTreatmentZoneCode { get; }
    public byte? PositionLostTreatmentZoneCode { get; }
    public byte? OutOfFieldTreatmentZoneCode { get; }
    public IEnumerable<IsoTreatmentZone> TreatmentZones { get; }
    public IEnumerable<IsoTime> Times { get; }
    public IEnumerable<IsoWorkerAllocation> WorkerAllocations { get; }
    public IEnumerable<IsoDeviceAllocation> DeviceAllocations { get; }
    public IEnumerable<IsoConnection> Connections { get; }
    public IEnumerable<IsoProductAllocation> ProductAllocations { get; }
    public IEnumerable<IsoCommentAllocation> CommentAllocations { get; }
    public IEnumerable<IsoTimeLog> TimeLogs { get; }
    public IsoGrid Grid { get; }
  }

  internal enum IsoTaskStatus
  {
    Planned = 1,
    Completed = 4
  }
}
