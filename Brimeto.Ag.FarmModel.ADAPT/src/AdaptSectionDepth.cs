namespace Brimeto.Ag.FarmModel.ADAPT
{
    /// <summary>
    /// ADAPT ISOBUS section Depth
    /// </summary>
    internal static class AdaptSectionDepth
    {
        /// <summary>
        /// Actual device
        /// </summary>
        public static readonly int Master = 0;
        /// <summary>
        /// Virtual meters based on sensors orientation and shape
        /// </summary>
        public static readonly int Meter = 1;
        /// <summary>
        /// Grouping of meters
        /// </summary>
        public static readonly int Section = 2;
        /// <summary>
        /// Grouping of sections
        /// </summary>
        public static readonly int Row = 3;
    }
}
