/*
 * Defines protobuf-net contract classes for entity messages. An Entity wraps a NamedEntity
 * identity, EntityMetadata, an optional versioned byte blob and an EntityReference. A set of
 * envelope messages (EntitiesRequest, EntitiesTransfer, EntitiesTransferAck, EntityUpdateChildren)
 * carries those entities between parties. The classes only hold data: protobuf-net reads the
 * ProtoContract and ProtoMember attributes to map each property to a fixed field number, so the
 * numbers, not the C# names, define the wire format. Data nests from envelope to Entity to
 * NamedEntity, and a NamedEntity can point at another entity through an EntityReference. Each
 * class keeps its own extension object, so fields it has no property for are held by protobuf-net
 * rather than dropped.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata
{
    /// <summary>
    /// Record for one item of data. Field 1 says which kind it is, field 2 gives its identity,
    /// field 3 its metadata, fields 4 to 8 an opaque blob with its schema version, need flag and
    /// compression kind, and field 9 a reference to another entity. The class does not check that
    /// these fields agree with each other, for example that entity_type matches what entityBlob
    /// holds.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"Entity")]
    public class Entity : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Starts as ET_UNKNOWN, not null, so a freshly constructed Entity already has a type. When
        /// protobuf-net builds the object through its constructor and field 1 is absent, the value
        /// stays ET_UNKNOWN. Setting null leaves the field out of the output.
        /// </summary>
        private Entity.EntityType? _entity_type = Entity.EntityType.ET_UNKNOWN;
        /// <summary>
        /// TwosComplement writes the enum as a plain varint: ET_FIELD (9) and ET_LICENSE_FILE (60)
        /// each take one byte, since values below 128 need only seven bits.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"entity_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Entity.EntityType? entity_type
        {
            get { return _entity_type; }
            set { _entity_type = value; }
        }

        /// <summary>
        /// Identity of this entity. A null value is not written, and a reader then sees null, not
        /// an empty NamedEntity.
        /// </summary>
        private NamedEntity _entity;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"entity", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public NamedEntity entity
        {
            get { return _entity; }
            set { _entity = value; }
        }

        /// <summary>
        /// Version, source and position details for the entity, written as a nested
        /// length-delimited message when non-null.
        /// </summary>
        private EntityMetadata _meta_data;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"meta_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public EntityMetadata meta_data
        {
            get { return _meta_data; }
            set { _meta_data = value; }
        }

        /// <summary>
        /// Major and minor parts of the blob's schema version live in separate nullable fields, so
        /// a reader can tell "not sent" (null) from version 0.
        /// </summary>
        private uint? _blob_schema_version_major;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"blob_schema_version_major", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? blob_schema_version_major
        {
            get { return _blob_schema_version_major; }
            set { _blob_schema_version_major = value; }
        }

        /// <summary>
        /// Independent of the major part: setting only one of the two writes only that field.
        /// </summary>
        private uint? _blob_schema_version_minor;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"blob_schema_version_minor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? blob_schema_version_minor
        {
            get { return _blob_schema_version_minor; }
            set { _blob_schema_version_minor = value; }
        }

        /// <summary>
        /// Opaque payload that these classes never inspect or decode. It is written as a
        /// length-prefixed bytes field, so a 1000-byte array costs 1000 bytes plus the tag and a
        /// two-byte length varint, because 1000 is above 127. Null omits the field.
        /// </summary>
        private byte[] _entityBlob;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"entityBlob", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] entityBlob
        {
            get { return _entityBlob; }
            set { _entityBlob = value; }
        }
        /// <summary>
        /// Nullable flag paired with the blob. Nothing here derives it from entityBlob, so the two
        /// are set independently by the caller.
        /// </summary>
        private bool? _blob_needed;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"blob_needed", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool? blob_needed
        {
            get { return _blob_needed; }
            set { _blob_needed = value; }
        }

        /// <summary>
        /// Defaults to CT_UNKNOWN, as entity_type defaults to ET_UNKNOWN. It only labels
        /// entityBlob: these classes neither compress nor decompress, so code that reads the blob
        /// has to look at this value itself.
        /// </summary>
        private common.ECompressionType? _compression_type = common.ECompressionType.CT_UNKNOWN;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"compression_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public common.ECompressionType? compression_type
        {
            get { return _compression_type; }
            set { _compression_type = value; }
        }

        /// <summary>
        /// Link to another entity, by kind and identity, stored next to this entity's own identity
        /// in field 2.
        /// </summary>
        private EntityReference _entity_ref;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"entity_ref", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public EntityReference entity_ref
        {
            get { return _entity_ref; }
            set { _entity_ref = value; }
        }

        /// <summary>
        /// Wire values are fixed integers with gaps (6, 10 and 13, for example, have no member).
        /// What is stored is each member's number, not its position or name, so changing a number
        /// makes data already written read back as a different kind.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name = @"EntityType")]
        public enum EntityType
        {

            /// <summary>
            /// Zero member and the initial value of Entity.entity_type, so an entity whose type was
            /// never set reports this member.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"ET_UNKNOWN", Value = 0)]
            ET_UNKNOWN = 0,
            [global::ProtoBuf.ProtoEnum(Name = @"ET_ABLINE", Value = 1)]
            ET_ABLINE = 1,
            [global::ProtoBuf.ProtoEnum(Name = @"ET_ABCURVE", Value = 2)]
            ET_ABCURVE = 2,
            [global::ProtoBuf.ProtoEnum(Name = @"ET_CIRCLE", Value = 3)]
            ET_CIRCLE = 3,
            [global::ProtoBuf.ProtoEnum(Name = @"ET_ADAPTIVE_CURVE", Value = 4)]
            ET_ADAPTIVE_CURVE = 4,
            [global::ProtoBuf.ProtoEnum(Name = @"ET_BOUNDARY_TRACK", Value = 5)]
            ET_BOUNDARY_TRACK = 5,
            [global::ProtoBuf.ProtoEnum(Name = @"ET_CLIENT", Value = 7)]
            ET_CLIENT = 7,
            [global::ProtoBuf.ProtoEnum(Name = @"ET_FARM", Value = 8)]
            ET_FARM = 8,
            [global::ProtoBuf.ProtoEnum(Name = @"ET_FIELD", Value = 9)]
            ET_FIELD = 9,
            [global::ProtoBuf.ProtoEnum(Name = @"ET_WORK_ORDER", Value = 11)]
            ET_WORK_ORDER = 11,
            [global::ProtoBuf.ProtoEnum(Name = @"ET_TASK", Value = 12)]
            ET_TASK = 12,
            [global::ProtoBuf.ProtoEnum(Name = @"ET_CROP_VARIETY", Value = 15)]
            ET_CROP_VARIETY = 15,
            [global::ProtoBuf.ProtoEnum(Name = @"ET_PRESCRIPTION", Value = 19)]
            ET_PRESCRIPTION = 19,
            [global::ProtoBuf.ProtoEnum(Name = @"ET_OPERATOR", Value = 21)]
            ET_OPERATOR = 21,
            [global::ProtoBuf.ProtoEnum(Name = @"ET_ITEC_SEQUENCE", Value = 27)]
            ET_ITEC_SEQUENCE = 27,
            [global::ProtoBuf.ProtoEnum(Name = @"ET_TRACK_SET", Value = 29)]
            ET_TRACK_SET = 29,
            [global::ProtoBuf.ProtoEnum(Name = @"ET_BOUNDARY", Value = 30)]
            ET_BOUNDARY = 30,
            [global::ProtoBuf.ProtoEnum(Name = @"ET_FERTILIZER_TYPE", Value = 31)]
            ET_FERTILIZER_TYPE = 31,
            [global::ProtoBuf.ProtoEnum(Name = @"ET_CHEMICAL_TYPE", Value = 32)]
            ET_CHEMICAL_TYPE = 32,
            [global::ProtoBuf.ProtoEnum(Name = @"ET_CHEMICAL", Value = 33)]
            ET_CHEMICAL = 33,
            [global::ProtoBuf.ProtoEnum(Name = @"ET_FERTILIZER", Value = 34)]
            ET_FERTILIZER = 34,
            [global::ProtoBuf.ProtoEnum(Name = @"ET_PRODUCT_MIX", Value = 35)]
            ET_PRODUCT_MIX = 35,
            [global::ProtoBuf.ProtoEnum(Name = @"ET_MACHINE", Value = 36)]
            ET_MACHINE = 36,
            [global::ProtoBuf.ProtoEnum(Name = @"ET_MACHINE_TYPE", Value = 37)]
            ET_MACHINE_TYPE = 37,
            [global::ProtoBuf.ProtoEnum(Name = @"ET_MACHINE_MODEL", Value = 38)]
            ET_MACHINE_MODEL = 38,
            [global::ProtoBuf.ProtoEnum(Name = @"ET_IMPLEMENT_TYPE", Value = 39)]
            ET_IMPLEMENT_TYPE = 39,
            [global::ProtoBuf.ProtoEnum(Name = @"ET_MJD_JOB", Value = 40)]
            ET_MJD_JOB = 40,
            [global::ProtoBuf.ProtoEnum(Name = @"ET_PRESCRIPTION_FILE", Value = 41)]
            ET_PRESCRIPTION_FILE = 41,
            [global::ProtoBuf.ProtoEnum(Name = @"ET_FLAG", Value = 42)]
            ET_FLAG = 42,
            [global::ProtoBuf.ProtoEnum(Name = @"ET_NAMED_FLAG_REASON", Value = 43)]
            ET_NAMED_FLAG_REASON = 43,
            [global::ProtoBuf.ProtoEnum(Name = @"ET_SETTINGS_CONFIGURATION", Value = 44)]
            ET_SETTINGS_CONFIGURATION = 44,
            [global::ProtoBuf.ProtoEnum(Name = @"ET_ROW_MAP", Value = 53)]
            ET_ROW_MAP = 53,
            [global::ProtoBuf.ProtoEnum(Name = @"ET_WORK_DESCRIPTOR", Value = 55)]
            ET_WORK_DESCRIPTOR = 55,
            [global::ProtoBuf.ProtoEnum(Name = @"ET_CROP", Value = 56)]
            ET_CROP = 56,
            [global::ProtoBuf.ProtoEnum(Name = @"ET_CROP_CONSTITUENT", Value = 58)]
            ET_CROP_CONSTITUENT = 58,
            [global::ProtoBuf.ProtoEnum(Name = @"ET_MATERIAL_SOURCE", Value = 59)]
            ET_MATERIAL_SOURCE = 59,
            [global::ProtoBuf.ProtoEnum(Name = @"ET_LICENSE_FILE", Value = 60)]
            ET_LICENSE_FILE = 60
        }

        /// <summary>
        /// Holds fields found while reading that no property here maps to. protobuf-net creates it
        /// on demand and writes its contents back out on serialization, so a round trip through
        /// this class keeps them.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Explicit interface implementation, so the extension hook is reachable only through
        /// IExtensible and not on the class's public surface. With createIfMissing false it returns
        /// whatever is stored, which is null if no unknown fields were seen.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
    /// <summary>
    /// Points at another entity by kind, by a bare id string (field 2) or by a full NamedEntity
    /// (field 3). Both can be set at once, and nothing here chooses between them.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"EntityReference")]
    public class EntityReference : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// No default here, unlike Entity.entity_type: an unset reference type stays null and is
        /// omitted.
        /// </summary>
        private Entity.EntityType? _referenced_type;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"referenced_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Entity.EntityType? referenced_type
        {
            get { return _referenced_type; }
            set { _referenced_type = value; }
        }

        private string _referenced_guid;
        /// <summary>
        /// Marked Obsolete, so C# code reading or writing this property gets a compiler warning.
        /// protobuf-net still maps field 2, so data carrying it is still read and written.
        /// </summary>
        [System.Obsolete, global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"referenced_guid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string referenced_guid
        {
            get { return _referenced_guid; }
            set { _referenced_guid = value; }
        }

        /// <summary>
        /// Reuses the same NamedEntity message as Entity.entity, so a reference can carry a name
        /// and change records, not only an id.
        /// </summary>
        private NamedEntity _referenced_entity;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"referenced_entity", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public NamedEntity referenced_entity
        {
            get { return _referenced_entity; }
            set { _referenced_entity = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Records a change: the source system, the source node id, the user and a timestamp.
    /// NamedEntity holds two of these, one for creation and one for the latest change.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"EntityModificationInfo")]
    public class EntityModificationInfo : global::ProtoBuf.IExtensible
    {
        private string _source_system;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"source_system", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string source_system
        {
            get { return _source_system; }
            set { _source_system = value; }
        }

        private string _source_node_erid;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"source_node_erid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string source_node_erid
        {
            get { return _source_node_erid; }
            set { _source_node_erid = value; }
        }

        private string _user;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"user", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string user
        {
            get { return _user; }
            set { _user = value; }
        }

        /// <summary>
        /// Unsigned 64-bit varint under TwosComplement. A value below 2^63 needs up to nine bytes,
        /// and values up to the full ulong range need ten. This class does not fix its unit.
        /// </summary>
        private ulong? _timestamp;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong? timestamp
        {
            get { return _timestamp; }
            set { _timestamp = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    /// <summary>
    /// Identity block shared by Entity and EntityReference. It holds an id (erid), a display name,
    /// the last change time and node, an optional tagged reference, and creation and last-change
    /// records. No property uses field 6, so a field 6 arriving on the wire ends up in the
    /// extension object.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"NamedEntity")]
    public class NamedEntity : global::ProtoBuf.IExtensible
    {
        private string _erid;

        /// <summary>
        /// Plain string id with no format check; null omits the field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"erid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string erid
        {
            get { return _erid; }
            set { _erid = value; }
        }
        private string _name;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// Signed 64-bit under TwosComplement rather than ZigZag, so a negative value encodes as
        /// ten bytes while non-negative values take the usual varint size. It is separate from
        /// last_modified_info.timestamp, which is unsigned, and nothing keeps the two equal.
        /// </summary>
        private long? _last_modified_time;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"last_modified_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long? last_modified_time
        {
            get { return _last_modified_time; }
            set { _last_modified_time = value; }
        }

        private string _last_modified_source_node_erid;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"last_modified_source_node_erid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string last_modified_source_node_erid
        {
            get { return _last_modified_source_node_erid; }
            set { _last_modified_source_node_erid = value; }
        }

        /// <summary>
        /// Makes the type graph cyclic: NamedEntity holds an EntityReference, which can hold
        /// another NamedEntity. protobuf-net follows the nesting as deep as the data goes.
        /// </summary>
        private EntityReference _tagged_entity;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"tagged_entity", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public EntityReference tagged_entity
        {
            get { return _tagged_entity; }
            set { _tagged_entity = value; }
        }

        /// <summary>
        /// Creation record, held as a separate object from last_modified_info. Updating one does
        /// not touch the other unless both properties point at the same instance.
        /// </summary>
        private EntityModificationInfo _created_info;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"created_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public EntityModificationInfo created_info
        {
            get { return _created_info; }
            set { _created_info = value; }
        }
        private EntityModificationInfo _last_modified_info;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"last_modified_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public EntityModificationInfo last_modified_info
        {
            get { return _last_modified_info; }
            set { _last_modified_info = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    /// <summary>
    /// Describes the entity as a whole: its own version pair, where it came from, the last machine,
    /// serial number and operator that uploaded it, and two GPS positions named lower_left and
    /// upper_right.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"EntityMetadata")]
    public class EntityMetadata : global::ProtoBuf.IExtensible
    {
        private uint? _version_major;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"version_major", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? version_major
        {
            get { return _version_major; }
            set { _version_major = value; }
        }

        private uint? _version_minor;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"version_minor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? version_minor
        {
            get { return _version_minor; }
            set { _version_minor = value; }
        }

        /// <summary>
        /// Starts as ST_2630, not null, so a metadata object that was never given a source type is
        /// written with that value. Set null to leave field 3 out.
        /// </summary>
        private common.ESourceType? _source_type = common.ESourceType.ST_2630;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"source_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public common.ESourceType? source_type
        {
            get { return _source_type; }
            set { _source_type = value; }
        }

        private string _last_uploaded_machine_name;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"last_uploaded_machine_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string last_uploaded_machine_name
        {
            get { return _last_uploaded_machine_name; }
            set { _last_uploaded_machine_name = value; }
        }

        private string _last_uploaded_source_serial_number;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"last_uploaded_source_serial_number", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string last_uploaded_source_serial_number
        {
            get { return _last_uploaded_source_serial_number; }
            set { _last_uploaded_source_serial_number = value; }
        }

        private string _last_uploaded_operator_name;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"last_uploaded_operator_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string last_uploaded_operator_name
        {
            get { return _last_uploaded_operator_name; }
            set { _last_uploaded_operator_name = value; }
        }

        /// <summary>
        /// The two positions are independent: nothing checks that both are set or that lower_left
        /// actually lies below and left of upper_right.
        /// </summary>
        private common.ProtoGPSPosition _mbr_lower_left;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"mbr_lower_left", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public common.ProtoGPSPosition mbr_lower_left
        {
            get { return _mbr_lower_left; }
            set { _mbr_lower_left = value; }
        }

        private common.ProtoGPSPosition _mbr_upper_right;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"mbr_upper_right", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public common.ProtoGPSPosition mbr_upper_right
        {
            get { return _mbr_upper_right; }
            set { _mbr_upper_right = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Request envelope carrying a protocol version, an id string and a list of entity kinds to
    /// filter by.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"EntitiesRequest")]
    public class EntitiesRequest : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// IsRequired makes protobuf-net write this field on every serialization, even when it is
        /// 0. The nullable fields, by contrast, are omitted when null.
        /// </summary>
        private uint _proto_major_version;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"proto_major_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint proto_major_version
        {
            get { return _proto_major_version; }
            set { _proto_major_version = value; }
        }

        /// <summary>
        /// Optional, unlike the major version: null omits field 2.
        /// </summary>
        private uint? _proto_minor_version;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"proto_minor_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? proto_minor_version
        {
            get { return _proto_minor_version; }
            set { _proto_minor_version = value; }
        }
        private string _request_id;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"request_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string request_id
        {
            get { return _request_id; }
            set { _request_id = value; }
        }

        /// <summary>
        /// Read-only list with no setter: protobuf-net adds decoded items to this existing list,
        /// and callers fill it with Add. There is no IsPacked, so each kind is written as its own
        /// tagged varint. Three filters such as 9, 11 and 12 cost three one-byte tags plus three
        /// one-byte values. An empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Entity.EntityType> _entity_types_filter = new global::System.Collections.Generic.List<Entity.EntityType>();
        [global::ProtoBuf.ProtoMember(4, Name = @"entity_types_filter", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<Entity.EntityType> entity_types_filter
        {
            get { return _entity_types_filter; }
        }


        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Carries a batch of Entity messages. request_id and transfer_id are separate strings, and no
    /// link to an EntitiesRequest is enforced here.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"EntitiesTransfer")]
    public class EntitiesTransfer : global::ProtoBuf.IExtensible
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
        
        private string _request_id;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"request_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string request_id
        {
            get { return _request_id; }
            set { _request_id = value; }
        }

        private string _transfer_id;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"transfer_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string transfer_id
        {
            get { return _transfer_id; }
            set { _transfer_id = value; }
        }

        /// <summary>
        /// Each Entity is written as its own length-delimited field 5 entry in list order and read
        /// back in that order, appended to this list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Entity> _entity_data = new global::System.Collections.Generic.List<Entity>();
        [global::ProtoBuf.ProtoMember(5, Name = @"entity_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Entity> entity_data
        {
            get { return _entity_data; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Reply tied to a transfer by transfer_id, carrying a signed response code and a free-text
    /// debug string.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"EntitiesTransferAck")]
    public class EntitiesTransferAck : global::ProtoBuf.IExtensible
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
        /// Only stored here; pairing it with EntitiesTransfer.transfer_id is left to the code that
        /// handles both messages.
        /// </summary>
        private string _transfer_id;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"transfer_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string transfer_id
        {
            get { return _transfer_id; }
            set { _transfer_id = value; }
        }

        private int? _response_code;
        /// <summary>
        /// ZigZag maps signed values to small unsigned ones before the varint step: 0 becomes 0, -1
        /// becomes 1, 1 becomes 2 and -2 becomes 3. A code of -1 therefore takes one byte instead
        /// of the ten it would take under TwosComplement.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"response_code", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int? response_code
        {
            get { return _response_code; }
            set { _response_code = value; }
        }

        private string _response_debug;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"response_debug", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string response_debug
        {
            get { return _response_debug; }
            set { _response_debug = value; }
        }


        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
    /// <summary>
    /// Holds two lists of children, entities and work resources, at field numbers 6 and 7. Nothing
    /// is mapped to fields 1 to 5.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"EntityChildrenAddendum")]
    public class EntityChildrenAddendum : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Same read-only list pattern as EntitiesTransfer.entity_data: there is no setter, so
        /// callers add to the existing list rather than replacing it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Entity> _entity = new global::System.Collections.Generic.List<Entity>();
        [global::ProtoBuf.ProtoMember(6, Name = @"entity", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Entity> entity
        {
            get { return _entity; }
        }

        /// <summary>
        /// Written as field 7 items after the entity entries. Each list keeps its own order, but
        /// the two lists carry no link between their elements.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ProtoWorkResource> _work_resource = new global::System.Collections.Generic.List<ProtoWorkResource>();
        [global::ProtoBuf.ProtoMember(7, Name = @"work_resource", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ProtoWorkResource> work_resource
        {
            get { return _work_resource; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
    /// <summary>
    /// Attaches an EntityChildrenAddendum to a parent entity named by an id string and a kind. It
    /// carries a schema version pair in place of the proto version fields the other envelopes use.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"EntityUpdateChildren")]
    public class EntityUpdateChildren : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Required like the proto_major_version fields, so it is always written, even as 0.
        /// </summary>
        private uint _schema_major_version;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"schema_major_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint schema_major_version
        {
            get { return _schema_major_version; }
            set { _schema_major_version = value; }
        }

        private uint? _schema_minor_version;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"schema_minor_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? schema_minor_version
        {
            get { return _schema_minor_version; }
            set { _schema_minor_version = value; }
        }

        private string _transfer_id;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"transfer_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string transfer_id
        {
            get { return _transfer_id; }
            set { _transfer_id = value; }
        }

        /// <summary>
        /// The parent is given as a plain string plus a separate kind, not as an EntityReference,
        /// and nothing checks that the two describe the same entity.
        /// </summary>
        private string _parent_entity_guid;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"parent_entity_guid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string parent_entity_guid
        {
            get { return _parent_entity_guid; }
            set { _parent_entity_guid = value; }
        }

        private Entity.EntityType? _parent_entity_type;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"parent_entity_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Entity.EntityType? parent_entity_type
        {
            get { return _parent_entity_type; }
            set { _parent_entity_type = value; }
        }

        /// <summary>
        /// A null addendum omits field 6 and reads back as null. An addendum with two empty lists
        /// is still written, as a zero-length message, and reads back as an object.
        /// </summary>
        private EntityChildrenAddendum _addendum;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"addendum", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public EntityChildrenAddendum addendum
        {
            get { return _addendum; }
            set { _addendum = value; }
        }


        /// <summary>
        /// Same unknown-field store as in the other classes, kept per instance: copying properties
        /// into a new EntityUpdateChildren does not carry unknown fields across.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
