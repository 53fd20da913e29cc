using RallaRia.Representation.RepresentationSystem;
using RallaRia.Representation.UnitSystem;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Converters
{
    /// <summary>Makes a number of a representation from a logged value; a missing value gives null.</summary>
    public static class VariableNumberConverter
    {
        public static VariableNumber Convert(double? value, Representation.RepresentationSystem.Representation representation, UnitOfMeasure unitOfMeasure)
        {
            return value.HasValue ? new VariableNumber(representation, unitOfMeasure, value.Value) : null;
        }

        /// <summary>
        /// The unit code is looked up before the null check happens, because the lookup is an
        /// argument to the other overload, so it runs even when the value is missing.
        /// </summary>
        public static VariableNumber Convert(double? value, Representation.RepresentationSystem.Representation representation, string unitOfMeasureCode)
        {
            return Convert(value, representation, UnitSystemManager.Instance.UnitOfMeasures[unitOfMeasureCode]);
        }
    }
}
