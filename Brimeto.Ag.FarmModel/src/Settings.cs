using System.Reflection;
using Brimeto.Ag.FarmModel.Extensions;

namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// Base of every settings class a host shows. A new instance holds the [DefaultValue] of each
    /// property, and for a property with [StaticDefaultValue] the value its static method returns.
    /// </summary>
    public class Settings
    {
        public Settings()
        {
            this.SetDefaultValues();

            foreach (var property in GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public))
            {
                var attribute = property.GetCustomAttribute<StaticDefaultValueAttribute>(true);
                if (attribute != null && property.CanWrite)
                {
                    property.SetValue(this, attribute.GetValue(), null);
                }
            }
        }

        public UnitSystem UnitSystem { get; set; }
    }

    public enum UnitSystem
    {
        Metric,
        US
    }
}
