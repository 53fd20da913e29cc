using GS4_4600Client = RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata.Client;
using GS4_4600Farm = RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata.Farm;
using ObjectModelFarm = RallaRia.CommonDataFramework.ObjectModel.Setup.Farm;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Log
{
    /// <summary>Interface for mapping farms from GS4_4600 to ObjectModel.</summary>
    public interface IFarmMapper
    {
        /// <summary>Maps GS4_4600 farm and client data to ObjectModel farm.</summary>
        /// <param name="farm">The GS4_4600 farm to map.</param>
        /// <param name="client">The GS4_4600 client that owns the farm.</param>
        /// <returns>ObjectModel farm.</returns>
        ObjectModelFarm Map(GS4_4600Farm farm, GS4_4600Client client);
    }
}
