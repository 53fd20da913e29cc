/*
 * Describes a piece of equipment as a protobuf-net message in which every field, including a
 * nested entity, is optional. Only non-null values are serialized, so a fresh Equipment writes no
 * declared fields at all. Strings are written as length-delimited text and the id as a varint.
 * Unknown tags met while reading are kept in an extension object so they survive reserialization.
 */
using ProtoBuf;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata;
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session
{
    [global::ProtoBuf.ProtoContractAttribute(Name = @"Equipment")]
    public partial class Equipment : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Leaves every field null; properties can be set in any order because none depends on
        /// another.
        /// </summary>
        public Equipment() { }

        /// <summary>
        /// The nested entity is written as a length-delimited sub-message under tag 1 when
        /// non-null; a message read without it leaves this null, so callers must check before
        /// dereferencing.
        /// </summary>
        private NamedEntity _entity = null;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"entity", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public NamedEntity entity
        {
            get { return _entity; }
            set { _entity = value; }
        }
        /// <summary>
        /// Nullable so that an absent id differs from 0: an explicit 0 is written as tag 2 with
        /// value 0, while null writes nothing.
        /// </summary>
        private uint? _equipment_id;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"equipment_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? equipment_id
        {
            get { return _equipment_id; }
            set { _equipment_id = value; }
        }
        private string _call_sign;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"call_sign", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string call_sign
        {
            get { return _call_sign; }
            set { _call_sign = value; }
        }
        /// <summary>
        /// Stored and written exactly as given; this class does no formatting or validation of the
        /// text, whatever the name suggests.
        /// </summary>
        private string _hex_formatted_frame_iso_name;
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = @"hex_formatted_frame_iso_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string hex_formatted_frame_iso_name
        {
            get { return _hex_formatted_frame_iso_name; }
            set { _hex_formatted_frame_iso_name = value; }
        }
        private string _serial_number;
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name = @"serial_number", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string serial_number
        {
            get { return _serial_number; }
            set { _serial_number = value; }
        }
        private string _model;
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name = @"model", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string model
        {
            get { return _model; }
            set { _model = value; }
        }
        /// <summary>
        /// Extension storage for tags not declared here, created only when GetExtensionObject is
        /// called with createIfMissing true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
