/*
 * Bundles a required major version, a list of ProtoSessionContext messages from the session
 * namespace, a nested SegmentSeq and a more-segments flag into one protobuf-net message. The
 * segment field and the flag are both optional, so a message that sets neither carries no segment
 * information at all.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.dataepoch
{

  [global::ProtoBuf.ProtoContract(Name = @"ProtoSession")]
  public partial class ProtoSession : global::ProtoBuf.IExtensible
  {
    private uint _proto_major_version;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"proto_major_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint proto_major_version
    {
      get { return _proto_major_version; }
      set { _proto_major_version = value; }
    }
    /// <summary>
    /// Getter-only list created with the instance; protobuf-net adds each decoded context to it,
    /// and callers fill it with Add. Each entry is written under tag 2 as a separate
    /// length-delimited record.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session.ProtoSessionContext> _sessions = new global::System.Collections.Generic.List<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session.ProtoSessionContext>();
    [global::ProtoBuf.ProtoMember(2, Name = @"sessions", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session.ProtoSessionContext> sessions
    {
      get { return _sessions; }
    }

    /// <summary>
    /// Reference to a nested message; null skips tag 3 entirely, while a non-null SegmentSeq with
    /// both counters null is still written as an empty record.
    /// </summary>
    private SegmentSeq _segment;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"segment", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public SegmentSeq segment
    {
      get { return _segment; }
      set { _segment = value; }
    }
    /// <summary>
    /// Three states: null leaves the flag off the wire, which is distinct from an explicit false.
    /// </summary>
    private bool? _more_segments_follow;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"more_segments_follow", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool? more_segments_follow
    {
      get { return _more_segments_follow; }
      set { _more_segments_follow = value; }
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
