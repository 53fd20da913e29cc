/*
 * Defines a protobuf-net message that carries one GPS datum record. The record holds an
 * identifier, the active datum and its epoch time, a base location, a status, a reference datum
 * with its epoch time and position offsets, horizontal and vertical uncertainty in millimetres, a
 * creation time and a serial number. Every member is optional: the serializer reads and writes
 * each property by its numbered tag. Fields the contract does not know are kept through the
 * IExtensible extension object.
 */
using ProtoBuf;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session {
    /// <summary>
    /// The contract name is used when describing the message schema, while the numbered tags below
    /// are what identify fields in the binary data.
    /// </summary>
    [ProtoContract(Name = @"ProtoGPSDatum")]
    public class ProtoGPSDatum : IExtensible {
        /// <summary>
        /// Members start out null, so a freshly built or deserialized instance reports every field
        /// as absent until a value is assigned or read from the stream.
        /// </summary>
        public ProtoGPSDatum() {
        }

        private string _datum_uuid;
        /// <summary>
        /// Tag numbers are the wire identity of each field, so renumbering or reusing one would
        /// stop data written earlier from being read back correctly. With IsRequired false, a
        /// missing field leaves the property null.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"datum_uuid", DataFormat = DataFormat.Default)]
        public string datum_uuid
        {
            get { return _datum_uuid; }
            set { _datum_uuid = value; }
        }
        private RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ProtoValueType _current_active_datum;
        /// <summary>
        /// Several fields share the ProtoValueType message from the common namespace and are
        /// serialized as nested messages. A null value means the field was not present.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"current_active_datum", DataFormat = DataFormat.Default)]
        public ProtoValueType current_active_datum
        {
            get { return _current_active_datum; }
            set { _current_active_datum = value; }
        }
        private RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ProtoValueType _current_active_epoch_time;
        [ProtoMember(3, IsRequired = false, Name = @"current_active_epoch_time", DataFormat = DataFormat.Default)]
        public ProtoValueType current_active_epoch_time
        {
            get { return _current_active_epoch_time; }
            set { _current_active_epoch_time = value; }
        }
        private RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ProtoGPSPosition _base_location;
        /// <summary>
        /// The base location is a nested ProtoGPSPosition message; the reference offsets at tag 8
        /// reuse the same type.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"base_location", DataFormat = DataFormat.Default)]
        public ProtoGPSPosition base_location
        {
            get { return _base_location; }
            set { _base_location = value; }
        }
        private RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ProtoValueType _status;
        [ProtoMember(5, IsRequired = false, Name = @"status", DataFormat = DataFormat.Default)]
        public ProtoValueType status
        {
            get { return _status; }
            set { _status = value; }
        }
        private RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ProtoValueType _reference_datum;
        [ProtoMember(6, IsRequired = false, Name = @"reference_datum", DataFormat = DataFormat.Default)]
        public ProtoValueType reference_datum
        {
            get { return _reference_datum; }
            set { _reference_datum = value; }
        }
        private RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ProtoValueType _reference_epoch_time;
        [ProtoMember(7, IsRequired = false, Name = @"reference_epoch_time", DataFormat = DataFormat.Default)]
        public ProtoValueType reference_epoch_time
        {
            get { return _reference_epoch_time; }
            set { _reference_epoch_time = value; }
        }
        private RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ProtoGPSPosition _reference_position_offsets;
        [ProtoMember(8, IsRequired = false, Name = @"reference_position_offsets", DataFormat = DataFormat.Default)]
        public ProtoGPSPosition reference_position_offsets
        {
            get { return _reference_position_offsets; }
            set { _reference_position_offsets = value; }
        }
        private double? _horizontal_uncertainty_mm;
        /// <summary>
        /// The uncertainties are nullable doubles in millimetres, so null can be told apart from a
        /// measured value of zero.
        /// </summary>
        [ProtoMember(9, IsRequired = false, Name = @"horizontal_uncertainty_mm", DataFormat = DataFormat.TwosComplement)]
        public double? horizontal_uncertainty_mm
        {
            get { return _horizontal_uncertainty_mm; }
            set { _horizontal_uncertainty_mm = value; }
        }
        private double? _vertical_uncertainty_mm;
        [ProtoMember(10, IsRequired = false, Name = @"vertical_uncertainty_mm", DataFormat = DataFormat.TwosComplement)]
        public double? vertical_uncertainty_mm
        {
            get { return _vertical_uncertainty_mm; }
            set { _vertical_uncertainty_mm = value; }
        }
        private RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ProtoValueType _datum_creation_time;
        [ProtoMember(11, IsRequired = false, Name = @"datum_creation_time", DataFormat = DataFormat.Default)]
        public ProtoValueType datum_creation_time
        {
            get { return _datum_creation_time; }
            set { _datum_creation_time = value; }
        }
        private string _serial_number;
        /// <summary>
        /// The serial number is a plain string at tag 12 and, like the other fields, stays null
        /// when it is absent from the data.
        /// </summary>
        [ProtoMember(12, IsRequired = false, Name = @"serial_number", DataFormat = DataFormat.Default)]
        public string serial_number
        {
            get { return _serial_number; }
            set { _serial_number = value; }
        }
        /// <summary>
        /// Holds the fields whose tags this contract does not declare, so they can be written back
        /// out unchanged when the message is re-serialized.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Storage is only allocated when createIfMissing is true; otherwise the field stays as
            // it is.
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
