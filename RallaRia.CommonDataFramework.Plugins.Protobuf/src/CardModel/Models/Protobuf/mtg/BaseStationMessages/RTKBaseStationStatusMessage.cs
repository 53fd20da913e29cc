/*
 * Models a periodic base-station status report for protobuf-net, built around the shared header.
 * It adds a mix of optional unsigned counters and readings, a nested common.ProtoValueType,
 * single-precision deviations and one signed signal strength. Each field is nullable and skipped
 * when null, except that std_deviation_east starts at 0, so a newly constructed message writes it
 * unless it is cleared. Integer fields use varints, the signed one uses ZigZag, and the floats use
 * a fixed four-byte encoding.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.mtg.BaseStationMessages
{

  [global::ProtoBuf.ProtoContract(Name = @"RTKBaseStationStatusMessage")]
  public partial class RTKBaseStationStatusMessage : global::ProtoBuf.IExtensible
  {
    private RTKBaseStationMsgHeader _header;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"header", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public RTKBaseStationMsgHeader header
    {
      get { return _header; }
      set { _header = value; }
    }
    /// <summary>
    /// Stored and sent as given; nothing here computes or verifies the checksum.
    /// </summary>
    private uint? _ral_checksum;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"ral_checksum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? ral_checksum
    {
      get { return _ral_checksum; }
      set { _ral_checksum = value; }
    }
    /// <summary>
    /// Integer volts only, so this field cannot hold a fractional reading.
    /// </summary>
    private uint? _voltage_volts;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"voltage_volts", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? voltage_volts
    {
      get { return _voltage_volts; }
      set { _voltage_volts = value; }
    }
    private common.ProtoValueType _base_station_status;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"base_station_status", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public common.ProtoValueType base_station_status
    {
      get { return _base_station_status; }
      set { _base_station_status = value; }
    }
    private uint? _sat_count;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"sat_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? sat_count
    {
      get { return _sat_count; }
      set { _sat_count = value; }
    }
    /// <summary>
    /// Initialized to 0F, unlike the other float fields: a new instance has a value here, so
    /// protobuf-net writes tag 6 as 0 unless the property is set to null.
    /// </summary>
    private float? _std_deviation_east = 0F;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"std_deviation_east", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float? std_deviation_east
    {
      get { return _std_deviation_east; }
      set { _std_deviation_east = value; }
    }
    /// <summary>
    /// FixedSize floats always take four bytes after the tag, whatever the value; e.g. 1.5F is
    /// written as 0x3D 0x00 0x00 0xC0 0x3F.
    /// </summary>
    private float? _std_deviation_north;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"std_deviation_north", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float? std_deviation_north
    {
      get { return _std_deviation_north; }
      set { _std_deviation_north = value; }
    }
    private float? _std_deviation_up;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"std_deviation_up", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float? std_deviation_up
    {
      get { return _std_deviation_up; }
      set { _std_deviation_up = value; }
    }
    /// <summary>
    /// A float with no range check, so values outside 0 to 100 are stored and sent unchanged.
    /// </summary>
    private float? _low_gai_time_percentage;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"low_gai_time_percentage", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float? low_gai_time_percentage
    {
      get { return _low_gai_time_percentage; }
      set { _low_gai_time_percentage = value; }
    }
    private uint? _no_sf2_count;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"no_sf2_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? no_sf2_count
    {
      get { return _no_sf2_count; }
      set { _no_sf2_count = value; }
    }
    /// <summary>
    /// ZigZag maps signed values to small unsigned ones: -70 becomes 139, written as the two bytes
    /// 0x8B 0x01, where plain two's complement would need ten bytes for any negative number.
    /// </summary>
    private int? _cellular_rssi_dBm;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"cellular_rssi_dBm", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int? cellular_rssi_dBm
    {
      get { return _cellular_rssi_dBm; }
      set { _cellular_rssi_dBm = value; }
    }
    /// <summary>
    /// The two CAN voltages are separate optional integers; nothing here checks any relation
    /// between them.
    /// </summary>
    private uint? _can_high_voltage_volts;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"can_high_voltage_volts", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? can_high_voltage_volts
    {
      get { return _can_high_voltage_volts; }
      set { _can_high_voltage_volts = value; }
    }
    private uint? _can_low_voltage_volts;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"can_low_voltage_volts", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? can_low_voltage_volts
    {
      get { return _can_low_voltage_volts; }
      set { _can_low_voltage_volts = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}

#pragma warning restore CS1591, CS0612, CS3021
