/*
 * Reports the end of a file download as a protobuf-net message. It carries version numbers, a
 * message identifier, the identifier of the file concerned, a status code from the nested enum and
 * a free-text status. The versions are plain uints marked required, so they are always written,
 * even as zero. The other fields are nullable or references and are left out when null.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.mtg.mqttcommunication
{
    [global::ProtoBuf.ProtoContract(Name = "FileDownloadEnd")]
    public class FileDownloadEnd : global::ProtoBuf.IExtensible
    {
        public FileDownloadEnd() { }
        
        /// <summary>
        /// There is no initializer, so a new instance holds 0 until one is set. Because it is
        /// marked required, it is still written as a four-byte fixed32.
        /// </summary>
        private uint _proto_major_version;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "proto_major_version", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public uint proto_major_version
        {
            get { return _proto_major_version; }
            set { _proto_major_version = value; }
        }
        /// <summary>
        /// Same rule as the major version: 0 is written unless a caller assigns the real minor
        /// number.
        /// </summary>
        private uint _proto_minor_version;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = "proto_minor_version", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public uint proto_minor_version
        {
            get { return _proto_minor_version; }
            set { _proto_minor_version = value; }
        }
        private string _guid;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "guid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string guid
        {
            get { return _guid; }
            set { _guid = value; }
        }
        private string _associated_file_identifier;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "associated_file_identifier", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string associated_file_identifier
        {
            get { return _associated_file_identifier; }
            set { _associated_file_identifier = value; }
        }
        /// <summary>
        /// Null leaves the status off the wire. The nested enum has no member for 0, so a zero cast
        /// to it would carry no name.
        /// </summary>
        private EDownloadStatus? _status;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = "status", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public EDownloadStatus? status
        {
            get { return _status; }
            set { _status = value; }
        }
        /// <summary>
        /// Independent of status: nothing here keeps the text and the code consistent, so callers
        /// set both.
        /// </summary>
        private string _status_string;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = "status_string", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string status_string
        {
            get { return _status_string; }
            set { _status_string = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        /// <summary>
        /// Status codes run from 1 to 5. Only 1 means success, and the other four each name a kind
        /// of failure.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name = "EDownloadStatus")]
        public enum EDownloadStatus
        {
            [global::ProtoBuf.ProtoEnum(Name = "DOWNLOAD_STATUS_SUCCESS", Value = 1)]
            DOWNLOAD_STATUS_SUCCESS = 1,
            [global::ProtoBuf.ProtoEnum(Name = "DOWNLOAD_STATUS_CHECKSUM_ERROR", Value = 2)]
            DOWNLOAD_STATUS_CHECKSUM_ERROR = 2,
            [global::ProtoBuf.ProtoEnum(Name = "DOWNLOAD_STATUS_TIMEOUT", Value = 3)]
            DOWNLOAD_STATUS_TIMEOUT = 3,
            [global::ProtoBuf.ProtoEnum(Name = "DOWNLOAD_STATUS_ERROR", Value = 4)]
            DOWNLOAD_STATUS_ERROR = 4,
            [global::ProtoBuf.ProtoEnum(Name = "DOWNLOAD_STATUS_EXPIRED", Value = 5)]
            DOWNLOAD_STATUS_EXPIRED = 5
        }
    }
}
