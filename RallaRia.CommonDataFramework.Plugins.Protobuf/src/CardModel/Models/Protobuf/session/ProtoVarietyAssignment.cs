namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session
{
    using global::System.Collections.Generic;
    /// <summary>
    ///  Works in concert with the ProtoRowElementDefinition within an ENVR or WMR record,
    ///  but maintains a more traditional, non-repeated field structure.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"ProtoVarietyAssignment")]
    public class ProtoVarietyAssignment : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Initialised here and get-only, so the list is never null and deserialized elements are
        /// appended.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _row_element_id = new global::System.Collections.Generic.List<uint>();
        /// <summary>
        /// When several values are packed into one string, this field holds them separated by "|",
        /// so no single value may itself contain "|".
        /// </summary>
        private string _erid;
        private string _name;
        private string _brand_guid;
        /// <summary>
        /// Nullable, so a missing crop id is distinct from id 0.
        /// </summary>
        private uint? _eic_crop_id;
        private uint? _function_id;
        private uint? _color_space;
        private uint? _color;
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        ///  Multiple erids are stored in the guid field, delimited by the pipe (|) character
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"erid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string erid
        {
            get { return _erid; }
            set { _erid = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        ///  Multiple brand identifiers are stored in the guid field, delimited by the pipe (|) character
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"brand_guid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string brand_guid
        {
            get { return _brand_guid; }
            set { _brand_guid = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"eic_crop_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? eic_crop_id
        {
            get { return _eic_crop_id; }
            set { _eic_crop_id = value; }
        }
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"function_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? function_id
        {
            get { return _function_id; }
            set { _function_id = value; }
        }
        /// <summary>
        ///  Repeated list of row_element_id from ENVR ProtoRowElementDefinition spanned by this assignment
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, Name = @"row_element_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options=global::ProtoBuf.MemberSerializationOptions.Packed)]
        public global::System.Collections.Generic.List<uint> row_element_id
        {
            get { return _row_element_id; }
        }

        /// <summary>
        ///  Multiple colors are stored in the color field as an rgb packed uint32, delimited by the pipe (|) character
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"color_space", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? color_space
        {
            get { return _color_space; }
            set { _color_space = value; }
        }

        /// <summary>
        ///  color is stored as uint32 -rgb packed
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"color", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? color
        {
            get { return _color; }
            set { _color = value; }
        }
        /// <summary>
        /// Keeps unknown fields so they round-trip through this type.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
