using System.Collections.Generic;
using RallaRia.CommonDataFramework.ObjectModel.Log;
using GS4_4600Rank = RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session.ProtoRank;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Log
{
    /// <summary>Interface for mapping ranks from GS4_4600 to ObjectModel.</summary>
    public interface IRankMapper
    {
        /// <summary>Maps GS4_4600 ranks to ObjectModel ranks.</summary>
        /// <param name="ranks">Collection of GS4_4600 ranks to map.</param>
        /// <param name="workingElements">The working elements for the ranks.</param>
        /// <param name="streamFactory">The stream factory for creating data streams.</param>
        /// <returns>List of ObjectModel ranks.</returns>
        List<Rank> Map(IEnumerable<GS4_4600Rank> ranks, List<WorkingElement> workingElements, IStreamFactory streamFactory);

        /// <summary>Maps GS4_4600 ranks to ObjectModel ranks for files without explicit ranks.</summary>
        /// <param name="rank">The rank to map.</param>
        /// <param name="workingDatas">The working data.</param>
        /// <param name="workingElements">The working elements for the ranks.</param>
        /// <param name="streamFactory">The stream factory for creating data streams.</param>
        /// <returns>List of ObjectModel ranks.</returns>
        List<Rank> MapForNoRank(GS4_4600Rank rank, List<WorkingData> workingDatas, List<WorkingElement> workingElements, IStreamFactory streamFactory);
    }
}
