using System.Collections.Generic;
using RallaRia.CommonDataFramework.ObjectModel.Log;
using GS4_4600CropInputIDMapEntry = RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session.CropInputIDMapEntry;
using GS4_4600ReferenceDataContext = RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session.ReferenceDataContext;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Log
{
    /// <summary>Interface for creating streams from ObjectModel log entities.</summary>
    public interface IStreamFactory
    {
        /// <summary>Creates a rank stream from a rank.</summary>
        /// <param name="rank">The rank to create a stream for.</param>
        /// <returns>RankStream instance.</returns>
        RankStream CreateRankStream(Rank rank);

        /// <summary>Creates a GPS stream from a GPS item.</summary>
        /// <param name="gps">The GPS item to create a stream for.</param>
        /// <returns>LocationStream instance.</returns>
        LocationStream CreateGpsStream(GPS gps);

        /// <summary>Creates a state stream from a consolidated working state.</summary>
        /// <param name="workingState">The working state to create a stream for.</param>
        /// <returns>StateStream instance.</returns>
        StateStream CreateStateStream(ConsolidatedWorkingState workingState);

        /// <summary>Creates a State stream from a consolidated working state that does not have ranks.</summary>
        /// <param name="workingState">The working state to create a stream for.</param>
        /// <returns>State stream instance.</returns>
        StateStream CreateStateStreamForNoRank(ConsolidatedWorkingState workingState);

        /// <summary>Creates a value stream from working data.</summary>
        /// <param name="workingData">The working data to create a stream for.</param>
        /// <param name="referenceDataContext">The reference data context.</param>
        /// <param name="cropInputIdMapEntries">Collection of crop input ID mapping entries.</param>
        /// <returns>ValueStream instance.</returns>
        ValueStream CreateValueStream(WorkingData workingData, GS4_4600ReferenceDataContext referenceDataContext, List<GS4_4600CropInputIDMapEntry> cropInputIdMapEntries);

        /// <summary>Creates a rank stream from a GPS rank.</summary>
        /// <param name="rank">The rank to create a stream for.</param>
        /// <returns>RankStream instance.</returns>
        RankStream CreateRankStreamForGPS(Rank rank);
    }
}
