/*
 * Carries a timeline of work states as a protobuf-net message. It holds an optional nested start
 * state, an optional last sample time, a packed list of ZigZag millisecond values and a repeated
 * list of nested state messages. Unknown tags are preserved through the extension slot.
 */
using System.Collections.Generic;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.timespacechunks
{
    [ProtoBuf.ProtoContract(Name = @"StatusStream")]
    public class StatusStream : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A null reference is not written; on read it stays null when tag 3 is absent, so readers
        /// must check it before use.
        /// </summary>
        private ProtoWorkStateStatus _start_workstate;
        [ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"start_workstate", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public ProtoWorkStateStatus start_workstate
        {
            get { return _start_workstate; }
            set { _start_workstate = value; }
        }

        private long? _last_sample_time;
        [ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"last_sample_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long? last_sample_time
        {
            get { return _last_sample_time; }
            set { _last_sample_time = value; }
        }

        private readonly List<int> _time_delta_ms = new List<int>();
        [ProtoBuf.ProtoMember(1, Name = @"time_delta_ms", DataFormat = global::ProtoBuf.DataFormat.ZigZag, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
        public List<int> time_delta_ms
        {
            get { return _time_delta_ms; }
        }

        /// <summary>
        /// Message entries cannot be packed, so each is written as its own length-delimited tag 2
        /// record, in list order.
        /// </summary>
        private readonly List<ProtoWorkStateStatus> _workstate = new List<ProtoWorkStateStatus>();
        [ProtoBuf.ProtoMember(2, Name = @"workstate", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<ProtoWorkStateStatus> workstate
        {
            get { return _workstate; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
