using System.Collections.Generic;
using RallaRia.CommonDataFramework.ObjectModel.Setup;
using GS4_4600Fertilizer = RallaRia.CommonDataFramework.Plugins.Protobuf.GS4_4600Plugin.CardModel.Models.Fertilizer;
using GS4_4600Chemical = RallaRia.CommonDataFramework.Plugins.Protobuf.GS4_4600Plugin.CardModel.Models.Chemical;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Log
{
    /// <summary>
    /// Interface for mapping product entities.
    /// </summary>
    public interface IProductMapper
    {
        /// <summary>
        /// Maps a collection of model fertilizers into a collection of object model fertilizers.
        /// </summary>
        /// <param name="fertilizers">The fertilizers to map.</param>
        /// <param name="setupModel">The setup model to add or reference existing components to.</param>
        /// <returns>The list of mapped fertilizers.</returns>
        List<Fertilizer> Map(ICollection<GS4_4600Fertilizer> fertilizers, ObjectModel.Setup.ISetupModel setupModel);

        /// <summary>
        /// Maps a model fertilizer into a object model fertilizer.
        /// </summary>
        /// <param name="fertilizer">The fertilizer to map.</param>
        /// <param name="setupModel">The setup model to add or reference existing components to.</param>
        /// <returns>The mapped fertilizer.</returns>
        Fertilizer Map(GS4_4600Fertilizer fertilizer, ObjectModel.Setup.ISetupModel setupModel);

        /// <summary>
        /// Maps a collection of model chemicals into a collection of object model chemicals.
        /// </summary>
        /// <param name="chemials">The chemicals to map.</param>
        /// <param name="setupModel">>The setup model to add or reference existing components to.</param>
        /// <returns>The list of mapped chemicals.</returns>
        List<Chemical> Map(ICollection<GS4_4600Chemical> chemials, ObjectModel.Setup.ISetupModel setupModel);

        /// <summary>
        /// Maps a model chemical into a object model chemical.
        /// </summary>
        /// <param name="chemical">The chemical to map.</param>
        /// <param name="setupModel">The setup model to add or reference existing components to.</param>
        /// <returns>The mapped chemical.</returns>
        Chemical Map(GS4_4600Chemical chemical, ObjectModel.Setup.ISetupModel setupModel);
    }
}
