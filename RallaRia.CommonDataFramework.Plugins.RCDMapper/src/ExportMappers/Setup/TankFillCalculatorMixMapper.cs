/*
 * Converts core tank fill calculator mixes into RCD models for export. The list overload sends
 * each item through the single-item overload. That overload checks the full-feature licence before
 * calling CreateTankFillCalculatorMix. CreateTankFillCalculatorMix asks the factory for a new
 * model keyed by the source Id and copies common entity data through the entity mapper. It then
 * fills the active state, the planned numbers and the product mix.
 */
using System.Collections.Generic;
using System.Linq;
using RallaRia.CommonDataFramework.ObjectModel.Licensing;
using RallaRia.CommonDataFramework.Plugins.RCDMapper.Converters;
using RallaRia.EIC.ModelsImpl.DataModels.RCD.Displays.Common;
using RallaRia.EIC.ModelsImpl.Factories;
using RallaRia.EIC.Models.RCD.Setup;
using Core = RallaRia.CommonDataFramework.ObjectModel.Setup;

namespace RallaRia.CommonDataFramework.Plugins.RCDMapper.ExportMappers.Setup
{
    public class TankFillCalculatorMixMapper : ITankFillCalculatorMixMapper
    {
        #region Fields
        private readonly  IRcdModelFactory _factory;
        private readonly IProductMixMapper _productMixMapper;
        private readonly IEntityMapper _entityMapper;
        #endregion

        #region Constructors

        /// <summary>
        /// Builds the default collaborators from the same factory, so product mixes are created by
        /// that factory too.
        /// </summary>
        public TankFillCalculatorMixMapper(IRcdModelFactory factory)
            : this(
                factory, new ProductMixMapper(factory), new EntityMapper())
        {
        }

        public TankFillCalculatorMixMapper(IRcdModelFactory factory, IProductMixMapper productMixMapper,
                                           IEntityMapper entityMapper)
        {
            _factory = factory;
            _productMixMapper = productMixMapper;
            _entityMapper = entityMapper;
        }

        #endregion

        #region Methods

        public IList<ITankFillCalculatorMix> Map(IList<Core.TankFillCalculatorMix> tankFillCalculatorMixes, ISetup setup)
        {
            // A null input yields an empty list. An empty input also returns an empty list without
            // any licence check, because the per-item overload is never called.
            if (tankFillCalculatorMixes == null)
            {
                return new List<ITankFillCalculatorMix>();
            }

            return tankFillCalculatorMixes.Select(t => Map(t, setup)
                ).ToList();
        }

        public ITankFillCalculatorMix Map(Core.TankFillCalculatorMix tankFillCalculatorMix, ISetup setup)
        {
            // Throws LicenseRequiredException when FullFeatureSet is not supported. Inside the
            // list overload the first item raises it, so the whole mapping aborts and no partial
            // list is returned.
            if (!LicenseManager.Instance.IsFeatureSupported(LicenseFeature.FullFeatureSet))
            {
                throw new LicenseRequiredException(LicenseFeature.FullFeatureSet);
            }
            return CreateTankFillCalculatorMix(tankFillCalculatorMix, setup);
        }

        private ITankFillCalculatorMix CreateTankFillCalculatorMix(Core.TankFillCalculatorMix tankMix, ISetup setup)
        {
            var tankFillCalculatorMix = _factory.CreateTankFillCalculatorMix(tankMix.Id);
            _entityMapper.Map(tankMix, tankFillCalculatorMix);
            tankFillCalculatorMix.Active = tankMix.Active;
            // Only the concrete TankFillCalculatorMixType has the activeSpecified flag; for any
            // other implementation the factory returns, the cast gives null and this step is
            // skipped.
            var impl = tankFillCalculatorMix as TankFillCalculatorMixType;
            if (impl != null)
            {
                impl.activeSpecified = true;
            }
            tankFillCalculatorMix.PlannedArea = NumberConverter.ToRcd(tankMix.PlannedArea);
            // The core PlannedTargetRate feeds the RCD PlannedRate property.
            tankFillCalculatorMix.PlannedRate = NumberConverter.ToRcd(tankMix.PlannedTargetRate);
            tankFillCalculatorMix.PlannedTankSize = NumberConverter.ToRcd(tankMix.PlannedTankSize);
            tankFillCalculatorMix.ProductMix = _productMixMapper.Map(tankMix.ProductMix, setup);
            return tankFillCalculatorMix;
        }
        #endregion
    }
}
