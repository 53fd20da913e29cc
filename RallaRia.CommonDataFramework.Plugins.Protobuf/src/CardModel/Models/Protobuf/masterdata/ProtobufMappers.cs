/*
 * Declares the serializable message shapes for several model areas (masterdata, common, oauth)
 * plus one JSON data contract. The protobuf-net attributes bind each property to a fixed wire tag,
 * so code elsewhere can serialize and deserialize these classes without hand-written encoding. The
 * classes hold no logic beyond field storage, and they refer to one another to form nested trees.
 * Two examples: WorkDefinition holds WorkInstructions and a list of ProtoWorkResource, and
 * ProtoGenericEvent holds a ProtoGPSPosition and a list of ProtoEventIdentifier. Each protobuf
 * class keeps an extension slot so that wire fields it does not declare can be held rather than
 * lost.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata {
  /// <summary>
  /// Protobuf message carrying a settings payload: two required version numbers, an optional named
  /// entity, an optional state, an optional XML string and a repeated list of group configurations.
  /// The Name in ProtoContract is the message name the serializer uses, so renaming the C# class
  /// does not change the schema as long as this value stays.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"SettingsConfig")]
  public class SettingsConfig : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A uint field with no nullable wrapper has 0 as its C# default. Because the member is marked
    /// IsRequired, protobuf-net writes it even when it is 0, so the receiver always gets a value
    /// for tag 1.
    /// </summary>
    private uint _content_major_version;
    /// <summary>
    /// Tag 1 is the wire identity of this member. Changing it breaks compatibility with data
    /// already written, while renaming the property does not.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"content_major_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint content_major_version
    {
      get { return _content_major_version; }
      set { _content_major_version = value; }
    }
    private uint _content_minor_version;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"content_minor_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint content_minor_version
    {
      get { return _content_minor_version; }
      set { _content_minor_version = value; }
    }
    /// <summary>
    /// A null reference here means the nested message is simply not written. After a read, it stays
    /// null when tag 3 was absent.
    /// </summary>
    private NamedEntity _entity_data;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"entity_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public NamedEntity entity_data
    {
      get { return _entity_data; }
      set { _entity_data = value; }
    }
    /// <summary>
    /// The list is readonly and created eagerly, so the getter never returns null. protobuf-net
    /// adds each decoded GroupConfig to this existing instance instead of assigning a new list, and
    /// an empty list writes nothing for tag 6.
    /// </summary>
    private readonly global::System.Collections.Generic.List<GroupConfig> _groupConfig = new global::System.Collections.Generic.List<GroupConfig>();
    /// <summary>
    /// Declaration order does not matter to the wire format. This member uses tag 6 although it
    /// appears before tags 4 and 5, and the serializer orders fields by tag number.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, Name=@"groupConfig", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GroupConfig> groupConfig
    {
      get { return _groupConfig; }
    }
  
    private ESettingsState? _state = default(ESettingsState?);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ESettingsState? state
    {
      get { return _state; }
      set { _state = value; }
    }
    /// <summary>
    /// Optional string for tag 5. It is left out of the output when null.
    /// </summary>
    private string _config_xml;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"config_xml", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string config_xml
    {
      get { return _config_xml; }
      set { _config_xml = value; }
    }
    /// <summary>
    /// Holds any fields read from the wire whose tags this class does not declare. Re-serializing
    /// the same object can then emit them again instead of dropping them.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// protobuf-net calls this to reach that storage. The shared helper creates the extension
    /// object lazily when createIfMissing is true and otherwise returns whatever is already stored,
    /// which can be null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Protobuf message of four optional strings. Each one is written only when non-null, so a
  /// partially filled context serializes just the fields that were set.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"ProtoWorkContext")]
  public class ProtoWorkContext : global::ProtoBuf.IExtensible
  {
    private string _client;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"client", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string client
    {
      get { return _client; }
      set { _client = value; }
    }
    private string _farm;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"farm", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string farm
    {
      get { return _farm; }
      set { _farm = value; }
    }
    private string _field;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"field", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string field
    {
      get { return _field; }
      set { _field = value; }
    }
    private string _task_legacy;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"task_legacy", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string task_legacy
    {
      get { return _task_legacy; }
      set { _task_legacy = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Protobuf message describing one operation. It has an optional operation type and crop id,
  /// reference strings, a nested planned prescription and a nested fixed-rate parameter. Every
  /// member is optional.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"OperationDefinition")]
  public class OperationDefinition : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The nullable field is initialized to WF_UNDEFINED rather than null, so a new instance
    /// already carries that value. Because it is non-null, it is written to tag 1 unless a caller
    /// sets it to null. An incoming message that lacks tag 1 leaves this initial value in place,
    /// because the object is constructed before fields are applied.
    /// </summary>
    private EWorkingFunctionType? _operation_type = EWorkingFunctionType.WF_UNDEFINED;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"operation_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public EWorkingFunctionType? operation_type
    {
      get { return _operation_type; }
      set { _operation_type = value; }
    }
    /// <summary>
    /// Being nullable separates "no crop id sent" (null) from an explicit id of 0, which is a value
    /// that can still be written.
    /// </summary>
    private uint? _crop_id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"crop_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? crop_id
    {
      get { return _crop_id; }
      set { _crop_id = value; }
    }
    private string _crop_input_erid;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"crop_input_erid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string crop_input_erid
    {
      get { return _crop_input_erid; }
      set { _crop_input_erid = value; }
    }
    private string _product_mix_erid;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"product_mix_erid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string product_mix_erid
    {
      get { return _product_mix_erid; }
      set { _product_mix_erid = value; }
    }
    /// <summary>
    /// Nested message at tag 5. When it is null, the nested message is omitted entirely rather than
    /// written as an empty message.
    /// </summary>
    private PrescriptionEntity _prescription_planned;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"prescription_planned", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public PrescriptionEntity prescription_planned
    {
      get { return _prescription_planned; }
      set { _prescription_planned = value; }
    }
    private string _human_readable_product_description;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"human_readable_product_description", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string human_readable_product_description
    {
      get { return _human_readable_product_description; }
      set { _human_readable_product_description = value; }
    }
    private string _machine_readable_op_description;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"machine_readable_op_description", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string machine_readable_op_description
    {
      get { return _machine_readable_op_description; }
      set { _machine_readable_op_description = value; }
    }
    /// <summary>
    /// Nested numeric parameter at tag 8. Like the other reference members here, it is optional and
    /// skipped on write when null.
    /// </summary>
    private ProtoNumericParam _fixed_rate;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"fixed_rate", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public ProtoNumericParam fixed_rate
    {
      get { return _fixed_rate; }
      set { _fixed_rate = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Protobuf message wrapping a single optional text field. WorkDefinition embeds it at tag 5.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"WorkInstructions")]
  public class WorkInstructions : global::ProtoBuf.IExtensible
  {
    private string _instruction_text;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"instruction_text", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string instruction_text
    {
      get { return _instruction_text; }
      set { _instruction_text = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Protobuf message at the top of a work tree. It holds two required schema version numbers, an
  /// optional named entity and job identifier, optional instructions, and two repeated lists:
  /// related entities and work resources.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"WorkDefinition")]
  public class WorkDefinition : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Because this is a signed int encoded as TwosComplement, a negative value is sign-extended to
    /// a ten-byte varint. For example, -1 takes ten bytes, while 3 takes one byte. IsRequired makes
    /// the serializer write the value even when it is 0.
    /// </summary>
    private int _major_schema_version;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"major_schema_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int major_schema_version
    {
      get { return _major_schema_version; }
      set { _major_schema_version = value; }
    }
    private int _minor_schema_version;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"minor_schema_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int minor_schema_version
    {
      get { return _minor_schema_version; }
      set { _minor_schema_version = value; }
    }
    /// <summary>
    /// Optional nested entity at tag 3. It is null when not supplied.
    /// </summary>
    private NamedEntity _named_entity;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"named_entity", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public NamedEntity named_entity
    {
      get { return _named_entity; }
      set { _named_entity = value; }
    }
    /// <summary>
    /// Readonly and pre-created, like the other repeated members. Reading a message appends decoded
    /// entities, so deserializing into an instance that already has items keeps those items and
    /// adds the new ones after them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Entity> _related_entities = new global::System.Collections.Generic.List<Entity>();
    [global::ProtoBuf.ProtoMember(6, Name=@"related_entities", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Entity> related_entities
    {
      get { return _related_entities; }
    }
  
    private string _mjd_job_guid;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"mjd_job_guid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string mjd_job_guid
    {
      get { return _mjd_job_guid; }
      set { _mjd_job_guid = value; }
    }
    /// <summary>
    /// Points to the WorkInstructions message above. A null reference means tag 5 is not written.
    /// </summary>
    private WorkInstructions _instructions;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"instructions", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public WorkInstructions instructions
    {
      get { return _instructions; }
      set { _instructions = value; }
    }
    /// <summary>
    /// Repeated tag 7 holding ProtoWorkResource items. An empty list produces no output for this
    /// tag.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ProtoWorkResource> _related_work_resources = new global::System.Collections.Generic.List<ProtoWorkResource>();
    [global::ProtoBuf.ProtoMember(7, Name=@"related_work_resources", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ProtoWorkResource> related_work_resources
    {
      get { return _related_work_resources; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Protobuf message for one resource attached to a work definition. It has a required type and a
  /// required guid string, optional blob schema versions, and an optional flag, compression kind
  /// and raw byte payload. The nested EWorkResourceType enum belongs to this class and is referred
  /// to through it.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"ProtoWorkResource")]
  public class ProtoWorkResource : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Non-nullable enum field, so a new instance starts at WRT_Unknown (value 0). IsRequired makes
    /// the serializer emit it even then, so tag 1 appears in every serialized resource.
    /// </summary>
    private ProtoWorkResource.EWorkResourceType _resource_type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"resource_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ProtoWorkResource.EWorkResourceType resource_type
    {
      get { return _resource_type; }
      set { _resource_type = value; }
    }
    /// <summary>
    /// Required string at tag 2. Unlike the optional strings, it is marked to be written on every
    /// serialization.
    /// </summary>
    private string _resource_guid;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"resource_guid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string resource_guid
    {
      get { return _resource_guid; }
      set { _resource_guid = value; }
    }
    /// <summary>
    /// The major and minor blob schema numbers are separate nullable members. Either one can be
    /// present without the other, and null means that part was not sent.
    /// </summary>
    private uint? _blob_schema_version_major;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"blob_schema_version_major", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? blob_schema_version_major
    {
      get { return _blob_schema_version_major; }
      set { _blob_schema_version_major = value; }
    }
    private uint? _blob_schema_version_minor;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"blob_schema_version_minor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? blob_schema_version_minor
    {
      get { return _blob_schema_version_minor; }
      set { _blob_schema_version_minor = value; }
    }
    /// <summary>
    /// A nullable bool has three states: null (not sent), false and true. Each of the last two is
    /// written explicitly to tag 5.
    /// </summary>
    private bool? _blob_needed;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"blob_needed", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool? blob_needed
    {
      get { return _blob_needed; }
      set { _blob_needed = value; }
    }
    /// <summary>
    /// Starts at CT_UNKNOWN from the common namespace rather than null. A fresh resource therefore
    /// writes that value to tag 6 until a caller changes or clears it.
    /// </summary>
    private global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ECompressionType? _compression_type = global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ECompressionType.CT_UNKNOWN;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"compression_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ECompressionType? compression_type
    {
      get { return _compression_type; }
      set { _compression_type = value; }
    }
    /// <summary>
    /// Raw bytes written as a length-delimited field at tag 7. A null array is omitted. The
    /// serializer does not inspect or alter the contents, so any compression is the caller's
    /// concern.
    /// </summary>
    private byte[] _resource_data_blob;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"resource_data_blob", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] resource_data_blob
    {
      get { return _resource_data_blob; }
      set { _resource_data_blob = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

      /// <summary>
      /// Nested enum serialized as a varint. Each ProtoEnum Value fixes the number sent on the
      /// wire, which is what must stay stable, not the member name.
      /// </summary>
      [global::ProtoBuf.ProtoContract(Name=@"EWorkResourceType")]
      public enum EWorkResourceType
      {
            
        /// <summary>
        /// Zero is the C# default for this enum, so it is also the value a non-nullable
        /// resource_type holds before assignment.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"WRT_Unknown", Value=0)]
        WRT_Unknown = 0,
            
        [global::ProtoBuf.ProtoEnum(Name=@"WRT_OperationDef", Value=1)]
        WRT_OperationDef = 1,
            
        [global::ProtoBuf.ProtoEnum(Name=@"WRT_Crop", Value=2)]
        WRT_Crop = 2,
            
        [global::ProtoBuf.ProtoEnum(Name=@"WRT_GUIDANCE_TRACK_SHIFT", Value=3)]
        WRT_GUIDANCE_TRACK_SHIFT = 3
      }
  
  }
  
}

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common {
  /// <summary>
  /// Protobuf message whose two nullable version fields start at 5 and 105 instead of null. A newly
  /// constructed instance therefore serializes those numbers without any caller setting them.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"CommonSchemaVersionDefaults")]
  public class CommonSchemaVersionDefaults : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Initial value 5 for tag 1. Setting the property to null is the only way to keep it out of
    /// the output.
    /// </summary>
    private uint? _proto_major_version = 5;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"proto_major_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? proto_major_version
    {
      get { return _proto_major_version; }
      set { _proto_major_version = value; }
    }
    /// <summary>
    /// Initial value 105 for tag 2. It also survives a read of a message that lacks tag 2, since
    /// the field keeps its constructed value.
    /// </summary>
    private uint? _proto_minor_version = 105;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"proto_minor_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? proto_minor_version
    {
      get { return _proto_minor_version; }
      set { _proto_minor_version = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Protobuf message holding one optional note string at tag 1. It is written only when non-null.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"ProtoWorkObservation")]
  public class ProtoWorkObservation : global::ProtoBuf.IExtensible
  {
    private string _note_text;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"note_text", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string note_text
    {
      get { return _note_text; }
      set { _note_text = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Protobuf message pairing an optional identifier kind with an optional string value.
  /// ProtoGenericEvent keeps a repeated list of these at tag 7.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"ProtoEventIdentifier")]
  public class ProtoEventIdentifier : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The nullable enum lets an identifier be sent with a value but no kind, or with a kind but no
    /// value.
    /// </summary>
    private EEventIdentifierType? _identifier_type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"identifier_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public EEventIdentifierType? identifier_type
    {
      get { return _identifier_type; }
      set { _identifier_type = value; }
    }
    private string _identifier_value;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"identifier_value", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string identifier_value
    {
      get { return _identifier_value; }
      set { _identifier_value = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Protobuf message for a generic event. It has two required content version numbers, optional
  /// type, timestamps and position, a repeated identifier list, an optional byte payload and an
  /// optional type guid string.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"ProtoGenericEvent")]
  public class ProtoGenericEvent : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Like the other required uints, 0 is the default, and the value is still written because the
    /// member is required.
    /// </summary>
    private uint _content_major_version;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"content_major_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint content_major_version
    {
      get { return _content_major_version; }
      set { _content_major_version = value; }
    }
    private uint _content_minor_version;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"content_minor_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint content_minor_version
    {
      get { return _content_minor_version; }
      set { _content_minor_version = value; }
    }
    private EEventType? _event_type;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"event_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public EEventType? event_type
    {
      get { return _event_type; }
      set { _event_type = value; }
    }
    /// <summary>
    /// Nullable ulong stored as an unsigned varint. Small values take few bytes, and null keeps tag
    /// 4 out of the message.
    /// </summary>
    private ulong? _timestamp;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong? timestamp
    {
      get { return _timestamp; }
      set { _timestamp = value; }
    }
    /// <summary>
    /// A second, independent timestamp at tag 5. Either timestamp can be present without the other.
    /// </summary>
    private ulong? _GPS_timestamp;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"GPS_timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong? GPS_timestamp
    {
      get { return _GPS_timestamp; }
      set { _GPS_timestamp = value; }
    }
    /// <summary>
    /// Nested position message at tag 6. It is omitted when null.
    /// </summary>
    private ProtoGPSPosition _location;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"location", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public ProtoGPSPosition location
    {
      get { return _location; }
      set { _location = value; }
    }
    /// <summary>
    /// Pre-created and readonly. Callers add identifiers to this instance, and decoding appends to
    /// it rather than replacing it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ProtoEventIdentifier> _identifiers = new global::System.Collections.Generic.List<ProtoEventIdentifier>();
    [global::ProtoBuf.ProtoMember(7, Name=@"identifiers", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ProtoEventIdentifier> identifiers
    {
      get { return _identifiers; }
    }
  
    /// <summary>
    /// Opaque payload at tag 8. It is passed through as bytes without interpretation by this class.
    /// </summary>
    private byte[] _blob_data;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"blob_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] blob_data
    {
      get { return _blob_data; }
      set { _blob_data = value; }
    }
    /// <summary>
    /// Optional string at tag 9. Its number follows blob_data even though the declarations are
    /// grouped differently elsewhere.
    /// </summary>
    private string _event_type_guid;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"event_type_guid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string event_type_guid
    {
      get { return _event_type_guid; }
      set { _event_type_guid = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Protobuf message with four optional double members: two angles in degrees, an altitude in
  /// metres and a slope cosine. Each one is written only when it has a value.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"ProtoGPSPosition")]
  public class ProtoGPSPosition : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Null means the latitude was not sent. This is distinct from 0.0, which is a real coordinate
    /// and is written.
    /// </summary>
    private double? _latitude_arcdeg;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"latitude_arcdeg", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public double? latitude_arcdeg
    {
      get { return _latitude_arcdeg; }
      set { _latitude_arcdeg = value; }
    }
    private double? _longitude_arcdeg;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"longitude_arcdeg", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public double? longitude_arcdeg
    {
      get { return _longitude_arcdeg; }
      set { _longitude_arcdeg = value; }
    }
    private double? _altitude_m;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"altitude_m", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public double? altitude_m
    {
      get { return _altitude_m; }
      set { _altitude_m = value; }
    }
    /// <summary>
    /// Being nullable keeps a missing slope value apart from an actual cosine value.
    /// </summary>
    private double? _slope_roll_angle_cosine;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"slope_roll_angle_cosine", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public double? slope_roll_angle_cosine
    {
      get { return _slope_roll_angle_cosine; }
      set { _slope_roll_angle_cosine = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.oauth {
  /// <summary>
  /// Protobuf message for a token request. It has optional version numbers, a request guid string,
  /// a locale string and a millisecond Unix timestamp. All members are nullable or reference types,
  /// so an empty instance serializes to no fields.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"AccessTokenRequest")]
  public class AccessTokenRequest : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Unlike CommonSchemaVersionDefaults, these version fields have no initializer. They stay null
    /// and are omitted unless set.
    /// </summary>
    private uint? _proto_major_version;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"proto_major_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? proto_major_version
    {
      get { return _proto_major_version; }
      set { _proto_major_version = value; }
    }
    private uint? _proto_minor_version;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"proto_minor_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? proto_minor_version
    {
      get { return _proto_minor_version; }
      set { _proto_minor_version = value; }
    }
    private string _request_id_guid;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"request_id_guid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string request_id_guid
    {
      get { return _request_id_guid; }
      set { _request_id_guid = value; }
    }
    private string _locale;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"locale", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string locale
    {
      get { return _locale; }
      set { _locale = value; }
    }
    /// <summary>
    /// Unsigned 64-bit millisecond count. A current-time value such as 1,700,000,000,000 fits
    /// easily, because ulong holds up to about 1.8e19.
    /// </summary>
    private ulong? _unix_timestamp_ms;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"unix_timestamp_ms", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong? unix_timestamp_ms
    {
      get { return _unix_timestamp_ms; }
      set { _unix_timestamp_ms = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Protobuf message for a token response. It echoes the versions and request guid, and carries
  /// the token, a success flag, an expiry in seconds and an error message. Every member is optional
  /// on the wire.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"AccessTokenResponse")]
  public class AccessTokenResponse : global::ProtoBuf.IExtensible
  {
    private uint? _proto_major_version;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"proto_major_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? proto_major_version
    {
      get { return _proto_major_version; }
      set { _proto_major_version = value; }
    }
    private uint? _proto_minor_version;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"proto_minor_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? proto_minor_version
    {
      get { return _proto_minor_version; }
      set { _proto_minor_version = value; }
    }
    private string _request_id_guid;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"request_id_guid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string request_id_guid
    {
      get { return _request_id_guid; }
      set { _request_id_guid = value; }
    }
    /// <summary>
    /// The token string is written only when non-null. A response that omits it yields null after
    /// deserialization.
    /// </summary>
    private string _accessToken;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"accessToken", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string accessToken
    {
      get { return _accessToken; }
      set { _accessToken = value; }
    }
    /// <summary>
    /// A nullable bool separates "success not reported" (null) from an explicit false.
    /// </summary>
    private bool? _success;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"success", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool? success
    {
      get { return _success; }
      set { _success = value; }
    }
    /// <summary>
    /// Signed 64-bit seconds encoded as TwosComplement. A negative value would take ten bytes on
    /// the wire.
    /// </summary>
    private long? _expires_sec_UTC;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"expires_sec_UTC", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long? expires_sec_UTC
    {
      get { return _expires_sec_UTC; }
      set { _expires_sec_UTC = value; }
    }
    /// <summary>
    /// Optional text at tag 7. It is null when the response does not include it.
    /// </summary>
    private string _error_message;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"error_message", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string error_message
    {
      get { return _error_message; }
      set { _error_message = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.GeoJson {
  /// <summary>
  /// Plain data contract for a GeoJSON-shaped curve, used with System.Runtime.Serialization rather
  /// than protobuf-net. It holds a type string and a list of ABCurveFeature items.
  /// </summary>
  [global::System.Runtime.Serialization.DataContract]
  public class GeoJsonABCurve
  {
    /// <summary>
    /// With IsRequired set on a DataMember, the data contract serializer rejects input that lacks
    /// this member and always emits it on output.
    /// </summary>
    [global::System.Runtime.Serialization.DataMember(IsRequired = true)]
    public string type { get; set; }
    /// <summary>
    /// Unlike the protobuf lists, this auto-property has a public setter and no initializer. It
    /// starts as null until assigned or deserialized.
    /// </summary>
    [global::System.Runtime.Serialization.DataMember(IsRequired = true)]
    public global::System.Collections.Generic.List<ABCurveFeature> features { get; set; }
  }

}
