/*
 * Protobuf contract for a constituent. It combines a NamedEntity, a ProtoValueType from the common
 * namespace and an optional crop id. Null members are omitted on the wire, and unknown fields
 * round-trip through the extension store.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata {
    using ProtoBuf;
    
    [ProtoContract(Name="Constituent")]
    public class Constituent : IExtensible {
        private NamedEntity _constituentInfo;
        [ProtoMember(1, IsRequired=false, Name="constituentInfo", DataFormat=DataFormat.Default)]
        public NamedEntity constituentInfo {
            get { return this._constituentInfo; }
            set { this._constituentInfo = value; }
        }
        
        private RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ProtoValueType _current_moisture_base;
        /// <summary>
        /// The fully qualified type points at the common namespace rather than masterdata. It is
        /// written as an embedded message under key byte 0x12.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name="current_moisture_base", DataFormat=DataFormat.Default)]
        public RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ProtoValueType current_moisture_base {
            get { return this._current_moisture_base; }
            set { this._current_moisture_base = value; }
        }
        
        private uint? _crop_id;
        /// <summary>
        /// Written as a varint: crop_id 300 becomes key 0x18 then bytes 0xAC 0x02. When it is null,
        /// the field is absent.
        /// </summary>
        [ProtoMember(3, IsRequired=false, Name="crop_id", DataFormat=DataFormat.TwosComplement)]
        public uint? crop_id {
            get { return this._crop_id; }
            set { this._crop_id = value; }
        }
        private IExtension extensionObject;
        /// <summary>
        /// Unrecognised tags read from the stream are held here and re-emitted, so newer senders'
        /// data is not lost.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
