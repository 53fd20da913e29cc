/*
 * Builds a Machine, together with its machine type and implement types, from the equipment frames
 * of a session. Map picks out the machine frame and gathers the implement frames. It then asks the
 * equipment type helper for the ids and names of both. No Machine is produced when the machine
 * frame is missing or carries neither a serial number nor equipment.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RallaRia.CommonDataFramework.ObjectModel.Setup;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Log.Extensions;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Shared;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Log
{
    public class MachineMapper : IMachineMapper
    {
        private readonly IEquipmentTypeHelper _equipmentTypeHelper;

        /// <summary>
        /// Uses a new EquipmentTypeHelper.
        /// </summary>
        public MachineMapper()
            : this(new EquipmentTypeHelper())
        {
            _equipmentTypeHelper = new EquipmentTypeHelper();
        }

        public MachineMapper(IEquipmentTypeHelper equipmentTypeHelper)
        {
            _equipmentTypeHelper = equipmentTypeHelper;
        }

        public Machine Map(List<ProtoFrame> frames, Guid sessionGuid)
        {
            // SingleOrDefault throws InvalidOperationException when the list holds more than one
            // machine frame.
            var machineFrame = frames.SingleOrDefault(x => x.frame_type == EFrameType.FT_MACHINE);

            // Returns null rather than a partial machine when there is no machine frame or it
            // identifies nothing.
            if (machineFrame == null || (machineFrame.serial_number == null && machineFrame.equipment == null))
                return null;

            var implementFrames = frames.Where(x => x.frame_type == EFrameType.FT_IMPLEMENT).ToList();

            // The name is the serial number when equipment is null and the model otherwise; the id
            // is derived from the frame and the session guid.
            Machine machine = new Machine
            {
                Id = machineFrame.GetEquipmentId(sessionGuid),
                Name = machineFrame.equipment == null? machineFrame.serial_number: machineFrame.model,
                SerialNumber = machineFrame.serial_number,
                Active = true,
                MachineType = GetMachineType(machineFrame, implementFrames)
            };
            return machine;
        }

        private MachineType GetMachineType(ProtoFrame machineFrame, List<ProtoFrame> implementFrames)
        {
            // The same out-of-box id fills both Id and its string form StringGuid.
            var machineTypeOutOfBoxId = _equipmentTypeHelper.GetMachineOutOfBoxId(machineFrame.equipment_type);
            // ToList runs the lazy implement-type sequence right away, so the helper is called for
            // every implement while the machine is being built.
            var machineType = new MachineType
            {
                Id = machineTypeOutOfBoxId,
                Name = _equipmentTypeHelper.GetName(machineFrame.equipment_type),
                StringGuid = machineTypeOutOfBoxId.ToString(),
                ReferenceIdSpecified = false,
                Active = true,
                ImplementTypes = GetImplementTypes(implementFrames).ToList()
            };
            return machineType;
        }

        private IEnumerable<ImplementType> GetImplementTypes(List<ProtoFrame> implementFrames)
        {
            // Produces one implement type per frame in input order, and frames of the same
            // equipment type give repeated entries.
            foreach (var implementFrame in implementFrames)
            {
                var implementTypeOutOfBoxId = _equipmentTypeHelper.GetImplementOutOfBoxId(implementFrame.equipment_type);
                var implementType = new ImplementType
                {
                    Id = implementTypeOutOfBoxId,
                    Name = _equipmentTypeHelper.GetName(implementFrame.equipment_type),
                    StringGuid = implementTypeOutOfBoxId.ToString(),
                    ReferenceIdSpecified = false,
                    Active = true,
                };
                yield return implementType;
            }
        }
    }
}
