/*
 * Models a base-station startup announcement for protobuf-net: the shared header plus three
 * strings for two firmware versions and a serial number. All four fields are optional, and a null
 * one is skipped on the wire; RTKBaseStationStartupReply uses the same header type.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.mtg.BaseStationMessages
{

  [global::ProtoBuf.ProtoContract(Name = @"RTKBaseStationStartupMessage")]
  public partial class RTKBaseStationStartupMessage : global::ProtoBuf.IExtensible
  {
    private RTKBaseStationMsgHeader _header;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"header", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public RTKBaseStationMsgHeader header
    {
      get { return _header; }
      set { _header = value; }
    }
    /// <summary>
    /// Tags 2 to 4 are all strings of the same wire type, so swapping their tag numbers would make
    /// existing bytes decode into the wrong properties without any error.
    /// </summary>
    private string _starfire_firmware_version;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"starfire_firmware_version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string starfire_firmware_version
    {
      get { return _starfire_firmware_version; }
      set { _starfire_firmware_version = value; }
    }
    private string _mtg_firmware_version;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"mtg_firmware_version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string mtg_firmware_version
    {
      get { return _mtg_firmware_version; }
      set { _mtg_firmware_version = value; }
    }
    /// <summary>
    /// This serial number is separate from the header's mtg_serial_number; the two may be set
    /// independently.
    /// </summary>
    private string _starfire_serial_number;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"starfire_serial_number", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string starfire_serial_number
    {
      get { return _starfire_serial_number; }
      set { _starfire_serial_number = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}

#pragma warning restore CS1591, CS0612, CS3021
