/*
 * Wraps an entity sync reply in a protobuf-net envelope. Besides trace and message identifiers, a
 * message type and a compression type, it has two slots for content: raw bytes in message, or a
 * file reference through file_url and file_checksum. message_content_type is the field that marks
 * which one is filled. The class does not check that this marker matches the fields actually set,
 * and it neither fetches the file nor verifies the checksum.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.entitysync
{
    using ProtoBuf;

    [ProtoContract(Name="ProtoEntityResponseMessageFrame")]
    public class ProtoEntityResponseMessageFrame : IExtensible
    {
        private string _trace_guid;
        private MessageContentType? _message_content_type;
        /// <summary>
        /// Field numbers here differ from the request frame: compression type is 3 here and 4
        /// there, and message type is 4 here and 3 there. Code that moves values between the two
        /// frames must go by property, not by number.
        /// </summary>
        private common.ECompressionType? _compression_type;
        private EntityMessageType? _message_type;
        /// <summary>
        /// Stored by reference, like the request frame's payload: later changes to the assigned
        /// array show up in what is serialized.
        /// </summary>
        private byte[] _message;
        private string _file_url;
        /// <summary>
        /// Kept only as a string beside file_url; nothing in this class computes or compares it.
        /// </summary>
        private string _file_checksum;
        private string _message_guid;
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

        [ProtoMember(2, IsRequired=false, Name="message_content_type", DataFormat=DataFormat.TwosComplement)]
        public MessageContentType? message_content_type
        {
            get
            {
                return this._message_content_type;
            }
            set
            {
                this._message_content_type = value;
            }
        }

        [ProtoMember(3, IsRequired=false, Name="compression_type", DataFormat=DataFormat.TwosComplement)]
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

        [ProtoMember(4, IsRequired=false, Name="message_type", DataFormat=DataFormat.TwosComplement)]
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

        [ProtoMember(6, IsRequired=false, Name="file_url", DataFormat=DataFormat.Default)]
        public string file_url
        {
            get
            {
                return this._file_url;
            }
            set
            {
                this._file_url = value;
            }
        }

        [ProtoMember(7, IsRequired=false, Name="file_checksum", DataFormat=DataFormat.Default)]
        public string file_checksum
        {
            get
            {
                return this._file_checksum;
            }
            set
            {
                this._file_checksum = value;
            }
        }

        [ProtoMember(8, IsRequired=false, Name="message_guid", DataFormat=DataFormat.Default)]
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

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        /// <summary>
        /// MCT_UNKNOWN is 0. A null message_content_type writes nothing, while an explicit
        /// MCT_UNKNOWN is written as 0, so a reader can tell the two apart.
        /// </summary>
        [ProtoContract(Name="MessageContentType")]
        public enum MessageContentType
        {
            [ProtoEnum(Name="MCT_UNKNOWN")]
            MCT_UNKNOWN = 0,
            [ProtoEnum(Name="MCT_BLOB")]
            MCT_BLOB = 1,
            [ProtoEnum(Name="MCT_FILE")]
            MCT_FILE = 2
        }
    }
}
