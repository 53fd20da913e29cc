/*
 * Declares a protobuf-net message holding two optional unsigned version numbers that start at 5
 * and 87 in every instance built with new, so a default object already carries both values on the
 * wire. Unrecognized fields read from the wire go into a lazily created extension object, so they
 * are written back out on the next serialization.
 */
using ProtoBuf;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.analyticsdata
{
    [global::ProtoBuf.ProtoContractAttribute(Name = @"AnalyticsDataSchemaVersionDefaults")]
    public partial class AnalyticsDataSchemaVersionDefaults : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Starts non-null, so tag 1 is written unless a caller sets it to null; a value below 128,
        /// such as 5, takes one varint byte.
        /// </summary>
        private uint? _proto_major_version = new uint?(5u);
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"proto_major_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? proto_major_version
        {
            get { return _proto_major_version; }
            set { _proto_major_version = value; }
        }
        /// <summary>
        /// Also non-null from the start; 87 still fits in one varint byte, while 128 or more would
        /// need two.
        /// </summary>
        private uint? _proto_minor_version = new uint?(87u);
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"proto_minor_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? proto_minor_version
        {
            get { return _proto_minor_version; }
            set { _proto_minor_version = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
