/*
 * Maps three protobuf messages for moving files. FileUploadRequest describes a file to upload: a
 * guid, app and message type ids, a name, a checksum string and a size. FileUploadResponse returns
 * an upload status with a text, a list of presigned URL strings, an offset and a chunk size.
 * FileDownloadInit announces a file with a single presigned URL and an expiration timestamp. All
 * three carry a guid string at tag 3 after the version numbers at tags 1 and 2, and each keeps
 * undeclared wire fields in its own extension object.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.mtg.mqttcommunication
{
  [ProtoContract(Name=@"FileUploadRequest")]
  public class FileUploadRequest : global::ProtoBuf.IExtensible
  {
    private uint? _proto_major_version;
    [ProtoMember(1, IsRequired = false, Name=@"proto_major_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? proto_major_version
    {
      get { return _proto_major_version; }
      set { _proto_major_version = value; }
    }

    private uint? _proto_minor_version;
    [ProtoMember(2, IsRequired = false, Name=@"proto_minor_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? proto_minor_version
    {
      get { return _proto_minor_version; }
      set { _proto_minor_version = value; }
    }

    private string _guid;
    [ProtoMember(3, IsRequired = false, Name=@"guid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string guid
    {
      get { return _guid; }
      set { _guid = value; }
    }
    private uint? _app_id;
    [ProtoMember(4, IsRequired = false, Name=@"app_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? app_id
    {
      get { return _app_id; }
      set { _app_id = value; }
    }
    private int? _msg_type_id;
    /// <summary>
    /// ZigZag maps signed values to unsigned ones before the varint step: 0→0, -1→1, 1→2, 3→6, so
    /// small negatives take one byte. A reader must use the same ZigZag format for tag 5.
    /// </summary>
    [ProtoMember(5, IsRequired = false, Name=@"msg_type_id", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int? msg_type_id
    {
      get { return _msg_type_id; }
      set { _msg_type_id = value; }
    }
    private string _file_name;
    [ProtoMember(6, IsRequired = false, Name=@"file_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string file_name
    {
      get { return _file_name; }
      set { _file_name = value; }
    }
    private string _file_checksum;
    /// <summary>
    /// The checksum travels as a string, not as bytes; its format is whatever the sender writes,
    /// and nothing here checks it.
    /// </summary>
    [ProtoMember(7, IsRequired = false, Name=@"file_checksum", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string file_checksum
    {
      get { return _file_checksum; }
      set { _file_checksum = value; }
    }
    private uint? _file_size;
    /// <summary>
    /// Written as a uint32 varint, so sizes up to 4294967295 bytes fit; a null size is omitted.
    /// </summary>
    [ProtoMember(8, IsRequired = false, Name=@"file_size", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? file_size
    {
      get { return _file_size; }
      set { _file_size = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  [ProtoContract(Name=@"FileUploadResponse")]
  public class FileUploadResponse : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// These are the status codes sent on the wire, from 0 to 10. Because status is nullable, an
    /// unset status is omitted rather than sent as UPLOAD_STATUS_UNKNOWN.
    /// </summary>
    [ProtoContract(Name=@"EUploadStatus")]
    public enum EUploadStatus
    {

      [ProtoEnum(Name=@"UPLOAD_STATUS_UNKNOWN", Value=0)]
      UPLOAD_STATUS_UNKNOWN = 0,
      [ProtoEnum(Name=@"UPLOAD_STATUS_MAX_UPLOAD_IN_PROGRESS", Value=1)]
      UPLOAD_STATUS_MAX_UPLOAD_IN_PROGRESS = 1,
      [ProtoEnum(Name=@"UPLOAD_STATUS_UPLOAD_REQUEST_QUEUED", Value=2)]
      UPLOAD_STATUS_UPLOAD_REQUEST_QUEUED = 2,
      [ProtoEnum(Name=@"UPLOAD_STATUS_UPLOAD_IN_PROGRESS", Value=3)]
      UPLOAD_STATUS_UPLOAD_IN_PROGRESS = 3,
      [ProtoEnum(Name=@"UPLOAD_STATUS_MISSING_CHUNK", Value=4)]
      UPLOAD_STATUS_MISSING_CHUNK = 4,
      [ProtoEnum(Name=@"UPLOAD_STATUS_CHECKSUM_ERROR", Value=5)]
      UPLOAD_STATUS_CHECKSUM_ERROR = 5,
      [ProtoEnum(Name=@"UPLOAD_STATUS_UPLOAD_SUCCESS", Value=6)]
      UPLOAD_STATUS_UPLOAD_SUCCESS = 6,
      [ProtoEnum(Name=@"UPLOAD_STATUS_CONNECTION_LOST", Value=7)]
      UPLOAD_STATUS_CONNECTION_LOST = 7,
      [ProtoEnum(Name=@"UPLOAD_STATUS_UNEXPECTED_ERROR", Value=8)]
      UPLOAD_STATUS_UNEXPECTED_ERROR = 8,
      [ProtoEnum(Name=@"UPLOAD_STATUS_FTS_UPLOAD_SUCCESS", Value=9)]
      UPLOAD_STATUS_FTS_UPLOAD_SUCCESS = 9,
      [ProtoEnum(Name=@"UPLOAD_STATUS_FTS_UPLOAD_ERROR", Value=10)]
      UPLOAD_STATUS_FTS_UPLOAD_ERROR = 10
    }

    private uint _proto_major_version;
    /// <summary>
    /// Required and non-nullable, unlike in FileUploadRequest. The version is written every time,
    /// even when it is 0, because there is no null to mark it absent.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"proto_major_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint proto_major_version
    {
      get { return _proto_major_version; }
      set { _proto_major_version = value; }
    }
    private uint _proto_minor_version;
    [ProtoMember(2, IsRequired = true, Name=@"proto_minor_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint proto_minor_version
    {
      get { return _proto_minor_version; }
      set { _proto_minor_version = value; }
    }
    private string _guid;
    [ProtoMember(3, IsRequired = false, Name=@"guid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string guid
    {
      get { return _guid; }
      set { _guid = value; }
    }
    private FileUploadResponse.EUploadStatus? _status;
    [ProtoMember(4, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public FileUploadResponse.EUploadStatus? status
    {
      get { return _status; }
      set { _status = value; }
    }
    private string _status_string;
    /// <summary>
    /// Free text sent next to status; nothing here ties its content to the enum value.
    /// </summary>
    [ProtoMember(5, IsRequired = false, Name=@"status_string", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string status_string
    {
      get { return _status_string; }
      set { _status_string = value; }
    }
    /// <summary>
    /// Repeated string field 6, readonly and getter-only: deserialization appends each URL in wire
    /// order, and an empty list writes nothing.
    /// </summary>
    private readonly List<string> _presigned_urls = new List<string>();
    [ProtoMember(6, Name=@"presigned_urls", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<string> presigned_urls
    {
      get { return _presigned_urls; }
    }

    /// <summary>
    /// file_offset and chunk_size are independent uint32 varints, and neither is checked against
    /// the request's file_size here.
    /// </summary>
    private uint? _file_offset;
    [ProtoMember(7, IsRequired = false, Name=@"file_offset", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? file_offset
    {
      get { return _file_offset; }
      set { _file_offset = value; }
    }
    private uint? _chunk_size;
    [ProtoMember(8, IsRequired = false, Name=@"chunk_size", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? chunk_size
    {
      get { return _chunk_size; }
      set { _chunk_size = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  [ProtoContract(Name=@"FileDownloadInit")]
  public class FileDownloadInit : global::ProtoBuf.IExtensible
  {
    private uint _proto_major_version;
    /// <summary>
    /// Required and non-nullable as in FileUploadResponse, so both version numbers are written on
    /// every serialization.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"proto_major_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint proto_major_version
    {
      get { return _proto_major_version; }
      set { _proto_major_version = value; }
    }
    private uint _proto_minor_version;
    [ProtoMember(2, IsRequired = true, Name=@"proto_minor_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint proto_minor_version
    {
      get { return _proto_minor_version; }
      set { _proto_minor_version = value; }
    }
    private string _guid;
    [ProtoMember(3, IsRequired = false, Name=@"guid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string guid
    {
      get { return _guid; }
      set { _guid = value; }
    }
    private string _file_name;
    [ProtoMember(4, IsRequired = false, Name=@"file_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string file_name
    {
      get { return _file_name; }
      set { _file_name = value; }
    }
    private uint? _file_size;
    [ProtoMember(5, IsRequired = false, Name=@"file_size", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? file_size
    {
      get { return _file_size; }
      set { _file_size = value; }
    }
    private string _file_checksum;
    [ProtoMember(6, IsRequired = false, Name=@"file_checksum", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string file_checksum
    {
      get { return _file_checksum; }
      set { _file_checksum = value; }
    }
    private string _presigned_url;
    /// <summary>
    /// A single presigned URL string, where FileUploadResponse has a repeated presigned_urls list;
    /// null omits it.
    /// </summary>
    [ProtoMember(7, IsRequired = false, Name=@"presigned_url", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string presigned_url
    {
      get { return _presigned_url; }
      set { _presigned_url = value; }
    }
    private long? _expiration_ts;
    /// <summary>
    /// Signed int64 varint with TwosComplement, so a negative timestamp takes ten bytes and null
    /// omits the field; this code does not fix its unit.
    /// </summary>
    [ProtoMember(8, IsRequired = false, Name=@"expiration_ts", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long? expiration_ts
    {
      get { return _expiration_ts; }
      set { _expiration_ts = value; }
    }
    private uint? _app_id;
    [ProtoMember(9, IsRequired = false, Name=@"app_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? app_id
    {
      get { return _app_id; }
      set { _app_id = value; }
    }
    private uint? _msg_type_id;
    /// <summary>
    /// Unlike FileUploadRequest.msg_type_id, this is an unsigned TwosComplement varint at tag 10.
    /// The value 3 is written as 3 here but as 6 under ZigZag at tag 5 there, so the raw bytes of
    /// the two fields are not interchangeable.
    /// </summary>
    [ProtoMember(10, IsRequired = false, Name=@"msg_type_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? msg_type_id
    {
      get { return _msg_type_id; }
      set { _msg_type_id = value; }
    }
    /// <summary>
    /// Same extension pattern as the other messages: undeclared fields read from the wire are
    /// stored here on demand and written back when the message is serialized again.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
