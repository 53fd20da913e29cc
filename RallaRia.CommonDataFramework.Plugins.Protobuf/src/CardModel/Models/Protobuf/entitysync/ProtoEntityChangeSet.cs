/*
 * Groups entity changes under one entity type for protobuf-net: field 1 is the optional type and
 * field 2 is the repeated list of ProtoEntityChange items.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.entitysync
{
    using ProtoBuf;
    using System.Collections.Generic;

    [ProtoContract(Name="ProtoEntityChangeSet")]
    public class ProtoEntityChangeSet : IExtensible
    {
        private masterdata.Entity.EntityType? _entity_type;
        /// <summary>
        /// Created with the object and readonly, so entity_changes is never null. Deserialization
        /// adds into this same list instead of replacing it, and an empty list writes no field 2 at
        /// all.
        /// </summary>
        private readonly List<ProtoEntityChange> _entity_changes = new List<ProtoEntityChange>();
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired=false, Name="entity_type", DataFormat=DataFormat.TwosComplement)]
        public masterdata.Entity.EntityType? entity_type
        {
            get
            {
                return this._entity_type;
            }
            set
            {
                this._entity_type = value;
            }
        }

        [ProtoMember(2, Name="entity_changes", DataFormat=DataFormat.Default)]
        public List<ProtoEntityChange> entity_changes
        {
            get
            {
                return this._entity_changes;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
