using System.Collections.Generic;
using System.Linq;

namespace Brimeto.Ag.FarmModel.TaskData
{
  /// <summary>
  /// The totals of a session, as the DDIs' integer values.
  /// </summary>
  internal class TaskDataTotals : List<TaskDataTotal>
  {
    /// <summary>
    /// The largest total of the DDI, or null when there is none.
    /// </summary>
    public TaskDataTotal GetMaximumTotal(ushort ddi)
    {
      return this.Where(o => o.Variable.DeviceProcessData.DDI == ddi).OrderByDescending(o => o.Value).FirstOrDefault();
    }
  }

  internal class TaskDataTotal
  {
    public TaskDataTotal(TaskDataVariable variable, double value)
    {
      Variable = variable;
      Value = value;
    }

    public TaskDataVariable Variable { get; }
    public double Value { get; }
  }
}
