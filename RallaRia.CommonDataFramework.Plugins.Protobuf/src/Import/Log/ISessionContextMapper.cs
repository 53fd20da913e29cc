using RallaRia.CommonDataFramework.ObjectModel;
using RallaRia.CommonDataFramework.ObjectModel.Log;
using RallaRia.CommonDataFramework.ObjectModel.Setup;
using GS4_4600SessionContext = RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session.ProtoSessionContext;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Log
{
    /// <summary>Interface for mapping session contexts from GS4_4600 to ObjectModel.</summary>
    public interface ISessionContextMapper
    {
        /// <summary>Maps GS4_4600 session context to ObjectModel session context.</summary>
        /// <param name="sessionContext">The GS4_4600 session context to map.</param>
        /// <param name="streamFactory">The stream factory for creating data streams.</param>
        /// <param name="importSettings">The import settings.</param>
        /// <returns>The created session context.</returns>
        SessionContext Map(GS4_4600SessionContext sessionContext, ISetupModel setupModel, IStreamFactory streamFactory, ImportSettings importSettings);
    }
}
