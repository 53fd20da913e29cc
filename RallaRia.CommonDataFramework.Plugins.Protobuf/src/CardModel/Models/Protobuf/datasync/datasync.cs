#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.datasync
{

    /// <summary>
    /// All four fields are optional nullables: a property left null is not written, and one whose
    /// tag is missing from incoming data stays null, so readers must check HasValue before using
    /// the version or the status.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"ProtoSessionVerifyResponse")]
    public class ProtoSessionVerifyResponse : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// proto_major_version is a nullable int here, but a required int or a uint in other
        /// messages below; all are varints on the wire, so a non-negative value reads the same into
        /// either CLR type.
        /// </summary>
        private int? _proto_major_version;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"proto_major_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int? proto_major_version
        {
            get { return _proto_major_version; }
            set { _proto_major_version = value; }
        }
        /// <summary>
        /// Strings follow the same presence rule as the nullables: null means tag 2 is left out of
        /// the output.
        /// </summary>
        private string _session_guid;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"session_guid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string session_guid
        {
            get { return _session_guid; }
            set { _session_guid = value; }
        }
        /// <summary>
        /// Null means the sender gave no status, which callers must treat apart from each of the
        /// four named values.
        /// </summary>
        private ProtoSessionVerifyResponse.E_TimeSpaceSessionStatus? _session_status;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"session_status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ProtoSessionVerifyResponse.E_TimeSpaceSessionStatus? session_status
        {
            get { return _session_status; }
            set { _session_status = value; }
        }
        /// <summary>
        /// The minor version sits at tag 4, after the status, even though it pairs with the major
        /// version at tag 1; renumbering either would break existing data.
        /// </summary>
        private uint? _proto_minor_version;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"proto_minor_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? proto_minor_version
        {
            get { return _proto_minor_version; }
            set { _proto_minor_version = value; }
        }
        /// <summary>
        /// Holds fields whose tags this class does not declare. Extensible.GetExtensionObject
        /// creates the store on demand when createIfMissing is true and otherwise may return null;
        /// the explicit interface implementation keeps it off the public surface.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

        /// <summary>
        /// Numbering starts at 1, so there is no zero member and default(E_TimeSpaceSessionStatus)
        /// matches no name. The Value in each ProtoEnum must equal the C# value; changing either
        /// changes what existing messages mean.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name = @"E_TimeSpaceSessionStatus")]
        public enum E_TimeSpaceSessionStatus
        {

            [global::ProtoBuf.ProtoEnum(Name = @"TSSS_Acked", Value = 1)]
            TSSS_Acked = 1,
            [global::ProtoBuf.ProtoEnum(Name = @"TSSS_RetryLater", Value = 2)]
            TSSS_RetryLater = 2,
            [global::ProtoBuf.ProtoEnum(Name = @"TSSS_SessionUnknown", Value = 3)]
            TSSS_SessionUnknown = 3,
            [global::ProtoBuf.ProtoEnum(Name = @"TSSS_MissingChunks", Value = 4)]
            TSSS_MissingChunks = 4,
        }

    }

    /// <summary>
    /// Both ends of the range are optional, and nothing here checks that start is not above end, so
    /// consumers must handle half-filled or reversed pairs.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"ProtoChunkRange")]
    public class ProtoChunkRange : global::ProtoBuf.IExtensible
    {
        private uint? _start_chunk_seq_num;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"start_chunk_seq_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? start_chunk_seq_num
        {
            get { return _start_chunk_seq_num; }
            set { _start_chunk_seq_num = value; }
        }
        private uint? _end_chunk_seq_num;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"end_chunk_seq_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? end_chunk_seq_num
        {
            get { return _end_chunk_seq_num; }
            set { _end_chunk_seq_num = value; }
        }
        /// <summary>
        /// Same unknown-field store as in every other message; each instance owns its own.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::ProtoBuf.ProtoContract(Name = @"ProtoRequestMultipleChunkRanges")]
    public class ProtoRequestMultipleChunkRanges : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// IsRequired makes protobuf-net write this field even when it is 0, so tag 1 is always
        /// present in output; being non-nullable, an unset value is 0 rather than absent.
        /// </summary>
        private int _proto_major_version;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"proto_major_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int proto_major_version
        {
            get { return _proto_major_version; }
            set { _proto_major_version = value; }
        }
        /// <summary>
        /// Optional string; the same request_id field appears at tag 2 in
        /// ProtoEndOfChunksRequestResponse, so a value can be copied straight across.
        /// </summary>
        private string _request_id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"request_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string request_id
        {
            get { return _request_id; }
            set { _request_id = value; }
        }
        private string _session_guid;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"session_guid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string session_guid
        {
            get { return _session_guid; }
            set { _session_guid = value; }
        }
        /// <summary>
        /// The list has no setter: protobuf-net appends decoded ranges to this existing instance,
        /// and callers add to it instead of replacing it. An empty list writes nothing; three
        /// ranges produce three separate length-delimited entries under tag 4, in list order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ProtoChunkRange> _chunk_ranges = new global::System.Collections.Generic.List<ProtoChunkRange>();
        [global::ProtoBuf.ProtoMember(4, Name = @"chunk_ranges", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ProtoChunkRange> chunk_ranges
        {
            get { return _chunk_ranges; }
        }

        /// <summary>
        /// Optional string at tag 5; null leaves it out of the message.
        /// </summary>
        private string _mjd_work_definition_guid;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"mjd_work_definition_guid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string mjd_work_definition_guid
        {
            get { return _mjd_work_definition_guid; }
            set { _mjd_work_definition_guid = value; }
        }
        /// <summary>
        /// Minor version is a nullable uint here, while the major version in this class is a
        /// required int.
        /// </summary>
        private uint? _proto_minor_version;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"proto_minor_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? proto_minor_version
        {
            get { return _proto_minor_version; }
            set { _proto_minor_version = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Tags 1 to 3 match ProtoRequestMultipleChunkRanges in number, name and type, so request_id
    /// and session_guid carry over without conversion.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"ProtoEndOfChunksRequestResponse")]
    public class ProtoEndOfChunksRequestResponse : global::ProtoBuf.IExtensible
    {
        private int _proto_major_version;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"proto_major_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int proto_major_version
        {
            get { return _proto_major_version; }
            set { _proto_major_version = value; }
        }
        private string _request_id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"request_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string request_id
        {
            get { return _request_id; }
            set { _request_id = value; }
        }
        private string _session_guid;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"session_guid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string session_guid
        {
            get { return _session_guid; }
            set { _session_guid = value; }
        }
        /// <summary>
        /// The nullable bool gives three states: null when tag 4 is absent, true and false; callers
        /// must not treat null as false without meaning to.
        /// </summary>
        private bool? _some_chunks_found;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"some_chunks_found", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool? some_chunks_found
        {
            get { return _some_chunks_found; }
            set { _some_chunks_found = value; }
        }
        private uint? _proto_minor_version;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"proto_minor_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? proto_minor_version
        {
            get { return _proto_minor_version; }
            set { _proto_minor_version = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::ProtoBuf.ProtoContract(Name = @"ProtoTimeSpaceChunkSet")]
    public class ProtoTimeSpaceChunkSet : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Unlike the chunk-range messages, the major version here is an optional uint, so a null
        /// value omits tag 1 entirely.
        /// </summary>
        private uint? _proto_major_version;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"proto_major_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? proto_major_version
        {
            get { return _proto_major_version; }
            set { _proto_major_version = value; }
        }
        private string _session_guid;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"session_guid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string session_guid
        {
            get { return _session_guid; }
            set { _session_guid = value; }
        }
        /// <summary>
        /// Chunk items come from the timespacechunks namespace; like the other lists, this one is
        /// filled by appending during reads, and an empty list writes no tag 3 entries.
        /// </summary>
        private readonly global::System.Collections.Generic.List<timespacechunks.ProtoTimeSpaceChunk> _chunks = new global::System.Collections.Generic.List<timespacechunks.ProtoTimeSpaceChunk>();
        [global::ProtoBuf.ProtoMember(3, Name = @"chunks", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<timespacechunks.ProtoTimeSpaceChunk> chunks
        {
            get { return _chunks; }
        }

        private uint? _proto_minor_version;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"proto_minor_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? proto_minor_version
        {
            get { return _proto_minor_version; }
            set { _proto_minor_version = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// The version field at tag 1 is named version, not proto_major_version, and no minor version
    /// is carried in this class.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"ProtoTimeSpaceChunkSetIdentifier")]
    public class ProtoTimeSpaceChunkSetIdentifier : global::ProtoBuf.IExtensible
    {
        private int? _version;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int? version
        {
            get { return _version; }
            set { _version = value; }
        }
        private string _session_guid;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"session_guid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string session_guid
        {
            get { return _session_guid; }
            set { _session_guid = value; }
        }
        /// <summary>
        /// Each number is written as its own tag-3 varint, not packed: for [7, 300], 7 takes one
        /// byte and 300 takes two (0xAC 0x02), each after its own tag byte. Duplicates and order
        /// are kept as added.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _chunk_seq = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMember(3, Name = @"chunk_seq", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> chunk_seq
        {
            get { return _chunk_seq; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::ProtoBuf.ProtoContract(Name = @"ProtoTSChunkSetAck")]
    public class ProtoTSChunkSetAck : global::ProtoBuf.IExtensible
    {
        private uint? _proto_major_version;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"proto_major_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? proto_major_version
        {
            get { return _proto_major_version; }
            set { _proto_major_version = value; }
        }
        /// <summary>
        /// Starts at MQS_Unknown rather than null, so a new instance, and one read from data
        /// without tag 2, reports that value; only an explicit null clears it.
        /// </summary>
        private common.E_MessageQueuingStatus? _status = common.E_MessageQueuingStatus.MQS_Unknown;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public common.E_MessageQueuingStatus? status
        {
            get { return _status; }
            set { _status = value; }
        }
        /// <summary>
        /// Null when tag 3 is absent, so code reaching chunk_set_identifier.chunk_seq must
        /// null-check the identifier first.
        /// </summary>
        private ProtoTimeSpaceChunkSetIdentifier _chunk_set_identifier;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"chunk_set_identifier", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public ProtoTimeSpaceChunkSetIdentifier chunk_set_identifier
        {
            get { return _chunk_set_identifier; }
            set { _chunk_set_identifier = value; }
        }
        private uint? _proto_minor_version;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"proto_minor_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? proto_minor_version
        {
            get { return _proto_minor_version; }
            set { _proto_minor_version = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// A new instance carries major 5 and minor 86 without any assignment; those initial values are
    /// all the class adds beyond its two settable fields.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"DataSyncCMSSchemaVersionDefaults")]
    public class DataSyncCMSSchemaVersionDefaults : global::ProtoBuf.IExtensible
    {
        private uint? _proto_major_version = 5;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"proto_major_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? proto_major_version
        {
            get { return _proto_major_version; }
            set { _proto_major_version = value; }
        }
        private uint? _proto_minor_version = 86;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"proto_minor_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? proto_minor_version
        {
            get { return _proto_minor_version; }
            set { _proto_minor_version = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::ProtoBuf.ProtoContract(Name = @"GeospatialFilterDistanceFromPoint")]
    public class GeospatialFilterDistanceFromPoint : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Latitude and longitude are optional, and no range check is done here, so any double,
        /// including NaN, is accepted as set.
        /// </summary>
        private double? _latitude;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"latitude", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public double? latitude
        {
            get { return _latitude; }
            set { _latitude = value; }
        }
        private double? _longitude;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"longitude", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public double? longitude
        {
            get { return _longitude; }
            set { _longitude = value; }
        }
        /// <summary>
        /// ZigZag maps signed values so small magnitudes stay short: 0 to 0, -1 to 1, 1 to 2, -2 to
        /// 3. A negative value then costs a byte or two instead of the ten a plain signed varint
        /// needs.
        /// </summary>
        private long? _timestamp_gps_fix;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"timestamp_gps_fix", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public long? timestamp_gps_fix
        {
            get { return _timestamp_gps_fix; }
            set { _timestamp_gps_fix = value; }
        }
        /// <summary>
        /// Starts at 0 rather than null, so a filter built without setting a distance still holds 0
        /// metres.
        /// </summary>
        private double? _distance_meters = 0D;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"distance_meters", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public double? distance_meters
        {
            get { return _distance_meters; }
            set { _distance_meters = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::ProtoBuf.ProtoContract(Name = @"ProtoFindMachines")]
    public class ProtoFindMachines : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Required uint: always written, even as 0, and never absent from output.
        /// </summary>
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
        /// Starts at 0 rather than null, so a new request carries 0 unless changed.
        /// </summary>
        private uint? _response_version_requested = 0;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"response_version_requested", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? response_version_requested
        {
            get { return _response_version_requested; }
            set { _response_version_requested = value; }
        }
        /// <summary>
        /// Optional string at tag 4; the reply class ProtoMachines uses tag 4 for request_id as
        /// well.
        /// </summary>
        private string _request_id;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"request_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string request_id
        {
            get { return _request_id; }
            set { _request_id = value; }
        }
        /// <summary>
        /// Starts at ST_2630 from the common enum rather than null, so a new request carries that
        /// source type unless changed.
        /// </summary>
        private common.ESourceType? _source_type = common.ESourceType.ST_2630;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"source_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public common.ESourceType? source_type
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
        private string _mtg_serial_number;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"mtg_serial_number", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string mtg_serial_number
        {
            get { return _mtg_serial_number; }
            set { _mtg_serial_number = value; }
        }
        private string _display_software_version;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"display_software_version", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string display_software_version
        {
            get { return _display_software_version; }
            set { _display_software_version = value; }
        }
        /// <summary>
        /// Null means no distance filter object is sent; a set filter brings its own latitude,
        /// longitude, GPS timestamp and distance.
        /// </summary>
        private GeospatialFilterDistanceFromPoint _geo_spatial_filter_dist_from_point;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"geo_spatial_filter_dist_from_point", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public GeospatialFilterDistanceFromPoint geo_spatial_filter_dist_from_point
        {
            get { return _geo_spatial_filter_dist_from_point; }
            set { _geo_spatial_filter_dist_from_point = value; }
        }
        /// <summary>
        /// Starts at 0 and uses ZigZag like timestamp_gps_fix, so negative values stay compact on
        /// the wire.
        /// </summary>
        private long? _time_newer_than = 0L;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"time_newer_than", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public long? time_newer_than
        {
            get { return _time_newer_than; }
            set { _time_newer_than = value; }
        }
        /// <summary>
        /// Starts at EMSO_Default, so the sort order is filled in even when the caller never sets
        /// one.
        /// </summary>
        private E_MachinesSortOrder? _sort_order_requested = E_MachinesSortOrder.EMSO_Default;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"sort_order_requested", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public E_MachinesSortOrder? sort_order_requested
        {
            get { return _sort_order_requested; }
            set { _sort_order_requested = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::ProtoBuf.ProtoContract(Name = @"ProtoMachines")]
    public class ProtoMachines : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Same required uint major version at tag 1 as ProtoFindMachines, written even when 0.
        /// </summary>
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
        /// Three states: null when tag 3 is absent, true and false; callers must treat null
        /// separately from false.
        /// </summary>
        private bool? _response_was_clipped;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"response_was_clipped", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool? response_was_clipped
        {
            get { return _response_was_clipped; }
            set { _response_was_clipped = value; }
        }
        private string _request_id;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"request_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string request_id
        {
            get { return _request_id; }
            set { _request_id = value; }
        }
        /// <summary>
        /// Filled by appending during reads, with wire order kept; an empty list writes no tag 5
        /// entries, and on reading it stays empty rather than null.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ProtoMachineStatus> _machine_status = new global::System.Collections.Generic.List<ProtoMachineStatus>();
        [global::ProtoBuf.ProtoMember(5, Name = @"machine_status", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ProtoMachineStatus> machine_status
        {
            get { return _machine_status; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
