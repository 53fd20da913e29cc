/*
 * Holds a pair of required unsigned version numbers as a protobuf-net message, with an extension
 * slot that keeps unknown fields read from the wire.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.dataepoch
{

  [global::ProtoBuf.ProtoContract(Name = @"EpochSetChunkSchemaVersionDefaults")]
  public partial class EpochSetChunkSchemaVersionDefaults : global::ProtoBuf.IExtensible
  {
    private uint _proto_major_version;
    /// <summary>
    /// IsRequired makes protobuf-net write this field even when it is 0, so the major version
    /// always appears on the wire; tag 1 must not change, or bytes already written decode into the
    /// wrong member.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"proto_major_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint proto_major_version
    {
      get { return _proto_major_version; }
      set { _proto_major_version = value; }
    }
    private uint _proto_minor_version;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"proto_minor_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint proto_minor_version
    {
      get { return _proto_minor_version; }
      set { _proto_minor_version = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}

#pragma warning restore CS1591, CS0612, CS3021
