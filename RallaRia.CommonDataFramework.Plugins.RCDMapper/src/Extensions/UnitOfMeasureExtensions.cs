/*
 * Decides whether one unit of measure can be converted to another. Two scalar units match when
 * their unit types are equal. Two composite units match when they have the same number of
 * components and each component unit can convert, by recursion, to the component at the same
 * index. Nulls and mixed scalar and composite pairs give false.
 */
using RallaRia.Representation.UnitSystem;

namespace RallaRia.CommonDataFramework.Plugins.RCDMapper.Extensions
{
    public static class UnitOfMeasureExtensions
    {
        public static bool CanConvert(this UnitOfMeasure UnitOfMeasure, UnitOfMeasure convertToUnit)
        {
            // The as casts give null for a null input, so they can run before the null check.
            var scalarUom = UnitOfMeasure as ScalarUnitOfMeasure;
            var compositeUom = UnitOfMeasure as CompositeUnitOfMeasure;
            var convertToScalarUom = convertToUnit as ScalarUnitOfMeasure;
            var convertToCompositeUom = convertToUnit as CompositeUnitOfMeasure;

            if (UnitOfMeasure == null || convertToUnit == null)
                return false;

            if (scalarUom != null && convertToScalarUom != null)
                return scalarUom.UnitType == convertToScalarUom.UnitType;

            if (compositeUom != null && convertToCompositeUom != null)
            {
                // Components are paired by index over the source's count, so the target needs
                // exactly as many components as the source.
                if (compositeUom.Components.Count != convertToCompositeUom.Components.Count)
                    return false;
                for (int i = 0; i < compositeUom.Components.Count; i++)
                {
                    // Example: for composites with components (kg, ha) and (lb, ac), kg is checked
                    // against lb and ha against ac, and the first pair that fails returns false.
                    if (!compositeUom.Components[i].Unit.CanConvert(convertToCompositeUom.Components[i].Unit))
                        return false;
                }
                return true;
            }

            return false;
        }
    }
}
