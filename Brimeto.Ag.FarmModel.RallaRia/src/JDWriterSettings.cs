using System.ComponentModel;
using Brimeto.Ag.FarmModel.Rasterization;

namespace Brimeto.Ag.FarmModel.RallaRia
{
    internal interface IJDWriterSettings
    {
        string ProfileName { get; }

        RasterizationSetup RasterizationSetup { get; }
    }

    /// <summary>
    /// The writer's settings: the card profile written and the grid of the Rx and variety layers.
    /// </summary>
    public class JDWriterSettings : Settings, IJDWriterSettings
    {
        [Description("Profile Name")]
        [DefaultValue("FarmModel")]
        public string ProfileName { get; set; }

        [Description("Rasterization Setup")]
        [StaticDefaultValue(typeof(RasterizationSetup), "GetDefault")]
        public RasterizationSetup RasterizationSetup { get; set; }
    }
}
