/*
 * Defines an acknowledgement message that lists sessions. ProtoSessionContextAck holds the
 * required protocol major version, a repeated list of ProtoSessionId entries, an optional
 * acknowledgement source and an optional minor version. Each ProtoSessionId pairs a required
 * session identifier with an optional completion flag and status code. On deserialization the
 * entries are appended to the existing list in wire order. Both types keep unknown tags through
 * their extension objects.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.datasync
{
    [ProtoContract(Name = @"ProtoSessionId")]
    public class ProtoSessionId : IExtensible
    {

        private string _session_guid;
        [ProtoMember(1, IsRequired = true, Name = @"session_guid", DataFormat = DataFormat.Default)]
        public string session_guid
        {
            get { return _session_guid; }
            set { _session_guid = value; }
        }

        private bool? _session_complete;
        [ProtoMember(2, IsRequired = false, Name = @"session_complete", DataFormat = DataFormat.Default)]
        public bool? session_complete
        {
            get { return _session_complete; }
            set { _session_complete = value; }
        }

        /// <summary>
        /// Unsigned and encoded as a plain varint. A null value leaves tag 3 out, which readers
        /// must keep apart from a code of 0.
        /// </summary>
        private uint? _status_code;
        [ProtoMember(3, IsRequired = false, Name = @"status_code", DataFormat = DataFormat.TwosComplement)]
        public uint? status_code
        {
            get { return _status_code; }
            set { _status_code = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract(Name = @"ProtoSessionContextAck")]
    public class ProtoSessionContextAck : IExtensible
    {

        private uint _proto_major_version;
        [ProtoMember(1, IsRequired = true, Name = @"proto_major_version", DataFormat = DataFormat.TwosComplement)]
        public uint proto_major_version
        {
            get { return _proto_major_version; }
            set { _proto_major_version = value; }
        }

        /// <summary>
        /// The list is readonly with no setter, so it is never null and callers add entries rather
        /// than replace it. protobuf-net fills this same instance when reading. Each entry is
        /// written as its own tag 2 submessage, so an empty list writes nothing.
        /// </summary>
        private readonly List<ProtoSessionId> _session_ids = new List<ProtoSessionId>();
        [ProtoMember(2, Name = @"session_ids", DataFormat = DataFormat.Default)]
        public List<ProtoSessionId> session_ids
        {
            get { return _session_ids; }
        }

        /// <summary>
        /// The enum is written as the varint of its numeric value; a null value leaves the tag out.
        /// </summary>
        private RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.EAckSource? _ack_source;
        [ProtoMember(3, IsRequired = false, Name = @"ack_source", DataFormat = DataFormat.TwosComplement)]
        public RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.EAckSource? ack_source
        {
            get { return _ack_source; }
            set { _ack_source = value; }
        }

        private uint? _proto_minor_version = null;
        [ProtoMember(4, IsRequired = false, Name = @"proto_minor_version", DataFormat = DataFormat.TwosComplement)]
        public uint? proto_minor_version
        {
            get { return _proto_minor_version; }
            set { _proto_minor_version = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }


}
