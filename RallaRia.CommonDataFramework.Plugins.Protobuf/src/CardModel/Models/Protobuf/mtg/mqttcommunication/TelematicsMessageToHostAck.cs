/*
 * Acknowledges a message as a protobuf-net message that repeats the identifying fields and adds a
 * send result. Fields 1 to 6 have the same numbers, types and formats as in
 * TelematicsMessageToHost. Field 7 holds the result here, while that class leaves 7 unmapped and
 * puts its payload at 9. The versions are required and always written, and the other fields are
 * omitted when null.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.mtg.mqttcommunication
{
    [global::ProtoBuf.ProtoContract(Name = "TelematicsMessageToHostAck")]
    public class TelematicsMessageToHostAck : global::ProtoBuf.IExtensible
    {
        public TelematicsMessageToHostAck() { }
        
        /// <summary>
        /// Required and non-nullable, so an unset version goes out as a four-byte zero.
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
        /// Nullable, so an acknowledgement can omit the correlation value instead of sending 0.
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
        /// Null means no result. TM_SEND_SUCCESS_PENDING is 0, so a pending result is still written
        /// and stays distinct from absence only because the field is nullable.
        /// </summary>
        private ETMSendResult? _send_result;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = "send_result", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public ETMSendResult? send_result
        {
            get { return _send_result; }
            set { _send_result = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        
        /// <summary>
        /// Outcomes numbered 0 to 4. Two of them, pending and success, are success states, and the
        /// remaining three name timeout, error and rejection.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name = "ETMSendResult")]
        public enum ETMSendResult
        {
            [global::ProtoBuf.ProtoEnum(Name = "TM_SEND_SUCCESS_PENDING", Value = 0)]
            TM_SEND_SUCCESS_PENDING = 0,
            [global::ProtoBuf.ProtoEnum(Name = "TM_SEND_SUCCESS", Value = 1)]
            TM_SEND_SUCCESS = 1,
            [global::ProtoBuf.ProtoEnum(Name = "TM_SEND_TIMEOUT", Value = 2)]
            TM_SEND_TIMEOUT = 2,
            [global::ProtoBuf.ProtoEnum(Name = "TM_SEND_ERROR", Value = 3)]
            TM_SEND_ERROR = 3,
            [global::ProtoBuf.ProtoEnum(Name = "TM_SEND_REJECTED", Value = 4)]
            TM_SEND_REJECTED = 4
        }
    }
}
