/*
 * Pairs an optional string key with a list of unsigned ids in a protobuf-net message. The list is
 * created with the object and has no setter, so callers and the deserializer both fill the same
 * instance in place.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session
{
    [global::ProtoBuf.ProtoContractAttribute(Name = @"LoadAggregate")]
    public partial class LoadAggregate : global::ProtoBuf.IExtensible
    {
        public LoadAggregate() { }

        private string _load_uuid;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"load_uuid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string load_uuid
        {
            get { return _load_uuid; }
            set { _load_uuid = value; }
        }
        /// <summary>
        /// Each id is written with its own tag, unpacked; an empty list writes nothing, and reading
        /// into an existing instance appends to whatever the list already holds.
        /// </summary>
        private readonly List<uint>  _load_aggregate_data_id = new List<uint>();
        [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"load_aggregate_data_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<uint> load_aggregate_data_id
        {
            get { return _load_aggregate_data_id; }
        }
        private global::ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
