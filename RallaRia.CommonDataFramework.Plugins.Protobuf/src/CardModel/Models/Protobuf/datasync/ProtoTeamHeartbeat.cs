/*
 * Groups several heartbeats under one protocol version. It holds a required major version, an
 * optional minor version and a repeated list of ProtoHeartbeat messages, each written as its own
 * tag 3 submessage in list order.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.datasync
{
    [ProtoContract(Name = @"ProtoTeamHeartbeat")]
    public class ProtoTeamHeartbeat : IExtensible
    {

        private uint _proto_major_version;
        [ProtoMember(1, IsRequired = true, Name = @"proto_major_version", DataFormat = DataFormat.TwosComplement)]
        public uint proto_major_version
        {
            get { return _proto_major_version; }
            set { _proto_major_version = value; }
        }

        private uint? _proto_minor_version = null;
        [ProtoMember(2, IsRequired = false, Name = @"proto_minor_version", DataFormat = DataFormat.TwosComplement)]
        public uint? proto_minor_version
        {
            get { return _proto_minor_version; }
            set { _proto_minor_version = value; }
        }

        /// <summary>
        /// The list is created once and has no setter. Add to it directly, and expect
        /// deserialization to append to whatever it already holds.
        /// </summary>
        private readonly List<ProtoHeartbeat> _heartbeats = new List<ProtoHeartbeat>();
        [ProtoMember(3, Name = @"heartbeats", DataFormat = DataFormat.Default)]
        public List<ProtoHeartbeat> heartbeats
        {
            get { return _heartbeats; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
