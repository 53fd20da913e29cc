/*
 * Gathers a folder's material, field, vehicle, implement, user and task files, then reads them
 * into a summary. ValidateFolder resets both lists and searches the AgData path recursively for
 * each file extension. Task files are built last because each task constructor is handed the
 * resource files to find its field. ReadFiles reads every resource file, then only the task files
 * marked as selected, and finalizes the summary.
 */
using System.Collections.Generic;
using System.IO;

namespace Brimeto.Ag.FarmModel.TMX
{
    public class TMXReader : IReader, IFolderReader
    {
        /// <summary>
        /// Files is built from this list alone, so only task files are exposed to the caller for
        /// selection.
        /// </summary>
        readonly List<TMXFile> _taskFiles = new List<TMXFile>();
        /// <summary>
        /// These files are always read in full by ReadFiles, whatever the selection.
        /// </summary>
        readonly List<TMXFile> _resourceFiles = new List<TMXFile>();

        public IFolderReader ValidateFolder(string folder)
        {
            Folder = ReaderUtilities.BuildCardPath(folder, "AgData");
            _taskFiles.Clear();
            _resourceFiles.Clear();

            // Calling this again clears both lists and rebuilds them. The task scan must stay
            // last, because TMXTaskFile's constructor looks up its field among the resource files
            // gathered before it.
            ValidateFields();
            ValidateVehicles();
            ValidateImplements();
            ValidateMaterials();
            ValidateUsers();
            ValidateTasks();


            return this;
        }

        /// <summary>
        /// The search covers every subfolder of Folder. Directory.GetFiles throws if the folder
        /// does not exist.
        /// </summary>
        private IEnumerable<string> GetFiles(string searchPattern)
        {
            return Directory.GetFiles(Folder, searchPattern, SearchOption.AllDirectories);
        }

        private void ValidateFields()
        {
            foreach (var filename in GetFiles("*.agf"))
            {
                this._resourceFiles.TryAdd(() => new TMXFieldFile(filename));
            }
        }

        private void ValidateVehicles()
        {
            foreach (var filename in GetFiles("*.agv"))
            {
                this._resourceFiles.TryAdd(() => new TMXVehicleFile(filename));
            }
        }

        private void ValidateImplements()
        {
            foreach (var filename in GetFiles("*.vallelor"))
            {
                this._resourceFiles.TryAdd(() => new TMXImplementFile(filename));
            }
        }

        private void ValidateMaterials()
        {
            foreach (var filename in GetFiles("*.agm"))
            {
                this._resourceFiles.TryAdd(() => new TMXMaterialFile(filename));
            }
        }

        private void ValidateUsers()
        {
            foreach (var filename in GetFiles("*.agu"))
            {
                this._resourceFiles.TryAdd(() => new TMXUserFile(filename));
            }
        }

        private void ValidateTasks()
        {
            foreach (var filename in GetFiles("*.agt"))
            {
                this._taskFiles.TryAdd(() => new TMXTaskFile(filename, _resourceFiles));
            }
        }

        public string Context { get; set; }
        public string Folder { get; private set; }
        public IReadOnlyList<IFile> Files => _taskFiles;
        public Settings UserSettings { get; }

        /// <summary>
        /// Resource files are read first so that task files can find their fields, operators,
        /// vehicles, implements and products in the summary. Any exception from a file's Read
        /// propagates out of this method, so it returns true only when every read succeeds.
        /// </summary>
        public bool ReadFiles(Summary summary)
        {
            foreach (var file in _resourceFiles)
            {
                file.Read(summary);
            }

            foreach (var file in _taskFiles)
            {
                if(file.IsSelected)
                    file.Read(summary);
            }

            summary.FinalizeSummary();

            return true;
        }
    }
}
