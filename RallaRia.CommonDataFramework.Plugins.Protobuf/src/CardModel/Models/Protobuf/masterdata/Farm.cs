/*
 * Protobuf contract wrapping one NamedEntity for a farm, omitted on the wire when null, with
 * unknown fields preserved.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata {
    using ProtoBuf;

    [ProtoContract(Name="Farm")]
    public class Farm : IExtensible {
        private NamedEntity _entity;
        [ProtoMember(1, IsRequired=false, Name="entity", DataFormat=DataFormat.Default)]
        public NamedEntity entity {
            get { return this._entity; }
            set { this._entity = value; }
        }
        private IExtension extensionObject;

        /// <summary>
        /// The extension object is only allocated when a caller asks with createIfMissing set.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
