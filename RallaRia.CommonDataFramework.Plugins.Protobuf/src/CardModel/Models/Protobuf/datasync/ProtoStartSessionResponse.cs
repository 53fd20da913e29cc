/*
 * Defines the reply to a session start. ProtoStartSessionResponse carries the required major
 * version, an optional minor version and a repeated list of ProtoMachineStatus entries. Each
 * ProtoMachineStatus bundles a machine name with three optional nested messages: the latest
 * heartbeat, the last known data epoch and a session context. Each nested message is written as a
 * submessage only when it is not null. Unknown tags are kept in both types for round trips.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.datasync
{
    [ProtoContract(Name = @"ProtoMachineStatus")]
    public class ProtoMachineStatus : IExtensible
    {

        private string _machine_name;
        [ProtoMember(1, IsRequired = false, Name = @"machine_name", DataFormat = DataFormat.Default)]
        public string machine_name
        {
            get { return _machine_name; }
            set { _machine_name = value; }
        }

        /// <summary>
        /// Reuses the ProtoHeartbeat contract, so its required session_guid and its defaults, such
        /// as is_chunks starting false, apply inside each machine status.
        /// </summary>
        private ProtoHeartbeat _heartbeat = null;
        [ProtoMember(2, IsRequired = false, Name = @"heartbeat", DataFormat = DataFormat.Default)]
        public ProtoHeartbeat heartbeat
        {
            get { return _heartbeat; }
            set { _heartbeat = value; }
        }

        private dataepoch.ProtoDataEpoch _last_known_epoch = null;
        [ProtoMember(3, IsRequired = false, Name = @"last_known_epoch", DataFormat = DataFormat.Default)]
        public dataepoch.ProtoDataEpoch last_known_epoch
        {
            get { return _last_known_epoch; }
            set { _last_known_epoch = value; }
        }

        private session.ProtoSessionContext _session_context = null;
        [ProtoMember(4, IsRequired = false, Name = @"session_context", DataFormat = DataFormat.Default)]
        public session.ProtoSessionContext session_context
        {
            get { return _session_context; }
            set { _session_context = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract(Name = @"ProtoStartSessionResponse")]
    public class ProtoStartSessionResponse : IExtensible
    {

        /// <summary>
        /// Required and non-nullable, so it is written even when 0.
        /// </summary>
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
        /// Readonly with no setter, so the list is never null and is filled in place during
        /// deserialization. Each element appears on the wire as a separate tag 3 submessage.
        /// </summary>
        private readonly List<ProtoMachineStatus> _machine_status = new List<ProtoMachineStatus>();
        [ProtoMember(3, Name = @"machine_status", DataFormat = DataFormat.Default)]
        public List<ProtoMachineStatus> machine_status
        {
            get { return _machine_status; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
