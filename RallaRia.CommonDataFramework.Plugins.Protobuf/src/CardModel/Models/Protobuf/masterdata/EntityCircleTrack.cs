/*
 * Describes a circular track entity as a protobuf-net message with optional tags 1 to 9. It holds
 * a centre position, several radius, heading and distance values, a uint save code, and the nested
 * CFFTags and TrackData messages. The class enforces no relation between the centre, the radii and
 * the distance, and it computes nothing. Each value is whatever the writer assigned, and a missing
 * value reads back as null. Tags are not in declaration order at the end, with tag 8 declared
 * between tags 7 and 9 in the class, but protobuf-net matches fields by number, so moving a
 * property in the class does not change the wire format.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata
{
  [global::ProtoBuf.ProtoContract(Name=@"EntityCircleTrack")]
  public class EntityCircleTrack : global::ProtoBuf.IExtensible
  {
    private Protobuf.common.ProtoGPSPosition _point_center;
    /// <summary>
    /// A null centre is omitted from the output. Readers then get null, not a default position.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"point_center", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Protobuf.common.ProtoGPSPosition point_center
    {
      get { return _point_center;}
      set { _point_center = value;}
    }
    private double? _radius_offset_m;
    /// <summary>
    /// This value is separate from edge_radius_m. Setting one does not update the other, so a
    /// caller changing the circle must keep both consistent itself.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"radius_offset_m", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public double? radius_offset_m
    {
      get { return _radius_offset_m;}
      set { _radius_offset_m = value;}
    }
    private uint? _save_method_dti;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"save_method_dti", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? save_method_dti
    {
      get { return _save_method_dti;}
      set { _save_method_dti = value;}
    }
    private double? _radial_heading_degrees;
    /// <summary>
    /// The value is stored as given, with no range check. A reading such as 370 or -10 passes
    /// through unchanged.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"radial_heading_degrees", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public double? radial_heading_degrees
    {
      get { return _radial_heading_degrees;}
      set { _radial_heading_degrees = value;}
    }
    private double? _edge_radius_m;
    /// <summary>
    /// This is independent of radius_offset_m and original_distance_to_center_m. No arithmetic
    /// links the three in this class.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"edge_radius_m", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public double? edge_radius_m
    {
      get { return _edge_radius_m;}
      set { _edge_radius_m = value;}
    }
    private double? _original_track_spacing_m;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"original_track_spacing_m", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public double? original_track_spacing_m
    {
      get { return _original_track_spacing_m;}
      set { _original_track_spacing_m = value;}
    }
    private CFFTags _cff_tags;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"cff_tags", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public CFFTags cff_tags
    {
      get { return _cff_tags;}
      set { _cff_tags = value;}
    }
    private double? _original_distance_to_center_m;
    /// <summary>
    /// Tag 8 is declared after cff_tags at tag 7 but before track_data at tag 9. Only the number
    /// identifies the field on the wire, so it must stay 8 even if the property moves.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"original_distance_to_center_m", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public double? original_distance_to_center_m
    {
      get { return _original_distance_to_center_m;}
      set { _original_distance_to_center_m = value;}
    }
    private TrackData _track_data;
    /// <summary>
    /// This is tag 9 here, whereas the other entity types use tags 5, 7 or 8 for the same member.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"track_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TrackData track_data
    {
      get { return _track_data;}
      set { _track_data = value;}
    }
    /// <summary>
    /// Unknown tags are retained here for round trips. protobuf-net creates the store lazily
    /// through Extensible.GetExtensionObject.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
 }
