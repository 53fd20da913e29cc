/*
 * Carries a repeated list of entity type and hash pairs as field 1 of a protobuf-net message.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.entitysync
{
    using ProtoBuf;
    using System.Collections.Generic;

    [ProtoContract(Name="ProtoPull")]
    public class ProtoPull : IExtensible
    {
        /// <summary>
        /// Readonly and never null. Entries are ProtoEntityTypeHash objects, and nothing here
        /// prevents two entries with the same entity type.
        /// </summary>
        private readonly List<ProtoEntityTypeHash> _entity_type_hashes = new List<ProtoEntityTypeHash>();
        private IExtension extensionObject;

        [ProtoMember(1, Name="entity_type_hashes", DataFormat=DataFormat.Default)]
        public List<ProtoEntityTypeHash> entity_type_hashes
        {
            get
            {
                return this._entity_type_hashes;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
