/*
 * Holds two optional values: a uint projection type code at tag 1 and an elevation reference at
 * tag 2. TrackData nests this message as spatial_projection. Each value reads back as null when
 * absent, and a null value is not written.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata
{
  [global::ProtoBuf.ProtoContract(Name=@"SpatialProjection")]
  public class SpatialProjection : global::ProtoBuf.IExtensible
  {
    private uint? _dt_projection_type;
    /// <summary>
    /// The number is stored and passed on unchanged. Nothing here maps it to a projection or checks
    /// its range.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"dt_projection_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? dt_projection_type
    {
      get { return _dt_projection_type;}
      set { _dt_projection_type = value;}
    }
    private double? _elevation_reference_m;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"elevation_reference_m", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public double? elevation_reference_m
    {
      get { return _elevation_reference_m;}
      set { _elevation_reference_m = value;}
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
