using GS4_4600Client = RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata.Client;
using GS4_4600Farm = RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata.Farm;
using GS4_4600Field = RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata.Field;
using ObjectModelField = RallaRia.CommonDataFramework.ObjectModel.Setup.Field;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Log
{
    /// <summary>Interface for mapping fields from GS4_4600 to ObjectModel.</summary>
    public interface IFieldMapper
    {
        /// <summary>Maps GS4_4600 field, farm, and client data to ObjectModel field.</summary>
        /// <param name="field">The GS4_4600 field to map.</param>
        /// <param name="farm">The GS4_4600 farm that owns the field.</param>
        /// <param name="client">The GS4_4600 client that owns the farm.</param>
        /// <returns>ObjectModel field.</returns>
        ObjectModelField Map(GS4_4600Field field, GS4_4600Farm farm, GS4_4600Client client);
    }
}
