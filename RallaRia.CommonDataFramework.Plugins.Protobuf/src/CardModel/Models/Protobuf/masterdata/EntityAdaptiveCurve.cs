/*
 * Describes a curve entity anchored on a single reference point rather than an A/B pair. It
 * carries a GeoJSON string, a uint signal code, and the nested CFFTags and TrackData messages as
 * optional tags 1 to 5. It has no heading or spacing members, so a consumer reading it as a line
 * or AB curve would find those values absent. Every member is nullable, and null members are not
 * written.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata
{
  [global::ProtoBuf.ProtoContract(Name=@"EntityAdaptiveCurve")]
  public class EntityAdaptiveCurve : global::ProtoBuf.IExtensible
  {
    private Protobuf.common.ProtoGPSPosition _reference_point;
    /// <summary>
    /// This is the only position on the entity. No check ties it to the coordinates inside
    /// geometry_geojson.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"reference_point", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Protobuf.common.ProtoGPSPosition reference_point
    {
      get { return _reference_point;}
      set { _reference_point = value;}
    }
    private string _geometry_geojson;
    /// <summary>
    /// The text is held unparsed, so its validity is up to the producer and the consumer.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"geometry_geojson", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string geometry_geojson
    {
      get { return _geometry_geojson;}
      set { _geometry_geojson = value;}
    }
    private uint? _signal_type_dti;
    /// <summary>
    /// This field is tag 3 here but tag 5 in EntityABCurve. The numbers belong to each message
    /// separately, so the two never collide.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"signal_type_dti", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? signal_type_dti
    {
      get { return _signal_type_dti;}
      set { _signal_type_dti = value;}
    }
    private CFFTags _cff_tags;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"cff_tags", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public CFFTags cff_tags
    {
      get { return _cff_tags;}
      set { _cff_tags = value;}
    }
    private TrackData _track_data;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"track_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TrackData track_data
    {
      get { return _track_data;}
      set { _track_data = value;}
    }
    /// <summary>
    /// Preserves fields with tags this class does not know, creating the store only on demand.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
