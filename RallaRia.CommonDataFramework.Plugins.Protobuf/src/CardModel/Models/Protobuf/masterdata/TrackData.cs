/*
 * Bundles three optional nested messages, entity_data, tram_line and spatial_projection, under
 * tags 1 to 3. The AB line, AB curve, adaptive curve and circle track entities each hold one as
 * their track_data member. A null child is not written and reads back as null, so consumers must
 * check each child before use.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata
{
  [global::ProtoBuf.ProtoContract(Name=@"TrackData")]
  public class TrackData : global::ProtoBuf.IExtensible
  {
    private NamedEntity _entity_data;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"entity_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public NamedEntity entity_data
    {
      get { return _entity_data;}
      set { _entity_data = value;}
    }
    private TramLine _tram_line;
    /// <summary>
    /// This child is null unless the input carried tag 2. Callers that read its offset or spacing
    /// must handle that case.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"tram_line", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TramLine tram_line
    {
      get { return _tram_line;}
      set { _tram_line = value;}
    }
    private SpatialProjection _spatial_projection;
    /// <summary>
    /// Absent in the input means null here, not an empty SpatialProjection. A reader sees no
    /// projection at all.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"spatial_projection", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public SpatialProjection spatial_projection
    {
      get { return _spatial_projection;}
      set { _spatial_projection = value;}
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
