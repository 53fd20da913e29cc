/*
 * Protobuf contract for a variety: a shared CropInput plus an optional crop id. Both are omitted
 * when null, and unknown fields are preserved.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata {
    using ProtoBuf;

    [ProtoContract(Name="Variety")]
    public class Variety : IExtensible {
        private CropInput _crop_input;
        [ProtoMember(1, IsRequired=false, Name="crop_input", DataFormat=DataFormat.Default)]
        public CropInput crop_input {
            get { return this._crop_input; }
            set { this._crop_input = value; }
        }
        
        private uint? _crop_id;
        /// <summary>
        /// This is a varint after key 0x10, so a crop id of 300 is written as 0xAC 0x02. It is not
        /// checked against the crop_id in any Constituent.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name="crop_id", DataFormat=DataFormat.TwosComplement)]
        public uint? crop_id {
            get { return this._crop_id; }
            set { this._crop_id = value; }
        }
        private IExtension extensionObject;

        /// <summary>
        /// The extension store is allocated only on request.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
