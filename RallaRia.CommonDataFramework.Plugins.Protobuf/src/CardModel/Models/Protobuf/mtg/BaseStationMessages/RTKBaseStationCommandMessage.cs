/*
 * Maps a protobuf message with a header, a repeated list of RAL update entries, an optional
 * checksum and two optional flags, using protobuf-net attributes. Each entry in the list is a
 * nested message holding a command enum, a rover serial number and an expiration value. The tag
 * numbers in the attributes fix the wire layout, so renaming a property is harmless but changing a
 * tag is not. Nullable members set to null are left off the wire. Both classes keep fields they do
 * not declare in an extension object, so those fields survive a read and rewrite.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.mtg.BaseStationMessages
{
  [ProtoContract(Name=@"RTKBaseStationCommandMessage")]
  public class RTKBaseStationCommandMessage : global::ProtoBuf.IExtensible
  {
    private RTKBaseStationMsgHeader _header;
    /// <summary>
    /// The list is readonly and has only a getter, so protobuf-net adds decoded updates to this
    /// same instance and senders fill it with Add. An empty list writes nothing for field 2, and
    /// entries keep their order on the wire.
    /// </summary>
    private readonly List<RTKBaseStationCommandMessage.RTKBaseStationRALUpdate> _ral_updates = new List<RTKBaseStationCommandMessage.RTKBaseStationRALUpdate>();
    [ProtoMember(1, IsRequired = false, Name=@"header", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public RTKBaseStationMsgHeader header
    {
      get { return _header; }
      set { _header = value; }
    }

    [ProtoMember(2, Name=@"ral_updates", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<RTKBaseStationCommandMessage.RTKBaseStationRALUpdate> ral_updates
    {
      get { return _ral_updates; }
    }

    private uint? _checksum;
    /// <summary>
    /// Written as a plain uint32 varint, so values below 128 take one byte and values of 2^28 or
    /// more take five; a null checksum is omitted.
    /// </summary>
    [ProtoMember(3, IsRequired = false, Name=@"checksum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? checksum
    {
      get { return _checksum; }
      set { _checksum = value; }
    }

    private bool? _cycle_power;
    [ProtoMember(4, IsRequired = false, Name=@"cycle_power", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool? cycle_power
    {
      get { return _cycle_power; }
      set { _cycle_power = value; }
    }

    private bool? _update_software;
    [ProtoMember(5, IsRequired = false, Name=@"update_software", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool? update_software
    {
      get { return _update_software; }
      set { _update_software = value; }
    }

    [ProtoContract(Name=@"RTKBaseStationRALUpdate")]
    public class RTKBaseStationRALUpdate : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// Starts as BSM_CMD_NONE (0) rather than null, so a new entry writes command 0 unless it is
      /// set to another member or to null.
      /// </summary>
      private RTKBaseStationCommandMessage.RALUpdateCommand? _command = RTKBaseStationCommandMessage.RALUpdateCommand.BSM_CMD_NONE;
      [ProtoMember(1, IsRequired = false, Name=@"command", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public RTKBaseStationCommandMessage.RALUpdateCommand? command
      {
        get { return _command; }
        set { _command = value; }
      }

      private uint? _rover_serial_number;
      [ProtoMember(2, IsRequired = false, Name=@"rover_serial_number", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint? rover_serial_number
      {
        get { return _rover_serial_number; }
        set { _rover_serial_number = value; }
      }

      private uint? _expiration_date;
      [ProtoMember(3, IsRequired = false, Name=@"expiration_date", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint? expiration_date
      {
        get { return _expiration_date; }
        set { _expiration_date = value; }
      }

      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      {
        return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
      }
    }

    [ProtoContract(Name=@"RALUpdateCommand")]
    public enum RALUpdateCommand
    {

      [ProtoEnum(Name=@"BSM_CMD_NONE", Value=0)]
      BSM_CMD_NONE = 0,
      /// <summary>
      /// The wire carries these numbers, not the names: an entry with BSM_CMD_SERIAL_NUM_DELETE is
      /// sent as 42, so changing a Value breaks exchange with peers that share this schema.
      /// </summary>
      [ProtoEnum(Name=@"BSM_CMD_SERIAL_NUM_ADD", Value=40)]
      BSM_CMD_SERIAL_NUM_ADD = 40,
      [ProtoEnum(Name=@"BSM_CMD_SERIAL_NUM_UPDATE", Value=41)]
      BSM_CMD_SERIAL_NUM_UPDATE = 41,
      [ProtoEnum(Name=@"BSM_CMD_SERIAL_NUM_DELETE", Value=42)]
      BSM_CMD_SERIAL_NUM_DELETE = 42,
      [ProtoEnum(Name=@"BSM_CMD_SERIAL_NUM_CLEAR", Value=43)]
      BSM_CMD_SERIAL_NUM_CLEAR = 43
    }

    /// <summary>
    /// Holds fields read from the wire that this contract does not declare.
    /// Extensible.GetExtensionObject creates it on demand when createIfMissing is true, and those
    /// fields are written back when the message is serialized again.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
