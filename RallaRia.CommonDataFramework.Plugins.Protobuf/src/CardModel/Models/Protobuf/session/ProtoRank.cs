/*
 * Describes a rank as a protobuf-net message with a required unsigned id, an optional width, an
 * optional nested ProtoOffset centre and a packed list of element ids. The list is created with
 * the instance and filled in place; nothing here checks that the ids match any
 * ProtoWorkingElement.element_id.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session
{
    [global::ProtoBuf.ProtoContractAttribute(Name = @"ProtoRank")]
    public partial class ProtoRank : global::ProtoBuf.IExtensible
    {
        public ProtoRank() { }

        /// <summary>
        /// Required: tag 1 is written even when the id is 0.
        /// </summary>
        private uint _rank_id;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"rank_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint rank_id
        {
            get { return _rank_id; }
            set { _rank_id = value; }
        }
        private double? _width_m;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"width_m", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public double? width_m
        {
            get { return _width_m; }
            set { _width_m = value; }
        }
        /// <summary>
        /// Nested ProtoOffset under tag 3; null omits it, and reading input without tag 3 leaves it
        /// null.
        /// </summary>
        private ProtoOffset _local_center_mm = null;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"local_center_mm", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public ProtoOffset local_center_mm
        {
            get { return _local_center_mm; }
            set { _local_center_mm = value; }
        }
        /// <summary>
        /// Packed: all ids share one length-delimited block under tag 4. For ids 1, 2 and 3 that is
        /// one tag byte, a length byte of 3 and three value bytes, 5 bytes against 6 unpacked; an
        /// empty list writes nothing.
        /// </summary>
        private readonly List<uint>  _element_id = new List<uint>();
        [global::ProtoBuf.ProtoMemberAttribute(4, Name = @"element_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
        public List<uint> element_id
        {
            get { return _element_id; }
        }
        private global::ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
