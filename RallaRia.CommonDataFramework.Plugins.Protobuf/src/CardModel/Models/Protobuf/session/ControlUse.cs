/*
 * Describes, as a protobuf-net contract, how a product's application rate is controlled. It holds
 * a prescription name and unit, a repeated fixed-rate list, rates named for out-of-area and
 * loss-of-GPS cases, and a prescription file reference with a multiplier and column definition. It
 * also holds a look-ahead time, a linked NamedEntity and a multi-zone behavior. ProductAllocation
 * carries one instance as its prescription_use field.
 */
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata;
using ProtoBuf;
using System.Collections.Generic;
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session
{
    [ProtoContract(Name=@"ControlUse")]
    public class ControlUse : IExtensible
    {
        /// <summary>
        /// Backing fields start as null; a null value is not written, and a field absent from the
        /// input stays null after reading, so an unset value differs from zero.
        /// </summary>
        private string _prescription_name;
        private string _uom;
        private double? _out_of_area_rate;
        private double? _loss_of_gps_rate;
        private double? _rx_file_rate_multiplier;
        private string _rx_resource_file_id;
        private string _control_mode;
        private string _rx_column_def;
        private uint? _look_ahead_time_ms;
        private NamedEntity _entity_info;
        [ProtoMember(1, IsRequired = false, Name=@"prescription_name", DataFormat = DataFormat.Default)]
        public string prescription_name
        {
            get { return _prescription_name; }
            set { _prescription_name = value; }
        }

        /// <summary>
        /// Tag numbers, not declaration order, identify each field on the wire, so changing one
        /// makes previously encoded data land in the wrong member or be skipped.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name=@"uom", DataFormat = DataFormat.Default)]
        public string uom
        {
            get { return _uom; }
            set { _uom = value; }
        }
        /// <summary>
        /// Readonly and never null; with no setter, reading appends decoded items to this list, and
        /// an empty list writes nothing. No packed option is set, so each double is written as its
        /// own entry.
        /// </summary>
        private readonly List<double> _fixed_rate = new List<double>();
        [ProtoMember(4, Name=@"fixed_rate", DataFormat = DataFormat.TwosComplement)]
        public List<double> fixed_rate
        {
            get { return _fixed_rate; }
        }

        [ProtoMember(5, IsRequired = false, Name=@"out_of_area_rate", DataFormat = DataFormat.TwosComplement)]
        public double? out_of_area_rate
        {
            get { return _out_of_area_rate; }
            set { _out_of_area_rate = value; }
        }
        [ProtoMember(6, IsRequired = false, Name=@"loss_of_gps_rate", DataFormat = DataFormat.TwosComplement)]
        public double? loss_of_gps_rate
        {
            get { return _loss_of_gps_rate; }
            set { _loss_of_gps_rate = value; }
        }
        [ProtoMember(7, IsRequired = false, Name=@"rx_file_rate_multiplier", DataFormat = DataFormat.TwosComplement)]
        public double? rx_file_rate_multiplier
        {
            get { return _rx_file_rate_multiplier; }
            set { _rx_file_rate_multiplier = value; }
        }
        [ProtoMember(8, IsRequired = false, Name=@"rx_resource_file_id", DataFormat = DataFormat.Default)]
        public string rx_resource_file_id
        {
            get { return _rx_resource_file_id; }
            set { _rx_resource_file_id = value; }
        }
        [ProtoMember(9, IsRequired = false, Name=@"control_mode", DataFormat = DataFormat.Default)]
        public string control_mode
        {
            get { return _control_mode; }
            set { _control_mode = value; }
        }
        [ProtoMember(10, IsRequired = false, Name=@"rx_column_def", DataFormat = DataFormat.Default)]
        public string rx_column_def
        {
            get { return _rx_column_def; }
            set { _rx_column_def = value; }
        }
        /// <summary>
        /// Encoded as a varint, so small values take few bytes: 500 ms becomes the two bytes F4 03
        /// after the field key.
        /// </summary>
        [ProtoMember(11, IsRequired = false, Name=@"look_ahead_time_ms", DataFormat = DataFormat.TwosComplement)]
        public uint? look_ahead_time_ms
        {
            get { return _look_ahead_time_ms; }
            set { _look_ahead_time_ms = value; }
        }
        [ProtoMember(12, IsRequired = false, Name=@"entity_info", DataFormat = DataFormat.Default)]
        public NamedEntity entity_info
        {
            get { return _entity_info; }
            set { _entity_info = value; }
        }
        /// <summary>
        /// A new instance starts at MZ_USE_MAXIMUM rather than null, so this field is written
        /// unless a caller sets it to null, and input that omits tag 13 keeps MZ_USE_MAXIMUM.
        /// </summary>
        private EMultiZoneBehavior? _multi_zone_behavior = EMultiZoneBehavior.MZ_USE_MAXIMUM;
        [ProtoMember(13, IsRequired = false, Name=@"multi_zone_behavior", DataFormat = DataFormat.TwosComplement)]
        public EMultiZoneBehavior? multi_zone_behavior
        {
            get { return _multi_zone_behavior; }
            set { _multi_zone_behavior = value; }
        }
        /// <summary>
        /// Holds input fields whose tags this class does not declare; GetExtensionObject creates it
        /// only when createIfMissing is true, and its contents are written back on serialization,
        /// so unknown data survives a read-write round trip.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
