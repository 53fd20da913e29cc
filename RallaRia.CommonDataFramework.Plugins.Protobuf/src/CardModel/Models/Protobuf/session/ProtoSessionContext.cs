/*
 * Describes one recorded session as a protobuf-net message. It holds a required major version and
 * session guid, then optional timing, source, equipment, master data, planting, operations,
 * reference data, statistics and correction details, each keyed by a fixed tag number. Apart from
 * proto_major_version, every scalar and single-message member is nullable or a reference, so an
 * unset value is left off the wire and reads back as null. The three repeated members are lists
 * built with the object and exposed without setters, so they are never null and decoding fills
 * them in place. GetWorkingFunctions is the only logic, flattening the working functions of every
 * frame in equipment_model.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session
{
    using global::System.Linq;
    using global::System.Collections.Generic;
    using common = RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common;
    using masterdata = RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata;
    /// <summary>
    ///  Contains any equipment specific data and the data for the overall
    ///  transmission.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"ProtoSessionContext")]
    public class ProtoSessionContext : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Returns the working functions of all frames of equipment_model as one sequence, in frame
        /// order and then in each frame's own order; frames holding 3 and 2 functions yield 5.
        /// equipment_model and its frames are read at the call, so both must be non-null then. Each
        /// frame's working_functions is read only as the result is enumerated. The result is not a
        /// copy: it walks the captured frames collection again on each enumeration.
        /// </summary>
        public IEnumerable<ProtoWorkingFunction> GetWorkingFunctions()
        {
            return equipment_model.frames.SelectMany(f => f.working_functions);
        }
        /// <summary>
        /// Backing lists for the three repeated members. They are readonly and created here, so the
        /// getters never return null, and protobuf-net adds decoded items to them instead of
        /// replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<StatisticalContext> _statistical_context = new global::System.Collections.Generic.List<StatisticalContext>();
        private readonly global::System.Collections.Generic.List<FileFixerContext> _file_fix_details = new global::System.Collections.Generic.List<FileFixerContext>();
        private readonly global::System.Collections.Generic.List<ProtoGPSDatum> _datum_info = new global::System.Collections.Generic.List<ProtoGPSDatum>();

        private uint _proto_major_version;
        private string _session_guid;
        private long? _start_time;
        private common.ESourceType? _source_type;
        private string _source_serial_number;
        private string _source_node_guid;
        private uint? _end_time_delta;
        private uint? _chunk_count;
        private uint? _data_epoch_count;
        private ProtoEquipmentModel _equipment_model;

        private masterdata.Client _client;

        private masterdata.Farm _farm;

        private masterdata.Field _field;

        private masterdata.NamedEntity _equipment_operator;

        private ProtoSimplePlantingContext _simple_planting_context;
        private bool? _acked_to_misalin;
        private uint? _crop_year;
        private OperationsContext _operations_context;
        private ReferenceDataContext _reference_data_context;
        private uint? _proto_minor_version;
        private string _source_software_major_version;
        private MisaLinContext _misalin_context;

        private masterdata.WorkDescriptor _task_legacy;
        private ProtoAggregates _aggregates;
        private EDocumentationMode? _documentation_mode;
        private masterdata.Gin _gin;
        private masterdata.Producer _producer;

        private masterdata.Operator _operator;

        private gen4setupmodel.EntityBoundary _boundary;
        /// <summary>
        /// Stays null until protobuf-net first has to keep an unknown field for this message.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Tag 1 is marked required and backed by a non-nullable uint, so it is written even when
        /// it holds 0. The optional scalars below are skipped when null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"proto_major_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint proto_major_version
        {
            get { return _proto_major_version; }
            set { _proto_major_version = value; }
        }
        /// <summary>
        /// This and proto_major_version are the only members marked required; every other tag here
        /// is optional or repeated.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"session_guid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string session_guid
        {
            get { return _session_guid; }
            set { _session_guid = value; }
        }
        /// <summary>
        /// TwosComplement writes a plain varint, so a negative start_time takes ten bytes on the
        /// wire, while small positive values stay short.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"start_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long? start_time
        {
            get { return _start_time; }
            set { _start_time = value; }
        }
        /// <summary>
        /// The enum goes on the wire as its numeric value in a varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"source_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public common.ESourceType? source_type
        {
            get { return _source_type; }
            set { _source_type = value; }
        }
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"source_serial_number", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string source_serial_number
        {
            get { return _source_serial_number; }
            set { _source_serial_number = value; }
        }
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"source_node_guid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string source_node_guid
        {
            get { return _source_node_guid; }
            set { _source_node_guid = value; }
        }
        /// <summary>
        /// Unsigned, so it cannot carry a negative value; null means no value was sent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"end_time_delta", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? end_time_delta
        {
            get { return _end_time_delta; }
            set { _end_time_delta = value; }
        }
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"chunk_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? chunk_count
        {
            get { return _chunk_count; }
            set { _chunk_count = value; }
        }
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"data_epoch_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? data_epoch_count
        {
            get { return _data_epoch_count; }
            set { _data_epoch_count = value; }
        }
        /// <summary>
        /// GetWorkingFunctions reads this member and its frames, so both must be set before that
        /// method is called.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"equipment_model", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public ProtoEquipmentModel equipment_model
        {
            get { return _equipment_model; }
            set { _equipment_model = value; }
        }
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"client", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public masterdata.Client client
        {
            get { return _client; }
            set { _client = value; }
        }
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"farm", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public masterdata.Farm farm
        {
            get { return _farm; }
            set { _farm = value; }
        }
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"field", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public masterdata.Field field
        {
            get { return _field; }
            set { _field = value; }
        }
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"equipment_operator", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public masterdata.NamedEntity equipment_operator
        {
            get { return _equipment_operator; }
            set { _equipment_operator = value; }
        }
        /// <summary>
        ///  DEPRECATED: replaced by reference_data_context
        /// </summary>
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"simple_planting_context", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public ProtoSimplePlantingContext simple_planting_context
        {
            get { return _simple_planting_context; }
            set { _simple_planting_context = value; }
        }
        /// <summary>
        /// Nullable, so a reader can tell three states apart: true, false, and not sent (null).
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"acked_to_misalin", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool? acked_to_misalin
        {
            get { return _acked_to_misalin; }
            set { _acked_to_misalin = value; }
        }
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"crop_year", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? crop_year
        {
            get { return _crop_year; }
            set { _crop_year = value; }
        }
        /// <summary>
        /// Tags jump from 17 to 20. Nothing here reads 18 or 19, so fields arriving under those
        /// tags are held in the extension object and written back out unchanged.
        /// </summary>
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = @"operations_context", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public OperationsContext operations_context
        {
            get { return _operations_context; }
            set { _operations_context = value; }
        }
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name = @"reference_data_context", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public ReferenceDataContext reference_data_context
        {
            get { return _reference_data_context; }
            set { _reference_data_context = value; }
        }

        /// <summary>
        /// Has no setter, so entries go in only through the list. Decoding into an instance that
        /// already holds entries appends to them rather than replacing them.
        /// </summary>
        [global::ProtoBuf.ProtoMember(22, Name = @"statistical_context", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<StatisticalContext> statistical_context
        {
            get { return _statistical_context; }
        }

        /// <summary>
        /// Unlike proto_major_version, this member is optional and nullable, so data without it
        /// reads back as null, not 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name = @"proto_minor_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? proto_minor_version
        {
            get { return _proto_minor_version; }
            set { _proto_minor_version = value; }
        }
        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name = @"source_software_major_version", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string source_software_major_version
        {
            get { return _source_software_major_version; }
            set { _source_software_major_version = value; }
        }
        [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name = @"misalin_context", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public MisaLinContext misalin_context
        {
            get { return _misalin_context; }
            set { _misalin_context = value; }
        }
        [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name = @"task_legacy", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public masterdata.WorkDescriptor task_legacy
        {
            get { return _task_legacy; }
            set { _task_legacy = value; }
        }
        [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name = @"aggregates", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public ProtoAggregates aggregates
        {
            get { return _aggregates; }
            set { _aggregates = value; }
        }
        [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name = @"documentation_mode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public EDocumentationMode? documentation_mode
        {
            get { return _documentation_mode; }
            set { _documentation_mode = value; }
        }
        [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name = @"gin", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public masterdata.Gin gin
        {
            get { return _gin; }
            set { _gin = value; }
        }
        [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name = @"producer", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public masterdata.Producer producer
        {
            get { return _producer; }
            set { _producer = value; }
        }
        /// <summary>
        ///  This is the reconstructed details of the MisaLin file and is used to update the MisaLin file
        /// </summary>
        [global::ProtoBuf.ProtoMember(31, Name = @"file_fix_details", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<FileFixerContext> file_fix_details
        {
            // Read-only repeated member like statistical_context and datum_info; an empty list
            // puts nothing on the wire.
            get { return _file_fix_details; }
        }

        /// <summary>
        /// The @ prefix lets the C# keyword operator serve as the property name, while the wire
        /// Name stays operator.
        /// </summary>
        [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name = @"operator", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public masterdata.Operator @operator
        {
            get { return _operator; }
            set { _operator = value; }
        }
        [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name = @"boundary", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public gen4setupmodel.EntityBoundary boundary
        {
            get { return _boundary; }
            set { _boundary = value; }
        }
        /// <summary>
        /// Tag 34 is the highest used here. A new member needs a tag not already taken in this
        /// class; a reused tag would read earlier data under that tag into the new member.
        /// </summary>
        [global::ProtoBuf.ProtoMember(34, Name = @"datum_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ProtoGPSDatum> datum_info
        {
            get { return _datum_info; }
        }
        /// <summary>
        /// Explicit IExtensible implementation. protobuf-net calls it to store and fetch fields
        /// whose tags match no member, and extensionObject is filled only when createIfMissing is
        /// true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
