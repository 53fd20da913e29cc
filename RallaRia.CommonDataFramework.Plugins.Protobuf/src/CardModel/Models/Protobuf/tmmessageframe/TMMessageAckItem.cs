/*
 * Defines one acknowledgement entry as a protobuf-net message pairing a required message guid with
 * a required integer message type; ProtoTMMessageAck carries a list of these. Both members are
 * written on every serialization, and the int is written as a plain varint even when it is 0.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.tmmessageframe
{
    using ProtoBuf;
    
    [ProtoContract(Name="TMMessageAckItem")]
    public class TMMessageAckItem : IExtensible
    {
        private string _message_guid;
        private int _tm_msg_type;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired=true, DataFormat=DataFormat.Default, Name="message_guid")]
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

        [ProtoMember(2, IsRequired=true, DataFormat=DataFormat.TwosComplement, Name="tm_msg_type")]
        public int tm_msg_type
        {
            get
            {
                return this._tm_msg_type;
            }
            set
            {
                this._tm_msg_type = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
