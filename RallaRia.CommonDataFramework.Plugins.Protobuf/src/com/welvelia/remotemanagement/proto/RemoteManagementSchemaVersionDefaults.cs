/*
 * Protobuf-net contract carrying a schema version as two optional unsigned fields,
 * proto_major_version and proto_minor_version. Both are encoded as varints.
 */
namespace com.welvelia.remotemanagement.proto
{
    [global::ProtoBuf.ProtoContract(Name="RemoteManagementSchemaVersionDefaults")]
    public partial class RemoteManagementSchemaVersionDefaults : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Field 1, initialised to 5 when an instance is constructed.
        /// </summary>
        private uint? _proto_major_version = (uint)5;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"proto_major_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? proto_major_version
        {
            get { return _proto_major_version; }
            set { _proto_major_version = value; }
        }

        /// <summary>
        /// Field 2, initialised to 89 when an instance is constructed.
        /// </summary>
        private uint? _proto_minor_version = (uint)89;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"proto_minor_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? proto_minor_version
        {
            get { return _proto_minor_version; }
            set { _proto_minor_version = value; }
        }

        /// <summary>
        /// Storage for fields not in the contract, created only when GetExtensionObject is called
        /// with createIfMissing set to true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
