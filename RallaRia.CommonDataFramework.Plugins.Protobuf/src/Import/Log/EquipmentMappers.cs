using System;
using System.Collections.Generic;
using System.Linq;
using RallaRia.CommonDataFramework.ObjectModel.Log;
using RallaRia.CommonDataFramework.ObjectModel.Setup;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Converters;
using RallaRia.Representation.RepresentationSystem;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Log
{
    /// <summary>Offsets are logged in millimetres (or metres, as the field name says) and kept in that unit.</summary>
    public class OffsetMapper : IOffsetMapper
    {
        /// <summary>
        /// This unit code is used for the inline, lateral and height parts. It is looked up each
        /// time an offset is mapped.
        /// </summary>
        private readonly string _unitOfMeasure;

        /// <summary>
        /// Millimetres are the default. Pass another code when offsets are logged in a different
        /// unit.
        /// </summary>
        public OffsetMapper() : this("mm")
        {
        }

        public OffsetMapper(string unitOfMeasure)
        {
            _unitOfMeasure = unitOfMeasure;
        }

        public Offset Map(ProtoOffset offset)
        {
            // A null offset gives null, so a connection without an offset gets a null connection
            // offset.
            if (offset == null)
                return null;

            // Each part is converted on its own. A part that is not logged becomes null, and the
            // other parts are still mapped.
            return new Offset
            {
                Inline = VariableNumberConverter.Convert(offset.inline_offset, RepresentationInstanceList.vrEquipmentWidth, _unitOfMeasure),
                Lateral = VariableNumberConverter.Convert(offset.lateral_offset, RepresentationInstanceList.vrEquipmentWidth, _unitOfMeasure),
                Height = VariableNumberConverter.Convert(offset.height, RepresentationInstanceList.vrEquipmentWidth, _unitOfMeasure)
            };
        }
    }

    public class ConnectionMapper : IConnectionMapper
    {
        private readonly IOffsetMapper _offsetMapper;

        public ConnectionMapper() : this(new OffsetMapper())
        {
        }

        public ConnectionMapper(IOffsetMapper offsetMapper)
        {
            _offsetMapper = offsetMapper;
        }

        public List<Connection> Map(IEnumerable<ProtoConnection> connections)
        {
            // A null list gives an empty list. An unset type or position becomes null. The pivot
            // offset is always read in millimetres, whatever unit the offset mapper uses.
            return connections?.Select(x => new Connection
            {
                Id = x.connection_id,
                ConnectionOffset = _offsetMapper.Map(x.connection_offset_mm),
                ConnectionType = x.connection_type?.ToString(),
                Position = x.position?.ToString(),
                InlinePivotOffset = VariableNumberConverter.Convert(x.inline_pivot_offset_mm, RepresentationInstanceList.vrEquipmentWidth, "mm")
            }).ToList() ?? new List<Connection>();
        }
    }

    public class PropertyDatasMapper : IPropertyDatasMapper
    {
        public List<PropertyData> Map(IEnumerable<ProtoPropertyData> propertyData)
        {
            return propertyData?.Select(x =>
            {
                Representation.RepresentationSystem.Representation representation = null;
                // The representation stays null when no domain id is given or the id is unknown.
                // Because TryGetValue is used, an unknown id does not throw.
                if (x.rep_domain_id.HasValue)
                    RepresentationManager.Instance.Representations.TryGetValue(x.rep_domain_id.Value, out representation);
                return new PropertyData { Id = x.data_id, Representation = representation, Value = x.value, Uom = x.uom };
            }).ToList() ?? new List<PropertyData>();
        }
    }

    /// <summary>The piece of equipment on a frame, by its id and name in the card's master data.</summary>
    public class EquipmentMapper : IEquipmentMapper
    {
        private readonly IUniqueEntityMapper _uniqueEntityMapper;

        public EquipmentMapper() : this(new UniqueEntityMapper())
        {
        }

        public EquipmentMapper(IUniqueEntityMapper uniqueEntityMapper)
        {
            _uniqueEntityMapper = uniqueEntityMapper;
        }

        public UniqueEntity Map(Equipment equipment)
        {
            // Null equipment gives null. Otherwise only the entity part of the equipment is
            // mapped.
            return equipment == null ? null : _uniqueEntityMapper.Map<UniqueEntity>(equipment.entity);
        }
    }

    public class EquipmentTypeMapper : IEquipmentTypeMapper
    {
        public string Map(EEquipmentType? equipmentType)
        {
            // An unset type gives null rather than a name.
            return equipmentType?.ToString();
        }
    }
}

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers
{
    using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session;

    public interface IEquipmentTypeHelper
    {
        string GetName(EEquipmentType? equipmentType);
        Guid GetMachineOutOfBoxId(EEquipmentType? equipmentType);
        Guid GetImplementOutOfBoxId(EEquipmentType? equipmentType);
    }

    /// <summary>
    /// Names an equipment type and gives the fixed ids of the machine and implement types that
    /// come with the display for it: the same equipment type always gets the same ids.
    /// </summary>
    public class EquipmentTypeHelper : IEquipmentTypeHelper
    {
        private readonly ObjectModel.Utilities.IIdGenerator _idGenerator = new ObjectModel.Utilities.IdGenerator();

        public string GetName(EEquipmentType? equipmentType)
        {
            // Every unset type is named ET_UNDEFINED_EQUIPMENT, so all unset types share one name
            // and get the same pair of ids.
            return (equipmentType ?? EEquipmentType.ET_UNDEFINED_EQUIPMENT).ToString();
        }

        public Guid GetMachineOutOfBoxId(EEquipmentType? equipmentType)
        {
            // Machine ids and implement ids are generated from the same name but with different
            // first arguments.
            return _idGenerator.Generate("MachineType", GetName(equipmentType));
        }

        public Guid GetImplementOutOfBoxId(EEquipmentType? equipmentType)
        {
            return _idGenerator.Generate("ImplementType", GetName(equipmentType));
        }
    }
}
