using System;
using System.Collections.Generic;
using RallaRia.CommonDataFramework.ObjectModel.Log;
using RallaRia.CommonDataFramework.ObjectModel.Setup;
using RallaRia.Representation.RepresentationSystem;
using masterdata = RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata;
using session = RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Log
{
    public interface IClientMapper
    {
        Client Map(masterdata.Client client);
    }

    public interface IProductTypeMapper
    {
        ObjectModel.Setup.ProductType Map(masterdata.ProductType productType);
    }

    public interface IPropertyDatasMapper
    {
        List<PropertyData> Map(IEnumerable<session.ProtoPropertyData> propertyData);
    }

    public interface IEquipmentMapper
    {
        UniqueEntity Map(session.Equipment equipment);
    }

    public interface IEquipmentTypeMapper
    {
        /// <summary>
        /// The argument is nullable, so implementations have to handle a missing equipment type.
        /// </summary>
        string Map(session.EEquipmentType? equipmentType);
    }

    public interface ILoadMapper
    {
        ObjectModel.Log.Load Map(session.Load gen4Load);
    }

    public interface IGinMapper
    {
        Gin Map(masterdata.Gin gin);
    }

    public interface IFileFixerDetailsMapper
    {
        List<FileFixerContext> Map(List<session.FileFixerContext> protoSessionFileFixerContexts);
    }

    public interface IImplementMapper
    {
        /// <summary>
        /// The frames are mapped together with the guid of the session they belong to.
        /// </summary>
        List<Implement> Map(List<session.ProtoFrame> frames, Guid sessionGuid);
    }

    public interface IFlowToMassRepresentationDirector
    {
        void Map(WorkingFunction workingFunction);
    }

    /// <summary>Gives a working function its wet-mass data: derived from the flow, or put in kilograms.</summary>
    public interface IMassWorkingDataConverter : IFlowToMassWorkingDataMapper
    {
        /// <summary>
        /// The shown implementation changes only working data whose representation equals the one
        /// passed in. All other working data keeps its unit and scale factor.
        /// </summary>
        void ConvertWetMassWorkingData(WorkingFunction cdfWorkingFunction, VariableRepresentation representation);
    }
}
