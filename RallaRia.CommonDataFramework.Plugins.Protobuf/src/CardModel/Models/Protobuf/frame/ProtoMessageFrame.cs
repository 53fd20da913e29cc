/*
 * Defines the envelope around each message as a protobuf-net contract. A nested enum gives every
 * message kind a fixed wire number, and twenty-one optional fields carry version numbers, type,
 * routing, sequencing, ack request data, tracing data and an opaque payload. The payload is held
 * as raw bytes, so this contract never decodes the inner message; separate code has to read it.
 * Null members are left out when the frame is written, but message_type and compression_type start
 * at their UNKNOWN members instead of null. Incoming fields with unknown numbers are kept through
 * the IExtensible hook.
 */
using ProtoBuf;
using ProtoBuf.Meta;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.frame
{
    [ProtoBuf.ProtoContract(Name=@"ProtoMessageFrame")]
    public class ProtoMessageFrame : ProtoBuf.IExtensible
    {
        /// <summary>
        /// Each member's Value is the integer written on the wire. Renumbering or reusing a value
        /// changes what frames that are already encoded mean. Adding a member at an unassigned
        /// number leaves existing encodings valid. The zero member is also protobuf's implicit enum
        /// default.
        /// </summary>
        [ProtoBuf.ProtoContract(Name=@"EMessageType")]
        public enum EMessageType
        {        [ProtoBuf.ProtoEnum(Name=@"MT_UNKNOWN", Value=0)]
                MT_UNKNOWN = 0,
            
            /// <summary>
            /// Numbering jumps from 0 to 290, so no member sits between them.
            /// </summary>
            [ProtoBuf.ProtoEnum(Name=@"MT_SESSION_CONTEXT", Value=290)]
                MT_SESSION_CONTEXT = 290,
            
            /// <summary>
            /// This value is one higher than MT_SESSION_CONTEXT, but nothing in the enum links the
            /// two; each member is an independent number.
            /// </summary>
            [ProtoBuf.ProtoEnum(Name=@"MT_SESSION_CONTEXT_ACK", Value=291)]
                MT_SESSION_CONTEXT_ACK = 291,
            
            [ProtoBuf.ProtoEnum(Name=@"MT_EPOCH_SET_CHUNK", Value=292)]
                MT_EPOCH_SET_CHUNK = 292,
            
            [ProtoBuf.ProtoEnum(Name=@"MT_EPOCH_SET_CHUNK_ACK", Value=293)]
                MT_EPOCH_SET_CHUNK_ACK = 293,
            
            [ProtoBuf.ProtoEnum(Name=@"MT_DATA_EPOCH_TRANSMITTED", Value=294)]
                MT_DATA_EPOCH_TRANSMITTED = 294,
            
            [ProtoBuf.ProtoEnum(Name=@"MT_INIT_DATA_FLOWS", Value=295)]
                MT_INIT_DATA_FLOWS = 295,
            
            [ProtoBuf.ProtoEnum(Name=@"MT_SESSIONS_AVAILABLE", Value=296)]
                MT_SESSIONS_AVAILABLE = 296,
            
            /// <summary>
            /// As message_type this encodes as key 0x10 followed by the varint 0xA9 0x02. 297 is
            /// 2×128+41, so the low group 41 (0x29) gets the continuation bit and becomes 0xA9,
            /// then 2 follows.
            /// </summary>
            [ProtoBuf.ProtoEnum(Name=@"MT_HEARTBEAT", Value=297)]
                MT_HEARTBEAT = 297,
            
            [ProtoBuf.ProtoEnum(Name=@"MT_EPOCH_SET_CHUNK_LIST", Value=298)]
                MT_EPOCH_SET_CHUNK_LIST = 298,
            
            [ProtoBuf.ProtoEnum(Name=@"MT_SESSION_START_RESPONSE", Value=299)]
                MT_SESSION_START_RESPONSE = 299,
            
            [ProtoBuf.ProtoEnum(Name=@"MT_ICA_PRIORITIES_REQUEST", Value=300)]
                MT_ICA_PRIORITIES_REQUEST = 300,
            
            [ProtoBuf.ProtoEnum(Name=@"MT_ICA_COMBINE_STATUS", Value=301)]
                MT_ICA_COMBINE_STATUS = 301,
            
            [ProtoBuf.ProtoEnum(Name=@"MT_ICA_PRIORITIES", Value=302)]
                MT_ICA_PRIORITIES = 302,
            
            [ProtoBuf.ProtoEnum(Name=@"MT_ICA_ISSUES", Value=303)]
                MT_ICA_ISSUES = 303,
            
            [ProtoBuf.ProtoEnum(Name=@"MT_ICA_ABORT", Value=304)]
                MT_ICA_ABORT = 304,
            
            [ProtoBuf.ProtoEnum(Name=@"MT_ICA_RECOMMENDATION_REQUEST", Value=305)]
                MT_ICA_RECOMMENDATION_REQUEST = 305,
            
            [ProtoBuf.ProtoEnum(Name=@"MT_ICA_RECOMMENDATION", Value=306)]
                MT_ICA_RECOMMENDATION = 306,
            
            [ProtoBuf.ProtoEnum(Name=@"MT_ICA_RECOMMENDATION_SELECTION", Value=307)]
                MT_ICA_RECOMMENDATION_SELECTION = 307,
            
            [ProtoBuf.ProtoEnum(Name=@"MT_ICA_CURRENT_RECOMMENDATION_REQUEST", Value=308)]
                MT_ICA_CURRENT_RECOMMENDATION_REQUEST = 308,
            
            [ProtoBuf.ProtoEnum(Name=@"MT_ICA_ISSUE_LIST_REQUEST", Value=309)]
                MT_ICA_ISSUE_LIST_REQUEST = 309,
            
            [ProtoBuf.ProtoEnum(Name=@"MT_ICA_CURRENT_ISSUES_FEEDBACK", Value=310)]
                MT_ICA_CURRENT_ISSUES_FEEDBACK = 310,
            
            [ProtoBuf.ProtoEnum(Name=@"MT_ICA_NEW_ISSUES_FEEDBACK", Value=311)]
                MT_ICA_NEW_ISSUES_FEEDBACK = 311,
            
            /// <summary>
            /// Values jump from 311 to 321, leaving 312 to 320 unassigned.
            /// </summary>
            [ProtoBuf.ProtoEnum(Name=@"MT_SUBSCRIPTION_STATUS", Value=321)]
                MT_SUBSCRIPTION_STATUS = 321,
            
            [ProtoBuf.ProtoEnum(Name=@"MT_SUBSCRIPTION_STATUS_REQUEST", Value=322)]
                MT_SUBSCRIPTION_STATUS_REQUEST = 322,
            
            [ProtoBuf.ProtoEnum(Name=@"MT_SUBSCRIPTION", Value=323)]
                MT_SUBSCRIPTION = 323,
            
            [ProtoBuf.ProtoEnum(Name=@"MT_ACTIVATION_STATUS", Value=324)]
                MT_ACTIVATION_STATUS = 324,
            
            [ProtoBuf.ProtoEnum(Name=@"MT_SERIAL_NUMBER", Value=325)]
                MT_SERIAL_NUMBER = 325,
            
            [ProtoBuf.ProtoEnum(Name=@"MT_SERIAL_NUMBER_REQUEST", Value=326)]
                MT_SERIAL_NUMBER_REQUEST = 326,
            
            [ProtoBuf.ProtoEnum(Name=@"MT_MACHINE_PERF_CONTROL", Value=327)]
                MT_MACHINE_PERF_CONTROL = 327,
            
            [ProtoBuf.ProtoEnum(Name=@"MT_UOM_SYNC", Value=328)]
                MT_UOM_SYNC = 328,
            
            [ProtoBuf.ProtoEnum(Name=@"MT_SYSTEM_COMPATIBILITY_INFO", Value=329)]
                MT_SYSTEM_COMPATIBILITY_INFO = 329,
            
            [ProtoBuf.ProtoEnum(Name=@"MT_EPOCH_SET", Value=330)]
                MT_EPOCH_SET = 330,
            
            [ProtoBuf.ProtoEnum(Name=@"MT_ENTITIES", Value=331)]
                MT_ENTITIES = 331,
            
            [ProtoBuf.ProtoEnum(Name=@"MT_ENTITIES_ACK", Value=332)]
                MT_ENTITIES_ACK = 332,
            
            [ProtoBuf.ProtoEnum(Name=@"MT_ENTITIES_REQUEST", Value=333)]
                MT_ENTITIES_REQUEST = 333,
            
            /// <summary>
            /// 334 is skipped between MT_ENTITIES_REQUEST and this member.
            /// </summary>
            [ProtoBuf.ProtoEnum(Name=@"MT_FIND_MACHINES_SESSIONS", Value=335)]
                MT_FIND_MACHINES_SESSIONS = 335,
            
            [ProtoBuf.ProtoEnum(Name=@"MT_MACHINES_SESSIONS", Value=336)]
                MT_MACHINES_SESSIONS = 336,
            
            [ProtoBuf.ProtoEnum(Name=@"MT_WORK_TEAM_INFO_SYNC_REQUEST", Value=337)]
                MT_WORK_TEAM_INFO_SYNC_REQUEST = 337,
            
            [ProtoBuf.ProtoEnum(Name=@"MT_WORK_TEAM_INFO", Value=338)]
                MT_WORK_TEAM_INFO = 338,
            
            [ProtoBuf.ProtoEnum(Name=@"MT_WORK_TEAM_SEARCH_RESULTS", Value=339)]
                MT_WORK_TEAM_SEARCH_RESULTS = 339,
            
            [ProtoBuf.ProtoEnum(Name=@"MT_WORK_TEAM_JOIN_REQUEST", Value=340)]
                MT_WORK_TEAM_JOIN_REQUEST = 340,
            
            [ProtoBuf.ProtoEnum(Name=@"MT_TS_CHUNK_SET", Value=341)]
                MT_TS_CHUNK_SET = 341,
            
            [ProtoBuf.ProtoEnum(Name=@"MT_TS_CHUNK_SET_ACK", Value=342)]
                MT_TS_CHUNK_SET_ACK = 342,
            
            [ProtoBuf.ProtoEnum(Name=@"MT_TS_DATA_SESSION_VERIFY_REQUEST", Value=343)]
                MT_TS_DATA_SESSION_VERIFY_REQUEST = 343,
            
            [ProtoBuf.ProtoEnum(Name=@"MT_TS_DATA_SESSION_VERIFY_RESPONSE", Value=344)]
                MT_TS_DATA_SESSION_VERIFY_RESPONSE = 344,
            
            /// <summary>
            /// This is a separate value from MT_HEARTBEAT (297). Code that matches on message type
            /// has to test for both to treat them alike.
            /// </summary>
            [ProtoBuf.ProtoEnum(Name=@"MT_HEARTBEAT_GEN4", Value=345)]
                MT_HEARTBEAT_GEN4 = 345,
            
            [ProtoBuf.ProtoEnum(Name=@"MT_CHUNK_REQ_MULTIRANGE", Value=346)]
                MT_CHUNK_REQ_MULTIRANGE = 346,
            
            [ProtoBuf.ProtoEnum(Name=@"MT_CHUNK_REQ_END_OF_RESPONSE", Value=347)]
                MT_CHUNK_REQ_END_OF_RESPONSE = 347,
            
            [ProtoBuf.ProtoEnum(Name=@"MT_SESSION_CONTEXT_REQ", Value=348)]
                MT_SESSION_CONTEXT_REQ = 348,
            
            /// <summary>
            /// 349 and 350 are unassigned, so numbering resumes here at 351.
            /// </summary>
            [ProtoBuf.ProtoEnum(Name=@"MT_PING", Value=351)]
                MT_PING = 351,
            
            [ProtoBuf.ProtoEnum(Name=@"MT_PING_RESPONSE", Value=352)]
                MT_PING_RESPONSE = 352,
            
            [ProtoBuf.ProtoEnum(Name=@"MT_EQUIPMENT_ASSOCIATION_REQUEST", Value=353)]
                MT_EQUIPMENT_ASSOCIATION_REQUEST = 353,
            
            [ProtoBuf.ProtoEnum(Name=@"MT_EQUIPMENT_ASSOCIATION", Value=354)]
                MT_EQUIPMENT_ASSOCIATION = 354,
            
            [ProtoBuf.ProtoEnum(Name=@"MT_SET_POINT_REQUEST", Value=355)]
                MT_SET_POINT_REQUEST = 355,
            
            [ProtoBuf.ProtoEnum(Name=@"MT_SET_POINT", Value=356)]
                MT_SET_POINT = 356,
            
            [ProtoBuf.ProtoEnum(Name=@"MT_SET_POINT_ADJ_ACK", Value=357)]
                MT_SET_POINT_ADJ_ACK = 357,
            
            [ProtoBuf.ProtoEnum(Name=@"MT_SET_POINT_ADJ", Value=358)]
                MT_SET_POINT_ADJ = 358,
            
            [ProtoBuf.ProtoEnum(Name=@"MT_SUBSCRIPTION_STATUS_CHANGED", Value=359)]
                MT_SUBSCRIPTION_STATUS_CHANGED = 359,
            
            [ProtoBuf.ProtoEnum(Name=@"MT_DATA_EPOCH_ACK", Value=360)]
                MT_DATA_EPOCH_ACK = 360,
            
            [ProtoBuf.ProtoEnum(Name=@"MT_DATA_EPOCH", Value=361)]
                MT_DATA_EPOCH = 361,
            
            [ProtoBuf.ProtoEnum(Name=@"MT_LIVE_SESSION_STATUS", Value=362)]
                MT_LIVE_SESSION_STATUS = 362,
            
            [ProtoBuf.ProtoEnum(Name=@"MT_DATA_EPOCH_FILE_REQUEST", Value=363)]
                MT_DATA_EPOCH_FILE_REQUEST = 363,
            
            [ProtoBuf.ProtoEnum(Name=@"MT_DATA_EPOCH_FILE_RESPONSE", Value=364)]
                MT_DATA_EPOCH_FILE_RESPONSE = 364,
            
            [ProtoBuf.ProtoEnum(Name=@"MT_WORK_TEAM_JOIN_RESPONSE", Value=365)]
                MT_WORK_TEAM_JOIN_RESPONSE = 365,
            
            [ProtoBuf.ProtoEnum(Name=@"MT_DISPLAY_SYNC_STATUS", Value=366)]
                MT_DISPLAY_SYNC_STATUS = 366,
            
            [ProtoBuf.ProtoEnum(Name=@"MT_MJD_WORK_REFRESH_REQUEST", Value=367)]
                MT_MJD_WORK_REFRESH_REQUEST = 367,
            
            [ProtoBuf.ProtoEnum(Name=@"MT_WORK_TEAM_INFO_SYNC_RESPONSE", Value=368)]
                MT_WORK_TEAM_INFO_SYNC_RESPONSE = 368,
            
            [ProtoBuf.ProtoEnum(Name=@"MT_MJD_WORK_REFRESH_RESPONSE", Value=369)]
                MT_MJD_WORK_REFRESH_RESPONSE = 369,
            
            [ProtoBuf.ProtoEnum(Name=@"MT_SESSION_STATUS_GEN4", Value=370)]
                MT_SESSION_STATUS_GEN4 = 370,
            
            [ProtoBuf.ProtoEnum(Name=@"MT_ENTITY_CHILDREN_UPDATE", Value=371)]
                MT_ENTITY_CHILDREN_UPDATE = 371,
            
            [ProtoBuf.ProtoEnum(Name=@"MT_ENTITY_CHILDREN_UPDATE_RESPONSE", Value=372)]
                MT_ENTITY_CHILDREN_UPDATE_RESPONSE = 372,
            
            [ProtoBuf.ProtoEnum(Name=@"MT_CH_SYSTEM_COMPATIBILITY", Value=373)]
                MT_CH_SYSTEM_COMPATIBILITY = 373,
            
            [ProtoBuf.ProtoEnum(Name=@"MT_CH_DATA_SYNC_STATE", Value=374)]
                MT_CH_DATA_SYNC_STATE = 374,
            
            [ProtoBuf.ProtoEnum(Name=@"MT_CH_ADJUSTMENT_STATUS", Value=375)]
                MT_CH_ADJUSTMENT_STATUS = 375,
            
            [ProtoBuf.ProtoEnum(Name=@"MT_GEN4_ANALYTICS_DATA", Value=376)]
                MT_GEN4_ANALYTICS_DATA = 376,
            
            [ProtoBuf.ProtoEnum(Name=@"MT_CH_ADJUSTMENT_STATUS_REQUEST", Value=377)]
                MT_CH_ADJUSTMENT_STATUS_REQUEST = 377,
            
            [ProtoBuf.ProtoEnum(Name=@"MT_DEVICE_REGISTRATION_REQUEST", Value=378)]
                MT_DEVICE_REGISTRATION_REQUEST = 378,
            
            [ProtoBuf.ProtoEnum(Name=@"MT_DEVICE_REGISTRATION_RESPONSE", Value=379)]
                MT_DEVICE_REGISTRATION_RESPONSE = 379,
            
            [ProtoBuf.ProtoEnum(Name=@"MT_DEVICE_TOKEN_REQUEST", Value=380)]
                MT_DEVICE_TOKEN_REQUEST = 380,
            
            [ProtoBuf.ProtoEnum(Name=@"MT_DEVICE_TOKEN_RESPONSE", Value=381)]
                MT_DEVICE_TOKEN_RESPONSE = 381,
            
            [ProtoBuf.ProtoEnum(Name=@"MT_DEVICE_LIFECYCLE_EVENT_ONLINE", Value=382)]
                MT_DEVICE_LIFECYCLE_EVENT_ONLINE = 382,
            
            [ProtoBuf.ProtoEnum(Name=@"MT_DEVICE_LIFECYCLE_EVENT_OFFLINE", Value=383)]
                MT_DEVICE_LIFECYCLE_EVENT_OFFLINE = 383,
            
            [ProtoBuf.ProtoEnum(Name=@"MT_FILE_UPLOAD_REQUEST_T2H", Value=384)]
                MT_FILE_UPLOAD_REQUEST_T2H = 384,
            
            [ProtoBuf.ProtoEnum(Name=@"MT_FILE_UPLOAD_INIT_RESPONSE_H2T", Value=385)]
                MT_FILE_UPLOAD_INIT_RESPONSE_H2T = 385,
            
            [ProtoBuf.ProtoEnum(Name=@"MT_FILE_UPLOAD_END_RESPONSE_H2T", Value=386)]
                MT_FILE_UPLOAD_END_RESPONSE_H2T = 386,
            
            /// <summary>
            /// 387 to 395 are unassigned, and numbering resumes at 396.
            /// </summary>
            [ProtoBuf.ProtoEnum(Name=@"MT_SETTINGS_CONFIG_SYNC", Value=396)]
                MT_SETTINGS_CONFIG_SYNC = 396,
            
            [ProtoBuf.ProtoEnum(Name=@"MT_DEVICE_ORG_REQUEST", Value=397)]
                MT_DEVICE_ORG_REQUEST = 397,
            
            [ProtoBuf.ProtoEnum(Name=@"MT_DEVICE_ORG_RESPONSE", Value=398)]
                MT_DEVICE_ORG_RESPONSE = 398,
            
            /// <summary>
            /// 399 is unassigned. In this run of members the declaration order does not follow
            /// meaning: the member at 406 is declared after the one at 403.
            /// </summary>
            [ProtoBuf.ProtoEnum(Name=@"MT_MTG_TSMD_SESSION_CONTEXT", Value=400)]
                MT_MTG_TSMD_SESSION_CONTEXT = 400,
            
            [ProtoBuf.ProtoEnum(Name=@"MT_MTG_TSMD_SESSION_CONTEXT_ACK", Value=401)]
                MT_MTG_TSMD_SESSION_CONTEXT_ACK = 401,
            
            [ProtoBuf.ProtoEnum(Name=@"MT_MTG_TSMD_TS_CHUNK", Value=402)]
                MT_MTG_TSMD_TS_CHUNK = 402,
            
            [ProtoBuf.ProtoEnum(Name=@"MT_MTG_TSMD_TS_CHUNK_SET_ACK", Value=403)]
                MT_MTG_TSMD_TS_CHUNK_SET_ACK = 403,
            
            [ProtoBuf.ProtoEnum(Name=@"MT_MTG_CES_LIVE_DATA", Value=404)]
                MT_MTG_CES_LIVE_DATA = 404,
            
            [ProtoBuf.ProtoEnum(Name=@"MT_MTG_CES_LOG_DATA", Value=405)]
                MT_MTG_CES_LOG_DATA = 405,
            
            [ProtoBuf.ProtoEnum(Name=@"MT_MTG_TSMD_TS_CHUNK_SET", Value=406)]
                MT_MTG_TSMD_TS_CHUNK_SET = 406,
            
            [ProtoBuf.ProtoEnum(Name=@"MT_SNAPSHOTV2_STATUS", Value=407)]
                MT_SNAPSHOTV2_STATUS = 407,
            
            [ProtoBuf.ProtoEnum(Name=@"MT_SNAPSHOTV2_DATA", Value=408)]
                MT_SNAPSHOTV2_DATA = 408,
            
            [ProtoBuf.ProtoEnum(Name=@"MT_SNAPSHOTV2_CONFIG", Value=409)]
                MT_SNAPSHOTV2_CONFIG = 409,
            
            [ProtoBuf.ProtoEnum(Name=@"MT_SNAPSHOTV2_LEASE_REQ", Value=410)]
                MT_SNAPSHOTV2_LEASE_REQ = 410,
            
            [ProtoBuf.ProtoEnum(Name=@"MT_SNAPSHOTV2_STATUS_REQ", Value=411)]
                MT_SNAPSHOTV2_STATUS_REQ = 411,
            
            [ProtoBuf.ProtoEnum(Name=@"MT_VPU_IMAGE_SET_UPLOAD", Value=412)]
                MT_VPU_IMAGE_SET_UPLOAD = 412,
            
            [ProtoBuf.ProtoEnum(Name=@"MT_ACCESS_TOKEN_REQUEST", Value=413)]
                MT_ACCESS_TOKEN_REQUEST = 413,
            
            /// <summary>
            /// This is the highest member. A new kind needs a number that is not in use, either
            /// above 414 or in one of the gaps.
            /// </summary>
            [ProtoBuf.ProtoEnum(Name=@"MT_ACCESS_TOKEN_RESPONSE", Value=414)]
                MT_ACCESS_TOKEN_RESPONSE = 414
        }
        /// <summary>
        /// Null means the field is absent and is not written, while 0 is written as a real value,
        /// so a reader can tell "not sent" apart from zero.
        /// </summary>
        private uint? _proto_major_version;
        [ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"proto_major_version", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint? proto_major_version
        {
            get { return _proto_major_version; }
            set { _proto_major_version = value; }
        }
        /// <summary>
        /// Starts as MT_UNKNOWN rather than null, so a fresh frame already has type 0. When the
        /// frame is read through its constructor, a missing field 2 leaves MT_UNKNOWN in place
        /// instead of null. Because the value is non-null, it is written even when it is
        /// MT_UNKNOWN, as key 0x10 then 0x00.
        /// </summary>
        private EMessageType? _message_type = EMessageType.MT_UNKNOWN;
        
        [ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"message_type", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public EMessageType? message_type
        {
            get { return _message_type; }
            set { _message_type = value; }
        }
        /// <summary>
        /// Held as a string rather than a Guid, so it goes on the wire as length-prefixed UTF-8
        /// text and nothing here checks its format; a null value is omitted.
        /// </summary>
        private string _session_guid;
        
        [ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"session_guid", DataFormat = ProtoBuf.DataFormat.Default)]
        public string session_guid
        {
            get { return _session_guid; }
            set { _session_guid = value; }
        }
        /// <summary>
        /// Kept apart from proto_major_version (field 1); this class sets and reads the two
        /// independently, and either can be present without the other.
        /// </summary>
        private uint? _payload_major_version;
        [ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"payload_major_version", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint? payload_major_version
        {
            get { return _payload_major_version; }
            set { _payload_major_version = value; }
        }
        /// <summary>
        /// An opaque length-delimited block: the serializer writes these bytes as they are and does
        /// not parse them. compression_type sits beside it, but nothing in this class applies it.
        /// On the wire the key is (5&lt;&lt;3)|2 = 0x2A, followed by the length, so a 300-byte
        /// payload carries the length varint 0xAC 0x02 before its data.
        /// </summary>
        private byte[] _payload;
        
        [ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"payload", DataFormat = ProtoBuf.DataFormat.Default)]
        public byte[] payload
        {
            get { return _payload; }
            set { _payload = value; }
        }
        /// <summary>
        /// Defaults to CT_UNKNOWN rather than null, like message_type, so a frame read without
        /// field 6 reports CT_UNKNOWN and a fresh frame writes it out unless it is set to null.
        /// </summary>
        private RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ECompressionType? _compression_type = RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ECompressionType.CT_UNKNOWN;
        
        [ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"compression_type", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ECompressionType? compression_type
        {
            get { return _compression_type; }
            set { _compression_type = value; }
        }
        /// <summary>
        /// Unlike message_type and compression_type, this starts as null, so a route that was never
        /// set is left out of the output entirely.
        /// </summary>
        private RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.EMessageRouting? _message_route;
        [ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"message_route", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.EMessageRouting? message_route
        {
            get { return _message_route; }
            set { _message_route = value; }
        }
        /// <summary>
        /// The range is 0 to 4294967295. The varint size grows with the value: 1 byte up to 127, 2
        /// bytes up to 16383, and at most 5 bytes.
        /// </summary>
        private uint? _data_epoch_chunk_seq_num;
        [ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"data_epoch_chunk_seq_num", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint? data_epoch_chunk_seq_num
        {
            get { return _data_epoch_chunk_seq_num; }
            set { _data_epoch_chunk_seq_num = value; }
        }
        /// <summary>
        /// Has three states: null (not written), false and true. A bool uses the default varint
        /// format, so true encodes as key 0x48 ((9&lt;&lt;3)|0) followed by 0x01.
        /// </summary>
        private bool? _ack_needed;
        [ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"ack_needed", DataFormat = ProtoBuf.DataFormat.Default)]
        public bool? ack_needed
        {
            get { return _ack_needed; }
            set { _ack_needed = value; }
        }
        /// <summary>
        /// The explicit null is the same as the default for a nullable field. Unlike message_type,
        /// an unset ack type is absent from the output rather than MT_UNKNOWN.
        /// </summary>
        private EMessageType? _ack_msg_type = null;

        [ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"ack_msg_type", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public EMessageType? ack_msg_type
        {
            get { return _ack_msg_type; }
            set { _ack_msg_type = value; }
        }
        /// <summary>
        /// Has the same name as the field in ProtoMessageAck but is field 11 here and field 3
        /// there. Decoding one message's bytes as the other would read the numbers with different
        /// meanings.
        /// </summary>
        private byte[] _ack_response_block;
        [ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"ack_response_block", DataFormat = ProtoBuf.DataFormat.Default)]
        public byte[] ack_response_block
        {
            get { return _ack_response_block; }
            set { _ack_response_block = value; }
        }
        /// <summary>
        /// Written only when non-null, as key 0x62 ((12&lt;&lt;3)|2) followed by the
        /// length-prefixed text.
        /// </summary>
        private string _debug_string;
        [ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"debug_string", DataFormat = ProtoBuf.DataFormat.Default)]
        public string debug_string
        {
            get { return _debug_string; }
            set { _debug_string = value; }
        }
        private string _correlation_id;
        [ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"correlation_id", DataFormat = ProtoBuf.DataFormat.Default)]
        public string correlation_id
        {
            get { return _correlation_id; }
            set { _correlation_id = value; }
        }
        /// <summary>
        /// Like ack_needed, this has three states; a frame that leaves it null writes nothing for
        /// field 14, and readers see null rather than false.
        /// </summary>
        private bool? _last_segment;
        [ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"last_segment", DataFormat = ProtoBuf.DataFormat.Default)]
        public bool? last_segment
        {
            get { return _last_segment; }
            set { _last_segment = value; }
        }
        /// <summary>
        /// Fields 1 to 15 get one-byte keys; for this one, (15&lt;&lt;3)|0 = 120 still fits in
        /// seven bits.
        /// </summary>
        private uint? _segment_sequence;
        [ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"segment_sequence", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint? segment_sequence
        {
            get { return _segment_sequence; }
            set { _segment_sequence = value; }
        }
        /// <summary>
        /// From field 16 on, keys need two bytes: (16&lt;&lt;3)|2 = 130 encodes as 0x82 0x01. Each
        /// of the remaining fields costs one extra byte whenever it is present.
        /// </summary>
        private string _source_serial_number;
        [ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"source_serial_number", DataFormat = ProtoBuf.DataFormat.Default)]
        public string source_serial_number
        {
            get { return _source_serial_number; }
            set { _source_serial_number = value; }
        }
        private string _trace_guid;
        [ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"trace_guid", DataFormat = ProtoBuf.DataFormat.Default)]
        public string trace_guid
        {
            get { return _trace_guid; }
            set { _trace_guid = value; }
        }
        /// <summary>
        /// A long with TwosComplement is a plain varint, not a zigzag one. A non-negative value up
        /// to 127 takes one byte, but any negative value, such as -1, takes ten bytes.
        /// </summary>
        private long? _trace_timestamp;
        [ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"trace_timestamp", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public long? trace_timestamp
        {
            get { return _trace_timestamp; }
            set { _trace_timestamp = value; }
        }
        /// <summary>
        /// The minor version is field 19 while its major counterpart is field 1, so related fields
        /// need not have adjacent numbers. In ProtoMessageAck the same name is field 4.
        /// </summary>
        private uint? _proto_minor_version;
        [ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"proto_minor_version", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint? proto_minor_version
        {
            get { return _proto_minor_version; }
            set { _proto_minor_version = value; }
        }
        /// <summary>
        /// Pairs by name with payload_major_version at field 4; as with the protocol versions, this
        /// class does not check either number against the other.
        /// </summary>
        private uint? _payload_minor_version;
        [ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"payload_minor_version", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint? payload_minor_version
        {
            get { return _payload_minor_version; }
            set { _payload_minor_version = value; }
        }
        /// <summary>
        /// A plain string; this class does no URL parsing or validation, and a null value is
        /// omitted from the output.
        /// </summary>
        private string _data_object_url;
        [ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"data_object_url", DataFormat = ProtoBuf.DataFormat.Default)]
        public string data_object_url
        {
            get { return _data_object_url; }
            set { _data_object_url = value; }
        }
        /// <summary>
        /// Holds fields met while reading that match no member here, such as a field 22 sent by
        /// another peer. It stays null until the library asks for it with createIfMissing set to
        /// true. Its contents are written back out when the frame is serialized again.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Passes the field by ref so Extensible.GetExtensionObject can create the store on demand
        /// and assign it here. With createIfMissing set to false, a frame that never received extra
        /// fields gets null.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
