/*
 * Export options for CNHWriter: grid limits for prescriptions and variety maps, and whether
 * prescriptions are always sent as grids. Attributes declare their defaults and labels;
 * CNHWriter's initializer supplies its own limits.
 */
using System.ComponentModel;
using Brimeto.Ag.FarmModel.Rasterization;

namespace Brimeto.Ag.FarmModel.CNH
{
    internal class CNHWriterSettings : Settings
    {
        [Description("Prescription Grid Setup")]
        [StaticDefaultValue(typeof(RasterizationSetup), "GetDefault")]
        public RasterizationSetup RxGridSetup { get; set; }

        [Description("Export prescriptions as grids")]
        [DefaultValue(false)]
        public bool ExportRxAsGrids { get; set; }

        [Description("Variety Map Grid Setup")]
        [StaticDefaultValue(typeof(RasterizationSetup), "GetDefault")]
        public RasterizationSetup VarietyGridSetup { get; set; }
    }
}
