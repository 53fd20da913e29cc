/*
 * Stores one numeric channel as a protobuf-net message. It holds an optional start value, an
 * optional last sample time, and packed lists of ZigZag millisecond and long values. It also holds
 * a null flag for the start plus a packed list of null flags. The class pairs nothing by index and
 * does no summing, so how flags line up with values is set by the code that fills it.
 */
using System.Collections.Generic;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.timespacechunks
{
    [ProtoBuf.ProtoContract(Name = @"ValueStream")]
    public class ValueStream : global::ProtoBuf.IExtensible
    {
        private double? _start_value;
        [ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"start_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public double? start_value
        {
            get { return _start_value; }
            set { _start_value = value; }
        }

        private long? _last_sample_time;
        [ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"last_sample_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long? last_sample_time
        {
            get { return _last_sample_time; }
            set { _last_sample_time = value; }
        }

        private readonly List<int> _time_delta_ms = new List<int>();
        [ProtoBuf.ProtoMember(2, Name = @"time_delta_ms", DataFormat = global::ProtoBuf.DataFormat.ZigZag, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
        public List<int> time_delta_ms
        {
            get { return _time_delta_ms; }
        }

        /// <summary>
        /// A long with ZigZag, so -1 encodes as 1 and +1 as 2, each in one byte, while a value near
        /// the Int64 limits can take ten bytes.
        /// </summary>
        private readonly List<long> _value_delta = new List<long>();
        [ProtoBuf.ProtoMember(3, Name = @"value_delta", DataFormat = global::ProtoBuf.DataFormat.ZigZag, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
        public List<long> value_delta
        {
            get { return _value_delta; }
        }

        /// <summary>
        /// A separate flag, because start_value being null only tells that tag 1 was absent on the
        /// wire.
        /// </summary>
        private bool? _start_value_is_null;
        [ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"start_value_is_null", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool? start_value_is_null
        {
            get { return _start_value_is_null; }
            set { _start_value_is_null = value; }
        }

        /// <summary>
        /// Packed bools, one byte each inside a single length-delimited block.
        /// </summary>
        private readonly List<bool> _value_delta_is_null = new List<bool>();
        [ProtoBuf.ProtoMember(5, Name = @"value_delta_is_null", DataFormat = global::ProtoBuf.DataFormat.Default, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
        public List<bool> value_delta_is_null
        {
            get { return _value_delta_is_null; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
