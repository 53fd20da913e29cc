/*
 * Holds a repeated list of entity record sets as field 1 of a protobuf-net message, with no other
 * declared fields.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.entitysync
{
    using ProtoBuf;
    using System.Collections.Generic;

    [ProtoContract(Name="ProtoEntityManifest")]
    public class ProtoEntityManifest : IExtensible
    {
        /// <summary>
        /// Never null and has no setter; callers fill it with Add, and protobuf-net fills it in
        /// place when reading.
        /// </summary>
        private readonly List<ProtoEntityRecordSet> _entity_record_sets = new List<ProtoEntityRecordSet>();
        private IExtension extensionObject;

        [ProtoMember(1, Name="entity_record_sets", DataFormat=DataFormat.Default)]
        public List<ProtoEntityRecordSet> entity_record_sets
        {
            get
            {
                return this._entity_record_sets;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
