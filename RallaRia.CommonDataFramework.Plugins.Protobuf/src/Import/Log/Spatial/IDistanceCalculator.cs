using RallaRia.CommonDataFramework.ObjectModel.Setup;
using RallaRia.Representation.RepresentationSystem;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Log.Spatial
{
    /// <summary>Interface for calculating distances between points.</summary>
    public interface IDistanceCalculator
    {
        /// <summary>Calculates the distance between a starting point and ending point.</summary>
        /// <param name="start">The starting point.</param>
        /// <param name="end">The ending point.</param>
        /// <returns>The distance.</returns>
        VariableNumber Calculate(Point start, Point end);
    }
}
