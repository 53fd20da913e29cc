/*
 * Groups aggregate ids and nested ProductAggregate messages under an optional string key and an
 * optional working-function type and id, as a protobuf-net message. Both lists belong to the
 * instance and are filled in place. Every scalar field is nullable and written only when set, so a
 * fresh instance serializes to nothing.
 */
using System.Collections.Generic;
using ProtoBuf;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata;
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session
{
    [global::ProtoBuf.ProtoContractAttribute(Name = @"ProductAllocationAggregates")]
    public partial class ProductAllocationAggregates : global::ProtoBuf.IExtensible
    {
        public ProductAllocationAggregates() { }

        private string _operation_uuid;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"operation_uuid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string operation_uuid
        {
            get { return _operation_uuid; }
            set { _operation_uuid = value; }
        }

        /// <summary>
        /// Explicitly null at start; when set, the enum is written as a varint of its numeric value
        /// under tag 3.
        /// </summary>
        private EWorkingFunctionType? _working_function_type = null;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"working_function_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public EWorkingFunctionType? working_function_type
        {
            get { return _working_function_type; }
            set { _working_function_type = value; }
        }

        /// <summary>
        /// Independent of the type field above: nothing here requires both to be set together or
        /// checks that they agree.
        /// </summary>
        private uint? _working_function_id;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"working_function_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? working_function_id
        {
            get { return _working_function_id; }
            set { _working_function_id = value; }
        }

        /// <summary>
        /// Unpacked repeated ids under tag 4; order in the list is the order written and the order
        /// restored on read.
        /// </summary>
        private readonly List<uint>  _aggregate_data_id = new List<uint>();
        [global::ProtoBuf.ProtoMemberAttribute(4, Name = @"aggregate_data_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<uint> aggregate_data_id
        {
            get { return _aggregate_data_id; }
        }

        /// <summary>
        /// Each ProductAggregate is written as its own length-delimited entry tagged 5, in list
        /// order; a null entry in the list cannot be represented on the wire.
        /// </summary>
        private readonly List<ProductAggregate>  _product_aggregates = new List<ProductAggregate>();
        [global::ProtoBuf.ProtoMemberAttribute(5, Name = @"product_aggregates", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<ProductAggregate> product_aggregates
        {
            get { return _product_aggregates; }
        }
        /// <summary>
        /// Keeps undeclared tags found on read so they are re-emitted on write.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
