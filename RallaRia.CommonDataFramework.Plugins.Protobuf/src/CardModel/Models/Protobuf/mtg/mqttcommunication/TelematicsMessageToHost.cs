/*
 * Wraps an opaque payload as a protobuf-net message with required version numbers and optional
 * identifiers. Fields 1 to 6 match TelematicsMessageFromHost in number, type and format. Here,
 * though, the payload is field 9 and there is no file identifier, so numbers 7 and 8 are unmapped.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.mtg.mqttcommunication
{
    [global::ProtoBuf.ProtoContract(Name = "TelematicsMessageToHost")]
    public class TelematicsMessageToHost : global::ProtoBuf.IExtensible
    {
        public TelematicsMessageToHost() { }
        
        /// <summary>
        /// Required: a new instance serializes 0 here until a caller assigns the version.
        /// </summary>
        private uint _proto_major_version;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "proto_major_version", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public uint proto_major_version
        {
            get { return _proto_major_version; }
            set { _proto_major_version = value; }
        }
        private uint _proto_minor_version;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = "proto_minor_version", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public uint proto_minor_version
        {
            get { return _proto_minor_version; }
            set { _proto_minor_version = value; }
        }
        private string _guid;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "guid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string guid
        {
            get { return _guid; }
            set { _guid = value; }
        }
        private uint? _app_id;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "app_id", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public uint? app_id
        {
            get { return _app_id; }
            set { _app_id = value; }
        }
        private uint? _correlation_id;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = "correlation_id", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public uint? correlation_id
        {
            get { return _correlation_id; }
            set { _correlation_id = value; }
        }
        /// <summary>
        /// Fixed32 like the other identifiers. Null omits it, and any set value takes four bytes.
        /// </summary>
        private uint? _msg_type_id;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = "msg_type_id", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public uint? msg_type_id
        {
            get { return _msg_type_id; }
            set { _msg_type_id = value; }
        }
        /// <summary>
        /// Field number 9. Bytes sent under 7, as TelematicsMessageFromHost sends its payload,
        /// would not fill this property and would go to the extension store instead.
        /// </summary>
        private byte[] _payload;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = "payload", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] payload
        {
            get { return _payload; }
            set { _payload = value; }
        }
        /// <summary>
        /// Receives unmapped fields, including anything that arrives under numbers 7 or 8.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
