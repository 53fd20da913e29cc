/*
 * Defines a protobuf-net message with required major and minor version numbers, an optional
 * outcome status with optional accompanying text, a presigned URL, and four original_* members
 * that echo identifiers of another message. Those four use the same CLR types as message_guid,
 * correlation_id, app_id and message_type on ProtoTMMessageFrame, so values can move between the
 * two classes without conversion. The nested Status enum fixes the outcome codes on the wire, and
 * unrecognised tags are kept in the extension store.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.tmmessageframe
{
    using ProtoBuf;

    [ProtoContract(Name="FTSDownloadEndT2H")]
    public class FTSDownloadEndT2H : IExtensible
    {
        /// <summary>
        /// Required uint fields start at 0 and are written on every serialization. A sender that
        /// never sets them therefore emits version 0.0.
        /// </summary>
        private uint _proto_major_version;
        private uint _proto_minor_version;
        /// <summary>
        /// Starting at UNKNOWN (wire value 0) rather than null means a new instance writes a status
        /// even if the caller never sets one. Assign null to leave tag 3 out.
        /// </summary>
        private Status? _status = new Status?(Status.UNKNOWN);
        private string _original_message_guid;
        private uint? _original_correlation_id;
        /// <summary>
        /// Signed and encoded as a plain varint, so a negative id such as -1 takes ten bytes, while
        /// small positive ids take one.
        /// </summary>
        private int? _original_app_id;
        private int? _original_message_type;
        private string _presigned_url;
        private string _status_string;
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

        [ProtoMember(3, IsRequired=false, DataFormat=DataFormat.TwosComplement, Name="status")]
        public Status? status
        {
            get
            {
                return this._status;
            }
            set
            {
                this._status = value;
            }
        }

        [ProtoMember(4, IsRequired=false, DataFormat=DataFormat.Default, Name="original_message_guid")]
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

        [ProtoMember(5, IsRequired=false, DataFormat=DataFormat.TwosComplement, Name="original_correlation_id")]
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

        [ProtoMember(6, IsRequired=false, DataFormat=DataFormat.TwosComplement, Name="original_app_id")]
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

        [ProtoMember(7, IsRequired=false, DataFormat=DataFormat.TwosComplement, Name="original_message_type")]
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

        [ProtoMember(8, IsRequired=false, DataFormat=DataFormat.Default, Name="presigned_url")]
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

        /// <summary>
        /// Nothing in this class ties status_string to status, so the two can disagree.
        /// </summary>
        [ProtoMember(9, IsRequired=false, DataFormat=DataFormat.Default, Name="status_string")]
        public string status_string
        {
            get
            {
                return this._status_string;
            }
            set
            {
                this._status_string = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        /// <summary>
        /// Each member's wire value comes from its ProtoEnum Value, not its position. Members can
        /// be reordered, but an existing Value must never be given a different meaning; a new
        /// outcome needs an unused number such as 7.
        /// </summary>
        [ProtoContract(Name="Status")]
        public enum Status
        {
            [ProtoEnum(Name="UNKNOWN", Value=0)]
            UNKNOWN,
            [ProtoEnum(Name="SUCCESS", Value=1)]
            SUCCESS,
            [ProtoEnum(Name="CHECKSUM_ERROR", Value=2)]
            CHECKSUM_ERROR,
            [ProtoEnum(Name="POISON_MESSAGE", Value=3)]
            POISON_MESSAGE,
            [ProtoEnum(Name="TIMEOUT", Value=4)]
            TIMEOUT,
            [ProtoEnum(Name="ERROR", Value=5)]
            ERROR,
            [ProtoEnum(Name="EXPIRED", Value=6)]
            EXPIRED
        }
    }
}
