/*
 * Maps a protobuf message carrying a major and a minor schema version number, both optional
 * unsigned varints at tags 1 and 2.
 */
using ProtoBuf;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.mtg.BaseStationMessages
{
  [ProtoContract(Name=@"RTKBaseStationMessagesSchemaVersion")]
  public class RTKBaseStationMessagesSchemaVersion : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A new instance starts at version 1.0. Because the fields are nullable, these non-null
    /// starting values are written unless they are set to null.
    /// </summary>
    private uint? _proto_major_version = 1;
    [ProtoMember(1, IsRequired = false, Name=@"proto_major_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? proto_major_version
    {
      get { return _proto_major_version; }
      set { _proto_major_version = value; }
    }

    private uint? _proto_minor_version = 0;
    [ProtoMember(2, IsRequired = false, Name=@"proto_minor_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? proto_minor_version
    {
      get { return _proto_minor_version; }
      set { _proto_minor_version = value; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
