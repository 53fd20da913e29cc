/*
 * Defines a two-field protobuf-net message with an optional representation-type enum under tag 1
 * and an optional string under tag 2, plus an extension store for unrecognised tags. Both members
 * are nullable, so an unset member is simply absent from the encoded output and reads back as
 * null.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.preferences
{
    using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf;
    using ProtoBuf;

    [ProtoContract(Name="PresentationUnitOfMeasure")]
    public class PresentationUnitOfMeasure : IExtensible
    {
        private EUnitRepresentationType? _rep_type;
        private string _domain_id;
        private IExtension extensionObject;

        /// <summary>
        /// EUnitRepresentationType comes from the parent namespace imported above. Its numeric
        /// value is encoded as a plain varint.
        /// </summary>
        [ProtoMember(1, IsRequired=false, DataFormat=DataFormat.TwosComplement, Name="rep_type")]
        public EUnitRepresentationType? rep_type
        {
            get
            {
                return this._rep_type;
            }
            set
            {
                this._rep_type = value;
            }
        }

        [ProtoMember(2, IsRequired=false, DataFormat=DataFormat.Default, Name="domain_id")]
        public string domain_id
        {
            get
            {
                return this._domain_id;
            }
            set
            {
                this._domain_id = value;
            }
        }

        /// <summary>
        /// Lazily provides the store that keeps tags this contract does not declare, so
        /// re-serializing a received message keeps them.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
