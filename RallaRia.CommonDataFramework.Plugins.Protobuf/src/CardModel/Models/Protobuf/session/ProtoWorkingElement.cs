/*
 * Describes one working element as a protobuf-net message: a required element id, optional
 * geometry (width, nested ProtoOffset centre, three fractions), optional level flags, optional
 * parent links, three packed id lists and a list of nested sub-datum messages. Parent and child
 * references are plain unsigned ids, so any tree is kept by matching ids across messages, and
 * nothing here checks that they match. All lists are created with the instance and filled in
 * place.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session
{
    [global::ProtoBuf.ProtoContractAttribute(Name = @"ProtoWorkingElement")]
    public partial class ProtoWorkingElement : global::ProtoBuf.IExtensible
    {
        public ProtoWorkingElement() { }

        /// <summary>
        /// Required: written even when 0, so every serialized element carries tag 1.
        /// </summary>
        private uint _element_id;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"element_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint element_id
        {
            get { return _element_id; }
            set { _element_id = value; }
        }
        private double? _width_m;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"width_m", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public double? width_m
        {
            get { return _width_m; }
            set { _width_m = value; }
        }
        /// <summary>
        /// Nested ProtoOffset written under tag 3 when non-null; a message read without it leaves
        /// this null.
        /// </summary>
        private ProtoOffset _center_offset_mm = null;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"center_offset_mm", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public ProtoOffset center_offset_mm
        {
            get { return _center_offset_mm; }
            set { _center_offset_mm = value; }
        }
        /// <summary>
        /// The four nullable level flags are independent, and nothing stops several from being true
        /// at once. Null is omitted, while false is written explicitly as varint 0, so a set flag
        /// costs two bytes: one tag byte and one value byte.
        /// </summary>
        private bool? _section_level;
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = @"section_level", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool? section_level
        {
            get { return _section_level; }
            set { _section_level = value; }
        }
        private bool? _row_level;
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name = @"row_level", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool? row_level
        {
            get { return _row_level; }
            set { _row_level = value; }
        }
        private bool? _master_level;
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name = @"master_level", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool? master_level
        {
            get { return _master_level; }
            set { _master_level = value; }
        }
        /// <summary>
        /// Nullable, so null and 0 stay distinct on the wire.
        /// </summary>
        private uint? _consolidated_working_state_id;
        [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name = @"consolidated_working_state_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? consolidated_working_state_id
        {
            get { return _consolidated_working_state_id; }
            set { _consolidated_working_state_id = value; }
        }
        /// <summary>
        /// Parent rank and parent element are separate optional fields; setting one does not set
        /// the other.
        /// </summary>
        private uint? _parent_rank_id;
        [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name = @"parent_rank_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? parent_rank_id
        {
            get { return _parent_rank_id; }
            set { _parent_rank_id = value; }
        }
        private uint? _parent_element_id;
        [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name = @"parent_element_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? parent_element_id
        {
            get { return _parent_element_id; }
            set { _parent_element_id = value; }
        }
        /// <summary>
        /// Packed under tag 10. For ids 200 and 5, 200 needs two varint bytes and 5 needs one, so
        /// the block is one tag byte, a length byte of 3 and three value bytes, 5 bytes in all.
        /// </summary>
        private readonly List<uint>  _data_id = new List<uint>();
        [global::ProtoBuf.ProtoMemberAttribute(10, Name = @"data_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
        public List<uint> data_id
        {
            get { return _data_id; }
        }
        /// <summary>
        /// Packed child ids; no code here keeps them consistent with the parent_element_id values
        /// of other elements.
        /// </summary>
        private readonly List<uint>  _child_element_id = new List<uint>();
        [global::ProtoBuf.ProtoMemberAttribute(11, Name = @"child_element_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
        public List<uint> child_element_id
        {
            get { return _child_element_id; }
        }
        /// <summary>
        /// Declared after the lists but identified by tag 12. Moving this declaration does not
        /// change the wire format, while changing the number would break existing data.
        /// </summary>
        private bool? _meter_level;
        [global::ProtoBuf.ProtoMemberAttribute(12, IsRequired = false, Name = @"meter_level", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool? meter_level
        {
            get { return _meter_level; }
            set { _meter_level = value; }
        }
        /// <summary>
        /// The three fractions are independent doubles; nothing here checks their range or that
        /// they sum to anything.
        /// </summary>
        private double? _left_fraction;
        [global::ProtoBuf.ProtoMemberAttribute(13, IsRequired = false, Name = @"left_fraction", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public double? left_fraction
        {
            get { return _left_fraction; }
            set { _left_fraction = value; }
        }
        private double? _right_fraction;
        [global::ProtoBuf.ProtoMemberAttribute(14, IsRequired = false, Name = @"right_fraction", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public double? right_fraction
        {
            get { return _right_fraction; }
            set { _right_fraction = value; }
        }
        private double? _size_fraction;
        [global::ProtoBuf.ProtoMemberAttribute(15, IsRequired = false, Name = @"size_fraction", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public double? size_fraction
        {
            get { return _size_fraction; }
            set { _size_fraction = value; }
        }
        /// <summary>
        /// Nullable unsigned, so an index of 0 is written while null is left out.
        /// </summary>
        private uint? _state_index;
        [global::ProtoBuf.ProtoMemberAttribute(16, IsRequired = false, Name = @"state_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? state_index
        {
            get { return _state_index; }
            set { _state_index = value; }
        }
        /// <summary>
        /// Packed under tag 17. Because 17 combined with the length-delimited wire type gives 138,
        /// which is 128 or more, the tag alone takes two varint bytes before the length and values.
        /// </summary>
        private readonly List<uint>  _property_data_id = new List<uint>();
        [global::ProtoBuf.ProtoMemberAttribute(17, Name = @"property_data_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
        public List<uint> property_data_id
        {
            get { return _property_data_id; }
        }

        /// <summary>
        /// Messages cannot be packed, so each sub-datum is its own entry under tag 18, with a
        /// two-byte tag header per entry, written in list order.
        /// </summary>
        private readonly List<ProtoWorkingSubDatum>  _working_sub_datum = new List<ProtoWorkingSubDatum>();
        [global::ProtoBuf.ProtoMemberAttribute(18, Name = @"working_sub_datum", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<ProtoWorkingSubDatum> working_sub_datum
        {
            get { return _working_sub_datum; }
        }
        /// <summary>
        /// Keeps tags not declared here so they are written back after a read.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
