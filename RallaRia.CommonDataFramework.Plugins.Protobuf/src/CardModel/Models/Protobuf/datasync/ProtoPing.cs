/*
 * Carries a ping: an optional opaque payload and optional protocol version numbers. Unlike the
 * reply messages, the major version here is nullable and not required, so a ping may leave it out.
 * The minor version sits at tag 3, after the payload, rather than next to the major version.
 */
using ProtoBuf;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.datasync
{
    [ProtoContract(Name = @"ProtoPing")]
    public class ProtoPing : IExtensible
    {
        private uint? _proto_major_version = null;
        [ProtoMember(1, IsRequired = false, Name = @"proto_major_version", DataFormat = DataFormat.TwosComplement)]
        public uint? proto_major_version
        {
            get { return _proto_major_version; }
            set { _proto_major_version = value; }
        }

        /// <summary>
        /// Written as length-prefixed bytes and left out while null.
        /// </summary>
        private byte[] _ping_payload = null;
        [ProtoMember(2, IsRequired = false, Name = @"ping_payload", DataFormat = DataFormat.Default)]
        public byte[] ping_payload
        {
            get { return _ping_payload; }
            set { _ping_payload = value; }
        }

        private uint? _proto_minor_version = null;
        [ProtoMember(3, IsRequired = false, Name = @"proto_minor_version", DataFormat = DataFormat.TwosComplement)]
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
