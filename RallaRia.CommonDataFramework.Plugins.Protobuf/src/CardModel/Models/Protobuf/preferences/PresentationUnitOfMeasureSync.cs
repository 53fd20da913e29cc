/*
 * Wraps a repeated list of PresentationUnitOfMeasure entries together with optional major and
 * minor schema version numbers, as a protobuf-net message. The list is created once with the
 * instance and exposed without a setter, so both callers and the deserializer fill it in place.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.preferences
{
    using ProtoBuf;
    using System.Collections.Generic;

    [ProtoContract(Name="PresentationUnitOfMeasureSync")]
    public class PresentationUnitOfMeasureSync : IExtensible
    {
        /// <summary>
        /// Each element is encoded as its own tag-1 record, and an empty list writes nothing.
        /// Because the list is never replaced, deserializing into an instance that already holds
        /// entries adds to them rather than clearing them.
        /// </summary>
        private readonly List<PresentationUnitOfMeasure> _presentation_unit_of_measure = new List<PresentationUnitOfMeasure>();
        private uint? _proto_major_version;
        private uint? _proto_minor_version;
        private IExtension extensionObject;

        [ProtoMember(1, DataFormat=DataFormat.Default, Name="presentation_unit_of_measure")]
        public List<PresentationUnitOfMeasure> presentation_unit_of_measure
        {
            get
            {
                return this._presentation_unit_of_measure;
            }
        }

        /// <summary>
        /// Both version numbers are nullable with no initializer. Unlike
        /// UserPreferenceSchemaVersionDefaults, they stay absent from the output until a caller
        /// sets them.
        /// </summary>
        [ProtoMember(2, IsRequired=false, DataFormat=DataFormat.TwosComplement, Name="proto_major_version")]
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

        [ProtoMember(3, IsRequired=false, DataFormat=DataFormat.TwosComplement, Name="proto_minor_version")]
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
