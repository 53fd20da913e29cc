/*
 * Describes one piece of equipment as a protobuf-net message. It carries an identifying string,
 * device information entries, frame and equipment type enums, supported working functions and two
 * serial numbers. Scalars are nullable or references, so null leaves a field off the wire. The two
 * lists are created with the object and filled in place during reading.
 */
using System.Collections.Generic;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.contextupdates
{
    [global::ProtoBuf.ProtoContract(Name = "EquipmentInstance")]
    public class EquipmentInstance : global::ProtoBuf.IExtensible
    {
        public EquipmentInstance() { }
        
        private string _vin;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "vin", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string vin
        {
            get { return _vin; }
            set { _vin = value; }
        }
        /// <summary>
        /// Read-only and created up front, so the list is never null. Callers and the deserializer
        /// add to it rather than replace it, and an empty list writes nothing.
        /// </summary>
        private readonly List<DeviceInformation> _deviceInformation = new List<DeviceInformation>();
        [global::ProtoBuf.ProtoMember(2, Name = "deviceInformation", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<DeviceInformation> deviceInformation { get { return _deviceInformation; } }
        
        /// <summary>
        /// Null marks the field as absent. Any value that has been set is written, even one equal
        /// to the enum's zero.
        /// </summary>
        private EFrameType? _frame_type;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "frame_type", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public EFrameType? frame_type
        {
            get { return _frame_type; }
            set { _frame_type = value; }
        }
        private EEquipmentType? _equipment_type;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "equipment_type", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public EEquipmentType? equipment_type
        {
            get { return _equipment_type; }
            set { _equipment_type = value; }
        }
        /// <summary>
        /// Repeated field 5. Each entry is written with the fixed-size format named on the
        /// attribute, and the same append-only rule as deviceInformation applies.
        /// </summary>
        private readonly List<EWorkingFunctionType> _supported_operation_types = new List<EWorkingFunctionType>();
        [global::ProtoBuf.ProtoMember(5, Name = "supported_operation_types", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public List<EWorkingFunctionType> supported_operation_types { get { return _supported_operation_types; } }
        
        private string _gps_serial_number;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = "gps_serial_number", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string gps_serial_number
        {
            get { return _gps_serial_number; }
            set { _gps_serial_number = value; }
        }
        private string _mtg_serial_number;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = "mtg_serial_number", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string mtg_serial_number
        {
            get { return _mtg_serial_number; }
            set { _mtg_serial_number = value; }
        }
        /// <summary>
        /// Holds fields whose numbers are outside 1 to 7, created on demand by the library call
        /// below. This way an equipment record read and rewritten keeps them.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
