/*
 * Exports the setup part of an object model. The setup is mapped once, and then a setup stream,
 * the guidance streams and one flag stream per field are written through displayInfo, in that
 * order. Nothing is written when the model has no setup or when the setup mapper returns null. The
 * later steps share the mapped setup, which they use to look up fields and flags. The first
 * constructor builds default mappers, and the second takes them as arguments so they can be
 * replaced.
 */
using System.Linq;
using RallaRia.CommonDataFramework.AdaptMapper.Extensions;
using RallaRia.CommonDataFramework.ObjectModel;
using RallaRia.EIC.ModelsImpl.Factories;
using RallaRia.EIC.Models;
using RallaRia.EIC.Models.RCD.Setup;
using RallaRia.CommonDataFramework.Plugins.RCDMapper.ExportMappers.Factories;
using RallaRia.CommonDataFramework.Plugins.RCDMapper.ExportMappers.Setup;
using RallaRia.CommonDataFramework.Plugins.RCDMapper.ExportMappers.Spatial;

namespace RallaRia.CommonDataFramework.Plugins.RCDMapper.ExportMappers
{
    public class ObjectModelExporter : IObjectModelExporter
    {
        private readonly IRcdModelFactory _factory;
        private readonly ISetupMapper _setupMapper;
        private readonly IGlobalGuidanceStreamMapper _globalGuidanceStreamMapper;
        private readonly IFieldStreamMapper _fieldStreamMapper;
        private readonly ISourceAppVersionMapper _sourceAppVersionMapper;
        private readonly IFlagSessionLayerMapper _flagSessionLayerMapper;

        /// <summary>
        /// Builds the default mappers; every one except the source app version mapper gets the same
        /// factory instance.
        /// </summary>
        public ObjectModelExporter(IRcdModelFactory factory, IMapperFactory mapperFactory)
            : this(
                factory, new SetupMapper(factory, mapperFactory), new GlobalGuidanceStreamMapper(factory, mapperFactory),
                new FieldStreamMapper(factory, mapperFactory), new SourceAppVersionMapper(), new FlagSessionLayerMapper(factory))
        {
        }

        public ObjectModelExporter(IRcdModelFactory factory, ISetupMapper setupMapper, IGlobalGuidanceStreamMapper globalGuidanceStreamMapper,
            IFieldStreamMapper fieldStreamMapper, ISourceAppVersionMapper sourceAppVersionMapper, IFlagSessionLayerMapper flagSessionLayerMapper)
        {
            _factory = factory;
            _setupMapper = setupMapper;
            _globalGuidanceStreamMapper = globalGuidanceStreamMapper;
            _fieldStreamMapper = fieldStreamMapper;
            _sourceAppVersionMapper = sourceAppVersionMapper;
            _flagSessionLayerMapper = flagSessionLayerMapper;
        }

        public void Map(IObjectModel objectModel, DisplayInfo displayInfo)
        {
            if (HasSetup(objectModel))
            {
                ExportSetup(objectModel.SetupModel, displayInfo);
            }
        }

        private static bool HasSetup(IObjectModel objectModel)
        {
            return objectModel.SetupModel != null;
        }

        private void ExportSetup(RallaRia.CommonDataFramework.ObjectModel.Setup.ISetupModel setupModel, DisplayInfo displayInfo)
        {
            // The stream exports below all work from this mapped setup, so a null result stops
            // every export.
            var eicSetup = _setupMapper.Map(setupModel);

            if (eicSetup == null)
                return;

            // The setup stream is exported first, and it is the only export here that passes true.
            ExportSetup(displayInfo, eicSetup);
            ExportGuidance(setupModel, displayInfo, eicSetup);
            ExportFlagSessions(setupModel, displayInfo, eicSetup);
        }

        private void ExportFlagSessions(RallaRia.CommonDataFramework.ObjectModel.Setup.ISetupModel setupModel, DisplayInfo displayInfo, ISetup eicSetup)
        {
            if (setupModel.Flags != null)
            {
                // Collects each distinct tagged entity among the flags, keyed by Id, so that one
                // flag stream is built per field; flags with no tagged entity are skipped.
                // Example: flags tagged A, A and B give two streams, and the stream for A gets two
                // layers.
                var fieldsWithFlags = setupModel.Flags.Where(a => a.TaggedEntity != null).DistinctBy(x => x.TaggedEntity.Id).Select(x => x.TaggedEntity).ToList();
                foreach (var fieldWithFlag in fieldsWithFlags)
                {
                    // Looks up the exported field with the same Id, and passes the result to the
                    // factory and the layer mapper as it is.
                    var eicField = eicSetup.FindField(fieldWithFlag.Id);
                    var fieldFlagStream = _factory.CreateFieldFlagStream(eicField, eicSetup.Flags);
                    // Rescans the whole flag list for each field, so the work grows with fields
                    // times flags.
                    foreach (var flag in setupModel.Flags.Where(x => x.TaggedEntity != null && x.TaggedEntity.Id == fieldWithFlag.Id))
                    {
                        fieldFlagStream.FlagSessionLayers.Add(_flagSessionLayerMapper.Map(flag, eicField, eicSetup));
                    }
                    fieldFlagStream.Export(displayInfo, false);
                }
            }
        }

        private void ExportGuidance(RallaRia.CommonDataFramework.ObjectModel.Setup.ISetupModel setupModel, DisplayInfo displayInfo, ISetup eicSetup)
        {
            // Global guidance is mapped from the source setup alone, while the field streams also
            // receive the mapped setup.
            _globalGuidanceStreamMapper.Map(setupModel, displayInfo);
            _fieldStreamMapper.Map(eicSetup, setupModel, displayInfo);
        }

        private void ExportSetup(DisplayInfo displayInfo, ISetup eicSetup)
        {
            // Source app version details are written onto the stream before it is exported.
            var setupStream = _factory.CreateSetupStream(eicSetup);
            _sourceAppVersionMapper.Map(eicSetup, setupStream);
            setupStream.Export(displayInfo, true);
        }
    }
}
