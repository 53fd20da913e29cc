/*
 * Acknowledges a message as a protobuf-net message that repeats the identifying fields and adds a
 * receive result. Fields 1 to 6 have the same numbers, types and formats as in
 * TelematicsMessageFromHost. Field 7 holds the result here, where that class holds the payload.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.mtg.mqttcommunication
{
    [global::ProtoBuf.ProtoContract(Name = "TelematicsMessageFromHostAck")]
    public class TelematicsMessageFromHostAck : global::ProtoBuf.IExtensible
    {
        public TelematicsMessageFromHostAck() { }
        
        /// <summary>
        /// Required and non-nullable: written even when it is still the default of 0.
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
        /// Nullable, unlike the versions, so an acknowledgement without a correlation value writes
        /// nothing rather than 0.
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
        /// Null means no result was given. TM_RECEIVE_SUCCESS is 0, so a success stays
        /// distinguishable from absence only because the field is nullable and a set zero is
        /// written.
        /// </summary>
        private ETMReceiveResult? _receive_result;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = "receive_result", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public ETMReceiveResult? receive_result
        {
            get { return _receive_result; }
            set { _receive_result = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        
        /// <summary>
        /// Two outcomes: 0 for success and 1 for error.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name = "ETMReceiveResult")]
        public enum ETMReceiveResult
        {
            [global::ProtoBuf.ProtoEnum(Name = "TM_RECEIVE_SUCCESS", Value = 0)]
            TM_RECEIVE_SUCCESS = 0,
            [global::ProtoBuf.ProtoEnum(Name = "TM_RECEIVE_ERROR", Value = 1)]
            TM_RECEIVE_ERROR = 1
        }

    }
}
