/*
 * Protobuf contract wrapping a single NamedEntity for a client, left unwritten when null, with
 * unknown fields preserved through the extension store.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata {
    using ProtoBuf;

    [ProtoContract(Name="Client")]
    public class Client : IExtensible {
        private NamedEntity _entity;
        [ProtoMember(1, IsRequired=false, Name="entity", DataFormat=DataFormat.Default)]
        public NamedEntity entity {
            get { return this._entity; }
            set { this._entity = value; }
        }
        private IExtension extensionObject;

        /// <summary>
        /// This returns the lazily created store of unrecognised fields, so they survive a read and
        /// write cycle.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
