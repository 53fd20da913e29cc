/*
 * Import-direction counterpart of the export mapper: turns protobuf card-model operation values
 * into a list of framework setup operation values.
 */
using System.Collections.Generic;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.SetupModel;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.SetupModelMappers
{
    public interface IOperationValueMapper
    {
        List<ObjectModel.Setup.OperationValue> Map(
            List<OperationValue> gen4OperationValues);
    }
}
