/*
 * Bundles three lists of nested messages into one protobuf-net message. The lists are created with
 * the instance and exposed without setters, so code fills them in place. With all three empty and
 * no extensions, the message serializes to zero bytes.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session
{
    [global::ProtoBuf.ProtoContractAttribute(Name = @"ProtoAggregates")]
    public partial class ProtoAggregates : global::ProtoBuf.IExtensible
    {
        public ProtoAggregates() { }

        /// <summary>
        /// Each element becomes one length-delimited entry under tag 1; list order is preserved
        /// through a write and read.
        /// </summary>
        private readonly List<ProtoWorkingData>  _data = new List<ProtoWorkingData>();
        [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<ProtoWorkingData> data
        {
            get { return _data; }
        }

        /// <summary>
        /// Entries are ProductAllocationAggregates messages, each of which can itself nest
        /// ProductAggregate entries.
        /// </summary>
        private readonly List<ProductAllocationAggregates>  _product_alloc_aggregates = new List<ProductAllocationAggregates>();
        [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"product_alloc_aggregates", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<ProductAllocationAggregates> product_alloc_aggregates
        {
            get { return _product_alloc_aggregates; }
        }

        /// <summary>
        /// Entries are LoadAggregate messages, written one per tag-3 entry in list order.
        /// </summary>
        private readonly List<LoadAggregate>  _load_aggregates = new List<LoadAggregate>();
        [global::ProtoBuf.ProtoMemberAttribute(3, Name = @"load_aggregates", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<LoadAggregate> load_aggregates
        {
            get { return _load_aggregates; }
        }
        /// <summary>
        /// Retains tags not declared here across a round trip.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
