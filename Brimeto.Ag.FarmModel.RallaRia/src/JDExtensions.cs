/*
 * Extension methods that convert a VariableNumber or BaseNumber from its source unit into a target
 * unit, then multiply the result by a factor.
 */
using RallaRia.RepresentationSystem;
using RallaRia.UnitSystem;

namespace Brimeto.Ag.FarmModel.RallaRia
{
    internal static class JDExtensions
    {
        /// <summary>
        /// Looks the unit up by name in the unit system manager, then delegates to the
        /// UnitOfMeasure overload.
        /// </summary>
        public static double ConvertTo(this VariableNumber variable, string units, double factor = 1)
        {
            return variable.ConvertTo(UnitSystemManager.Instance.UnitOfMeasures[units], factor);
        }

        public static double ConvertTo(this VariableNumber variable, UnitOfMeasure unit, double factor = 1)
        {
            // The factor scales the converted value, so the default of 1 returns the plain
            // conversion.
            return (variable.SourceUnitOfMeasure.ConvertTo(unit, variable.SourceValue))*factor;
        }

        public static double ConvertTo(this BaseNumber baseNumber, UnitOfMeasure unit, double factor = 1)
        {
            return (baseNumber.SourceUnitOfMeasure.ConvertTo(unit, baseNumber.SourceValue))*factor;
        }
    }
}
