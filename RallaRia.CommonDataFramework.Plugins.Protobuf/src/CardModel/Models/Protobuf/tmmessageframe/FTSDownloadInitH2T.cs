/*
 * Defines a protobuf-net message describing a file. It holds required version numbers, the
 * identity of an originating message (guid, correlation id, app id and message type), the file's
 * name, size and checksum, a presigned URL with an expiration timestamp, and the originating
 * payload bytes. Every member after the two version numbers is nullable or a reference, so a
 * sender includes only what it sets. The original_* members match ProtoTMMessageFrame's identity
 * fields in type, and original_payload matches its payload byte array.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.tmmessageframe
{
    using ProtoBuf;
    
    [ProtoContract(Name="FTSDownloadInitH2T")]
    public class FTSDownloadInitH2T : IExtensible
    {
        /// <summary>
        /// Required and starting at 0, so an unset version is still written as 0.
        /// </summary>
        private uint _proto_major_version;
        private uint _proto_minor_version;
        private string _original_message_guid;
        private uint? _original_correlation_id;
        private int? _original_app_id;
        private int? _original_message_type;
        private string _file_name;
        /// <summary>
        /// A uint caps file_size at 4,294,967,295, so a file of 4 GiB or more cannot be described
        /// exactly in this field.
        /// </summary>
        private uint? _file_size;
        private string _file_checksum;
        private string _presigned_url;
        /// <summary>
        /// Encoded as a plain varint, so a negative timestamp would take ten bytes. This contract
        /// does not fix the unit.
        /// </summary>
        private long? _expiration_ts;
        /// <summary>
        /// The setter keeps the caller's array reference, so changing that array after assignment
        /// changes what a later serialization writes. The bytes go out length-delimited under tag
        /// 12.
        /// </summary>
        private byte[] _original_payload;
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

        [ProtoMember(3, IsRequired=false, DataFormat=DataFormat.Default, Name="original_message_guid")]
        public string original_message_guid
        {
            get
            {
                return this._original_message_guid;
            }
            set
            {
                this._original_message_guid = value;
            }
        }

        [ProtoMember(4, IsRequired=false, DataFormat=DataFormat.TwosComplement, Name="original_correlation_id")]
        public uint? original_correlation_id
        {
            get
            {
                return this._original_correlation_id;
            }
            set
            {
                this._original_correlation_id = value;
            }
        }

        [ProtoMember(5, IsRequired=false, DataFormat=DataFormat.TwosComplement, Name="original_app_id")]
        public int? original_app_id
        {
            get
            {
                return this._original_app_id;
            }
            set
            {
                this._original_app_id = value;
            }
        }

        [ProtoMember(6, IsRequired=false, DataFormat=DataFormat.TwosComplement, Name="original_message_type")]
        public int? original_message_type
        {
            get
            {
                return this._original_message_type;
            }
            set
            {
                this._original_message_type = value;
            }
        }

        [ProtoMember(7, IsRequired=false, DataFormat=DataFormat.Default, Name="file_name")]
        public string file_name
        {
            get
            {
                return this._file_name;
            }
            set
            {
                this._file_name = value;
            }
        }

        [ProtoMember(8, IsRequired=false, DataFormat=DataFormat.TwosComplement, Name="file_size")]
        public uint? file_size
        {
            get
            {
                return this._file_size;
            }
            set
            {
                this._file_size = value;
            }
        }

        [ProtoMember(9, IsRequired=false, DataFormat=DataFormat.Default, Name="file_checksum")]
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

        [ProtoMember(10, IsRequired=false, DataFormat=DataFormat.Default, Name="presigned_url")]
        public string presigned_url
        {
            get
            {
                return this._presigned_url;
            }
            set
            {
                this._presigned_url = value;
            }
        }

        [ProtoMember(11, IsRequired=false, DataFormat=DataFormat.TwosComplement, Name="expiration_ts")]
        public long? expiration_ts
        {
            get
            {
                return this._expiration_ts;
            }
            set
            {
                this._expiration_ts = value;
            }
        }

        [ProtoMember(12, IsRequired=false, DataFormat=DataFormat.Default, Name="original_payload")]
        public byte[] original_payload
        {
            get
            {
                return this._original_payload;
            }
            set
            {
                this._original_payload = value;
            }
        }

        /// <summary>
        /// Lazily provides the store for undeclared tags, so they survive a read-then-write round
        /// trip.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
