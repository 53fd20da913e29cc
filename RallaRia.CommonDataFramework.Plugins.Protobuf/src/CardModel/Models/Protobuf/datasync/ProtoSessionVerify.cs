/*
 * Declares a protobuf-net message with four optional members: two version numbers, a single
 * session identifier and a chunk count. Every value type is nullable, so only properties that have
 * been set are written. Field numbers 1 to 4 fix the wire layout shared with whatever reads the
 * message.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.datasync
{
    [global::ProtoBuf.ProtoContract(Name = @"ProtoSessionVerify")]
    public class ProtoSessionVerify : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Unlike the request contracts in this namespace set, the major version here is optional,
        /// and null leaves field 1 out entirely.
        /// </summary>
        private uint? _proto_major_version;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"proto_major_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? proto_major_version
        {
            get { return _proto_major_version; }
            set { _proto_major_version = value; }
        }
        private string _session_guid;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"session_guid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string session_guid
        {
            get { return _session_guid; }
            set { _session_guid = value; }
        }
        /// <summary>
        /// Encoded as a varint, so a count of 100 takes one byte and 300 takes two. Null omits
        /// field 3, which a reader cannot tell apart from a count that was never known.
        /// </summary>
        private uint? _chunk_count;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"chunk_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? chunk_count
        {
            get { return _chunk_count; }
            set { _chunk_count = value; }
        }
        private uint? _proto_minor_version;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"proto_minor_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? proto_minor_version
        {
            get { return _proto_minor_version; }
            set { _proto_minor_version = value; }
        }
        /// <summary>
        /// Same lazy unknown-field store as the other contracts. It is reachable only through the
        /// explicit IExtensible implementation below.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
