/*
 * Defines a protobuf-net message describing a display. It holds a required version; text fields
 * for type, two serial numbers and software version; a position as latitude and longitude; and a
 * fix timestamp. Only the version is required, and every other member is written only when set.
 * The timestamp uses ZigZag encoding while the other integers use plain varints, which changes how
 * negative values are laid out on the wire.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.deviceregistration
{
    [global::ProtoBuf.ProtoContract(Name = @"DisplayWebSockAuthRequest")]
    public class DisplayWebSockAuthRequest : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Unlike the other contracts, this one has a single version number. It is required, so 0
        /// is still written.
        /// </summary>
        private uint _version;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint version
        {
            get { return _version; }
            set { _version = value; }
        }
        /// <summary>
        /// Fields 2 to 5 are independent optional strings, and none of them is checked for format
        /// or presence here.
        /// </summary>
        private string _display_type;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"display_type", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string display_type
        {
            get { return _display_type; }
            set { _display_type = value; }
        }
        private string _display_serial_number;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"display_serial_number", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string display_serial_number
        {
            get { return _display_serial_number; }
            set { _display_serial_number = value; }
        }
        private string _mtg_serial_number;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"mtg_serial_number", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string mtg_serial_number
        {
            get { return _mtg_serial_number; }
            set { _mtg_serial_number = value; }
        }
        private string _display_software_version;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"display_software_version", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string display_software_version
        {
            get { return _display_software_version; }
            set { _display_software_version = value; }
        }
        /// <summary>
        /// Nullable double under field 6. Null omits the field, so 0.0 and "no position" stay
        /// distinct, and longitude below follows the same rule.
        /// </summary>
        private double? _latitude;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"latitude", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public double? latitude
        {
            get { return _latitude; }
            set { _latitude = value; }
        }
        private double? _longitude;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"longitude", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public double? longitude
        {
            get { return _longitude; }
            set { _longitude = value; }
        }
        /// <summary>
        /// ZigZag maps signed values to unsigned before varint encoding: -1 becomes 1 and 1 becomes
        /// 2, so small negative numbers take one byte instead of ten. A peer must decode field 8 as
        /// a ZigZag (sint64) value, or the numbers come out wrong.
        /// </summary>
        private long? _timestamp_gps_fix;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"timestamp_gps_fix", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public long? timestamp_gps_fix
        {
            get { return _timestamp_gps_fix; }
            set { _timestamp_gps_fix = value; }
        }
        /// <summary>
        /// Unknown-field store, allocated only when GetExtensionObject is called with
        /// createIfMissing true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
