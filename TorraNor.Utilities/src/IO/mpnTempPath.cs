using System.IO;

namespace TorraNor.Utilities.IO
{
    public static partial class mpnTempPath
    {
        /// <summary>The program's folder under the user's temp folder (made when missing).</summary>
        public static string TorraNorTempPath
        {
            get { return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "TorraNor")).FullName; }
        }
    }
}
