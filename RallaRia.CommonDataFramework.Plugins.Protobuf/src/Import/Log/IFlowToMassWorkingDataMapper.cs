/*
 * Contract for adding wet-mass working data to a framework working function, given a variable
 * representation; it returns nothing.
 */
using RallaRia.CommonDataFramework.ObjectModel.Log;
using RallaRia.Representation.RepresentationSystem;


namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Log
{
    public interface IFlowToMassWorkingDataMapper
    {
        void AddWetMassWorkingDataFromFlow(WorkingFunction cdfWorkingFunction, VariableRepresentation representation);
    }
}
