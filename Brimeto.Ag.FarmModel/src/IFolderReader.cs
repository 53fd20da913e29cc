/*
 * Exposes a folder, its file list and settings, and fills a Summary through ReadFiles.
 */
using System.Collections.Generic;

namespace Brimeto.Ag.FarmModel
{
    public interface IFolderReader
    {
        string Context { get; set; }
        string Folder { get; }
        Settings UserSettings { get; }
        IReadOnlyList<IFile> Files { get; }
        bool ReadFiles(Summary summary);
    }
}
