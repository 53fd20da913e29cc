using Fertilizer = RallaRia.CommonDataFramework.ObjectModel.Setup.Fertilizer;
using GS4_4600Fertilizer = RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata.Fertilizer;
using GS4_4600ProductType = RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata.ProductType;
using Variety = RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata.Variety;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Log
{
    /// <summary>
    /// Interface for mapping fertilizer entities.
    /// </summary>
    public interface IFertilizerMapper
    {
        /// <summary>
        /// Maps a variety to a fertilizer.
        /// </summary>
        /// <param name="variety">The variety to map.</param>
        /// <returns>The fertilizer.</returns>
        Fertilizer Map(Variety variety);

        /// <summary>
        /// Maps a model fertilizer into a object model fertilizer.
        /// </summary>
        /// <param name="fertilizer">The fertilizer to map.</param>
        /// <returns>The mapped fertilizer.</returns>
        Fertilizer Map(GS4_4600Fertilizer fertilizer, System.Collections.Generic.List<GS4_4600ProductType> productTypes);
    }
}
