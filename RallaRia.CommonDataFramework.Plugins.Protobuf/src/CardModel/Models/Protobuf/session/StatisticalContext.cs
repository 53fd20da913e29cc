/*
 * Holds one reported statistic as an optional id, domain id, ddi number and unit-of-measure
 * string. The three numbers are nullable uints written as plain varints, so any member left null
 * is omitted and reads back as null. ProtoSessionContext keeps a list of these under tag 22.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session
{
    /// <summary>
    ///  Unit conversion context for reported statistics
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"StatisticalContext")]
    public class StatisticalContext : global::ProtoBuf.IExtensible
    {
        private uint? _statistic_id;
        private uint? _rep_domain_id;
        private uint? _ddi;
        private string _uom;
        /// <summary>
        /// protobuf-net creates this only when a field with a tag outside 1 to 4 has to be kept,
        /// and reaches it through the explicit interface method below.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"statistic_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? statistic_id
        {
            get { return _statistic_id; }
            set { _statistic_id = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"rep_domain_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? rep_domain_id
        {
            get { return _rep_domain_id; }
            set { _rep_domain_id = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"ddi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? ddi
        {
            get { return _ddi; }
            set { _ddi = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"uom", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string uom
        {
            get { return _uom; }
            set { _uom = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
