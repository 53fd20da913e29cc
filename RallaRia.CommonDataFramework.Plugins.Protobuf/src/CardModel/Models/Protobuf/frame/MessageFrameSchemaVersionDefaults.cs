/*
 * Declares MessageFrameSchemaVersionDefaults, a protobuf-net message whose two optional version
 * fields start at 5 and 101. A new instance, or one decoded from bytes that omit those fields,
 * reports these values. Because the defaults are non-null, serializing a fresh instance writes
 * both tags 1 and 2; setting either one to null drops it from the output.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.frame {
    
    [global::ProtoBuf.ProtoContractAttribute(Name=@"MessageFrameSchemaVersionDefaults")]
    public class MessageFrameSchemaVersionDefaults : global::ProtoBuf.IExtensible {
        private uint? _proto_major_version = (uint?)5;

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"proto_major_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? proto_major_version {
            get { return _proto_major_version; }
            set { _proto_major_version = value; }
        }
        private uint? _proto_minor_version = (uint?)101;

        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"proto_minor_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? proto_minor_version {
            get { return _proto_minor_version; }
            set { _proto_minor_version = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
