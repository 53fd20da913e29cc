/*
 * Defines protobuf contracts for a product mix. ProductMix holds its own CropInput, a repeated
 * list of ProductMixComponent, a carrier that is itself a ProductMixComponent, and safe and
 * entered solution rates. Each component refers to a crop input by string and type and carries its
 * own pair of SolutionRate messages and a product string. Every singular member is optional and
 * omitted when null.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata {
    using ProtoBuf;
    using System.Collections.Generic;

    [ProtoContract(Name="ProductMixComponent")]
    public class ProductMixComponent : IExtensible {
        private string _crop_input_erid;
        /// <summary>
        /// The component points at a crop input by string only; no lookup or existence check
        /// happens here.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="crop_input_erid", DataFormat=DataFormat.Default)]
        public string crop_input_erid {
            get { return this._crop_input_erid; }
            set { this._crop_input_erid = value; }
        }
        
        private ECropInputType? _crop_input_type;
        /// <summary>
        /// This enum is written as a varint after key 0x10. Null leaves the input type unstated.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name="crop_input_type", DataFormat=DataFormat.TwosComplement)]
        public ECropInputType? crop_input_type {
            get { return this._crop_input_type; }
            set { this._crop_input_type = value; }
        }
        
        private SolutionRate _safe_solution_rate;
        /// <summary>
        /// Safe and entered rates are separate messages at tags 3 and 4. This class does not
        /// compare or limit one against the other.
        /// </summary>
        [ProtoMember(3, IsRequired=false, Name="safe_solution_rate", DataFormat=DataFormat.Default)]
        public SolutionRate safe_solution_rate {
            get { return this._safe_solution_rate; }
            set { this._safe_solution_rate = value; }
        }
        
        private SolutionRate _entered_solution_rate;
        [ProtoMember(4, IsRequired=false, Name="entered_solution_rate", DataFormat=DataFormat.Default)]
        public SolutionRate entered_solution_rate {
            get { return this._entered_solution_rate; }
            set { this._entered_solution_rate = value; }
        }
        
        private string _product_erid;
        /// <summary>
        /// This is a second reference string, independent of crop_input_erid; both may be set,
        /// either or neither.
        /// </summary>
        [ProtoMember(5, IsRequired=false, Name="product_erid", DataFormat=DataFormat.Default)]
        public string product_erid {
            get { return this._product_erid; }
            set { this._product_erid = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    [ProtoContract(Name="ProductMix")]
    public class ProductMix : IExtensible {
        private CropInput _crop_input;
        [ProtoMember(1, IsRequired=false, Name="crop_input", DataFormat=DataFormat.Default)]
        public CropInput crop_input {
            get { return this._crop_input; }
            set { this._crop_input = value; }
        }
        
        /// <summary>
        /// protobuf-net adds decoded components into this fixed list. Reusing a filled instance for
        /// deserializing appends to it.
        /// </summary>
        private readonly List<ProductMixComponent> _product_mix_component = new List<ProductMixComponent>();
        /// <summary>
        /// Each component is written as its own tag 2 message, and an empty list writes nothing.
        /// </summary>
        [ProtoMember(2, Name="product_mix_component", DataFormat=DataFormat.Default)]
        public List<ProductMixComponent> product_mix_component {
            get { return this._product_mix_component; }
        }
        
        private SolutionRate _safe_solution_rate;
        [ProtoMember(3, IsRequired=false, Name="safe_solution_rate", DataFormat=DataFormat.Default)]
        public SolutionRate safe_solution_rate {
            get { return this._safe_solution_rate; }
            set { this._safe_solution_rate = value; }
        }
        
        private ProductMixComponent _carrier;
        /// <summary>
        /// The carrier is stored apart from product_mix_component under tag 4. Adding it to the
        /// list as well would make it appear twice.
        /// </summary>
        [ProtoMember(4, IsRequired=false, Name="carrier", DataFormat=DataFormat.Default)]
        public ProductMixComponent carrier {
            get { return this._carrier; }
            set { this._carrier = value; }
        }
        
        private SolutionRate _entered_solution_rate;
        [ProtoMember(5, IsRequired=false, Name="entered_solution_rate", DataFormat=DataFormat.Default)]
        public SolutionRate entered_solution_rate {
            get { return this._entered_solution_rate; }
            set { this._entered_solution_rate = value; }
        }
        private IExtension extensionObject;

        /// <summary>
        /// Stores unrecognised tags so they are written back unchanged.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
