/*
 * Protobuf contract holding the fields shared by Chemical, Fertilizer, ProductMix and Variety: a
 * NamedEntity, a brand, a product type string and annotations. All members are optional, and any
 * left null is skipped on serialize.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata {
    using ProtoBuf;

    [ProtoContract(Name="CropInput")]
    public class CropInput : IExtensible {
        private NamedEntity _entity;
        [ProtoMember(1, IsRequired=false, Name="entity", DataFormat=DataFormat.Default)]
        public NamedEntity entity {
            get { return this._entity; }
            set { this._entity = value; }
        }
        
        private string _brand;
        /// <summary>
        /// A null brand is not written. An empty string is written as key 0x12 with length 0, so
        /// the two stay distinct after a round trip.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name="brand", DataFormat=DataFormat.Default)]
        public string brand {
            get { return this._brand; }
            set { this._brand = value; }
        }
        
        private string _product_type_erid;
        /// <summary>
        /// The value is stored as an opaque string and is not checked or parsed here.
        /// </summary>
        [ProtoMember(3, IsRequired=false, Name="product_type_erid", DataFormat=DataFormat.Default)]
        public string product_type_erid {
            get { return this._product_type_erid; }
            set { this._product_type_erid = value; }
        }
        
        private Annotation _annotations;
        [ProtoMember(4, IsRequired=false, Name="annotations", DataFormat=DataFormat.Default)]
        public Annotation annotations {
            get { return this._annotations; }
            set { this._annotations = value; }
        }
        private IExtension extensionObject;

        /// <summary>
        /// This keeps unknown tags so a CropInput passes through this code without dropping fields.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
