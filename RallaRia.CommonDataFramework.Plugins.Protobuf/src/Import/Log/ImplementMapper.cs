/*
 * Builds object-model Implements from the implement-type frames of a session. Each one gets an id
 * derived from the frame and session guid, a name from the equipment entity, and an ImplementType
 * produced by the equipment type helper. Frames that have neither a serial number nor equipment
 * are skipped.
 */
using System.Collections.Generic;
using System.Linq;
using RallaRia.CommonDataFramework.ObjectModel.Setup;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Log.Extensions;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Log
{
    public class ImplementMapper : IImplementMapper
    {
        private readonly IEquipmentTypeHelper _equipmentTypeHelper;

        public ImplementMapper() : this(new EquipmentTypeHelper())
        {
            _equipmentTypeHelper = new EquipmentTypeHelper();
        }

        /// <summary>
        /// The helper supplies both the out-of-box type id and the type name.
        /// </summary>
        public ImplementMapper(IEquipmentTypeHelper equipmentTypeHelper)
        {
            _equipmentTypeHelper = equipmentTypeHelper;
        }
        public List<Implement> Map(List<ProtoFrame> frames, System.Guid sessionGuid)
        {
            // Only FT_IMPLEMENT frames are kept; a null frames list yields null here and then an
            // empty result.
            var implementFrames = frames?.Where(x => x.frame_type == EFrameType.FT_IMPLEMENT).ToList();
            if (implementFrames == null || !implementFrames.Any())
            {
                return new List<Implement>();
            }
            // A frame is kept if it has a serial number or equipment: serial "X" with no equipment
            // is kept, while both null are dropped.
            return implementFrames.Where(i=>!(i.serial_number == null && i.equipment == null)).Select(x => Map(x, sessionGuid)).ToList();
        }

        private Implement Map(ProtoFrame protoFrame, System.Guid sessionGuid)
        {
            var targetObject = new Implement
            {
                Id = protoFrame.GetEquipmentId(sessionGuid),
                Name = protoFrame.equipment?.entity.name == null ? string.Empty : protoFrame.equipment.entity.name,
                Active = true,
                SerialNumber = protoFrame.serial_number,
                ImplementType = MapImplementType(protoFrame.equipment_type)
            };
            return targetObject;
        }

        private ImplementType MapImplementType(EEquipmentType? protoFrameEquipmentType)
        {
            // A new ImplementType is built per implement, so two implements of the same type get
            // separate objects with the same StringGuid.
            var equipmentTypeId = _equipmentTypeHelper.GetImplementOutOfBoxId(protoFrameEquipmentType);
            return new ImplementType
            {
                StringGuid = equipmentTypeId.ToString(),
                Name = _equipmentTypeHelper.GetName(protoFrameEquipmentType),
                Active = true
            };
        }
    }
}
