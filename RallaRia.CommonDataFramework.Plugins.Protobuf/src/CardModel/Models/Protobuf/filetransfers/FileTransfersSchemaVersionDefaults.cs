/*
 * Carries a pair of schema version numbers whose fields start out with values instead of null. A
 * newly built instance therefore serializes both numbers without either being set.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.filetransfers

{
  using global::System.Text;
  using global::System.ComponentModel;
  using global::ProtoBuf;
  
  
  [global::ProtoBuf.ProtoContract(Name=@"FileTransfersSchemaVersionDefaults")]
  public class FileTransfersSchemaVersionDefaults : global::ProtoBuf.IExtensible
  {
    public FileTransfersSchemaVersionDefaults() {}
    
    /// <summary>
    /// Starts at 0 rather than null, so the field is written as 0 unless it is set to null. When a
    /// message without tag 1 is read into a new instance, this initial value stays.
    /// </summary>
    private uint? _proto_major_version = (uint)0;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"proto_major_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? proto_major_version
    {
      get { return _proto_major_version; }
      set { _proto_major_version = value; }
    }
    /// <summary>
    /// Starts at 4 under the same rule. Assigning null is the only way to leave tag 2 out.
    /// </summary>
    private uint? _proto_minor_version = (uint)4;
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
