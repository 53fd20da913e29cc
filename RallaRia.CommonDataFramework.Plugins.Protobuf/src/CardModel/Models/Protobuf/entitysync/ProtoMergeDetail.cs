/*
 * Holds three optional strings describing a merge: a source name plus source and destination
 * identifiers, as protobuf-net fields 1 to 3. ProtoEntityChange refers to it through
 * merge_details. The identifiers are plain strings, so nothing here checks their format or that
 * source and destination differ.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.entitysync
{
    using ProtoBuf;

    [ProtoContract(Name="ProtoMergeDetail")]
    public class ProtoMergeDetail : IExtensible
    {
        private string _source_name;
        private string _source_guid;
        private string _destination_guid;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired=false, Name="source_name", DataFormat=DataFormat.Default)]
        public string source_name
        {
            get
            {
                return this._source_name;
            }
            set
            {
                this._source_name = value;
            }
        }

        [ProtoMember(2, IsRequired=false, Name="source_guid", DataFormat=DataFormat.Default)]
        public string source_guid
        {
            get
            {
                return this._source_guid;
            }
            set
            {
                this._source_guid = value;
            }
        }

        [ProtoMember(3, IsRequired=false, Name="destination_guid", DataFormat=DataFormat.Default)]
        public string destination_guid
        {
            get
            {
                return this._destination_guid;
            }
            set
            {
                this._destination_guid = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
