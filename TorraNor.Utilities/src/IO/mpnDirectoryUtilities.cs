using System.IO;

namespace TorraNor.Utilities.IO
{
    public static class mpnDirectoryUtilities
    {
        /// <summary>Deletes the folder if it exists; with its files and subfolders when deleteSubdirs is set.</summary>
        public static void DeleteDirectory(string path, bool deleteSubdirs = true)
        {
            if (Directory.Exists(path))
            {
                Directory.Delete(path, deleteSubdirs);
            }
        }
    }
}
