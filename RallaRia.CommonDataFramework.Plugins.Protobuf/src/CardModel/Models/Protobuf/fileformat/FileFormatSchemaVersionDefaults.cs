/*
 * Holds a major and minor schema version pair for protobuf-net, each an optional unsigned varint
 * field.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.fileformat
{
    using ProtoBuf;

    [ProtoContract(Name="FileFormatSchemaVersionDefaults")]
    public class FileFormatSchemaVersionDefaults : IExtensible
    {
        /// <summary>
        /// Field initializers give every new object 5 and 0x56 (86 decimal). protobuf-net runs them
        /// before reading, so a message without field 1 or 2 leaves these values in place. Because
        /// they are non-null, they are also written on output unless set to null.
        /// </summary>
        private uint? _proto_major_version = 5;
        private uint? _proto_minor_version = 0x56;
        private IExtension extensionObject;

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

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
