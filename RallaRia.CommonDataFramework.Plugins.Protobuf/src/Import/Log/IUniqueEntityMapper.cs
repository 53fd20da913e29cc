using GS4_4600NamedEntity = RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata.NamedEntity;
using GS4_4600UniqueEntity = RallaRia.CommonDataFramework.Plugins.Protobuf.GS4_4600Plugin.CardModel.Models.UniqueEntity;
using ObjectModelUniqueEntity = RallaRia.CommonDataFramework.ObjectModel.Setup.UniqueEntity;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Log
{
    /// <summary>Interface for mapping unique entities from GS4_4600 to ObjectModel.</summary>
    public interface IUniqueEntityMapper
    {
        /// <summary>Maps a GS4_4600 unique entity to an ObjectModel unique entity of the specified type.</summary>
        /// <typeparam name="TFrom">The source GS4_4600 unique entity type.</typeparam>
        /// <typeparam name="TTo">The target ObjectModel unique entity type.</typeparam>
        /// <param name="uniqueEntity">The unique entity to map.</param>
        /// <returns>The mapped ObjectModel unique entity.</returns>
        TTo Map<TFrom, TTo>(TFrom uniqueEntity)
          where TFrom : GS4_4600UniqueEntity
          where TTo : ObjectModelUniqueEntity, new();

        /// <summary>Maps a GS4_4600 named entity to an ObjectModel unique entity of the specified type.</summary>
        /// <typeparam name="T">The target ObjectModel unique entity type.</typeparam>
        /// <param name="entity">The named entity to map.</param>
        /// <returns>The mapped ObjectModel unique entity.</returns>
        T Map<T>(GS4_4600NamedEntity entity)
          where T : ObjectModelUniqueEntity, new();
    }
}
