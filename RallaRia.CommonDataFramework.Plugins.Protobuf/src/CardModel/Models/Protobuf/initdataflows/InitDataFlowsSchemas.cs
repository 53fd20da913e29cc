/*
 * Defines the protobuf-net messages for searching data epochs and epoch-set chunks.
 * ProtoInitDataFlow combines a required version, many optional boolean switches and a repeated
 * list of session GUID strings. It also nests two search messages: ProtoDataEpochSearch, for
 * sequence or time ranges, and ProtoEpochSetChunkSearch, for chunk numbers, each keyed by a
 * required session GUID. ProtoDataEpochFileRequest wraps a ProtoDataEpochSearch with a compression
 * flag. ProtoDataEpochFileResponse carries a session GUID, an epoch sequence range, a byte payload
 * and compression details. InitDataFlowsSchemaVersionDefaults holds 5 and 86 as field defaults.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.initdataflows {
    
    /// <summary>
    /// Every optional flag in this class is bool?, so null, false and true are three distinct
    /// states. Null omits the field, while false is still written and decodes as false, not as
    /// absent.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name=@"ProtoInitDataFlow")]
    public class ProtoInitDataFlow : global::ProtoBuf.IExtensible {
        private uint _version;

        /// <summary>
        /// Required here means protobuf-net writes tag 1 even for a value of 0. Every other member
        /// of this class is optional and disappears from the output while it is null or, for the
        /// list, empty.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint version {
            get { return _version; }
            set { _version = value; }
        }
        private bool? _current_session;

        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"current_session", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool? current_session {
            get { return _current_session; }
            set { _current_session = value; }
        }
        private bool? _all_sessions;

        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"all_sessions", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool? all_sessions {
            get { return _all_sessions; }
            set { _all_sessions = value; }
        }
        private bool? _session;

        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"session", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool? session {
            get { return _session; }
            set { _session = value; }
        }
        private bool? _data_epoch_transmitted;

        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"data_epoch_transmitted", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool? data_epoch_transmitted {
            get { return _data_epoch_transmitted; }
            set { _data_epoch_transmitted = value; }
        }
        private bool? _epoch_set_chunk;

        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"epoch_set_chunk", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool? epoch_set_chunk {
            get { return _epoch_set_chunk; }
            set { _epoch_set_chunk = value; }
        }
        /// <summary>
        /// The list is read-only and created up front, so protobuf-net appends decoded strings to
        /// it instead of replacing it. Decoding into an instance that already holds GUIDs adds to
        /// them and keeps any duplicates. An empty list writes nothing, so on the wire it looks the
        /// same as an absent field.
        /// </summary>
        private readonly global::System.Collections.Generic.List<string> _session_guid = new global::System.Collections.Generic.List<string>();

        [global::ProtoBuf.ProtoMemberAttribute(7, Name=@"session_guid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> session_guid {
            get { return _session_guid; }
        }
  
        /// <summary>
        /// Nested messages default to null and are written as length-delimited fields only when
        /// set. Epochs and chunks are independent members, so both, either or neither may be
        /// present.
        /// </summary>
        private ProtoDataEpochSearch _epochs;

        [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"epochs", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public ProtoDataEpochSearch epochs {
            get { return _epochs; }
            set { _epochs = value; }
        }
        private ProtoEpochSetChunkSearch _chunks;

        [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name=@"chunks", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public ProtoEpochSetChunkSearch chunks {
            get { return _chunks; }
            set { _chunks = value; }
        }
        /// <summary>
        /// Unsigned varint with no initializer, so null means the field was absent, and 0 is a real
        /// value that is written.
        /// </summary>
        private uint? _data_rate;

        [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = false, Name=@"data_rate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? data_rate {
            get { return _data_rate; }
            set { _data_rate = value; }
        }
        private bool? _workList;

        [global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = false, Name=@"workList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool? workList {
            get { return _workList; }
            set { _workList = value; }
        }
        /// <summary>
        /// The type comes from the common namespace. It is written as a nested length-delimited
        /// field only when it is non-null.
        /// </summary>
        private global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ProtoGPSPosition _position;

        [global::ProtoBuf.ProtoMemberAttribute(12, IsRequired = false, Name=@"position", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ProtoGPSPosition position {
            get { return _position; }
            set { _position = value; }
        }
        private bool? _synched_sessions;

        [global::ProtoBuf.ProtoMemberAttribute(13, IsRequired = false, Name=@"synched_sessions", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool? synched_sessions {
            get { return _synched_sessions; }
            set { _synched_sessions = value; }
        }
        /// <summary>
        /// default(uint?) is null, so this initializer behaves exactly as having none.
        /// </summary>
        private uint? _segment_size = default(uint?);

        [global::ProtoBuf.ProtoMemberAttribute(14, IsRequired = false, Name=@"segment_size", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? segment_size {
            get { return _segment_size; }
            set { _segment_size = value; }
        }
        private bool? _current_session_status;

        [global::ProtoBuf.ProtoMemberAttribute(15, IsRequired = false, Name=@"current_session_status", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool? current_session_status {
            get { return _current_session_status; }
            set { _current_session_status = value; }
        }
        /// <summary>
        /// Tag 16 is the first field number whose key needs two bytes: (16 &lt;&lt; 3) | 0 = 128
        /// takes a two-byte varint, while tag 15 gives 120 and fits in one byte. Changing any tag
        /// number changes what existing readers decode, so the numbers must stay fixed.
        /// </summary>
        private uint? _proto_minor_version;

        [global::ProtoBuf.ProtoMemberAttribute(16, IsRequired = false, Name=@"proto_minor_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? proto_minor_version {
            get { return _proto_minor_version; }
            set { _proto_minor_version = value; }
        }
        /// <summary>
        /// Stores tags that this class does not declare and writes them out again on serialization,
        /// so re-sending a decoded message does not lose them.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::ProtoBuf.ProtoContractAttribute(Name=@"ProtoDataEpochSearch")]
    public class ProtoDataEpochSearch : global::ProtoBuf.IExtensible {
        private string _session_guid;

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"session_guid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string session_guid {
            get { return _session_guid; }
            set { _session_guid = value; }
        }
        /// <summary>
        /// A null on either side omits that tag, so a decoder cannot tell an unset bound from a
        /// message that never had the field.
        /// </summary>
        private uint? _start_data_epoch_seq;

        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"start_data_epoch_seq", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? start_data_epoch_seq {
            get { return _start_data_epoch_seq; }
            set { _start_data_epoch_seq = value; }
        }
        private uint? _stop_data_epoch_seq;

        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"stop_data_epoch_seq", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? stop_data_epoch_seq {
            get { return _stop_data_epoch_seq; }
            set { _stop_data_epoch_seq = value; }
        }
        /// <summary>
        /// Signed 64-bit written with TwosComplement, which is a plain varint rather than zigzag.
        /// Non-negative values use few bytes, but a negative value is sign-extended to 64 bits and
        /// takes ten bytes.
        /// </summary>
        private long? _epochs_after_time;

        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"epochs_after_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long? epochs_after_time {
            get { return _epochs_after_time; }
            set { _epochs_after_time = value; }
        }
        private long? _epochs_before_time;

        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"epochs_before_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long? epochs_before_time {
            get { return _epochs_before_time; }
            set { _epochs_before_time = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::ProtoBuf.ProtoContractAttribute(Name=@"ProtoEpochSetChunkSearch")]
    public class ProtoEpochSetChunkSearch : global::ProtoBuf.IExtensible {
        private string _session_guid;

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"session_guid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string session_guid {
            get { return _session_guid; }
            set { _session_guid = value; }
        }
        /// <summary>
        /// Marked Packed, so protobuf-net writes all chunk numbers as one length-delimited block
        /// under tag 2. For example, [1, 2, 300] becomes key 0x12, length 4, then 01, 02 and AC 02.
        /// Like the other lists, it is appended to when decoding, and an empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _chunk_seq_num = new global::System.Collections.Generic.List<uint>();

        [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"chunk_seq_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
        public global::System.Collections.Generic.List<uint> chunk_seq_num {
            get { return _chunk_seq_num; }
        }

        /// <summary>
        /// The start and stop bounds sit beside the explicit chunk_seq_num list, and the class lets
        /// a caller fill either form or both.
        /// </summary>
        private uint? _start_chunk_seq_num;

        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"start_chunk_seq_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? start_chunk_seq_num {
            get { return _start_chunk_seq_num; }
            set { _start_chunk_seq_num = value; }
        }
        private uint? _stop_chunk_seq_num;

        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"stop_chunk_seq_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? stop_chunk_seq_num {
            get { return _stop_chunk_seq_num; }
            set { _stop_chunk_seq_num = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::ProtoBuf.ProtoContractAttribute(Name=@"ProtoDataEpochFileRequest")]
    public class ProtoDataEpochFileRequest : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Unlike the uint version fields elsewhere, this one is a signed int. As a required member
        /// it is written even when 0, and a negative value would encode as ten bytes.
        /// </summary>
        private int _proto_major_version;

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"proto_major_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int proto_major_version {
            get { return _proto_major_version; }
            set { _proto_major_version = value; }
        }
        private ProtoDataEpochSearch _epochs;

        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"epochs", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public ProtoDataEpochSearch epochs {
            get { return _epochs; }
            set { _epochs = value; }
        }
        /// <summary>
        /// Three-state flag: null leaves tag 3 out, while false and true are both written.
        /// </summary>
        private bool? _compress_response;

        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"compress_response", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool? compress_response {
            get { return _compress_response; }
            set { _compress_response = value; }
        }
        private uint? _proto_minor_version;

        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"proto_minor_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? proto_minor_version {
            get { return _proto_minor_version; }
            set { _proto_minor_version = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::ProtoBuf.ProtoContractAttribute(Name=@"ProtoDataEpochFileResponse")]
    public class ProtoDataEpochFileResponse : global::ProtoBuf.IExtensible {
        private string _session_guid;

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"session_guid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string session_guid {
            get { return _session_guid; }
            set { _session_guid = value; }
        }
        private uint? _start_data_epoch_seq;

        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"start_data_epoch_seq", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? start_data_epoch_seq {
            get { return _start_data_epoch_seq; }
            set { _start_data_epoch_seq = value; }
        }
        private uint? _stop_data_epoch_seq;

        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"stop_data_epoch_seq", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? stop_data_epoch_seq {
            get { return _stop_data_epoch_seq; }
            set { _stop_data_epoch_seq = value; }
        }
        /// <summary>
        /// Signed 32-bit, so it holds sizes up to 2,147,483,647. TwosComplement writes a negative
        /// value sign-extended to ten bytes.
        /// </summary>
        private int? _uncompressed_file_size_in_bytes;

        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"uncompressed_file_size_in_bytes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int? uncompressed_file_size_in_bytes {
            get { return _uncompressed_file_size_in_bytes; }
            set { _uncompressed_file_size_in_bytes = value; }
        }
        /// <summary>
        /// Starts at CT_UNKNOWN instead of null. A new response therefore writes tag 5 with that
        /// enum's numeric value unless a caller clears it. A decoded response that lacks tag 5
        /// still reports CT_UNKNOWN.
        /// </summary>
        private global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ECompressionType? _compression_type = global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ECompressionType.CT_UNKNOWN;

        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"compression_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ECompressionType? compression_type {
            get { return _compression_type; }
            set { _compression_type = value; }
        }
        /// <summary>
        /// Raw bytes written as one length-delimited field, and null omits it. The setter stores
        /// the array reference it is given.
        /// </summary>
        private byte[] _payload;

        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"payload", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] payload {
            get { return _payload; }
            set { _payload = value; }
        }
        private uint? _proto_major_version;

        [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"proto_major_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? proto_major_version {
            get { return _proto_major_version; }
            set { _proto_major_version = value; }
        }
        /// <summary>
        /// Encoded by tag 8 only; the Name string does not appear in the binary output. Renaming
        /// the member would not change the bytes, but renumbering it would.
        /// </summary>
        private uint? _proto_minor_vesrion;

        [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"proto_minor_vesrion", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? proto_minor_vesrion {
            get { return _proto_minor_vesrion; }
            set { _proto_minor_vesrion = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Both optional version fields start non-null at 5 and 86. A fresh instance therefore
    /// serializes both tags, and a decoded instance that is missing either tag keeps the initial
    /// value instead of null.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name=@"InitDataFlowsSchemaVersionDefaults")]
    public class InitDataFlowsSchemaVersionDefaults : global::ProtoBuf.IExtensible {
        private uint? _proto_major_version = (uint?)5;

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"proto_major_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? proto_major_version {
            get { return _proto_major_version; }
            set { _proto_major_version = value; }
        }
        private uint? _proto_minor_version = (uint?)86;

        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"proto_minor_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? proto_minor_version {
            get { return _proto_minor_version; }
            set { _proto_minor_version = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
