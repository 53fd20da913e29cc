/*
 * Carries a generic reply to a request: the protocol version, the echoed request identifier,
 * outcome flags and an optional numeric code. Only proto_major_version is required. The other
 * members are nullable and left out when null, so a reader should treat a missing successful or
 * retry_later as unknown rather than false.
 */
using ProtoBuf;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.datasync
{
    [ProtoContract(Name = @"ProtoGenericResponse")]
    public class ProtoGenericResponse : IExtensible
    {

        /// <summary>
        /// This member is non-nullable and marked required, so it is written on every serialization
        /// even when it is 0. A new instance reports version 0 until a value is set.
        /// </summary>
        private uint _proto_major_version;
        [ProtoMember(1, IsRequired = true, Name = @"proto_major_version", DataFormat = DataFormat.TwosComplement)]
        public uint proto_major_version
        {
            get { return _proto_major_version; }
            set { _proto_major_version = value; }
        }

        private uint? _proto_minor_version;
        [ProtoMember(2, IsRequired = false, Name = @"proto_minor_version", DataFormat = DataFormat.TwosComplement)]
        public uint? proto_minor_version
        {
            get { return _proto_minor_version; }
            set { _proto_minor_version = value; }
        }

        private string _request_guid;
        [ProtoMember(3, IsRequired = false, Name = @"request_guid", DataFormat = DataFormat.Default)]
        public string request_guid
        {
            get { return _request_guid; }
            set { _request_guid = value; }
        }

        private bool? _successful;
        [ProtoMember(4, IsRequired = false, Name = @"successful", DataFormat = DataFormat.Default)]
        public bool? successful
        {
            get { return _successful; }
            set { _successful = value; }
        }

        private bool? _retry_later;
        [ProtoMember(5, IsRequired = false, Name = @"retry_later", DataFormat = DataFormat.Default)]
        public bool? retry_later
        {
            get { return _retry_later; }
            set { _retry_later = value; }
        }

        /// <summary>
        /// The code is signed but encoded as plain two's-complement, so any negative code takes ten
        /// bytes on the wire.
        /// </summary>
        private long? _responseCode;
        [ProtoMember(6, IsRequired = false, Name = @"responseCode", DataFormat = DataFormat.TwosComplement)]
        public long? responseCode
        {
            get { return _responseCode; }
            set { _responseCode = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
