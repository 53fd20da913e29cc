using System.Collections.Generic;

namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// Holds the information for maps visualization
    /// </summary>
    public class ColorLegend
    {
        public ColorLegend()
        {
            // Created empty and the setter is private, so callers add to this list and never
            // replace it.
            Ranges = new List<ColorRange>();
        }

        /// <summary>
        /// A color used in cases where there is no match for the value based on the data in the color ranges.
        /// </summary>
        public Color? DefaultColor { get; set; }

        /// <summary>
        /// All the color ranges defined for the map. This list may be sorted or unsorted.
        /// </summary>
        public List<ColorRange> Ranges { get; private set; }
    }
}
