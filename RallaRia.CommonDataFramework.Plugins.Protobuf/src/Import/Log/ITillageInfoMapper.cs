using System.Linq;
using RallaRia.CommonDataFramework.ObjectModel.Setup;
using TillageInfo = RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session.TillageInfo;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers
{
    /// <summary>Interface for mapping tillage info from GS4_4600 to ObjectModel.</summary>
    public interface ITillageInfoMapper
    {
        /// <summary>Maps GS4_4600 tillage info to ObjectModel tillage info.</summary>
        /// <param name="tillageInfo">The tillage info to map.</param>
        /// <returns>ObjectModel tillage info.</returns>
        UserDefinedTypeInstance Map(TillageInfo tillageInfo);
    }
}
