/*
 * Export-direction contract turning framework setup operation values into a list of protobuf
 * card-model OperationValue entries.
 */
using System.Collections.Generic;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.SetupModel;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Export.SetupModelMappers
{
    public interface IOperationValueMapper
    {
        List<OperationValue> Map(List<ObjectModel.Setup.OperationValue> comOperationInputs);
    }
}
