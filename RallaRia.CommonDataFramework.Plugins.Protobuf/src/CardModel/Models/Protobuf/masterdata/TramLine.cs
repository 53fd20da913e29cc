/*
 * Holds two optional integers: a signed track_offset at tag 1 and an unsigned spacing at tag 2.
 * TrackData nests this message as tram_line. Each integer reads back as null when absent.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata
{
  [global::ProtoBuf.ProtoContract(Name=@"TramLine")]
  public class TramLine : global::ProtoBuf.IExtensible
  {
    private int? _track_offset;
    /// <summary>
    /// Uses a plain varint, not ZigZag. An offset of 1 takes one byte, while -1 takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"track_offset", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int? track_offset
    {
      get { return _track_offset;}
      set { _track_offset = value;}
    }
    private uint? _spacing;
    /// <summary>
    /// Being unsigned, this cannot hold negative values. Small spacings below 128 encode in a
    /// single byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"spacing", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? spacing
    {
      get { return _spacing;}
      set { _spacing = value;}
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
