/*
 * Carries only two optional payload version numbers, under tags 1 and 2, as the whole body of the
 * request.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.subscription

{
  using global::System.Text;
  using global::System.ComponentModel;
  using global::ProtoBuf;
  
  
  [global::ProtoBuf.ProtoContract(Name=@"EquipmentAssociationRequest")]
  public class EquipmentAssociationRequest : global::ProtoBuf.IExtensible
  {
    public EquipmentAssociationRequest() {}
    
    private uint? _payload_major_version;
    /// <summary>
    /// Both numbers are nullable uint varints. Null leaves the tag out, 0 is still written, and a
    /// value of 200 needs the two bytes C8 01.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"payload_major_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? payload_major_version
    {
      get { return _payload_major_version; }
      set { _payload_major_version = value; }
    }
    private uint? _payload_minor_version;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"payload_minor_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? payload_minor_version
    {
      get { return _payload_minor_version; }
      set { _payload_minor_version = value; }
    }
    /// <summary>
    /// Holds unknown fields read from the wire, so extra fields from a sender survive a read and a
    /// rewrite.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
