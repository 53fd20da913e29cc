/*
 * Protobuf contract for an operator: a NamedEntity plus a license string, both optional and
 * omitted when null.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata {
    using ProtoBuf;

    [ProtoContract(Name="Operator")]
    public class Operator : IExtensible {
        /// <summary>
        /// This member holds the full NamedEntity message, not a plain string name.
        /// </summary>
        private NamedEntity _name;
        [ProtoMember(1, IsRequired=false, Name="name", DataFormat=DataFormat.Default)]
        public NamedEntity name {
            get { return this._name; }
            set { this._name = value; }
        }
        
        private string _license;
        /// <summary>
        /// The license text is carried as-is; no format is enforced here.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name="license", DataFormat=DataFormat.Default)]
        public string license {
            get { return this._license; }
            set { this._license = value; }
        }
        private IExtension extensionObject;

        /// <summary>
        /// This keeps unknown tags for round-tripping.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
