namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// Describes the range of values and the color to use for thsoe values.
    /// </summary>
    public class ColorRange
    {
        /// <summary>
        /// The minimum value that is considered a match for this range.
        /// </summary>
        public double MinimumValue { get; set; }

        /// <summary>
        /// The maximum value that is considered a match for this range.
        /// </summary>
        public double MaximumValue { get; set; }

        /// <summary>
        /// The color used to draw the box/region if the value is within range.
        /// </summary>
        public Color Color { get; set; }
    }
}
