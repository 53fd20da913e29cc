using System.Collections.Generic;
using System.Linq;
using RallaRia.CommonDataFramework.ObjectModel.Setup;
using RallaRia.CommonDataFramework.Plugins.RCDMapper.ExportMappers.Factories;
using RallaRia.EIC.Models;
using RallaRia.EIC.Models.RCD.Setup;
using RallaRia.EIC.Models.RCD.Spatial;
using RallaRia.EIC.ModelsImpl.Factories;
using RallaRia.EIC.SpatialTools;

namespace RallaRia.CommonDataFramework.Plugins.RCDMapper.ExportMappers.Spatial
{
    public interface IFieldExportStreamMapper
    {
        IFieldExportStream Map(IField eicField, ISetupModel cdfSetupModel);
    }

    public interface IFieldABCurveMapper
    {
        IFieldABCurveStream Map(IField field, ISetupModel cdfSetupModel);
    }

    public interface IExtentMapper
    {
        DefSpatialExtent Map(MBR mbr, string uom);
    }

    public interface IFieldPrescriptionLayerMapper
    {
        List<IPrescriptionLayer> Map(Field field, ISetupModel setupModel);
    }

    public interface IGlobalGuidanceStreamMapper
    {
        void Map(ISetupModel setupModel, DisplayInfo displayInfo);
    }

    public interface IFieldStreamMapper
    {
        void Map(ISetup eicSetup, ISetupModel setupModel, DisplayInfo displayInfo);
    }

    public interface IFlagSessionLayerMapper
    {
        IFlagSessionLayer Map(Flag flag, IField eicField, ISetup eicSetup);
    }

    /// <summary>
    /// The prescription layers of a field. A framework prescription carries no rates, so it gives
    /// no layer: the field gets none (null).
    /// </summary>
    public class FieldPrescriptionLayerMapper : IFieldPrescriptionLayerMapper
    {
        private readonly IRcdModelFactory _factory;

        public FieldPrescriptionLayerMapper(IRcdModelFactory factory)
        {
            _factory = factory;
        }

        public List<IPrescriptionLayer> Map(Field field, ISetupModel setupModel)
        {
            return null;
        }
    }

    /// <summary>The AB curves tagged to no field, written as the card's global guidance.</summary>
    public class GlobalGuidanceStreamMapper : IGlobalGuidanceStreamMapper
    {
        private readonly IRcdModelFactory _factory;
        private readonly IMapperFactory _mapperFactory;

        public GlobalGuidanceStreamMapper(IRcdModelFactory factory, IMapperFactory mapperFactory)
        {
            _factory = factory;
            _mapperFactory = mapperFactory;
        }

        public void Map(ISetupModel setupModel, DisplayInfo displayInfo)
        {
            // Null curves, a null Guidance and null AbCurves are all skipped. When nothing
            // remains, no stream is created or exported.
            var curves = setupModel.Guidance?.AbCurves?.Where(c => c != null && c.TaggedEntity == null).ToList();
            if (curves == null || !curves.Any())
                return;
            var stream = _factory.CreateGlobalGuidanceStream();
            stream.ABCurves = _mapperFactory.CreateABCurveMapper().Map(curves);
            stream.Export(displayInfo, false);
        }
    }

    /// <summary>For each field of the card's setup: its layers (when complete) and its AB curves.</summary>
    public class FieldStreamMapper : IFieldStreamMapper
    {
        private readonly IFieldExportStreamMapper _fieldExportStreamMapper;
        private readonly IFieldABCurveMapper _fieldABCurveMapper;

        /// <summary>
        /// Field curves and global curves both use the mapper factory's AB curve mapper, so they
        /// map the same way.
        /// </summary>
        public FieldStreamMapper(IRcdModelFactory factory, IMapperFactory mapperFactory)
            : this(new FieldExportStreamMapper(factory, mapperFactory.CreateFieldPrescriptionLayerMapper()),
                new FieldABCurveStreamMapper(factory, mapperFactory.CreateABCurveMapper()))
        {
        }

        public FieldStreamMapper(IFieldExportStreamMapper fieldExportStreamMapper, IFieldABCurveMapper fieldABCurveMapper)
        {
            _fieldExportStreamMapper = fieldExportStreamMapper;
            _fieldABCurveMapper = fieldABCurveMapper;
        }

        public void Map(ISetup eicSetup, ISetupModel setupModel, DisplayInfo displayInfo)
        {
            // Only fields in the card setup are visited, so a field dropped by SetupMapper exports
            // no layers and no curves.
            foreach (var field in eicSetup.Fields)
            {
                var exportStream = _fieldExportStreamMapper.Map(field, setupModel);
                // A stream that is not valid is skipped without an error.
                if (exportStream != null && exportStream.IsValid)
                    exportStream.Export();

                // FieldABCurveStreamMapper needs a non-null Guidance, so this check must stay
                // before the call.
                if (setupModel.Guidance != null)
                    _fieldABCurveMapper.Map(field, setupModel)?.Export(displayInfo, false);
            }
        }
    }

    /// <summary>A flag placed where its location is; a flag without a location or card record places none.</summary>
    public class FlagSessionLayerMapper : IFlagSessionLayerMapper
    {
        private readonly IRcdModelFactory _factory;

        public FlagSessionLayerMapper(IRcdModelFactory factory)
        {
            _factory = factory;
        }

        public IFlagSessionLayer Map(Flag flag, IField eicField, ISetup eicSetup)
        {
            // The flag is matched by id against the card setup's flags, so a flag that is not in
            // eicSetup.Flags gives null.
            var eicFlag = eicSetup.Flags.FirstOrDefault(f => f.ID == flag.Id);
            if (eicFlag == null || flag.Location == null)
                return null;
            return _factory.CreateFlagSessionLayer(eicFlag, flag.Location.Latitude, flag.Location.Longitude);
        }
    }
}
