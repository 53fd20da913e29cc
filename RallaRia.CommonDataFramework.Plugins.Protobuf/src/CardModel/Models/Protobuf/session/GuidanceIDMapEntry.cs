/*
 * Pairs a guidance line's string identifier, guidance_line_erid, with its numeric guidance_line_id
 * and an EntityType; the static using brings the types nested in masterdata.Entity into scope.
 * OperationsContext holds a list of these entries. All three fields are optional, and an unset one
 * stays null.
 */
using static RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata.Entity;
using ProtoBuf;
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session
{
    [ProtoContract(Name=@"GuidanceIDMapEntry")]
    public class GuidanceIDMapEntry : IExtensible
    {
        private string _guidance_line_erid;
        private uint? _guidance_line_id;
        private EntityType? _entity_type;
        [ProtoMember(1, IsRequired = false, Name=@"guidance_line_erid", DataFormat = DataFormat.Default)]
        public string guidance_line_erid
        {
            get { return _guidance_line_erid; }
            set { _guidance_line_erid = value; }
        }
        [ProtoMember(2, IsRequired = false, Name=@"guidance_line_id", DataFormat = DataFormat.TwosComplement)]
        public uint? guidance_line_id
        {
            get { return _guidance_line_id; }
            set { _guidance_line_id = value; }
        }
        [ProtoMember(3, IsRequired = false, Name=@"entity_type", DataFormat = DataFormat.TwosComplement)]
        public EntityType? entity_type
        {
            get { return _entity_type; }
            set { _entity_type = value; }
        }
        /// <summary>
        /// Keeps unrecognised fields so they are written back out unchanged.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
