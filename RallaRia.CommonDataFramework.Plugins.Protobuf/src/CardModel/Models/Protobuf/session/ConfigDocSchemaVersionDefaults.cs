/*
 * Protobuf-net message carrying two optional unsigned version numbers as fields 1 and 2, and
 * keeping unrecognized fields in an extension object.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session
{
    using ProtoBuf;

    [ProtoContract(Name="ConfigDocSchemaVersionDefaults")]
    public class ConfigDocSchemaVersionDefaults : IExtensible
    {
        private IExtension extensionObject;
        /// <summary>
        /// A new instance reports major 1 and minor 5 rather than null; assigning null clears a
        /// value.
        /// </summary>
        private uint? _proto_major_version = new uint?(1);
        private uint? _proto_minor_version = new uint?(5);

        // Methods
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Stores the lazily created extension store in extensionObject, creating it only when
            // createIfMissing is true.
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        // Properties
        [ProtoMember(1, IsRequired=false, Name="proto_major_version", DataFormat=DataFormat.TwosComplement)]
        public uint? proto_major_version
        {
            get
            {
                return this._proto_major_version;
            }
            set
            {
                this._proto_major_version = value;
            }
        }

        /// <summary>
        /// Field numbers 1 and 2 identify these values on the wire and must stay unchanged.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name="proto_minor_version", DataFormat=DataFormat.TwosComplement)]
        public uint? proto_minor_version
        {
            get
            {
                return this._proto_minor_version;
            }
            set
            {
                this._proto_minor_version = value;
            }
        }
    }
}
