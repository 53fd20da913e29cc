/*
 * Defines a header message that protobuf-net maps by tag number. Tag 1 holds a required major
 * version, and tags 2 to 4 hold an optional marker, a minor version and a software version string.
 * Fields are read and written by their tags, and fields the class has no member for are kept in
 * the extension object.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.fileformat

{
  using global::System.Text;
  using global::System.ComponentModel;
  using global::ProtoBuf;
  
  
  [global::ProtoBuf.ProtoContract(Name=@"FileHeader")]
  public class FileHeader : global::ProtoBuf.IExtensible
  {
    public FileHeader() {}
    
    private uint _proto_major_version;
    /// <summary>
    /// This field is required and is a plain uint, so it is written even when it is 0. As a varint,
    /// a major version of 3 goes out as the two bytes 08 03.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"proto_major_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint proto_major_version
    {
      get { return _proto_major_version; }
      set { _proto_major_version = value; }
    }
    private uint? _start_marker;
    /// <summary>
    /// The field is nullable. Null leaves tag 2 off the wire, while any value, 0 included, is
    /// written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"start_marker", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? start_marker
    {
      get { return _start_marker; }
      set { _start_marker = value; }
    }
    private uint? _proto_minor_version;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"proto_minor_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? proto_minor_version
    {
      get { return _proto_minor_version; }
      set { _proto_minor_version = value; }
    }
    private string _source_software_major_version;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"source_software_major_version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string source_software_major_version
    {
      get { return _source_software_major_version; }
      set { _source_software_major_version = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
