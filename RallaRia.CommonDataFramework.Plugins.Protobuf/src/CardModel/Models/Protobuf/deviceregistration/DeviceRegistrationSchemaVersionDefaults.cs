/*
 * Defines a protobuf-net message whose only content is a pair of version numbers with built-in
 * starting values. Both members are nullable and initialized, so a freshly created instance
 * serializes both fields unless a caller sets them to null.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.deviceregistration
{
    [global::ProtoBuf.ProtoContract(Name = @"DeviceRegistrationSchemaVersionDefaults")]
    public class DeviceRegistrationSchemaVersionDefaults : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Starts at 5. When a payload without field 1 is read into a new instance, the
        /// constructor-assigned 5 remains rather than null.
        /// </summary>
        private uint? _proto_major_version = 5;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"proto_major_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? proto_major_version
        {
            get { return _proto_major_version; }
            set { _proto_major_version = value; }
        }
        /// <summary>
        /// Starts at 88. As a varint, this is one byte on the wire, and setting null drops field 2.
        /// </summary>
        private uint? _proto_minor_version = 88;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"proto_minor_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? proto_minor_version
        {
            get { return _proto_minor_version; }
            set { _proto_minor_version = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
