using System;
using System.Collections.Generic;

namespace CyviTor
{
    /// <summary>
    /// One seed hybrid of a field map header. Sorting puts varieties planted on the remaining
    /// ("Others") rows last, so the rows named explicitly are taken first; otherwise the header
    /// order (Ordinal) is kept.
    /// </summary>
    internal class SeedVariety : IComparable
    {
        public string Name;
        public string RowsText;
        public int Ordinal;
        public string ID;
        public string CropName;
        public string CompanyID;
        public string Company;
        public List<int> Rows;
        public int AdaptID;

        public int CompareTo(object obj)
        {
            SeedVariety other = obj as SeedVariety;
            if (other == null)
            {
                return 1;
            }
            bool isOthers = isOthersText(RowsText);
            bool otherIsOthers = isOthersText(other.RowsText);
            if (isOthers != otherIsOthers)
            {
                return isOthers ? 1 : -1;
            }
            return Ordinal.CompareTo(other.Ordinal);
        }

        private static bool isOthersText(string rowsText)
        {
            return rowsText != null && rowsText.Trim().Equals("Others", StringComparison.OrdinalIgnoreCase);
        }
    }
}
