/*
 * Defines a protobuf-net reply with the same required version and request_id layout as
 * DeviceRegistrationRequest. It then carries an optional success flag, short code, expiry,
 * registration URL and error text. All optional members stay null until set and are omitted from
 * the wire while null, so a reader sees null for any field the sender left out.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.deviceregistration
{
    [ProtoBuf.ProtoContract(Name = @"DeviceRegistrationResponse")]
    public class DeviceRegistrationResponse : ProtoBuf.IExtensible
    {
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
        /// <summary>
        /// Required string field 3 with no initial value. It shares its number and name with
        /// request_id in DeviceRegistrationRequest.
        /// </summary>
        private string _request_id;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"request_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string request_id
        {
            get { return _request_id; }
            set { _request_id = value; }
        }
        /// <summary>
        /// Tri-state: null (field 4 absent), true or false. Code that wants to treat null as false
        /// has to do so explicitly.
        /// </summary>
        private bool? _success;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"success", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool? success
        {
            get { return _success; }
            set { _success = value; }
        }
        /// <summary>
        /// Optional text under field 5. This class neither generates nor checks it.
        /// </summary>
        private string _shortCode;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"shortCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string shortCode
        {
            get { return _shortCode; }
            set { _shortCode = value; }
        }
        /// <summary>
        /// Signed 64-bit varint. This class does not fix a unit or range for it, and a negative
        /// value would take ten bytes.
        /// </summary>
        private long? _expires;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"expires", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long? expires
        {
            get { return _expires; }
            set { _expires = value; }
        }
        /// <summary>
        /// Field 7 is an ordinary string, and nothing here checks that it is a well-formed URL
        /// before it is sent.
        /// </summary>
        private string _registrationUrl;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"registrationUrl", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string registrationUrl
        {
            get { return _registrationUrl; }
            set { _registrationUrl = value; }
        }
        /// <summary>
        /// Field 8 sits beside success, with no check that the two agree.
        /// </summary>
        private string _error_message;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"error_message", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string error_message
        {
            get { return _error_message; }
            set { _error_message = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
