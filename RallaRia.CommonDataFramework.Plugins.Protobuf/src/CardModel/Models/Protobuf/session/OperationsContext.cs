/*
 * Bundles the session context an operation is recorded under. It holds a list of ProductAllocation
 * entries, packed statistic ids, a crop season, a work contribution, a Load, a team work
 * definition GUID string and a list of GuidanceIDMapEntry items. It is the outer message of this
 * group, and ProductAllocation in turn nests ControlUse, TillageInfo and VarietyLocatorUse. The
 * three lists are created with the object and never replaced, while the single references stay
 * null until assigned.
 */
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata;
using ProtoBuf;
using System.Collections.Generic;
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session
{
    [ProtoContract(Name=@"OperationsContext")]
    public class OperationsContext : IExtensible
    {
        private CropSeason _crop_season;
        private WorkContribution _work_contribution;
        private Load _load;
        private string _team_work_definition_guid;
        /// <summary>
        /// Each element is written as its own length-delimited submessage under tag 1; items read
        /// from input are appended.
        /// </summary>
        private readonly List<ProductAllocation> _prod_alloc = new List<ProductAllocation>();
        [ProtoMember(1, Name=@"prod_alloc", DataFormat = DataFormat.Default)]
        public List<ProductAllocation> prod_alloc
        {
            get { return _prod_alloc; }
        }

        private readonly List<uint> _statistic_id = new List<uint>();
        /// <summary>
        /// Packed, so the ids share one length-delimited block: [1, 300] encodes as 12 03 01 AC 02,
        /// that is the key, the byte count, then each varint.
        /// </summary>
        [ProtoMember(2, Name=@"statistic_id", DataFormat = DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
        public List<uint> statistic_id
        {
            get { return _statistic_id; }
        }

        [ProtoMember(3, IsRequired = false, Name=@"crop_season", DataFormat = DataFormat.Default)]
        public CropSeason crop_season
        {
            get { return _crop_season; }
            set { _crop_season = value; }
        }
        [ProtoMember(4, IsRequired = false, Name=@"work_contribution", DataFormat = DataFormat.Default)]
        public WorkContribution work_contribution
        {
            get { return _work_contribution; }
            set { _work_contribution = value; }
        }

        [ProtoMember(5, IsRequired = false, Name=@"load", DataFormat = DataFormat.Default)]
        public Load load
        {
            get { return _load; }
            set { _load = value; }
        }

        [ProtoMember(6, IsRequired = false, Name=@"team_work_definition_guid", DataFormat = DataFormat.Default)]
        public string team_work_definition_guid
        {
            get { return _team_work_definition_guid; }
            set { _team_work_definition_guid = value; }
        }

        private readonly List<GuidanceIDMapEntry> _guidance_line_id_map = new List<GuidanceIDMapEntry>();
        [ProtoMember(7, Name=@"guidance_line_id_map", DataFormat = DataFormat.Default)]
        public List<GuidanceIDMapEntry> guidance_line_id_map
        {
            get { return _guidance_line_id_map; }
        }
        /// <summary>
        /// Unknown fields read into this object are written back when the message is serialized
        /// again.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }  
  
}
