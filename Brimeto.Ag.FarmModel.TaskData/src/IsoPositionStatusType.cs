namespace Brimeto.Ag.FarmModel.TaskData
{
  /// <summary>
  /// PTN D, the GNSS fix of a position.
  /// </summary>
  internal enum IsoPositionStatusType
  {
    NoGpsFix = 0,
    Error = 14,
    NotAvailable = 15
  }
}
