/*
 * Carries optional schema version numbers whose initializers give each new instance major 5 and
 * minor 0x6b (107 decimal). It has the same layout as UserPreferenceSchemaVersionDefaults but a
 * different minor value. With no DefaultValue attribute, these values are written whenever they
 * are non-null, and null leaves the tag out.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.tmmessageframe
{
    using ProtoBuf;

    [ProtoContract(Name="TMMessageFrameSchemaVersionDefaults")]
    public class TMMessageFrameSchemaVersionDefaults : IExtensible
    {
        /// <summary>
        /// These initial values are also what a deserialized instance keeps when the input lacks
        /// tag 1 or 2, since protobuf-net constructs the object before reading into it.
        /// </summary>
        private uint? _proto_major_version = 5;
        private uint? _proto_minor_version = 0x6b;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired=false, DataFormat=DataFormat.TwosComplement, Name="proto_major_version")]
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

        [ProtoMember(2, IsRequired=false, DataFormat=DataFormat.TwosComplement, Name="proto_minor_version")]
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
