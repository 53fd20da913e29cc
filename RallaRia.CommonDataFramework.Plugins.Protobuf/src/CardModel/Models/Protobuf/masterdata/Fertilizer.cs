/*
 * Defines two protobuf contracts. CarrierAttributes (a carrier string plus an optional flag) is
 * also referenced by Chemical. Fertilizer has the same three tags with the same types as Chemical:
 * CropInput at 1, the classification enum at 2 and CarrierAttributes at 3. Every member is
 * optional, and null members are left off the wire.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata {
    using ProtoBuf;

    [ProtoContract(Name="CarrierAttributes")]
    public class CarrierAttributes : IExtensible {
        private string _carrier_erid;
        /// <summary>
        /// Kept as an opaque string; nothing here ties it to is_carrier.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="carrier_erid", DataFormat=DataFormat.Default)]
        public string carrier_erid {
            get { return this._carrier_erid; }
            set { this._carrier_erid = value; }
        }
        
        private bool? _is_carrier;
        /// <summary>
        /// The nullable flag gives three states. Null is omitted, while false is written as key
        /// 0x10 then 0x00, so a reader can tell unset from false.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name="is_carrier", DataFormat=DataFormat.Default)]
        public bool? is_carrier {
            get { return this._is_carrier; }
            set { this._is_carrier = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Because its layout matches Chemical tag for tag, the same bytes deserialize into either
    /// type. Changing a tag here alone breaks that match.
    /// </summary>
    [ProtoContract(Name="Fertilizer")]
    public class Fertilizer : IExtensible {
        private CropInput _crop_input;
        [ProtoMember(1, IsRequired=false, Name="crop_input", DataFormat=DataFormat.Default)]
        public CropInput crop_input {
            get { return this._crop_input; }
            set { this._crop_input = value; }
        }
        
        private EMaterialClassification? _material_classification;
        /// <summary>
        /// An enum value the reader does not know may fail to deserialize, so adding values needs
        /// both sides updated.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name="material_classification", DataFormat=DataFormat.TwosComplement)]
        public EMaterialClassification? material_classification {
            get { return this._material_classification; }
            set { this._material_classification = value; }
        }
        
        private CarrierAttributes _carrier_attributes;
        [ProtoMember(3, IsRequired=false, Name="carrier_attributes", DataFormat=DataFormat.Default)]
        public CarrierAttributes carrier_attributes {
            get { return this._carrier_attributes; }
            set { this._carrier_attributes = value; }
        }
        private IExtension extensionObject;

        /// <summary>
        /// Stores unknown tags for round-tripping, as in the other masterdata contracts.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
