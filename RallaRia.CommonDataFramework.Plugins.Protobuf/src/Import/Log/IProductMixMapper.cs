using System.Collections.Generic;
using RallaRia.CommonDataFramework.ObjectModel.Setup;
using GS4_4600ProductMix = RallaRia.CommonDataFramework.Plugins.Protobuf.GS4_4600Plugin.CardModel.Models.ProductMix;
using GS4_4600Protobuf = RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata.ProductMix;
using GS4_4600ReferenceDataContext = RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session.ReferenceDataContext;
using ObjectProductMix = RallaRia.CommonDataFramework.ObjectModel.Setup.ProductMix;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Log
{
    /// <summary>Interface for mapping product mixes from GS4_4600 to ObjectModel.</summary>
    public interface IProductMixMapper
    {
        /// <summary>Maps a GS4_4600 product mix to an ObjectModel product mix within a setup model.</summary>
        /// <param name="productMix">The product mix to map.</param>
        /// <param name="setupModel">The setup model.</param>
        /// <returns>ObjectModel product mix.</returns>
        ProductMix Map(GS4_4600ProductMix productMix, SetupModel setupModel);

        /// <summary>Maps a GS4_4600 protobuf product mix to an ObjectModel product mix.</summary>
        /// <param name="productMix">The protobuf product mix to map.</param>
        /// <returns>ObjectModel product mix.</returns>
        ObjectProductMix Map(GS4_4600Protobuf productMix);

        /// <summary>Maps a GS4_4600 protobuf product mix to an ObjectModel product mix using reference data context.</summary>
        /// <param name="productMix">The protobuf product mix to map.</param>
        /// <param name="referenceDataContext">The reference data context.</param>
        /// <returns>ObjectModel product mix.</returns>
        ObjectProductMix Map(GS4_4600Protobuf productMix, GS4_4600ReferenceDataContext referenceDataContext);

        /// <summary>Maps a collection of GS4_4600 product mixes to ObjectModel product mixes.</summary>
        /// <param name="productMix">Collection of GS4_4600 product mixes to map.</param>
        /// <param name="setupModel">The setup model.</param>
        /// <returns>List of ObjectModel product mixes.</returns>
        List<ProductMix> Map(ICollection<GS4_4600ProductMix> productMix, SetupModel setupModel);
    }
}
