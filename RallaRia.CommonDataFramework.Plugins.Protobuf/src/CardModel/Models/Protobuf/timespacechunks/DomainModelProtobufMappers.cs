/*
 * Defines protobuf-net data contracts, with no logic beyond property accessors. Each property's
 * attribute gives the wire field number, name and encoding that the serializer reads.
 * ProtoTimeSpaceChunk bundles a sequence number, timing offsets, two corner positions and an
 * opaque byte blob with its compression tag. The mqttbridge types report file and folder loads and
 * errors; BridgeLoadFolder nests a list of BridgeLoadFile messages. MessageWrapper tags a list of
 * RunoffApplication messages with context, type and application enums, and the two
 * SchemaVersionDefaults classes carry preset version numbers. No state is shared between
 * instances.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.timespacechunks {
  /// <summary>
  /// The Name given to ProtoContract is the message name used by the serializer, and each
  /// ProtoMember number is the wire identity of a field. Renumbering a member makes existing
  /// encoded data decode into the wrong property or into the extension store, while renaming only
  /// the C# property leaves the wire format unchanged.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"ProtoTimeSpaceChunk")]
  public class ProtoTimeSpaceChunk : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// This is signed here but unsigned in both SchemaVersionDefaults classes. Both use varint
    /// encoding on field 1, so a non-negative value such as 5 has the same bytes under either type.
    /// </summary>
    private int? _proto_major_version = default(int?);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"proto_major_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int? proto_major_version
    {
      get { return _proto_major_version; }
      set { _proto_major_version = value; }
    }
    private string _session_guid = default(string);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"session_guid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string session_guid
    {
      get { return _session_guid; }
      set { _session_guid = value; }
    }
    /// <summary>
    /// A plain uint can't be null, so an unset sequence number reads as 0 and can't be told apart
    /// from a real 0.
    /// </summary>
    private uint _chunk_seq_num;
    /// <summary>
    /// IsRequired = true makes protobuf-net write this field even when it holds 0, so every encoded
    /// chunk carries field 3.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"chunk_seq_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint chunk_seq_num
    {
      get { return _chunk_seq_num; }
      set { _chunk_seq_num = value; }
    }
    /// <summary>
    /// A null value is left off the wire, unlike 0. TwosComplement is plain varint without zigzag,
    /// so a negative offset such as -1 costs ten bytes.
    /// </summary>
    private long? _delta_time_from_session_start = default(long?);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"delta_time_from_session_start", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long? delta_time_from_session_start
    {
      get { return _delta_time_from_session_start; }
      set { _delta_time_from_session_start = value; }
    }
    /// <summary>
    /// This is a 32-bit offset, narrower than the long start offset above. Negative values still go
    /// out as ten-byte varints because the field uses two's complement.
    /// </summary>
    private int? _end_time_delta_ms = default(int?);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"end_time_delta_ms", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int? end_time_delta_ms
    {
      get { return _end_time_delta_ms; }
      set { _end_time_delta_ms = value; }
    }
    /// <summary>
    /// This corner and the one in field 7 are nested messages written length-prefixed. Either can
    /// be null independently, and the class does not check that both are set or how they are
    /// ordered.
    /// </summary>
    private RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ProtoGPSPosition _mbr_pos_left_bottom = default(RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ProtoGPSPosition);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"mbr_pos_left_bottom", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ProtoGPSPosition mbr_pos_left_bottom
    {
      get { return _mbr_pos_left_bottom; }
      set { _mbr_pos_left_bottom = value; }
    }
    private RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ProtoGPSPosition _mbr_pos_right_top = default(RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ProtoGPSPosition);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"mbr_pos_right_top", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ProtoGPSPosition mbr_pos_right_top
    {
      get { return _mbr_pos_right_top; }
      set { _mbr_pos_right_top = value; }
    }
    /// <summary>
    /// This tag sits next to streams_blob but the class never reads it. Compressing or
    /// decompressing the blob according to this value is left to whoever fills or reads the chunk.
    /// </summary>
    private StreamCompressionType? _blob_compression_type = default(StreamCompressionType?);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"blob_compression_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public StreamCompressionType? blob_compression_type
    {
      get { return _blob_compression_type; }
      set { _blob_compression_type = value; }
    }
    /// <summary>
    /// This is a bytes field that holds the blob by reference. Changing the array after assignment
    /// changes what gets serialized, and a null array is not written.
    /// </summary>
    private byte[] _streams_blob = default(byte[]);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"streams_blob", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] streams_blob
    {
      get { return _streams_blob; }
      set { _streams_blob = value; }
    }
    /// <summary>
    /// This is a nested statistics message. When null it is omitted, and after deserialization it
    /// stays null unless field 10 was present.
    /// </summary>
    private TimeSpaceChunkStatistics _time_space_chunk_statistics = default(TimeSpaceChunkStatistics);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"time_space_chunk_statistics", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TimeSpaceChunkStatistics time_space_chunk_statistics
    {
      get { return _time_space_chunk_statistics; }
      set { _time_space_chunk_statistics = value; }
    }
    /// <summary>
    /// A three-state flag: null means not recorded and is not written, while false is written
    /// explicitly and survives a round trip as false.
    /// </summary>
    private bool? _chunk_has_active_workstate = default(bool?);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"chunk_has_active_workstate", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool? chunk_has_active_workstate
    {
      get { return _chunk_has_active_workstate; }
      set { _chunk_has_active_workstate = value; }
    }
    /// <summary>
    /// This minor version sits on field 12 rather than next to the major version on field 1. Only
    /// the number matters for wire compatibility, not where the property appears in the class.
    /// </summary>
    private uint? _proto_minor_version = default(uint?);
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"proto_minor_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? proto_minor_version
    {
      get { return _proto_minor_version; }
      set { _proto_minor_version = value; }
    }
    /// <summary>
    /// Storage for unknown fields, created lazily. It stays null until the serializer meets a field
    /// number this contract doesn't declare, or until someone asks with createIfMissing set.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// The explicit interface implementation keeps this hook off the public surface.
    /// Extensible.GetExtensionObject allocates the store through the ref field when createIfMissing
    /// is true, so unknown fields read in are written back out on re-serialization.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// The two field initializers give a new instance major 5 and minor 90 until it is changed.
  /// Setting either to null drops that field from the output.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"TimeSpaceChunkSchemaVersionDefaults")]
  public class TimeSpaceChunkSchemaVersionDefaults : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Because the properties are nullable, protobuf-net writes them whenever they hold a value.
    /// That includes this default 5, so the preset does not make the field disappear from encoded
    /// output.
    /// </summary>
    private uint? _proto_major_version = ((uint)5);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"proto_major_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? proto_major_version
    {
      get { return _proto_major_version; }
      set { _proto_major_version = value; }
    }
    private uint? _proto_minor_version = ((uint)90);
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

}

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.mqttbridge {
  
  /// <summary>
  /// This message describes a single file load: the file string, a nullable success flag and an
  /// error text. Every field is optional, so an empty message decodes with all three null.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"BridgeLoadFile")]
  public class BridgeLoadFile : global::ProtoBuf.IExtensible
  {
    private string _file = default(string);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"file", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string file
    {
      get { return _file; }
      set { _file = value; }
    }
    private bool? _success = default(bool?);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"success", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool? success
    {
      get { return _success; }
      set { _success = value; }
    }
    private string _error = default(string);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"error", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string error
    {
      get { return _error; }
      set { _error = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// This message reports a folder load together with the results for each file in it. Field 3
  /// repeats a BridgeLoadFile message once per element.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"BridgeLoadFolder")]
  public class BridgeLoadFolder : global::ProtoBuf.IExtensible
  {
    private string _folder = default(string);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"folder", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string folder
    {
      get { return _folder; }
      set { _folder = value; }
    }
    private bool? _success = default(bool?);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"success", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool? success
    {
      get { return _success; }
      set { _success = value; }
    }
    /// <summary>
    /// The list is readonly and has only a getter, so callers add to it or clear it but can't
    /// replace it. When deserializing, protobuf-net appends decoded items to this existing
    /// instance, and an empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.mqttbridge.BridgeLoadFile> _files = new global::System.Collections.Generic.List<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.mqttbridge.BridgeLoadFile>();
    [global::ProtoBuf.ProtoMember(3, Name=@"files", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.mqttbridge.BridgeLoadFile> files
    {
      get { return _files; }
    }
  
    private string _error = default(string);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"error", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string error
    {
      get { return _error; }
      set { _error = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// This has the same file and error fields as BridgeLoadFile on the same field numbers 1 and 3?
  /// No: here error is field 2, so bytes from one type won't decode as the other field for field.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"BridgeConnectionError")]
  public class BridgeConnectionError : global::ProtoBuf.IExtensible
  {
    private string _file = default(string);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"file", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string file
    {
      get { return _file; }
      set { _file = value; }
    }
    private string _error = default(string);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"error", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string error
    {
      get { return _error; }
      set { _error = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// This adds a topic string on field 2 and moves error to field 3, so its layout differs from
  /// BridgeConnectionError even though both carry file and error.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"BridgeTopicError")]
  public class BridgeTopicError : global::ProtoBuf.IExtensible
  {
    private string _file = default(string);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"file", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string file
    {
      get { return _file; }
      set { _file = value; }
    }
    private string _topic = default(string);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"topic", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string topic
    {
      get { return _topic; }
      set { _topic = value; }
    }
    private string _error = default(string);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"error", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string error
    {
      get { return _error; }
      set { _error = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// The initializers preset version 1.0 on a new instance. As with the chunk defaults, a value of
  /// 0 is still a value and is written, while only null is omitted.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"MQTTBridgeSchemaVersionDefaults")]
  public class MQTTBridgeSchemaVersionDefaults : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Varint encoding makes 1 a single byte on the wire.
    /// </summary>
    private uint? _proto_major_version = ((uint)1);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"proto_major_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? proto_major_version
    {
      get { return _proto_major_version; }
      set { _proto_major_version = value; }
    }
    private uint? _proto_minor_version = ((uint)0);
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

}

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.cropcare {

  /// <summary>
  /// This envelope pairs three classification enums with a repeated list of runoff messages.
  /// Nothing in the class checks that application_id matches the contents of runoff.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"MessageWrapper")]
  public class MessageWrapper : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The property type refers to the nested enum Context below, not to any framework type. It is
    /// encoded as its integer value, and null is left off the wire.
    /// </summary>
    private MessageWrapper.Context? _context = default(MessageWrapper.Context?);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"context", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public MessageWrapper.Context? context
    {
      get { return _context; }
      set { _context = value; }
    }
    /// <summary>
    /// Inside MessageWrapper the name Type resolves to the nested enum declared below and shadows
    /// System.Type. Code in this class that needs System.Type must qualify it.
    /// </summary>
    private MessageWrapper.Type? _type = default(MessageWrapper.Type?);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public MessageWrapper.Type? type
    {
      get { return _type; }
      set { _type = value; }
    }
    private MessageWrapper.Application? _application_id = default(MessageWrapper.Application?);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"application_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public MessageWrapper.Application? application_id
    {
      get { return _application_id; }
      set { _application_id = value; }
    }
    /// <summary>
    /// This is a repeated field with the same readonly, getter-only pattern as
    /// BridgeLoadFolder.files, so deserialization appends to this list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.cropcare.singulation.runoff.RunoffApplication> _runoff = new global::System.Collections.Generic.List<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.cropcare.singulation.runoff.RunoffApplication>();
    [global::ProtoBuf.ProtoMember(4, Name=@"runoff", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.cropcare.singulation.runoff.RunoffApplication> runoff
    {
      get { return _runoff; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  
    /// <summary>
    /// ProtoEnum Value fixes each member's wire number. Changing a number, rather than a name,
    /// changes how stored data is read, and 0 is kept as the unknown member.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"Context")]
    public enum Context
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"CONTEXT_UNKNOWN", Value=0)]
      CONTEXT_UNKNOWN = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"CONTEXT_MODE", Value=1)]
      CONTEXT_MODE = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"CONTEXT_STATE", Value=2)]
      CONTEXT_STATE = 2,
            
      [global::ProtoBuf.ProtoEnum(Name=@"CONTEXT_BOTH", Value=3)]
      CONTEXT_BOTH = 3
    }
  
    /// <summary>
    /// The wire value is what travels, so CONTROL stays 2 no matter where it is declared in this
    /// list.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"Type")]
    public enum Type
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"TYPE_UNKNOWN", Value=0)]
      TYPE_UNKNOWN = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"TYPE_STATUS", Value=1)]
      TYPE_STATUS = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"TYPE_CONTROL", Value=2)]
      TYPE_CONTROL = 2,
            
      [global::ProtoBuf.ProtoEnum(Name=@"TYPE_SUBSCRIBE", Value=3)]
      TYPE_SUBSCRIBE = 3
    }
  
    /// <summary>
    /// Value 0 is NONE, the same slot the other two enums use for their unknown member.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"Application")]
    public enum Application
    {
            
      /// <summary>
      /// Protobuf-net uses this member for value 0, and it is also the default of the enum when it
      /// isn't nullable.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"NONE", Value=0)]
      NONE = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"RUNOFF", Value=1)]
      RUNOFF = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"SCALE", Value=2)]
      SCALE = 2,
            
      [global::ProtoBuf.ProtoEnum(Name=@"MDV_CALIBRATION", Value=3)]
      MDV_CALIBRATION = 3
    }
  
  }

}
