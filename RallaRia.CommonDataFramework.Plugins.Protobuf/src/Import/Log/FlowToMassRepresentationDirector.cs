/*
 * Makes sure a working function carries wet-mass working data for five yield kinds, each pairing a
 * mass representation with a flow representation. For each pair, mass data that is already present
 * is converted by the mass converter. Otherwise, if flow data is present, mass data is derived
 * from it and added. The pairs are handled independently in a fixed order.
 */
using System.Linq;
using RallaRia.CommonDataFramework.ObjectModel.Log;
using RallaRia.Representation.RepresentationSystem;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Log
{
    public class FlowToMassRepresentationDirector:IFlowToMassRepresentationDirector
    {
        private readonly IMassWorkingDataConverter _massConverter;

        public FlowToMassRepresentationDirector():this(new MassWorkingDataConverter())
        {}

        public FlowToMassRepresentationDirector(IMassWorkingDataConverter massConverter)
        {
            _massConverter = massConverter;
        }
        public void Map(WorkingFunction workingFunction)
        {
           Convert(workingFunction, RepresentationInstanceList.vrYieldWetMass, RepresentationInstanceList.vrHarvestWetMassFlow);
           Convert(workingFunction, RepresentationInstanceList.vrYieldWetMassForage, RepresentationInstanceList.vrForageWetMassFlow);
           // Yield mass is paired with the cotton wet mass flow representation.
           Convert(workingFunction, RepresentationInstanceList.vrYieldMass, RepresentationInstanceList.vrCottonWetMassFlow);
           Convert(workingFunction, RepresentationInstanceList.vrYieldRawMass, RepresentationInstanceList.vrYieldRawMassFlow);
           Convert(workingFunction, RepresentationInstanceList.vrYieldRawMassCane, RepresentationInstanceList.vrCaneWetMassFlow);
        }
        private void Convert(WorkingFunction workingFunction, VariableRepresentation massRepresentation, VariableRepresentation flowRepresentation)
        {
            // Mass data takes precedence: if both are present, the flow is not used; if neither
            // is, nothing changes for this pair.
            if(workingFunction.WorkingData.Any(x=>x.Representation == massRepresentation))
            {
                _massConverter.ConvertWetMassWorkingData(workingFunction, massRepresentation);
            }
            else if(workingFunction.WorkingData.Any(x=>x.Representation ==  flowRepresentation))
            {
                _massConverter.AddWetMassWorkingDataFromFlow(workingFunction, flowRepresentation);
            }
        }
    }
}
