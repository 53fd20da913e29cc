using System;
using System.IO;

namespace TorraNor.Utilities.IO
{
    public static class PathExtensions
    {
        /// <summary>
        /// The path relative to basePath ("a\b" for "C:\card\a\b" under "C:\card"; "" for the base
        /// itself); a path outside basePath is returned whole.
        /// </summary>
        public static string GetRelativePath(this string basePath, string path)
        {
            string root = Path.GetFullPath(basePath).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            string full = Path.GetFullPath(path).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            if (string.Equals(root, full, StringComparison.OrdinalIgnoreCase))
                return string.Empty;
            if (full.StartsWith(root + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase))
                return full.Substring(root.Length + 1);
            return path;
        }
    }
}
