namespace Brimeto.Ag.FarmModel.TaskData
{
  /// <summary>
  /// What TaskDataReader hands to the files it reads: its settings and the task data loaded.
  /// </summary>
  internal static class TaskDataHelper
  {
    public static TaskDataReaderSettings ReaderSettings { get; set; } = new TaskDataReaderSettings();

    public static IsoRepository IsoRepository { get; set; }
  }
}
