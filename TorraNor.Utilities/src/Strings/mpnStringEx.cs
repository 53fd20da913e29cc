using System.IO;
using System.Linq;

namespace TorraNor.Utilities.Strings
{
    public static class mpnStringEx
    {
        /// <summary>
        /// The text with the characters a file name cannot hold replaced by '_' (replace) or left
        /// out.
        /// </summary>
        public static string AsValidFilename(this string value, bool replace)
        {
            char[] invalid = Path.GetInvalidFileNameChars().Concat(new[] { '\\', '/', ':', '*', '?', '"', '<', '>', '|' }).ToArray();
            return new string(value.SelectMany(c => invalid.Contains(c) ? (replace ? new[] { '_' } : new char[0]) : new[] { c }).ToArray());
        }
    }
}
