/*
 * Builds an object-model Field from a protobuf field and attaches its farm, mapped together with
 * the client. The client is set directly on the field only when no farm is given.
 */
using RallaRia.CommonDataFramework.ObjectModel.Setup;
using ProtoFarm = RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata.Farm;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Utilities;
using ProtoField = RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata.Field;
using ProtoClient = RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata.Client;
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Log
{
    public class FieldMapper : IFieldMapper
    {
        private readonly IFarmMapper _farmMapper;
        private readonly IClientMapper _clientMapper;
        /// <summary>
        /// Concrete and created here, unlike the injected farm and client mappers.
        /// </summary>
        private readonly UniqueEntityMapper _uniqueEntityMapper;

        public FieldMapper() : this(new FarmMapper(), new ClientMapper())
        {
        }

        public FieldMapper(IFarmMapper farmMapper, IClientMapper clientMapper)
        {
            _farmMapper = farmMapper;
            _clientMapper = clientMapper;
            _uniqueEntityMapper = new UniqueEntityMapper();
        }

        public ObjectModel.Setup.Field Map(ProtoField field, ProtoFarm farm, ProtoClient client)
        {
            // A null field passes a null entity to the entity mapper; whenever that mapper yields
            // null, the whole result is null.
            var entity = field?.entity;
            var targetObject = _uniqueEntityMapper.Map<ObjectModel.Setup.Field>(entity);
            if (targetObject == null)
            {
                return null;
            }
            // The farm mapper receives the client as well, so it can link the client through the
            // farm.
            targetObject.Farm = _farmMapper.Map(farm, client);
            // With no farm, the client is attached to the field itself; otherwise the field's
            // Client is not set here.
            if (farm == null)
            {
                targetObject.Client = _clientMapper.Map(client);
            }

            return targetObject;
        }
    }
}
