using System;
using System.Collections.Generic;
using System.Linq;

namespace TorraNor.Utilities.Mail
{
    public static class mpnMailMessage
    {
        /// <summary>The addresses of a list separated by ';' or ','.</summary>
        public static List<string> ParseToList(string addresses)
        {
            return (addresses ?? string.Empty).Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(a => a.Trim()).Where(a => a.Length > 0).ToList();
        }
    }
}
