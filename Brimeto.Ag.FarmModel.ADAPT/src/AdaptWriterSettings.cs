/*
 * Defines a Settings subclass with two properties, a profile name and a grid setup, each labelled
 * for display and given a default through attributes.
 */
namespace Brimeto.Ag.FarmModel.ADAPT
{
    using System.ComponentModel;
    using Rasterization;

    public class AdaptWriterSettings : Settings
    {
        [Description("Profile Name")]
        [DefaultValue("Default")]
        public string ProfileName { get; set; }

        [Description("Grid Setup")]
        [StaticDefaultValue(typeof(RasterizationSetup), nameof(RasterizationSetup.GetDefault))]
        public RasterizationSetup RasterizationSetup { get; set; }
    }
}
