using System.Collections.Generic;
using System.Linq;
using RallaRia.CommonDataFramework.ObjectModel.Log;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Log
{
    public class ConsolidatedWorkingStateMapper : IConsolidatedWorkingStateMapper
    {
        public List<ConsolidatedWorkingState> Map(IEnumerable<ProtoConsolidatedWorkingState> workingStates, IStreamFactory streamFactory)
        {
            return Map(workingStates, streamFactory, streamFactory.CreateStateStream);
        }

        public List<ConsolidatedWorkingState> MapForNoRank(IEnumerable<ProtoConsolidatedWorkingState> workingStates, IStreamFactory streamFactory)
        {
            return Map(workingStates, streamFactory, streamFactory.CreateStateStreamForNoRank);
        }

        /// <summary>
        /// Both public maps share this code. They differ only in which stream factory method builds
        /// each state's stream.
        /// </summary>
        private static List<ConsolidatedWorkingState> Map(IEnumerable<ProtoConsolidatedWorkingState> workingStates, IStreamFactory streamFactory,
            System.Func<ConsolidatedWorkingState, StateStream> createStream)
        {
            // A null list gives an empty list, so callers never get null back.
            if (workingStates == null)
                return new List<ConsolidatedWorkingState>();

            return workingStates.Select(x =>
            {
                // When controllable or number of states is unset, it takes its type's default,
                // such as false or 0.
                var workingState = new ConsolidatedWorkingState
                {
                    Id = x.consolidated_working_state_id,
                    IsControllable = x.controllable.GetValueOrDefault(),
                    NumberOfStates = x.number_of_states.GetValueOrDefault()
                };
                // The stream is made after the state is built because the factory method takes
                // that state as its argument.
                workingState.Stream = createStream(workingState);
                return workingState;
            }).ToList();
        }
    }
}
