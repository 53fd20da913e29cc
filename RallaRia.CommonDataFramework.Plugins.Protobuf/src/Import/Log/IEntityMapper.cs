using GS4_4600Entity = RallaRia.CommonDataFramework.Plugins.Protobuf.GS4_4600Plugin.CardModel.Models.Entity;
using Entity = RallaRia.CommonDataFramework.ObjectModel.Setup.Entity;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Log
{
    /// <summary>Interface for mapping entities from GS4_4600 to ObjectModel.</summary>
    public interface IEntityMapper
    {
        /// <summary>Maps a GS4_4600 entity to an ObjectModel entity of the specified type.</summary>
        /// <typeparam name="TFrom">The source GS4_4600 entity type.</typeparam>
        /// <typeparam name="TTo">The target ObjectModel entity type.</typeparam>
        /// <param name="entity">The entity to map.</param>
        /// <returns>The mapped ObjectModel entity.</returns>
        TTo Map<TFrom, TTo>(TFrom entity)
          where TFrom : GS4_4600Entity
          where TTo : Entity, new();
    }
}
