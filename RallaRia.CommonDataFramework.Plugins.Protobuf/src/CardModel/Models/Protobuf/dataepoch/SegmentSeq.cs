/*
 * Holds two optional unsigned counters, current and total, nested inside ProtoSession under its
 * segment field.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.dataepoch
{

  [global::ProtoBuf.ProtoContract(Name = @"SegmentSeq")]
  public partial class SegmentSeq : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Nothing here checks current against total; with both null the message encodes to zero bytes,
    /// and e.g. current 2 and total 5 take 0x08 0x02 0x10 0x05.
    /// </summary>
    private uint? _current;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"current", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? current
    {
      get { return _current; }
      set { _current = value; }
    }
    private uint? _total;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"total", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? total
    {
      get { return _total; }
      set { _total = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}

#pragma warning restore CS1591, CS0612, CS3021
