/*
 * Protobuf-net message that carries a major and minor schema version. Each is prefilled by its
 * field initializer, so a new instance reports 5 and 121 without any setter call.
 */
using ProtoBuf;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session {
  [global::ProtoBuf.ProtoContract(Name=@"SessionSchemaVersionDefaults")]
  public class SessionSchemaVersionDefaults : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Reading a message with no field 1 leaves the initializer's 5 in place rather than null. Only
    /// an explicit null assignment clears it.
    /// </summary>
    private uint? _proto_major_version = (uint?)5U;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"proto_major_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? proto_major_version {
      get { return _proto_major_version; }
      set { _proto_major_version = value; }
    }

    /// <summary>
    /// Field 2 follows the same rule: its default is 121, and it stays 121 after reading data that
    /// omits the field.
    /// </summary>
    private uint? _proto_minor_version = (uint?)121U;
    /// <summary>
    /// These are unsigned values with plain varint encoding. Readers and writers must agree on this
    /// DataFormat, or they will read different numbers.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"proto_minor_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? proto_minor_version {
      get { return _proto_minor_version; }
      set { _proto_minor_version = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
