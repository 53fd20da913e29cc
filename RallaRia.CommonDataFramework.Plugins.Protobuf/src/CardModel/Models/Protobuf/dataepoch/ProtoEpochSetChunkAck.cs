/*
 * Describes an acknowledgement message mapped by protobuf-net: a required major version and
 * session string, two packed lists of unsigned numbers, and two optional trailing fields. The
 * lists are read-only references, so code fills them with Add rather than assigning new lists, and
 * deserialization appends into the same instances.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.dataepoch
{

  [global::ProtoBuf.ProtoContract(Name = @"ProtoEpochSetChunkAck")]
  public partial class ProtoEpochSetChunkAck : global::ProtoBuf.IExtensible
  {
    private uint _proto_major_version;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"proto_major_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint proto_major_version
    {
      get { return _proto_major_version; }
      set { _proto_major_version = value; }
    }
    private string _session_guid;
    /// <summary>
    /// Tag 2 is required like tag 1, unlike the optional session_guid of ProtoLiveSessionStatus.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"session_guid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string session_guid
    {
      get { return _session_guid; }
      set { _session_guid = value; }
    }
    private readonly global::System.Collections.Generic.List<uint> _chunk_seq_num = new global::System.Collections.Generic.List<uint>();
    /// <summary>
    /// Packed encoding puts all the numbers in one length-prefixed block: [1, 2, 3] becomes 0x1A
    /// 0x03 0x01 0x02 0x03, five bytes against six when each value carries its own tag. An empty
    /// list writes nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name = @"chunk_seq_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
    public global::System.Collections.Generic.List<uint> chunk_seq_num
    {
      get { return _chunk_seq_num; }
    }

    /// <summary>
    /// The two lists are separate fields with no length check tying them together; any pairing of
    /// entries by index is up to the code that fills them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _status_code = new global::System.Collections.Generic.List<uint>();
    [global::ProtoBuf.ProtoMember(4, Name = @"status_code", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
    public global::System.Collections.Generic.List<uint> status_code
    {
      get { return _status_code; }
    }

    private RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.EAckSource? _ack_source;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"ack_source", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.EAckSource? ack_source
    {
      get { return _ack_source; }
      set { _ack_source = value; }
    }
    /// <summary>
    /// The optional minor version sits at tag 6, after the other fields; null leaves it off the
    /// wire, whereas the major version at tag 1 is always written.
    /// </summary>
    private uint? _proto_minor_version;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"proto_minor_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
