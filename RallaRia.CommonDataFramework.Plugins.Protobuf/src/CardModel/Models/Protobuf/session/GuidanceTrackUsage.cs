/*
 * Protobuf-net message that groups six repeated guidance geometry collections, each a list of a
 * gen4setupmodel type under field numbers 1 to 6. ReferenceDataContext carries one instance as its
 * tracks field. Each list starts empty and is filled either by callers adding items or by
 * protobuf-net appending items as it reads them, so no collection is ever null. Field numbers, not
 * property names, identify the data on the wire.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session {
  [global::ProtoBuf.ProtoContract(Name=@"GuidanceTrackUsage")]
  public class GuidanceTrackUsage : global::ProtoBuf.IExtensible {
    /// <summary>
    /// AB lines, field 1. Items of the same field that arrive in separate chunks of the stream are
    /// all appended. Reading into an instance that already holds entries therefore adds to them
    /// instead of replacing them.
    /// </summary>
    private readonly System.Collections.Generic.List<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.gen4setupmodel.ABLine> _ab_lines = new System.Collections.Generic.List<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.gen4setupmodel.ABLine>();
    [global::ProtoBuf.ProtoMember(1, Name=@"ab_lines", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.gen4setupmodel.ABLine> ab_lines {
      get { return _ab_lines; }
    }

    /// <summary>
    /// Circle tracks, field 2. Like every list here it has no setter, so replacing the contents
    /// means calling Clear and then AddRange.
    /// </summary>
    private readonly System.Collections.Generic.List<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.gen4setupmodel.CircleTrack> _circle_tracks = new System.Collections.Generic.List<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.gen4setupmodel.CircleTrack>();
    [global::ProtoBuf.ProtoMember(2, Name=@"circle_tracks", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.gen4setupmodel.CircleTrack> circle_tracks {
      get { return _circle_tracks; }
    }

    /// <summary>
    /// AB curves, field 3. An empty list writes no bytes, so an empty collection and an absent one
    /// read back the same.
    /// </summary>
    private readonly System.Collections.Generic.List<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.gen4setupmodel.ABCurve> _ab_curves = new System.Collections.Generic.List<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.gen4setupmodel.ABCurve>();
    [global::ProtoBuf.ProtoMember(3, Name=@"ab_curves", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.gen4setupmodel.ABCurve> ab_curves {
      get { return _ab_curves; }
    }

    /// <summary>
    /// Adaptive curves, field 4. Items are read back in the order they were written from the list.
    /// </summary>
    private readonly System.Collections.Generic.List<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.gen4setupmodel.AdaptiveCurve> _adaptive_curves = new System.Collections.Generic.List<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.gen4setupmodel.AdaptiveCurve>();
    [global::ProtoBuf.ProtoMember(4, Name=@"adaptive_curves", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.gen4setupmodel.AdaptiveCurve> adaptive_curves {
      get { return _adaptive_curves; }
    }

    /// <summary>
    /// Auto paths, field 5. Each item is serialized as a nested message of the gen4setupmodel type.
    /// </summary>
    private readonly System.Collections.Generic.List<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.gen4setupmodel.AutoPath> _auto_paths = new System.Collections.Generic.List<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.gen4setupmodel.AutoPath>();
    [global::ProtoBuf.ProtoMember(5, Name=@"auto_paths", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.gen4setupmodel.AutoPath> auto_paths {
      get { return _auto_paths; }
    }

    /// <summary>
    /// Track sets, field 6. A new collection needs an unused field number above 6, so that older
    /// readers store it in their extension data.
    /// </summary>
    private readonly System.Collections.Generic.List<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.gen4setupmodel.TrackSet> _track_sets = new System.Collections.Generic.List<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.gen4setupmodel.TrackSet>();
    [global::ProtoBuf.ProtoMember(6, Name=@"track_sets", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.gen4setupmodel.TrackSet> track_sets {
      get { return _track_sets; }
    }

    /// <summary>
    /// Holds fields whose numbers this class does not declare, so they can be written back
    /// unchanged. The store is created only when createIfMissing asks for it.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
