namespace Brimeto.Ag.FarmModel.TaskData
{
  /// <summary>
  /// Settings of a machine that a task takes from its logs. ISO 11783-11 has a DDI for the yield
  /// delay only (204, the latency of actual values); lead and lag times have none.
  /// </summary>
  internal enum EntityType
  {
    YieldDelay,
    LeadTime,
    LagTime
  }
}
