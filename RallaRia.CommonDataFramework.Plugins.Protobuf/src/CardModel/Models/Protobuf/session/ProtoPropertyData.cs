namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session
{
  using ProtoBuf;
  using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata;

  /// <summary>
  /// Complementary metadata that persists for the duration of a WorkSetSession - primarily focused on describing attributes of elements,
  /// working data, or enumerated values at the WorkSetSession level.
  /// </summary>
  [ProtoContract(Name = @"ProtoPropertyData")]
  public class ProtoPropertyData : IExtensible
  {
    /// <summary>
    /// Required id shared with the property_data_id lists on containers, data and functions, which
    /// refer to properties by this value.
    /// </summary>
    private uint _data_id;

    /// <summary>
    /// The data_id uniquely identifies the property for the DFT WorkSetSession.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name = @"data_id", DataFormat = DataFormat.TwosComplement)]
    public uint data_id
    {
      get { return _data_id; }
      set { _data_id = value; }
    }

    private uint? _rep_domain_id;

    /// <summary>
    /// Reference to the representation domain.
    /// </summary>
    [ProtoMember(2, IsRequired = false, Name = @"rep_domain_id", DataFormat = DataFormat.TwosComplement)]
    public uint? rep_domain_id
    {
      get { return _rep_domain_id; }
      set { _rep_domain_id = value; }
    }

    private double? _offset;

    /// <summary>
    /// Reference to the Offset for value range (VR) / Units conversion to embedded normalized Units.
    /// </summary>
    [ProtoMember(3, IsRequired = false, Name = @"offset", DataFormat = DataFormat.TwosComplement)]
    public double? offset
    {
      get { return _offset; }
      set { _offset = value; }
    }

    private double? _scale_factor;

    /// <summary>
    /// Reference to the scale factor value range (VR) / Units conversion to embedded normalized Units.
    /// </summary>
    [ProtoMember(4, IsRequired = false, Name = @"scale_factor", DataFormat = DataFormat.TwosComplement)]
    public double? scale_factor
    {
      get { return _scale_factor; }
      set { _scale_factor = value; }
    }

    private string _uom;

    /// <summary>
    /// The preferred unit of measure to be used in displays and logging.
    /// (Populate with vendor-provided unit of measure.)
    /// </summary>
    [ProtoMember(5, IsRequired = false, Name = @"uom", DataFormat = DataFormat.Default)]
    public string uom
    {
      get { return _uom; }
      set { _uom = value; }
    }

    private uint? _ddi;

    /// <summary>
    /// ISOBUS DDI data association, if applicable, else NaN.
    /// </summary>
    [ProtoMember(6, IsRequired = false, Name = @"ddi", DataFormat = DataFormat.TwosComplement)]
    public uint? ddi
    {
      get { return _ddi; }
      set { _ddi = value; }
    }

    private bool? _controllable;

    /// <summary>
    /// Indicates whether the data is able to be set by another device (boolean value).
    /// </summary>
    [ProtoMember(7, IsRequired = false, Name = @"controllable", DataFormat = DataFormat.Default)]
    public bool? controllable
    {
      get { return _controllable; }
      set { _controllable = value; }
    }

    /// <summary>
    /// Null means no numeric value was logged; the property may instead point at an entity through
    /// the entity fields.
    /// </summary>
    private double? _value;

    /// <summary>
    /// The "double" representation of the value being logged within the WorkSetSession.
    /// </summary>
    [ProtoMember(8, IsRequired = false, Name = @"value", DataFormat = DataFormat.TwosComplement)]
    public double? value
    {
      get { return _value; }
      set { _value = value; }
    }

    /// <summary>
    /// Nullable so an absent type is distinguishable from the enum's first member.
    /// </summary>
    private Entity.EntityType? _entity_type;

    /// <summary>
    /// Indicates type of entity entity_erid refers to.
    /// </summary>
    [ProtoMember(9, IsRequired = false, Name = @"entity_type", DataFormat = DataFormat.TwosComplement)]
    public Entity.EntityType? entity_type
    {
      get { return _entity_type; }
      set { _entity_type = value; }
    }

    /// <summary>
    /// Read together with entity_type; one without the other is not rejected here.
    /// </summary>
    private string _entity_erid;

    /// <summary>
    /// The erid reference to the value being logged within the WorkSetSession.
    /// </summary>
    [ProtoMember(10, IsRequired = false, Name = @"entity_erid", DataFormat = DataFormat.Default)]
    public string entity_erid
    {
      get { return _entity_erid; }
      set { _entity_erid = value; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
