using System;
using System.Globalization;

namespace CyviTor
{
    /// <summary>
    /// An offset read from a field map header as "x,y,z" in feet: x inline, y lateral, z height.
    /// A part that is missing or not a number stays null.
    /// </summary>
    internal class Offset
    {
        public double? X;
        public double? Y;
        public double? Z;

        public Offset()
        {
        }

        public Offset(string text)
        {
            string[] parts = text.Split(new char[] { ',', ';' });
            X = parsePart(parts, 0);
            Y = parsePart(parts, 1);
            Z = parsePart(parts, 2);
        }

        private static double? parsePart(string[] parts, int index)
        {
            double value;
            if (index < parts.Length && Double.TryParse(parts[index].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out value))
            {
                return value;
            }
            return null;
        }
    }
}
