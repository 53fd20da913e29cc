/*
 * Defines a protobuf-net request message with required versions and request id, an optional
 * locale, and a request type drawn from the nested RequestType enum. The request type starts as
 * ASSOCIATE, so a new instance sent without touching that member still carries ASSOCIATE on the
 * wire. The two uint versions are written even as 0, and the locale is written only when it is not
 * null.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.deviceregistration
{
    [ProtoBuf.ProtoContract(Name = @"DeviceRegistrationRequest")]
    public class DeviceRegistrationRequest : ProtoBuf.IExtensible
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
        /// Required string field 3. The class gives it no initial value, so it stays null until a
        /// caller assigns one.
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
        /// <summary>
        /// Initialized to ASSOCIATE (0), so field 5 is written as 0 unless a caller sets it to
        /// null. Setting DEASSOCIATE writes 1, and when protobuf-net builds a new instance from a
        /// payload with no field 5, the initializer's ASSOCIATE remains.
        /// </summary>
        private RequestType? _requestType = RequestType.ASSOCIATE;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"requestType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public RequestType? requestType
        {
            get { return _requestType; }
            set { _requestType = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        /// <summary>
        /// Nested enum whose ProtoEnum values fix the numbers on the wire. Renumbering a member
        /// changes what peers decode, and adding one needs a new unused value.
        /// </summary>
        [ProtoBuf.ProtoContract(Name = @"RequestType")]
        public enum RequestType
        {

            [ProtoBuf.ProtoEnum(Name = @"ASSOCIATE", Value = 0)]
            ASSOCIATE = 0,
            [ProtoBuf.ProtoEnum(Name = @"DEASSOCIATE", Value = 1)]
            DEASSOCIATE = 1
        }

    }
}
