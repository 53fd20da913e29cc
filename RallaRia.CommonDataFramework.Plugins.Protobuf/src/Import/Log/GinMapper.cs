/*
 * Maps a protobuf gin to an object-model Gin by passing its gin_id through the unique-entity
 * mapper.
 */
using RallaRia.CommonDataFramework.ObjectModel.Log;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Log
{
    public class GinMapper : IGinMapper
    {
        private readonly IUniqueEntityMapper _uniqueEntityMapper;

        public GinMapper() : this(new UniqueEntityMapper())
        {
        }

        public GinMapper(IUniqueEntityMapper uniqueEntityMapper)
        {
            _uniqueEntityMapper = uniqueEntityMapper;
        }

        public Gin Map(CardModel.Models.Protobuf.masterdata.Gin gin)
        {
            // A null gin or a null gin_id returns null without calling the entity mapper.
            if (gin?.gin_id == null)
            {
                return null;
            }
            return _uniqueEntityMapper.Map<Gin>(gin.gin_id);
        }
    }
}
