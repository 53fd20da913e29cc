/*
 * Describes one positioned sample for a rank. It holds an identifier, a drop point, and left and
 * right positions as nested ProtoGPSPosition messages, plus heading, yaw rate, distance step,
 * speed and a reverse flag. Every member is optional, and a null scalar or a null nested message
 * is simply not written. Nested positions are serialized as length-prefixed submessages inside
 * this one, so their own contract governs their content. The IExtensible hook keeps unknown tags
 * for round trips.
 */
using ProtoBuf;
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.dataepoch
{
    [ProtoContract(Name = @"ProtoRankLocationSample")]
    public class ProtoRankLocationSample : IExtensible
    {

        private uint? _rank_id;
        [ProtoMember(1, IsRequired = false, Name = @"rank_id", DataFormat = DataFormat.TwosComplement)]
        public uint? rank_id
        {
          get { return _rank_id; }
          set { _rank_id = value; }
        }

        /// <summary>
        /// Starts null, so a new sample carries no drop point until one is assigned. Readers must
        /// check for null before using it.
        /// </summary>
        private RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ProtoGPSPosition _drop_point = null;
        [ProtoMember(2, IsRequired = false, Name = @"drop_point", DataFormat = DataFormat.Default)]
        public RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ProtoGPSPosition drop_point
        {
          get { return _drop_point; }
          set { _drop_point = value; }
        }

        private double? _implement_heading_arcdeg;
        [ProtoMember(3, IsRequired = false, Name = @"implement_heading_arcdeg", DataFormat = DataFormat.TwosComplement)]
        public double? implement_heading_arcdeg
        {
          get { return _implement_heading_arcdeg; }
          set { _implement_heading_arcdeg = value; }
        }

        /// <summary>
        /// Null and false differ on the wire: null leaves out tag 4, while a nullable holding false
        /// still writes it.
        /// </summary>
        private bool? _in_reverse;
        [ProtoMember(4, IsRequired = false, Name = @"in_reverse", DataFormat = DataFormat.Default)]
        public bool? in_reverse
        {
          get { return _in_reverse; }
          set { _in_reverse = value; }
        }

        private double? _yaw_rate_arcdeg_per_sec;
        [ProtoMember(5, IsRequired = false, Name = @"yaw_rate_arcdeg_per_sec", DataFormat = DataFormat.TwosComplement)]
        public double? yaw_rate_arcdeg_per_sec
        {
          get { return _yaw_rate_arcdeg_per_sec; }
          set { _yaw_rate_arcdeg_per_sec = value; }
        }

        private double? _delta_distance_mm;
        [ProtoMember(6, IsRequired = false, Name = @"delta_distance_mm", DataFormat = DataFormat.TwosComplement)]
        public double? delta_distance_mm
        {
          get { return _delta_distance_mm; }
          set { _delta_distance_mm = value; }
        }

        private double? _speed_km_per_hr;
        [ProtoMember(7, IsRequired = false, Name = @"speed_km_per_hr", DataFormat = DataFormat.TwosComplement)]
        public double? speed_km_per_hr
        {
          get { return _speed_km_per_hr; }
          set { _speed_km_per_hr = value; }
        }

        /// <summary>
        /// left and right use tags 8 and 9 and share the nested type used by drop_point. Swapping
        /// these tags would silently swap the two sides in existing data.
        /// </summary>
        private RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ProtoGPSPosition _left = null;
        [ProtoMember(8, IsRequired = false, Name = @"left", DataFormat = DataFormat.Default)]
        public RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ProtoGPSPosition left
        {
          get { return _left; }
          set { _left = value; }
        }

        private RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ProtoGPSPosition _right = null;
        [ProtoMember(9, IsRequired = false, Name = @"right", DataFormat = DataFormat.Default)]
        public RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ProtoGPSPosition right
        {
          get { return _right; }
          set { _right = value; }
        }

        /// <summary>
        /// Holds fields read from the wire whose tags are not declared above. GetExtensionObject
        /// creates this store only when asked with createIfMissing set to true, so messages without
        /// unknown fields need not allocate it.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
