/*
 * Wraps one optional byte array under tag 1, sent as a length-delimited field.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.subscription

{
  using global::System.Text;
  using global::System.ComponentModel;
  using global::ProtoBuf;
  
  
  [global::ProtoBuf.ProtoContract(Name=@"LicenseFile")]
  public class LicenseFile : global::ProtoBuf.IExtensible
  {
    public LicenseFile() {}
    
    /// <summary>
    /// The setter stores the array reference as given. Null omits the field, and an empty array
    /// writes a length of 0.
    /// </summary>
    private byte[] _license_content;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"license_content", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] license_content
    {
      get { return _license_content; }
      set { _license_content = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
