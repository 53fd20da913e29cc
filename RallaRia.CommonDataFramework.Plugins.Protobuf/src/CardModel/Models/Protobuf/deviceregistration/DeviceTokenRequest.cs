/*
 * Defines a protobuf-net request message with three required members (a major version, a minor
 * version and a request id) plus an optional locale. The uint versions are written even when 0,
 * and the locale is written only when it is not null.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.deviceregistration
{
    [global::ProtoBuf.ProtoContract(Name = @"DeviceTokenRequest")]
    public class DeviceTokenRequest : global::ProtoBuf.IExtensible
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
        /// Required string field 3 with no initial value, so it is null until assigned. It shares
        /// its number and name with request_id in DeviceTokenResponse.
        /// </summary>
        private string _request_id;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"request_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string request_id
        {
            get { return _request_id; }
            set { _request_id = value; }
        }
        private string _locale;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"locale", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string locale
        {
            get { return _locale; }
            set { _locale = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
