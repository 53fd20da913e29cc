/*
 * Models the answer to a startup message: the shared header, an optional status from the nested
 * enum and an optional error text, mapped by protobuf-net. The enum is declared inside the class,
 * so code outside refers to it as RTKBaseStationStartupReply.RTKBaseStationStartupStatus.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.mtg.BaseStationMessages
{

  [global::ProtoBuf.ProtoContract(Name = @"RTKBaseStationStartupReply")]
  public partial class RTKBaseStationStartupReply : global::ProtoBuf.IExtensible
  {
    private RTKBaseStationMsgHeader _header;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"header", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public RTKBaseStationMsgHeader header
    {
      get { return _header; }
      set { _header = value; }
    }
    /// <summary>
    /// A nullable enum written as a varint of its number: null sends nothing, while
    /// STARTUP_STATUS_UNKNOWN is sent as 0, so an absent status and an explicit unknown differ in
    /// memory.
    /// </summary>
    private RTKBaseStationStartupReply.RTKBaseStationStartupStatus? _status;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public RTKBaseStationStartupReply.RTKBaseStationStartupStatus? status
    {
      get { return _status; }
      set { _status = value; }
    }
    /// <summary>
    /// Free text with no link to status enforced here; it can be set or null whichever status is
    /// sent.
    /// </summary>
    private string _error_reason;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"error_reason", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string error_reason
    {
      get { return _error_reason; }
      set { _error_reason = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

    [global::ProtoBuf.ProtoContract(Name = @"RTKBaseStationStartupStatus")]
    public enum RTKBaseStationStartupStatus
    {
            
      /// <summary>
      /// The Value numbers are the wire identity of each member; renaming a member keeps
      /// compatibility, but changing its number does not.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name = @"STARTUP_STATUS_UNKNOWN", Value = 0)]
      STARTUP_STATUS_UNKNOWN = 0,
            
      [global::ProtoBuf.ProtoEnum(Name = @"STARTUP_STATUS_SUCCESS", Value = 1)]
      STARTUP_STATUS_SUCCESS = 1,
            
      [global::ProtoBuf.ProtoEnum(Name = @"STARTUP_STATUS_NOT_RECOGNIZED", Value = 2)]
      STARTUP_STATUS_NOT_RECOGNIZED = 2,
            
      [global::ProtoBuf.ProtoEnum(Name = @"STARTUP_STATUS_ERROR", Value = 3)]
      STARTUP_STATUS_ERROR = 3
    }

  }

}

#pragma warning restore CS1591, CS0612, CS3021
