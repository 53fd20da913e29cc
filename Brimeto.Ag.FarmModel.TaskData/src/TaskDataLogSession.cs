using System;
using System.Collections.Generic;
using System.Linq;

namespace Brimeto.Ag.FarmModel.TaskData
{
  /// <summary>
  /// The time logs and totals that become one session: a log of its own, or an effective time of
  /// the task with its totals and the logs that fall in it.
  /// </summary>
  internal class TaskDataLogSession
  {
    private readonly List<IsoTimeLog> _logs = new List<IsoTimeLog>();

    public TaskDataLogSession(IsoTimeLog log)
    {
      StartUTC = log.StartUTC;
      StopUTC = log.StopUTC;
      _logs.Add(log);
    }

    public TaskDataLogSession(IsoTime time)
      : this(time, null)
    {
    }

    /// <summary>
    /// With runningTotals, the totals of a time are those of the task so far, so the session
    /// takes the rise since the time before it and leaves this time's totals in the dictionary.
    /// </summary>
    public TaskDataLogSession(IsoTime time, Dictionary<TaskDataVariable, double> runningTotals)
    {
      StartUTC = time.StartUTC;
      StopUTC = time.StopUTC;
      foreach (var value in time.Values)
      {
        var variable = new TaskDataVariable(value.DeviceElementId, value.DDI);
        double total = value.Value ?? 0;
        if (runningTotals != null)
        {
          runningTotals.TryGetValue(variable, out var previous);
          runningTotals[variable] = total;
          total -= previous;
        }

        Totals.Add(new TaskDataTotal(variable, total));
      }
    }

    public DateTime StartUTC { get; private set; }
    public DateTime StopUTC { get; private set; }
    public IEnumerable<IsoTimeLog> Logs => _logs;
    public TaskDataTotals Totals { get; } = new TaskDataTotals();

    /// <summary>
    /// Adds a loaded log, widening an unset or shorter period to hold it.
    /// </summary>
    public void AddLog(IsoTimeLog log)
    {
      _logs.Add(log);
      if (StartUTC == DateTime.MinValue || log.StartUTC < StartUTC)
      {
        StartUTC = log.StartUTC;
      }

      if (StopUTC == DateTime.MaxValue || log.StopUTC > StopUTC)
      {
        StopUTC = log.StopUTC;
      }
    }

    public IEnumerable<IsoTimeLog> GetOrderedLogs()
    {
      return _logs.OrderBy(o => o.StartUTC);
    }

    /// <summary>
    /// Adds the last value of every total (trigger method 16) each log holds.
    /// </summary>
    public void LoadLogTotals()
    {
      foreach (var log in _logs)
      {
        Totals.AddRange(log.LastValues.Where(o => o.Key.DeviceProcessData.IsTotal).Select(o => new TaskDataTotal(o.Key, o.Value)));
      }
    }

    /// <summary>
    /// The largest value of the entity's DDI in the logs or among the properties of the logging
    /// device elements, in seconds (the DDI is in ms); null when there is none.
    /// </summary>
    public double? GetMaximumValue(EntityType entityType)
    {
      if (entityType != EntityType.YieldDelay)
      {
        return null;
      }

      var values = _logs.SelectMany(o => o.MaximumValues).Where(o => o.Key.DeviceProcessData.DDI == 204).Select(o => o.Value)
        .Concat(_logs.SelectMany(o => o.Variables).Select(o => o.DeviceElement?.GetProperty(204)).Where(o => o.HasValue).Select(o => (double)o.Value))
        .ToList();
      return values.Any() ? values.Max() * 0.001 : (double?)null;
    }

    /// <summary>
    /// The last value of the DDI in the latest log that holds it.
    /// </summary>
    public double? GetLastValue(ushort ddi)
    {
      return GetOrderedLogs().Reverse().SelectMany(o => o.LastValues).Where(o => o.Key.DeviceProcessData.DDI == ddi).Select(o => (double?)o.Value).FirstOrDefault();
    }

    /// <summary>
    /// Fuel in ml summed from the instantaneous consumption (DDI 149, mm³/s) over time.
    /// </summary>
    public double GetFuelUsage()
    {
      return SumOf(o => o.TimeIntegrals, 149) * 0.001;
    }

    // Bales dropped where the position was lost, as the rises of the bale counts (283, 284),
    // masses (90 wet, 183 dry, kg) and length (362) in those records.
    public int GetTotalBaleDrops()
    {
      return (int)(SumOf(o => o.OffPositionRises, 283) + SumOf(o => o.OffPositionRises, 284));
    }

    public double GetTotalBaleDropWeightWet()
    {
      return SumOf(o => o.OffPositionRises, 90);
    }

    public double GetTotalBaleDropWeightDry()
    {
      return SumOf(o => o.OffPositionRises, 183);
    }

    public double GetTotalBaleDropLength()
    {
      return SumOf(o => o.OffPositionRises, 362);
    }

    /// <summary>
    /// The average crop moisture (DDI 262) last logged where the position was lost.
    /// </summary>
    public double GetTotalBaleDropMoisture()
    {
      return GetOrderedLogs().Reverse().SelectMany(o => o.OffPositionValues).Where(o => o.Key.DeviceProcessData.DDI == 262).Select(o => o.Value).FirstOrDefault();
    }

    private double SumOf(Func<IsoTimeLog, Dictionary<TaskDataVariable, double>> values, ushort ddi)
    {
      return _logs.SelectMany(values).Where(o => o.Key.DeviceProcessData.DDI == ddi).Sum(o => o.Value);
    }
  }
}
