/*
 * Carries a shift record as a protobuf-net message with optional tags 1 to 5: a track_guid string,
 * a timestamp, a display serial number string, and north and east shift amounts. None of the other
 * types shown here references it, so it travels as its own message. Every member is nullable, so
 * an absent field reads back as null, and null members are not written.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata
{
  [global::ProtoBuf.ProtoContract(Name=@"TrackShift")]
  public class TrackShift : global::ProtoBuf.IExtensible
  {
    private string _track_guid;
    /// <summary>
    /// The value is stored as a string, with no format or emptiness check. An empty string is still
    /// written as a present field, unlike null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"track_guid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string track_guid
    {
      get { return _track_guid;}
      set { _track_guid = value;}
    }
    private long? _shift_timestamp;
    /// <summary>
    /// Sent as a plain varint, as are all the integer fields here. A negative timestamp therefore
    /// takes ten bytes on the wire. The class defines no unit or epoch; it keeps the number exactly
    /// as given.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"shift_timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long? shift_timestamp
    {
      get { return _shift_timestamp;}
      set { _shift_timestamp = value;}
    }
    private string _display_serial_number;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"display_serial_number", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string display_serial_number
    {
      get { return _display_serial_number;}
      set { _display_serial_number = value;}
    }
    private double? _north_shift_mm;
    /// <summary>
    /// The north and east shifts are independent. Leaving one null while setting the other yields a
    /// record with only one direction present.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"north_shift_mm", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public double? north_shift_mm
    {
      get { return _north_shift_mm;}
      set { _north_shift_mm = value;}
    }
    private double? _east_shift_mm;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"east_shift_mm", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public double? east_shift_mm
    {
      get { return _east_shift_mm;}
      set { _east_shift_mm = value;}
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
 }
