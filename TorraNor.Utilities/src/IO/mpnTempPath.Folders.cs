using System;
using System.IO;

namespace TorraNor.Utilities.IO
{
    public static partial class mpnTempPath
    {
        /// <summary>A new, empty folder under the program's temp folder, named after name.</summary>
        public static string CreateTorraNorTempFolder(string name)
        {
            return Directory.CreateDirectory(Path.Combine(TorraNorTempPath, name + "_" + Guid.NewGuid().ToString("N"))).FullName;
        }
    }
}
