/*
 * Finds the files in one folder whose extension ends in digits and reads the selected ones into a
 * Summary. ValidateFolder must run first, since it rebuilds the list that ReadFiles walks;
 * ReadFiles finalizes the Summary once after all files.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace Brimeto.Ag.FarmModel.RDS
{
    public class RdsReader : IReader, IFolderReader
    {
        private readonly List<RdsFile> _files = new List<RdsFile>();

        public string Context { get; set; }

        public string Folder { get; private set; }

        public Settings UserSettings { get; }

        public IReadOnlyList<IFile> Files => _files;

        public IFolderReader ValidateFolder(string folder)
        {
            Folder = folder;

            _files.Clear();

            // Matches a dot, one word character, then digits at the end of the path, e.g. "A.F12"
            // but not "A.txt"; FarmId is the extension without its dot, here "F12".
            var regex = new Regex(@"\.\w(\d+)$", RegexOptions.IgnoreCase);
            foreach (var f in Directory.EnumerateFiles(folder).Where(f => regex.IsMatch(f)))
            {
                _files.Add(new RdsFile
                {
                    Name = Path.GetFileName(f),
                    FileName = f,
                    IsSelected = true,
                    FarmId = Path.GetExtension(f)?.Substring(1),
                });
            }

            return this;
        }

        public bool ReadFiles(Summary summary)
        {
            // Job header and session sit outside the loop and pass by ref, so state left by one
            // file carries into the next and file order matters.
            RdsJobHeader jobHeader = null;
            Session session = null;

            foreach (var file in _files)
            {
                if (file.IsSelected)
                {
                    file.Read(summary, ref jobHeader, ref session);
                }
            }

            summary.FinalizeSummary(); 
            return true;
        }
    }
}
