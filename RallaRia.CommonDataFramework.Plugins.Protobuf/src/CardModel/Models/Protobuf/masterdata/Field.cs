/*
 * Defines protobuf contracts for a field and its boundary references. Field holds a NamedEntity, a
 * repeated list of BoundaryUse entries and annotations. Each BoundaryUse pairs an optional use
 * enum with a boundary guid string.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata {
    using ProtoBuf;
    using System.Collections.Generic;

    [ProtoContract(Name="BoundaryUse")]
    public class BoundaryUse : IExtensible {
        private E_BoundaryUse? _boundary_use;
        /// <summary>
        /// Written as a varint after key 0x08 when set; null leaves the use unstated.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="boundary_use", DataFormat=DataFormat.TwosComplement)]
        public E_BoundaryUse? boundary_use {
            get { return this._boundary_use; }
            set { this._boundary_use = value; }
        }
        
        private string _boundary_guid;
        /// <summary>
        /// Kept as a string and never parsed as a Guid, so malformed values pass through unchanged.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name="boundary_guid", DataFormat=DataFormat.Default)]
        public string boundary_guid {
            get { return this._boundary_guid; }
            set { this._boundary_guid = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    [ProtoContract(Name="Field")]
    public class Field : IExtensible {
        private NamedEntity _entity;
        [ProtoMember(1, IsRequired=false, Name="entity", DataFormat=DataFormat.Default)]
        public NamedEntity entity {
            get { return this._entity; }
            set { this._entity = value; }
        }
        
        /// <summary>
        /// The list is created once and exposed without a setter. protobuf-net adds decoded items
        /// into it, so deserializing into an already filled Field appends rather than replaces.
        /// </summary>
        private readonly List<BoundaryUse> _boundary_use = new List<BoundaryUse>();
        /// <summary>
        /// Each BoundaryUse is written as its own tag 2 message. An empty list writes nothing, and
        /// duplicates are kept as given.
        /// </summary>
        [ProtoMember(2, Name="boundary_use", DataFormat=DataFormat.Default)]
        public List<BoundaryUse> boundary_use {
            get { return this._boundary_use; }
        }
        
        private Annotation _annotations;
        [ProtoMember(3, IsRequired=false, Name="annotations", DataFormat=DataFormat.Default)]
        public Annotation annotations {
            get { return this._annotations; }
            set { this._annotations = value; }
        }
        private IExtension extensionObject;

        /// <summary>
        /// Unrecognised tags from incoming Field messages are stored here and emitted again on
        /// write.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
