/*
 * Lists entity types in a single repeated protobuf-net field.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.entitysync
{
    using ProtoBuf;
    using System.Collections.Generic;

    [ProtoContract(Name="ProtoFirstTimeSyncIndicator")]
    public class ProtoFirstTimeSyncIndicator : IExtensible
    {
        /// <summary>
        /// Each element is written as its own varint under field 1, because the member is not
        /// marked packed. Duplicates are kept as given, and an empty list writes nothing.
        /// </summary>
        private readonly List<masterdata.Entity.EntityType> _entity_types = new List<masterdata.Entity.EntityType>();
        private IExtension extensionObject;

        [ProtoMember(1, Name="entity_types", DataFormat=DataFormat.TwosComplement)]
        public List<masterdata.Entity.EntityType> entity_types
        {
            get
            {
                return this._entity_types;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
