/*
 * Defines a protobuf-net message carrying a serial number, a message identifier, a timestamp and a
 * locale, headed by two required version numbers. Both version fields are plain uints marked
 * IsRequired, so they are always written, even as 0. The four remaining members are omitted while
 * null. Field numbers 1 to 6 form the contract with the receiving side, and renumbering any of
 * them changes what a peer decodes.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.deviceregistration
{
    [ProtoBuf.ProtoContract(Name = @"DeviceOrgRequest")]
    public class DeviceOrgRequest : global::ProtoBuf.IExtensible
    {
        private uint _proto_major_version;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"proto_major_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint proto_major_version
        {
            get { return _proto_major_version; }
            set { _proto_major_version = value; }
        }
        /// <summary>
        /// Because the member is required and non-nullable, a minor version of 0 is still sent, and
        /// readers cannot tell "unset" from 0.
        /// </summary>
        private uint _proto_minor_version;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"proto_minor_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint proto_minor_version
        {
            get { return _proto_minor_version; }
            set { _proto_minor_version = value; }
        }
        private string _message_guid;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"message_guid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string message_guid
        {
            get { return _message_guid; }
            set { _message_guid = value; }
        }
        /// <summary>
        /// Field 4 is ordinary length-delimited UTF-8 text. Nothing in this class validates its
        /// format.
        /// </summary>
        private string _device_serial_number;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"device_serial_number", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string device_serial_number
        {
            get { return _device_serial_number; }
            set { _device_serial_number = value; }
        }
        /// <summary>
        /// TwosComplement varint encoding: a positive value of 1,700,000,000,000 (41 significant
        /// bits) takes six bytes, but any negative value takes the full ten.
        /// </summary>
        private long? _timestamp;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long? timestamp
        {
            get { return _timestamp; }
            set { _timestamp = value; }
        }
        private string _locale;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"locale", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string locale
        {
            get { return _locale; }
            set { _locale = value; }
        }
        /// <summary>
        /// Lazily created store for unknown fields so that they round-trip. GetExtensionObject
        /// allocates it only when asked with createIfMissing true.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
