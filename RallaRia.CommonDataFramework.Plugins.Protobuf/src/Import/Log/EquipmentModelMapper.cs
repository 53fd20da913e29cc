using System;
using System.Collections.Generic;
using System.Linq;
using RallaRia.CommonDataFramework.ObjectModel.Log;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Log.Extensions;
using ProductAllocation = RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session.ProductAllocation;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Log
{
    /// <summary>The session's equipment: its frames (with their working functions) and GPS units.</summary>
    public class EquipmentModelMapper : IEquipmentModelMapper
    {
        private readonly IFrameMapper _frameMapper;
        private readonly IGpsMapper _gpsMapper;

        /// <summary>
        /// The parameterless constructor wires the concrete frame and GPS mappers; the other
        /// constructor lets callers substitute them.
        /// </summary>
        public EquipmentModelMapper() : this(new FrameMapper(), new GpsMapper())
        {
        }

        public EquipmentModelMapper(IFrameMapper frameMapper, IGpsMapper gpsMapper)
        {
            _frameMapper = frameMapper;
            _gpsMapper = gpsMapper;
        }

        /// <summary>
        /// Frames need the session guid and the allocations, for equipment ids and working
        /// functions; GPS units need only the stream factory.
        /// </summary>
        public EquipmentModel Map(ProtoEquipmentModel equipmentModel, IStreamFactory streamFactory, ReferenceDataContext referenceDataContext,
            List<ProductAllocation> productAllocations1, Guid sessionGuid)
        {
            // A missing equipment model yields null rather than an empty model, so neither frames
            // nor GPS units are mapped.
            if (equipmentModel == null)
                return null;

            return new EquipmentModel
            {
                Frames = _frameMapper.Map(equipmentModel.frames, streamFactory, referenceDataContext, productAllocations1, sessionGuid),
                GpsUnits = _gpsMapper.Map(equipmentModel.gps_units, streamFactory),
                WorkingStateSource = equipmentModel.working_state_source.ToCdf(),
                LeadFrameId = equipmentModel.lead_frame_id
            };
        }
    }
}
