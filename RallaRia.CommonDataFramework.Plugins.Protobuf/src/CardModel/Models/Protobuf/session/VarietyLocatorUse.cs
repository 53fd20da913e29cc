/*
 * Carries one optional variety shapefile name for ProductAllocation's variety_locator_use; if the
 * name is null, the message has no fields of its own to write.
 */
using ProtoBuf;
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session
{
    [ProtoContract(Name=@"VarietyLocatorUse")]
    public class VarietyLocatorUse : IExtensible
    {
        private string _variety_shapefile_name;
        [ProtoMember(1, IsRequired = false, Name=@"variety_shapefile_name", DataFormat = DataFormat.Default)]
        public string variety_shapefile_name
        {
            get { return _variety_shapefile_name; }
            set { _variety_shapefile_name = value; }
        }
        /// <summary>
        /// Holds unknown fields so they survive a read-write round trip.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
