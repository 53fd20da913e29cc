using System;
using System.Collections.Generic;

namespace TorraNor.Utilities.Strings
{
    /// <summary>
    /// Hands out names that are unique (ignoring case) among those it handed out before and at most
    /// maxLength characters long: a repeated name gets " 2", " 3", … (cut to fit).
    /// </summary>
    public class mpnUniqueNameFactory
    {
        private readonly int _maxLength;
        private readonly HashSet<string> _names = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        public mpnUniqueNameFactory(int maxLength)
        {
            _maxLength = maxLength;
        }

        public string GetUniqueName(string name)
        {
            string unique = mpnStringUtils.Left(name ?? string.Empty, _maxLength);
            for (int i = 2; !_names.Add(unique); i++)
            {
                string suffix = " " + i;
                unique = mpnStringUtils.Left(name ?? string.Empty, Math.Max(0, _maxLength - suffix.Length)) + suffix;
            }
            return unique;
        }
    }
}
