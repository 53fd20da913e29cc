/*
 * Holds three optional doubles (inline, lateral, height) as a protobuf-net message used as a
 * nested offset by ProtoConnection, ProtoRank and ProtoWorkingElement. Each value is written only
 * when non-null. If all three are null, the nested block is empty, and a parent holding a non-null
 * ProtoOffset still writes its tag with length 0.
 */
using ProtoBuf;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session
{
    [global::ProtoBuf.ProtoContractAttribute(Name = @"ProtoOffset")]
    public partial class ProtoOffset : global::ProtoBuf.IExtensible
    {
        public ProtoOffset() { }

        /// <summary>
        /// Null means not set and is left out; 0.0 set explicitly is written.
        /// </summary>
        private double? _inline_offset;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"inline_offset", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public double? inline_offset
        {
            get { return _inline_offset; }
            set { _inline_offset = value; }
        }
        /// <summary>
        /// Independent of the other two: any subset of the three may be set.
        /// </summary>
        private double? _lateral_offset;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"lateral_offset", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public double? lateral_offset
        {
            get { return _lateral_offset; }
            set { _lateral_offset = value; }
        }
        private double? _height;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"height", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public double? height
        {
            get { return _height; }
            set { _height = value; }
        }
        /// <summary>
        /// Keeps undeclared tags across a read-then-write cycle.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
