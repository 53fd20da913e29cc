/*
 * Holds the context-update schema version pair as a protobuf-net message. The fields start at
 * major 1 and minor 3, so a new instance already reports 1.3 and writes both numbers. Wire fields
 * whose numbers the class does not map are kept in the extension store, so they survive a
 * read-and-write round trip.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.contextupdates
{
    [global::ProtoBuf.ProtoContract(Name = "ContextUpdatesSchemaVersionDefaults")]
    public class ContextUpdatesSchemaVersionDefaults : global::ProtoBuf.IExtensible
    {
        public ContextUpdatesSchemaVersionDefaults() { }
        
        /// <summary>
        /// Starts at 1. Because the nullable holds a value, it is written as a four-byte fixed32
        /// unless a caller sets it to null.
        /// </summary>
        private uint? _proto_major_version = 1;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "proto_major_version", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public uint? proto_major_version
        {
            get { return _proto_major_version; }
            set { _proto_major_version = value; }
        }
        private uint? _proto_minor_version = 3;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "proto_minor_version", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public uint? proto_minor_version
        {
            get { return _proto_minor_version; }
            set { _proto_minor_version = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
