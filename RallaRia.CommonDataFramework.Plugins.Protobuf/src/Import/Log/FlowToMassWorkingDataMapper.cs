/*
 * Adds a mass-based working data element, derived from an existing flow-based one, to a working
 * function and hands the updated list to every rank.
 */
using System.Linq;
using RallaRia.CommonDataFramework.ObjectModel.Log;
using RallaRia.CommonDataFramework.ObjectModel.Setup;
using RallaRia.CommonDataFramework.ObjectModel.Utilities.Spatial;
using RallaRia.Representation.RepresentationSystem;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Log
{
    public class FlowToMassWorkingDataMapper : IFlowToMassWorkingDataMapper
    {
        #region Constructor

        public FlowToMassWorkingDataMapper() : this(new FlowBasedToMassBasedDataConverter())
        {
        }

        public FlowToMassWorkingDataMapper(IFlowBasedToMassBasedDataConverter flowToMassConverter)
        {
            _flowToMassConverter = flowToMassConverter;
        }

        #endregion Constructor

        public void AddWetMassWorkingDataFromFlow(WorkingFunction cdfWorkingFunction, VariableRepresentation representation)
        {
            var workingData = cdfWorkingFunction.WorkingData.ToList();
            var workingDataElement = cdfWorkingFunction.WorkingData.FirstOrDefault(x => x.Representation == representation);
            // The new id is one past the current maximum, so ids 3, 7 and 5 give 8; an empty
            // WorkingData makes this line throw.
            int freeId = (int) workingData.Max(x => x.Id) + 1;

            // Only the first rank's stream is passed; with no ranks the converter gets null.
            var rankStream = cdfWorkingFunction.Ranks?.FirstOrDefault()?.Stream;
            var newWorkingData =
                _flowToMassConverter.Convert(workingDataElement, freeId,
                    rankStream);

            // A null result from the converter leaves the function and its ranks unchanged.
            if (newWorkingData == null)
                return;

            workingData.Add(newWorkingData);
            cdfWorkingFunction.WorkingData = workingData;

            // Each rank is given the list that was just assigned to the function, so the new
            // element is reachable from every rank.
            foreach (var rank in cdfWorkingFunction.Ranks ?? Enumerable.Empty<Rank>())
            {
                rank.WorkingData = workingData;
            }
        }
        private readonly IFlowBasedToMassBasedDataConverter _flowToMassConverter;
    }
}
