/*
 * Names a tillage type by a UUID string and a free-text description, and is carried as the
 * tillage_info submessage of ProductAllocation. Both strings are optional; a null one is not
 * written and stays null when absent from the input.
 */
using ProtoBuf;
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session
{
    [ProtoContract(Name=@"TillageInfo")]
    public class TillageInfo : IExtensible
    {
        private string _tillage_type_uuid;
        private string _tillage_type_description;
        [ProtoMember(1, IsRequired = false, Name=@"tillage_type_uuid", DataFormat = DataFormat.Default)]
        public string tillage_type_uuid
        {
            get { return _tillage_type_uuid; }
            set { _tillage_type_uuid = value; }
        }
        [ProtoMember(2, IsRequired = false, Name=@"tillage_type_description", DataFormat = DataFormat.Default)]
        public string tillage_type_description
        {
            get { return _tillage_type_description; }
            set { _tillage_type_description = value; }
        }
        /// <summary>
        /// Retains unrecognised fields for re-serialisation.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
