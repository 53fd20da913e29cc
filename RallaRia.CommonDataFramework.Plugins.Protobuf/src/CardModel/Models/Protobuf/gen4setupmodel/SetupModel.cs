/*
 * Defines protobuf-net message contracts for a setup model (guidance curves, track sets,
 * operators, products, crops and work locations) and for an analytics data stream, so these
 * objects can be written to and read from protocol buffer bytes. The serializer reaches every
 * value through the public properties and matches each one by the numbered tag in its ProtoMember
 * attribute, not by its name. A message-typed property is nested inside its parent as an embedded
 * message. Repeated fields are get-only lists created when the object is built, and the reader
 * appends elements into them. Each class also keeps an extension object, so fields it does not
 * declare can survive being read and written again.
 */
using ProtoBuf;
using System.Collections.Generic;
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.gen4setupmodel
{
    /// <summary>
    /// Groups track data with two GPS positions and two ProtoValueType values (heading and
    /// original_track_spacing). All five members are optional, so a null property is left off the
    /// wire, and a reader gets null back for any field that was absent.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"ABCurve")]
    public  class ABCurve : global::ProtoBuf.IExtensible
    {

        private TrackData _track_data;
        /// <summary>
        /// The tag 1 identifies track_data in the bytes; the property name does not. Renumbering it
        /// would make data written earlier load into a different property, or be kept only as an
        /// unknown field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"track_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TrackData track_data
        {
            get { return _track_data; }
            set { _track_data = value; }
        }
        private RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ProtoGPSPosition _a_Point;
        /// <summary>
        /// a_Point and b_Point have the same type and differ only by tag 2 versus tag 3. Swapping
        /// the two numbers would quietly swap the points in every stored curve, and no read error
        /// would occur.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"a_Point", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ProtoGPSPosition a_Point
        {
            get { return _a_Point; }
            set { _a_Point = value; }
        }
        private RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ProtoGPSPosition _b_Point;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"b_Point", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ProtoGPSPosition b_Point
        {
            get { return _b_Point; }
            set { _b_Point = value; }
        }
        private RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ProtoValueType _heading;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"heading", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ProtoValueType heading
        {
            get { return _heading; }
            set { _heading = value; }
        }
        private RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ProtoValueType _original_track_spacing;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"original_track_spacing", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ProtoValueType original_track_spacing
        {
            get { return _original_track_spacing; }
            set { _original_track_spacing = value; }
        }
        /// <summary>
        /// Starts null. Extensible.GetExtensionObject creates it only when called with
        /// createIfMissing true, as the reader does when it meets a tag this class does not
        /// declare. Unknown fields stored there are written back out on serialization, so a load
        /// and save keeps them.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Explicit interface implementation, so it is reachable only through an IExtensible
        /// reference. The ref argument lets the helper store the lazily created extension back into
        /// this instance's field.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Holds track data with a reference latitude and longitude. These are two separate
    /// ProtoValueType fields at tags 2 and 3, not the single ProtoGPSPosition that ABCurve and
    /// AutoPath use for a point.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = @"AdaptiveCurve")]
    public class AdaptiveCurve : global::ProtoBuf.IExtensible
    {
        private TrackData _track_data;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"track_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TrackData track_data
        {
            get { return _track_data; }
            set { _track_data = value; }
        }
        private RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ProtoValueType _reference_latitude;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"reference_latitude", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ProtoValueType reference_latitude
        {
            get { return _reference_latitude; }
            set { _reference_latitude = value; }
        }
        private RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ProtoValueType _reference_longitude;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"reference_longitude", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ProtoValueType reference_longitude
        {
            get { return _reference_longitude; }
            set { _reference_longitude = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Pairs TrackData with one GPS reference point. Here the TrackData property is called
    /// spatial_entity_data. Only the tag and the type shape the bytes, so tag 1 here encodes the
    /// same way as track_data in the curve classes.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = @"AutoPath")]
    public class AutoPath : global::ProtoBuf.IExtensible
    {
        private TrackData _spatial_entity_data;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"spatial_entity_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TrackData spatial_entity_data
        {
            get { return _spatial_entity_data; }
            set { _spatial_entity_data = value; }
        }
        private RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ProtoGPSPosition _reference_point;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"reference_point", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ProtoGPSPosition reference_point
        {
            get { return _reference_point; }
            set { _reference_point = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Names a set of tracks and lists its members as string references, not as embedded track
    /// messages.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = @"TrackSet")]
    public class TrackSet : global::ProtoBuf.IExtensible
    {

        private UniqueNamedEntity _unique_entity;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"unique_entity", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public UniqueNamedEntity unique_entity
        {
            get { return _unique_entity; }
            set { _unique_entity = value; }
        }
        /// <summary>
        /// Created once at construction and exposed without a setter, so the property is never
        /// null. Callers fill it with Add rather than by assigning a list, and the reader appends
        /// each repeated element to this same instance. Repeated fields keep element order on the
        /// wire, so the track order survives a round trip. An empty list writes nothing, and
        /// reading gives back an empty, non-null list.
        /// </summary>
        private readonly List<string> _ordered_track_ref = new List<string>();
        [global::ProtoBuf.ProtoMember(2, Name = @"ordered_track_ref", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<string> ordered_track_ref
        {
            get { return _ordered_track_ref; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Couples a named entity with a free-text license string. Both are optional and independent,
    /// so either may be null after reading.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = @"Operator")]
    public class Operator : global::ProtoBuf.IExtensible
    {
        private UniqueNamedEntity _named_entity;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"named_entity", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public UniqueNamedEntity named_entity
        {
            get { return _named_entity; }
            set { _named_entity = value; }
        }
        private string _license;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"license", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string license
        {
            get { return _license; }
            set { _license = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Holds an EPAProduct plus a chemical type reference kept as a string. Fertilizer has the same
    /// tags and types. Protobuf bytes carry no message type name, so bytes written from a Chemical
    /// would also parse as a Fertilizer, with the string landing in fertilizer_type_erid.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = @"Chemical")]
    public class Chemical : global::ProtoBuf.IExtensible
    {
        private EPAProduct _product;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"product", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public EPAProduct product
        {
            get { return _product; }
            set { _product = value; }
        }
        private string _chemical_type_erid;
        /// <summary>
        /// A string value rather than an embedded ChemicalType message. Nothing here checks that
        /// the reference resolves to an existing type.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"chemical_type_erid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string chemical_type_erid
        {
            get { return _chemical_type_erid; }
            set { _chemical_type_erid = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Same shape as Chemical. The only difference is the name of the tag-2 string, which the
    /// encoded bytes do not record.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = @"Fertilizer")]
    public class Fertilizer : global::ProtoBuf.IExtensible
    {
        private EPAProduct _product;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"product", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public EPAProduct product
        {
            get { return _product; }
            set { _product = value; }
        }
        private string _fertilizer_type_erid;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"fertilizer_type_erid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string fertilizer_type_erid
        {
            get { return _fertilizer_type_erid; }
            set { _fertilizer_type_erid = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Adds a nullable numeric crop id to a Product.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = @"CropVariety")]
    public class CropVariety : global::ProtoBuf.IExtensible
    {
        private Product _product;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"product", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Product product
        {
            get { return _product; }
            set { _product = value; }
        }
        /// <summary>
        /// TwosComplement writes the value as a plain varint with no zigzag step, and a null value
        /// is left off the wire. For example, crop_id 300 takes two bytes, but -1 takes ten,
        /// because a negative 64-bit value fills every varint group.
        /// </summary>
        private long? _crop_id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"crop_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long? crop_id
        {
            get { return _crop_id; }
            set { _crop_id = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Describes a mix as one carrier component, a list of further components, an overall solution
    /// rate, a material classification and a lock flag.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = @"ProductMix")]
    public class ProductMix : global::ProtoBuf.IExtensible
    {
        private UniqueNamedEntity _entity;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"entity", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public UniqueNamedEntity entity
        {
            get { return _entity; }
            set { _entity = value; }
        }
        private ProductMixComponent _carrier;
        /// <summary>
        /// Held apart from the components list, so iterating components never visits the carrier.
        /// It shares the ProductMixComponent type with the list entries.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"carrier", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public ProductMixComponent carrier
        {
            get { return _carrier; }
            set { _carrier = value; }
        }
        /// <summary>
        /// Order is kept across serialization. Nothing here rejects two components with the same
        /// product_ref_erid, so duplicates come back as separate entries.
        /// </summary>
        private readonly List<ProductMixComponent> _components = new List<ProductMixComponent>();
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"components", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<ProductMixComponent> components
        {
            get { return _components; }
        }
        private RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ProtoValueType _solution_rate;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"solution_rate", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ProtoValueType solution_rate
        {
            get { return _solution_rate; }
            set { _solution_rate = value; }
        }
        /// <summary>
        /// Nullable, but it starts as MC_NONE rather than null. A new instance reports MC_NONE, and
        /// when the serializer runs the constructor, reading a message without tag 5 leaves that
        /// value in place. TwosComplement writes the enum as a varint of its numeric value.
        /// </summary>
        private global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata.EMaterialClassification? _material_classification = global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata.EMaterialClassification.MC_NONE;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"material_classification", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata.EMaterialClassification? material_classification
        {
            get { return _material_classification; }
            set { _material_classification = value; }
        }
        /// <summary>
        /// Starts as false rather than null, like the classification above. A reader therefore
        /// cannot use null to tell a lock flag that was never set from one that is false.
        /// </summary>
        private bool? _is_locked = false;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"is_locked", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool? is_locked
        {
            get { return _is_locked; }
            set { _is_locked = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Describes a crop through a defined entity, two ProtoValueType quantities (weight and
    /// standard payable moisture) and a list of localized names.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = @"Crop")]
    public class Crop : global::ProtoBuf.IExtensible
    {
        private DefinedEntity _entity;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"entity", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public DefinedEntity entity
        {
            get { return _entity; }
            set { _entity = value; }
        }
        private RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ProtoValueType _weight;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"weight", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ProtoValueType weight
        {
            get { return _weight; }
            set { _weight = value; }
        }
        private RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ProtoValueType _standard_payable_moisture;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"standard_payable_moisture", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ProtoValueType standard_payable_moisture
        {
            get { return _standard_payable_moisture; }
            set { _standard_payable_moisture = value; }
        }
        /// <summary>
        /// Get-only and created up front, like the other repeated fields. Nothing stops two
        /// CropTranslation entries with the same locale, so a lookup by locale may find more than
        /// one.
        /// </summary>
        private readonly List<CropTranslation> _translations = new List<CropTranslation>();
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"translations", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<CropTranslation> translations
        {
            get { return _translations; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Pairs a locale string with a name string. Both are optional, so an entry may arrive with
    /// either one null.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = @"CropTranslation")]
    public class CropTranslation : global::ProtoBuf.IExtensible
    {

        private string _locale;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"locale", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string locale
        {
            get { return _locale; }
            set { _locale = value; }
        }
        private string _name;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Wraps a single ProductType at tag 1. The chain here is ChemicalType, then ProductType, then
    /// UniqueReferenceEntity.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = @"ChemicalType")]
    public class ChemicalType : global::ProtoBuf.IExtensible
    {
        private ProductType _product_type;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"product_type", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public ProductType product_type
        {
            get { return _product_type; }
            set { _product_type = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Encoded exactly like ChemicalType, with one ProductType at tag 1. Nothing on the wire tells
    /// the two apart.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = @"FertilizerType")]
    public class FertilizerType : global::ProtoBuf.IExtensible
    {
        private ProductType _product_type;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"product_type", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public ProductType product_type
        {
            get { return _product_type; }
            set { _product_type = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One entry in a product mix: a rate and a string reference to a product. Its solution_rate
    /// sits at tag 1 here but at tag 4 in ProductMix, so the two fields share a name but not a tag.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = @"ProductMixComponent")]
    public class ProductMixComponent : global::ProtoBuf.IExtensible
    {
        private RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ProtoValueType _solution_rate;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"solution_rate", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ProtoValueType solution_rate
        {
            get { return _solution_rate; }
            set { _solution_rate = value; }
        }
        private string _product_ref_erid;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"product_ref_erid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string product_ref_erid
        {
            get { return _product_ref_erid; }
            set { _product_ref_erid = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Wraps a Product and adds a carrier reference string and an optional is_carrier flag.
    /// Chemical and Fertilizer both embed it at their tag 1.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = @"EPAProduct")]
    public class EPAProduct : global::ProtoBuf.IExtensible
    {
        private Product _product;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"product", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Product product
        {
            get { return _product; }
            set { _product = value; }
        }
        private string _carrier_erid;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"carrier_erid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string carrier_erid
        {
            get { return _carrier_erid; }
            set { _carrier_erid = value; }
        }
        /// <summary>
        /// Has no initializer, unlike is_locked in ProductMix. A new instance reports null here,
        /// and null leaves the field off the wire.
        /// </summary>
        private bool? _is_carrier;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"is_carrier", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool? is_carrier
        {
            get { return _is_carrier; }
            set { _is_carrier = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Wraps one UniqueReferenceEntity at tag 1. Product has the same layout, so the separate
    /// classes keep the C# types distinct while the bytes have the same form.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = @"ProductType")]
    public class ProductType : global::ProtoBuf.IExtensible
    {
        private UniqueReferenceEntity _entity;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"entity", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public UniqueReferenceEntity entity
        {
            get { return _entity; }
            set { _entity = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Embedded by CropVariety and EPAProduct. It carries only the reference entity at tag 1.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = @"Product")]
    public class Product : global::ProtoBuf.IExtensible
    {
        private UniqueReferenceEntity _entity;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"entity", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public UniqueReferenceEntity entity
        {
            get { return _entity; }
            set { _entity = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Links work to a field and a boundary by two string references. The two are set and written
    /// independently, so either can be null while the other is present.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = @"WorkLocation")]
    public class WorkLocation : global::ProtoBuf.IExtensible
    {
        private string _field_ref;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"field_ref", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string field_ref
        {
            get { return _field_ref; }
            set { _field_ref = value; }
        }
        private string _boundary_ref;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"boundary_ref", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string boundary_ref
        {
            get { return _boundary_ref; }
            set { _boundary_ref = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.analyticsdata
{
    /// <summary>
    /// Root message of the analytics data. It holds a version pair, an identifier string, a start
    /// time, an optional context, an ordered list of logged data sets and an optional sequence
    /// number.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = @"AnalyticsData")]
    public class AnalyticsData : global::ProtoBuf.IExtensible
    {
        private uint _proto_major_version;
        /// <summary>
        /// IsRequired true on tags 1 to 4 makes protobuf-net write these fields even when they hold
        /// a default, so a major version of 0 still appears on the wire. The uint is written as a
        /// plain varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"proto_major_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint proto_major_version
        {
            get { return _proto_major_version; }
            set { _proto_major_version = value; }
        }
        private uint _proto_minor_version;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"proto_minor_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint proto_minor_version
        {
            get { return _proto_minor_version; }
            set { _proto_minor_version = value; }
        }
        private string _uuid;
        /// <summary>
        /// Required like the version numbers, but a string starts as null, and nothing in this
        /// class assigns it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"uuid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string uuid
        {
            get { return _uuid; }
            set { _uuid = value; }
        }
        private long _start_time;
        /// <summary>
        /// A non-nullable long written as a plain varint. Zero still appears because the field is
        /// required, and a negative value takes ten bytes because no zigzag step is applied.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"start_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long start_time
        {
            get { return _start_time; }
            set { _start_time = value; }
        }
        private AnalyticsContext _context;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"context", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public AnalyticsContext context
        {
            get { return _context; }
            set { _context = value; }
        }
        /// <summary>
        /// Each element is a LoggedDataSet embedded under tag 6 in list order. A read with no tag-6
        /// entries leaves the list empty, not null.
        /// </summary>
        private readonly List<LoggedDataSet> _data_items = new List<LoggedDataSet>();
        [global::ProtoBuf.ProtoMember(6, Name = @"data_items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<LoggedDataSet> data_items
        {
            get { return _data_items; }
        }
        private uint? _sequence_number;
        /// <summary>
        /// Optional, unlike the four required header fields. Null means it is not written, and a
        /// reader gets null when it is absent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"sequence_number", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? sequence_number
        {
            get { return _sequence_number; }
            set { _sequence_number = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Holds a list of LoggedDataItem entries. This is the same element type that LoggedDataSet
    /// carries, so one item type serves both the context and each data set.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = @"AnalyticsContext")]
    public class AnalyticsContext : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Get-only and never null. The reader appends each tag-1 element here in order.
        /// </summary>
        private readonly List<LoggedDataItem> _context_data = new List<LoggedDataItem>();
        [global::ProtoBuf.ProtoMember(1, Name = @"context_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<LoggedDataItem> context_data
        {
            get { return _context_data; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// Groups an optional offset with an ordered list of LoggedDataItem entries. If offset_time_ms
    /// is read as milliseconds, a uint caps at 4,294,967,295, which is about 49.7 days.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = @"LoggedDataSet")]
    public class LoggedDataSet : global::ProtoBuf.IExtensible
    {
        private uint? _offset_time_ms;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"offset_time_ms", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? offset_time_ms
        {
            get { return _offset_time_ms; }
            set { _offset_time_ms = value; }
        }
        /// <summary>
        /// Pre-created and appended to during reading, so an empty set comes back as an empty list.
        /// Item order on the wire is preserved.
        /// </summary>
        private readonly List<LoggedDataItem> _logged_data_item = new List<LoggedDataItem>();
        [global::ProtoBuf.ProtoMember(2, Name = @"logged_data_item", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<LoggedDataItem> logged_data_item
        {
            get { return _logged_data_item; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
