/*
 * Models a subscription state made of a status code from the nested Status enum, a nested
 * SubscriptionValue payload and the payload's version numbers. The payload is written as an
 * embedded, length-delimited message. This message is itself embedded by ActivationStatus and
 * SubscriptionStatusChanged.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.subscription

{
  using global::System.Text;
  using global::System.ComponentModel;
  using global::ProtoBuf;
  
  
  [global::ProtoBuf.ProtoContract(Name=@"SubscriptionStatus")]
  public class SubscriptionStatus : global::ProtoBuf.IExtensible
  {
    public SubscriptionStatus() {}
    
    private SubscriptionStatus.Status? _status;
    /// <summary>
    /// Nullable with no initializer. PENDING_GPS, whose code is 0, is written as 08 00 when set,
    /// and nothing is written while status is null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public SubscriptionStatus.Status? status
    {
      get { return _status; }
      set { _status = value; }
    }
    private SubscriptionValue _payload;
    /// <summary>
    /// A nested message. Null omits tag 2, while an empty SubscriptionValue writes the tag with a
    /// length of 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"payload", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public SubscriptionValue payload
    {
      get { return _payload; }
      set { _payload = value; }
    }
    private uint? _payload_major_version;
    /// <summary>
    /// The payload versions use tags 3 and 4 and are separate from the payload's own version field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"payload_major_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? payload_major_version
    {
      get { return _payload_major_version; }
      set { _payload_major_version = value; }
    }
    private uint? _payload_minor_version;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"payload_minor_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? payload_minor_version
    {
      get { return _payload_minor_version; }
      set { _payload_minor_version = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

      /// <summary>
      /// The codes for status. Unlike ActivationStatus.Status, this enum has a member for 0.
      /// </summary>
      [global::ProtoBuf.ProtoContract(Name=@"Status")]
    public enum Status
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"PENDING_GPS", Value=0)]
      PENDING_GPS = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ACTIVATED", Value=1)]
      ACTIVATED = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"NOT_ACTIVATED", Value=2)]
      NOT_ACTIVATED = 2,
            
      [global::ProtoBuf.ProtoEnum(Name=@"EXPIRED", Value=3)]
      EXPIRED = 3,
            
      [global::ProtoBuf.ProtoEnum(Name=@"DEACTIVATED", Value=4)]
      DEACTIVATED = 4
    }
  
  }
  
}
