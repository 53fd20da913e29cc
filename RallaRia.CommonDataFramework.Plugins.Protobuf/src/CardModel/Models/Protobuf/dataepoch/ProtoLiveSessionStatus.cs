/*
 * Reports a session's status as a protobuf-net message in which every field is optional: a session
 * string, a recording flag, a sequence number and the two version numbers. Any field left null is
 * simply not written, so a reader must treat each one as possibly absent.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.dataepoch
{

  [global::ProtoBuf.ProtoContract(Name = @"ProtoLiveSessionStatus")]
  public partial class ProtoLiveSessionStatus : global::ProtoBuf.IExtensible
  {
    private string _session_guid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"session_guid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string session_guid
    {
      get { return _session_guid; }
      set { _session_guid = value; }
    }
    /// <summary>
    /// A nullable bool gives three states: null means not sent, which is distinct from false.
    /// </summary>
    private bool? _recording;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"recording", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool? recording
    {
      get { return _recording; }
      set { _recording = value; }
    }
    /// <summary>
    /// Varint encoding: small values take one byte, e.g. 100 is 0x64, while values of 128 or more
    /// need two or more bytes.
    /// </summary>
    private uint? _last_known_data_epoch_seq;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"last_known_data_epoch_seq", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? last_known_data_epoch_seq
    {
      get { return _last_known_data_epoch_seq; }
      set { _last_known_data_epoch_seq = value; }
    }
    /// <summary>
    /// Unlike the dataepoch messages that carry it as required, the major version is optional here,
    /// so a status may arrive with no version at all.
    /// </summary>
    private uint? _proto_major_version;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"proto_major_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? proto_major_version
    {
      get { return _proto_major_version; }
      set { _proto_major_version = value; }
    }
    private uint? _proto_minor_version;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"proto_minor_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? proto_minor_version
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
