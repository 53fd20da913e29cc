using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Brimeto.Ag.FarmModel.FMX
{
    /// <summary>
    /// Finds the field folders (AgGPS\Data\client\farm\field) and the task folders inside them.
    /// Fields are read before tasks, since a task looks up its field in the summary.
    /// </summary>
    public class FMXReader : IReader, IFolderReader
    {
        private readonly List<FMXFile> _files = new List<FMXFile>();

        public string Context { get; set; }

        public string Folder { get; private set; }

        public Settings UserSettings { get; }

        public IReadOnlyList<IFile> Files => _files;

        public IFolderReader ValidateFolder(string folder)
        {
            Folder = folder;
            // Cleared first so validating another folder does not keep files from the previous
            // one.
            _files.Clear();

            var dataFolder = Path.Combine(ReaderUtilities.BuildCardPath(folder, "AgGPS"), "Data");
            if (Directory.Exists(dataFolder))
            {
                // Three levels below Data: client, farm and field; sorted so the read order does
                // not depend on the file system.
                var fieldFolders = Directory.GetDirectories(dataFolder)
                    .SelectMany(Directory.GetDirectories)
                    .SelectMany(Directory.GetDirectories)
                    .OrderBy(o => o)
                    .ToList();
                _files.AddRange(fieldFolders.Select(o => new FMXFieldFile(o)));
                // Task folders come after every field folder, so ReadFiles reads all fields before
                // any task looks its field up.
                _files.AddRange(fieldFolders.SelectMany(Directory.GetDirectories).OrderBy(o => o).Select(o => new FMXTaskFile(o)));
            }

            // Returned even when no Data folder exists; Files is then empty.
            return this;
        }

        public bool ReadFiles(Summary summary)
        {
            foreach (var file in _files.Where(o => o.IsSelected))
            {
                file.Read(summary);
            }

            summary.FinalizeSummary();
            return true;
        }
    }
}
