/*
 * Defines protobuf contracts for a row map and a group configuration. RowMap pairs a NamedEntity
 * with a cleaned-paths flag and an optional field operation guid and last-modified time.
 * GroupConfig carries a group id with configuration as XML text, as raw bytes, or both. All
 * members are optional and omitted when null.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata {
    using ProtoBuf;

    [ProtoContract(Name="RowMap")]
    public class RowMap : IExtensible {
        private NamedEntity _entity;
        [ProtoMember(1, IsRequired=false, Name="entity", DataFormat=DataFormat.Default)]
        public NamedEntity entity {
            get { return this._entity; }
            set { this._entity = value; }
        }
        
        private bool? _paths_cleaned;
        /// <summary>
        /// Null is not written, and false is written as key 0x10 then 0x00, so unset and false
        /// differ.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name="paths_cleaned", DataFormat=DataFormat.Default)]
        public bool? paths_cleaned {
            get { return this._paths_cleaned; }
            set { this._paths_cleaned = value; }
        }
        
        private string _field_operation_guid;
        /// <summary>
        /// A plain string, not parsed as a Guid.
        /// </summary>
        [ProtoMember(3, IsRequired=false, Name="field_operation_guid", DataFormat=DataFormat.Default)]
        public string field_operation_guid {
            get { return this._field_operation_guid; }
            set { this._field_operation_guid = value; }
        }
        
        private ulong? _field_operation_last_modified_time;
        /// <summary>
        /// Encoded as an unsigned varint: 128 becomes key 0x20 followed by 0x80 0x01. The units of
        /// the value are not interpreted here.
        /// </summary>
        [ProtoMember(4, IsRequired=false, Name="field_operation_last_modified_time", DataFormat=DataFormat.TwosComplement)]
        public ulong? field_operation_last_modified_time {
            get { return this._field_operation_last_modified_time; }
            set { this._field_operation_last_modified_time = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    [ProtoContract(Name="GroupConfig")]
    public class GroupConfig : IExtensible {
        private string _groupId;
        [ProtoMember(1, IsRequired=false, Name="groupId", DataFormat=DataFormat.Default)]
        public string groupId {
            get { return this._groupId; }
            set { this._groupId = value; }
        }
        
        private string _config_xml;
        /// <summary>
        /// The XML is held as an unparsed string; nothing checks it is well-formed.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name="config_xml", DataFormat=DataFormat.Default)]
        public string config_xml {
            get { return this._config_xml; }
            set { this._config_xml = value; }
        }
        
        private byte[] _config_bin;
        /// <summary>
        /// The byte array is written length-delimited under key 0x1A when non-null. Nothing keeps
        /// it consistent with config_xml.
        /// </summary>
        [ProtoMember(3, IsRequired=false, Name="config_bin", DataFormat=DataFormat.Default)]
        public byte[] config_bin {
            get { return this._config_bin; }
            set { this._config_bin = value; }
        }
        private IExtension extensionObject;

        /// <summary>
        /// This keeps unknown tags through a round trip.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
