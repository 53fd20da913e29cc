/*
 * Describes a straight-line entity with the same kind of members as EntityABCurve: points A and B,
 * a heading, a spacing, and the CFFTags and TrackData messages. It has save_method_dti where the
 * curve has signal_type_dti, and it has no GeoJSON string. Its optional tags run from 1 to 7.
 * Every member is nullable, so an absent field reads back as null, and null members are not
 * written.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata
{
  [global::ProtoBuf.ProtoContract(Name=@"EntityABLine")]
  public class EntityABLine : global::ProtoBuf.IExtensible
  {
    private Protobuf.common.ProtoGPSPosition _point_a;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"point_a", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Protobuf.common.ProtoGPSPosition point_a
    {
      get { return _point_a;}
      set { _point_a = value;}
    }
    private Protobuf.common.ProtoGPSPosition _point_b;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"point_b", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Protobuf.common.ProtoGPSPosition point_b
    {
      get { return _point_b;}
      set { _point_b = value;}
    }
    private double? _heading_deg;
    /// <summary>
    /// The heading is not derived from point_a and point_b. Setting the points leaves this value
    /// untouched, so a caller that moves a point must update the heading itself if the two are to
    /// match.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"heading_deg", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public double? heading_deg
    {
      get { return _heading_deg;}
      set { _heading_deg = value;}
    }
    private uint? _save_method_dti;
    /// <summary>
    /// Written as a plain varint, so any value below 128 takes one byte after the tag. For example,
    /// 5 goes out as the single byte 0x05.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"save_method_dti", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? save_method_dti
    {
      get { return _save_method_dti;}
      set { _save_method_dti = value;}
    }
    private double? _original_track_spacing_m;
    /// <summary>
    /// This value is stored as given, with no check that it is positive.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"original_track_spacing_m", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public double? original_track_spacing_m
    {
      get { return _original_track_spacing_m;}
      set { _original_track_spacing_m = value;}
    }
    private CFFTags _cff_tags;
    /// <summary>
    /// Tags 6 and 7 here correspond to tags 7 and 8 in EntityABCurve. Decode each type with its own
    /// contract.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"cff_tags", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public CFFTags cff_tags
    {
      get { return _cff_tags;}
      set { _cff_tags = value;}
    }
    private TrackData _track_data;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"track_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TrackData track_data
    {
      get { return _track_data;}
      set { _track_data = value;}
    }
    /// <summary>
    /// Unknown fields land here, so data from a newer writer keeps its extra tags through a
    /// read-then-write cycle.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
