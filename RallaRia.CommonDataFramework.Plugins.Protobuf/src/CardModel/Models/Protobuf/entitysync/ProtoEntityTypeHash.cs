/*
 * Pairs an entity type with a hash string in a protobuf-net message, as fields 1 and 2, both
 * optional.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.entitysync
{
    using ProtoBuf;

    [ProtoContract(Name="ProtoEntityTypeHash")]
    public class ProtoEntityTypeHash : IExtensible
    {
        private masterdata.Entity.EntityType? _entity_type;
        /// <summary>
        /// Only stored and serialized here. The class neither computes nor compares the hash, so
        /// its format is whatever the sender puts in.
        /// </summary>
        private string _display_latest_hash;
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

        [ProtoMember(2, IsRequired=false, Name="display_latest_hash", DataFormat=DataFormat.Default)]
        public string display_latest_hash
        {
            get
            {
                return this._display_latest_hash;
            }
            set
            {
                this._display_latest_hash = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
