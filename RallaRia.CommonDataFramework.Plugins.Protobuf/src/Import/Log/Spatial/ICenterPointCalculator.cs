using RallaRia.CommonDataFramework.ObjectModel.Setup;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Log.Spatial
{
    /// <summary>Interface for calculating center points between left and right coordinates.</summary>
    public interface ICenterPointCalculator
    {
        /// <summary>Calculates the center point between left and right coordinates.</summary>
        /// <param name="leftLatitude">The left latitude.</param>
        /// <param name="leftLongitude">The left longitude.</param>
        /// <param name="rightLatitude">The right latitude.</param>
        /// <param name="rightLongitude">The right longitude.</param>
        /// <returns>The center point.</returns>
        Point Calculate(double leftLatitude, double leftLongitude, double rightLatitude, double rightLongitude);
    }
}
