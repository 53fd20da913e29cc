/*
 * Maps a protobuf discovery message in which a device reports its schema version, a type string, a
 * firmware string, the application ids it subscribes to and a repeated list of parameters. Each
 * DeviceParam names an app id and a param id and carries its value in one or more typed optional
 * fields. Both classes keep undeclared wire fields in their extension objects, so those fields
 * survive a read and rewrite. Instances share no state and need no particular order of calls.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.mtg.mqttcommunication
{
  [ProtoContract(Name=@"DeviceDiscovery")]
  public class DeviceDiscovery : global::ProtoBuf.IExtensible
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

    private string _device_type;
    [ProtoMember(3, IsRequired = false, Name=@"device_type", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string device_type
    {
      get { return _device_type; }
      set { _device_type = value; }
    }

    private string _firmware_version;
    [ProtoMember(4, IsRequired = false, Name=@"firmware_version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string firmware_version
    {
      get { return _firmware_version; }
      set { _firmware_version = value; }
    }

    /// <summary>
    /// Repeated int32 without IsPacked, so each id is written with its own field-5 key: [1, 2, 3]
    /// becomes three key-and-varint pairs. Deserialization appends to this readonly list, and an
    /// empty list writes nothing.
    /// </summary>
    private readonly List<int> _subscribed_appid = new List<int>();
    [ProtoMember(5, Name=@"subscribed_appid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<int> subscribed_appid
    {
      get { return _subscribed_appid; }
    }

    private readonly List<DeviceDiscovery.DeviceParam> _params = new List<DeviceDiscovery.DeviceParam>();
    [ProtoMember(6, Name=@"params", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<DeviceDiscovery.DeviceParam> @params
    {
      get { return _params; }
    }

    [ProtoContract(Name=@"DeviceParam")]
    public class DeviceParam : global::ProtoBuf.IExtensible
    {
      private uint? _app_id;
      [ProtoMember(1, IsRequired = false, Name=@"app_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint? app_id
      {
        get { return _app_id; }
        set { _app_id = value; }
      }

      private uint? _param_id;
      [ProtoMember(2, IsRequired = false, Name=@"param_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint? param_id
      {
        get { return _param_id; }
        set { _param_id = value; }
      }

      /// <summary>
      /// The value fields are independent nullable members. Nothing here limits a parameter to one
      /// of them, and each non-null one is written under its own tag, from 3 to 9.
      /// </summary>
      private bool? _boolean_value;
      [ProtoMember(3, IsRequired = false, Name=@"boolean_value", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public bool? boolean_value
      {
        get { return _boolean_value; }
        set { _boolean_value = value; }
      }

      private int? _int32_value;
      /// <summary>
      /// With TwosComplement, a negative int32 such as -1 is sign-extended and takes ten bytes on
      /// the wire, whereas ZigZag would need one.
      /// </summary>
      [ProtoMember(4, IsRequired = false, Name=@"int32_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int? int32_value
      {
        get { return _int32_value; }
        set { _int32_value = value; }
      }

      private uint? _uint32_value;
      [ProtoMember(5, IsRequired = false, Name=@"uint32_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint? uint32_value
      {
        get { return _uint32_value; }
        set { _uint32_value = value; }
      }

      /// <summary>
      /// Written as a length-delimited field; a null array leaves it out.
      /// </summary>
      private byte[] _bytes_value;
      [ProtoMember(6, IsRequired = false, Name=@"bytes_value", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public byte[] bytes_value
      {
        get { return _bytes_value; }
        set { _bytes_value = value; }
      }

      /// <summary>
      /// ascii_string_value and unicode_string_value are both protobuf strings encoded as UTF-8.
      /// Their separate tags let a receiver tell them apart, and nothing here checks that the first
      /// stays within the ASCII range.
      /// </summary>
      private string _ascii_string_value;
      [ProtoMember(7, IsRequired = false, Name=@"ascii_string_value", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string ascii_string_value
      {
        get { return _ascii_string_value; }
        set { _ascii_string_value = value; }
      }

      private string _unicode_string_value;
      [ProtoMember(8, IsRequired = false, Name=@"unicode_string_value", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string unicode_string_value
      {
        get { return _unicode_string_value; }
        set { _unicode_string_value = value; }
      }

      private long? _int64_value;
      [ProtoMember(9, IsRequired = false, Name=@"int64_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public long? int64_value
      {
        get { return _int64_value; }
        set { _int64_value = value; }
      }

      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      {
        return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
      }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
