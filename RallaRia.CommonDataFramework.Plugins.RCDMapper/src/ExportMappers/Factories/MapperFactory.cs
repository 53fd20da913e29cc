using RallaRia.CommonDataFramework.Plugins.RCDMapper.ExportMappers.Spatial;
using RallaRia.CommonDataFramework.Plugins.RCDMapper.ExportMappers.Spatial.Guidance;
using RallaRia.EIC.ModelsImpl.Factories;

namespace RallaRia.CommonDataFramework.Plugins.RCDMapper.ExportMappers.Factories
{
    /// <summary>Makes the mappers the export streams share, on the card model factory given.</summary>
    public interface IMapperFactory
    {
        IUniqueNameFinder CreateUniqueNameFinder();
        IFieldPrescriptionLayerMapper CreateFieldPrescriptionLayerMapper();
        IABCurveMapper CreateABCurveMapper();
    }

    public class MapperFactory : IMapperFactory
    {
        /// <summary>
        /// The prescription-layer and AB-curve mappers made here share this factory. The name
        /// finder takes none.
        /// </summary>
        private readonly IRcdModelFactory _factory;

        public MapperFactory(IRcdModelFactory factory)
        {
            _factory = factory;
        }

        /// <summary>
        /// Each call returns a new instance, so callers never share a finder.
        /// </summary>
        public IUniqueNameFinder CreateUniqueNameFinder()
        {
            return new UniqueNameFinder();
        }

        public IFieldPrescriptionLayerMapper CreateFieldPrescriptionLayerMapper()
        {
            return new FieldPrescriptionLayerMapper(_factory);
        }

        public IABCurveMapper CreateABCurveMapper()
        {
            return new ABCurveMapper(_factory);
        }
    }
}
