using Fertilizer = RallaRia.CommonDataFramework.ObjectModel.Setup.Fertilizer;
using GS4_4600Fertilizer = RallaRia.CommonDataFramework.Plugins.Protobuf.GS4_4600Plugin.CardModel.Models.Protobuf.Fertilizer;
using Variety = RallaRia.CommonDataFramework.Plugins.Protobuf.GS4_4600Plugin.CardModel.Models.Protobuf.Variety;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.GS4_4600Plugin.Import.Log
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
        Fertilizer Map(GS4_4600Fertilizer fertilizer);
    }
}
