namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session
{
  using ProtoBuf;
  using System.Collections.Generic;

  /// <summary>
  /// Sensor or property data definition.
  /// </summary>
  [ProtoContract(Name = @"ProtoWorkingData")]
  public class ProtoWorkingData : IExtensible
  {
    /// <summary>
    /// Required id that containers and sub-datums refer to; it should be unique within the session
    /// so those references resolve to one entry.
    /// </summary>
    private uint _data_id;

    /// <summary>
    /// The unique identifier for the data.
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

    /// <summary>
    /// Null means no offset was sent, which differs from an explicit offset of 0.
    /// </summary>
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

    /// <summary>
    /// Zero is a legal value on the wire; callers dividing by the rate must guard against it and
    /// against null.
    /// </summary>
    private uint? _sample_rate_ms;

    /// <summary>
    /// The sample rate in milliseconds for continuous transmissions on the bus.
    /// </summary>
    [ProtoMember(6, IsRequired = false, Name = @"sample_rate_ms", DataFormat = DataFormat.TwosComplement)]
    public uint? sample_rate_ms
    {
      get { return _sample_rate_ms; }
      set { _sample_rate_ms = value; }
    }

    /// <summary>
    /// A uint cannot hold NaN, so an absent association shows as null rather than NaN.
    /// </summary>
    private uint? _ddi;

    /// <summary>
    /// ISOBUS DDI data association, if applicable, else NaN.
    /// </summary>
    [ProtoMember(7, IsRequired = false, Name = @"ddi", DataFormat = DataFormat.TwosComplement)]
    public uint? ddi
    {
      get { return _ddi; }
      set { _ddi = value; }
    }

    private bool? _controllable;

    /// <summary>
    /// Indicates whether the data is able to be set by another device (boolean value).
    /// </summary>
    [ProtoMember(8, IsRequired = false, Name = @"controllable", DataFormat = DataFormat.Default)]
    public bool? controllable
    {
      get { return _controllable; }
      set { _controllable = value; }
    }

    /// <summary>
    /// Applied and expected latency are separate fields; neither is derived from the other in this
    /// class.
    /// </summary>
    private double? _applied_latency;

    /// <summary>
    /// The best estimate of the total latency of this data. (Estimate made from the DFT's perspective).
    /// </summary>
    [ProtoMember(9, IsRequired = false, Name = @"applied_latency", DataFormat = DataFormat.TwosComplement)]
    public double? applied_latency
    {
      get { return _applied_latency; }
      set { _applied_latency = value; }
    }

    private double? _expected_latency;

    /// <summary>
    /// The expected or calculated latency of this data when it was created (at creation time instead of during transit).
    /// </summary>
    [ProtoMember(10, IsRequired = false, Name = @"expected_latency", DataFormat = DataFormat.TwosComplement)]
    public double? expected_latency
    {
      get { return _expected_latency; }
      set { _expected_latency = value; }
    }

    /// <summary>
    /// Tag 11 is not used in this message; reusing it for a new field could clash with data already
    /// written by other producers.
    /// </summary>
    private bool? _device_provided;

    /// <summary>
    /// True if this was value was set by the device or device group that the data originated from. False if it was set by the engine, a 
    /// filter, or another source.
    /// </summary>
    [ProtoMember(12, IsRequired = false, Name = @"device_provided", DataFormat = DataFormat.Default)]
    public bool? device_provided
    {
      get { return _device_provided; }
      set { _device_provided = value; }
    }

    private bool? _duplicate_writes_filtered;

    /// <summary>
    /// True if repetitive or duplicate writes were found and filtered for this data.
    /// </summary>
    [ProtoMember(13, IsRequired = false, Name = @"duplicate_writes_filtered", DataFormat = DataFormat.Default)]
    public bool? duplicate_writes_filtered
    {
      get { return _duplicate_writes_filtered; }
      set { _duplicate_writes_filtered = value; }
    }

    private bool? _state_compensation_applied;

    /// <summary>
    /// True if the raw data value for this work data was state compensated. This typically indicates the raw data from the source device exceeded 
    /// it's sample period. A state compensation therefore provides a "best guess" value until the next data sample arrives.
    /// </summary>
    [ProtoMember(14, IsRequired = false, Name = @"state_compensation_applied", DataFormat = DataFormat.Default)]
    public bool? state_compensation_applied
    {
      get { return _state_compensation_applied; }
      set { _state_compensation_applied = value; }
    }

    /// <summary>
    /// Stored as a double in milliseconds, so fractional delays are kept.
    /// </summary>
    private double? _zero_rate_transition_delay_compensation_applied_ms;

    /// <summary>
    /// The total delay compensation applied after a zero-rate transition was triggered. The zero_rate_transition_delay_ms was used
    /// to set the optimal delay at some point in the application being evaluated. A delay is used to allow application abruptly turns off.
    /// It is delayed as to not loose the product data over the last uncompensated application amount.
    /// </summary>
    [ProtoMember(15, IsRequired = false, Name = @"zero_rate_transition_delay_compensation_applied_ms", DataFormat = DataFormat.TwosComplement)]
    public double? zero_rate_transition_delay_compensation_applied_ms
    {
      get { return _zero_rate_transition_delay_compensation_applied_ms; }
      set { _zero_rate_transition_delay_compensation_applied_ms = value; }
    }

    private bool? _command_zero_rate_handling_applied;

    /// <summary>
    /// True if command rates that abruptly transitioned to zero based on the command_based_zero_rate_transition_delay_ms were
    /// interpolated to zero instead of the immediate transition value. Command-based zero rates are excluded from GPS-temporal
    /// interpolation hence this case is for handling the transition period after the command transitions to zero. Note, for command
    /// based zero rates this interpolation to zero does not respect the zero_rate_application_distance_threshold_cm and the
    /// zero_rate_transition_delay_compensation_applied_ms parameters and occurs instantly, hence the power and simplicity of command-
    /// based zero rate transitions.
    /// </summary>
    [ProtoMember(16, IsRequired = false, Name = @"command_zero_rate_handling_applied", DataFormat = DataFormat.Default)]
    public bool? command_zero_rate_handling_applied
    {
      get { return _command_zero_rate_handling_applied; }
      set { _command_zero_rate_handling_applied = value; }
    }

    private bool? _application_zero_rate_handling_applied;

    /// <summary>
    /// True if the application product rate was interpolated to zero from a product application rate to allow for smooth transitions
    /// to zero. "no-applications" that do not have a controlling variable in some examples will be interpolated based on the rate of
    /// change of the elements interpolating to zero for the transition.
    /// </summary>
    [ProtoMember(17, IsRequired = false, Name = @"application_zero_rate_handling_applied", DataFormat = DataFormat.Default)]
    public bool? application_zero_rate_handling_applied
    {
      get { return _application_zero_rate_handling_applied; }
      set { _application_zero_rate_handling_applied = value; }
    }

    private readonly List<uint> _property_data_id = new List<uint>();

    /// <summary>
    /// Data level property IDs (see PropertyData message definition) (in no particular order).
    /// </summary>
    [ProtoMember(18, Name = @"property_data_id", DataFormat = DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
    public List<uint> property_data_id
    {
      get { return _property_data_id; }
    }

    /// <summary>
    /// Sets the value range for each sub-datum: with a bit size of 4, values run from 0 to 15; a
    /// size of 32 or more overflows a uint when computing that range.
    /// </summary>
    private uint? _sub_datum_bit_size;

    /// <summary>
    /// Size in bits of each sub-datum value. For the most compact/efficient data transmission, the value range and scaling for the
    /// WorkingData should be designed to require no more bits than necessary to transmit all required values at the desired resolution. The
    /// WorkingData value range is assumed to be 0 to pow(2,sub_datum_bit_size)-1.
    /// </summary>
    [ProtoMember(19, IsRequired = false, Name = @"sub_datum_bit_size", DataFormat = DataFormat.TwosComplement)]
    public uint? sub_datum_bit_size
    {
      get { return _sub_datum_bit_size; }
      set { _sub_datum_bit_size = value; }
    }

    /// <summary>
    /// Nothing here checks this count against the number of sub-datum entries that reference this
    /// data.
    /// </summary>
    private uint? _sub_datum_count;

    /// <summary>
    /// Number of WorkingSubDatum assigned to this WorkingData.
    /// </summary>
    [ProtoMember(20, IsRequired = false, Name = @"sub_datum_count", DataFormat = DataFormat.TwosComplement)]
    public uint? sub_datum_count
    {
      get { return _sub_datum_count; }
      set { _sub_datum_count = value; }
    }

    /// <summary>
    /// Repeated strings cannot be packed, so each unit is written as its own field entry.
    /// </summary>
    private readonly List<string> _suggested_uom = new List<string>();

    /// <summary>
    /// The aggregated list of "suggested" units of measure for this data (sorted in no particular order).
    /// </summary>
    [ProtoMember(21, Name = @"suggested_uom", DataFormat = DataFormat.Default)]
    public List<string> suggested_uom
    {
      get { return _suggested_uom; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
