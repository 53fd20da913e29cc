/*
 * Maps a Variety to a setup entity through its crop_input.entity, delegating to a
 * UniqueEntityMapper created in the constructor.
 */
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata;
using Entities = RallaRia.CommonDataFramework.ObjectModel.Setup;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Log
{
    public class VarietyMapper
    {
        private readonly UniqueEntityMapper _uniqueEntityMapper;

        public VarietyMapper()
        {
            _uniqueEntityMapper = new UniqueEntityMapper();
        }

        public T Map<T>(Variety variety) 
            where T : Entities.UniqueEntity, new()
        {
            // A missing variety or crop_input is passed on as null, so the result is null instead
            // of an exception.
            if (variety == null || variety.crop_input == null)
                return _uniqueEntityMapper.Map<T>(null);

            return _uniqueEntityMapper.Map<T>(variety.crop_input.entity);
        }
    }
}
