/*
 * Defines a protobuf-net message with two optional unsigned version fields, tagged 1 and 2, which
 * start at 2 and 6 on a new instance. An extension slot keeps any extension data.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.fileformat {
using ProtoBuf;

[ProtoContract(Name=@"EntitySyncSchemaVersionDefaults")]
  public class EntitySyncSchemaVersionDefaults : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Tag 1 is encoded as a plain varint because of TwosComplement; null leaves the value unset.
    /// </summary>
    private uint? _proto_major_version = (uint)2;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"proto_major_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? proto_major_version
    {
      get { return _proto_major_version; }
      set { _proto_major_version = value; }
    }
    private uint? _proto_minor_version = (uint)6;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"proto_minor_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? proto_minor_version
    {
      get { return _proto_minor_version; }
      set { _proto_minor_version = value; }
    }
    /// <summary>
    /// Filled only when protobuf-net asks for it, through GetExtensionObject with createIfMissing
    /// set to true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
