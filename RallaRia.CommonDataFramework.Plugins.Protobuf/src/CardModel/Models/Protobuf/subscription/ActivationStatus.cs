/*
 * Models an activation result made of a status code from the nested Status enum, an optional
 * nested SubscriptionStatus message and optional version numbers. All four members are optional
 * and start null, so a new instance writes only what the caller sets. The enum gives the numeric
 * codes sent under tag 1.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.subscription

{
  using global::System.Text;
  using global::System.ComponentModel;
  using global::ProtoBuf;
  
  
  [global::ProtoBuf.ProtoContract(Name=@"ActivationStatus")]
  public class ActivationStatus : global::ProtoBuf.IExtensible
  {
    public ActivationStatus() {}
    
    private ActivationStatus.Status? _status;
    /// <summary>
    /// Null until set. The enum has no member for 0, so null, not the enum's default, marks a
    /// missing status.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ActivationStatus.Status? status
    {
      get { return _status; }
      set { _status = value; }
    }
    private SubscriptionStatus _subscription_status;
    /// <summary>
    /// A nested message from this namespace, written length-delimited under tag 2. Null omits it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"subscription_status", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public SubscriptionStatus subscription_status
    {
      get { return _subscription_status; }
      set { _subscription_status = value; }
    }
    /// <summary>
    /// The versions here use tags 3 and 4, after the status fields, while the request messages put
    /// their versions at tags 1 and 2.
    /// </summary>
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

      /// <summary>
      /// Codes start at 1. SUCCESS is 1 and each other member is a failure case numbered 2 to 9, so
      /// FAIL_INCORRECT_AES_KEY is sent as the bytes 08 08.
      /// </summary>
      [global::ProtoBuf.ProtoContract(Name=@"Status")]
    public enum Status
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"SUCCESS", Value=1)]
      SUCCESS = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"FAIL", Value=2)]
      FAIL = 2,
            
      [global::ProtoBuf.ProtoEnum(Name=@"FAIL_OUTDATED_SUBSCRIPTION", Value=3)]
      FAIL_OUTDATED_SUBSCRIPTION = 3,
            
      [global::ProtoBuf.ProtoEnum(Name=@"FAIL_INCORRECT_SERIAL_NUMBER", Value=4)]
      FAIL_INCORRECT_SERIAL_NUMBER = 4,
            
      [global::ProtoBuf.ProtoEnum(Name=@"FAIL_INCORRECT_TYPE", Value=5)]
      FAIL_INCORRECT_TYPE = 5,
            
      [global::ProtoBuf.ProtoEnum(Name=@"FAIL_INCORRECT_DATE", Value=6)]
      FAIL_INCORRECT_DATE = 6,
            
      [global::ProtoBuf.ProtoEnum(Name=@"FAIL_DECRYPTION_ERROR", Value=7)]
      FAIL_DECRYPTION_ERROR = 7,
            
      [global::ProtoBuf.ProtoEnum(Name=@"FAIL_INCORRECT_AES_KEY", Value=8)]
      FAIL_INCORRECT_AES_KEY = 8,
            
      [global::ProtoBuf.ProtoEnum(Name=@"FAIL_SAME_SUBSCRIPTION", Value=9)]
      FAIL_SAME_SUBSCRIPTION = 9
    }
  
  }
  
}
