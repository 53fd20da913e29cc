/*
 * Carries one change to an entity as a protobuf-net message: a change kind, the entity itself and
 * merge details, as optional fields 1 to 3. A member left null is not written, so readers must
 * treat a missing value as absent rather than as a default.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.entitysync
{
    using ProtoBuf;

    [ProtoContract(Name="ProtoEntityChange")]
    public class ProtoEntityChange : IExtensible
    {
        private ChangeType? _change_type;
        private masterdata.Entity _entity;
        private ProtoMergeDetail _merge_details;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired=false, Name="change_type", DataFormat=DataFormat.TwosComplement)]
        public ChangeType? change_type
        {
            get
            {
                return this._change_type;
            }
            set
            {
                this._change_type = value;
            }
        }

        [ProtoMember(2, IsRequired=false, Name="entity", DataFormat=DataFormat.Default)]
        public masterdata.Entity entity
        {
            get
            {
                return this._entity;
            }
            set
            {
                this._entity = value;
            }
        }

        [ProtoMember(3, IsRequired=false, Name="merge_details", DataFormat=DataFormat.Default)]
        public ProtoMergeDetail merge_details
        {
            get
            {
                return this._merge_details;
            }
            set
            {
                this._merge_details = value;
            }
        }

        /// <summary>
        /// When createIfMissing is true, creates on first need the storage protobuf-net uses for
        /// fields it read but this class does not declare, so those fields are written back out on
        /// re-serialization.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        /// <summary>
        /// Goes on the wire as a plain varint through change_type. CT_UNKNOWN is 0, so an
        /// explicitly set CT_UNKNOWN is written as 0, while a null change_type writes nothing.
        /// </summary>
        [ProtoContract(Name="ChangeType")]
        public enum ChangeType
        {
            [ProtoEnum(Name="CT_UNKNOWN")]
            CT_UNKNOWN = 0,
            [ProtoEnum(Name="CT_UPSERT")]
            CT_UPSERT = 1,
            [ProtoEnum(Name="CT_DELETE")]
            CT_DELETE = 2,
            [ProtoEnum(Name="CT_MERGE")]
            CT_MERGE = 3
        }
    }
}
