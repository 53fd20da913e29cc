/*
 * Turns imported protobuf records into setup-model entities that carry an Id. The generic overload
 * hands field copying to the injected IEntityMapper and then stamps the source Id. The NamedEntity
 * overload builds a fresh T itself from erid, name and last_modified_time.
 */
using System;
using RallaRia.CommonDataFramework.Plugins.Protobuf.GS4_4600Plugin.CardModel.Models;
using Entities = RallaRia.CommonDataFramework.ObjectModel.Setup;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Log
{
    public class UniqueEntityMapper : IUniqueEntityMapper
    {
        public const string DefaultName = "---";
        private readonly IEntityMapper _entityMapper;

        public UniqueEntityMapper() : this(new EntityMapper()) {}
        public UniqueEntityMapper(IEntityMapper entityMapper)
        {
            _entityMapper = entityMapper;
        }

        public TTo Map<TFrom, TTo>(TFrom uniqueEntity)
            where TFrom : UniqueEntity
            where TTo : Entities.UniqueEntity, new()
        {
            // A null source throws here, while the NamedEntity overload below returns null for a
            // null input.
            if (uniqueEntity == null)
                throw new ArgumentNullException("uniqueEntity");

            var result = _entityMapper.Map<TFrom, TTo>(uniqueEntity);
            // Id is set after the general mapping, so the source Id overwrites any Id the entity
            // mapper produced.
            result.Id = uniqueEntity.Id;
            return result;
        }

        public T Map<T>(NamedEntity entity) 
            where T : Entities.UniqueEntity, new()
        {
            if (entity == null)
                return null;

            var result = new T();
            // A null, empty or whitespace erid yields Guid.Empty. Any other text must be a valid
            // GUID, or Guid.Parse throws FormatException.
            result.Id = !string.IsNullOrWhiteSpace(entity.erid) ? Guid.Parse(entity.erid) : Guid.Empty;
            result.Name = entity.name;
            result.LastModified = UnixTimeConverter.Convert(entity.last_modified_time);

            return result;
        }
    }
}
