/*
 * Bundles streams in one protobuf-net message as three repeated fields: an enum kind list, a
 * packed unsigned id list and a list of raw byte arrays, with an extension slot for unknown
 * fields. Nothing here links entries across the lists, so any correspondence by index is kept by
 * whoever fills them.
 */
using System.Collections.Generic;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.timespacechunks
{
    [ProtoBuf.ProtoContract(Name = @"ProtoStreamsBlob")]
    public class ProtoStreamsBlob : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Not packed, unlike stream_id, so each enum entry is written with its own tag 1 rather
        /// than inside one shared block.
        /// </summary>
        private readonly List<E_STREAM_TYPE> _stream_type = new List<E_STREAM_TYPE>();
        [ProtoBuf.ProtoMember(1, Name = @"stream_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<E_STREAM_TYPE> stream_type
        {
            get { return _stream_type; }
        }

        private readonly List<uint> _stream_id = new List<uint>();
        [ProtoBuf.ProtoMember(2, Name = @"stream_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
        public List<uint> stream_id
        {
            get { return _stream_id; }
        }

        /// <summary>
        /// Each byte array is written as its own length-delimited tag 3 entry, in list order.
        /// </summary>
        private readonly List<byte[]> _data_byte_array = new List<byte[]>();
        [ProtoBuf.ProtoMember(3, Name = @"data_byte_array", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<byte[]> data_byte_array
        {
            get { return _data_byte_array; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
