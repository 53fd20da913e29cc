/*
 * Requests records of one entity type by listing their identifier strings. The repeated erids are
 * field 1 and the optional type is field 2.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.entitysync
{
    using ProtoBuf;
    using System.Collections.Generic;

    [ProtoContract(Name="ProtoEntityRecordSetRequest")]
    public class ProtoEntityRecordSetRequest : IExtensible
    {
        private masterdata.Entity.EntityType? _entity_type;
        private readonly List<string> _erids = new List<string>();
        private IExtension extensionObject;

        /// <summary>
        /// Declared first but numbered 2. The wire uses the numbers in the attributes, so
        /// renumbering either member to match source order would break messages exchanged with
        /// existing readers and writers.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name="entity_type", DataFormat=DataFormat.TwosComplement)]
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

        [ProtoMember(1, Name="erids", DataFormat=DataFormat.Default)]
        public List<string> erids
        {
            get
            {
                return this._erids;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
