/*
 * Protobuf-net contract for a chemical record: a shared CropInput message, an optional material
 * classification and optional CarrierAttributes. Each is written only when non-null, and unknown
 * wire fields are kept for round-tripping.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata {
    using ProtoBuf;

    [ProtoContract(Name="Chemical")]
    public class Chemical : IExtensible {
        private CropInput _crop_input;
        /// <summary>
        /// The tag numbers fix the wire layout, so renumbering a member breaks reading bytes
        /// written earlier.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="crop_input", DataFormat=DataFormat.Default)]
        public CropInput crop_input {
            get { return this._crop_input; }
            set { this._crop_input = value; }
        }
        
        private EMaterialClassification? _material_classification;
        /// <summary>
        /// TwosComplement writes the enum as a plain varint: a value of 3 becomes key byte 0x10
        /// followed by 0x03.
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
        /// The extension store is created only when createIfMissing is true; protobuf-net keeps
        /// unrecognised tags there and writes them back on serialize.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
