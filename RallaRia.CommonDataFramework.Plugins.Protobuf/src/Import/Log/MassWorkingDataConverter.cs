using System.Linq;
using RallaRia.CommonDataFramework.ObjectModel.Log;
using RallaRia.Representation.RepresentationSystem;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Log
{
    /// <summary>
    /// Adds wet-mass data derived from the flow (through FlowToMassWorkingDataMapper), or, where
    /// the card logged the mass itself, labels that data in kilograms.
    /// </summary>
    public class MassWorkingDataConverter : FlowToMassWorkingDataMapper, IMassWorkingDataConverter
    {
        public void ConvertWetMassWorkingData(WorkingFunction cdfWorkingFunction, VariableRepresentation representation)
        {
            foreach (var workingData in cdfWorkingFunction.WorkingData.Where(x => x.Representation == representation))
            {
                // Mass logged in milligrams (the card's mass-flow unit) is reported in kilograms.
                if (workingData.Uom == "mg")
                {
                    workingData.Uom = "kg";
                    workingData.ScaleFactor = (workingData.ScaleFactor == 0 ? 1 : workingData.ScaleFactor) * 0.000001;
                }
            }
        }
    }
}
