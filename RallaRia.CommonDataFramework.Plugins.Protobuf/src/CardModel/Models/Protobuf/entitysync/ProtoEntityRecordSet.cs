/*
 * Lists entity records that share one entity type. It uses the same layout as the change-set
 * message: the optional type is in field 1 and the repeated ProtoEntityRecord entries are in field
 * 2.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.entitysync
{
    using ProtoBuf;
    using System.Collections.Generic;

    [ProtoContract(Name="ProtoEntityRecordSet")]
    public class ProtoEntityRecordSet : IExtensible
    {
        private masterdata.Entity.EntityType? _entity_type;
        /// <summary>
        /// Readonly and filled in place. Each record carries its own erid and timestamp, while the
        /// entity type is stored once here rather than per record.
        /// </summary>
        private readonly List<ProtoEntityRecord> _entity_records = new List<ProtoEntityRecord>();
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired=false, Name="entity_type", DataFormat=DataFormat.TwosComplement)]
        public masterdata.Entity.EntityType? entity_type
        {
            get
            {
                return this._entity_type;
            }
            set
            {
                this._entity_type = value;
            }
        }

        [ProtoMember(2, Name="entity_records", DataFormat=DataFormat.Default)]
        public List<ProtoEntityRecord> entity_records
        {
            get
            {
                return this._entity_records;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
