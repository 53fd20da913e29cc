/*
 * Defines protobuf-net message contracts for a file description and an upload request.
 * FileTransferInfo carries a file's name, token, checksum and size. FileUploadRequestT2H nests one
 * FileTransferInfo beside required major and minor version numbers, a free-form text field and a
 * chunk size. The numbers in each ProtoMember attribute are the wire tags, so the encoded bytes
 * depend on them and not on property names. Both classes keep any fields they do not declare in a
 * lazily created extension object, so a message that is read and then rewritten still carries
 * them.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.filetransfers {
    
    [global::ProtoBuf.ProtoContractAttribute(Name=@"FileTransferInfo")]
    public class FileTransferInfo : global::ProtoBuf.IExtensible {
        private string _file_name;

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"file_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string file_name {
            get { return _file_name; }
            set { _file_name = value; }
        }
        private string _file_transfer_token;

        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"file_transfer_token", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string file_transfer_token {
            get { return _file_transfer_token; }
            set { _file_transfer_token = value; }
        }
        private string _file_checksum;

        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"file_checksum", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string file_checksum {
            get { return _file_checksum; }
            set { _file_checksum = value; }
        }
        /// <summary>
        /// Unsigned 32-bit, so a size above 4,294,967,295 cannot be held. TwosComplement writes it
        /// as a plain varint, and a null value leaves tag 4 out of the output.
        /// </summary>
        private uint? _file_size;

        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"file_size", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? file_size {
            get { return _file_size; }
            set { _file_size = value; }
        }
        /// <summary>
        /// Holds fields read from the wire that this class does not declare. GetExtensionObject
        /// creates it only when createIfMissing is true, so it stays null for messages that carry
        /// nothing extra.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::ProtoBuf.ProtoContractAttribute(Name=@"FileUploadRequestT2H")]
    public class FileUploadRequestT2H : global::ProtoBuf.IExtensible {
        private uint _proto_major_version;

        /// <summary>
        /// IsRequired makes protobuf-net write this value even when it is 0. A caller that never
        /// sets either version field therefore sends 0 rather than omitting it.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"proto_major_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint proto_major_version {
            get { return _proto_major_version; }
            set { _proto_major_version = value; }
        }
        private uint _proto_minor_version;

        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"proto_minor_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint proto_minor_version {
            get { return _proto_minor_version; }
            set { _proto_minor_version = value; }
        }
        private FileTransferInfo _file_info;

        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"file_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public FileTransferInfo file_info {
            get { return _file_info; }
            set { _file_info = value; }
        }
        private string _debug_string;

        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"debug_string", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string debug_string {
            get { return _debug_string; }
            set { _debug_string = value; }
        }
        /// <summary>
        /// Starts at 1048576 rather than null. A new request therefore writes tag 5 unless a caller
        /// sets it to null. A decoded request that lacks tag 5 still reports 1048576, because the
        /// initializer runs before any fields are read.
        /// </summary>
        private uint? _chunk_size = (uint?)1048576;

        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"chunk_size", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? chunk_size {
            get { return _chunk_size; }
            set { _chunk_size = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
