/*
 * Bundles a repeated list of TMMessageAckItem entries under required major and minor version
 * numbers, as a protobuf-net message. The list is created with the instance and has no setter, so
 * it is filled in place by callers and by the deserializer.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.tmmessageframe
{
    using ProtoBuf;
    using System.Collections.Generic;
    
    [ProtoContract(Name="ProtoTMMessageAck")]
    public class ProtoTMMessageAck : IExtensible
    {
        /// <summary>
        /// Declared first but encoded under tag 3; declaration order has no effect on the wire.
        /// Deserializing into a non-empty instance appends to the existing items, and an empty list
        /// contributes no bytes.
        /// </summary>
        private readonly List<TMMessageAckItem> _tm_message_ack_item = new List<TMMessageAckItem>();
        /// <summary>
        /// Both version numbers are required uints starting at 0, so they are written even when
        /// never set.
        /// </summary>
        private uint _proto_major_version;
        private uint _proto_minor_version;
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

        [ProtoMember(3, DataFormat=DataFormat.Default, Name="tm_message_ack_item")]
        public List<TMMessageAckItem> tm_message_ack_item
        {
            get
            {
                return this._tm_message_ack_item;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
