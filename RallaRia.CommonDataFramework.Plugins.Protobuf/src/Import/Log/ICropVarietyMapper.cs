using RallaRia.CommonDataFramework.ObjectModel.Setup;
using Variety = RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata.Variety;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Log
{
    /// <summary>
    /// Interface for mapping a variety to a CropVariety.
    /// </summary>
    public interface ICropVarietyMapper
    {
        /// <summary>
        /// Maps a variety to a CropVariety.
        /// </summary>
        /// <param name="variety">The variety to map.</param>
        /// <returns>The mapped CropVariety.</returns>
        CropVariety Map(Variety variety);

        /// <summary>
        /// Maps a variety and a crop to a CropVariety.
        /// </summary>
        /// <param name="variety">The variety to map.</param>
        /// <param name="crop">The crop to map.</param>
        /// <returns>The mapped CropVariety.</returns>
        CropVariety Map(Variety variety, Crop crop);
    }
}
