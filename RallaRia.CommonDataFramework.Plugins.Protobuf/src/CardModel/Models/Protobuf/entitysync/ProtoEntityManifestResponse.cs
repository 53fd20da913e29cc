/*
 * Pairs two independent repeated fields for protobuf-net: change sets as field 1 and record set
 * requests as field 2. Either list may be empty, and both are created with the object, so neither
 * is ever null.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.entitysync
{
    using ProtoBuf;
    using System.Collections.Generic;

    [ProtoContract(Name="ProtoEntityManifestResponse")]
    public class ProtoEntityManifestResponse : IExtensible
    {
        private readonly List<ProtoEntityChangeSet> _entity_change_sets = new List<ProtoEntityChangeSet>();
        /// <summary>
        /// Readers match entries by field number, not by member order, so reordering these
        /// declarations leaves the wire format unchanged as long as the numbers in the attributes
        /// stay the same.
        /// </summary>
        private readonly List<ProtoEntityRecordSetRequest> _entity_record_set_requests = new List<ProtoEntityRecordSetRequest>();
        private IExtension extensionObject;

        [ProtoMember(1, Name="entity_change_sets", DataFormat=DataFormat.Default)]
        public List<ProtoEntityChangeSet> entity_change_sets
        {
            get
            {
                return this._entity_change_sets;
            }
        }

        [ProtoMember(2, Name="entity_record_set_requests", DataFormat=DataFormat.Default)]
        public List<ProtoEntityRecordSetRequest> entity_record_set_requests
        {
            get
            {
                return this._entity_record_set_requests;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
