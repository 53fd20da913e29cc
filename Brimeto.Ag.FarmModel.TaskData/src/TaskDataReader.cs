using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Brimeto.Ag.FarmModel.TaskData
{
  /// <summary>
  /// Reads ISO 11783-10 task data (TASKDATA\TASKDATA.XML with its time logs and grids): each
  /// completed task becomes a task with sessions, each planned task one or more work orders.
  /// </summary>
  public class TaskDataReader : IReader, IFolderReader
  {
    private readonly List<TaskDataBaseFile> _files = new List<TaskDataBaseFile>();
    private IsoRepository _repository;

    public string Context { get; set; }

    public string Folder { get; private set; }

    public Settings UserSettings { get; } = new TaskDataReaderSettings();

    public IReadOnlyList<IFile> Files => _files;

    /// <summary>
    /// Resets all state first, so a folder without TASKDATA.XML leaves no files and no repository.
    /// Tasks whose status is neither completed nor planned are not listed.
    /// </summary>
    public IFolderReader ValidateFolder(string folder)
    {
      Folder = folder;
      _files.Clear();
      _repository = null;

      var path = IsoRepository.FindFile(ReaderUtilities.BuildCardPath(folder, "TASKDATA"), "TASKDATA.XML");
      if (File.Exists(path))
      {
        _repository = new IsoRepository(path);
        TaskDataHelper.IsoRepository = _repository;
        foreach (var task in _repository.Tasks)
        {
          if (task.Status == IsoTaskStatus.Completed)
          {
            _files.Add(new TaskDataTaskFile(task));
          }
          else if (task.Status == IsoTaskStatus.Planned)
          {
            _files.Add(new TaskDataPlanFile(task));
          }
        }
      }

      return this;
    }

    public bool ReadFiles(Summary summary)
    {
      if (_repository != null)
      {
        // TaskDataHelper holds these statically, so they are set again from this reader before any
        // file reads them.
        TaskDataHelper.ReaderSettings = (TaskDataReaderSettings)UserSettings;
        TaskDataHelper.IsoRepository = _repository;
        _repository.AddTo(summary);
        foreach (var file in _files.Where(o => o.IsSelected))
        {
          file.Read(summary);
        }
      }

      // The summary is finalized and true is returned even when no repository was found.
      summary.FinalizeSummary();
      return true;
    }
  }
}
