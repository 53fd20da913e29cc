using GS4_4600UniqueReferenceEntity = RallaRia.CommonDataFramework.Plugins.Protobuf.GS4_4600Plugin.CardModel.Models.UniqueReferenceEntity;
using ObjectModelUniqueReferenceEntity = RallaRia.CommonDataFramework.ObjectModel.Setup.UniqueReferenceEntity;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Log
{
    /// <summary>Interface for mapping unique reference entities from GS4_4600 to ObjectModel.</summary>
    public interface IUniqueReferenceEntityMapper
    {
        /// <summary>Maps a GS4_4600 unique reference entity to an ObjectModel unique reference entity of the specified type.</summary>
        /// <typeparam name="TFrom">The source GS4_4600 unique reference entity type.</typeparam>
        /// <typeparam name="TTo">The target ObjectModel unique reference entity type.</typeparam>
        /// <param name="uniqueReferenceEntity">The unique reference entity to map.</param>
        /// <returns>The mapped ObjectModel unique reference entity.</returns>
        TTo Map<TFrom, TTo>(TFrom uniqueReferenceEntity)
          where TFrom : GS4_4600UniqueReferenceEntity
          where TTo : ObjectModelUniqueReferenceEntity, new();
    }
}
