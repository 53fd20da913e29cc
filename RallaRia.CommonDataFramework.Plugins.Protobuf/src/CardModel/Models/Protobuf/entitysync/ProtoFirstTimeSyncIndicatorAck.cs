/*
 * Carries a single optional yes/no status as field 1 of a protobuf-net message.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.entitysync
{
    using ProtoBuf;

    [ProtoContract(Name="ProtoFirstTimeSyncIndicatorAck")]
    public class ProtoFirstTimeSyncIndicatorAck : IExtensible
    {
        /// <summary>
        /// Has three states: null leaves the field off the wire, while true and false are both
        /// written. A reader can therefore tell a missing status from a false one.
        /// </summary>
        private bool? _status;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired=false, Name="status", DataFormat=DataFormat.Default)]
        public bool? status
        {
            get
            {
                return this._status;
            }
            set
            {
                this._status = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
