/*
 * Declares protobuf-net message contracts for entity sync and work-order data. Each class maps its
 * properties to numbered wire fields and keeps an extension store, so fields it does not declare
 * survive a read-then-write round trip. Most members are nullable or references, so an unset value
 * is left out of the output and reads back as null; the few IsRequired members are written every
 * time. ProtoFlagData is the main composite: it nests a ValidityPeriod, a NamedFlagType and a
 * ProtoKeyValuePairData, which in turn gathers typed lists of the key/value parameter messages.
 * The remaining classes stand alone or point at types declared elsewhere in this namespace or in
 * the common namespace.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata {
  /// <summary>
  /// Reply to an entity update. It carries a mandatory major schema version plus an optional minor
  /// version, a transfer identifier, a numeric code and a free-text debug string. The Name passed
  /// to ProtoContract is the message name used by protobuf-net, so renaming the C# class alone
  /// leaves the contract unchanged.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"EntityUpdateResponse")]
  public class EntityUpdateResponse : global::ProtoBuf.IExtensible
  {

    /// <summary>
    /// This is the only required member of the message. As a non-nullable uint it starts at 0, and
    /// because IsRequired is true protobuf-net writes it even when it is 0, so field 1 is present
    /// in every serialized response.
    /// </summary>
    private uint _schema_major_version;
    /// <summary>
    /// The field number, not the property name, identifies this value on the wire, so changing 1
    /// breaks compatibility with existing payloads. TwosComplement on a uint gives a plain varint;
    /// for example, 300 takes two bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"schema_major_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint schema_major_version
    {
      get {return _schema_major_version;}
      set {_schema_major_version = value;}
    }
    /// <summary>
    /// Nullable so that "not sent" (null) stays distinct from 0. protobuf-net skips null members
    /// when writing, and a message without field 2 leaves this null after reading.
    /// </summary>
    private uint? _schema_minor_version = default(uint?);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"schema_minor_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? schema_minor_version
    {
      get {return _schema_minor_version;}
      set {_schema_minor_version = value;}
    }
    /// <summary>
    /// A null string is not written at all, so readers see field 3 as absent rather than empty.
    /// </summary>
    private string _transfer_id;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"transfer_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string transfer_id
    {
      get {return _transfer_id;}
      set {_transfer_id = value;}
    }
    /// <summary>
    /// ZigZag maps small negative numbers to small unsigned ones: -1 becomes 1 and fits in one
    /// byte, whereas a two's-complement varint spends ten bytes on any negative int. Writer and
    /// reader must both use ZigZag for field 4, because the same bytes decode to a different number
    /// under the other format.
    /// </summary>
    private int? _response_code = default(int?);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"response_code", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int? response_code
    {
      get {return _response_code;}
      set {_response_code = value;}
    }
    private string _response_debug;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"response_debug", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string response_debug
    {
      get {return _response_debug;}
      set {_response_debug = value;}
    }

    /// <summary>
    /// Holds fields read from the wire whose numbers this contract does not declare, so they are
    /// written back on reserialization. It stays null until GetExtensionObject is called with
    /// createIfMissing set to true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit interface implementation, so it is reachable only through IExtensible. protobuf-net
    /// calls it to read or store unknown fields, and the helper allocates the store in the ref
    /// field on demand. Every class below repeats this same pattern.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Describes a time window with optional recurrence: start and end values, a recurrence setting,
  /// the weekdays it applies on, a recurrence count and a display name. ProtoFlagData embeds it as
  /// effective_period.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"ValidityPeriod")]
  public class ValidityPeriod : global::ProtoBuf.IExtensible
  {

    
    /// <summary>
    /// Nullable so the window can be left open on either side. The code attaches no unit to the
    /// number, so writer and reader must agree on one. Large values take up to ten varint bytes.
    /// </summary>
    private ulong? _start_datetime = default(ulong?);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"start_datetime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong? start_datetime
    {
      get {return _start_datetime;}
      set {_start_datetime = value;}
    }
    /// <summary>
    /// Nothing here checks that end_datetime is later than start_datetime; both are stored exactly
    /// as given.
    /// </summary>
    private ulong? _end_datetime = default(ulong?);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"end_datetime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong? end_datetime
    {
      get {return _end_datetime;}
      set {_end_datetime = value;}
    }
    /// <summary>
    /// Nullable value type written as a varint of its underlying number; null leaves field 3 out
    /// entirely.
    /// </summary>
    private ERecurrencePattern? _recurrence = default(ERecurrencePattern?);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"recurrence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ERecurrencePattern? recurrence
    {
      get {return _recurrence;}
      set {_recurrence = value;}
    }
    /// <summary>
    /// Readonly list exposed only through a getter. protobuf-net fills it by adding to this
    /// existing instance, so deserializing into a reused object appends to what it already holds,
    /// and callers change the contents with Add or Clear rather than by assignment. IsPacked is not
    /// set, so each entry is written as its own field-4 record. An empty list writes nothing and
    /// reads back empty, not null. Duplicate weekdays are kept as separate entries.
    /// </summary>
    private readonly global::System.Collections.Generic.List<EDayOfWeek> _day_of_week = new global::System.Collections.Generic.List<EDayOfWeek>();
    [global::ProtoBuf.ProtoMember(4, Name=@"day_of_week", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<EDayOfWeek> day_of_week
    {
      get { return _day_of_week; }
    }
  
    /// <summary>
    /// Nullable, so an unset count is distinct from a count of 0.
    /// </summary>
    private uint? _number_of_recurrences = default(uint?);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"number_of_recurrences", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? number_of_recurrences
    {
      get {return _number_of_recurrences;}
      set {_number_of_recurrences = value;}
    }
    /// <summary>
    /// Optional label for the period; null omits field 6.
    /// </summary>
    private string _name;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get {return _name;}
      set {_name = value;}
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Flag record with two mandatory content version numbers plus optional type, location, notes,
  /// period, entity data, category, signal type, fields and extra attributes. Members 6, 7, 8, 10
  /// and 11 are nested messages; each is written as a length-delimited sub-message only when it is
  /// non-null.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"ProtoFlagData")]
  public class ProtoFlagData : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Both content version members are IsRequired, so they are written even at their default of 0,
    /// and every serialized flag carries fields 1 and 2.
    /// </summary>
    private uint _content_major_version;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"content_major_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint content_major_version
    {
      get {return _content_major_version;}
      set {_content_major_version = value;}
    }
    private uint _content_minor_version;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"content_minor_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint content_minor_version
    {
      get {return _content_minor_version;}
      set {_content_minor_version = value;}
    }
    /// <summary>
    /// Null means field 3 is not written; any set value, including the one whose underlying number
    /// is 0, is written.
    /// </summary>
    private EFlagMessageType? _flag_message_type = default(EFlagMessageType?);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"flag_message_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public EFlagMessageType? flag_message_type
    {
      get {return _flag_message_type;}
      set {_flag_message_type = value;}
    }
    /// <summary>
    /// location and notes are free text with no format check; null omits them.
    /// </summary>
    private string _location;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"location", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string location
    {
      get {return _location;}
      set {_location = value;}
    }
    private string _notes;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"notes", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string notes
    {
      get {return _notes;}
      set {_notes = value;}
    }
    /// <summary>
    /// Null by default, which omits field 6. When set, the whole ValidityPeriod, including its
    /// day_of_week list and its own extension data, is serialized inside this field.
    /// </summary>
    private ValidityPeriod _effective_period = null;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"effective_period", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public ValidityPeriod effective_period
    {
      get {return _effective_period;}
      set {_effective_period = value;}
    }
    /// <summary>
    /// Nested NamedEntity message; null leaves field 7 out.
    /// </summary>
    private NamedEntity _entity_data = null;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"entity_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public NamedEntity entity_data
    {
      get {return _entity_data;}
      set {_entity_data = value;}
    }
    /// <summary>
    /// Holds the category through a NamedFlagType wrapper rather than a bare NamedEntity, so the
    /// category is its own message with its own extension store.
    /// </summary>
    private NamedFlagType _flag_category = null;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"flag_category", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public NamedFlagType flag_category
    {
      get {return _flag_category;}
      set {_flag_category = value;}
    }
    /// <summary>
    /// Another optional value-typed member; null leaves field 9 out.
    /// </summary>
    private ESignalType? _signal_type = default(ESignalType?);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"signal_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ESignalType? signal_type
    {
      get {return _signal_type;}
      set {_signal_type = value;}
    }
    /// <summary>
    /// A single Field message, not a list; assigning a new instance replaces the previous one.
    /// </summary>
    private Field _fields = null;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"fields", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Field fields
    {
      get {return _fields;}
      set {_fields = value;}
    }
    /// <summary>
    /// Null means field 11 is absent. That differs from an instance whose six lists are all empty,
    /// which still writes field 11 as a zero-length sub-message.
    /// </summary>
    private ProtoKeyValuePairData _additional_attributes = null;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"additional_attributes", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public ProtoKeyValuePairData additional_attributes
    {
      get {return _additional_attributes;}
      set {_additional_attributes = value;}
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Single-member message that wraps a NamedEntity. With entity_data null, it serializes to no
  /// content bytes at all.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"NamedFlagType")]
  public class NamedFlagType : global::ProtoBuf.IExtensible
  {

    private NamedEntity _entity_data = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"entity_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public NamedEntity entity_data
    {
      get {return _entity_data;}
      set {_entity_data = value;}
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Numeric parameter made of an optional identifier, a unit string and a double value; each part
  /// is omitted when null.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"ProtoNumericParam")]
  public class ProtoNumericParam : global::ProtoBuf.IExtensible
  {
    private uint? _rep_id = default(uint?);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rep_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? rep_id
    {
      get {return _rep_id;}
      set {_rep_id = value;}
    }
    private string _uom;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"uom", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string uom
    {
      get {return _uom;}
      set {_uom = value;}
    }
    /// <summary>
    /// Nullable, so a value of 0.0 is still sent and stays distinct from "no value".
    /// </summary>
    private double? _value = default(double?);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public double? value
    {
      get {return _value;}
      set {_value = value;}
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Pairs two optional unsigned identifiers that can each be absent on their own; with both null,
  /// the message is empty.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"ProtoDefinedTypeParam")]
  public class ProtoDefinedTypeParam : global::ProtoBuf.IExtensible
  {

    private uint? _dt_rep_id = default(uint?);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"dt_rep_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? dt_rep_id
    {
      get {return _dt_rep_id;}
      set {_dt_rep_id = value;}
    }
    private uint? _dt_instance_id = default(uint?);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"dt_instance_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? dt_instance_id
    {
      get {return _dt_instance_id;}
      set {_dt_instance_id = value;}
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Key/text pair. Nothing in the class requires a non-null or unique key, so duplicate keys in a
  /// list are kept as separate entries.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"ProtoStringParam")]
  public class ProtoStringParam : global::ProtoBuf.IExtensible
  {

    private string _key;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"key", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string key
    {
      get {return _key;}
      set {_key = value;}
    }
    private string _text;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"text", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string text
    {
      get {return _text;}
      set {_text = value;}
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Key with raw bytes, written as a length-delimited field. The setter stores the array reference
  /// itself, so changing the array after assignment changes what is later serialized.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"ProtoBinaryParam")]
  public class ProtoBinaryParam : global::ProtoBuf.IExtensible
  {

    private string _key;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"key", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string key
    {
      get {return _key;}
      set {_key = value;}
    }
    private byte[] _blob;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"blob", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] blob
    {
      get {return _blob;}
      set {_blob = value;}
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Key with an optional flag.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"ProtoBoolParam")]
  public class ProtoBoolParam : global::ProtoBuf.IExtensible
  {

    private string _key;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"key", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string key
    {
      get {return _key;}
      set {_key = value;}
    }
    /// <summary>
    /// bool? keeps false distinct from unset. A false value is still written (as varint 0), because
    /// only null is skipped.
    /// </summary>
    private bool? _boolean_val;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"boolean_val", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool? boolean_val
    {
      get {return _boolean_val;}
      set {_boolean_val = value;}
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Key with an optional unsigned 32-bit number.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"ProtoUIntParam")]
  public class ProtoUIntParam : global::ProtoBuf.IExtensible
  {
    private string _key;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"key", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string key
    {
      get {return _key;}
      set {_key = value;}
    }
    /// <summary>
    /// Despite the name, this is unsigned, so negative values cannot be stored; 4294967295 is the
    /// largest value, written as a five-byte varint.
    /// </summary>
    private uint? _int_val;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"int_val", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? int_val
    {
      get {return _int_val;}
      set {_int_val = value;}
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Groups six typed parameter lists under one message, one field number per list (1 to 6). Order
  /// within each list is kept on the wire. The class does no lookup or de-duplication, so the same
  /// key may appear several times in one list or across lists, and consumers decide how to resolve
  /// it.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"ProtoKeyValuePairData")]
  public class ProtoKeyValuePairData : global::ProtoBuf.IExtensible
  {

    /// <summary>
    /// Like every list here, it is readonly and getter-only: deserialization appends the parsed
    /// items, and an empty list writes no bytes.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ProtoNumericParam> _numeric_params = new global::System.Collections.Generic.List<ProtoNumericParam>();
    [global::ProtoBuf.ProtoMember(1, Name=@"numeric_params", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ProtoNumericParam> numeric_params
    {
      get { return _numeric_params; }
    }
  
    private readonly global::System.Collections.Generic.List<ProtoStringParam> _string_params = new global::System.Collections.Generic.List<ProtoStringParam>();
    [global::ProtoBuf.ProtoMember(2, Name=@"string_params", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ProtoStringParam> string_params
    {
      get { return _string_params; }
    }
  
    private readonly global::System.Collections.Generic.List<ProtoBinaryParam> _blob_params = new global::System.Collections.Generic.List<ProtoBinaryParam>();
    [global::ProtoBuf.ProtoMember(3, Name=@"blob_params", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ProtoBinaryParam> blob_params
    {
      get { return _blob_params; }
    }
  
    private readonly global::System.Collections.Generic.List<ProtoDefinedTypeParam> _dt_params = new global::System.Collections.Generic.List<ProtoDefinedTypeParam>();
    [global::ProtoBuf.ProtoMember(4, Name=@"dt_params", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ProtoDefinedTypeParam> dt_params
    {
      get { return _dt_params; }
    }
  
    private readonly global::System.Collections.Generic.List<ProtoBoolParam> _bool_params = new global::System.Collections.Generic.List<ProtoBoolParam>();
    [global::ProtoBuf.ProtoMember(5, Name=@"bool_params", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ProtoBoolParam> bool_params
    {
      get { return _bool_params; }
    }
  
    private readonly global::System.Collections.Generic.List<ProtoUIntParam> _int_params = new global::System.Collections.Generic.List<ProtoUIntParam>();
    [global::ProtoBuf.ProtoMember(6, Name=@"int_params", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ProtoUIntParam> int_params
    {
      get { return _int_params; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Carries two version numbers that come pre-set by field initializers instead of starting as
  /// null.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"EntitySyncAndWorkOrdersSchemaVersionDefaults")]
  public class EntitySyncAndWorkOrdersSchemaVersionDefaults : global::ProtoBuf.IExtensible
  {
  
    /// <summary>
    /// Initialized to 5 rather than null, so a new instance reports 5. When protobuf-net constructs
    /// the object normally, a message lacking field 1 also reads back as 5. Only setting it to null
    /// keeps field 1 off the wire.
    /// </summary>
    private uint? _proto_major_version = 5u;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"proto_major_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? proto_major_version
    {
      get {return _proto_major_version;}
      set {_proto_major_version = value;}
    }
    /// <summary>
    /// Same pattern with 123: any non-null value, including this initial one, is written as field
    /// 2.
    /// </summary>
    private uint? _proto_minor_version = 123u;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"proto_minor_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? proto_minor_version
    {
      get {return _proto_minor_version;}
      set {_proto_minor_version = value;}
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  
  /// <summary>
  /// Rate expressed as a unit string, an optional double value and an optional domain identifier;
  /// each is omitted when null.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"SolutionRate")]
  public class SolutionRate : global::ProtoBuf.IExtensible
  {

    private string _unit_of_measure;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"unit_of_measure", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string unit_of_measure
    {
      get {return _unit_of_measure;}
      set {_unit_of_measure = value;}
    }
    private double? _value = default(double?);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public double? value
    {
      get {return _value;}
      set {_value = value;}
    }
    /// <summary>
    /// Nullable uint, so an absent identifier is distinct from 0.
    /// </summary>
    private uint? _rep_domain_id = default(uint?);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rep_domain_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? rep_domain_id
    {
      get {return _rep_domain_id;}
      set {_rep_domain_id = value;}
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Wraps a single optional notes string. An Annotation with notes null encodes as an empty
  /// message.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"Annotation")]
  public class Annotation : global::ProtoBuf.IExtensible
  {
  
    private string _notes;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"notes", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string notes
    {
      get {return _notes;}
      set {_notes = value;}
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Crop record: identifier, name, modification stamp, source identifier and two nested value
  /// messages from the common namespace.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"Crop")]
  public class Crop : global::ProtoBuf.IExtensible
  {

    /// <summary>
    /// Nullable, so an unset id is distinct from id 0.
    /// </summary>
    private uint? _crop_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name=@"crop_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? crop_id
    {
      get {return _crop_id;}
      set {_crop_id = value;}
    }
    private string _name;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get {return _name;}
      set {_name = value;}
    }
    /// <summary>
    /// Signed 64-bit value as a plain two's-complement varint: positive values take up to ten
    /// bytes, and any negative value takes the full ten. No unit is attached in this code.
    /// </summary>
    private long? _last_modified;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"last_modified", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long? last_modified
    {
      get {return _last_modified;}
      set {_last_modified = value;}
    }
    /// <summary>
    /// Stored as given, with no format check; null omits field 4.
    /// </summary>
    private string _source_node_erid;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"source_node_erid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string source_node_erid
    {
      get {return _source_node_erid;}
      set {_source_node_erid = value;}
    }
    /// <summary>
    /// Nested ProtoValueType message; null leaves field 5 out.
    /// </summary>
    private global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ProtoValueType _crop_weight = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"crop_weight", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ProtoValueType crop_weight
    {
      get {return _crop_weight;}
      set {_crop_weight = value;}
    }
    /// <summary>
    /// Same type as crop_weight but under field 6, so the two are told apart only by field number.
    /// </summary>
    private global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ProtoValueType _standard_payable_moisture = null;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"standard_payable_moisture", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ProtoValueType standard_payable_moisture
    {
      get {return _standard_payable_moisture;}
      set {_standard_payable_moisture = value;}
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Named season with a crop_id of the same type as Crop.crop_id and optional start and end
  /// values. Nothing here links the id to a Crop or checks that start_time precedes end_time.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"CropSeason")]
  public class CropSeason : global::ProtoBuf.IExtensible
  {
    private string _crop_season_name;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"crop_season_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string crop_season_name
    {
      get {return _crop_season_name;}
      set {_crop_season_name = value;}
    }
    private uint? _crop_id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"crop_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? crop_id
    {
      get {return _crop_id;}
      set {_crop_id = value;}
    }
    /// <summary>
    /// Same signed varint encoding as Crop.last_modified, so negative values cost ten bytes.
    /// </summary>
    private long? _start_time;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"start_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long? start_time
    {
      get {return _start_time;}
      set {_start_time = value;}
    }
    private long? _end_time;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"end_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long? end_time
    {
      get {return _end_time;}
      set {_end_time = value;}
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  
  /// <summary>
  /// Pairs a NamedEntity with an optional crop input type; either can be null independently.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"ProductType")]
  public class ProductType : global::ProtoBuf.IExtensible
  {

    private NamedEntity _entity;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"entity", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public NamedEntity entity
    {
      get {return _entity;}
      set {_entity = value;}
    }
    private ECropInputType? _crop_input_type = default(ECropInputType?);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"crop_input_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ECropInputType? crop_input_type
    {
      get {return _crop_input_type;}
      set {_crop_input_type = value;}
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Preference entry keyed by a crop input identifier string, with optional type, map colour
  /// string and unit.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"ProductPreference")]
  public class ProductPreference : global::ProtoBuf.IExtensible
  {
    private string _crop_input_erid;
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name=@"crop_input_erid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string crop_input_erid
    {
      get {return _crop_input_erid;}
      set {_crop_input_erid = value;}
    }
    private ECropInputType? _crop_input_type;
    [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name=@"crop_input_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ECropInputType? crop_input_type
    {
      get {return _crop_input_type;}
      set {_crop_input_type = value;}
    }
    /// <summary>
    /// Plain string; no format or length check is made on the colour value.
    /// </summary>
    private string _map_color_rgb_hex;
    [global::ProtoBuf.ProtoMember(3, IsRequired=false, Name=@"map_color_rgb_hex", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string map_color_rgb_hex
    {
      get {return _map_color_rgb_hex;}
      set {_map_color_rgb_hex = value;}
    }
    private string _uom;
    [global::ProtoBuf.ProtoMember(4, IsRequired=false, Name=@"uom", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string uom
    {
      get {return _uom;}
      set {_uom = value;}
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
