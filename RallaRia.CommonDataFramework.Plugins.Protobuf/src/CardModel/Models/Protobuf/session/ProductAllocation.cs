/*
 * Describes one product allocation within an OperationsContext. It holds numeric working function
 * and crop ids, a working function type, a row assignment mode and an operation UUID, plus lists
 * of crop input id map entries, equipment data uses and statistic ids. Three optional submessages
 * hang off it: a ControlUse for rate control, a VarietyLocatorUse naming a variety shapefile, and
 * a TillageInfo. Null fields and references are left out of the encoded form, while the lists
 * always exist and encode nothing when empty.
 */
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata;
using ProtoBuf;
using System.Collections.Generic;
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session
{
    [ProtoContract(Name=@"ProductAllocation")]
    public class ProductAllocation : IExtensible
    {
        /// <summary>
        /// Varint-encoded when set; null means the id was not supplied, which differs from an id of
        /// 0.
        /// </summary>
        private uint? _working_function_id;
        private uint? _crop_id;
        private EWorkingFunctionType? _working_function_type;
        private ControlUse _prescription_use;
        private string _operation_uuid;
        private ERowAssignmentMode? _row_assignment_mode;
        private VarietyLocatorUse _variety_locator_use;
        private TillageInfo _tillage_info;
        [ProtoMember(1, IsRequired = false, Name=@"working_function_id", DataFormat = DataFormat.TwosComplement)]
        public uint? working_function_id
        {
            get { return _working_function_id; }
            set { _working_function_id = value; }
        }
        [ProtoMember(2, IsRequired = false, Name=@"crop_id", DataFormat = DataFormat.TwosComplement)]
        public uint? crop_id
        {
            get { return _crop_id; }
            set { _crop_id = value; }
        }
        /// <summary>
        /// Readonly lists with no setter: deserialising adds to the instance created here, so
        /// reading into an object that already holds items appends rather than replaces.
        /// </summary>
        private readonly List<CropInputIDMapEntry> _crop_input_id_map = new List<CropInputIDMapEntry>();
        [ProtoMember(3, Name=@"crop_input_id_map", DataFormat = DataFormat.Default)]
        public List<CropInputIDMapEntry> crop_input_id_map
        {
            get { return _crop_input_id_map; }
        }
        private readonly List<OpEquipmentDataUse> _equipment_data_use = new List<OpEquipmentDataUse>();
        [ProtoMember(4, Name=@"equipment_data_use", DataFormat = DataFormat.Default)]
        public List<OpEquipmentDataUse> equipment_data_use
        {
            get { return _equipment_data_use; }
        }
        private readonly List<uint> _statistic_id = new List<uint>();
        /// <summary>
        /// Packed under tag 5, so ids 1 and 300 encode as 2A 03 01 AC 02.
        /// </summary>
        [ProtoMember(5, Name=@"statistic_id", DataFormat = DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
        public List<uint> statistic_id
        {
            get { return _statistic_id; }
        }
        [ProtoMember(6, IsRequired = false, Name=@"working_function_type", DataFormat = DataFormat.TwosComplement)]
        public EWorkingFunctionType? working_function_type
        {
            get { return _working_function_type; }
            set { _working_function_type = value; }
        }
        [ProtoMember(7, IsRequired = false, Name=@"prescription_use", DataFormat = DataFormat.Default)]
        public ControlUse prescription_use
        {
            get { return _prescription_use; }
            set { _prescription_use = value; }
        }
        [ProtoMember(8, IsRequired = false, Name=@"operation_uuid", DataFormat = DataFormat.Default)]
        public string operation_uuid
        {
            get { return _operation_uuid; }
            set { _operation_uuid = value; }
        }
        [ProtoMember(9, IsRequired = false, Name=@"row_assignment_mode", DataFormat = DataFormat.TwosComplement)]
        public ERowAssignmentMode? row_assignment_mode
        {
            get { return _row_assignment_mode; }
            set { _row_assignment_mode = value; }
        }

        /// <summary>
        /// Tag numbers need not be consecutive, but each identifies its field on the wire, so
        /// renumbering one breaks reading of previously encoded data.
        /// </summary>
        [ProtoMember(11, IsRequired = false, Name=@"variety_locator_use", DataFormat = DataFormat.Default)]
        public VarietyLocatorUse variety_locator_use
        {
            get { return _variety_locator_use; }
            set { _variety_locator_use = value; }
        }

        [ProtoMember(12, IsRequired = false, Name=@"tillage_info", DataFormat = DataFormat.Default)]
        public TillageInfo tillage_info
        {
            get { return _tillage_info; }
            set { _tillage_info = value; }
        }
        /// <summary>
        /// Stores fields with tags this class does not declare so they round-trip.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }  
}
