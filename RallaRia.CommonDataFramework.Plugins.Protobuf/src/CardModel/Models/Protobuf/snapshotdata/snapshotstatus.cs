/*
 * Declares protobuf-net message contracts for snapshot data collection. SnapshotV2Config carries
 * destination details, timing and a list of SnapshotV2ConfigItem entries. SnapshotV2LeaseReq
 * carries a list of configuration GUID strings with a duration. SnapshotV2Status carries source
 * details, a list of SnapshotV2ConfigStatus entries and an optional session-context blob.
 * SnapshotV2StatusRequest holds a timestamp and one flag. A config_guid string member appears in
 * the config, the lease request list and the config status, but no class links or validates these
 * values; all behavior comes from the attributes read by protobuf-net. Every message keeps an
 * extension object for tags it does not declare.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.snapshotdata
{

    [global::ProtoBuf.ProtoContract(Name = @"SnapshotV2ConfigItem")]
    public class SnapshotV2ConfigItem : global::ProtoBuf.IExtensible
    {
        private uint? _data_id;
        /// <summary>
        /// ProtoMember and ProtoMemberAttribute name the same attribute class, so this member
        /// differs from the others only in spelling. The uint is written as a plain varint, so any
        /// value up to 4294967295 fits, and null omits field 1.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"data_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? data_id
        {
            get { return _data_id; }
            set { _data_id = value; }
        }
        private global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.timespacechunks.E_STREAM_TYPE? _stream_type;
        /// <summary>
        /// The enum is written as its integer value when set. Null leaves field 2 out.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"stream_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.timespacechunks.E_STREAM_TYPE? stream_type
        {
            get { return _stream_type; }
            set { _stream_type = value; }
        }
        private E_SNAPSHOTV2_DATA_COLLECTION_TYPE? _collection_type;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"collection_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public E_SNAPSHOTV2_DATA_COLLECTION_TYPE? collection_type
        {
            get { return _collection_type; }
            set { _collection_type = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::ProtoBuf.ProtoContract(Name = @"SnapshotV2Config")]
    public class SnapshotV2Config : global::ProtoBuf.IExtensible
    {
        private uint? _schema_major_version;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"schema_major_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? schema_major_version
        {
            get { return _schema_major_version; }
            set { _schema_major_version = value; }
        }
        private uint? _schema_minor_version;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"schema_minor_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? schema_minor_version
        {
            get { return _schema_minor_version; }
            set { _schema_minor_version = value; }
        }
        private string _destination_serial_number;
        /// <summary>
        /// Written as a length-delimited UTF-8 string; null omits field 3.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"destination_serial_number", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string destination_serial_number
        {
            get { return _destination_serial_number; }
            set { _destination_serial_number = value; }
        }
        private global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ESourceType? _destination_type;
        /// <summary>
        /// Uses the same enum type as SnapshotV2Status.source_type, so the destination here and the
        /// source there draw from one value set.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = @"destination_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ESourceType? destination_type
        {
            get { return _destination_type; }
            set { _destination_type = value; }
        }
        private readonly global::System.Collections.Generic.List<SnapshotV2ConfigItem> _config_items = new global::System.Collections.Generic.List<SnapshotV2ConfigItem>();
        /// <summary>
        /// Tag 11 is declared between tags 4 and 5, but the wire format follows tag numbers, not
        /// declaration order, so this placement changes nothing in the encoding. Elements are added
        /// into the existing list during decoding, and tag 6 is not assigned in this class.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(11, Name = @"config_items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SnapshotV2ConfigItem> config_items => _config_items;

        private long? _timestamp;
        /// <summary>
        /// Encoded as a signed varint without ZigZag, so a positive value shrinks with its
        /// magnitude while any negative value takes ten bytes. The class fixes no unit for it. The
        /// same applies to every timestamp in this file.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name = @"timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long? timestamp
        {
            get { return _timestamp; }
            set { _timestamp = value; }
        }
        private bool? _send_to_cloud;
        /// <summary>
        /// Null and false differ here: null omits field 7, while false writes it with value 0.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name = @"send_to_cloud", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool? send_to_cloud
        {
            get { return _send_to_cloud; }
            set { _send_to_cloud = value; }
        }
        private string _config_guid;
        /// <summary>
        /// Held as a string rather than System.Guid, so no format check happens on assignment or
        /// decoding, and comparisons with other config_guid values are plain string comparisons.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name = @"config_guid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string config_guid
        {
            get { return _config_guid; }
            set { _config_guid = value; }
        }
        private string _equipment_model_guid;
        [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name = @"equipment_model_guid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string equipment_model_guid
        {
            get { return _equipment_model_guid; }
            set { _equipment_model_guid = value; }
        }
        private uint? _interval_ms;
        /// <summary>
        /// Being unsigned, it cannot carry a negative interval. A value of 0 is present and
        /// written, unlike null.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = false, Name = @"interval_ms", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? interval_ms
        {
            get { return _interval_ms; }
            set { _interval_ms = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::ProtoBuf.ProtoContract(Name = @"SnapshotV2LeaseReq")]
    public class SnapshotV2LeaseReq : global::ProtoBuf.IExtensible
    {
        private uint? _schema_major_version;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"schema_major_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? schema_major_version
        {
            get { return _schema_major_version; }
            set { _schema_major_version = value; }
        }
        private uint? _schema_minor_version;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"schema_minor_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? schema_minor_version
        {
            get { return _schema_minor_version; }
            set { _schema_minor_version = value; }
        }
        private readonly global::System.Collections.Generic.List<string> _config_guid_list = new global::System.Collections.Generic.List<string>();
        /// <summary>
        /// Each GUID string goes out as a separate field-3 record in list order. Duplicates are
        /// kept as they are, because the list does not deduplicate.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3, Name = @"config_guid_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> config_guid_list => _config_guid_list;

        private long? _timestamp;
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = @"timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long? timestamp
        {
            get { return _timestamp; }
            set { _timestamp = value; }
        }
        private uint? _duration_sec;
        /// <summary>
        /// The largest expressible duration is 4294967295 seconds. Null omits field 5.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name = @"duration_sec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? duration_sec
        {
            get { return _duration_sec; }
            set { _duration_sec = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::ProtoBuf.ProtoContract(Name = @"SnapshotV2ConfigStatus")]
    public class SnapshotV2ConfigStatus : global::ProtoBuf.IExtensible
    {
        private string _config_guid;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"config_guid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string config_guid
        {
            get { return _config_guid; }
            set { _config_guid = value; }
        }
        private bool? _is_cloud;
        /// <summary>
        /// Tag numbering jumps from 1 to 3, so a field-2 record in incoming data maps to no
        /// property and ends up in the extension object.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"is_cloud", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool? is_cloud
        {
            get { return _is_cloud; }
            set { _is_cloud = value; }
        }
        private long? _timestamp;
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = @"timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long? timestamp
        {
            get { return _timestamp; }
            set { _timestamp = value; }
        }
        private bool? _lease_active;
        /// <summary>
        /// Same null-versus-false distinction as the other bool? members: only null leaves field 5
        /// out.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name = @"lease_active", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool? lease_active
        {
            get { return _lease_active; }
            set { _lease_active = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::ProtoBuf.ProtoContract(Name = @"SnapshotV2Status")]
    public class SnapshotV2Status : global::ProtoBuf.IExtensible
    {
        private uint? _schema_major_version;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"schema_major_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? schema_major_version
        {
            get { return _schema_major_version; }
            set { _schema_major_version = value; }
        }
        private uint? _schema_minor_version;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"schema_minor_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? schema_minor_version
        {
            get { return _schema_minor_version; }
            set { _schema_minor_version = value; }
        }
        private string _source_serial_number;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"source_serial_number", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string source_serial_number
        {
            get { return _source_serial_number; }
            set { _source_serial_number = value; }
        }
        private global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ESourceType? _source_type;
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = @"source_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ESourceType? source_type
        {
            get { return _source_type; }
            set { _source_type = value; }
        }
        private string _current_session_context_guid;
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name = @"current_session_context_guid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string current_session_context_guid
        {
            get { return _current_session_context_guid; }
            set { _current_session_context_guid = value; }
        }
        private string _current_equipment_model_guid;
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name = @"current_equipment_model_guid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string current_equipment_model_guid
        {
            get { return _current_equipment_model_guid; }
            set { _current_equipment_model_guid = value; }
        }
        private readonly global::System.Collections.Generic.List<SnapshotV2ConfigStatus> _config_statuses = new global::System.Collections.Generic.List<SnapshotV2ConfigStatus>();
        /// <summary>
        /// One status entry per list element, added into this existing list when decoding. Nothing
        /// here enforces unique config_guid values across entries.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(7, Name = @"config_statuses", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SnapshotV2ConfigStatus> config_statuses => _config_statuses;

        private long? _timestamp;
        [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name = @"timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long? timestamp
        {
            get { return _timestamp; }
            set { _timestamp = value; }
        }
        private string _software_version;
        [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name = @"software_version", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string software_version
        {
            get { return _software_version; }
            set { _software_version = value; }
        }
        private bool? _data_collection_active;
        [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = false, Name = @"data_collection_active", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool? data_collection_active
        {
            get { return _data_collection_active; }
            set { _data_collection_active = value; }
        }
        private byte[] _session_context_blob;
        /// <summary>
        /// The bytes are stored exactly as given. No compression, decompression or size check
        /// happens in this class, so any agreement with the uncompressed size and compression type
        /// fields is up to the code that fills them.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = false, Name = @"session_context_blob", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] session_context_blob
        {
            get { return _session_context_blob; }
            set { _session_context_blob = value; }
        }
        private uint? _session_context_uncompressed_size;
        /// <summary>
        /// Just a number here, capped at 4294967295 by the uint type, and never compared with the
        /// blob's actual length.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(12, IsRequired = false, Name = @"session_context_uncompressed_size", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? session_context_uncompressed_size
        {
            get { return _session_context_uncompressed_size; }
            set { _session_context_uncompressed_size = value; }
        }
        private global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ECompressionType? _blob_compression_type;
        /// <summary>
        /// An independent nullable enum. Setting the blob does not set this field, and null omits
        /// field 13.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(13, IsRequired = false, Name = @"blob_compression_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ECompressionType? blob_compression_type
        {
            get { return _blob_compression_type; }
            set { _blob_compression_type = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::ProtoBuf.ProtoContract(Name = @"SnapshotV2StatusRequest")]
    public class SnapshotV2StatusRequest : global::ProtoBuf.IExtensible
    {
        private long? _timestamp;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long? timestamp
        {
            get { return _timestamp; }
            set { _timestamp = value; }
        }
        private bool? _request_SessionContext;
        /// <summary>
        /// The mixed-case name is only a label for schema and text forms. Binary encoding
        /// identifies the field by tag 2 alone.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"request_SessionContext", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool? request_SessionContext
        {
            get { return _request_SessionContext; }
            set { _request_SessionContext = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
