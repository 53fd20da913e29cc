/*
 * Defines the protobuf-net reply to a display authentication request. It holds a required version,
 * a response code from the WebSockAuthResponseCode enum, connection parts (scheme, domain, port,
 * path, query), three timestamps, and identity fields for the machine and its organization. The
 * connection parts are separate members, and this class does not join them into an address. A
 * consumer assembles them itself and must handle any that are null. Field numbers skip from 10 to
 * 15 and from 17 to 20. The gaps are legal in protobuf, and the numbers must stay as they are for
 * peers to decode the same fields.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.deviceregistration
{
    [global::ProtoBuf.ProtoContract(Name = @"DisplayWebSockAuthResponse")]
    public class DisplayWebSockAuthResponse : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Required, so version 0 is still written under field 1.
        /// </summary>
        private uint _version;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint version
        {
            get { return _version; }
            set { _version = value; }
        }
        /// <summary>
        /// The enum is carried as its numeric value under field 2. Null means no code was sent,
        /// which is distinct from every enum value.
        /// </summary>
        private WebSockAuthResponseCode? _response_code;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"response_code", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public WebSockAuthResponseCode? response_code
        {
            get { return _response_code; }
            set { _response_code = value; }
        }
        /// <summary>
        /// Scheme, domain, path and query (fields 3, 4, 6 and 7) are plain strings. This class
        /// neither adds separators such as "://" or "?" nor escapes them.
        /// </summary>
        private string _scheme;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"scheme", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string scheme
        {
            get { return _scheme; }
            set { _scheme = value; }
        }
        private string _domain_name;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"domain_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string domain_name
        {
            get { return _domain_name; }
            set { _domain_name = value; }
        }
        /// <summary>
        /// Nullable uint, where null means no port was sent and leaves any default to the consumer.
        /// As a varint, a port of 8080 takes two bytes.
        /// </summary>
        private uint? _port;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"port", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? port
        {
            get { return _port; }
            set { _port = value; }
        }
        private string _resource_path;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"resource_path", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string resource_path
        {
            get { return _resource_path; }
            set { _resource_path = value; }
        }
        private string _query_string;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"query_string", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string query_string
        {
            get { return _query_string; }
            set { _query_string = value; }
        }
        /// <summary>
        /// The three timestamps (fields 8 to 10) are independent signed varints. Nothing here
        /// checks that expiry follows generation or that the renewal value falls between them.
        /// </summary>
        private long? _ts_generation_ms;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"ts_generation_ms", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long? ts_generation_ms
        {
            get { return _ts_generation_ms; }
            set { _ts_generation_ms = value; }
        }
        private long? _ts_expiry_ms;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"ts_expiry_ms", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long? ts_expiry_ms
        {
            get { return _ts_expiry_ms; }
            set { _ts_expiry_ms = value; }
        }
        private long? _ts_renewal_recommendation_ms;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"ts_renewal_recommendation_ms", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long? ts_renewal_recommendation_ms
        {
            get { return _ts_renewal_recommendation_ms; }
            set { _ts_renewal_recommendation_ms = value; }
        }
        /// <summary>
        /// Tags for field numbers 1 to 15 fit in one byte, so field 15 is the last one-byte tag.
        /// Fields 16 and above, such as display_serial_number, take two.
        /// </summary>
        private string _MTG_serial_number;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"MTG_serial_number", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string MTG_serial_number
        {
            get { return _MTG_serial_number; }
            set { _MTG_serial_number = value; }
        }
        private string _display_serial_number;
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"display_serial_number", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string display_serial_number
        {
            get { return _display_serial_number; }
            set { _display_serial_number = value; }
        }
        /// <summary>
        /// Field 17 string, omitted while null.
        /// </summary>
        private string _mjd_machine_name;
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"mjd_machine_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string mjd_machine_name
        {
            get { return _mjd_machine_name; }
            set { _mjd_machine_name = value; }
        }
        /// <summary>
        /// Field 20 as an unsigned varint. DeviceOrgResponse, by contrast, carries an organization
        /// id as a signed int.
        /// </summary>
        private uint? _mjd_org_id;
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = @"mjd_org_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? mjd_org_id
        {
            get { return _mjd_org_id; }
            set { _mjd_org_id = value; }
        }
        /// <summary>
        /// Field 21 text. Nothing here ties it to mjd_org_id or requires both to be present
        /// together.
        /// </summary>
        private string _mjd_org_name;
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name = @"mjd_org_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string mjd_org_name
        {
            get { return _mjd_org_name; }
            set { _mjd_org_name = value; }
        }

        /// <summary>
        /// Unknown-field store. It keeps any fields a sender uses that this contract does not
        /// declare, such as numbers 11 to 14, 18 or 19, so they round-trip on re-serialization.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
