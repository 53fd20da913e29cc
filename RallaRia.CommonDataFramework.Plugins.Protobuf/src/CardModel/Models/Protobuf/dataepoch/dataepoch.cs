/*
 * Defines the protobuf-net message contracts for one recorded data epoch, and for the envelopes
 * that carry epochs. ProtoDataEpoch is the hub. It owns lists of ProtoWorkingFunctionDataGroup
 * (which in turn hold data samples and ProtoWorkingStateSample entries), ProtoGPSSample,
 * OutOfBandData and generic events. ProtoDataEpochTransmitted wraps one epoch, ProtoEpochSet and
 * ProtoEpochSetChunk carry many, and ProtoDataEpochAck carries packed uint lists named
 * data_epoch_seq and status_code. The classes hold no logic: the serializer reads and writes them
 * through their attributes and matches fields by tag number, not by property name. Every class
 * implements IExtensible, so fields with undeclared tags are kept and written back out.
 */
using System.Collections.Generic;
using System.Linq;
using System;
using ProtoBuf;


namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.dataepoch {
  /// <summary>
  /// One position sample, stored in ProtoDataEpoch.gps_sample under tag 6. Its fields are
  /// identified on the wire by tags 1 to 9. Renaming a property keeps old data readable, but
  /// changing or reusing a tag number makes existing bytes decode into the wrong member.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"ProtoGPSSample")]
  public class ProtoGPSSample : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Each scalar is nullable so the serializer can tell an unset field, which it leaves out, from
    /// an explicit 0 or false, which it writes. A reader sees null for every field the sender
    /// omitted.
    /// </summary>
    private uint? _receiver_id;
    /// <summary>
    /// Nested message written as a length-delimited field when set. When it is left null, nothing
    /// is written for tag 2, and after a read it stays null if the sender omitted it.
    /// </summary>
    private RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ProtoGPSPosition _gps_position = null;
    private double? _gps_heading;
    private RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session.EDifferentialType? _differential_type;
    private double? _elevation;
    private bool? _in_reverse;
    private double? _yaw_rate;
    private double? _distance_mm;
    private double? _gps_speed_km_per_hr;
    /// <summary>
    /// Buffer for fields whose tags this class does not declare. It lets data from a sender with a
    /// larger schema survive a read-then-write round trip. It stays null until GetExtensionObject
    /// is asked to create it.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>An identifier used to specify which receiver on the vehicle produced the output that is being sent to the application.
    /// For example, this could be used to differentiate between GPSMAP 332 and a GPS200 CSI when used on a scraper.
    /// 
    /// Optional. Defaults to the primary GPS. If this is a primary GPS, this field does not need to be populated.
    /// 
    /// This value assumes the device receiving the ouput has knowledge of the convention embedded in this identifier.
    /// For example, a library implementing this data format might define and publish well-known identifiers appropriate for use in their system.</summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"receiver_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? receiver_id {
      get { return _receiver_id; }
      set { _receiver_id = value; }
    }
    /// <summary>Required.</summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"gps_position", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ProtoGPSPosition gps_position {
      get { return _gps_position; }
      set { _gps_position = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"gps_heading", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public double? gps_heading {
      get { return _gps_heading; }
      set { _gps_heading = value; }
    }
    /// <summary>
    /// Tag 4 here, but tag 8 for the same-named property in ProtoGPSSampleExtended. The two classes
    /// therefore share no tag layout beyond tags 1 and 2.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"differential_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session.EDifferentialType? differential_type {
      get { return _differential_type; }
      set { _differential_type = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"elevation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public double? elevation {
      get { return _elevation; }
      set { _elevation = value; }
    }
    /// <summary>
    /// When set, written as a varint 0 or 1. Null means the value was not reported, which a reader
    /// can tell apart from false.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"in_reverse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool? in_reverse {
      get { return _in_reverse; }
      set { _in_reverse = value; }
    }
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"yaw_rate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public double? yaw_rate {
      get { return _yaw_rate; }
      set { _yaw_rate = value; }
    }
    /// <summary>Required.</summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"distance_mm", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public double? distance_mm
    {
      get { return _distance_mm; }
      set { _distance_mm = value; }
    }
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"gps_speed_km_per_hr", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public double? gps_speed_km_per_hr {
      get { return _gps_speed_km_per_hr; }
      set { _gps_speed_km_per_hr = value; }
    }
    /// <summary>
    /// Explicit IExtensible member that the serializer calls. With createIfMissing false it returns
    /// the current buffer, which may be null. With true, it allocates a buffer into extensionObject
    /// on first use and returns that same buffer afterwards.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// GPS sample with a different field set from ProtoGPSSample. Only tags 1 and 2 line up between
  /// the two. From tag 3 on they diverge: tag 4 is differential_type there but accuracy_indicator
  /// here. Bytes written as one type and read as the other would put values into the wrong members.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"ProtoGPSSampleExtended")]
  public class ProtoGPSSampleExtended : global::ProtoBuf.IExtensible {
    private uint? _receiver_id;
    private RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ProtoGPSPosition _gps_position = null;
    private double? _heading;
    /// <summary>
    /// Non-nullable on the wire only when assigned. A null leaves tag 4 out, so a reader must
    /// handle null even though the summary marks the field as needed.
    /// </summary>
    private uint? _accuracy_indicator;
    private double? _distance;
    private double? _gps_speed;
    private double? _vertical_accuracy_mm;
    private RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session.EDifferentialType? _differential_type;
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>An identifier used to specify which receiver on the vehicle produced the output that is being sent to the application.
    /// For example, this could be used to differentiate between GPSMAP 332 and a GPS200 CSI when used on a scraper.
    /// 
    /// Optional. Defaults to the primary GPS. If this is a primary GPS, this field does not need to be populated.
    /// 
    /// This value assumes the device receiving the ouput has knowledge of the convention embedded in this identifier.
    /// For example, a library implementing this data format might define and publish well-known identifiers appropriate for use in their system.</summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"receiver_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? receiver_id {
      get { return _receiver_id; }
      set { _receiver_id = value; }
    }
    /// <summary>Required.</summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"gps_position", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ProtoGPSPosition gps_position {
      get { return _gps_position; }
      set { _gps_position = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"heading", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public double? heading {
      get { return _heading; }
      set { _heading = value; }
    }
    /// <summary>Required.</summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"accuracy_indicator", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? accuracy_indicator {
      get { return _accuracy_indicator; }
      set { _accuracy_indicator = value; }
    }
    /// <summary>Required.</summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"distance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public double? distance {
      get { return _distance; }
      set { _distance = value; }
    }
    /// <summary>Required.</summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"gps_speed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public double? gps_speed {
      get { return _gps_speed; }
      set { _gps_speed = value; }
    }
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"vertical_accuracy_mm", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public double? vertical_accuracy_mm {
      get { return _vertical_accuracy_mm; }
      set { _vertical_accuracy_mm = value; }
    }
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"differential_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session.EDifferentialType? differential_type {
      get { return _differential_type; }
      set { _differential_type = value; }
    }
    /// <summary>
    /// Same lazy extension buffer as ProtoGPSSample. Here it keeps any tag other than 1 to 8.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Work state for one working function group: an optional consolidated id plus a list of
  /// EWorkState values.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"ProtoWorkingStateSample")]
  public class ProtoWorkingStateSample : global::ProtoBuf.IExtensible {
    private uint? _consolidated_working_state_id;
    /// <summary>
    /// Created with the object and readonly, so it is never null. Callers fill it with Add, and
    /// deserialization appends into it instead of replacing it. It is serialized packed: every
    /// value goes into one length-delimited block under tag 2. For example, three states with enum
    /// values below 128 take a one-byte key, a one-byte length and three one-byte varints, 5 bytes
    /// instead of the 6 that unpacked entries would need.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session.EWorkState> _work_state = new global::System.Collections.Generic.List<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session.EWorkState>();
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>An identifier used to specify a unique set of functions in use at the ProtoDataEpoch's gps_position.  This identifier could, for example, be parsed by CDF as a TaskController bitfield or a synthetic/synchronized bitfield.</summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"consolidated_working_state_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? consolidated_working_state_id {
      get { return _consolidated_working_state_id; }
      set { _consolidated_working_state_id = value; }
    }
    /// <summary>Required. Must match the length of the working data associated with the data epoch</summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"work_state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
    public List<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session.EWorkState> work_state {
      get { return _work_state; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Per-function payload of one epoch. It holds four repeated message lists under tags 2 to 5
  /// (rank location, working_data, working_data_ux and work_state), plus an optional function_id.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"ProtoWorkingFunctionDataGroup")]
  public class ProtoWorkingFunctionDataGroup : global::ProtoBuf.IExtensible {
    private uint? _function_id;
    /// <summary>
    /// A non-packed repeated message list: each element is written as its own length-delimited
    /// entry with tag 2, in list order. A reader appends the entries to this pre-created list in
    /// that same order. The List type itself does not limit the number of entries.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ProtoRankLocationSample> _rank_location = new global::System.Collections.Generic.List<ProtoRankLocationSample>();
    /// <summary>
    /// working_data (tag 3) and working_data_ux (tag 4) are separate lists of different element
    /// types. Nothing in this class ties their lengths together.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ProtoDataSample> _working_data = new global::System.Collections.Generic.List<ProtoDataSample>();
    private readonly global::System.Collections.Generic.List<ProtoDataSampleUx> _working_data_ux = new global::System.Collections.Generic.List<ProtoDataSampleUx>();
    /// <summary>
    /// Shares the name work_state with the packed enum list inside ProtoWorkingStateSample. Here,
    /// though, it holds whole ProtoWorkingStateSample messages under tag 5.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ProtoWorkingStateSample> _work_state = new global::System.Collections.Generic.List<ProtoWorkingStateSample>();
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>Degree erf geometry for which the other data in this dataset is recorded.
    /// 
    /// Each ProtoDataEpoch may have multiple ProtoWorkingFunctionDataGroups for a given function_id.
    /// Each ProtoWorkingFunctionDataGroup for a given function_id MUST have the same time length.
    /// 
    /// An example of multiple ProtoWorkingFunctionDataGroups would be an implement with both forward and backward facing guidance lights.
    /// 
    /// Optional, default value 0 (unknown/unspecified).</summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"function_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? function_id {
      get { return _function_id; }
      set { _function_id = value; }
    }
    /// <summary>Required for Working Functions supporting US Patent 9437003 technology.  Only a single ProtoRankLocationSample is allowed per ProtoWorkingFunctionDataGroup.</summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"rank_location", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<ProtoRankLocationSample> rank_location {
      get { return _rank_location; }
    }
    [global::ProtoBuf.ProtoMember(3, Name=@"working_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<ProtoDataSample> working_data {
      get { return _working_data; }
    }
    [global::ProtoBuf.ProtoMember(4, Name=@"working_data_ux", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<ProtoDataSampleUx> working_data_ux {
      get { return _working_data_ux; }
    }
    [global::ProtoBuf.ProtoMember(5, Name=@"work_state", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<ProtoWorkingStateSample> work_state {
      get { return _work_state; }
    }

    /// <summary>
    /// Unknown tags, 6 and above, are kept in this group's own extension buffer, separately from
    /// those of the enclosing epoch.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// One sequence-numbered epoch. The envelope classes below carry it either singly
  /// (ProtoDataEpochTransmitted) or in lists (ProtoEpochSet and ProtoEpochSetChunk).
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"ProtoDataEpoch")]
  public class ProtoDataEpoch : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Written as a plain varint, because TwosComplement is not ZigZag. A tick count of 6.4×10^17
    /// needs 60 bits and so takes 9 bytes, while any negative value would take the full 10.
    /// </summary>
    private long? _timestamp;
    /// <summary>
    /// Plain uint with IsRequired, so it is always written, including the value 0. Varints make
    /// small numbers cheap: 5 takes one byte and 300 takes two.
    /// </summary>
    private uint _data_epoch_seq;
    private RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session.EDataEpochReason? _reason;
    /// <summary>
    /// The counts described in the summary are not checked in this class. Whatever fills wf_data
    /// and gps_sample has to keep them aligned before serializing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ProtoWorkingFunctionDataGroup> _wf_data = new global::System.Collections.Generic.List<ProtoWorkingFunctionDataGroup>();
    /// <summary>
    /// Tag 5 is not assigned in this class, so this list sits at tag 6. A field sent with tag 5
    /// goes into the extension buffer instead of into a member.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ProtoGPSSample> _gps_sample = new global::System.Collections.Generic.List<ProtoGPSSample>();
    /// <summary>
    /// Uses the same OutOfBandData element type as MachinePerformanceControl.machine_control, so
    /// values can be moved between the two without conversion.
    /// </summary>
    private readonly global::System.Collections.Generic.List<OutOfBandData> _out_of_band_data = new global::System.Collections.Generic.List<OutOfBandData>();
    /// <summary>
    /// Events come from the common namespace and are written as separate tag 8 entries in list
    /// order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ProtoGenericEvent> _event_data = new global::System.Collections.Generic.List<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ProtoGenericEvent>();
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>Timestamp, in ticks (DateTime.Ticks), that represents the start of this epoch.
    /// 
    /// Optional.</summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long? timestamp {
      get { return _timestamp; }
      set { _timestamp = value; }
    }
    /// <summary>Required.  Assigned sequentially by the source, starting from 0.</summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"data_epoch_seq", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint data_epoch_seq {
      get { return _data_epoch_seq; }
      set { _data_epoch_seq = value; }
    }
    /// <summary>Describes the reason this epoch was produced.  If not set, indicates an unknown or unimportant reason.</summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"reason", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session.EDataEpochReason? reason {
      get { return _reason; }
      set { _reason = value; }
    }
    /// <summary>Each ProtoDataEpoch MUST have at least one ProtoWorkingFunctionDataGroup.  In the case that no working functions are used at that point, the number of samples across ProtoWorkingFunctionDataGroups MUST still match the length of the gps_sample.
    /// 
    /// Each distinct DEgeometry is represented by a group of functions with matching sample counts.
    /// 
    /// An example of a epoch with multiple ProtoWorkingFunctionDataGroups would be a Sprayer with one function ID group for guidance/sections (8 samples) and one function ID group for individual nozzles (79 samples).</summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"wf_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<ProtoWorkingFunctionDataGroup> wf_data {
      get { return _wf_data; }
    }
    /// <summary>Required.</summary>
    [global::ProtoBuf.ProtoMember(6, Name=@"gps_sample", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<ProtoGPSSample> gps_sample {
      get { return _gps_sample; }
    }
    [global::ProtoBuf.ProtoMember(7, Name=@"out_of_band_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<OutOfBandData> out_of_band_data {
      get { return _out_of_band_data; }
    }
    [global::ProtoBuf.ProtoMember(8, Name=@"event_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ProtoGenericEvent> event_data {
      get { return _event_data; }
    }

    /// <summary>
    /// Buffers any tag outside 1 to 4 and 6 to 8, including the unassigned tag 5.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// A single value with an optional domain id and unit string. Every field is optional, so an
  /// instance with nothing set serializes to zero bytes.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"OutOfBandData")]
  public class OutOfBandData : global::ProtoBuf.IExtensible {
    private uint? _rep_domain_id;
    /// <summary>
    /// Reference type with no wrapper: null means the field is absent, and a reader leaves it null
    /// when tag 2 is missing.
    /// </summary>
    private string _unit_of_measure;
    private double? _value;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rep_domain_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? rep_domain_id {
      get { return _rep_domain_id; }
      set { _rep_domain_id = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"unit_of_measure", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string unit_of_measure {
      get { return _unit_of_measure; }
      set { _unit_of_measure = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public double? value {
      get { return _value; }
      set { _value = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Wrapper message whose only declared field is a repeated OutOfBandData list at tag 1. It reuses
  /// the value layout of an epoch's out_of_band_data.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"MachinePerformanceControl")]
  public class MachinePerformanceControl : global::ProtoBuf.IExtensible {
    private readonly global::System.Collections.Generic.List<OutOfBandData> _machine_control = new global::System.Collections.Generic.List<OutOfBandData>();
    private global::ProtoBuf.IExtension extensionObject;
    [global::ProtoBuf.ProtoMember(1, Name=@"machine_control", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<OutOfBandData> machine_control {
      get { return _machine_control; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Message made of a version, a session string, two packed uint lists, and an optional source and
  /// minor version.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"ProtoDataEpochAck")]
  public class ProtoDataEpochAck : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Required and non-nullable, so it is written even when it is 0. The minor version, by
    /// contrast, is nullable and omitted while unset. The same split appears in every envelope
    /// class below.
    /// </summary>
    private uint _proto_major_version;
    /// <summary>
    /// Kept as a string on the wire. Any parsing or format check of its contents is left to the
    /// code that sets and reads it.
    /// </summary>
    private string _session_guid;
    /// <summary>
    /// data_epoch_seq and status_code are independent lists. Nothing here pairs them by index or
    /// keeps their counts equal, so any pairing is up to the code that fills and reads them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _data_epoch_seq = new global::System.Collections.Generic.List<uint>();
    private readonly global::System.Collections.Generic.List<uint> _status_code = new global::System.Collections.Generic.List<uint>();
    private RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.EAckSource? _ack_source;
    private uint? _proto_minor_version;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"proto_major_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint proto_major_version {
      get { return _proto_major_version; }
      set { _proto_major_version = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"session_guid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string session_guid {
      get { return _session_guid; }
      set { _session_guid = value; }
    }
    /// <summary>
    /// Packed, so the whole list is one tag 3 block. For [0, 1, 200] that is a key byte, a length
    /// byte of 4, then 1 + 1 + 2 value bytes, 6 bytes in all.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"data_epoch_seq", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
    public List<uint> data_epoch_seq {
      get { return _data_epoch_seq; }
    }
    [global::ProtoBuf.ProtoMember(4, Name=@"status_code", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
    public List<uint> status_code {
      get { return _status_code; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"ack_source", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.EAckSource? ack_source {
      get { return _ack_source; }
      set { _ack_source = value; }
    }
    /// <summary>
    /// Tag numbers, not declaration order, decide wire identity. The minor version sits at tag 6
    /// here, at tag 5 in ProtoDataEpochTransmitted, and at tag 8 in both epoch set classes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"proto_minor_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? proto_minor_version {
      get { return _proto_minor_version; }
      set { _proto_minor_version = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Envelope for exactly one ProtoDataEpoch. It adds a required chunk sequence number alongside
  /// the version and session fields.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"ProtoDataEpochTransmitted")]
  public class ProtoDataEpochTransmitted : global::ProtoBuf.IExtensible {
    private uint _proto_major_version;
    private string _session_guid;
    /// <summary>
    /// A plain uint marked IsRequired, so chunk 0 is still written.
    /// </summary>
    private uint _chunk_seq_num;
    private RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.dataepoch.ProtoDataEpoch _proto_data_epoch;
    private uint? _proto_minor_version;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"proto_major_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint proto_major_version {
      get { return _proto_major_version; }
      set { _proto_major_version = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"session_guid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string session_guid {
      get { return _session_guid; }
      set { _session_guid = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"chunk_seq_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint chunk_seq_num {
      get { return _chunk_seq_num; }
      set { _chunk_seq_num = value; }
    }
    /// <summary>
    /// The nested epoch is written as one length-delimited field. Its own data_epoch_seq travels
    /// inside it, separate from chunk_seq_num.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"proto_data_epoch", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.dataepoch.ProtoDataEpoch proto_data_epoch {
      get { return _proto_data_epoch; }
      set { _proto_data_epoch = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"proto_minor_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? proto_minor_version {
      get { return _proto_minor_version; }
      set { _proto_minor_version = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Carries many epochs in data_epochs, together with optional timing and count fields. It uses
  /// the same tags and field types as ProtoEpochSetChunk. The one difference is chunk_seq_num,
  /// which here is nullable and optional.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"ProtoEpochSet")]
  public class ProtoEpochSet : global::ProtoBuf.IExtensible {
    private uint _proto_major_version;
    private string _session_guid;
    /// <summary>
    /// Nullable, so an unset value leaves tag 3 off the wire, unlike the chunk variant where 0 is
    /// always written.
    /// </summary>
    private uint? _chunk_seq_num;
    private long? _start_time;
    private uint? _end_time_delta;
    /// <summary>
    /// Stored separately from data_epochs. Nothing here keeps it equal to data_epochs.Count. A
    /// reader gets null when the sender omitted it, even if the list is full.
    /// </summary>
    private uint? _data_epoch_count;
    /// <summary>
    /// Each epoch becomes its own length-delimited entry at tag 7, in list order. Readers append
    /// into this pre-created list, so a set read into a reused instance adds to any epochs already
    /// there.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.dataepoch.ProtoDataEpoch> _data_epochs = new global::System.Collections.Generic.List<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.dataepoch.ProtoDataEpoch>();
    private uint? _proto_minor_version;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"proto_major_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint proto_major_version {
      get { return _proto_major_version; }
      set { _proto_major_version = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"session_guid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string session_guid {
      get { return _session_guid; }
      set { _session_guid = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"chunk_seq_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? chunk_seq_num {
      get { return _chunk_seq_num; }
      set { _chunk_seq_num = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"start_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long? start_time {
      get { return _start_time; }
      set { _start_time = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"end_time_delta", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? end_time_delta {
      get { return _end_time_delta; }
      set { _end_time_delta = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"data_epoch_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? data_epoch_count {
      get { return _data_epoch_count; }
      set { _data_epoch_count = value; }
    }
    [global::ProtoBuf.ProtoMember(7, Name=@"data_epochs", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.dataepoch.ProtoDataEpoch> data_epochs {
      get { return _data_epochs; }
    }

    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"proto_minor_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? proto_minor_version {
      get { return _proto_minor_version; }
      set { _proto_minor_version = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Same layout as ProtoEpochSet, except that chunk_seq_num is a required plain uint, so every
  /// chunk carries a sequence number on the wire.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"ProtoEpochSetChunk")]
  public class ProtoEpochSetChunk : global::ProtoBuf.IExtensible {
    private uint _proto_major_version;
    private string _session_guid;
    private uint _chunk_seq_num;
    private long? _start_time;
    private uint? _end_time_delta;
    private uint? _data_epoch_count;
    private readonly global::System.Collections.Generic.List<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.dataepoch.ProtoDataEpoch> _data_epochs = new global::System.Collections.Generic.List<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.dataepoch.ProtoDataEpoch>();
    private uint? _proto_minor_version;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"proto_major_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint proto_major_version {
      get { return _proto_major_version; }
      set { _proto_major_version = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"session_guid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string session_guid {
      get { return _session_guid; }
      set { _session_guid = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"chunk_seq_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint chunk_seq_num {
      get { return _chunk_seq_num; }
      set { _chunk_seq_num = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"start_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long? start_time {
      get { return _start_time; }
      set { _start_time = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"end_time_delta", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? end_time_delta {
      get { return _end_time_delta; }
      set { _end_time_delta = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"data_epoch_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? data_epoch_count {
      get { return _data_epoch_count; }
      set { _data_epoch_count = value; }
    }
    /// <summary>
    /// An empty list writes nothing for tag 7, so a chunk with no epochs contains only its header
    /// fields.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, Name=@"data_epochs", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.dataepoch.ProtoDataEpoch> data_epochs {
      get { return _data_epochs; }
    }

    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"proto_minor_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? proto_minor_version {
      get { return _proto_minor_version; }
      set { _proto_minor_version = value; }
    }
    /// <summary>
    /// Keeps any tag above 8, or any other undeclared tag, for re-emission when the chunk is
    /// written again.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
