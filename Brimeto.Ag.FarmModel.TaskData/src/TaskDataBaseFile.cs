using System.Collections.Generic;
using System.Linq;

namespace Brimeto.Ag.FarmModel.TaskData
{
  /// <summary>
  /// One ISO task offered by TaskDataReader, with the field, crop and kind of work it is for: a
  /// task done with a harvester (client NAME device class 7) is a combine task.
  /// </summary>
  internal abstract class TaskDataBaseFile : IFile
  {
    protected TaskDataBaseFile(IsoTask isoTask)
    {
      var repository = TaskDataHelper.IsoRepository;
      IsoTask = isoTask;
      Name = isoTask.Name;
      IsoField = repository.Partfields.FirstOrDefault(o => o.Id == isoTask.PartfieldId);
      IsoCropType = repository.CropTypes.FirstOrDefault(o => o.Id == IsoField?.CropTypeId);
      // Without a crop type on the field, the crop comes from the group of an allocated product
      // when that group is a crop type.
      IsoCropProductGroup = isoTask.ProductAllocations
        .Select(a => repository.Products.FirstOrDefault(p => p.Id == a.ProductId)?.ProductGroupId)
        .Select(id => repository.ProductGroups.FirstOrDefault(g => g.Id == id && g.IsCropType))
        .FirstOrDefault(o => o != null);

      var deviceIds = isoTask.DeviceAllocations.Select(o => o.DeviceId)
        .Concat(isoTask.Connections.SelectMany(o => new[] { o.DeviceId0, o.DeviceId1 }))
        .Concat(isoTask.Times.SelectMany(o => o.Values).Select(o => repository.GetDeviceElement(o.DeviceElementId)?.Device.Id))
        .ToList();
      TaskType = repository.Devices.Any(o => o.IsHarvester && deviceIds.Contains(o.Id)) ? TaskType.Combine : TaskType.None;
      Properties["Type"] = GetFileType();
    }

    public IsoTask IsoTask { get; }
    public IsoPartfield IsoField { get; }
    public IsoCropType IsoCropType { get; }
    public IsoProductGroup IsoCropProductGroup { get; }
    public TaskType TaskType { get; }
    public string Name { get; }
    public bool IsSelected { get; set; } = true;
    public IDictionary<string, object> Properties { get; } = new Dictionary<string, object>();

    protected abstract string GetFileType();

    public abstract bool Read(Summary summary);
  }
}
