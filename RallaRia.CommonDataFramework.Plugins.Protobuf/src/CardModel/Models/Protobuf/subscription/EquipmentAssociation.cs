/*
 * Models an equipment association made of an identifying string, an equipment type enum from the
 * session namespace, a 64-bit time value, a model string and payload version numbers. Every field
 * is optional and nullable, so protobuf-net writes only what has been set. Strings are written
 * length-delimited, while numbers and the enum are written as varints.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.subscription

{
  using global::System.Text;
  using global::System.ComponentModel;
  using global::ProtoBuf;
  
  
  [global::ProtoBuf.ProtoContract(Name=@"EquipmentAssociation")]
  public class EquipmentAssociation : global::ProtoBuf.IExtensible
  {
    public EquipmentAssociation() {}
    
    private string _vin;
    /// <summary>
    /// Strings go on the wire as UTF-8 with a length prefix. Null omits tag 1, while an empty
    /// string is written with a length of 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"vin", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string vin
    {
      get { return _vin; }
      set { _vin = value; }
    }
    private global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session.EFrameType? _equipment_type;
    /// <summary>
    /// The enum is written as its underlying number in varint form, and null omits tag 2.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"equipment_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session.EFrameType? equipment_type
    {
      get { return _equipment_type; }
      set { _equipment_type = value; }
    }
    private long? _utc_time_in_seconds_since_1970;
    /// <summary>
    /// A signed long in varint form, written exactly as given with no conversion. A negative value
    /// takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"utc_time_in_seconds_since_1970", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long? utc_time_in_seconds_since_1970
    {
      get { return _utc_time_in_seconds_since_1970; }
      set { _utc_time_in_seconds_since_1970 = value; }
    }
    private string _model;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"model", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string model
    {
      get { return _model; }
      set { _model = value; }
    }
    private uint? _payload_major_version;
    /// <summary>
    /// The payload versions sit at tags 5 and 6 here, while EquipmentAssociationRequest carries the
    /// same pair at tags 1 and 2.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"payload_major_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? payload_major_version
    {
      get { return _payload_major_version; }
      set { _payload_major_version = value; }
    }
    private uint? _payload_minor_version;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"payload_minor_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? payload_minor_version
    {
      get { return _payload_minor_version; }
      set { _payload_minor_version = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
