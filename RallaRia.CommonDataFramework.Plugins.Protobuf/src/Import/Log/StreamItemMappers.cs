using System.Collections.Generic;
using System.Linq;
using RallaRia.CommonDataFramework.ObjectModel.Log;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.timespacechunks;
using ValueStream = RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.timespacechunks.ValueStream;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Serializers;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Log
{
    /// <summary>
    /// Decodes the streams of one id and type from the time-space chunks. Each chunk's blob lists
    /// its streams by id and type; a stream holds a start value and per-sample deltas, and a
    /// sample's time is the chunk's time from session start plus the running sum of time deltas.
    /// </summary>
    internal static class ChunkStreams
    {
        /// <summary>
        /// Lazily yields each stream that matches both the id and the type, paired with its chunk.
        /// Chunks without a streams blob are skipped. One chunk can yield several streams if the
        /// pair repeats in its blob.
        /// </summary>
        public static IEnumerable<KeyValuePair<ProtoTimeSpaceChunk, T>> Find<T>(IEnumerable<ProtoTimeSpaceChunk> timeSpaceChunks, long streamId, E_STREAM_TYPE streamType)
        {
            foreach (var timeSpaceChunk in timeSpaceChunks)
            {
                if (timeSpaceChunk.streams_blob == null)
                    continue;
                var streamsBlob = ProtobufSerializer.Deserialize<ProtoStreamsBlob>(timeSpaceChunk.streams_blob);
                // stream_id, stream_type and data_byte_array are read as parallel lists by the
                // same index, so the other two must be at least as long as stream_id.
                for (var i = 0; i < streamsBlob.stream_id.Count; i++)
                {
                    if (streamsBlob.stream_id[i] == streamId && streamsBlob.stream_type[i] == streamType)
                        yield return new KeyValuePair<ProtoTimeSpaceChunk, T>(timeSpaceChunk, ProtobufSerializer.Deserialize<T>(streamsBlob.data_byte_array[i]));
                }
            }
        }
    }

    /// <summary>The on/off states of a consolidated working state over the session.</summary>
    public class StateItemMapper : IStateItemMapper
    {
        public IEnumerable<StateItem> Map(ConsolidatedWorkingState workingState, IEnumerable<ProtoTimeSpaceChunk> timeSpaceChunks)
        {
            foreach (var chunkStream in ChunkStreams.Find<StatusStream>(timeSpaceChunks, workingState.Id, E_STREAM_TYPE.ES_STATUS_STREAM))
            {
                var chunk = chunkStream.Key;
                var stream = chunkStream.Value;
                // A chunk without a start time is read as 0 ms from session start.
                var time = chunk.delta_time_from_session_start.GetValueOrDefault();
                var sequenceNumber = (int)chunk.chunk_seq_num;
                // A state item for the chunk start is emitted only when a start state was logged.
                // The value mapper always emits a start item.
                if (stream.start_workstate != null)
                    yield return new StateItem { SessionElapsedTime = (int)time, SequenceNumber = sequenceNumber, States = stream.start_workstate.state.Select(x => (int)x).ToList() };
                for (var i = 0; i < stream.time_delta_ms.Count; i++)
                {
                    // Time is cumulative within the chunk. A chunk at 1000 ms with deltas 200 and
                    // 300 gives items at 1200 and 1500 ms.
                    time += stream.time_delta_ms[i];
                    // workstate must hold at least as many entries as time_delta_ms.
                    yield return new StateItem { SessionElapsedTime = (int)time, SequenceNumber = sequenceNumber, States = stream.workstate[i].state.Select(x => (int)x).ToList() };
                }
            }
        }

        /// <summary>Without ranks the function has one working state, logged the same way.</summary>
        public IEnumerable<StateItem> MapForNoRank(ConsolidatedWorkingState workingState, IEnumerable<ProtoTimeSpaceChunk> timeSpaceChunks)
        {
            return Map(workingState, timeSpaceChunks);
        }
    }

    /// <summary>
    /// The values of one working data over the session: the logged number times the data's scale
    /// factor plus its offset. A product-index value names a crop input, which is looked up among
    /// the session's varieties, fertilizers, chemicals and mixes.
    /// </summary>
    public class ValueItemMapper : IValueItemMapper
    {
        private readonly ProductFinder _productFinder;

        public ValueItemMapper() : this(new ProductFinder())
        {
        }

        public ValueItemMapper(ProductFinder productFinder)
        {
            _productFinder = productFinder;
        }

        /// <summary>
        /// Returns one item for the chunk start plus one per time delta, in chunk order.
        /// </summary>
        public IEnumerable<ValueItem> Map(WorkingData workingData, IEnumerable<ProtoTimeSpaceChunk> timeSpaceChunks, List<Variety> varieties,
            List<Fertilizer> fertilizers, List<Chemical> chemicals, List<ProductMix> productMixs, List<CropInputIDMapEntry> cropInputIdMapEntries)
        {
            foreach (var chunkStream in ChunkStreams.Find<ValueStream>(timeSpaceChunks, workingData.Id, E_STREAM_TYPE.ES_VALUE_STREAM))
            {
                var chunk = chunkStream.Key;
                var stream = chunkStream.Value;
                var time = chunk.delta_time_from_session_start.GetValueOrDefault();
                var sequenceNumber = (int)chunk.chunk_seq_num;
                // The start value's null flag only hides the first item's value. The running sum
                // below still starts from start_value, or 0 if it is missing.
                double? value = stream.start_value_is_null.GetValueOrDefault() ? null : stream.start_value;
                var rawValue = stream.start_value.GetValueOrDefault();
                yield return CreateItem(workingData, (int)time, sequenceNumber, value, varieties, fertilizers, chemicals, productMixs, cropInputIdMapEntries);
                for (var i = 0; i < stream.time_delta_ms.Count; i++)
                {
                    time += stream.time_delta_ms[i];
                    // The delta is added even when the sample is flagged null, so later samples
                    // keep the right base. Start 10 with deltas 2 and 3 gives 12 and 15.
                    rawValue += stream.value_delta[i];
                    // value_delta must be as long as time_delta_ms, but the null flags may be
                    // shorter. A sample with no flag counts as not null.
                    var isNull = i < stream.value_delta_is_null.Count && stream.value_delta_is_null[i];
                    yield return CreateItem(workingData, (int)time, sequenceNumber, isNull ? (double?)null : rawValue, varieties, fertilizers, chemicals, productMixs, cropInputIdMapEntries);
                }
            }
        }

        /// <summary>
        /// Product-index data keeps the raw value and gets a product. Other data is scaled, and a
        /// null value stays null.
        /// </summary>
        private ValueItem CreateItem(WorkingData workingData, int time, int sequenceNumber, double? rawValue, List<Variety> varieties,
            List<Fertilizer> fertilizers, List<Chemical> chemicals, List<ProductMix> productMixs, List<CropInputIDMapEntry> cropInputIdMapEntries)
        {
            var item = new ValueItem { SessionElapsedTime = time, SequenceNumber = sequenceNumber };
            if (workingData.IsProductData)
            {
                item.Value = rawValue;
                // The value is cast to uint to match crop_input_id. A null value, a null entry
                // list or no matching entry leaves Product null.
                var entry = cropInputIdMapEntries?.FirstOrDefault(x => rawValue.HasValue && x.crop_input_id == (uint)rawValue.Value);
                item.Product = entry == null ? null : _productFinder.Find(entry.crop_input_erid, varieties, fertilizers, chemicals, productMixs, null);
            }
            else
            {
                // A scale of 0, which is also what a missing scale factor becomes, is read as 1 so
                // the values are not zeroed. Raw 250 with scale 0.1 and offset 5 gives 30.
                var scale = workingData.ScaleFactor == 0 ? 1 : workingData.ScaleFactor;
                item.Value = rawValue * scale + workingData.OffSet;
            }
            return item;
        }
    }

    /// <summary>Finds the product a crop input id (erid) names among the session's reference data.</summary>
    public class ProductFinder
    {
        private readonly IUniqueEntityMapper _uniqueEntityMapper;
        private readonly IFertilizerMapper _fertilizerMapper;
        private readonly VarietyMapper _varietyMapper;

        public ProductFinder() : this(new UniqueEntityMapper(), new FertilizerMapper())
        {
        }

        public ProductFinder(IUniqueEntityMapper uniqueEntityMapper, IFertilizerMapper fertilizerMapper)
        {
            _uniqueEntityMapper = uniqueEntityMapper;
            _fertilizerMapper = fertilizerMapper;
            _varietyMapper = new VarietyMapper();
        }

        /// <summary>
        /// Searched in a fixed order: varieties, fertilizers, chemicals, then mixes. The first
        /// match wins, null lists are skipped, and no match returns null.
        /// </summary>
        public ObjectModel.Setup.Product Find(string cropInputErid, List<Variety> varieties, List<Fertilizer> fertilizers, List<Chemical> chemicals,
            List<ProductMix> productMixs, List<ProductType> productTypes)
        {
            var variety = varieties?.FirstOrDefault(x => x.crop_input?.entity?.erid == cropInputErid);
            if (variety != null)
                return _varietyMapper.Map<ObjectModel.Setup.CropVariety>(variety);
            var fertilizer = fertilizers?.FirstOrDefault(x => x.crop_input?.entity?.erid == cropInputErid);
            if (fertilizer != null)
                return _fertilizerMapper.Map(fertilizer, productTypes);
            var chemical = chemicals?.FirstOrDefault(x => x.crop_input?.entity?.erid == cropInputErid);
            if (chemical != null)
                return _uniqueEntityMapper.Map<ObjectModel.Setup.Chemical>(chemical.crop_input.entity);
            var productMix = productMixs?.FirstOrDefault(x => x.crop_input?.entity?.erid == cropInputErid);
            if (productMix != null)
                return _uniqueEntityMapper.Map<ObjectModel.Setup.ProductMix>(productMix.crop_input.entity);
            return null;
        }
    }
}
