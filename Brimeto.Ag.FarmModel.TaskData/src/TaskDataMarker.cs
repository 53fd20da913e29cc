using System;
using System.Linq;

namespace Brimeto.Ag.FarmModel.TaskData
{
  /// <summary>
  /// A comment noted on a task for a time and maybe a place. Comments of one coded comment list
  /// value, coded comment or text share a key.
  /// </summary>
  internal class TaskDataMarker
  {
    public string Key { get; private set; }
    public string Name { get; private set; }
    public DateTime StartUTC { get; private set; }
    public DateTime StopUTC { get; private set; }
    public TaskDataLogPosition Position { get; private set; }
    public bool Processed { get; set; }

    /// <summary>
    /// Null for a comment without a start time; a comment without a stop holds for its start only.
    /// </summary>
    public static TaskDataMarker Create(IsoCommentAllocation allocation)
    {
      var stamp = allocation.Allocation;
      var key = allocation.ListValueId ?? allocation.CodedCommentId ?? allocation.FreeCommentText;
      if (stamp == null || stamp.StartUTC == DateTime.MinValue || key == null)
      {
        return null;
      }

      var repository = TaskDataHelper.IsoRepository;
      return new TaskDataMarker
      {
        Key = key,
        Name = allocation.FreeCommentText ?? repository.GetCommentName(allocation.ListValueId) ?? repository.GetCommentName(allocation.CodedCommentId) ?? key,
        StartUTC = stamp.StartUTC,
        StopUTC = stamp.StopUTC == DateTime.MaxValue ? stamp.StartUTC : stamp.StopUTC,
        Position = stamp.Positions.Select(o => new TaskDataLogPosition(o)).FirstOrDefault()
      };
    }
  }
}
