/*
 * Maps the protobuf reply to a DeviceDiscovery message: a schema version, an accepted flag and a
 * repeated list of operations. Each operation pairs an operation type with a request topic and a
 * response topic. All scalar fields are nullable, so null means the field is not written. The list
 * is filled in place during deserialization, and both classes keep undeclared fields in extension
 * objects.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.mtg.mqttcommunication
{
  [ProtoContract(Name=@"DeviceDiscoveryAck")]
  public class DeviceDiscoveryAck : global::ProtoBuf.IExtensible
  {
    private uint? _proto_major_version;
    [ProtoMember(1, IsRequired = false, Name=@"proto_major_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? proto_major_version
    {
      get { return _proto_major_version; }
      set { _proto_major_version = value; }
    }

    private uint? _proto_minor_version;
    [ProtoMember(2, IsRequired = false, Name=@"proto_minor_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? proto_minor_version
    {
      get { return _proto_minor_version; }
      set { _proto_minor_version = value; }
    }

    /// <summary>
    /// Nullable, so the receiver can see three states: true, false, or absent when left null.
    /// </summary>
    private bool? _accepted;
    [ProtoMember(3, IsRequired = false, Name=@"accepted", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool? accepted
    {
      get { return _accepted; }
      set { _accepted = value; }
    }

    /// <summary>
    /// Readonly and getter-only: decoded operations are appended here in wire order, and callers
    /// add entries with Add.
    /// </summary>
    private readonly List<DeviceDiscoveryAck.Operation> _operations = new List<DeviceDiscoveryAck.Operation>();
    [ProtoMember(4, Name=@"operations", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<DeviceDiscoveryAck.Operation> operations
    {
      get { return _operations; }
    }

    [ProtoContract(Name=@"Operation")]
    public class Operation : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// Stays null until set, which matters because EOperationType has no member with value 0; a
      /// new Operation writes no type.
      /// </summary>
      private DeviceDiscoveryAck.EOperationType? _operation_type;
      [ProtoMember(1, IsRequired = false, Name=@"operation_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public DeviceDiscoveryAck.EOperationType? operation_type
      {
        get { return _operation_type; }
        set { _operation_type = value; }
      }

      private string _req_topic;
      [ProtoMember(2, IsRequired = false, Name=@"req_topic", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string req_topic
      {
        get { return _req_topic; }
        set { _req_topic = value; }
      }

      private string _resp_topic;
      [ProtoMember(3, IsRequired = false, Name=@"resp_topic", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string resp_topic
      {
        get { return _resp_topic; }
        set { _resp_topic = value; }
      }

      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      {
        return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
      }
    }

    [ProtoContract(Name=@"EOperationType")]
    public enum EOperationType
    {

      /// <summary>
      /// The values 1 to 4 are what travels on the wire; OT_TM_TO_HOST, for example, is sent as 4.
      /// </summary>
      [ProtoEnum(Name=@"OT_FILE_UPLOAD", Value=1)]
      OT_FILE_UPLOAD = 1,
      [ProtoEnum(Name=@"OT_FILE_DOWNLOAD", Value=2)]
      OT_FILE_DOWNLOAD = 2,
      [ProtoEnum(Name=@"OT_TM_FROM_HOST", Value=3)]
      OT_TM_FROM_HOST = 3,
      [ProtoEnum(Name=@"OT_TM_TO_HOST", Value=4)]
      OT_TM_TO_HOST = 4
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
