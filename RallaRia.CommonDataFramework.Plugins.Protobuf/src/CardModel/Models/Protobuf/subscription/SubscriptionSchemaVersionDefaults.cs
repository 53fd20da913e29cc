/*
 * Carries a pair of schema version numbers initialized to 5 and 87, so a new instance serializes
 * both without them being set.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.subscription

{
  using global::System.Text;
  using global::System.ComponentModel;
  using global::ProtoBuf;
  
  
  [global::ProtoBuf.ProtoContract(Name=@"SubscriptionSchemaVersionDefaults")]
  public class SubscriptionSchemaVersionDefaults : global::ProtoBuf.IExtensible
  {
    public SubscriptionSchemaVersionDefaults() {}
    
    /// <summary>
    /// The initial value is non-null, so the field is written as 08 05 unless it is set to null.
    /// The value is also kept when a message without tag 1 is read into a new instance.
    /// </summary>
    private uint? _proto_major_version = (uint)5;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"proto_major_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? proto_major_version
    {
      get { return _proto_major_version; }
      set { _proto_major_version = value; }
    }
    /// <summary>
    /// 87 fits in one varint byte, so tag 2 goes out as 10 57.
    /// </summary>
    private uint? _proto_minor_version = (uint)87;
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
