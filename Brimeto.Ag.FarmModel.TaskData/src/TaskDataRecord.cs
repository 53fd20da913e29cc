using System;
using System.Collections.Generic;

namespace Brimeto.Ag.FarmModel.TaskData
{
  /// <summary>
  /// One record of a time log: its time, position and the values logged with it.
  /// </summary>
  internal class TaskDataRecord
  {
    public DateTime Time { get; set; }
    public TaskDataLogPosition Position { get; set; }
    public Dictionary<TaskDataVariable, long> Values { get; } = new Dictionary<TaskDataVariable, long>();
  }
}
