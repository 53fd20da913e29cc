/*
 * Declares one protobuf-net message that holds a sampled stream of left and right
 * latitude/longitude values in compact form. It has four nullable start values, four lists of long
 * deltas, a list of int time deltas with a last sample time, and a single start reason plus a list
 * of reasons, both of the session EDataEpochReason enum. The lists use packed encoding, so each is
 * written as one length-delimited record instead of one record per element, and the number lists
 * use ZigZag, so small negative numbers stay as short as small positive ones. The class does no
 * arithmetic on these values and does not check that the lists have matching lengths.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.timespacechunks
{

    [global::ProtoBuf.ProtoContract(Name = @"LatLonPairStream")]
    public class LatLonPairStream : global::ProtoBuf.IExtensible
    {
        private long? _last_sample_time;
        /// <summary>
        /// Tags here do not follow declaration order: 12 comes first, and 13 and 14 are unassigned.
        /// Only the numbers matter on the wire, so reordering members is harmless, but renumbering
        /// breaks reading existing data.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(12, IsRequired = false, Name = @"last_sample_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long? last_sample_time
        {
            get { return _last_sample_time; }
            set { _last_sample_time = value; }
        }
        private readonly global::System.Collections.Generic.List<int> _time_delta_ms = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// ZigZag maps signed values to unsigned before varint encoding. For example, -1 becomes 1
        /// and 1 becomes 2, each one byte, where plain two's complement would spend ten bytes on
        /// -1. An empty list writes nothing for tag 15.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(15, Name = @"time_delta_ms", DataFormat = global::ProtoBuf.DataFormat.ZigZag, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
        public global::System.Collections.Generic.List<int> time_delta_ms => _time_delta_ms;

        private double? _start_latitude_left_arcdeg_scale1E9;
        /// <summary>
        /// The start values are nullable doubles, while the matching delta lists hold long
        /// integers. The class does no scaling or conversion between the two.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"start_latitude_left_arcdeg_scale1E9", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public double? start_latitude_left_arcdeg_scale1E9
        {
            get { return _start_latitude_left_arcdeg_scale1E9; }
            set { _start_latitude_left_arcdeg_scale1E9 = value; }
        }
        private readonly global::System.Collections.Generic.List<long> _latitude_left_delta_arcdeg_scale1E9 = new global::System.Collections.Generic.List<long>();
        /// <summary>
        /// With ZigZag on long values, -3 is written as 5 and 3 as 6, both as single varint bytes
        /// inside the one packed record for tag 17.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(17, Name = @"latitude_left_delta_arcdeg_scale1E9", DataFormat = global::ProtoBuf.DataFormat.ZigZag, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
        public global::System.Collections.Generic.List<long> latitude_left_delta_arcdeg_scale1E9 => _latitude_left_delta_arcdeg_scale1E9;

        private double? _start_longitude_left_arcdeg_scale1E9;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"start_longitude_left_arcdeg_scale1E9", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public double? start_longitude_left_arcdeg_scale1E9
        {
            get { return _start_longitude_left_arcdeg_scale1E9; }
            set { _start_longitude_left_arcdeg_scale1E9 = value; }
        }
        private readonly global::System.Collections.Generic.List<long> _longitude_left_delta_arcdeg_scale1E9 = new global::System.Collections.Generic.List<long>();
        [global::ProtoBuf.ProtoMemberAttribute(18, Name = @"longitude_left_delta_arcdeg_scale1E9", DataFormat = global::ProtoBuf.DataFormat.ZigZag, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
        public global::System.Collections.Generic.List<long> longitude_left_delta_arcdeg_scale1E9 => _longitude_left_delta_arcdeg_scale1E9;

        private double? _start_latitude_right_arcdeg_scale1E9;
        /// <summary>
        /// The right-side start and delta pairs mirror the left ones under tags 3/19 and 4/20.
        /// Keeping all four delta lists in step with each other and with time_delta_ms is left to
        /// the caller.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"start_latitude_right_arcdeg_scale1E9", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public double? start_latitude_right_arcdeg_scale1E9
        {
            get { return _start_latitude_right_arcdeg_scale1E9; }
            set { _start_latitude_right_arcdeg_scale1E9 = value; }
        }
        private readonly global::System.Collections.Generic.List<long> _latitude_right_delta_arcdeg_scale1E9 = new global::System.Collections.Generic.List<long>();
        [global::ProtoBuf.ProtoMemberAttribute(19, Name = @"latitude_right_delta_arcdeg_scale1E9", DataFormat = global::ProtoBuf.DataFormat.ZigZag, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
        public global::System.Collections.Generic.List<long> latitude_right_delta_arcdeg_scale1E9 => _latitude_right_delta_arcdeg_scale1E9;

        private double? _start_longitude_right_arcdeg_scale1E9;
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = @"start_longitude_right_arcdeg_scale1E9", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public double? start_longitude_right_arcdeg_scale1E9
        {
            get { return _start_longitude_right_arcdeg_scale1E9; }
            set { _start_longitude_right_arcdeg_scale1E9 = value; }
        }
        private readonly global::System.Collections.Generic.List<long> _longitude_right_delta_arcdeg_scale1E9 = new global::System.Collections.Generic.List<long>();
        [global::ProtoBuf.ProtoMemberAttribute(20, Name = @"longitude_right_delta_arcdeg_scale1E9", DataFormat = global::ProtoBuf.DataFormat.ZigZag, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
        public global::System.Collections.Generic.List<long> longitude_right_delta_arcdeg_scale1E9 => _longitude_right_delta_arcdeg_scale1E9;

        private global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session.EDataEpochReason? _start_epoch_reason;
        /// <summary>
        /// A single nullable reason under tag 11. The list under tag 16 holds further values of the
        /// same enum, and the class does not relate one to the other.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = false, Name = @"start_epoch_reason", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session.EDataEpochReason? start_epoch_reason
        {
            get { return _start_epoch_reason; }
            set { _start_epoch_reason = value; }
        }
        private readonly global::System.Collections.Generic.List<global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session.EDataEpochReason> _epoch_reason = new global::System.Collections.Generic.List<global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session.EDataEpochReason>();
        /// <summary>
        /// Packed enums are written as plain varints of their integer values, without ZigZag, all
        /// inside one record for tag 16.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(16, Name = @"epoch_reason", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
        public global::System.Collections.Generic.List<global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session.EDataEpochReason> epoch_reason => _epoch_reason;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
