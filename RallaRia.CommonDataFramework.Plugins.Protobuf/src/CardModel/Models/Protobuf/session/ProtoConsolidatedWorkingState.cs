namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session
{
  using ProtoBuf;

  /// <summary>
  /// Tracks the on/off switching state of one or multiple heads and their downstream components for computing various time-based metrics.
  /// </summary>
  [ProtoContract(Name = @"ProtoConsolidatedWorkingState")]
  public class ProtoConsolidatedWorkingState : IExtensible
  {
    /// <summary>
    /// Required id that a container's consolidated_working_state_id points at.
    /// </summary>
    private uint _consolidated_working_state_id;

    /// <summary>
    /// The unique identifier for the working state.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name = @"consolidated_working_state_id", DataFormat = DataFormat.TwosComplement)]
    public uint consolidated_working_state_id
    {
      get { return _consolidated_working_state_id; }
      set { _consolidated_working_state_id = value; }
    }

    /// <summary>
    /// Tags 2 to 6 are not used in this message; new fields should avoid them to stay compatible
    /// with data already written.
    /// </summary>
    private bool? _controllable;

    /// <summary>
    /// If the working state is able to be configured by the remote, it is considered controllable, and uncontrollable otherwise.
    /// If false, the working state is no longer controllable, and any setting of conditions as requested by the current remote in an
    /// Approval mode will result in an error when the command reaches the device.
    /// </summary>
    [ProtoMember(7, IsRequired = false, Name = @"controllable", DataFormat = DataFormat.Default)]
    public bool? controllable
    {
      get { return _controllable; }
      set { _controllable = value; }
    }

    /// <summary>
    /// Counts state changes during logging, so zero and null both leave time-based metrics with no
    /// transitions to work from.
    /// </summary>
    private uint? _number_of_states;

    /// <summary>
    /// The number of on/off states occurred during the logging for this working state.
    /// </summary>
    [ProtoMember(8, IsRequired = false, Name = @"number_of_states", DataFormat = DataFormat.TwosComplement)]
    public uint? number_of_states
    {
      get { return _number_of_states; }
      set { _number_of_states = value; }
    }

    private bool? _state_compensation_applied;

    /// <summary>
    /// True if the raw data value for this working data was state compensated. This typically indicates the raw data from the source
    /// device exceeded it's sample period. A state compensation therefore provides a "best guess" value until the next data sample
    /// arrives.
    /// </summary>
    [ProtoMember(9, IsRequired = false, Name = @"state_compensation_applied", DataFormat = DataFormat.Default)]
    public bool? state_compensation_applied
    {
      get { return _state_compensation_applied; }
      set { _state_compensation_applied = value; }
    }

    /// <summary>
    /// On and off compensations are kept apart because each transition direction can carry its own
    /// delay.
    /// </summary>
    private double? _on_delay_compensation_applied_ms;

    /// <summary>
    /// When the consolidated wsm state transitioned to on, this is the applied delay compensation associated with the transition.
    /// </summary>
    [ProtoMember(10, IsRequired = false, Name = @"on_delay_compensation_applied_ms", DataFormat = DataFormat.TwosComplement)]
    public double? on_delay_compensation_applied_ms
    {
      get { return _on_delay_compensation_applied_ms; }
      set { _on_delay_compensation_applied_ms = value; }
    }

    private double? _off_delay_compensation_applied_ms;

    /// <summary>
    /// When the consolidated wsm state transitioned to off, this is the applied delay compensation associated with the transition.
    /// </summary>
    [ProtoMember(11, IsRequired = false, Name = @"off_delay_compensation_applied_ms", DataFormat = DataFormat.TwosComplement)]
    public double? off_delay_compensation_applied_ms
    {
      get { return _off_delay_compensation_applied_ms; }
      set { _off_delay_compensation_applied_ms = value; }
    }

    /// <summary>
    /// Starts as false rather than null, so a message that omits the field reads as false, and
    /// because it matches the default it may not be written back out.
    /// </summary>
    private bool? _accumulate_on_time_for_any_on_state = false;

    /// <summary>
    /// Determines the accumulation applied to the respective accumulated on-time metrics based on the conditions contained within
    /// consolidated working state.
    /// </summary>
    [ProtoMember(12, IsRequired = false, Name = @"accumulate_on_time_for_any_on_state", DataFormat = DataFormat.Default)]
    public bool? accumulate_on_time_for_any_on_state
    {
      get { return _accumulate_on_time_for_any_on_state; }
      set { _accumulate_on_time_for_any_on_state = value; }
    }

    /// <summary>
    /// The name and the summary describe different things; go by the field name and tag when
    /// mapping, since the tag fixes the wire meaning.
    /// </summary>
    private bool? _device_provided;

    /// <summary>
    /// If true, the raw data value for this working data was light data compensated. Meaning "Actual" never changed but includes subtracting
    /// defined relevant theoretical values such as downstream theoretical width.
    /// </summary>
    [ProtoMember(13, IsRequired = false, Name = @"device_provided", DataFormat = DataFormat.Default)]
    public bool? device_provided
    {
      get { return _device_provided; }
      set { _device_provided = value; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
