/*
 * Models the value carried in SubscriptionStatus.payload: an optional version number, an opaque
 * byte array and a device type enum from the common namespace.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.subscription

{
  using global::System.Text;
  using global::System.ComponentModel;
  using global::ProtoBuf;
  
  
  [global::ProtoBuf.ProtoContract(Name=@"SubscriptionValue")]
  public class SubscriptionValue : global::ProtoBuf.IExtensible
  {
    public SubscriptionValue() {}
    
    private uint? _version;
    /// <summary>
    /// This version sits inside the value and is separate from the payload version fields of
    /// SubscriptionStatus.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? version
    {
      get { return _version; }
      set { _version = value; }
    }
    private byte[] _value;
    /// <summary>
    /// Length-delimited bytes, stored by reference. Null omits tag 2, while an empty array writes
    /// 12 00.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] value
    {
      get { return _value; }
      set { _value = value; }
    }
    private global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ESourceType? _device;
    /// <summary>
    /// Uses the same enum type as SerialNumber.device, written as its number in varint form.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"device", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ESourceType? device
    {
      get { return _device; }
      set { _device = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
