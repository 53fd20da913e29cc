/*
 * Defines the protobuf-net reply shape for a token request. It has the same required versions and
 * request_id as DeviceTokenRequest, then an optional success flag, access token, expiry,
 * organization id and name, and error text. Every optional member is null until set and is omitted
 * from the wire while null. The class holds no logic, so it does not enforce that a token
 * accompanies success or that an error accompanies failure.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.deviceregistration
{
    [ProtoBuf.ProtoContract(Name = @"DeviceTokenResponse")]
    public class DeviceTokenResponse : ProtoBuf.IExtensible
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
        private string _request_id;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"request_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string request_id
        {
            get { return _request_id; }
            set { _request_id = value; }
        }
        /// <summary>
        /// Tri-state flag under field 4: null when absent, otherwise true or false.
        /// </summary>
        private bool? _success;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"success", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool? success
        {
            get { return _success; }
            set { _success = value; }
        }
        /// <summary>
        /// Field 5 is an opaque string to this class. It is stored and encoded as UTF-8 text
        /// without any inspection.
        /// </summary>
        private string _accessToken;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"accessToken", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string accessToken
        {
            get { return _accessToken; }
            set { _accessToken = value; }
        }
        /// <summary>
        /// Signed varint. Values are carried as given, with no unit or range applied here, and a
        /// negative one costs ten bytes.
        /// </summary>
        private long? _expires;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"expires", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long? expires
        {
            get { return _expires; }
            set { _expires = value; }
        }
        /// <summary>
        /// Carried as text, whereas DeviceOrgResponse carries its organization id as a nullable int
        /// under field 6. Moving a value between the two therefore needs parsing or formatting.
        /// </summary>
        private string _orgId;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"orgId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string orgId
        {
            get { return _orgId; }
            set { _orgId = value; }
        }
        private string _orgName;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"orgName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string orgName
        {
            get { return _orgName; }
            set { _orgName = value; }
        }
        /// <summary>
        /// Field 9, absent when null.
        /// </summary>
        private string _error_message;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"error_message", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
