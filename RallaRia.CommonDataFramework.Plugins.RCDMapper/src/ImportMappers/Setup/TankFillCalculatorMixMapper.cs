/*
 * Imports EIC tank fill calculator mixes as core mixes. The public Map returns an empty list for
 * null input or when the FullFeatureSet licence feature is unsupported. Otherwise it maps each mix
 * through the private overload, which starts from the entity mapper's copy. That overload converts
 * the three planned quantities with the setup model's unit system and maps the product mix through
 * the injected product mix mapper.
 */
using System.Collections.Generic;
using System.Linq;
using RallaRia.CommonDataFramework.ObjectModel.Licensing;
using RallaRia.CommonDataFramework.ObjectModel.Setup;
using RallaRia.EIC.Models.RCD.Setup;
using RallaRia.CommonDataFramework.Plugins.RCDMapper.Converters;
using CoreTankFillCalculatorMix = RallaRia.CommonDataFramework.ObjectModel.Setup.TankFillCalculatorMix;

namespace RallaRia.CommonDataFramework.Plugins.RCDMapper.ImportMappers.Setup
{
    /// <summary>
    /// Maps <see cref="CoreTankFillCalculatorMix"/> objects.
    /// </summary>
    public class TankFillCalculatorMixMapper : ITankFillCalculatorMixMapper
    {
        #region Fields
        private readonly IProductMixMapper _productMixMapper;
        private readonly EntityMapper _entityMapper;
        #endregion

        #region Constructors

        /// <summary>
        /// Uses a default ProductMixMapper; the other constructor accepts a substitute, while the
        /// entity mapper is always created internally.
        /// </summary>
        public TankFillCalculatorMixMapper()
            :
                this(new ProductMixMapper())
        {
        }

        public TankFillCalculatorMixMapper(IProductMixMapper productMixMapper)
        {
            _productMixMapper = productMixMapper;
            _entityMapper = new EntityMapper();
        }

        #endregion

        #region Methods

        public List<CoreTankFillCalculatorMix> Map(IList<ITankFillCalculatorMix> tankFillCalculatorMixes,
                                               ISetupModel setupModel)
        {
            // The licence is checked once per call, so an unlicensed call returns an empty list
            // rather than throwing as the export mapper does.
            if (tankFillCalculatorMixes == null || !LicenseManager.Instance.IsFeatureSupported(LicenseFeature.FullFeatureSet))
            {
                return new List<CoreTankFillCalculatorMix>();
            }

            return tankFillCalculatorMixes.Select(t => Map(t, setupModel)
                ).ToList();

        }

        private CoreTankFillCalculatorMix Map(ITankFillCalculatorMix tankFillCalculatorMix, ISetupModel setupModel)
        {
            var coreTankFillCalculatorMix = _entityMapper.Map<CoreTankFillCalculatorMix>(tankFillCalculatorMix);
            coreTankFillCalculatorMix.PlannedArea = NumberConverter.Convert(tankFillCalculatorMix.PlannedArea,
                                                                         setupModel.UnitOfMeasureSystem);
            // The EIC PlannedRate becomes the core PlannedTargetRate, the reverse of the export
            // mapping.
            coreTankFillCalculatorMix.PlannedTargetRate = NumberConverter.Convert(tankFillCalculatorMix.PlannedRate,
                                                                               setupModel.UnitOfMeasureSystem);
            coreTankFillCalculatorMix.PlannedTankSize = NumberConverter.Convert(tankFillCalculatorMix.PlannedTankSize,
                                                                             setupModel.UnitOfMeasureSystem);
            // setupModel is passed on so that product mix mapping uses the same model.
            coreTankFillCalculatorMix.ProductMix = _productMixMapper.Map(tankFillCalculatorMix.ProductMix, setupModel);
            return coreTankFillCalculatorMix;
        }

        #endregion
    }
}
