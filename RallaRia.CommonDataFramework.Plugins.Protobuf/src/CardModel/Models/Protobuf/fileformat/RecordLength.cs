/*
 * Holds an optional record length under tag 1, sent as a fixed 32-bit field rather than as a
 * varint.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.fileformat

{
  using global::System.Text;
  using global::System.ComponentModel;
  using global::ProtoBuf;
  
  
  [global::ProtoBuf.ProtoContract(Name=@"RecordLength")]
  public class RecordLength : global::ProtoBuf.IExtensible
  {
    public RecordLength() {}
    
    private uint? _length;
    /// <summary>
    /// FixedSize always takes four little-endian bytes. A length of 300 is written as the tag byte
    /// 0D followed by 2C 01 00 00.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"length", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public uint? length
    {
      get { return _length; }
      set { _length = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
