/*
 * Declares the FTSUploadT2H protobuf-net contract: two required version numbers, optional fields
 * named for an original message (guid, correlation id, app id, message type), a file name, an
 * attachment URI string, and that message's raw bytes. Optional members are omitted when null, and
 * undeclared fields are kept in the extension object.
 */
using proto=global::ProtoBuf;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.tmmessageframe
{
    [global::ProtoBuf.ProtoContract(Name= @"FTSUploadT2H")]
    public partial class FTSUploadT2H : global::ProtoBuf.IExtensible
    {
        public FTSUploadT2H() {}
        
        /// <summary>
        /// Non-nullable and IsRequired, so protobuf-net writes this field even when it is 0 instead
        /// of omitting the default. A fresh instance therefore sends major 0 and minor 0 unless a
        /// caller sets them.
        /// </summary>
        private uint _proto_major_version;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"proto_major_version",  DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint proto_major_version
        {
            get { return _proto_major_version; }
            set { _proto_major_version = value; }
        }
        private uint _proto_minor_version;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"proto_minor_version",  DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint proto_minor_version
        {
            get { return _proto_minor_version; }
            set { _proto_minor_version = value; }
        }
        private string _original_message_guid;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"original_message_guid",  DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string original_message_guid
        {
            get { return _original_message_guid; }
            set { _original_message_guid = value; }
        }
        private uint? _original_correlation_id;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"original_correlation_id",  DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? original_correlation_id
        {
            get { return _original_correlation_id; }
            set { _original_correlation_id = value; }
        }
        /// <summary>
        /// With int? and TwosComplement, a negative app id or message type is written as a ten-byte
        /// varint; -1 takes ten bytes where 1 takes one.
        /// </summary>
        private int? _original_app_id;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"original_app_id",  DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int? original_app_id
        {
            get { return _original_app_id; }
            set { _original_app_id = value; }
        }
        private int? _original_message_type;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"original_message_type",  DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int? original_message_type
        {
            get { return _original_message_type; }
            set { _original_message_type = value; }
        }
        private string _file_name;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"file_name",  DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string file_name
        {
            get { return _file_name; }
            set { _file_name = value; }
        }
        /// <summary>
        /// Only the URI string is carried; nothing in this class fetches, checks or builds it.
        /// </summary>
        private string _file_attachment_s3_uri;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"file_attachment_s3_uri",  DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string file_attachment_s3_uri
        {
            get { return _file_attachment_s3_uri; }
            set { _file_attachment_s3_uri = value; }
        }
        /// <summary>
        /// The bytes are written length-prefixed exactly as held. The property hands back the same
        /// array it was given, so changes made to that array after setting it show up at
        /// serialization.
        /// </summary>
        private byte[] _original_payload;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"original_payload",  DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] original_payload
        {
            get { return _original_payload; }
            set { _original_payload = value; }
        }
        private proto::IExtension extensionObject;
        proto::IExtension proto::IExtensible.GetExtensionObject(bool createIfMissing)
          => proto::Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
