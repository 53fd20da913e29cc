/*
 * Protobuf contract describing a unit of work: a NamedEntity, annotations and an optional
 * operation class enum. Null members are skipped on the wire, and unknown fields round-trip.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata {
    using ProtoBuf;

    [ProtoContract(Name="WorkDescriptor")]
    public class WorkDescriptor : IExtensible {
        private NamedEntity _entity;
        [ProtoMember(1, IsRequired=false, Name="entity", DataFormat=DataFormat.Default)]
        public NamedEntity entity {
            get { return this._entity; }
            set { this._entity = value; }
        }
        
        private Annotation _annotations;
        /// <summary>
        /// The annotations message is written under key byte 0x12 when present.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name="annotations", DataFormat=DataFormat.Default)]
        public Annotation annotations {
            get { return this._annotations; }
            set { this._annotations = value; }
        }
        
        private EWorkingFunctionType? _operation_class;
        /// <summary>
        /// The enum is written as a varint after key 0x18. Readers with an older enum may not
        /// handle new values.
        /// </summary>
        [ProtoMember(3, IsRequired=false, Name="operation_class", DataFormat=DataFormat.TwosComplement)]
        public EWorkingFunctionType? operation_class {
            get { return this._operation_class; }
            set { this._operation_class = value; }
        }
        private IExtension extensionObject;

        /// <summary>
        /// This holds and re-emits tags this contract does not define.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
