/*
 * Describes position and motion channels as one protobuf-net message. Each channel pairs an
 * optional scalar start value with a repeated list of signed values, beside a shared millisecond
 * list and an optional last sample time. The class does no arithmetic and ties no list lengths
 * together, so combining a start value with its list, or pairing lists by index, is done by the
 * code that fills and reads it. Tags 1 to 36 are each used once, and declaration order does not
 * follow tag order. Only the tag identifies a member on the wire.
 */
using System.Collections.Generic;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.timespacechunks
{
    [ProtoBuf.ProtoContract(Name = @"LatLonStream")]
    public class LatLonStream : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Nullable, so leaving it null omits tag 26 from the output, and reading data without that
        /// tag gives null. TwosComplement writes it as a plain varint, so any negative value costs
        /// ten bytes, unlike the ZigZag fields.
        /// </summary>
        private long? _last_sample_time;
        [ProtoBuf.ProtoMember(26, IsRequired = false, Name = @"last_sample_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long? last_sample_time
        {
            get { return _last_sample_time; }
            set { _last_sample_time = value; }
        }

        /// <summary>
        /// Packed ZigZag: all entries share one length-delimited block, and each signed value is
        /// first mapped to an unsigned varint. For example, 0 becomes 0, -1 becomes 1, 1 becomes 2
        /// and -3 becomes 5, so small negative steps stay one byte. Readonly: protobuf-net fills
        /// the list through the getter and appends on read, so callers add or clear rather than
        /// assign.
        /// </summary>
        private readonly List<int> _time_delta_ms = new List<int>();
        [ProtoBuf.ProtoMember(10, Name = @"time_delta_ms", DataFormat = global::ProtoBuf.DataFormat.ZigZag, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
        public List<int> time_delta_ms
        {
            get { return _time_delta_ms; }
        }

        /// <summary>
        /// Most channels have a double? start value while their lists hold integers. Nothing here
        /// converts between the two, so any rounding when a reading is split into a start and list
        /// entries happens in the caller.
        /// </summary>
        private double? _start_latitude_arcdeg_scale1E9;
        [ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"start_latitude_arcdeg_scale1E9", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public double? start_latitude_arcdeg_scale1E9
        {
            get { return _start_latitude_arcdeg_scale1E9; }
            set { _start_latitude_arcdeg_scale1E9 = value; }
        }

        /// <summary>
        /// Latitude and longitude lists use long where the other channels use int, so their entries
        /// may exceed the Int32 range. ZigZag still keeps small magnitudes short; for example, -2
        /// encodes as the one-byte value 3.
        /// </summary>
        private readonly List<long> _latitude_delta_arcdeg_scale1E9 = new List<long>();
        [ProtoBuf.ProtoMember(12, Name = @"latitude_delta_arcdeg_scale1E9", DataFormat = global::ProtoBuf.DataFormat.ZigZag, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
        public List<long> latitude_delta_arcdeg_scale1E9
        {
            get { return _latitude_delta_arcdeg_scale1E9; }
        }

        private double? _start_longitude_arcdeg_scale1E9;
        [ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"start_longitude_arcdeg_scale1E9", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public double? start_longitude_arcdeg_scale1E9
        {
            get { return _start_longitude_arcdeg_scale1E9; }
            set { _start_longitude_arcdeg_scale1E9 = value; }
        }

        private readonly List<long> _longitude_delta_arcdeg_scale1E9 = new List<long>();
        [ProtoBuf.ProtoMember(13, Name = @"longitude_delta_arcdeg_scale1E9", DataFormat = global::ProtoBuf.DataFormat.ZigZag, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
        public List<long> longitude_delta_arcdeg_scale1E9
        {
            get { return _longitude_delta_arcdeg_scale1E9; }
        }

        private double? _start_heading_arcdeg_scale10;
        [ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"start_heading_arcdeg_scale10", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public double? start_heading_arcdeg_scale10
        {
            get { return _start_heading_arcdeg_scale10; }
            set { _start_heading_arcdeg_scale10 = value; }
        }

        private readonly List<int> _heading_delta_arcdeg_scale10 = new List<int>();
        [ProtoBuf.ProtoMember(14, Name = @"heading_delta_arcdeg_scale10", DataFormat = global::ProtoBuf.DataFormat.ZigZag, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
        public List<int> heading_delta_arcdeg_scale10
        {
            get { return _heading_delta_arcdeg_scale10; }
        }

        /// <summary>
        /// Elevation, speed, accuracy, distance and the angle channels all repeat this
        /// start-plus-packed-ZigZag-list shape. Adding a channel means giving both new members
        /// unused tags, 37 or above, since 1 to 36 are taken.
        /// </summary>
        private double? _start_elevation_mm;
        [ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"start_elevation_mm", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public double? start_elevation_mm
        {
            get { return _start_elevation_mm; }
            set { _start_elevation_mm = value; }
        }

        private readonly List<int> _elevation_delta_mm = new List<int>();
        [ProtoBuf.ProtoMember(16, Name = @"elevation_delta_mm", DataFormat = global::ProtoBuf.DataFormat.ZigZag, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
        public List<int> elevation_delta_mm
        {
            get { return _elevation_delta_mm; }
        }

        private double? _start_speed_m_per_sec_scale1E3;
        [ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"start_speed_m_per_sec_scale1E3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public double? start_speed_m_per_sec_scale1E3
        {
            get { return _start_speed_m_per_sec_scale1E3; }
            set { _start_speed_m_per_sec_scale1E3 = value; }
        }

        private readonly List<int> _speed_delta_m_per_sec_scale1E3 = new List<int>();
        [ProtoBuf.ProtoMember(21, Name = @"speed_delta_m_per_sec_scale1E3", DataFormat = global::ProtoBuf.DataFormat.ZigZag, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
        public List<int> speed_delta_m_per_sec_scale1E3
        {
            get { return _speed_delta_m_per_sec_scale1E3; }
        }

        private double? _start_vertical_accuracy_mm;
        [ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"start_vertical_accuracy_mm", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public double? start_vertical_accuracy_mm
        {
            get { return _start_vertical_accuracy_mm; }
            set { _start_vertical_accuracy_mm = value; }
        }

        private readonly List<int> _vertical_accuracy_delta_mm = new List<int>();
        [ProtoBuf.ProtoMember(17, Name = @"vertical_accuracy_delta_mm", DataFormat = global::ProtoBuf.DataFormat.ZigZag, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
        public List<int> vertical_accuracy_delta_mm
        {
            get { return _vertical_accuracy_delta_mm; }
        }

        private double? _start_horizontal_accuracy_mm;
        /// <summary>
        /// Tags 31 and 32 sit apart from the low-numbered start tags and mid-range list tags of the
        /// earlier channels. The numbers are the wire identity, so renumbering either stops
        /// previously written data from reaching this member.
        /// </summary>
        [ProtoBuf.ProtoMember(31, IsRequired = false, Name = @"start_horizontal_accuracy_mm", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public double? start_horizontal_accuracy_mm
        {
            get { return _start_horizontal_accuracy_mm; }
            set { _start_horizontal_accuracy_mm = value; }
        }

        private readonly List<int> _horizontal_accuracy_delta_mm = new List<int>();
        [ProtoBuf.ProtoMember(32, Name = @"horizontal_accuracy_delta_mm", DataFormat = global::ProtoBuf.DataFormat.ZigZag, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
        public List<int> horizontal_accuracy_delta_mm
        {
            get { return _horizontal_accuracy_delta_mm; }
        }

        private double? _start_delta_distance_mm;
        [ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"start_delta_distance_mm", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public double? start_delta_distance_mm
        {
            get { return _start_delta_distance_mm; }
            set { _start_delta_distance_mm = value; }
        }

        private readonly List<int> _delta_distance_delta_mm = new List<int>();
        [ProtoBuf.ProtoMember(15, Name = @"delta_distance_delta_mm", DataFormat = global::ProtoBuf.DataFormat.ZigZag, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
        public List<int> delta_distance_delta_mm
        {
            get { return _delta_distance_delta_mm; }
        }

        /// <summary>
        /// The start uses tag 24 and its list tag 20, so within a pair the start tag is not always
        /// the smaller one, and no pairing rule can be read from tag order.
        /// </summary>
        private double? _start_yaw_rate_arcdeg_per_sec_scale10;
        [ProtoBuf.ProtoMember(24, IsRequired = false, Name = @"start_yaw_rate_arcdeg_per_sec_scale10", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public double? start_yaw_rate_arcdeg_per_sec_scale10
        {
            get { return _start_yaw_rate_arcdeg_per_sec_scale10; }
            set { _start_yaw_rate_arcdeg_per_sec_scale10 = value; }
        }

        private readonly List<int> _yaw_rate_delta_arcdeg_per_sec_scale10 = new List<int>();
        [ProtoBuf.ProtoMember(20, Name = @"yaw_rate_delta_arcdeg_per_sec_scale10", DataFormat = global::ProtoBuf.DataFormat.ZigZag, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
        public List<int> yaw_rate_delta_arcdeg_per_sec_scale10
        {
            get { return _yaw_rate_delta_arcdeg_per_sec_scale10; }
        }

        private double? _start_pitch_arcdeg_scale10;
        [ProtoBuf.ProtoMember(27, IsRequired = false, Name = @"start_pitch_arcdeg_scale10", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public double? start_pitch_arcdeg_scale10
        {
            get { return _start_pitch_arcdeg_scale10; }
            set { _start_pitch_arcdeg_scale10 = value; }
        }

        private readonly List<int> _pitch_delta_arcdeg_scale10 = new List<int>();
        [ProtoBuf.ProtoMember(29, Name = @"pitch_delta_arcdeg_scale10", DataFormat = global::ProtoBuf.DataFormat.ZigZag, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
        public List<int> pitch_delta_arcdeg_scale10
        {
            get { return _pitch_delta_arcdeg_scale10; }
        }

        private double? _start_roll_arcdeg_scale10;
        [ProtoBuf.ProtoMember(28, IsRequired = false, Name = @"start_roll_arcdeg_scale10", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public double? start_roll_arcdeg_scale10
        {
            get { return _start_roll_arcdeg_scale10; }
            set { _start_roll_arcdeg_scale10 = value; }
        }

        private readonly List<int> _roll_delta_arcdeg_scale10 = new List<int>();
        [ProtoBuf.ProtoMember(30, Name = @"roll_delta_arcdeg_scale10", DataFormat = global::ProtoBuf.DataFormat.ZigZag, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
        public List<int> roll_delta_arcdeg_scale10
        {
            get { return _roll_delta_arcdeg_scale10; }
        }

        /// <summary>
        /// Nullable enum; null omits tag 7. Enum values go out as integer varints, so renumbering a
        /// member of that enum changes what stored data means, while renaming it does not.
        /// </summary>
        private session.EDataEpochReason? _start_epoch_reason;
        [ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"start_epoch_reason", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public session.EDataEpochReason? start_epoch_reason
        {
            get { return _start_epoch_reason; }
            set { _start_epoch_reason = value; }
        }

        /// <summary>
        /// Packed enum list: the integers share one length-delimited block instead of one tag per
        /// entry, and differential_type below is written the same way.
        /// </summary>
        private readonly List<session.EDataEpochReason> _epoch_reason = new List<session.EDataEpochReason>();
        [ProtoBuf.ProtoMember(11, Name = @"epoch_reason", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
        public List<session.EDataEpochReason> epoch_reason
        {
            get { return _epoch_reason; }
        }

        private session.EDifferentialType? _start_differential_type;
        [ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"start_differential_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public session.EDifferentialType? start_differential_type
        {
            get { return _start_differential_type; }
            set { _start_differential_type = value; }
        }

        private readonly List<session.EDifferentialType> _differential_type = new List<session.EDifferentialType>();
        [ProtoBuf.ProtoMember(18, Name = @"differential_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
        public List<session.EDifferentialType> differential_type
        {
            get { return _differential_type; }
        }

        /// <summary>
        /// Unlike the double? start values above, the accuracy and mode starts are int? with
        /// ZigZag, so they match their lists' element type and encoding. A negative start then
        /// costs about as few bytes as a positive one of similar size.
        /// </summary>
        private int? _start_accuracy;
        [ProtoBuf.ProtoMember(23, IsRequired = false, Name = @"start_accuracy", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int? start_accuracy
        {
            get { return _start_accuracy; }
            set { _start_accuracy = value; }
        }

        private readonly List<int> _accuracy = new List<int>();
        [ProtoBuf.ProtoMember(19, Name = @"accuracy", DataFormat = global::ProtoBuf.DataFormat.ZigZag, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
        public List<int> accuracy
        {
            get { return _accuracy; }
        }

        /// <summary>
        /// Mode starts and lists are int with ZigZag like accuracy; nothing here restricts which
        /// integer values may appear.
        /// </summary>
        private int? _start_vertical_accuracy_mode;
        [ProtoBuf.ProtoMember(33, IsRequired = false, Name = @"start_vertical_accuracy_mode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int? start_vertical_accuracy_mode
        {
            get { return _start_vertical_accuracy_mode; }
            set { _start_vertical_accuracy_mode = value; }
        }

        private readonly List<int> _vertical_accuracy_mode = new List<int>();
        [ProtoBuf.ProtoMember(34, Name = @"vertical_accuracy_mode", DataFormat = global::ProtoBuf.DataFormat.ZigZag, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
        public List<int> vertical_accuracy_mode
        {
            get { return _vertical_accuracy_mode; }
        }

        private int? _start_horizontal_accuracy_mode;
        [ProtoBuf.ProtoMember(35, IsRequired = false, Name = @"start_horizontal_accuracy_mode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int? start_horizontal_accuracy_mode
        {
            get { return _start_horizontal_accuracy_mode; }
            set { _start_horizontal_accuracy_mode = value; }
        }

        private readonly List<int> _horizontal_accuracy_mode = new List<int>();
        [ProtoBuf.ProtoMember(36, Name = @"horizontal_accuracy_mode", DataFormat = global::ProtoBuf.DataFormat.ZigZag, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
        public List<int> horizontal_accuracy_mode
        {
            get { return _horizontal_accuracy_mode; }
        }

        /// <summary>
        /// A bool? start; null omits tag 25, so readers see no value rather than false.
        /// </summary>
        private bool? _start_in_reverse;
        [ProtoBuf.ProtoMember(25, IsRequired = false, Name = @"start_in_reverse", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool? start_in_reverse
        {
            get { return _start_in_reverse; }
            set { _start_in_reverse = value; }
        }

        /// <summary>
        /// Packed bools take one byte each in a single block; for example, four flags cost four
        /// payload bytes plus one tag byte and one length byte.
        /// </summary>
        private readonly List<bool> _in_reverse = new List<bool>();
        [ProtoBuf.ProtoMember(22, Name = @"in_reverse", DataFormat = global::ProtoBuf.DataFormat.Default, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
        public List<bool> in_reverse
        {
            get { return _in_reverse; }
        }

        /// <summary>
        /// Holds fields whose tags this class does not declare. protobuf-net keeps them here on
        /// read and writes them back, so data from a schema with extra members round-trips intact.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Called by protobuf-net rather than by user code. With createIfMissing false it may
        /// return null; with true it creates the store on first use and saves it in the field
        /// through ref.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
