using System.Collections.Generic;
using RallaRia.CommonDataFramework.ObjectModel;
using RallaRia.CommonDataFramework.ObjectModel.Log;
using RallaRia.CommonDataFramework.ObjectModel.Setup;
using GS4_4600LogFile = RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.ILogFile;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Log
{
    /// <summary>Interface for mapping log file documentation from GS4_4600 to ObjectModel.</summary>
    public interface IDocumentationMapper
    {
        /// <summary>Maps GS4_4600 documentation to ObjectModel documentation items.</summary>
        /// <param name="logFiles">Collection of GS4_4600 log files to map.</param>
        /// <param name="importSettings">The import settings.</param>
        /// <returns>Collection of ObjectModel documentation items.</returns>
        IEnumerable<IDocumentation> Map(IEnumerable<GS4_4600LogFile> logFiles, ISetupModel setupModel, ImportSettings importSettings, string displayName);
    }
}
