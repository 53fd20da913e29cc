/*
 * Holds a protobuf-net message with two independent repeated fields: packed ZigZag millisecond
 * values, and nested generic event messages. An extension slot keeps any fields this class does
 * not declare, so they survive a read and a write.
 */
using System.Collections.Generic;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.timespacechunks
{
    [ProtoBuf.ProtoContract(Name = @"EventStream")]
    public class EventStream : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Readonly, so the list reference never changes. protobuf-net fills it through the getter
        /// and appends on read, so callers add to it or clear it rather than assign it.
        /// </summary>
        private readonly List<int> _time_delta_ms = new List<int>();
        [ProtoBuf.ProtoMember(1, Name = @"time_delta_ms", DataFormat = global::ProtoBuf.DataFormat.ZigZag, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
        public List<int> time_delta_ms
        {
            get { return _time_delta_ms; }
        }

        private readonly List<common.ProtoGenericEvent> _event_data = new List<common.ProtoGenericEvent>();
        [ProtoBuf.ProtoMember(2, Name = @"event_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<common.ProtoGenericEvent> event_data
        {
            get { return _event_data; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
