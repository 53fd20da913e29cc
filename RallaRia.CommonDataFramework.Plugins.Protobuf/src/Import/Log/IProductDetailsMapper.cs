using GS4_4600Entity = RallaRia.CommonDataFramework.Plugins.Protobuf.GS4_4600Plugin.CardModel.Models.ProductDetails;
using ObjectModelEntity = RallaRia.CommonDataFramework.ObjectModel.Setup.ProductDetails;
using System.Collections.Generic;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Log
{
    /// <summary>Interface for mapping product details from GS4_4600 to ObjectModel.</summary>
    public interface IProductDetailsMapper
    {
        /// <summary>Maps GS4_4600 product details to ObjectModel product details.</summary>
        /// <param name="productDetails">The product details to map.</param>
        /// <param name="setupModel">The setup model.</param>
        /// <returns>ObjectModel product details.</returns>
        ObjectModelEntity Map(GS4_4600Entity productDetails, ObjectModel.Setup.ISetupModel setupModel);

        /// <summary>Maps a collection of GS4_4600 product details to ObjectModel product details.</summary>
        /// <param name="productDetailsCollection">Collection of GS4_4600 product details to map.</param>
        /// <param name="setupModel">The setup model.</param>
        /// <returns>List of ObjectModel product details.</returns>
        List<ObjectModelEntity> Map(ICollection<GS4_4600Entity> productDetailsCollection, ObjectModel.Setup.ISetupModel setupModel);
    }
}
