/*
 * Defines protobuf-net message contracts for a payload envelope. The envelope holds up to ten
 * optional sub-messages: admin data plus nine command kinds, each carrying scalars, a list of
 * ParameterRWPItem entries or an opaque byte block. The ProtoContract and ProtoMember attributes
 * alone drive serialization, so the field numbers here are the wire format and must not change if
 * peers are to stay compatible. Every class implements IExtensible and keeps fields it does not
 * recognize in a lazily created extension object, so unknown data survives a read-then-write round
 * trip.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.roboticmower
{
  /// <summary>
  /// Each property is a nested message at fields 1 to 10, written length-delimited, so its tag byte
  /// is (field &lt;&lt; 3) | 2. For example, payload_admin gives 0x0A and command_logging at 10
  /// gives 0x52. Unset properties stay null and are omitted. The class itself does not limit how
  /// many commands are set at once.
  /// </summary>
  [ProtoContract(Name=@"Payload")]
  public class Payload : IExtensible
  {
    private PayloadAdmin _payload_admin;
    [ProtoMember(1, IsRequired = false, Name=@"payload_admin", DataFormat = DataFormat.Default)]
    public PayloadAdmin payload_admin
    {
      get { return _payload_admin; }
      set { _payload_admin = value; }
    }

    private CommandIdentify _command_identify;
    [ProtoMember(2, IsRequired = false, Name=@"command_identify", DataFormat = DataFormat.Default)]
    public CommandIdentify command_identify
    {
      get { return _command_identify; }
      set { _command_identify = value; }
    }

    private CommandRead _command_read;
    [ProtoMember(3, IsRequired = false, Name=@"command_read", DataFormat = DataFormat.Default)]
    public CommandRead command_read
    {
      get { return _command_read; }
      set { _command_read = value; }
    }

    private CommandWrite _command_write;
    [ProtoMember(4, IsRequired = false, Name=@"command_write", DataFormat = DataFormat.Default)]
    public CommandWrite command_write
    {
      get { return _command_write; }
      set { _command_write = value; }
    }

    private CommandPush _command_push;
    [ProtoMember(5, IsRequired = false, Name=@"command_push", DataFormat = DataFormat.Default)]
    public CommandPush command_push
    {
      get { return _command_push; }
      set { _command_push = value; }
    }

    private CommandAction _command_action;
    [ProtoMember(6, IsRequired = false, Name=@"command_action", DataFormat = DataFormat.Default)]
    public CommandAction command_action
    {
      get { return _command_action; }
      set { _command_action = value; }
    }

    private CommandTeleop _command_teleop;
    [ProtoMember(7, IsRequired = false, Name=@"command_teleop", DataFormat = DataFormat.Default)]
    public CommandTeleop command_teleop
    {
      get { return _command_teleop; }
      set { _command_teleop = value; }
    }

    private CommandReprog _command_reprog;
    [ProtoMember(8, IsRequired = false, Name=@"command_reprog", DataFormat = DataFormat.Default)]
    public CommandReprog command_reprog
    {
      get { return _command_reprog; }
      set { _command_reprog = value; }
    }

    private CommandFTrans _command_ftrans;
    [ProtoMember(9, IsRequired = false, Name=@"command_ftrans", DataFormat = DataFormat.Default)]
    public CommandFTrans command_ftrans
    {
      get { return _command_ftrans; }
      set { _command_ftrans = value; }
    }

    private CommandLogging _command_logging;
    [ProtoMember(10, IsRequired = false, Name=@"command_logging", DataFormat = DataFormat.Default)]
    public CommandLogging command_logging
    {
      get { return _command_logging; }
      set { _command_logging = value; }
    }
    /// <summary>
    /// Stores fields read from the wire that match no ProtoMember here.
    /// Extensible.GetExtensionObject creates it only when createIfMissing is true, so it stays null
    /// when no unknown data arrived.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Field numbers start at 2, so an incoming field 1 matches no property and is kept in the
  /// extension object.
  /// </summary>
  [ProtoContract(Name=@"PayloadAdmin")]
  public class PayloadAdmin : IExtensible
  {
    /// <summary>
    /// Nullable so an unset error is left out of the output instead of being written as the enum's
    /// zero value. TwosComplement sends it as a plain varint after tag byte 0x10.
    /// </summary>
    private ProtocolError_E? _protocol_error;
    [ProtoMember(2, IsRequired = false, Name=@"protocol_error", DataFormat = DataFormat.TwosComplement)]
    public ProtocolError_E? protocol_error
    {
      get { return _protocol_error; }
      set { _protocol_error = value; }
    }

    /// <summary>
    /// Null means the flag was not sent, which differs from false. When set, it is written as
    /// varint 0 or 1 after tag byte 0x18.
    /// </summary>
    private bool? _response;
    [ProtoMember(3, IsRequired = false, Name=@"response", DataFormat = DataFormat.Default)]
    public bool? response
    {
      get { return _response; }
      set { _response = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [ProtoContract(Name=@"CommandIdentify")]
  public class CommandIdentify : IExtensible
  {
    /// <summary>
    /// TwosComplement on an unsigned value is an ordinary varint. For example, version 300 becomes
    /// bytes 0xAC 0x02 after tag byte 0x08, while null omits the field.
    /// </summary>
    private uint? _protocol_version;
    [ProtoMember(1, IsRequired = false, Name=@"protocol_version", DataFormat = DataFormat.TwosComplement)]
    public uint? protocol_version
    {
      get { return _protocol_version; }
      set { _protocol_version = value; }
    }

    /// <summary>
    /// Written length-prefixed as UTF-8 after tag byte 0x12. A null value is not written.
    /// </summary>
    private string _entity_description;
    [ProtoMember(2, IsRequired = false, Name=@"entity_description", DataFormat = DataFormat.Default)]
    public string entity_description
    {
      get { return _entity_description; }
      set { _entity_description = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [ProtoContract(Name=@"CommandRead")]
  public class CommandRead : IExtensible
  {
    /// <summary>
    /// Read-only and created up front, so deserialization appends into this list and callers never
    /// get null. Each element is written as its own field-1 entry. An empty list writes nothing, so
    /// absent and empty decode the same way.
    /// </summary>
    private readonly List<ParameterRWPItem> _item = new List<ParameterRWPItem>();
    [ProtoMember(1, Name=@"item", DataFormat = DataFormat.Default)]
    public List<ParameterRWPItem> item
    {
      get { return _item; }
    }

    /// <summary>
    /// Optional varint at field 2, tag byte 0x10. Null keeps it off the wire, so a receiver can
    /// tell "not requested" from zero.
    /// </summary>
    private uint? _time_request;
    [ProtoMember(2, IsRequired = false, Name=@"time_request", DataFormat = DataFormat.TwosComplement)]
    public uint? time_request
    {
      get { return _time_request; }
      set { _time_request = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [ProtoContract(Name=@"CommandWrite")]
  public class CommandWrite : IExtensible
  {
    /// <summary>
    /// Follows the same list rules as CommandRead.item, but without a time_request field.
    /// </summary>
    private readonly List<ParameterRWPItem> _item = new List<ParameterRWPItem>();
    [ProtoMember(1, Name=@"item", DataFormat = DataFormat.Default)]
    public List<ParameterRWPItem> item
    {
      get { return _item; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [ProtoContract(Name=@"CommandPush")]
  public class CommandPush : IExtensible
  {
    /// <summary>
    /// Uses the same item layout as CommandRead and CommandWrite. Only the enclosing Payload field
    /// number (5) tells a push apart from a write (4) on the wire.
    /// </summary>
    private readonly List<ParameterRWPItem> _item = new List<ParameterRWPItem>();
    [ProtoMember(1, Name=@"item", DataFormat = DataFormat.Default)]
    public List<ParameterRWPItem> item
    {
      get { return _item; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [ProtoContract(Name=@"CommandAction")]
  public class CommandAction : IExtensible
  {
    /// <summary>
    /// Nullable enum written as a varint after tag byte 0x08. Null sends an empty CommandAction
    /// message.
    /// </summary>
    private Action_E? _action_value;
    [ProtoMember(1, IsRequired = false, Name=@"action_value", DataFormat = DataFormat.TwosComplement)]
    public Action_E? action_value
    {
      get { return _action_value; }
      set { _action_value = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [ProtoContract(Name=@"CommandTeleop")]
  public class CommandTeleop : IExtensible
  {
    /// <summary>
    /// Nested message. If null, CommandTeleop serializes as zero bytes, and Payload still writes
    /// the command_teleop field with length 0 when the CommandTeleop object itself is set.
    /// </summary>
    private TeleOpMowMode _teleop_mow_mode;
    [ProtoMember(1, IsRequired = false, Name=@"teleop_mow_mode", DataFormat = DataFormat.Default)]
    public TeleOpMowMode teleop_mow_mode
    {
      get { return _teleop_mow_mode; }
      set { _teleop_mow_mode = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [ProtoContract(Name=@"CommandReprog")]
  public class CommandReprog : IExtensible
  {
    /// <summary>
    /// Nested message at field 1. This wrapper only adds one level of nesting and holds no other
    /// data.
    /// </summary>
    private ReprogrammingFrame _reprog_structure;
    [ProtoMember(1, IsRequired = false, Name=@"reprog_structure", DataFormat = DataFormat.Default)]
    public ReprogrammingFrame reprog_structure
    {
      get { return _reprog_structure; }
      set { _reprog_structure = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [ProtoContract(Name=@"CommandFTrans")]
  public class CommandFTrans : IExtensible
  {
    /// <summary>
    /// Wraps FTransStructure at field 1 with no fields of its own.
    /// </summary>
    private FTransStructure _ftrans_structure;
    [ProtoMember(1, IsRequired = false, Name=@"ftrans_structure", DataFormat = DataFormat.Default)]
    public FTransStructure ftrans_structure
    {
      get { return _ftrans_structure; }
      set { _ftrans_structure = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [ProtoContract(Name=@"CommandLogging")]
  public class CommandLogging : IExtensible
  {
    /// <summary>
    /// Wraps LoggingStructure at field 1 with no fields of its own.
    /// </summary>
    private LoggingStructure _logging_structure;
    [ProtoMember(1, IsRequired = false, Name=@"logging_structure", DataFormat = DataFormat.Default)]
    public LoggingStructure logging_structure
    {
      get { return _logging_structure; }
      set { _logging_structure = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [ProtoContract(Name=@"FTransStructure")]
  public class FTransStructure : IExtensible
  {
    /// <summary>
    /// Sent as an opaque length-delimited block after tag byte 0x0A, and this class does not
    /// interpret it. A null array leaves the field out.
    /// </summary>
    private byte[] _bytes_value;
    [ProtoMember(1, IsRequired = false, Name=@"bytes_value", DataFormat = DataFormat.Default)]
    public byte[] bytes_value
    {
      get { return _bytes_value; }
      set { _bytes_value = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [ProtoContract(Name=@"LoggingStructure")]
  public class LoggingStructure : IExtensible
  {
    /// <summary>
    /// Has the same layout as FTransStructure, but as a separate contract with its own message
    /// name, so the two can change independently.
    /// </summary>
    private byte[] _bytes_value;
    [ProtoMember(1, IsRequired = false, Name=@"bytes_value", DataFormat = DataFormat.Default)]
    public byte[] bytes_value
    {
      get { return _bytes_value; }
      set { _bytes_value = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
