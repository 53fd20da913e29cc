using System.Collections.Generic;
using RallaRia.CommonDataFramework.ObjectModel.Log;
using GS4_4600TimeSpaceChunk = RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.timespacechunks.ProtoTimeSpaceChunk;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Log
{
    /// <summary>Interface for mapping state items from consolidated working states.</summary>
    public interface IStateItemMapper
    {
        /// <summary>Maps consolidated working state to ObjectModel state items.</summary>
        /// <param name="workingState">The consolidated working state parent object.</param>
        /// <param name="timeSpaceChunks">Collection of GS4_4600 time space chunks.</param>
        /// <returns>Collection of ObjectModel state items.</returns>
        IEnumerable<StateItem> Map(ConsolidatedWorkingState workingState, IEnumerable<GS4_4600TimeSpaceChunk> timeSpaceChunks);

        /// <summary>Maps consolidated working state to ObjectModel state items for files without ranks.</summary>
        /// <param name="workingState">The consolidated working state parent object.</param>
        /// <param name="timeSpaceChunks">Collection of GS4_4600 time space chunks.</param>
        /// <returns>Collection of ObjectModel state items.</returns>
        IEnumerable<StateItem> MapForNoRank(ConsolidatedWorkingState workingState, IEnumerable<GS4_4600TimeSpaceChunk> timeSpaceChunks);
    }
}
