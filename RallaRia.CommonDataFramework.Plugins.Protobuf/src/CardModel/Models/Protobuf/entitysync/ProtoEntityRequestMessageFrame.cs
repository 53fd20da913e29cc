/*
 * Wraps an entity sync payload in a protobuf-net request envelope. The envelope holds trace and
 * message identifiers, the sender's serial number, a software version string, a request time, a
 * message type, a compression type and the payload as raw bytes. Every field is optional and
 * nullable, so a null member is left out of the output. The frame never compresses, decompresses
 * or parses message; it only carries those bytes next to compression_type and message_type, which
 * callers must keep in step with the payload.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.entitysync
{
    using ProtoBuf;

    [ProtoContract(Name="ProtoEntityRequestMessageFrame")]
    public class ProtoEntityRequestMessageFrame : IExtensible
    {
        private string _trace_guid;
        private string _source_serial_number;
        private EntityMessageType? _message_type;
        private common.ECompressionType? _compression_type;
        /// <summary>
        /// Stored by reference: the setter keeps the caller's array, so changing that array after
        /// assignment changes what gets serialized.
        /// </summary>
        private byte[] _message;
        private string _gen4_software_version;
        private string _message_guid;
        /// <summary>
        /// Written as an unsigned varint when set. The frame gives it no unit, and null leaves it
        /// off the wire.
        /// </summary>
        private ulong? _request_time;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired=false, Name="trace_guid", DataFormat=DataFormat.Default)]
        public string trace_guid
        {
            get
            {
                return this._trace_guid;
            }
            set
            {
                this._trace_guid = value;
            }
        }

        [ProtoMember(2, IsRequired=false, Name="source_serial_number", DataFormat=DataFormat.Default)]
        public string source_serial_number
        {
            get
            {
                return this._source_serial_number;
            }
            set
            {
                this._source_serial_number = value;
            }
        }

        [ProtoMember(3, IsRequired=false, Name="message_type", DataFormat=DataFormat.TwosComplement)]
        public EntityMessageType? message_type
        {
            get
            {
                return this._message_type;
            }
            set
            {
                this._message_type = value;
            }
        }

        [ProtoMember(4, IsRequired=false, Name="compression_type", DataFormat=DataFormat.TwosComplement)]
        public common.ECompressionType? compression_type
        {
            get
            {
                return this._compression_type;
            }
            set
            {
                this._compression_type = value;
            }
        }

        [ProtoMember(5, IsRequired=false, Name="message", DataFormat=DataFormat.Default)]
        public byte[] message
        {
            get
            {
                return this._message;
            }
            set
            {
                this._message = value;
            }
        }

        [ProtoMember(6, IsRequired=false, Name="gen4_software_version", DataFormat=DataFormat.Default)]
        public string gen4_software_version
        {
            get
            {
                return this._gen4_software_version;
            }
            set
            {
                this._gen4_software_version = value;
            }
        }

        [ProtoMember(7, IsRequired=false, Name="message_guid", DataFormat=DataFormat.Default)]
        public string message_guid
        {
            get
            {
                return this._message_guid;
            }
            set
            {
                this._message_guid = value;
            }
        }

        [ProtoMember(8, IsRequired=false, Name="request_time", DataFormat=DataFormat.TwosComplement)]
        public ulong? request_time
        {
            get
            {
                return this._request_time;
            }
            set
            {
                this._request_time = value;
            }
        }

        /// <summary>
        /// Fields this class does not declare, such as those from a newer sender, are kept in
        /// extensionObject and written again on re-serialization. That storage is created on first
        /// need when createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
