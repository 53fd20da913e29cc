/*
 * Provides the common header embedded in the daily, startup, reply and status base-station
 * messages: version numbers, a serial-number string and a 64-bit timestamp, all optional in
 * protobuf-net.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.mtg.BaseStationMessages
{

  [global::ProtoBuf.ProtoContract(Name = @"RTKBaseStationMsgHeader")]
  public partial class RTKBaseStationMsgHeader : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Unlike the dataepoch messages, both version fields are optional here, so a header may carry
    /// no version at all.
    /// </summary>
    private uint? _proto_major_version;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"proto_major_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? proto_major_version
    {
      get { return _proto_major_version; }
      set { _proto_major_version = value; }
    }
    private uint? _proto_minor_version;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"proto_minor_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? proto_minor_version
    {
      get { return _proto_minor_version; }
      set { _proto_minor_version = value; }
    }
    /// <summary>
    /// A plain string; null omits tag 3, while an empty string is still written as a zero-length
    /// field.
    /// </summary>
    private string _mtg_serial_number;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"mtg_serial_number", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string mtg_serial_number
    {
      get { return _mtg_serial_number; }
      set { _mtg_serial_number = value; }
    }
    /// <summary>
    /// A ulong varint whose unit this code does not fix; large values cost more bytes, up to ten
    /// for the full 64-bit range.
    /// </summary>
    private ulong? _timestamp;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong? timestamp
    {
      get { return _timestamp; }
      set { _timestamp = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}

#pragma warning restore CS1591, CS0612, CS3021
