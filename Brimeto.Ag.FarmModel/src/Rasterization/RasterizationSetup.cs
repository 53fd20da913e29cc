using System.ComponentModel;

namespace Brimeto.Ag.FarmModel.Rasterization
{
    /// <summary>
    /// Grid rasterization setup settings
    /// </summary>
    [Description("Rasterization Setup")]
    public class RasterizationSetup : Settings
    {

        ///<summary>
        ///The default grid size (15ft)
        ///</summary>
        public const double DefaultGridSize = 4.572;

        /// <summary>
        /// High resolution grid size
        /// </summary>
        public const double CalcGridSize = 4.572;

        /// <summary>
        /// Total number of cells across the widest projection of the geometry
        /// </summary>
        public const int CalcMaxCellsLongSide = 350;

        /// <summary>
        /// The static instance of the default values for these settings
        /// </summary>
        public static readonly RasterizationSetup Default = new RasterizationSetup()
        {
            CalculateGridSize = true,
            MaxCellsLongSide = CalcMaxCellsLongSide,
            GridSize = CalcGridSize,
        };

        ///<summary>
        /// Whether we should calculate the initial grid size. If not then it should be set explicitly.
        ///</summary>
        [DefaultValue(true)]
        public bool CalculateGridSize { get; set; }

        /// <summary>
        /// The nominal grid size to use for rasterization
        /// </summary>
        [DefaultValue(4.572)]
        public double GridSize { get; set; }

        /// <summary>
        /// The smallest possible gid size
        /// </summary>
        [DefaultValue(0d)]
        public double MinGridSize { get; set; }

        /// <summary>
        /// The number of grid cells to use across the widest projection of the geometry
        /// </summary>
        [DefaultValue(int.MaxValue)]
        public int MaxCellsLongSide { get; set; }

        ///<summary>
        /// maximum number of cells allowed - used as a fail-safe if the above uses too much memory
        ///</summary>
        [DefaultValue(int.MaxValue)]
        public int MaxTotalCells { get; set; }

        /// <summary>
        /// Get the default settings for this calculation
        /// </summary>
        /// <returns></returns>
        public static RasterizationSetup GetDefault()
        {
            // The Settings constructor applies the DefaultValue attributes.
            return new RasterizationSetup();
        }
    }
}
