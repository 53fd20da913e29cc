/*
 * Defines a protobuf-net response message that repeats two required version numbers and an
 * optional message identifier and serial number. It then reports a found flag, an organization id
 * and name, or an error text. Every member after the two versions is nullable or a reference, so a
 * reader must treat each as possibly absent. For example, organization_found may be null, which is
 * distinct from false. Nothing in the class ties these members together, so which ones are filled
 * for success or failure is decided by whoever builds the message.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.deviceregistration
{
    [ProtoBuf.ProtoContract(Name = @"DeviceOrgResponse")]
    public class DeviceOrgResponse : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Required, so protobuf-net writes field 1 even when it holds 0.
        /// </summary>
        private uint _proto_major_version;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"proto_major_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint proto_major_version
        {
            get { return _proto_major_version; }
            set { _proto_major_version = value; }
        }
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
        /// Under DataFormat.Default, a bool is written as a one-byte varint. Null omits field 4, so
        /// check HasValue before reading Value.
        /// </summary>
        private bool? _organization_found;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"organization_found", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool? organization_found
        {
            get { return _organization_found; }
            set { _organization_found = value; }
        }
        private string _device_serial_number;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"device_serial_number", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string device_serial_number
        {
            get { return _device_serial_number; }
            set { _device_serial_number = value; }
        }
        /// <summary>
        /// Signed and TwosComplement-encoded: an id of 42 costs one byte, whereas -1 costs ten.
        /// Null means field 6 was not present.
        /// </summary>
        private int? _organization_id;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"organization_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int? organization_id
        {
            get { return _organization_id; }
            set { _organization_id = value; }
        }
        /// <summary>
        /// Optional text under field 7. It can be set whether or not organization_found is true.
        /// </summary>
        private string _organization_name;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"organization_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string organization_name
        {
            get { return _organization_name; }
            set { _organization_name = value; }
        }
        /// <summary>
        /// Optional text, absent when null. Nothing here clears it when organization_found is true
        /// or requires it when the flag is false.
        /// </summary>
        private string _error_message;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"error_message", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string error_message
        {
            get { return _error_message; }
            set { _error_message = value; }
        }
        /// <summary>
        /// Unknown-field store, created only on demand through the explicit interface method below.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
