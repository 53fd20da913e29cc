/*
 * Defines two protobuf-net messages. MBFMappingSchemaVersionDefaults has optional version fields
 * that start at major 1 and minor 0. MBFLayerData pairs a GeoTIFF file path string with a signed
 * 64-bit last-modified value. Neither class reads the file or converts the timestamp; they only
 * carry the values through serialization.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.mbfmapping {
    
    [global::ProtoBuf.ProtoContractAttribute(Name=@"MBFMappingSchemaVersionDefaults")]
    public class MBFMappingSchemaVersionDefaults : global::ProtoBuf.IExtensible {
        private uint? _proto_major_version = (uint?)1;

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"proto_major_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? proto_major_version {
            get { return _proto_major_version; }
            set { _proto_major_version = value; }
        }
        /// <summary>
        /// 0 is stored as a non-null value, so unlike null it is still written under tag 2: key
        /// 0x10 followed by the one-byte varint 00.
        /// </summary>
        private uint? _proto_minor_version = (uint?)0;

        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"proto_minor_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? proto_minor_version {
            get { return _proto_minor_version; }
            set { _proto_minor_version = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::ProtoBuf.ProtoContractAttribute(Name=@"MBFLayerData")]
    public class MBFLayerData : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Stored as given, and a null value leaves tag 1 out of the encoded message.
        /// </summary>
        private string _geotiff_file_path;

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"geotiff_file_path", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string geotiff_file_path {
            get { return _geotiff_file_path; }
            set { _geotiff_file_path = value; }
        }
        /// <summary>
        /// Null omits tag 2. The type allows negative values, and such a value would take ten bytes
        /// as a sign-extended varint.
        /// </summary>
        private long? _last_modified_timestamp_ms;

        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"last_modified_timestamp_ms", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long? last_modified_timestamp_ms {
            get { return _last_modified_timestamp_ms; }
            set { _last_modified_timestamp_ms = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
