/*
 * Models a daily base-station report for protobuf-net: a shared RTKBaseStationMsgHeader, a
 * firmware version string, a position, a radio type and four radio numbers. Every field is
 * optional, so null members are left out of the encoding and a reader must allow for any of them
 * to be missing. The startup, reply and status messages in this namespace use the same header
 * type.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.mtg.BaseStationMessages
{

  [global::ProtoBuf.ProtoContract(Name = @"RTKBaseStationDailyMessage")]
  public partial class RTKBaseStationDailyMessage : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Nested message; a null header means no version, serial number or timestamp travels with this
    /// report.
    /// </summary>
    private RTKBaseStationMsgHeader _header;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"header", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public RTKBaseStationMsgHeader header
    {
      get { return _header; }
      set { _header = value; }
    }
    private string _starfire_firmware_version;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"starfire_firmware_version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string starfire_firmware_version
    {
      get { return _starfire_firmware_version; }
      set { _starfire_firmware_version = value; }
    }
    /// <summary>
    /// common.ProtoGPSPosition and common.ProtoValueType are separate message types, each written
    /// as a length-delimited record when non-null.
    /// </summary>
    private common.ProtoGPSPosition _position;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"position", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public common.ProtoGPSPosition position
    {
      get { return _position; }
      set { _position = value; }
    }
    private common.ProtoValueType _radio_type;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"radio_type", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public common.ProtoValueType radio_type
    {
      get { return _radio_type; }
      set { _radio_type = value; }
    }
    /// <summary>
    /// Network and channel ids are independent optional numbers; nothing here relates them to the
    /// frequency field.
    /// </summary>
    private uint? _radio_network_id;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"radio_network_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? radio_network_id
    {
      get { return _radio_network_id; }
      set { _radio_network_id = value; }
    }
    private uint? _radio_channel_id;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"radio_channel_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? radio_channel_id
    {
      get { return _radio_channel_id; }
      set { _radio_channel_id = value; }
    }
    /// <summary>
    /// Unsigned integers, so frequency and power hold whole MHz and mW only; e.g. 450 as a varint
    /// takes two bytes, 0xC2 0x03.
    /// </summary>
    private uint? _radio_frequency_MHz;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"radio_frequency_MHz", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? radio_frequency_MHz
    {
      get { return _radio_frequency_MHz; }
      set { _radio_frequency_MHz = value; }
    }
    private uint? _radio_rfxmit_power_mW;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"radio_rfxmit_power_mW", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? radio_rfxmit_power_mW
    {
      get { return _radio_rfxmit_power_mW; }
      set { _radio_rfxmit_power_mW = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}

#pragma warning restore CS1591, CS0612, CS3021
