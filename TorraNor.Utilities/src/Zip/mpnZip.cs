using System.IO;
using System.IO.Compression;
using System.Linq;

namespace TorraNor.Utilities.Zip
{
    public static class mpnZip
    {
        /// <summary>Extracts every entry of the archive under the folder, replacing files already there.</summary>
        public static void ExtractArchive(string zipFile, string folder)
        {
            using (var archive = ZipFile.OpenRead(zipFile))
            {
                foreach (var entry in archive.Entries)
                {
                    var path = Path.Combine(folder, entry.FullName);
                    if (string.IsNullOrEmpty(entry.Name))
                    {
                        Directory.CreateDirectory(path);
                        continue;
                    }
                    Directory.CreateDirectory(Path.GetDirectoryName(path));
                    entry.ExtractToFile(path, true);
                }
            }
        }

        /// <summary>
        /// Zips the files of the folder and its subfolders, by their paths relative to it. The zip
        /// may lie inside that folder: it is not added to itself.
        /// </summary>
        public static void CompressDirectoryToZip(string zipFile, string folder)
        {
            var zipPath = Path.GetFullPath(zipFile);
            var root = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            var files = Directory.GetFiles(root, "*", SearchOption.AllDirectories).Where(f => Path.GetFullPath(f) != zipPath).ToList();

            Directory.CreateDirectory(Path.GetDirectoryName(zipPath));
            using (var archive = ZipFile.Open(zipPath, ZipArchiveMode.Create))
            {
                foreach (var file in files)
                {
                    archive.CreateEntryFromFile(file, file.Substring(root.Length).Replace(Path.DirectorySeparatorChar, '/'));
                }
            }
        }
    }
}
