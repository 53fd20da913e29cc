/*
 * Defines a protobuf-net envelope message with required major and minor version numbers, then
 * fifteen optional members. These cover device identity, network type, sequencing and correlation
 * ids, app and message type, an opaque payload or file attachment URI, an organisation id, a trace
 * timestamp, an acknowledgement flag and a compression type. Only the two versions are always
 * written; every other member is nullable or a reference and is left off the wire while null.
 * Unrecognised tags are kept in the extension store for re-serialization.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.tmmessageframe
{
    using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common;
    using ProtoBuf;

    [ProtoContract(Name="ProtoTMMessageFrame")]
    public class ProtoTMMessageFrame : IExtensible
    {
        /// <summary>
        /// Required uints start at 0, so a frame whose versions are never set is still written,
        /// carrying 0.0.
        /// </summary>
        private uint _proto_major_version;
        private uint _proto_minor_version;
        private uint? _comm_device_id;
        private string _device_serial_number;
        /// <summary>
        /// ENetworkType and ECompressionType come from the common namespace imported above, and
        /// both are encoded as plain varints of their numeric values.
        /// </summary>
        private ENetworkType? _network_type;
        private uint? _message_sequence_id;
        private string _message_guid;
        private uint? _correlation_id;
        private uint? _machine_id;
        private int? _app_id;
        private int? _message_type;
        /// <summary>
        /// Nothing in this class compresses, decompresses or interprets the payload;
        /// compression_type is only carried alongside it. The setter keeps the caller's array
        /// reference, so later changes to that array affect what is serialized.
        /// </summary>
        private byte[] _payload;
        private string _file_attachment_s3_uri;
        private string _org_id;
        private long? _trace_timestamp;
        private bool? _tm_ack_needed;
        private ECompressionType? _compression_type;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired=true, DataFormat=DataFormat.TwosComplement, Name="proto_major_version")]
        public uint proto_major_version
        {
            get
            {
                return this._proto_major_version;
            }
            set
            {
                this._proto_major_version = value;
            }
        }

        [ProtoMember(2, IsRequired=true, DataFormat=DataFormat.TwosComplement, Name="proto_minor_version")]
        public uint proto_minor_version
        {
            get
            {
                return this._proto_minor_version;
            }
            set
            {
                this._proto_minor_version = value;
            }
        }

        [ProtoMember(3, IsRequired=false, DataFormat=DataFormat.TwosComplement, Name="comm_device_id")]
        public uint? comm_device_id
        {
            get
            {
                return this._comm_device_id;
            }
            set
            {
                this._comm_device_id = value;
            }
        }

        [ProtoMember(4, IsRequired=false, DataFormat=DataFormat.Default, Name="device_serial_number")]
        public string device_serial_number
        {
            get
            {
                return this._device_serial_number;
            }
            set
            {
                this._device_serial_number = value;
            }
        }

        [ProtoMember(5, IsRequired=false, DataFormat=DataFormat.TwosComplement, Name="network_type")]
        public ENetworkType? network_type
        {
            get
            {
                return this._network_type;
            }
            set
            {
                this._network_type = value;
            }
        }

        [ProtoMember(6, IsRequired=false, DataFormat=DataFormat.TwosComplement, Name="message_sequence_id")]
        public uint? message_sequence_id
        {
            get
            {
                return this._message_sequence_id;
            }
            set
            {
                this._message_sequence_id = value;
            }
        }

        [ProtoMember(7, IsRequired=false, DataFormat=DataFormat.Default, Name="message_guid")]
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

        [ProtoMember(8, IsRequired=false, DataFormat=DataFormat.TwosComplement, Name="correlation_id")]
        public uint? correlation_id
        {
            get
            {
                return this._correlation_id;
            }
            set
            {
                this._correlation_id = value;
            }
        }

        [ProtoMember(9, IsRequired=false, DataFormat=DataFormat.TwosComplement, Name="machine_id")]
        public uint? machine_id
        {
            get
            {
                return this._machine_id;
            }
            set
            {
                this._machine_id = value;
            }
        }

        /// <summary>
        /// app_id and message_type are signed ints encoded TwosComplement. A value of -1 costs ten
        /// bytes on the wire, while 1 costs one.
        /// </summary>
        [ProtoMember(10, IsRequired=false, DataFormat=DataFormat.TwosComplement, Name="app_id")]
        public int? app_id
        {
            get
            {
                return this._app_id;
            }
            set
            {
                this._app_id = value;
            }
        }

        [ProtoMember(11, IsRequired=false, DataFormat=DataFormat.TwosComplement, Name="message_type")]
        public int? message_type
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

        [ProtoMember(12, IsRequired=false, DataFormat=DataFormat.Default, Name="payload")]
        public byte[] payload
        {
            get
            {
                return this._payload;
            }
            set
            {
                this._payload = value;
            }
        }

        [ProtoMember(13, IsRequired=false, DataFormat=DataFormat.Default, Name="file_attachment_s3_uri")]
        public string file_attachment_s3_uri
        {
            get
            {
                return this._file_attachment_s3_uri;
            }
            set
            {
                this._file_attachment_s3_uri = value;
            }
        }

        [ProtoMember(14, IsRequired=false, DataFormat=DataFormat.Default, Name="org_id")]
        public string org_id
        {
            get
            {
                return this._org_id;
            }
            set
            {
                this._org_id = value;
            }
        }

        /// <summary>
        /// Encoded as a plain varint, so a negative value would take ten bytes. This contract does
        /// not fix the unit.
        /// </summary>
        [ProtoMember(15, IsRequired=false, DataFormat=DataFormat.TwosComplement, Name="trace_timestamp")]
        public long? trace_timestamp
        {
            get
            {
                return this._trace_timestamp;
            }
            set
            {
                this._trace_timestamp = value;
            }
        }

        /// <summary>
        /// Tags 16 and 17 are the first whose key needs two bytes. For field 16 with varint wire
        /// type the key is (16 &lt;&lt; 3) | 0 = 128, which does not fit in a single varint byte.
        /// When set, the nullable bool is written as a 0 or 1 varint.
        /// </summary>
        [ProtoMember(0x10, IsRequired=false, DataFormat=DataFormat.Default, Name="tm_ack_needed")]
        public bool? tm_ack_needed
        {
            get
            {
                return this._tm_ack_needed;
            }
            set
            {
                this._tm_ack_needed = value;
            }
        }

        [ProtoMember(0x11, IsRequired=false, DataFormat=DataFormat.TwosComplement, Name="compression_type")]
        public ECompressionType? compression_type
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

        /// <summary>
        /// Lazily provides the per-instance store for undeclared tags, so a received frame can be
        /// re-serialized without losing them.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
