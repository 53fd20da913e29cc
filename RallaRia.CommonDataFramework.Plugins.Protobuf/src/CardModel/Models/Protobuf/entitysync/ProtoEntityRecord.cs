/*
 * Describes one entity record by an identifier string in field 1 and a last-modified value in
 * field 2, both optional in the protobuf-net message.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.entitysync
{
    using ProtoBuf;

    [ProtoContract(Name="ProtoEntityRecord")]
    public class ProtoEntityRecord : IExtensible
    {
        private string _erid;
        /// <summary>
        /// Written as an unsigned varint when set. Null means the field is absent, which a reader
        /// can tell apart from an explicit 0.
        /// </summary>
        private ulong? _last_modified_time;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired=false, Name="erid", DataFormat=DataFormat.Default)]
        public string erid
        {
            get
            {
                return this._erid;
            }
            set
            {
                this._erid = value;
            }
        }

        [ProtoMember(2, IsRequired=false, Name="last_modified_time", DataFormat=DataFormat.TwosComplement)]
        public ulong? last_modified_time
        {
            get
            {
                return this._last_modified_time;
            }
            set
            {
                this._last_modified_time = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
