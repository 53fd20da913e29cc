/*
 * Describes a curve entity as a protobuf-net message with optional tags 1 to 8: two GPS positions,
 * a heading, a GeoJSON string, a uint code, a track spacing, and the nested CFFTags and TrackData
 * messages. Every member is nullable, so a field missing from the input reads back as null and not
 * as zero. Null members are not written. Nothing here checks that the points, heading and geometry
 * agree with one another, so readers must handle any mix of present and absent values.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata
{
  [global::ProtoBuf.ProtoContract(Name=@"EntityABCurve")]
  public class EntityABCurve : global::ProtoBuf.IExtensible
  {
    private Protobuf.common.ProtoGPSPosition _point_a;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"point_a", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Protobuf.common.ProtoGPSPosition point_a
    {
      get { return _point_a;}
      set { _point_a = value;}
    }
    /// <summary>
    /// No check ties point_b to point_a or to geometry_geojson. Each position is stored exactly as
    /// it was assigned.
    /// </summary>
    private Protobuf.common.ProtoGPSPosition _point_b;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"point_b", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Protobuf.common.ProtoGPSPosition point_b
    {
      get { return _point_b;}
      set { _point_b = value;}
    }
    private double? _heading_deg;
    /// <summary>
    /// Null and 0 behave differently. A heading of 0 is written and reads back as 0. A null heading
    /// is left out and reads back as null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"heading_deg", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public double? heading_deg
    {
      get { return _heading_deg;}
      set { _heading_deg = value;}
    }
    private string _geometry_geojson;
    /// <summary>
    /// protobuf-net stores this as opaque text and never parses it. Malformed GeoJSON passes
    /// through unchanged, and an empty string is written as a present field, unlike null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"geometry_geojson", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string geometry_geojson
    {
      get { return _geometry_geojson;}
      set { _geometry_geojson = value;}
    }
    private uint? _signal_type_dti;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"signal_type_dti", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? signal_type_dti
    {
      get { return _signal_type_dti;}
      set { _signal_type_dti = value;}
    }
    private double? _original_track_spacing_m;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"original_track_spacing_m", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public double? original_track_spacing_m
    {
      get { return _original_track_spacing_m;}
      set { _original_track_spacing_m = value;}
    }
    private CFFTags _cff_tags;
    /// <summary>
    /// Tag 7 here holds cff_tags, while EntityABLine uses tag 6 for the same member. Tags are
    /// numbered per message, so they must not be "aligned" across types, or existing data would
    /// decode into the wrong members.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"cff_tags", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public CFFTags cff_tags
    {
      get { return _cff_tags;}
      set { _cff_tags = value;}
    }
    private TrackData _track_data;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"track_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TrackData track_data
    {
      get { return _track_data;}
      set { _track_data = value;}
    }
    /// <summary>
    /// Keeps unrecognised fields so that a round trip does not drop them. The store is created
    /// lazily only when protobuf-net passes createIfMissing true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
