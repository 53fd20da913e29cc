/*
 * Models a response to the end of a file upload. It has two required version numbers, the
 * transfer's file info as a nested message, a status code and a URI string. protobuf-net writes
 * each field under its tag, and the nested Status enum supplies the numeric codes for tag 4.
 * Unknown fields read from the wire go into the extension object, which is created on demand.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.filetransfers

{
  using global::System.Text;
  using global::System.ComponentModel;
  using global::ProtoBuf;
  
  
  [global::ProtoBuf.ProtoContract(Name=@"FileUploadEndResponseH2T")]
  public class FileUploadEndResponseH2T : global::ProtoBuf.IExtensible
  {
    public FileUploadEndResponseH2T() {}
    
    private uint _proto_major_version;
    /// <summary>
    /// Both version fields are required and are plain uints, so they are written even when they are
    /// 0.
    /// </summary>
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
    /// <summary>
    /// The nested message is written length-delimited, and null omits tag 3.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"file_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public FileTransferInfo file_info
    {
      get { return _file_info; }
      set { _file_info = value; }
    }
    /// <summary>
    /// Starts as UNKNOWN rather than null, so a new response writes status 0 unless status is set
    /// or cleared. For example, SUCCESS goes out as the bytes 20 01.
    /// </summary>
    private FileUploadEndResponseH2T.Status? _status = FileUploadEndResponseH2T.Status.UNKNOWN;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public FileUploadEndResponseH2T.Status? status
    {
      get { return _status; }
      set { _status = value; }
    }
    private string _s3_file_uri;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"s3_file_uri", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string s3_file_uri
    {
      get { return _s3_file_uri; }
      set { _s3_file_uri = value; }
    }
    /// <summary>
    /// Created only when protobuf-net asks for it with createIfMissing set to true. It holds fields
    /// this class has no member for, so they can be written back out.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

      /// <summary>
      /// These are the wire codes for status. 0 is UNKNOWN, which is also the field's initial
      /// value.
      /// </summary>
      [global::ProtoBuf.ProtoContract(Name=@"Status")]
    public enum Status
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"UNKNOWN", Value=0)]
      UNKNOWN = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"SUCCESS", Value=1)]
      SUCCESS = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"CHECKSUM_ERROR", Value=2)]
      CHECKSUM_ERROR = 2,
            
      [global::ProtoBuf.ProtoEnum(Name=@"MISSING_CHUNK", Value=3)]
      MISSING_CHUNK = 3
    }
  
  }
  
}
