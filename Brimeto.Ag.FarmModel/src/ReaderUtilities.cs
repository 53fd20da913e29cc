using System.IO;

namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// Helper methods for those implementing readers/writers.
    /// </summary>
    static public class ReaderUtilities
    {
        /// <summary>
        /// Verifies that the data directory exists, and returns the full path if it detects that it does. If the data directory
        /// does not exist, it checks to see if there is one sub directory (non recursively) under the root, and if so, checks
        /// that path. If no directory can be found, it returns the <paramref name="root"/> path.
        /// </summary>
        static public string BuildCardPath(string root, string dataDirectory)
        {
            // Search order: root/dataDirectory, then the same under the only subfolder of root,
            // then root itself.
            string dataPath = Path.Combine(root, dataDirectory);
            if (Directory.Exists(dataPath))
            {
                return dataPath;
            }

            //  Not there, so see if there's one directory below root
            var dirs = Directory.GetDirectories(root);
            // With zero or several subfolders, the folder is ambiguous and the search falls back
            // to root.
            if (dirs.Length == 1)
            {
                dataPath = Path.Combine(dirs[0], dataDirectory);
                if (Directory.Exists(dataPath))
                {
                    return dataPath;
                }
            }

            //  Just trying root.
            dataPath = root;
            return dataPath;
        }
    }
}
