using GS4_4600Model = RallaRia.CommonDataFramework.Plugins.Protobuf.GS4_4600Plugin.CardModel.Models.ProductMixComponent;
using RallaRia.CommonDataFramework.ObjectModel.Setup;
using System.Collections.Generic;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Log
{
    /// <summary>Interface for mapping product mix components from GS4_4600 to ObjectModel.</summary>
    public interface IProductMixComponentMapper
    {
        /// <summary>Maps GS4_4600 product mix components to ObjectModel product mix components.</summary>
        /// <param name="productMixComponents">Collection of GS4_4600 product mix components to map.</param>
        /// <param name="setupModel">The setup model.</param>
        /// <returns>List of ObjectModel product mix components.</returns>
        List<ProductMixComponent> Map(List<GS4_4600Model> productMixComponents, SetupModel setupModel);

        /// <summary>Maps a GS4_4600 product mix component to an ObjectModel product mix component.</summary>
        /// <param name="productMixComponent">The product mix component to map.</param>
        /// <param name="setupModel">The setup model.</param>
        /// <returns>ObjectModel product mix component.</returns>
        ProductMixComponent Map(GS4_4600Model productMixComponent, SetupModel setupModel);
    }
}
