using System.Configuration;

namespace Brimeto.Ag.FarmModel.CNH.Properties
{
    /// <summary>
    /// The writer's application settings: the grid and polygon limits of the card. Values come
    /// from the applicationSettings of the program's config (app.config holds them), else from the
    /// defaults below.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        [ApplicationScopedSetting]
        [DefaultSettingValue("125000")]
        public int MaxNumberOfRxGridCells => (int)this["MaxNumberOfRxGridCells"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("9.144")]
        public double MinVarietyGridSize => (double)this["MinVarietyGridSize"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("125000")]
        public int MaxNumberOfVarietyGridCells => (int)this["MaxNumberOfVarietyGridCells"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("500")]
        public int MaxNumberOfRxPolygons => (int)this["MaxNumberOfRxPolygons"];
    }
}
