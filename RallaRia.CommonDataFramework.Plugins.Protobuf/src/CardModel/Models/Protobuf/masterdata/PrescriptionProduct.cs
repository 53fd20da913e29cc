/*
 * Defines protobuf contracts for a prescription. PrescriptionEntity holds a NamedEntity, a
 * repeated list of fixed rates, a resource file id, a file format enum, a signal type enum and a
 * repeated list of PrescriptionProductMetadata. Each metadata entry describes one product column:
 * its representation, source unit, rate column name, crop input string and two fallback-style
 * rates. Nothing here links list positions in fixed_rate to entries in product_information, and
 * all scalar members are optional and skipped when null.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata {
    using ProtoBuf;
    using System.Collections.Generic;

    [ProtoContract(Name="PrescriptionProductMetadata")]
    public class PrescriptionProductMetadata : IExtensible {
        private string _representation;
        /// <summary>
        /// These string members are stored verbatim; no unit or column name is validated.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="representation", DataFormat=DataFormat.Default)]
        public string representation {
            get { return this._representation; }
            set { this._representation = value; }
        }
        
        private string _source_uom;
        [ProtoMember(2, IsRequired=false, Name="source_uom", DataFormat=DataFormat.Default)]
        public string source_uom {
            get { return this._source_uom; }
            set { this._source_uom = value; }
        }
        
        private string _rate_column_name;
        /// <summary>
        /// The column name is a plain string; this class neither looks it up nor checks that it
        /// exists.
        /// </summary>
        [ProtoMember(3, IsRequired=false, Name="rate_column_name", DataFormat=DataFormat.Default)]
        public string rate_column_name {
            get { return this._rate_column_name; }
            set { this._rate_column_name = value; }
        }
        
        private string _crop_input_erid;
        [ProtoMember(4, IsRequired=false, Name="crop_input_erid", DataFormat=DataFormat.Default)]
        public string crop_input_erid {
            get { return this._crop_input_erid; }
            set { this._crop_input_erid = value; }
        }
        
        private double? _out_of_area_rate;
        /// <summary>
        /// Null leaves the rate absent, while an explicit 0.0 is still written, so zero and unset
        /// stay distinct.
        /// </summary>
        [ProtoMember(5, IsRequired=false, Name="out_of_area_rate", DataFormat=DataFormat.TwosComplement)]
        public double? out_of_area_rate {
            get { return this._out_of_area_rate; }
            set { this._out_of_area_rate = value; }
        }
        
        private double? _loss_of_gps_rate;
        /// <summary>
        /// Follows the same null versus zero rule as out_of_area_rate.
        /// </summary>
        [ProtoMember(6, IsRequired=false, Name="loss_of_gps_rate", DataFormat=DataFormat.TwosComplement)]
        public double? loss_of_gps_rate {
            get { return this._loss_of_gps_rate; }
            set { this._loss_of_gps_rate = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    [ProtoContract(Name="PrescriptionEntity")]
    public class PrescriptionEntity : IExtensible {
        private NamedEntity _entity_info;
        [ProtoMember(1, IsRequired=false, Name="entity_info", DataFormat=DataFormat.Default)]
        public NamedEntity entity_info {
            get { return this._entity_info; }
            set { this._entity_info = value; }
        }
        
        /// <summary>
        /// A getter-only list that protobuf-net fills in place. Deserializing into a reused
        /// instance appends rates after the existing ones.
        /// </summary>
        private readonly List<double> _fixed_rate = new List<double>();
        /// <summary>
        /// Without IsPacked, each double is written under its own tag 2 entry; an empty list writes
        /// nothing.
        /// </summary>
        [ProtoMember(2, Name="fixed_rate", DataFormat=DataFormat.TwosComplement)]
        public List<double> fixed_rate {
            get { return this._fixed_rate; }
        }
        
        private string _rx_resource_file_id;
        [ProtoMember(3, IsRequired=false, Name="rx_resource_file_id", DataFormat=DataFormat.Default)]
        public string rx_resource_file_id {
            get { return this._rx_resource_file_id; }
            set { this._rx_resource_file_id = value; }
        }
        
        private EPrescriptionType? _rx_file_format;
        /// <summary>
        /// The enum travels as a varint after key 0x20; null means no format was given.
        /// </summary>
        [ProtoMember(4, IsRequired=false, Name="rx_file_format", DataFormat=DataFormat.TwosComplement)]
        public EPrescriptionType? rx_file_format {
            get { return this._rx_file_format; }
            set { this._rx_file_format = value; }
        }
        
        private ESignalType? _signal_type;
        /// <summary>
        /// Written as a varint after key 0x28 when set.
        /// </summary>
        [ProtoMember(5, IsRequired=false, Name="signal_type", DataFormat=DataFormat.TwosComplement)]
        public ESignalType? signal_type {
            get { return this._signal_type; }
            set { this._signal_type = value; }
        }
        
        /// <summary>
        /// Each metadata entry is a separate tag 6 message. Order and duplicates are preserved as
        /// added.
        /// </summary>
        private readonly List<PrescriptionProductMetadata> _product_information = new List<PrescriptionProductMetadata>();
        [ProtoMember(6, Name="product_information", DataFormat=DataFormat.Default)]
        public List<PrescriptionProductMetadata> product_information {
            get { return this._product_information; }
        }
        private IExtension extensionObject;

        /// <summary>
        /// Unknown tags are kept here so the prescription round-trips intact.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
