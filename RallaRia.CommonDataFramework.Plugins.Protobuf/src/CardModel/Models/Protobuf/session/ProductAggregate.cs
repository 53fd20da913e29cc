/*
 * Carries a list of unsigned ids and an optional string in a protobuf-net message. The list is
 * never null, only empty, and is mutated in place rather than replaced.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session
{
    [global::ProtoBuf.ProtoContractAttribute(Name = @"ProductAggregate")]
    public partial class ProductAggregate : global::ProtoBuf.IExtensible
    {
        public ProductAggregate() { }

        /// <summary>
        /// Readonly and getter-only: it can be cleared or appended to but never swapped. Ids go out
        /// unpacked, one tag per entry, so three ids write three separate tag-value pairs.
        /// </summary>
        private readonly List<uint>  _product_aggregate_data_id = new List<uint>();
        [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"product_aggregate_data_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<uint> product_aggregate_data_id
        {
            get { return _product_aggregate_data_id; }
        }

        /// <summary>
        /// Null leaves tag 2 out of the output entirely.
        /// </summary>
        private string _crop_input_erid;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"crop_input_erid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string crop_input_erid
        {
            get { return _crop_input_erid; }
            set { _crop_input_erid = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
