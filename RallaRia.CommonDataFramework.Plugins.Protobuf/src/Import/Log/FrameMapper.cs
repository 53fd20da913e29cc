/*
 * Maps protobuf session frames into object-model Frames. Nested parts (connections, working
 * functions, property data, equipment and equipment type) are delegated to injected mappers.
 * Scalar measurements are wrapped with a representation and unit: widths and length in meters,
 * turn radius and wheel base in millimeters. Working functions are mapped with the frame's gps_id
 * and the shared stream factory, reference data and product allocations. Afterwards each working
 * function's Frame is pointed back at its owning frame.
 */
using System.Collections.Generic;
using System.Linq;
using RallaRia.CommonDataFramework.ObjectModel;
using RallaRia.CommonDataFramework.ObjectModel.Log;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Converters;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Log.Extensions;
using RallaRia.Representation.RepresentationSystem;
using ProductAllocation = RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session.ProductAllocation;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Log
{
    public class FrameMapper : IFrameMapper
    {
        private readonly IConnectionMapper _connectionMapper;
        private readonly IWorkingFunctionMapper _workingFunctionMapper;
        private readonly IPropertyDatasMapper _propertyDatasMapper;
        private readonly IEquipmentMapper _equipmentMapper;
        private readonly IEquipmentTypeMapper _equipmentTypeMapper;

        /// <summary>
        /// Uses the default concrete implementation of every collaborator.
        /// </summary>
        public FrameMapper() : this(new ConnectionMapper(), new WorkingFunctionMapper(), new PropertyDatasMapper(), new EquipmentMapper(), new EquipmentTypeMapper())
        {

        }

        public FrameMapper(IConnectionMapper connectionMapper, IWorkingFunctionMapper workingFunctionMapper,
            IPropertyDatasMapper propertyDatasMapper, IEquipmentMapper equipmentMapper, IEquipmentTypeMapper equipmentTypeMapper)
        {
            _connectionMapper = connectionMapper;
            _workingFunctionMapper = workingFunctionMapper;
            _propertyDatasMapper = propertyDatasMapper;
            _equipmentMapper = equipmentMapper;
            _equipmentTypeMapper = equipmentTypeMapper;
        }

        /// <summary>
        /// A null sequence gives an empty list. Otherwise there is one Frame per input, in order,
        /// and each frame receives the same session guid for its equipment id.
        /// </summary>
        public List<Frame> Map(IEnumerable<ProtoFrame> frames, IStreamFactory streamFactory, ReferenceDataContext referenceDataContext, List<ProductAllocation> productAllocations, System.Guid sessionGuid)
        {
            return frames != null ? frames.Select(protoFrame => Map(protoFrame, streamFactory, referenceDataContext, productAllocations, sessionGuid)).ToList() : new List<Frame>();
        }

        private Frame Map(ProtoFrame protoFrame, IStreamFactory streamFactory, ReferenceDataContext referenceDataContext, List<ProductAllocation> productAllocations, System.Guid sessionGuid)
        {
            // Implement frames use the implement turn radius representation; every other frame
            // type uses the machine turn radius.
            var turnRadiusRepresentation = protoFrame.frame_type == EFrameType.FT_IMPLEMENT
            ? RepresentationInstanceList.vrImplementTurnRadius
                : RepresentationInstanceList.vrMachineTurnRadius;

            var targetObject = new Frame
            {
                Id = protoFrame.frame_id,
                FrameType = protoFrame.frame_type.ToCdf(),
                SerialNumber = protoFrame.serial_number,
                Model = protoFrame.model,
                EquipmentId = protoFrame.GetEquipmentId(sessionGuid),
                ImplementWidth = VariableNumberConverter.Convert(protoFrame.implement_width_m, RepresentationInstanceList.vrEquipmentWidth, KnownUnitOfMeasures.MeterUom),
                TurnRadius = VariableNumberConverter.Convert(protoFrame.turn_radius_mm, turnRadiusRepresentation, KnownUnitOfMeasures.MillimeterUom),
                PhysicalWidth = VariableNumberConverter.Convert(protoFrame.physical_width_m, RepresentationInstanceList.vrPhysicalImplementWidth, KnownUnitOfMeasures.MeterUom),
                PhysicalLength = VariableNumberConverter.Convert(protoFrame.physical_length_m, RepresentationInstanceList.vrImplementLength, KnownUnitOfMeasures.MeterUom),
                WheelBaseAmount = VariableNumberConverter.Convert(protoFrame.wheel_base_amount_mm, RepresentationInstanceList.vrWheelBase, KnownUnitOfMeasures.MillimeterUom),
                Connections = _connectionMapper.Map(protoFrame.connections),
                WorkingFunctions = _workingFunctionMapper.Map(protoFrame.working_functions, streamFactory, referenceDataContext, productAllocations, protoFrame.gps_id),
                PropertyData = _propertyDatasMapper.Map(protoFrame.property_data),
                Equipment = _equipmentMapper.Map(protoFrame.equipment),
                EquipmentType = _equipmentTypeMapper.Map(protoFrame.equipment_type)
            };
            // This runs after the initializer because the Frame instance does not exist while its
            // own properties are being assigned.
            MapWorkingFunctionFrame(targetObject.WorkingFunctions, targetObject);
            return targetObject;
        }

        private static void MapWorkingFunctionFrame(IEnumerable<WorkingFunction> workingFunctions,
            Frame frame)
        {
            // A null collection from the working function mapper leaves nothing to link.
            if (workingFunctions == null)
            {
                return;
            }

            foreach (var workingFunction in workingFunctions)
            {
                workingFunction.Frame = frame;
            }
        }
    }
}
