/*
 * Defines two small protobuf contracts, WorkContribution and Gin, each wrapping a single
 * NamedEntity at tag 1. Both are skipped on the wire when null and keep unknown fields through the
 * extension store.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata {
    using ProtoBuf;

    [ProtoContract(Name="WorkContribution")]
    public class WorkContribution : IExtensible {
        private NamedEntity _entity;
        [ProtoMember(1, IsRequired=false, Name="entity", DataFormat=DataFormat.Default)]
        public NamedEntity entity {
            get { return this._entity; }
            set { this._entity = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    [ProtoContract(Name="Gin")]
    public class Gin : IExtensible {
        /// <summary>
        /// Despite its name, this member is a whole NamedEntity message rather than a scalar id,
        /// encoded under key byte 0x0A.
        /// </summary>
        private NamedEntity _gin_id;
        [ProtoMember(1, IsRequired=false, Name="gin_id", DataFormat=DataFormat.Default)]
        public NamedEntity gin_id {
            get { return this._gin_id; }
            set { this._gin_id = value; }
        }
        private IExtension extensionObject;

        /// <summary>
        /// The store is created lazily when createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
