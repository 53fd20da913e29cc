/*
 * Carries a required major version, an optional minor version and a repeated list of ProtoEpochSet
 * messages, serialized by protobuf-net with unknown fields kept in the extension slot.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.dataepoch
{

  [global::ProtoBuf.ProtoContract(Name = @"ProtoEpochSetList")]
  public partial class ProtoEpochSetList : global::ProtoBuf.IExtensible
  {
    private uint _proto_major_version;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"proto_major_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint proto_major_version
    {
      get { return _proto_major_version; }
      set { _proto_major_version = value; }
    }
    /// <summary>
    /// Null means the minor version is omitted from the encoding.
    /// </summary>
    private uint? _proto_minor_version;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"proto_minor_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? proto_minor_version
    {
      get { return _proto_minor_version; }
      set { _proto_minor_version = value; }
    }
    /// <summary>
    /// Each ProtoEpochSet is written as its own length-delimited entry under tag 3, in list order,
    /// and read back in that order; the getter-only list is never null, starts empty and is filled
    /// in place.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ProtoEpochSet> _epoch_sets = new global::System.Collections.Generic.List<ProtoEpochSet>();
    [global::ProtoBuf.ProtoMember(3, Name = @"epoch_sets", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ProtoEpochSet> epoch_sets
    {
      get { return _epoch_sets; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}

#pragma warning restore CS1591, CS0612, CS3021
