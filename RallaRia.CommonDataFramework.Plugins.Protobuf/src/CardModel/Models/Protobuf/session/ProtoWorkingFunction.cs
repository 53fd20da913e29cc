namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session
{
  using ProtoBuf;
  using System.Collections.Generic;
  using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata;

  /// <summary>
  /// Working functions represent groups of working elements that provide a single function within a machine.
  /// </summary>
  [ProtoContract(Name = @"ProtoWorkingFunction")]
  public class ProtoWorkingFunction : IExtensible
  {
    /// <summary>
    /// Required id; the elements, data and containers listed below belong to this function.
    /// </summary>
    private uint _function_id;

    /// <summary>
    /// The unique identifier for the working function.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name = @"function_id", DataFormat = DataFormat.TwosComplement)]
    public uint function_id
    {
      get { return _function_id; }
      set { _function_id = value; }
    }

    /// <summary>
    /// Starts as WF_UNDEFINED, so an absent field reads as undefined rather than null, and a value
    /// equal to that default may not be written back out.
    /// </summary>
    private EWorkingFunctionType? _working_function_type = EWorkingFunctionType.WF_UNDEFINED;

    /// <summary>
    /// The type of working function.
    /// </summary>
    [ProtoMember(2, IsRequired = false, Name = @"working_function_type", DataFormat = DataFormat.TwosComplement)]
    public EWorkingFunctionType? working_function_type
    {
      get { return _working_function_type; }
      set { _working_function_type = value; }
    }

    /// <summary>
    /// Order matters here: ranks run left to right, so sorting or reordering the list changes their
    /// meaning.
    /// </summary>
    private readonly List<ProtoRank> _ranks = new List<ProtoRank>();

    /// <summary>
    /// The sequential start and end element ids in left to right order.
    /// </summary>
    [ProtoMember(3, Name = @"ranks", DataFormat = DataFormat.Default)]
    public List<ProtoRank> ranks
    {
      get { return _ranks; }
    }

    private readonly List<ProtoWorkingElement> _elements = new List<ProtoWorkingElement>();

    /// <summary>
    /// Working elements contained within the working function.
    /// </summary>
    [ProtoMember(4, Name = @"elements", DataFormat = DataFormat.Default)]
    public List<ProtoWorkingElement> elements
    {
      get { return _elements; }
    }

    private readonly List<ProtoWorkingData> _data = new List<ProtoWorkingData>();

    /// <summary>
    /// Sensor or property data associated with working functions.
    /// </summary>
    [ProtoMember(5, Name = @"data", DataFormat = DataFormat.Default)]
    public List<ProtoWorkingData> data
    {
      get { return _data; }
    }

    private readonly List<ProtoConsolidatedWorkingState> _consolidated_working_states = new List<ProtoConsolidatedWorkingState>();

    /// <summary>
    /// Consolidated working states for working functions.
    /// </summary>
    [ProtoMember(6, Name = @"consolidated_working_states", DataFormat = DataFormat.Default)]
    public List<ProtoConsolidatedWorkingState> consolidated_working_states
    {
      get { return _consolidated_working_states; }
    }

    /// <summary>
    /// Tags 7 and 8 are not used in this message; reusing them risks clashing with data already
    /// written.
    /// </summary>
    private string _name;

    /// <summary>
    /// The user-visible display name for the working function (e.g. “Air Seeder”)
    /// </summary>
    [ProtoMember(9, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }

    /// <summary>
    /// Holds the full property definitions, while property_data_id below holds only references to
    /// properties by their data_id.
    /// </summary>
    private readonly List<ProtoPropertyData> _property_data = new List<ProtoPropertyData>();

    /// <summary>
    /// Complementary metadata that persists for the duration of a WorkSetSession - primarily focused on describing attributes of elements,
    /// working data, or enumerated values at the WorkSetSession level (e.g. zone heights, zone spacing, number of blockages).
    /// </summary>
    [ProtoMember(10, Name = @"property_data", DataFormat = DataFormat.Default)]
    public List<ProtoPropertyData> property_data
    {
      get { return _property_data; }
    }

    /// <summary>
    /// Numbered from 0 in order of preference among functions of the same type.
    /// </summary>
    private uint? _sequence_number;

    /// <summary>
    /// Identifies the conceptual sequence of this working function relative to other functions of the same type in the machine configuration.
    /// Functions are numbered sequentially starting at 0 in the desired order and direction of preference.  When applied with a static data model,
    /// is functionally equivalent to MachineConfigurationFunctionConnection.sequence_number.
    /// </summary>
    [ProtoMember(11, IsRequired = false, Name = @"sequence_number", DataFormat = DataFormat.TwosComplement)]
    public uint? sequence_number
    {
      get { return _sequence_number; }
      set { _sequence_number = value; }
    }

    private readonly List<ProtoWorkingContainer> _container = new List<ProtoWorkingContainer>();

    /// <summary>
    /// The name and IDs of containers associated with conceptually organizing this function's working elements.
    /// </summary>
    [ProtoMember(12, Name = @"container", DataFormat = DataFormat.Default)]
    public List<ProtoWorkingContainer> container
    {
      get { return _container; }
    }

    /// <summary>
    /// Packed ids; each should match a data_id in property_data for the reference to resolve.
    /// </summary>
    private readonly List<uint> _property_data_id = new List<uint>();

    /// <summary>
    /// Property data id references (see PropertyData message definition) (in no particular order).
    /// </summary>
    [ProtoMember(13, Name = @"property_data_id", DataFormat = DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
    public List<uint> property_data_id
    {
      get { return _property_data_id; }
    }

    /// <summary>
    /// Each entry pairs a profile id with its key-value data; nothing here checks for duplicate
    /// profiles.
    /// </summary>
    private readonly List<DataFeatureConfig> _feature_configs = new List<DataFeatureConfig>();

    /// <summary>
    /// Config data for this working function conveying what is needed to configure the function to expected initial execution state.
    /// </summary>
    [ProtoMember(14, Name = @"feature_configs", DataFormat = DataFormat.Default)]
    public List<DataFeatureConfig> feature_configs
    {
      get { return _feature_configs; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
