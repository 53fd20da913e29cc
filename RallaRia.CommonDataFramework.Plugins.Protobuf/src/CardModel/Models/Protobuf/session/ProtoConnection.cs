/*
 * Describes a connection as a protobuf-net message with a required unsigned id, a required nested
 * ProtoOffset, and optional type, inline pivot value and position. The type starts at CT_UNDEFINED
 * rather than null, so it is written even when a caller never sets it. The position starts null
 * and is left out until assigned.
 */
using ProtoBuf;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session
{
    [global::ProtoBuf.ProtoContractAttribute(Name = @"ProtoConnection")]
    public partial class ProtoConnection : global::ProtoBuf.IExtensible
    {
        public ProtoConnection() { }

        /// <summary>
        /// Required, so it is written even when 0.
        /// </summary>
        private uint _connection_id;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"connection_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint connection_id
        {
            get { return _connection_id; }
            set { _connection_id = value; }
        }
        /// <summary>
        /// Nested ProtoOffset, three optional doubles, is written as a length-delimited block under
        /// tag 2; the field starts null because nothing initializes it.
        /// </summary>
        private ProtoOffset _connection_offset_mm;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"connection_offset_mm", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public ProtoOffset connection_offset_mm
        {
            get { return _connection_offset_mm; }
            set { _connection_offset_mm = value; }
        }
        /// <summary>
        /// The non-null default means a new instance emits tag 3 with the numeric value of
        /// CT_UNDEFINED; only setting null removes it from the output.
        /// </summary>
        private EConnectionType? _connection_type = EConnectionType.CT_UNDEFINED;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"connection_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public EConnectionType? connection_type
        {
            get { return _connection_type; }
            set { _connection_type = value; }
        }
        /// <summary>
        /// Null omits tag 4, so absence is distinguishable from an explicit 0.0.
        /// </summary>
        private double? _inline_pivot_offset_mm;
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = @"inline_pivot_offset_mm", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public double? inline_pivot_offset_mm
        {
            get { return _inline_pivot_offset_mm; }
            set { _inline_pivot_offset_mm = value; }
        }
        /// <summary>
        /// Unlike connection_type this has no initializer, so it starts null and tag 5 is absent
        /// until set.
        /// </summary>
        private EConnectionPosition? _position;
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name = @"position", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public EConnectionPosition? position
        {
            get { return _position; }
            set { _position = value; }
        }
        /// <summary>
        /// Holds unrecognized tags from input so they are written back unchanged.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
