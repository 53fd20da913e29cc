using System.ComponentModel;
using Brimeto.Ag.FarmModel.Rasterization;

namespace Brimeto.Ag.FarmModel.AgLeader
{
    /// <summary>
    /// The displays a setup file is written for.
    /// </summary>
    public enum MonitorCompatibility
    {
        AllDisplays,
        Integra,
        InCommand
    }

    internal interface IALWriterSettings
    {
        MonitorCompatibility MonitorCompatibility { get; }

        RasterizationSetup RasterizationSetup { get; }
    }

    /// <summary>
    /// The writer's settings: the displays the file is for and the grid of the prescriptions and
    /// variety maps.
    /// </summary>
    public class ALWriterSettings : Settings, IALWriterSettings
    {
        [Description("Monitor Compatibility")]
        [DefaultValue(MonitorCompatibility.AllDisplays)]
        public MonitorCompatibility MonitorCompatibility { get; set; }

        [Description("Rasterization Setup")]
        [StaticDefaultValue(typeof(RasterizationSetup), "GetDefault")]
        public RasterizationSetup RasterizationSetup { get; set; }
    }

    /// <summary>
    /// The settings when the context names the Integra display.
    /// </summary>
    public class ALWriterSettings_Integra : ALWriterSettings
    {
        public ALWriterSettings_Integra()
        {
            MonitorCompatibility = MonitorCompatibility.Integra;
        }
    }

    /// <summary>
    /// The settings when the context names the InCommand display.
    /// </summary>
    public class ALWriterSettings_InCommand : ALWriterSettings
    {
        public ALWriterSettings_InCommand()
        {
            MonitorCompatibility = MonitorCompatibility.InCommand;
        }
    }
}
