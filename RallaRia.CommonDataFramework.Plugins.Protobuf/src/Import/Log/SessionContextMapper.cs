using System;
using System.Collections.Generic;
using System.Linq;
using RallaRia.CommonDataFramework.ObjectModel;
using RallaRia.CommonDataFramework.ObjectModel.Log;
using RallaRia.CommonDataFramework.ObjectModel.Setup;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Log.Extensions;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Log
{
    /// <summary>
    /// Maps a logged session context: when and where, the equipment with its working functions,
    /// the tractor and implements, and the products worked with.
    /// </summary>
    public class SessionContextMapper : ISessionContextMapper
    {
        private readonly IEquipmentModelMapper _equipmentModelMapper;
        private readonly IMachineMapper _machineMapper;
        private readonly IImplementMapper _implementMapper;
        private readonly IFieldMapper _fieldMapper;
        private readonly IFarmMapper _farmMapper;
        private readonly IClientMapper _clientMapper;
        private readonly IOperationsContextMapper _operationsContextMapper;
        private readonly IGinMapper _ginMapper;
        private readonly IFileFixerDetailsMapper _fileFixerDetailsMapper;
        private readonly IUniqueEntityMapper _uniqueEntityMapper;

        /// <summary>
        /// The default constructor builds its own collaborators. Inject them through the other
        /// constructor to share or replace them.
        /// </summary>
        public SessionContextMapper()
            : this(new EquipmentModelMapper(), new MachineMapper(), new ImplementMapper(), new FieldMapper(), new FarmMapper(),
                new ClientMapper(), new OperationsContextMapper(), new GinMapper(), new FileFixerDetailsMapper(), new UniqueEntityMapper())
        {
        }

        public SessionContextMapper(IEquipmentModelMapper equipmentModelMapper, IMachineMapper machineMapper, IImplementMapper implementMapper,
            IFieldMapper fieldMapper, IFarmMapper farmMapper, IClientMapper clientMapper, IOperationsContextMapper operationsContextMapper,
            IGinMapper ginMapper, IFileFixerDetailsMapper fileFixerDetailsMapper, IUniqueEntityMapper uniqueEntityMapper)
        {
            _equipmentModelMapper = equipmentModelMapper;
            _machineMapper = machineMapper;
            _implementMapper = implementMapper;
            _fieldMapper = fieldMapper;
            _farmMapper = farmMapper;
            _clientMapper = clientMapper;
            _operationsContextMapper = operationsContextMapper;
            _ginMapper = ginMapper;
            _fileFixerDetailsMapper = fileFixerDetailsMapper;
            _uniqueEntityMapper = uniqueEntityMapper;
        }

        public SessionContext Map(ProtoSessionContext sessionContext, ISetupModel setupModel, IStreamFactory streamFactory, ImportSettings importSettings)
        {
            if (sessionContext == null)
                return null;

            // Guid.Parse throws on a null or malformed session_guid, so a bad id fails the whole
            // context rather than yielding a partial one.
            var sessionGuid = Guid.Parse(sessionContext.session_guid);
            var startTime = UnixTimeConverter.Convert(sessionContext.start_time);
            // An absent equipment model gives an empty frame list, so the machine and implement
            // mappers are never handed null.
            var frames = sessionContext.equipment_model?.frames ?? new List<ProtoFrame>();
            var productAllocations = sessionContext.operations_context?.prod_alloc;

            var equipmentModel = _equipmentModelMapper.Map(sessionContext.equipment_model, streamFactory,
                sessionContext.reference_data_context, productAllocations, sessionGuid);
            // Working functions from every frame are gathered into one list, skipping frames that
            // have none. No equipment model gives an empty list. Operations context mapping
            // resolves allocation working_function_id values against this list.
            var workingFunctions = equipmentModel?.Frames.Where(f => f.WorkingFunctions != null).SelectMany(f => f.WorkingFunctions).ToList()
                                   ?? new List<WorkingFunction>();

            // The card's own setup holds the fuller field; the logged one is used when the setup
            // does not know it.
            var field = _fieldMapper.Map(sessionContext.field, sessionContext.farm, sessionContext.client);
            // The setup lookup is attempted only when a field was mapped, and a null setup model
            // falls back to the logged field.
            var setupField = field != null ? setupModel?.FindField(field.Id) : null;

            return new SessionContext
            {
                Id = sessionGuid,
                StartTime = startTime,
                EndTime = sessionContext.end_time_delta.HasValue ? startTime.AddMilliseconds(sessionContext.end_time_delta.Value) : (DateTime?)null,
                SourceType = sessionContext.source_type.ToCdf(),
                SourceSerialNumber = sessionContext.source_serial_number,
                CropYear = sessionContext.crop_year,
                Client = _clientMapper.Map(sessionContext.client),
                Farm = _farmMapper.Map(sessionContext.farm, sessionContext.client),
                Field = setupField ?? field,
                Operator = _uniqueEntityMapper.Map<Operator>(sessionContext.equipment_operator),
                Machine = _machineMapper.Map(frames, sessionGuid),
                Implements = _implementMapper.Map(frames, sessionGuid),
                EquipmentModel = equipmentModel,
                OperationsContext = _operationsContextMapper.Map(sessionContext.operations_context, sessionContext.reference_data_context, workingFunctions, importSettings),
                Gin = _ginMapper.Map(sessionContext.gin),
                FileFixerContexts = _fileFixerDetailsMapper.Map(sessionContext.file_fix_details)
            };
        }
    }
}
