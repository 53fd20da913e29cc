/*
 * Models a response to the start of a file upload. It has required version numbers, file info, an
 * offset, a chunk size, a list of URL strings and an expiry timestamp. Scalars are varints, while
 * the nested file info and the strings are length-delimited. The URL list is a repeated field kept
 * in a list that the class creates itself.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.filetransfers

{
  using System.Collections.Generic;
  using global::System.Text;
  using global::System.ComponentModel;
  using global::ProtoBuf;
  
  
  [global::ProtoBuf.ProtoContract(Name=@"FileUploadInitResponseH2T")]
  public class FileUploadInitResponseH2T : global::ProtoBuf.IExtensible
  {
    public FileUploadInitResponseH2T() {}
    
    private uint _proto_major_version;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"proto_major_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint proto_major_version
    {
      get { return _proto_major_version; }
      set { _proto_major_version = value; }
    }
    private uint _proto_minor_version;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"proto_minor_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint proto_minor_version
    {
      get { return _proto_minor_version; }
      set { _proto_minor_version = value; }
    }
    private FileTransferInfo _file_info;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"file_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public FileTransferInfo file_info
    {
      get { return _file_info; }
      set { _file_info = value; }
    }
    private uint? _file_offset;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"file_offset", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? file_offset
    {
      get { return _file_offset; }
      set { _file_offset = value; }
    }
    private uint? _chunk_size;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"chunk_size", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? chunk_size
    {
      get { return _chunk_size; }
      set { _chunk_size = value; }
    }
    /// <summary>
    /// The list is readonly and created up front, so the property is never null and has no setter.
    /// protobuf-net adds each incoming tag 6 entry to this list, so reading into an instance that
    /// already holds URLs appends to them.
    /// </summary>
    private readonly List<string> _presigned_urls = new List<string>();
    /// <summary>
    /// Strings are not packed, so three URLs become three separate tag 6 entries.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, Name=@"presigned_urls", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<string> presigned_urls
    {
      get { return _presigned_urls; }
    }
  
    private long? _expiration_ts;
    /// <summary>
    /// This is a signed 64-bit varint. A negative value takes ten bytes on the wire, while a small
    /// positive one takes only a few.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"expiration_ts", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long? expiration_ts
    {
      get { return _expiration_ts; }
      set { _expiration_ts = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
