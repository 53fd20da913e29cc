using System.Collections.Generic;
using RallaRia.CommonDataFramework.ObjectModel.Log;
using GS4_4600TimeSpaceChunk = RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.timespacechunks.ProtoTimeSpaceChunk;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Log
{
    /// <summary>Interface for mapping rank items from time space chunks.</summary>
    public interface IRankItemMapper
    {
        /// <summary>Maps time space chunks to ObjectModel rank items.</summary>
        /// <param name="rank">The rank parent object.</param>
        /// <param name="timeSpaceChunks">Collection of GS4_4600 time space chunks.</param>
        /// <returns>Collection of ObjectModel rank items.</returns>
        IEnumerable<RankItem> Map(Rank rank, IEnumerable<GS4_4600TimeSpaceChunk> timeSpaceChunks);

        /// <summary>Maps time space chunks to ObjectModel rank items for GPS ranks.</summary>
        /// <param name="rank">The rank parent object.</param>
        /// <param name="timeSpaceChunks">Collection of GS4_4600 time space chunks.</param>
        /// <returns>Collection of ObjectModel rank items.</returns>
        IEnumerable<RankItem> MapForGPS(Rank rank, IEnumerable<GS4_4600TimeSpaceChunk> timeSpaceChunks);
    }
}
