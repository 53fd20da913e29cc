using System.IO;

namespace TorraNor.Utilities.IO
{
    public static class mpnFileUtilities
    {
        /// <summary>Copies the files and subfolders of source into destination (made when missing), overwriting.</summary>
        public static void CopyFolder(string source, string destination)
        {
            CopyFolder(source, destination, true, true);
        }

        /// <summary>
        /// Copies the files of source into destination (made when missing); with recursive, its
        /// subfolders too. Existing files are replaced when overwrite is set, else kept. With
        /// removeSource, source is deleted once copied (a move).
        /// </summary>
        public static void CopyFolder(string source, string destination, bool overwrite, bool recursive, bool removeSource = false)
        {
            Directory.CreateDirectory(destination);
            foreach (string file in Directory.GetFiles(source))
            {
                string target = Path.Combine(destination, Path.GetFileName(file));
                if (overwrite || !File.Exists(target))
                    File.Copy(file, target, overwrite);
            }
            if (recursive)
            {
                foreach (string folder in Directory.GetDirectories(source))
                    CopyFolder(folder, Path.Combine(destination, Path.GetFileName(folder)), overwrite, true);
            }
            if (removeSource)
                Directory.Delete(source, true);
        }

        /// <summary>Deletes the folder with everything in it, if it exists.</summary>
        public static void DeleteDirectory(string path)
        {
            mpnDirectoryUtilities.DeleteDirectory(path, true);
        }
    }
}
