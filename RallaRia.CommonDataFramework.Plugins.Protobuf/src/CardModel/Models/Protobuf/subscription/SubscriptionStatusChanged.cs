/*
 * Wraps a SubscriptionStatus as an embedded message under tag 1, followed by version numbers under
 * tags 2 and 3. Every member is optional and starts null.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.subscription

{
  using global::System.Text;
  using global::System.ComponentModel;
  using global::ProtoBuf;
  
  
  [global::ProtoBuf.ProtoContract(Name=@"SubscriptionStatusChanged")]
  public class SubscriptionStatusChanged : global::ProtoBuf.IExtensible
  {
    public SubscriptionStatusChanged() {}
    
    private SubscriptionStatus _subscription_status;
    /// <summary>
    /// Null leaves out the nested status. When set, the nested message goes inside a
    /// length-delimited field, and reading it fills a SubscriptionStatus object.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"subscription_status", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public SubscriptionStatus subscription_status
    {
      get { return _subscription_status; }
      set { _subscription_status = value; }
    }
    private uint? _proto_major_version;
    /// <summary>
    /// The versions sit at tags 2 and 3 because tag 1 is taken by the nested status.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"proto_major_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? proto_major_version
    {
      get { return _proto_major_version; }
      set { _proto_major_version = value; }
    }
    private uint? _proto_minor_version;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"proto_minor_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
