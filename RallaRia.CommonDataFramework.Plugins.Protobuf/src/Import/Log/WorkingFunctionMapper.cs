using System.Collections.Generic;
using System.Linq;
using RallaRia.CommonDataFramework.ObjectModel.Log;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Log.Extensions;
using ProductAllocation = RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session.ProductAllocation;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Log
{
    /// <summary>
    /// Maps a frame's working functions with their data, elements, working states and ranks. A
    /// function logged without ranks follows the frame's GPS: it gets one rank whose id is the GPS
    /// id and whose path is that GPS's location stream.
    /// </summary>
    public class WorkingFunctionMapper : IWorkingFunctionMapper
    {
        private readonly IWorkingDataMapper _workingDataMapper;
        private readonly IConsolidatedWorkingStateMapper _consolidatedWorkingStateMapper;
        private readonly IWorkingElementMapper _workingElementMapper;
        private readonly IRankMapper _rankMapper;
        private readonly IFlowToMassRepresentationDirector _flowToMassRepresentationDirector;

        /// <summary>
        /// Builds the default mappers. The other constructor lets each one be replaced.
        /// </summary>
        public WorkingFunctionMapper()
            : this(new WorkingDataMapper(), new ConsolidatedWorkingStateMapper(), new WorkingElementMapper(), new RankMapper(), new FlowToMassRepresentationDirector())
        {
        }

        public WorkingFunctionMapper(IWorkingDataMapper workingDataMapper, IConsolidatedWorkingStateMapper consolidatedWorkingStateMapper,
            IWorkingElementMapper workingElementMapper, IRankMapper rankMapper, IFlowToMassRepresentationDirector flowToMassRepresentationDirector)
        {
            _workingDataMapper = workingDataMapper;
            _consolidatedWorkingStateMapper = consolidatedWorkingStateMapper;
            _workingElementMapper = workingElementMapper;
            _rankMapper = rankMapper;
            _flowToMassRepresentationDirector = flowToMassRepresentationDirector;
        }

        public List<WorkingFunction> Map(IEnumerable<ProtoWorkingFunction> workingFunctions, IStreamFactory streamFactory,
            ReferenceDataContext referenceDataContext, List<ProductAllocation> productAllocations, uint? gpsId)
        {
            // A null sequence gives an empty list. Each function is mapped on its own, with the
            // same stream factory, context, allocations and GPS id.
            return workingFunctions?.Select(x => Map(x, streamFactory, referenceDataContext, productAllocations, gpsId)).ToList()
                   ?? new List<WorkingFunction>();
        }

        private WorkingFunction Map(ProtoWorkingFunction protoWorkingFunction, IStreamFactory streamFactory,
            ReferenceDataContext referenceDataContext, List<ProductAllocation> productAllocations, uint? gpsId)
        {
            // Only allocations whose working_function_id equals this function's id feed its crop
            // input map. A null allocation list counts as empty, so the data mapper always gets a
            // list.
            var cropInputIdMapEntries = (productAllocations ?? new List<ProductAllocation>())
                .Where(x => x.working_function_id == protoWorkingFunction.function_id)
                .SelectMany(x => x.crop_input_id_map)
                .ToList();

            var workingData = _workingDataMapper.Map(protoWorkingFunction.data, streamFactory, referenceDataContext, cropInputIdMapEntries,
                protoWorkingFunction.property_data);

            List<ConsolidatedWorkingState> workingStates;
            List<WorkingElement> workingElements;
            List<Rank> ranks;
            // States are mapped first because elements are built from them, and ranks come last
            // because they are built from the elements.
            if (protoWorkingFunction.ranks.Any())
            {
                workingStates = _consolidatedWorkingStateMapper.Map(protoWorkingFunction.consolidated_working_states, streamFactory);
                workingElements = _workingElementMapper.Map(protoWorkingFunction.elements, workingData, workingStates);
                ranks = _rankMapper.Map(protoWorkingFunction.ranks, workingElements, streamFactory);
            }
            else
            {
                // The no-rank variants are used whenever the function carries no ranks, whatever
                // its states and elements hold.
                workingStates = _consolidatedWorkingStateMapper.MapForNoRank(protoWorkingFunction.consolidated_working_states, streamFactory);
                workingElements = _workingElementMapper.MapForNoRank(protoWorkingFunction.elements, workingData, workingStates);
                // Without a GPS id, a function logged without ranks gets no ranks at all. With
                // one, it gets a single rank whose id is that GPS id.
                ranks = gpsId.HasValue
                    ? _rankMapper.MapForNoRank(new ProtoRank { rank_id = gpsId.Value }, workingData, workingElements, streamFactory)
                    : new List<Rank>();
            }

            var workingFunction = new WorkingFunction
            {
                Id = protoWorkingFunction.function_id,
                Name = protoWorkingFunction.name,
                WorkingData = workingData,
                WorkingElements = workingElements,
                WorkingStates = workingStates,
                Ranks = ranks
            };

            // Wet mass is derived before the operation type is read from the data.
            _flowToMassRepresentationDirector.Map(workingFunction);
            workingFunction.OperationType = protoWorkingFunction.working_function_type.ToCdf(workingFunction.WorkingData);
            return workingFunction;
        }
    }
}
