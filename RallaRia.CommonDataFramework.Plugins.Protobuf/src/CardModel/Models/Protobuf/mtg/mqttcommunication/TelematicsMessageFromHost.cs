/*
 * Wraps an opaque payload as a protobuf-net message. It has required version numbers and optional
 * identifiers for the message, application, correlation and message type. The class stores the
 * payload as raw bytes and does not interpret it or the type identifier. A file identifier can tie
 * the message to a file, and unmapped wire fields are kept in the extension store.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.mtg.mqttcommunication
{
    [global::ProtoBuf.ProtoContract(Name = "TelematicsMessageFromHost")]
    public class TelematicsMessageFromHost : global::ProtoBuf.IExtensible
    {
        public TelematicsMessageFromHost() { }

        /// <summary>
        /// Required and non-nullable, so a new instance writes 0 here unless the version is set
        /// first.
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
        /// <summary>
        /// Nullable fixed32: null omits it, while 0 is a real value and is written as four bytes.
        /// </summary>
        private uint? _correlation_id;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = "correlation_id", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public uint? correlation_id
        {
            get { return _correlation_id; }
            set { _correlation_id = value; }
        }
        private uint? _msg_type_id;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = "msg_type_id", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public uint? msg_type_id
        {
            get { return _msg_type_id; }
            set { _msg_type_id = value; }
        }
        /// <summary>
        /// Held by reference: the getter returns the same array that was set, so changes made to it
        /// afterward show up in what is later serialized. Null omits the field.
        /// </summary>
        private byte[] _payload;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = "payload", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] payload
        {
            get { return _payload; }
            set { _payload = value; }
        }
        /// <summary>
        /// Field 8. TelematicsMessageToHost maps no field 8, so this identifier has no counterpart
        /// there.
        /// </summary>
        private string _associated_file_identifier;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = "associated_file_identifier", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string associated_file_identifier
        {
            get { return _associated_file_identifier; }
            set { _associated_file_identifier = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
