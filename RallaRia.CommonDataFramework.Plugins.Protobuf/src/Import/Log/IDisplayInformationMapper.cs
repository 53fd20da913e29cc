using RallaRia.CommonDataFramework.ObjectModel.Setup;
using GS4_4600LogFile = RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.ILogFile;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Log
{
    /// <summary>Interface for mapping log file data to display information.</summary>
    public interface IDisplayInformationMapper
    {
        /// <summary>Maps log file data to ObjectModel display information.</summary>
        /// <param name="logfile">The log file containing display information.</param>
        /// <returns>ObjectModel display information.</returns>
        DisplayInformation Map(GS4_4600LogFile logfile);
    }
}
