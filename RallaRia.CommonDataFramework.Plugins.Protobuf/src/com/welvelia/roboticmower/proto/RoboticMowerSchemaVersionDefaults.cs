/*
 * Protobuf-net contract for another schema version, with the same two field numbers and encoding
 * but different initial values.
 */
namespace com.welvelia.roboticmower.proto
{
    [global::ProtoBuf.ProtoContract(Name="RoboticMowerSchemaVersionDefaults")]
    public partial class RoboticMowerSchemaVersionDefaults : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Field 1, the major version, starts at 1 on construction and can be overwritten by
        /// deserialized data.
        /// </summary>
        private uint? _proto_major_version = (uint)1;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"proto_major_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? proto_major_version
        {
            get { return _proto_major_version; }
            set { _proto_major_version = value; }
        }

        /// <summary>
        /// Field 2, the minor version, starts at 5 on construction.
        /// </summary>
        private uint? _proto_minor_version = (uint)5;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"proto_minor_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? proto_minor_version
        {
            get { return _proto_minor_version; }
            set { _proto_minor_version = value; }
        }

        /// <summary>
        /// Unknown fields are kept here through protobuf-net's Extensible helper, which fills this
        /// reference on demand.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
