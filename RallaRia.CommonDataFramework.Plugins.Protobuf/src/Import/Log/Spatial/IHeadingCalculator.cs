using RallaRia.Representation.RepresentationSystem;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Log.Spatial
{
    /// <summary>Interface for calculating headings between left and right coordinates.</summary>
    public interface IHeadingCalculator
    {
        /// <summary>Calculates the heading between left and right coordinates.</summary>
        /// <param name="leftLatitude">The left latitude.</param>
        /// <param name="leftLongitude">The left longitude.</param>
        /// <param name="rightLatitude">The right latitude.</param>
        /// <param name="rightLongitude">The right longitude.</param>
        /// <returns>The heading.</returns>
        VariableNumber Calculate(double leftLatitude, double leftLongitude, double rightLatitude, double rightLongitude);
    }
}
