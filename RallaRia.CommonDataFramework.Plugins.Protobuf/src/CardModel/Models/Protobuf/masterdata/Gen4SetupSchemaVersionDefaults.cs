/*
 * Declares a protobuf-net message holding two optional unsigned version numbers, which start at 1
 * and 11, and an extension store that keeps undeclared fields through a read and write cycle.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata
{
    [global::ProtoBuf.ProtoContract(Name="Gen4SetupSchemaVersionDefaults")]
    public class Gen4SetupSchemaVersionDefaults : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Stays null until protobuf-net needs it, for example when it reads unknown fields or a
        /// caller passes createIfMissing as true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// A new instance reports 1 until a read or an assignment replaces it, and null is also
        /// allowed.
        /// </summary>
        private uint? _proto_major_version = new uint?(1u);

        [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="proto_major_version", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? proto_major_version
        {
            get { return this._proto_major_version; }
            set { this._proto_major_version = value; }
        }

        private uint? _proto_minor_version = new uint?(11u);

        /// <summary>
        /// Field 2 is written as a plain varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="proto_minor_version", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? proto_minor_version
        {
            get { return this._proto_minor_version; }
            set { this._proto_minor_version = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
