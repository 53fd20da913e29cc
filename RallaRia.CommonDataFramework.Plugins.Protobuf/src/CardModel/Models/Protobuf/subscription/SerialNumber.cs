/*
 * Models a serial number message made of raw bytes under tag 1, a device type enum from the common
 * namespace under tag 2, and version numbers under tags 3 and 4. All members are optional, so
 * protobuf-net writes only those that are set.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.subscription

{
  using global::System.Text;
  using global::System.ComponentModel;
  using global::ProtoBuf;
  
  
  [global::ProtoBuf.ProtoContract(Name=@"SerialNumber")]
  public class SerialNumber : global::ProtoBuf.IExtensible
  {
    public SerialNumber() {}
    
    private byte[] _number;
    /// <summary>
    /// The bytes are length-delimited, and the setter keeps them by reference. A 4-byte array goes
    /// out as the tag byte 0A, the length 04 and then the four bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"number", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] number
    {
      get { return _number; }
      set { _number = value; }
    }
    private global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ESourceType? _device;
    /// <summary>
    /// Written as the enum's underlying number in varint form. SubscriptionValue.device uses the
    /// same enum type.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"device", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ESourceType? device
    {
      get { return _device; }
      set { _device = value; }
    }
    private uint? _proto_major_version;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"proto_major_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? proto_major_version
    {
      get { return _proto_major_version; }
      set { _proto_major_version = value; }
    }
    private uint? _proto_minor_version;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"proto_minor_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
