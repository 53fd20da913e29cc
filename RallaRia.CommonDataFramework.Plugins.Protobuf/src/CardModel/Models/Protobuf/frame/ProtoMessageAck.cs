/*
 * Holds an acknowledgement record as a protobuf-net contract with four optional fields, numbered 1
 * to 4 on the wire. Each member is null until set and is left out of the encoded output while
 * null. Fields read from input that match none of these numbers are kept in the extension store,
 * so they survive a later re-serialize.
 */
using ProtoBuf;
using ProtoBuf.Meta;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.frame
{
    [ProtoBuf.ProtoContract(Name=@"ProtoMessageAck")]
    public class ProtoMessageAck : ProtoBuf.IExtensible
    {
        private uint? _proto_major_version;
        /// <summary>
        /// TwosComplement writes the uint as a plain varint, so 1 encodes as the key 0x08 followed
        /// by 0x01.
        /// </summary>
        [ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"proto_major_version", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint? proto_major_version
        {
            get { return _proto_major_version; }
            set { _proto_major_version = value; }
        }
        private RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.E_MessageQueuingStatus? _status;
        [ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"status", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.E_MessageQueuingStatus? status
        {
            get { return _status; }
            set { _status = value; }
        }
        private byte[] _ack_response_block;
        [ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ack_response_block", DataFormat = ProtoBuf.DataFormat.Default)]
        public byte[] ack_response_block
        {
            get { return _ack_response_block; }
            set { _ack_response_block = value; }
        }
        private uint? _proto_minor_version;
        /// <summary>
        /// This is field 4 even though it is declared after the byte block; the wire uses only the
        /// numbers, and they differ from the frame's fields of the same name (19 and 11).
        /// </summary>
        [ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"proto_minor_version", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint? proto_minor_version
        {
            get { return _proto_minor_version; }
            set { _proto_minor_version = value; }
        }
        private ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
