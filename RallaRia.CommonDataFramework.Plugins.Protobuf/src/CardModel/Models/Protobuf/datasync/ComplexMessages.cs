#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.datasync
{

    /// <summary>
    /// Current work status reported by a source; it is sent nested inside
    /// ProtoWorkListRefreshRequest at tag 4. Its members use tags 1 to 18. Because protobuf-net
    /// creates instances through the parameterless constructor before reading fields, the field
    /// initializers below act as defaults for any field that is absent on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"ProtoCurrentWorkStatus")]
    public class ProtoCurrentWorkStatus : global::ProtoBuf.IExtensible
    {
        private uint _proto_major_version;
        /// <summary>
        /// IsRequired = true with a non-nullable uint makes protobuf-net write this field even when
        /// it is 0, so the receiver always sees a major version; an unset property is sent as 0,
        /// not left out.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"proto_major_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint proto_major_version
        {
            get { return _proto_major_version; }
            set { _proto_major_version = value; }
        }
        private uint? _proto_minor_version;
        /// <summary>
        /// A nullable member is written only when it has a value, so null and an explicit 0 stay
        /// distinguishable after a round trip: null leaves the field off the wire, while 0 is
        /// written as a one-byte varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"proto_minor_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? proto_minor_version
        {
            get { return _proto_minor_version; }
            set { _proto_minor_version = value; }
        }
		
        /// <summary>
        /// The initializer gives this a value of 1, so a new instance writes 1 unless the caller
        /// sets it to null, and decoding a message without tag 3 also yields 1 rather than null.
        /// </summary>
        private uint? _behavior_version_requested = (uint)1U;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"behavior_version_requested", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint? behavior_version_requested
        {
            get { return _behavior_version_requested; }
            set { _behavior_version_requested = value; }
        }
        private string _request_guid;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"request_guid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string request_guid
        {
            get { return _request_guid; }
            set { _request_guid = value; }
        }
		
        /// <summary>
        /// Defaults to ESourceType.ST_2630 here. ProtoTeamWorkContribution2 and
        /// ProtoDisplaySyncStatus default to ST_GSix instead, so the same unset property serializes
        /// to different enum values depending on the class. Enums are written as their underlying
        /// integer with TwosComplement.
        /// </summary>
        private global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ESourceType? _source_type = global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ESourceType.ST_2630;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"source_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ESourceType? source_type
        {
            get { return _source_type; }
            set { _source_type = value; }
        }

        private string _display_serial_number;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"display_serial_number", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string display_serial_number
        {
            get { return _display_serial_number; }
            set { _display_serial_number = value; }
        }
		
        private string _display_software_version;
        /// <summary>
        /// Tag numbering goes from 6 straight to 8, so tag 7 is not assigned in this contract; a
        /// new member needs a tag number that is not already listed in this class.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"display_software_version", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string display_software_version
        {
            get { return _display_software_version; }
            set { _display_software_version = value; }
        }
        private string _job_guid;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"job_guid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string job_guid
        {
            get { return _job_guid; }
            set { _job_guid = value; }
        }
        private string _client_name;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"client_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string client_name
        {
            get { return _client_name; }
            set { _client_name = value; }
        }
        private string _farm_name;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"farm_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string farm_name
        {
            get { return _farm_name; }
            set { _farm_name = value; }
        }
        private string _field_name;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"field_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string field_name
        {
            get { return _field_name; }
            set { _field_name = value; }
        }
        private string _job_name;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"job_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string job_name
        {
            get { return _job_name; }
            set { _job_name = value; }
        }
        private string _mjd_work_definition_guid;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"mjd_work_definition_guid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string mjd_work_definition_guid
        {
            get { return _mjd_work_definition_guid; }
            set { _mjd_work_definition_guid = value; }
        }
        /// <summary>
        /// Latitude and longitude are independent nullable doubles; either one can be present
        /// without the other, so readers must check both for null before using a position.
        /// </summary>
        private double? _latitude;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"latitude", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public double? latitude
        {
            get { return _latitude; }
            set { _latitude = value; }
        }
        private double? _longitude;
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"longitude", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public double? longitude
        {
            get { return _longitude; }
            set { _longitude = value; }
        }
        private long? _time_stamp;
        /// <summary>
        /// This is the only timestamp in the file that uses ZigZag (sint64). For example, -1 is
        /// written as the varint 1, taking one byte, whereas the TwosComplement timestamps in the
        /// other classes would write -1 as ten bytes. Switching either format changes how existing
        /// bytes decode.
        /// </summary>
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"time_stamp", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public long? time_stamp
        {
            get { return _time_stamp; }
            set { _time_stamp = value; }
        }
		
        private string _current_session_guid;
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"current_session_guid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string current_session_guid
        {
            get { return _current_session_guid; }
            set { _current_session_guid = value; }
        }
        /// <summary>
        /// Holds the fields read from the wire that match no ProtoMember here, so they can be
        /// written back out on re-serialization instead of being dropped.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Explicit interface implementation, so it can only be called through an IExtensible
		/// reference. Extensible.GetExtensionObject creates the store on demand when
		/// createIfMissing is true and otherwise returns the current value, which is null until an
		/// unknown field has been seen.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}

    /// <summary>
    /// Status of one session; it appears as repeated entries in
    /// ProtoTeamWorkContribution2.session_status. Of its seven members, only the version and
    /// session_guid are marked required.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"ProtoSessionStatus")]
    public class ProtoSessionStatus : global::ProtoBuf.IExtensible
    {
        private uint _proto_major_version;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"proto_major_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint proto_major_version
        {
            get { return _proto_major_version; }
            set { _proto_major_version = value; }
        }
        private uint? _proto_minor_version;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"proto_minor_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? proto_minor_version
        {
            get { return _proto_minor_version; }
            set { _proto_minor_version = value; }
        }
        private string _session_guid;
        /// <summary>
        /// The second required member in this class. Being a string, it is written as a
        /// length-delimited field, and the empty string is a valid value distinct from leaving the
        /// property unset.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"session_guid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string session_guid
        {
            get { return _session_guid; }
            set { _session_guid = value; }
        }
        /// <summary>
        /// Nullable uint sent as a plain varint. Values up to 127 take one byte, and values of 2^28
        /// and above take five bytes.
        /// </summary>
        private uint? _highest_known_chunk_seq_num;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"highest_known_chunk_seq_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? highest_known_chunk_seq_num
        {
            get { return _highest_known_chunk_seq_num; }
            set { _highest_known_chunk_seq_num = value; }
        }
        private long? _start_timestamp;
        /// <summary>
        /// Both timestamps in this class use TwosComplement (int64 varint), so negative values cost
        /// ten bytes; the encoding differs from ProtoCurrentWorkStatus.time_stamp, which uses
        /// ZigZag.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"start_timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long? start_timestamp
        {
            get { return _start_timestamp; }
            set { _start_timestamp = value; }
        }
        private long? _last_known_work_timestamp;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"last_known_work_timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long? last_known_work_timestamp
        {
            get { return _last_known_work_timestamp; }
            set { _last_known_work_timestamp = value; }
        }
        
		private bool? _is_verified;
        /// <summary>
        /// The nullable bool has three states: null leaves tag 7 off the wire, while true and false
        /// are each written explicitly. After decoding, null therefore means the sender did not
        /// supply a value, not that the value was false.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"is_verified", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool? is_verified
        {
            get { return _is_verified; }
            set { _is_verified = value; }
        }
        /// <summary>
        /// Same unknown-field store as in ProtoCurrentWorkStatus, kept per instance so each nested
        /// session status preserves its own unrecognized fields.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
  
    /// <summary>
    /// One source's contribution to a team's work, used inside ProtoWorkTeamInformation2 and
    /// ProtoWorkListRefreshResultItem. Unlike the top-level messages, it has no
    /// proto_major_version, so every member is optional and an all-null instance with an empty list
    /// encodes only its non-null default source_type.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"ProtoTeamWorkContribution2")]
    public class ProtoTeamWorkContribution2 : global::ProtoBuf.IExtensible
    {
        private string _display_serial_number;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"display_serial_number", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string display_serial_number
        {
            get { return _display_serial_number; }
            set { _display_serial_number = value; }
        }
		
        /// <summary>
        /// The default is ST_GSix, which differs from the ST_2630 default in ProtoCurrentWorkStatus
        /// and ProtoWorkTeamJoinRequest; code building contributions should set this explicitly if
        /// that default does not fit.
        /// </summary>
        private global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ESourceType? _source_type = global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ESourceType.ST_GSix;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"source_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ESourceType? source_type
        {
            get { return _source_type; }
            set { _source_type = value; }
        }
        private string _work_contrib_guid;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"work_contrib_guid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string work_contrib_guid
        {
            get { return _work_contrib_guid; }
            set { _work_contrib_guid = value; }
        }
        private string _last_known_operator_name;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"last_known_operator_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string last_known_operator_name
        {
            get { return _last_known_operator_name; }
            set { _last_known_operator_name = value; }
        }
        private long? _contribution_added_timestamp;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"contribution_added_timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long? contribution_added_timestamp
        {
            get { return _contribution_added_timestamp; }
            set { _contribution_added_timestamp = value; }
        }
        private long? _last_timestamp;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"last_timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long? last_timestamp
        {
            get { return _last_timestamp; }
            set { _last_timestamp = value; }
        }
		
        /// <summary>
        /// A signed int with TwosComplement: non-negative values encode compactly, but any negative
        /// sequence number is sign-extended to 64 bits and takes ten bytes.
        /// </summary>
        private int? _sequence_number;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"sequence_number", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int? sequence_number
        {
            get { return _sequence_number; }
            set { _sequence_number = value; }
        }
		
        /// <summary>
        /// The list is readonly and created up front, so the property is never null. protobuf-net
        /// appends decoded items to this existing instance, and callers populate it through Add
        /// rather than by assignment.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ProtoSessionStatus> _session_status = new global::System.Collections.Generic.List<ProtoSessionStatus>();
        /// <summary>
        /// Repeated fields take no IsRequired. Each element is written as its own length-delimited
        /// tag 8 entry, in list order. An empty list writes nothing, so after decoding, an empty
        /// list and an absent field look the same.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, Name = @"session_status", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ProtoSessionStatus> session_status
        {
            get { return _session_status; }
        }
		
        private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}

    /// <summary>
    /// Last known sync and key-off times for one display; it appears as repeated entries in
    /// ProtoWorkTeamInformation2.display_sync_status.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"ProtoDisplaySyncStatus")]
    public class ProtoDisplaySyncStatus : global::ProtoBuf.IExtensible
    {
        private uint _proto_major_version;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"proto_major_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint proto_major_version
        {
            get { return _proto_major_version; }
            set { _proto_major_version = value; }
        }
        private uint? _proto_minor_version;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"proto_minor_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? proto_minor_version
        {
            get { return _proto_minor_version; }
            set { _proto_minor_version = value; }
        }
        private string _display_serial_number;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"display_serial_number", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string display_serial_number
        {
            get { return _display_serial_number; }
            set { _display_serial_number = value; }
        }
		
        /// <summary>
        /// Same ST_GSix default as in ProtoTeamWorkContribution2, so it is always written unless
        /// the caller sets it to null.
        /// </summary>
        private global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ESourceType? _source_type = global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ESourceType.ST_GSix;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"source_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ESourceType? source_type
        {
            get { return _source_type; }
            set { _source_type = value; }
        }
        /// <summary>
        /// The three timestamps are independent nullable longs with TwosComplement encoding. No
        /// ordering between them is enforced here, so any relation between sync and key-off times
        /// must be checked by the code that consumes them.
        /// </summary>
        private long? _last_sync_timestamp;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"last_sync_timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long? last_sync_timestamp
        {
            get { return _last_sync_timestamp; }
            set { _last_sync_timestamp = value; }
        }
        private long? _last_keyoff_timestamp;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"last_keyoff_timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long? last_keyoff_timestamp
        {
            get { return _last_keyoff_timestamp; }
            set { _last_keyoff_timestamp = value; }
        }
        private long? _last_keyoff_sync_timestamp;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"last_keyoff_sync_timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long? last_keyoff_sync_timestamp
        {
            get { return _last_keyoff_sync_timestamp; }
            set { _last_keyoff_sync_timestamp = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}

    /// <summary>
    /// Team information message carrying a version, request_guid, response_code, an optional
    /// WorkDefinition, and two repeated child lists. Each nested contribution carries its own list
    /// of session statuses, so one instance can expand into a three-level tree on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"ProtoWorkTeamInformation2")]
    public class ProtoWorkTeamInformation2 : global::ProtoBuf.IExtensible
    {
        private uint _proto_major_version;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"proto_major_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint proto_major_version
        {
            get { return _proto_major_version; }
            set { _proto_major_version = value; }
        }
        private uint? _proto_minor_version;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"proto_minor_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? proto_minor_version
        {
            get { return _proto_minor_version; }
            set { _proto_minor_version = value; }
        }
        private string _request_guid;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"request_guid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string request_guid
        {
            get { return _request_guid; }
            set { _request_guid = value; }
        }
        /// <summary>
        /// Nullable long with TwosComplement encoding; a negative code is written as ten bytes.
        /// Null means no code was sent, which is distinct from a code of 0.
        /// </summary>
        private long? _response_code;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"response_code", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long? response_code
        {
            get { return _response_code; }
            set { _response_code = value; }
        }
		
        /// <summary>
        /// Embedded message of the masterdata WorkDefinition type, written length-delimited at tag
        /// 5. A null reference leaves the field out, and decoding a message without tag 5 leaves
        /// this null, so readers must null-check it.
        /// </summary>
        private global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata.WorkDefinition _mjd_work_definition;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"mjd_work_definition", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata.WorkDefinition mjd_work_definition
        {
            get { return _mjd_work_definition; }
            set { _mjd_work_definition = value; }
        }
        private long? _team_creation_timestamp;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"team_creation_timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long? team_creation_timestamp
        {
            get { return _team_creation_timestamp; }
            set { _team_creation_timestamp = value; }
        }
        /// <summary>
        /// Contributions in wire order; the list is never null, and decoding appends to it, so
        /// deserializing into an already filled instance accumulates entries instead of replacing
        /// them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ProtoTeamWorkContribution2> _work_contrib = new global::System.Collections.Generic.List<ProtoTeamWorkContribution2>();
        [global::ProtoBuf.ProtoMember(7, Name = @"work_contrib", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ProtoTeamWorkContribution2> work_contrib
        {
            get { return _work_contrib; }
        }
        
        /// <summary>
        /// Display sync states, with the same readonly, append-on-decode and empty-means-absent
        /// rules as work_contrib.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ProtoDisplaySyncStatus> _display_sync_status = new global::System.Collections.Generic.List<ProtoDisplaySyncStatus>();
        [global::ProtoBuf.ProtoMember(8, Name = @"display_sync_status", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ProtoDisplaySyncStatus> display_sync_status
        {
            get { return _display_sync_status; }
        }
        private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}

    /// <summary>
    /// Work-list refresh request. It carries its own version members and also embeds a full
    /// ProtoCurrentWorkStatus, which has its own required proto_major_version. The two version
    /// numbers are set independently, and each defaults to 0 if left unset.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"ProtoWorkListRefreshRequest")]
    public class ProtoWorkListRefreshRequest : global::ProtoBuf.IExtensible
    {
        private uint _proto_major_version;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"proto_major_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint proto_major_version
        {
            get { return _proto_major_version; }
            set { _proto_major_version = value; }
        }
        private uint? _proto_minor_version;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"proto_minor_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? proto_minor_version
        {
            get { return _proto_minor_version; }
            set { _proto_minor_version = value; }
        }
		
        /// <summary>
        /// As in ProtoCurrentWorkStatus, the initializer makes 1 the value both for new instances
        /// and for decoded messages that omit tag 3.
        /// </summary>
        private uint? _behavior_version_requested = (uint)1U;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"behavior_version_requested", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint? behavior_version_requested
        {
            get { return _behavior_version_requested; }
            set { _behavior_version_requested = value; }
        }
		
        /// <summary>
        /// Null leaves tag 4 off the wire. When it is set, the nested object's required
        /// proto_major_version is written inside it, and its defaults for
        /// behavior_version_requested and source_type are also written unless set to null.
        /// </summary>
        private ProtoCurrentWorkStatus _current_work_status;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"current_work_status", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public ProtoCurrentWorkStatus current_work_status
        {
            get { return _current_work_status; }
            set { _current_work_status = value; }
        }
		
        private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
	
    /// <summary>
    /// One entry in ProtoWorkListRefreshResults.results_items, pairing a WorkDefinition with its
    /// contributions and a distance. It has no version members of its own.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"ProtoWorkListRefreshResultItem")]
    public class ProtoWorkListRefreshResultItem : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The member name is mjd_word_def, and the Name string on the attribute matches it; that
        /// string is used in generated schemas, while the wire format relies only on tag 1.
        /// </summary>
        private global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata.WorkDefinition _mjd_word_def;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"mjd_word_def", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata.WorkDefinition mjd_word_def
        {
            get { return _mjd_word_def; }
            set { _mjd_word_def = value; }
        }
        /// <summary>
        /// Contributions for this result item. As with the other repeated members, the list is
        /// never null and an empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ProtoTeamWorkContribution2> _work_contribs = new global::System.Collections.Generic.List<ProtoTeamWorkContribution2>();
        [global::ProtoBuf.ProtoMember(2, Name = @"work_contribs", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ProtoTeamWorkContribution2> work_contribs
        {
            get { return _work_contribs; }
        }
		
        /// <summary>
        /// A nullable double at tag 3; null means the sender gave no distance, which is different
        /// from a distance of 0.
        /// </summary>
        private double? _distance_from_search_point_m;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"distance_from_search_point_m", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public double? distance_from_search_point_m
        {
            get { return _distance_from_search_point_m; }
            set { _distance_from_search_point_m = value; }
        }
		
        private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}

    /// <summary>
    /// Work-list refresh results: a version, a request_guid string, and repeated result items. Its
    /// structure has no link to ProtoWorkListRefreshRequest beyond the string values that callers
    /// place in request_guid.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"ProtoWorkListRefreshResults")]
    public class ProtoWorkListRefreshResults : global::ProtoBuf.IExtensible
    {
        private uint _proto_major_version;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"proto_major_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint proto_major_version
        {
            get { return _proto_major_version; }
            set { _proto_major_version = value; }
        }
        private uint? _proto_minor_version;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"proto_minor_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? proto_minor_version
        {
            get { return _proto_minor_version; }
            set { _proto_minor_version = value; }
        }
        private string _request_guid;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"request_guid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string request_guid
        {
            get { return _request_guid; }
            set { _request_guid = value; }
        }
        /// <summary>
        /// Items are written in list order as separate tag 4 entries and read back in that order.
        /// Decoding appends to the existing readonly list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ProtoWorkListRefreshResultItem> _results_items = new global::System.Collections.Generic.List<ProtoWorkListRefreshResultItem>();
        [global::ProtoBuf.ProtoMember(4, Name = @"results_items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ProtoWorkListRefreshResultItem> results_items
        {
            get { return _results_items; }
        }
		
        private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}

    /// <summary>
    /// Team join request. Like the other request-style messages, it has a required major version
    /// and a behavior_version_requested that defaults to 1, and its source_type defaults to
    /// ST_2630.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"ProtoWorkTeamJoinRequest")]
    public class ProtoWorkTeamJoinRequest : global::ProtoBuf.IExtensible
    {
        private uint _proto_major_version;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"proto_major_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint proto_major_version
        {
            get { return _proto_major_version; }
            set { _proto_major_version = value; }
        }
        private uint? _proto_minor_version;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"proto_minor_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? proto_minor_version
        {
            get { return _proto_minor_version; }
            set { _proto_minor_version = value; }
        }
		
        /// <summary>
        /// The initializer makes 1 the value for new instances and for decoded messages without tag
        /// 3; setting it to null is the only way to leave it off the wire.
        /// </summary>
        private uint? _behavior_version_requested = (uint)1U;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"behavior_version_requested", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint? behavior_version_requested
        {
            get { return _behavior_version_requested; }
            set { _behavior_version_requested = value; }
        }
		
        private string _request_guid;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"request_guid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string request_guid
        {
            get { return _request_guid; }
            set { _request_guid = value; }
        }
		
        /// <summary>
        /// Same ST_2630 default as ProtoCurrentWorkStatus, in contrast to the ST_GSix default of
        /// the contribution and display-sync classes.
        /// </summary>
        private global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ESourceType? _source_type = global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ESourceType.ST_2630;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"source_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ESourceType? source_type
        {
            get { return _source_type; }
            set { _source_type = value; }
        }

        private string _source_serial_number;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"source_serial_number", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string source_serial_number
        {
            get { return _source_serial_number; }
            set { _source_serial_number = value; }
        }
		
        private string _software_version;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"software_version", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string software_version
        {
            get { return _software_version; }
            set { _software_version = value; }
        }
        /// <summary>
        /// A three-state flag: null omits tag 8, and true or false is written explicitly. Nothing
        /// in this class ties this flag to existing_mjd_work_definition_guid or work_contrib_guid,
        /// so any rule about which of them must be set is not enforced here.
        /// </summary>
        private bool? _new_group_requested;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"new_group_requested", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool? new_group_requested
        {
            get { return _new_group_requested; }
            set { _new_group_requested = value; }
        }
        /// <summary>
        /// Plain string carried as length-delimited UTF-8. A null value is not written, while an
        /// empty string is written as a zero-length field.
        /// </summary>
        private string _existing_mjd_work_definition_guid;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"existing_mjd_work_definition_guid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string existing_mjd_work_definition_guid
        {
            get { return _existing_mjd_work_definition_guid; }
            set { _existing_mjd_work_definition_guid = value; }
        }
        private string _work_contrib_guid;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"work_contrib_guid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string work_contrib_guid
        {
            get { return _work_contrib_guid; }
            set { _work_contrib_guid = value; }
        }
        /// <summary>
        /// Per-instance store for unrecognized fields, read and written through the explicit
        /// IExtensible.GetExtensionObject below, as in every other class here.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
