namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata {
    using ProtoBuf;

    /// <summary>
    /// A producer, identified by the NamedEntity in field 1.
    /// </summary>
    [ProtoContract(Name="Producer")]
    public class Producer : IExtensible {
        private NamedEntity _producer_id;
        /// <summary>
        /// This is a full NamedEntity despite the _id suffix.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="producer_id", DataFormat=DataFormat.Default)]
        public NamedEntity producer_id {
            get { return this._producer_id; }
            set { this._producer_id = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
