using System.Collections.Generic;
using RallaRia.CommonDataFramework.ObjectModel.Log;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session;
using ProtoTimeSpaceChunk = RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.timespacechunks.ProtoTimeSpaceChunk;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Log;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Shared
{
    /// <summary>
    /// Makes the streams of one session from its time-space chunks. The streams decode the chunks
    /// when they are read, not when they are made.
    /// </summary>
    public class StreamFactory : IStreamFactory
    {
        /// <summary>
        /// Every stream made here is given this same sequence, so it must support being enumerated
        /// more than once.
        /// </summary>
        private readonly IEnumerable<ProtoTimeSpaceChunk> _timeSpaceChunks;
        private readonly IRankItemMapper _rankItemMapper;
        private readonly ILocationItemMapper _locationItemMapper;
        private readonly IStateItemMapper _stateItemMapper;
        private readonly IValueItemMapper _valueItemMapper;

        public StreamFactory(IEnumerable<ProtoTimeSpaceChunk> timeSpaceChunks)
            : this(timeSpaceChunks, new RankItemMapper(), new LocationItemMapper(), new StateItemMapper(), new ValueItemMapper())
        {
        }

        public StreamFactory(IEnumerable<ProtoTimeSpaceChunk> timeSpaceChunks, IRankItemMapper rankItemMapper, ILocationItemMapper locationItemMapper,
            IStateItemMapper stateItemMapper, IValueItemMapper valueItemMapper)
        {
            _timeSpaceChunks = timeSpaceChunks;
            _rankItemMapper = rankItemMapper;
            _locationItemMapper = locationItemMapper;
            _stateItemMapper = stateItemMapper;
            _valueItemMapper = valueItemMapper;
        }

        /// <summary>
        /// Each call makes a new stream, and nothing is cached between calls.
        /// </summary>
        public RankStream CreateRankStream(Rank rank)
        {
            return new RankStream(() => _rankItemMapper.Map(rank, _timeSpaceChunks));
        }

        public RankStream CreateRankStreamForGPS(Rank rank)
        {
            // This uses the item mapper's GPS variant on the same rank and chunks.
            return new RankStream(() => _rankItemMapper.MapForGPS(rank, _timeSpaceChunks));
        }

        public LocationStream CreateGpsStream(GPS gps)
        {
            return new LocationStream(() => _locationItemMapper.Map(gps, _timeSpaceChunks));
        }

        public StateStream CreateStateStream(ConsolidatedWorkingState workingState)
        {
            return new StateStream(() => _stateItemMapper.Map(workingState, _timeSpaceChunks));
        }

        public StateStream CreateStateStreamForNoRank(ConsolidatedWorkingState workingState)
        {
            // The no-rank state stream uses MapForNoRank and is given only the working state.
            return new StateStream(() => _stateItemMapper.MapForNoRank(workingState, _timeSpaceChunks));
        }

        public ValueStream CreateValueStream(WorkingData workingData, ReferenceDataContext referenceDataContext, List<CropInputIDMapEntry> cropInputIdMapEntries)
        {
            // A null referenceDataContext passes null for variety, fertilizer, chemical and
            // product mix instead of throwing. cropInputIdMapEntries is passed as given, even if
            // null.
            return new ValueStream(() => _valueItemMapper.Map(workingData, _timeSpaceChunks, referenceDataContext?.variety, referenceDataContext?.fertilizer,
                referenceDataContext?.chemical, referenceDataContext?.product_mix, cropInputIdMapEntries));
        }
    }
}
